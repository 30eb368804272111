/*
 * Connects a renovation-subsidy model of type FoerderVorlage_16 to the input controls and the
 * read-only result boxes of a panel. OnViewerLoad fills the combo boxes from the model's lists and
 * only then attaches the change handlers. OnViewerActivate copies the model's stored values into
 * the inputs, sets which controls are usable and recalculates. OnViewerDeactivate reports whether
 * the model validates. Each handler writes one input back into the model, refreshes the loan
 * amount where that input affects it and calls CalculateValues, so the model is the only shared
 * state and the boxes just mirror it.
 */
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Bll = BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
    /// <summary>
    /// Zusammenfassende Beschreibung von ctlFoerderVorlage_16_090101.
    /// </summary>
    public class ctlFoerderVorlage_16_090101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Held untyped for the IViewerVorlage contract; every use goes through Vorlage, which
        /// needs it to be a FoerderVorlage_16.
        /// </summary>
        private object foerderVorlage;
        
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected XComboBox cboFoerderungsart;
        protected GroupBox MainGroup;
        protected XLabel lbFoerderungsart;
        protected PictureBox picBox;
        protected XNumericTextBox tbBelastung;
        protected XLabel lbBelastung;
        protected XNumericTextBox tbZuschuss;
        protected XLabel lbZuschuss;
        protected XNumericTextBox tbRate;
        protected XLabel lbRate;
        protected XNumericTextBox tbSanierungskosten;
        protected XLabel lbSanierungskosten;
        protected XNumericTextBox tbFoerderbetrag;
        protected XLabel lbFoerderhoehe;
        protected XComboBox cboFoerderhoehe;
        protected XLabel lbMaxFoerderhoehe;
        protected XComboBox cboSanierungsart;
        protected XLabel lbSanierungsart;
        /// <summary>
        /// The box writes the model's EinbauPersonenaufzug through its own handler;
        /// OnViewerActivate loads it from the model, like chkOekoMassnahmen.
        /// </summary>
        private CheckBox chkEinbauPersonenaufzug;
        protected XComboBox cboHausart;
        protected XLabel lbHausart;
        protected XNumericTextBox tbEinmalzuschuss;
        protected XLabel lbEinmalzuschuss;
        protected XComboBox cboLaufzeit;
        protected XLabel lbLaufzeit;
        private GroupBox gbKalkulation;
        protected XButton pbZinssatz;
        protected XLabel lbZinssatz;
        protected XNumericTextBox tbZinssatz;
        protected XLabel lbFoerderbetrag;
        private CheckBox chkOekoMassnahmen;
        /// <summary>
        ///  Konstruktor
        /// </summary>
        public ctlFoerderVorlage_16_090101()
        {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();
        }

        /// <summary>
        /// The host must assign this before OnViewerLoad or OnViewerActivate run, because every
        /// method below dereferences Vorlage.
        /// </summary>
        public object FoerderVorlage
        {
            get
            {
                return this.foerderVorlage;
            }
            set
            {
                this.foerderVorlage = value;
            }
        }

        /// <summary>
        ///     Interface IViewer. Rückgabe des Context.
        /// </summary>
        public virtual IViewer Context
        {
            get
            {
                // The control is its own viewer context.
                return this;
            }
        }

        /// <summary>
        /// Return von FoerderVorlage
        /// </summary>
        private FoerderVorlage_16 Vorlage
        {
            get
            {
                // The "as" cast yields null for any other object type, so a wrong assignment shows
                // up later as a NullReferenceException at the first member access.
                return this.FoerderVorlage as FoerderVorlage_16;
            }
        }

        /// <summary>
        ///     muss implementiert werden, wenn sich im eingebundenen Steuerelement irgendeine Information
        ///     ändert
        /// </summary>
        public void CalculateValues()
        {
            int foerderungsArt = 0;
            TextValuePair item = null;

            // Requires a selected item that is a TextValuePair with an int Tag; an empty or
            // unbound combo fails here before anything is shown.
            item = (TextValuePair)cboFoerderungsart.SelectedItem;
            foerderungsArt = (int)item.Tag;

            // Tags 0 and 1 get the monthly figures from the model; any higher tag, for example 2,
            // blanks rate, grant and burden to zero.
            if (foerderungsArt < 2)
            {
                tbRate.Value = this.Vorlage.GetRate();
                tbZuschuss.Value = this.Vorlage.GetZuschuss();
                tbBelastung.Value = this.Vorlage.GetGesamtbelastung();
            }
            else
            {
                tbRate.Value = decimal.Zero;
                tbZuschuss.Value = decimal.Zero;
                tbBelastung.Value = decimal.Zero;
            }
            // The one-time grant is computed for every Förderungsart, outside the branch above.
            tbEinmalzuschuss.Value = this.Vorlage.GetEinmalZuschuss();
        }

        /// <summary>
        ///     wird vom Host auf dem eingebundenen Steuerelement aufgerufen, wenn es aktiviert wird
        /// </summary>
        public bool OnViewerActivate()
        {
            // Once OnViewerLoad has attached the handlers, each assignment here can raise a change
            // event whose handler writes the value back into the model and recalculates, so the
            // calls below may already have run several times.
            this.tbSanierungskosten.Value = this.Vorlage.Kosten;

            this.cboFoerderungsart.SelectedValue = this.Vorlage.CurrentFoerderArt;
            this.cboHausart.SelectedValue = this.Vorlage.CurrentHausArt;
            this.cboLaufzeit.SelectedValue = this.Vorlage.CurrentLaufzeit;
            this.cboSanierungsart.SelectedValue = this.Vorlage.CurrentSanierungsArt;
            this.chkOekoMassnahmen.Checked = this.Vorlage.OekoMassnahmen;
            this.chkEinbauPersonenaufzug.Checked = this.Vorlage.EinbauPersonenaufzug;
            this.tbZinssatz.Value = this.Vorlage.Zinssatz;
            // SetControls needs CurrentSanierungsArt from the model to be current, which the
            // assignments above ensure.
            this.SetControls();

            this.CalculateValues();

            return true;
        }

        /// <summary>
        ///     wird vom Host auf dem eingebundenen Steuerelement aufgerufen, wenn gewechselt oder die Host-Form geschlossen wird
        /// </summary>
        public bool OnViewerDeactivate()
        {
            this.Vorlage.Validate();
            // Validate must run before IsValid is read; the host gets the result and the control
            // does not act on it itself.
            return this.Vorlage.IsValid;
        }
		
        /// <summary>
        ///     wird von der Host-Form aufgerufen, nachdem sie angezeigt wurde, egal ob modal oder nicht
        /// </summary>
        public virtual bool OnViewerLoad()
        {
            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // The Massnahmen items must expose Name and Id, and the handler casts SelectedValue to
            // int, so Id must be an int.
            this.cboFoerderhoehe.DataSource = this.Vorlage.Massnahmen;
            this.cboFoerderhoehe.DisplayMember = "Name";
            this.cboFoerderhoehe.ValueMember = "Id";

            // SetFoerderArt and SetLaufzeit rebuild their lists from the model instead of binding
            // them once, because the handlers call them again whenever the renovation type or
            // subsidy type changes.
            this.SetFoerderArt();
            this.SetLaufzeit();

            this.cboSanierungsart.DataSource = this.Vorlage.SanierungsArt;
            this.cboSanierungsart.DisplayMember = "Text";
            this.cboSanierungsart.ValueMember = "Tag";

            this.cboHausart.DataSource = this.Vorlage.HausArt;
            this.cboHausart.DisplayMember = "Text";
            this.cboHausart.ValueMember = "Tag";
            
            this.SetToolTip();

            // Handlers are attached after all data binding so that the binding above cannot fire
            // them while the lists are still half set up.
            this.cboFoerderungsart.SelectedIndexChanged += new EventHandler(cboFoerderungsart_SelectedIndexChanged);
            this.cboFoerderhoehe.SelectedIndexChanged += new EventHandler(cboFoerderhoehe_SelectedIndexChanged);
            this.cboHausart.SelectedIndexChanged += new EventHandler(cboHausart_SelectedIndexChanged);
            this.cboLaufzeit.SelectedIndexChanged += new EventHandler(cboLaufzeit_SelectedIndexChanged);
            this.cboSanierungsart.SelectedIndexChanged += new EventHandler(cboSanierungsart_SelectedIndexChanged);
            this.chkEinbauPersonenaufzug.CheckedChanged += new EventHandler(chkEinbauPersonenaufzug_CheckedChanged);
            this.chkOekoMassnahmen.CheckedChanged += new EventHandler(chkOekoMassnahmen_CheckedChanged);
            this.tbSanierungskosten.TextChanged += new EventHandler(tbSanierungskosten_TextChanged);
            this.tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);
            this.pbZinssatz.Click += new EventHandler(pbZinssatz_Clicked);

            return true;
        }

        /// <summary>
        /// Steuerung der Controls
        /// </summary>
        private void SetControls()
        {
            // Marks the case where the subsidy type is forced to the first entry and locked.
            bool isSpezial;

            // Term is chosen only for renovation type 1; lift and ecological options only for type
            // 2.
            this.cboLaufzeit.Enabled = this.Vorlage.CurrentSanierungsArt == 1;
            this.chkEinbauPersonenaufzug.Enabled = this.Vorlage.CurrentSanierungsArt == 2;
            this.chkOekoMassnahmen.Enabled = this.Vorlage.CurrentSanierungsArt == 2;

            if (this.Vorlage.CurrentSanierungsArt == 0 || this.Vorlage.CurrentSanierungsArt == 1)
            {
                this.lbMaxFoerderhoehe.Visible = true;
                this.cboFoerderhoehe.Visible = true;
                // Reselects the stored measure because the combo may have just become visible or
                // been rebound.
                this.cboFoerderhoehe.SelectedValue = this.Vorlage.CurrentIdMassnahme;
                this.cboHausart.Enabled = false;
                this.cboSanierungsart.Enabled = true;
                // Clearing the box raises its handler, which also sets OekoMassnahmen to false in
                // the model once handlers are attached.
                this.chkOekoMassnahmen.Checked = false;

                this.lbFoerderhoehe.Visible = true;
                // Shows the current measure's ceiling with two decimals, as in the designer text
                // "max 45.000,00".
                this.lbFoerderhoehe.Text = string.Format("max {0}", Wohnbau.Bll.Format.Betrag(this.Vorlage.CurrentMassnahme.Betrag, 2));
                
                isSpezial = this.Vorlage.CurrentSanierungsArt == 1;
                if (isSpezial)
                {
                    // If the index actually changes, the Förderungsart handler runs SetLaufzeit,
                    // SetControls and CalculateValues; in that nested SetControls the index is
                    // already 0, so the nesting stops after one level.
                    this.cboFoerderungsart.SelectedIndex = 0;
                }
                this.cboFoerderungsart.Enabled = !isSpezial;
            }
            else
            {
                this.lbMaxFoerderhoehe.Visible = false;
                this.cboFoerderungsart.Enabled = true;
                this.cboFoerderhoehe.Visible = false;
                this.cboHausart.Enabled = true;
                this.lbFoerderhoehe.Visible = false;
            }
            // Runs for every renovation type, so the loan box always matches the model after the
            // controls are rearranged.
            this.tbFoerderbetrag.Value = this.Vorlage.GetDarlehen();
        }

        /// <summary>
        ///     Setzt die FördererArt anhand der CurrentSanierungsArt
        /// </summary>
        private void SetFoerderArt()
        {
            // The setter is passed null and the property is read back at once; the combo gets
            // whatever list the model returns after that.
            this.Vorlage.FoerderArt = null;
            
            // Rebinding replaces the items and can reset the selection, which fires
            // cboFoerderungsart_SelectedIndexChanged once handlers are attached.
            this.cboFoerderungsart.DataSource = this.Vorlage.FoerderArt;
            this.cboFoerderungsart.DisplayMember = "Text";
            this.cboFoerderungsart.ValueMember = "Tag";
        }

        private void SetLaufzeit()
        {
            // Same null-then-read pattern as SetFoerderArt; the list is rebuilt whenever the
            // subsidy type or renovation type changes.
            this.Vorlage.Laufzeit = null;
            
            this.cboLaufzeit.DataSource = this.Vorlage.Laufzeit;
            this.cboLaufzeit.DisplayMember = "Text";
            this.cboLaufzeit.ValueMember = "Tag";
        }

        private void SetToolTip()
        {
            this.tt.SetToolTip(this.cboFoerderhoehe, "Höhe der Förderung");
            this.tt.SetToolTip(this.cboFoerderungsart, "Art der Förderung");
            this.tt.SetToolTip(this.cboHausart, "Art des Hauses");
            this.tt.SetToolTip(this.cboLaufzeit, "Laufzeit");
            this.tt.SetToolTip(this.cboSanierungsart, "Art der Sanierung");
            this.tt.SetToolTip(this.chkEinbauPersonenaufzug, "Einbau eines Personenaufzugs");
            this.tt.SetToolTip(this.pbZinssatz, "Zinssatz aus der Wartung übernehmen");
            this.tt.SetToolTip(this.tbBelastung, "monatliche Belastung");
            this.tt.SetToolTip(this.tbEinmalzuschuss, "einmaliger Zuschuss");
            this.tt.SetToolTip(this.tbFoerderbetrag, "maximale Höhe der Förderung");
            this.tt.SetToolTip(this.tbRate, "monatliche Rate");
            this.tt.SetToolTip(this.tbSanierungskosten, "Kosten der Sanierung");
            this.tt.SetToolTip(this.tbZinssatz, "Zinssatz");
            this.tt.SetToolTip(this.tbZuschuss, "monatlicher Zuschuss");            
        }

        /// <summary>
        /// Created with the control, so it exists before SetToolTip runs in OnViewerLoad.
        /// </summary>
        private ToolTip tt = new ToolTip();

        private void cboFoerderhoehe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the measure's Id, then reads the ceiling through CurrentMassnahme, which
            // therefore must reflect the Id just set.
            this.Vorlage.CurrentIdMassnahme = (int)this.cboFoerderhoehe.SelectedValue;
            this.lbFoerderhoehe.Text = string.Format("max {0}", Wohnbau.Bll.Format.Betrag(this.Vorlage.CurrentMassnahme.Betrag, 2));

            this.tbFoerderbetrag.Value =  this.Vorlage.GetDarlehen();

            this.CalculateValues();
        }

        private void cboFoerderungsart_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextValuePair item = null;

            item = (TextValuePair)cboFoerderungsart.SelectedItem;
            // The new subsidy type is stored before SetLaufzeit, so the rebuilt term list can
            // depend on it.
            this.Vorlage.CurrentFoerderArt = (int)item.Tag;

            this.SetLaufzeit();
            this.SetControls();
            this.CalculateValues();
        }

        private void cboHausart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the list position, while OnViewerActivate selects by Tag; the two agree only
            // when each item's Tag equals its index.
            this.Vorlage.CurrentHausArt = this.cboHausart.SelectedIndex;
            // Unlike the other handlers, this one fills the loan box with MaxFoerderSchaffung
            // instead of GetDarlehen.
            this.tbFoerderbetrag.Value = this.Vorlage.MaxFoerderSchaffung;
            this.CalculateValues();
        }

        private void cboLaufzeit_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextValuePair item = null;

            item = (TextValuePair)cboLaufzeit.SelectedItem;
            // A change of term leaves the loan amount as it is; only the monthly figures are
            // recomputed.
            this.Vorlage.CurrentLaufzeit = (int)item.Tag;

            this.CalculateValues();
        }

        private void cboSanierungsart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also stored by position, with the same Tag-equals-index rule as the house type.
            this.Vorlage.CurrentSanierungsArt = this.cboSanierungsart.SelectedIndex;

            // Both lists are rebuilt before SetControls, which reads and may reset the subsidy
            // type selection.
            this.SetFoerderArt();
            this.SetLaufzeit();

            this.SetControls();
            this.CalculateValues();
        }

        private void chkEinbauPersonenaufzug_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.EinbauPersonenaufzug = this.chkEinbauPersonenaufzug.Checked;
            this.tbFoerderbetrag.Value = this.Vorlage.GetDarlehen();
            this.CalculateValues();
        }

        private void chkOekoMassnahmen_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.OekoMassnahmen = this.chkOekoMassnahmen.Checked;
            this.CalculateValues();
        }

        private void pbZinssatz_Clicked(object sender, EventArgs e)
        {
            // Copies the interest rate from the model's Stichtag; writing tbZinssatz then raises
            // its TextChanged handler when the text changes, so CalculateValues can run twice.
            this.Vorlage.Zinssatz = this.Vorlage.Stichtag.WartungZinssatzSanierung;
            this.tbZinssatz.Value = this.Vorlage.Zinssatz;
            this.CalculateValues();
        }

        private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, so each keystroke updates Kosten, the loan amount and all
            // results.
            this.Vorlage.Kosten = this.tbSanierungskosten.Value;
            this.tbFoerderbetrag.Value = this.Vorlage.GetDarlehen();
            this.CalculateValues();
        }

        private void tbZinssatz_TextChanged(object sender, EventArgs e)
        {
            // Only the monthly results depend on the rate here; the loan amount is not refreshed.
            this.Vorlage.Zinssatz = this.tbZinssatz.Value;
            this.CalculateValues();
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // InitializeComponent never creates the container, so components stays null and
                // this branch is skipped.
                if(components != null)
                {
                    components.Dispose();
                }
                tt.Dispose();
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
            this.MainGroup = new System.Windows.Forms.GroupBox();
            this.chkOekoMassnahmen = new System.Windows.Forms.CheckBox();
            this.lbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.cboLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkEinbauPersonenaufzug = new System.Windows.Forms.CheckBox();
            this.cboHausart = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbHausart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboSanierungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbSanierungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerderungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbMaxFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbKalkulation = new System.Windows.Forms.GroupBox();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.MainGroup.SuspendLayout();
            this.gbKalkulation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MainGroup
            // 
            this.MainGroup.Controls.Add(this.chkOekoMassnahmen);
            this.MainGroup.Controls.Add(this.lbFoerderbetrag);
            this.MainGroup.Controls.Add(this.pbZinssatz);
            this.MainGroup.Controls.Add(this.lbZinssatz);
            this.MainGroup.Controls.Add(this.tbZinssatz);
            this.MainGroup.Controls.Add(this.cboLaufzeit);
            this.MainGroup.Controls.Add(this.lbLaufzeit);
            this.MainGroup.Controls.Add(this.chkEinbauPersonenaufzug);
            this.MainGroup.Controls.Add(this.cboHausart);
            this.MainGroup.Controls.Add(this.lbHausart);
            this.MainGroup.Controls.Add(this.cboSanierungsart);
            this.MainGroup.Controls.Add(this.lbSanierungsart);
            this.MainGroup.Controls.Add(this.cboFoerderungsart);
            this.MainGroup.Controls.Add(this.lbFoerderungsart);
            this.MainGroup.Controls.Add(this.tbSanierungskosten);
            this.MainGroup.Controls.Add(this.lbSanierungskosten);
            this.MainGroup.Controls.Add(this.tbFoerderbetrag);
            this.MainGroup.Controls.Add(this.lbFoerderhoehe);
            this.MainGroup.Controls.Add(this.cboFoerderhoehe);
            this.MainGroup.Controls.Add(this.lbMaxFoerderhoehe);
            this.MainGroup.Location = new System.Drawing.Point(3, 3);
            this.MainGroup.Name = "gb";
            this.MainGroup.Size = new System.Drawing.Size(374, 251);
            this.MainGroup.TabIndex = 0;
            this.MainGroup.TabStop = false;
            // 
            // chkOekoMassnahmen
            // 
            this.chkOekoMassnahmen.AutoSize = true;
            this.chkOekoMassnahmen.Location = new System.Drawing.Point(6, 227);
            this.chkOekoMassnahmen.Name = "chkOekoMassnahmen";
            this.chkOekoMassnahmen.Size = new System.Drawing.Size(213, 17);
            this.chkOekoMassnahmen.TabIndex = 20;
            this.chkOekoMassnahmen.Text = "Ökologische Massnahmen nach ÖKO 3";
            this.chkOekoMassnahmen.UseVisualStyleBackColor = true;
            // 
            // lbFoerderbetrag
            // 
            this.lbFoerderbetrag.Location = new System.Drawing.Point(3, 82);
            this.lbFoerderbetrag.Name = "lbFoerderbetrag";
            this.lbFoerderbetrag.Size = new System.Drawing.Size(96, 23);
            this.lbFoerderbetrag.TabIndex = 8;
            this.lbFoerderbetrag.Text = "Förderbetrag";
            this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZinssatz.Location = new System.Drawing.Point(164, 108);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
            this.pbZinssatz.TabIndex = 12;
            this.pbZinssatz.Text = "<";
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(5, 106);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(96, 23);
            this.lbZinssatz.TabIndex = 10;
            this.lbZinssatz.Text = "Zinssatz in %";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.AllowNegativNumbers = false;
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {
        3};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(117, 107);
            this.tbZinssatz.MaxLength = 9;
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 6;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.Size = new System.Drawing.Size(44, 20);
            this.tbZinssatz.TabIndex = 11;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
            0,
            0,
            0,
            196608});
            // 
            // cboLaufzeit
            // 
            this.cboLaufzeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLaufzeit.Location = new System.Drawing.Point(117, 131);
            this.cboLaufzeit.Name = "cboLaufzeit";
            this.cboLaufzeit.Size = new System.Drawing.Size(250, 21);
            this.cboLaufzeit.TabIndex = 14;
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(4, 129);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(76, 23);
            this.lbLaufzeit.TabIndex = 13;
            this.lbLaufzeit.Text = "Laufzeit";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkEinbauPersonenaufzug
            // 
            this.chkEinbauPersonenaufzug.AutoSize = true;
            this.chkEinbauPersonenaufzug.Location = new System.Drawing.Point(6, 203);
            this.chkEinbauPersonenaufzug.Name = "chkEinbauPersonenaufzug";
            this.chkEinbauPersonenaufzug.Size = new System.Drawing.Size(178, 17);
            this.chkEinbauPersonenaufzug.TabIndex = 19;
            this.chkEinbauPersonenaufzug.Text = "Einbau eines Personenaufzuges";
            this.chkEinbauPersonenaufzug.UseVisualStyleBackColor = true;
            // 
            // cboHausart
            // 
            this.cboHausart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHausart.Location = new System.Drawing.Point(117, 179);
            this.cboHausart.Name = "cboHausart";
            this.cboHausart.Size = new System.Drawing.Size(250, 21);
            this.cboHausart.TabIndex = 18;
            // 
            // lbHausart
            // 
            this.lbHausart.Location = new System.Drawing.Point(4, 177);
            this.lbHausart.Name = "lbHausart";
            this.lbHausart.Size = new System.Drawing.Size(101, 23);
            this.lbHausart.TabIndex = 17;
            this.lbHausart.Text = "Art des Hauses";
            this.lbHausart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSanierungsart
            // 
            this.cboSanierungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSanierungsart.Location = new System.Drawing.Point(115, 36);
            this.cboSanierungsart.Name = "cboSanierungsart";
            this.cboSanierungsart.Size = new System.Drawing.Size(250, 21);
            this.cboSanierungsart.TabIndex = 4;
            // 
            // lbSanierungsart
            // 
            this.lbSanierungsart.Location = new System.Drawing.Point(3, 34);
            this.lbSanierungsart.Name = "lbSanierungsart";
            this.lbSanierungsart.Size = new System.Drawing.Size(76, 23);
            this.lbSanierungsart.TabIndex = 3;
            this.lbSanierungsart.Text = "Sanierungsart";
            this.lbSanierungsart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderungsart
            // 
            this.cboFoerderungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderungsart.Location = new System.Drawing.Point(117, 155);
            this.cboFoerderungsart.Name = "cboFoerderungsart";
            this.cboFoerderungsart.Size = new System.Drawing.Size(250, 21);
            this.cboFoerderungsart.TabIndex = 16;
            // 
            // lbFoerderungsart
            // 
            this.lbFoerderungsart.Location = new System.Drawing.Point(4, 153);
            this.lbFoerderungsart.Name = "lbFoerderungsart";
            this.lbFoerderungsart.Size = new System.Drawing.Size(76, 23);
            this.lbFoerderungsart.TabIndex = 15;
            this.lbFoerderungsart.Text = "Förderung";
            this.lbFoerderungsart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbSanierungskosten.Location = new System.Drawing.Point(115, 12);
            this.tbSanierungskosten.Name = "tbSanierungskosten";
            this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
            this.tbSanierungskosten.NumberDigits = 9;
            this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Size = new System.Drawing.Size(100, 20);
            this.tbSanierungskosten.TabIndex = 2;
            this.tbSanierungskosten.Text = "0,00";
            this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSanierungskosten.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbSanierungskosten
            // 
            this.lbSanierungskosten.Location = new System.Drawing.Point(3, 10);
            this.lbSanierungskosten.Name = "lbSanierungskosten";
            this.lbSanierungskosten.Size = new System.Drawing.Size(98, 23);
            this.lbSanierungskosten.TabIndex = 1;
            this.lbSanierungskosten.Text = "Sanierungskosten";
            this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderbetrag
            // 
            this.tbFoerderbetrag.AllowNegativNumbers = false;
            this.tbFoerderbetrag.CurrencyDecimalDigits = 2;
            this.tbFoerderbetrag.CurrencyDecimalSeparator = ",";
            this.tbFoerderbetrag.CurrencyGroupSeparator = ".";
            this.tbFoerderbetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderbetrag.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderbetrag.Location = new System.Drawing.Point(116, 84);
            this.tbFoerderbetrag.Name = "tbFoerderbetrag";
            this.tbFoerderbetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderbetrag.NumberDigits = 9;
            this.tbFoerderbetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderbetrag.ReadOnly = true;
            this.tbFoerderbetrag.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderbetrag.TabIndex = 9;
            this.tbFoerderbetrag.TabStop = false;
            this.tbFoerderbetrag.Text = "0,00";
            this.tbFoerderbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderbetrag.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbFoerderhoehe
            // 
            this.lbFoerderhoehe.Location = new System.Drawing.Point(285, 58);
            this.lbFoerderhoehe.Name = "lbFoerderhoehe";
            this.lbFoerderhoehe.Size = new System.Drawing.Size(83, 23);
            this.lbFoerderhoehe.TabIndex = 7;
            this.lbFoerderhoehe.Text = "max 45.000,00";
            this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboFoerderhoehe
            // 
            this.cboFoerderhoehe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderhoehe.Location = new System.Drawing.Point(115, 60);
            this.cboFoerderhoehe.Name = "cboFoerderhoehe";
            this.cboFoerderhoehe.Size = new System.Drawing.Size(168, 21);
            this.cboFoerderhoehe.TabIndex = 6;
            // 
            // lbMaxFoerderhoehe
            // 
            this.lbMaxFoerderhoehe.Location = new System.Drawing.Point(3, 58);
            this.lbMaxFoerderhoehe.Name = "lbMaxFoerderhoehe";
            this.lbMaxFoerderhoehe.Size = new System.Drawing.Size(96, 23);
            this.lbMaxFoerderhoehe.TabIndex = 5;
            this.lbMaxFoerderhoehe.Text = "max. Förderhöhe";
            this.lbMaxFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbKalkulation
            // 
            this.gbKalkulation.Controls.Add(this.tbZuschuss);
            this.gbKalkulation.Controls.Add(this.lbRate);
            this.gbKalkulation.Controls.Add(this.tbRate);
            this.gbKalkulation.Controls.Add(this.tbEinmalzuschuss);
            this.gbKalkulation.Controls.Add(this.lbZuschuss);
            this.gbKalkulation.Controls.Add(this.lbEinmalzuschuss);
            this.gbKalkulation.Controls.Add(this.lbBelastung);
            this.gbKalkulation.Controls.Add(this.tbBelastung);
            this.gbKalkulation.Controls.Add(this.picBox);
            this.gbKalkulation.Location = new System.Drawing.Point(3, 258);
            this.gbKalkulation.Name = "gbKalkulation";
            this.gbKalkulation.Size = new System.Drawing.Size(374, 112);
            this.gbKalkulation.TabIndex = 21;
            this.gbKalkulation.TabStop = false;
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
            this.tbZuschuss.Location = new System.Drawing.Point(111, 36);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 25;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(6, 10);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(98, 23);
            this.lbRate.TabIndex = 22;
            this.lbRate.Text = "monatl. Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbRate.Location = new System.Drawing.Point(111, 12);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 23;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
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
            this.tbEinmalzuschuss.Location = new System.Drawing.Point(111, 84);
            this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
            this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbEinmalzuschuss.NumberDigits = 9;
            this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.ReadOnly = true;
            this.tbEinmalzuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbEinmalzuschuss.TabIndex = 29;
            this.tbEinmalzuschuss.TabStop = false;
            this.tbEinmalzuschuss.Text = "0,00";
            this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinmalzuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(6, 34);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(98, 23);
            this.lbZuschuss.TabIndex = 24;
            this.lbZuschuss.Text = "monatl. Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEinmalzuschuss
            // 
            this.lbEinmalzuschuss.Location = new System.Drawing.Point(6, 82);
            this.lbEinmalzuschuss.Name = "lbEinmalzuschuss";
            this.lbEinmalzuschuss.Size = new System.Drawing.Size(98, 23);
            this.lbEinmalzuschuss.TabIndex = 28;
            this.lbEinmalzuschuss.Text = "Einmalzuschuss";
            this.lbEinmalzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBelastung
            // 
            this.lbBelastung.Location = new System.Drawing.Point(6, 58);
            this.lbBelastung.Name = "lbBelastung";
            this.lbBelastung.Size = new System.Drawing.Size(98, 23);
            this.lbBelastung.TabIndex = 26;
            this.lbBelastung.Text = "monatl. Belastung";
            this.lbBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBelastung
            // 
            this.tbBelastung.AllowNegativNumbers = false;
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(111, 60);
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.Size = new System.Drawing.Size(100, 20);
            this.tbBelastung.TabIndex = 27;
            this.tbBelastung.TabStop = false;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(266, 27);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 16;
            this.picBox.TabStop = false;
            // 
            // ctlFoerderVorlage_16_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainGroup);
            this.Controls.Add(this.gbKalkulation);
            this.Name = "ctlFoerderVorlage_16_090101";
            this.Size = new System.Drawing.Size(380, 373);
            this.MainGroup.ResumeLayout(false);
            this.MainGroup.PerformLayout();
            this.gbKalkulation.ResumeLayout(false);
            this.gbKalkulation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

    }
}
