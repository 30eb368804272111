/*
 * A designer-built user control derived from ctlBaseClass that shows one group box of subsidy
 * amounts. Check boxes and labels sit on the left, right-aligned currency boxes at x=118 sit on
 * the right, and a small "<" button sits beside the eco surcharge box. The constructor only runs
 * InitializeComponent and wires no handlers, so every box starts at 0,00. Any behaviour has to
 * come from subclasses through the protected fields.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
	public class ctlFoerderVorlage_3_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
	{
		protected System.Windows.Forms.GroupBox gb;		
		protected System.Windows.Forms.CheckBox chkOrtskernzuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOrtskernzuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOekozuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekozuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Oekozuschlag;
		/// <summary>
		/// This is the only numeric box left editable, and the only one with AllowNegativNumbers
		/// set to false.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBehindertenzuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBehindertenzuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLiftanlage;
		protected System.Windows.Forms.CheckBox chkLiftanlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;	
		#region Constructors
		public ctlFoerderVorlage_3_vo()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}
		#endregion
		#region Dispose
		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on explicit disposal are designer components released, since managed objects
			// must not be touched from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call runs on both paths so child controls are released.
			base.Dispose( disposing );
		}
		#endregion
		#region Windows Form Designer generated code
		/// <summary> 
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new System.Windows.Forms.GroupBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLiftanlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkLiftanlage = new System.Windows.Forms.CheckBox();
			this.tbBehindertenzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBehindertenzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pb_Oekozuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbOekozuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbOekozuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbOrtskernzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkOrtskernzuschlag = new System.Windows.Forms.CheckBox();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.AddRange(new System.Windows.Forms.Control[] {
																			 this.tbRate,
																			 this.lbRate,
																			 this.tbDarlehen,
																			 this.lbDarlehen,
																			 this.tbLiftanlage,
																			 this.chkLiftanlage,
																			 this.tbBehindertenzuschlag,
																			 this.lbBehindertenzuschlag,
																			 this.pb_Oekozuschlag,
																			 this.tbOekozuschlag,
																			 this.lbOekozuschlag,
																			 this.tbOrtskernzuschlag,
																			 this.chkOrtskernzuschlag});
			this.gb.Location = new System.Drawing.Point(4, 4);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(246, 162);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
														   3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(118, 134);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.TabIndex = 12;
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
			this.lbRate.Location = new System.Drawing.Point(8, 132);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(78, 23);
			this.lbRate.TabIndex = 11;
			this.lbRate.Text = "Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
														 3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(118, 110);
			this.tbDarlehen.MaxLength = 9;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.TabIndex = 10;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(8, 108);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(78, 23);
			this.lbDarlehen.TabIndex = 9;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLiftanlage
			// 
			this.tbLiftanlage.CurrencyDecimalDigits = 2;
			this.tbLiftanlage.CurrencyDecimalSeparator = ",";
			this.tbLiftanlage.CurrencyGroupSeparator = ".";
			this.tbLiftanlage.CurrencyGroupSizes = new int[] {
															 3};
			this.tbLiftanlage.ForeColor = System.Drawing.Color.Black;
			this.tbLiftanlage.Location = new System.Drawing.Point(118, 88);
			this.tbLiftanlage.MaxLength = 9;
			this.tbLiftanlage.Name = "tbLiftanlage";
			this.tbLiftanlage.NegativeColor = System.Drawing.Color.Red;
			this.tbLiftanlage.NumberDigits = 9;
			this.tbLiftanlage.PositiveColor = System.Drawing.Color.Black;
			this.tbLiftanlage.ReadOnly = true;
			this.tbLiftanlage.TabIndex = 8;
			this.tbLiftanlage.Text = "0,00";
			this.tbLiftanlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLiftanlage.Value = new decimal(new int[] {
																0,
																0,
																0,
																0});
			// 
			// chkLiftanlage
			// 
			this.chkLiftanlage.Location = new System.Drawing.Point(8, 86);
			this.chkLiftanlage.Name = "chkLiftanlage";
			this.chkLiftanlage.Size = new System.Drawing.Size(112, 24);
			this.chkLiftanlage.TabIndex = 7;
			this.chkLiftanlage.Text = "Liftanlage";
			// 
			// tbBehindertenzuschlag
			// 
			this.tbBehindertenzuschlag.AllowNegativNumbers = false;
			this.tbBehindertenzuschlag.CurrencyDecimalDigits = 2;
			this.tbBehindertenzuschlag.CurrencyDecimalSeparator = ",";
			this.tbBehindertenzuschlag.CurrencyGroupSeparator = ".";
			this.tbBehindertenzuschlag.CurrencyGroupSizes = new int[] {
																	  3};
			this.tbBehindertenzuschlag.ForeColor = System.Drawing.Color.Black;
			this.tbBehindertenzuschlag.Location = new System.Drawing.Point(118, 64);
			this.tbBehindertenzuschlag.MaxLength = 9;
			this.tbBehindertenzuschlag.Name = "tbBehindertenzuschlag";
			this.tbBehindertenzuschlag.NegativeColor = System.Drawing.Color.Red;
			this.tbBehindertenzuschlag.NumberDigits = 9;
			this.tbBehindertenzuschlag.PositiveColor = System.Drawing.Color.Black;
			this.tbBehindertenzuschlag.TabIndex = 6;
			this.tbBehindertenzuschlag.Text = "0,00";
			this.tbBehindertenzuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBehindertenzuschlag.Value = new decimal(new int[] {
																		 0,
																		 0,
																		 0,
																		 0});
			// 
			// lbBehindertenzuschlag
			// 
			this.lbBehindertenzuschlag.Location = new System.Drawing.Point(6, 62);
			this.lbBehindertenzuschlag.Name = "lbBehindertenzuschlag";
			this.lbBehindertenzuschlag.Size = new System.Drawing.Size(112, 23);
			this.lbBehindertenzuschlag.TabIndex = 5;
			this.lbBehindertenzuschlag.Text = "Behindertenzuschlag";
			this.lbBehindertenzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_Oekozuschlag
			// 
			this.pb_Oekozuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Oekozuschlag.Location = new System.Drawing.Point(220, 40);
			this.pb_Oekozuschlag.Name = "pb_Oekozuschlag";
			this.pb_Oekozuschlag.Size = new System.Drawing.Size(18, 20);
			this.pb_Oekozuschlag.TabIndex = 4;
			this.pb_Oekozuschlag.Text = "<";
			// 
			// tbOekozuschlag
			// 
			this.tbOekozuschlag.CurrencyDecimalDigits = 2;
			this.tbOekozuschlag.CurrencyDecimalSeparator = ",";
			this.tbOekozuschlag.CurrencyGroupSeparator = ".";
			this.tbOekozuschlag.CurrencyGroupSizes = new int[] {
																   3};
			this.tbOekozuschlag.ForeColor = System.Drawing.Color.Black;
			this.tbOekozuschlag.Location = new System.Drawing.Point(118, 40);
			this.tbOekozuschlag.MaxLength = 9;
			this.tbOekozuschlag.Name = "tbOekozuschlag";
			this.tbOekozuschlag.NegativeColor = System.Drawing.Color.Red;
			this.tbOekozuschlag.NumberDigits = 9;
			this.tbOekozuschlag.PositiveColor = System.Drawing.Color.Black;
			this.tbOekozuschlag.ReadOnly = true;
			this.tbOekozuschlag.TabIndex = 3;
			this.tbOekozuschlag.Text = "0,00";
			this.tbOekozuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOekozuschlag.Value = new decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
			// 
			// lbOekozuschlag
			// 
			this.lbOekozuschlag.Location = new System.Drawing.Point(6, 38);
			this.lbOekozuschlag.Name = "lbOekozuschlag";
			this.lbOekozuschlag.Size = new System.Drawing.Size(78, 23);
			this.lbOekozuschlag.TabIndex = 2;
			this.lbOekozuschlag.Text = "Ökozuschlag";
			this.lbOekozuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbOrtskernzuschlag
			// 
			this.tbOrtskernzuschlag.CurrencyDecimalDigits = 2;
			this.tbOrtskernzuschlag.CurrencyDecimalSeparator = ",";
			this.tbOrtskernzuschlag.CurrencyGroupSeparator = ".";
			this.tbOrtskernzuschlag.CurrencyGroupSizes = new int[] {
																	   3};
			this.tbOrtskernzuschlag.ForeColor = System.Drawing.Color.Black;
			this.tbOrtskernzuschlag.Location = new System.Drawing.Point(118, 16);
			this.tbOrtskernzuschlag.MaxLength = 9;
			this.tbOrtskernzuschlag.Name = "tbOrtskernzuschlag";
			this.tbOrtskernzuschlag.NegativeColor = System.Drawing.Color.Red;
			this.tbOrtskernzuschlag.NumberDigits = 9;
			this.tbOrtskernzuschlag.PositiveColor = System.Drawing.Color.Black;
			this.tbOrtskernzuschlag.ReadOnly = true;
			this.tbOrtskernzuschlag.TabIndex = 1;
			this.tbOrtskernzuschlag.Text = "0,00";
			this.tbOrtskernzuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOrtskernzuschlag.Value = new decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  0});
			// 
			// chkOrtskernzuschlag
			// 
			this.chkOrtskernzuschlag.Location = new System.Drawing.Point(8, 14);
			this.chkOrtskernzuschlag.Name = "chkOrtskernzuschlag";
			this.chkOrtskernzuschlag.Size = new System.Drawing.Size(112, 24);
			this.chkOrtskernzuschlag.TabIndex = 0;
			this.chkOrtskernzuschlag.Text = "Ortskernzuschlag";
			// 
			// ctlFoerderVorlage_3_vo
			// 
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_3_vo";
			this.Size = new System.Drawing.Size(254, 170);
			this.gb.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
