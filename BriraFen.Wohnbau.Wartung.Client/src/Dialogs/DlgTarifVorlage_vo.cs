/*
 * Lays out the tariff template dialog on top of DlgBaseClass. The upper group holds the name, the
 * maximum loan, the term in months and the position, and a free-text box fills the rest of the
 * form. The active check box and the OK and cancel buttons run along the bottom. Only layout is
 * set here, so the values and events are handled by code that uses the protected controls.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Utility.Windows.Gui;

#endregion

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgTarifVorlage_vo.
	/// </summary>
	public class DlgTarifVorlage_vo : DlgBaseClass
	{
		#region Controls

		/// <summary>
		/// Free text of at most 40 characters that starts empty. It is first in tab order inside
		/// gb.
		/// </summary>
		protected XTextBox tbBezeichnung;
		protected XLabel lbBezeichnung;
		/// <summary>
		/// Shows two decimals with a comma and starts as "0,00". AllowNegativNumbers is not set
		/// here, so the XNumericTextBox default applies.
		/// </summary>
		protected XNumericTextBox tbDarlehen;
		/// <summary>
		/// Private, captioned "Tarif", and holds only tbText. Its all-side anchor lets it take up
		/// any extra height when the dialog is resized.
		/// </summary>
		private System.Windows.Forms.GroupBox gbTarife;
		/// <summary>
		/// Anchored on all sides inside gbTarife, which is also anchored on all sides, so the text
		/// area grows with the dialog while the upper group keeps its size.
		/// </summary>
		protected System.Windows.Forms.TextBox tbText;
		protected XLabel lbDarlehen;
		/// <summary>
		/// Left at the default Top and Left anchor, so this upper group keeps its size when the
		/// dialog grows.
		/// </summary>
		protected System.Windows.Forms.GroupBox gb;
		/// <summary>
		/// Whole numbers in months with NumberDigits 3. MaxLength is 11 here, unlike the Kondition
		/// dialog.
		/// </summary>
		protected XNumericTextBox tbLaufzeit;
		protected XLabel lbLaufzeit;
		/// <summary>
		/// A plain Button with no Size set, so it keeps the default Button size. It is anchored
		/// bottom-right next to pbAbbruch.
		/// </summary>
		protected System.Windows.Forms.Button pbOK;
		protected System.Windows.Forms.Button pbAbbruch;
		/// <summary>
		/// Anchored bottom-left, so it stays along the lower edge. Checked is not set, so it starts
		/// unchecked.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkAktiv;
		/// <summary>
		/// Right-aligned caption "Position" for tbOrdinal, which sits directly to its right.
		/// </summary>
		protected XLabel xLabel1;
		protected XNumericTextBox tbOrdinal;

		#endregion

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Runs after the DlgBaseClass constructor. The control fields remain null until
		/// InitializeComponent returns.
		/// </summary>
		public DlgTarifVorlage_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is never assigned in this class, so the null check skips the dispose
			// call.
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
      this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
      this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.gbTarife = new System.Windows.Forms.GroupBox();
      this.tbText = new System.Windows.Forms.TextBox();
      this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.gb = new System.Windows.Forms.GroupBox();
      this.tbOrdinal = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
      this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
      this.pbOK = new System.Windows.Forms.Button();
      this.pbAbbruch = new System.Windows.Forms.Button();
      this.chkAktiv = new System.Windows.Forms.CheckBox();
      this.gbTarife.SuspendLayout();
      this.gb.SuspendLayout();
      this.SuspendLayout();
      // 
      // tbBezeichnung
      // 
      this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.tbBezeichnung.Location = new System.Drawing.Point(106, 12);
      this.tbBezeichnung.MaxLength = 40;
      this.tbBezeichnung.Name = "tbBezeichnung";
      this.tbBezeichnung.Size = new System.Drawing.Size(234, 20);
      this.tbBezeichnung.TabIndex = 1;
      this.tbBezeichnung.Text = "";
      // 
      // lbBezeichnung
      // 
      this.lbBezeichnung.Location = new System.Drawing.Point(6, 12);
      this.lbBezeichnung.Name = "lbBezeichnung";
      this.lbBezeichnung.Size = new System.Drawing.Size(98, 20);
      this.lbBezeichnung.TabIndex = 0;
      this.lbBezeichnung.Text = "Bezeichnung";
      this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // tbDarlehen
      // 
      this.tbDarlehen.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.tbDarlehen.CurrencyDecimalDigits = 2;
      this.tbDarlehen.CurrencyDecimalSeparator = ",";
      this.tbDarlehen.CurrencyGroupSeparator = ".";
      this.tbDarlehen.CurrencyGroupSizes = new int[] {
                                                       3};
      this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
      this.tbDarlehen.Location = new System.Drawing.Point(106, 34);
      this.tbDarlehen.MaxLength = 11;
      this.tbDarlehen.Name = "tbDarlehen";
      this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
      this.tbDarlehen.NumberDigits = 9;
      this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
      this.tbDarlehen.Size = new System.Drawing.Size(98, 20);
      this.tbDarlehen.TabIndex = 3;
      this.tbDarlehen.Text = "0,00";
      this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbDarlehen.Value = new System.Decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             0});
      // 
      // gbTarife
      // 
      this.gbTarife.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gbTarife.Controls.Add(this.tbText);
      this.gbTarife.Location = new System.Drawing.Point(3, 86);
      this.gbTarife.Name = "gbTarife";
      this.gbTarife.Size = new System.Drawing.Size(347, 172);
      this.gbTarife.TabIndex = 1;
      this.gbTarife.TabStop = false;
      this.gbTarife.Text = "Tarif";
      // 
      // tbText
      // 
      this.tbText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tbText.Location = new System.Drawing.Point(2, 14);
      this.tbText.Multiline = true;
      this.tbText.Name = "tbText";
      this.tbText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.tbText.Size = new System.Drawing.Size(339, 154);
      this.tbText.TabIndex = 0;
      this.tbText.Text = "";
      // 
      // lbDarlehen
      // 
      this.lbDarlehen.Location = new System.Drawing.Point(6, 34);
      this.lbDarlehen.Name = "lbDarlehen";
      this.lbDarlehen.Size = new System.Drawing.Size(98, 20);
      this.lbDarlehen.TabIndex = 2;
      this.lbDarlehen.Text = "max. Darlehen";
      this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // gb
      // 
      this.gb.Controls.Add(this.tbOrdinal);
      this.gb.Controls.Add(this.xLabel1);
      this.gb.Controls.Add(this.tbLaufzeit);
      this.gb.Controls.Add(this.lbLaufzeit);
      this.gb.Controls.Add(this.lbBezeichnung);
      this.gb.Controls.Add(this.tbBezeichnung);
      this.gb.Controls.Add(this.lbDarlehen);
      this.gb.Controls.Add(this.tbDarlehen);
      this.gb.Location = new System.Drawing.Point(4, 2);
      this.gb.Name = "gb";
      this.gb.Size = new System.Drawing.Size(344, 82);
      this.gb.TabIndex = 0;
      this.gb.TabStop = false;
      // 
      // tbOrdinal
      // 
      this.tbOrdinal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.tbOrdinal.CurrencyDecimalDigits = 0;
      this.tbOrdinal.CurrencyDecimalSeparator = ",";
      this.tbOrdinal.CurrencyGroupSeparator = ".";
      this.tbOrdinal.CurrencyGroupSizes = new int[] {
                                                     3};
      this.tbOrdinal.ForeColor = System.Drawing.Color.Black;
      this.tbOrdinal.Location = new System.Drawing.Point(290, 56);
      this.tbOrdinal.MaxLength = 11;
      this.tbOrdinal.Name = "tbOrdinal";
      this.tbOrdinal.NegativeColor = System.Drawing.Color.Red;
      this.tbOrdinal.NumberDigits = 3;
      this.tbOrdinal.PositiveColor = System.Drawing.Color.Black;
      this.tbOrdinal.Size = new System.Drawing.Size(48, 20);
      this.tbOrdinal.TabIndex = 7;
      this.tbOrdinal.Text = "0";
      this.tbOrdinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbOrdinal.Value = new System.Decimal(new int[] {
                                                            0,
                                                            0,
                                                            0,
                                                            0});
      // 
      // xLabel1
      // 
      this.xLabel1.Location = new System.Drawing.Point(210, 56);
      this.xLabel1.Name = "xLabel1";
      this.xLabel1.Size = new System.Drawing.Size(76, 20);
      this.xLabel1.TabIndex = 6;
      this.xLabel1.Text = "Position";
      this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // tbLaufzeit
      // 
      this.tbLaufzeit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
      this.tbLaufzeit.CurrencyDecimalDigits = 0;
      this.tbLaufzeit.CurrencyDecimalSeparator = ",";
      this.tbLaufzeit.CurrencyGroupSeparator = ".";
      this.tbLaufzeit.CurrencyGroupSizes = new int[] {
                                                       3};
      this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
      this.tbLaufzeit.Location = new System.Drawing.Point(106, 56);
      this.tbLaufzeit.MaxLength = 11;
      this.tbLaufzeit.Name = "tbLaufzeit";
      this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
      this.tbLaufzeit.NumberDigits = 3;
      this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
      this.tbLaufzeit.Size = new System.Drawing.Size(42, 20);
      this.tbLaufzeit.TabIndex = 5;
      this.tbLaufzeit.Text = "0";
      this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.tbLaufzeit.Value = new System.Decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             0});
      // 
      // lbLaufzeit
      // 
      this.lbLaufzeit.Location = new System.Drawing.Point(6, 56);
      this.lbLaufzeit.Name = "lbLaufzeit";
      this.lbLaufzeit.Size = new System.Drawing.Size(98, 20);
      this.lbLaufzeit.TabIndex = 4;
      this.lbLaufzeit.Text = "Laufzeit / Monate";
      this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // pbOK
      // 
      this.pbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.pbOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbOK.Location = new System.Drawing.Point(198, 260);
      this.pbOK.Name = "pbOK";
      this.pbOK.TabIndex = 2;
      this.pbOK.Text = "&OK";
      // 
      // pbAbbruch
      // 
      this.pbAbbruch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.pbAbbruch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.pbAbbruch.Location = new System.Drawing.Point(274, 260);
      this.pbAbbruch.Name = "pbAbbruch";
      this.pbAbbruch.TabIndex = 3;
      this.pbAbbruch.Text = "&Abbrechen";
      // 
      // chkAktiv
      // 
      this.chkAktiv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.chkAktiv.Location = new System.Drawing.Point(4, 260);
      this.chkAktiv.Name = "chkAktiv";
      this.chkAktiv.Size = new System.Drawing.Size(182, 24);
      this.chkAktiv.TabIndex = 4;
      this.chkAktiv.Text = "&Aktiv";
      // 
      // DlgTarifVorlage_vo
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(354, 287);
      this.Controls.Add(this.chkAktiv);
      this.Controls.Add(this.pbAbbruch);
      this.Controls.Add(this.pbOK);
      this.Controls.Add(this.gb);
      this.Controls.Add(this.gbTarife);
      this.MinimizeBox = false;
      this.Name = "DlgTarifVorlage_vo";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Tarif";
      this.gbTarife.ResumeLayout(false);
      this.gb.ResumeLayout(false);
      this.ResumeLayout(false);

    }
		#endregion

  }
}
