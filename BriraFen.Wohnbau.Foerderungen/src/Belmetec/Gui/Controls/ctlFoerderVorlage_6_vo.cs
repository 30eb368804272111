/*
 * A user control that lays out, inside one group box, an editable loan amount with a "<" button
 * beside it and three read-only numeric fields for term, interest rate and monthly instalment.
 * Only InitializeComponent builds and places the controls. No event handler is wired here, so the
 * button and the read-only fields get their behaviour from outside this class. The fields are
 * protected so subclasses can reach them.
 */
namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls 
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using BriraFen.Wohnbau.Utility.Windows;
	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Client.Common.Controls;
	
	/// <summary>
	/// Zusammenfassung für ctlFoerderVorlage_6_vo.
	/// </summary>
	public class ctlFoerderVorlage_6_vo : Client.Common.Controls.ctlBaseClass
	{
		/// <summary>
		/// Group box at (4,4), 250×118, holding all eleven child controls; the user control itself
		/// is 272×132.
		/// </summary>
		protected System.Windows.Forms.GroupBox gb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHoehe;
		/// <summary>
		/// This is the only one of the four numeric fields left editable. It keeps two decimal
		/// places and, unlike the others, does not switch off negative numbers.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
		/// <summary>
		/// Read-only whole number with no decimals, at most three characters, followed by the
		/// "Jahre" label.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
		/// <summary>
		/// Starts at 2,000 with three decimals. The designer stores this as decimal bits 2000 with
		/// scale 3 (196608 is 3 shifted left by 16), giving 2000 / 1000 = 2.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbProzent;
		/// <summary>
		/// Unit sign "%" placed just right of tbProzent on the same row.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbProzent;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbJahre;
		/// <summary>
		/// Small popup-style "&lt;" button right of tbDarlehen; it has no handler here, and
		/// ctlFoerderVorlage_6 wires its Click to fill in the maximum loan.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbDarlehenshoehe;
		/// <summary>
		/// Read-only, two decimals, no negatives; bottom row beside the label "monatliche Rate".
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;

		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The whole control tree is built here, so a subclass finds every protected field set
		/// before its own constructor body runs.
		/// </summary>
		public ctlFoerderVorlage_6_vo()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on explicit disposal; the child controls go
			// through base.Dispose via the Controls collection.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new System.Windows.Forms.GroupBox();
			this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbDarlehenshoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbHoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.tbRate,
				this.lbRate,
				this.lbJahre,
				this.lbProzent,
				this.tbProzent,
				this.lbZinssatz,
				this.tbLaufzeit,
				this.lbLaufzeit,
				this.pbDarlehenshoehe,
				this.tbDarlehen,
				this.lbHoehe});
			this.gb.Location = new System.Drawing.Point(4, 4);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(250, 118);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// lbJahre
			// 
			this.lbJahre.Location = new System.Drawing.Point(140, 40);
			this.lbJahre.Name = "lbJahre";
			this.lbJahre.Size = new System.Drawing.Size(40, 23);
			this.lbJahre.TabIndex = 5;
			this.lbJahre.Text = "Jahre";
			this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbProzent
			// 
			this.lbProzent.Location = new System.Drawing.Point(142, 66);
			this.lbProzent.Name = "lbProzent";
			this.lbProzent.Size = new System.Drawing.Size(16, 23);
			this.lbProzent.TabIndex = 8;
			this.lbProzent.Text = "%";
			this.lbProzent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbProzent
			// 
			this.tbProzent.AllowNegativNumbers = false;
			this.tbProzent.CurrencyDecimalDigits = 3;
			this.tbProzent.CurrencyDecimalSeparator = ",";
			this.tbProzent.CurrencyGroupSeparator = ".";
			this.tbProzent.CurrencyGroupSizes = new int[] {
				3};
			this.tbProzent.ForeColor = System.Drawing.Color.Black;
			this.tbProzent.Location = new System.Drawing.Point(98, 66);
			this.tbProzent.MaxLength = 6;
			this.tbProzent.Name = "tbProzent";
			this.tbProzent.NegativeColor = System.Drawing.Color.Red;
			this.tbProzent.NumberDigits = 9;
			this.tbProzent.PositiveColor = System.Drawing.Color.Black;
			this.tbProzent.ReadOnly = true;
			this.tbProzent.Size = new System.Drawing.Size(40, 20);
			this.tbProzent.TabIndex = 7;
			this.tbProzent.Text = "2,000";
			this.tbProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbProzent.Value = new decimal(new int[] {
				2000,
				0,
				0,
				196608});
			// 
			// lbZinssatz
			// 
			this.lbZinssatz.Location = new System.Drawing.Point(6, 64);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(56, 23);
			this.lbZinssatz.TabIndex = 6;
			this.lbZinssatz.Text = "Zinssatz";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.AllowNegativNumbers = false;
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {
				3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(98, 42);
			this.tbLaufzeit.MaxLength = 3;
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 9;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.ReadOnly = true;
			this.tbLaufzeit.Size = new System.Drawing.Size(40, 20);
			this.tbLaufzeit.TabIndex = 4;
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
			this.lbLaufzeit.Location = new System.Drawing.Point(6, 40);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(56, 23);
			this.lbLaufzeit.TabIndex = 3;
			this.lbLaufzeit.Text = "Laufzeit";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbDarlehenshoehe
			// 
			this.pbDarlehenshoehe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbDarlehenshoehe.Location = new System.Drawing.Point(200, 18);
			this.pbDarlehenshoehe.Name = "pbDarlehenshoehe";
			this.pbDarlehenshoehe.Size = new System.Drawing.Size(18, 20);
			this.pbDarlehenshoehe.TabIndex = 2;
			this.pbDarlehenshoehe.Text = "<";
			this.pbDarlehenshoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
				3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(98, 18);
			this.tbDarlehen.MaxLength = 9;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.TabIndex = 1;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// lbHoehe
			// 
			this.lbHoehe.Location = new System.Drawing.Point(6, 16);
			this.lbHoehe.Name = "lbHoehe";
			this.lbHoehe.Size = new System.Drawing.Size(88, 23);
			this.lbHoehe.TabIndex = 0;
			this.lbHoehe.Text = "Darlehenshöhe";
			this.lbHoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.tbRate.Location = new System.Drawing.Point(98, 88);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.TabIndex = 10;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(6, 86);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(88, 23);
			this.lbRate.TabIndex = 9;
			this.lbRate.Text = "monatliche Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_6_vo
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.gb});
			this.Name = "ctlFoerderVorlage_6_vo";
			this.Size = new System.Drawing.Size(272, 132);
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
