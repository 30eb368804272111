/*
 * Keeps the panel's check boxes and amount boxes in step with a subsidy template object.
 * Activation copies every flag and amount from the typed template into the controls and recomputes
 * the grant. Each check box then switches its amount box between a read-only zero and an editable,
 * prefilled amount. Each amount box writes its value back to the template, rejects amounts above
 * the template's maximum and refreshes the total. The template is shared state: handlers write to
 * it before asking it for the total, and deactivation asks it to validate. OnViewerLoad must run
 * before OnViewerActivate, because only OnViewerLoad attaches the handlers.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

//----------Wohnbau Service Framework-----------


//----------Vorlage spezifische Assemblies-----------

using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

//----------Customer Controls-----------

using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	/// <summary>
	/// Die Klasse dient zum erfassen der Fördergelder für Heizungsanlagen
	/// </summary>
	public partial class ctlFoerderVorlage_20_100101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer 	
	{
		#region Constructor & Destructor

		/// <summary>
		/// Konstruktor der Klasse zum Aufbau der gesamten Bedienelemente
		/// </summary>
		public ctlFoerderVorlage_20_100101()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#endregion Constructor & Destructor 
		#region Properties & Member

		/// <summary>
		/// Die Förderungsvorlage.
		/// </summary>
		private object foerderVorlage;

		/// <summary>
		/// ToolTip für die Bedienelemente.
		/// </summary>
		private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();

		private System.Guid oldSelectedValue = System.Guid.Empty;

		/// <summary>
		/// Referenz auf die Förderungsvorlage.
		/// </summary>
		public object FoerderVorlage
		{
			// Returns the template exactly as stored, with no conversion; the type is only checked
			// in Vorlage.
			get
			{
				return this.foerderVorlage;
			}

			set
			{
				// Stores the reference and nothing else: the controls keep showing the old values
				// until the next OnViewerActivate copies the new template's values into them.
				this.foerderVorlage = value;
			}
		}

		/// <summary>
		/// Die Förderungsvorlage in typisierter Form.
		/// </summary>
		public FoerderVorlage_20 Vorlage
		{
			get
			{
				// The as cast yields null when nothing was assigned or the stored object is not a
				// FoerderVorlage_20. Every handler and Calculate use the result directly, so a
				// FoerderVorlage_20 must be assigned before the panel is activated or any control
				// raises an event.
				return this.FoerderVorlage as FoerderVorlage_20;
			}
		}

		/// <summary>
		/// Das aktuelle Control bzw Interface wird als Parameter zurückgeliefert.
		/// </summary>
		public IViewer Context
		{
			get 
			{
				// Returns the control itself, so callers holding the IViewer interface reach the
				// same instance that implements IViewerVorlage.
				return this;
			}
		}

		#endregion Properties & Member
		#region ViewerAktionen

		/// <summary>
		/// Initialisierungsarbeiten;
		/// setzt die ToolTips der Bedienelemente
		/// und registriert die Ereignisbehandlungen.
		/// </summary>
		public bool OnViewerLoad() {

			// A single ToolTip instance serves every control; calling SetToolTip again for a
			// control replaces its text rather than adding a second tip.
			this.tt.SetToolTip(this.chkOrtsfesteKlimaanlage, "Investition in eine ortsfeste Klimaanlage (mit Photovoltaikanlage betrieben)");
			this.tt.SetToolTip(this.chkPhotovoltaikanlage, "Investition in eine Photovoltaikanlage");
			this.tt.SetToolTip(this.chkSolarWarmwasseraufbereitung, "Investition in eine Solaranlage zur Warmwasseraufbereitung");
			this.tt.SetToolTip(this.chkSolarWarmwasseraufbereitungZusatzheizung, "Investition in eine Solaranlage zur Warmwasseraufbereitung und Zusatzheizung");
			this.tt.SetToolTip(this.chkWaermepumpeWarmwasseraufbereitung, "Investition in eine Wärmepumpe zur Warmwasseraufbereitung");
			this.tt.SetToolTip(this.chkWaermepumpeBeheizung, "Investition in eine Wärmepumpe zur Beheizung (Jahresarbeitszahl >= 3.0 und <= 3.9)");
			this.tt.SetToolTip(this.chkWaermepumpeBeheizung4, "Investition in eine Wärmepumpe zur Beheizung (Jahresarbeitszahl >= 4.0)");
			this.tt.SetToolTip(this.chkWeitereWohnung, "Investition für mehr als 1 Wohnung");
			this.tt.SetToolTip(this.chkWohnraumlueftungskompaktgeraet, "Investition in ein Wohnraumlüftungsgerät (mit Photovoltaikanlage betrieben)");

			// The amount boxes get texts of their own, separate from their check boxes, so both
			// the item name and its value explain the entry on hover.
			this.tt.SetToolTip(this.tbAnzahlWohnungen, "Anzahl der zusätzlich beheizten Wohnungen");
			this.tt.SetToolTip(this.tbOrtsfesteKlimaanlage, "Kosten für eine ortsfeste Klimaanlage (mit Photovoltaikanlage betrieben)");
			this.tt.SetToolTip(this.tbPhotovoltaikanlage, "Kosten für eine Photovoltaikanlage");
			this.tt.SetToolTip(this.tbSolarWarmwasseraufbereitung, "Kosten für eine Solaranlage zur Warmwasseraufbereitung");
			this.tt.SetToolTip(this.tbSolarWarmwasseraufbereitungZusatzheizung, "Kosten für eine Solaranlage zur Warmwasseraufbereitung und Zusatzheizung");
			this.tt.SetToolTip(this.tbWaermepumpeBeheizung, "Kosten für eine Wärmepumpe zur Beheizung (Jahresarbeitszahl >= 3.0 und <= 3.9)");
			this.tt.SetToolTip(this.tbWaermepumpeBeheizung4, "Kosten für eine Wärmepumpe zur Beheizung (Jahresarbeitszahl >= 4.0)");
			this.tt.SetToolTip(this.tbWaermepumpeWarmwasseraufbereitung, "Kosten für eine Wärmepumpe zur Warmwasseraufbereitung");
			this.tt.SetToolTip(this.tbWeitereWohnung, "Kosten für zumindest eine weitere Wohnung");
			this.tt.SetToolTip(this.tbWohnraumlueftungskompaktgeraet, "Kosten für ein Wohnraumlüftungsgerät (mit Photovoltaikanlage betrieben)");
			this.tt.SetToolTip(this.tbInvestitionskostenPhotovoltaik, "Investitionskosten für eine Photovoltaikanlage");
			this.tt.SetToolTip(this.tbInvestitionskostenSolarWaermepumpen, "Investitionskosten für eine Solaranlage oder Wärmpepumpe");
			this.tt.SetToolTip(this.tbZuschuss, "Höhe des Zuschusses");

			// Handlers are attached here and not in InitializeComponent, so no input reaches the
			// template until this method has run. Calling it a second time would attach every
			// handler twice, and each change would then be written and recalculated twice.
			this.chkOrtsfesteKlimaanlage.CheckedChanged += new System.EventHandler(this.chkOrtsfesteKlimaanlage_Checked);
			this.chkPhotovoltaikanlage.CheckedChanged += new System.EventHandler(this.chkPhotovoltaikanlage_Checked);
			this.chkSolarWarmwasseraufbereitung.CheckedChanged += new System.EventHandler(this.chkSolarWarmwasseraufbereitung_Checked);
			this.chkSolarWarmwasseraufbereitungZusatzheizung.CheckedChanged += new System.EventHandler(this.chkSolarWarmwasseraufbereitungZusatzheizung_Checked);
			this.chkWaermepumpeWarmwasseraufbereitung.CheckedChanged += new System.EventHandler(this.chkWaermepumpeWarmwasseraufbereitung_Checked);
			this.chkWaermepumpeBeheizung4.CheckedChanged += new System.EventHandler(this.chkWaermepumpeBeheizung4_Checked);
			this.chkWaermepumpeBeheizung.CheckedChanged += new System.EventHandler(this.chkWaermepumpeBeheizung_Checked);
			this.chkWeitereWohnung.CheckedChanged += new System.EventHandler(this.chkWeitereWohnung_Checked);
			this.chkWohnraumlueftungskompaktgeraet.CheckedChanged += new System.EventHandler(this.chkWohnraumlueftungskompaktgeraet_Checked);

			// The two investment cost boxes are wired like the subsidy amounts but get no maximum
			// check. They are the only boxes the designer leaves editable from the start; every
			// subsidy amount box starts read-only at 0,00.
			this.tbAnzahlWohnungen.TextChanged += new System.EventHandler(this.tbAnzahlWohnungen_TextChanged);
			this.tbInvestitionskostenPhotovoltaik.TextChanged += new EventHandler(tbInvestitionskostenPhotovoltaik_TextChanged);
			this.tbInvestitionskostenSolarWaermepumpen.TextChanged += new System.EventHandler(this.tbInvestitionskostenSolarWaermepumpen_TextChanged);
			this.tbOrtsfesteKlimaanlage.TextChanged += new System.EventHandler(this.tbOrtsfesteKlimaanlage_TextChanged);
			this.tbPhotovoltaikanlage.TextChanged += new System.EventHandler(this.tbPhotovoltaikanlage_TextChanged);
			this.tbSolarWarmwasseraufbereitung.TextChanged += new System.EventHandler(this.tbSolarWarmwasseraufbereitung_TextChanged);
			this.tbSolarWarmwasseraufbereitungZusatzheizung.TextChanged += new System.EventHandler(this.tbSolarWarmwasseraufbereitungZusatzheizung_TextChanged);
			this.tbWaermepumpeWarmwasseraufbereitung.TextChanged += new System.EventHandler(this.tbWaermepumpeWarmwasseraufbereitung_TextChanged);
			this.tbWaermepumpeBeheizung4.TextChanged += new System.EventHandler(this.tbWaermepumpeBeheizung4_TextChanged);
			this.tbWaermepumpeBeheizung.TextChanged += new System.EventHandler(this.tbWaermepumpeBeheizung_TextChanged);
			this.tbWeitereWohnung.TextChanged += new System.EventHandler(this.tbWeitereWohnung_TextChanged);
			this.tbWohnraumlueftungskompaktgeraet.TextChanged += new System.EventHandler(this.tbWohnraumlueftungskompaktgeraet_TextChanged);

			// Always reports success; no path returns false.
			return true;
		}

		/// <summary>
		/// Wird aufgerufen, wenn das Control deaktiviert wird;
		/// Validierung wird durchgeführt
		/// und das Ergebnis der Validierung zurückgeliefert
		/// </summary>
		public bool OnViewerDeactivate() {
			// All validation lives in the template, and the panel adds no checks of its own. The
			// result is whatever IsValid reports after Validate has run on the values the handlers
			// have written.
			this.Vorlage.Validate();
			return this.Vorlage.IsValid;
		}

		/// <summary>
		/// Wird aufgerufen, wenn das Control aktiviert wird
		/// holt die Werte aus der Business-Klasse
		/// Berechnet das gesamte Ergebnis neu
		/// und stellt die Werte dar
		/// </summary>
		public bool OnViewerActivate()
		{
			// Investment costs are copied first. If their TextChanged handlers are attached and
			// the text changes, each assignment writes the same value back into the template and
			// recalculates.
			this.tbInvestitionskostenSolarWaermepumpen.Value = this.Vorlage.InvestitionskostenSolarWaermepumpen;
			this.tbInvestitionskostenPhotovoltaik.Value = this.Vorlage.InvestitionskostenPhotovoltaik;

			// Each check box is set before its amount. Changing Checked raises CheckedChanged,
			// whose handler fills the box with the stored amount, or with the maximum when that
			// amount is 0, and may write that amount back into the template. The Value line that
			// follows then reads the template after that write. When Checked already matches the
			// stored flag, no event fires and only the Value line has an effect.
			this.chkSolarWarmwasseraufbereitung.Checked = this.Vorlage.SolarWarmwasseraufbereitungChecked;
			this.tbSolarWarmwasseraufbereitung.Value = this.Vorlage.SolarWarmwasseraufbereitungWert;
			this.chkSolarWarmwasseraufbereitungZusatzheizung.Checked = this.Vorlage.SolarWarmwasseraufbereitungZusatzheizungChecked;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.Value = this.Vorlage.SolarWarmwasseraufbereitungZusatzheizungWert;
			this.chkWaermepumpeWarmwasseraufbereitung.Checked = this.Vorlage.WaermepumpeWarmwasseraufbereitungChecked;
			this.tbWaermepumpeWarmwasseraufbereitung.Value = this.Vorlage.WaermepumpeWarmwasseraufbereitungWert;
			this.chkWaermepumpeBeheizung4.Checked = this.Vorlage.WaermepumpeBeheizung4Checked;
			this.tbWaermepumpeBeheizung4.Value = this.Vorlage.WaermepumpeBeheizung4Wert;
			this.chkWaermepumpeBeheizung.Checked = this.Vorlage.WaermepumpeBeheizungChecked;
			this.tbWaermepumpeBeheizung.Value = this.Vorlage.WaermepumpeBeheizungWert;

			// The photovoltaic group follows the same check-box-then-amount order as the solar and
			// heat-pump items above.
			this.chkOrtsfesteKlimaanlage.Checked = this.Vorlage.OrtsfesteKlimaanlageChecked;
			this.tbOrtsfesteKlimaanlage.Value = this.Vorlage.OrtsfesteKlimaanlageWert;
			this.chkPhotovoltaikanlage.Checked = this.Vorlage.PhotovoltaikanlageChecked;
			this.tbPhotovoltaikanlage.Value = this.Vorlage.PhotovoltaikanlageWert;
			this.chkWohnraumlueftungskompaktgeraet.Checked = this.Vorlage.WohnraumlueftungskompaktgeraetChecked;
			this.tbWohnraumlueftungskompaktgeraet.Value = this.Vorlage.WohnraumlueftungskompaktgeraetWert;

			// The check box is set before the flat count because its handler always resets
			// tbAnzahlWohnungen to 0. Restoring the count afterwards keeps the loaded number
			// instead of that reset.
			this.chkWeitereWohnung.Checked = this.Vorlage.WeitereWohnungChecked;
			this.tbAnzahlWohnungen.Value = this.Vorlage.AnzahlWohnungenWert;
			this.tbWeitereWohnung.Value = this.Vorlage.WeitereWohnungWert;
			// One final recalculation makes the total match the template even when no handler ran
			// because no control value actually changed.
			this.Calculate();
			return true;
		}

		/// <summary>
		/// Berechnung der gesamten Fördersumme
		/// </summary>
		private void Calculate()
		{
			// The panel computes nothing itself; the grant comes entirely from GetZuschuss on the
			// template. That is why every handler writes its flag or amount into the template
			// before calling this method.
			this.tbZuschuss.Value = this.Vorlage.GetZuschuss();
		}

		#endregion ViewerAktionen
		#region Events

		/// <summary>
		/// Aktiviert bzw. deaktiviert den Förderungspunkt Ortsfeste Klimaanlage
		/// Holt den letzen Wert aus der Business-Klasse bzw. den Maximal-Wert
		/// </summary>
		private void chkOrtsfesteKlimaanlage_Checked(object sender, System.EventArgs e)
		{
			// The flag goes into the template first, so GetZuschuss in Calculate already sees the
			// new state.
			this.Vorlage.OrtsfesteKlimaanlageChecked = chkOrtsfesteKlimaanlage.Checked;
			// The amount box joins the tab order only while the item is selected, matching its
			// read-only state below.
			this.tbOrtsfesteKlimaanlage.TabStop = this.Vorlage.OrtsfesteKlimaanlageChecked;
			// Unchecking forces the amount to 0. Checking prefills it with the template's stored
			// amount if that is positive, otherwise with the maximum: with a stored 0 and a
			// maximum of 1500 the box shows 1500, with a stored 800 it shows 800. If the reset to
			// 0 reaches the template through the box's TextChanged handler, a later re-check finds
			// 0 and prefills the maximum, not the earlier amount.
			if (!this.chkOrtsfesteKlimaanlage.Checked)
				this.tbOrtsfesteKlimaanlage.Value = 0;
			else
				this.tbOrtsfesteKlimaanlage.Value = this.Vorlage.OrtsfesteKlimaanlageWert > 0 ? this.Vorlage.OrtsfesteKlimaanlageWert : this.Vorlage.MaxFoerderungOrtsfesteKlimaanlage;
			// Read-only is always the inverse of the check state, so an amount can be typed only
			// for a selected item.
			this.tbOrtsfesteKlimaanlage.ReadOnly = !this.chkOrtsfesteKlimaanlage.Checked;
			// Recalculates explicitly, because the flag alone can change the total even when the
			// amount box keeps the same value and raises no event.
			this.Calculate();
		}

		/// <summary>
		/// Aktiviert bzw. deaktiviert den Förderungspunkt Photovoltaikanlage.
		/// Holt den letzen Wert aus der Business-Klasse bzw. den Maximal-Wert
		/// </summary>
		private void chkPhotovoltaikanlage_Checked(object sender, System.EventArgs e)
		{
			// Same sequence as the air-conditioning item, using the photovoltaic flag, stored
			// amount and maximum.
			this.Vorlage.PhotovoltaikanlageChecked = chkPhotovoltaikanlage.Checked;
			this.tbPhotovoltaikanlage.TabStop = this.Vorlage.PhotovoltaikanlageChecked;
			if (!this.chkPhotovoltaikanlage.Checked)
				this.tbPhotovoltaikanlage.Value = 0;
			else
				this.tbPhotovoltaikanlage.Value = this.Vorlage.PhotovoltaikanlageWert > 0 ? this.Vorlage.PhotovoltaikanlageWert : this.Vorlage.MaxFoerderungPhotovoltaikanlage;
			this.tbPhotovoltaikanlage.ReadOnly = !this.chkPhotovoltaikanlage.Checked;
			this.Calculate();
		}

		/// <summary>
		/// Aktiviert bzw. deaktiviert den Förderungspunkt Solaranlage zur Warmwasseraufberietung.
		/// Holt den letzen Wert aus der Business-Klasse bzw. den Maximal-Wert
		/// </summary>
		private void chkSolarWarmwasseraufbereitung_Checked(object sender, System.EventArgs e)
		{
			// The two solar items are separate check boxes with separate amounts; nothing here
			// makes them exclude each other.
			this.Vorlage.SolarWarmwasseraufbereitungChecked = chkSolarWarmwasseraufbereitung.Checked;
			this.tbSolarWarmwasseraufbereitung.TabStop = this.Vorlage.SolarWarmwasseraufbereitungChecked;
			if (!this.chkSolarWarmwasseraufbereitung.Checked)
				this.tbSolarWarmwasseraufbereitung.Value = 0;
			else
				this.tbSolarWarmwasseraufbereitung.Value = this.Vorlage.SolarWarmwasseraufbereitungWert > 0 ? this.Vorlage.SolarWarmwasseraufbereitungWert : this.Vorlage.MaxFoerderungSolarWarmwasseraufbereitung;
			this.tbSolarWarmwasseraufbereitung.ReadOnly = !this.chkSolarWarmwasseraufbereitung.Checked;
			this.Calculate();
		}

		/// <summary>
		/// Aktiviert bzw. deaktiviert den Förderungspunkt Solaranlage zur Warmwasseraufbereitung und Zusatzheizung.
		/// Holt den letzen Wert aus der Business-Klasse bzw. den Maximal-Wert
		/// </summary>
		private void chkSolarWarmwasseraufbereitungZusatzheizung_Checked(object sender, System.EventArgs e)
		{
			// Same toggle sequence for the solar system that serves both water heating and
			// additional heating, with its own maximum.
			this.Vorlage.SolarWarmwasseraufbereitungZusatzheizungChecked = chkSolarWarmwasseraufbereitungZusatzheizung.Checked;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.TabStop = this.Vorlage.SolarWarmwasseraufbereitungZusatzheizungChecked;
			if (!this.chkSolarWarmwasseraufbereitungZusatzheizung.Checked)
				this.tbSolarWarmwasseraufbereitungZusatzheizung.Value = 0;
			else
				this.tbSolarWarmwasseraufbereitungZusatzheizung.Value = this.Vorlage.SolarWarmwasseraufbereitungZusatzheizungWert > 0 ? this.Vorlage.SolarWarmwasseraufbereitungZusatzheizungWert : this.Vorlage.MaxFoerderungSolarWarmwasseraufbereitungZusatzheizung;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.ReadOnly = !this.chkSolarWarmwasseraufbereitungZusatzheizung.Checked;
			this.Calculate();
		}

		/// <summary>
		/// Aktiviert bzw. deaktiviert den Förderungspunkt Wäremepumpe zur Beheizung (Jätl. 4.0).
		/// Holt den letzen Wert aus der Business-Klasse bzw. den Maximal-Wert
		/// </summary>
		private void chkWaermepumpeBeheizung4_Checked(object sender, System.EventArgs e)
		{
			// The heating heat pumps with a seasonal factor of 4.0 or above and of 3.0 to 3.9 are
			// independent check boxes. Nothing here prevents selecting both, so any rule between
			// them has to come from the template.
			this.Vorlage.WaermepumpeBeheizung4Checked = chkWaermepumpeBeheizung4.Checked;
			this.tbWaermepumpeBeheizung4.TabStop = this.Vorlage.WaermepumpeBeheizung4Checked;
			if (!this.chkWaermepumpeBeheizung4.Checked)
				this.tbWaermepumpeBeheizung4.Value = 0;
			else
				this.tbWaermepumpeBeheizung4.Value = this.Vorlage.WaermepumpeBeheizung4Wert > 0 ? this.Vorlage.WaermepumpeBeheizung4Wert : this.Vorlage.MaxFoerderungWaermepumpeBeheizung4;
			this.tbWaermepumpeBeheizung4.ReadOnly = !this.chkWaermepumpeBeheizung4.Checked;
			this.Calculate();
		}

		/// <summary>
		/// Aktiviert bzw. deaktiviert den Förderungspunkt Wäremepumpe zur Beheizung (Jätl. 3.0 - 3.9).
		/// Holt den letzen Wert aus der Business-Klasse bzw. den Maximal-Wert
		/// </summary>
		private void chkWaermepumpeBeheizung_Checked(object sender, System.EventArgs e)
		{
			// Same toggle sequence as the item above, against MaxFoerderungWaermepumpeBeheizung.
			this.Vorlage.WaermepumpeBeheizungChecked = chkWaermepumpeBeheizung.Checked;
			this.tbWaermepumpeBeheizung.TabStop = this.Vorlage.WaermepumpeBeheizungChecked;
			if (!this.chkWaermepumpeBeheizung.Checked)
				this.tbWaermepumpeBeheizung.Value = 0;
			else
				this.tbWaermepumpeBeheizung.Value = this.Vorlage.WaermepumpeBeheizungWert > 0 ? this.Vorlage.WaermepumpeBeheizungWert : this.Vorlage.MaxFoerderungWaermepumpeBeheizung;
			this.tbWaermepumpeBeheizung.ReadOnly = !this.chkWaermepumpeBeheizung.Checked;
			this.Calculate();
		}

		/// <summary>
		/// Aktiviert bzw. deaktiviert den Förderungspunkt Wäremepumpe zur Warmwasseraufbereitung.
		/// Holt den letzen Wert aus der Business-Klasse bzw. den Maximal-Wert
		/// </summary>
		private void chkWaermepumpeWarmwasseraufbereitung_Checked(object sender, System.EventArgs e)
		{
			// Same toggle sequence for the water-heating heat pump.
			this.Vorlage.WaermepumpeWarmwasseraufbereitungChecked = chkWaermepumpeWarmwasseraufbereitung.Checked;
			this.tbWaermepumpeWarmwasseraufbereitung.TabStop = this.Vorlage.WaermepumpeWarmwasseraufbereitungChecked;
			if (!this.chkWaermepumpeWarmwasseraufbereitung.Checked)
				this.tbWaermepumpeWarmwasseraufbereitung.Value = 0;
			else
				this.tbWaermepumpeWarmwasseraufbereitung.Value = this.Vorlage.WaermepumpeWarmwasseraufbereitungWert > 0 ? this.Vorlage.WaermepumpeWarmwasseraufbereitungWert : this.Vorlage.MaxFoerderungWaermepumpeWarmwasseraufbereitung;
			this.tbWaermepumpeWarmwasseraufbereitung.ReadOnly = !this.chkWaermepumpeWarmwasseraufbereitung.Checked;
			this.Calculate();
		}

		/// <summary>
		/// Aktiviert bzw. deaktiviert den Förderungspunkt Weitere Wohnungen.
		/// Holt den letzen Wert aus der Business-Klasse bzw. den Maximal-Wert
		/// Die Anzahl der Wohnungen wird mit 0 initilasiert, wenn der Förderungspunkt umgeschalten wird
		/// </summary>
		private void chkWeitereWohnung_Checked(object sender, System.EventArgs e)
		{
			// This item controls two boxes, the flat count and the amount, and both follow the one
			// flag.
			this.Vorlage.WeitereWohnungChecked = chkWeitereWohnung.Checked;
			this.tbAnzahlWohnungen.TabStop = this.Vorlage.WeitereWohnungChecked;
			this.tbWeitereWohnung.TabStop = this.Vorlage.WeitereWohnungChecked;
			// The count is reset to 0 on every toggle, checked or unchecked, so it has to be
			// entered again after re-checking. The amount is then handled like the other items.
			this.tbAnzahlWohnungen.Value = 0;
			if (!this.chkWeitereWohnung.Checked)
				this.tbWeitereWohnung.Value = 0;
			else
				this.tbWeitereWohnung.Value = this.Vorlage.WeitereWohnungWert > 0 ? this.Vorlage.WeitereWohnungWert : this.Vorlage.MaxFoerderungWeitereWohnung;
			// Count and amount are unlocked and locked together.
			this.tbAnzahlWohnungen.ReadOnly = !this.chkWeitereWohnung.Checked;
			this.tbWeitereWohnung.ReadOnly = !this.chkWeitereWohnung.Checked;
			this.Calculate();
		}

		/// <summary>
		/// Aktiviert bzw. deaktiviert den Förderungspunkt Wohnraumlüftungskompaktgerät.
		/// Holt den letzen Wert aus der Business-Klasse bzw. den Maximal-Wert
		/// </summary>
		private void chkWohnraumlueftungskompaktgeraet_Checked(object sender, System.EventArgs e)
		{
			// Same toggle sequence for the compact ventilation unit, the last item in the
			// photovoltaic group.
			this.Vorlage.WohnraumlueftungskompaktgeraetChecked = chkWohnraumlueftungskompaktgeraet.Checked;
			this.tbWohnraumlueftungskompaktgeraet.TabStop = this.Vorlage.WohnraumlueftungskompaktgeraetChecked;
			if (!this.chkWohnraumlueftungskompaktgeraet.Checked)
				this.tbWohnraumlueftungskompaktgeraet.Value = 0;
			else
				this.tbWohnraumlueftungskompaktgeraet.Value = this.Vorlage.WohnraumlueftungskompaktgeraetWert > 0 ? this.Vorlage.WohnraumlueftungskompaktgeraetWert : this.Vorlage.MaxFoerderungWohnraumlueftungskompaktgeraet;
			this.tbWohnraumlueftungskompaktgeraet.ReadOnly = !this.chkWohnraumlueftungskompaktgeraet.Checked;
			this.Calculate();
		}

		/// <summary>
		/// Wird aufgerufen, wenn die Anzahl der Wohnungen verändert wurde.
		/// Gesamte Ergebnis wird neu berechnet.
		/// </summary>
		private void tbAnzahlWohnungen_TextChanged(object sender, System.EventArgs e)
		{
			// The count box shows no decimals, but its Value is a decimal. Convert.ToInt32 rounds
			// to the nearest integer and sends halves to the even neighbour (2.5 becomes 2, 3.5
			// becomes 4) before the result is stored back as a decimal. Nine digits stay inside
			// the Int32 range.
			this.Vorlage.AnzahlWohnungenWert = Convert.ToInt32(tbAnzahlWohnungen.Value);
			// No upper limit applies to the count; only the total is refreshed.
			this.Calculate();
		}

		/// <summary>
		/// Wird aufgerufen, wenn die Investitionssumme auch Photovoltaik verändert wurde 
		/// Gesamte Ergebnis wird neu berechnet.
		/// </summary>
		private void tbInvestitionskostenPhotovoltaik_TextChanged(object sender, EventArgs e)
		{
			// Investment costs are stored without any maximum check and matter only to
			// GetZuschuss.
			this.Vorlage.InvestitionskostenPhotovoltaik = this.tbInvestitionskostenPhotovoltaik.Value;
			this.Calculate();
		}

		/// <summary>
		/// Wird aufgerufen, wenn die Investitionssumme auch Solaranlagen/Wärmepumpen verändert wurde 
		/// Gesamte Ergebnis wird neu berechnet.
		/// </summary>
		private void tbInvestitionskostenSolarWaermepumpen_TextChanged(object sender, EventArgs e)
		{
			// Same as the photovoltaic cost box, for the solar and heat-pump investment sum.
			this.Vorlage.InvestitionskostenSolarWaermepumpen = this.tbInvestitionskostenSolarWaermepumpen.Value;
			this.Calculate();
		}

		/// <summary>
		/// Wird aufgerufen, wenn der Förderungsbetrag von Ortsfeste Klimaanlage verändert wurde.
		/// Setzt den Betrag auf 0, wenn es zu Überschreitungen kommt und zeigt den entsprechenden Dialog
		/// Das gesamte Ergebnis wird neu berechnet.
		/// </summary>
		private void tbOrtsfesteKlimaanlage_TextChanged(object sender, EventArgs e)
		{
			// The typed amount is stored in the template before the limit test, so for a moment
			// the template holds an over-limit value.
			this.Vorlage.OrtsfesteKlimaanlageWert = this.tbOrtsfesteKlimaanlage.Value;
			// The test is strict, so an amount equal to the maximum is accepted. With a maximum of
			// 1500, entering 1500 recalculates, while 1500,01 shows the message and resets the
			// box.
			if (this.tbOrtsfesteKlimaanlage.Value > this.Vorlage.MaxFoerderungOrtsfesteKlimaanlage)
			{
				// The modal message box blocks this handler until it is dismissed; until then the
				// box still shows the rejected amount.
				MessageBox.Show(this.GetMesasgeText(this.Vorlage.MaxFoerderungOrtsfesteKlimaanlage), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				// This branch does not call Calculate. The stored amount and the total are
				// corrected only if this assignment raises TextChanged again, which reruns the
				// handler with 0 and takes the else branch.
				this.tbOrtsfesteKlimaanlage.Value = 0;
			}
			else
				this.Calculate();
		}

		/// <summary>
		/// Wird aufgerufen, wenn der Förderungsbetrag von Photovoltaik verändert wurde.
		/// Setzt den Betrag auf 0, wenn es zu Überschreitungen kommt und zeigt den entsprechenden Dialog
		/// Das gesamte Ergebnis wird neu berechnet.
		/// </summary>
		private void tbPhotovoltaikanlage_TextChanged(object sender, EventArgs e)
		{
			// Same store, compare and reset sequence as the air-conditioning handler, against the
			// photovoltaic maximum.
			this.Vorlage.PhotovoltaikanlageWert = this.tbPhotovoltaikanlage.Value;
			if (this.tbPhotovoltaikanlage.Value > this.Vorlage.MaxFoerderungPhotovoltaikanlage)
			{
				MessageBox.Show(this.GetMesasgeText(this.Vorlage.MaxFoerderungPhotovoltaikanlage), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				this.tbPhotovoltaikanlage.Value = 0;
			}
			else
				this.Calculate();
		}

		/// <summary>
		/// Wird aufgerufen, wenn der Förderungsbetrag zur Solarwarmwasseraufbereitung verändert wurde.
		/// Setzt den Betrag auf 0, wenn es zu Überschreitungen kommt und zeigt den entsprechenden Dialog
		/// Das gesamte Ergebnis wird neu berechnet.
		/// </summary>
		private void tbSolarWarmwasseraufbereitung_TextChanged(object sender, EventArgs e)
		{
			// Same sequence for solar water heating; the message names that item's maximum.
			this.Vorlage.SolarWarmwasseraufbereitungWert = this.tbSolarWarmwasseraufbereitung.Value;
			if (this.tbSolarWarmwasseraufbereitung.Value > this.Vorlage.MaxFoerderungSolarWarmwasseraufbereitung)
			{
				MessageBox.Show(this.GetMesasgeText(this.Vorlage.MaxFoerderungSolarWarmwasseraufbereitung), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				this.tbSolarWarmwasseraufbereitung.Value = 0;
			}
			else
				this.Calculate();
		}

		/// <summary>
		/// Wird aufgerufen, wenn der Förderungsbetrag zur Solarwarmwasseraufbereitung und Zusatzheizung verändert wurde.
		/// Setzt den Betrag auf 0, wenn es zu Überschreitungen kommt und zeigt den entsprechenden Dialog
		/// Das gesamte Ergebnis wird neu berechnet.
		/// </summary>
		private void tbSolarWarmwasseraufbereitungZusatzheizung_TextChanged(object sender, EventArgs e)
		{
			// Same sequence for the combined solar item, against its own maximum.
			this.Vorlage.SolarWarmwasseraufbereitungZusatzheizungWert = this.tbSolarWarmwasseraufbereitungZusatzheizung.Value;
			if (this.tbSolarWarmwasseraufbereitungZusatzheizung.Value > this.Vorlage.MaxFoerderungSolarWarmwasseraufbereitungZusatzheizung)
			{
				MessageBox.Show(this.GetMesasgeText(this.Vorlage.MaxFoerderungSolarWarmwasseraufbereitungZusatzheizung), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				this.tbSolarWarmwasseraufbereitungZusatzheizung.Value = 0;
			}
			else
				this.Calculate();
		}

		/// <summary>
		/// Wird aufgerufen, wenn der Förderungsbetrag zur Wärmepumpe Warmwasseraufbereitung verändert wurde.
		/// Setzt den Betrag auf 0, wenn es zu Überschreitungen kommt und zeigt den entsprechenden Dialog
		/// Das gesamte Ergebnis wird neu berechnet.
		/// </summary>
		private void tbWaermepumpeWarmwasseraufbereitung_TextChanged(object sender, EventArgs e)
		{
			// Same sequence for the water-heating heat pump.
			this.Vorlage.WaermepumpeWarmwasseraufbereitungWert = this.tbWaermepumpeWarmwasseraufbereitung.Value;
			if (this.tbWaermepumpeWarmwasseraufbereitung.Value > this.Vorlage.MaxFoerderungWaermepumpeWarmwasseraufbereitung)
			{
				MessageBox.Show(this.GetMesasgeText(this.Vorlage.MaxFoerderungWaermepumpeWarmwasseraufbereitung), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				this.tbWaermepumpeWarmwasseraufbereitung.Value = 0;
			}
			else
				this.Calculate();
		}

		/// <summary>
		/// Wird aufgerufen, wenn der Förderungsbetrag zur Wärmepumpe Beheizung (Jätl. 4.0) verändert wurde.
		/// Setzt den Betrag auf 0, wenn es zu Überschreitungen kommt und zeigt den entsprechenden Dialog
		/// Das gesamte Ergebnis wird neu berechnet.
		/// </summary>
		private void tbWaermepumpeBeheizung4_TextChanged(object sender, EventArgs e)
		{
			// Same sequence for the heat pump with a seasonal factor of 4.0 or above.
			this.Vorlage.WaermepumpeBeheizung4Wert = this.tbWaermepumpeBeheizung4.Value;
			if (this.tbWaermepumpeBeheizung4.Value > this.Vorlage.MaxFoerderungWaermepumpeBeheizung4)
			{
				MessageBox.Show(this.GetMesasgeText(this.Vorlage.MaxFoerderungWaermepumpeBeheizung4), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				this.tbWaermepumpeBeheizung4.Value = 0;
			}
			else
				this.Calculate();
		}

		/// <summary>
		/// Wird aufgerufen, wenn der Förderungsbetrag zur Wärmepumpe Beheizung (Jätl. 3.0 - 3.9) verändert wurde.
		/// Setzt den Betrag auf 0, wenn es zu Überschreitungen kommt und zeigt den entsprechenden Dialog
		/// Das gesamte Ergebnis wird neu berechnet.
		/// </summary>
		private void tbWaermepumpeBeheizung_TextChanged(object sender, EventArgs e)
		{
			// Same sequence for the heat pump with a seasonal factor of 3.0 to 3.9.
			this.Vorlage.WaermepumpeBeheizungWert = this.tbWaermepumpeBeheizung.Value;
			if (this.tbWaermepumpeBeheizung.Value > this.Vorlage.MaxFoerderungWaermepumpeBeheizung)
			{
				MessageBox.Show(this.GetMesasgeText(this.Vorlage.MaxFoerderungWaermepumpeBeheizung), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				this.tbWaermepumpeBeheizung.Value = 0;
			}
			else
				this.Calculate();
		}

		/// <summary>
		/// Wird aufgerufen, wenn der Investitionssumme von Weitere Wohnungen verändert wurde.
		/// Setzt den Betrag auf 0, wenn es zu Überschreitungen kommt und zeigt den entsprechenden Dialog
		/// Das gesamte Ergebnis wird neu berechnet.
		/// </summary>
		private void tbWeitereWohnung_TextChanged(object sender, EventArgs e)
		{
			// The limit test uses the single MaxFoerderungWeitereWohnung value and never reads the
			// flat count entered beside it.
			this.Vorlage.WeitereWohnungWert = this.tbWeitereWohnung.Value;
			if (this.tbWeitereWohnung.Value > this.Vorlage.MaxFoerderungWeitereWohnung)
			{
				MessageBox.Show(this.GetMesasgeText(this.Vorlage.MaxFoerderungWeitereWohnung), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				this.tbWeitereWohnung.Value = 0;
			}
			else
				this.Calculate();
		}

		/// <summary>
		/// Wird aufgerufen, wenn der Förderungsbetrag von Wohnraumlüftungskompaktgerät verändert wurde.
		/// Setzt den Betrag auf 0, wenn es zu Überschreitungen kommt und zeigt den entsprechenden Dialog
		/// Das gesamte Ergebnis wird neu berechnet.
		/// </summary>
		private void tbWohnraumlueftungskompaktgeraet_TextChanged(object sender, EventArgs e)
		{
			// Same sequence for the compact ventilation unit, the last amount box with a maximum.
			this.Vorlage.WohnraumlueftungskompaktgeraetWert = this.tbWohnraumlueftungskompaktgeraet.Value;
			if (this.tbWohnraumlueftungskompaktgeraet.Value > this.Vorlage.MaxFoerderungWohnraumlueftungskompaktgeraet)
			{
				MessageBox.Show(this.GetMesasgeText(this.Vorlage.MaxFoerderungWohnraumlueftungskompaktgeraet), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
				this.tbWohnraumlueftungskompaktgeraet.Value = 0;
			}
			else
				this.Calculate();
		}

		/// <summary>
		/// Der generelle Messagetext bei Überschreitungen der Maximalwerte
		/// </summary>
		/// <param name="maxFoerderung">der dazugehörende Maximalwert, der überschritten wurde</param>
		/// <returns>Text zur Anzeige</returns>
		private string GetMesasgeText(decimal maxFoerderung)
		{
			// Convert.ToString formats the decimal in the current culture, without thousands
			// grouping and keeping its scale: under a German culture, 1500.00m appears as 1500,00
			// followed by EUR. The line breaks set the amount off in the dialog.
			return "Der höchste zulässige Wert für diese Förderung von\r\n\r\n" + 
				Convert.ToString(maxFoerderung) + " EUR\r\n\r\nwurde überschritten!";
		}

		#endregion Events
	}
}
