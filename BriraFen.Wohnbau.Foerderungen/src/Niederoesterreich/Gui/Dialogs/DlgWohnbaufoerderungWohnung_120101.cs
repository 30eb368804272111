/*
 * Shows a dialog that edits the sustainability scoring of one apartment held in a FoerderVorlage2
 * object and displays its point total. The caller must assign Vorlage before the form loads. The
 * Load handler copies every flag and point value from it into the checkboxes and numeric boxes,
 * and only then subscribes the change handlers, so the initial fill writes nothing back. After
 * that, each checkbox change and each accepted text change is written straight into Vorlage and
 * followed by Calculate, which asks Vorlage.GetPunkte for the new total. Five point boxes are
 * checked against maxima that Vorlage supplies, both while typing and when focus leaves them.
 */
namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{  
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Core;

  /// <summary>
  /// Acts as a thin editor over one FoerderVorlage_34 instance and holds no point state of its own,
  /// so the controls are only a view and Vorlage is the one place values live. Data moves one way
  /// at load, from Vorlage into the controls, and the other way afterwards, from the controls into
  /// Vorlage. GetPunkte is the only route from stored values back to the screen. Twelve criteria
  /// appear as checkbox and point-box pairs, but only five boxes are ever unlocked and validated
  /// here. Nothing in this class restores earlier values if the form is closed another way than
  /// through the Ende button.
  /// </summary>
  public class DlgWohnbaufoerderungWohnung_120101 : System.Windows.Forms.Form
  {
    #region SDeclare

    #region SFields

    /// <summary>
    /// Backing field for Vorlage. It stays null until the caller assigns it, and all edits made in
    /// this dialog go to the object it refers to.
    /// </summary>
    private BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.FoerderVorlage_34 vorlage;
    /// <summary>
    /// Designer container, released by Dispose when it is not null.
    /// </summary>
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Running total, rewritten by Calculate after every stored change.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSummePunkte;
    /// <summary>
    /// Set once during Load by SetlbBasisPunkte and never refreshed, so it keeps the total the
    /// dialog opened with.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBasisPunkte;
    /// <summary>
    /// The "(max. n)" labels carry fixed designer text, while the limits actually enforced come
    /// from the MaxWert properties of Vorlage, so the two have to be kept in step by hand.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxDach;
    /// <summary>
    /// Its Click handler is attached in Load rather than in the constructor, so the button has no
    /// effect until the form has loaded.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnde;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxOekoBau;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
    /// <summary>
    /// One of the five editable boxes. Its Value is a decimal, so the handlers cast it before
    /// storing, and the designer starts it read-only and out of the tab order.
    /// </summary>
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekoBaustoffe;
    protected System.Windows.Forms.CheckBox chkOekoBaustoffe;
    protected System.Windows.Forms.CheckBox chkBegruentesDach;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBegruentesDach;
    /// <summary>
    /// Static hint text set in the designer. No code here reads or changes it, so it does not
    /// enforce any limit on the total.
    /// </summary>
    private System.Windows.Forms.Label lbHinweis;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;    
    protected System.Windows.Forms.GroupBox gbPunkte;
    protected System.Windows.Forms.CheckBox chkSicherheitspaket;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteWohnraumlueftung;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnraumlueftung;
    protected System.Windows.Forms.CheckBox chkWohnraumlueftung;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteWaermepume;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWaermepumpe;
    protected System.Windows.Forms.CheckBox chkWaermepumpe;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteHeizung;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHeizung;
    protected System.Windows.Forms.CheckBox chkHeizung;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel10;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteBarrierefreiheit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBarrierefreiheit;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxSicherheitspaket;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteGartenFreiraumgestaltung;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGartenFreiraumgestaltung;
    protected System.Windows.Forms.CheckBox chkGartenFreiraumgestaltung;
    protected System.Windows.Forms.CheckBox chkBarrierefreiheit;
		/// <summary>
		/// Shows an image loaded from the form's resources. Its Click handler, attached in Load,
		/// opens the hint window for ecological building materials.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbTooltipOekoBaustoffe;
		/// <summary>
		/// The safety-package box, the last of the five editable boxes. It is unlocked only while
		/// chkSicherheitspaket is checked.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSicherheitspaket;	
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteWarmwasseraufbereitung;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWarmwasseraufbereitung;
    protected System.Windows.Forms.CheckBox chkWarmwasseraufbereitung;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunktePhotovoltaik;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbPhotovoltaik;
    protected System.Windows.Forms.CheckBox chkPhotovoltaik;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteZusatzheizung;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZusatzheizung;
    protected System.Windows.Forms.CheckBox chkZusatzheizung;
    /// <summary>
    /// Holds only the location row, which keeps it apart from the sustainability group. Its
    /// controls are wired and validated exactly like the other editable rows.
    /// </summary>
    private System.Windows.Forms.GroupBox gbZusatzpunkte;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxLage;
    protected System.Windows.Forms.CheckBox chkLage;
    private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteLage;
    protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLage;
		/// <summary>
		/// Designer text only, like the other "(max. n)" labels. The enforced limit is
		/// PhotovoltaikMaxWert.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxPhotovoltaikanlage;
    #endregion SFields

    #region SConstructors

    /// <summary>
    /// Builds the controls, then hooks Load. No data is read here, so Vorlage can still be assigned
    /// after construction, as long as that happens before the form is shown.
    /// </summary>
    public DlgWohnbaufoerderungWohnung_120101()
    {
      // This call is required by the Windows Form Designer.

      // DesignerInit
      this.InitializeComponent();

      // EventBindings
      this.Load += new System.EventHandler(this.DlgWohnbaufoerderungWohnung_120101_Load);
    }

    #endregion SConstructors

    #region SProperties

    /// <summary>
    /// The scoring object the dialog edits. The getter throws NullReferenceException while nothing
    /// is assigned, so every handler below fails at once if the caller never set it. Assigning null
    /// is accepted and only fails on the next read.
    /// </summary>
    public BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.FoerderVorlage_34 Vorlage
    {
      get
      {
        // This check runs on every read, and every handler reads Vorlage, so a missing assignment
        // surfaces in Load before any control is filled.
        if (this.vorlage == null)
          throw new System.NullReferenceException("Vorlage nicht initialisiert!");

        return this.vorlage;
      }

      set
      {
        // No event or refresh follows an assignment. If Vorlage is replaced after Load, the
        // controls keep showing the old object's values while later edits go to the new one.
        this.vorlage = value;
      }
    }

    #endregion SProperties

    #region SMethods

    #region private
    
    #region SEventHandlers

    /// <summary>
    /// Fills the controls from Vorlage, then wires the change handlers. The order matters:
    /// assigning Checked raises CheckedChanged, and assigning Value can change the box text. With
    /// handlers already attached, that would write the loaded values back, show range errors for
    /// stored values above a maximum, and recalculate once per control.
    /// </summary>
    private void DlgWohnbaufoerderungWohnung_120101_Load(object sender, System.EventArgs e)
    {
      // Form-Icons.
      this.Icon = BriraFen.Wohnbau.Utility.Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as System.Drawing.Icon;

      // ControlEvents.
      this.pbEnde.Click += new System.EventHandler(this.pbEnde_Click);

      // Both button handlers are attached here, so before Load the buttons do nothing.
      this.pbTooltipOekoBaustoffe.Click +=new EventHandler(pbTooltipOekoBaustoffe_Click);
				
      // Copies the twelve criterion flags. The ReadOnly and TabStop toggling done in the checkbox
      // handlers does not run for these assignments, because those handlers are attached only
      // further down, so that state is set right after them.
      this.chkBarrierefreiheit.Checked = this.Vorlage.Barrierefreiheit;
      this.chkBegruentesDach.Checked = this.Vorlage.GruenesDach;
      this.chkGartenFreiraumgestaltung.Checked = this.Vorlage.Gartengestaltung;
      this.chkHeizung.Checked = this.Vorlage.Heizung;
      this.chkLage.Checked = this.Vorlage.Lagequalitaet;
      this.chkOekoBaustoffe.Checked = this.Vorlage.OekoBaustoffe;
      this.chkPhotovoltaik.Checked = this.Vorlage.Photovoltaik;
        
			this.chkSicherheitspaket.Checked = this.Vorlage.Sicherheitspaket;
      this.chkWaermepumpe.Checked = this.Vorlage.Waermepumpe;
      this.chkWarmwasseraufbereitung.Checked = this.Vorlage.Warmwasseraufbereitung;
      this.chkWohnraumlueftung.Checked = this.Vorlage.Wohnraumlueftung;
      this.chkZusatzheizung.Checked = this.Vorlage.Zusatzheizung;
      // Example: a stored GruenesDach of true unlocks tbBegruentesDach and adds it to the tab
      // order. False keeps the designer's ReadOnly true and TabStop false.
      this.tbBegruentesDach.ReadOnly = !this.chkBegruentesDach.Checked;
      this.tbBegruentesDach.TabStop = this.chkBegruentesDach.Checked;
      this.tbLage.ReadOnly = !this.chkLage.Checked;
      this.tbLage.TabStop = this.chkLage.Checked;
      this.tbOekoBaustoffe.ReadOnly = !this.chkOekoBaustoffe.Checked;
      this.tbOekoBaustoffe.TabStop = this.chkOekoBaustoffe.Checked;
      this.tbPhotovoltaik.ReadOnly = !this.chkPhotovoltaik.Checked;
      this.tbPhotovoltaik.TabStop = this.chkPhotovoltaik.Checked;
      this.tbSicherheitspaket.ReadOnly = !this.chkSicherheitspaket.Checked;
      this.tbSicherheitspaket.TabStop = this.chkSicherheitspaket.Checked;

      // Copies the stored points into all twelve boxes. This includes the seven boxes that have no
      // handlers in this class and so only display what Vorlage holds.
      this.tbBarrierefreiheit.Value = this.Vorlage.BarrierefreiheitWert;
      // The stored point values are assigned straight to the decimal Value. The designer's zero
      // decimal digits mean a stored 3 displays as 3.
      this.tbBegruentesDach.Value = this.Vorlage.GruenesDachWert;
      this.tbGartenFreiraumgestaltung.Value = this.Vorlage.GartenFreiraumgestaltungWert;
      this.tbHeizung.Value = this.Vorlage.HeizungsanlageWert;
      this.tbLage.Value = this.Vorlage.LagequalitaetOekoWert;
      this.tbOekoBaustoffe.Value = this.Vorlage.OekoBaustoffeWert;
      this.tbPhotovoltaik.Value = this.Vorlage.PhotovoltaikOekoWert;

			// Filled even while chkSicherheitspaket is unchecked, so a locked box can still show a
			// stored nonzero value.
			this.tbSicherheitspaket.Value = this.Vorlage.SicherheitspaketWert;
      this.tbWaermepumpe.Value = this.Vorlage.WaermepumpeWert;
      this.tbWarmwasseraufbereitung.Value = this.Vorlage.WarmwasseraufbereitungWert;
      this.tbWohnraumlueftung.Value = this.Vorlage.WohnraumlueftungWert;
      this.tbZusatzheizung.Value = this.Vorlage.ZusatzheizungWert;
				         
      // Change handlers are attached only after the fill above, so from here on every user change
      // reaches Vorlage.
      this.chkBarrierefreiheit.CheckedChanged += new System.EventHandler(this.chkBarrierefreiheit_CheckedChanged);
      this.chkBegruentesDach.CheckedChanged += new System.EventHandler(this.chkBegruentesDach_CheckedChanged);
      this.chkGartenFreiraumgestaltung.CheckedChanged += new System.EventHandler(this.chkGartenFreiraumgestaltung_CheckedChanged);
      this.chkHeizung.CheckedChanged += new System.EventHandler(this.chkHeizung_CheckedChanged);
      this.chkLage.CheckedChanged += new System.EventHandler(this.chkLage_CheckedChanged);
      this.chkOekoBaustoffe.CheckedChanged += new System.EventHandler(this.chkOekoBaustoffe_CheckedChanged);
      this.chkPhotovoltaik.CheckedChanged += new System.EventHandler(this.chkPhotovoltaik_CheckedChanged);
      this.chkSicherheitspaket.CheckedChanged += new System.EventHandler(this.chkSicherheitspaket_CheckedChanged);
      this.chkWaermepumpe.CheckedChanged += new System.EventHandler(this.chkWaermepumpe_CheckedChanged);
      this.chkWarmwasseraufbereitung.CheckedChanged += new System.EventHandler(this.chkWarmwasseraufbereitung_CheckedChanged);
      this.chkWohnraumlueftung.CheckedChanged += new System.EventHandler(this.chkWohnraumlueftung_CheckedChanged);
      this.chkZusatzheizung.CheckedChanged += new System.EventHandler(this.chkZusatzheizung_CheckedChanged);
      // Only five boxes get validation and write-back. Leave re-checks the maximum when focus
      // moves away, and TextChanged checks and stores each edit.
      this.tbBegruentesDach.Leave += new System.EventHandler(this.tbBegruentesDach_Leave);
      this.tbLage.Leave += new System.EventHandler(this.tbLage_Leave);
      this.tbOekoBaustoffe.Leave += new System.EventHandler(this.tbOekoBaustoffe_Leave);
      this.tbPhotovoltaik.Leave += new System.EventHandler(this.tbPhotovoltaik_Leave);
      this.tbSicherheitspaket.Leave += new System.EventHandler(this.tbSicherheitspaket_Leave);
      // From here on, each text change in these five boxes runs a limit check, and each accepted
      // change also runs a store and a recalculation.
      this.tbBegruentesDach.TextChanged += new System.EventHandler(this.tbBegruentesDach_TextChanged);
      this.tbLage.TextChanged += new System.EventHandler(this.tbLage_TextChanged);
      this.tbOekoBaustoffe.TextChanged += new System.EventHandler(this.tbOekoBaustoffe_TextChanged);
      this.tbPhotovoltaik.TextChanged += new System.EventHandler(this.tbPhotovoltaik_TextChanged);
      this.tbSicherheitspaket.TextChanged += new System.EventHandler(this.tbSicherheitspaket_TextChanged);

      // Both labels call GetPunkte on the same unchanged Vorlage here, so they start out showing
      // the same number. Only the sum label is updated afterwards.
      this.SetlbBasisPunkte();
      this.Calculate(); 
    }

    /// <summary>
    /// Flag-only criteria (this one, garden, heating, heat pump, hot water, ventilation and
    /// additional heating) just store the checkbox state and recalculate. Their point boxes keep
    /// whatever was loaded.
    /// </summary>
    private void chkBarrierefreiheit_CheckedChanged(object sender, EventArgs e)
    {
      // The flag is written although tbBarrierefreiheit stays read-only, so for this row only the
      // flag and the loaded value reach GetPunkte.
      this.Vorlage.Barrierefreiheit = this.chkBarrierefreiheit.Checked;
			this.Calculate();
    }

    /// <summary>
    /// Criteria with an editable point box unlock it and put it in the tab order when checked, and
    /// lock it and drop it from the tab order when unchecked. The point value already stored in
    /// Vorlage is not cleared, so whether an unchecked criterion still counts is decided by
    /// GetPunkte.
    /// </summary>
    private void chkBegruentesDach_CheckedChanged(object sender, EventArgs e)
    {
      // The lock state is changed before the flag is stored, so the box is already usable or
      // locked when Calculate refreshes the total.
      this.tbBegruentesDach.ReadOnly = !this.chkBegruentesDach.Checked;
      this.tbBegruentesDach.TabStop = this.chkBegruentesDach.Checked;
      // Unchecking does not reset tbBegruentesDach or GruenesDachWert, so checking it again brings
      // back the earlier number without retyping.
      this.Vorlage.GruenesDach = this.chkBegruentesDach.Checked;
			this.Calculate();
    }

    /// <summary>
    /// Stores the garden flag. Like the accessibility handler, it leaves its read-only point box as
    /// loaded.
    /// </summary>
    private void chkGartenFreiraumgestaltung_CheckedChanged(object sender, EventArgs e)
    {
      this.Vorlage.Gartengestaltung = this.chkGartenFreiraumgestaltung.Checked;
			this.Calculate();
    }

    /// <summary>
    /// Stores the heating flag only. tbHeizung is never unlocked in this class.
    /// </summary>
    private void chkHeizung_CheckedChanged(object sender, EventArgs e)
    {
      this.Vorlage.Heizung = this.chkHeizung.Checked;
			this.Calculate();
    }

    /// <summary>
    /// Same lock-and-store pattern as the roof handler, applied to the location box in the
    /// Zusatzpunkte group.
    /// </summary>
    private void chkLage_CheckedChanged(object sender, EventArgs e)
    {
      this.tbLage.ReadOnly = !this.chkLage.Checked;
      this.tbLage.TabStop = this.chkLage.Checked;
      // The stored flag is Lagequalitaet, while the box value goes to LagequalitaetOekoWert, so
      // the two properties are set by different handlers.
      this.Vorlage.Lagequalitaet = this.chkLage.Checked;
			this.Calculate();
    }

    /// <summary>
    /// Same lock-and-store pattern for ecological building materials. The hint button next to this
    /// checkbox works whether it is checked or not.
    /// </summary>
    private void chkOekoBaustoffe_CheckedChanged(object sender, EventArgs e)
    {
      this.tbOekoBaustoffe.ReadOnly = !this.chkOekoBaustoffe.Checked;
      this.tbOekoBaustoffe.TabStop = this.chkOekoBaustoffe.Checked;
      this.Vorlage.OekoBaustoffe = this.chkOekoBaustoffe.Checked;
			this.Calculate();
    }

    /// <summary>
    /// Same lock-and-store pattern for photovoltaics. The box value is stored separately, in
    /// PhotovoltaikOekoWert.
    /// </summary>
    private void chkPhotovoltaik_CheckedChanged(object sender, EventArgs e)
    {
      this.tbPhotovoltaik.ReadOnly = !this.chkPhotovoltaik.Checked;
      this.tbPhotovoltaik.TabStop = this.chkPhotovoltaik.Checked;
      this.Vorlage.Photovoltaik = this.chkPhotovoltaik.Checked;
			this.Calculate();
    }

    /// <summary>
    /// Same lock-and-store pattern for the safety package.
    /// </summary>
    private void chkSicherheitspaket_CheckedChanged(object sender, EventArgs e)
    {			
			this.tbSicherheitspaket.ReadOnly = !this.chkSicherheitspaket.Checked;
			this.tbSicherheitspaket.TabStop = this.chkSicherheitspaket.Checked;
      this.Vorlage.Sicherheitspaket = this.chkSicherheitspaket.Checked;
			this.Calculate();
    }

    /// <summary>
    /// Stores the heat-pump flag only. Its point box stays read-only.
    /// </summary>
    private void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
    {
      this.Vorlage.Waermepumpe = this.chkWaermepumpe.Checked;
			this.Calculate();
    }

    /// <summary>
    /// Stores the hot-water flag only. Its point box stays read-only.
    /// </summary>
    private void chkWarmwasseraufbereitung_CheckedChanged(object sender, EventArgs e)
    {
      this.Vorlage.Warmwasseraufbereitung = this.chkWarmwasseraufbereitung.Checked;
			this.Calculate();
    }

    /// <summary>
    /// Stores the ventilation flag only. Its point box stays read-only.
    /// </summary>
    private void chkWohnraumlueftung_CheckedChanged(object sender, EventArgs e)
    {
      this.Vorlage.Wohnraumlueftung = this.chkWohnraumlueftung.Checked;
			this.Calculate();
    }

    /// <summary>
    /// Stores the additional-heating flag only. Its point box stays read-only.
    /// </summary>
    private void chkZusatzheizung_CheckedChanged(object sender, EventArgs e)
    {
      this.Vorlage.Zusatzheizung = this.chkZusatzheizung.Checked;
			this.Calculate();
    }

    /// <summary>
    /// Setting DialogResult closes a dialog opened with ShowDialog and reports OK. There is nothing
    /// to commit at this point, because every change was already written into Vorlage as it
    /// happened.
    /// </summary>
    private void pbEnde_Click(object sender, System.EventArgs e)
    {
      this.DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Hints für die ökologischen Baustoffe anzeigen.
    /// </summary>
    private void pbTooltipOekoBaustoffe_Click(object sender, EventArgs e)
    {
      // A new non-modal window is created and shown on each click, so repeated clicks open several
      // windows. The title is stored on Vorlage as well as on the window.
      DlgTooltip dlg = new DlgTooltip();
      this.Vorlage.TooltipTitle = "ökologische Baustoffe";
      dlg.TooltipTitle = "ökologische Baustoffe";
      // TooltipOekoBaustoffe is read at click time, so the window shows whatever text Vorlage
      // holds at that moment.
      dlg.TooltipText = this.Vorlage.TooltipOekoBaustoffe;      
      // Show is non-modal, so the scoring dialog stays usable while the hint is open. No owner is
      // set and dlg is not kept, so this form does not close the hint window.
      dlg.Show();
    }

    /// <summary>
    /// Repeats the limit check from TextChanged when focus leaves. It pulls focus back so the user
    /// cannot move on while the box shows an over-limit value. Nothing is stored here.
    /// </summary>
    private void tbBegruentesDach_Leave(object sender, EventArgs e)
    {
      // The comparison is strictly greater, so a value equal to the maximum passes. With
      // GruenesDachMaxWert 4, a 4 is accepted and a 5 is rejected.
      if (this.tbBegruentesDach.Value > this.Vorlage.GruenesDachMaxWert)
      {
        System.Windows.Forms.MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);				
        // Focus is requested back on the box. Because Leave stores nothing, the stored value is
        // still the last one TextChanged accepted.
        this.tbBegruentesDach.Focus();
      }
    }

    /// <summary>
    /// An over-limit value returns before the write, so Vorlage keeps the last accepted number.
    /// Example: with GruenesDachMaxWert 4 and the box at 3, typing 5 after the 3 gives 35, which is
    /// above 4. The error shows, GruenesDachWert stays 3, and the total does not change.
    /// </summary>
    private void tbBegruentesDach_TextChanged(object sender, EventArgs e)
    {
      if (this.tbBegruentesDach.Value > this.Vorlage.GruenesDachMaxWert)
      {
        System.Windows.Forms.MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);				
        this.tbBegruentesDach.Focus();
        return;
      }

      // The cast drops any fractional part of the decimal Value. The designer sets zero decimal
      // digits and MaxLength 2, which caps typed input at two characters.
      this.Vorlage.GruenesDachWert = (int) this.tbBegruentesDach.Value;
			// Runs only after a successful store, so the sum label never reflects a rejected
			// entry.
			this.Calculate();
    }

    /// <summary>
    /// Same focus-leave check for the location criterion, against LagequalitaetMaxWert.
    /// </summary>
    private void tbLage_Leave(object sender, EventArgs e)
    {
      // Compared against LagequalitaetMaxWert, the same limit the TextChanged handler uses, so
      // both checks agree on which values are allowed.
      if (this.tbLage.Value > this.Vorlage.LagequalitaetMaxWert)
      {
        System.Windows.Forms.MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);				
        this.tbLage.Focus();
      }
    }

    /// <summary>
    /// Same reject-or-store pattern as the roof box: it is checked against LagequalitaetMaxWert,
    /// and accepted values go into LagequalitaetOekoWert.
    /// </summary>
    private void tbLage_TextChanged(object sender, EventArgs e)
    {
      // Example: with LagequalitaetMaxWert 10, a Value of 10 is stored and a Value of 11 shows the
      // error and leaves LagequalitaetOekoWert unchanged.
      if (this.tbLage.Value > this.Vorlage.LagequalitaetMaxWert)
      {
        System.Windows.Forms.MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);				
        this.tbLage.Focus();
        return;
      }

      // This is the same property Load reads into tbLage, so reopening the dialog on the same
      // Vorlage shows the last accepted value.
      this.Vorlage.LagequalitaetOekoWert = (int) this.tbLage.Value;
			this.Calculate();
    }

    /// <summary>
    /// Same focus-leave check for ecological building materials, against OekoBaustoffeMaxWert.
    /// </summary>
    private void tbOekoBaustoffe_Leave(object sender, EventArgs e)
    {
      // Same strict greater-than test as in TextChanged, so the limit itself is allowed here too.
      if (this.tbOekoBaustoffe.Value > this.Vorlage.OekoBaustoffeMaxWert)
      {
        System.Windows.Forms.MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);				
        this.tbOekoBaustoffe.Focus();
      }
    }

    /// <summary>
    /// Checked against OekoBaustoffeMaxWert. An accepted value is stored in OekoBaustoffeWert and
    /// the total is refreshed.
    /// </summary>
    private void tbOekoBaustoffe_TextChanged(object sender, EventArgs e)
    {
      // The limit is re-read from Vorlage on every change, so a change to OekoBaustoffeMaxWert
      // inside Vorlage applies at once, while lbMaxOekoBau keeps its designer text.
      if (this.tbOekoBaustoffe.Value > this.Vorlage.OekoBaustoffeMaxWert)
      {
        System.Windows.Forms.MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);				
        this.tbOekoBaustoffe.Focus();
        return;
      }

      // The int cast truncates toward zero, so any fraction the box might hold would be dropped
      // before storing.
      this.Vorlage.OekoBaustoffeWert = (int) this.tbOekoBaustoffe.Value;
			this.Calculate();
    }

    /// <summary>
    /// Same focus-leave check for photovoltaics, against PhotovoltaikMaxWert.
    /// </summary>
    private void tbPhotovoltaik_Leave(object sender, EventArgs e)
    {
      // Compared against PhotovoltaikMaxWert. Nothing here is written back, so an over-limit value
      // left in the box never reaches Vorlage.
      if (this.tbPhotovoltaik.Value > this.Vorlage.PhotovoltaikMaxWert)
      {
        System.Windows.Forms.MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);				
        this.tbPhotovoltaik.Focus();
      }
    }

    /// <summary>
    /// Checked against PhotovoltaikMaxWert. Accepted values go into PhotovoltaikOekoWert, the
    /// property that Load also reads back into this box.
    /// </summary>
    private void tbPhotovoltaik_TextChanged(object sender, EventArgs e)
    {
      // Uses the same PhotovoltaikMaxWert as Leave, so a value that passes here also passes when
      // focus leaves.
      if (this.tbPhotovoltaik.Value > this.Vorlage.PhotovoltaikMaxWert)
      {
        System.Windows.Forms.MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);				
        this.tbPhotovoltaik.Focus();
        return;
      }

      this.Vorlage.PhotovoltaikOekoWert = (int) this.tbPhotovoltaik.Value;
			this.Calculate();
    }

    /// <summary>
    /// Same focus-leave check for the safety package, against SicherheitspaketMaxWert.
    /// </summary>
    private void tbSicherheitspaket_Leave(object sender, EventArgs e)
    {
      // Same leave check as the other four boxes. The MessageBox here is owned by this form.
      if (this.tbSicherheitspaket.Value > this.Vorlage.SicherheitspaketMaxWert)
      {
        System.Windows.Forms.MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);				
        this.tbSicherheitspaket.Focus();
      }
    }

    /// <summary>
    /// Checked against SicherheitspaketMaxWert. An accepted value is stored in SicherheitspaketWert
    /// and the total is refreshed.
    /// </summary>
    private void tbSicherheitspaket_TextChanged(object sender, EventArgs e)
    {
      // Same limit as the Leave handler for this box.
      if (this.tbSicherheitspaket.Value > this.Vorlage.SicherheitspaketMaxWert)
      {
        // This call passes no owner window, unlike the other nine limit checks, so the message box
        // is not explicitly tied to this form.
        System.Windows.Forms.MessageBox.Show("Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);				
        this.tbSicherheitspaket.Focus();
        return;
      }

      // An accepted value replaces SicherheitspaketWert whether or not chkSicherheitspaket is
      // checked. How the two combine is left to GetPunkte.
      this.Vorlage.SicherheitspaketWert = (int) this.tbSicherheitspaket.Value;
			this.Calculate();
    }
    #endregion SEndregion SEventHandlers

    #region SLogics

    /// <summary>
    /// Leaves all arithmetic to Vorlage.GetPunkte and only formats the result, so any weighting or
    /// capping of points lives there. It is called once on load and after every stored change.
    /// </summary>
    private void Calculate()
    {
			// The result is inserted with {0}, so its default string form decides the text.
			// Example: a GetPunkte result of 57 shows "Summe Punkte: 57". If Vorlage is
			// unassigned, the getter throws before the label changes.
			this.lbSummePunkte.Text = string.Format("Summe Punkte: {0}", this.Vorlage.GetPunkte());
    }    

		/// <summary>
		/// Uses the same GetPunkte call as Calculate, but it is called only once from Load, which
		/// is what keeps this label fixed while the sum label moves.
		/// </summary>
		private void SetlbBasisPunkte()
		{
			// The whole label text is replaced, so the designer's placeholder text is gone once
			// Load has run.
			this.lbBasisPunkte.Text = string.Format("Summe Basispunkte: {0}", this.Vorlage.GetPunkte());
		}

    #endregion SLogics

    #endregion private

    #region protected

    /// <summary>
    /// Releases the designer container only on explicit disposal. When disposing is false, only the
    /// base class cleanup runs.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Dispose(true) comes from an explicit Dispose or Close path. The false case comes from
      // finalization, where other managed objects must not be touched.
      if (disposing)
      {
        // InitializeComponent here never assigns components, so this null check is what keeps the
        // call from failing.
        if (components != null)
          components.Dispose();
      }
      // The base call runs in both cases, and Form's own disposal releases the child controls
      // added in InitializeComponent.
      base.Dispose(disposing);
    }
    #endregion protected

    #endregion SMethods

    #endregion SDeclare

    #region SDesigner Generated Code

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgWohnbaufoerderungWohnung_120101));
			this.lbSummePunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbBasisPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbMaxDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbEnde = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lbMaxOekoBau = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkOekoBaustoffe = new System.Windows.Forms.CheckBox();
			this.chkBegruentesDach = new System.Windows.Forms.CheckBox();
			this.tbBegruentesDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbHinweis = new System.Windows.Forms.Label();
			this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbPunkte = new System.Windows.Forms.GroupBox();
			this.lbPunktePhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbPhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkPhotovoltaik = new System.Windows.Forms.CheckBox();
			this.lbPunkteZusatzheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZusatzheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkZusatzheizung = new System.Windows.Forms.CheckBox();
			this.lbPunkteWarmwasseraufbereitung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWarmwasseraufbereitung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWarmwasseraufbereitung = new System.Windows.Forms.CheckBox();
			this.tbSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.pbTooltipOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.chkBarrierefreiheit = new System.Windows.Forms.CheckBox();
			this.lbPunkteGartenFreiraumgestaltung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbGartenFreiraumgestaltung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkGartenFreiraumgestaltung = new System.Windows.Forms.CheckBox();
			this.lbMaxSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbPunkteBarrierefreiheit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBarrierefreiheit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkSicherheitspaket = new System.Windows.Forms.CheckBox();
			this.lbPunkteWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWohnraumlueftung = new System.Windows.Forms.CheckBox();
			this.lbPunkteWaermepume = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
			this.lbPunkteHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkHeizung = new System.Windows.Forms.CheckBox();
			this.xLabel10 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbZusatzpunkte = new System.Windows.Forms.GroupBox();
			this.lbMaxLage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkLage = new System.Windows.Forms.CheckBox();
			this.lbPunkteLage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbMaxPhotovoltaikanlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbPunkte.SuspendLayout();
			this.gbZusatzpunkte.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbSummePunkte
			// 
			this.lbSummePunkte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lbSummePunkte.Location = new System.Drawing.Point(373, 342);
			this.lbSummePunkte.Name = "lbSummePunkte";
			this.lbSummePunkte.Size = new System.Drawing.Size(122, 23);
			this.lbSummePunkte.TabIndex = 44;
			this.lbSummePunkte.Text = "Summe Punkte: 100";
			this.lbSummePunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbBasisPunkte
			// 
			this.lbBasisPunkte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lbBasisPunkte.Location = new System.Drawing.Point(5, 342);
			this.lbBasisPunkte.Name = "lbBasisPunkte";
			this.lbBasisPunkte.Size = new System.Drawing.Size(222, 23);
			this.lbBasisPunkte.TabIndex = 43;
			this.lbBasisPunkte.Text = "Basispunkte aufgrund der EKZ: 40";
			this.lbBasisPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbMaxDach
			// 
			this.lbMaxDach.Location = new System.Drawing.Point(350, 200);
			this.lbMaxDach.Name = "lbMaxDach";
			this.lbMaxDach.Size = new System.Drawing.Size(54, 23);
			this.lbMaxDach.TabIndex = 31;
			this.lbMaxDach.Text = "(max. 4)";
			this.lbMaxDach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbEnde
			// 
			this.pbEnde.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbEnde.Location = new System.Drawing.Point(420, 375);
			this.pbEnde.Name = "pbEnde";
			this.pbEnde.Size = new System.Drawing.Size(75, 23);
			this.pbEnde.TabIndex = 46;
			this.pbEnde.Text = "&Ende";
			// 
			// lbMaxOekoBau
			// 
			this.lbMaxOekoBau.Location = new System.Drawing.Point(350, 224);
			this.lbMaxOekoBau.Name = "lbMaxOekoBau";
			this.lbMaxOekoBau.Size = new System.Drawing.Size(54, 23);
			this.lbMaxOekoBau.TabIndex = 36;
			this.lbMaxOekoBau.Text = "(max. 15)";
			this.lbMaxOekoBau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(437, 224);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(46, 23);
			this.xLabel4.TabIndex = 38;
			this.xLabel4.Text = "Punkte";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbOekoBaustoffe
			// 
			this.tbOekoBaustoffe.CurrencyDecimalDigits = 0;
			this.tbOekoBaustoffe.CurrencyDecimalSeparator = ",";
			this.tbOekoBaustoffe.CurrencyGroupSeparator = ".";
			this.tbOekoBaustoffe.CurrencyGroupSizes = new int[] {
																														3};
			this.tbOekoBaustoffe.ForeColor = System.Drawing.Color.Black;
			this.tbOekoBaustoffe.Location = new System.Drawing.Point(412, 224);
			this.tbOekoBaustoffe.MaxLength = 2;
			this.tbOekoBaustoffe.Name = "tbOekoBaustoffe";
			this.tbOekoBaustoffe.NegativeColor = System.Drawing.Color.Red;
			this.tbOekoBaustoffe.NumberDigits = 9;
			this.tbOekoBaustoffe.PositiveColor = System.Drawing.Color.Black;
			this.tbOekoBaustoffe.ReadOnly = true;
			this.tbOekoBaustoffe.Size = new System.Drawing.Size(22, 20);
			this.tbOekoBaustoffe.TabIndex = 37;
			this.tbOekoBaustoffe.TabStop = false;
			this.tbOekoBaustoffe.Text = "0";
			this.tbOekoBaustoffe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOekoBaustoffe.Value = new System.Decimal(new int[] {
																																	0,
																																	0,
																																	0,
																																	0});
			// 
			// chkOekoBaustoffe
			// 
			this.chkOekoBaustoffe.Location = new System.Drawing.Point(7, 224);
			this.chkOekoBaustoffe.Name = "chkOekoBaustoffe";
			this.chkOekoBaustoffe.Size = new System.Drawing.Size(138, 24);
			this.chkOekoBaustoffe.TabIndex = 34;
			this.chkOekoBaustoffe.Text = "ökologische Baustoffe";
			// 
			// chkBegruentesDach
			// 
			this.chkBegruentesDach.Location = new System.Drawing.Point(7, 200);
			this.chkBegruentesDach.Name = "chkBegruentesDach";
			this.chkBegruentesDach.Size = new System.Drawing.Size(158, 24);
			this.chkBegruentesDach.TabIndex = 30;
			this.chkBegruentesDach.Text = "begrüntes Dach";
			// 
			// tbBegruentesDach
			// 
			this.tbBegruentesDach.CurrencyDecimalDigits = 0;
			this.tbBegruentesDach.CurrencyDecimalSeparator = ",";
			this.tbBegruentesDach.CurrencyGroupSeparator = ".";
			this.tbBegruentesDach.CurrencyGroupSizes = new int[] {
																														 3};
			this.tbBegruentesDach.ForeColor = System.Drawing.Color.Black;
			this.tbBegruentesDach.Location = new System.Drawing.Point(412, 200);
			this.tbBegruentesDach.MaxLength = 2;
			this.tbBegruentesDach.Name = "tbBegruentesDach";
			this.tbBegruentesDach.NegativeColor = System.Drawing.Color.Red;
			this.tbBegruentesDach.NumberDigits = 9;
			this.tbBegruentesDach.PositiveColor = System.Drawing.Color.Black;
			this.tbBegruentesDach.ReadOnly = true;
			this.tbBegruentesDach.Size = new System.Drawing.Size(22, 20);
			this.tbBegruentesDach.TabIndex = 32;
			this.tbBegruentesDach.TabStop = false;
			this.tbBegruentesDach.Text = "0";
			this.tbBegruentesDach.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBegruentesDach.Value = new System.Decimal(new int[] {
																																	 0,
																																	 0,
																																	 0,
																																	 0});
			// 
			// lbHinweis
			// 
			this.lbHinweis.ForeColor = System.Drawing.Color.ForestGreen;
			this.lbHinweis.Location = new System.Drawing.Point(-1, 375);
			this.lbHinweis.Name = "lbHinweis";
			this.lbHinweis.Size = new System.Drawing.Size(266, 23);
			this.lbHinweis.TabIndex = 45;
			this.lbHinweis.Text = "Hinweis: Es werden maximal 100 Punkte gefördert!";
			this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel7
			// 
			this.xLabel7.Location = new System.Drawing.Point(437, 248);
			this.xLabel7.Name = "xLabel7";
			this.xLabel7.Size = new System.Drawing.Size(46, 23);
			this.xLabel7.TabIndex = 42;
			this.xLabel7.Text = "Punkte";
			this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbPunkte
			// 
			this.gbPunkte.Controls.Add(this.lbMaxPhotovoltaikanlage);
			this.gbPunkte.Controls.Add(this.lbPunktePhotovoltaik);
			this.gbPunkte.Controls.Add(this.tbPhotovoltaik);
			this.gbPunkte.Controls.Add(this.chkPhotovoltaik);
			this.gbPunkte.Controls.Add(this.lbPunkteZusatzheizung);
			this.gbPunkte.Controls.Add(this.tbZusatzheizung);
			this.gbPunkte.Controls.Add(this.chkZusatzheizung);
			this.gbPunkte.Controls.Add(this.lbPunkteWarmwasseraufbereitung);
			this.gbPunkte.Controls.Add(this.tbWarmwasseraufbereitung);
			this.gbPunkte.Controls.Add(this.chkWarmwasseraufbereitung);
			this.gbPunkte.Controls.Add(this.tbSicherheitspaket);
			this.gbPunkte.Controls.Add(this.pbTooltipOekoBaustoffe);
			this.gbPunkte.Controls.Add(this.chkBarrierefreiheit);
			this.gbPunkte.Controls.Add(this.lbPunkteGartenFreiraumgestaltung);
			this.gbPunkte.Controls.Add(this.tbGartenFreiraumgestaltung);
			this.gbPunkte.Controls.Add(this.chkGartenFreiraumgestaltung);
			this.gbPunkte.Controls.Add(this.lbMaxSicherheitspaket);
			this.gbPunkte.Controls.Add(this.lbPunkteBarrierefreiheit);
			this.gbPunkte.Controls.Add(this.tbBarrierefreiheit);
			this.gbPunkte.Controls.Add(this.lbMaxOekoBau);
			this.gbPunkte.Controls.Add(this.lbMaxDach);
			this.gbPunkte.Controls.Add(this.xLabel4);
			this.gbPunkte.Controls.Add(this.tbOekoBaustoffe);
			this.gbPunkte.Controls.Add(this.chkOekoBaustoffe);
			this.gbPunkte.Controls.Add(this.chkBegruentesDach);
			this.gbPunkte.Controls.Add(this.tbBegruentesDach);
			this.gbPunkte.Controls.Add(this.xLabel7);
			this.gbPunkte.Controls.Add(this.chkSicherheitspaket);
			this.gbPunkte.Controls.Add(this.lbPunkteWohnraumlueftung);
			this.gbPunkte.Controls.Add(this.tbWohnraumlueftung);
			this.gbPunkte.Controls.Add(this.chkWohnraumlueftung);
			this.gbPunkte.Controls.Add(this.lbPunkteWaermepume);
			this.gbPunkte.Controls.Add(this.tbWaermepumpe);
			this.gbPunkte.Controls.Add(this.chkWaermepumpe);
			this.gbPunkte.Controls.Add(this.lbPunkteHeizung);
			this.gbPunkte.Controls.Add(this.tbHeizung);
			this.gbPunkte.Controls.Add(this.chkHeizung);
			this.gbPunkte.Controls.Add(this.xLabel10);
			this.gbPunkte.Location = new System.Drawing.Point(2, 3);
			this.gbPunkte.Name = "gbPunkte";
			this.gbPunkte.Size = new System.Drawing.Size(493, 280);
			this.gbPunkte.TabIndex = 2;
			this.gbPunkte.TabStop = false;
			this.gbPunkte.Text = "Nachhaltigkeit";
			// 
			// lbPunktePhotovoltaik
			// 
			this.lbPunktePhotovoltaik.Location = new System.Drawing.Point(437, 176);
			this.lbPunktePhotovoltaik.Name = "lbPunktePhotovoltaik";
			this.lbPunktePhotovoltaik.Size = new System.Drawing.Size(46, 23);
			this.lbPunktePhotovoltaik.TabIndex = 53;
			this.lbPunktePhotovoltaik.Text = "Punkte";
			this.lbPunktePhotovoltaik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbPhotovoltaik
			// 
			this.tbPhotovoltaik.CurrencyDecimalDigits = 0;
			this.tbPhotovoltaik.CurrencyDecimalSeparator = ",";
			this.tbPhotovoltaik.CurrencyGroupSeparator = ".";
			this.tbPhotovoltaik.CurrencyGroupSizes = new int[] {
																															 3};
			this.tbPhotovoltaik.ForeColor = System.Drawing.Color.Black;
			this.tbPhotovoltaik.Location = new System.Drawing.Point(412, 176);
			this.tbPhotovoltaik.MaxLength = 2;
			this.tbPhotovoltaik.Name = "tbPhotovoltaik";
			this.tbPhotovoltaik.NegativeColor = System.Drawing.Color.Red;
			this.tbPhotovoltaik.NumberDigits = 9;
			this.tbPhotovoltaik.PositiveColor = System.Drawing.Color.Black;
			this.tbPhotovoltaik.ReadOnly = true;
			this.tbPhotovoltaik.Size = new System.Drawing.Size(22, 20);
			this.tbPhotovoltaik.TabIndex = 52;
			this.tbPhotovoltaik.TabStop = false;
			this.tbPhotovoltaik.Text = "0";
			this.tbPhotovoltaik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPhotovoltaik.Value = new System.Decimal(new int[] {
																																 0,
																																 0,
																																 0,
																																 0});
			// 
			// chkPhotovoltaik
			// 
			this.chkPhotovoltaik.Location = new System.Drawing.Point(7, 176);
			this.chkPhotovoltaik.Name = "chkPhotovoltaik";
			this.chkPhotovoltaik.Size = new System.Drawing.Size(327, 24);
			this.chkPhotovoltaik.TabIndex = 51;
			this.chkPhotovoltaik.Text = "Photovoltaikanlage";
			// 
			// lbPunkteZusatzheizung
			// 
			this.lbPunkteZusatzheizung.Location = new System.Drawing.Point(437, 152);
			this.lbPunkteZusatzheizung.Name = "lbPunkteZusatzheizung";
			this.lbPunkteZusatzheizung.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteZusatzheizung.TabIndex = 50;
			this.lbPunkteZusatzheizung.Text = "Punkte";
			this.lbPunkteZusatzheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZusatzheizung
			// 
			this.tbZusatzheizung.CurrencyDecimalDigits = 0;
			this.tbZusatzheizung.CurrencyDecimalSeparator = ",";
			this.tbZusatzheizung.CurrencyGroupSeparator = ".";
			this.tbZusatzheizung.CurrencyGroupSizes = new int[] {
																														3};
			this.tbZusatzheizung.ForeColor = System.Drawing.Color.Black;
			this.tbZusatzheizung.Location = new System.Drawing.Point(412, 152);
			this.tbZusatzheizung.MaxLength = 2;
			this.tbZusatzheizung.Name = "tbZusatzheizung";
			this.tbZusatzheizung.NegativeColor = System.Drawing.Color.Red;
			this.tbZusatzheizung.NumberDigits = 9;
			this.tbZusatzheizung.PositiveColor = System.Drawing.Color.Black;
			this.tbZusatzheizung.ReadOnly = true;
			this.tbZusatzheizung.Size = new System.Drawing.Size(22, 20);
			this.tbZusatzheizung.TabIndex = 49;
			this.tbZusatzheizung.TabStop = false;
			this.tbZusatzheizung.Text = "0";
			this.tbZusatzheizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZusatzheizung.Value = new System.Decimal(new int[] {
																																0,
																																0,
																																0,
																																0});
			// 
			// chkZusatzheizung
			// 
			this.chkZusatzheizung.Location = new System.Drawing.Point(7, 152);
			this.chkZusatzheizung.Name = "chkZusatzheizung";
			this.chkZusatzheizung.Size = new System.Drawing.Size(360, 24);
			this.chkZusatzheizung.TabIndex = 48;
			this.chkZusatzheizung.Text = "Solaranlage zur Warmwasseraufbereitung und Zusatzheizung";
			// 
			// lbPunkteWarmwasseraufbereitung
			// 
			this.lbPunkteWarmwasseraufbereitung.Location = new System.Drawing.Point(436, 128);
			this.lbPunkteWarmwasseraufbereitung.Name = "lbPunkteWarmwasseraufbereitung";
			this.lbPunkteWarmwasseraufbereitung.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteWarmwasseraufbereitung.TabIndex = 47;
			this.lbPunkteWarmwasseraufbereitung.Text = "Punkte";
			this.lbPunkteWarmwasseraufbereitung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbWarmwasseraufbereitung
			// 
			this.tbWarmwasseraufbereitung.CurrencyDecimalDigits = 0;
			this.tbWarmwasseraufbereitung.CurrencyDecimalSeparator = ",";
			this.tbWarmwasseraufbereitung.CurrencyGroupSeparator = ".";
			this.tbWarmwasseraufbereitung.CurrencyGroupSizes = new int[] {
																																		 3};
			this.tbWarmwasseraufbereitung.ForeColor = System.Drawing.Color.Black;
			this.tbWarmwasseraufbereitung.Location = new System.Drawing.Point(412, 128);
			this.tbWarmwasseraufbereitung.MaxLength = 2;
			this.tbWarmwasseraufbereitung.Name = "tbWarmwasseraufbereitung";
			this.tbWarmwasseraufbereitung.NegativeColor = System.Drawing.Color.Red;
			this.tbWarmwasseraufbereitung.NumberDigits = 9;
			this.tbWarmwasseraufbereitung.PositiveColor = System.Drawing.Color.Black;
			this.tbWarmwasseraufbereitung.ReadOnly = true;
			this.tbWarmwasseraufbereitung.Size = new System.Drawing.Size(22, 20);
			this.tbWarmwasseraufbereitung.TabIndex = 46;
			this.tbWarmwasseraufbereitung.TabStop = false;
			this.tbWarmwasseraufbereitung.Text = "0";
			this.tbWarmwasseraufbereitung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWarmwasseraufbereitung.Value = new System.Decimal(new int[] {
																																			 0,
																																			 0,
																																			 0,
																																			 0});
			// 
			// chkWarmwasseraufbereitung
			// 
			this.chkWarmwasseraufbereitung.Location = new System.Drawing.Point(7, 128);
			this.chkWarmwasseraufbereitung.Name = "chkWarmwasseraufbereitung";
			this.chkWarmwasseraufbereitung.Size = new System.Drawing.Size(353, 24);
			this.chkWarmwasseraufbereitung.TabIndex = 45;
			this.chkWarmwasseraufbereitung.Text = "Solar- oder Wärmepumpenanlage zur Warmwasseraufbereitung";
			// 
			// tbSicherheitspaket
			// 
			this.tbSicherheitspaket.CurrencyDecimalDigits = 0;
			this.tbSicherheitspaket.CurrencyDecimalSeparator = ",";
			this.tbSicherheitspaket.CurrencyGroupSeparator = ".";
			this.tbSicherheitspaket.CurrencyGroupSizes = new int[] {
																															 3};
			this.tbSicherheitspaket.ForeColor = System.Drawing.Color.Black;
			this.tbSicherheitspaket.Location = new System.Drawing.Point(412, 248);
			this.tbSicherheitspaket.MaxLength = 2;
			this.tbSicherheitspaket.Name = "tbSicherheitspaket";
			this.tbSicherheitspaket.NegativeColor = System.Drawing.Color.Red;
			this.tbSicherheitspaket.NumberDigits = 9;
			this.tbSicherheitspaket.PositiveColor = System.Drawing.Color.Black;
			this.tbSicherheitspaket.ReadOnly = true;
			this.tbSicherheitspaket.Size = new System.Drawing.Size(22, 20);
			this.tbSicherheitspaket.TabIndex = 41;
			this.tbSicherheitspaket.TabStop = false;
			this.tbSicherheitspaket.Text = "0";
			this.tbSicherheitspaket.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSicherheitspaket.Value = new System.Decimal(new int[] {
																																	 0,
																																	 0,
																																	 0,
																																	 0});
			// 
			// pbTooltipOekoBaustoffe
			// 
			this.pbTooltipOekoBaustoffe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbTooltipOekoBaustoffe.Image = ((System.Drawing.Image)(resources.GetObject("pbTooltipOekoBaustoffe.Image")));
			this.pbTooltipOekoBaustoffe.Location = new System.Drawing.Point(165, 224);
			this.pbTooltipOekoBaustoffe.Name = "pbTooltipOekoBaustoffe";
			this.pbTooltipOekoBaustoffe.Size = new System.Drawing.Size(16, 16);
			this.pbTooltipOekoBaustoffe.TabIndex = 35;
			this.pbTooltipOekoBaustoffe.Text = "I";
			// 
			// chkBarrierefreiheit
			// 
			this.chkBarrierefreiheit.Location = new System.Drawing.Point(7, 83);
			this.chkBarrierefreiheit.Name = "chkBarrierefreiheit";
			this.chkBarrierefreiheit.Size = new System.Drawing.Size(158, 24);
			this.chkBarrierefreiheit.TabIndex = 18;
			this.chkBarrierefreiheit.Text = "Barrierefreiheit";
			// 
			// lbPunkteGartenFreiraumgestaltung
			// 
			this.lbPunkteGartenFreiraumgestaltung.Location = new System.Drawing.Point(437, 104);
			this.lbPunkteGartenFreiraumgestaltung.Name = "lbPunkteGartenFreiraumgestaltung";
			this.lbPunkteGartenFreiraumgestaltung.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteGartenFreiraumgestaltung.TabIndex = 29;
			this.lbPunkteGartenFreiraumgestaltung.Text = "Punkte";
			this.lbPunkteGartenFreiraumgestaltung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbGartenFreiraumgestaltung
			// 
			this.tbGartenFreiraumgestaltung.CurrencyDecimalDigits = 0;
			this.tbGartenFreiraumgestaltung.CurrencyDecimalSeparator = ",";
			this.tbGartenFreiraumgestaltung.CurrencyGroupSeparator = ".";
			this.tbGartenFreiraumgestaltung.CurrencyGroupSizes = new int[] {
																																			 3};
			this.tbGartenFreiraumgestaltung.ForeColor = System.Drawing.Color.Black;
			this.tbGartenFreiraumgestaltung.Location = new System.Drawing.Point(412, 104);
			this.tbGartenFreiraumgestaltung.MaxLength = 2;
			this.tbGartenFreiraumgestaltung.Name = "tbGartenFreiraumgestaltung";
			this.tbGartenFreiraumgestaltung.NegativeColor = System.Drawing.Color.Red;
			this.tbGartenFreiraumgestaltung.NumberDigits = 9;
			this.tbGartenFreiraumgestaltung.PositiveColor = System.Drawing.Color.Black;
			this.tbGartenFreiraumgestaltung.ReadOnly = true;
			this.tbGartenFreiraumgestaltung.Size = new System.Drawing.Size(22, 20);
			this.tbGartenFreiraumgestaltung.TabIndex = 28;
			this.tbGartenFreiraumgestaltung.TabStop = false;
			this.tbGartenFreiraumgestaltung.Text = "0";
			this.tbGartenFreiraumgestaltung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGartenFreiraumgestaltung.Value = new System.Decimal(new int[] {
																																					0,
																																					0,
																																					0,
																																					0});
			// 
			// chkGartenFreiraumgestaltung
			// 
			this.chkGartenFreiraumgestaltung.Location = new System.Drawing.Point(7, 104);
			this.chkGartenFreiraumgestaltung.Name = "chkGartenFreiraumgestaltung";
			this.chkGartenFreiraumgestaltung.Size = new System.Drawing.Size(353, 24);
			this.chkGartenFreiraumgestaltung.TabIndex = 27;
			this.chkGartenFreiraumgestaltung.Text = "Garten-, Freiraumgestaltung, Regenwassernutzung";
			// 
			// lbMaxSicherheitspaket
			// 
			this.lbMaxSicherheitspaket.Location = new System.Drawing.Point(350, 248);
			this.lbMaxSicherheitspaket.Name = "lbMaxSicherheitspaket";
			this.lbMaxSicherheitspaket.Size = new System.Drawing.Size(54, 23);
			this.lbMaxSicherheitspaket.TabIndex = 40;
			this.lbMaxSicherheitspaket.Text = "(max. 3)";
			this.lbMaxSicherheitspaket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPunkteBarrierefreiheit
			// 
			this.lbPunkteBarrierefreiheit.Location = new System.Drawing.Point(438, 83);
			this.lbPunkteBarrierefreiheit.Name = "lbPunkteBarrierefreiheit";
			this.lbPunkteBarrierefreiheit.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteBarrierefreiheit.TabIndex = 20;
			this.lbPunkteBarrierefreiheit.Text = "Punkte";
			this.lbPunkteBarrierefreiheit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBarrierefreiheit
			// 
			this.tbBarrierefreiheit.CurrencyDecimalDigits = 0;
			this.tbBarrierefreiheit.CurrencyDecimalSeparator = ",";
			this.tbBarrierefreiheit.CurrencyGroupSeparator = ".";
			this.tbBarrierefreiheit.CurrencyGroupSizes = new int[] {
																															 3};
			this.tbBarrierefreiheit.ForeColor = System.Drawing.Color.Black;
			this.tbBarrierefreiheit.Location = new System.Drawing.Point(412, 83);
			this.tbBarrierefreiheit.MaxLength = 2;
			this.tbBarrierefreiheit.Name = "tbBarrierefreiheit";
			this.tbBarrierefreiheit.NegativeColor = System.Drawing.Color.Red;
			this.tbBarrierefreiheit.NumberDigits = 9;
			this.tbBarrierefreiheit.PositiveColor = System.Drawing.Color.Black;
			this.tbBarrierefreiheit.ReadOnly = true;
			this.tbBarrierefreiheit.Size = new System.Drawing.Size(22, 20);
			this.tbBarrierefreiheit.TabIndex = 19;
			this.tbBarrierefreiheit.TabStop = false;
			this.tbBarrierefreiheit.Text = "0";
			this.tbBarrierefreiheit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBarrierefreiheit.Value = new System.Decimal(new int[] {
																																 0,
																																 0,
																																 0,
																																 0});
			// 
			// chkSicherheitspaket
			// 
			this.chkSicherheitspaket.Location = new System.Drawing.Point(7, 248);
			this.chkSicherheitspaket.Name = "chkSicherheitspaket";
			this.chkSicherheitspaket.Size = new System.Drawing.Size(138, 24);
			this.chkSicherheitspaket.TabIndex = 39;
			this.chkSicherheitspaket.Text = "Sicherheitspaket";
			// 
			// lbPunkteWohnraumlueftung
			// 
			this.lbPunkteWohnraumlueftung.Location = new System.Drawing.Point(438, 59);
			this.lbPunkteWohnraumlueftung.Name = "lbPunkteWohnraumlueftung";
			this.lbPunkteWohnraumlueftung.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteWohnraumlueftung.TabIndex = 14;
			this.lbPunkteWohnraumlueftung.Text = "Punkte";
			this.lbPunkteWohnraumlueftung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbWohnraumlueftung
			// 
			this.tbWohnraumlueftung.CurrencyDecimalDigits = 0;
			this.tbWohnraumlueftung.CurrencyDecimalSeparator = ",";
			this.tbWohnraumlueftung.CurrencyGroupSeparator = ".";
			this.tbWohnraumlueftung.CurrencyGroupSizes = new int[] {
																															 3};
			this.tbWohnraumlueftung.ForeColor = System.Drawing.Color.Black;
			this.tbWohnraumlueftung.Location = new System.Drawing.Point(412, 59);
			this.tbWohnraumlueftung.MaxLength = 2;
			this.tbWohnraumlueftung.Name = "tbWohnraumlueftung";
			this.tbWohnraumlueftung.NegativeColor = System.Drawing.Color.Red;
			this.tbWohnraumlueftung.NumberDigits = 9;
			this.tbWohnraumlueftung.PositiveColor = System.Drawing.Color.Black;
			this.tbWohnraumlueftung.ReadOnly = true;
			this.tbWohnraumlueftung.Size = new System.Drawing.Size(22, 20);
			this.tbWohnraumlueftung.TabIndex = 13;
			this.tbWohnraumlueftung.TabStop = false;
			this.tbWohnraumlueftung.Text = "0";
			this.tbWohnraumlueftung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWohnraumlueftung.Value = new System.Decimal(new int[] {
																																 0,
																																 0,
																																 0,
																																 0});
			// 
			// chkWohnraumlueftung
			// 
			this.chkWohnraumlueftung.Location = new System.Drawing.Point(7, 59);
			this.chkWohnraumlueftung.Name = "chkWohnraumlueftung";
			this.chkWohnraumlueftung.Size = new System.Drawing.Size(264, 24);
			this.chkWohnraumlueftung.TabIndex = 12;
			this.chkWohnraumlueftung.Text = "kontroll. Wohnraumlüftung";
			// 
			// lbPunkteWaermepume
			// 
			this.lbPunkteWaermepume.Location = new System.Drawing.Point(438, 38);
			this.lbPunkteWaermepume.Name = "lbPunkteWaermepume";
			this.lbPunkteWaermepume.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteWaermepume.TabIndex = 8;
			this.lbPunkteWaermepume.Text = "Punkte";
			this.lbPunkteWaermepume.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbWaermepumpe
			// 
			this.tbWaermepumpe.CurrencyDecimalDigits = 0;
			this.tbWaermepumpe.CurrencyDecimalSeparator = ",";
			this.tbWaermepumpe.CurrencyGroupSeparator = ".";
			this.tbWaermepumpe.CurrencyGroupSizes = new int[] {
																													 3};
			this.tbWaermepumpe.ForeColor = System.Drawing.Color.Black;
			this.tbWaermepumpe.Location = new System.Drawing.Point(412, 38);
			this.tbWaermepumpe.MaxLength = 2;
			this.tbWaermepumpe.Name = "tbWaermepumpe";
			this.tbWaermepumpe.NegativeColor = System.Drawing.Color.Red;
			this.tbWaermepumpe.NumberDigits = 9;
			this.tbWaermepumpe.PositiveColor = System.Drawing.Color.Black;
			this.tbWaermepumpe.ReadOnly = true;
			this.tbWaermepumpe.Size = new System.Drawing.Size(22, 20);
			this.tbWaermepumpe.TabIndex = 7;
			this.tbWaermepumpe.TabStop = false;
			this.tbWaermepumpe.Text = "0";
			this.tbWaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWaermepumpe.Value = new System.Decimal(new int[] {
																															 0,
																															 0,
																															 0,
																															 0});
			// 
			// chkWaermepumpe
			// 
			this.chkWaermepumpe.Location = new System.Drawing.Point(7, 38);
			this.chkWaermepumpe.Name = "chkWaermepumpe";
			this.chkWaermepumpe.Size = new System.Drawing.Size(260, 24);
			this.chkWaermepumpe.TabIndex = 6;
			this.chkWaermepumpe.Text = "Wärmepumpenanlagen/ Fernwärmeanschluss";
			// 
			// lbPunkteHeizung
			// 
			this.lbPunkteHeizung.Location = new System.Drawing.Point(438, 14);
			this.lbPunkteHeizung.Name = "lbPunkteHeizung";
			this.lbPunkteHeizung.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteHeizung.TabIndex = 5;
			this.lbPunkteHeizung.Text = "Punkte";
			this.lbPunkteHeizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbHeizung
			// 
			this.tbHeizung.CurrencyDecimalDigits = 0;
			this.tbHeizung.CurrencyDecimalSeparator = ",";
			this.tbHeizung.CurrencyGroupSeparator = ".";
			this.tbHeizung.CurrencyGroupSizes = new int[] {
																												3};
			this.tbHeizung.ForeColor = System.Drawing.Color.Black;
			this.tbHeizung.Location = new System.Drawing.Point(412, 14);
			this.tbHeizung.MaxLength = 2;
			this.tbHeizung.Name = "tbHeizung";
			this.tbHeizung.NegativeColor = System.Drawing.Color.Red;
			this.tbHeizung.NumberDigits = 9;
			this.tbHeizung.PositiveColor = System.Drawing.Color.Black;
			this.tbHeizung.ReadOnly = true;
			this.tbHeizung.Size = new System.Drawing.Size(22, 20);
			this.tbHeizung.TabIndex = 4;
			this.tbHeizung.TabStop = false;
			this.tbHeizung.Text = "0";
			this.tbHeizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHeizung.Value = new System.Decimal(new int[] {
																													0,
																													0,
																													0,
																													0});
			// 
			// chkHeizung
			// 
			this.chkHeizung.Location = new System.Drawing.Point(7, 14);
			this.chkHeizung.Name = "chkHeizung";
			this.chkHeizung.Size = new System.Drawing.Size(276, 24);
			this.chkHeizung.TabIndex = 3;
			this.chkHeizung.Text = "Heizung erneuerbare Energie/biogene Fernwärme";
			// 
			// xLabel10
			// 
			this.xLabel10.Location = new System.Drawing.Point(437, 200);
			this.xLabel10.Name = "xLabel10";
			this.xLabel10.Size = new System.Drawing.Size(46, 23);
			this.xLabel10.TabIndex = 33;
			this.xLabel10.Text = "Punkte";
			this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbZusatzpunkte
			// 
			this.gbZusatzpunkte.Controls.Add(this.lbMaxLage);
			this.gbZusatzpunkte.Controls.Add(this.chkLage);
			this.gbZusatzpunkte.Controls.Add(this.lbPunkteLage);
			this.gbZusatzpunkte.Controls.Add(this.tbLage);
			this.gbZusatzpunkte.Location = new System.Drawing.Point(2, 289);
			this.gbZusatzpunkte.Name = "gbZusatzpunkte";
			this.gbZusatzpunkte.Size = new System.Drawing.Size(493, 50);
			this.gbZusatzpunkte.TabIndex = 47;
			this.gbZusatzpunkte.TabStop = false;
			this.gbZusatzpunkte.Text = "Zusatzpunkte";
			// 
			// lbMaxLage
			// 
			this.lbMaxLage.Location = new System.Drawing.Point(350, 16);
			this.lbMaxLage.Name = "lbMaxLage";
			this.lbMaxLage.Size = new System.Drawing.Size(54, 23);
			this.lbMaxLage.TabIndex = 55;
			this.lbMaxLage.Text = "(max. 15)";
			this.lbMaxLage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkLage
			// 
			this.chkLage.Location = new System.Drawing.Point(7, 16);
			this.chkLage.Name = "chkLage";
			this.chkLage.Size = new System.Drawing.Size(257, 24);
			this.chkLage.TabIndex = 54;
			this.chkLage.Text = "Lage, Infrastruktur und Bebauungsweise";
			// 
			// lbPunkteLage
			// 
			this.lbPunkteLage.Location = new System.Drawing.Point(437, 16);
			this.lbPunkteLage.Name = "lbPunkteLage";
			this.lbPunkteLage.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteLage.TabIndex = 57;
			this.lbPunkteLage.Text = "Punkte";
			this.lbPunkteLage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLage
			// 
			this.tbLage.CurrencyDecimalDigits = 0;
			this.tbLage.CurrencyDecimalSeparator = ",";
			this.tbLage.CurrencyGroupSeparator = ".";
			this.tbLage.CurrencyGroupSizes = new int[] {
																										 3};
			this.tbLage.ForeColor = System.Drawing.Color.Black;
			this.tbLage.Location = new System.Drawing.Point(412, 16);
			this.tbLage.MaxLength = 2;
			this.tbLage.Name = "tbLage";
			this.tbLage.NegativeColor = System.Drawing.Color.Red;
			this.tbLage.NumberDigits = 9;
			this.tbLage.PositiveColor = System.Drawing.Color.Black;
			this.tbLage.ReadOnly = true;
			this.tbLage.Size = new System.Drawing.Size(22, 20);
			this.tbLage.TabIndex = 56;
			this.tbLage.TabStop = false;
			this.tbLage.Text = "0";
			this.tbLage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLage.Value = new System.Decimal(new int[] {
																												 0,
																												 0,
																												 0,
																												 0});
			// 
			// lbMaxPhotovoltaikanlage
			// 
			this.lbMaxPhotovoltaikanlage.Location = new System.Drawing.Point(350, 174);
			this.lbMaxPhotovoltaikanlage.Name = "lbMaxPhotovoltaikanlage";
			this.lbMaxPhotovoltaikanlage.Size = new System.Drawing.Size(54, 23);
			this.lbMaxPhotovoltaikanlage.TabIndex = 54;
			this.lbMaxPhotovoltaikanlage.Text = "(max. 20)";
			this.lbMaxPhotovoltaikanlage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DlgWohnbaufoerderungWohnung_120101
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(498, 405);
			this.Controls.Add(this.gbZusatzpunkte);
			this.Controls.Add(this.pbEnde);
			this.Controls.Add(this.lbHinweis);
			this.Controls.Add(this.gbPunkte);
			this.Controls.Add(this.lbSummePunkte);
			this.Controls.Add(this.lbBasisPunkte);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgWohnbaufoerderungWohnung_120101";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Punktesystem Wohnung";
			this.gbPunkte.ResumeLayout(false);
			this.gbPunkte.PerformLayout();
			this.gbZusatzpunkte.ResumeLayout(false);
			this.gbZusatzpunkte.PerformLayout();
			this.ResumeLayout(false);

		}
    #endregion Windows Form Designer generated code
    #endregion SDesigner Generated Code

  }
}
