/*
 * A designer-built editor for one charge: a fixed-choice type dropdown, a description box, and two
 * input panels. Both panels sit at point (2,44) and overlap; nothing here hides either one. One
 * panel holds a percent box (three decimals) with an info label, and the other holds an amount box
 * (two decimals). A checkbox, checked by default, sits below a separator line.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Client.Controls
{
	// *** Komponenten ***
	public class KreditSpesenEditor_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		protected System.Windows.Forms.ComboBox cboSpesenTyp;
		protected System.Windows.Forms.TextBox tbBezeichnung;
		protected System.Windows.Forms.Panel AbsolutPanel;
		protected System.Windows.Forms.Label lbProzentInfo;
		/// <summary>
		/// A 2-pixel strip in a dark system colour that works as a horizontal divider.
		/// </summary>
		private System.Windows.Forms.Label lbLine;
		/// <summary>
		/// Uses three decimals, a comma decimal separator and no negative values, so it starts as
		/// "0,000".
		/// </summary>
		protected XNumericTextBox tbProzent;
		protected System.Windows.Forms.CheckBox chkGesamtbelastung;
		protected System.Windows.Forms.Panel ProzentPanel;
		/// <summary>
		/// Uses two decimals, dot grouping and no negative values, so it starts as "0,00".
		/// </summary>
		protected XNumericTextBox tbAbsolut;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public KreditSpesenEditor_vo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// The designer container is released first, then the base class disposes the child
			// controls.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.cboSpesenTyp = new System.Windows.Forms.ComboBox();
			this.tbBezeichnung = new System.Windows.Forms.TextBox();
			this.tbAbsolut = new XNumericTextBox();
			this.ProzentPanel = new System.Windows.Forms.Panel();
			this.tbProzent = new XNumericTextBox();
			this.lbProzentInfo = new System.Windows.Forms.Label();
			this.AbsolutPanel = new System.Windows.Forms.Panel();
			this.lbLine = new System.Windows.Forms.Label();
			this.chkGesamtbelastung = new System.Windows.Forms.CheckBox();
			this.ProzentPanel.SuspendLayout();
			this.AbsolutPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// cboSpesenTyp
			// 
			this.cboSpesenTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboSpesenTyp.Location = new System.Drawing.Point(2, 2);
			this.cboSpesenTyp.Name = "cboSpesenTyp";
			this.cboSpesenTyp.Size = new System.Drawing.Size(102, 21);
			this.cboSpesenTyp.TabIndex = 0;
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tbBezeichnung.Location = new System.Drawing.Point(2, 24);
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(291, 20);
			this.tbBezeichnung.TabIndex = 1;
			// 
			// tbAbsolut
			// 
			this.tbAbsolut.AllowNegativNumbers = false;
			this.tbAbsolut.CurrencyDecimalDigits = 2;
			this.tbAbsolut.CurrencyDecimalSeparator = ",";
			this.tbAbsolut.CurrencyGroupSeparator = ".";
			this.tbAbsolut.CurrencyGroupSizes = new int[] {
															  3};
			this.tbAbsolut.Dock = System.Windows.Forms.DockStyle.Left;
			this.tbAbsolut.ForeColor = System.Drawing.Color.Black;
			this.tbAbsolut.Location = new System.Drawing.Point(0, 0);
			this.tbAbsolut.MaxLength = 11;
			this.tbAbsolut.Name = "tbAbsolut";
			this.tbAbsolut.NegativeColor = System.Drawing.Color.Red;
			this.tbAbsolut.NumberDigits = 9;
			this.tbAbsolut.PositiveColor = System.Drawing.Color.Black;
			this.tbAbsolut.Size = new System.Drawing.Size(104, 20);
			this.tbAbsolut.TabIndex = 8;
			this.tbAbsolut.Text = "0,00";
			this.tbAbsolut.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAbsolut.Value = new decimal(new int[] {
															 0,
															 0,
															 0,
															 131072});
			// 
			// ProzentPanel
			// 
			this.ProzentPanel.Controls.Add(this.tbProzent);
			this.ProzentPanel.Controls.Add(this.lbProzentInfo);
			this.ProzentPanel.Location = new System.Drawing.Point(2, 44);
			this.ProzentPanel.Name = "ProzentPanel";
			this.ProzentPanel.Size = new System.Drawing.Size(258, 20);
			this.ProzentPanel.TabIndex = 9;
			// 
			// tbProzent
			// 
			this.tbProzent.AllowNegativNumbers = false;
			this.tbProzent.CurrencyDecimalDigits = 3;
			this.tbProzent.CurrencyDecimalSeparator = ",";
			this.tbProzent.CurrencyGroupSeparator = ".";
			this.tbProzent.CurrencyGroupSizes = new int[] {
															  3};
			this.tbProzent.Dock = System.Windows.Forms.DockStyle.Left;
			this.tbProzent.ForeColor = System.Drawing.Color.Black;
			this.tbProzent.Location = new System.Drawing.Point(0, 0);
			this.tbProzent.MaxLength = 11;
			this.tbProzent.Name = "tbProzent";
			this.tbProzent.NegativeColor = System.Drawing.Color.Red;
			this.tbProzent.NumberDigits = 5;
			this.tbProzent.PositiveColor = System.Drawing.Color.Black;
			this.tbProzent.Size = new System.Drawing.Size(64, 20);
			this.tbProzent.TabIndex = 11;
			this.tbProzent.Text = "0,000";
			this.tbProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbProzent.Value = new decimal(new int[] {
															 0,
															 0,
															 0,
															 196608});
			// 
			// lbProzentInfo
			// 
			this.lbProzentInfo.Dock = System.Windows.Forms.DockStyle.Right;
			this.lbProzentInfo.Location = new System.Drawing.Point(64, 0);
			this.lbProzentInfo.Name = "lbProzentInfo";
			this.lbProzentInfo.Size = new System.Drawing.Size(194, 20);
			this.lbProzentInfo.TabIndex = 11;
			this.lbProzentInfo.Text = "% von 120.000 = 120,--";
			this.lbProzentInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// AbsolutPanel
			// 
			this.AbsolutPanel.Controls.Add(this.tbAbsolut);
			this.AbsolutPanel.Location = new System.Drawing.Point(2, 44);
			this.AbsolutPanel.Name = "AbsolutPanel";
			this.AbsolutPanel.Size = new System.Drawing.Size(106, 22);
			this.AbsolutPanel.TabIndex = 10;
			// 
			// lbLine
			// 
			this.lbLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.lbLine.BackColor = System.Drawing.SystemColors.ControlDark;
			this.lbLine.Location = new System.Drawing.Point(0, 70);
			this.lbLine.Name = "lbLine";
			this.lbLine.Size = new System.Drawing.Size(295, 2);
			this.lbLine.TabIndex = 12;
			this.lbLine.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkGesamtbelastung
			// 
			this.chkGesamtbelastung.Checked = true;
			this.chkGesamtbelastung.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkGesamtbelastung.Location = new System.Drawing.Point(4, 76);
			this.chkGesamtbelastung.Name = "chkGesamtbelastung";
			this.chkGesamtbelastung.Size = new System.Drawing.Size(289, 24);
			this.chkGesamtbelastung.TabIndex = 13;
			this.chkGesamtbelastung.Text = "relevant für Gesamtbetrag/effektiver Jahreszins";
			// 
			// KreditSpesenEditor_vo
			// 
			this.Controls.Add(this.chkGesamtbelastung);
			this.Controls.Add(this.lbLine);
			this.Controls.Add(this.AbsolutPanel);
			this.Controls.Add(this.ProzentPanel);
			this.Controls.Add(this.tbBezeichnung);
			this.Controls.Add(this.cboSpesenTyp);
			this.Name = "KreditSpesenEditor_vo";
			this.Size = new System.Drawing.Size(295, 104);
			this.Load += new System.EventHandler(this.KreditSpesenEditor_vo_Load);
			this.ProzentPanel.ResumeLayout(false);
			this.ProzentPanel.PerformLayout();
			this.AbsolutPanel.ResumeLayout(false);
			this.AbsolutPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private void KreditSpesenEditor_vo_Load(object sender, System.EventArgs e)
		{
		
		}
	}
}
