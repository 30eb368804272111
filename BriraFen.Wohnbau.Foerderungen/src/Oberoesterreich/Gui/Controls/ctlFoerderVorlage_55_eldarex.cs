/*
 * Connects a user control to a FoerderVorlage_55 object: each input handler writes its value
 * straight into that object, and Calculate copies the derived amounts back into the read-only
 * boxes. FoerderVorlage must be set first. OnViewerLoad has to run before OnViewerActivate,
 * because it binds the combo box lists that OnViewerActivate then selects in. The shared
 * activateCtrl flag splits the work into two phases. Before the first Calculate, changes are only
 * stored. After it, each change resets Darlehenshoehe to GetFoerderhoehe and then recalculates.
 * Only the total-loan box and its button skip that reset.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    /// <summary>
    /// Acts as its own viewer context and keeps no copy of the figures. Besides the controls, its
    /// only state is the object behind FoerderVorlage, the activateCtrl flag and the tooltip
    /// component.
    /// </summary>
    public class ctlFoerderVorlage_55_eldarex : System.Windows.Forms.UserControl, IViewerVorlage
    {
        /// <summary>
        /// Holds the object the host hands in. The Vorlage property reads it as a
        /// FoerderVorlage_55, and every handler and OnViewerLoad need it to be set.
        /// </summary>
        private object foerderVorlage;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null unless something else
        /// sets it. That is why Dispose checks it for null before releasing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoeheZF;
        private System.Windows.Forms.PictureBox picBox;
        private System.Windows.Forms.GroupBox gbAllgemein;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
        private System.Windows.Forms.Label lbBelastung;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        private System.Windows.Forms.Label label2;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        private System.Windows.Forms.Label lbmtlRate;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGesamtfoerderung;
        private System.Windows.Forms.Label lbGesamtfoerderung;
        private System.Windows.Forms.CheckBox chkBiomasse;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlGaragen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGarage;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlTGaragen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbZusatzfoerderungen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoeheZF;
        private System.Windows.Forms.CheckBox chkDaemmstoffe;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnzahlTG;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gb;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboFoerdertyp;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerdertyp;
        private System.Windows.Forms.CheckBox chkSolar;
        private System.Windows.Forms.CheckBox chkMaximal12Wohnungen;
        private System.Windows.Forms.CheckBox chkPersonenaufzug;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboEnergiesparen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergiesparen;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKosten;
        private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKosten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbGesamtfoerderung;
        /// <summary>
        /// Starts as true, and only Calculate ever assigns it, always to false. Once the first
        /// Calculate has run, the control stays in recalculation mode for its whole lifetime,
        /// including when a different FoerderVorlage is assigned later.
        /// </summary>
        private bool activateCtrl = true;

        /// <summary>
        /// Created together with the control rather than inside components, so Dispose has to
        /// release it separately.
        /// </summary>
        private ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_55_eldarex()
        {
            // Only builds and lays out the controls and attaches no handlers, so constructing the
            // control does not need FoerderVorlage to be set.
            InitializeComponent();
        }

        #region IViewerVorlage Members

        /// <summary>
        /// Liefert den Context aktuellen Controls. Wird über das Control auf den Stack gelegt 
        /// und somit aktiv.
        /// </summary>
        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            get
            {
                // Returns the control itself, so the same instance is both the IViewer that goes
                // on the stack and the IViewerVorlage that receives the lifecycle calls.
                return this;
            }
        }

        /// <summary>
        /// Liefert bzw. setzt die Förderung
        /// </summary>
        public object FoerderVorlage
        {
            get
            {
                // Every handler, Calculate, OnViewerLoad and OnViewerActivate pass through this
                // getter. Any of them called before the setter runs stops here with this exception
                // instead of failing later on a null member.
                if (this.foerderVorlage == null)
                {
                    throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
                }
                return this.foerderVorlage;
            }
            set
            {
                // Accepts null or any type without checking. Replacing the object rebinds neither
                // combo box and does not reset activateCtrl.
                this.foerderVorlage = value;
            }
        }

        /// <summary>
        /// Uses an as-cast, so an object of another type yields null here. Every member access then
        /// throws a NullReferenceException, just as the FoerderVorlage getter does when nothing was
        /// set.
        /// </summary>
        private FoerderVorlage_55 Vorlage
        {
            get
            {
                return this.FoerderVorlage as FoerderVorlage_55;
            }
        }

        private void Calculate()
        {
            // Only reads from Vorlage and writes into the output boxes; the values Vorlage returns
            // are shown as they come. Darlehenshoehe is written back into its own editable box. If
            // that raises TextChanged, tbGesamtfoerderung_TextChanged stores the same amount and
            // calls Calculate again.
            tbFoerderhoeheZF.Value = Vorlage.GetZusatzfoerderungen();
            tbGesamtfoerderung.Value = Vorlage.Darlehenshoehe;
            tbRate.Value = Vorlage.GetRate(0);
            tbZuschuss.Value = Vorlage.GetZuschuss(0);
            tbBelastung.Value = Vorlage.GetBelastung(0);

            // Cleared after the boxes are filled. From the first call on, the guarded handlers
            // therefore recompute Darlehenshoehe from GetFoerderhoehe before recalculating.
            activateCtrl = false;
        }

        #endregion
        #region Viewer global

        /// <summary>
        /// Wird bei Activierung des Viewers aufgerufen
        /// </summary>
        /// <returns></returns>
        public bool OnViewerActivate()
        {
            // CurrentEnergiesparen is used as a position in EnergiesparenCollection. A value below
            // -1 or at or beyond the item count makes the ComboBox throw
            // ArgumentOutOfRangeException.
            this.cboEnergiesparen.SelectedIndex = Vorlage.CurrentEnergiesparen;
            // Unlike the line above, this one matches by Tag, because ValueMember is "Tag", so the
            // value stored by cboFoerdertyp_SelectedIndexChanged is looked up directly.
            this.cboFoerdertyp.SelectedValue = Vorlage.CurrentFoerdertyp;
            // When the handlers are already attached, each assignment here can fire its handler.
            // On the first activation the flag is still true, so the handlers only write the same
            // values back. On a later activation each fired handler recomputes Darlehenshoehe.
            this.chkBiomasse.Checked = Vorlage.HasBiomasse;
            this.chkDaemmstoffe.Checked = Vorlage.HasDaemmstoffe;
            this.chkMaximal12Wohnungen.Checked = Vorlage.HasMaximal12Wohnungen;
            this.chkPersonenaufzug.Checked = Vorlage.HasPersonenaufzug;
            this.chkSolar.Checked = Vorlage.HasSolaranlage;
            this.tbAnzahlGaragen.Value = Vorlage.AnzahlGaragen;
            this.tbAnzahlTGaragen.Value = Vorlage.AnzahlTiefgaragen;
            this.tbKosten.Value = Vorlage.Kosten;
            // A Darlehenshoehe of zero counts as not yet set. For example, with 0 stored and
            // GetFoerderhoehe returning 80.000,00, both the box and the object get 80.000,00. A
            // stored 65.000,00 is shown unchanged.
            this.tbGesamtfoerderung.Value = Vorlage.Darlehenshoehe == 0 ? Vorlage.GetFoerderhoehe() : Vorlage.Darlehenshoehe;
            // The box assignment above may already have stored the amount. If its text changed,
            // tbGesamtfoerderung_TextChanged wrote Darlehenshoehe and ran Calculate. When the text
            // stays "0,00", for example because GetFoerderhoehe also returns 0, no event fires and
            // this branch stores the amount instead.
            if (Vorlage.Darlehenshoehe == 0)
            {
                Vorlage.Darlehenshoehe = Vorlage.GetFoerderhoehe();
            }

            // This first Calculate also ends the store-only phase, so later user edits trigger
            // recalculation.
            Calculate();
            // Always reports success to the host; any failure surfaces as an exception from
            // Vorlage instead.
            return true;
        }

        /// <summary>
        /// Wird bei Deaktivierung des Viewers aufgerufen
        /// </summary>
        /// <returns></returns>
        public bool OnViewerDeactivate()
        {
            // Keeps the handlers attached and leaves Vorlage as it is, so a later OnViewerActivate
            // starts from the values stored during the previous activation.
            return true;
        }

        /// <summary>
        /// Wird bei der ersten Lademeldung des Viewers aufgerufen. Aufbau der Oberfläche
        /// ist abgeschlossen und der Viewer kann mit Daten versorgt werden.
        /// </summary>
        /// <returns></returns>
        public bool OnViewerLoad()
        {
            this.SetTooltip();
            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            // The lists are bound while no handler is attached yet, so any selection change caused
            // by the binding does not reach Vorlage. With ValueMember set to "Tag", SelectedValue
            // later returns each item's Tag, which both handlers unbox as int.
            this.cboEnergiesparen.DataSource = Vorlage.EnergiesparenCollection;
            this.cboEnergiesparen.DisplayMember = "Text";
            this.cboEnergiesparen.ValueMember = "Tag";
            this.cboFoerdertyp.DataSource = Vorlage.FoerdertypList;
            this.cboFoerdertyp.DisplayMember = "Text";
            this.cboFoerdertyp.ValueMember = "Tag";
            // Handlers are attached here and nowhere else. Any value set on a control before this
            // line does not update Vorlage.
            this.cboEnergiesparen.SelectedIndexChanged += new EventHandler(cboEnergiesparen_SelectedIndexChanged);
            this.cboFoerdertyp.SelectedIndexChanged += new EventHandler(cboFoerdertyp_SelectedIndexChanged);
            this.chkBiomasse.CheckedChanged += new EventHandler(chkBiomasse_CheckedChanged);
            this.chkDaemmstoffe.CheckedChanged += new EventHandler(chkDaemmstoffe_CheckedChanged);
            this.chkMaximal12Wohnungen.CheckedChanged += new EventHandler(chkMaximal12Wohnungen_CheckedChanged);
            this.chkPersonenaufzug.CheckedChanged += new EventHandler(chkPersonenaufzug_CheckedChanged);
            this.chkSolar.CheckedChanged += new EventHandler(chkSolar_CheckedChanged);
            this.tbAnzahlGaragen.TextChanged += new EventHandler(tbAnzahlGaragen_TextChanged);
            this.tbAnzahlTGaragen.TextChanged += new EventHandler(tbAnzahlTGaragen_TextChanged);
            this.tbGesamtfoerderung.TextChanged += new EventHandler(tbGesamtfoerderung_TextChanged);
            this.tbKosten.TextChanged += new EventHandler(tbKosten_TextChanged);
            this.pbGesamtfoerderung.Click += new EventHandler(pbGesamtfoerderung_Clicked);
            return true;
        }

        /// <summary>
        /// ToolTip.SetToolTip replaces any text already set for the same control, so calling this
        /// again does not stack tooltips. Only inputs and computed boxes get one.
        /// </summary>
        private void SetTooltip()
        {
            tt.SetToolTip(this.cboFoerdertyp, "Art des Objektes");
            tt.SetToolTip(this.chkBiomasse, "Biomasse");
            tt.SetToolTip(this.chkDaemmstoffe, "Dämmstoffe");
            tt.SetToolTip(this.chkMaximal12Wohnungen, "Wohnanlage mit maximal 12 Wohnungen");
            tt.SetToolTip(this.chkPersonenaufzug, "Einbau eines Personenaufzuges");
            tt.SetToolTip(this.chkSolar, "Solaranlage");
            tt.SetToolTip(this.tbFoerderhoeheZF, "Höhe der Zusatzförderungen");
            tt.SetToolTip(this.tbGesamtfoerderung, "Höhe der Gesamtförderung");
            tt.SetToolTip(this.tbBelastung, "monatliche Belastung");
            tt.SetToolTip(this.tbRate, "monatliche Rate");
            tt.SetToolTip(this.tbZuschuss, "monatlicher Zuschuss");
            tt.SetToolTip(this.tbAnzahlTGaragen, "Anzahl der Tiefgaragenplätze");
            tt.SetToolTip(this.tbAnzahlGaragen, "Anzahl der Garagenplätze");
            tt.SetToolTip(this.tbKosten, "Kosten");
        }
        #endregion
        #region CtrlEvent

        private void cboEnergiesparen_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Requires a selected item whose Tag is a boxed int, since unboxing a null or another
            // type throws. The Tag is stored in CurrentEnergiesparen, but OnViewerActivate
            // restores it through SelectedIndex. The two agree only when each item's Tag equals
            // its position, for example Tag 2 on the third item.
            Vorlage.CurrentEnergiesparen = (int)this.cboEnergiesparen.SelectedValue;
            if (!activateCtrl)
            {
                Vorlage.Darlehenshoehe = Vorlage.GetFoerderhoehe();
                Calculate();
            }
        }
        private void cboFoerdertyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This needs the same boxed int Tag as cboEnergiesparen. Because OnViewerActivate
            // restores this value through SelectedValue, the stored Tag round-trips without
            // depending on item positions.
            Vorlage.CurrentFoerdertyp = (int)this.cboFoerdertyp.SelectedValue;
            // Annuitaeten is cleared on every type change, even during the store-only phase,
            // before any recalculation.
            Vorlage.Annuitaeten = null;
            if (!activateCtrl)
            {
                Vorlage.Darlehenshoehe = Vorlage.GetFoerderhoehe();
                Calculate();
            }
        }

        /// <summary>
        /// The new value is stored before GetFoerderhoehe runs, so the recomputed Darlehenshoehe is
        /// derived after the change is already in Vorlage. The four other check box handlers below
        /// follow the same order.
        /// </summary>
        private void chkBiomasse_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.HasBiomasse = this.chkBiomasse.Checked;
            if (!activateCtrl)
            {
                Vorlage.Darlehenshoehe = Vorlage.GetFoerderhoehe();
                Calculate();
            }
        }

        /// <summary>
        /// Same store-then-reset sequence as chkBiomasse_CheckedChanged, here for HasDaemmstoffe.
        /// </summary>
        private void chkDaemmstoffe_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.HasDaemmstoffe = this.chkDaemmstoffe.Checked;
            if (!activateCtrl)
            {
                Vorlage.Darlehenshoehe = Vorlage.GetFoerderhoehe();
                Calculate();
            }
        }

        private void chkMaximal12Wohnungen_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.HasMaximal12Wohnungen = this.chkMaximal12Wohnungen.Checked;
            if (!activateCtrl)
            {
                Vorlage.Darlehenshoehe = Vorlage.GetFoerderhoehe();
                Calculate();
            }
        }

        private void chkPersonenaufzug_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.HasPersonenaufzug = this.chkPersonenaufzug.Checked;
            if (!activateCtrl)
            {
                Vorlage.Darlehenshoehe = Vorlage.GetFoerderhoehe();
                Calculate();
            }
        }
        /// <summary>
        /// Same sequence for HasSolaranlage. During the store-only phase, only the flag is written
        /// and Darlehenshoehe keeps whatever was stored before.
        /// </summary>
        private void chkSolar_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.HasSolaranlage = this.chkSolar.Checked;
            if (!activateCtrl)
            {
                Vorlage.Darlehenshoehe = Vorlage.GetFoerderhoehe();
                Calculate();
            }
        }

        /// <summary>
        /// Does not assign Darlehenshoehe itself. The new box value reaches Vorlage through
        /// tbGesamtfoerderung_TextChanged. If the text does not change, Calculate runs with the
        /// Darlehenshoehe already stored.
        /// </summary>
        private void pbGesamtfoerderung_Clicked(object sender, EventArgs e)
        {
            tbGesamtfoerderung.Value = Vorlage.GetFoerderhoehe();
            // When the assignment above changes the text, Calculate runs twice: first inside
            // tbGesamtfoerderung_TextChanged and again here, both times on the same stored amount.
            Calculate();
        }

        private void tbAnzahlGaragen_TextChanged(object sender, EventArgs e)
        {
            // The decimal is truncated toward zero by the cast, so 2,7 would become 2. The box is
            // set up with no decimal digits and no negative numbers.
            Vorlage.AnzahlGaragen = (int)tbAnzahlGaragen.Value;
            if (!activateCtrl)
            {
                Vorlage.Darlehenshoehe = Vorlage.GetFoerderhoehe();
                Calculate();
            }
        }

        private void tbAnzahlTGaragen_TextChanged(object sender, EventArgs e)
        {
            // The same truncating cast applies as for the garage count, and the box has the same
            // setup with no decimal digits and no negative numbers.
            Vorlage.AnzahlTiefgaragen = (int)tbAnzahlTGaragen.Value;
            if (!activateCtrl)
            {
                Vorlage.Darlehenshoehe = Vorlage.GetFoerderhoehe();
                Calculate();
            }
        }

        private void tbGesamtfoerderung_TextChanged(object sender, EventArgs e)
        {
            // Has no activateCtrl check and does not call GetFoerderhoehe, so a typed total is
            // always kept as the loan amount. Only a later change to another input, or the button,
            // replaces it with a recomputed amount.
            Vorlage.Darlehenshoehe = tbGesamtfoerderung.Value;
            Calculate();
        }

        private void tbKosten_TextChanged(object sender, EventArgs e)
        {
            // Kosten is stored on every text change. While the flag is false, each keystroke
            // recomputes the loan from the partly typed cost; for example, typing 120000 passes
            // through 1, 12 and 120 along the way.
            Vorlage.Kosten = this.tbKosten.Value;
            if (!activateCtrl)
            {
                Vorlage.Darlehenshoehe = Vorlage.GetFoerderhoehe();
                Calculate();
            }
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, when disposing is
            // true, not from a finalizer. base.Dispose then tears down the child controls added in
            // InitializeComponent.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
                // The tooltip is disposed only on an explicit Dispose, together with the
                // container, because it was never added to components.
                tt.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbFoerderhoeheZF = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.gbAllgemein = new System.Windows.Forms.GroupBox();
            this.pbGesamtfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBelastung = new System.Windows.Forms.Label();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbmtlRate = new System.Windows.Forms.Label();
            this.tbGesamtfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbGesamtfoerderung = new System.Windows.Forms.Label();
            this.chkBiomasse = new System.Windows.Forms.CheckBox();
            this.tbAnzahlGaragen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbGarage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAnzahlTGaragen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.cboEnergiesparen = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbEnergiesparen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkMaximal12Wohnungen = new System.Windows.Forms.CheckBox();
            this.chkPersonenaufzug = new System.Windows.Forms.CheckBox();
            this.chkSolar = new System.Windows.Forms.CheckBox();
            this.lbFoerderhoeheZF = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkDaemmstoffe = new System.Windows.Forms.CheckBox();
            this.lbAnzahlTG = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboFoerdertyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerdertyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gbAllgemein.SuspendLayout();
            this.gbZusatzfoerderungen.SuspendLayout();
            this.gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbFoerderhoeheZF
            // 
            this.tbFoerderhoeheZF.CurrencyDecimalDigits = 2;
            this.tbFoerderhoeheZF.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoeheZF.CurrencyGroupSeparator = ".";
            this.tbFoerderhoeheZF.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderhoeheZF.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoeheZF.Location = new System.Drawing.Point(192, 162);
            this.tbFoerderhoeheZF.Name = "tbFoerderhoeheZF";
            this.tbFoerderhoeheZF.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderhoeheZF.NumberDigits = 9;
            this.tbFoerderhoeheZF.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderhoeheZF.ReadOnly = true;
            this.tbFoerderhoeheZF.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderhoeheZF.TabIndex = 22;
            this.tbFoerderhoeheZF.TabStop = false;
            this.tbFoerderhoeheZF.Text = "0,00";
            this.tbFoerderhoeheZF.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderhoeheZF.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(420, 37);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 11;
            this.picBox.TabStop = false;
            // 
            // gbAllgemein
            // 
            this.gbAllgemein.Controls.Add(this.pbGesamtfoerderung);
            this.gbAllgemein.Controls.Add(this.picBox);
            this.gbAllgemein.Controls.Add(this.tbBelastung);
            this.gbAllgemein.Controls.Add(this.lbBelastung);
            this.gbAllgemein.Controls.Add(this.tbZuschuss);
            this.gbAllgemein.Controls.Add(this.label2);
            this.gbAllgemein.Controls.Add(this.tbRate);
            this.gbAllgemein.Controls.Add(this.lbmtlRate);
            this.gbAllgemein.Controls.Add(this.tbGesamtfoerderung);
            this.gbAllgemein.Controls.Add(this.lbGesamtfoerderung);
            this.gbAllgemein.Location = new System.Drawing.Point(3, 278);
            this.gbAllgemein.Name = "gbAllgemein";
            this.gbAllgemein.Size = new System.Drawing.Size(495, 111);
            this.gbAllgemein.TabIndex = 23;
            this.gbAllgemein.TabStop = false;
            // 
            // pbGesamtfoerderung
            // 
            this.pbGesamtfoerderung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbGesamtfoerderung.Location = new System.Drawing.Point(298, 11);
            this.pbGesamtfoerderung.Name = "pbGesamtfoerderung";
            this.pbGesamtfoerderung.Size = new System.Drawing.Size(24, 23);
            this.pbGesamtfoerderung.TabIndex = 32;
            this.pbGesamtfoerderung.Text = "<";
            // 
            // tbBelastung
            // 
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            this.tbBelastung.CurrencyGroupSizes = new int[] {
        3};
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(192, 86);
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.Size = new System.Drawing.Size(100, 20);
            this.tbBelastung.TabIndex = 31;
            this.tbBelastung.TabStop = false;
            this.tbBelastung.Text = "0,00";
            this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBelastung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbBelastung
            // 
            this.lbBelastung.AutoSize = true;
            this.lbBelastung.Location = new System.Drawing.Point(7, 89);
            this.lbBelastung.Name = "lbBelastung";
            this.lbBelastung.Size = new System.Drawing.Size(73, 13);
            this.lbBelastung.TabIndex = 30;
            this.lbBelastung.Text = "mtl. Belastung";
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(192, 61);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 29;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(72, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "mtl. Zuschuss";
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(192, 37);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 27;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbmtlRate
            // 
            this.lbmtlRate.AutoSize = true;
            this.lbmtlRate.Location = new System.Drawing.Point(7, 40);
            this.lbmtlRate.Name = "lbmtlRate";
            this.lbmtlRate.Size = new System.Drawing.Size(49, 13);
            this.lbmtlRate.TabIndex = 26;
            this.lbmtlRate.Text = "mtl. Rate";
            // 
            // tbGesamtfoerderung
            // 
            this.tbGesamtfoerderung.CurrencyDecimalDigits = 2;
            this.tbGesamtfoerderung.CurrencyDecimalSeparator = ",";
            this.tbGesamtfoerderung.CurrencyGroupSeparator = ".";
            this.tbGesamtfoerderung.CurrencyGroupSizes = new int[] {
        3};
            this.tbGesamtfoerderung.ForeColor = System.Drawing.Color.Black;
            this.tbGesamtfoerderung.Location = new System.Drawing.Point(192, 13);
            this.tbGesamtfoerderung.Name = "tbGesamtfoerderung";
            this.tbGesamtfoerderung.NegativeColor = System.Drawing.Color.Red;
            this.tbGesamtfoerderung.NumberDigits = 9;
            this.tbGesamtfoerderung.PositiveColor = System.Drawing.Color.Black;
            this.tbGesamtfoerderung.Size = new System.Drawing.Size(100, 20);
            this.tbGesamtfoerderung.TabIndex = 25;
            this.tbGesamtfoerderung.Text = "0,00";
            this.tbGesamtfoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGesamtfoerderung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbGesamtfoerderung
            // 
            this.lbGesamtfoerderung.AutoSize = true;
            this.lbGesamtfoerderung.Location = new System.Drawing.Point(6, 16);
            this.lbGesamtfoerderung.Name = "lbGesamtfoerderung";
            this.lbGesamtfoerderung.Size = new System.Drawing.Size(88, 13);
            this.lbGesamtfoerderung.TabIndex = 24;
            this.lbGesamtfoerderung.Text = "Gesamtförderung";
            // 
            // chkBiomasse
            // 
            this.chkBiomasse.AutoSize = true;
            this.chkBiomasse.Location = new System.Drawing.Point(9, 69);
            this.chkBiomasse.Name = "chkBiomasse";
            this.chkBiomasse.Size = new System.Drawing.Size(127, 17);
            this.chkBiomasse.TabIndex = 14;
            this.chkBiomasse.Text = "Biomasse Heizanlage";
            this.chkBiomasse.UseVisualStyleBackColor = true;
            // 
            // tbAnzahlGaragen
            // 
            this.tbAnzahlGaragen.AllowNegativNumbers = false;
            this.tbAnzahlGaragen.CurrencyDecimalDigits = 0;
            this.tbAnzahlGaragen.CurrencyDecimalSeparator = ",";
            this.tbAnzahlGaragen.CurrencyGroupSeparator = ".";
            this.tbAnzahlGaragen.CurrencyGroupSizes = new int[] {
        3};
            this.tbAnzahlGaragen.ForeColor = System.Drawing.Color.Black;
            this.tbAnzahlGaragen.Location = new System.Drawing.Point(192, 40);
            this.tbAnzahlGaragen.Name = "tbAnzahlGaragen";
            this.tbAnzahlGaragen.NegativeColor = System.Drawing.Color.Red;
            this.tbAnzahlGaragen.NumberDigits = 9;
            this.tbAnzahlGaragen.PositiveColor = System.Drawing.Color.Black;
            this.tbAnzahlGaragen.Size = new System.Drawing.Size(28, 20);
            this.tbAnzahlGaragen.TabIndex = 13;
            this.tbAnzahlGaragen.Text = "0";
            this.tbAnzahlGaragen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnzahlGaragen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbGarage
            // 
            this.lbGarage.AutoSize = true;
            this.lbGarage.Location = new System.Drawing.Point(6, 43);
            this.lbGarage.Name = "lbGarage";
            this.lbGarage.Size = new System.Drawing.Size(111, 13);
            this.lbGarage.TabIndex = 12;
            this.lbGarage.Text = "Anzahl Garagenplätze";
            // 
            // tbAnzahlTGaragen
            // 
            this.tbAnzahlTGaragen.AllowNegativNumbers = false;
            this.tbAnzahlTGaragen.CurrencyDecimalDigits = 0;
            this.tbAnzahlTGaragen.CurrencyDecimalSeparator = ",";
            this.tbAnzahlTGaragen.CurrencyGroupSeparator = ".";
            this.tbAnzahlTGaragen.CurrencyGroupSizes = new int[] {
        3};
            this.tbAnzahlTGaragen.ForeColor = System.Drawing.Color.Black;
            this.tbAnzahlTGaragen.Location = new System.Drawing.Point(192, 15);
            this.tbAnzahlTGaragen.Name = "tbAnzahlTGaragen";
            this.tbAnzahlTGaragen.NegativeColor = System.Drawing.Color.Red;
            this.tbAnzahlTGaragen.NumberDigits = 9;
            this.tbAnzahlTGaragen.PositiveColor = System.Drawing.Color.Black;
            this.tbAnzahlTGaragen.Size = new System.Drawing.Size(28, 20);
            this.tbAnzahlTGaragen.TabIndex = 11;
            this.tbAnzahlTGaragen.Text = "0";
            this.tbAnzahlTGaragen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnzahlTGaragen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // gbZusatzfoerderungen
            // 
            this.gbZusatzfoerderungen.Controls.Add(this.cboEnergiesparen);
            this.gbZusatzfoerderungen.Controls.Add(this.lbEnergiesparen);
            this.gbZusatzfoerderungen.Controls.Add(this.chkMaximal12Wohnungen);
            this.gbZusatzfoerderungen.Controls.Add(this.chkPersonenaufzug);
            this.gbZusatzfoerderungen.Controls.Add(this.chkSolar);
            this.gbZusatzfoerderungen.Controls.Add(this.tbFoerderhoeheZF);
            this.gbZusatzfoerderungen.Controls.Add(this.lbFoerderhoeheZF);
            this.gbZusatzfoerderungen.Controls.Add(this.chkDaemmstoffe);
            this.gbZusatzfoerderungen.Controls.Add(this.chkBiomasse);
            this.gbZusatzfoerderungen.Controls.Add(this.tbAnzahlGaragen);
            this.gbZusatzfoerderungen.Controls.Add(this.lbGarage);
            this.gbZusatzfoerderungen.Controls.Add(this.tbAnzahlTGaragen);
            this.gbZusatzfoerderungen.Controls.Add(this.lbAnzahlTG);
            this.gbZusatzfoerderungen.Location = new System.Drawing.Point(3, 79);
            this.gbZusatzfoerderungen.Name = "gbZusatzfoerderungen";
            this.gbZusatzfoerderungen.Size = new System.Drawing.Size(495, 193);
            this.gbZusatzfoerderungen.TabIndex = 9;
            this.gbZusatzfoerderungen.TabStop = false;
            this.gbZusatzfoerderungen.Text = "Zusatzförderungen";
            // 
            // cboEnergiesparen
            // 
            this.cboEnergiesparen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergiesparen.FormattingEnabled = true;
            this.cboEnergiesparen.Location = new System.Drawing.Point(192, 135);
            this.cboEnergiesparen.Name = "cboEnergiesparen";
            this.cboEnergiesparen.Size = new System.Drawing.Size(290, 21);
            this.cboEnergiesparen.TabIndex = 20;
            // 
            // lbEnergiesparen
            // 
            this.lbEnergiesparen.AutoSize = true;
            this.lbEnergiesparen.Location = new System.Drawing.Point(8, 143);
            this.lbEnergiesparen.Name = "lbEnergiesparen";
            this.lbEnergiesparen.Size = new System.Drawing.Size(75, 13);
            this.lbEnergiesparen.TabIndex = 19;
            this.lbEnergiesparen.Text = "Energiesparen";
            // 
            // chkMaximal12Wohnungen
            // 
            this.chkMaximal12Wohnungen.AutoSize = true;
            this.chkMaximal12Wohnungen.Location = new System.Drawing.Point(9, 115);
            this.chkMaximal12Wohnungen.Name = "chkMaximal12Wohnungen";
            this.chkMaximal12Wohnungen.Size = new System.Drawing.Size(141, 17);
            this.chkMaximal12Wohnungen.TabIndex = 18;
            this.chkMaximal12Wohnungen.Text = "Maximal 12 Wohnungen";
            this.chkMaximal12Wohnungen.UseVisualStyleBackColor = true;
            // 
            // chkPersonenaufzug
            // 
            this.chkPersonenaufzug.AutoSize = true;
            this.chkPersonenaufzug.Location = new System.Drawing.Point(192, 92);
            this.chkPersonenaufzug.Name = "chkPersonenaufzug";
            this.chkPersonenaufzug.Size = new System.Drawing.Size(103, 17);
            this.chkPersonenaufzug.TabIndex = 17;
            this.chkPersonenaufzug.Text = "Personenaufzug";
            this.chkPersonenaufzug.UseVisualStyleBackColor = true;
            // 
            // chkSolar
            // 
            this.chkSolar.AutoSize = true;
            this.chkSolar.Location = new System.Drawing.Point(9, 92);
            this.chkSolar.Name = "chkSolar";
            this.chkSolar.Size = new System.Drawing.Size(82, 17);
            this.chkSolar.TabIndex = 16;
            this.chkSolar.Text = "Solaranlage";
            this.chkSolar.UseVisualStyleBackColor = true;
            // 
            // lbFoerderhoeheZF
            // 
            this.lbFoerderhoeheZF.AutoSize = true;
            this.lbFoerderhoeheZF.Location = new System.Drawing.Point(9, 166);
            this.lbFoerderhoeheZF.Name = "lbFoerderhoeheZF";
            this.lbFoerderhoeheZF.Size = new System.Drawing.Size(125, 13);
            this.lbFoerderhoeheZF.TabIndex = 21;
            this.lbFoerderhoeheZF.Text = "Höhe Zusatzförderungen";
            // 
            // chkDaemmstoffe
            // 
            this.chkDaemmstoffe.AutoSize = true;
            this.chkDaemmstoffe.Location = new System.Drawing.Point(192, 69);
            this.chkDaemmstoffe.Name = "chkDaemmstoffe";
            this.chkDaemmstoffe.Size = new System.Drawing.Size(144, 17);
            this.chkDaemmstoffe.TabIndex = 15;
            this.chkDaemmstoffe.Text = "Ökologische Dämmstoffe";
            this.chkDaemmstoffe.UseVisualStyleBackColor = true;
            // 
            // lbAnzahlTG
            // 
            this.lbAnzahlTG.AutoSize = true;
            this.lbAnzahlTG.Location = new System.Drawing.Point(6, 18);
            this.lbAnzahlTG.Name = "lbAnzahlTG";
            this.lbAnzahlTG.Size = new System.Drawing.Size(130, 13);
            this.lbAnzahlTG.TabIndex = 10;
            this.lbAnzahlTG.Text = "Anzahl Tiefgaragenplätze ";
            // 
            // gb
            // 
            this.gb.Controls.Add(this.tbKosten);
            this.gb.Controls.Add(this.lbKosten);
            this.gb.Controls.Add(this.cboFoerdertyp);
            this.gb.Controls.Add(this.lbFoerdertyp);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(495, 70);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // tbKosten
            // 
            this.tbKosten.AllowNegativNumbers = false;
            this.tbKosten.CurrencyDecimalDigits = 2;
            this.tbKosten.CurrencyDecimalSeparator = ",";
            this.tbKosten.CurrencyGroupSeparator = ".";
            this.tbKosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbKosten.ForeColor = System.Drawing.Color.Black;
            this.tbKosten.Location = new System.Drawing.Point(192, 11);
            this.tbKosten.Name = "tbKosten";
            this.tbKosten.NegativeColor = System.Drawing.Color.Red;
            this.tbKosten.NumberDigits = 9;
            this.tbKosten.PositiveColor = System.Drawing.Color.Black;
            this.tbKosten.Size = new System.Drawing.Size(100, 20);
            this.tbKosten.TabIndex = 2;
            this.tbKosten.Text = "0,00";
            this.tbKosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKosten
            // 
            this.lbKosten.AutoSize = true;
            this.lbKosten.Location = new System.Drawing.Point(6, 14);
            this.lbKosten.Name = "lbKosten";
            this.lbKosten.Size = new System.Drawing.Size(40, 13);
            this.lbKosten.TabIndex = 1;
            this.lbKosten.Text = "Kosten";
            // 
            // cboFoerdertyp
            // 
            this.cboFoerdertyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerdertyp.FormattingEnabled = true;
            this.cboFoerdertyp.Location = new System.Drawing.Point(192, 37);
            this.cboFoerdertyp.Name = "cboFoerdertyp";
            this.cboFoerdertyp.Size = new System.Drawing.Size(290, 21);
            this.cboFoerdertyp.TabIndex = 4;
            // 
            // lbFoerdertyp
            // 
            this.lbFoerdertyp.AutoSize = true;
            this.lbFoerdertyp.Location = new System.Drawing.Point(6, 40);
            this.lbFoerdertyp.Name = "lbFoerdertyp";
            this.lbFoerdertyp.Size = new System.Drawing.Size(51, 13);
            this.lbFoerdertyp.TabIndex = 3;
            this.lbFoerdertyp.Text = "Fördertyp";
            // 
            // ctlFoerderVorlage_55_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbAllgemein);
            this.Controls.Add(this.gbZusatzfoerderungen);
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_55_eldarex";
            this.Size = new System.Drawing.Size(505, 398);
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gbAllgemein.ResumeLayout(false);
            this.gbAllgemein.PerformLayout();
            this.gbZusatzfoerderungen.ResumeLayout(false);
            this.gbZusatzfoerderungen.PerformLayout();
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
