/*
 * Edits a grant template object through checkboxes, radio buttons and numeric boxes, and shows the
 * loan amount, monthly grant and one-off grant that the template computes. Every handler writes
 * its control's value into the template, adjusts which other controls are usable, and then calls
 * Calculate to pull the results back into read-only boxes. The host must first set FoerderVorlage,
 * then call OnViewerLoad once to attach handlers, then OnViewerActivate to copy the template's
 * state into the controls. OnViewerDeactivate validates the template and reports whether it is
 * valid. If load has run before activate, the assignments in activate raise the handlers too, so
 * each one writes the same value back and recalculates.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;

using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	public class ctlFoerderVorlage_25_100101 : UserControl
		, IViewerVorlage
		, IViewer
	{
		/// <summary>
		/// Designer component container, released in Dispose.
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
        protected System.Windows.Forms.GroupBox optionsGroup;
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
        /// Holds the hover texts that SetToolTips assigns.
        /// </summary>
        private ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_25_100101()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The control is its own viewer context.
		/// </summary>
		public  IViewer Context{ get { return this; } }

		/// <summary>
		/// Stored untyped so subclasses can supply other template types. Reading it before
		/// assignment throws, so any handler or Calculate call made before the host sets it fails
		/// at once.
		/// </summary>
		public virtual object FoerderVorlage
		{
			get
			{
                if (vorlage == null)
					throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
				return this.vorlage;
			}
			set { vorlage = value; }
		}

		/// <summary>
		/// Uses an as-cast, so a template of another type yields null, and every member access on
		/// it throws NullReferenceException.
		/// </summary>
		protected virtual FoerderVorlage_25 Vorlage{get{ return FoerderVorlage as FoerderVorlage_25; }}

		/// <summary>
		/// Has two exclusive modes. With the renovation bonus, the loan, extra and monthly boxes
		/// are zeroed and only the one-off grant is filled. Otherwise the one-off box is zeroed and
		/// the loan and monthly grant come from the template, while tbZusatz keeps whatever the
		/// user or HandleErwerbZusatz put there.
		/// </summary>
		protected void Calculate()
		{
			if (Vorlage.Sanierungsbonus == true) {
                tbFoerderhoehe.Value = 0;
                // If this box raises TextChanged, tbZusatz_TextChanged also copies the zero into
                // FoerderHoeheErwerbEigenheim.
                tbZusatz.Value = 0;
                tbZuschuss.Value = 0;
                tbZuschussEinmalig.Value = Vorlage.GetZuschussEinmalig();
                return;
			}
            tbZuschussEinmalig.Value = 0;
            tbFoerderhoehe.Value = Vorlage.GetFoerderBetrag();
            tbZuschuss.Value = Vorlage.GetZuschuss();
		}

		/// <summary>
		/// Buying a home excludes disability measures, monument protection and heating. The
		/// extra-grant box and its button are usable only in that case, and the box is preloaded
		/// from the template. Ends with Calculate, so callers need not recalculate.
		/// </summary>
		private void HandleErwerbZusatz()
		{
			if (chkErwerbEigenheim.Checked == true) {
				// Unchecking these raises their CheckedChanged handlers, which clear the flags in
				// the template and re-enable the eco-points button.
				chkBehindertenmassnahmen.Checked = false;
				chkDenkmalschutz.Checked = false;
				chkDenkmalschutz.Enabled = false;
				chkBehindertenmassnahmen.Enabled = false;
					chkHeizung.Enabled = false;
					this.tbFoerderhoehe.ReadOnly = true;
						tbZusatz.Enabled = true;
						tbZusatz.Value = Vorlage.FoerderHoeheErwerbEigenheim;
						pbZusatz.Enabled = true;
						Vorlage.Validate();
			}
			else {
				chkDenkmalschutz.Enabled = true;
				chkBehindertenmassnahmen.Enabled = true;
					tbZusatz.Enabled = false;
					// Without a home purchase, the extra grant goes back to zero.
					tbZusatz.Value = 0.0m;
					pbZusatz.Enabled = false;
					this.tbFoerderhoehe.ReadOnly = true;
			}
			Calculate();
		}


		public bool OnViewerActivate()
		{
			// If this becomes true here, its handler also resets the eco points and disables the
			// points button.
			chkBehindertenmassnahmen.Checked= Vorlage.Behindertenmassnahmen;
			chkDenkmalschutz.Checked = Vorlage.Denkmal;
			chkErwerbEigenheim.Checked = Vorlage.ErwerbEigenheim;
            // The maximum fundable cost is shown with two decimals. The heating and certificate
            // handlers refresh this label because they change inputs that MaxSanierungskosten is
            // read from.
            lbmaxKosten.Text = string.Format("(förderbar {0})", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.MaxSanierungskosten, 2));
            tbSanierungskosten.Value = Vorlage.Sanierungskosten;

			// Both buttons are set explicitly because the template flag alone decides which one is
			// on.
			rbOhneEnergieausweis.Checked = !Vorlage.Energieausweis;
			rbMitEnergieausweis.Checked = Vorlage.Energieausweis;

            chkHeizung.Visible = rbOhneEnergieausweis.Checked;

            if (rbOhneEnergieausweis.Checked)
            {
                // The heating option is usable only together with monument protection.
                chkHeizung.Enabled = chkDenkmalschutz.Checked;
                chkHeizung.Checked = Vorlage.HeizungOhneEnergieausweis;
            }

            if (rbMitEnergieausweis.Checked)
            {
                // The bonus checkbox is disabled in the designer and becomes usable only here or
                // when a certificate is chosen.
                chkSanierungsbonus.Enabled = true;
                lbSanierungskosten.Enabled = true;
                tbSanierungskosten.Enabled = true;
                chkSanierungsbonus.Checked = Vorlage.Sanierungsbonus;
            }

			chkHochwasserschutz.Checked = Vorlage.Hochwasserschutz;
			chkGesamtsanierung.Checked = Vorlage.Gesamtsanierung;
			tbProzent.Value = Vorlage.Prozent;

			// The flood fields are disabled only when the flag is false; otherwise they keep their
			// designer state.
			if (Vorlage.Hochwasserschutz == false)
			{
				chkGesamtsanierung.Enabled = false;
				lbProzent.Enabled = false;
				tbProzent.Enabled = false;
			}

			tbSanierungskosten.Value = Vorlage.Sanierungskosten;

			// Runs last so that locking for a home purchase overrides the enabled states set
			// above.
			HandleErwerbZusatz();
			Calculate();
			return true;
		}

        public bool OnViewerDeactivate()
        {
            // Validation runs on every exit, so the result reflects the latest edits.
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Each call adds another subscription to every event, so a second call would make each
        /// handler run twice per change.
        /// </summary>
        public bool OnViewerLoad()
		{
            SetToolTips();

            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");

            //ErwerbEigenheim
            chkErwerbEigenheim.CheckedChanged += new EventHandler(chkErwerbEigenheim_CheckedChanged);
            //Behindertenmassnahmen
            chkBehindertenmassnahmen.CheckedChanged += new EventHandler(chkBehindertenmassnahmen_CheckedChanged);
            //Denkmalschutz
            chkDenkmalschutz.CheckedChanged += new EventHandler(chkDenkmalschutz_CheckedChanged);
            //Gesamtsanierung Abwasser
            chkGesamtsanierung.CheckedChanged += new EventHandler(chkGesamtsanierung_Checked);
            //HW
			chkHochwasserschutz.CheckedChanged += new EventHandler(chkHochwasserschutz_CheckedChanged);
            //Heizung
            chkHeizung.CheckedChanged += new EventHandler(chkHeizung_CheckedChanged);
            //Sanierungsbonus
            chkSanierungsbonus.CheckedChanged += new EventHandler(chkSanierungsbonus_CheckedChanged);

			//Sanierungskosten
			tbSanierungskosten.TextChanged += new EventHandler(tbSanierungskosten_TextChanged);

            //Oeko
			rbMitEnergieausweis.CheckedChanged += new EventHandler(rbMitEnergieausweis_CheckedChanged);
			rbOhneEnergieausweis.CheckedChanged += new EventHandler(rbOhneEnergieausweis_CheckedChanged);
 
			// The loan box is read-only, but any text change in it still triggers a recalculation.
			tbFoerderhoehe.TextChanged += new EventHandler(tbFoerderhoehe_TextChanged);
			tbProzent.TextChanged += new EventHandler(tbProzent_TextChanged);

            //Knopf für OEkoSanierung           
            pb_Punkte.Click += new EventHandler(pb_Punkte_Click);
            //Knopf für Zusatzförderung
            pbZusatz.Click += new EventHandler(pbZusatz_Click);
            //direkte Änderungen am TextBox von Zusatzförderung
            tbZusatz.TextChanged += new EventHandler(tbZusatz_TextChanged);
            return true;
		}

        private void SetToolTips()
        {
            tt.SetToolTip(this.chkBehindertenmassnahmen, "Behindertenmassnahmen");
            tt.SetToolTip(this.chkDenkmalschutz, "Denkmalschutz");
            tt.SetToolTip(this.chkErwerbEigenheim, "Erwerb Eigenheim");
            tt.SetToolTip(this.chkGesamtsanierung, "Gesamtsanierung");

            tt.SetToolTip(this.chkHeizung, "Heizung");
            tt.SetToolTip(this.chkHochwasserschutz, "Hochwasserschutzmaßnahmen");
            tt.SetToolTip(this.chkSanierungsbonus, "Sanierungsbonus");

            tt.SetToolTip(this.rbMitEnergieausweis, "mit Energieausweis");
            tt.SetToolTip(this.rbOhneEnergieausweis, "ohne Energieausweis");

            tt.SetToolTip(this.tbFoerderhoehe, "Förderhöhe");
            tt.SetToolTip(this.tbProzent, "Prozent");
            tt.SetToolTip(this.tbSanierungskosten, "Sanierungskosten");
            tt.SetToolTip(this.tbZuschuss, "monatlicher Zuschuss");
            tt.SetToolTip(this.tbZuschussEinmalig, "einmaliger Zuschuss für den Sanierungsbonus");

            tt.SetToolTip(this.pb_Punkte, "Berechnung mittels Ökoförderung");
            tt.SetToolTip(this.pbZusatz, "Zusatzförderung für Erwerb Eigenheim");
            tt.SetToolTip(this.tbZusatz, "Zusatzförderung für Erwerb Eigenheim");

            tt.SetToolTip(this.lbmaxKosten, "maximal förderbar");
        }

		//Behindert
		void chkBehindertenmassnahmen_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Behindertenmassnahmen = chkBehindertenmassnahmen.Checked;

            if (chkBehindertenmassnahmen.Checked == true)
            {
                //bei Behindertenmaßnahmen darf es keine Ökopunkte geben!
                Vorlage.ResetPunkte();
                // The points button stays off as long as disability measures are selected.
                pb_Punkte.Enabled = false;
            }
            else
                pb_Punkte.Enabled = !chkSanierungsbonus.Checked;
			
			Calculate();
		}
		//Denkmal
		void chkDenkmalschutz_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Denkmal = chkDenkmalschutz.Checked;
			// Heating can be chosen only while monument protection is on.
			chkHeizung.Enabled = chkDenkmalschutz.Checked;
			Calculate();
            // Validation follows the recalculation so it sees the new figures.
            Vorlage.Validate();
		}
		//EH
		void chkErwerbEigenheim_CheckedChanged(object sender, EventArgs e)
		{
            Vorlage.ErwerbEigenheim = chkErwerbEigenheim.Checked;
			// Delegates to the shared routine that also runs on activation.
			HandleErwerbZusatz();
		}

		//Gesamtsanierung
		void chkGesamtsanierung_Checked(object sender, EventArgs e)
		{
			// A total renovation only matters for flood protection, which keeps this box disabled
			// when that option is off.
			Vorlage.Gesamtsanierung = chkGesamtsanierung.Checked;
			tbProzent.Value = (Vorlage.Prozent > Vorlage.MaxProzent) ? Vorlage.MaxProzent : Vorlage.Prozent;
			Calculate();
		}
		//Heizung
		void chkHeizung_CheckedChanged(object sender, EventArgs e)
		{
            Vorlage.HeizungOhneEnergieausweis = chkHeizung.Checked;
            lbmaxKosten.Text = string.Format("(förderbar {0})", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.MaxSanierungskosten, 2));
			Calculate();
		}
		//HW
		void chkHochwasserschutz_CheckedChanged(object sender, EventArgs e)
		{
			// Switching flood protection off zeroes the percentage and clears total renovation,
			// whose handler recalculates. The percentage and total-renovation controls are then
			// usable only while the flag is set.
			Vorlage.Hochwasserschutz = chkHochwasserschutz.Checked;
			tbProzent.Value = (Vorlage.Prozent > Vorlage.MaxProzent) ? Vorlage.MaxProzent : Vorlage.Prozent;
			if(Vorlage.Hochwasserschutz == false)
			{
				tbProzent.Value = 0;
				chkGesamtsanierung.Checked = false;			
			}
			chkGesamtsanierung.Enabled = Vorlage.Hochwasserschutz;
			lbProzent.Enabled = Vorlage.Hochwasserschutz;
			tbProzent.Enabled = Vorlage.Hochwasserschutz;
			Calculate();

		}
		//Sanierungsbonus
		void chkSanierungsbonus_CheckedChanged(object sender, EventArgs e)
		{
            // The bonus and flood protection exclude each other. Turning the bonus on clears flood
            // protection, whose handler zeroes the flood values. The loan, monthly and points
            // controls are then disabled and the one-off controls enabled, matching the two modes
            // in Calculate. The loan hint is shown only without the bonus.
            Vorlage.Sanierungsbonus = chkSanierungsbonus.Checked;

            if (Vorlage.Sanierungsbonus)
			{
				chkHochwasserschutz.Checked = false;
				tbProzent.Value = 0;
				chkGesamtsanierung.Checked = false;
				chkGesamtsanierung.Enabled = false;
				lbProzent.Enabled = false;
				tbProzent.Enabled = false;
			}
            chkHochwasserschutz.Enabled = !(Vorlage.Sanierungsbonus);
            lbHinweis.Visible = !(chkSanierungsbonus.Checked);
			lbZuschussEinmalig.Enabled = chkSanierungsbonus.Checked;
			tbZuschussEinmalig.Enabled = chkSanierungsbonus.Checked;
			lbFoerderbetrag.Enabled = !(chkSanierungsbonus.Checked);
			tbFoerderhoehe.Enabled = !(chkSanierungsbonus.Checked);
			pb_Punkte.Enabled = !(chkSanierungsbonus.Checked);
			lbZuschuss.Enabled = !(chkSanierungsbonus.Checked);
			tbZuschuss.Enabled = !(chkSanierungsbonus.Checked);
			Calculate();
		}

        //Dialog für Öko-Punkte
        protected virtual void pb_Punkte_Click(object sender, EventArgs e)
        {
            // The dialog receives the same template instance and edits it directly, so the figures
            // here are refreshed only when it closes with OK.
            EcoRenovationDialog dlg = null;
            dlg = new EcoRenovationDialog();
            dlg.Vorlage = Vorlage;
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Calculate();
                Vorlage.Validate();
            }
            dlg.Dispose();
        }
        //Zusatzförderung für EH
        void pbZusatz_Click(object sender, EventArgs e)
        {
            // Fills in the template's maximum. tbZusatz_TextChanged then stores it as
            // FoerderHoeheErwerbEigenheim.
            tbZusatz.Value = Vorlage.MaxZusatz;
        }

        //Ökoförderung
		void rbMitEnergieausweis_CheckedChanged(object sender, EventArgs e)
		{
			// Switching the radio pair raises both handlers, and each sets Energieausweis to the
			// same value. This one hides heating, refreshes the maximum and allows the bonus only
			// with a certificate.
			Vorlage.Energieausweis = rbMitEnergieausweis.Checked;
			chkHeizung.Visible = !Vorlage.Energieausweis;
            lbmaxKosten.Text = string.Format("(förderbar {0})", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.MaxSanierungskosten, 2));

            chkSanierungsbonus.Enabled = rbMitEnergieausweis.Checked;

			Calculate();
		}
		void rbOhneEnergieausweis_CheckedChanged(object sender, EventArgs e)
		{
			// Without a certificate, the home-purchase box and the points button are hidden, the
			// eco points are reset, and an active bonus is cancelled.
			Vorlage.Energieausweis = !rbOhneEnergieausweis.Checked;

            chkBehindertenmassnahmen.Enabled = !chkErwerbEigenheim.Checked;
            chkDenkmalschutz.Enabled = !chkErwerbEigenheim.Checked;
            chkErwerbEigenheim.Visible = !rbOhneEnergieausweis.Checked;

            chkHeizung.Visible = rbOhneEnergieausweis.Checked;
            pb_Punkte.Visible = !rbOhneEnergieausweis.Checked;
            
            if (rbOhneEnergieausweis.Checked == true)
            {
                chkErwerbEigenheim.Checked = false;
                chkHeizung.Enabled = chkDenkmalschutz.Checked;
                Vorlage.ResetPunkte();
                
                if (Vorlage.Sanierungsbonus)
                {
                    this.lbHinweis.Visible = true;
                    this.lbZuschussEinmalig.Enabled = false;
                    this.tbZuschussEinmalig.Value = 0;
                    this.tbZuschussEinmalig.Enabled = false;
                    // Unchecking raises chkSanierungsbonus_CheckedChanged, which clears the flag
                    // and re-enables the loan fields before the recalculation below.
                    chkSanierungsbonus.Checked = false;
                }
            }
            Calculate();
		}

		//FH
		void tbFoerderhoehe_TextChanged(object sender, EventArgs e)
		{
			Calculate();
		}

		//Prozent
		void tbProzent_TextChanged(object sender, EventArgs e)
		{
			// A value above the maximum shows an error and returns without storing it. For
			// example, with MaxProzent 20, typing 25 leaves Prozent at its previous value while
			// the box still shows 25.
			if(tbProzent.Value > Vorlage.MaxProzent)
			{
				System.Text.StringBuilder streb = null;
				streb = new System.Text.StringBuilder();
				streb.Append("Es werden maximal ");
				streb.Append(Vorlage.MaxProzent.ToString());
				streb.Append(" Prozent der Förderhöhe für Hochwasserschutzmaßnahmen gefördert!");

				MessageBox.Show(streb.ToString(), "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return;
			}
			Vorlage.Prozent = tbProzent.Value;
			Calculate();
		}

		//SK
		private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
		{
			// Each text change stores the cost, recalculates and revalidates.
			Vorlage.Sanierungskosten = tbSanierungskosten.Value;
			Calculate();              
			Vorlage.Validate();
		}

		void tbZusatz_TextChanged(object sender, EventArgs e)
		{
			// Lets the user override the extra grant by hand. Calculate then uses the stored
			// value.
			Vorlage.FoerderHoeheErwerbEigenheim = tbZusatz.Value;
			Calculate();
		}


		/// <summary>
		/// Backing field for FoerderVorlage. It stays null until the host assigns it.
		/// </summary>
		private object vorlage;

		#region Code von Windows Form Designer

		/// <summary>
		/// Releases designer components, then the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			if (disposing)
				tt.Dispose();
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Designer-generated layout. It creates the controls, sets their positions, formats and
		/// initial states, and nests them in the options, flood and grant group boxes.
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
            this.optionsGroup = new System.Windows.Forms.GroupBox();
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
            this.optionsGroup.SuspendLayout();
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
            this.tbZusatz.CurrencyGroupSizes = new int[] {
        3};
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
            this.tbZusatz.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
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
            this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
        3};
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
            this.tbSanierungskosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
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
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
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
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // optionsGroup
            // 
            this.optionsGroup.Controls.Add(this.chkHeizung);
            this.optionsGroup.Controls.Add(this.chkErwerbEigenheim);
            this.optionsGroup.Controls.Add(this.chkDenkmalschutz);
            this.optionsGroup.Controls.Add(this.chkBehindertenmassnahmen);
            this.optionsGroup.Controls.Add(this.panelRbs);
            this.optionsGroup.Location = new System.Drawing.Point(5, 4);
            this.optionsGroup.Name = "optionsGroup";
            this.optionsGroup.Size = new System.Drawing.Size(330, 100);
            this.optionsGroup.TabIndex = 0;
            this.optionsGroup.TabStop = false;
            this.optionsGroup.Text = "Optionen";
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
            this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
        3};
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
            this.tbFoerderhoehe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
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
            this.tbZuschussEinmalig.CurrencyGroupSizes = new int[] {
        3};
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
            this.tbZuschussEinmalig.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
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
            this.tbProzent.CurrencyGroupSizes = new int[] {
        3};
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
            this.tbProzent.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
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
            this.Controls.Add(this.optionsGroup);
            this.Controls.Add(this.gbFoerderung);
            this.Name = "ctlFoerderVorlage_16_100101";
            this.Size = new System.Drawing.Size(341, 458);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.optionsGroup.ResumeLayout(false);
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
