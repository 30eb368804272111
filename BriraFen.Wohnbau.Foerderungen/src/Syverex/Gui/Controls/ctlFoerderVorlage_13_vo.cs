/*
 * Lays out a Windows Forms input panel for a funding template, with every child control nested in
 * the group box gb. Of the numeric fields, only the building-cost field is editable. The loan,
 * one-time-grant and extra-funding amounts are read-only and start at zero, so their figures come
 * from code rather than the user.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using BriraFen.Wohnbau.Utility.Windows.Gui;


public class ctlFoerderVorlage_13_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
{
    private System.Windows.Forms.GroupBox gb;
    protected System.Windows.Forms.Label lbMaxFoerderbetrag;
    /// <summary>
    /// Shows a comma as the decimal separator and dots between thousands, for example 1.234,56, and
    /// disallows negative numbers.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBaukosten;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBaukosten;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZusatzfoerderung;
    protected System.Windows.Forms.CheckBox chkZusatzfoerderung;
    protected System.Windows.Forms.GroupBox gbFD;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
    /// <summary>
    /// Has zero decimal digits, so it shows whole years, for example 25 rather than 25,00.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetragFD;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBetragFD;
    protected System.Windows.Forms.GroupBox gbEz;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinmalzuschuss;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBetragEZ;
    protected System.Windows.Forms.Panel panelAuswahl;
    /// <summary>
    /// Both radio buttons sit in panelAuswahl, so Windows Forms lets only one be checked at a time;
    /// neither starts checked.
    /// </summary>
    protected System.Windows.Forms.RadioButton rbFoerderdarlehen;
    protected System.Windows.Forms.RadioButton rbEinmalzuschuss;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerderhoehe;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoehe;
    /// <summary> 
    /// Erforderliche Designervariable.
    /// </summary>
    private System.ComponentModel.Container components = null;

    public ctlFoerderVorlage_13_vo()
    {
        // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
        InitializeComponent();
    }

    /// <summary> 
    /// Nach Abschluss der Initialisierung jegliche Bereinigungen durchführen.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
        // Only an explicit Dispose call passes disposing as true, so a finalizer never touches the
        // managed container.
        if( disposing && components != null )
        {
            components.Dispose();
        }
        // Runs on both paths and releases the child controls in Controls.
        base.Dispose( disposing );
    }

    #region Vom Komponenten-Designer generierter Code
    /// <summary> 
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt dieser Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
    {
			this.gb = new System.Windows.Forms.GroupBox();
			this.lbMaxFoerderbetrag = new System.Windows.Forms.Label();
			this.tbBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZusatzfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkZusatzfoerderung = new System.Windows.Forms.CheckBox();
			this.gbFD = new System.Windows.Forms.GroupBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBetragFD = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBetragFD = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbEz = new System.Windows.Forms.GroupBox();
			this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbBetragEZ = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.panelAuswahl = new System.Windows.Forms.Panel();
			this.rbFoerderdarlehen = new System.Windows.Forms.RadioButton();
			this.rbEinmalzuschuss = new System.Windows.Forms.RadioButton();
			this.cboFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			this.gbFD.SuspendLayout();
			this.gbEz.SuspendLayout();
			this.panelAuswahl.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.lbMaxFoerderbetrag);
			this.gb.Controls.Add(this.tbBaukosten);
			this.gb.Controls.Add(this.lbBaukosten);
			this.gb.Controls.Add(this.tbZusatzfoerderung);
			this.gb.Controls.Add(this.chkZusatzfoerderung);
			this.gb.Controls.Add(this.gbFD);
			this.gb.Controls.Add(this.gbEz);
			this.gb.Controls.Add(this.panelAuswahl);
			this.gb.Controls.Add(this.cboFoerderhoehe);
			this.gb.Controls.Add(this.lbFoerderhoehe);
			this.gb.Location = new System.Drawing.Point(2, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(402, 234);
			this.gb.TabIndex = 1;
			this.gb.TabStop = false;
			// 
			// lbMaxFoerderbetrag
			// 
			this.lbMaxFoerderbetrag.Location = new System.Drawing.Point(210, 16);
			this.lbMaxFoerderbetrag.Name = "lbMaxFoerderbetrag";
			this.lbMaxFoerderbetrag.Size = new System.Drawing.Size(178, 23);
			this.lbMaxFoerderbetrag.TabIndex = 2;
			this.lbMaxFoerderbetrag.Text = "max. Förderbetrag: ";
			this.lbMaxFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBaukosten
			// 
			this.tbBaukosten.AllowNegativNumbers = false;
			this.tbBaukosten.CurrencyDecimalDigits = 2;
			this.tbBaukosten.CurrencyDecimalSeparator = ",";
			this.tbBaukosten.CurrencyGroupSeparator = ".";
			this.tbBaukosten.CurrencyGroupSizes = new int[] {
																												3};
			this.tbBaukosten.ForeColor = System.Drawing.Color.Black;
			this.tbBaukosten.Location = new System.Drawing.Point(108, 18);
			this.tbBaukosten.MaxLength = 9;
			this.tbBaukosten.Name = "tbBaukosten";
			this.tbBaukosten.NegativeColor = System.Drawing.Color.Red;
			this.tbBaukosten.NumberDigits = 9;
			this.tbBaukosten.PositiveColor = System.Drawing.Color.Black;
			this.tbBaukosten.Size = new System.Drawing.Size(96, 20);
			this.tbBaukosten.TabIndex = 1;
			this.tbBaukosten.Text = "0,00";
			this.tbBaukosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBaukosten.Value = new System.Decimal(new int[] {
                                                                  0,
                                                                  0,
                                                                  0,
                                                                  0});
			// 
			// lbBaukosten
			// 
			this.lbBaukosten.Location = new System.Drawing.Point(8, 16);
			this.lbBaukosten.Name = "lbBaukosten";
			this.lbBaukosten.Size = new System.Drawing.Size(88, 23);
			this.lbBaukosten.TabIndex = 0;
			this.lbBaukosten.Text = "Baukosten";
			this.lbBaukosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZusatzfoerderung
			// 
			this.tbZusatzfoerderung.AllowNegativNumbers = false;
			this.tbZusatzfoerderung.CurrencyDecimalDigits = 2;
			this.tbZusatzfoerderung.CurrencyDecimalSeparator = ",";
			this.tbZusatzfoerderung.CurrencyGroupSeparator = ".";
			this.tbZusatzfoerderung.CurrencyGroupSizes = new int[] {
																															 3};
			this.tbZusatzfoerderung.ForeColor = System.Drawing.Color.Black;
			this.tbZusatzfoerderung.Location = new System.Drawing.Point(258, 202);
			this.tbZusatzfoerderung.MaxLength = 9;
			this.tbZusatzfoerderung.Name = "tbZusatzfoerderung";
			this.tbZusatzfoerderung.NegativeColor = System.Drawing.Color.Red;
			this.tbZusatzfoerderung.NumberDigits = 9;
			this.tbZusatzfoerderung.PositiveColor = System.Drawing.Color.Black;
			this.tbZusatzfoerderung.ReadOnly = true;
			this.tbZusatzfoerderung.TabIndex = 9;
			this.tbZusatzfoerderung.Text = "0,00";
			this.tbZusatzfoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZusatzfoerderung.Value = new System.Decimal(new int[] {
                                                                       0,
                                                                       0,
                                                                       0,
                                                                       0});
			// 
			// chkZusatzfoerderung
			// 
			this.chkZusatzfoerderung.Location = new System.Drawing.Point(10, 196);
			this.chkZusatzfoerderung.Name = "chkZusatzfoerderung";
			this.chkZusatzfoerderung.Size = new System.Drawing.Size(248, 32);
			this.chkZusatzfoerderung.TabIndex = 8;
			this.chkZusatzfoerderung.Text = "Zusatzförderung für zusätzliche Ver- besserungen (20 € / m² )";
			// 
			// gbFD
			// 
			this.gbFD.Controls.Add(this.tbRate);
			this.gbFD.Controls.Add(this.lbRate);
			this.gbFD.Controls.Add(this.tbLaufzeit);
			this.gbFD.Controls.Add(this.lbLaufzeit);
			this.gbFD.Controls.Add(this.tbBetragFD);
			this.gbFD.Controls.Add(this.lbBetragFD);
			this.gbFD.Location = new System.Drawing.Point(164, 98);
			this.gbFD.Name = "gbFD";
			this.gbFD.Size = new System.Drawing.Size(234, 92);
			this.gbFD.TabIndex = 7;
			this.gbFD.TabStop = false;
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
			this.tbRate.Location = new System.Drawing.Point(92, 64);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.TabIndex = 5;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new System.Decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             0});
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(8, 62);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(76, 23);
			this.lbRate.TabIndex = 4;
			this.lbRate.Text = "Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
			this.tbLaufzeit.Location = new System.Drawing.Point(92, 40);
			this.tbLaufzeit.MaxLength = 9;
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 9;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.ReadOnly = true;
			this.tbLaufzeit.Size = new System.Drawing.Size(38, 20);
			this.tbLaufzeit.TabIndex = 3;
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
			this.lbLaufzeit.Location = new System.Drawing.Point(8, 38);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(84, 23);
			this.lbLaufzeit.TabIndex = 2;
			this.lbLaufzeit.Text = "Laufzeit (Jahre)";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBetragFD
			// 
			this.tbBetragFD.AllowNegativNumbers = false;
			this.tbBetragFD.CurrencyDecimalDigits = 2;
			this.tbBetragFD.CurrencyDecimalSeparator = ",";
			this.tbBetragFD.CurrencyGroupSeparator = ".";
			this.tbBetragFD.CurrencyGroupSizes = new int[] {
																										 3};
			this.tbBetragFD.ForeColor = System.Drawing.Color.Black;
			this.tbBetragFD.Location = new System.Drawing.Point(92, 16);
			this.tbBetragFD.MaxLength = 9;
			this.tbBetragFD.Name = "tbBetragFD";
			this.tbBetragFD.NegativeColor = System.Drawing.Color.Red;
			this.tbBetragFD.NumberDigits = 9;
			this.tbBetragFD.PositiveColor = System.Drawing.Color.Black;
			this.tbBetragFD.ReadOnly = true;
			this.tbBetragFD.TabIndex = 1;
			this.tbBetragFD.Text = "0,00";
			this.tbBetragFD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetragFD.Value = new System.Decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             0});
			// 
			// lbBetragFD
			// 
			this.lbBetragFD.Location = new System.Drawing.Point(8, 14);
			this.lbBetragFD.Name = "lbBetragFD";
			this.lbBetragFD.Size = new System.Drawing.Size(76, 23);
			this.lbBetragFD.TabIndex = 0;
			this.lbBetragFD.Text = "Betrag";
			this.lbBetragFD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbEz
			// 
			this.gbEz.Controls.Add(this.tbEinmalzuschuss);
			this.gbEz.Controls.Add(this.lbBetragEZ);
			this.gbEz.Location = new System.Drawing.Point(8, 98);
			this.gbEz.Name = "gbEz";
			this.gbEz.Size = new System.Drawing.Size(154, 92);
			this.gbEz.TabIndex = 6;
			this.gbEz.TabStop = false;
			// 
			// tbEinmalzuschuss
			// 
			this.tbEinmalzuschuss.AllowNegativNumbers = false;
			this.tbEinmalzuschuss.CurrencyDecimalDigits = 2;
			this.tbEinmalzuschuss.CurrencyDecimalSeparator = ",";
			this.tbEinmalzuschuss.CurrencyGroupSeparator = ".";
			this.tbEinmalzuschuss.CurrencyGroupSizes = new int[] {
																														 3};
			this.tbEinmalzuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbEinmalzuschuss.Location = new System.Drawing.Point(62, 20);
			this.tbEinmalzuschuss.MaxLength = 9;
			this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
			this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbEinmalzuschuss.NumberDigits = 9;
			this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbEinmalzuschuss.ReadOnly = true;
			this.tbEinmalzuschuss.Size = new System.Drawing.Size(88, 20);
			this.tbEinmalzuschuss.TabIndex = 1;
			this.tbEinmalzuschuss.Text = "0,00";
			this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinmalzuschuss.Value = new System.Decimal(new int[] {
                                                                   0,
                                                                   0,
                                                                   0,
                                                                   0});
			// 
			// lbBetragEZ
			// 
			this.lbBetragEZ.Location = new System.Drawing.Point(6, 18);
			this.lbBetragEZ.Name = "lbBetragEZ";
			this.lbBetragEZ.Size = new System.Drawing.Size(50, 23);
			this.lbBetragEZ.TabIndex = 0;
			this.lbBetragEZ.Text = "Betrag";
			this.lbBetragEZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelAuswahl
			// 
			this.panelAuswahl.Controls.Add(this.rbFoerderdarlehen);
			this.panelAuswahl.Controls.Add(this.rbEinmalzuschuss);
			this.panelAuswahl.Location = new System.Drawing.Point(8, 66);
			this.panelAuswahl.Name = "panelAuswahl";
			this.panelAuswahl.Size = new System.Drawing.Size(382, 28);
			this.panelAuswahl.TabIndex = 5;
			// 
			// rbFoerderdarlehen
			// 
			this.rbFoerderdarlehen.Location = new System.Drawing.Point(162, 2);
			this.rbFoerderdarlehen.Name = "rbFoerderdarlehen";
			this.rbFoerderdarlehen.TabIndex = 0;
			this.rbFoerderdarlehen.Text = "Förderdarlehen";
			// 
			// rbEinmalzuschuss
			// 
			this.rbEinmalzuschuss.Location = new System.Drawing.Point(2, 2);
			this.rbEinmalzuschuss.Name = "rbEinmalzuschuss";
			this.rbEinmalzuschuss.TabIndex = 0;
			this.rbEinmalzuschuss.Text = "Einmalzuschuss";
			// 
			// cboFoerderhoehe
			// 
			this.cboFoerderhoehe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboFoerderhoehe.Location = new System.Drawing.Point(108, 42);
			this.cboFoerderhoehe.Name = "cboFoerderhoehe";
			this.cboFoerderhoehe.Size = new System.Drawing.Size(282, 21);
			this.cboFoerderhoehe.TabIndex = 4;
			// 
			// lbFoerderhoehe
			// 
			this.lbFoerderhoehe.Location = new System.Drawing.Point(8, 40);
			this.lbFoerderhoehe.Name = "lbFoerderhoehe";
			this.lbFoerderhoehe.TabIndex = 3;
			this.lbFoerderhoehe.Text = "Förderhöhe";
			this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_13_vo
			// 
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_13_vo";
			this.Size = new System.Drawing.Size(408, 240);
			this.gb.ResumeLayout(false);
			this.gbFD.ResumeLayout(false);
			this.gbEz.ResumeLayout(false);
			this.panelAuswahl.ResumeLayout(false);
			this.ResumeLayout(false);

		}
    #endregion
}
}
