/*
 * Designer-built layout with three groups: building type with a combined inner/outer measures
 * checkbox; renovation costs split into 90 % and 80 % creditable amounts with a read-only total
 * and a fixed limit note; and funding data with amount, monthly grant and an image. It holds no
 * logic; a subclass fills and reads these controls.
 */
namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls{
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;
/// <summary>
/// Summary description for ctlFoerderVorlage_5_vo.
/// </summary>
public class ctlFoerderVorlage_5_vo : Client.Common.Controls.ctlBaseClass
{
	#region Member
	/// <summary>
	/// Holds the building-type combo and the inner/outer checkbox.
	/// </summary>
	protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
	protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboGebaeudeTyp;
	protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGebaeudeTyp;
	protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb90;
	protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb80;
	protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb90;
	protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb80;
	protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
	protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoehe;
	protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
	protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
	/// <summary>
	/// Its limit text is set only in InitializeComponent here.
	/// </summary>
	protected System.Windows.Forms.Label lbMaxFoerder;
	protected System.Windows.Forms.CheckBox chkInnenAussen;
	protected System.Windows.Forms.GroupBox gbSanierungskosten;
	/// <summary>
	/// Private, unlike the other fields, so a subclass reaches only the group's children, not the
	/// group itself.
	/// </summary>
	private System.Windows.Forms.GroupBox gpFoerderungsdaten;
	protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSanierungskosten;
	protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSanierungskosten;
	protected System.Windows.Forms.PictureBox picBox;
	private System.ComponentModel.Container components = null;
	#endregion Member

	#region Constructors and Destructors

	/// <summary>
	/// Builds and places every control before any subclass code touches the fields.
	/// </summary>
	public ctlFoerderVorlage_5_vo()
	{
		// This call is required by the Windows.Forms Designer.
		InitializeComponent();
	}

	/// <summary> 
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		// Managed components are released only on explicit disposal.
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
	#endregion Constructors and Destructors

	#region Windows Form Designer generated code
	/// <summary> 
	/// Required method for Designer support - do not modify 
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
		this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
		this.chkInnenAussen = new System.Windows.Forms.CheckBox();
		this.lbGebaeudeTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
		this.cboGebaeudeTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
		this.picBox = new System.Windows.Forms.PictureBox();
		this.lbMaxFoerder = new System.Windows.Forms.Label();
		this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
		this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
		this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
		this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
		this.tb80 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
		this.tb90 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
		this.lb80 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
		this.lb90 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
		this.gbSanierungskosten = new System.Windows.Forms.GroupBox();
		this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
		this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
		this.gpFoerderungsdaten = new System.Windows.Forms.GroupBox();
		this.gb.SuspendLayout();
		this.gbSanierungskosten.SuspendLayout();
		this.gpFoerderungsdaten.SuspendLayout();
		this.SuspendLayout();
		// 
		// gb
		// 
		this.gb.Controls.Add(this.chkInnenAussen);
		this.gb.Controls.Add(this.lbGebaeudeTyp);
		this.gb.Controls.Add(this.cboGebaeudeTyp);
		this.gb.Location = new System.Drawing.Point(4, 4);
		this.gb.Name = "gb";
		this.gb.Size = new System.Drawing.Size(372, 76);
		this.gb.TabIndex = 0;
		this.gb.TabStop = false;
		// 
		// chkInnenAussen
		// 
		this.chkInnenAussen.Location = new System.Drawing.Point(8, 44);
		this.chkInnenAussen.Name = "chkInnenAussen";
		this.chkInnenAussen.Size = new System.Drawing.Size(182, 24);
		this.chkInnenAussen.TabIndex = 5;
		this.chkInnenAussen.Text = "Innen- und Außenmaßnahmen";
		// 
		// lbGebaeudeTyp
		// 
		this.lbGebaeudeTyp.Location = new System.Drawing.Point(8, 20);
		this.lbGebaeudeTyp.Name = "lbGebaeudeTyp";
		this.lbGebaeudeTyp.Size = new System.Drawing.Size(76, 23);
		this.lbGebaeudeTyp.TabIndex = 0;
		this.lbGebaeudeTyp.Text = "Gebäudetyp";
		this.lbGebaeudeTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// cboGebaeudeTyp
		// 
		this.cboGebaeudeTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.cboGebaeudeTyp.Location = new System.Drawing.Point(120, 20);
		this.cboGebaeudeTyp.Name = "cboGebaeudeTyp";
		this.cboGebaeudeTyp.Size = new System.Drawing.Size(242, 21);
		this.cboGebaeudeTyp.TabIndex = 1;
		// 
		// picBox
		// 
		this.picBox.Location = new System.Drawing.Point(262, 18);
		this.picBox.Name = "picBox";
		this.picBox.Size = new System.Drawing.Size(64, 64);
		this.picBox.TabIndex = 18;
		this.picBox.TabStop = false;
		// 
		// lbMaxFoerder
		// 
		this.lbMaxFoerder.ForeColor = System.Drawing.Color.Blue;
		this.lbMaxFoerder.Location = new System.Drawing.Point(236, 28);
		this.lbMaxFoerder.Name = "lbMaxFoerder";
		this.lbMaxFoerder.Size = new System.Drawing.Size(120, 44);
		this.lbMaxFoerder.TabIndex = 4;
		this.lbMaxFoerder.Text = "Förderbarer Kostenanteil ist limitiert auf: 13.000,0 €";
		// 
		// tbZuschuss
		// 
		this.tbZuschuss.AllowNegativNumbers = false;
		this.tbZuschuss.CurrencyDecimalDigits = 2;
		this.tbZuschuss.CurrencyDecimalSeparator = ",";
		this.tbZuschuss.CurrencyGroupSeparator = ".";
		this.tbZuschuss.CurrencyGroupSizes = new int[] {
						3};
		this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
		this.tbZuschuss.Location = new System.Drawing.Point(126, 54);
		this.tbZuschuss.MaxLength = 9;
		this.tbZuschuss.Name = "tbZuschuss";
		this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
		this.tbZuschuss.NumberDigits = 9;
		this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
		this.tbZuschuss.TabIndex = 3;
		this.tbZuschuss.Text = "0,00";
		this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.tbZuschuss.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
		// 
		// lbZuschuss
		// 
		this.lbZuschuss.Location = new System.Drawing.Point(14, 48);
		this.lbZuschuss.Name = "lbZuschuss";
		this.lbZuschuss.Size = new System.Drawing.Size(106, 30);
		this.lbZuschuss.TabIndex = 2;
		this.lbZuschuss.Text = "Zuschuss (monatlich)";
		this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// tbFoerderhoehe
		// 
		this.tbFoerderhoehe.AllowNegativNumbers = false;
		this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
		this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
		this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
		this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
						3};
		this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
		this.tbFoerderhoehe.Location = new System.Drawing.Point(126, 30);
		this.tbFoerderhoehe.MaxLength = 9;
		this.tbFoerderhoehe.Name = "tbFoerderhoehe";
		this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
		this.tbFoerderhoehe.NumberDigits = 9;
		this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
		this.tbFoerderhoehe.TabIndex = 1;
		this.tbFoerderhoehe.Text = "0,00";
		this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.tbFoerderhoehe.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
		// 
		// lbFoerderhoehe
		// 
		this.lbFoerderhoehe.Location = new System.Drawing.Point(14, 24);
		this.lbFoerderhoehe.Name = "lbFoerderhoehe";
		this.lbFoerderhoehe.Size = new System.Drawing.Size(78, 23);
		this.lbFoerderhoehe.TabIndex = 0;
		this.lbFoerderhoehe.Text = "Förderhöhe";
		this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// tb80
		// 
		this.tb80.AllowNegativNumbers = false;
		this.tb80.CurrencyDecimalDigits = 2;
		this.tb80.CurrencyDecimalSeparator = ",";
		this.tb80.CurrencyGroupSeparator = ".";
		this.tb80.CurrencyGroupSizes = new int[] {
						3};
		this.tb80.ForeColor = System.Drawing.Color.Black;
		this.tb80.Location = new System.Drawing.Point(122, 42);
		this.tb80.MaxLength = 9;
		this.tb80.Name = "tb80";
		this.tb80.NegativeColor = System.Drawing.Color.Red;
		this.tb80.NumberDigits = 9;
		this.tb80.PositiveColor = System.Drawing.Color.Black;
		this.tb80.TabIndex = 3;
		this.tb80.Text = "0,00";
		this.tb80.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.tb80.Value = new decimal(new int[] {
														0,
														0,
														0,
														0});
		// 
		// tb90
		// 
		this.tb90.AllowNegativNumbers = false;
		this.tb90.CurrencyDecimalDigits = 2;
		this.tb90.CurrencyDecimalSeparator = ",";
		this.tb90.CurrencyGroupSeparator = ".";
		this.tb90.CurrencyGroupSizes = new int[] {
						3};
		this.tb90.ForeColor = System.Drawing.Color.Black;
		this.tb90.Location = new System.Drawing.Point(122, 20);
		this.tb90.MaxLength = 9;
		this.tb90.Name = "tb90";
		this.tb90.NegativeColor = System.Drawing.Color.Red;
		this.tb90.NumberDigits = 9;
		this.tb90.PositiveColor = System.Drawing.Color.Black;
		this.tb90.TabIndex = 1;
		this.tb90.Text = "0,00";
		this.tb90.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.tb90.Value = new decimal(new int[] {
														0,
														0,
														0,
														0});
		// 
		// lb80
		// 
		this.lb80.Location = new System.Drawing.Point(8, 42);
		this.lb80.Name = "lb80";
		this.lb80.Size = new System.Drawing.Size(112, 23);
		this.lb80.TabIndex = 2;
		this.lb80.Text = "zu 80 % anrechenbar";
		this.lb80.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// lb90
		// 
		this.lb90.Location = new System.Drawing.Point(8, 18);
		this.lb90.Name = "lb90";
		this.lb90.Size = new System.Drawing.Size(112, 23);
		this.lb90.TabIndex = 0;
		this.lb90.Text = "zu 90 % anrechenbar";
		this.lb90.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// gbSanierungskosten
		// 
		this.gbSanierungskosten.Controls.Add(this.tbSanierungskosten);
		this.gbSanierungskosten.Controls.Add(this.lbSanierungskosten);
		this.gbSanierungskosten.Controls.Add(this.lb90);
		this.gbSanierungskosten.Controls.Add(this.tb80);
		this.gbSanierungskosten.Controls.Add(this.tb90);
		this.gbSanierungskosten.Controls.Add(this.lb80);
		this.gbSanierungskosten.Controls.Add(this.lbMaxFoerder);
		this.gbSanierungskosten.Location = new System.Drawing.Point(6, 84);
		this.gbSanierungskosten.Name = "gbSanierungskosten";
		this.gbSanierungskosten.Size = new System.Drawing.Size(370, 90);
		this.gbSanierungskosten.TabIndex = 1;
		this.gbSanierungskosten.TabStop = false;
		this.gbSanierungskosten.Text = "Sanierungskosten";
		// 
		// tbSanierungskosten
		// 
		this.tbSanierungskosten.AllowNegativNumbers = false;
		this.tbSanierungskosten.CurrencyDecimalDigits = 2;
		this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
		this.tbSanierungskosten.CurrencyGroupSeparator = ".";
		this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
						3};
		this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
		this.tbSanierungskosten.Location = new System.Drawing.Point(122, 66);
		this.tbSanierungskosten.MaxLength = 9;
		this.tbSanierungskosten.Name = "tbSanierungskosten";
		this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
		this.tbSanierungskosten.NumberDigits = 9;
		this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
		this.tbSanierungskosten.ReadOnly = true;
		this.tbSanierungskosten.TabIndex = 6;
		this.tbSanierungskosten.Text = "0,00";
		this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
		this.tbSanierungskosten.Value = new decimal(new int[] {
																  0,
																  0,
																  0,
																  0});
		// 
		// lbSanierungskosten
		// 
		this.lbSanierungskosten.Location = new System.Drawing.Point(8, 66);
		this.lbSanierungskosten.Name = "lbSanierungskosten";
		this.lbSanierungskosten.Size = new System.Drawing.Size(112, 23);
		this.lbSanierungskosten.TabIndex = 5;
		this.lbSanierungskosten.Text = "Sanierungskosten";
		this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
		// 
		// gpFoerderungsdaten
		// 
		this.gpFoerderungsdaten.Controls.Add(this.tbZuschuss);
		this.gpFoerderungsdaten.Controls.Add(this.lbZuschuss);
		this.gpFoerderungsdaten.Controls.Add(this.tbFoerderhoehe);
		this.gpFoerderungsdaten.Controls.Add(this.lbFoerderhoehe);
		this.gpFoerderungsdaten.Controls.Add(this.picBox);
		this.gpFoerderungsdaten.Location = new System.Drawing.Point(6, 178);
		this.gpFoerderungsdaten.Name = "gpFoerderungsdaten";
		this.gpFoerderungsdaten.Size = new System.Drawing.Size(370, 88);
		this.gpFoerderungsdaten.TabIndex = 0;
		this.gpFoerderungsdaten.TabStop = false;
		this.gpFoerderungsdaten.Text = "Förderungsdaten";
		// 
		// ctlFoerderVorlage_5_vo
		// 
		this.Controls.Add(this.gpFoerderungsdaten);
		this.Controls.Add(this.gbSanierungskosten);
		this.Controls.Add(this.gb);
		this.Name = "ctlFoerderVorlage_5_vo";
		this.Size = new System.Drawing.Size(386, 274);
		this.gb.ResumeLayout(false);
		this.gbSanierungskosten.ResumeLayout(false);
		this.gpFoerderungsdaten.ResumeLayout(false);
		this.ResumeLayout(false);

	}
	#endregion Windows Form Designer generated code

}
}
