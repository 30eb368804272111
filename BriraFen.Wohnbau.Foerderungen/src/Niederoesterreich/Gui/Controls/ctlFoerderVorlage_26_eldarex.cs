/*
 * Edits the home-security part of a grant template. Four checkboxes each unlock a cost box, an
 * investment-cost box can always be edited, and a read-only box shows the grant. The host assigns
 * the template through FoerderVorlage, calls OnViewerLoad once to set tool tips and attach
 * handlers, calls OnViewerActivate to copy the template's values into the controls, and calls
 * OnViewerDeactivate to validate. Every checkbox or text change writes straight back into the
 * shared FoerderVorlage_26 and, when accepted, calls Calculate so the grant box shows the
 * template's GetZuschuss. Cost entries above their per-measure maximum are rejected with a message
 * box and reset to zero.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    /// <summary>
    /// A WinForms UserControl that implements the host's viewer interfaces and keeps no copy of the
    /// amounts: the checkboxes and numeric boxes only display them, and the assigned
    /// FoerderVorlage_26 is the one store. Data moves from the template to the controls once, in
    /// OnViewerActivate, and from the controls to the template on every edit, after which
    /// GetZuschuss flows back into the grant box. Loading sets controls whose handlers write into
    /// the template, so the order of assignments in OnViewerActivate matters. The four measure rows
    /// repeat one pattern of tick, cost box and maximum, so a change to one row's logic usually
    /// belongs in all four.
    /// </summary>
    public class ctlFoerderVorlage_26_eldarex : UserControl, IViewerVorlage, IViewer
    {
        #region Private Fields

        /// <summary>
        /// Holds whatever template the host assigns; Vorlage reads it back as FoerderVorlage_26.
        /// </summary>
        private object foerderVorlage;
        private IContainer components;
        /// <summary>
        /// Outer frame that holds the inner measure group together with the grant label and grant
        /// box.
        /// </summary>
        private GroupBox gbHeizungsanlagen;
        private GroupBox gbSicheresWohnen;
        /// <summary>
        /// The label and amount boxes are protected, so a derived control can reach them; the
        /// checkboxes and groups stay private.
        /// </summary>
        protected XLabel lbInvestitionskosten;
        protected XNumericTextBox tbInvestitionskosten;
        protected XLabel lbZuschuss;
        protected XNumericTextBox tbZuschuss;
        private CheckBox chkVideoueberwachung;
        private CheckBox chkAlarmanlage;
        private CheckBox chkSicherheitstuerenWohnung;
        protected XNumericTextBox tbSicherheitstuerenWohnung;
        protected XNumericTextBox tbVideoueberwachung;
        protected XNumericTextBox tbAlarmanlage;
        protected XNumericTextBox tbSicherheitstuerenEigenheim;
        private CheckBox chkSicherheitstuerenEigenheim;
        /// <summary>
        /// Created with the control rather than in InitializeComponent; its texts are set in
        /// OnViewerLoad.
        /// </summary>
        private ToolTip tt = new ToolTip();

        #endregion
        #region Constructor

        public ctlFoerderVorlage_26_eldarex()
        {
            InitializeComponent();
        }

        #endregion
        #region IViewerVorlage Members

        /// <summary>
        /// Accepts any object without a type check; the cast happens only when Vorlage is read.
        /// </summary>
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

        #endregion
        #region Public Properties

        /// <summary>
        /// Yields null when the assigned object is not a FoerderVorlage_26. Every handler and
        /// viewer method dereferences it, so a FoerderVorlage_26 must be assigned before
        /// OnViewerActivate runs or any control raises an event.
        /// </summary>
        public FoerderVorlage_26 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_26;
            }
        }

        #endregion
        #region IViewer Members

        /// <summary>
        /// The control serves as its own viewer context.
        /// </summary>
        public IViewer Context
        {
            get { return this; }
        }

        /// <summary>
        /// Each call adds the event handlers again, so a second call would run every handler twice
        /// per change. It must run before OnViewerActivate so that the Checked handlers unlock
        /// boxes while values are loaded. Always returns true.
        /// </summary>
        public bool OnViewerLoad()
        {
            // Tool tips cover the four checkboxes, the four cost boxes, the investment box and the
            // grant box; the labels get none.
            tt.SetToolTip(chkAlarmanlage, "Investition in Alarmanlage");
            tt.SetToolTip(chkSicherheitstuerenEigenheim, "Investition in Sicherheitstüren in einem Eigenheim oder Wohnhaus");
            tt.SetToolTip(chkSicherheitstuerenWohnung, "Investition in Sicherheitstüren für eine Wohnung in einem Mehrfamilienhaus");
            tt.SetToolTip(chkVideoueberwachung, "Investition in eine Anlage für die Videoüberwachung");

            tt.SetToolTip(tbAlarmanlage, "Kosten für eine Alarmanlage");
            tt.SetToolTip(tbSicherheitstuerenEigenheim, "Kosten für Sicherheitstüren in einem Eigenheim oder Wohnhaus");
            tt.SetToolTip(tbSicherheitstuerenWohnung, "Kosten für Sicherheitstüren für eine Wohnung in einem Mehrfamilienhaus");
            tt.SetToolTip(tbVideoueberwachung, "Kosten für eine Anlage für die Videoüberwachung");
            tt.SetToolTip(tbInvestitionskosten, "Investitionskosten für Sicheres Wohnen");
            tt.SetToolTip(tbZuschuss, "Höhe des Zuschusses");

            // Handlers are attached only here, after InitializeComponent, so the designer's
            // initial Text and Value assignments do not reach the template.
            chkAlarmanlage.CheckedChanged += new EventHandler(chkAlarmanlage_Checked);
            // Every checkbox gets its own handler, and each handler touches only its own cost box
            // and template properties.
            chkSicherheitstuerenEigenheim.CheckedChanged += new EventHandler(chkSicherheitstuerenEigenheim_Checked);
            chkSicherheitstuerenWohnung.CheckedChanged += new EventHandler(chkSicherheitstuerenWohnung_Checked);
            chkVideoueberwachung.CheckedChanged += new EventHandler(chkVideoueberwachung_Checked);

            // The grant box gets no TextChanged handler, so Calculate writing into it never feeds
            // back into the template.
            tbAlarmanlage.TextChanged += new EventHandler(tbAlarmanlage_TextChanged);
            tbInvestitionskosten.TextChanged += new EventHandler(tbInvestitionskosten_TextChanged);
            tbSicherheitstuerenEigenheim.TextChanged += new EventHandler(tbSicherheitstuerenEigenheim_TextChanged);
            tbSicherheitstuerenWohnung.TextChanged += new EventHandler(tbSicherheitstuerenWohnung_TextChanged);
            tbVideoueberwachung.TextChanged += new EventHandler(tbVideoueberwachung_TextChanged);

            return true;
        }

        /// <summary>
        /// Runs the template's own validation and returns IsValid, so the host receives false while
        /// the template is invalid.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            // Validate runs first so that IsValid reflects the values the handlers have just
            // stored.
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        /// <summary>
        /// Each checkbox is set before its cost box. When the Checked state changes, its handler
        /// unlocks or locks the box and prefills it, and the next line overwrites that prefill with
        /// the stored amount. Calculate at the end refreshes the grant even when no event fired,
        /// for example when all values already match the controls.
        /// </summary>
        public bool OnViewerActivate()
        {
            // The investment box is loaded first; its handler stores the amount and recalculates
            // regardless of any tick.
            tbInvestitionskosten.Value = Vorlage.Investitionskosten;

            // The four amounts are read into locals before any control is set, because the
            // handlers fired by the assignments below write into these same template properties.
            decimal alarmanlageWert = Vorlage.AlarmanlageWert;
            decimal sicherheitstuerenEigenheimWert = Vorlage.SicherheitstuerenEigenheimWert;
            decimal sicherheitstuerenWohnungWert = Vorlage.SicherheitstuerenWohnungWert;
            decimal videoueberwachungWert = Vorlage.VideoueberwachungWert;

            // Checked raises its handler only when the state actually changes; when it stays the
            // same, the box keeps its lock state and the next line still sets the amount.
            chkAlarmanlage.Checked = Vorlage.AlarmanlageChecked;
            // Example: stored tick true, amount 0 and maximum 1000. The handler prefills 1000,
            // then this line restores 0, so loading never turns a zero amount into the maximum.
            tbAlarmanlage.Value = alarmanlageWert;
            chkSicherheitstuerenEigenheim.Checked = Vorlage.SicherheitstuerenEigenheimChecked;
            tbSicherheitstuerenEigenheim.Value = sicherheitstuerenEigenheimWert;
            chkSicherheitstuerenWohnung.Checked = Vorlage.SicherheitstuerenWohnungChecked;
            tbSicherheitstuerenWohnung.Value = sicherheitstuerenWohnungWert;
            chkVideoueberwachung.Checked = Vorlage.VideoueberwachungChecked;
            tbVideoueberwachung.Value = videoueberwachungWert;

            Calculate();

            return true;
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Only writes the display; the template computes the grant from the values the handlers
        /// have stored in it.
        /// </summary>
        private void Calculate()
        {
            tbZuschuss.Value = Vorlage.GetZuschuss();
        }

        /// <summary>
        /// Stores the tick, then enables the cost box only while it is ticked. Unticking clears the
        /// box to 0; ticking restores the stored amount or, if that is 0, prefills the maximum
        /// (stored 0 and maximum 1000 gives 1000). The other three checkbox handlers follow the
        /// same steps.
        /// </summary>
        private void chkAlarmanlage_Checked(object sender, EventArgs e)
        {
            // The tick is stored first so that the GetZuschuss call at the end sees the new state.
            Vorlage.AlarmanlageChecked = chkAlarmanlage.Checked;
            // Tab order follows the stored tick, so keyboard users skip a locked cost box.
            tbAlarmanlage.TabStop = Vorlage.AlarmanlageChecked;
            // Unticking shows 0, and the ReadOnly line below then locks the box, so it stays 0
            // until the measure is ticked again.
            if (!chkAlarmanlage.Checked)
            {
                tbAlarmanlage.Value = 0;
            }
            else
            {
                tbAlarmanlage.Value = Vorlage.AlarmanlageWert > 0 ? Vorlage.AlarmanlageWert : Vorlage.MaxFoerderungAlarmanlage;
            }
            // The lock is applied after the amount is set, so only ticked measures accept typed
            // costs.
            tbAlarmanlage.ReadOnly = !chkAlarmanlage.Checked;
            // Recalculates even when the amount assignment left the text unchanged, for example
            // when the box already showed 0, so the grant still reflects the new tick.
            Calculate();
        }

        /// <summary>
        /// Same steps as the alarm handler, using MaxFoerderungSicherheitstuerenEigemheim as the
        /// prefill.
        /// </summary>
        private void chkSicherheitstuerenEigenheim_Checked(object sender, EventArgs e)
        {
            Vorlage.SicherheitstuerenEigenheimChecked = chkSicherheitstuerenEigenheim.Checked;
            tbSicherheitstuerenEigenheim.TabStop = Vorlage.SicherheitstuerenEigenheimChecked;
            if (!chkSicherheitstuerenEigenheim.Checked)
            {
                tbSicherheitstuerenEigenheim.Value = 0;
            }
            else
            {
                tbSicherheitstuerenEigenheim.Value = Vorlage.SicherheitstuerenEigenheimWert > 0 ? Vorlage.SicherheitstuerenEigenheimWert : Vorlage.MaxFoerderungSicherheitstuerenEigemheim;
            }
            tbSicherheitstuerenEigenheim.ReadOnly = !chkSicherheitstuerenEigenheim.Checked;
            Calculate();
        }

        /// <summary>
        /// Same steps as the alarm handler, with MaxFoerderungSicherheitstuerenWohnung as the
        /// prefill.
        /// </summary>
        private void chkSicherheitstuerenWohnung_Checked(object sender, EventArgs e)
        {
            Vorlage.SicherheitstuerenWohnungChecked = chkSicherheitstuerenWohnung.Checked;
            tbSicherheitstuerenWohnung.TabStop = Vorlage.SicherheitstuerenWohnungChecked;
            if (!chkSicherheitstuerenWohnung.Checked)
            {
                tbSicherheitstuerenWohnung.Value = 0;
            }
            else
            {
                tbSicherheitstuerenWohnung.Value = Vorlage.SicherheitstuerenWohnungWert > 0 ? Vorlage.SicherheitstuerenWohnungWert : Vorlage.MaxFoerderungSicherheitstuerenWohnung;
            }
            tbSicherheitstuerenWohnung.ReadOnly = !chkSicherheitstuerenWohnung.Checked;
            Calculate();
        }

        /// <summary>
        /// Same steps as the alarm handler, with MaxFoerderungVideoueberwachung as the prefill.
        /// </summary>
        private void chkVideoueberwachung_Checked(object sender, EventArgs e)
        {
            Vorlage.VideoueberwachungChecked = chkVideoueberwachung.Checked;
            tbVideoueberwachung.TabStop = Vorlage.VideoueberwachungChecked;
            if (!chkVideoueberwachung.Checked)
            {
                tbVideoueberwachung.Value = 0;
            }
            else
            {
                tbVideoueberwachung.Value = Vorlage.VideoueberwachungWert > 0 ? Vorlage.VideoueberwachungWert : Vorlage.MaxFoerderungVideoueberwachung;
            }
            tbVideoueberwachung.ReadOnly = !chkVideoueberwachung.Checked;

            Calculate();
        }


        /// <summary>
        /// The amount is written to the template before the limit check. If it is above the
        /// maximum, for example 1200 against 1000, the error names 1000 and the box is set back to
        /// 0. The return skips Calculate for the rejected amount. The other cost handlers work the
        /// same way against their own maximum.
        /// </summary>
        private void tbAlarmanlage_TextChanged(object sender, EventArgs e)
        {
            Vorlage.AlarmanlageWert = tbAlarmanlage.Value;
            // The comparison is strict, so an amount equal to the maximum is accepted: 1000
            // against a maximum of 1000 passes and is recalculated.
            if (tbAlarmanlage.Value > Vorlage.MaxFoerderungAlarmanlage)
            {
                // The modal error box blocks input until the user confirms it, and only then is
                // the box reset.
                MessageBox.Show(GetMessageText(Vorlage.MaxFoerderungAlarmanlage)
                    , "Fehler"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Resetting to 0 replaces the rejected amount in the box; the return keeps
                // Calculate from running with the over-limit value.
                tbAlarmanlage.Value = 0;
                return;
            }
            Calculate();
        }

        /// <summary>
        /// Investment costs have no limit check here; any change is stored and the grant
        /// recalculated.
        /// </summary>
        private void tbInvestitionskosten_TextChanged(object sender, EventArgs e)
        {
            // The box itself rejects negative numbers, so the only restriction on this amount is
            // the nine-digit length of the field.
            Vorlage.Investitionskosten = tbInvestitionskosten.Value;
            Calculate();
        }

        /// <summary>
        /// Mirrors the alarm cost handler, checked against MaxFoerderungSicherheitstuerenEigemheim.
        /// </summary>
        private void tbSicherheitstuerenEigenheim_TextChanged(object sender, EventArgs e)
        {
            Vorlage.SicherheitstuerenEigenheimWert = tbSicherheitstuerenEigenheim.Value;
            if (tbSicherheitstuerenEigenheim.Value > Vorlage.MaxFoerderungSicherheitstuerenEigemheim)
            {
                MessageBox.Show(GetMessageText(Vorlage.MaxFoerderungSicherheitstuerenEigemheim)
                    , "Fehler"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);

                tbSicherheitstuerenEigenheim.Value = 0;
                return;
            }
            Calculate();
        }

        /// <summary>
        /// Mirrors the alarm cost handler, checked against MaxFoerderungSicherheitstuerenWohnung.
        /// </summary>
        private void tbSicherheitstuerenWohnung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.SicherheitstuerenWohnungWert = tbSicherheitstuerenWohnung.Value;
            if (tbSicherheitstuerenWohnung.Value > Vorlage.MaxFoerderungSicherheitstuerenWohnung)
            {
                MessageBox.Show(GetMessageText(Vorlage.MaxFoerderungSicherheitstuerenWohnung)
                    , "Fehler"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);

                tbSicherheitstuerenWohnung.Value = 0;
                return;
            }
            Calculate();
        }

        /// <summary>
        /// Mirrors the alarm cost handler, checked against MaxFoerderungVideoueberwachung.
        /// </summary>
        private void tbVideoueberwachung_TextChanged(object sender, EventArgs e)
        {
            Vorlage.VideoueberwachungWert = tbVideoueberwachung.Value;
            if (tbVideoueberwachung.Value > Vorlage.MaxFoerderungVideoueberwachung)
            {
                MessageBox.Show(GetMessageText(Vorlage.MaxFoerderungVideoueberwachung)
                    , "Fehler"
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);

                tbVideoueberwachung.Value = 0;
                return;
            }
            Calculate();
        }


        /// <summary>
        /// Convert.ToString uses the current culture, so 1500.50m shows as 1500,50 under a German
        /// culture, and no group separators are added.
        /// </summary>
        private string GetMessageText(decimal maxFoerderung)
        {
            // Paired CRLF breaks place the amount and currency on a line of their own, between
            // blank lines, in the middle of the message.
            return "Der höchste zulässige Wert für diese Förderung von\r\n\r\n" + Convert.ToString(maxFoerderung) + " EUR\r\n\r\nwurde überschritten!";
        }

        #endregion
        #region Protected Methods

        /// <summary>
        /// Releases the designer container, if one exists, before the base UserControl cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The tool tip is not part of the components container, so it is disposed separately,
            // and only on the disposing path, where managed objects may still be touched.
            if (disposing)
            {
                tt.Dispose();
            }
            // The base cleanup runs last, after this control's own resources have been released.
            base.Dispose(disposing);
        }

        #endregion
        #region Visual Studio Forms Designer generated code

        /// <summary>
        /// Lays out the controls. The four measure cost boxes start read-only and out of the tab
        /// order, matching unticked checkboxes, and the Checked handlers later toggle both
        /// settings. The investment box stays editable and the grant box stays read-only. All
        /// amount boxes use comma decimals, dot grouping, two decimals and no negative numbers.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbHeizungsanlagen = new System.Windows.Forms.GroupBox();
            this.gbSicheresWohnen = new System.Windows.Forms.GroupBox();
            this.tbSicherheitstuerenEigenheim = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkSicherheitstuerenEigenheim = new System.Windows.Forms.CheckBox();
            this.lbInvestitionskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbSicherheitstuerenWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbInvestitionskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbVideoueberwachung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbAlarmanlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkSicherheitstuerenWohnung = new System.Windows.Forms.CheckBox();
            this.chkVideoueberwachung = new System.Windows.Forms.CheckBox();
            this.chkAlarmanlage = new System.Windows.Forms.CheckBox();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbHeizungsanlagen.SuspendLayout();
            this.gbSicheresWohnen.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbHeizungsanlagen
            // 
            this.gbHeizungsanlagen.Controls.Add(this.gbSicheresWohnen);
            this.gbHeizungsanlagen.Controls.Add(this.lbZuschuss);
            this.gbHeizungsanlagen.Controls.Add(this.tbZuschuss);
            this.gbHeizungsanlagen.Location = new System.Drawing.Point(3, 3);
            this.gbHeizungsanlagen.Name = "gbHeizungsanlagen";
            this.gbHeizungsanlagen.Size = new System.Drawing.Size(414, 205);
            this.gbHeizungsanlagen.TabIndex = 0;
            this.gbHeizungsanlagen.TabStop = false;
            // 
            // gbSicheresWohnen
            // 
            this.gbSicheresWohnen.Controls.Add(this.tbSicherheitstuerenEigenheim);
            this.gbSicheresWohnen.Controls.Add(this.chkSicherheitstuerenEigenheim);
            this.gbSicheresWohnen.Controls.Add(this.lbInvestitionskosten);
            this.gbSicheresWohnen.Controls.Add(this.tbSicherheitstuerenWohnung);
            this.gbSicheresWohnen.Controls.Add(this.tbInvestitionskosten);
            this.gbSicheresWohnen.Controls.Add(this.tbVideoueberwachung);
            this.gbSicheresWohnen.Controls.Add(this.tbAlarmanlage);
            this.gbSicheresWohnen.Controls.Add(this.chkSicherheitstuerenWohnung);
            this.gbSicheresWohnen.Controls.Add(this.chkVideoueberwachung);
            this.gbSicheresWohnen.Controls.Add(this.chkAlarmanlage);
            this.gbSicheresWohnen.Location = new System.Drawing.Point(6, 10);
            this.gbSicheresWohnen.Name = "gbSicheresWohnen";
            this.gbSicheresWohnen.Size = new System.Drawing.Size(402, 157);
            this.gbSicheresWohnen.TabIndex = 1;
            this.gbSicheresWohnen.TabStop = false;
            // 
            // tbSicherheitstuerenEigenheim
            // 
            this.tbSicherheitstuerenEigenheim.AllowNegativNumbers = false;
            this.tbSicherheitstuerenEigenheim.CurrencyDecimalDigits = 2;
            this.tbSicherheitstuerenEigenheim.CurrencyDecimalSeparator = ",";
            this.tbSicherheitstuerenEigenheim.CurrencyGroupSeparator = ".";
            this.tbSicherheitstuerenEigenheim.CurrencyGroupSizes = new int[] {
        3};
            this.tbSicherheitstuerenEigenheim.ForeColor = System.Drawing.Color.Black;
            this.tbSicherheitstuerenEigenheim.Location = new System.Drawing.Point(297, 127);
            this.tbSicherheitstuerenEigenheim.MaxLength = 9;
            this.tbSicherheitstuerenEigenheim.Name = "tbSicherheitstuerenEigenheim";
            this.tbSicherheitstuerenEigenheim.NegativeColor = System.Drawing.Color.Red;
            this.tbSicherheitstuerenEigenheim.NumberDigits = 9;
            this.tbSicherheitstuerenEigenheim.PositiveColor = System.Drawing.Color.Black;
            this.tbSicherheitstuerenEigenheim.ReadOnly = true;
            this.tbSicherheitstuerenEigenheim.Size = new System.Drawing.Size(100, 20);
            this.tbSicherheitstuerenEigenheim.TabIndex = 11;
            this.tbSicherheitstuerenEigenheim.TabStop = false;
            this.tbSicherheitstuerenEigenheim.Text = "0,00";
            this.tbSicherheitstuerenEigenheim.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSicherheitstuerenEigenheim.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // chkSicherheitstuerenEigenheim
            // 
            this.chkSicherheitstuerenEigenheim.Location = new System.Drawing.Point(7, 126);
            this.chkSicherheitstuerenEigenheim.Name = "chkSicherheitstuerenEigenheim";
            this.chkSicherheitstuerenEigenheim.Size = new System.Drawing.Size(272, 22);
            this.chkSicherheitstuerenEigenheim.TabIndex = 10;
            this.chkSicherheitstuerenEigenheim.Text = "Sicherheitstüren (Eigenheim oder Wohnhaus)";
            this.chkSicherheitstuerenEigenheim.UseVisualStyleBackColor = true;
            // 
            // lbInvestitionskosten
            // 
            this.lbInvestitionskosten.Location = new System.Drawing.Point(7, 17);
            this.lbInvestitionskosten.Name = "lbInvestitionskosten";
            this.lbInvestitionskosten.Size = new System.Drawing.Size(128, 23);
            this.lbInvestitionskosten.TabIndex = 2;
            this.lbInvestitionskosten.Text = "Investitionskosten";
            this.lbInvestitionskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSicherheitstuerenWohnung
            // 
            this.tbSicherheitstuerenWohnung.AllowNegativNumbers = false;
            this.tbSicherheitstuerenWohnung.CurrencyDecimalDigits = 2;
            this.tbSicherheitstuerenWohnung.CurrencyDecimalSeparator = ",";
            this.tbSicherheitstuerenWohnung.CurrencyGroupSeparator = ".";
            this.tbSicherheitstuerenWohnung.CurrencyGroupSizes = new int[] {
        3};
            this.tbSicherheitstuerenWohnung.ForeColor = System.Drawing.Color.Black;
            this.tbSicherheitstuerenWohnung.Location = new System.Drawing.Point(297, 101);
            this.tbSicherheitstuerenWohnung.MaxLength = 9;
            this.tbSicherheitstuerenWohnung.Name = "tbSicherheitstuerenWohnung";
            this.tbSicherheitstuerenWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tbSicherheitstuerenWohnung.NumberDigits = 9;
            this.tbSicherheitstuerenWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tbSicherheitstuerenWohnung.ReadOnly = true;
            this.tbSicherheitstuerenWohnung.Size = new System.Drawing.Size(100, 20);
            this.tbSicherheitstuerenWohnung.TabIndex = 9;
            this.tbSicherheitstuerenWohnung.TabStop = false;
            this.tbSicherheitstuerenWohnung.Text = "0,00";
            this.tbSicherheitstuerenWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSicherheitstuerenWohnung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // tbInvestitionskosten
            // 
            this.tbInvestitionskosten.AllowNegativNumbers = false;
            this.tbInvestitionskosten.CurrencyDecimalDigits = 2;
            this.tbInvestitionskosten.CurrencyDecimalSeparator = ",";
            this.tbInvestitionskosten.CurrencyGroupSeparator = ".";
            this.tbInvestitionskosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbInvestitionskosten.ForeColor = System.Drawing.Color.Black;
            this.tbInvestitionskosten.Location = new System.Drawing.Point(296, 19);
            this.tbInvestitionskosten.MaxLength = 9;
            this.tbInvestitionskosten.Name = "tbInvestitionskosten";
            this.tbInvestitionskosten.NegativeColor = System.Drawing.Color.Red;
            this.tbInvestitionskosten.NumberDigits = 9;
            this.tbInvestitionskosten.PositiveColor = System.Drawing.Color.Black;
            this.tbInvestitionskosten.Size = new System.Drawing.Size(100, 20);
            this.tbInvestitionskosten.TabIndex = 3;
            this.tbInvestitionskosten.Text = "0,00";
            this.tbInvestitionskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbInvestitionskosten.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // tbVideoueberwachung
            // 
            this.tbVideoueberwachung.AllowNegativNumbers = false;
            this.tbVideoueberwachung.CurrencyDecimalDigits = 2;
            this.tbVideoueberwachung.CurrencyDecimalSeparator = ",";
            this.tbVideoueberwachung.CurrencyGroupSeparator = ".";
            this.tbVideoueberwachung.CurrencyGroupSizes = new int[] {
        3};
            this.tbVideoueberwachung.ForeColor = System.Drawing.Color.Black;
            this.tbVideoueberwachung.Location = new System.Drawing.Point(296, 75);
            this.tbVideoueberwachung.MaxLength = 9;
            this.tbVideoueberwachung.Name = "tbVideoueberwachung";
            this.tbVideoueberwachung.NegativeColor = System.Drawing.Color.Red;
            this.tbVideoueberwachung.NumberDigits = 9;
            this.tbVideoueberwachung.PositiveColor = System.Drawing.Color.Black;
            this.tbVideoueberwachung.ReadOnly = true;
            this.tbVideoueberwachung.Size = new System.Drawing.Size(100, 20);
            this.tbVideoueberwachung.TabIndex = 7;
            this.tbVideoueberwachung.TabStop = false;
            this.tbVideoueberwachung.Text = "0,00";
            this.tbVideoueberwachung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbVideoueberwachung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // tbAlarmanlage
            // 
            this.tbAlarmanlage.AllowNegativNumbers = false;
            this.tbAlarmanlage.CurrencyDecimalDigits = 2;
            this.tbAlarmanlage.CurrencyDecimalSeparator = ",";
            this.tbAlarmanlage.CurrencyGroupSeparator = ".";
            this.tbAlarmanlage.CurrencyGroupSizes = new int[] {
        3};
            this.tbAlarmanlage.ForeColor = System.Drawing.Color.Black;
            this.tbAlarmanlage.Location = new System.Drawing.Point(296, 49);
            this.tbAlarmanlage.MaxLength = 9;
            this.tbAlarmanlage.Name = "tbAlarmanlage";
            this.tbAlarmanlage.NegativeColor = System.Drawing.Color.Red;
            this.tbAlarmanlage.NumberDigits = 9;
            this.tbAlarmanlage.PositiveColor = System.Drawing.Color.Black;
            this.tbAlarmanlage.ReadOnly = true;
            this.tbAlarmanlage.Size = new System.Drawing.Size(100, 20);
            this.tbAlarmanlage.TabIndex = 5;
            this.tbAlarmanlage.TabStop = false;
            this.tbAlarmanlage.Text = "0,00";
            this.tbAlarmanlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAlarmanlage.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // chkSicherheitstuerenWohnung
            // 
            this.chkSicherheitstuerenWohnung.Location = new System.Drawing.Point(7, 100);
            this.chkSicherheitstuerenWohnung.Name = "chkSicherheitstuerenWohnung";
            this.chkSicherheitstuerenWohnung.Size = new System.Drawing.Size(272, 22);
            this.chkSicherheitstuerenWohnung.TabIndex = 8;
            this.chkSicherheitstuerenWohnung.Text = "Sicherheitstüren (Wohnung)";
            this.chkSicherheitstuerenWohnung.UseVisualStyleBackColor = true;
            // 
            // chkVideoueberwachung
            // 
            this.chkVideoueberwachung.Location = new System.Drawing.Point(7, 74);
            this.chkVideoueberwachung.Name = "chkVideoueberwachung";
            this.chkVideoueberwachung.Size = new System.Drawing.Size(272, 22);
            this.chkVideoueberwachung.TabIndex = 6;
            this.chkVideoueberwachung.Text = "Videoüberwachung";
            this.chkVideoueberwachung.UseVisualStyleBackColor = true;
            // 
            // chkAlarmanlage
            // 
            this.chkAlarmanlage.Location = new System.Drawing.Point(7, 48);
            this.chkAlarmanlage.Name = "chkAlarmanlage";
            this.chkAlarmanlage.Size = new System.Drawing.Size(272, 22);
            this.chkAlarmanlage.TabIndex = 4;
            this.chkAlarmanlage.Text = "Alarmanlage";
            this.chkAlarmanlage.UseVisualStyleBackColor = true;
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(8, 171);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(72, 23);
            this.lbZuschuss.TabIndex = 12;
            this.lbZuschuss.Text = "Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(303, 173);
            this.tbZuschuss.MaxLength = 9;
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbZuschuss.TabIndex = 13;
            this.tbZuschuss.TabStop = false;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // ctlFoerderVorlage_21_100101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbHeizungsanlagen);
            this.Name = "ctlFoerderVorlage_21_100101";
            this.Size = new System.Drawing.Size(420, 215);
            this.gbHeizungsanlagen.ResumeLayout(false);
            this.gbHeizungsanlagen.PerformLayout();
            this.gbSicheresWohnen.ResumeLayout(false);
            this.gbSicheresWohnen.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
