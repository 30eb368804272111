/*
 * Shows and edits the points scoring held in a FoerderVorlage_28 object. The user picks a baseline
 * item from a combo box, ticks measures and types point values. Every change is written straight
 * into that object, and the total is redrawn from its GetPunkte. The object must be assigned
 * through Vorlage before the form loads, because the Load handler reads every field from it and
 * the getter throws while it is unset. Load copies the stored values into the controls first and
 * only then attaches the change handlers, so the initial filling writes nothing back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
	/// <summary>
	/// Form that keeps no scoring state of its own: every edit goes into the object behind Vorlage,
	/// which the caller still holds after the dialog closes, since it assigned it.
	/// </summary>
	public class DlgOekoSanierung_eldarex : System.Windows.Forms.Form
	{
		#region  private Variableneklärung
		/// <summary>
		/// Backing field for Vorlage; it stays null until a caller assigns it, and the handlers
		/// reach it only through the property.
		/// </summary>
		private BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.FoerderVorlage_28 vorlage;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Shows the running total and is rewritten only by Calculate.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSummePunkte;
		/// <summary>
		/// Shows the base points for the chosen baseline item and is rewritten only by
		/// SetlbBasisPunkte.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBasisPunkte;
		/// <summary>
		/// Its "(max. 4)" text is set once in InitializeComponent and nothing here changes it; the
		/// limit the handlers actually enforce for the green roof box is GruenesDachMaxWert from
		/// the template.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxDach;
		/// <summary>
		/// Closes the dialog with an OK result; its click handler is attached in Load.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnde;
		/// <summary>
		/// Fixed "(max. 15)" text from InitializeComponent; the limit enforced for ecological
		/// materials is OekoBaustoffeMaxWert from the template.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxOekoBau;
		/// <summary>
		/// Static "Punkte" caption beside its entry box; like the other lbPunkte labels, no code
		/// touches it after InitializeComponent.
		/// </summary>
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteOekeoBaustoffe;
		/// <summary>
		/// One of four point boxes whose entry is compared with a maximum from the template on
		/// every text change.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekoBaustoffe;
		/// <summary>
		/// One of four checkboxes that, besides setting its template flag, also unlocks its point
		/// box; the other checkboxes only set a flag.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkOekoBaustoffe;
		/// <summary>
		/// Paired with tbBegruentesDach through the ReadOnly and TabStop rule applied both in Load
		/// and in its change handler.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkBegruentesDach;
		/// <summary>
		/// Bound in Load to the template's PunkteList, showing Bezeichnung and using Id as the
		/// selected value.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboEnergieItem;
		/// <summary>
		/// Entry for green roof points, limited to two characters by MaxLength and checked against
		/// GruenesDachMaxWert on every text change and again on Leave.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBegruentesDach;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteSolaranlage;
		/// <summary>
		/// Filled from SolaranlageWert in Load, but no handler reads it back and nothing in this
		/// class clears the ReadOnly set in InitializeComponent, so it only shows the stored value.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolaranlage;
		protected System.Windows.Forms.CheckBox chkSolaranlage;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteBerechnung;
		protected System.Windows.Forms.CheckBox chkBerechnung;
		/// <summary>
		/// Display only, like tbSolaranlage: shows BerechnungWert and writes nothing back.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBerechnung;
		/// <summary>
		/// Holds just the baseline combo box.
		/// </summary>
		protected System.Windows.Forms.GroupBox gbBasis;
		/// <summary>
		/// Fixed hint text; no code here reads the number in it or checks the total against it.
		/// </summary>
		private System.Windows.Forms.Label lbHinweis;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteSicherheitspaket;
		/// <summary>
		/// Unlocked by chkSicherheitspaket and checked against SicherheitspaketMaxWert both on text
		/// change and on Leave.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSicherheitspaket;
		/// <summary>
		/// Parent of all measure rows; the monument row and the two total labels sit in separate
		/// groups.
		/// </summary>
		protected System.Windows.Forms.GroupBox gbPunkte;
		protected System.Windows.Forms.CheckBox chkSicherheitspaket;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteWohnraumlueftung;
		/// <summary>
		/// Display only, showing WohnraumlueftungWert.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnraumlueftung;
		protected System.Windows.Forms.CheckBox chkWohnraumlueftung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteKachelofen;
		/// <summary>
		/// Display only, showing KachelofenWert.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKachelofen;
		protected System.Windows.Forms.CheckBox chkKachelofen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteWaermepumpe;
		/// <summary>
		/// Display only, showing WaermepumpeWert.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWaermepumpe;
		protected System.Windows.Forms.CheckBox chkWaermepumpe;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteHeizung;
		/// <summary>
		/// Display only, showing HeizungsanlageWert.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHeizung;
		protected System.Windows.Forms.CheckBox chkHeizung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteBegruentesDach;
		/// <summary>
		/// Holds the monument protection row, apart from the measures group.
		/// </summary>
		private System.Windows.Forms.GroupBox gbStandort;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteDenkmal;
		/// <summary>
		/// Display only, showing DenkmalWert; it shares gbStandort with chkDenkmalschutz.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDenkmal;
		/// <summary>
		/// Holds the base label and the total label.
		/// </summary>
		private System.Windows.Forms.GroupBox gbSummePunkte;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteGesamtkonzept;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteBarrierefreiheit;
		/// <summary>
		/// Display only, showing BarrierefreiheitWert.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBarrierefreiheit;
		/// <summary>
		/// Display only, showing GesamtkonzeptWert.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGesamtkonzept;
		protected System.Windows.Forms.CheckBox chkBarrierefreiheit;
		protected System.Windows.Forms.CheckBox chkGesamtkonzept;
		/// <summary>
		/// Fixed "(max. 3)" text; the limit enforced for the safety package is
		/// SicherheitspaketMaxWert.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxSicherheitspaket;
		/// <summary>
		/// Small image button whose click opens a help window filled from TooltipOekoBaustoffe.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbTooltipOekoBaustoffe;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunktePhotovoltaik;
		/// <summary>
		/// Unlocked by chkPhotovoltaik and checked against PhotovoltaikMaxWert, but only on text
		/// change.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbPhotovoltaik;
		protected System.Windows.Forms.CheckBox chkPhotovoltaik;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkteSolaranlageZusatzheizung;
		/// <summary>
		/// Display only, showing SolaranlageZusatzheizungWert.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolaranlageZusatzheizung;
		protected System.Windows.Forms.CheckBox chkSolaranlageZusatzheizung;
		/// <summary>
		/// Fixed "(max. 15)" text; the limit enforced for photovoltaics is PhotovoltaikMaxWert.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxPhotovoltaik;
		/// <summary>
		/// Sits in gbStandort rather than gbPunkte, yet its handler only sets the Denkmal flag and
		/// recalculates, like the other plain checkboxes.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkDenkmalschutz;
		#endregion

		/// <summary>
		/// Load is only subscribed here, not run, so the caller can assign Vorlage between
		/// construction and showing the form.
		/// </summary>
		public DlgOekoSanierung_eldarex()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			// The handler is added exactly once here, so no code in this class reads Vorlage until
			// the form is first shown and Load fires.
			this.Load += new EventHandler(DlgOekoSanierung_100701_Load);
		}

		/// <summary>
		/// Must be set before the form is shown; reading it while unset throws, so any early access
		/// fails at once instead of passing on a null.
		/// </summary>
		public FoerderVorlage_28 Vorlage
		{
			get	
			{
				if (vorlage == null)
				{
					// The exception is raised explicitly with its own message, so the failure
					// points at the unset template here instead of at some later member access.
					throw  new NullReferenceException("Vorlage nicht initialisiert!");
				}
				return this.vorlage;
			}
			// The setter takes any value, null included, and may be called again; handlers then
			// work on whichever object was assigned last.
			set	{ this.vorlage = value; }
		}

		/// <summary>
		/// Punkteberechnung ausführen
		/// </summary>
		private void Calculate()
		{
			// Asks the template for the full score each time, so the label reflects whatever the
			// calling handler just changed; the form keeps no sum of its own.
			this.lbSummePunkte.Text = string.Format("Summe Punkte: {0}", Vorlage.GetPunkte());
		}


		#region EventHandler

		/// <summary>
		/// Fills every control from the template before subscribing to any change event; had the
		/// handlers been attached first, each assignment below would write its value straight back
		/// and recalculate once per control.
		/// </summary>
		private void DlgOekoSanierung_100701_Load(object sender, EventArgs e)
		{
			// Takes the application icon from the shared resource store; the as cast yields null
			// if the stored object is not an Icon.
			Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
			// Both button handlers are attached in Load rather than in the constructor, so clicks
			// have an effect only after Load has run.
			pbEnde.Click += new EventHandler(pbEnde_Click);
			pbTooltipOekoBaustoffe.Click += new EventHandler(pbTooltipOekoBaustoffe_Click);

			// Auswahl zur Auswahl der wärmetechnischen Verbesserung
			cboEnergieItem.DataSource = Vorlage.PunkteList;
			// Binding happens before SelectedIndexChanged is subscribed, so any selection made by
			// the binding or by the index assignment below writes nothing back to
			// CurrentBasisPunkt.
			cboEnergieItem.DisplayMember = "Bezeichnung";
			// With Id as ValueMember, SelectedValue returns the chosen item's Id, which the change
			// handler casts to int and stores.
			cboEnergieItem.ValueMember = "Id";
			// CurrentBasisPunkt is used here as a list position, while the change handler stores
			// the selected item's Id into it, so the two round-trip only when each item's Id
			// equals its position, such as Id 2 at index 2.
			cboEnergieItem.SelectedIndex = Vorlage.CurrentBasisPunkt;

			// CheckBox- und Werteezuweisungen
			chkBarrierefreiheit.Checked = Vorlage.Barrierefreiheit;
			// Setting Checked raises CheckedChanged, but no handler is attached yet, so these
			// lines only copy flags into the form.
			chkBegruentesDach.Checked = Vorlage.GruenesDach;
			chkBerechnung.Checked = Vorlage.Berechnung;
			chkDenkmalschutz.Checked = Vorlage.Denkmal;
			chkGesamtkonzept.Checked = Vorlage.Gesamtkonzept;
			chkHeizung.Checked = Vorlage.Heizung;
			chkKachelofen.Checked = Vorlage.Kachelofen;
			chkOekoBaustoffe.Checked = Vorlage.OekoBaustoffe;
			chkPhotovoltaik.Checked = Vorlage.Photovoltaik;
			chkSicherheitspaket.Checked = Vorlage.Sicherheitspaket;
			chkSolaranlage.Checked = Vorlage.Solaranlage;
			chkSolaranlageZusatzheizung.Checked = Vorlage.SolaranlageZusatzheizung;
			chkWaermepumpe.Checked = Vorlage.Waermepumpe;
			chkWohnraumlueftung.Checked = Vorlage.Wohnraumlueftung;
			// The template's point values go into each box's Value; with TextChanged not yet
			// subscribed, a stored value above its maximum raises no message here.
			tbBarrierefreiheit.Value = Vorlage.BarrierefreiheitWert;
			tbBegruentesDach.Value = Vorlage.GruenesDachWert;
			tbBerechnung.Value = Vorlage.BerechnungWert;
			tbDenkmal.Value = Vorlage.DenkmalWert;
			tbGesamtkonzept.Value = Vorlage.GesamtkonzeptWert;
			tbHeizung.Value = Vorlage.HeizungsanlageWert;
			tbKachelofen.Value = Vorlage.KachelofenWert;
			tbOekoBaustoffe.Value = Vorlage.OekoBaustoffeWert;
			tbPhotovoltaik.Value = Vorlage.PhotovoltaikWert;
			tbSicherheitspaket.Value = Vorlage.SicherheitspaketWert;
			tbSolaranlage.Value = Vorlage.SolaranlageWert;
			tbSolaranlageZusatzheizung.Value = Vorlage.SolaranlageZusatzheizungWert;
			tbWaermepumpe.Value = Vorlage.WaermepumpeWert;
			tbWohnraumlueftung.Value = Vorlage.WohnraumlueftungWert;
			// Only these four boxes follow their checkbox; the other point boxes keep ReadOnly
			// true and TabStop false from InitializeComponent. A template with GruenesDach true,
			// for example, opens with tbBegruentesDach editable and reachable by Tab.
			tbBegruentesDach.ReadOnly = !chkBegruentesDach.Checked;
			tbBegruentesDach.TabStop = chkBegruentesDach.Checked;
			tbOekoBaustoffe.ReadOnly = !chkOekoBaustoffe.Checked;
			tbOekoBaustoffe.TabStop = chkOekoBaustoffe.Checked;
			tbPhotovoltaik.ReadOnly = !chkPhotovoltaik.Checked;
			tbPhotovoltaik.TabStop = chkPhotovoltaik.Checked;
			tbSicherheitspaket.ReadOnly = !chkSicherheitspaket.Checked;
			tbSicherheitspaket.TabStop = chkSicherheitspaket.Checked;

			#region EventHandler
			// Subscriptions start only now that all values are loaded; four point boxes get a
			// range check on text change, and three of those also check on Leave.
			this.cboEnergieItem.SelectedIndexChanged += new EventHandler(cboEnergieItem_SelectedIndexChanged);
			// Attached after its Checked value was set, so it fires only on changes after Load,
			// such as the user's clicks.
			chkBarrierefreiheit.CheckedChanged += new EventHandler(chkBarrierefreiheit_CheckedChanged);
			chkBegruentesDach.CheckedChanged += new EventHandler(chkBegruentesDach_CheckedChanged);
			chkBerechnung.CheckedChanged += new EventHandler(chkBerechnung_CheckedChanged);
			chkDenkmalschutz.CheckedChanged += new EventHandler(chkDenkmalschutz_CheckedChanged);
			chkGesamtkonzept.CheckedChanged += new EventHandler(chkGesamtkonzept_CheckedChanged);
			chkHeizung.CheckedChanged += new EventHandler(chkHeizung_CheckedChanged);
			chkKachelofen.CheckedChanged += new EventHandler(chkKachelofen_CheckedChanged);
			chkOekoBaustoffe.CheckedChanged += new EventHandler(chkOekoBaustoffe_CheckedChanged);
			chkPhotovoltaik.CheckedChanged += new EventHandler(chkPhotovoltaik_CheckedChanged);
			chkSicherheitspaket.CheckedChanged += new EventHandler(chkSicherheitspaket_CheckedChanged);
			chkSolaranlage.CheckedChanged += new EventHandler(chkSolaranlage_CheckedChanged);
			chkSolaranlageZusatzheizung.CheckedChanged += new EventHandler(chkSolaranlageZusatzheizung_CheckedChanged);
			chkWaermepumpe.CheckedChanged += new EventHandler(chkWaermepumpe_CheckedChanged);
			chkWohnraumlueftung.CheckedChanged += new EventHandler(chkWohnraumlueftung_CheckedChanged);
			// Leave is subscribed for three boxes only; tbPhotovoltaik relies on its TextChanged
			// check alone.
			tbBegruentesDach.Leave += new EventHandler(tbBegruentesDach_Leave);
			tbOekoBaustoffe.Leave += new EventHandler(tbOekoBaustoffe_Leave);
			tbSicherheitspaket.Leave += new EventHandler(tbSicherheitspaket_Leave);
			// TextChanged fires on every keystroke, so the range check and the stored value follow
			// each partial entry.
			tbBegruentesDach.TextChanged += new EventHandler(tbBegruentesDach_TextChanged);
			tbOekoBaustoffe.TextChanged += new EventHandler(tbOekoBaustoffe_TextChanged);
			tbPhotovoltaik.TextChanged += new EventHandler(tbPhotovoltaik_TextChanged);
			tbSicherheitspaket.TextChanged += new EventHandler(tbSicherheitspaket_TextChanged);
			#endregion

			// Both labels are drawn once here, because no handler has run yet to set them.
			SetlbBasisPunkte();
			// Calculate runs last so the total reflects the complete loaded state, including the
			// base choice drawn just above.
			Calculate();
		}

		/// <summary>
		/// Called from Load and from the combo handler; it changes only the base label and leaves
		/// the total to Calculate.
		/// </summary>
		private void SetlbBasisPunkte()
		{
			// Reads BasisPunkte fresh on every call, so callers set CurrentBasisPunkt first and
			// the label then shows the value for the new choice.
			this.lbBasisPunkte.Text = string.Format("Summe Basispunkte {0}", Vorlage.BasisPunkte);
		}

		/// <summary>
		/// Runs only for selection changes after Load, because it is subscribed there after the
		/// initial SelectedIndex.
		/// </summary>
		private void cboEnergieItem_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The cast unboxes SelectedValue, so the bound Id property must be an int; the base
			// label is refreshed before the total, since both follow the new choice.
			Vorlage.CurrentBasisPunkt = (int)this.cboEnergieItem.SelectedValue;
			SetlbBasisPunkte();
			Calculate();
		}

		private void chkBarrierefreiheit_CheckedChanged(object sender, EventArgs e)
		{
			// Like the other plain checkboxes, this one only sets its flag and recalculates,
			// leaving its point box locked.
			Vorlage.Barrierefreiheit = this.chkBarrierefreiheit.Checked;
			// The total is redrawn right after the flag is stored, so the label matches the
			// template after each click.
			Calculate();
		}

		private void chkBegruentesDach_CheckedChanged(object sender, EventArgs e)
		{
			// Checking unlocks the point entry and puts it in the Tab order; unchecking locks it
			// again but keeps both the typed value and the stored GruenesDachWert.
			this.tbBegruentesDach.ReadOnly = !(this.chkBegruentesDach.Checked);
			this.tbBegruentesDach.TabStop = this.chkBegruentesDach.Checked;
			// Only the flag is stored; GruenesDachWert keeps its value, so whether unchecked
			// points count is left to GetPunkte.
			Vorlage.GruenesDach = this.chkBegruentesDach.Checked;
			Calculate();
		}

		private void chkBerechnung_CheckedChanged(object sender, EventArgs e)
		{
			// Flag only; tbBerechnung stays display-only.
			Vorlage.Berechnung = this.chkBerechnung.Checked;
			Calculate();
		}

		private void chkDenkmalschutz_CheckedChanged(object sender, EventArgs e)
		{
			// Sets only the Denkmal flag; DenkmalWert shown in tbDenkmal is not edited anywhere in
			// this class.
			Vorlage.Denkmal = this.chkDenkmalschutz.Checked;
			Calculate();
		}

		private void chkGesamtkonzept_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Gesamtkonzept = this.chkGesamtkonzept.Checked;
			Calculate();
		}

		private void chkHeizung_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Heizung = this.chkHeizung.Checked;
			Calculate();
		}

		private void chkKachelofen_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Kachelofen = this.chkKachelofen.Checked;
			Calculate();
		}

		private void chkOekoBaustoffe_CheckedChanged(object sender, EventArgs e)
		{
			// Same unlock and Tab rule as the green roof box, applied to the ecological building
			// materials entry.
			this.tbOekoBaustoffe.ReadOnly = !(this.chkOekoBaustoffe.Checked);
			this.tbOekoBaustoffe.TabStop = this.chkOekoBaustoffe.Checked;
			Vorlage.OekoBaustoffe = this.chkOekoBaustoffe.Checked;
			Calculate();
		}

		private void chkPhotovoltaik_CheckedChanged(object sender, EventArgs e)
		{
			// Same unlock and Tab rule, applied to the photovoltaic entry.
			this.tbPhotovoltaik.ReadOnly = !this.chkPhotovoltaik.Checked;
			this.tbPhotovoltaik.TabStop = this.chkPhotovoltaik.Checked;
			Vorlage.Photovoltaik = this.chkPhotovoltaik.Checked;
			Calculate();
		}

		private void chkSicherheitspaket_CheckedChanged(object sender, EventArgs e)
		{
			// Same unlock and Tab rule, applied to the safety package entry.
			this.tbSicherheitspaket.ReadOnly = !this.chkSicherheitspaket.Checked;
			this.tbSicherheitspaket.TabStop = this.chkSicherheitspaket.Checked;
			Vorlage.Sicherheitspaket = this.chkSicherheitspaket.Checked;
			Calculate();
		}

		private void chkSolaranlage_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Solaranlage = this.chkSolaranlage.Checked;
			Calculate();
		}

		private void chkSolaranlageZusatzheizung_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.SolaranlageZusatzheizung = this.chkSolaranlageZusatzheizung.Checked;
			Calculate();
		}

		private void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Waermepumpe = this.chkWaermepumpe.Checked;
			Calculate();
		}

		private void chkWohnraumlueftung_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Wohnraumlueftung = this.chkWohnraumlueftung.Checked;
			Calculate();
		}

		private void pbEnde_Click(object sender, EventArgs e)
		{
			// On a form shown with ShowDialog, setting DialogResult closes it; the template
			// already holds every change, so nothing is copied here.
			DialogResult = DialogResult.OK;
		}

		private void pbTooltipOekoBaustoffe_Click(object sender, EventArgs e)
		{
			// Creates and shows a new non-modal window on each click, so repeated clicks open
			// several; the title is also written into the template.
			DlgTooltip tooltip = new DlgTooltip();
			Vorlage.TooltipTitle = "ökologische Baustoffe";
			tooltip.TooltipTitle = "ökologische Baustoffe";
			// The text is read from the template on each click, so a changed TooltipOekoBaustoffe
			// shows in the next window opened.
			tooltip.TooltipText = Vorlage.TooltipOekoBaustoffe;
			// Show is called without an owner and returns at once, leaving this dialog usable
			// while the help window is open.
			tooltip.Show();
		}

		/// <summary>
		/// TextChanged refuses an over-limit value without clearing the box, so the box can still
		/// hold it when focus leaves; with a maximum of 4 and 9 typed, the message appears on the
		/// keystroke and again here.
		/// </summary>
		private void tbBegruentesDach_Leave(object sender, EventArgs e)
		{
			// Runs when focus leaves the box; an entry above the maximum is reported again and
			// focus is put back on the box.
			if (tbBegruentesDach.Value > Vorlage.GruenesDachMaxWert)
			{
				MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Focus is pulled back to the box, so each attempt to leave with an over-limit
				// value repeats the message.
				this.tbBegruentesDach.Focus();
			}
		}

		private void tbBegruentesDach_TextChanged(object sender, EventArgs e)
		{
			// Above the maximum, the method reports the error and returns before storing, so the
			// template keeps its last accepted value and the total does not move; with a maximum
			// of 4, typing 5 leaves GruenesDachWert as it was.
			if (this.tbBegruentesDach.Value > Vorlage.GruenesDachMaxWert)
			{
				// The check runs per keystroke: with a maximum of 4, typing 1 stores 1, then
				// typing 5 makes 15, which is rejected, so GruenesDachWert stays 1 rather than
				// returning to 0.
				MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.tbBegruentesDach.Focus();
				return;
			}

			// Decimal.ToInt32 truncates toward zero, so a value of 3.7 would be stored as 3.
			Vorlage.GruenesDachWert = Decimal.ToInt32(tbBegruentesDach.Value);
			// Only accepted entries reach this point, so the label shows the template's sum after
			// each accepted keystroke.
			Calculate();
		}

		private void tbOekoBaustoffe_Leave(object sender, EventArgs e)
		{
			// Leave check for ecological materials, with the same report-and-refocus behaviour as
			// the green roof box.
			if (tbOekoBaustoffe.Value > Vorlage.OekoBaustoffeMaxWert)
			{
				MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.tbOekoBaustoffe.Focus();
			}
		}

		private void tbOekoBaustoffe_TextChanged(object sender, EventArgs e)
		{
			// A rejected entry is not stored, so the template keeps OekoBaustoffeWert at its last
			// accepted value.
			if (this.tbOekoBaustoffe.Value > Vorlage.OekoBaustoffeMaxWert)
			{
				// If OekoBaustoffeMaxWert were 15, typing 1 then 6 would store 1 and reject 16,
				// leaving the template at 1.
				MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.tbOekoBaustoffe.Focus();
				return;
			}

			// Stored as a truncated whole number, then the total is refreshed.
			Vorlage.OekoBaustoffeWert = Decimal.ToInt32(tbOekoBaustoffe.Value);
			Calculate();
		}

		private void tbPhotovoltaik_TextChanged(object sender, EventArgs e)
		{
			// Photovoltaic entries are checked only as the text changes; no Leave handler is
			// attached for this box.
			if (this.tbPhotovoltaik.Value > Vorlage.PhotovoltaikMaxWert)
			{
				// With no Leave check, a rejected photovoltaic entry can stay in the box after
				// focus moves on, while PhotovoltaikWert keeps the last accepted number.
				MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.tbPhotovoltaik.Focus();
				return;
			}
			// Truncated to a whole number like the other accepted entries before the total is
			// redrawn.
			Vorlage.PhotovoltaikWert = Decimal.ToInt32(tbPhotovoltaik.Value);
			Calculate();
		}

		private void tbSicherheitspaket_Leave(object sender, EventArgs e)
		{
			// Leave check for the safety package, with the same report-and-refocus behaviour as
			// the other boxes.
			if (tbSicherheitspaket.Value > Vorlage.SicherheitspaketMaxWert)
			{
				MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.tbSicherheitspaket.Focus();
			}
		}

		private void tbSicherheitspaket_TextChanged(object sender, EventArgs e)
		{
			// A rejected entry returns before storing, so SicherheitspaketWert keeps its last
			// accepted value.
			if (this.tbSicherheitspaket.Value > Vorlage.SicherheitspaketMaxWert)
			{
				// The message box is owned by this form and is modal, so the user must close it
				// before the focus call below takes effect.
				MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.tbSicherheitspaket.Focus();
				return;
			}
			// Accepted entries are truncated to a whole number, stored, and followed by a new
			// total.
			Vorlage.SicherheitspaketWert = Decimal.ToInt32(tbSicherheitspaket.Value);
			Calculate();
		}
		#endregion

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only when disposing explicitly; the base call below
			// must run in both cases.
			if( disposing )
			{
				if (components != null) 
				{
					// InitializeComponent never assigns components, so it is still null here and
					// this branch does nothing.
					components.Dispose();
				}
			}
			// Disposing the base form also disposes the child controls added in
			// InitializeComponent.
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgOekoSanierung_eldarex));
			this.lbSummePunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbBasisPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbMaxDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbEnde = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lbMaxOekoBau = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbPunkteOekeoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkOekoBaustoffe = new System.Windows.Forms.CheckBox();
			this.chkBegruentesDach = new System.Windows.Forms.CheckBox();
			this.cboEnergieItem = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.tbBegruentesDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbPunkteSolaranlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSolaranlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkSolaranlage = new System.Windows.Forms.CheckBox();
			this.lbPunkteBerechnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkBerechnung = new System.Windows.Forms.CheckBox();
			this.tbBerechnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbBasis = new System.Windows.Forms.GroupBox();
			this.lbHinweis = new System.Windows.Forms.Label();
			this.lbPunkteSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbPunkte = new System.Windows.Forms.GroupBox();
			this.lbMaxPhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbPunktePhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbPhotovoltaik = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkPhotovoltaik = new System.Windows.Forms.CheckBox();
			this.lbPunkteSolaranlageZusatzheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSolaranlageZusatzheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkSolaranlageZusatzheizung = new System.Windows.Forms.CheckBox();
			this.pbTooltipOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lbMaxSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbPunkteGesamtkonzept = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbPunkteBarrierefreiheit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBarrierefreiheit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbGesamtkonzept = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkBarrierefreiheit = new System.Windows.Forms.CheckBox();
			this.chkSicherheitspaket = new System.Windows.Forms.CheckBox();
			this.chkGesamtkonzept = new System.Windows.Forms.CheckBox();
			this.lbPunkteWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWohnraumlueftung = new System.Windows.Forms.CheckBox();
			this.lbPunkteKachelofen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKachelofen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkKachelofen = new System.Windows.Forms.CheckBox();
			this.lbPunkteWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
			this.lbPunkteHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkHeizung = new System.Windows.Forms.CheckBox();
			this.lbPunkteBegruentesDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbStandort = new System.Windows.Forms.GroupBox();
			this.lbPunkteDenkmal = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDenkmal = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbSummePunkte = new System.Windows.Forms.GroupBox();
			this.chkDenkmalschutz = new System.Windows.Forms.CheckBox();
			this.gbBasis.SuspendLayout();
			this.gbPunkte.SuspendLayout();
			this.gbStandort.SuspendLayout();
			this.gbSummePunkte.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbSummePunkte
			// 
			this.lbSummePunkte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lbSummePunkte.Location = new System.Drawing.Point(231, 16);
			this.lbSummePunkte.Name = "lbSummePunkte";
			this.lbSummePunkte.Size = new System.Drawing.Size(122, 23);
			this.lbSummePunkte.TabIndex = 49;
			this.lbSummePunkte.Text = "Summe Punkte: 100";
			this.lbSummePunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbBasisPunkte
			// 
			this.lbBasisPunkte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lbBasisPunkte.Location = new System.Drawing.Point(3, 16);
			this.lbBasisPunkte.Name = "lbBasisPunkte";
			this.lbBasisPunkte.Size = new System.Drawing.Size(228, 23);
			this.lbBasisPunkte.TabIndex = 48;
			this.lbBasisPunkte.Text = "Basispunkte aufgrund der EKZ: 40";
			this.lbBasisPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbMaxDach
			// 
			this.lbMaxDach.Location = new System.Drawing.Point(228, 272);
			this.lbMaxDach.Name = "lbMaxDach";
			this.lbMaxDach.Size = new System.Drawing.Size(54, 23);
			this.lbMaxDach.TabIndex = 31;
			this.lbMaxDach.Text = "(max. 4)";
			this.lbMaxDach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbEnde
			// 
			this.pbEnde.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbEnde.Location = new System.Drawing.Point(293, 527);
			this.pbEnde.Name = "pbEnde";
			this.pbEnde.Size = new System.Drawing.Size(75, 23);
			this.pbEnde.TabIndex = 51;
			this.pbEnde.Text = "&Ende";
			// 
			// lbMaxOekoBau
			// 
			this.lbMaxOekoBau.Location = new System.Drawing.Point(228, 296);
			this.lbMaxOekoBau.Name = "lbMaxOekoBau";
			this.lbMaxOekoBau.Size = new System.Drawing.Size(54, 23);
			this.lbMaxOekoBau.TabIndex = 36;
			this.lbMaxOekoBau.Text = "(max. 15)";
			this.lbMaxOekoBau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPunkteOekeoBaustoffe
			// 
			this.lbPunkteOekeoBaustoffe.Location = new System.Drawing.Point(310, 296);
			this.lbPunkteOekeoBaustoffe.Name = "lbPunkteOekeoBaustoffe";
			this.lbPunkteOekeoBaustoffe.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteOekeoBaustoffe.TabIndex = 38;
			this.lbPunkteOekeoBaustoffe.Text = "Punkte";
			this.lbPunkteOekeoBaustoffe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbOekoBaustoffe
			// 
			this.tbOekoBaustoffe.CurrencyDecimalDigits = 0;
			this.tbOekoBaustoffe.CurrencyDecimalSeparator = ",";
			this.tbOekoBaustoffe.CurrencyGroupSeparator = ".";
			this.tbOekoBaustoffe.CurrencyGroupSizes = new int[]
				{
					3
				};
			this.tbOekoBaustoffe.ForeColor = System.Drawing.Color.Black;
			this.tbOekoBaustoffe.Location = new System.Drawing.Point(285, 296);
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
			this.tbOekoBaustoffe.Value = new System.Decimal(new System.Int32[]
				{
					0,
					0,
					0,
					0
				});
			// 
			// chkOekoBaustoffe
			// 
			this.chkOekoBaustoffe.Location = new System.Drawing.Point(7, 296);
			this.chkOekoBaustoffe.Name = "chkOekoBaustoffe";
			this.chkOekoBaustoffe.Size = new System.Drawing.Size(143, 24);
			this.chkOekoBaustoffe.TabIndex = 34;
			this.chkOekoBaustoffe.Text = "ökologische Baustoffe";
			// 
			// chkBegruentesDach
			// 
			this.chkBegruentesDach.Location = new System.Drawing.Point(7, 272);
			this.chkBegruentesDach.Name = "chkBegruentesDach";
			this.chkBegruentesDach.Size = new System.Drawing.Size(158, 24);
			this.chkBegruentesDach.TabIndex = 30;
			this.chkBegruentesDach.Text = "begrüntes Dach";
			// 
			// cboEnergieItem
			// 
			this.cboEnergieItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEnergieItem.Location = new System.Drawing.Point(9, 21);
			this.cboEnergieItem.Name = "cboEnergieItem";
			this.cboEnergieItem.Size = new System.Drawing.Size(302, 21);
			this.cboEnergieItem.TabIndex = 1;
			// 
			// tbBegruentesDach
			// 
			this.tbBegruentesDach.CurrencyDecimalDigits = 0;
			this.tbBegruentesDach.CurrencyDecimalSeparator = ",";
			this.tbBegruentesDach.CurrencyGroupSeparator = ".";
			this.tbBegruentesDach.CurrencyGroupSizes = new int[]
				{
					3
				};
			this.tbBegruentesDach.ForeColor = System.Drawing.Color.Black;
			this.tbBegruentesDach.Location = new System.Drawing.Point(285, 272);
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
			this.tbBegruentesDach.Value = new System.Decimal(new System.Int32[]
				{
					0,
					0,
					0,
					0
				});
			// 
			// lbPunkteSolaranlage
			// 
			this.lbPunkteSolaranlage.Location = new System.Drawing.Point(310, 179);
			this.lbPunkteSolaranlage.Name = "lbPunkteSolaranlage";
			this.lbPunkteSolaranlage.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteSolaranlage.TabIndex = 29;
			this.lbPunkteSolaranlage.Text = "Punkte";
			this.lbPunkteSolaranlage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSolaranlage
			// 
			this.tbSolaranlage.CurrencyDecimalDigits = 0;
			this.tbSolaranlage.CurrencyDecimalSeparator = ",";
			this.tbSolaranlage.CurrencyGroupSeparator = ".";
			this.tbSolaranlage.CurrencyGroupSizes = new int[]
				{
					3
				};
			this.tbSolaranlage.ForeColor = System.Drawing.Color.Black;
			this.tbSolaranlage.Location = new System.Drawing.Point(285, 179);
			this.tbSolaranlage.MaxLength = 2;
			this.tbSolaranlage.Name = "tbSolaranlage";
			this.tbSolaranlage.NegativeColor = System.Drawing.Color.Red;
			this.tbSolaranlage.NumberDigits = 9;
			this.tbSolaranlage.PositiveColor = System.Drawing.Color.Black;
			this.tbSolaranlage.ReadOnly = true;
			this.tbSolaranlage.Size = new System.Drawing.Size(22, 20);
			this.tbSolaranlage.TabIndex = 28;
			this.tbSolaranlage.TabStop = false;
			this.tbSolaranlage.Text = "0";
			this.tbSolaranlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSolaranlage.Value = new System.Decimal(new System.Int32[]
				{
					0,
					0,
					0,
					0
				});
			// 
			// chkSolaranlage
			// 
			this.chkSolaranlage.Location = new System.Drawing.Point(7, 179);
			this.chkSolaranlage.Name = "chkSolaranlage";
			this.chkSolaranlage.Size = new System.Drawing.Size(232, 32);
			this.chkSolaranlage.TabIndex = 27;
			this.chkSolaranlage.Text = "Solaranlage, Wärmepumpenanlage zur Warmwasseraufbereitung";
			// 
			// lbPunkteBerechnung
			// 
			this.lbPunkteBerechnung.Location = new System.Drawing.Point(311, 131);
			this.lbPunkteBerechnung.Name = "lbPunkteBerechnung";
			this.lbPunkteBerechnung.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteBerechnung.TabIndex = 23;
			this.lbPunkteBerechnung.Text = "Punkte";
			this.lbPunkteBerechnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkBerechnung
			// 
			this.chkBerechnung.Location = new System.Drawing.Point(7, 131);
			this.chkBerechnung.Name = "chkBerechnung";
			this.chkBerechnung.Size = new System.Drawing.Size(158, 24);
			this.chkBerechnung.TabIndex = 21;
			this.chkBerechnung.Text = "Beratung, Berechnung";
			// 
			// tbBerechnung
			// 
			this.tbBerechnung.CurrencyDecimalDigits = 0;
			this.tbBerechnung.CurrencyDecimalSeparator = ",";
			this.tbBerechnung.CurrencyGroupSeparator = ".";
			this.tbBerechnung.CurrencyGroupSizes = new int[]
				{
					3
				};
			this.tbBerechnung.ForeColor = System.Drawing.Color.Black;
			this.tbBerechnung.Location = new System.Drawing.Point(285, 131);
			this.tbBerechnung.MaxLength = 2;
			this.tbBerechnung.Name = "tbBerechnung";
			this.tbBerechnung.NegativeColor = System.Drawing.Color.Red;
			this.tbBerechnung.NumberDigits = 9;
			this.tbBerechnung.PositiveColor = System.Drawing.Color.Black;
			this.tbBerechnung.ReadOnly = true;
			this.tbBerechnung.Size = new System.Drawing.Size(22, 20);
			this.tbBerechnung.TabIndex = 22;
			this.tbBerechnung.TabStop = false;
			this.tbBerechnung.Text = "0";
			this.tbBerechnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBerechnung.Value = new System.Decimal(new System.Int32[]
				{
					0,
					0,
					0,
					0
				});
			// 
			// gbBasis
			// 
			this.gbBasis.Controls.Add(this.cboEnergieItem);
			this.gbBasis.Location = new System.Drawing.Point(8, 1);
			this.gbBasis.Name = "gbBasis";
			this.gbBasis.Size = new System.Drawing.Size(360, 58);
			this.gbBasis.TabIndex = 0;
			this.gbBasis.TabStop = false;
			this.gbBasis.Text = "Basis Energieausweis";
			// 
			// lbHinweis
			// 
			this.lbHinweis.ForeColor = System.Drawing.Color.ForestGreen;
			this.lbHinweis.Location = new System.Drawing.Point(8, 527);
			this.lbHinweis.Name = "lbHinweis";
			this.lbHinweis.Size = new System.Drawing.Size(266, 23);
			this.lbHinweis.TabIndex = 50;
			this.lbHinweis.Text = "Hinweis: Es werden maximal 100 Punkte gefördert!";
			this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPunkteSicherheitspaket
			// 
			this.lbPunkteSicherheitspaket.Location = new System.Drawing.Point(310, 320);
			this.lbPunkteSicherheitspaket.Name = "lbPunkteSicherheitspaket";
			this.lbPunkteSicherheitspaket.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteSicherheitspaket.TabIndex = 42;
			this.lbPunkteSicherheitspaket.Text = "Punkte";
			this.lbPunkteSicherheitspaket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSicherheitspaket
			// 
			this.tbSicherheitspaket.CurrencyDecimalDigits = 0;
			this.tbSicherheitspaket.CurrencyDecimalSeparator = ",";
			this.tbSicherheitspaket.CurrencyGroupSeparator = ".";
			this.tbSicherheitspaket.CurrencyGroupSizes = new int[]
				{
					3
				};
			this.tbSicherheitspaket.ForeColor = System.Drawing.Color.Black;
			this.tbSicherheitspaket.Location = new System.Drawing.Point(285, 320);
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
			this.tbSicherheitspaket.Value = new System.Decimal(new System.Int32[]
				{
					0,
					0,
					0,
					0
				});
			// 
			// gbPunkte
			// 
			this.gbPunkte.Controls.Add(this.lbMaxPhotovoltaik);
			this.gbPunkte.Controls.Add(this.lbPunktePhotovoltaik);
			this.gbPunkte.Controls.Add(this.tbPhotovoltaik);
			this.gbPunkte.Controls.Add(this.chkPhotovoltaik);
			this.gbPunkte.Controls.Add(this.lbPunkteSolaranlageZusatzheizung);
			this.gbPunkte.Controls.Add(this.tbSolaranlageZusatzheizung);
			this.gbPunkte.Controls.Add(this.chkSolaranlageZusatzheizung);
			this.gbPunkte.Controls.Add(this.pbTooltipOekoBaustoffe);
			this.gbPunkte.Controls.Add(this.lbMaxSicherheitspaket);
			this.gbPunkte.Controls.Add(this.lbPunkteGesamtkonzept);
			this.gbPunkte.Controls.Add(this.lbPunkteBarrierefreiheit);
			this.gbPunkte.Controls.Add(this.tbBarrierefreiheit);
			this.gbPunkte.Controls.Add(this.tbGesamtkonzept);
			this.gbPunkte.Controls.Add(this.chkBarrierefreiheit);
			this.gbPunkte.Controls.Add(this.chkSicherheitspaket);
			this.gbPunkte.Controls.Add(this.tbSicherheitspaket);
			this.gbPunkte.Controls.Add(this.chkGesamtkonzept);
			this.gbPunkte.Controls.Add(this.lbPunkteSicherheitspaket);
			this.gbPunkte.Controls.Add(this.lbMaxOekoBau);
			this.gbPunkte.Controls.Add(this.lbMaxDach);
			this.gbPunkte.Controls.Add(this.lbPunkteOekeoBaustoffe);
			this.gbPunkte.Controls.Add(this.tbOekoBaustoffe);
			this.gbPunkte.Controls.Add(this.chkOekoBaustoffe);
			this.gbPunkte.Controls.Add(this.chkBegruentesDach);
			this.gbPunkte.Controls.Add(this.tbBegruentesDach);
			this.gbPunkte.Controls.Add(this.lbPunkteSolaranlage);
			this.gbPunkte.Controls.Add(this.tbSolaranlage);
			this.gbPunkte.Controls.Add(this.chkSolaranlage);
			this.gbPunkte.Controls.Add(this.lbPunkteBerechnung);
			this.gbPunkte.Controls.Add(this.tbBerechnung);
			this.gbPunkte.Controls.Add(this.chkBerechnung);
			this.gbPunkte.Controls.Add(this.lbPunkteWohnraumlueftung);
			this.gbPunkte.Controls.Add(this.tbWohnraumlueftung);
			this.gbPunkte.Controls.Add(this.chkWohnraumlueftung);
			this.gbPunkte.Controls.Add(this.lbPunkteKachelofen);
			this.gbPunkte.Controls.Add(this.tbKachelofen);
			this.gbPunkte.Controls.Add(this.chkKachelofen);
			this.gbPunkte.Controls.Add(this.lbPunkteWaermepumpe);
			this.gbPunkte.Controls.Add(this.tbWaermepumpe);
			this.gbPunkte.Controls.Add(this.chkWaermepumpe);
			this.gbPunkte.Controls.Add(this.lbPunkteHeizung);
			this.gbPunkte.Controls.Add(this.tbHeizung);
			this.gbPunkte.Controls.Add(this.chkHeizung);
			this.gbPunkte.Controls.Add(this.lbPunkteBegruentesDach);
			this.gbPunkte.Location = new System.Drawing.Point(8, 61);
			this.gbPunkte.Name = "gbPunkte";
			this.gbPunkte.Size = new System.Drawing.Size(360, 351);
			this.gbPunkte.TabIndex = 2;
			this.gbPunkte.TabStop = false;
			this.gbPunkte.Text = "Nachhaltigkeit";
			// 
			// lbMaxPhotovoltaik
			// 
			this.lbMaxPhotovoltaik.Location = new System.Drawing.Point(228, 248);
			this.lbMaxPhotovoltaik.Name = "lbMaxPhotovoltaik";
			this.lbMaxPhotovoltaik.Size = new System.Drawing.Size(54, 23);
			this.lbMaxPhotovoltaik.TabIndex = 49;
			this.lbMaxPhotovoltaik.Text = "(max. 15)";
			this.lbMaxPhotovoltaik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPunktePhotovoltaik
			// 
			this.lbPunktePhotovoltaik.Location = new System.Drawing.Point(310, 248);
			this.lbPunktePhotovoltaik.Name = "lbPunktePhotovoltaik";
			this.lbPunktePhotovoltaik.Size = new System.Drawing.Size(46, 23);
			this.lbPunktePhotovoltaik.TabIndex = 48;
			this.lbPunktePhotovoltaik.Text = "Punkte";
			this.lbPunktePhotovoltaik.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbPhotovoltaik
			// 
			this.tbPhotovoltaik.CurrencyDecimalDigits = 0;
			this.tbPhotovoltaik.CurrencyDecimalSeparator = ",";
			this.tbPhotovoltaik.CurrencyGroupSeparator = ".";
			this.tbPhotovoltaik.CurrencyGroupSizes = new int[]
				{
					3
				};
			this.tbPhotovoltaik.ForeColor = System.Drawing.Color.Black;
			this.tbPhotovoltaik.Location = new System.Drawing.Point(284, 248);
			this.tbPhotovoltaik.MaxLength = 2;
			this.tbPhotovoltaik.Name = "tbPhotovoltaik";
			this.tbPhotovoltaik.NegativeColor = System.Drawing.Color.Red;
			this.tbPhotovoltaik.NumberDigits = 9;
			this.tbPhotovoltaik.PositiveColor = System.Drawing.Color.Black;
			this.tbPhotovoltaik.ReadOnly = true;
			this.tbPhotovoltaik.Size = new System.Drawing.Size(22, 20);
			this.tbPhotovoltaik.TabIndex = 47;
			this.tbPhotovoltaik.TabStop = false;
			this.tbPhotovoltaik.Text = "0";
			this.tbPhotovoltaik.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbPhotovoltaik.Value = new System.Decimal(new System.Int32[]
				{
					0,
					0,
					0,
					0
				});
			// 
			// chkPhotovoltaik
			// 
			this.chkPhotovoltaik.Location = new System.Drawing.Point(6, 248);
			this.chkPhotovoltaik.Name = "chkPhotovoltaik";
			this.chkPhotovoltaik.Size = new System.Drawing.Size(158, 24);
			this.chkPhotovoltaik.TabIndex = 46;
			this.chkPhotovoltaik.Text = "Photovoltaik";
			// 
			// lbPunkteSolaranlageZusatzheizung
			// 
			this.lbPunkteSolaranlageZusatzheizung.Location = new System.Drawing.Point(309, 213);
			this.lbPunkteSolaranlageZusatzheizung.Name = "lbPunkteSolaranlageZusatzheizung";
			this.lbPunkteSolaranlageZusatzheizung.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteSolaranlageZusatzheizung.TabIndex = 45;
			this.lbPunkteSolaranlageZusatzheizung.Text = "Punkte";
			this.lbPunkteSolaranlageZusatzheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSolaranlageZusatzheizung
			// 
			this.tbSolaranlageZusatzheizung.CurrencyDecimalDigits = 0;
			this.tbSolaranlageZusatzheizung.CurrencyDecimalSeparator = ",";
			this.tbSolaranlageZusatzheizung.CurrencyGroupSeparator = ".";
			this.tbSolaranlageZusatzheizung.CurrencyGroupSizes = new int[]
				{
					3
				};
			this.tbSolaranlageZusatzheizung.ForeColor = System.Drawing.Color.Black;
			this.tbSolaranlageZusatzheizung.Location = new System.Drawing.Point(284, 213);
			this.tbSolaranlageZusatzheizung.MaxLength = 2;
			this.tbSolaranlageZusatzheizung.Name = "tbSolaranlageZusatzheizung";
			this.tbSolaranlageZusatzheizung.NegativeColor = System.Drawing.Color.Red;
			this.tbSolaranlageZusatzheizung.NumberDigits = 9;
			this.tbSolaranlageZusatzheizung.PositiveColor = System.Drawing.Color.Black;
			this.tbSolaranlageZusatzheizung.ReadOnly = true;
			this.tbSolaranlageZusatzheizung.Size = new System.Drawing.Size(22, 20);
			this.tbSolaranlageZusatzheizung.TabIndex = 44;
			this.tbSolaranlageZusatzheizung.TabStop = false;
			this.tbSolaranlageZusatzheizung.Text = "0";
			this.tbSolaranlageZusatzheizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSolaranlageZusatzheizung.Value = new System.Decimal(new System.Int32[]
				{
					0,
					0,
					0,
					0
				});
			// 
			// chkSolaranlageZusatzheizung
			// 
			this.chkSolaranlageZusatzheizung.Location = new System.Drawing.Point(6, 213);
			this.chkSolaranlageZusatzheizung.Name = "chkSolaranlageZusatzheizung";
			this.chkSolaranlageZusatzheizung.Size = new System.Drawing.Size(232, 32);
			this.chkSolaranlageZusatzheizung.TabIndex = 43;
			this.chkSolaranlageZusatzheizung.Text = "Solaranlage für Warmwasseraufbereitung und Zusatzheizung";
			// 
			// pbTooltipOekoBaustoffe
			// 
			this.pbTooltipOekoBaustoffe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbTooltipOekoBaustoffe.Image = ((System.Drawing.Image)(resources.GetObject("pbTooltipOekoBaustoffe.Image")));
			this.pbTooltipOekoBaustoffe.Location = new System.Drawing.Point(157, 296);
			this.pbTooltipOekoBaustoffe.Name = "pbTooltipOekoBaustoffe";
			this.pbTooltipOekoBaustoffe.Size = new System.Drawing.Size(16, 16);
			this.pbTooltipOekoBaustoffe.TabIndex = 35;
			this.pbTooltipOekoBaustoffe.Text = "I";
			// 
			// lbMaxSicherheitspaket
			// 
			this.lbMaxSicherheitspaket.Location = new System.Drawing.Point(228, 320);
			this.lbMaxSicherheitspaket.Name = "lbMaxSicherheitspaket";
			this.lbMaxSicherheitspaket.Size = new System.Drawing.Size(54, 23);
			this.lbMaxSicherheitspaket.TabIndex = 40;
			this.lbMaxSicherheitspaket.Text = "(max. 3)";
			this.lbMaxSicherheitspaket.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPunkteGesamtkonzept
			// 
			this.lbPunkteGesamtkonzept.Location = new System.Drawing.Point(310, 155);
			this.lbPunkteGesamtkonzept.Name = "lbPunkteGesamtkonzept";
			this.lbPunkteGesamtkonzept.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteGesamtkonzept.TabIndex = 26;
			this.lbPunkteGesamtkonzept.Text = "Punkte";
			this.lbPunkteGesamtkonzept.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPunkteBarrierefreiheit
			// 
			this.lbPunkteBarrierefreiheit.Location = new System.Drawing.Point(310, 107);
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
			this.tbBarrierefreiheit.CurrencyGroupSizes = new int[]
				{
					3
				};
			this.tbBarrierefreiheit.ForeColor = System.Drawing.Color.Black;
			this.tbBarrierefreiheit.Location = new System.Drawing.Point(285, 107);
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
			this.tbBarrierefreiheit.Value = new System.Decimal(new System.Int32[]
				{
					0,
					0,
					0,
					0
				});
			// 
			// tbGesamtkonzept
			// 
			this.tbGesamtkonzept.CurrencyDecimalDigits = 0;
			this.tbGesamtkonzept.CurrencyDecimalSeparator = ",";
			this.tbGesamtkonzept.CurrencyGroupSeparator = ".";
			this.tbGesamtkonzept.CurrencyGroupSizes = new int[]
				{
					3
				};
			this.tbGesamtkonzept.ForeColor = System.Drawing.Color.Black;
			this.tbGesamtkonzept.Location = new System.Drawing.Point(285, 155);
			this.tbGesamtkonzept.MaxLength = 2;
			this.tbGesamtkonzept.Name = "tbGesamtkonzept";
			this.tbGesamtkonzept.NegativeColor = System.Drawing.Color.Red;
			this.tbGesamtkonzept.NumberDigits = 9;
			this.tbGesamtkonzept.PositiveColor = System.Drawing.Color.Black;
			this.tbGesamtkonzept.ReadOnly = true;
			this.tbGesamtkonzept.Size = new System.Drawing.Size(22, 20);
			this.tbGesamtkonzept.TabIndex = 25;
			this.tbGesamtkonzept.TabStop = false;
			this.tbGesamtkonzept.Text = "0";
			this.tbGesamtkonzept.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGesamtkonzept.Value = new System.Decimal(new System.Int32[]
				{
					0,
					0,
					0,
					0
				});
			// 
			// chkBarrierefreiheit
			// 
			this.chkBarrierefreiheit.Location = new System.Drawing.Point(7, 107);
			this.chkBarrierefreiheit.Name = "chkBarrierefreiheit";
			this.chkBarrierefreiheit.Size = new System.Drawing.Size(158, 24);
			this.chkBarrierefreiheit.TabIndex = 18;
			this.chkBarrierefreiheit.Text = "Barrierefreiheit";
			// 
			// chkSicherheitspaket
			// 
			this.chkSicherheitspaket.Location = new System.Drawing.Point(7, 320);
			this.chkSicherheitspaket.Name = "chkSicherheitspaket";
			this.chkSicherheitspaket.Size = new System.Drawing.Size(121, 24);
			this.chkSicherheitspaket.TabIndex = 39;
			this.chkSicherheitspaket.Text = "Sicherheitspaket";
			// 
			// chkGesamtkonzept
			// 
			this.chkGesamtkonzept.Location = new System.Drawing.Point(7, 155);
			this.chkGesamtkonzept.Name = "chkGesamtkonzept";
			this.chkGesamtkonzept.Size = new System.Drawing.Size(260, 24);
			this.chkGesamtkonzept.TabIndex = 24;
			this.chkGesamtkonzept.Text = "Erstellung eines Gesamtkonzepts";
			// 
			// lbPunkteWohnraumlueftung
			// 
			this.lbPunkteWohnraumlueftung.Location = new System.Drawing.Point(311, 86);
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
			this.tbWohnraumlueftung.CurrencyGroupSizes = new int[]
				{
					3
				};
			this.tbWohnraumlueftung.ForeColor = System.Drawing.Color.Black;
			this.tbWohnraumlueftung.Location = new System.Drawing.Point(285, 86);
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
			this.tbWohnraumlueftung.Value = new System.Decimal(new System.Int32[]
				{
					0,
					0,
					0,
					0
				});
			// 
			// chkWohnraumlueftung
			// 
			this.chkWohnraumlueftung.Location = new System.Drawing.Point(7, 86);
			this.chkWohnraumlueftung.Name = "chkWohnraumlueftung";
			this.chkWohnraumlueftung.Size = new System.Drawing.Size(264, 24);
			this.chkWohnraumlueftung.TabIndex = 12;
			this.chkWohnraumlueftung.Text = "kontroll. Wohnraumlüftung";
			// 
			// lbPunkteKachelofen
			// 
			this.lbPunkteKachelofen.Location = new System.Drawing.Point(311, 62);
			this.lbPunkteKachelofen.Name = "lbPunkteKachelofen";
			this.lbPunkteKachelofen.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteKachelofen.TabIndex = 11;
			this.lbPunkteKachelofen.Text = "Punkte";
			this.lbPunkteKachelofen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKachelofen
			// 
			this.tbKachelofen.CurrencyDecimalDigits = 0;
			this.tbKachelofen.CurrencyDecimalSeparator = ",";
			this.tbKachelofen.CurrencyGroupSeparator = ".";
			this.tbKachelofen.CurrencyGroupSizes = new int[]
				{
					3
				};
			this.tbKachelofen.ForeColor = System.Drawing.Color.Black;
			this.tbKachelofen.Location = new System.Drawing.Point(285, 62);
			this.tbKachelofen.MaxLength = 2;
			this.tbKachelofen.Name = "tbKachelofen";
			this.tbKachelofen.NegativeColor = System.Drawing.Color.Red;
			this.tbKachelofen.NumberDigits = 9;
			this.tbKachelofen.PositiveColor = System.Drawing.Color.Black;
			this.tbKachelofen.ReadOnly = true;
			this.tbKachelofen.Size = new System.Drawing.Size(22, 20);
			this.tbKachelofen.TabIndex = 10;
			this.tbKachelofen.TabStop = false;
			this.tbKachelofen.Text = "0";
			this.tbKachelofen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKachelofen.Value = new System.Decimal(new System.Int32[]
				{
					0,
					0,
					0,
					0
				});
			// 
			// chkKachelofen
			// 
			this.chkKachelofen.Location = new System.Drawing.Point(7, 62);
			this.chkKachelofen.Name = "chkKachelofen";
			this.chkKachelofen.Size = new System.Drawing.Size(260, 24);
			this.chkKachelofen.TabIndex = 9;
			this.chkKachelofen.Text = "raumluftunabhängige Einzelöfen";
			// 
			// lbPunkteWaermepumpe
			// 
			this.lbPunkteWaermepumpe.Location = new System.Drawing.Point(311, 38);
			this.lbPunkteWaermepumpe.Name = "lbPunkteWaermepumpe";
			this.lbPunkteWaermepumpe.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteWaermepumpe.TabIndex = 8;
			this.lbPunkteWaermepumpe.Text = "Punkte";
			this.lbPunkteWaermepumpe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbWaermepumpe
			// 
			this.tbWaermepumpe.CurrencyDecimalDigits = 0;
			this.tbWaermepumpe.CurrencyDecimalSeparator = ",";
			this.tbWaermepumpe.CurrencyGroupSeparator = ".";
			this.tbWaermepumpe.CurrencyGroupSizes = new int[]
				{
					3
				};
			this.tbWaermepumpe.ForeColor = System.Drawing.Color.Black;
			this.tbWaermepumpe.Location = new System.Drawing.Point(285, 38);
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
			this.tbWaermepumpe.Value = new System.Decimal(new System.Int32[]
				{
					0,
					0,
					0,
					0
				});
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
			this.lbPunkteHeizung.Location = new System.Drawing.Point(311, 14);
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
			this.tbHeizung.CurrencyGroupSizes = new int[]
				{
					3
				};
			this.tbHeizung.ForeColor = System.Drawing.Color.Black;
			this.tbHeizung.Location = new System.Drawing.Point(285, 14);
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
			this.tbHeizung.Value = new System.Decimal(new System.Int32[]
				{
					0,
					0,
					0,
					0
				});
			// 
			// chkHeizung
			// 
			this.chkHeizung.Location = new System.Drawing.Point(7, 14);
			this.chkHeizung.Name = "chkHeizung";
			this.chkHeizung.Size = new System.Drawing.Size(278, 24);
			this.chkHeizung.TabIndex = 3;
			this.chkHeizung.Text = "Heizung erneuerbare Energie/biogene Fernwärme";
			// 
			// lbPunkteBegruentesDach
			// 
			this.lbPunkteBegruentesDach.Location = new System.Drawing.Point(310, 272);
			this.lbPunkteBegruentesDach.Name = "lbPunkteBegruentesDach";
			this.lbPunkteBegruentesDach.Size = new System.Drawing.Size(46, 23);
			this.lbPunkteBegruentesDach.TabIndex = 33;
			this.lbPunkteBegruentesDach.Text = "Punkte";
			this.lbPunkteBegruentesDach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbStandort
			// 
			this.gbStandort.Controls.Add(this.chkDenkmalschutz);
			this.gbStandort.Controls.Add(this.lbPunkteDenkmal);
			this.gbStandort.Controls.Add(this.tbDenkmal);
			this.gbStandort.Location = new System.Drawing.Point(8, 418);
			this.gbStandort.Name = "gbStandort";
			this.gbStandort.Size = new System.Drawing.Size(360, 49);
			this.gbStandort.TabIndex = 43;
			this.gbStandort.TabStop = false;
			this.gbStandort.Text = "Standortqualität";
			// 
			// lbPunkteDenkmal
			// 
			this.lbPunkteDenkmal.Location = new System.Drawing.Point(311, 19);
			this.lbPunkteDenkmal.Name = "lbPunkteDenkmal";
			this.lbPunkteDenkmal.Size = new System.Drawing.Size(41, 23);
			this.lbPunkteDenkmal.TabIndex = 46;
			this.lbPunkteDenkmal.Text = "Punkte";
			this.lbPunkteDenkmal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDenkmal
			// 
			this.tbDenkmal.CurrencyDecimalDigits = 0;
			this.tbDenkmal.CurrencyDecimalSeparator = ",";
			this.tbDenkmal.CurrencyGroupSeparator = ".";
			this.tbDenkmal.CurrencyGroupSizes = new int[]
				{
					3
				};
			this.tbDenkmal.ForeColor = System.Drawing.Color.Black;
			this.tbDenkmal.Location = new System.Drawing.Point(285, 21);
			this.tbDenkmal.MaxLength = 2;
			this.tbDenkmal.Name = "tbDenkmal";
			this.tbDenkmal.NegativeColor = System.Drawing.Color.Red;
			this.tbDenkmal.NumberDigits = 9;
			this.tbDenkmal.PositiveColor = System.Drawing.Color.Black;
			this.tbDenkmal.ReadOnly = true;
			this.tbDenkmal.Size = new System.Drawing.Size(22, 20);
			this.tbDenkmal.TabIndex = 45;
			this.tbDenkmal.TabStop = false;
			this.tbDenkmal.Text = "0";
			this.tbDenkmal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDenkmal.Value = new System.Decimal(new System.Int32[]
				{
					0,
					0,
					0,
					0
				});
			// 
			// gbSummePunkte
			// 
			this.gbSummePunkte.Controls.Add(this.lbBasisPunkte);
			this.gbSummePunkte.Controls.Add(this.lbSummePunkte);
			this.gbSummePunkte.Location = new System.Drawing.Point(8, 474);
			this.gbSummePunkte.Name = "gbSummePunkte";
			this.gbSummePunkte.Size = new System.Drawing.Size(360, 48);
			this.gbSummePunkte.TabIndex = 47;
			this.gbSummePunkte.TabStop = false;
			this.gbSummePunkte.Text = "Punkte";
			// 
			// chkDenkmalschutz
			// 
			this.chkDenkmalschutz.Location = new System.Drawing.Point(6, 19);
			this.chkDenkmalschutz.Name = "chkDenkmalschutz";
			this.chkDenkmalschutz.Size = new System.Drawing.Size(121, 24);
			this.chkDenkmalschutz.TabIndex = 50;
			this.chkDenkmalschutz.Text = "Denkmalschutz";
			// 
			// DlgOekoSanierung_eldarex
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(374, 554);
			this.Controls.Add(this.gbSummePunkte);
			this.Controls.Add(this.gbStandort);
			this.Controls.Add(this.pbEnde);
			this.Controls.Add(this.gbBasis);
			this.Controls.Add(this.lbHinweis);
			this.Controls.Add(this.gbPunkte);
			this.Name = "DlgOekoSanierung_eldarex";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "100-Punkte-Haus";
			this.gbBasis.ResumeLayout(false);
			this.gbPunkte.ResumeLayout(false);
			this.gbPunkte.PerformLayout();
			this.gbStandort.ResumeLayout(false);
			this.gbStandort.PerformLayout();
			this.gbSummePunkte.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
