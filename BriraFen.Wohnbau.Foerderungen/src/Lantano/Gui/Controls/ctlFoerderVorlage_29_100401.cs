/*
 * A panel that edits a subsidy template model (FoerderVorlage_29) reached through the
 * FoerderVorlage property. The host must call OnViewerLoad once, to bind the tier list and wire
 * the event handlers, and then OnViewerActivate, which copies the model's values into the
 * controls. After that, each edit or button click writes to the model and asks it to recompute the
 * loan, rate, grant and extra-grant sum, which are then shown. OnViewerDeactivate runs the model's
 * validation and returns whether the model is valid. All calculations live in the model; this
 * control only moves values between the model and the widgets.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    public class ctlFoerderVorlage_29_100401 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Holds the model object set by the host. Every handler reads it through Vorlage, so it
        /// must be set before OnViewerLoad is called.
        /// </summary>
        private object foerderVorlage;
        private System.ComponentModel.Container components = null;

        public ctlFoerderVorlage_29_100401()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            Disposed += delegate { tt.Dispose(); };
        }

        #region Class methods

        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        public IViewer Context
        {
            get { return (this); }
        }

        /// <summary>
        /// The `as` cast yields null when FoerderVorlage is unset or of another type. Every method
        /// below would then throw NullReferenceException on its first use of Vorlage.
        /// </summary>
        public FoerderVorlage_29 Vorlage
        {
            get { return this.FoerderVorlage as FoerderVorlage_29; }
        }

        #endregion


        /// <summary>
        /// Binds the tier combo box to the model's list before the handlers are attached. Because
        /// the SelectedIndexChanged handler is wired only after DataSource is set, the change
        /// events raised during binding do not reach cboGrundverbrauch_SelectedIndexChanged, which
        /// would otherwise cast a possibly null SelectedValue to int. Always returns true.
        /// </summary>
        public bool OnViewerLoad()
        {

            this.cboGrundverbrauch.DataSource = Vorlage.GrundverbrauchCollection.List;
            this.cboGrundverbrauch.DisplayMember = "Grenzen";
            this.cboGrundverbrauch.ValueMember = "Id";

            tt.SetToolTip(this.cboGrundverbrauch,"Höhe des Grundverbrauchs");
			tt.SetToolTip(this.pb_Darlehen,"Berechnet die Höhe des Darlehens");
			tt.SetToolTip(this.rb5Jahre,"Darlehen hat eine Laufzeit von 5 Jahren");
			tt.SetToolTip(this.rb8Jahre,"Darlehen hat eine Laufzeit von 8 Jahren");
			tt.SetToolTip(this.tbBehinderteneinrichtung,"Höhe der Förderung für Behinderteneinrichtungen");
			tt.SetToolTip(this.tbHoehe,"Höhe des Darlehens");
			tt.SetToolTip(this.tbOeko,"Höhe der Förderung für ökologische Maßnahmen");
			tt.SetToolTip(this.pb_Oeko,"Berechnet die Höhe der Förderung für ökologische Maßnahmen");
			tt.SetToolTip(this.tbRate,"Höhe der monatlichen Rate");
			tt.SetToolTip(this.tbWohnstarthilfe,"Höhe der Förderung für Wohnstarthilfe");
			tt.SetToolTip(this.pb_Wohnstarthilfe,"Berechnet die Höhe der Förderung für die Wohnstarthilfe");
			tt.SetToolTip(this.tbSummeZusatzfoerderungen,"Summe der Zusatzförderungen");
			tt.SetToolTip(this.tbZuschuss,"Höhe des Zuschusses");

            // Attaching these handlers here means that later programmatic changes, such as those
            // in OnViewerActivate, also run them.
            this.cboGrundverbrauch.SelectedIndexChanged += new System.EventHandler(this.cboGrundverbrauch_SelectedIndexChanged);

            this.pb_Darlehen.Click += new System.EventHandler(this.pb_Darlehen_Click);
            this.pb_Oeko.Click += new System.EventHandler(this.pb_Oeko_Click);
            this.pb_Wohnstarthilfe.Click += new System.EventHandler(this.pb_Wohnstarthilfe_Click);

            this.rb5Jahre.CheckedChanged += new System.EventHandler(this.rb5Jahre_CheckedChanged);
            this.rb8Jahre.CheckedChanged += new System.EventHandler(this.rb8Jahre_CheckedChanged);

            this.tbWohnstarthilfe.TextChanged += new System.EventHandler(this.tbWohnstarthilfe_TextChanged);
            this.tbBehinderteneinrichtung.TextChanged += new System.EventHandler(this.tbBehinderteneinrichtung_TextChanged);
            this.tbOeko.TextChanged += new System.EventHandler(this.tbOeko_TextChanged);
            this.tbHoehe.TextChanged += new System.EventHandler(this.tbHoehe_TextChanged);

            return true;
        }

        public bool OnViewerDeactivate()
        {
            // Validation runs first, so IsValid reflects the current state of the model rather
            // than a stale result.
            Vorlage.Validate();
            return Vorlage.IsValid;
        }


        public bool OnViewerActivate()
        {
            //
            // daten vom model in die Vorlage setzen
            //
            this.cboGrundverbrauch.SelectedValue = Vorlage.Grundverbrauch;
            // Because the handlers are already wired, checking a button here runs its
            // CheckedChanged handler, which writes the term back and recomputes the grant.
            // Unchecking does nothing, since both handlers act only when their own button is
            // checked. A term that is neither 5 nor 8 leaves both buttons unchecked.
            this.rb8Jahre.Checked = (Vorlage.LaufzeitZuschuss == 8);
            this.rb5Jahre.Checked = (Vorlage.LaufzeitZuschuss == 5);
			this.tbZuschuss.Value = Vorlage.GetZuschuss ();
			// The stored loan amount is reset before it is read, so the box shows the value
			// GetDarlehen yields after a reset, as pb_Darlehen_Click also does.
			Vorlage.ResetDarlehensbetrag ();
			this.tbHoehe.Value                = Vorlage.GetDarlehen ();

			// With a zero loan, the three extra-grant boxes are disabled. Their values, the rate
			// and the sum are then not reloaded from the model, so these boxes keep whatever they
			// showed before.
			if ( this.tbHoehe.Value == (decimal)0.0)
			{
				this.tbBehinderteneinrichtung.Enabled = false;
				this.tbWohnstarthilfe.Enabled         = false;
				this.tbOeko.Enabled                   = false;
			}
			else
			{
				this.tbBehinderteneinrichtung.Enabled = true;
				this.tbWohnstarthilfe.Enabled         = true;
				this.tbOeko.Enabled                   = true;

				this.tbBehinderteneinrichtung.Value   = Vorlage.Behinderteneinrichtung;
				this.tbOeko.Value                     = Vorlage.Oeko;
				this.tbWohnstarthilfe.Value           = Vorlage.Wohnstarthilfe;
				this.tbRate.Value                     = Vorlage.GetRate ();
				this.tbSummeZusatzfoerderungen.Value  = Vorlage.GetSummeZusatzFoerderungen ();
			}

			// Sets the income warning on every activation and clears it to an empty text when
			// income is within the limit.
			if (Vorlage.EinkommenZuHoch)
			{
				this.lbHinweisEinkommen.Text = "Achtung: Einkommen liegt über der Grenze!";
			}
			else
			{
				this.lbHinweisEinkommen.Text = "";
			}

            return true;
        }


        #region Event Handler

        /// <summary>
        /// Copies the model's eco-measure settings into the dialog before it opens. The dialog also
        /// receives the model itself and the eligible floor area.
        /// </summary>
        private void pb_Oeko_Click(object sender, System.EventArgs e)
        {
            EcoMeasuresDialog dlg = null;
            dlg = new EcoMeasuresDialog ();

            dlg.Vorlage = Vorlage;
            dlg.BiomasseAnschluss          = Vorlage.BiomasseAnschluss;
            dlg.BiomasseFernwaermeItem     = Vorlage.BiomasseFernwaermeItem;
            dlg.BiomasseFernwaerme         = Vorlage.BiomasseFernwaerme;
            dlg.Biomasseheizung            = Vorlage.Biomasseheizung;
            dlg.Heizwaermebedarf           = Vorlage.Heizwaermebedarf;
            dlg.Holzbauweise               = Vorlage.Holzbauweise;
            dlg.OekolgischeBauprodukte     = Vorlage.OekologischeBauprodukte;
            dlg.Regenwassernutzungsanlage  = Vorlage.Regenwassernutzungsanlage;
            dlg.Solaranlage                = Vorlage.Solaranlage;
            dlg.Waermepumpe                = Vorlage.Waermepumpe;
            dlg.Wohnraumlueftung0904       = Vorlage.Wohnraumlueftung0904;

			dlg.FoerderbareNutzflaeche     = Vorlage.FoerderbareNutzflaeche;

			// The eco dialog opens only for a nonzero loan amount. Otherwise a message explains
			// that there is no eco grant without a loan.
			if ( this.tbHoehe.Value != (decimal)0.0)
			{
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					// On OK, the dialog's computed sum goes into tbOeko and its chosen settings
					// are written back to the model. On Cancel, nothing changes.
					tbOeko.Value = dlg.FoerderSumme;
					Vorlage.BiomasseAnschluss         = dlg.BiomasseAnschluss;
					Vorlage.BiomasseFernwaermeItem    = dlg.BiomasseFernwaermeItem;
					Vorlage.Biomasseheizung           = dlg.Biomasseheizung;
					Vorlage.Heizwaermebedarf          = dlg.Heizwaermebedarf;
					Vorlage.Holzbauweise              = dlg.Holzbauweise;
					Vorlage.OekologischeBauprodukte   = dlg.OekolgischeBauprodukte;
					Vorlage.Regenwassernutzungsanlage = dlg.Regenwassernutzungsanlage;
					Vorlage.Solaranlage               = dlg.Solaranlage;
					Vorlage.Waermepumpe               = dlg.Waermepumpe;
					Vorlage.Wohnraumlueftung0904      = dlg.Wohnraumlueftung0904;
				}
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(this, "Keine Gewährung der Förderung," + "\n" + "daher auch kein Ökozuschuss!", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			dlg.Dispose();
        }

        /// <summary>
        /// The amount comes from the model rather than from user input, and the sum is recomputed
        /// because it depends on this amount.
        /// </summary>
        private void pb_Wohnstarthilfe_Click(object sender, System.EventArgs e)
        {
            tbWohnstarthilfe.Value = Vorlage.GetWohnstarthilfeFoerderBetrag();
            tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
        }


        /// <summary>
        /// Acts only on the button that became checked. The uncheck event fired by the other radio
        /// button in the same panel is ignored, so each term change updates the model exactly once.
        /// </summary>
        private void rb5Jahre_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rb5Jahre.Checked)
            {
                Vorlage.LaufzeitZuschuss = 5;
                tbZuschuss.Value = Vorlage.GetZuschuss();
            }
        }

        private void rb8Jahre_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.rb8Jahre.Checked)
            {
                Vorlage.LaufzeitZuschuss = 8;
                tbZuschuss.Value = Vorlage.GetZuschuss();
            }
        }

        /// <summary>
        /// The three extra-grant handlers share one pattern: store the box value in the matching
        /// model property, then refresh the sum from the model.
        /// </summary>
        private void tbWohnstarthilfe_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.Wohnstarthilfe = tbWohnstarthilfe.Value;
            tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
        }

        private void tbBehinderteneinrichtung_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.Behinderteneinrichtung = tbBehinderteneinrichtung.Value;
            tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
        }

        private void tbOeko_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.Oeko = tbOeko.Value;
            tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
        }

        /// <summary>
        /// Resets the amount, stores the newly chosen tier, and then shows the loan and rate the
        /// model derives. Reading the rate last ensures it is based on the loan just computed.
        /// SelectedValue is unboxed to int, so the list's Id values must be ints.
        /// </summary>
        private void cboGrundverbrauch_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            Vorlage.ResetDarlehensbetrag();

            Vorlage.Grundverbrauch = (int)cboGrundverbrauch.SelectedValue;
            tbHoehe.Value = Vorlage.GetDarlehen();
            tbRate.Value = Vorlage.GetRate();
        }

        /// <summary>
        /// Stores the value from the amount box as the model's loan amount, then shows the rate the
        /// model derives from that amount.
        /// </summary>
        private void tbHoehe_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.DarlehensBetrag = tbHoehe.Value;
            tbRate.Value = Vorlage.GetRate();
        }

        /// <summary>
        /// Recomputes the loan from the model after a reset, discarding any amount typed into
        /// tbHoehe, and then updates the rate to match.
        /// </summary>
        private void pb_Darlehen_Click(object sender, System.EventArgs e)
        {
            Vorlage.ResetDarlehensbetrag();
            tbHoehe.Value = Vorlage.GetDarlehen();
            tbRate.Value = Vorlage.GetRate();
        }

        #endregion


        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.gbDarlehen = new System.Windows.Forms.GroupBox();
			this.pb_Darlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbmonatlicherZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.rb5Jahre = new System.Windows.Forms.RadioButton();
			this.rb8Jahre = new System.Windows.Forms.RadioButton();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboGrundverbrauch = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbGrundverbrauch = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbHoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.pb_Wohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSummeZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSummeZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbHinweisEinkommen = new System.Windows.Forms.Label();
			this.pb_Oeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lbWohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBehinderteneinrichtung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.lbBehinderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbDarlehen.SuspendLayout();
			this.panel1.SuspendLayout();
			this.gbZusatz.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbDarlehen
			// 
			this.gbDarlehen.Controls.Add(this.pb_Darlehen);
			this.gbDarlehen.Controls.Add(this.lbZinssatz);
			this.gbDarlehen.Controls.Add(this.lbLaufzeit);
			this.gbDarlehen.Controls.Add(this.tbZuschuss);
			this.gbDarlehen.Controls.Add(this.lbmonatlicherZuschuss);
			this.gbDarlehen.Controls.Add(this.panel1);
			this.gbDarlehen.Controls.Add(this.xLabel1);
			this.gbDarlehen.Controls.Add(this.cboGrundverbrauch);
			this.gbDarlehen.Controls.Add(this.lbGrundverbrauch);
			this.gbDarlehen.Controls.Add(this.tbRate);
			this.gbDarlehen.Controls.Add(this.lbRate);
			this.gbDarlehen.Controls.Add(this.tbHoehe);
			this.gbDarlehen.Controls.Add(this.lbDarlehen);
			this.gbDarlehen.Location = new System.Drawing.Point(3, 3);
			this.gbDarlehen.Name = "gbDarlehen";
			this.gbDarlehen.Size = new System.Drawing.Size(346, 142);
			this.gbDarlehen.TabIndex = 0;
			this.gbDarlehen.TabStop = false;
			this.gbDarlehen.Text = "Darlehen";
			// 
			// pb_Darlehen
			// 
			this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Darlehen.Location = new System.Drawing.Point(214, 39);
			this.pb_Darlehen.Name = "pb_Darlehen";
			this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
			this.pb_Darlehen.TabIndex = 5;
			this.pb_Darlehen.Text = "<";
			// 
			// lbZinssatz
			// 
			this.lbZinssatz.Location = new System.Drawing.Point(244, 67);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(96, 23);
			this.lbZinssatz.TabIndex = 9;
			this.lbZinssatz.Text = "1 % Rückzahlung anfänglich";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(243, 40);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(97, 23);
			this.lbLaufzeit.TabIndex = 6;
			this.lbLaufzeit.Text = "35 Jahre Laufzeit";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.AllowNegativNumbers = false;
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(112, 116);
			this.tbZuschuss.MaxLength = 9;
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.Size = new System.Drawing.Size(98, 20);
			this.tbZuschuss.TabIndex = 14;
			this.tbZuschuss.TabStop = false;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  131072});
			// 
			// lbmonatlicherZuschuss
			// 
			this.lbmonatlicherZuschuss.Location = new System.Drawing.Point(10, 112);
			this.lbmonatlicherZuschuss.Name = "lbmonatlicherZuschuss";
			this.lbmonatlicherZuschuss.Size = new System.Drawing.Size(96, 23);
			this.lbmonatlicherZuschuss.TabIndex = 13;
			this.lbmonatlicherZuschuss.Text = "monatl. Zuschuss";
			this.lbmonatlicherZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.rb5Jahre);
			this.panel1.Controls.Add(this.rb8Jahre);
			this.panel1.Location = new System.Drawing.Point(112, 90);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(130, 24);
			this.panel1.TabIndex = 18;
			// 
			// rb5Jahre
			// 
			this.rb5Jahre.Location = new System.Drawing.Point(2, 0);
			this.rb5Jahre.Name = "rb5Jahre";
			this.rb5Jahre.Size = new System.Drawing.Size(64, 24);
			this.rb5Jahre.TabIndex = 11;
			this.rb5Jahre.Text = "5 Jahre";
			// 
			// rb8Jahre
			// 
			this.rb8Jahre.Location = new System.Drawing.Point(66, 0);
			this.rb8Jahre.Name = "rb8Jahre";
			this.rb8Jahre.Size = new System.Drawing.Size(64, 24);
			this.rb8Jahre.TabIndex = 12;
			this.rb8Jahre.Text = "8 Jahre";
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(10, 88);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(96, 23);
			this.xLabel1.TabIndex = 10;
			this.xLabel1.Text = "Laufzeit Zuschuss";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboGrundverbrauch
			// 
			this.cboGrundverbrauch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGrundverbrauch.Location = new System.Drawing.Point(112, 16);
			this.cboGrundverbrauch.Name = "cboGrundverbrauch";
			this.cboGrundverbrauch.Size = new System.Drawing.Size(228, 21);
			this.cboGrundverbrauch.TabIndex = 2;
			// 
			// lbGrundverbrauch
			// 
			this.lbGrundverbrauch.Location = new System.Drawing.Point(10, 16);
			this.lbGrundverbrauch.Name = "lbGrundverbrauch";
			this.lbGrundverbrauch.Size = new System.Drawing.Size(90, 23);
			this.lbGrundverbrauch.TabIndex = 1;
			this.lbGrundverbrauch.Text = "Grundverbrauch";
			this.lbGrundverbrauch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbRate
			// 
			this.tbRate.AllowNegativNumbers = false;
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
														   3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(112, 64);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(98, 20);
			this.tbRate.TabIndex = 8;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
														  0,
														  0,
														  0,
														  131072});
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(10, 64);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(100, 23);
			this.lbRate.TabIndex = 7;
			this.lbRate.Text = "monatl. Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbHoehe
			// 
			this.tbHoehe.AllowNegativNumbers = false;
			this.tbHoehe.CurrencyDecimalDigits = 2;
			this.tbHoehe.CurrencyDecimalSeparator = ",";
			this.tbHoehe.CurrencyGroupSeparator = ".";
			this.tbHoehe.CurrencyGroupSizes = new int[] {
															3};
			this.tbHoehe.ForeColor = System.Drawing.Color.Black;
			this.tbHoehe.Location = new System.Drawing.Point(112, 40);
			this.tbHoehe.MaxLength = 9;
			this.tbHoehe.Name = "tbHoehe";
			this.tbHoehe.NegativeColor = System.Drawing.Color.Red;
			this.tbHoehe.NumberDigits = 9;
			this.tbHoehe.PositiveColor = System.Drawing.Color.Black;
			this.tbHoehe.Size = new System.Drawing.Size(100, 20);
			this.tbHoehe.TabIndex = 4;
			this.tbHoehe.Text = "0,00";
			this.tbHoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHoehe.Value = new decimal(new int[] {
														   0,
														   0,
														   0,
														   131072});
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(10, 40);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(56, 23);
			this.lbDarlehen.TabIndex = 3;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbWohnstarthilfe
			// 
			this.tbWohnstarthilfe.AllowNegativNumbers = false;
			this.tbWohnstarthilfe.CurrencyDecimalDigits = 2;
			this.tbWohnstarthilfe.CurrencyDecimalSeparator = ",";
			this.tbWohnstarthilfe.CurrencyGroupSeparator = ".";
			this.tbWohnstarthilfe.CurrencyGroupSizes = new int[] {
																	 3};
			this.tbWohnstarthilfe.ForeColor = System.Drawing.Color.Black;
			this.tbWohnstarthilfe.Location = new System.Drawing.Point(142, 66);
			this.tbWohnstarthilfe.MaxLength = 9;
			this.tbWohnstarthilfe.Name = "tbWohnstarthilfe";
			this.tbWohnstarthilfe.NegativeColor = System.Drawing.Color.Red;
			this.tbWohnstarthilfe.NumberDigits = 9;
			this.tbWohnstarthilfe.PositiveColor = System.Drawing.Color.Black;
			this.tbWohnstarthilfe.Size = new System.Drawing.Size(106, 20);
			this.tbWohnstarthilfe.TabIndex = 22;
			this.tbWohnstarthilfe.Text = "0,00";
			this.tbWohnstarthilfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWohnstarthilfe.Value = new decimal(new int[] {
																	0,
																	0,
																	0,
																	131072});
			// 
			// pb_Wohnstarthilfe
			// 
			this.pb_Wohnstarthilfe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Wohnstarthilfe.Location = new System.Drawing.Point(250, 66);
			this.pb_Wohnstarthilfe.Name = "pb_Wohnstarthilfe";
			this.pb_Wohnstarthilfe.Size = new System.Drawing.Size(18, 20);
			this.pb_Wohnstarthilfe.TabIndex = 23;
			this.pb_Wohnstarthilfe.Text = "<";
			// 
			// lbOeko
			// 
			this.lbOeko.Location = new System.Drawing.Point(14, 20);
			this.lbOeko.Name = "lbOeko";
			this.lbOeko.Size = new System.Drawing.Size(84, 23);
			this.lbOeko.TabIndex = 16;
			this.lbOeko.Text = "Öko-Förderung";
			this.lbOeko.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbOeko
			// 
			this.tbOeko.AllowNegativNumbers = false;
			this.tbOeko.CurrencyDecimalDigits = 2;
			this.tbOeko.CurrencyDecimalSeparator = ",";
			this.tbOeko.CurrencyGroupSeparator = ".";
			this.tbOeko.CurrencyGroupSizes = new int[] {
														   3};
			this.tbOeko.ForeColor = System.Drawing.Color.Black;
			this.tbOeko.Location = new System.Drawing.Point(142, 22);
			this.tbOeko.MaxLength = 9;
			this.tbOeko.Name = "tbOeko";
			this.tbOeko.NegativeColor = System.Drawing.Color.Red;
			this.tbOeko.NumberDigits = 9;
			this.tbOeko.PositiveColor = System.Drawing.Color.Black;
			this.tbOeko.Size = new System.Drawing.Size(106, 20);
			this.tbOeko.TabIndex = 17;
			this.tbOeko.Text = "0,00";
			this.tbOeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOeko.Value = new decimal(new int[] {
														  0,
														  0,
														  0,
														  131072});
			// 
			// lbSummeZusatzfoerderungen
			// 
			this.lbSummeZusatzfoerderungen.Location = new System.Drawing.Point(14, 92);
			this.lbSummeZusatzfoerderungen.Name = "lbSummeZusatzfoerderungen";
			this.lbSummeZusatzfoerderungen.Size = new System.Drawing.Size(146, 23);
			this.lbSummeZusatzfoerderungen.TabIndex = 24;
			this.lbSummeZusatzfoerderungen.Text = "Summe Zusatzförderungen";
			this.lbSummeZusatzfoerderungen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSummeZusatzfoerderungen
			// 
			this.tbSummeZusatzfoerderungen.AllowNegativNumbers = false;
			this.tbSummeZusatzfoerderungen.CurrencyDecimalDigits = 2;
			this.tbSummeZusatzfoerderungen.CurrencyDecimalSeparator = ",";
			this.tbSummeZusatzfoerderungen.CurrencyGroupSeparator = ".";
			this.tbSummeZusatzfoerderungen.CurrencyGroupSizes = new int[] {
																			  3};
			this.tbSummeZusatzfoerderungen.ForeColor = System.Drawing.Color.Black;
			this.tbSummeZusatzfoerderungen.Location = new System.Drawing.Point(244, 94);
			this.tbSummeZusatzfoerderungen.MaxLength = 9;
			this.tbSummeZusatzfoerderungen.Name = "tbSummeZusatzfoerderungen";
			this.tbSummeZusatzfoerderungen.NegativeColor = System.Drawing.Color.Red;
			this.tbSummeZusatzfoerderungen.NumberDigits = 9;
			this.tbSummeZusatzfoerderungen.PositiveColor = System.Drawing.Color.Black;
			this.tbSummeZusatzfoerderungen.ReadOnly = true;
			this.tbSummeZusatzfoerderungen.Size = new System.Drawing.Size(100, 20);
			this.tbSummeZusatzfoerderungen.TabIndex = 25;
			this.tbSummeZusatzfoerderungen.TabStop = false;
			this.tbSummeZusatzfoerderungen.Text = "0,00";
			this.tbSummeZusatzfoerderungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSummeZusatzfoerderungen.Value = new decimal(new int[] {
																			 0,
																			 0,
																			 0,
																			 131072});
			// 
			// lbHinweisEinkommen
			// 
			this.lbHinweisEinkommen.ForeColor = System.Drawing.Color.Red;
			this.lbHinweisEinkommen.Location = new System.Drawing.Point(3, 272);
			this.lbHinweisEinkommen.Name = "lbHinweisEinkommen";
			this.lbHinweisEinkommen.Size = new System.Drawing.Size(346, 13);
			this.lbHinweisEinkommen.TabIndex = 13;
			// 
			// pb_Oeko
			// 
			this.pb_Oeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Oeko.Location = new System.Drawing.Point(250, 22);
			this.pb_Oeko.Name = "pb_Oeko";
			this.pb_Oeko.Size = new System.Drawing.Size(18, 20);
			this.pb_Oeko.TabIndex = 18;
			this.pb_Oeko.Text = "<";
			// 
			// lbWohnstarthilfe
			// 
			this.lbWohnstarthilfe.Location = new System.Drawing.Point(14, 68);
			this.lbWohnstarthilfe.Name = "lbWohnstarthilfe";
			this.lbWohnstarthilfe.Size = new System.Drawing.Size(78, 23);
			this.lbWohnstarthilfe.TabIndex = 21;
			this.lbWohnstarthilfe.Text = "Wohnstarthilfe";
			this.lbWohnstarthilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBehinderteneinrichtung
			// 
			this.tbBehinderteneinrichtung.AllowNegativNumbers = false;
			this.tbBehinderteneinrichtung.CurrencyDecimalDigits = 2;
			this.tbBehinderteneinrichtung.CurrencyDecimalSeparator = ",";
			this.tbBehinderteneinrichtung.CurrencyGroupSeparator = ".";
			this.tbBehinderteneinrichtung.CurrencyGroupSizes = new int[] {
																			 3};
			this.tbBehinderteneinrichtung.ForeColor = System.Drawing.Color.Black;
			this.tbBehinderteneinrichtung.Location = new System.Drawing.Point(142, 44);
			this.tbBehinderteneinrichtung.MaxLength = 9;
			this.tbBehinderteneinrichtung.Name = "tbBehinderteneinrichtung";
			this.tbBehinderteneinrichtung.NegativeColor = System.Drawing.Color.Red;
			this.tbBehinderteneinrichtung.NumberDigits = 9;
			this.tbBehinderteneinrichtung.PositiveColor = System.Drawing.Color.Black;
			this.tbBehinderteneinrichtung.Size = new System.Drawing.Size(106, 20);
			this.tbBehinderteneinrichtung.TabIndex = 20;
			this.tbBehinderteneinrichtung.Text = "0,00";
			this.tbBehinderteneinrichtung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBehinderteneinrichtung.Value = new decimal(new int[] {
																			0,
																			0,
																			0,
																			131072});
			// 
			// gbZusatz
			// 
			this.gbZusatz.Controls.Add(this.tbSummeZusatzfoerderungen);
			this.gbZusatz.Controls.Add(this.lbSummeZusatzfoerderungen);
			this.gbZusatz.Controls.Add(this.pb_Wohnstarthilfe);
			this.gbZusatz.Controls.Add(this.tbWohnstarthilfe);
			this.gbZusatz.Controls.Add(this.lbWohnstarthilfe);
			this.gbZusatz.Controls.Add(this.tbBehinderteneinrichtung);
			this.gbZusatz.Controls.Add(this.lbBehinderung);
			this.gbZusatz.Controls.Add(this.pb_Oeko);
			this.gbZusatz.Controls.Add(this.tbOeko);
			this.gbZusatz.Controls.Add(this.lbOeko);
			this.gbZusatz.Location = new System.Drawing.Point(3, 149);
			this.gbZusatz.Name = "gbZusatz";
			this.gbZusatz.Size = new System.Drawing.Size(346, 120);
			this.gbZusatz.TabIndex = 15;
			this.gbZusatz.TabStop = false;
			this.gbZusatz.Text = "Zusatzförderungen - einmaliger Förderungszuschuss";
			// 
			// lbBehinderung
			// 
			this.lbBehinderung.Location = new System.Drawing.Point(14, 44);
			this.lbBehinderung.Name = "lbBehinderung";
			this.lbBehinderung.Size = new System.Drawing.Size(122, 23);
			this.lbBehinderung.TabIndex = 19;
			this.lbBehinderung.Text = "Behinderteneinrichtung";
			this.lbBehinderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_29_100401
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbDarlehen);
			this.Controls.Add(this.lbHinweisEinkommen);
			this.Controls.Add(this.gbZusatz);
			this.Name = "ctlFoerderVorlage_29_100401";
			this.Size = new System.Drawing.Size(356, 304);
			this.gbDarlehen.ResumeLayout(false);
			this.gbDarlehen.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.gbZusatz.ResumeLayout(false);
			this.gbZusatz.PerformLayout();
			this.ResumeLayout(false);

		}
        #endregion
        #endregion
        
		#region Data members
		protected System.Windows.Forms.GroupBox gbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Darlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
		/// <summary>
		/// Read-only and not a tab stop, so only code writes the monthly grant, on activation or
		/// when the term changes.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmonatlicherZuschuss;
		/// <summary>
		/// Holding both radio buttons in this panel makes Windows Forms treat them as one exclusive
		/// group.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		protected System.Windows.Forms.RadioButton rb5Jahre;
		protected System.Windows.Forms.RadioButton rb8Jahre;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboGrundverbrauch;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGrundverbrauch;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		/// <summary>
		/// Unlike rate, grant and sum, this box is not read-only, so the user can overwrite the
		/// computed loan amount.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnstarthilfe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Wohnstarthilfe;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOeko;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOeko;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSummeZusatzfoerderungen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSummeZusatzfoerderungen;
		/// <summary>
		/// Shown in red below both group boxes. Its text is set only in OnViewerActivate.
		/// </summary>
		protected System.Windows.Forms.Label lbHinweisEinkommen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Oeko;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbWohnstarthilfe;
		/// <summary>
		/// This box, together with tbOeko and tbWohnstarthilfe, is enabled or disabled as a group,
		/// depending on whether the loan is zero.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBehinderteneinrichtung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbZusatz;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBehinderung;
		#endregion

		/// <summary>
		/// ToolTips
		/// </summary>
		private ToolTip tt = new ToolTip();
    }
}
