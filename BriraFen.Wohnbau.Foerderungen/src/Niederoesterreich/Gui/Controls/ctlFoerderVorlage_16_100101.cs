/*
 * Lets the user edit one FoerderVorlage_16 subsidy model and shows the amounts that model
 * computes. The host calls OnViewerLoad to attach the event handlers, OnViewerActivate to copy the
 * model into the controls, and OnViewerDeactivate to validate the model and accept or refuse
 * leaving. Each handler writes its control's value into the model, enables or disables the options
 * that depend on it, and calls Calculate. Calculate reads the results back from the model. Many
 * handlers set other checkboxes, which fires those boxes' handlers in turn, so a single click can
 * cascade through several model properties.
 */
namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Core;
	using BriraFen.Wohnbau.Utility;

	using BriraFen.Wohnbau.Utility.Windows.Interfaces;
	using BriraFen.Wohnbau.Utility.Windows.Gui;

	using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
	using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs;

    /// <summary>
    /// Implements IViewerVorlage as a panel with no state of its own beyond the model it is given.
    /// The options live in gb, flood protection in gbHochwasser, and the amounts and bonus in
    /// gbFoerderung.
    /// </summary>
    public class ctlFoerderVorlage_16_100101 : UserControl, IViewerVorlage
    {
		#region UI-Members -----------------------------------------------------

		/// <summary>
		/// Holds designer-created components; it is disposed in Dispose when not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.Label lbmaxKosten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZusatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZusatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZusatz;
		protected System.Windows.Forms.PictureBox picBox;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSanierungskosten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSanierungskosten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHinweis;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
		protected System.Windows.Forms.GroupBox gb;
		protected System.Windows.Forms.CheckBox chkHeizung;
		protected System.Windows.Forms.CheckBox chkErwerbEigenheim;
		protected System.Windows.Forms.CheckBox chkDenkmalschutz;
		protected System.Windows.Forms.CheckBox chkBehindertenmassnahmen;
		private System.Windows.Forms.Panel panelRbs;
		protected System.Windows.Forms.RadioButton rbMitEnergieausweis;
		protected System.Windows.Forms.RadioButton rbOhneEnergieausweis;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Punkte;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbFoerderung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetrag;
		private System.Windows.Forms.GroupBox gbSanierungsbonus;
		private System.Windows.Forms.CheckBox chkSanierungsbonus;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussEinmalig;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussEinmalig;
		private System.Windows.Forms.GroupBox gbHochwasser;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent;
		protected System.Windows.Forms.CheckBox chkGesamtsanierung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzent;
		protected System.Windows.Forms.CheckBox chkHochwasserschutz;
        /// <summary>
        /// Created at field initialisation and filled by SetToolTips when the viewer loads.
        /// </summary>
        private ToolTip tt = new ToolTip();
		#endregion
		#region Construction and Destruction -----------------------------------

		public ctlFoerderVorlage_16_100101()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion
        #region Functions ------------------------------------------------------

        /// <summary>
        /// The control serves as its own viewer.
        /// </summary>
        public IViewer Context
        {
            get { return this; }
        }

		/// <summary>
		/// Set by the host before any viewer callback runs; every Vorlage access goes through the
		/// FoerderVorlage getter.
		/// </summary>
		private object vorlage = null;

		public virtual object FoerderVorlage
		{
			get
			{
				// Fails early with a clear message when no model was assigned, instead of failing
				// somewhere inside a handler.
				if (vorlage == null)
				{
					throw new System.NullReferenceException("FoerderVorlage nicht initialisiert!");
				}
				return vorlage;
			}
			set {vorlage = value;}
		}

		/// <summary>
		/// Uses an `as` cast, so a model of another type gives null and the next member access
		/// throws NullReferenceException.
		/// </summary>
		protected virtual FoerderVorlage_16 Vorlage 
		{
			get { return FoerderVorlage as FoerderVorlage_16;	}
		}

		/// <summary>
		/// The two branches are exclusive: with the bonus, the subsidy amount, the top-up and the
		/// monthly grant are zeroed and only the one-time grant is shown; without it, the one-time
		/// grant is zeroed. The results always come from the model, so the model must be updated
		/// before this is called.
		/// </summary>
		protected void Calculate()
		{
			if (Vorlage.Sanierungsbonus)
			{
				tbFoerderhoehe.Value = 0;
				tbZusatz.Value = 0;
				tbZuschuss.Value = 0;
				tbZuschussEinmalig.Value = Vorlage.GetZuschussEinmalig();
			}
			else
			{
				tbZuschussEinmalig.Value = 0;
				tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
				tbZuschuss.Value = Vorlage.GetZuschuss();
			}
		}

		/// <summary>
		/// Buying a home excludes the disability-works and listed-building options, so both are
		/// cleared first. Clearing them fires their handlers, which write false into the model
		/// before they are disabled. The top-up box is then loaded from the model's stored purchase
		/// top-up.
		/// </summary>
		private void HandleErwerbZusatz()
		{
			if (chkErwerbEigenheim.Checked)
			{
				this.chkBehindertenmassnahmen.Checked = false;
				this.chkDenkmalschutz.Checked = false;

				chkDenkmalschutz.Enabled = false;
				chkBehindertenmassnahmen.Enabled = false;

				chkHeizung.Enabled = false;

				this.tbFoerderhoehe.ReadOnly = true;
				
				this.tbZusatz.Enabled = true;
				// Assigning the value may go through tbZusatz_TextChanged, which writes the same
				// value back into the model.
				this.tbZusatz.Value = Vorlage.FoerderHoeheErwerbEigenheim;
				this.pbZusatz.Enabled = true;
				Vorlage.Validate();
			}
			else
			{
				chkDenkmalschutz.Enabled = true;
				chkBehindertenmassnahmen.Enabled = true;
				
				this.tbZusatz.Enabled = false;
				// Zeroing the box reaches the model through tbZusatz_TextChanged once the handlers
				// from OnViewerLoad are attached.
				tbZusatz.Value = 0.0m;
				this.pbZusatz.Enabled = false;
				
				this.tbFoerderhoehe.ReadOnly = true;
			}
			
			Calculate();
		}

		#endregion
		#region Interface Implementation ---------------------------------------

		/// <summary>
		/// Pushes the model into the controls. If OnViewerLoad has already run, every assignment
		/// that changes a control's state fires its handler, which writes the same value back and
		/// recalculates. The final HandleErwerbZusatz and Calculate settle the dependent enable
		/// states and the displayed amounts.
		/// </summary>
		public bool OnViewerActivate()
		{
			chkBehindertenmassnahmen.Checked = Vorlage.Behindertenmassnahmen;
			chkDenkmalschutz.Checked = Vorlage.Denkmal;
			chkErwerbEigenheim.Checked = Vorlage.ErwerbEigenheim;

			// Shows the cost ceiling from the model with two decimals; the ceiling depends on the
			// energy-certificate and heating options, so those handlers refresh it too.
			lbmaxKosten.Text = string.Format("(förderbar {0})", 
				Format.Betrag(Vorlage.MaxSanierungskosten, 2));

			tbSanierungskosten.Value = Vorlage.Sanierungskosten;

			rbOhneEnergieausweis.Checked = !Vorlage.Energieausweis;

			rbMitEnergieausweis.Checked = Vorlage.Energieausweis;

			// Heating is offered only without a certificate, and only for listed buildings.
			chkHeizung.Visible = rbOhneEnergieausweis.Checked;
			if (rbOhneEnergieausweis.Checked)
			{
				chkHeizung.Enabled = chkDenkmalschutz.Checked;
				chkHeizung.Checked = Vorlage.HeizungOhneEnergieausweis;
			}

			// The bonus checkbox starts disabled in the designer and is enabled only when a
			// certificate exists.
			if (rbMitEnergieausweis.Checked)
			{
				chkSanierungsbonus.Enabled = true;
				this.lbSanierungskosten.Enabled = true;
				this.tbSanierungskosten.Enabled = true;
				chkSanierungsbonus.Checked = Vorlage.Sanierungsbonus;
			}

			chkHochwasserschutz.Checked = Vorlage.Hochwasserschutz;
			chkGesamtsanierung.Checked = Vorlage.Gesamtsanierung;
			tbProzent.Value = Vorlage.Prozent;

			// Percent and full renovation apply only with flood protection.
			if (!Vorlage.Hochwasserschutz)
			{
				chkGesamtsanierung.Enabled = false;
				this.lbProzent.Enabled = false;
				this.tbProzent.Enabled = false;
			}
	
			tbSanierungskosten.Value = Vorlage.Sanierungskosten;

			HandleErwerbZusatz();
			Calculate();

			return true;
		}

		/// <summary>
		/// Returns the model's validity after validation; a false result asks the host to keep this
		/// viewer active.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		/// <summary>
		/// Attaches every handler here rather than in the designer code, so that
		/// InitializeComponent's default values do not write into the model. Each call adds another
		/// subscription, so this must run once per control.
		/// </summary>
		public bool OnViewerLoad()
		{
            SetToolTips();

			picBox.Image = Resourcer.GetBitmap(
				@"BriraFen.Wohnbau.Resourcen.Images", 
				"sparbuch");

			chkErwerbEigenheim.CheckedChanged		+= new EventHandler(chkErwerbEigenheim_CheckedChanged);

			chkBehindertenmassnahmen.CheckedChanged	+= new EventHandler(chkBehindertenmassnahmen_CheckedChanged);
			chkDenkmalschutz.CheckedChanged			+= new EventHandler(chkDenkmalschutz_CheckedChanged);

			chkGesamtsanierung.CheckedChanged		+= new EventHandler(chkGesamtsanierung_Checked);
			chkHochwasserschutz.CheckedChanged		+= new EventHandler(chkHochwasserschutz_CheckedChanged);

			chkHeizung.CheckedChanged				+= new EventHandler(chkHeizung_CheckedChanged);
			chkSanierungsbonus.CheckedChanged		+= new EventHandler(chkSanierungsbonus_CheckedChanged);

			tbSanierungskosten.TextChanged			+= new EventHandler(tbSanierungskosten_TextChanged);
			
			rbMitEnergieausweis.CheckedChanged		+= new EventHandler(rbMitEnergieausweis_CheckedChanged);
			rbOhneEnergieausweis.CheckedChanged		+= new EventHandler(rbOhneEnergieausweis_CheckedChanged);

			tbFoerderhoehe.TextChanged				+= new EventHandler(tbFoerderhoehe_TextChanged);
			tbProzent.TextChanged					+= new EventHandler(tbProzent_TextChanged);

			pb_Punkte.Click							+= new EventHandler(pb_Punkte_Click);
		
			pbZusatz.Click							+= new EventHandler(pbZusatz_Click);
			tbZusatz.TextChanged					+= new EventHandler(tbZusatz_TextChanged);
	
			return true;
		}

        private void SetToolTips()
        {
            this.tt.SetToolTip(this.chkBehindertenmassnahmen, "Behindertenmassnahmen");
            this.tt.SetToolTip(this.chkDenkmalschutz, "Denkmalschutz");
            this.tt.SetToolTip(this.chkErwerbEigenheim, "Erwerb Eigenheim");
            this.tt.SetToolTip(this.chkGesamtsanierung, "Gesamtsanierung");
            this.tt.SetToolTip(this.chkHeizung, "Heizung");
            this.tt.SetToolTip(this.chkHochwasserschutz, "Hochwasserschutzmaßnahmen");
            this.tt.SetToolTip(this.chkSanierungsbonus, "Sanierungsbonus");
            this.tt.SetToolTip(this.rbMitEnergieausweis, "mit Energieausweis");
            this.tt.SetToolTip(this.rbOhneEnergieausweis, "ohne Energieausweis");
            this.tt.SetToolTip(this.tbFoerderhoehe, "Förderhöhe");
            this.tt.SetToolTip(this.tbProzent, "Prozent");
            this.tt.SetToolTip(this.tbSanierungskosten, "Sanierungskosten");
            this.tt.SetToolTip(this.tbZuschuss, "monatlicher Zuschuss");
            this.tt.SetToolTip(this.tbZuschussEinmalig, "einmaliger Zuschuss für den Sanierungsbonus");
            this.tt.SetToolTip(this.pb_Punkte, "Berechnung mittels Ökoförderung");
            this.tt.SetToolTip(this.pbZusatz,"Zusatzförderung für Erwerb Eigenheim");
            this.tt.SetToolTip(this.tbZusatz, "Zusatzförderung für Erwerb Eigenheim");
            this.tt.SetToolTip(this.lbmaxKosten, "maximal förderbar");
            
        }

		#region Events ---------------------------------------------------------

		/// <summary>
		/// Disability works exclude the points-based eco calculation: the points are reset and the
		/// dialog button is disabled.
		/// </summary>
		private void chkBehindertenmassnahmen_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Behindertenmassnahmen = chkBehindertenmassnahmen.Checked;

			if (chkBehindertenmassnahmen.Checked)
			{
				Vorlage.ResetPunkte();
				pb_Punkte.Enabled = false;
			}
			else
			{
				pb_Punkte.Enabled = !chkSanierungsbonus.Checked;
			}

			Calculate();
		}
		
		/// <summary>
		/// The heating option follows the listed-building option because heating counts only for
		/// listed buildings.
		/// </summary>
		private void chkDenkmalschutz_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Denkmal = chkDenkmalschutz.Checked;
			chkHeizung.Enabled = chkDenkmalschutz.Checked;
			
			Calculate();
			Vorlage.Validate();
		}

		private void chkErwerbEigenheim_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.ErwerbEigenheim = chkErwerbEigenheim.Checked;
			HandleErwerbZusatz();
		}

		/// <summary>
		/// The percent box is refreshed from the model, capped at the new MaxProzent. Any change to
		/// the box then passes through tbProzent_TextChanged and its range check.
		/// </summary>
		private void chkGesamtsanierung_Checked(object sender, System.EventArgs e)
		{
			Vorlage.Gesamtsanierung = chkGesamtsanierung.Checked;
			tbProzent.Value = Vorlage.Prozent > Vorlage.MaxProzent ? Vorlage.MaxProzent : Vorlage.Prozent;
			Calculate();
		}

		private void chkHeizung_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.HeizungOhneEnergieausweis = chkHeizung.Checked;

			lbmaxKosten.Text = string.Format("(förderbar {0})", 
				Format.Betrag(Vorlage.MaxSanierungskosten, 2));

			Calculate();
		}

		/// <summary>
		/// Turning flood protection off zeroes the percent and clears full renovation. That fires
		/// chkGesamtsanierung_Checked, so the model is reset as well as the controls.
		/// </summary>
		private void chkHochwasserschutz_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Hochwasserschutz = chkHochwasserschutz.Checked;

			tbProzent.Value = Vorlage.Prozent > Vorlage.MaxProzent ? Vorlage.MaxProzent : Vorlage.Prozent;

			if (!Vorlage.Hochwasserschutz)
			{
				this.tbProzent.Value = 0;
				chkGesamtsanierung.Checked = false;
			}

			chkGesamtsanierung.Enabled	= Vorlage.Hochwasserschutz;
			this.lbProzent.Enabled		= Vorlage.Hochwasserschutz;
			this.tbProzent.Enabled		= Vorlage.Hochwasserschutz;

			Calculate();
		}

		/// <summary>
		/// The one-time bonus excludes flood protection and the monthly figures. Turning it on
		/// clears the flood options through their handlers, enables the one-time grant fields and
		/// disables the amount, points and monthly fields. The loan notice in lbHinweis is shown
		/// only without the bonus.
		/// </summary>
		private void chkSanierungsbonus_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Sanierungsbonus = chkSanierungsbonus.Checked;

			if (Vorlage.Sanierungsbonus)
			{
				chkHochwasserschutz.Checked				= false;
				tbProzent.Value							= 0;
				chkGesamtsanierung.Checked				= false;

				chkGesamtsanierung.Enabled				= false;

				this.lbProzent.Enabled					= false;
				this.tbProzent.Enabled					= false;
			}

			chkHochwasserschutz.Enabled				= !Vorlage.Sanierungsbonus;
			this.lbHinweis.Visible					= !chkSanierungsbonus.Checked;

			lbZuschussEinmalig.Enabled				= chkSanierungsbonus.Checked;
			tbZuschussEinmalig.Enabled				= chkSanierungsbonus.Checked;

			this.lbFoerderbetrag.Enabled			= !(chkSanierungsbonus.Checked);
			this.tbFoerderhoehe.Enabled				= !(chkSanierungsbonus.Checked);

			this.pb_Punkte.Enabled					= !(chkSanierungsbonus.Checked);

			this.lbZuschuss.Enabled					= !(chkSanierungsbonus.Checked);
			this.tbZuschuss.Enabled					= !(chkSanierungsbonus.Checked);
	
			Calculate();
		}

		/// <summary>
		/// Opens the eco-points dialog on the same model instance. The amounts are recalculated and
		/// validated only when the dialog ends with OK.
		/// </summary>
		protected virtual void pb_Punkte_Click(object sender, System.EventArgs e)
		{
            DlgOekoSanierung_100101 dlg = null;
            dlg = new DlgOekoSanierung_100101();
            dlg.Vorlage = Vorlage;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Calculate();
                Vorlage.Validate();
            }
            dlg.Dispose();
		}
		
		/// <summary>
		/// Fills in the largest allowed top-up; tbZusatz_TextChanged then stores it in the model.
		/// </summary>
		private void pbZusatz_Click(object sender, System.EventArgs e)
		{
			tbZusatz.Value = Vorlage.MaxZusatz;
		}

		/// <summary>
		/// A radio change raises CheckedChanged on both buttons, one unchecked and one checked.
		/// This handler and the one below both derive Energieausweis, so the model ends up
		/// consistent whichever runs first.
		/// </summary>
		private void rbMitEnergieausweis_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Energieausweis = rbMitEnergieausweis.Checked;
			
			chkHeizung.Visible		= !Vorlage.Energieausweis;
			
			lbmaxKosten.Text		= string.Format("(förderbar {0})", 
				Format.Betrag(Vorlage.MaxSanierungskosten, 2));
			
			chkSanierungsbonus.Enabled = rbMitEnergieausweis.Checked;
			
			Calculate();
		}

		/// <summary>
		/// Without a certificate the purchase option, the points button and the bonus do not apply.
		/// Points are reset, and an active bonus is unchecked, which runs
		/// chkSanierungsbonus_CheckedChanged and re-enables the monthly fields.
		/// </summary>
		private void rbOhneEnergieausweis_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Energieausweis				= !rbOhneEnergieausweis.Checked;

			chkBehindertenmassnahmen.Enabled	= !chkErwerbEigenheim.Checked;
			chkDenkmalschutz.Enabled			= !chkErwerbEigenheim.Checked;
			
			chkErwerbEigenheim.Visible			= !rbOhneEnergieausweis.Checked;
			chkHeizung.Visible					= rbOhneEnergieausweis.Checked;

			pb_Punkte.Visible					= !rbOhneEnergieausweis.Checked;

			if (rbOhneEnergieausweis.Checked)
			{
				chkErwerbEigenheim.Checked		= false;
				chkHeizung.Enabled				= chkDenkmalschutz.Checked;
				Vorlage.ResetPunkte();
				
				if (Vorlage.Sanierungsbonus)
				{
                    lbHinweis.Visible = true;
                    lbZuschussEinmalig.Enabled = false;
                    tbZuschussEinmalig.Value = 0;
                    tbZuschussEinmalig.Enabled = false;
                    chkSanierungsbonus.Checked = false;
				}
			}
			
			Calculate();
		}

		private void tbFoerderhoehe_TextChanged(object sender, System.EventArgs e)
		{
			Calculate();
		}

		/// <summary>
		/// Rejects percents above MaxProzent with an error box and leaves the model's previous
		/// Prozent unchanged. For example, with MaxProzent 50, typing 60 shows the message, the box
		/// keeps 60 and the model keeps its old value; typing 40 stores 40 and recalculates.
		/// </summary>
		private void tbProzent_TextChanged(object sender, System.EventArgs e)
		{
			if (tbProzent.Value > Vorlage.MaxProzent)
			{
				System.Text.StringBuilder message = null;
				message = new System.Text.StringBuilder();

				message.Append("Es werden maximal ");
				message.Append(Vorlage.MaxProzent.ToString());
				message.Append(" Prozent der Förderhöhe für Hochwasserschutzmaßnahmen gefördert!");
	
				System.Windows.Forms.MessageBox.Show(message.ToString(), "Fehler",
					System.Windows.Forms.MessageBoxButtons.OK,
					System.Windows.Forms.MessageBoxIcon.Error);
			}
			else
			{
				Vorlage.Prozent = tbProzent.Value;
				Calculate();
			}
		}

		/// <summary>
		/// Stores the costs, refreshes the amounts and revalidates on every text change.
		/// </summary>
		private void tbSanierungskosten_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Sanierungskosten = tbSanierungskosten.Value;
			Calculate();
			Vorlage.Validate();
		}

		/// <summary>
		/// The manual top-up goes straight into the model, and the amounts are recalculated from
		/// it.
		/// </summary>
		private void tbZusatz_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.FoerderHoeheErwerbEigenheim = tbZusatz.Value;
			Calculate();
		}

		#endregion
		#endregion Control-Events ------------------------------------------
		#region Dispose, Designer Generated ------------------------------------
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				tt.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Builds the layout and the initial states. The bonus checkbox and the one-time grant
        /// fields start disabled, and the amount and grant boxes are read-only. No model handlers
        /// are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbmaxKosten = new System.Windows.Forms.Label();
            this.pbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHinweis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gb = new System.Windows.Forms.GroupBox();
            this.chkHeizung = new System.Windows.Forms.CheckBox();
            this.chkErwerbEigenheim = new System.Windows.Forms.CheckBox();
            this.chkDenkmalschutz = new System.Windows.Forms.CheckBox();
            this.chkBehindertenmassnahmen = new System.Windows.Forms.CheckBox();
            this.panelRbs = new System.Windows.Forms.Panel();
            this.rbMitEnergieausweis = new System.Windows.Forms.RadioButton();
            this.rbOhneEnergieausweis = new System.Windows.Forms.RadioButton();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pb_Punkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.gbSanierungsbonus = new System.Windows.Forms.GroupBox();
            this.tbZuschussEinmalig = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkSanierungsbonus = new System.Windows.Forms.CheckBox();
            this.lbZuschussEinmalig = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbHochwasser = new System.Windows.Forms.GroupBox();
            this.tbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkGesamtsanierung = new System.Windows.Forms.CheckBox();
            this.lbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkHochwasserschutz = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gb.SuspendLayout();
            this.panelRbs.SuspendLayout();
            this.gbFoerderung.SuspendLayout();
            this.gbSanierungsbonus.SuspendLayout();
            this.gbHochwasser.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbmaxKosten
            // 
            this.lbmaxKosten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbmaxKosten.Location = new System.Drawing.Point(212, 18);
            this.lbmaxKosten.Name = "lbmaxKosten";
            this.lbmaxKosten.Size = new System.Drawing.Size(112, 23);
            this.lbmaxKosten.TabIndex = 15;
            this.lbmaxKosten.Text = "(förderbar 72.000,00)";
            this.lbmaxKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbZusatz
            // 
            this.pbZusatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZusatz.Location = new System.Drawing.Point(214, 44);
            this.pbZusatz.Name = "pbZusatz";
            this.pbZusatz.Size = new System.Drawing.Size(18, 20);
            this.pbZusatz.TabIndex = 18;
            this.pbZusatz.Text = "<";
            // 
            // tbZusatz
            // 
            this.tbZusatz.CurrencyDecimalDigits = 2;
            this.tbZusatz.CurrencyDecimalSeparator = ",";
            this.tbZusatz.CurrencyGroupSeparator = ".";
            BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox xnumericTextBox1 = this.tbZusatz;
            int[] numArray1 = new int[] {
        3};
            xnumericTextBox1.CurrencyGroupSizes = numArray1;
            this.tbZusatz.ForeColor = System.Drawing.Color.Black;
            this.tbZusatz.Location = new System.Drawing.Point(110, 42);
            this.tbZusatz.Name = "tbZusatz";
            this.tbZusatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZusatz.NumberDigits = 9;
            this.tbZusatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZusatz.Size = new System.Drawing.Size(100, 20);
            this.tbZusatz.TabIndex = 17;
            this.tbZusatz.Text = "0,00";
            this.tbZusatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox xnumericTextBox2 = this.tbZusatz;
            int[] numArray2 = new int[4];
            numArray2[3] = 131072;
            xnumericTextBox2.Value = new decimal(numArray2);
            // 
            // lbZusatz
            // 
            this.lbZusatz.Location = new System.Drawing.Point(6, 40);
            this.lbZusatz.Name = "lbZusatz";
            this.lbZusatz.Size = new System.Drawing.Size(100, 23);
            this.lbZusatz.TabIndex = 16;
            this.lbZusatz.Text = "Zusatzförderung";
            this.lbZusatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(242, 48);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 13;
            this.picBox.TabStop = false;
            // 
            // tbSanierungskosten
            // 
            this.tbSanierungskosten.CurrencyDecimalDigits = 2;
            this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
            this.tbSanierungskosten.CurrencyGroupSeparator = ".";
            BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox xnumericTextBox3 = this.tbSanierungskosten;
            int[] numArray3 = new int[] {
        3};
            xnumericTextBox3.CurrencyGroupSizes = numArray3;
            this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Location = new System.Drawing.Point(110, 18);
            this.tbSanierungskosten.Name = "tbSanierungskosten";
            this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
            this.tbSanierungskosten.NumberDigits = 9;
            this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Size = new System.Drawing.Size(100, 20);
            this.tbSanierungskosten.TabIndex = 14;
            this.tbSanierungskosten.Text = "0,00";
            this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox xnumericTextBox4 = this.tbSanierungskosten;
            int[] numArray4 = new int[4];
            numArray4[3] = 131072;
            xnumericTextBox4.Value = new decimal(numArray4);
            // 
            // lbSanierungskosten
            // 
            this.lbSanierungskosten.Location = new System.Drawing.Point(6, 16);
            this.lbSanierungskosten.Name = "lbSanierungskosten";
            this.lbSanierungskosten.Size = new System.Drawing.Size(100, 23);
            this.lbSanierungskosten.TabIndex = 13;
            this.lbSanierungskosten.Text = "Sanierungskosten";
            this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHinweis
            // 
            this.lbHinweis.ForeColor = System.Drawing.Color.Blue;
            this.lbHinweis.Location = new System.Drawing.Point(6, 115);
            this.lbHinweis.Name = "lbHinweis";
            this.lbHinweis.Size = new System.Drawing.Size(308, 32);
            this.lbHinweis.TabIndex = 24;
            this.lbHinweis.Text = "Es muss ein Kredit der Förderhöhe mit 10 Jahren Laufzeit aufgenommen werden!";
            this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox xnumericTextBox5 = this.tbZuschuss;
            int[] numArray5 = new int[] {
        3};
            xnumericTextBox5.CurrencyGroupSizes = numArray5;
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(110, 90);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 23;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox xnumericTextBox6 = this.tbZuschuss;
            int[] numArray6 = new int[4];
            numArray6[3] = 131072;
            xnumericTextBox6.Value = new decimal(numArray6);
            // 
            // gb
            // 
            this.gb.Controls.Add(this.chkHeizung);
            this.gb.Controls.Add(this.chkErwerbEigenheim);
            this.gb.Controls.Add(this.chkDenkmalschutz);
            this.gb.Controls.Add(this.chkBehindertenmassnahmen);
            this.gb.Controls.Add(this.panelRbs);
            this.gb.Location = new System.Drawing.Point(5, 4);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(330, 100);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            this.gb.Text = "Optionen";
            // 
            // chkHeizung
            // 
            this.chkHeizung.Location = new System.Drawing.Point(168, 70);
            this.chkHeizung.Name = "chkHeizung";
            this.chkHeizung.Size = new System.Drawing.Size(140, 24);
            this.chkHeizung.TabIndex = 6;
            this.chkHeizung.Text = "Heizungsanlagen";
            // 
            // chkErwerbEigenheim
            // 
            this.chkErwerbEigenheim.Location = new System.Drawing.Point(168, 46);
            this.chkErwerbEigenheim.Name = "chkErwerbEigenheim";
            this.chkErwerbEigenheim.Size = new System.Drawing.Size(124, 24);
            this.chkErwerbEigenheim.TabIndex = 4;
            this.chkErwerbEigenheim.Text = "Erwerb Eigenheim";
            // 
            // chkDenkmalschutz
            // 
            this.chkDenkmalschutz.Location = new System.Drawing.Point(6, 70);
            this.chkDenkmalschutz.Name = "chkDenkmalschutz";
            this.chkDenkmalschutz.Size = new System.Drawing.Size(106, 24);
            this.chkDenkmalschutz.TabIndex = 5;
            this.chkDenkmalschutz.Text = "Denkmalschutz";
            // 
            // chkBehindertenmassnahmen
            // 
            this.chkBehindertenmassnahmen.Location = new System.Drawing.Point(6, 46);
            this.chkBehindertenmassnahmen.Name = "chkBehindertenmassnahmen";
            this.chkBehindertenmassnahmen.Size = new System.Drawing.Size(162, 24);
            this.chkBehindertenmassnahmen.TabIndex = 3;
            this.chkBehindertenmassnahmen.Text = "Maßnahmen für Behinderte";
            // 
            // panelRbs
            // 
            this.panelRbs.Controls.Add(this.rbMitEnergieausweis);
            this.panelRbs.Controls.Add(this.rbOhneEnergieausweis);
            this.panelRbs.Location = new System.Drawing.Point(6, 14);
            this.panelRbs.Name = "panelRbs";
            this.panelRbs.Size = new System.Drawing.Size(306, 28);
            this.panelRbs.TabIndex = 0;
            // 
            // rbMitEnergieausweis
            // 
            this.rbMitEnergieausweis.Location = new System.Drawing.Point(0, 2);
            this.rbMitEnergieausweis.Name = "rbMitEnergieausweis";
            this.rbMitEnergieausweis.Size = new System.Drawing.Size(148, 24);
            this.rbMitEnergieausweis.TabIndex = 1;
            this.rbMitEnergieausweis.Text = "mit Energieausweis";
            // 
            // rbOhneEnergieausweis
            // 
            this.rbOhneEnergieausweis.Location = new System.Drawing.Point(152, 2);
            this.rbOhneEnergieausweis.Name = "rbOhneEnergieausweis";
            this.rbOhneEnergieausweis.Size = new System.Drawing.Size(148, 24);
            this.rbOhneEnergieausweis.TabIndex = 2;
            this.rbOhneEnergieausweis.Text = "ohne Energieausweis";
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(6, 88);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(100, 23);
            this.lbZuschuss.TabIndex = 22;
            this.lbZuschuss.Text = "monatl. Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Punkte
            // 
            this.pb_Punkte.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Punkte.Location = new System.Drawing.Point(214, 66);
            this.pb_Punkte.Name = "pb_Punkte";
            this.pb_Punkte.Size = new System.Drawing.Size(18, 20);
            this.pb_Punkte.TabIndex = 21;
            this.pb_Punkte.Text = "<";
            // 
            // tbFoerderhoehe
            // 
            this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
            this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
            BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox xnumericTextBox7 = this.tbFoerderhoehe;
            int[] numArray7 = new int[] {
        3};
            xnumericTextBox7.CurrencyGroupSizes = numArray7;
            this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.Location = new System.Drawing.Point(110, 66);
            this.tbFoerderhoehe.Name = "tbFoerderhoehe";
            this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderhoehe.NumberDigits = 9;
            this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.ReadOnly = true;
            this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderhoehe.TabIndex = 20;
            this.tbFoerderhoehe.TabStop = false;
            this.tbFoerderhoehe.Text = "0,00";
            this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox xnumericTextBox8 = this.tbFoerderhoehe;
            int[] numArray8 = new int[4];
            numArray8[3] = 131072;
            xnumericTextBox8.Value = new decimal(numArray8);
            // 
            // gbFoerderung
            // 
            this.gbFoerderung.Controls.Add(this.lbHinweis);
            this.gbFoerderung.Controls.Add(this.gbSanierungsbonus);
            this.gbFoerderung.Controls.Add(this.lbmaxKosten);
            this.gbFoerderung.Controls.Add(this.pbZusatz);
            this.gbFoerderung.Controls.Add(this.tbZusatz);
            this.gbFoerderung.Controls.Add(this.lbZusatz);
            this.gbFoerderung.Controls.Add(this.picBox);
            this.gbFoerderung.Controls.Add(this.tbSanierungskosten);
            this.gbFoerderung.Controls.Add(this.lbSanierungskosten);
            this.gbFoerderung.Controls.Add(this.tbZuschuss);
            this.gbFoerderung.Controls.Add(this.lbZuschuss);
            this.gbFoerderung.Controls.Add(this.pb_Punkte);
            this.gbFoerderung.Controls.Add(this.tbFoerderhoehe);
            this.gbFoerderung.Controls.Add(this.lbFoerderbetrag);
            this.gbFoerderung.Location = new System.Drawing.Point(5, 212);
            this.gbFoerderung.Name = "gbFoerderung";
            this.gbFoerderung.Size = new System.Drawing.Size(330, 237);
            this.gbFoerderung.TabIndex = 12;
            this.gbFoerderung.TabStop = false;
            // 
            // gbSanierungsbonus
            // 
            this.gbSanierungsbonus.Controls.Add(this.tbZuschussEinmalig);
            this.gbSanierungsbonus.Controls.Add(this.chkSanierungsbonus);
            this.gbSanierungsbonus.Controls.Add(this.lbZuschussEinmalig);
            this.gbSanierungsbonus.Location = new System.Drawing.Point(9, 160);
            this.gbSanierungsbonus.Name = "gbSanierungsbonus";
            this.gbSanierungsbonus.Size = new System.Drawing.Size(315, 68);
            this.gbSanierungsbonus.TabIndex = 25;
            this.gbSanierungsbonus.TabStop = false;
            // 
            // tbZuschussEinmalig
            // 
            this.tbZuschussEinmalig.CurrencyDecimalDigits = 2;
            this.tbZuschussEinmalig.CurrencyDecimalSeparator = ",";
            this.tbZuschussEinmalig.CurrencyGroupSeparator = ".";
            BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox xnumericTextBox9 = this.tbZuschussEinmalig;
            int[] numArray9 = new int[] {
        3};
            xnumericTextBox9.CurrencyGroupSizes = numArray9;
            this.tbZuschussEinmalig.Enabled = false;
            this.tbZuschussEinmalig.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussEinmalig.Location = new System.Drawing.Point(209, 40);
            this.tbZuschussEinmalig.Name = "tbZuschussEinmalig";
            this.tbZuschussEinmalig.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussEinmalig.NumberDigits = 9;
            this.tbZuschussEinmalig.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussEinmalig.ReadOnly = true;
            this.tbZuschussEinmalig.Size = new System.Drawing.Size(100, 20);
            this.tbZuschussEinmalig.TabIndex = 28;
            this.tbZuschussEinmalig.TabStop = false;
            this.tbZuschussEinmalig.Text = "0,00";
            this.tbZuschussEinmalig.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox xnumericTextBox10 = this.tbZuschussEinmalig;
            int[] numArray10 = new int[4];
            numArray10[3] = 131072;
            xnumericTextBox10.Value = new decimal(numArray10);
            // 
            // chkSanierungsbonus
            // 
            this.chkSanierungsbonus.Enabled = false;
            this.chkSanierungsbonus.Location = new System.Drawing.Point(7, 12);
            this.chkSanierungsbonus.Name = "chkSanierungsbonus";
            this.chkSanierungsbonus.Size = new System.Drawing.Size(293, 20);
            this.chkSanierungsbonus.TabIndex = 26;
            this.chkSanierungsbonus.Text = "NÖ Sanierungsbonus";
            this.chkSanierungsbonus.UseVisualStyleBackColor = true;
            // 
            // lbZuschussEinmalig
            // 
            this.lbZuschussEinmalig.Enabled = false;
            this.lbZuschussEinmalig.Location = new System.Drawing.Point(7, 38);
            this.lbZuschussEinmalig.Name = "lbZuschussEinmalig";
            this.lbZuschussEinmalig.Size = new System.Drawing.Size(186, 23);
            this.lbZuschussEinmalig.TabIndex = 27;
            this.lbZuschussEinmalig.Text = "einmaliger Zuschuss";
            this.lbZuschussEinmalig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderbetrag
            // 
            this.lbFoerderbetrag.Location = new System.Drawing.Point(6, 64);
            this.lbFoerderbetrag.Name = "lbFoerderbetrag";
            this.lbFoerderbetrag.Size = new System.Drawing.Size(100, 23);
            this.lbFoerderbetrag.TabIndex = 19;
            this.lbFoerderbetrag.Text = "Förderhöhe";
            this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbHochwasser
            // 
            this.gbHochwasser.Controls.Add(this.tbProzent);
            this.gbHochwasser.Controls.Add(this.chkGesamtsanierung);
            this.gbHochwasser.Controls.Add(this.lbProzent);
            this.gbHochwasser.Controls.Add(this.chkHochwasserschutz);
            this.gbHochwasser.Location = new System.Drawing.Point(5, 110);
            this.gbHochwasser.Name = "gbHochwasser";
            this.gbHochwasser.Size = new System.Drawing.Size(330, 96);
            this.gbHochwasser.TabIndex = 7;
            this.gbHochwasser.TabStop = false;
            // 
            // tbProzent
            // 
            this.tbProzent.CurrencyDecimalDigits = 2;
            this.tbProzent.CurrencyDecimalSeparator = ",";
            this.tbProzent.CurrencyGroupSeparator = ".";
            BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox xnumericTextBox11 = this.tbProzent;
            int[] numArray11 = new int[] {
        3};
            xnumericTextBox11.CurrencyGroupSizes = numArray11;
            this.tbProzent.ForeColor = System.Drawing.Color.Black;
            this.tbProzent.Location = new System.Drawing.Point(110, 62);
            this.tbProzent.Name = "tbProzent";
            this.tbProzent.NegativeColor = System.Drawing.Color.Red;
            this.tbProzent.NumberDigits = 9;
            this.tbProzent.PositiveColor = System.Drawing.Color.Black;
            this.tbProzent.Size = new System.Drawing.Size(100, 20);
            this.tbProzent.TabIndex = 11;
            this.tbProzent.Text = "0,00";
            this.tbProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox xnumericTextBox12 = this.tbProzent;
            int[] numArray12 = new int[4];
            numArray12[3] = 131072;
            xnumericTextBox12.Value = new decimal(numArray12);
            // 
            // chkGesamtsanierung
            // 
            this.chkGesamtsanierung.Location = new System.Drawing.Point(8, 36);
            this.chkGesamtsanierung.Name = "chkGesamtsanierung";
            this.chkGesamtsanierung.Size = new System.Drawing.Size(158, 24);
            this.chkGesamtsanierung.TabIndex = 9;
            this.chkGesamtsanierung.Text = "Gesamtsanierung";
            // 
            // lbProzent
            // 
            this.lbProzent.Location = new System.Drawing.Point(6, 60);
            this.lbProzent.Name = "lbProzent";
            this.lbProzent.Size = new System.Drawing.Size(100, 23);
            this.lbProzent.TabIndex = 10;
            this.lbProzent.Text = "Prozent";
            this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkHochwasserschutz
            // 
            this.chkHochwasserschutz.Location = new System.Drawing.Point(7, 12);
            this.chkHochwasserschutz.Name = "chkHochwasserschutz";
            this.chkHochwasserschutz.Size = new System.Drawing.Size(233, 24);
            this.chkHochwasserschutz.TabIndex = 8;
            this.chkHochwasserschutz.Text = "Hochwasserschutzmaßnahmen";
            // 
            // ctlFoerderVorlage_16_100101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbHochwasser);
            this.Controls.Add(this.gb);
            this.Controls.Add(this.gbFoerderung);
            this.Name = "ctlFoerderVorlage_16_100101";
            this.Size = new System.Drawing.Size(341, 458);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gb.ResumeLayout(false);
            this.panelRbs.ResumeLayout(false);
            this.gbFoerderung.ResumeLayout(false);
            this.gbFoerderung.PerformLayout();
            this.gbSanierungsbonus.ResumeLayout(false);
            this.gbSanierungsbonus.PerformLayout();
            this.gbHochwasser.ResumeLayout(false);
            this.gbHochwasser.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion
	}
}
