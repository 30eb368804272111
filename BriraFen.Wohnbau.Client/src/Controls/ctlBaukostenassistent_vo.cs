/*
 * Defines a fixed-layout WinForms user control for a building-cost assistant. It has a white
 * header with a title, hint text and icon, a picture on the left, and dropdowns for calculation
 * type, building part and fittings. It takes living-area and cellar inputs plus a garage choice,
 * and shows read-only amount fields with a total. The code only builds and disposes the controls.
 * Its protected fields are open to derived classes.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Declares no event handlers, so nothing here fills the dropdowns or computes any amount.
	/// </summary>
	public class ctlBaukostenassistent_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
        protected System.Windows.Forms.Label lbGesamtbetrag;
        protected System.Windows.Forms.Label lbGarageArt;
        protected System.Windows.Forms.Label lbKeller;
        protected System.Windows.Forms.Label lbWohnflaeche;
        protected System.Windows.Forms.CheckBox chkDetailliert;
        /// <summary>
        /// The four amount boxes are ReadOnly with TabStop false, so they display results and the
        /// tab order skips them.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGarageBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKellerBetrag;
        /// <summary>
        /// tbKeller and tbWohnfläche have a yellow background as the editable inputs. Only
        /// tbWohnfläche sets AllowNegativNumbers to false.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKeller;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnflächeBetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnfläche;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGesamtbetrag;
        protected System.Windows.Forms.ComboBox cboGarage;
        protected System.Windows.Forms.Label lbGarage;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine groupBoxLine2;
        protected System.Windows.Forms.Label lbAusstattung;
        protected System.Windows.Forms.Label lbGebaeudeteil;
        protected System.Windows.Forms.Label lbGebaeude;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine groupBoxLine1;
        protected System.Windows.Forms.Label lbEinheit;
        protected System.Windows.Forms.ComboBox cboAusstattung;
        protected System.Windows.Forms.ComboBox cboGebaeudeteil;
        protected System.Windows.Forms.ComboBox cboEinheit;
        private System.Windows.Forms.GroupBox grpVertikal;
        private System.Windows.Forms.Panel pnlHeader;
        protected System.Windows.Forms.GroupBox grpHeader;
        protected System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbText;
        protected System.Windows.Forms.Label lbKellerM2;
        /// <summary>
        /// This checkbox is hidden and sits at the same point (248,196) as tbKeller.
        /// </summary>
        protected System.Windows.Forms.CheckBox chkInklusiveKeller;
		protected System.Windows.Forms.PictureBox ico;
		protected System.Windows.Forms.PictureBox pic;
		protected System.Windows.Forms.Label lbm2_1;
        /// <summary>
        /// InitializeComponent never assigns this field, so Dispose finds it null unless something
        /// else sets it.
        /// </summary>
        private System.ComponentModel.Container components = null;

		public ctlBaukostenassistent_vo()
		{
			InitializeComponent();
		}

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

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.lbGesamtbetrag = new System.Windows.Forms.Label();
            this.lbGarageArt = new System.Windows.Forms.Label();
            this.lbKeller = new System.Windows.Forms.Label();
            this.lbWohnflaeche = new System.Windows.Forms.Label();
            this.chkDetailliert = new System.Windows.Forms.CheckBox();
            this.tbGarageBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKellerBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKeller = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbWohnflächeBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbWohnfläche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbGesamtbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.cboGarage = new System.Windows.Forms.ComboBox();
            this.lbGarage = new System.Windows.Forms.Label();
            this.groupBoxLine2 = new BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine();
            this.lbAusstattung = new System.Windows.Forms.Label();
            this.lbGebaeudeteil = new System.Windows.Forms.Label();
            this.lbKellerM2 = new System.Windows.Forms.Label();
            this.lbGebaeude = new System.Windows.Forms.Label();
            this.groupBoxLine1 = new BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine();
            this.lbm2_1 = new System.Windows.Forms.Label();
            this.lbEinheit = new System.Windows.Forms.Label();
            this.cboAusstattung = new System.Windows.Forms.ComboBox();
            this.cboGebaeudeteil = new System.Windows.Forms.ComboBox();
            this.cboEinheit = new System.Windows.Forms.ComboBox();
            this.grpVertikal = new System.Windows.Forms.GroupBox();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.ico = new System.Windows.Forms.PictureBox();
            this.lbText = new System.Windows.Forms.Label();
            this.lbTitle = new System.Windows.Forms.Label();
            this.grpHeader = new System.Windows.Forms.GroupBox();
            this.chkInklusiveKeller = new System.Windows.Forms.CheckBox();
            this.pic = new System.Windows.Forms.PictureBox();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbGesamtbetrag
            // 
            this.lbGesamtbetrag.Location = new System.Drawing.Point(298, 280);
            this.lbGesamtbetrag.Name = "lbGesamtbetrag";
            this.lbGesamtbetrag.Size = new System.Drawing.Size(80, 23);
            this.lbGesamtbetrag.TabIndex = 24;
            this.lbGesamtbetrag.Text = "Gesamtbetrag";
            this.lbGesamtbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbGarageArt
            // 
            this.lbGarageArt.Location = new System.Drawing.Point(162, 248);
            this.lbGarageArt.Name = "lbGarageArt";
            this.lbGarageArt.Size = new System.Drawing.Size(80, 23);
            this.lbGarageArt.TabIndex = 20;
            this.lbGarageArt.Text = "Art";
            this.lbGarageArt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKeller
            // 
            this.lbKeller.Location = new System.Drawing.Point(162, 196);
            this.lbKeller.Name = "lbKeller";
            this.lbKeller.Size = new System.Drawing.Size(80, 23);
            this.lbKeller.TabIndex = 12;
            this.lbKeller.Text = "Keller";
            this.lbKeller.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWohnflaeche
            // 
            this.lbWohnflaeche.Location = new System.Drawing.Point(162, 172);
            this.lbWohnflaeche.Name = "lbWohnflaeche";
            this.lbWohnflaeche.Size = new System.Drawing.Size(80, 23);
            this.lbWohnflaeche.TabIndex = 10;
            this.lbWohnflaeche.Text = "Wohnung(en)";
            this.lbWohnflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkDetailliert
            // 
            this.chkDetailliert.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chkDetailliert.Location = new System.Drawing.Point(278, 304);
            this.chkDetailliert.Name = "chkDetailliert";
            this.chkDetailliert.Size = new System.Drawing.Size(206, 24);
            this.chkDetailliert.TabIndex = 26;
            this.chkDetailliert.Text = "detaillierte Berechnung übernehmen";
            // 
            // tbGarageBetrag
            // 
            this.tbGarageBetrag.BackColor = System.Drawing.SystemColors.Control;
            this.tbGarageBetrag.CurrencyDecimalDigits = 2;
            this.tbGarageBetrag.CurrencyDecimalSeparator = ",";
            this.tbGarageBetrag.CurrencyGroupSeparator = ".";
            this.tbGarageBetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbGarageBetrag.ForeColor = System.Drawing.Color.Black;
            this.tbGarageBetrag.Location = new System.Drawing.Point(380, 250);
            this.tbGarageBetrag.Name = "tbGarageBetrag";
            this.tbGarageBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbGarageBetrag.NumberDigits = 9;
            this.tbGarageBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbGarageBetrag.ReadOnly = true;
            this.tbGarageBetrag.TabIndex = 23;
            this.tbGarageBetrag.TabStop = false;
            this.tbGarageBetrag.Text = "0,00";
            this.tbGarageBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGarageBetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbKellerBetrag
            // 
            this.tbKellerBetrag.CurrencyDecimalDigits = 2;
            this.tbKellerBetrag.CurrencyDecimalSeparator = ",";
            this.tbKellerBetrag.CurrencyGroupSeparator = ".";
            this.tbKellerBetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbKellerBetrag.ForeColor = System.Drawing.Color.Black;
            this.tbKellerBetrag.Location = new System.Drawing.Point(380, 196);
            this.tbKellerBetrag.Name = "tbKellerBetrag";
            this.tbKellerBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbKellerBetrag.NumberDigits = 9;
            this.tbKellerBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbKellerBetrag.ReadOnly = true;
            this.tbKellerBetrag.TabIndex = 18;
            this.tbKellerBetrag.TabStop = false;
            this.tbKellerBetrag.Text = "0,00";
            this.tbKellerBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKellerBetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbKeller
            // 
            this.tbKeller.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbKeller.CurrencyDecimalDigits = 2;
            this.tbKeller.CurrencyDecimalSeparator = ",";
            this.tbKeller.CurrencyGroupSeparator = ".";
            this.tbKeller.CurrencyGroupSizes = new int[] {
        3};
            this.tbKeller.ForeColor = System.Drawing.Color.Black;
            this.tbKeller.Location = new System.Drawing.Point(248, 196);
            this.tbKeller.Name = "tbKeller";
            this.tbKeller.NegativeColor = System.Drawing.Color.Red;
            this.tbKeller.NumberDigits = 9;
            this.tbKeller.PositiveColor = System.Drawing.Color.Black;
            this.tbKeller.Size = new System.Drawing.Size(54, 20);
            this.tbKeller.TabIndex = 13;
            this.tbKeller.Text = "0,00";
            this.tbKeller.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKeller.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbWohnflächeBetrag
            // 
            this.tbWohnflächeBetrag.CurrencyDecimalDigits = 2;
            this.tbWohnflächeBetrag.CurrencyDecimalSeparator = ",";
            this.tbWohnflächeBetrag.CurrencyGroupSeparator = ".";
            this.tbWohnflächeBetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbWohnflächeBetrag.ForeColor = System.Drawing.Color.Black;
            this.tbWohnflächeBetrag.Location = new System.Drawing.Point(380, 174);
            this.tbWohnflächeBetrag.Name = "tbWohnflächeBetrag";
            this.tbWohnflächeBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnflächeBetrag.NumberDigits = 9;
            this.tbWohnflächeBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnflächeBetrag.ReadOnly = true;
            this.tbWohnflächeBetrag.TabIndex = 16;
            this.tbWohnflächeBetrag.TabStop = false;
            this.tbWohnflächeBetrag.Text = "0,00";
            this.tbWohnflächeBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWohnflächeBetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbWohnfläche
            // 
            this.tbWohnfläche.AllowNegativNumbers = false;
            this.tbWohnfläche.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.tbWohnfläche.CurrencyDecimalDigits = 2;
            this.tbWohnfläche.CurrencyDecimalSeparator = ",";
            this.tbWohnfläche.CurrencyGroupSeparator = ".";
            this.tbWohnfläche.CurrencyGroupSizes = new int[] {
        3};
            this.tbWohnfläche.ForeColor = System.Drawing.Color.Black;
            this.tbWohnfläche.Location = new System.Drawing.Point(248, 174);
            this.tbWohnfläche.Name = "tbWohnfläche";
            this.tbWohnfläche.NegativeColor = System.Drawing.Color.Red;
            this.tbWohnfläche.NumberDigits = 9;
            this.tbWohnfläche.PositiveColor = System.Drawing.Color.Black;
            this.tbWohnfläche.Size = new System.Drawing.Size(54, 20);
            this.tbWohnfläche.TabIndex = 11;
            this.tbWohnfläche.Text = "0,00";
            this.tbWohnfläche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWohnfläche.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // tbGesamtbetrag
            // 
            this.tbGesamtbetrag.BackColor = System.Drawing.SystemColors.Control;
            this.tbGesamtbetrag.CurrencyDecimalDigits = 2;
            this.tbGesamtbetrag.CurrencyDecimalSeparator = ",";
            this.tbGesamtbetrag.CurrencyGroupSeparator = ".";
            this.tbGesamtbetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbGesamtbetrag.ForeColor = System.Drawing.Color.Red;
            this.tbGesamtbetrag.Location = new System.Drawing.Point(380, 280);
            this.tbGesamtbetrag.Name = "tbGesamtbetrag";
            this.tbGesamtbetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbGesamtbetrag.NumberDigits = 9;
            this.tbGesamtbetrag.PositiveColor = System.Drawing.Color.Red;
            this.tbGesamtbetrag.TabIndex = 25;
            this.tbGesamtbetrag.TabStop = false;
            this.tbGesamtbetrag.Text = "0,00";
            this.tbGesamtbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGesamtbetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // cboGarage
            // 
            this.cboGarage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGarage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cboGarage.Location = new System.Drawing.Point(248, 250);
            this.cboGarage.Name = "cboGarage";
            this.cboGarage.Size = new System.Drawing.Size(121, 21);
            this.cboGarage.TabIndex = 22;
            // 
            // lbGarage
            // 
            this.lbGarage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGarage.Location = new System.Drawing.Point(162, 222);
            this.lbGarage.Name = "lbGarage";
            this.lbGarage.Size = new System.Drawing.Size(48, 23);
            this.lbGarage.TabIndex = 19;
            this.lbGarage.Text = "Garage";
            this.lbGarage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxLine2
            // 
            this.groupBoxLine2.LineColor = System.Drawing.Color.Black;
            this.groupBoxLine2.Location = new System.Drawing.Point(214, 238);
            this.groupBoxLine2.Name = "groupBoxLine2";
            this.groupBoxLine2.Size = new System.Drawing.Size(266, 3);
            this.groupBoxLine2.TabIndex = 21;
            this.groupBoxLine2.TabStop = false;
            this.groupBoxLine2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
            // 
            // lbAusstattung
            // 
            this.lbAusstattung.Location = new System.Drawing.Point(162, 122);
            this.lbAusstattung.Name = "lbAusstattung";
            this.lbAusstattung.Size = new System.Drawing.Size(80, 23);
            this.lbAusstattung.TabIndex = 6;
            this.lbAusstattung.Text = "Ausstattung";
            this.lbAusstattung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbGebaeudeteil
            // 
            this.lbGebaeudeteil.Location = new System.Drawing.Point(162, 98);
            this.lbGebaeudeteil.Name = "lbGebaeudeteil";
            this.lbGebaeudeteil.Size = new System.Drawing.Size(80, 23);
            this.lbGebaeudeteil.TabIndex = 4;
            this.lbGebaeudeteil.Text = "Gebäudeteil(e)";
            this.lbGebaeudeteil.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKellerM2
            // 
            this.lbKellerM2.Location = new System.Drawing.Point(350, 196);
            this.lbKellerM2.Name = "lbKellerM2";
            this.lbKellerM2.Size = new System.Drawing.Size(18, 23);
            this.lbKellerM2.TabIndex = 17;
            this.lbKellerM2.Text = "m²";
            this.lbKellerM2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbGebaeude
            // 
            this.lbGebaeude.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGebaeude.Location = new System.Drawing.Point(162, 146);
            this.lbGebaeude.Name = "lbGebaeude";
            this.lbGebaeude.Size = new System.Drawing.Size(60, 23);
            this.lbGebaeude.TabIndex = 8;
            this.lbGebaeude.Text = "Gebäude";
            this.lbGebaeude.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxLine1
            // 
            this.groupBoxLine1.LineColor = System.Drawing.Color.Black;
            this.groupBoxLine1.Location = new System.Drawing.Point(226, 162);
            this.groupBoxLine1.Name = "groupBoxLine1";
            this.groupBoxLine1.Size = new System.Drawing.Size(255, 3);
            this.groupBoxLine1.TabIndex = 9;
            this.groupBoxLine1.TabStop = false;
            this.groupBoxLine1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
            // 
            // lbm2_1
            // 
            this.lbm2_1.Location = new System.Drawing.Point(304, 172);
            this.lbm2_1.Name = "lbm2_1";
            this.lbm2_1.Size = new System.Drawing.Size(18, 23);
            this.lbm2_1.TabIndex = 15;
            this.lbm2_1.Text = "m²";
            this.lbm2_1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEinheit
            // 
            this.lbEinheit.Location = new System.Drawing.Point(162, 74);
            this.lbEinheit.Name = "lbEinheit";
            this.lbEinheit.Size = new System.Drawing.Size(86, 23);
            this.lbEinheit.TabIndex = 2;
            this.lbEinheit.Text = "Berechnungsart";
            this.lbEinheit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboAusstattung
            // 
            this.cboAusstattung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAusstattung.Location = new System.Drawing.Point(248, 122);
            this.cboAusstattung.Name = "cboAusstattung";
            this.cboAusstattung.Size = new System.Drawing.Size(121, 21);
            this.cboAusstattung.TabIndex = 7;
            // 
            // cboGebaeudeteil
            // 
            this.cboGebaeudeteil.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGebaeudeteil.Location = new System.Drawing.Point(248, 98);
            this.cboGebaeudeteil.Name = "cboGebaeudeteil";
            this.cboGebaeudeteil.Size = new System.Drawing.Size(234, 21);
            this.cboGebaeudeteil.TabIndex = 5;
            // 
            // cboEinheit
            // 
            this.cboEinheit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEinheit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.cboEinheit.Location = new System.Drawing.Point(248, 74);
            this.cboEinheit.Name = "cboEinheit";
            this.cboEinheit.Size = new System.Drawing.Size(121, 21);
            this.cboEinheit.TabIndex = 3;
            // 
            // grpVertikal
            // 
            this.grpVertikal.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpVertikal.Location = new System.Drawing.Point(0, 0);
            this.grpVertikal.Name = "grpVertikal";
            this.grpVertikal.Size = new System.Drawing.Size(2, 328);
            this.grpVertikal.TabIndex = 36;
            this.grpVertikal.TabStop = false;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.White;
            this.pnlHeader.Controls.Add(this.ico);
            this.pnlHeader.Controls.Add(this.lbText);
            this.pnlHeader.Controls.Add(this.lbTitle);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(2, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(482, 66);
            this.pnlHeader.TabIndex = 0;
            // 
            // ico
            // 
            this.ico.Location = new System.Drawing.Point(424, 8);
            this.ico.Name = "ico";
            this.ico.Size = new System.Drawing.Size(50, 50);
            this.ico.TabIndex = 2;
            this.ico.TabStop = false;
            // 
            // lbText
            // 
            this.lbText.Location = new System.Drawing.Point(26, 32);
            this.lbText.Name = "lbText";
            this.lbText.Size = new System.Drawing.Size(294, 23);
            this.lbText.TabIndex = 1;
            this.lbText.Text = "Geben Sie die Daten zur Berechnung der Baukosten ein.";
            // 
            // lbTitle
            // 
            this.lbTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbTitle.Location = new System.Drawing.Point(8, 8);
            this.lbTitle.Name = "lbTitle";
            this.lbTitle.Size = new System.Drawing.Size(284, 23);
            this.lbTitle.TabIndex = 0;
            this.lbTitle.Text = "Baukostenassistent";
            this.lbTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpHeader
            // 
            this.grpHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHeader.Location = new System.Drawing.Point(2, 66);
            this.grpHeader.Name = "grpHeader";
            this.grpHeader.Size = new System.Drawing.Size(482, 3);
            this.grpHeader.TabIndex = 1;
            this.grpHeader.TabStop = false;
            // 
            // chkInklusiveKeller
            // 
            this.chkInklusiveKeller.Location = new System.Drawing.Point(248, 196);
            this.chkInklusiveKeller.Name = "chkInklusiveKeller";
            this.chkInklusiveKeller.Size = new System.Drawing.Size(86, 18);
            this.chkInklusiveKeller.TabIndex = 14;
            this.chkInklusiveKeller.Text = "inkl. Keller";
            this.chkInklusiveKeller.Visible = false;
            // 
            // pic
            // 
            this.pic.Location = new System.Drawing.Point(12, 80);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(140, 236);
            this.pic.TabIndex = 37;
            this.pic.TabStop = false;
            // 
            // ctlBaukostenassistent_vo
            // 
            this.Controls.Add(this.pic);
            this.Controls.Add(this.chkInklusiveKeller);
            this.Controls.Add(this.grpHeader);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.lbGesamtbetrag);
            this.Controls.Add(this.lbGarageArt);
            this.Controls.Add(this.lbKeller);
            this.Controls.Add(this.lbWohnflaeche);
            this.Controls.Add(this.chkDetailliert);
            this.Controls.Add(this.tbGarageBetrag);
            this.Controls.Add(this.tbKellerBetrag);
            this.Controls.Add(this.tbKeller);
            this.Controls.Add(this.tbWohnflächeBetrag);
            this.Controls.Add(this.tbWohnfläche);
            this.Controls.Add(this.tbGesamtbetrag);
            this.Controls.Add(this.cboGarage);
            this.Controls.Add(this.lbGarage);
            this.Controls.Add(this.groupBoxLine2);
            this.Controls.Add(this.lbAusstattung);
            this.Controls.Add(this.lbGebaeudeteil);
            this.Controls.Add(this.lbKellerM2);
            this.Controls.Add(this.lbGebaeude);
            this.Controls.Add(this.groupBoxLine1);
            this.Controls.Add(this.lbm2_1);
            this.Controls.Add(this.lbEinheit);
            this.Controls.Add(this.cboAusstattung);
            this.Controls.Add(this.cboGebaeudeteil);
            this.Controls.Add(this.cboEinheit);
            this.Controls.Add(this.grpVertikal);
            this.Name = "ctlBaukostenassistent_vo";
            this.Size = new System.Drawing.Size(484, 328);
            this.pnlHeader.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
