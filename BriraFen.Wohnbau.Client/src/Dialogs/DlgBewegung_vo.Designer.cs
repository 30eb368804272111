using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Zusammenfassung für DlgBewegung_vo.
	/// </summary>
	public class DlgBewegung_vo : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		private System.Windows.Forms.GroupBox grp;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag;
		protected System.Windows.Forms.Label lbBetrag;
		protected System.Windows.Forms.Label lbDatum;
		protected System.Windows.Forms.ComboBox cboPeriode;
		protected System.Windows.Forms.Label lbPeriode;
		protected System.Windows.Forms.ComboBox cboTyp;
		protected System.Windows.Forms.Label lbTyp;
		protected System.Windows.Forms.Label lbProzent;
		protected System.Windows.Forms.Button pbAbbrechen;
		protected System.Windows.Forms.Button pbOk;
		protected System.Windows.Forms.PictureBox ico;
		protected System.Windows.Forms.DateTimePicker dtDate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMonatlich;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Initializes a new instance of the <see cref="DlgBewegung_vo"/> class.
		/// </summary>
		public DlgBewegung_vo()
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
			if( disposing )
			{
				if( components != null )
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
			this.grp = new System.Windows.Forms.GroupBox();
			this.ico = new System.Windows.Forms.PictureBox();
			this.lbProzent = new System.Windows.Forms.Label();
			this.lbBetrag = new System.Windows.Forms.Label();
			this.lbDatum = new System.Windows.Forms.Label();
			this.dtDate = new System.Windows.Forms.DateTimePicker();
			this.cboPeriode = new System.Windows.Forms.ComboBox();
			this.lbPeriode = new System.Windows.Forms.Label();
			this.cboTyp = new System.Windows.Forms.ComboBox();
			this.lbTyp = new System.Windows.Forms.Label();
			this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.pbAbbrechen = new System.Windows.Forms.Button();
			this.pbOk = new System.Windows.Forms.Button();
			this.lbMonatlich = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.grp.SuspendLayout();
			this.SuspendLayout();
			// 
			// grp
			// 
			this.grp.Controls.Add(this.ico);
			this.grp.Controls.Add(this.lbProzent);
			this.grp.Controls.Add(this.lbBetrag);
			this.grp.Controls.Add(this.lbDatum);
			this.grp.Controls.Add(this.dtDate);
			this.grp.Controls.Add(this.cboPeriode);
			this.grp.Controls.Add(this.lbPeriode);
			this.grp.Controls.Add(this.cboTyp);
			this.grp.Controls.Add(this.lbTyp);
			this.grp.Location = new System.Drawing.Point(5, 5);
			this.grp.Name = "grp";
			this.grp.Size = new System.Drawing.Size(287, 115);
			this.grp.TabIndex = 0;
			this.grp.TabStop = false;
			this.grp.Text = "Änderungen";
			// 
			// ico
			// 
			this.ico.Location = new System.Drawing.Point(20, 20);
			this.ico.Name = "ico";
			this.ico.Size = new System.Drawing.Size(64, 64);
			this.ico.TabIndex = 17;
			this.ico.TabStop = false;
			// 
			// lbProzent
			// 
			this.lbProzent.Location = new System.Drawing.Point(270, 86);
			this.lbProzent.Name = "lbProzent";
			this.lbProzent.Size = new System.Drawing.Size(14, 23);
			this.lbProzent.TabIndex = 7;
			this.lbProzent.Text = "%";
			this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbProzent.Visible = false;
			// 
			// lbBetrag
			// 
			this.lbBetrag.Location = new System.Drawing.Point(100, 84);
			this.lbBetrag.Name = "lbBetrag";
			this.lbBetrag.Size = new System.Drawing.Size(44, 23);
			this.lbBetrag.TabIndex = 6;
			this.lbBetrag.Text = "Betrag";
			this.lbBetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDatum
			// 
			this.lbDatum.Location = new System.Drawing.Point(100, 16);
			this.lbDatum.Name = "lbDatum";
			this.lbDatum.Size = new System.Drawing.Size(44, 23);
			this.lbDatum.TabIndex = 0;
			this.lbDatum.Text = "Datum";
			this.lbDatum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dtDate
			// 
			this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDate.Location = new System.Drawing.Point(146, 16);
			this.dtDate.Name = "dtDate";
			this.dtDate.Size = new System.Drawing.Size(121, 20);
			this.dtDate.TabIndex = 1;
			// 
			// cboPeriode
			// 
			this.cboPeriode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPeriode.Location = new System.Drawing.Point(146, 62);
			this.cboPeriode.Name = "cboPeriode";
			this.cboPeriode.Size = new System.Drawing.Size(121, 21);
			this.cboPeriode.TabIndex = 5;
			// 
			// lbPeriode
			// 
			this.lbPeriode.Location = new System.Drawing.Point(100, 60);
			this.lbPeriode.Name = "lbPeriode";
			this.lbPeriode.Size = new System.Drawing.Size(44, 23);
			this.lbPeriode.TabIndex = 4;
			this.lbPeriode.Text = "Periode";
			this.lbPeriode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboTyp
			// 
			this.cboTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTyp.Location = new System.Drawing.Point(146, 38);
			this.cboTyp.Name = "cboTyp";
			this.cboTyp.Size = new System.Drawing.Size(121, 21);
			this.cboTyp.TabIndex = 3;
			// 
			// lbTyp
			// 
			this.lbTyp.Location = new System.Drawing.Point(100, 38);
			this.lbTyp.Name = "lbTyp";
			this.lbTyp.Size = new System.Drawing.Size(44, 23);
			this.lbTyp.TabIndex = 2;
			this.lbTyp.Text = "Typ";
			this.lbTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBetrag
			// 
			this.tbBetrag.AllowNegativNumbers = false;
			this.tbBetrag.BackColor = Color.FromArgb( ((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(128)) );
			this.tbBetrag.CurrencyDecimalDigits = 2;
			this.tbBetrag.CurrencyDecimalSeparator = ",";
			this.tbBetrag.CurrencyGroupSeparator = ".";
			int[] arCurrencyGroupSizes1 = {3};
			this.tbBetrag.CurrencyGroupSizes = arCurrencyGroupSizes1;
			this.tbBetrag.ForeColor = System.Drawing.Color.Black;
			this.tbBetrag.Location = new System.Drawing.Point(152, 92);
			this.tbBetrag.MaxLength = 11;
			this.tbBetrag.Name = "tbBetrag";
			this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag.NumberDigits = 9;
			this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag.Size = new System.Drawing.Size(120, 20);
			this.tbBetrag.TabIndex = 1;
			this.tbBetrag.Text = "0,00";
			this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag.Value = new Decimal(new Int32[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// pbAbbrechen
			// 
			this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbAbbrechen.Location = new System.Drawing.Point(216, 124);
			this.pbAbbrechen.Name = "pbAbbrechen";
			this.pbAbbrechen.TabIndex = 3;
			this.pbAbbrechen.Text = "&Abbrechen";
			// 
			// pbOk
			// 
			this.pbOk.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbOk.Location = new System.Drawing.Point(136, 124);
			this.pbOk.Name = "pbOk";
			this.pbOk.TabIndex = 2;
			this.pbOk.Text = "&OK";
			// 
			// lbMonatlich
			// 
			this.lbMonatlich.Location = new System.Drawing.Point(12, 128);
			this.lbMonatlich.Name = "lbMonatlich";
			this.lbMonatlich.Size = new System.Drawing.Size(100, 22);
			this.lbMonatlich.TabIndex = 18;
			this.lbMonatlich.Text = "1000,00 monatlich";
			this.lbMonatlich.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DlgBewegung_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(296, 151);
			this.Controls.Add(this.tbBetrag);
			this.Controls.Add(this.pbOk);
			this.Controls.Add(this.pbAbbrechen);
			this.Controls.Add(this.grp);
			this.Controls.Add(this.lbMonatlich);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgBewegung_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Änderungen";
			this.grp.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
