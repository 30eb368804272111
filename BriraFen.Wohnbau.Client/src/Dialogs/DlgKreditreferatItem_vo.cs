/*
 * Builds a fixed-size dialog, centred on its parent, with OK and Cancel buttons below a group box.
 * The group box holds a name box of at most 35 characters, an amount box and a multiline
 * description box. The amount box uses two decimals, a comma as decimal separator and a dot for
 * thousands. The constructor lays everything out through InitializeComponent.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Dialogs;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Zusammenfassung für KreditreferatItem_vo.
	/// </summary>
	public class DlgKreditreferatItem_vo : DlgBaseClass
	{
		protected Utility.Windows.Gui.XButton pb_Abbruch;
		protected Utility.Windows.Gui.XButton pb_Ok;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
		/// <summary>
		/// Takes at most nine characters, rejects negative numbers and starts at 0,00.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox tbBezeichnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBetrag;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBezeichnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBeschreibung;
		protected System.Windows.Forms.TextBox tbBeschreibung;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public DlgKreditreferatItem_vo()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose call; base.Dispose runs either
			// way.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.pb_Abbruch = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pb_Ok = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbBeschreibung = new System.Windows.Forms.TextBox();
            this.lbBeschreibung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
            this.lbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // pb_Abbruch
            // 
            this.pb_Abbruch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Abbruch.Location = new System.Drawing.Point(292, 182);
            this.pb_Abbruch.Name = "pb_Abbruch";
            this.pb_Abbruch.TabIndex = 2;
            this.pb_Abbruch.Text = "&Abbrechen";
            // 
            // pb_Ok
            // 
            this.pb_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Ok.Location = new System.Drawing.Point(214, 182);
            this.pb_Ok.Name = "pb_Ok";
            this.pb_Ok.TabIndex = 1;
            this.pb_Ok.Text = "&OK";
            // 
            // gb
            // 
            this.gb.Controls.Add(this.tbBeschreibung);
            this.gb.Controls.Add(this.lbBeschreibung);
            this.gb.Controls.Add(this.tbBetrag);
            this.gb.Controls.Add(this.tbBezeichnung);
            this.gb.Controls.Add(this.lbBetrag);
            this.gb.Controls.Add(this.lbBezeichnung);
            this.gb.Location = new System.Drawing.Point(8, 4);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(366, 176);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // tbBeschreibung
            // 
            this.tbBeschreibung.Location = new System.Drawing.Point(88, 66);
            this.tbBeschreibung.Multiline = true;
            this.tbBeschreibung.Name = "tbBeschreibung";
            this.tbBeschreibung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbBeschreibung.Size = new System.Drawing.Size(270, 100);
            this.tbBeschreibung.TabIndex = 5;
            this.tbBeschreibung.Text = "";
            // 
            // lbBeschreibung
            // 
            this.lbBeschreibung.Location = new System.Drawing.Point(6, 66);
            this.lbBeschreibung.Name = "lbBeschreibung";
            this.lbBeschreibung.Size = new System.Drawing.Size(80, 23);
            this.lbBeschreibung.TabIndex = 4;
            this.lbBeschreibung.Text = "Beschreibung";
            this.lbBeschreibung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBetrag
            // 
            this.tbBetrag.AllowNegativNumbers = false;
            this.tbBetrag.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBetrag.CurrencyDecimalDigits = 2;
            this.tbBetrag.CurrencyDecimalSeparator = ",";
            this.tbBetrag.CurrencyGroupSeparator = ".";
            this.tbBetrag.CurrencyGroupSizes = new int[] {
                                                             3};
            this.tbBetrag.ForeColor = System.Drawing.Color.Black;
            this.tbBetrag.Location = new System.Drawing.Point(88, 42);
            this.tbBetrag.MaxLength = 9;
            this.tbBetrag.Name = "tbBetrag";
            this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbBetrag.NumberDigits = 9;
            this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbBetrag.Size = new System.Drawing.Size(112, 20);
            this.tbBetrag.TabIndex = 3;
            this.tbBetrag.Text = "0,00";
            this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBetrag.Value = new decimal(new int[] {
                                                            0,
                                                            0,
                                                            0,
                                                            0});
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)));
            this.tbBezeichnung.Location = new System.Drawing.Point(88, 16);
            this.tbBezeichnung.MaxLength = 35;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size(270, 20);
            this.tbBezeichnung.TabIndex = 1;
            this.tbBezeichnung.Text = "";
            // 
            // lbBetrag
            // 
            this.lbBetrag.Location = new System.Drawing.Point(6, 40);
            this.lbBetrag.Name = "lbBetrag";
            this.lbBetrag.Size = new System.Drawing.Size(80, 23);
            this.lbBetrag.TabIndex = 2;
            this.lbBetrag.Text = "Betrag";
            this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBezeichnung
            // 
            this.lbBezeichnung.Location = new System.Drawing.Point(6, 14);
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.Size = new System.Drawing.Size(80, 23);
            this.lbBezeichnung.TabIndex = 0;
            this.lbBezeichnung.Text = "Bezeichnung";
            this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DlgKreditreferatItem_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(378, 207);
            this.Controls.Add(this.gb);
            this.Controls.Add(this.pb_Abbruch);
            this.Controls.Add(this.pb_Ok);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgKreditreferatItem_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "...";
            this.gb.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
