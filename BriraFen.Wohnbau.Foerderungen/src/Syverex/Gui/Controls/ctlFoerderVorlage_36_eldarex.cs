/*
 * Shows and edits the eco-grant part of a subsidy template. Three lists pick the amounts for a
 * low-energy house, a heat pump and a heat pump with solar support, and check boxes add the mini
 * CHP plant and the solar surcharges. The host assigns a FoerderVorlage_36 through FoerderVorlage.
 * OnViewerLoad then binds the lists to the template's item collections and wires the handlers, and
 * OnViewerActivate copies the stored choices back into the controls. Each handler writes the
 * choice and its amount into the template, then calls Calculate to refresh the read-only total.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    /// <summary>
    /// Implements IViewerVorlage for the template and IViewer for the load, activate and deactivate
    /// calls of its host.
    /// </summary>
    public class ctlFoerderVorlage_36_eldarex : UserControl , IViewerVorlage, IViewer
    {

        #region - Eigenschaften -    
        /// <summary>
        /// Holds whatever the host assigns; every member reads it through Vorlage, so it must be a
        /// FoerderVorlage_36 before OnViewerLoad runs.
        /// </summary>
        private object foerderVorlage;
        private System.ComponentModel.IContainer components;


        
        protected XNumericTextBox tbWaermepumpeMitSolar;
        protected  XNumericTextBox tbNiedrigenergiehaus;
        
        /// <summary>
        /// A single ToolTip serves all controls; SetTooltip fills it once during OnViewerLoad.
        /// </summary>
        private ToolTip tt = new ToolTip();
                 
        protected XLabel lbSumme;
        protected GroupBox gbWaermepumpeMitSolar;
        protected GroupBox gpNEH;
        protected CheckBox chkMiniBlockHeizkraftwerk;
        private GroupBox gbMiniBlockheizkraftwerk;
        protected XNumericTextBox tbMiniBlockheizkraftwerk;
        protected XNumericTextBox tbSumme;
        protected CheckBox chkSolar2;
        protected CheckBox chkSolar5;
        protected CheckBox chkSolar5MiniBlock;
        protected CheckBox chkSolar2MiniBlock;
        private GroupBox gbWaermepumpe;
        protected XNumericTextBox tbWaermepumpe;
        private ComboBox cboNiedrigenergiehaus;
        private ComboBox cboWaermepumpe;
        private ComboBox cboWaermepumpeMitSolar;
        protected XLabel lbZuschussWaermepumpeMitSolar;
        protected XLabel lbZuschussNiedrigenergiehaus;
        protected XLabel lbZuschussMiniBlockheizkraftwerk;
        protected XLabel lbZuschussWaermepumpe;

        #endregion

        #region - Konstruktor -
        
        public ctlFoerderVorlage_36_eldarex()
        {
            InitializeComponent();
        }
        #endregion




        #region - IViewerVorlage Members -
        public IViewer Context
        {
            get
            {
                return this;  
            }
        }

        public object FoerderVorlage
        {
            get
            {
                return foerderVorlage;
            }
            set
            {
                foerderVorlage = value;
            }
        }

        /// <summary>
        /// The as cast yields null when FoerderVorlage is unset or of another type, and every
        /// caller then throws a NullReferenceException on its first member access.
        /// </summary>
        private FoerderVorlage_36 Vorlage
        {
            get
            {
                return this.FoerderVorlage as FoerderVorlage_36;
            }
        }

        /// <summary>
        /// Called last in every handler, after the partial amount has been written to the template,
        /// so GetFoerdersumme sees the latest choice.
        /// </summary>
        private void Calculate()
        {
            tbSumme.Value = Vorlage.GetFoerdersumme();
        }
        #endregion



        #region - IViewer Members -

        public bool OnViewerActivate()
        {            
            // Once OnViewerLoad has attached the handlers, any SelectedValue or Checked that
            // differs from the control's current state raises its handler, which writes the amount
            // back into the template. The Calculate call below refreshes the total even when
            // nothing changed.
            cboNiedrigenergiehaus.SelectedValue = Vorlage.NiedrigenergiehausIndex;
            cboWaermepumpe.SelectedValue = Vorlage.WaermepumpeIndex;
            cboWaermepumpeMitSolar.SelectedValue = Vorlage.WaermepumpeMitSolarIndex;

            chkSolar2.Checked = Vorlage.Solar2;
            chkSolar5.Checked = Vorlage.Solar5;
            
            chkMiniBlockHeizkraftwerk.Checked = Vorlage.MiniBlockheizkraftwerk;
            chkSolar2MiniBlock.Checked = Vorlage.Solar2MiniBlock;
            chkSolar5MiniBlock.Checked = Vorlage.Solar5MiniBlock;

            this.chkSolar2MiniBlock.Enabled = this.chkMiniBlockHeizkraftwerk.Checked;
            this.chkSolar5MiniBlock.Enabled = this.chkMiniBlockHeizkraftwerk.Checked;

            this.Calculate();

            return true;
        }

        /// <summary>
        /// Returns without saving, because every handler already stored its choice in the template
        /// when it fired.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            return true;
        }

        public bool OnViewerLoad()
        {
            // The items show Bezeichnung and SelectedValue yields Id, which the handlers then use
            // as a position in the same list.
            cboNiedrigenergiehaus.DataSource = this.Vorlage.Niedrigenergiehaus;
            cboNiedrigenergiehaus.DisplayMember = "Bezeichnung";
            cboNiedrigenergiehaus.ValueMember = "Id";

            cboWaermepumpe.DataSource = this.Vorlage.Waermepumpe;
            cboWaermepumpe.DisplayMember = "Bezeichnung";
            cboWaermepumpe.ValueMember = "Id";

            cboWaermepumpeMitSolar.DataSource = this.Vorlage.WaermepumpeMitSolar;
            cboWaermepumpeMitSolar.DisplayMember = "Bezeichnung";
            cboWaermepumpeMitSolar.ValueMember = "Id";

            SetTooltip();

            // Handlers are attached only after all lists are bound, so the selection changes
            // WinForms raises while binding do not write into the template or call Calculate.
            cboNiedrigenergiehaus.SelectedIndexChanged += new EventHandler(cboNiedrigenergiehaus_SelectedIndexChanged);
            cboWaermepumpe.SelectedIndexChanged += new EventHandler(cboWaermepumpe_SelectedIndexChanged);
            cboWaermepumpeMitSolar.SelectedIndexChanged += new EventHandler(cboWaermepumpeMitSolar_SelectedIndexChanged);

            chkMiniBlockHeizkraftwerk.CheckedChanged += new EventHandler(chkMiniBlockHeizkraftwerk_CheckedChanged);
            chkSolar2.CheckedChanged += new EventHandler(chkSolar2_CheckedChanged);
            chkSolar2MiniBlock.CheckedChanged += new EventHandler(chkSolar2MiniBlock_CheckedChanged);
            chkSolar5.CheckedChanged += new EventHandler(chkSolar5_CheckedChanged);
            chkSolar5MiniBlock.CheckedChanged += new EventHandler(chkSolar5MiniBlock_CheckedChanged);
            
            return true;
        }



        private void SetTooltip()
        {
            tt.SetToolTip(chkSolar2, "Wärmepumpe unterstützt durch Solaranlage mit einer Kollektorfläche >= 2 m²");
            tt.SetToolTip(chkSolar5, "Wärmepumpe unterstützt durch Solaranlage mit einer Kollektorfläche >= 5 m²");
            tt.SetToolTip(chkMiniBlockHeizkraftwerk, "Mini-BlockHeizkraftwerk");

            tt.SetToolTip(tbNiedrigenergiehaus, "Höhe des Baukostenzuschusses");
            tt.SetToolTip(tbWaermepumpe, "Höhe des Zuschusses für eine Wärmepumpe");
            tt.SetToolTip(tbWaermepumpeMitSolar, "Höhe des Zuschusses für eine Wärmepumpe mit Solarunterstützung");
            tt.SetToolTip(tbMiniBlockheizkraftwerk, "Höhe des Zuschusses für ein Mini-Blockheizkraftwerk");
            tt.SetToolTip(tbSumme, "Höhe der Förderung für die Ökoförderung");
        }
        #endregion


        #region - Events -
        private void cboNiedrigenergiehaus_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal niedrigenergiehaus = 0;
            
            // SelectedValue is the item's Id, unboxed to int and used as a position in
            // Niedrigenergiehaus, so each Id must equal its index. With no selection,
            // SelectedValue is null and the unboxing throws.
            Vorlage.NiedrigenergiehausIndex = (int) cboNiedrigenergiehaus.SelectedValue;

            // Example: choosing the item with Id 2 stores 2, reads Niedrigenergiehaus[2].Betrag
            // and shows it. The shown value is then copied into SummeNiedrigenergiehaus.
            niedrigenergiehaus = (Vorlage.Niedrigenergiehaus[Vorlage.NiedrigenergiehausIndex] as Bll.Stichtage.OekofoerderungsItem).Betrag;
                        
            tbNiedrigenergiehaus.Value = niedrigenergiehaus;

            Vorlage.SummeNiedrigenergiehaus = tbNiedrigenergiehaus.Value;

            Calculate();
        }

        private void cboWaermepumpe_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal waermepumpe = 0;
            
            // Same rule as the low-energy list: the Id doubles as the index into Waermepumpe.
            Vorlage.WaermepumpeIndex = (int)cboWaermepumpe.SelectedValue;
            
            waermepumpe = (Vorlage.Waermepumpe[Vorlage.WaermepumpeIndex] as Bll.Stichtage.OekofoerderungsItem).Betrag;
            
            tbWaermepumpe.Value = waermepumpe;
            Vorlage.SummeWaermepumpe = tbWaermepumpe.Value;
            
            Calculate();
        }

        private void cboWaermepumpeMitSolar_SelectedIndexChanged(object sender, EventArgs e)
        {
            decimal waermepumpeMitSolar = 0;

            // This list is read by SelectedIndex, the position in the combo box, not by Id, and
            // that position indexes WaermepumpeMitSolar directly.
            Vorlage.WaermepumpeMitSolarIndex = cboWaermepumpeMitSolar.SelectedIndex;

            waermepumpeMitSolar = (Vorlage.WaermepumpeMitSolar[Vorlage.WaermepumpeMitSolarIndex] as Bll.Stichtage.OekofoerderungsItem).Betrag;

            // A solar option still checked keeps its surcharge on the new pump's amount.
            tbWaermepumpeMitSolar.Value = waermepumpeMitSolar > 0
                ? waermepumpeMitSolar + (chkSolar2.Checked ? Vorlage.Solar2Foerderung : 0) + (chkSolar5.Checked ? Vorlage.Solar5Foerderung : 0)
                : 0;
            Vorlage.SummeWaermepumpeMitSolar = tbWaermepumpeMitSolar.Value;

            // The solar check boxes can only be used when the chosen entry carries a grant; an
            // entry whose Betrag is 0 disables both.
            chkSolar2.Enabled = waermepumpeMitSolar > 0;
            chkSolar5.Enabled = waermepumpeMitSolar > 0;
            
            Calculate();
        }

        

        private void chkMiniBlockHeizkraftwerk_CheckedChanged(object sender, EventArgs e)
        {
            // The solar options follow the plant box. Any stored solar choice is cleared whether
            // the plant was checked or unchecked, and each unchecking raises that option's handler
            // before the plant flag is stored.
            this.chkSolar2MiniBlock.Enabled = this.chkMiniBlockHeizkraftwerk.Checked;
            if (Vorlage.Solar2MiniBlock)
                this.chkSolar2MiniBlock.Checked = false;

            this.chkSolar5MiniBlock.Enabled = this.chkMiniBlockHeizkraftwerk.Checked;
            if (Vorlage.Solar5MiniBlock)
                this.chkSolar5MiniBlock.Checked = false;
            
            Vorlage.MiniBlockheizkraftwerk = chkMiniBlockHeizkraftwerk.Checked;
            // The base grant is written after the solar options were cleared, so it replaces
            // whatever their handlers put into the box.
            tbMiniBlockheizkraftwerk.Value = Vorlage.MiniBlockheizkraftwerkFoerderung;
            Vorlage.SummeMiniBlockheizkraftwerk = tbMiniBlockheizkraftwerk.Value;
            
            Calculate();
        }

        private void chkSolar2_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Solar2 = chkSolar2.Checked;
            // Solar2 and Solar5 exclude each other: checking one clears the other in the template
            // and on screen. Setting chkSolar5.Checked raises chkSolar5_CheckedChanged, which
            // finds the pair no longer both set and does not bounce back.
            if (Vorlage.Solar2 && Vorlage.Solar5)
            {
                Vorlage.Solar5 = false;
                chkSolar5.Checked = Vorlage.Solar5;
            }
            // Adds to the value already in the box, which holds the list amount set by
            // cboWaermepumpeMitSolar_SelectedIndexChanged plus any earlier additions.
            tbWaermepumpeMitSolar.Value += Vorlage.Solar2Foerderung;
            Vorlage.SummeWaermepumpeMitSolar = tbWaermepumpeMitSolar.Value;
            Calculate();
        }

        private void chkSolar2MiniBlock_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Solar2MiniBlock = chkSolar2MiniBlock.Checked;
            // Checking this option unchecks the 5 m² option. That handler only clears its own
            // flag, because Solar2MiniBlock is already true and the 5 m² flag is now false.
            // Unchecking this option leaves the other alone.
            if (Vorlage.Solar2MiniBlock)
                chkSolar5MiniBlock.Checked = false;
            tbMiniBlockheizkraftwerk.Value += Vorlage.Solar2MiniBlockFoerderung;
            Vorlage.SummeMiniBlockheizkraftwerk = tbMiniBlockheizkraftwerk.Value;
            Calculate();
        }

        /// <summary>
        /// Mirror of chkSolar2_CheckedChanged with the roles of Solar2 and Solar5 swapped;
        /// unchecking chkSolar2 raises that handler in turn.
        /// </summary>
        private void chkSolar5_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Solar5 = chkSolar5.Checked;
            if (Vorlage.Solar2 && Vorlage.Solar5)
            {
                Vorlage.Solar2 = false;
                chkSolar2.Checked = Vorlage.Solar2;
            }
            tbWaermepumpeMitSolar.Value += Vorlage.Solar5Foerderung;
            Vorlage.SummeWaermepumpeMitSolar = tbWaermepumpeMitSolar.Value;
            Calculate();
        }

        private void chkSolar5MiniBlock_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Solar5MiniBlock = chkSolar5MiniBlock.Checked;
            // Mirror of chkSolar2MiniBlock_CheckedChanged: checking the 5 m² option clears the 2
            // m² option through its handler.
            if (Vorlage.Solar5MiniBlock)
                chkSolar2MiniBlock.Checked = false;
            tbMiniBlockheizkraftwerk.Value += Vorlage.Solar5MiniBlockFoerderung;
            Vorlage.SummeMiniBlockheizkraftwerk = tbMiniBlockheizkraftwerk.Value;
            Calculate();
        }
        #endregion



        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs on every path, so the UserControl releases its own resources
            // whether or not components exists.
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbWaermepumpeMitSolar = new System.Windows.Forms.GroupBox();
            this.lbZuschussWaermepumpeMitSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboWaermepumpeMitSolar = new System.Windows.Forms.ComboBox();
            this.chkSolar5 = new System.Windows.Forms.CheckBox();
            this.chkSolar2 = new System.Windows.Forms.CheckBox();
            this.tbWaermepumpeMitSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gpNEH = new System.Windows.Forms.GroupBox();
            this.lbZuschussNiedrigenergiehaus = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboNiedrigenergiehaus = new System.Windows.Forms.ComboBox();
            this.tbNiedrigenergiehaus = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkMiniBlockHeizkraftwerk = new System.Windows.Forms.CheckBox();
            this.gbMiniBlockheizkraftwerk = new System.Windows.Forms.GroupBox();
            this.lbZuschussMiniBlockheizkraftwerk = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkSolar5MiniBlock = new System.Windows.Forms.CheckBox();
            this.tbMiniBlockheizkraftwerk = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkSolar2MiniBlock = new System.Windows.Forms.CheckBox();
            this.tbSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSumme = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbWaermepumpe = new System.Windows.Forms.GroupBox();
            this.lbZuschussWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboWaermepumpe = new System.Windows.Forms.ComboBox();
            this.tbWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbWaermepumpeMitSolar.SuspendLayout();
            this.gpNEH.SuspendLayout();
            this.gbMiniBlockheizkraftwerk.SuspendLayout();
            this.gbWaermepumpe.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbWaermepumpeMitSolar
            // 
            this.gbWaermepumpeMitSolar.Controls.Add(this.lbZuschussWaermepumpeMitSolar);
            this.gbWaermepumpeMitSolar.Controls.Add(this.cboWaermepumpeMitSolar);
            this.gbWaermepumpeMitSolar.Controls.Add(this.chkSolar5);
            this.gbWaermepumpeMitSolar.Controls.Add(this.chkSolar2);
            this.gbWaermepumpeMitSolar.Controls.Add(this.tbWaermepumpeMitSolar);
            this.gbWaermepumpeMitSolar.Location = new System.Drawing.Point(3, 86);
            this.gbWaermepumpeMitSolar.Name = "gbWaermepumpeMitSolar";
            this.gbWaermepumpeMitSolar.Size = new System.Drawing.Size(614, 112);
            this.gbWaermepumpeMitSolar.TabIndex = 4;
            this.gbWaermepumpeMitSolar.TabStop = false;
            this.gbWaermepumpeMitSolar.Text = "Wärmepumpe mit Solarunterstützung";
            // 
            // lbZuschussWaermepumpeMitSolar
            // 
            this.lbZuschussWaermepumpeMitSolar.Location = new System.Drawing.Point(390, 78);
            this.lbZuschussWaermepumpeMitSolar.Name = "lbZuschussWaermepumpeMitSolar";
            this.lbZuschussWaermepumpeMitSolar.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussWaermepumpeMitSolar.TabIndex = 8;
            this.lbZuschussWaermepumpeMitSolar.Text = "Zuschuss";
            this.lbZuschussWaermepumpeMitSolar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboWaermepumpeMitSolar
            // 
            this.cboWaermepumpeMitSolar.FormattingEnabled = true;
            this.cboWaermepumpeMitSolar.Location = new System.Drawing.Point(6, 19);
            this.cboWaermepumpeMitSolar.Name = "cboWaermepumpeMitSolar";
            this.cboWaermepumpeMitSolar.Size = new System.Drawing.Size(595, 21);
            this.cboWaermepumpeMitSolar.TabIndex = 5;
            // 
            // chkSolar5
            // 
            this.chkSolar5.Location = new System.Drawing.Point(393, 50);
            this.chkSolar5.Name = "chkSolar5";
            this.chkSolar5.Size = new System.Drawing.Size(208, 24);
            this.chkSolar5.TabIndex = 7;
            this.chkSolar5.Text = "Solaranlage Kollektorfläche >= 5 m²";
            // 
            // chkSolar2
            // 
            this.chkSolar2.Location = new System.Drawing.Point(9, 49);
            this.chkSolar2.Name = "chkSolar2";
            this.chkSolar2.Size = new System.Drawing.Size(208, 24);
            this.chkSolar2.TabIndex = 6;
            this.chkSolar2.Text = "Solaranlage Kollektorfläche >= 2 m²";
            // 
            // tbWaermepumpeMitSolar
            // 
            this.tbWaermepumpeMitSolar.AllowNegativNumbers = false;
            this.tbWaermepumpeMitSolar.CurrencyDecimalDigits = 2;
            this.tbWaermepumpeMitSolar.CurrencyDecimalSeparator = ",";
            this.tbWaermepumpeMitSolar.CurrencyGroupSeparator = ".";
            this.tbWaermepumpeMitSolar.CurrencyGroupSizes = new int[] {
        3};
            this.tbWaermepumpeMitSolar.ForeColor = System.Drawing.Color.Black;
            this.tbWaermepumpeMitSolar.Location = new System.Drawing.Point(501, 80);
            this.tbWaermepumpeMitSolar.Name = "tbWaermepumpeMitSolar";
            this.tbWaermepumpeMitSolar.NegativeColor = System.Drawing.Color.Red;
            this.tbWaermepumpeMitSolar.NumberDigits = 9;
            this.tbWaermepumpeMitSolar.PositiveColor = System.Drawing.Color.Black;
            this.tbWaermepumpeMitSolar.ReadOnly = true;
            this.tbWaermepumpeMitSolar.Size = new System.Drawing.Size(100, 20);
            this.tbWaermepumpeMitSolar.TabIndex = 9;
            this.tbWaermepumpeMitSolar.TabStop = false;
            this.tbWaermepumpeMitSolar.Text = "0,00";
            this.tbWaermepumpeMitSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWaermepumpeMitSolar.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gpNEH
            // 
            this.gpNEH.Controls.Add(this.lbZuschussNiedrigenergiehaus);
            this.gpNEH.Controls.Add(this.cboNiedrigenergiehaus);
            this.gpNEH.Controls.Add(this.tbNiedrigenergiehaus);
            this.gpNEH.Location = new System.Drawing.Point(3, 3);
            this.gpNEH.Name = "gpNEH";
            this.gpNEH.Size = new System.Drawing.Size(614, 77);
            this.gpNEH.TabIndex = 0;
            this.gpNEH.TabStop = false;
            this.gpNEH.Text = "Niedrigenergiehaus";
            // 
            // lbZuschussNiedrigenergiehaus
            // 
            this.lbZuschussNiedrigenergiehaus.Location = new System.Drawing.Point(390, 44);
            this.lbZuschussNiedrigenergiehaus.Name = "lbZuschussNiedrigenergiehaus";
            this.lbZuschussNiedrigenergiehaus.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussNiedrigenergiehaus.TabIndex = 2;
            this.lbZuschussNiedrigenergiehaus.Text = "Zuschuss";
            this.lbZuschussNiedrigenergiehaus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboNiedrigenergiehaus
            // 
            this.cboNiedrigenergiehaus.FormattingEnabled = true;
            this.cboNiedrigenergiehaus.Location = new System.Drawing.Point(6, 19);
            this.cboNiedrigenergiehaus.Name = "cboNiedrigenergiehaus";
            this.cboNiedrigenergiehaus.Size = new System.Drawing.Size(595, 21);
            this.cboNiedrigenergiehaus.TabIndex = 1;
            // 
            // tbNiedrigenergiehaus
            // 
            this.tbNiedrigenergiehaus.AllowNegativNumbers = false;
            this.tbNiedrigenergiehaus.CurrencyDecimalDigits = 2;
            this.tbNiedrigenergiehaus.CurrencyDecimalSeparator = ",";
            this.tbNiedrigenergiehaus.CurrencyGroupSeparator = ".";
            this.tbNiedrigenergiehaus.CurrencyGroupSizes = new int[] {
        3};
            this.tbNiedrigenergiehaus.ForeColor = System.Drawing.Color.Black;
            this.tbNiedrigenergiehaus.Location = new System.Drawing.Point(501, 46);
            this.tbNiedrigenergiehaus.Name = "tbNiedrigenergiehaus";
            this.tbNiedrigenergiehaus.NegativeColor = System.Drawing.Color.Red;
            this.tbNiedrigenergiehaus.NumberDigits = 9;
            this.tbNiedrigenergiehaus.PositiveColor = System.Drawing.Color.Black;
            this.tbNiedrigenergiehaus.ReadOnly = true;
            this.tbNiedrigenergiehaus.Size = new System.Drawing.Size(100, 20);
            this.tbNiedrigenergiehaus.TabIndex = 3;
            this.tbNiedrigenergiehaus.TabStop = false;
            this.tbNiedrigenergiehaus.Text = "0,00";
            this.tbNiedrigenergiehaus.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNiedrigenergiehaus.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // chkMiniBlockHeizkraftwerk
            // 
            this.chkMiniBlockHeizkraftwerk.Location = new System.Drawing.Point(6, 17);
            this.chkMiniBlockHeizkraftwerk.Name = "chkMiniBlockHeizkraftwerk";
            this.chkMiniBlockHeizkraftwerk.Size = new System.Drawing.Size(153, 24);
            this.chkMiniBlockHeizkraftwerk.TabIndex = 15;
            this.chkMiniBlockHeizkraftwerk.Text = "Mini-Blockheizkraftwerk";
            this.chkMiniBlockHeizkraftwerk.CheckedChanged += new System.EventHandler(this.chkMiniBlockHeizkraftwerk_CheckedChanged);
            // 
            // gbMiniBlockheizkraftwerk
            // 
            this.gbMiniBlockheizkraftwerk.Controls.Add(this.lbZuschussMiniBlockheizkraftwerk);
            this.gbMiniBlockheizkraftwerk.Controls.Add(this.chkSolar5MiniBlock);
            this.gbMiniBlockheizkraftwerk.Controls.Add(this.tbMiniBlockheizkraftwerk);
            this.gbMiniBlockheizkraftwerk.Controls.Add(this.chkSolar2MiniBlock);
            this.gbMiniBlockheizkraftwerk.Controls.Add(this.chkMiniBlockHeizkraftwerk);
            this.gbMiniBlockheizkraftwerk.Location = new System.Drawing.Point(3, 284);
            this.gbMiniBlockheizkraftwerk.Name = "gbMiniBlockheizkraftwerk";
            this.gbMiniBlockheizkraftwerk.Size = new System.Drawing.Size(614, 78);
            this.gbMiniBlockheizkraftwerk.TabIndex = 14;
            this.gbMiniBlockheizkraftwerk.TabStop = false;
            this.gbMiniBlockheizkraftwerk.Text = "Mini-Blockheizkraftwerk";
            // 
            // lbZuschussMiniBlockheizkraftwerk
            // 
            this.lbZuschussMiniBlockheizkraftwerk.Location = new System.Drawing.Point(390, 45);
            this.lbZuschussMiniBlockheizkraftwerk.Name = "lbZuschussMiniBlockheizkraftwerk";
            this.lbZuschussMiniBlockheizkraftwerk.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussMiniBlockheizkraftwerk.TabIndex = 18;
            this.lbZuschussMiniBlockheizkraftwerk.Text = "Zuschuss";
            this.lbZuschussMiniBlockheizkraftwerk.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkSolar5MiniBlock
            // 
            this.chkSolar5MiniBlock.Location = new System.Drawing.Point(393, 17);
            this.chkSolar5MiniBlock.Name = "chkSolar5MiniBlock";
            this.chkSolar5MiniBlock.Size = new System.Drawing.Size(206, 24);
            this.chkSolar5MiniBlock.TabIndex = 17;
            this.chkSolar5MiniBlock.Text = "Solaranlage Kollektorfläche >= 5 m²";
            // 
            // tbMiniBlockheizkraftwerk
            // 
            this.tbMiniBlockheizkraftwerk.AllowNegativNumbers = false;
            this.tbMiniBlockheizkraftwerk.CurrencyDecimalDigits = 2;
            this.tbMiniBlockheizkraftwerk.CurrencyDecimalSeparator = ",";
            this.tbMiniBlockheizkraftwerk.CurrencyGroupSeparator = ".";
            this.tbMiniBlockheizkraftwerk.CurrencyGroupSizes = new int[] {
        3};
            this.tbMiniBlockheizkraftwerk.ForeColor = System.Drawing.Color.Black;
            this.tbMiniBlockheizkraftwerk.Location = new System.Drawing.Point(501, 47);
            this.tbMiniBlockheizkraftwerk.Name = "tbMiniBlockheizkraftwerk";
            this.tbMiniBlockheizkraftwerk.NegativeColor = System.Drawing.Color.Red;
            this.tbMiniBlockheizkraftwerk.NumberDigits = 9;
            this.tbMiniBlockheizkraftwerk.PositiveColor = System.Drawing.Color.Black;
            this.tbMiniBlockheizkraftwerk.ReadOnly = true;
            this.tbMiniBlockheizkraftwerk.Size = new System.Drawing.Size(100, 20);
            this.tbMiniBlockheizkraftwerk.TabIndex = 19;
            this.tbMiniBlockheizkraftwerk.TabStop = false;
            this.tbMiniBlockheizkraftwerk.Text = "0,00";
            this.tbMiniBlockheizkraftwerk.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMiniBlockheizkraftwerk.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // chkSolar2MiniBlock
            // 
            this.chkSolar2MiniBlock.Location = new System.Drawing.Point(156, 17);
            this.chkSolar2MiniBlock.Name = "chkSolar2MiniBlock";
            this.chkSolar2MiniBlock.Size = new System.Drawing.Size(218, 24);
            this.chkSolar2MiniBlock.TabIndex = 16;
            this.chkSolar2MiniBlock.Text = "Solaranlage Kollektorfläche >= 2 m²";
            // 
            // tbSumme
            // 
            this.tbSumme.AllowNegativNumbers = false;
            this.tbSumme.CurrencyDecimalDigits = 2;
            this.tbSumme.CurrencyDecimalSeparator = ",";
            this.tbSumme.CurrencyGroupSeparator = ".";
            this.tbSumme.CurrencyGroupSizes = new int[] {
        3};
            this.tbSumme.ForeColor = System.Drawing.Color.Black;
            this.tbSumme.Location = new System.Drawing.Point(504, 368);
            this.tbSumme.Name = "tbSumme";
            this.tbSumme.NegativeColor = System.Drawing.Color.Red;
            this.tbSumme.NumberDigits = 9;
            this.tbSumme.PositiveColor = System.Drawing.Color.Black;
            this.tbSumme.ReadOnly = true;
            this.tbSumme.Size = new System.Drawing.Size(100, 20);
            this.tbSumme.TabIndex = 21;
            this.tbSumme.TabStop = false;
            this.tbSumme.Text = "0,00";
            this.tbSumme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSumme.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbSumme
            // 
            this.lbSumme.Location = new System.Drawing.Point(393, 366);
            this.lbSumme.Name = "lbSumme";
            this.lbSumme.Size = new System.Drawing.Size(88, 23);
            this.lbSumme.TabIndex = 20;
            this.lbSumme.Text = "Einmalzuschuss";
            this.lbSumme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbWaermepumpe
            // 
            this.gbWaermepumpe.Controls.Add(this.lbZuschussWaermepumpe);
            this.gbWaermepumpe.Controls.Add(this.cboWaermepumpe);
            this.gbWaermepumpe.Controls.Add(this.tbWaermepumpe);
            this.gbWaermepumpe.Location = new System.Drawing.Point(3, 204);
            this.gbWaermepumpe.Name = "gbWaermepumpe";
            this.gbWaermepumpe.Size = new System.Drawing.Size(614, 74);
            this.gbWaermepumpe.TabIndex = 10;
            this.gbWaermepumpe.TabStop = false;
            this.gbWaermepumpe.Text = "Wärmepumpe";
            // 
            // lbZuschussWaermepumpe
            // 
            this.lbZuschussWaermepumpe.Location = new System.Drawing.Point(406, 44);
            this.lbZuschussWaermepumpe.Name = "lbZuschussWaermepumpe";
            this.lbZuschussWaermepumpe.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussWaermepumpe.TabIndex = 12;
            this.lbZuschussWaermepumpe.Text = "Zuschuss";
            this.lbZuschussWaermepumpe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboWaermepumpe
            // 
            this.cboWaermepumpe.FormattingEnabled = true;
            this.cboWaermepumpe.Location = new System.Drawing.Point(6, 19);
            this.cboWaermepumpe.Name = "cboWaermepumpe";
            this.cboWaermepumpe.Size = new System.Drawing.Size(595, 21);
            this.cboWaermepumpe.TabIndex = 11;
            // 
            // tbWaermepumpe
            // 
            this.tbWaermepumpe.AllowNegativNumbers = false;
            this.tbWaermepumpe.CurrencyDecimalDigits = 2;
            this.tbWaermepumpe.CurrencyDecimalSeparator = ",";
            this.tbWaermepumpe.CurrencyGroupSeparator = ".";
            this.tbWaermepumpe.CurrencyGroupSizes = new int[] {
        3};
            this.tbWaermepumpe.ForeColor = System.Drawing.Color.Black;
            this.tbWaermepumpe.Location = new System.Drawing.Point(501, 46);
            this.tbWaermepumpe.Name = "tbWaermepumpe";
            this.tbWaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbWaermepumpe.NumberDigits = 9;
            this.tbWaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbWaermepumpe.ReadOnly = true;
            this.tbWaermepumpe.Size = new System.Drawing.Size(100, 20);
            this.tbWaermepumpe.TabIndex = 13;
            this.tbWaermepumpe.TabStop = false;
            this.tbWaermepumpe.Text = "0,00";
            this.tbWaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWaermepumpe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // ctlFoerderVorlage_36_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbWaermepumpe);
            this.Controls.Add(this.tbSumme);
            this.Controls.Add(this.gbMiniBlockheizkraftwerk);
            this.Controls.Add(this.lbSumme);
            this.Controls.Add(this.gbWaermepumpeMitSolar);
            this.Controls.Add(this.gpNEH);
            this.Name = "ctlFoerderVorlage_36_eldarex";
            this.Size = new System.Drawing.Size(625, 400);
            this.gbWaermepumpeMitSolar.ResumeLayout(false);
            this.gbWaermepumpeMitSolar.PerformLayout();
            this.gpNEH.ResumeLayout(false);
            this.gpNEH.PerformLayout();
            this.gbMiniBlockheizkraftwerk.ResumeLayout(false);
            this.gbMiniBlockheizkraftwerk.PerformLayout();
            this.gbWaermepumpe.ResumeLayout(false);
            this.gbWaermepumpe.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


    }
}
