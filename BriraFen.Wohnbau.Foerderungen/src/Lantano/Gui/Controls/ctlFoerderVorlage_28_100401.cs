/*
 * Shows and edits one FoerderVorlage_28 subsidy record, which holds all the state; the control
 * keeps only a reference to it. The host first assigns FoerderVorlage. It then calls OnViewerLoad
 * once to bind the two combo boxes, set tooltips, show the floor areas and attach the change
 * handlers, and calls OnViewerActivate each time the view is shown to copy the record's values
 * into the controls. After that, every edit is written straight back to the record, and the record
 * recomputes amount, rate or the extra-grant sum. Two buttons get figures from the record: one
 * opens the ecological-measures dialog and one fetches the start-up aid.
 */
#region

using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    public class ctlFoerderVorlage_28_100401 : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
    {
		#region Stuff

        #region Fields

        /// <summary>
        /// Held as object and only read through the Vorlage cast, so any type can be stored here.
        /// </summary>
        private object foerderVorlage;
        #endregion

        #region Properties

		public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }
		/// <summary>
		/// The "as" cast yields null for anything that is not a FoerderVorlage_28, and no handler
		/// checks for null, so FoerderVorlage must hold such a record before OnViewerLoad runs.
		/// </summary>
		private FoerderVorlage_28 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_28; }
        }
		#endregion

		#region Event Handlers
		/// <summary>
		/// Copies the record's ecological fields into the dialog and, on OK, copies them back.
		/// FoerderbareNutzflaeche and BiomasseFernwaerme are passed to the dialog as input only and
		/// are not copied back.
		/// </summary>
		protected void pb_Oeko_Click(object sender, System.EventArgs e)
        {
            EcoMeasuresDialog dlg = null;

            dlg = new EcoMeasuresDialog();
            dlg.Vorlage = this.Vorlage;
            dlg.BiomasseAnschluss = Vorlage.BiomasseAnschluss;
            dlg.BiomasseFernwaermeItem = Vorlage.BiomasseFernwaermeItem;
            dlg.BiomasseFernwaerme = Vorlage.BiomasseFernwaerme;
            dlg.Biomasseheizung = Vorlage.Biomasseheizung;
            dlg.Heizwaermebedarf = Vorlage.Heizwaermebedarf;
            dlg.Holzbauweise = Vorlage.Holzbauweise;
            dlg.OekolgischeBauprodukte = Vorlage.OekologischeBauprodukte;
            dlg.Regenwassernutzungsanlage = Vorlage.Regenwassernutzungsanlage;
            dlg.Solaranlage = Vorlage.Solaranlage;
            dlg.Waermepumpe = Vorlage.Waermepumpe;
            dlg.Wohnraumlueftung0904 = Vorlage.Wohnraumlueftung0904;
            dlg.FoerderbareNutzflaeche = Vorlage.FoerderbareNutzflaeche;

            // An amount of zero means no subsidy is granted, so the dialog is never shown and the
            // record stays unchanged.
            if (this.tbHoehe.Value != 0)
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // Setting tbOeko fires tbOeko_TextChanged, which stores Oeko in the record and
                    // refreshes the extra-grant sum.
                    this.tbOeko.Value = dlg.FoerderSumme;
                    Vorlage.BiomasseAnschluss = dlg.BiomasseAnschluss;
                    Vorlage.BiomasseFernwaermeItem = dlg.BiomasseFernwaermeItem;
                    Vorlage.Biomasseheizung = dlg.Biomasseheizung;
                    Vorlage.Heizwaermebedarf = dlg.Heizwaermebedarf;
                    Vorlage.Holzbauweise = dlg.Holzbauweise;
                    Vorlage.OekologischeBauprodukte = dlg.OekolgischeBauprodukte;
                    Vorlage.Regenwassernutzungsanlage = dlg.Regenwassernutzungsanlage;
                    Vorlage.Solaranlage = dlg.Solaranlage;
                    Vorlage.Waermepumpe = dlg.Waermepumpe;
                    Vorlage.Wohnraumlueftung0904 = dlg.Wohnraumlueftung0904;
                }
            }
            else
            {
                MessageBox.Show(this, "Keine Gewährung der Förderung,\ndaher auch kein Ökozuschuss!", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            dlg.Dispose();
        }

		#endregion

		#endregion

		#region Design

		#region Declarations

		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.GroupBox gbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbareNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTatsaechlicheNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboGrundverbrauch;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGrundverbrauch;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahre;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbJahre;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboDarlehenZuschuss;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBehinderung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Oeko;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBehinderteneinrichtung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOeko;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOeko;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbWohnstarthilfe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnstarthilfe;
		protected System.Windows.Forms.Label lbHinweisEinkommen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Wohnstarthilfe;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbZusatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSummeZusatzfoerderungen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSummeZusatzfoerderungen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Darlehen;
		#endregion

		#region Constructors
		public ctlFoerderVorlage_28_100401()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion

		#region Dispose

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbDarlehen = new System.Windows.Forms.GroupBox();
			this.pb_Darlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboGrundverbrauch = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbGrundverbrauch = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbHoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.cboDarlehenZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbBehinderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pb_Oeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbBehinderteneinrichtung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbWohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbHinweisEinkommen = new System.Windows.Forms.Label();
			this.pb_Wohnstarthilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.gbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbSummeZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSummeZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbDarlehen.SuspendLayout();
			this.gbZusatz.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbDarlehen
			// 
			this.gbDarlehen.Controls.Add(this.pb_Darlehen);
			this.gbDarlehen.Controls.Add(this.xLabel4);
			this.gbDarlehen.Controls.Add(this.xLabel3);
			this.gbDarlehen.Controls.Add(this.tbFoerderbareNutzflaeche);
			this.gbDarlehen.Controls.Add(this.xLabel2);
			this.gbDarlehen.Controls.Add(this.tbTatsaechlicheNutzflaeche);
			this.gbDarlehen.Controls.Add(this.xLabel1);
			this.gbDarlehen.Controls.Add(this.cboGrundverbrauch);
			this.gbDarlehen.Controls.Add(this.lbGrundverbrauch);
			this.gbDarlehen.Controls.Add(this.lbJahre);
			this.gbDarlehen.Controls.Add(this.tbJahre);
			this.gbDarlehen.Controls.Add(this.tbRate);
			this.gbDarlehen.Controls.Add(this.lbRate);
			this.gbDarlehen.Controls.Add(this.tbHoehe);
			this.gbDarlehen.Controls.Add(this.cboDarlehenZuschuss);
			this.gbDarlehen.Location = new System.Drawing.Point(7, 3);
			this.gbDarlehen.Name = "gbDarlehen";
			this.gbDarlehen.Size = new System.Drawing.Size(364, 142);
			this.gbDarlehen.TabIndex = 0;
			this.gbDarlehen.TabStop = false;
			this.gbDarlehen.Text = "Darlehen / Wohnbauscheck";
			// 
			// pb_Darlehen
			// 
			this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Darlehen.Location = new System.Drawing.Point(332, 93);
			this.pb_Darlehen.Name = "pb_Darlehen";
			this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
			this.pb_Darlehen.TabIndex = 11;
			this.pb_Darlehen.Text = "<";
			this.pb_Darlehen.Click += new System.EventHandler(this.pb_Darlehen_Click);
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(190, 44);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(24, 23);
			this.xLabel4.TabIndex = 14;
			this.xLabel4.Text = "m²";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel3
			// 
			this.xLabel3.Location = new System.Drawing.Point(190, 18);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(24, 23);
			this.xLabel3.TabIndex = 13;
			this.xLabel3.Text = "m²";
			this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerderbareNutzflaeche
			// 
			this.tbFoerderbareNutzflaeche.AllowNegativNumbers = false;
			this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {
																			 3};
			this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(136, 46);
			this.tbFoerderbareNutzflaeche.MaxLength = 9;
			this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
			this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderbareNutzflaeche.NumberDigits = 9;
			this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.ReadOnly = true;
			this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(52, 20);
			this.tbFoerderbareNutzflaeche.TabIndex = 4;
			this.tbFoerderbareNutzflaeche.TabStop = false;
			this.tbFoerderbareNutzflaeche.Text = "0,00";
			this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbareNutzflaeche.Value = new decimal(new int[] {
																			0,
																			0,
																			0,
																			131072});
			// 
			// xLabel2
			// 
			this.xLabel2.Location = new System.Drawing.Point(10, 44);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(124, 23);
			this.xLabel2.TabIndex = 3;
			this.xLabel2.Text = "förderbare Nutzfläche";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbTatsaechlicheNutzflaeche
			// 
			this.tbTatsaechlicheNutzflaeche.AllowNegativNumbers = false;
			this.tbTatsaechlicheNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbTatsaechlicheNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbTatsaechlicheNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbTatsaechlicheNutzflaeche.CurrencyGroupSizes = new int[] {
																			   3};
			this.tbTatsaechlicheNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(136, 20);
			this.tbTatsaechlicheNutzflaeche.MaxLength = 9;
			this.tbTatsaechlicheNutzflaeche.Name = "tbTatsaechlicheNutzflaeche";
			this.tbTatsaechlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbTatsaechlicheNutzflaeche.NumberDigits = 9;
			this.tbTatsaechlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.ReadOnly = true;
			this.tbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(52, 20);
			this.tbTatsaechlicheNutzflaeche.TabIndex = 2;
			this.tbTatsaechlicheNutzflaeche.TabStop = false;
			this.tbTatsaechlicheNutzflaeche.Text = "0,00";
			this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTatsaechlicheNutzflaeche.Value = new decimal(new int[] {
																			  0,
																			  0,
																			  0,
																			  131072});
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(10, 18);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(124, 23);
			this.xLabel1.TabIndex = 1;
			this.xLabel1.Text = "tatsächliche Nutzfläche";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboGrundverbrauch
			// 
			this.cboGrundverbrauch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboGrundverbrauch.Location = new System.Drawing.Point(136, 70);
			this.cboGrundverbrauch.Name = "cboGrundverbrauch";
			this.cboGrundverbrauch.Size = new System.Drawing.Size(218, 21);
			this.cboGrundverbrauch.TabIndex = 6;
			// 
			// lbGrundverbrauch
			// 
			this.lbGrundverbrauch.Location = new System.Drawing.Point(10, 70);
			this.lbGrundverbrauch.Name = "lbGrundverbrauch";
			this.lbGrundverbrauch.Size = new System.Drawing.Size(90, 23);
			this.lbGrundverbrauch.TabIndex = 5;
			this.lbGrundverbrauch.Text = "Grundverbrauch";
			this.lbGrundverbrauch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbJahre
			// 
			this.lbJahre.Location = new System.Drawing.Point(164, 94);
			this.lbJahre.Name = "lbJahre";
			this.lbJahre.Size = new System.Drawing.Size(78, 23);
			this.lbJahre.TabIndex = 9;
			this.lbJahre.Text = "Jahre Laufzeit";
			this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbJahre
			// 
			this.tbJahre.AllowNegativNumbers = false;
			this.tbJahre.CurrencyDecimalDigits = 0;
			this.tbJahre.CurrencyDecimalSeparator = ",";
			this.tbJahre.CurrencyGroupSeparator = ".";
			this.tbJahre.CurrencyGroupSizes = new int[] {
															3};
			this.tbJahre.ForeColor = System.Drawing.Color.Black;
			this.tbJahre.Location = new System.Drawing.Point(136, 96);
			this.tbJahre.MaxLength = 9;
			this.tbJahre.Name = "tbJahre";
			this.tbJahre.NegativeColor = System.Drawing.Color.Red;
			this.tbJahre.NumberDigits = 9;
			this.tbJahre.PositiveColor = System.Drawing.Color.Black;
			this.tbJahre.ReadOnly = true;
			this.tbJahre.Size = new System.Drawing.Size(26, 20);
			this.tbJahre.TabIndex = 8;
			this.tbJahre.TabStop = false;
			this.tbJahre.Text = "0";
			this.tbJahre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbJahre.Value = new decimal(new int[] {
														   0,
														   0,
														   0,
														   0});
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
			this.tbRate.Location = new System.Drawing.Point(136, 118);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(74, 20);
			this.tbRate.TabIndex = 13;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
														  0,
														  0,
														  0,
														  131072});
			this.tbRate.Visible = false;
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(10, 116);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(124, 23);
			this.lbRate.TabIndex = 12;
			this.lbRate.Text = "monatliche Anfangsrate";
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
			this.tbHoehe.Location = new System.Drawing.Point(242, 94);
			this.tbHoehe.MaxLength = 9;
			this.tbHoehe.Name = "tbHoehe";
			this.tbHoehe.NegativeColor = System.Drawing.Color.Red;
			this.tbHoehe.NumberDigits = 9;
			this.tbHoehe.PositiveColor = System.Drawing.Color.Black;
			this.tbHoehe.Size = new System.Drawing.Size(87, 20);
			this.tbHoehe.TabIndex = 10;
			this.tbHoehe.Text = "0,00";
			this.tbHoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHoehe.Value = new decimal(new int[] {
														   0,
														   0,
														   0,
														   131072});
			this.tbHoehe.TextChanged += new System.EventHandler(this.tbHoehe_TextChanged);
			// 
			// cboDarlehenZuschuss
			// 
			this.cboDarlehenZuschuss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDarlehenZuschuss.Location = new System.Drawing.Point(8, 94);
			this.cboDarlehenZuschuss.Name = "cboDarlehenZuschuss";
			this.cboDarlehenZuschuss.Size = new System.Drawing.Size(126, 21);
			this.cboDarlehenZuschuss.TabIndex = 7;
			// 
			// lbBehinderung
			// 
			this.lbBehinderung.Location = new System.Drawing.Point(14, 44);
			this.lbBehinderung.Name = "lbBehinderung";
			this.lbBehinderung.Size = new System.Drawing.Size(122, 23);
			this.lbBehinderung.TabIndex = 18;
			this.lbBehinderung.Text = "Behinderteneinrichtung";
			this.lbBehinderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_Oeko
			// 
			this.pb_Oeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Oeko.Location = new System.Drawing.Point(250, 20);
			this.pb_Oeko.Name = "pb_Oeko";
			this.pb_Oeko.Size = new System.Drawing.Size(20, 23);
			this.pb_Oeko.TabIndex = 17;
			this.pb_Oeko.Text = "<";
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
			this.tbBehinderteneinrichtung.TabIndex = 19;
			this.tbBehinderteneinrichtung.Text = "0,00";
			this.tbBehinderteneinrichtung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBehinderteneinrichtung.Value = new decimal(new int[] {
																			0,
																			0,
																			0,
																			131072});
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
			this.tbOeko.TabIndex = 16;
			this.tbOeko.Text = "0,00";
			this.tbOeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOeko.Value = new decimal(new int[] {
														  0,
														  0,
														  0,
														  131072});
			// 
			// lbOeko
			// 
			this.lbOeko.Location = new System.Drawing.Point(14, 20);
			this.lbOeko.Name = "lbOeko";
			this.lbOeko.Size = new System.Drawing.Size(84, 23);
			this.lbOeko.TabIndex = 15;
			this.lbOeko.Text = "Öko-Förderung";
			this.lbOeko.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbWohnstarthilfe
			// 
			this.lbWohnstarthilfe.Location = new System.Drawing.Point(14, 68);
			this.lbWohnstarthilfe.Name = "lbWohnstarthilfe";
			this.lbWohnstarthilfe.Size = new System.Drawing.Size(78, 23);
			this.lbWohnstarthilfe.TabIndex = 20;
			this.lbWohnstarthilfe.Text = "Wohnstarthilfe";
			this.lbWohnstarthilfe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.tbWohnstarthilfe.TabIndex = 21;
			this.tbWohnstarthilfe.Text = "0,00";
			this.tbWohnstarthilfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWohnstarthilfe.Value = new decimal(new int[] {
																	0,
																	0,
																	0,
																	131072});
			// 
			// lbHinweisEinkommen
			// 
			this.lbHinweisEinkommen.AutoSize = true;
			this.lbHinweisEinkommen.ForeColor = System.Drawing.Color.Red;
			this.lbHinweisEinkommen.Location = new System.Drawing.Point(9, 270);
			this.lbHinweisEinkommen.Name = "lbHinweisEinkommen";
			this.lbHinweisEinkommen.Size = new System.Drawing.Size(0, 13);
			this.lbHinweisEinkommen.TabIndex = 6;
			this.lbHinweisEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_Wohnstarthilfe
			// 
			this.pb_Wohnstarthilfe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Wohnstarthilfe.Location = new System.Drawing.Point(250, 64);
			this.pb_Wohnstarthilfe.Name = "pb_Wohnstarthilfe";
			this.pb_Wohnstarthilfe.Size = new System.Drawing.Size(20, 23);
			this.pb_Wohnstarthilfe.TabIndex = 22;
			this.pb_Wohnstarthilfe.Text = "<";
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
			this.gbZusatz.Location = new System.Drawing.Point(7, 147);
			this.gbZusatz.Name = "gbZusatz";
			this.gbZusatz.Size = new System.Drawing.Size(364, 120);
			this.gbZusatz.TabIndex = 14;
			this.gbZusatz.TabStop = false;
			this.gbZusatz.Text = "Zusatzförderungen - einmaliger Förderungszuschuss";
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
			this.tbSummeZusatzfoerderungen.Location = new System.Drawing.Point(252, 94);
			this.tbSummeZusatzfoerderungen.MaxLength = 9;
			this.tbSummeZusatzfoerderungen.Name = "tbSummeZusatzfoerderungen";
			this.tbSummeZusatzfoerderungen.NegativeColor = System.Drawing.Color.Red;
			this.tbSummeZusatzfoerderungen.NumberDigits = 9;
			this.tbSummeZusatzfoerderungen.PositiveColor = System.Drawing.Color.Black;
			this.tbSummeZusatzfoerderungen.ReadOnly = true;
			this.tbSummeZusatzfoerderungen.Size = new System.Drawing.Size(100, 20);
			this.tbSummeZusatzfoerderungen.TabIndex = 24;
			this.tbSummeZusatzfoerderungen.TabStop = false;
			this.tbSummeZusatzfoerderungen.Text = "0,00";
			this.tbSummeZusatzfoerderungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSummeZusatzfoerderungen.Value = new decimal(new int[] {
																			 0,
																			 0,
																			 0,
																			 131072});
			// 
			// lbSummeZusatzfoerderungen
			// 
			this.lbSummeZusatzfoerderungen.Location = new System.Drawing.Point(14, 92);
			this.lbSummeZusatzfoerderungen.Name = "lbSummeZusatzfoerderungen";
			this.lbSummeZusatzfoerderungen.Size = new System.Drawing.Size(157, 23);
			this.lbSummeZusatzfoerderungen.TabIndex = 23;
			this.lbSummeZusatzfoerderungen.Text = "Summe Zusatzförderungen";
			this.lbSummeZusatzfoerderungen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_28_100401
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbDarlehen);
			this.Controls.Add(this.lbHinweisEinkommen);
			this.Controls.Add(this.gbZusatz);
			this.Name = "ctlFoerderVorlage_28_100401";
			this.Size = new System.Drawing.Size(377, 290);
			this.gbDarlehen.ResumeLayout(false);
			this.gbDarlehen.PerformLayout();
			this.gbZusatz.ResumeLayout(false);
			this.gbZusatz.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region Tooltip
		/// <summary>
		/// One ToolTip serves all controls; SetToolTip replaces a control's earlier text, so
		/// calling SetToolTip again after a type change swaps the texts for tbHoehe and
		/// pb_Darlehen.
		/// </summary>
		private ToolTip tt = new ToolTip();
		#endregion

		#endregion

		#region Event Handlers

		#region IViewer Members
		/// <summary>
		/// Always null; this viewer exposes no parent context.
		/// </summary>
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get
			{ return null; }
		}

		/// <summary>
		/// The order matters: the combo handlers are attached only after DataSource is set, so the
		/// selection change caused by binding does not reset the loan amount. SetToolTip runs first
		/// and reads Vorlage, so the record must already be assigned.
		/// </summary>
		public bool OnViewerLoad()
		{
			bool retValue = false;

			try
			{
				SetToolTip();
				// DisplayMember "Grenzen" is the visible text and ValueMember "Id" is what
				// cboGrundverbrauch_SelectedIndexChanged casts to int.
				cboGrundverbrauch.DataSource = Vorlage.GrundverbrauchCollection.List;
				cboGrundverbrauch.DisplayMember = "Grenzen";
				cboGrundverbrauch.ValueMember = "Id";
				cboGrundverbrauch.SelectedIndexChanged += new EventHandler(cboGrundverbrauch_SelectedIndexChanged);
                
                
				cboDarlehenZuschuss.DataSource = Vorlage.Auswahl;
				cboDarlehenZuschuss.DisplayMember = "Text";
				cboDarlehenZuschuss.ValueMember = "Tag";
				cboDarlehenZuschuss.SelectedIndexChanged += new EventHandler(cboDarlehenZuschuss_SelectedIndexChanged);

                
				// The text box handlers are attached here, so values assigned before this point
				// never reach the record.
				tbOeko.TextChanged += new EventHandler(tbOeko_TextChanged);
                tbWohnstarthilfe.TextChanged+=new EventHandler(tbWohnstarthilfe_TextChanged);
                tbBehinderteneinrichtung.TextChanged+=new EventHandler(tbBehinderteneinrichtung_TextChanged);
                
                tbTatsaechlicheNutzflaeche.Value = Vorlage.TatsaechlicheNutzflaeche;
                tbFoerderbareNutzflaeche.Value = Vorlage.FoerderbareNutzflaeche;


				this.pb_Wohnstarthilfe.Click += new System.EventHandler(this.pb_Wohnstarthilfe_Click);
				this.pb_Oeko.Click += new System.EventHandler(this.pb_Oeko_Click);

                

				retValue = true;
			}
			catch (Exception ex)
			{
				// The method never returns false: it either returns true or the exception
				// propagates.
				throw ex;
			}
			return retValue;
		}

		private void SetToolTip()
		{
			tt.SetToolTip(this.tbTatsaechlicheNutzflaeche, "Tatsächliche Nutzfläche");
			tt.SetToolTip(this.tbFoerderbareNutzflaeche, "Förderbare Nutzfläche");
            tt.SetToolTip(this.cboDarlehenZuschuss, "Art der Förderung");
            tt.SetToolTip(this.cboGrundverbrauch, "Höhe des Grundverbrauchs");

            // ID_Darlehen marks the loan; any other value is treated as the housing cheque, and
            // only the texts for the amount box and the calculate button differ.
            if (Vorlage.DarlehenZuschuss == Vorlage.ID_Darlehen)
            {
                tt.SetToolTip(this.tbHoehe, "Höhe des Darlehens");
                tt.SetToolTip(this.pb_Darlehen, "Berechnung der Höhe des Darlehens");
            }
            else
            {
                tt.SetToolTip(this.tbHoehe, "Höhe des Wohnbauschecks");
                tt.SetToolTip(this.pb_Darlehen, "Berechnung der Höhe des Wohnbauschecks");
            }
            
			tt.SetToolTip(this.tbBehinderteneinrichtung, "Förderung für behindertengerechte Einrichtung");
			tt.SetToolTip(this.tbJahre, "Laufzeit in Jahren");
			tt.SetToolTip(this.tbOeko, "Höhe der Öko-Förderung");
			tt.SetToolTip(this.tbRate, "Höhe der Rate");
			tt.SetToolTip(this.tbSummeZusatzfoerderungen, "Summe der Zusatzförderungen");
			tt.SetToolTip(this.tbWohnstarthilfe, "Höhe der Wohnstarthilfe");
			tt.SetToolTip(this.pb_Oeko, "Ökologische Maßnahmen");
			tt.SetToolTip(this.pb_Wohnstarthilfe, "Wohnstarthilfe");

		}

        /// <summary>
        /// For a loan it shows the amount from GetDarlehen, the term and the rate. For a cheque it
        /// shows the amount from GetWohnbauscheck and hides term and rate. Setting tbHoehe fires
        /// tbHoehe_TextChanged, which in the loan branch stores DarlehensBetrag and recomputes
        /// tbRate; tbRate is then set from GetRate once more.
        /// </summary>
        private void SetDarlehenZuschuss()
        {
            if (Vorlage.DarlehenZuschuss == Vorlage.ID_Darlehen)
            {
                tbHoehe.Value = Vorlage.GetDarlehen();
                tbJahre.Visible=true;
                lbJahre.Visible = true;
                tbJahre.Value = Vorlage.DarlehenLaufzeit;
                tbRate.Value = Vorlage.GetRate();
                tbRate.Visible = true;
                lbRate.Visible = true;
            }
            else
            {
                tbHoehe.Value = Vorlage.GetWohnbauscheck();
                tbJahre.Visible = false;
                lbJahre.Visible = false;
                tbRate.Visible = false;
                lbRate.Visible = false;
            }

            tbBehinderteneinrichtung.Enabled = tbHoehe.Value != 0.0M;
            tbOeko.Enabled = tbHoehe.Value != 0.0M;
        }

		/// <summary>
		/// Nothing is pending here, so leaving the view is always allowed.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			return true;
		}

		public bool OnViewerActivate()
		{
		    // Grundverbrauch counts from one and the combo index from zero: band 3 selects index
		    // 2. DarlehenZuschuss is used directly as an index, so the order of Auswahl must match
		    // its Tag values. A changed index fires the selection handlers, which reset and refill
		    // the amount.
		    cboGrundverbrauch.SelectedIndex = (Vorlage.Grundverbrauch) -1;
		    cboDarlehenZuschuss.SelectedIndex = Vorlage.DarlehenZuschuss;
            // These assignments fire the TextChanged handlers, which write the same values back
            // and refresh the sum.
            tbOeko.Value = Vorlage.Oeko;
            tbBehinderteneinrichtung.Value = Vorlage.Behinderteneinrichtung;
            tbWohnstarthilfe.Value = Vorlage.Wohnstarthilfe;
            tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
            tbJahre.Value = Vorlage.DarlehenLaufzeit;
            SetDarlehenZuschuss();

            // With an amount of zero the eco and disability boxes are disabled, while start-up aid
            // stays editable.
            if (tbHoehe.Value == 0.0M)
            {
                this.tbBehinderteneinrichtung.Enabled = false;
                this.tbOeko.Enabled = false;
            }
            else
            {
                this.tbBehinderteneinrichtung.Enabled = true;
                this.tbOeko.Enabled = true;
            }
            // This runs after tbWohnstarthilfe is set, so the clearing in
            // tbWohnstarthilfe_TextChanged cannot wipe the warning shown here.
            if (Vorlage.EinkommenZuHoch)
            {
                lbHinweisEinkommen.Text = "Achtung: Einkommen liegt über der Grenze!";
            }
            else
            {
                lbHinweisEinkommen.Text = "";
            }
    
			return true;
		}
		#endregion

		#region Helpers

        /// <summary>
        /// Recomputes only the extra-grant total, from the values the text box handlers have just
        /// stored in the record.
        /// </summary>
        private void Calculate()
		{
			tbSummeZusatzfoerderungen.Value = Vorlage.GetSummeZusatzFoerderungen();
		}
		#endregion

		#region Darlehen
        /// <summary>
        /// Resets the stored amount before storing the new type, then refills amount, term and rate
        /// and refreshes the type-dependent tooltips. The "as" cast leaves pair null if the item is
        /// not a TextValuePair, and pair.Tag would then throw.
        /// </summary>
        private void cboDarlehenZuschuss_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            BriraFen.Wohnbau.Utility.TextValuePair pair = null;

            pair = cboDarlehenZuschuss.SelectedItem as BriraFen.Wohnbau.Utility.TextValuePair;
            Vorlage.ResetDarlehensbetrag();
            Vorlage.DarlehenZuschuss = (int)pair.Tag;
            SetDarlehenZuschuss();
            SetToolTip();
        }
		#endregion
        #region Grundverbrauch

		private void cboGrundverbrauch_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Vorlage.ResetDarlehensbetrag();
			// The chosen band's Id is stored as Grundverbrauch; OnViewerActivate maps it back by
			// index, so Id n must sit at position n-1.
			Vorlage.Grundverbrauch = (int)cboGrundverbrauch.SelectedValue;
            SetDarlehenZuschuss();
           
		}
		#endregion
        #region Oeko
		private void tbOeko_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Oeko = tbOeko.Value;
			this.Calculate();
		}
		#endregion
        #region Wohnstarthilfe
		/// <summary>
		/// Any change, typed or set by code, clears the income message before storing the value and
		/// refreshing the sum.
		/// </summary>
		private void tbWohnstarthilfe_TextChanged(object sender, System.EventArgs e)
		{
            lbHinweisEinkommen.Text = string.Empty;
            Vorlage.Wohnstarthilfe = tbWohnstarthilfe.Value;
            this.Calculate();
		}
        #endregion
        #region BehindertenEinrichtung
		private void tbBehinderteneinrichtung_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Behinderteneinrichtung = tbBehinderteneinrichtung.Value;
			this.Calculate();
		}
        #endregion

        #region Pb Wohnstarthilfe
		/// <summary>
		/// Clears the old message first. Setting tbWohnstarthilfe fires its handler, which clears
		/// the label again; only after that does the zero check set the message, so the message
		/// remains. A result of zero is read as the income limit being exceeded.
		/// </summary>
		private void pb_Wohnstarthilfe_Click(object sender, System.EventArgs e)
		{
            lbHinweisEinkommen.Text = string.Empty;
            tbWohnstarthilfe.Value = Vorlage.GetWohnstarthilfeFoerderBetrag();
            if (tbWohnstarthilfe.Value == 0)
            {
                lbHinweisEinkommen.Text = "Keine Wohnstarthilfe, da die Einkommensgrenze überschritten wurde!";
            }
		}
		#endregion
        // den Wert von Darlehen bzw, Wohnbauscheck neu berechnen
        #region Pb Darlehen
        private void pb_Darlehen_Click(object sender, System.EventArgs e)
        {
            BriraFen.Wohnbau.Utility.TextValuePair pair = null;

            // Does the same as a type change minus the tooltip refresh, so any hand-typed amount
            // in tbHoehe is replaced by the computed one.
            pair = cboDarlehenZuschuss.SelectedItem as BriraFen.Wohnbau.Utility.TextValuePair;
            Vorlage.ResetDarlehensbetrag();
            Vorlage.DarlehenZuschuss = (int)pair.Tag;
            SetDarlehenZuschuss();
        }
        #endregion
        #region Hoehe
        /// <summary>
        /// tbHoehe is editable, so in loan mode each change, including those made by
        /// SetDarlehenZuschuss, stores the amount in the record and recomputes the monthly rate
        /// from it. The cheque is not stored, as the stored amount is the loan.
        /// </summary>
        private void tbHoehe_TextChanged(object sender, EventArgs e)
        {
            if (Vorlage.DarlehenZuschuss != Vorlage.ID_Darlehen)
                return;
            Vorlage.DarlehensBetrag = tbHoehe.Value;
            tbRate.Value = Vorlage.GetRate();
        }
        #endregion

		#endregion
	}
}
