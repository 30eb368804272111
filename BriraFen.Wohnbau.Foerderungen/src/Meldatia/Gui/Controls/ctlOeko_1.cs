/*
 * A WinForms control that edits an ecological-points template (OekoVorlage_1): it binds two combo
 * boxes and thirteen check boxes to the template, writes every user change straight back into it,
 * and shows two point totals that the template itself computes. The caller must set Vorlage first,
 * then call Scatter once. Scatter loads the template's values into the controls, shows the totals,
 * and only then attaches the change handlers. Each handler copies one control's value into the
 * template and recomputes both totals.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	public class ctlOeko_1 : ctlOeko_1_vo
	{


		#region Constructor

		public ctlOeko_1()
		{
		}

		/// <summary>
		/// Backing field for Vorlage; stays null until the caller assigns a template.
		/// </summary>
		private Bll.Vorlagen.OekoVorlage_1 vorlage;

		public Bll.Vorlagen.OekoVorlage_1 Vorlage
		{
			get
			{
				// Any member that reads Vorlage before a template is assigned fails here with this
				// exception instead of at a later member access.
				if (this.vorlage == null)
					throw new System.NullReferenceException("Vorlage nicht initialisiert!");
				return this.vorlage;
			}
			set
			{
				this.vorlage = value;
			}
		}

		public void Scatter()
		{

			// The template's Stichtag supplies both lists, and each list item exposes Bezeichnung
			// for display and Id as the value.
			this.cboLek.DataSource = this.Vorlage.Stichtag.FoerderklassenOeko.List;
			this.cboLek.DisplayMember = "Bezeichnung";
			this.cboLek.ValueMember = "Id";

			// Set after the data source, display member and value member, so the item whose Id
			// equals CurrentLek is preselected.
			this.cboLek.SelectedValue = this.Vorlage.CurrentLek;

			// Reads the field directly, but the Vorlage access above has already thrown if it were
			// null.
			this.cboOeko.DataSource = this.vorlage.Stichtag.FoerderKlassenSonstig.List;
			this.cboOeko.DisplayMember = "Bezeichnung";
			this.cboOeko.ValueMember = "Id";

			this.cboOeko.SelectedValue = this.Vorlage.CurrentOekokennzahl;

			this.chkBiomasse.Checked = this.Vorlage.Biomasse;
			this.chkBodenversiegelung.Checked = this.Vorlage.Bodenversiegelung;
			this.chkDachbegruenung.Checked = this.Vorlage.Dachbegruenung;
			this.chkEnergiebuchhaltung.Checked = this.Vorlage.Buchhaltung;
			this.chkFernwaerme.Checked = this.Vorlage.Fernwaerme;
			this.chkGebaeudeOl3lc.Checked = this.Vorlage.GebaeudeOl3l;
			this.chkInnovativeTechnologien.Checked = this.Vorlage.InnovativeTechnologien;
			this.chkLek.Checked = this.Vorlage.GebaeudeLEK;
			this.chkRegenwassernutzung.Checked = this.Vorlage.Regenwasser;
			this.chkSolaranlage.Checked = this.Vorlage.Solaranlage;
			this.chkWaermepumpe.Checked = this.Vorlage.Waermepumpe;
			this.chkWassereinsparung.Checked = this.Vorlage.Wassereinsparung;
			this.chkWohnraumlueftung.Checked = this.Vorlage.Wohnraumlueftung;
			
			// Fills both total labels once for the loaded values, because no handler has run yet.
			this.Calculate();

			// Handlers are attached only after all controls are loaded, so loading does not write
			// values back or recompute. A second Scatter call would attach every handler again,
			// and each change would then run twice.
			this.chkBiomasse.CheckedChanged += new EventHandler(chkBiomasse_CheckedChanged);
			this.chkBodenversiegelung.CheckedChanged += new EventHandler(chkBodenversiegelung_CheckedChanged);
			this.chkDachbegruenung.CheckedChanged += new EventHandler(chkDachbegruenung_CheckedChanged);
			this.chkEnergiebuchhaltung.CheckedChanged += new EventHandler(chkEnergiebuchhaltung_CheckedChanged);
			this.chkFernwaerme.CheckedChanged += new EventHandler(chkFernwaerme_CheckedChanged);
			this.chkGebaeudeOl3lc.CheckedChanged += new EventHandler(chkGebaeudeOl3lc_CheckedChanged);
			this.chkInnovativeTechnologien.CheckedChanged += new EventHandler(chkInnovativeTechnologien_CheckedChanged);
			this.chkLek.CheckedChanged += new EventHandler(chkLek_CheckedChanged);
			this.chkRegenwassernutzung.CheckedChanged += new EventHandler(chkRegenwassernutzung_CheckedChanged);
			this.chkSolaranlage.CheckedChanged += new EventHandler(chkSolaranlage_CheckedChanged);
			this.chkWaermepumpe.CheckedChanged += new EventHandler(chkWaermepumpe_CheckedChanged);
			this.chkWassereinsparung.CheckedChanged += new EventHandler(chkWassereinsparung_CheckedChanged);
			this.chkWohnraumlueftung.CheckedChanged += new EventHandler(chkWohnraumlueftung_CheckedChanged);

			this.cboLek.SelectedIndexChanged += new EventHandler(cboLek_SelectedIndexChanged);
			this.cboOeko.SelectedIndexChanged += new EventHandler(cboOeko_SelectedIndexChanged);
		}

		/// <summary>
		/// Both totals come entirely from the template. This method only formats them, e.g. a
		/// template result of 12 shows as "Summe Punkte: 12".
		/// </summary>
		void Calculate()
		{
			this.lbSummePunkte.Text = string.Format("Summe Punkte: {0}", this.Vorlage.CalculateOekoPunkte().ToString());
			this.lbSummePunkteSonstig.Text = string.Format("Summe Punkte: {0}", this.Vorlage.CalculateOekoPunkteSonstiges().ToString());
		}

		/// <summary>
		/// Every check box handler follows this pattern: copy the new Checked state into one
		/// template property, then refresh both totals.
		/// </summary>
		void chkBiomasse_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Biomasse = this.chkBiomasse.Checked;
			this.Calculate();
		}

		void chkBodenversiegelung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Bodenversiegelung = this.chkBodenversiegelung.Checked;
			this.Calculate();
		}

		void chkDachbegruenung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Dachbegruenung = this.chkDachbegruenung.Checked;
			this.Calculate();
		}

		/// <summary>
		/// Some check boxes map to differently named template properties: Energiebuchhaltung to
		/// Buchhaltung, GebaeudeOl3lc to GebaeudeOl3l, Lek to GebaeudeLEK, Regenwassernutzung to
		/// Regenwasser.
		/// </summary>
		void chkEnergiebuchhaltung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Buchhaltung = this.chkEnergiebuchhaltung.Checked;
			this.Calculate();
		}

		void chkFernwaerme_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Fernwaerme = this.chkFernwaerme.Checked;
			this.Calculate();
		}

		void chkGebaeudeOl3lc_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.GebaeudeOl3l = this.chkGebaeudeOl3lc.Checked;
			this.Calculate();
		}

		void chkInnovativeTechnologien_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.InnovativeTechnologien = this.chkInnovativeTechnologien.Checked;
			this.Calculate();
		}

		void chkLek_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.GebaeudeLEK = this.chkLek.Checked;
			this.Calculate();
		}

		void chkSolaranlage_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Solaranlage = this.chkSolaranlage.Checked;
			this.Calculate();
		}

		void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Waermepumpe = this.chkWaermepumpe.Checked;
			this.Calculate();
		}

		void chkWassereinsparung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Wassereinsparung = this.chkWassereinsparung.Checked;
			this.Calculate();
		}

		void chkWohnraumlueftung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Wohnraumlueftung = this.chkWohnraumlueftung.Checked;
			this.Calculate();
		}

		void chkRegenwassernutzung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Regenwasser = this.chkRegenwassernutzung.Checked;
			this.Calculate();
		}

		void cboLek_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Unboxes SelectedValue as int, so the Id values must be boxed ints, and a null
			// SelectedValue (no item selected) throws here.
			this.Vorlage.CurrentLek = (int)this.cboLek.SelectedValue;
			this.Calculate();
		}

		void cboOeko_SelectedIndexChanged(object sender, EventArgs e)
		{
			this.Vorlage.CurrentOekokennzahl = (int)this.cboOeko.SelectedValue;
			this.Calculate();
		}

		#endregion

		/// <summary>
		/// Writes nothing, because the handlers above have already stored each edit in the
		/// template.
		/// </summary>
		public void Gather()
		{
		}

	}
}
