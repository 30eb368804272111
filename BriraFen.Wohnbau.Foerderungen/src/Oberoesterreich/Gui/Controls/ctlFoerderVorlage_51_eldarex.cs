/*
 * Shows one subsidy template in a panel and keeps it in step with the inputs. The host sets
 * FoerderVorlage before any other call, then OnViewerLoad fills the energy type list and wires the
 * change handlers, and OnViewerActivate copies the template's options and parking counts into the
 * controls. Each handler writes one input back to the template and calls Calculate. Calculate asks
 * the template for the base, extra and total subsidy and the monthly rate, and shows them in
 * read-only boxes. All state lives in the template object.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls {
	public partial class ctlFoerderVorlage_51_eldarex : UserControl, IViewerVorlage {
		private ToolTip tt = new ToolTip();

		private object foerderVorlage = null;

		public ctlFoerderVorlage_51_eldarex() {
			InitializeComponent();
		}

		#region Properties

		public IViewer Context {
			get { return this; }
		}

		/// <summary>
		/// The getter throws until a value has been set, so every member that reads Vorlage needs
		/// FoerderVorlage assigned first.
		/// </summary>
		public object FoerderVorlage {
			get {
				if (this.foerderVorlage == null) {
					throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
				}
				return this.foerderVorlage;
			}
			set {
				this.foerderVorlage = value;
			}
		}

		/// <summary>
		/// The cast uses as, so an object of another type yields null here, and the first member
		/// access on it throws.
		/// </summary>
		private FoerderVorlage_51 Vorlage {
			get {
				return this.FoerderVorlage as FoerderVorlage_51;
			}
		}

		#endregion Properties

		#region Berechnung

		private void Calculate() {
			this.tbFoerderhoehe.Value = Vorlage.GetHauptfoerderung();
			this.tbFoerderhoeheZF.Value = Vorlage.GetZusatzfoerderungen();
			this.tbGesamtfoerderung.Value = Vorlage.GetFoerderhoehe();
			// The rate takes the percentage of the first DzkList entry, so the list must hold at
			// least one entry.
			this.tbRate.Value = Vorlage.GetRate(Vorlage.DzkList[0].Prozentsatz);
		}

		#endregion Berechnung

		#region IViewer

		public bool OnViewerActivate() {
			this.chkBiomasse.Checked = Vorlage.HasBiomasse;
			this.chkDaemmstoffe.Checked = Vorlage.HasDaemmstoffe;
			this.tbAnzahlGaragen.Value = Vorlage.AnzahlGaragen;
			this.tbAnzahlTGaragen.Value = Vorlage.AnzahlTiefgaragen;
			Calculate();
			return true;
		}

		public bool OnViewerDeactivate()	{
			return true;
		}

		public bool OnViewerLoad() {
			SetTooltip();
			this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
			this.cboEnergietyp.DataSource = Vorlage.HausTypList;
			this.cboEnergietyp.DisplayMember = "Bezeichnung";
			this.cboEnergietyp.ValueMember = "Id";
			this.cboEnergietyp.SelectedValue = Vorlage.CurrentHausTyp;
			// Handlers are attached only after the list and selection are set, so binding the list
			// neither calls Calculate nor overwrites CurrentHausTyp.
			this.chkDaemmstoffe.CheckedChanged += new EventHandler(chkDaemmstoffe_CheckedChanged);
			this.chkBiomasse.CheckedChanged += new EventHandler(chkBiomasse_CheckedChanged);
			this.cboEnergietyp.SelectedIndexChanged += new EventHandler(cboEnergietyp_SelectedIndexChanged);
			this.tbAnzahlGaragen.TextChanged += new EventHandler(tbAnzahlGaragen_TextChanged);
			this.tbAnzahlTGaragen.TextChanged += new EventHandler(tbAnzahlTGaragen_TextChanged);
			return true;
		}

		private void SetTooltip() {
			this.tt.SetToolTip(this.cboEnergietyp, "Energietyp");
			this.tt.SetToolTip(this.chkBiomasse, "Biomasse");
			this.tt.SetToolTip(this.chkDaemmstoffe, "Dämmstoffe");
			this.tt.SetToolTip(this.tbFoerderhoehe, "Höhe der Förderung");
			this.tt.SetToolTip(this.tbFoerderhoeheZF, "Höhe der Zusatzförderungen");
			this.tt.SetToolTip(this.tbGesamtfoerderung, "Höhe der Gesamtförderung");
			this.tt.SetToolTip(this.tbRate, "monatliche Rate");
			this.tt.SetToolTip(this.tbAnzahlTGaragen, "Anzahl der Tiefgaragenplätze");
			this.tt.SetToolTip(this.tbAnzahlGaragen, "Anzahl der Garagenplätze");
		}

		#endregion IViewer

		#region Events

		private void cboEnergietyp_SelectedIndexChanged(object sender, EventArgs e) {
			// SelectedValue holds the Id of the chosen entry and is unboxed to int, so Id must be
			// an int.
			Vorlage.CurrentHausTyp = (int)this.cboEnergietyp.SelectedValue;
			Calculate();
		}

		private void chkBiomasse_CheckedChanged(object sender, EventArgs e) {
			Vorlage.HasBiomasse = chkBiomasse.Checked;
			Calculate();
		}

		private void chkDaemmstoffe_CheckedChanged(object sender, EventArgs e) {
			Vorlage.HasDaemmstoffe = chkDaemmstoffe.Checked;
			Calculate();
		}

		private void tbAnzahlGaragen_TextChanged(object sender, EventArgs e) {
			// Value is a decimal, and the cast drops any fraction.
			Vorlage.AnzahlGaragen = (int)tbAnzahlGaragen.Value;
			Calculate();
		}

		private void tbAnzahlTGaragen_TextChanged(object sender, EventArgs e) {
			Vorlage.AnzahlTiefgaragen = (int)tbAnzahlTGaragen.Value;
			Calculate();
		}

		#endregion Events
	}
}
