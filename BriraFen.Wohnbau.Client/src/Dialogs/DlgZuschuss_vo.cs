/*
 * Builds a fixed-size dialog with two tabs. The first tab holds type and period drop-downs, name
 * and addition text boxes, numeric boxes for amount and term, and an interim-financing checkbox
 * above a panel with the interim-financing control. The second tab hosts the condition-changes
 * control. The constructor calls InitializeComponent once to create and lay out every control and
 * to route the OK and Abbrechen clicks to the handlers at the end.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Gui;

using WClient  = BriraFen.Wohnbau.Client;
using WBll     = BriraFen.Wohnbau.Bll;
using WCore    = BriraFen.Wohnbau.Core;
using WUtility = BriraFen.Wohnbau.Utility;


namespace BriraFen.Wohnbau.Client.Dialogs {
	/// <summary>
	/// Summary description for DlgZuschuss_vo.
	/// </summary>
	public class DlgZuschuss_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass {
		/// <summary>
		/// Placed at (268, 362) beside pbAbbrechen below the tab control; InitializeComponent
		/// routes its Click to pbOK_Click.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbOK;
		protected System.Windows.Forms.LinkLabel lbZeitlinie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbAbbrechen;
		/// <summary>
		/// Holds tpDarlehen first and tpAenderungen second, and SelectedIndex 0 makes the
		/// Zuschuss/Belastung page the one shown when the dialog opens.
		/// </summary>
		protected System.Windows.Forms.TabControl tc;
		protected System.Windows.Forms.TabPage tpDarlehen;
		/// <summary>
		/// Sits on tpDarlehen at y 158, directly above panel1 at y 188, which holds the
		/// interim-financing control.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkZwf;
		/// <summary>
		/// Groups picBox and ctlZwischenfinanzierung, so moving the panel moves both together.
		/// </summary>
		private System.Windows.Forms.Panel panel1;
		protected System.Windows.Forms.PictureBox picBox;
		/// <summary>
		/// InitializeComponent sets its Zwischenfinanzierung property to null, so it starts with no
		/// object to show until code assigns one.
		/// </summary>
		protected BriraFen.Wohnbau.Client.Common.Controls.ctlZwischenfinanzierung ctlZwischenfinanzierung;
		protected System.Windows.Forms.GroupBox gbDarlehen;
		/// <summary>
		/// Set to zero decimal digits and up to nine digits, so the term is a whole number of
		/// months.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
		/// <summary>
		/// Set to two decimal digits, a comma as decimal separator and dots grouping in threes.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBetrag;
		/// <summary>
		/// Limited to 35 characters and given the same light-yellow background (255, 255, 128) as
		/// tbBetrag and tbLaufzeit.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbBezeichnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBezeichnung;
		/// <summary>
		/// DropDownList style lets the user only pick an existing entry, and InitializeComponent
		/// adds no entries, so the list starts empty.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbTyp;
		protected System.Windows.Forms.TabPage tpAenderungen;
		protected BriraFen.Wohnbau.Client.Controls.ctlZuschuesseKondition ctlZuschuesseKondition;
		/// <summary>
		/// DropDownList like cboZuschuss, with no entries added in InitializeComponent; it sits on
		/// the same row as tbBetrag, to its right.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboPeriode;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPeriode;
		/// <summary>
		/// Sits beside tbLaufzeit on the term row; its text is a fixed string set in
		/// InitializeComponent.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMonatlich;
		/// <summary>
		/// Labelled "Zusatz" by xLabel1 and limited to 35 characters like tbBezeichnung, but it
		/// keeps the default background instead of the yellow one.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbDesc;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Every control field stays null until InitializeComponent returns, so code that uses them
		/// must run after this call.
		/// </summary>
		public DlgZuschuss_vo() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Only an explicit Dispose call passes true, so designer components are released there
			// and not on the finalizer path.
			if( disposing ) {
				// InitializeComponent never assigns components, so it stays null and this check
				// keeps Dispose from calling a method on null.
				if( components != null )
					components.Dispose();
			}
			// Runs on both paths so the form's own handle and child controls are always released.
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.pbOK = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lbZeitlinie = new System.Windows.Forms.LinkLabel();
			this.pbAbbrechen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tc = new System.Windows.Forms.TabControl();
			this.tpDarlehen = new System.Windows.Forms.TabPage();
			this.chkZwf = new System.Windows.Forms.CheckBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.ctlZwischenfinanzierung = new BriraFen.Wohnbau.Client.Common.Controls.ctlZwischenfinanzierung();
			this.gbDarlehen = new System.Windows.Forms.GroupBox();
			this.lbMonatlich = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboPeriode = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbPeriode = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
			this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tpAenderungen = new System.Windows.Forms.TabPage();
			this.ctlZuschuesseKondition = new BriraFen.Wohnbau.Client.Controls.ctlZuschuesseKondition();
			this.tbDesc = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tc.SuspendLayout();
			this.tpDarlehen.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.gbDarlehen.SuspendLayout();
			this.tpAenderungen.SuspendLayout();
			this.SuspendLayout();
			// 
			// pbOK
			// 
			this.pbOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbOK.Location = new System.Drawing.Point(268, 362);
			this.pbOK.Name = "pbOK";
			this.pbOK.Size = new System.Drawing.Size(75, 23);
			this.pbOK.TabIndex = 2;
			this.pbOK.Text = "&OK";
			this.pbOK.Click += new System.EventHandler(this.pbOK_Click);
			// 
			// lbZeitlinie
			// 
			this.lbZeitlinie.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbZeitlinie.Location = new System.Drawing.Point(3, 359);
			this.lbZeitlinie.Name = "lbZeitlinie";
			this.lbZeitlinie.Size = new System.Drawing.Size(84, 23);
			this.lbZeitlinie.TabIndex = 1;
			this.lbZeitlinie.TabStop = true;
			this.lbZeitlinie.Text = "Zeitlinie...";
			this.lbZeitlinie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbAbbrechen
			// 
			this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbAbbrechen.Location = new System.Drawing.Point(344, 362);
			this.pbAbbrechen.Name = "pbAbbrechen";
			this.pbAbbrechen.Size = new System.Drawing.Size(75, 23);
			this.pbAbbrechen.TabIndex = 3;
			this.pbAbbrechen.Text = "&Abbrechen";
			this.pbAbbrechen.Click += new System.EventHandler(this.pbAbbrechen_Click);
			// 
			// tc
			// 
			this.tc.Controls.Add(this.tpDarlehen);
			this.tc.Controls.Add(this.tpAenderungen);
			this.tc.Location = new System.Drawing.Point(2, 4);
			this.tc.Name = "tc";
			this.tc.SelectedIndex = 0;
			this.tc.Size = new System.Drawing.Size(417, 352);
			this.tc.TabIndex = 0;
			// 
			// tpDarlehen
			// 
			this.tpDarlehen.Controls.Add(this.chkZwf);
			this.tpDarlehen.Controls.Add(this.panel1);
			this.tpDarlehen.Controls.Add(this.gbDarlehen);
			this.tpDarlehen.Location = new System.Drawing.Point(4, 22);
			this.tpDarlehen.Name = "tpDarlehen";
			this.tpDarlehen.Size = new System.Drawing.Size(409, 326);
			this.tpDarlehen.TabIndex = 0;
			this.tpDarlehen.Text = "Zuschuss/Belastung";
			// 
			// chkZwf
			// 
			this.chkZwf.Location = new System.Drawing.Point(6, 158);
			this.chkZwf.Name = "chkZwf";
			this.chkZwf.Size = new System.Drawing.Size(168, 24);
			this.chkZwf.TabIndex = 1;
			this.chkZwf.Text = "Zwischenfinanzierung";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.picBox);
			this.panel1.Controls.Add(this.ctlZwischenfinanzierung);
			this.panel1.Location = new System.Drawing.Point(4, 188);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(326, 132);
			this.panel1.TabIndex = 1;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(250, 30);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 1;
			this.picBox.TabStop = false;
			// 
			// ctlZwischenfinanzierung
			// 
			this.ctlZwischenfinanzierung.Location = new System.Drawing.Point(0, 4);
			this.ctlZwischenfinanzierung.Name = "ctlZwischenfinanzierung";
			this.ctlZwischenfinanzierung.Size = new System.Drawing.Size(234, 126);
			this.ctlZwischenfinanzierung.TabIndex = 0;
			this.ctlZwischenfinanzierung.Zwischenfinanzierung = null;
			// 
			// gbDarlehen
			// 
			this.gbDarlehen.Controls.Add(this.tbDesc);
			this.gbDarlehen.Controls.Add(this.xLabel1);
			this.gbDarlehen.Controls.Add(this.lbMonatlich);
			this.gbDarlehen.Controls.Add(this.cboPeriode);
			this.gbDarlehen.Controls.Add(this.lbPeriode);
			this.gbDarlehen.Controls.Add(this.tbLaufzeit);
			this.gbDarlehen.Controls.Add(this.lbLaufzeit);
			this.gbDarlehen.Controls.Add(this.tbBetrag);
			this.gbDarlehen.Controls.Add(this.lbBetrag);
			this.gbDarlehen.Controls.Add(this.tbBezeichnung);
			this.gbDarlehen.Controls.Add(this.lbBezeichnung);
			this.gbDarlehen.Controls.Add(this.cboZuschuss);
			this.gbDarlehen.Controls.Add(this.lbTyp);
			this.gbDarlehen.Location = new System.Drawing.Point(2, 2);
			this.gbDarlehen.Name = "gbDarlehen";
			this.gbDarlehen.Size = new System.Drawing.Size(401, 150);
			this.gbDarlehen.TabIndex = 0;
			this.gbDarlehen.TabStop = false;
			// 
			// lbMonatlich
			// 
			this.lbMonatlich.Location = new System.Drawing.Point(206, 117);
			this.lbMonatlich.Name = "lbMonatlich";
			this.lbMonatlich.Size = new System.Drawing.Size(114, 23);
			this.lbMonatlich.TabIndex = 12;
			this.lbMonatlich.Text = "1.000,00 monatlich";
			this.lbMonatlich.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboPeriode
			// 
			this.cboPeriode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPeriode.Location = new System.Drawing.Point(234, 91);
			this.cboPeriode.Name = "cboPeriode";
			this.cboPeriode.Size = new System.Drawing.Size(90, 21);
			this.cboPeriode.TabIndex = 9;
			// 
			// lbPeriode
			// 
			this.lbPeriode.Location = new System.Drawing.Point(180, 91);
			this.lbPeriode.Name = "lbPeriode";
			this.lbPeriode.Size = new System.Drawing.Size(56, 23);
			this.lbPeriode.TabIndex = 8;
			this.lbPeriode.Text = "Periode";
			this.lbPeriode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {
																											 3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(114, 117);
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 9;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Size = new System.Drawing.Size(40, 20);
			this.tbLaufzeit.TabIndex = 11;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new decimal(new int[] {
																											0,
																											0,
																											0,
																											0});
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(6, 117);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(106, 23);
			this.lbLaufzeit.TabIndex = 10;
			this.lbLaufzeit.Text = "Laufzeit in Monaten";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBetrag
			// 
			this.tbBetrag.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbBetrag.CurrencyDecimalDigits = 2;
			this.tbBetrag.CurrencyDecimalSeparator = ",";
			this.tbBetrag.CurrencyGroupSeparator = ".";
			this.tbBetrag.CurrencyGroupSizes = new int[] {
																											 3};
			this.tbBetrag.ForeColor = System.Drawing.Color.Black;
			this.tbBetrag.Location = new System.Drawing.Point(114, 93);
			this.tbBetrag.Name = "tbBetrag";
			this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag.NumberDigits = 9;
			this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag.Size = new System.Drawing.Size(64, 20);
			this.tbBetrag.TabIndex = 7;
			this.tbBetrag.Text = "0,00";
			this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag.Value = new decimal(new int[] {
																										 0,
																										 0,
																										 0,
																										 131072});
			// 
			// lbBetrag
			// 
			this.lbBetrag.Location = new System.Drawing.Point(6, 91);
			this.lbBetrag.Name = "lbBetrag";
			this.lbBetrag.Size = new System.Drawing.Size(82, 23);
			this.lbBetrag.TabIndex = 6;
			this.lbBetrag.Text = "Betrag";
			this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
			this.tbBezeichnung.Location = new System.Drawing.Point(114, 42);
			this.tbBezeichnung.MaxLength = 35;
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(281, 20);
			this.tbBezeichnung.TabIndex = 3;
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.Location = new System.Drawing.Point(6, 40);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(82, 23);
			this.lbBezeichnung.TabIndex = 2;
			this.lbBezeichnung.Text = "Bezeichnung";
			this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboZuschuss
			// 
			this.cboZuschuss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboZuschuss.Location = new System.Drawing.Point(114, 18);
			this.cboZuschuss.Name = "cboZuschuss";
			this.cboZuschuss.Size = new System.Drawing.Size(210, 21);
			this.cboZuschuss.TabIndex = 1;
			// 
			// lbTyp
			// 
			this.lbTyp.Location = new System.Drawing.Point(6, 16);
			this.lbTyp.Name = "lbTyp";
			this.lbTyp.Size = new System.Drawing.Size(82, 23);
			this.lbTyp.TabIndex = 0;
			this.lbTyp.Text = "Zuschussart";
			this.lbTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tpAenderungen
			// 
			this.tpAenderungen.Controls.Add(this.ctlZuschuesseKondition);
			this.tpAenderungen.Location = new System.Drawing.Point(4, 22);
			this.tpAenderungen.Name = "tpAenderungen";
			this.tpAenderungen.Size = new System.Drawing.Size(409, 326);
			this.tpAenderungen.TabIndex = 1;
			this.tpAenderungen.Text = "Änderungen";
			this.tpAenderungen.Visible = false;
			// 
			// ctlZuschuesseKondition
			// 
			this.ctlZuschuesseKondition.Location = new System.Drawing.Point(0, 2);
			this.ctlZuschuesseKondition.Name = "ctlZuschuesseKondition";
			this.ctlZuschuesseKondition.Size = new System.Drawing.Size(470, 320);
			this.ctlZuschuesseKondition.TabIndex = 0;
			// 
			// tbDesc
			// 
			this.tbDesc.Location = new System.Drawing.Point(114, 66);
			this.tbDesc.MaxLength = 35;
			this.tbDesc.Name = "tbDesc";
			this.tbDesc.Size = new System.Drawing.Size(281, 20);
			this.tbDesc.TabIndex = 5;
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(6, 64);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(82, 23);
			this.xLabel1.TabIndex = 4;
			this.xLabel1.Text = "Zusatz";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DlgZuschuss_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(421, 389);
			this.Controls.Add(this.pbOK);
			this.Controls.Add(this.lbZeitlinie);
			this.Controls.Add(this.pbAbbrechen);
			this.Controls.Add(this.tc);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgZuschuss_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Zuschuss/Belastung";
			this.tc.ResumeLayout(false);
			this.tpDarlehen.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.gbDarlehen.ResumeLayout(false);
			this.gbDarlehen.PerformLayout();
			this.tpAenderungen.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void DlgZuschussNeu_Load(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Attached to pbOK's Click event in InitializeComponent.
		/// </summary>
		private void pbOK_Click(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// Attached to pbAbbrechen's Click event in InitializeComponent.
		/// </summary>
		private void pbAbbrechen_Click(object sender, System.EventArgs e) {
		}
	}
}
