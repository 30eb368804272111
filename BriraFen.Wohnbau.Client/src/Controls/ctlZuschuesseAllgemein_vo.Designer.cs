namespace BriraFen.Wohnbau.Client.Controls
{
	using System.Windows.Forms;
	using System.ComponentModel;

	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Client.Common.Controls;

	public class ctlZuschuesseAllgemein_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		#region Construction and Destruction

		public ctlZuschuesseAllgemein_vo()
		{
			InitializeComponent();
		}
		#endregion Construction and Destruction

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Designer Fields

		private System.ComponentModel.Container components;

		#endregion Designer Fields

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpZuschuesse = new System.Windows.Forms.GroupBox();
			this.lbMonatsbetrag = new System.Windows.Forms.Label();
			this.lbMonate = new System.Windows.Forms.Label();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new System.Windows.Forms.Label();
			this.cboPeriode = new System.Windows.Forms.ComboBox();
			this.lbPeriode = new System.Windows.Forms.Label();
			this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBetrag = new System.Windows.Forms.Label();
			this.tbBezeichnung = new System.Windows.Forms.TextBox();
			this.lbBezeichnung = new System.Windows.Forms.Label();
			this.lbTyp = new System.Windows.Forms.Label();
			this.cboTyp = new System.Windows.Forms.ComboBox();
			this.pb_zufinanzieren = new System.Windows.Forms.Button();
			this.chkZwischenfinanzierung = new System.Windows.Forms.CheckBox();
			this.panelControls = new System.Windows.Forms.Panel();
			this.ctlZwischenfinanzierung = new BriraFen.Wohnbau.Client.Common.Controls.ctlZwischenfinanzierung();
			this.ico = new System.Windows.Forms.PictureBox();
			this.grpZuschuesse.SuspendLayout();
			this.panelControls.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpZuschuesse
			// 
			this.grpZuschuesse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpZuschuesse.Controls.Add(this.lbMonatsbetrag);
			this.grpZuschuesse.Controls.Add(this.lbMonate);
			this.grpZuschuesse.Controls.Add(this.tbLaufzeit);
			this.grpZuschuesse.Controls.Add(this.lbLaufzeit);
			this.grpZuschuesse.Controls.Add(this.cboPeriode);
			this.grpZuschuesse.Controls.Add(this.lbPeriode);
			this.grpZuschuesse.Controls.Add(this.tbBetrag);
			this.grpZuschuesse.Controls.Add(this.lbBetrag);
			this.grpZuschuesse.Controls.Add(this.tbBezeichnung);
			this.grpZuschuesse.Controls.Add(this.lbBezeichnung);
			this.grpZuschuesse.Controls.Add(this.lbTyp);
			this.grpZuschuesse.Controls.Add(this.cboTyp);
			this.grpZuschuesse.Controls.Add(this.pb_zufinanzieren);
			this.grpZuschuesse.Location = new System.Drawing.Point(2, 2);
			this.grpZuschuesse.Name = "grpZuschuesse";
			this.grpZuschuesse.Size = new System.Drawing.Size(393, 117);
			this.grpZuschuesse.TabIndex = 0;
			this.grpZuschuesse.TabStop = false;
			// 
			// lbMonatsbetrag
			// 
			this.lbMonatsbetrag.Location = new System.Drawing.Point(214, 88);
			this.lbMonatsbetrag.Name = "lbMonatsbetrag";
			this.lbMonatsbetrag.Size = new System.Drawing.Size(170, 23);
			this.lbMonatsbetrag.TabIndex = 12;
			// 
			// lbMonate
			// 
			this.lbMonate.Location = new System.Drawing.Point(130, 88);
			this.lbMonate.Name = "lbMonate";
			this.lbMonate.Size = new System.Drawing.Size(46, 23);
			this.lbMonate.TabIndex = 11;
			this.lbMonate.Text = "Monate";
			this.lbMonate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.AllowNegativNumbers = false;
			this.tbLaufzeit.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new System.Int32[] {
																		3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(88, 88);
			this.tbLaufzeit.MaxLength = 3;
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 3;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Size = new System.Drawing.Size(38, 20);
			this.tbLaufzeit.TabIndex = 10;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new System.Decimal(new System.Int32[] {
																			  0,
																			  0,
																			  0,
																			  0});
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(10, 86);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(76, 23);
			this.lbLaufzeit.TabIndex = 9;
			this.lbLaufzeit.Text = "Laufzeit";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboPeriode
			// 
			this.cboPeriode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPeriode.ItemHeight = 13;
			this.cboPeriode.Location = new System.Drawing.Point(262, 64);
			this.cboPeriode.Name = "cboPeriode";
			this.cboPeriode.Size = new System.Drawing.Size(124, 21);
			this.cboPeriode.TabIndex = 8;
			// 
			// lbPeriode
			// 
			this.lbPeriode.Location = new System.Drawing.Point(214, 64);
			this.lbPeriode.Name = "lbPeriode";
			this.lbPeriode.Size = new System.Drawing.Size(48, 23);
			this.lbPeriode.TabIndex = 7;
			this.lbPeriode.Text = "Periode";
			this.lbPeriode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBetrag
			// 
			this.tbBetrag.AllowNegativNumbers = false;
			this.tbBetrag.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbBetrag.CurrencyDecimalDigits = 2;
			this.tbBetrag.CurrencyDecimalSeparator = ",";
			this.tbBetrag.CurrencyGroupSeparator = ".";
			this.tbBetrag.CurrencyGroupSizes = new System.Int32[] {
																	  3};
			this.tbBetrag.ForeColor = System.Drawing.Color.Black;
			this.tbBetrag.Location = new System.Drawing.Point(88, 64);
			this.tbBetrag.MaxLength = 11;
			this.tbBetrag.Name = "tbBetrag";
			this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag.NumberDigits = 9;
			this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag.TabIndex = 5;
			this.tbBetrag.Text = "0,00";
			this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag.Value = new System.Decimal(new System.Int32[] {
																			0,
																			0,
																			0,
																			0});
			// 
			// lbBetrag
			// 
			this.lbBetrag.Location = new System.Drawing.Point(10, 62);
			this.lbBetrag.Name = "lbBetrag";
			this.lbBetrag.Size = new System.Drawing.Size(76, 23);
			this.lbBetrag.TabIndex = 4;
			this.lbBetrag.Text = "Betrag";
			this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbBezeichnung.Location = new System.Drawing.Point(88, 40);
			this.tbBezeichnung.MaxLength = 35;
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(298, 20);
			this.tbBezeichnung.TabIndex = 3;
			this.tbBezeichnung.Text = "";
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.Location = new System.Drawing.Point(10, 38);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(76, 23);
			this.lbBezeichnung.TabIndex = 2;
			this.lbBezeichnung.Text = "Bezeichnung";
			this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbTyp
			// 
			this.lbTyp.Location = new System.Drawing.Point(10, 14);
			this.lbTyp.Name = "lbTyp";
			this.lbTyp.Size = new System.Drawing.Size(34, 23);
			this.lbTyp.TabIndex = 0;
			this.lbTyp.Text = "Typ";
			this.lbTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboTyp
			// 
			this.cboTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTyp.ItemHeight = 13;
			this.cboTyp.Location = new System.Drawing.Point(88, 14);
			this.cboTyp.Name = "cboTyp";
			this.cboTyp.Size = new System.Drawing.Size(262, 21);
			this.cboTyp.TabIndex = 1;
			// 
			// pb_zufinanzieren
			// 
			this.pb_zufinanzieren.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_zufinanzieren.Location = new System.Drawing.Point(188, 64);
			this.pb_zufinanzieren.Name = "pb_zufinanzieren";
			this.pb_zufinanzieren.Size = new System.Drawing.Size(20, 20);
			this.pb_zufinanzieren.TabIndex = 6;
			this.pb_zufinanzieren.Text = "<";
			// 
			// chkZwischenfinanzierung
			// 
			this.chkZwischenfinanzierung.Location = new System.Drawing.Point(6, 126);
			this.chkZwischenfinanzierung.Name = "chkZwischenfinanzierung";
			this.chkZwischenfinanzierung.Size = new System.Drawing.Size(146, 24);
			this.chkZwischenfinanzierung.TabIndex = 1;
			this.chkZwischenfinanzierung.Text = "Zwischenfinanzierung";
			// 
			// panelControls
			// 
			this.panelControls.Controls.Add(this.ctlZwischenfinanzierung);
			this.panelControls.Controls.Add(this.ico);
			this.panelControls.Location = new System.Drawing.Point(8, 146);
			this.panelControls.Name = "panelControls";
			this.panelControls.Size = new System.Drawing.Size(370, 140);
			this.panelControls.TabIndex = 2;
			// 
			// ctlZwischenfinanzierung
			// 
			this.ctlZwischenfinanzierung.Location = new System.Drawing.Point(102, 0);
			this.ctlZwischenfinanzierung.Name = "ctlZwischenfinanzierung";
			this.ctlZwischenfinanzierung.Size = new System.Drawing.Size(234, 134);
			this.ctlZwischenfinanzierung.TabIndex = 0;
			this.ctlZwischenfinanzierung.Zwischenfinanzierung = null;
			// 
			// ico
			// 
			this.ico.Location = new System.Drawing.Point(6, 14);
			this.ico.Name = "ico";
			this.ico.Size = new System.Drawing.Size(64, 64);
			this.ico.TabIndex = 40;
			this.ico.TabStop = false;
			// 
			// ctlZuschuesseAllgemein_vo
			// 
			this.Controls.Add(this.panelControls);
			this.Controls.Add(this.chkZwischenfinanzierung);
			this.Controls.Add(this.grpZuschuesse);
			this.Name = "ctlZuschuesseAllgemein_vo";
			this.Size = new System.Drawing.Size(404, 292);
			this.grpZuschuesse.ResumeLayout(false);
			this.panelControls.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion Windows Form Designer generated code
		#endregion Component Designer generated code

		#region Control Declarations

		protected System.Windows.Forms.GroupBox grpZuschuesse;
		protected System.Windows.Forms.ComboBox cboPeriode;
		protected System.Windows.Forms.Label lbPeriode;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag;
		protected System.Windows.Forms.Label lbBetrag;
		protected System.Windows.Forms.TextBox tbBezeichnung;
		protected System.Windows.Forms.Label lbBezeichnung;
		protected System.Windows.Forms.Label lbTyp;
		protected System.Windows.Forms.ComboBox cboTyp;
		protected System.Windows.Forms.Label lbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
		protected System.Windows.Forms.Label lbMonate;
		protected System.Windows.Forms.Label lbMonatsbetrag;
		public System.Windows.Forms.CheckBox chkZwischenfinanzierung;
		public System.Windows.Forms.Panel panelControls;
		protected BriraFen.Wohnbau.Client.Common.Controls.ctlZwischenfinanzierung ctlZwischenfinanzierung;

		protected System.Windows.Forms.PictureBox ico;
		protected System.Windows.Forms.Button pb_zufinanzieren;
		#endregion
	}
}
