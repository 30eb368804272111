/*
 * Binds a FoerderVorlage_24 template object to a Windows Forms panel. The panel reads its inputs
 * from the template and writes each user change back to it. OnViewerLoad sets the tooltips, binds
 * the renovation-type combo and subscribes the change handlers. OnViewerActivate copies the
 * template's stored values into the controls and recalculates. Each handler stores one input,
 * re-reads the derived boxes it affects and calls Calculate. OnViewerDeactivate runs validation
 * and reports whether the template is valid. Every access goes through Vorlage, which throws until
 * FoerderVorlage has been assigned, so the host must set it before any viewer method runs.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
    /// <summary>
    /// Implements IViewerVorlage so a host can drive the panel through the load, activate and
    /// deactivate calls; Context hands the control itself back as the viewer.
    /// </summary>
    public class ctlFoerderVorlage_24_100401 : UserControl, IViewerVorlage 
    {
        /// <summary>
        /// Stored untyped and read through FoerderVorlage and Vorlage; an object that is not a
        /// FoerderVorlage_24 makes Vorlage return null, and the first member access then fails.
        /// </summary>
        private object foerderVorlage;
        private Label label2;
        private Label label1;
        private Label lb50;
        private GroupBoxLine groupBoxLine1;
        /// <summary>
        /// Sits inside groupBoxLine1 rather than directly in gbSanierungskosten, so its location is
        /// relative to that frame. It is read-only and written only by Calculate.
        /// </summary>
        protected XNumericTextBox tbFoerderKostenanteil;
        private GroupBox gbZuschuss;
        protected XNumericTextBox tbGesamtförderung;
        private Label lbGesamtförderung;
        protected XNumericTextBox tbZuschuss;
        private Label lbmtlZuschuss;
        private Label lbKosten;
        /// <summary>
        /// Each of the four percentage boxes is read-only. It is refreshed from the template by
        /// OnViewerActivate and by its own band's TextChanged handler.
        /// </summary>
        protected XNumericTextBox tbProzent50;
        protected XNumericTextBox tbProzent60;
        protected XNumericTextBox tbProzent70;
        private GroupBox gbOptionen;
        protected XNumericTextBox tbProzent100;
        /// <summary>
        /// The designer text is only an initial label. OnViewerActivate and every combo change
        /// overwrite it with the template's MaxBetrag.
        /// </summary>
        protected Label lbSumme;
        protected XNumericTextBox tbFoerderb100;
        protected XNumericTextBox tbFoerderb70;
        protected XNumericTextBox tbFoerderb60;
        protected GroupBox gbSanierungskosten;
        protected XNumericTextBox tbFoerderb50;
        protected XNumericTextBox tbBetrag100;
        protected XNumericTextBox tbBetrag70;
        protected XNumericTextBox tbBetrag60;
        protected XNumericTextBox tbBetrag50;
        private Label lb100;
        private Label lb70;
        private Label lb60;
        /// <summary>
        /// DropDownList style limits the choice to the bound SanierungsTyp list, so SelectedValue
        /// is always one of its Tag values once an item is selected.
        /// </summary>
        protected XComboBox cboSanierung;
        private Label lbSanierung;
        private GroupBox gbErhoehung;
        /// <summary>
        /// The four option checkboxes reach the template only after OnViewerLoad has attached their
        /// CheckedChanged handlers. Ticking one before that changes the screen but not the
        /// template.
        /// </summary>
        private CheckBox chkDaemmungNachwachsendeRohstoffen;
        private CheckBox chkBehindertengerecht;
        private CheckBox chkAufzug;
        private CheckBox chkHostorischesSiedlungszentrum;
        private GroupBox gbKostenergieausweis;
        protected XNumericTextBox tbEinmaligerZuschuss;
        private Label lbEinmaligerZuschuss;
        private Label lbKostenEnergieausweis;
        protected XNumericTextBox tbKostenEnergieausweis;
        private GroupBox gbALter;
        /// <summary>
        /// Unlike the amount boxes, the age is pushed to the template on Leave, not on TextChanged.
        /// Typing therefore has no effect until focus moves away.
        /// </summary>
        protected XNumericTextBox tbAlter;
        private Label lbAter;

        /// <summary>
        /// Created with the control and filled only by SetToolTips during OnViewerLoad.
        /// </summary>
        private ToolTip tt = new ToolTip();
        

        /// <summary>
        /// The constructor only builds the controls and never touches Vorlage, so the control can
        /// be created before FoerderVorlage is assigned.
        /// </summary>
        public ctlFoerderVorlage_24_100401()
        {
            InitializeComponent();
        }

        #region Private Methods


        /// <summary>
        /// Clears the four result boxes first, so a template whose AlterOK is false shows zeros
        /// instead of results left over from an earlier calculation; the template's getters are
        /// consulted only when the age check passes.
        /// </summary>
        private void Calculate()
        {
            // No handler is attached to these four result boxes, so writing them here cannot
            // re-enter Calculate from inside a handler.
            this.tbFoerderKostenanteil.Value = 0;
            this.tbZuschuss.Value = 0;
            this.tbGesamtförderung.Value = 0;
            this.tbEinmaligerZuschuss.Value = 0;

            // Reading Vorlage goes through the FoerderVorlage getter, so Calculate throws if no
            // template has been assigned yet. When AlterOK is false, all four results stay at 0.
            if (Vorlage.AlterOK)
            {
                // The four getters are read one after another from the same template. Each call
                // repeats the as-cast in Vorlage.
                this.tbFoerderKostenanteil.Value = Vorlage.GetFoerderKostenanteil();
                this.tbZuschuss.Value = Vorlage.GetMtlZuschuss();
                this.tbGesamtförderung.Value = Vorlage.GetGesamtFoerderung();
                this.tbEinmaligerZuschuss.Value = Vorlage.GetEinmaligerZuchuss();
            }
        }

        #endregion
        #region IViewr Members

        /// <summary>
        /// Pushes the template's current state into every input and derived box, then recalculates
        /// so the results match. It always returns true.
        /// </summary>
        public bool OnViewerActivate()
        {
            // options
            this.cboSanierung.SelectedValue = Vorlage.CurrentSanierungsTyp;
            // Once OnViewerLoad has subscribed the handlers, assigning Checked here raises
            // CheckedChanged whenever the value differs, which writes the same value back and runs
            // Calculate again.
            this.chkAufzug.Checked = Vorlage.Aufzug;
            this.chkBehindertengerecht.Checked = Vorlage.BehindertengerechteMassnahmen;
            this.chkDaemmungNachwachsendeRohstoffen.Checked = Vorlage.DaemmungNachwachsendeRohstoffe;
            this.chkHostorischesSiedlungszentrum.Checked = Vorlage.HistorischesSiedlungszentrum;
            // alter
            this.tbAlter.Value = Vorlage.Alter;
            // förderungsbeträge
            this.tbBetrag100.Value = Vorlage.Betrag100;
            // The amount boxes are filled after the options and the age. Once OnViewerLoad has
            // run, a change that raises TextChanged also runs that band's handler, which stores
            // the same value back and recalculates.
            this.tbBetrag50.Value = Vorlage.Betrag50;
            this.tbBetrag60.Value = Vorlage.Betrag60;
            this.tbBetrag70.Value = Vorlage.Betrag70;
            /// förderbare förderungsbeträge
            this.tbFoerderb100.Value = Vorlage.MaxFoerderBetrag100;
            // The maxima are read straight from the template's properties here, so they match
            // whatever the template holds at activation.
            this.tbFoerderb70.Value = Vorlage.MaxFoerderBetrag70;
            this.tbFoerderb60.Value = Vorlage.MaxFoerderBetrag60;
            this.tbFoerderb50.Value = Vorlage.MaxFoerderBetrag50;
            // Prozentsätze
            this.tbProzent100.Value = Vorlage.Prozent_100;
            // The percentages are copied last among the band values and are never written back,
            // since their boxes are read-only.
            this.tbProzent70.Value = Vorlage.Prozent_70;
            this.tbProzent60.Value = Vorlage.Prozent_60;
            this.tbProzent50.Value = Vorlage.Prozent_50;
            // Kosten
            lbSumme.Text = string.Format("förderbare Summe (max {0})", Format.Betrag(Vorlage.MaxBetrag, 2));
            // Energieausweis
            tbKostenEnergieausweis.Value = Vorlage.KostenEnergieausweis;


            // Runs last so the results reflect all of the values assigned above.
            this.Calculate();

            // There is no failure path, so a host cannot refuse activation through this return
            // value.
            return true;
        }

        /// <summary>
        /// Validates both the template and its Stichtag before reading IsValid, so the answer
        /// reflects both checks, including any broken rule asserted by tbAlter_Leave.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            // Vorlage validieren
            this.Vorlage.Validate();
            // Stichtag validieren
            this.Vorlage.Stichtag.Validate();

            // Erst überwachen ob die aktuelle Vorlage valid ist
            return Vorlage.IsValid;
        }

        /// <summary>
        /// The combo handler is attached only after DataSource, DisplayMember and ValueMember are
        /// set, so binding the list does not run cboSanierung_SelectedIndexChanged. Every call adds
        /// new subscriptions, so a second call would run each handler twice per change.
        /// </summary>
        public bool OnViewerLoad()
        {
            // Tooltips are attached before any data binding. A repeated call to SetToolTip for the
            // same control replaces the earlier text rather than adding a second one.
            SetToolTips();

            // CboBox Datasource
            this.cboSanierung.DataSource = this.Vorlage.SanierungsTyp;
            // Each SanierungsTyp item must expose a Text property for display and a Tag property
            // for the value. cboSanierung_SelectedIndexChanged unboxes the Tag to int.
            this.cboSanierung.DisplayMember = "Text";
            this.cboSanierung.ValueMember = "Tag";
            // From here on, the SelectedValue assignment in OnViewerActivate raises this handler
            // whenever it changes the index. The new type is then stored and the label rebuilt.
            this.cboSanierung.SelectedIndexChanged += new System.EventHandler(this.cboSanierung_SelectedIndexChanged);
            
            // checkboxen
            this.chkAufzug.CheckedChanged += new System.EventHandler(this.chkAufzug_CheckedChanged);
            // Subscribing here rather than in the designer code lets OnViewerActivate set the
            // Checked values before load without writing anything back to the template.
            this.chkBehindertengerecht.CheckedChanged += new System.EventHandler(this.chkBehindertengerecht_CheckedChanged);
            this.chkDaemmungNachwachsendeRohstoffen.CheckedChanged += new System.EventHandler(this.chkDaemmungNachwachsendeRohstoffen_CheckedChanged);
            this.chkHostorischesSiedlungszentrum.CheckedChanged += new System.EventHandler(this.chkHostorischesSiedlungszentrum_CheckedChanged);

            // Alter
            tbAlter.Leave +=new EventHandler(tbAlter_Leave);

            // förderbeträge
            this.tbBetrag100.TextChanged +=new EventHandler(tbBetrag100_TextChanged);
            // TextChanged fires on every change of the box text, so each edit stores the amount,
            // refreshes the dependent boxes and recalculates. Intermediate values are stored too.
            this.tbBetrag50.TextChanged +=new EventHandler(tbBetrag50_TextChanged);
            this.tbBetrag60.TextChanged +=new EventHandler(tbBetrag60_TextChanged);
            this.tbBetrag70.TextChanged +=new EventHandler(tbBetrag70_TextChanged);

            // Energieausweis
            tbKostenEnergieausweis.TextChanged += new EventHandler(tbKostenEnergieausweis_TextChanged);

            // Like OnViewerActivate, it always reports success.
            return true;
        }

        #endregion

        #region ToolTips

        /// <summary>
        /// Attaches fixed German hint texts to the inputs and result boxes; it has no effect on any
        /// value.
        /// </summary>
        private void SetToolTips()
        {
            // Texts are set once per OnViewerLoad call. The percentage boxes share one text, and
            // the two totals boxes have separate texts.
            tt.SetToolTip(this.cboSanierung, "Welche Sanierungsart wird erreicht");
            tt.SetToolTip(this.chkAufzug, "Erhöhung der Förderung bei Einbau eines Aufzuges mit mindestens 4 Einstiegen");
            tt.SetToolTip(this.chkBehindertengerecht, "Erhöhung der Förderung bei Einbau von behindertengerechte Maßnahmen");
            tt.SetToolTip(this.chkDaemmungNachwachsendeRohstoffen, "Bei Verwendug von Dämmmaterial aus nachwachsenden Rohstoffen erhöht sich die Förderung um 10%");
            tt.SetToolTip(this.chkHostorischesSiedlungszentrum, "Erhöhte Förderung, wenn in einem historischen Siedlungszentrum gelegen");
            tt.SetToolTip(this.tbAlter, "Alter des Objekts");
            tt.SetToolTip(this.tbBetrag100, "zu 100 % förderbar");
            tt.SetToolTip(this.tbBetrag50, "zu 50 % förderbar");
            tt.SetToolTip(this.tbBetrag60, "zu 60 % förderbar");
            tt.SetToolTip(this.tbBetrag70, "zu 70 % förderbar");
            tt.SetToolTip(this.tbProzent100, "Förderhöhe");
            tt.SetToolTip(this.tbProzent50, "Förderhöhe");
            tt.SetToolTip(this.tbProzent60, "Förderhöhe");
            tt.SetToolTip(this.tbProzent70, "Förderhöhe");
            tt.SetToolTip(this.tbZuschuss, "Höhe des monatlichen Zuschusses");
            tt.SetToolTip(this.tbFoerderKostenanteil, "gesamte Förderhöhe");
            tt.SetToolTip(this.tbGesamtförderung, "Höhe der gesamten Förderung");
            tt.SetToolTip(this.tbKostenEnergieausweis, "Kosten für einen Energieausweis und eine Energieberatung");
            tt.SetToolTip(this.tbEinmaligerZuschuss, "einmaliger Zuschuss");
        }
        
        #endregion

        #region ControlEvents

        #region IViewerVorlage Members

        /// <summary>
        /// Returns the control itself, which the host then treats as its IViewer.
        /// </summary>
        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            // Because the control implements both roles, the host's viewer and template-viewer
            // references point to the same object.
            get { return this;}
        }

        #endregion

        #region ComboBox
        /// <summary>
        /// Casts SelectedValue to int, which relies on ValueMember being "Tag". After the type is
        /// stored, the label is rebuilt from the template's MaxBetrag with two decimals, so the
        /// displayed cap follows the newly selected renovation type.
        /// </summary>
        private void cboSanierung_SelectedIndexChanged(object sender, EventArgs e)
        {
            // If nothing is selected, SelectedValue is null and unboxing it to int throws
            // NullReferenceException. A Tag that is not a boxed int throws InvalidCastException.
            Vorlage.CurrentSanierungsTyp = (int)this.cboSanierung.SelectedValue;
            lbSumme.Text = string.Format("förderbare Summe (max {0})", Format.Betrag(Vorlage.MaxBetrag, 2));
            // Calculate runs after the label so both reflect the newly stored type.
            this.Calculate();
        }
        #endregion
        #region CheckBox
        /// <summary>
        /// Each option checkbox stores its flag and recalculates the results only; the per-band
        /// maxima and percentages are not re-read here.
        /// </summary>
        private void chkAufzug_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Aufzug = this.chkAufzug.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Same pattern as chkAufzug_CheckedChanged, for the accessibility flag.
        /// </summary>
        private void chkBehindertengerecht_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.BehindertengerechteMassnahmen = this.chkBehindertengerecht.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Same pattern, for the insulation flag.
        /// </summary>
        private void chkDaemmungNachwachsendeRohstoffen_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.DaemmungNachwachsendeRohstoffe = this.chkDaemmungNachwachsendeRohstoffen.Checked;
            this.Calculate();
        }

        /// <summary>
        /// Same pattern, for the location flag.
        /// </summary>
        private void chkHostorischesSiedlungszentrum_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.HistorischesSiedlungszentrum = this.chkHostorischesSiedlungszentrum.Checked;
            this.Calculate();
        }
        #endregion
        #region Alter Leave
        /// <summary>
        /// The steps run in a fixed order. The age is stored and Calculate runs, which zeroes the
        /// results if the building is too young. A message is built from MinAlter, and the
        /// "AlterVerletzt" rule is asserted only while AlterOK is false. Validate then runs. For
        /// example, if MinAlter were 20 and the age 15, the rule would carry "Das Objekt muss
        /// mindestens 20 Jahre alt sein!".
        /// </summary>
        private void tbAlter_Leave(object sender, EventArgs e)
        {

            StringBuilder msg = null;


            // The cast to int truncates any fraction, although the box is configured with zero
            // decimal digits.
            Vorlage.Alter = (int)tbAlter.Value;
            // Calculate runs after the age is stored, so AlterOK already reflects the new value
            // both here and in the Assert below.
            this.Calculate();

            msg = new StringBuilder();

            // The message is built on every leave, whether or not the rule is broken. Only the
            // third Assert argument depends on the age.
            msg.Append("Das Objekt muss mindestens ");
            msg.Append(Vorlage.MinAlter.ToString());
            msg.Append(" Jahre alt sein!");

            // This runs on every leave with the condition recomputed from the stored age, so
            // correcting the age later passes false for the same rule name.
            Vorlage.BrokenRules.Assert("AlterVerletzt", msg.ToString(), !Vorlage.AlterOK);

            // Validation runs after the Assert so it sees the rule's current state.
            // OnViewerDeactivate validates again before reading IsValid.
            this.Vorlage.Validate();
        }
        #endregion

        #region förderbeträge

        /// <summary>
        /// Re-reads this band's percentage and all four band maxima before recalculating. The 70,
        /// 60 and 50 handlers re-read only their own band's maximum and those of the bands listed
        /// below it.
        /// </summary>
        private void tbBetrag100_TextChanged(object sender, EventArgs e)
        {
            // The amount is stored before the percentage and maxima are read, because those values
            // are taken from the template after the store.
            Vorlage.Betrag100 = tbBetrag100.Value;

            // Prozentsatze setzen
            tbProzent100.Value = Vorlage.Prozent_100;

            // maximal förderbare Beträge setzen
            tbFoerderb100.Value = Vorlage.MaxFoerderBetrag100;
            tbFoerderb70.Value = Vorlage.MaxFoerderBetrag70;
            tbFoerderb60.Value = Vorlage.MaxFoerderBetrag60;
            tbFoerderb50.Value = Vorlage.MaxFoerderBetrag50;

            this.Calculate();
        }

        /// <summary>
        /// The lowest band refreshes only its own percentage and maximum.
        /// </summary>
        private void tbBetrag50_TextChanged(object sender, EventArgs e)
        {
            // Stores the 50 % amount first so the following reads see it.
            Vorlage.Betrag50 = this.tbBetrag50.Value;

            // Prozentsatz setzen
            tbProzent50.Value = Vorlage.Prozent_50;

            // maximal förderbare Beträge setzen
            tbFoerderb50.Value = Vorlage.MaxFoerderBetrag50;

            this.Calculate();
        }

        /// <summary>
        /// Refreshes the 60 % band and the 50 % maximum beneath it.
        /// </summary>
        private void tbBetrag60_TextChanged(object sender, EventArgs e)
        {
            // Stores the 60 % amount first. The 50 % maximum is re-read afterwards along with this
            // band's own.
            Vorlage.Betrag60 = this.tbBetrag60.Value;

            // Prozentsatz setzen
            tbProzent60.Value = Vorlage.Prozent_60;

            // maximal förderbare Beträge setzen
            tbFoerderb60.Value = Vorlage.MaxFoerderBetrag60;
            tbFoerderb50.Value = Vorlage.MaxFoerderBetrag50;

            this.Calculate();
        }

        /// <summary>
        /// Refreshes the 70 % band and the 60 % and 50 % maxima beneath it.
        /// </summary>
        private void tbBetrag70_TextChanged(object sender, EventArgs e)
        {
            // Stores the 70 % amount first. The maxima of the two lower bands are refreshed
            // together with this one.
            Vorlage.Betrag70 = this.tbBetrag70.Value;

            // Prozentsatze setzen
            tbProzent70.Value = Vorlage.Prozent_70;

            // maximal förderbare Beträge setzen
            tbFoerderb70.Value = Vorlage.MaxFoerderBetrag70;
            tbFoerderb60.Value = Vorlage.MaxFoerderBetrag60;
            tbFoerderb50.Value = Vorlage.MaxFoerderBetrag50;

            this.Calculate();
        }

        #endregion

        /// <summary>
        /// Stores the energy-certificate cost and recalculates; no maximum or percentage box
        /// depends on it here.
        /// </summary>
        private void tbKostenEnergieausweis_TextChanged(object sender, EventArgs e)
        {
            // Only the results are recalculated, so GetEinmaligerZuchuss and the other getters see
            // the new cost through Calculate.
            Vorlage.KostenEnergieausweis = tbKostenEnergieausweis.Value;
            this.Calculate();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Typed view of FoerderVorlage that uses an as-cast, so it inherits the getter's exception
        /// when nothing has been assigned.
        /// </summary>
        public Foerderungen.Belmetec.Bll.Vorlagen.FoerderVorlage_24 Vorlage
        {
            // Every use of Vorlage repeats this cast, so swapping FoerderVorlage takes effect at
            // the next access. An object of another type yields null.
            get { return this.FoerderVorlage as FoerderVorlage_24; }
        }
        /// <summary>
        /// The getter throws NullReferenceException with a German message while unset. The setter
        /// accepts any object, including null, without checking.
        /// </summary>
        public object FoerderVorlage
        {
            get
            {
                // The check runs on every access, not just once, so resetting the field to null
                // makes every later handler throw again.
                if (this.foerderVorlage == null)
                    throw new NullReferenceException("FoerderVorlage_24 nicht initialisiert!");
                return this.foerderVorlage;
            }
            // Assigning only stores the reference and refreshes no control. The host must call
            // OnViewerActivate to show a newly assigned template.
            set { this.foerderVorlage = value; }
        }

        #endregion

        #region Designer generated code

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Disposes the components container and the tooltip only when called with disposing true;
        /// the base class then releases the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when one exists. InitializeComponent
            // leaves it null.
            if (disposing && components != null)
                components.Dispose();
            // The tooltip is owned by this control and is released only on an explicit Dispose,
            // not from a finalizer path.
            if (disposing)
                tt.Dispose();

            // The base call disposes the child controls that InitializeComponent added, so this
            // override does not dispose them itself.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Each group box has layout suspended while its children are added and
        /// resumed at the end. The result, maximum and percentage boxes are read-only and out of
        /// the tab order, so only age, energy cost and the four band amounts accept input. Amounts
        /// use a comma as decimal separator, a dot for grouping and two decimals, while the age box
        /// uses none.
        /// </summary>
        private void InitializeComponent()
        {
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lb50 = new System.Windows.Forms.Label();
            this.groupBoxLine1 = new BriraFen.Wohnbau.Utility.Windows.Gui.GroupBoxLine();
            this.tbFoerderKostenanteil = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbZuschuss = new System.Windows.Forms.GroupBox();
            this.tbGesamtförderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbEinmaligerZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinmaligerZuschuss = new System.Windows.Forms.Label();
            this.lbGesamtförderung = new System.Windows.Forms.Label();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbmtlZuschuss = new System.Windows.Forms.Label();
            this.lbKosten = new System.Windows.Forms.Label();
            this.tbProzent50 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbProzent60 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbProzent70 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbOptionen = new System.Windows.Forms.GroupBox();
            this.lbSanierung = new System.Windows.Forms.Label();
            this.cboSanierung = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.tbProzent100 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSumme = new System.Windows.Forms.Label();
            this.tbFoerderb100 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbFoerderb70 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbFoerderb60 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbSanierungskosten = new System.Windows.Forms.GroupBox();
            this.tbFoerderb50 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBetrag100 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBetrag70 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBetrag60 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbBetrag50 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lb100 = new System.Windows.Forms.Label();
            this.lb70 = new System.Windows.Forms.Label();
            this.lb60 = new System.Windows.Forms.Label();
            this.gbErhoehung = new System.Windows.Forms.GroupBox();
            this.chkHostorischesSiedlungszentrum = new System.Windows.Forms.CheckBox();
            this.chkAufzug = new System.Windows.Forms.CheckBox();
            this.chkBehindertengerecht = new System.Windows.Forms.CheckBox();
            this.chkDaemmungNachwachsendeRohstoffen = new System.Windows.Forms.CheckBox();
            this.gbKostenergieausweis = new System.Windows.Forms.GroupBox();
            this.tbKostenEnergieausweis = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenEnergieausweis = new System.Windows.Forms.Label();
            this.gbALter = new System.Windows.Forms.GroupBox();
            this.tbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAter = new System.Windows.Forms.Label();
            this.groupBoxLine1.SuspendLayout();
            this.gbZuschuss.SuspendLayout();
            this.gbOptionen.SuspendLayout();
            this.gbSanierungskosten.SuspendLayout();
            this.gbErhoehung.SuspendLayout();
            this.gbKostenergieausweis.SuspendLayout();
            this.gbALter.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(290, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(84, 23);
            this.label2.TabIndex = 17;
            this.label2.Text = "förderbarer Kostenanteil";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(194, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 23);
            this.label1.TabIndex = 16;
            this.label1.Text = "max. förderbare Kosten";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb50
            // 
            this.lb50.Location = new System.Drawing.Point(6, 110);
            this.lb50.Name = "lb50";
            this.lb50.Size = new System.Drawing.Size(100, 23);
            this.lb50.TabIndex = 30;
            this.lb50.Text = "zu 50 % förderbar";
            this.lb50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBoxLine1
            // 
            this.groupBoxLine1.Controls.Add(this.tbFoerderKostenanteil);
            this.groupBoxLine1.LineColor = System.Drawing.Color.Black;
            this.groupBoxLine1.Location = new System.Drawing.Point(274, 136);
            this.groupBoxLine1.Name = "groupBoxLine1";
            this.groupBoxLine1.Size = new System.Drawing.Size(96, 34);
            this.groupBoxLine1.TabIndex = 32;
            this.groupBoxLine1.TabStop = false;
            this.groupBoxLine1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(70)))), ((int)(((byte)(213)))));
            // 
            // tbFoerderKostenanteil
            // 
            this.tbFoerderKostenanteil.CurrencyDecimalDigits = 2;
            this.tbFoerderKostenanteil.CurrencyDecimalSeparator = ",";
            this.tbFoerderKostenanteil.CurrencyGroupSeparator = ".";
            this.tbFoerderKostenanteil.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderKostenanteil.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderKostenanteil.Location = new System.Drawing.Point(10, 7);
            this.tbFoerderKostenanteil.MaxLength = 9;
            this.tbFoerderKostenanteil.Name = "tbFoerderKostenanteil";
            this.tbFoerderKostenanteil.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderKostenanteil.NumberDigits = 9;
            this.tbFoerderKostenanteil.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderKostenanteil.ReadOnly = true;
            this.tbFoerderKostenanteil.Size = new System.Drawing.Size(76, 20);
            this.tbFoerderKostenanteil.TabIndex = 36;
            this.tbFoerderKostenanteil.TabStop = false;
            this.tbFoerderKostenanteil.Text = "0,00";
            this.tbFoerderKostenanteil.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderKostenanteil.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gbZuschuss
            // 
            this.gbZuschuss.Controls.Add(this.tbGesamtförderung);
            this.gbZuschuss.Controls.Add(this.tbEinmaligerZuschuss);
            this.gbZuschuss.Controls.Add(this.lbEinmaligerZuschuss);
            this.gbZuschuss.Controls.Add(this.lbGesamtförderung);
            this.gbZuschuss.Controls.Add(this.tbZuschuss);
            this.gbZuschuss.Controls.Add(this.lbmtlZuschuss);
            this.gbZuschuss.Location = new System.Drawing.Point(3, 439);
            this.gbZuschuss.Name = "gbZuschuss";
            this.gbZuschuss.Size = new System.Drawing.Size(388, 72);
            this.gbZuschuss.TabIndex = 43;
            this.gbZuschuss.TabStop = false;
            this.gbZuschuss.Text = "Zuschuss";
            // 
            // tbGesamtförderung
            // 
            this.tbGesamtförderung.CurrencyDecimalDigits = 2;
            this.tbGesamtförderung.CurrencyDecimalSeparator = ",";
            this.tbGesamtförderung.CurrencyGroupSeparator = ".";
            this.tbGesamtförderung.CurrencyGroupSizes = new int[] {
        3};
            this.tbGesamtförderung.ForeColor = System.Drawing.Color.Black;
            this.tbGesamtförderung.Location = new System.Drawing.Point(298, 16);
            this.tbGesamtförderung.MaxLength = 9;
            this.tbGesamtförderung.Name = "tbGesamtförderung";
            this.tbGesamtförderung.NegativeColor = System.Drawing.Color.Red;
            this.tbGesamtförderung.NumberDigits = 9;
            this.tbGesamtförderung.PositiveColor = System.Drawing.Color.Black;
            this.tbGesamtförderung.ReadOnly = true;
            this.tbGesamtförderung.Size = new System.Drawing.Size(76, 20);
            this.tbGesamtförderung.TabIndex = 41;
            this.tbGesamtförderung.TabStop = false;
            this.tbGesamtförderung.Text = "0,00";
            this.tbGesamtförderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGesamtförderung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbEinmaligerZuschuss
            // 
            this.tbEinmaligerZuschuss.CurrencyDecimalDigits = 2;
            this.tbEinmaligerZuschuss.CurrencyDecimalSeparator = ",";
            this.tbEinmaligerZuschuss.CurrencyGroupSeparator = ".";
            this.tbEinmaligerZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinmaligerZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbEinmaligerZuschuss.Location = new System.Drawing.Point(110, 44);
            this.tbEinmaligerZuschuss.MaxLength = 9;
            this.tbEinmaligerZuschuss.Name = "tbEinmaligerZuschuss";
            this.tbEinmaligerZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbEinmaligerZuschuss.NumberDigits = 9;
            this.tbEinmaligerZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbEinmaligerZuschuss.ReadOnly = true;
            this.tbEinmaligerZuschuss.Size = new System.Drawing.Size(76, 20);
            this.tbEinmaligerZuschuss.TabIndex = 40;
            this.tbEinmaligerZuschuss.TabStop = false;
            this.tbEinmaligerZuschuss.Text = "0,00";
            this.tbEinmaligerZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinmaligerZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbEinmaligerZuschuss
            // 
            this.lbEinmaligerZuschuss.Location = new System.Drawing.Point(6, 42);
            this.lbEinmaligerZuschuss.Name = "lbEinmaligerZuschuss";
            this.lbEinmaligerZuschuss.Size = new System.Drawing.Size(100, 23);
            this.lbEinmaligerZuschuss.TabIndex = 42;
            this.lbEinmaligerZuschuss.Text = "einmal. Zuschuss";
            this.lbEinmaligerZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbGesamtförderung
            // 
            this.lbGesamtförderung.Location = new System.Drawing.Point(194, 12);
            this.lbGesamtförderung.Name = "lbGesamtförderung";
            this.lbGesamtförderung.Size = new System.Drawing.Size(100, 23);
            this.lbGesamtförderung.TabIndex = 40;
            this.lbGesamtförderung.Text = "Gesamtförderung";
            this.lbGesamtförderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(110, 16);
            this.tbZuschuss.MaxLength = 9;
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(76, 20);
            this.tbZuschuss.TabIndex = 39;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbmtlZuschuss
            // 
            this.lbmtlZuschuss.Location = new System.Drawing.Point(6, 12);
            this.lbmtlZuschuss.Name = "lbmtlZuschuss";
            this.lbmtlZuschuss.Size = new System.Drawing.Size(100, 23);
            this.lbmtlZuschuss.TabIndex = 38;
            this.lbmtlZuschuss.Text = "mtl. Zuschuss";
            this.lbmtlZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKosten
            // 
            this.lbKosten.Location = new System.Drawing.Point(112, 14);
            this.lbKosten.Name = "lbKosten";
            this.lbKosten.Size = new System.Drawing.Size(68, 23);
            this.lbKosten.TabIndex = 15;
            this.lbKosten.Text = "Kosten";
            this.lbKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbProzent50
            // 
            this.tbProzent50.CurrencyDecimalDigits = 2;
            this.tbProzent50.CurrencyDecimalSeparator = ",";
            this.tbProzent50.CurrencyGroupSeparator = ".";
            this.tbProzent50.CurrencyGroupSizes = new int[] {
        3};
            this.tbProzent50.ForeColor = System.Drawing.Color.Black;
            this.tbProzent50.Location = new System.Drawing.Point(284, 112);
            this.tbProzent50.MaxLength = 9;
            this.tbProzent50.Name = "tbProzent50";
            this.tbProzent50.NegativeColor = System.Drawing.Color.Red;
            this.tbProzent50.NumberDigits = 9;
            this.tbProzent50.PositiveColor = System.Drawing.Color.Black;
            this.tbProzent50.ReadOnly = true;
            this.tbProzent50.Size = new System.Drawing.Size(76, 20);
            this.tbProzent50.TabIndex = 33;
            this.tbProzent50.TabStop = false;
            this.tbProzent50.Text = "0,00";
            this.tbProzent50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbProzent50.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbProzent60
            // 
            this.tbProzent60.CurrencyDecimalDigits = 2;
            this.tbProzent60.CurrencyDecimalSeparator = ",";
            this.tbProzent60.CurrencyGroupSeparator = ".";
            this.tbProzent60.CurrencyGroupSizes = new int[] {
        3};
            this.tbProzent60.ForeColor = System.Drawing.Color.Black;
            this.tbProzent60.Location = new System.Drawing.Point(284, 88);
            this.tbProzent60.MaxLength = 9;
            this.tbProzent60.Name = "tbProzent60";
            this.tbProzent60.NegativeColor = System.Drawing.Color.Red;
            this.tbProzent60.NumberDigits = 9;
            this.tbProzent60.PositiveColor = System.Drawing.Color.Black;
            this.tbProzent60.ReadOnly = true;
            this.tbProzent60.Size = new System.Drawing.Size(76, 20);
            this.tbProzent60.TabIndex = 29;
            this.tbProzent60.TabStop = false;
            this.tbProzent60.Text = "0,00";
            this.tbProzent60.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbProzent60.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbProzent70
            // 
            this.tbProzent70.CurrencyDecimalDigits = 2;
            this.tbProzent70.CurrencyDecimalSeparator = ",";
            this.tbProzent70.CurrencyGroupSeparator = ".";
            this.tbProzent70.CurrencyGroupSizes = new int[] {
        3};
            this.tbProzent70.ForeColor = System.Drawing.Color.Black;
            this.tbProzent70.Location = new System.Drawing.Point(284, 64);
            this.tbProzent70.MaxLength = 9;
            this.tbProzent70.Name = "tbProzent70";
            this.tbProzent70.NegativeColor = System.Drawing.Color.Red;
            this.tbProzent70.NumberDigits = 9;
            this.tbProzent70.PositiveColor = System.Drawing.Color.Black;
            this.tbProzent70.ReadOnly = true;
            this.tbProzent70.Size = new System.Drawing.Size(76, 20);
            this.tbProzent70.TabIndex = 25;
            this.tbProzent70.TabStop = false;
            this.tbProzent70.Text = "0,00";
            this.tbProzent70.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbProzent70.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gbOptionen
            // 
            this.gbOptionen.Controls.Add(this.lbSanierung);
            this.gbOptionen.Controls.Add(this.cboSanierung);
            this.gbOptionen.Location = new System.Drawing.Point(3, 49);
            this.gbOptionen.Name = "gbOptionen";
            this.gbOptionen.Size = new System.Drawing.Size(390, 44);
            this.gbOptionen.TabIndex = 3;
            this.gbOptionen.TabStop = false;
            // 
            // lbSanierung
            // 
            this.lbSanierung.Location = new System.Drawing.Point(10, 16);
            this.lbSanierung.Name = "lbSanierung";
            this.lbSanierung.Size = new System.Drawing.Size(125, 22);
            this.lbSanierung.TabIndex = 4;
            this.lbSanierung.Text = "Sanierung";
            this.lbSanierung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboSanierung
            // 
            this.cboSanierung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSanierung.Location = new System.Drawing.Point(143, 18);
            this.cboSanierung.Name = "cboSanierung";
            this.cboSanierung.Size = new System.Drawing.Size(231, 21);
            this.cboSanierung.TabIndex = 5;
            // 
            // tbProzent100
            // 
            this.tbProzent100.CurrencyDecimalDigits = 2;
            this.tbProzent100.CurrencyDecimalSeparator = ",";
            this.tbProzent100.CurrencyGroupSeparator = ".";
            this.tbProzent100.CurrencyGroupSizes = new int[] {
        3};
            this.tbProzent100.ForeColor = System.Drawing.Color.Black;
            this.tbProzent100.Location = new System.Drawing.Point(284, 40);
            this.tbProzent100.MaxLength = 9;
            this.tbProzent100.Name = "tbProzent100";
            this.tbProzent100.NegativeColor = System.Drawing.Color.Red;
            this.tbProzent100.NumberDigits = 9;
            this.tbProzent100.PositiveColor = System.Drawing.Color.Black;
            this.tbProzent100.ReadOnly = true;
            this.tbProzent100.Size = new System.Drawing.Size(76, 20);
            this.tbProzent100.TabIndex = 21;
            this.tbProzent100.TabStop = false;
            this.tbProzent100.Text = "0,00";
            this.tbProzent100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbProzent100.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbSumme
            // 
            this.lbSumme.Location = new System.Drawing.Point(8, 140);
            this.lbSumme.Name = "lbSumme";
            this.lbSumme.Size = new System.Drawing.Size(190, 23);
            this.lbSumme.TabIndex = 34;
            this.lbSumme.Text = "förderbare Summe (max 36.000,00 )";
            this.lbSumme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderb100
            // 
            this.tbFoerderb100.CurrencyDecimalDigits = 2;
            this.tbFoerderb100.CurrencyDecimalSeparator = ",";
            this.tbFoerderb100.CurrencyGroupSeparator = ".";
            this.tbFoerderb100.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderb100.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderb100.Location = new System.Drawing.Point(196, 42);
            this.tbFoerderb100.MaxLength = 9;
            this.tbFoerderb100.Name = "tbFoerderb100";
            this.tbFoerderb100.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderb100.NumberDigits = 9;
            this.tbFoerderb100.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderb100.ReadOnly = true;
            this.tbFoerderb100.Size = new System.Drawing.Size(76, 20);
            this.tbFoerderb100.TabIndex = 20;
            this.tbFoerderb100.TabStop = false;
            this.tbFoerderb100.Text = "0,00";
            this.tbFoerderb100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderb100.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbFoerderb70
            // 
            this.tbFoerderb70.CurrencyDecimalDigits = 2;
            this.tbFoerderb70.CurrencyDecimalSeparator = ",";
            this.tbFoerderb70.CurrencyGroupSeparator = ".";
            this.tbFoerderb70.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderb70.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderb70.Location = new System.Drawing.Point(196, 66);
            this.tbFoerderb70.MaxLength = 9;
            this.tbFoerderb70.Name = "tbFoerderb70";
            this.tbFoerderb70.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderb70.NumberDigits = 9;
            this.tbFoerderb70.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderb70.ReadOnly = true;
            this.tbFoerderb70.Size = new System.Drawing.Size(76, 20);
            this.tbFoerderb70.TabIndex = 24;
            this.tbFoerderb70.TabStop = false;
            this.tbFoerderb70.Text = "0,00";
            this.tbFoerderb70.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderb70.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbFoerderb60
            // 
            this.tbFoerderb60.CurrencyDecimalDigits = 2;
            this.tbFoerderb60.CurrencyDecimalSeparator = ",";
            this.tbFoerderb60.CurrencyGroupSeparator = ".";
            this.tbFoerderb60.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderb60.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderb60.Location = new System.Drawing.Point(196, 90);
            this.tbFoerderb60.MaxLength = 9;
            this.tbFoerderb60.Name = "tbFoerderb60";
            this.tbFoerderb60.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderb60.NumberDigits = 9;
            this.tbFoerderb60.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderb60.ReadOnly = true;
            this.tbFoerderb60.Size = new System.Drawing.Size(76, 20);
            this.tbFoerderb60.TabIndex = 28;
            this.tbFoerderb60.TabStop = false;
            this.tbFoerderb60.Text = "0,00";
            this.tbFoerderb60.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderb60.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gbSanierungskosten
            // 
            this.gbSanierungskosten.Controls.Add(this.label2);
            this.gbSanierungskosten.Controls.Add(this.label1);
            this.gbSanierungskosten.Controls.Add(this.lbKosten);
            this.gbSanierungskosten.Controls.Add(this.lb50);
            this.gbSanierungskosten.Controls.Add(this.groupBoxLine1);
            this.gbSanierungskosten.Controls.Add(this.tbProzent50);
            this.gbSanierungskosten.Controls.Add(this.tbProzent60);
            this.gbSanierungskosten.Controls.Add(this.tbProzent70);
            this.gbSanierungskosten.Controls.Add(this.tbProzent100);
            this.gbSanierungskosten.Controls.Add(this.lbSumme);
            this.gbSanierungskosten.Controls.Add(this.tbFoerderb100);
            this.gbSanierungskosten.Controls.Add(this.tbFoerderb70);
            this.gbSanierungskosten.Controls.Add(this.tbFoerderb60);
            this.gbSanierungskosten.Controls.Add(this.tbFoerderb50);
            this.gbSanierungskosten.Controls.Add(this.tbBetrag100);
            this.gbSanierungskosten.Controls.Add(this.tbBetrag70);
            this.gbSanierungskosten.Controls.Add(this.tbBetrag60);
            this.gbSanierungskosten.Controls.Add(this.tbBetrag50);
            this.gbSanierungskosten.Controls.Add(this.lb100);
            this.gbSanierungskosten.Controls.Add(this.lb70);
            this.gbSanierungskosten.Controls.Add(this.lb60);
            this.gbSanierungskosten.Location = new System.Drawing.Point(1, 259);
            this.gbSanierungskosten.Name = "gbSanierungskosten";
            this.gbSanierungskosten.Size = new System.Drawing.Size(390, 174);
            this.gbSanierungskosten.TabIndex = 14;
            this.gbSanierungskosten.TabStop = false;
            this.gbSanierungskosten.Text = "Sanierungskosten";
            // 
            // tbFoerderb50
            // 
            this.tbFoerderb50.CurrencyDecimalDigits = 2;
            this.tbFoerderb50.CurrencyDecimalSeparator = ",";
            this.tbFoerderb50.CurrencyGroupSeparator = ".";
            this.tbFoerderb50.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderb50.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderb50.Location = new System.Drawing.Point(196, 114);
            this.tbFoerderb50.MaxLength = 9;
            this.tbFoerderb50.Name = "tbFoerderb50";
            this.tbFoerderb50.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderb50.NumberDigits = 9;
            this.tbFoerderb50.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderb50.ReadOnly = true;
            this.tbFoerderb50.Size = new System.Drawing.Size(76, 20);
            this.tbFoerderb50.TabIndex = 32;
            this.tbFoerderb50.TabStop = false;
            this.tbFoerderb50.Text = "0,00";
            this.tbFoerderb50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderb50.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbBetrag100
            // 
            this.tbBetrag100.CurrencyDecimalDigits = 2;
            this.tbBetrag100.CurrencyDecimalSeparator = ",";
            this.tbBetrag100.CurrencyGroupSeparator = ".";
            this.tbBetrag100.CurrencyGroupSizes = new int[] {
        3};
            this.tbBetrag100.ForeColor = System.Drawing.Color.Black;
            this.tbBetrag100.Location = new System.Drawing.Point(110, 42);
            this.tbBetrag100.MaxLength = 9;
            this.tbBetrag100.Name = "tbBetrag100";
            this.tbBetrag100.NegativeColor = System.Drawing.Color.Red;
            this.tbBetrag100.NumberDigits = 9;
            this.tbBetrag100.PositiveColor = System.Drawing.Color.Black;
            this.tbBetrag100.Size = new System.Drawing.Size(76, 20);
            this.tbBetrag100.TabIndex = 19;
            this.tbBetrag100.Text = "0,00";
            this.tbBetrag100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBetrag100.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbBetrag70
            // 
            this.tbBetrag70.CurrencyDecimalDigits = 2;
            this.tbBetrag70.CurrencyDecimalSeparator = ",";
            this.tbBetrag70.CurrencyGroupSeparator = ".";
            this.tbBetrag70.CurrencyGroupSizes = new int[] {
        3};
            this.tbBetrag70.ForeColor = System.Drawing.Color.Black;
            this.tbBetrag70.Location = new System.Drawing.Point(110, 66);
            this.tbBetrag70.MaxLength = 9;
            this.tbBetrag70.Name = "tbBetrag70";
            this.tbBetrag70.NegativeColor = System.Drawing.Color.Red;
            this.tbBetrag70.NumberDigits = 9;
            this.tbBetrag70.PositiveColor = System.Drawing.Color.Black;
            this.tbBetrag70.Size = new System.Drawing.Size(76, 20);
            this.tbBetrag70.TabIndex = 23;
            this.tbBetrag70.Text = "0,00";
            this.tbBetrag70.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBetrag70.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbBetrag60
            // 
            this.tbBetrag60.CurrencyDecimalDigits = 2;
            this.tbBetrag60.CurrencyDecimalSeparator = ",";
            this.tbBetrag60.CurrencyGroupSeparator = ".";
            this.tbBetrag60.CurrencyGroupSizes = new int[] {
        3};
            this.tbBetrag60.ForeColor = System.Drawing.Color.Black;
            this.tbBetrag60.Location = new System.Drawing.Point(110, 90);
            this.tbBetrag60.MaxLength = 9;
            this.tbBetrag60.Name = "tbBetrag60";
            this.tbBetrag60.NegativeColor = System.Drawing.Color.Red;
            this.tbBetrag60.NumberDigits = 9;
            this.tbBetrag60.PositiveColor = System.Drawing.Color.Black;
            this.tbBetrag60.Size = new System.Drawing.Size(76, 20);
            this.tbBetrag60.TabIndex = 27;
            this.tbBetrag60.Text = "0,00";
            this.tbBetrag60.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBetrag60.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbBetrag50
            // 
            this.tbBetrag50.CurrencyDecimalDigits = 2;
            this.tbBetrag50.CurrencyDecimalSeparator = ",";
            this.tbBetrag50.CurrencyGroupSeparator = ".";
            this.tbBetrag50.CurrencyGroupSizes = new int[] {
        3};
            this.tbBetrag50.ForeColor = System.Drawing.Color.Black;
            this.tbBetrag50.Location = new System.Drawing.Point(110, 114);
            this.tbBetrag50.MaxLength = 9;
            this.tbBetrag50.Name = "tbBetrag50";
            this.tbBetrag50.NegativeColor = System.Drawing.Color.Red;
            this.tbBetrag50.NumberDigits = 9;
            this.tbBetrag50.PositiveColor = System.Drawing.Color.Black;
            this.tbBetrag50.Size = new System.Drawing.Size(76, 20);
            this.tbBetrag50.TabIndex = 31;
            this.tbBetrag50.Text = "0,00";
            this.tbBetrag50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBetrag50.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lb100
            // 
            this.lb100.Location = new System.Drawing.Point(6, 40);
            this.lb100.Name = "lb100";
            this.lb100.Size = new System.Drawing.Size(100, 23);
            this.lb100.TabIndex = 18;
            this.lb100.Text = "zu 100 % förderbar";
            this.lb100.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb70
            // 
            this.lb70.Location = new System.Drawing.Point(6, 64);
            this.lb70.Name = "lb70";
            this.lb70.Size = new System.Drawing.Size(100, 23);
            this.lb70.TabIndex = 22;
            this.lb70.Text = "zu 70 % förderbar";
            this.lb70.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb60
            // 
            this.lb60.Location = new System.Drawing.Point(6, 86);
            this.lb60.Name = "lb60";
            this.lb60.Size = new System.Drawing.Size(100, 23);
            this.lb60.TabIndex = 26;
            this.lb60.Text = "zu 60 % förderbar";
            this.lb60.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbErhoehung
            // 
            this.gbErhoehung.Controls.Add(this.chkHostorischesSiedlungszentrum);
            this.gbErhoehung.Controls.Add(this.chkAufzug);
            this.gbErhoehung.Controls.Add(this.chkBehindertengerecht);
            this.gbErhoehung.Controls.Add(this.chkDaemmungNachwachsendeRohstoffen);
            this.gbErhoehung.Location = new System.Drawing.Point(4, 145);
            this.gbErhoehung.Name = "gbErhoehung";
            this.gbErhoehung.Size = new System.Drawing.Size(386, 108);
            this.gbErhoehung.TabIndex = 9;
            this.gbErhoehung.TabStop = false;
            this.gbErhoehung.Text = "Erhöhungen";
            // 
            // chkHostorischesSiedlungszentrum
            // 
            this.chkHostorischesSiedlungszentrum.AutoSize = true;
            this.chkHostorischesSiedlungszentrum.Location = new System.Drawing.Point(12, 86);
            this.chkHostorischesSiedlungszentrum.Name = "chkHostorischesSiedlungszentrum";
            this.chkHostorischesSiedlungszentrum.Size = new System.Drawing.Size(162, 17);
            this.chkHostorischesSiedlungszentrum.TabIndex = 13;
            this.chkHostorischesSiedlungszentrum.Text = "historisches Siedlungzentrum";
            this.chkHostorischesSiedlungszentrum.UseVisualStyleBackColor = true;
            // 
            // chkAufzug
            // 
            this.chkAufzug.AutoSize = true;
            this.chkAufzug.Location = new System.Drawing.Point(12, 64);
            this.chkAufzug.Name = "chkAufzug";
            this.chkAufzug.Size = new System.Drawing.Size(164, 17);
            this.chkAufzug.TabIndex = 12;
            this.chkAufzug.Text = "Aufzug mit mind. 4 Einstiegen";
            this.chkAufzug.UseVisualStyleBackColor = true;
            // 
            // chkBehindertengerecht
            // 
            this.chkBehindertengerecht.AutoSize = true;
            this.chkBehindertengerecht.Location = new System.Drawing.Point(12, 42);
            this.chkBehindertengerecht.Name = "chkBehindertengerecht";
            this.chkBehindertengerecht.Size = new System.Drawing.Size(186, 17);
            this.chkBehindertengerecht.TabIndex = 11;
            this.chkBehindertengerecht.Text = "behindertengerechte Maßnahmen";
            this.chkBehindertengerecht.UseVisualStyleBackColor = true;
            // 
            // chkDaemmungNachwachsendeRohstoffen
            // 
            this.chkDaemmungNachwachsendeRohstoffen.AutoSize = true;
            this.chkDaemmungNachwachsendeRohstoffen.Location = new System.Drawing.Point(12, 20);
            this.chkDaemmungNachwachsendeRohstoffen.Name = "chkDaemmungNachwachsendeRohstoffen";
            this.chkDaemmungNachwachsendeRohstoffen.Size = new System.Drawing.Size(233, 17);
            this.chkDaemmungNachwachsendeRohstoffen.TabIndex = 10;
            this.chkDaemmungNachwachsendeRohstoffen.Text = "Dämmung mit nachwachsenden Rohstoffen";
            this.chkDaemmungNachwachsendeRohstoffen.UseVisualStyleBackColor = true;
            // 
            // gbKostenergieausweis
            // 
            this.gbKostenergieausweis.Controls.Add(this.tbKostenEnergieausweis);
            this.gbKostenergieausweis.Controls.Add(this.lbKostenEnergieausweis);
            this.gbKostenergieausweis.Location = new System.Drawing.Point(4, 99);
            this.gbKostenergieausweis.Name = "gbKostenergieausweis";
            this.gbKostenergieausweis.Size = new System.Drawing.Size(388, 40);
            this.gbKostenergieausweis.TabIndex = 6;
            this.gbKostenergieausweis.TabStop = false;
            // 
            // tbKostenEnergieausweis
            // 
            this.tbKostenEnergieausweis.CurrencyDecimalDigits = 2;
            this.tbKostenEnergieausweis.CurrencyDecimalSeparator = ",";
            this.tbKostenEnergieausweis.CurrencyGroupSeparator = ".";
            this.tbKostenEnergieausweis.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenEnergieausweis.ForeColor = System.Drawing.Color.Black;
            this.tbKostenEnergieausweis.Location = new System.Drawing.Point(295, 14);
            this.tbKostenEnergieausweis.MaxLength = 9;
            this.tbKostenEnergieausweis.Name = "tbKostenEnergieausweis";
            this.tbKostenEnergieausweis.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenEnergieausweis.NumberDigits = 9;
            this.tbKostenEnergieausweis.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenEnergieausweis.Size = new System.Drawing.Size(76, 20);
            this.tbKostenEnergieausweis.TabIndex = 8;
            this.tbKostenEnergieausweis.Text = "0,00";
            this.tbKostenEnergieausweis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenEnergieausweis.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKostenEnergieausweis
            // 
            this.lbKostenEnergieausweis.Location = new System.Drawing.Point(6, 12);
            this.lbKostenEnergieausweis.Name = "lbKostenEnergieausweis";
            this.lbKostenEnergieausweis.Size = new System.Drawing.Size(265, 22);
            this.lbKostenEnergieausweis.TabIndex = 7;
            this.lbKostenEnergieausweis.Text = "Kosten Energieausweis und Energieberatung";
            this.lbKostenEnergieausweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbALter
            // 
            this.gbALter.Controls.Add(this.tbAlter);
            this.gbALter.Controls.Add(this.lbAter);
            this.gbALter.Location = new System.Drawing.Point(5, 3);
            this.gbALter.Name = "gbALter";
            this.gbALter.Size = new System.Drawing.Size(388, 40);
            this.gbALter.TabIndex = 0;
            this.gbALter.TabStop = false;
            // 
            // tbAlter
            // 
            this.tbAlter.CurrencyDecimalDigits = 0;
            this.tbAlter.CurrencyDecimalSeparator = ",";
            this.tbAlter.CurrencyGroupSeparator = ".";
            this.tbAlter.CurrencyGroupSizes = new int[] {
        3};
            this.tbAlter.ForeColor = System.Drawing.Color.Black;
            this.tbAlter.Location = new System.Drawing.Point(296, 14);
            this.tbAlter.MaxLength = 9;
            this.tbAlter.Name = "tbAlter";
            this.tbAlter.NegativeColor = System.Drawing.Color.Red;
            this.tbAlter.NumberDigits = 9;
            this.tbAlter.PositiveColor = System.Drawing.Color.Black;
            this.tbAlter.Size = new System.Drawing.Size(76, 20);
            this.tbAlter.TabIndex = 2;
            this.tbAlter.Text = "0";
            this.tbAlter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAlter.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbAter
            // 
            this.lbAter.Location = new System.Drawing.Point(6, 12);
            this.lbAter.Name = "lbAter";
            this.lbAter.Size = new System.Drawing.Size(265, 22);
            this.lbAter.TabIndex = 1;
            this.lbAter.Text = "Alter des Objekts";
            this.lbAter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_24_100401
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbALter);
            this.Controls.Add(this.gbKostenergieausweis);
            this.Controls.Add(this.gbErhoehung);
            this.Controls.Add(this.gbZuschuss);
            this.Controls.Add(this.gbOptionen);
            this.Controls.Add(this.gbSanierungskosten);
            this.Name = "ctlFoerderVorlage_24_100401";
            this.Size = new System.Drawing.Size(395, 516);
            this.groupBoxLine1.ResumeLayout(false);
            this.groupBoxLine1.PerformLayout();
            this.gbZuschuss.ResumeLayout(false);
            this.gbZuschuss.PerformLayout();
            this.gbOptionen.ResumeLayout(false);
            this.gbSanierungskosten.ResumeLayout(false);
            this.gbSanierungskosten.PerformLayout();
            this.gbErhoehung.ResumeLayout(false);
            this.gbErhoehung.PerformLayout();
            this.gbKostenergieausweis.ResumeLayout(false);
            this.gbKostenergieausweis.PerformLayout();
            this.gbALter.ResumeLayout(false);
            this.gbALter.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
