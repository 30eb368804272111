/*
 * Shows and edits one FoerderVorlage_35 object in a Windows Forms panel. The host sets
 * FoerderVorlage first, then calls OnViewerLoad to bind the energy list and wire the event
 * handlers, OnViewerActivate to copy the object's values into the controls, and OnViewerDeactivate
 * to recalculate and validate. Each user change writes into the object, mostly resets the loan
 * amount to GetFoerderhoehe, and ends in Calculate. The object is the only shared state: it does
 * all the arithmetic, and the controls only mirror its results.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
  /// <summary>
  /// Basis-Control fuer Vorlagen
  /// </summary>
  public class ctlFoerderVorlage_35_100101 : System.Windows.Forms.UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage
    {
        #region Felder/Eigenschaften
        /// <summary>
        /// Untyped backing store for the IViewerVorlage property; the typed Vorlage view casts it
        /// on every access.
        /// </summary>
        private object foerderVorlage = null;

        /// <summary>
        /// Container for designer components; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Read-only total for children after the Zusicherung; only
        /// tbKindNachZusicherung_TextChanged writes it, from GetFoerderungKinderNachZusicherung.
        /// </summary>
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSummeKinderNachZusicherung;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbKindNachZusicherung;
        protected System.Windows.Forms.Label lbWarning;
        /// <summary>
        /// Button labelled "&lt;" beside tbDarlehen; its click puts GetFoerderhoehe into the loan
        /// box.
        /// </summary>
        protected System.Windows.Forms.Button pb_Darlehen;
        protected System.Windows.Forms.GroupBox gb;
        protected System.Windows.Forms.CheckBox chkBarrierefrei;
        /// <summary>
        /// Read-only supplement written only by chkBarrierefrei_CheckedChanged, so it keeps the
        /// designer value 0,00 until the checkbox actually changes state.
        /// </summary>
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBarrierefrei;
        /// <summary>
        /// Written only by Calculate.
        /// </summary>
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
        /// <summary>
        /// The one editable amount; tbDarlehen_TextChanged keeps Vorlage.Darlehensbetrag equal to
        /// its Value.
        /// </summary>
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
        /// <summary>
        /// Refreshed only in OnViewerActivate; no handler updates it.
        /// </summary>
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderzuschlag;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbetrag;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbKinderzuschlag;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetrag;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbRate;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
        protected Wohnbau.Utility.Windows.Gui.XLabel lbEnergietyp;
        /// <summary>
        /// DropDownList style allows only list entries, and SelectedValue yields the entry's Id.
        /// </summary>
        protected System.Windows.Forms.ComboBox cboEnergietyp;
        protected System.Windows.Forms.PictureBox picBox;
        /// <summary>
        /// Editable child count, limited to two digits, zero decimals and no negatives by the
        /// designer settings.
        /// </summary>
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKindNachZusicherung;
        protected System.Windows.Forms.CheckBox chkOekologischeDaemmstoffe;
        protected Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekologischeDaemmstoffe;
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// One tooltip instance serves every control; its texts are assigned in SetToolTip during
        /// OnViewerLoad.
        /// </summary>
        private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();
        #endregion Felder/Eigenschaften

        #region Lifecycle

        /// <summary>
        /// Konstruktor
        /// </summary>
        public ctlFoerderVorlage_35_100101()
      {
      // Builds only the layout; event handlers are wired later in OnViewerLoad, so designer
      // defaults never reach the object.
      this.InitializeComponent();
        }
        #endregion Lifecycle

        #region IViewer Members

        /// <summary>
        /// IViewer.Context
        /// </summary>
        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
        {
            // Always null; this control exposes no parent viewer.
            get { return null; }
        }

        #endregion IViewer Members

        #region Interface IViewerVorlage Members

        /// <summary>
        /// Must be set to a FoerderVorlage_35 before OnViewerLoad; the setter accepts any object
        /// and does no type check.
        /// </summary>
        public object FoerderVorlage { set => this.foerderVorlage = value; get => this.foerderVorlage; }

        /// <summary>
        /// Typed view of FoerderVorlage that every method below reads; it is re-evaluated on each
        /// access, so replacing FoerderVorlage takes effect on the next call.
        /// </summary>
        private BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen.FoerderVorlage_35 Vorlage
        {
            get
            {
                // Uses as, so a different object type yields null and every method below would
                // fail on it; FoerderVorlage must be a FoerderVorlage_35 before any lifecycle
                // call.
                return this.FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen.FoerderVorlage_35;
            }
        }
        private void Calculate()
        {
            // Recomputes the base amount for the current energy type and the monthly rate from the
            // object's current state. The whole panel is disabled while EinkommenZuHoch is true
            // and enabled again on the next Calculate that sees it false.
            this.tbFoerderbetrag.Value = Vorlage.GetFoerderbetrag(Vorlage.Energietyp);
            // Calculate runs last in every handler, after the object has been updated, so the rate
            // is read from the new state.
            this.tbRate.Value = Vorlage.GetMonatlicheRate();
            // Disabling the UserControl also disables every child control, so no user event can
            // fire; only a host call to OnViewerActivate or OnViewerDeactivate can run Calculate
            // again and re-enable it.
            this.Enabled = !Vorlage.EinkommenZuHoch;
        }

        /// <summary>
        /// Aktivierung.
        /// </summary>
        public bool OnViewerActivate()
        {
            // Once OnViewerLoad has wired the handlers, these assignments can raise them. For
            // example, a changed energy selection overwrites Darlehensbetrag with GetFoerderhoehe.
            var darlehen = Vorlage.Darlehensbetrag;
            // When the selection changes, the handler overwrites Vorlage.Darlehensbetrag; the
            // local darlehen captured above keeps the stored loan for the restore below.
            this.cboEnergietyp.SelectedValue = Vorlage.Energietyp;
            // CheckedChanged fires only if the stored flag differs from the checkbox's current
            // state; otherwise the supplement box keeps its previous value.
            this.chkBarrierefrei.Checked = Vorlage.BarriereFrei;
            this.chkOekologischeDaemmstoffe.Checked = Vorlage.OekologischeDaemmstoffe;
            this.tbKinderzuschlag.Value = Vorlage.GetFoerderungKinder();
            // If the text changes, tbKindNachZusicherung_TextChanged resets the loan to
            // GetFoerderhoehe, which is another reason the saved darlehen is restored afterwards.
            this.tbKindNachZusicherung.Value = Vorlage.KinderNachZusicherung;
            this.tbFoerderbetrag.Value = Vorlage.GetFoerderbetrag(Vorlage.Energietyp);
            // A stored loan of 0 counts as not yet chosen and falls back to the computed amount: 0
            // shows GetFoerderhoehe(), while 80.000,00 stays 80.000,00.
            Vorlage.Darlehensbetrag = darlehen == 0 ? Vorlage.GetFoerderhoehe() : darlehen;
            // This assignment goes through tbDarlehen_TextChanged, which stores the same amount
            // again and runs Calculate.
            this.tbDarlehen.Value = Vorlage.Darlehensbetrag;

            Calculate();
            // Always reports success; activation has no failure path.
            return true;
        }

        /// <summary>
        /// Deaktivierung.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            // Recalculates before validating so that IsValid reflects the values last entered.
            this.Calculate();
            Vorlage.Validate();
            // The result is whatever IsValid holds after Validate has run on the recalculated
            // state.
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Laden.
        /// </summary>
        public bool OnViewerLoad()
        {
            // Loads the "money" bitmap from the image resources for the loan area.
            this.picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            // The data source is bound before SelectedIndexChanged is subscribed, so the selection
            // made during binding does not write an energy type into the object.
            this.cboEnergietyp.DataSource = Vorlage.EnergieCollection.List;
            this.cboEnergietyp.DisplayMember = "Bezeichnung";
            // The Id values must be int, because the selection handler unboxes SelectedValue with
            // an int cast.
            this.cboEnergietyp.ValueMember = "Id";
            // Handlers are added, not replaced, so each further call of OnViewerLoad would run
            // every handler one more time per event.
            this.cboEnergietyp.SelectedIndexChanged += new EventHandler(this.cboEnergietyp_SelectedIndexChanged);
            this.chkBarrierefrei.CheckedChanged += new EventHandler(this.chkBarrierefrei_CheckedChanged);
            this.chkOekologischeDaemmstoffe.CheckedChanged += new EventHandler(this.chkOekologischeDaemmstoffe_CheckedChanged);
            // The warning text is set here rather than in the designer.
            this.lbWarning.Text = "Ab 2009 darf die NEZ höchstens 45 kWh/(m2/a) betragen!";
            this.pb_Darlehen.Click += new EventHandler(this.pb_Darlehen_Click);
            // This subscription comes after the data binding, so no loan text change reaches the
            // object before OnViewerActivate.
            this.tbDarlehen.TextChanged += new EventHandler(this.tbDarlehen_TextChanged);
            this.tbKindNachZusicherung.TextChanged += new EventHandler(this.tbKindNachZusicherung_TextChanged);
            // Tooltips are assigned last, after all controls are configured.
            SetToolTip();
            return true;
        }

        /// <summary>
        /// Gives the shared tt twelve texts, one for each input or value control; the labels get
        /// none.
        /// </summary>
        private void SetToolTip()
        {
            tt.SetToolTip(this.cboEnergietyp, "Höhe des Energiezuschlags");
            tt.SetToolTip(this.chkBarrierefrei, "barrierefreie Errichtung");
            tt.SetToolTip(this.chkOekologischeDaemmstoffe, "Verwendung von ökologischen Dämmstoffen");
            tt.SetToolTip(this.pb_Darlehen, "Berechnet die Höhe des Darlehens");
            tt.SetToolTip(this.tbBarrierefrei, "Zusatzförderung für die barrierefreie Errichtung");
            tt.SetToolTip(this.tbDarlehen, "Höhe der Förderung");
            tt.SetToolTip(this.tbKindNachZusicherung, "Anzahl Kinder nach Zusicherung der Förderung");
            tt.SetToolTip(this.tbKinderzuschlag, "Zusatzförderung für die Kinder");
            tt.SetToolTip(this.tbOekologischeDaemmstoffe, "Zusatzförderung für die Verwendung von ökologischen Dämmstoffen");
            tt.SetToolTip(this.tbRate, "monatliche Rate");
            tt.SetToolTip(this.tbFoerderbetrag, "Höhe des Sockelbetrages");
            tt.SetToolTip(this.tbSummeKinderNachZusicherung, "Zusatzförderung für die Kinder nach der Zusicherung");
        }

        /// <summary>
        /// With no selection SelectedValue is null, and the int unboxing throws a
        /// NullReferenceException.
        /// </summary>
        private void cboEnergietyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unboxing to int requires the list items' Id to be an int. Changing the energy type
            // discards any manually entered loan amount and recomputes it.
            this.Vorlage.Energietyp = (int)cboEnergietyp.SelectedValue;
            this.Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();
            // This assignment passes through tbDarlehen_TextChanged, which stores the amount and
            // calculates once before the explicit Calculate below.
            this.tbDarlehen.Value = Vorlage.Darlehensbetrag;
            Calculate();
        }

        /// <summary>
        /// Runs when the checkbox changes state, whether through the user or through
        /// OnViewerActivate.
        /// </summary>
        private void chkBarrierefrei_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.BarriereFrei = this.chkBarrierefrei.Checked;
            // The shown supplement is read back from the object after the flag is stored, so it
            // matches the new state; the loan is then reset to the recomputed total.
            this.tbBarrierefrei.Value = Vorlage.GetFoerderungBarrierefrei();
            // The recomputed total replaces any loan amount the user typed.
            this.Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();
            this.tbDarlehen.Value = Vorlage.Darlehensbetrag;
            this.Calculate();
        }

        /// <summary>
        /// Runs when the checkbox changes state, whether through the user or through
        /// OnViewerActivate.
        /// </summary>
        private void chkOekologischeDaemmstoffe_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.OekologischeDaemmstoffe = this.chkOekologischeDaemmstoffe.Checked;
            // Same order as the barrier-free handler: store the flag, show the supplement, reset
            // the loan, recalculate.
            this.tbOekologischeDaemmstoffe.Value = Vorlage.GetFoerderungOekologischeDaemmstoffe();
            // The recomputed total replaces any loan amount the user typed.
            this.Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();
            this.tbDarlehen.Value = Vorlage.Darlehensbetrag;
            this.Calculate();
        }

        private void pb_Darlehen_Click(object sender, EventArgs e)
        {
            // Puts the computed amount into the text box only; it reaches Vorlage.Darlehensbetrag
            // through tbDarlehen_TextChanged.
            this.tbDarlehen.Value = Vorlage.GetFoerderhoehe();
            // Runs again after the TextChanged pass so the rate and Enabled state match the final
            // values.
            this.Calculate();
        }

        private void tbDarlehen_TextChanged(object sender, EventArgs e)
        {
            // Every text change, including programmatic ones, is stored as the loan amount and
            // recalculates the rate.
            this.Vorlage.Darlehensbetrag = this.tbDarlehen.Value;
            // Every keystroke recalculates, so partial input such as "8" briefly yields a rate for
            // 8,00.
            this.Calculate();
        }

        /// <summary>
        /// Any change to the child count discards a manually entered loan amount.
        /// </summary>
        private void tbKindNachZusicherung_TextChanged(object sender, EventArgs e)
        {
            // The cast truncates the decimal; the field allows two digits and no negatives, so the
            // count stays between 0 and 99.
            Vorlage.KinderNachZusicherung = (int)this.tbKindNachZusicherung.Value;
            // The supplement is read after the count is stored, so it reflects the new count; for
            // example, typing "2" stores 2 before the total is asked for.
            this.tbSummeKinderNachZusicherung.Value = Vorlage.GetFoerderungKinderNachZusicherung();
            Vorlage.Darlehensbetrag = Vorlage.GetFoerderhoehe();
            // Passes through tbDarlehen_TextChanged, which stores the same value again before the
            // explicit Calculate.
            this.tbDarlehen.Value = Vorlage.Darlehensbetrag;
            this.Calculate();
        }
        #endregion

        #region ... Dispose ...
        /// <summary>
        /// With disposing false only the base class runs, so managed members are not touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
          if (disposing)
          {
            // Designer-created components and the tooltip are released here, before the base class
            // disposes the child controls.
            if (this.components != null)
            {
              this.components.Dispose();
            }
            // The tooltip is created in the field initializer, not by the designer, so it needs
            // its own disposal here.
            if (this.tt != null)
            {
              this.tt.Dispose();
            }
          }
          // The base call runs in both cases and disposes the child controls.
          base.Dispose(disposing);
        }
        #endregion Dispose

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbSummeKinderNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbWarning = new System.Windows.Forms.Label();
            this.pb_Darlehen = new System.Windows.Forms.Button();
            this.gb = new System.Windows.Forms.GroupBox();
            this.chkOekologischeDaemmstoffe = new System.Windows.Forms.CheckBox();
            this.tbOekologischeDaemmstoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkBarrierefrei = new System.Windows.Forms.CheckBox();
            this.tbBarrierefrei = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbEnergietyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboEnergietyp = new System.Windows.Forms.ComboBox();
            this.tbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbSummeKinderNachZusicherung
            // 
            this.tbSummeKinderNachZusicherung.CurrencyDecimalDigits = 2;
            this.tbSummeKinderNachZusicherung.CurrencyDecimalSeparator = ",";
            this.tbSummeKinderNachZusicherung.CurrencyGroupSeparator = ".";
            this.tbSummeKinderNachZusicherung.CurrencyGroupSizes = new int[] {
        3};
            this.tbSummeKinderNachZusicherung.ForeColor = System.Drawing.Color.Black;
            this.tbSummeKinderNachZusicherung.Location = new System.Drawing.Point(193, 79);
            this.tbSummeKinderNachZusicherung.MaxLength = 9;
            this.tbSummeKinderNachZusicherung.Name = "tbSummeKinderNachZusicherung";
            this.tbSummeKinderNachZusicherung.NegativeColor = System.Drawing.Color.Red;
            this.tbSummeKinderNachZusicherung.NumberDigits = 9;
            this.tbSummeKinderNachZusicherung.PositiveColor = System.Drawing.Color.Black;
            this.tbSummeKinderNachZusicherung.ReadOnly = true;
            this.tbSummeKinderNachZusicherung.Size = new System.Drawing.Size(100, 20);
            this.tbSummeKinderNachZusicherung.TabIndex = 9;
            this.tbSummeKinderNachZusicherung.TabStop = false;
            this.tbSummeKinderNachZusicherung.Text = "0,00";
            this.tbSummeKinderNachZusicherung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSummeKinderNachZusicherung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKindNachZusicherung
            // 
            this.lbKindNachZusicherung.Location = new System.Drawing.Point(35, 79);
            this.lbKindNachZusicherung.Name = "lbKindNachZusicherung";
            this.lbKindNachZusicherung.Size = new System.Drawing.Size(148, 20);
            this.lbKindNachZusicherung.TabIndex = 8;
            this.lbKindNachZusicherung.Text = "Kind(er) nach Zusicherung";
            this.lbKindNachZusicherung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbWarning
            // 
            this.lbWarning.ForeColor = System.Drawing.Color.Red;
            this.lbWarning.Location = new System.Drawing.Point(308, 43);
            this.lbWarning.Name = "lbWarning";
            this.lbWarning.Size = new System.Drawing.Size(174, 46);
            this.lbWarning.TabIndex = 20;
            this.lbWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Darlehen
            // 
            this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Darlehen.Location = new System.Drawing.Point(293, 20);
            this.pb_Darlehen.Name = "pb_Darlehen";
            this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
            this.pb_Darlehen.TabIndex = 17;
            this.pb_Darlehen.Text = "<";
            // 
            // gb
            // 
            this.gb.Controls.Add(this.chkOekologischeDaemmstoffe);
            this.gb.Controls.Add(this.tbOekologischeDaemmstoffe);
            this.gb.Controls.Add(this.tbSummeKinderNachZusicherung);
            this.gb.Controls.Add(this.lbKindNachZusicherung);
            this.gb.Controls.Add(this.lbWarning);
            this.gb.Controls.Add(this.chkBarrierefrei);
            this.gb.Controls.Add(this.tbBarrierefrei);
            this.gb.Controls.Add(this.tbKinderzuschlag);
            this.gb.Controls.Add(this.tbFoerderbetrag);
            this.gb.Controls.Add(this.lbKinderzuschlag);
            this.gb.Controls.Add(this.lbFoerderbetrag);
            this.gb.Controls.Add(this.lbEnergietyp);
            this.gb.Controls.Add(this.cboEnergietyp);
            this.gb.Controls.Add(this.tbKindNachZusicherung);
            this.gb.Location = new System.Drawing.Point(3, 3);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(490, 152);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // chkOekologischeDaemmstoffe
            // 
            this.chkOekologischeDaemmstoffe.Location = new System.Drawing.Point(11, 123);
            this.chkOekologischeDaemmstoffe.Name = "chkOekologischeDaemmstoffe";
            this.chkOekologischeDaemmstoffe.Size = new System.Drawing.Size(172, 24);
            this.chkOekologischeDaemmstoffe.TabIndex = 12;
            this.chkOekologischeDaemmstoffe.Text = "Ökologische Dämmstoffe";
            // 
            // tbOekologischeDaemmstoffe
            // 
            this.tbOekologischeDaemmstoffe.CurrencyDecimalDigits = 2;
            this.tbOekologischeDaemmstoffe.CurrencyDecimalSeparator = ",";
            this.tbOekologischeDaemmstoffe.CurrencyGroupSeparator = ".";
            this.tbOekologischeDaemmstoffe.CurrencyGroupSizes = new int[] {
        3};
            this.tbOekologischeDaemmstoffe.ForeColor = System.Drawing.Color.Black;
            this.tbOekologischeDaemmstoffe.Location = new System.Drawing.Point(193, 123);
            this.tbOekologischeDaemmstoffe.MaxLength = 9;
            this.tbOekologischeDaemmstoffe.Name = "tbOekologischeDaemmstoffe";
            this.tbOekologischeDaemmstoffe.NegativeColor = System.Drawing.Color.Red;
            this.tbOekologischeDaemmstoffe.NumberDigits = 9;
            this.tbOekologischeDaemmstoffe.PositiveColor = System.Drawing.Color.Black;
            this.tbOekologischeDaemmstoffe.ReadOnly = true;
            this.tbOekologischeDaemmstoffe.Size = new System.Drawing.Size(100, 20);
            this.tbOekologischeDaemmstoffe.TabIndex = 13;
            this.tbOekologischeDaemmstoffe.TabStop = false;
            this.tbOekologischeDaemmstoffe.Text = "0,00";
            this.tbOekologischeDaemmstoffe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekologischeDaemmstoffe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // chkBarrierefrei
            // 
            this.chkBarrierefrei.Location = new System.Drawing.Point(11, 101);
            this.chkBarrierefrei.Name = "chkBarrierefrei";
            this.chkBarrierefrei.Size = new System.Drawing.Size(140, 24);
            this.chkBarrierefrei.TabIndex = 10;
            this.chkBarrierefrei.Text = "Barrierefreie Errichtung";
            // 
            // tbBarrierefrei
            // 
            this.tbBarrierefrei.CurrencyDecimalDigits = 2;
            this.tbBarrierefrei.CurrencyDecimalSeparator = ",";
            this.tbBarrierefrei.CurrencyGroupSeparator = ".";
            this.tbBarrierefrei.CurrencyGroupSizes = new int[] {
        3};
            this.tbBarrierefrei.ForeColor = System.Drawing.Color.Black;
            this.tbBarrierefrei.Location = new System.Drawing.Point(193, 101);
            this.tbBarrierefrei.MaxLength = 9;
            this.tbBarrierefrei.Name = "tbBarrierefrei";
            this.tbBarrierefrei.NegativeColor = System.Drawing.Color.Red;
            this.tbBarrierefrei.NumberDigits = 9;
            this.tbBarrierefrei.PositiveColor = System.Drawing.Color.Black;
            this.tbBarrierefrei.ReadOnly = true;
            this.tbBarrierefrei.Size = new System.Drawing.Size(100, 20);
            this.tbBarrierefrei.TabIndex = 11;
            this.tbBarrierefrei.TabStop = false;
            this.tbBarrierefrei.Text = "0,00";
            this.tbBarrierefrei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBarrierefrei.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbKinderzuschlag
            // 
            this.tbKinderzuschlag.CurrencyDecimalDigits = 2;
            this.tbKinderzuschlag.CurrencyDecimalSeparator = ",";
            this.tbKinderzuschlag.CurrencyGroupSeparator = ".";
            this.tbKinderzuschlag.CurrencyGroupSizes = new int[] {
        3};
            this.tbKinderzuschlag.ForeColor = System.Drawing.Color.Black;
            this.tbKinderzuschlag.Location = new System.Drawing.Point(192, 57);
            this.tbKinderzuschlag.MaxLength = 9;
            this.tbKinderzuschlag.Name = "tbKinderzuschlag";
            this.tbKinderzuschlag.NegativeColor = System.Drawing.Color.Red;
            this.tbKinderzuschlag.NumberDigits = 9;
            this.tbKinderzuschlag.PositiveColor = System.Drawing.Color.Black;
            this.tbKinderzuschlag.ReadOnly = true;
            this.tbKinderzuschlag.Size = new System.Drawing.Size(100, 20);
            this.tbKinderzuschlag.TabIndex = 6;
            this.tbKinderzuschlag.TabStop = false;
            this.tbKinderzuschlag.Text = "0,00";
            this.tbKinderzuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKinderzuschlag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbFoerderbetrag
            // 
            this.tbFoerderbetrag.CurrencyDecimalDigits = 2;
            this.tbFoerderbetrag.CurrencyDecimalSeparator = ",";
            this.tbFoerderbetrag.CurrencyGroupSeparator = ".";
            this.tbFoerderbetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderbetrag.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderbetrag.Location = new System.Drawing.Point(192, 35);
            this.tbFoerderbetrag.MaxLength = 9;
            this.tbFoerderbetrag.Name = "tbFoerderbetrag";
            this.tbFoerderbetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderbetrag.NumberDigits = 9;
            this.tbFoerderbetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderbetrag.ReadOnly = true;
            this.tbFoerderbetrag.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderbetrag.TabIndex = 4;
            this.tbFoerderbetrag.TabStop = false;
            this.tbFoerderbetrag.Text = "0,00";
            this.tbFoerderbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderbetrag.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKinderzuschlag
            // 
            this.lbKinderzuschlag.Location = new System.Drawing.Point(8, 57);
            this.lbKinderzuschlag.Name = "lbKinderzuschlag";
            this.lbKinderzuschlag.Size = new System.Drawing.Size(88, 20);
            this.lbKinderzuschlag.TabIndex = 5;
            this.lbKinderzuschlag.Text = "Kinderzuschlag";
            this.lbKinderzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderbetrag
            // 
            this.lbFoerderbetrag.Location = new System.Drawing.Point(8, 33);
            this.lbFoerderbetrag.Name = "lbFoerderbetrag";
            this.lbFoerderbetrag.Size = new System.Drawing.Size(88, 23);
            this.lbFoerderbetrag.TabIndex = 3;
            this.lbFoerderbetrag.Text = "Förderbetrag";
            this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEnergietyp
            // 
            this.lbEnergietyp.Location = new System.Drawing.Point(8, 10);
            this.lbEnergietyp.Name = "lbEnergietyp";
            this.lbEnergietyp.Size = new System.Drawing.Size(174, 23);
            this.lbEnergietyp.TabIndex = 1;
            this.lbEnergietyp.Text = "Energietyp";
            this.lbEnergietyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboEnergietyp
            // 
            this.cboEnergietyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergietyp.Location = new System.Drawing.Point(192, 12);
            this.cboEnergietyp.Name = "cboEnergietyp";
            this.cboEnergietyp.Size = new System.Drawing.Size(290, 21);
            this.cboEnergietyp.TabIndex = 2;
            // 
            // tbKindNachZusicherung
            // 
            this.tbKindNachZusicherung.AllowNegativNumbers = false;
            this.tbKindNachZusicherung.CurrencyDecimalDigits = 0;
            this.tbKindNachZusicherung.CurrencyDecimalSeparator = ",";
            this.tbKindNachZusicherung.CurrencyGroupSeparator = ".";
            this.tbKindNachZusicherung.CurrencyGroupSizes = new int[] {
        3};
            this.tbKindNachZusicherung.ForeColor = System.Drawing.Color.Black;
            this.tbKindNachZusicherung.Location = new System.Drawing.Point(9, 79);
            this.tbKindNachZusicherung.MaxLength = 2;
            this.tbKindNachZusicherung.Name = "tbKindNachZusicherung";
            this.tbKindNachZusicherung.NegativeColor = System.Drawing.Color.Red;
            this.tbKindNachZusicherung.NumberDigits = 2;
            this.tbKindNachZusicherung.PositiveColor = System.Drawing.Color.Black;
            this.tbKindNachZusicherung.Size = new System.Drawing.Size(20, 20);
            this.tbKindNachZusicherung.TabIndex = 7;
            this.tbKindNachZusicherung.Text = "0";
            this.tbKindNachZusicherung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKindNachZusicherung.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(381, 20);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 14;
            this.picBox.TabStop = false;
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(189, 45);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 19;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(189, 20);
            this.tbDarlehen.MaxLength = 9;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 16;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(8, 45);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(140, 20);
            this.lbRate.TabIndex = 18;
            this.lbRate.Text = "monatliche Anfangsrate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(8, 20);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(52, 23);
            this.lbDarlehen.TabIndex = 15;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbDarlehen);
            this.groupBox1.Controls.Add(this.lbRate);
            this.groupBox1.Controls.Add(this.tbDarlehen);
            this.groupBox1.Controls.Add(this.picBox);
            this.groupBox1.Controls.Add(this.tbRate);
            this.groupBox1.Controls.Add(this.pb_Darlehen);
            this.groupBox1.Location = new System.Drawing.Point(3, 161);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(490, 96);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            // 
            // ctlFoerderVorlage_35_100101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_35_100101";
            this.Size = new System.Drawing.Size(497, 265);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
