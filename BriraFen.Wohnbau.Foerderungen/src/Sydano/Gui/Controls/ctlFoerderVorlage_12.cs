/*
 * Keeps a set of energy-system costs and grants in a FoerderVorlage_12 object in step with the
 * boxes on the form, and shows the one-time total that the object computes. Every path reads that
 * object through Vorlage, so FoerderVorlage must be set before any viewer hook or handler runs.
 * Handlers are wired only in OnViewerLoad. Each system has a cost box, a grant box and a "<"
 * button. Typing a cost stores it and proposes a grant through Stichtag.GetZuschuss. The button
 * sets the grant to its cap, and a grant typed by hand is checked against the cap before it is
 * stored. Every accepted change ends with Calculate, which refreshes the total.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_12. 
	/// </summary>
	public class ctlFoerderVorlage_12 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		#region Private Fields
		/// <summary>
		/// Container handed to Dispose; nothing in InitializeComponent assigns it, so it stays null
		/// unless other code fills it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// One ToolTip instance serves every button and box on the page; OnViewerLoad registers all
		/// the texts on it.
		/// </summary>
		private ToolTip tt = new ToolTip();
		/// <summary>
		/// Backing store for FoerderVorlage; held as object so the interface stays untyped, and
		/// read back as FoerderVorlage_12 through Vorlage.
		/// </summary>
		private object foerderVorlage;
		/// <summary>
		/// True while OnViewerActivate fills the cost boxes from the Vorlage; the cost handlers then
		/// keep the stored grants instead of proposing new ones.
		/// </summary>
		private bool fuelltBoxen;
		#endregion
 
		#region UserControl Location & Size
		/// <summary>
		/// Group box holding the two hot-water rows, solar and heat pump, each with cost label,
		/// cost box, grant label, grant box and button.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox chkWarmwasser;
		/// <summary>
		/// Every system repeats the same five-member pattern: a tbKosten box, a tbZuschuss box, two
		/// labels and a pb button. The handlers below match the members of each set by name, so a
		/// new system needs all five plus its own handlers.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenWarmwasserSolar;
		/// <summary>
		/// Label for the solar hot-water cost row, with the text "Solaranlage". Only
		/// InitializeComponent refers to it, so no handler depends on its name or text.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenWarmwasserSolar;
		/// <summary>
		/// Each "Zuschuss" label sits at x=313, between the cost box at x=195 and the grant box at
		/// x=383 of its row. Only the designer code refers to these labels.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussWarmwasserSolar;
		/// <summary>
		/// Grant box for solar hot water, which three sources write: the user,
		/// pbWarmwasserSolar_Click with the cap, and tbKostenWarmwasserSolar_TextChanged with a
		/// GetZuschuss proposal. Only the user's entries pass through HandleZuschussWarmwasserSolar
		/// on their way into the Vorlage.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussWarmwasserSolar;
		/// <summary>
		/// Cost box for heat-pump hot water. A zero here makes pbWarmwasserWaermepumpe do nothing,
		/// and each text change writes KostenWarmwasserWaermepumpe and replaces the grant with a
		/// fresh proposal.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenWarmwasserWaermepumpe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenWarmwasserWaermepumpe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussWarmwasserWaermepumpe;
		/// <summary>
		/// Heat-pump hot-water grant box. Like every grant box it is 91 pixels wide against 100 for
		/// the cost boxes, and InitializeComponent leaves its AllowNegativNumbers at the control's
		/// default, whereas it sets false on each cost box.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussWarmwasserWaermepumpe;
		/// <summary>
		/// The pb buttons carry the text "&lt;" and copy the system's maximum grant into the grant
		/// box beside them.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbWarmwasserWaermepumpe;
		/// <summary>
		/// Solar hot-water button at (478,17), on the same row as tbZuschussWarmwasserSolar. Its
		/// click copies MaximalerZuschussWarmwasserSolar into the Vorlage and the box, but only
		/// while tbKostenWarmwasserSolar is above zero.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbWarmwasserSolar;
		/// <summary>
		/// Shows the bitmap that OnViewerLoad fetches from resources; it sits inside the one-time
		/// grant group.
		/// </summary>
		protected System.Windows.Forms.PictureBox picBox;
		/// <summary>
		/// Bottom group at y=373 that holds the total box, its label and picBox. Its tab index of
		/// 68 follows the indices 0 to 67 used by the three input groups and their rows.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbEinmalzuschuss;
		/// <summary>
		/// Read-only total box; only Calculate writes to it, from Vorlage.GetEinmalzuschuss.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinmalzuschuss;
		/// <summary>
		/// Caption "Einmalzuschuss" beside the read-only total. Nothing outside InitializeComponent
		/// refers to it.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinmalzuschuss;
		/// <summary>
		/// Group box for the five central-heating rows: fossil, heat pump, solar, biomass and
		/// renewable.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbHauszentralheizung;
		/// <summary>
		/// This is the row whose control names and Vorlage names differ. The controls say
		/// ErdLuftWasserwaermepumpe, while the Vorlage uses ErdLuftWarmwasserWaermepumpe for the
		/// grant, ErdLuftWarmwasserWärmepumpe for the cap and ErdLuftWasserwärmepumpe for the cost.
		/// The handlers use each spelling exactly as written.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbHauszentralheizungErdLuftWasserwaermepumpe;
		/// <summary>
		/// Fossil central-heating button, in the top row of gbHauszentralheizung at y=16.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbHauszentralheizungFossileEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenHauszentralheizungErdLuftWasserwaermepumpe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenHauszentralheizungErdLuftWasserwaermepumpe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussHauszentralheizungErdLuftWasserwaermepumpe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussHauszentralheizungErdLuftWasserwaermepumpe;
		/// <summary>
		/// Fossil cost box. Its handler passes ProzentEnergieEffizient to GetZuschuss, and the
		/// heat-pump central-heating row is the only other row that does so; every other row passes
		/// ProzentErneuerbar.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenHauszentralheizungFossileEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenHauszentralheizungFossileEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussHauszentralheizungFossileEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussHauszentralheizungFossileEnergie;
		/// <summary>
		/// Solar central-heating button at y=60, between the heat-pump and biomass rows.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbHauszentralheizungSolar;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenHauszentralheizungSolar;
		/// <summary>
		/// Cost label for solar central heating. Unlike its neighbours it has no Kosten in its
		/// name, and its text "Solaranlage" is the same as the hot-water solar label's.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHauszentralheizungSolar;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussHauszentralheizungSolar;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussHauszentralheizungSolar;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbHauszentralheizungBiomasse;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenHauszentralheizungBiomasse;
		/// <summary>
		/// Biomass cost label, declared as lbKOstenauszentralheizungBiomasse. InitializeComponent
		/// uses this exact spelling and sets the text "Biomasse".
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKOstenauszentralheizungBiomasse;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussHauszentralheizungBiomasse;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussHauszentralheizungBiomasse;
		/// <summary>
		/// Renewable central-heating button, in the bottom row of gbHauszentralheizung at y=102.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbHauszentralheizungErneuerbareEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenHauszentralheizungErneuerbareEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenHauszentralheizungErneuerbareEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussHauszentralheizungErneuerbareEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussHauszentralheizungErneuerbareEnergie;
		/// <summary>
		/// Group box for the five other-system rows: renewable-based systems, district heating,
		/// combined heat and power, ventilation, photovoltaics and rainwater use.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbSonstigeAnlagen;
		/// <summary>
		/// Photovoltaics button. From top to bottom, gbSonstigeAnlagen holds renewable-based
		/// systems at y=18, district heating at 39, combined heat and power at 60, ventilation at
		/// 81, photovoltaics at 102 and rainwater at 123.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbPhotovoltaikanlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenPhotovoltaikanlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenPhotovoltaikanlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussPhotovoltaikanlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussPhotovoltaikanlage;
		/// <summary>
		/// Ventilation button. Its click follows the same cost-gated cap copy as the other buttons.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbWohnraumlueftung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenWohnraumlueftung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenWohnraumlueftung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussWohnraumlueftung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussWohnraumlueftung;
		/// <summary>
		/// Declarations in this block do not follow the row order on screen. Only the Location
		/// values set in InitializeComponent decide where each control appears.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEinbauKraftWaermeKopplung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbAnschlussFernwaerme;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenEinbauKraftWaermeKopplung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbSonstigeAnlagenBasisErneuerbarerEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenEinbauKraftWaermeKopplung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussEinbauKraftWaermeKopplung;
		/// <summary>
		/// District-heating cost box. Its TextChanged handler is the fully commented model that the
		/// other twelve cost handlers follow step for step.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenAnschlussFernwaerme;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussEinbauKraftWaermeKopplung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenAnschlussFernwaerme;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussAnschlussFernwaerme;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussAnschlussFernwaerme;
		/// <summary>
		/// Cost box for other renewable-based systems. Its handler writes
		/// KostenSonstigeAnlagenErneuerbarerEnergie, a member name without the word Basis.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenSonstigeAnlagenBasisErneuerbarerEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenSonstigeAnlagenBasisErneuerbarerEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie;
		/// <summary>
		/// Rainwater button in the bottom row, with tab index 67, the highest of the three input
		/// groups.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRegenwassernutzung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKostenRegenwassernutzung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKostenRegenwassernutzung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussRegenwassernutzung;
		/// <summary>
		/// Rainwater grant box, checked against MaximalerZuschussRegenwassernutzung by both of its
		/// event handlers.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussRegenwassernutzung;
		#endregion

		#region Ctor and Dispose
		/// <summary>
		/// Initializes a new instance of the <see cref="ctlFoerderVorlage_12"/> class.
		/// </summary>
		public ctlFoerderVorlage_12()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion
 
		#region IViewer Members for WizardGui
		/// <summary>
		/// Returns the control itself, so the viewer the caller receives is this same instance.
		/// </summary>
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			// The class lists IViewer among its own interfaces, so the control can serve as its
			// own context without a separate object.
			get{return this;}
		}
		#endregion

		#region IViewerVorlage Members

		/// <summary>
		/// Holds the data object the page edits. It must be assigned before any method that goes
		/// through Vorlage runs.
		/// </summary>
		public object FoerderVorlage
		{
			get
			{
				// Reading the property before it has been assigned throws at once with a message,
				// instead of letting a null travel further.
				if(this.foerderVorlage == null)
				{
					// The NullReferenceException is thrown on purpose with a message. Any path
					// through Vorlage can raise it, including the button, cost and grant handlers.
					throw new NullReferenceException("FoerderVorlage im Control nicht inititalisiert!");
				}
				return this.foerderVorlage;
			}
			set
			{
				// Accepts any object, null included; the type is only checked later, when Vorlage
				// casts it.
				this.foerderVorlage = value;
			}
		}
		#endregion
 
		#region Private Properties
		/// <summary>
		/// Typed view of FoerderVorlage. The as-cast yields null when the stored object is of
		/// another type, so each member access through Vorlage then throws NullReferenceException.
		/// An unset field throws earlier, in the FoerderVorlage getter.
		/// </summary>
		private FoerderVorlage_12 Vorlage
		{
			// The getter runs again on every access, and most handlers touch Vorlage several times
			// per event. Each access therefore repeats the null check and the cast on the same
			// stored object.
			get{return this.FoerderVorlage as FoerderVorlage_12;}
		}
		#endregion
		
		#region Public Methods
		/// <summary>
		/// Refreshes the one-time grant shown at the bottom. The total is computed by the Vorlage,
		/// not here, so this must run after each grant is written into the Vorlage, which is why
		/// every handler calls it last.
		/// </summary>
		public void Calculate()
		{
			// The zero start value is overwritten on the next line and never shown.
			decimal zuschuss = 0;
			// Reads the total from the Vorlage's current grant values, so grants that have not yet
			// been stored are not counted.
			zuschuss = this.Vorlage.GetEinmalzuschuss();
			// Writes into the read-only total box; the user cannot edit this figure.
			this.tbEinmalzuschuss.Value = zuschuss;
		}
		#endregion 

		#region Private Methods
		/// <summary>
		/// Checks a grant typed by hand against its cap before storing it. The cap comes from the
		/// Vorlage and the entry from the box. Only an accepted entry is written back to the
		/// Vorlage and followed by Calculate. A rejected entry stays visible in the box while the
		/// Vorlage keeps its old value.
		/// </summary>
		private void HandleZuschussAnschlussFernwaerme()
		{
			// The cap is read from the Vorlage anew on each call. A cap that the Vorlage changes
			// elsewhere therefore applies at the next check without any refresh in this control.
			decimal maxZuschuss = 0;
			decimal zuschuss	= 0;
			maxZuschuss = this.Vorlage.MaximalerZuschussAnschlussFernwaerme;
			// The check compares the box's numeric Value, not its Text, so display formatting such
			// as the dot group separator has no effect on it.
			zuschuss = this.tbZuschussAnschlussFernwaerme.Value;
			// The comparison is strict, so a grant equal to the cap passes. With a cap of
			// 1.500,00, an entry of 1.500,00 is stored and 1.500,01 is rejected.
			if(zuschuss > maxZuschuss)
			{
				StringBuilder message = new StringBuilder();
				message.Append("Der Zuschuss für den Anschluß an Fernwärme darf maximal ");
				// The cap is formatted through Format.Betrag with 2 passed as the digit count,
				// matching the two-decimal boxes.
				message.Append(Format.Betrag(maxZuschuss,2));
				message.Append(" EUR betragen!");
				// MessageBox.Show is modal, so this method waits until the user closes the dialog.
				// Because the method also runs from TextChanged, the dialog can open in the middle
				// of typing.
				MessageBox.Show(message.ToString(),"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				// Focus goes back to the offending box, and the early return skips both storing
				// and Calculate, so the total still reflects the last accepted grant.
				this.tbZuschussAnschlussFernwaerme.Focus();
				return;
			}
			// Only reached when zuschuss is at most the cap; this is the single point where a
			// manual grant for this system enters the Vorlage.
			this.Vorlage.ZuschussAnschlussFernwaerme = zuschuss;
			// The total is recomputed after the store so that it includes the new value.
			this.Calculate();
		}
		/// <summary>
		/// Same cap check for combined heat and power: the entry is stored in
		/// ZuschussEinbauKraftWaermeKopplung only if it does not exceed
		/// MaximalerZuschussEinbauKraftWaermeKopplung.
		/// </summary>
		private void HandleZuschussEinbauKraftWaermeKopplung()
		{
			decimal maxZuschuss = 0;
			decimal zuschuss	= 0;
			// Cap for combined heat and power, read through
			// MaximalerZuschussEinbauKraftWaermeKopplung, the same member the button assigns.
			maxZuschuss = this.Vorlage.MaximalerZuschussEinbauKraftWaermeKopplung;
			zuschuss = this.tbZuschussEinbauKraftWaermeKopplung.Value;
			// Example with a cap of 2.000,00: entries of 0,00 and 2.000,00 pass and are stored,
			// while 2.000,01 opens the message and leaves the Vorlage unchanged.
			if(zuschuss > maxZuschuss)
			{
				StringBuilder message = new StringBuilder();
				message.Append("Der Zuschuss für den Einbau einer Kraft-Wärme-Kopplung darf maximal ");
				message.Append(Format.Betrag(maxZuschuss,2));
				message.Append(" EUR betragen!");
				MessageBox.Show(message.ToString(),"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbZuschussEinbauKraftWaermeKopplung.Focus();
				return;
			}
			// If a code write to the box's Value raises TextChanged, this store also runs after
			// the button or the cost handler has set the box, and it then writes back the value
			// the Vorlage already holds.
			this.Vorlage.ZuschussEinbauKraftWaermeKopplung = zuschuss;
			this.Calculate();
		}
		/// <summary>
		/// Cap check for the biomass heating grant. A rejected entry leaves
		/// ZuschussHauszentralheizungBiomasse unchanged and skips Calculate.
		/// </summary>
		private void HandleZuschussHauszentralheizungBiomasse()
		{
			decimal maxZuschuss = 0;
			decimal zuschuss	= 0;
			maxZuschuss = this.Vorlage.MaximalerZuschussHauszentralheizungBiomasse;
			// The entry comes from the biomass grant box at (383,81), the box that Focus returns
			// to on failure.
			zuschuss = this.tbZuschussHauszentralheizungBiomasse.Value;
			if(zuschuss > maxZuschuss)
			{
				StringBuilder message = new StringBuilder();
				message.Append("Der Zuschuss für eine Biomasseheizung darf maximal ");
				message.Append(Format.Betrag(maxZuschuss,2));
				message.Append(" EUR betragen!");
				// The caption "Fehler", the OK button and the error icon are the same in all
				// thirteen checks; only the text varies.
				MessageBox.Show(message.ToString(),"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbZuschussHauszentralheizungBiomasse.Focus();
				return;
			}
			// Accepted biomass grant. The button and the cost handler write this same member
			// directly, without going through this check.
			this.Vorlage.ZuschussHauszentralheizungBiomasse = zuschuss;
			this.Calculate();
		}
		/// <summary>
		/// Cap check for the heat-pump central heating. It reads the cap from
		/// MaximalerZuschussHauszentralheizungErdLuftWarmwasserWärmepumpe and stores to
		/// ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe, the same pair the button and the
		/// cost handler for this row use.
		/// </summary>
		private void HandleZuschussHauszentralheizungErdLuftWasserWaermepumpe()
		{
			decimal maxZuschuss = 0;
			decimal zuschuss	= 0;
			// The cap is read through the umlaut member
			// MaximalerZuschussHauszentralheizungErdLuftWarmwasserWärmepumpe. C# accepts the
			// umlaut in identifiers, so a reference must reproduce it exactly.
			maxZuschuss = this.Vorlage.MaximalerZuschussHauszentralheizungErdLuftWarmwasserWärmepumpe;
			zuschuss = this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Value;
			if(zuschuss > maxZuschuss)
			{
				StringBuilder message = new StringBuilder();
				message.Append("Der Zuschuss für eine Erd-, Luft-, Wärmepumpe darf maximal ");
				message.Append(Format.Betrag(maxZuschuss,2));
				message.Append(" EUR betragen!");
				MessageBox.Show(message.ToString(),"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Focus();
				return;
			}
			// The grant is stored under the ae spelling
			// ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe, which is the member
			// OnViewerActivate loads back into this box.
			this.Vorlage.ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe = zuschuss;
			this.Calculate();
		}
		/// <summary>
		/// Cap check for the renewable central heating; the entry is read before the cap, but both
		/// are plain reads, so the order changes nothing.
		/// </summary>
		private void HandleZuschussHauszentralheizungErneuerbareEnergie()
		{
			decimal maxZuschuss = 0;
			decimal zuschuss	= 0;
			zuschuss = this.tbZuschussHauszentralheizungErneuerbareEnergie.Value;
			maxZuschuss = this.Vorlage.MaximalerZuschussHauszentralheizungErneuerbareEnergie;
			if(zuschuss > maxZuschuss)
			{
				StringBuilder message = new StringBuilder();
				message.Append("Der Zuschuss für eine Heizung auf Basis erneuerbarer Energie darf maximal ");
				message.Append(Format.Betrag(maxZuschuss,2));
				message.Append(" EUR betragen!");
				MessageBox.Show(message.ToString(),"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				// Focus goes to the same grant box. When this method was called from that box's
				// Leave handler, it is the box the user was just leaving.
				this.tbZuschussHauszentralheizungErneuerbareEnergie.Focus();
				return;
			}
			this.Vorlage.ZuschussHauszentralheizungErneuerbareEnergie = zuschuss;
			this.Calculate();
		}
		/// <summary>
		/// Cap check for the fossil central heating grant, with the same strict comparison and the
		/// same focus-and-return path on failure.
		/// </summary>
		private void HandleZuschussHauszentralheizungFossileEnergie()
		{
			decimal maxZuschuss = 0;
			decimal zuschuss	= 0;
			zuschuss = this.tbZuschussHauszentralheizungFossileEnergie.Value;
			maxZuschuss = this.Vorlage.MaximalerZuschussHauszentralheizungFossileEnergie;
			// Example: after a button click the box holds exactly the cap, say 3.000,00. Since
			// 3.000,00 > 3.000,00 is false, the value passes and is stored again.
			if(zuschuss > maxZuschuss)
			{
				StringBuilder message = new StringBuilder();
				message.Append("Der Zuschuss für eine Heizung auf Basis fossiler Energie darf maximal ");
				message.Append(Format.Betrag(maxZuschuss,2));
				message.Append(" EUR betragen!");
				MessageBox.Show(message.ToString(),"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbZuschussHauszentralheizungFossileEnergie.Focus();
				return;
			}
			// Stores the accepted fossil grant. The recalculation that follows includes this value
			// in the total.
			this.Vorlage.ZuschussHauszentralheizungFossileEnergie = zuschuss;
			this.Calculate();
		}
		/// <summary>
		/// Cap check for the solar-assisted central heating grant against
		/// MaximalerZuschussHauszentralheizungSolar.
		/// </summary>
		private void HandleZuschussHauszentralheizungSolar()
		{
			decimal maxZuschuss = 0;
			decimal zuschuss	= 0;
			zuschuss = this.tbZuschussHauszentralheizungSolar.Value;
			maxZuschuss = this.Vorlage.MaximalerZuschussHauszentralheizungSolar;
			// Example: with a cap of 1.000,00 and an earlier stored grant of 800,00, an entry of
			// 1.000,50 opens the message. The Vorlage keeps 800,00 and the total stays unchanged.
			if(zuschuss > maxZuschuss)
			{
				StringBuilder message = new StringBuilder();
				message.Append("Der Zuschuss für eine solarunterstützte Heizung darf maximal ");
				message.Append(Format.Betrag(maxZuschuss,2));
				message.Append(" EUR betragen!");
				MessageBox.Show(message.ToString(),"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbZuschussHauszentralheizungSolar.Focus();
				return;
			}
			// Stores the accepted solar central-heating grant.
			this.Vorlage.ZuschussHauszentralheizungSolar = zuschuss;
			this.Calculate();
		}
		/// <summary>
		/// Cap check for the photovoltaics grant; an accepted value goes to
		/// ZuschussPhotovoltaikanlage and then into the total.
		/// </summary>
		private void HandleZuschussPhotovoltaikanlage()
		{
			decimal maxZuschuss = 0;
			decimal zuschuss	= 0;
			zuschuss = this.tbZuschussPhotovoltaikanlage.Value;
			maxZuschuss = this.Vorlage.MaximalerZuschussPhotovoltaikanlage;
			// The photovoltaics entry is compared with MaximalerZuschussPhotovoltaikanlage, the
			// value pbPhotovoltaikanlage_Click also copies.
			if(zuschuss > maxZuschuss)
			{
				StringBuilder message = new StringBuilder();
				message.Append("Der Zuschuss für eine Photovoltaikanlage darf maximal ");
				message.Append(Format.Betrag(maxZuschuss,2));
				message.Append(" EUR betragen!");
				MessageBox.Show(message.ToString(),"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbZuschussPhotovoltaikanlage.Focus();
				return;
			}
			// Only reached when the entry does not exceed the cap.
			this.Vorlage.ZuschussPhotovoltaikanlage = zuschuss;
			this.Calculate();
		}
		/// <summary>
		/// Cap check for the rainwater-use grant against MaximalerZuschussRegenwassernutzung.
		/// </summary>
		private void HandleZuschussRegenwassernutzung()
		{
			decimal maxZuschuss = 0;
			decimal zuschuss	= 0;
			zuschuss = this.tbZuschussRegenwassernutzung.Value;
			maxZuschuss = this.Vorlage.MaximalerZuschussRegenwassernutzung;
			// Rainwater check. A rejection focuses tbZuschussRegenwassernutzung, the last grant
			// box in tab order.
			if(zuschuss > maxZuschuss)
			{
				StringBuilder message = new StringBuilder();
				message.Append("Der Zuschuss für eine Regenwassernutzungsanlage darf maximal ");
				message.Append(Format.Betrag(maxZuschuss,2));
				message.Append(" EUR betragen!");
				MessageBox.Show(message.ToString(),"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbZuschussRegenwassernutzung.Focus();
				return;
			}
			// Stores the accepted rainwater grant before the total is refreshed.
			this.Vorlage.ZuschussRegenwassernutzung = zuschuss;
			this.Calculate();
		}
		/// <summary>
		/// Cap check for other renewable-based systems; its Vorlage members drop the word Basis
		/// that the box and button names carry.
		/// </summary>
		private void HandleZuschussSonstigeAnlagenBasisErneuerbarerEnergie()
		{
			decimal maxZuschuss = 0;
			decimal zuschuss	= 0;
			zuschuss = this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Value;
			// The cap member MaximalerZuschussSonstigeAnlagenErneuerbarerEnergie has no Basis in
			// its name and is the same one the button for this row uses.
			maxZuschuss = this.Vorlage.MaximalerZuschussSonstigeAnlagenErneuerbarerEnergie;
			if(zuschuss > maxZuschuss)
			{
				StringBuilder message = new StringBuilder();
				message.Append("Der Zuschuss für eine Anlage auf Basis erneuerbarer Energie darf maximal ");
				message.Append(Format.Betrag(maxZuschuss,2));
				message.Append(" EUR betragen!");
				MessageBox.Show(message.ToString(),"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Focus();
				return;
			}
			// Stores under ZuschussSonstigeAnlagenErneuerbarerEnergie, the member that
			// OnViewerActivate reads back into the Basis-named box.
			this.Vorlage.ZuschussSonstigeAnlagenErneuerbarerEnergie = zuschuss;
			this.Calculate();
		}
		/// <summary>
		/// Cap check for solar hot water against MaximalerZuschussWarmwasserSolar.
		/// </summary>
		private void HandleZuschussWarmwasserSolar()
		{
			decimal maxZuschuss = 0;
			decimal zuschuss	= 0;
			zuschuss = this.tbZuschussWarmwasserSolar.Value;
			// Solar hot-water cap, the same member that pbWarmwasserSolar_Click assigns and the
			// cost handler passes to GetZuschuss.
			maxZuschuss = this.Vorlage.MaximalerZuschussWarmwasserSolar;
			if(zuschuss > maxZuschuss)
			{
				StringBuilder message = new StringBuilder();
				message.Append("Der Zuschuss für Warmwasseraufbereitung mittels Solaranlage darf maximal ");
				message.Append(Format.Betrag(maxZuschuss,2));
				message.Append(" EUR betragen!");
				MessageBox.Show(message.ToString(),"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbZuschussWarmwasserSolar.Focus();
				return;
			}
			// Stores the accepted solar hot-water grant.
			this.Vorlage.ZuschussWarmwasserSolar = zuschuss;
			this.Calculate();
		}
		/// <summary>
		/// Cap check for heat-pump hot water. Both the Leave and the TextChanged handler of
		/// tbZuschussWarmwasserWaermepumpe route here.
		/// </summary>
		private void HandleZuschussWarmwasserWarmwasserWaermepumpe()
		{
			decimal maxZuschuss = 0;
			decimal zuschuss	= 0;
			zuschuss = this.tbZuschussWarmwasserWaermepumpe.Value;
			// Heat-pump hot-water cap, read through MaximalerZuschussWarmwasserWaermepumpe with no
			// umlaut, unlike the central-heating heat-pump row.
			maxZuschuss = this.Vorlage.MaximalerZuschussWarmwasserWaermepumpe;
			if(zuschuss > maxZuschuss)
			{
				StringBuilder message = new StringBuilder();
				message.Append("Der Zuschuss für Warmwasseraufbereitung mittels Wärmepumpe darf maximal ");
				message.Append(Format.Betrag(maxZuschuss,2));
				message.Append(" EUR betragen!");
				MessageBox.Show(message.ToString(),"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbZuschussWarmwasserWaermepumpe.Focus();
				return;
			}
			// Stores the accepted heat-pump hot-water grant.
			this.Vorlage.ZuschussWarmwasserWaermepumpe = zuschuss;
			this.Calculate();
		}
		/// <summary>
		/// Cap check for ventilation. Its error text states only the amount, without naming the
		/// system as the other messages do.
		/// </summary>
		private void HandleZuschussWohnraumlueftung()
		{
			decimal maxZuschuss = 0;
			decimal zuschuss	= 0;
			zuschuss = this.tbZuschussWohnraumlueftung.Value;
			// Ventilation cap, read after the entry, which matches the order in most of these
			// checks.
			maxZuschuss = this.Vorlage.MaximalerZuschussWohnraumlueftung;
			if(zuschuss > maxZuschuss)
			{
				StringBuilder message = new StringBuilder();
				message.Append("Der Zuschuss darf maximal ");
				message.Append(Format.Betrag(maxZuschuss,2));
				message.Append(" EUR betragen!");
				MessageBox.Show(message.ToString(),"Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbZuschussWohnraumlueftung.Focus();
				return;
			}
			// Stores the accepted ventilation grant, the last of the thirteen stores of this kind.
			this.Vorlage.ZuschussWohnraumlueftung = zuschuss;
			this.Calculate();
		}
		#endregion

		#region Event Handlers
		/// <summary>
		/// Fills every box from the Vorlage, all costs first and then all grants, and finishes with
		/// Calculate. It always returns true, so activation never refuses.
		/// </summary>
		public bool OnViewerActivate()
		{
			// Cost boxes are filled from the Kosten members; the heat-pump row reads
			// KostenHauszentralheizungErdLuftWasserwärmepumpe, with the umlaut, as its cost
			// handler writes it.
			this.fuelltBoxen = true;
			// If a Value assignment raises TextChanged, the cost handler for that box runs. While
			// the flag is set, it writes the same cost back and returns before proposing a grant.
			this.tbKostenAnschlussFernwaerme.Value = this.Vorlage.KostenAnschlussFernwaerme;
			this.tbKostenEinbauKraftWaermeKopplung.Value = this.Vorlage.KostenEinbauKraftWaermeKopplung;
			this.tbKostenHauszentralheizungBiomasse.Value = this.Vorlage.KostenHauszentralheizungBiomasse;
			this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.Value = this.Vorlage.KostenHauszentralheizungErdLuftWasserwärmepumpe;
			this.tbKostenHauszentralheizungErneuerbareEnergie.Value = this.Vorlage.KostenHauszentralheizungErneuerbareEnergie;
			this.tbKostenHauszentralheizungFossileEnergie.Value = this.Vorlage.KostenHauszentralheizungFossileEnergie;
			this.tbKostenHauszentralheizungSolar.Value = this.Vorlage.KostenHauszentralheizungSolar;
			this.tbKostenPhotovoltaikanlage.Value = this.Vorlage.KostenPhotovoltaikanlage;
			this.tbKostenRegenwassernutzung.Value = this.Vorlage.KostenRegenwassernutzung;
			// The box name keeps the word Basis, while the Vorlage member it is loaded from drops
			// it.
			this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Value = this.Vorlage.KostenSonstigeAnlagenErneuerbarerEnergie;
			this.tbKostenWarmwasserSolar.Value = this.Vorlage.KostenWarmwasserSolar;
			this.tbKostenWarmwasserWaermepumpe.Value = this.Vorlage.KostenWarmwasserWaermepumpe;
			this.tbKostenWohnraumlueftung.Value = this.Vorlage.KostenWohnraumlueftung;
			// The flag is cleared before the grants are loaded. The grant handlers never read it,
			// so from this point on every box reacts as it does during normal editing.
			this.fuelltBoxen = false;
			// Grant boxes are filled after the costs, so each grant box ends up showing whatever
			// the Vorlage holds for that grant at this point.
			this.tbZuschussAnschlussFernwaerme.Value = this.Vorlage.ZuschussAnschlussFernwaerme;
			this.tbZuschussEinbauKraftWaermeKopplung.Value = this.Vorlage.ZuschussEinbauKraftWaermeKopplung;
			this.tbZuschussHauszentralheizungBiomasse.Value = this.Vorlage.ZuschussHauszentralheizungBiomasse;
			// The heat-pump grant is loaded from the ae-spelled member, the one
			// HandleZuschussHauszentralheizungErdLuftWasserWaermepumpe stores to.
			this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Value = this.Vorlage.ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe;
			this.tbZuschussHauszentralheizungErneuerbareEnergie.Value = this.Vorlage.ZuschussHauszentralheizungErneuerbareEnergie;
			this.tbZuschussHauszentralheizungFossileEnergie.Value = this.Vorlage.ZuschussHauszentralheizungFossileEnergie;
			this.tbZuschussHauszentralheizungSolar.Value = this.Vorlage.ZuschussHauszentralheizungSolar;
			this.tbZuschussPhotovoltaikanlage.Value = this.Vorlage.ZuschussPhotovoltaikanlage;
			this.tbZuschussRegenwassernutzung.Value = this.Vorlage.ZuschussRegenwassernutzung;
			// Loads the renewable-based grant from the member without Basis into the Basis-named
			// box.
			this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Value = this.Vorlage.ZuschussSonstigeAnlagenErneuerbarerEnergie;
			this.tbZuschussWarmwasserSolar.Value = this.Vorlage.ZuschussWarmwasserSolar;
			this.tbZuschussWarmwasserWaermepumpe.Value = this.Vorlage.ZuschussWarmwasserWaermepumpe;
			this.tbZuschussWohnraumlueftung.Value = this.Vorlage.ZuschussWohnraumlueftung;
			// Recomputes the total once, after all boxes are set, so the figure shown matches the
			// loaded data.
			this.Calculate();
			// Calculate runs on every activation, even when nothing has changed since the last
			// one, so the total always matches the loaded data.
			return true;
		}
		/// <summary>
		/// Asks the Vorlage to validate itself and hands its IsValid verdict back to the caller;
		/// the control itself adds no checks.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			// Validate must run before IsValid is read, since the flag is taken from the Vorlage
			// straight afterwards.
			this.Vorlage.Validate();
			// IsValid is read right after Validate, with no other call in between.
			return this.Vorlage.IsValid;
		}
		/// <summary>
		/// One-time setup: the image, the tooltips and all event wiring. Before this runs, edits in
		/// the boxes change nothing in the Vorlage. It returns true unconditionally.
		/// </summary>
		public bool OnViewerLoad()
		{
			// Loads the bitmap named money from the given resource set into the picture box of the
			// total group.
			this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","money");

			// Button tooltips describe the automatic grant proposal that the matching click
			// handler performs.
			this.tt.SetToolTip(this.pbAnschlussFernwaerme,"Automatische Berechnung des Zuschusses für den Anschluß an Fernwärme");
			// SetToolTip replaces any earlier text registered for the same control, so these calls
			// only set texts and never add entries.
			this.tt.SetToolTip(this.pbEinbauKraftWaermeKopplung,"Automatische Berechnung des Zuschusses für den nachträglichen Einbau einer Kraft-WärmeKopplung zu einer Heizung auf Basis erneuerbarer Energie");
			this.tt.SetToolTip(this.pbHauszentralheizungBiomasse,"Automatische Berechnung des Zuschusses für eine Hauszentralheizung über Biomasse");
			this.tt.SetToolTip(this.pbHauszentralheizungErdLuftWasserwaermepumpe,"Automatische Berechnung des Zuschusses für eine Hauszentralheizung über Erd-, Luft-, Wasserwärmepumpe");
			this.tt.SetToolTip(this.pbHauszentralheizungErneuerbareEnergie,"Automatische Berechnung des Zuschusses für eine Hauszentralheizung mit erneuerbarer Energie");
			this.tt.SetToolTip(this.pbHauszentralheizungFossileEnergie,"Automatische Berechnung des Zuschusses für eine Hauszentralheizung mit fossiler Energie");
			this.tt.SetToolTip(this.pbHauszentralheizungSolar,"Automatische Berechnung des Zuschusses für eine Hauszentralheizung über Solareinbindung");
			this.tt.SetToolTip(this.pbPhotovoltaikanlage,"Automatische Berechnung des Zuschusses für eine Photovoltaikanlage");
			this.tt.SetToolTip(this.pbRegenwassernutzung,"Automatische Berechnung des Zuschusses für eine Regenwassernutzungsanlage");
			this.tt.SetToolTip(this.pbSonstigeAnlagenBasisErneuerbarerEnergie,"Automatische Berechnung des Zuschusses für eine Anlage auf Basis erneuerbarer Energie");
			this.tt.SetToolTip(this.pbWarmwasserSolar,"Automatische Berechnung des Zuschusses für die Warmwasseraufbereitung mittels Solar");
			this.tt.SetToolTip(this.pbWarmwasserWaermepumpe,"Automatische Berechnung des Zuschusses für die Warmwasseraufbereitung mittels Wärmepumpe");
			// Last button tooltip; there are thirteen, one for each "<" button.
			this.tt.SetToolTip(this.pbWohnraumlueftung,"Automatische Berechnung des Zuschusses für die Wohnraumlüftung mit Wärmerückgewinnung");
			// Cost-box tooltips name the system whose costs the box holds.
			this.tt.SetToolTip(this.tbKostenAnschlussFernwaerme,"Kosten für den Anschluß an Fernwärme");
			// The cost-box tooltips follow the button order above, one for each cost box.
			this.tt.SetToolTip(this.tbKostenEinbauKraftWaermeKopplung,"Kosten für den nachträglichen Einbau einer Kraft-WärmeKopplung zu einer Heizung auf Basis erneuerbarer Energie");
			this.tt.SetToolTip(this.tbKostenHauszentralheizungBiomasse,"Kosten einer Hauszentralheizung über Biomasse");
			this.tt.SetToolTip(this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe,"Kosten einer Hauszentralheizung über Erd-, Luft-, Wasserwärmepumpe");
			this.tt.SetToolTip(this.tbKostenHauszentralheizungErneuerbareEnergie,"Kosten einer Hauszentralheizung mit erneuerbarer Energie");
			this.tt.SetToolTip(this.tbKostenHauszentralheizungFossileEnergie,"Kosten einer Hauszentralheizung mit fossiler Energie");
			this.tt.SetToolTip(this.tbKostenHauszentralheizungSolar,"Kosten einer Hauszentralheizung über Solareinbindung");
			this.tt.SetToolTip(this.tbKostenPhotovoltaikanlage,"Kosten einer Photovoltaikanlage");
			this.tt.SetToolTip(this.tbKostenRegenwassernutzung,"Kosten einer Regenwassernutzungsanlage");
			this.tt.SetToolTip(this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie,"Kosten für eine Anlage auf Basis erneuerbarer Energie");
			this.tt.SetToolTip(this.tbKostenWarmwasserSolar,"Kosten für die Warmwasseraufbereitung mittels Solar");
			this.tt.SetToolTip(this.tbKostenWarmwasserWaermepumpe,"Kosten für die Warmwasseraufbereitung mittels Wärmepumpe");
			this.tt.SetToolTip(this.tbKostenWohnraumlueftung,"Kosten für die Wohnraumlüftung mit Wärmerückgewinnung");
			// Grant-box tooltips mirror the cost texts for the adjacent grant field.
			this.tt.SetToolTip(this.tbZuschussAnschlussFernwaerme,"Zuschuss für den Anschluß an Fernwärme");
			// The grant-box tooltips follow the same order as the cost tooltips.
			this.tt.SetToolTip(this.tbZuschussEinbauKraftWaermeKopplung,"Zuschuss für den nachträglichen Einbau einer Kraft-WärmeKopplung zu einer Heizung auf Basis erneuerbarer Energie");
			this.tt.SetToolTip(this.tbZuschussHauszentralheizungBiomasse,"Zuschuss einer Hauszentralheizung über Biomasse");
			this.tt.SetToolTip(this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe,"Zuschuss einer Hauszentralheizung über Erd-, Luft-, Wasserwärmepumpe");
			this.tt.SetToolTip(this.tbZuschussHauszentralheizungErneuerbareEnergie,"Zuschuss einer Hauszentralheizung mit erneuerbarer Energie");
			this.tt.SetToolTip(this.tbZuschussHauszentralheizungFossileEnergie,"Zuschuss einer Hauszentralheizung mit fossiler Energie");
			this.tt.SetToolTip(this.tbZuschussHauszentralheizungSolar,"Zuschuss einer Hauszentralheizung über Solareinbindung");
			this.tt.SetToolTip(this.tbZuschussPhotovoltaikanlage,"Zuschuss für eine Photovoltaikanlage");
			this.tt.SetToolTip(this.tbZuschussRegenwassernutzung,"Zuschuss für eine Regenwassernutzungsanlage");
			this.tt.SetToolTip(this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie,"Zuschuss für eine Anlage auf Basis erneuerbarer Energie");
			this.tt.SetToolTip(this.tbZuschussWarmwasserSolar,"Zuschuss für die Warmwasseraufbereitung mittels Solar");
			this.tt.SetToolTip(this.tbZuschussWarmwasserWaermepumpe,"Zuschuss für die Warmwasseraufbereitung mittels Wärmepumpe");
			this.tt.SetToolTip(this.tbZuschussWohnraumlueftung,"Zuschuss für die Wohnraumlüftung mit Wärmerückgewinnung");
	
			// Each button gets its own click handler; the handlers share the pattern of setting
			// the grant to the cap when a cost is present.
			this.pbAnschlussFernwaerme.Click += new EventHandler(pbAnschlussFernwaerme_Click);
			// The thirteen click subscriptions exist only after this method has run. Before that,
			// the "<" buttons do nothing.
			this.pbEinbauKraftWaermeKopplung.Click += new EventHandler(pbEinbauKraftWaermeKopplung_Click);
			this.pbHauszentralheizungBiomasse.Click += new EventHandler(pbHauszentralheizungBiomasse_Click);
			this.pbHauszentralheizungErdLuftWasserwaermepumpe.Click += new EventHandler(pbHauszentralheizungErdLuftWasserwaermepumpe_Click);
			this.pbHauszentralheizungErneuerbareEnergie.Click += new EventHandler(pbHauszentralheizungErneuerbareEnergie_Click);
			this.pbHauszentralheizungFossileEnergie.Click += new EventHandler(pbHauszentralheizungFossileEnergie_Click);
			this.pbHauszentralheizungSolar.Click += new EventHandler(pbHauszentralheizungSolar_Click);
			this.pbPhotovoltaikanlage.Click += new EventHandler(pbPhotovoltaikanlage_Click);
			this.pbRegenwassernutzung.Click += new EventHandler(pbRegenwassernutzung_Click);
			this.pbSonstigeAnlagenBasisErneuerbarerEnergie.Click += new EventHandler(pbSonstigeAnlagenBasisErneuerbarerEnergie_Click);
			this.pbWarmwasserSolar.Click += new EventHandler(pbWarmwasserSolar_Click);
			this.pbWarmwasserWaermepumpe.Click += new EventHandler(pbWarmwasserWaermepumpe_Click);
			// Because += always adds a new subscription, calling this method a second time would
			// make every handler wired here run twice for each event.
			this.pbWohnraumlueftung.Click += new EventHandler(pbWohnraumlueftung_Click);

			// Cost boxes react on TextChanged, so each change stores the cost and replaces the
			// grant with a freshly proposed one, overwriting any grant entered by hand.
			this.tbKostenAnschlussFernwaerme.TextChanged += new EventHandler(tbKostenAnschlussFernwaerme_TextChanged);
			// The order of subscriptions across different controls and events has no effect on
			// behaviour.
			this.tbKostenEinbauKraftWaermeKopplung.TextChanged += new EventHandler(tbKostenEinbauKraftWaermeKopplung_TextChanged);
			this.tbKostenHauszentralheizungBiomasse.TextChanged += new EventHandler(tbKostenHauszentralheizungBiomasse_TextChanged);
			this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.TextChanged += new EventHandler(tbKostenHauszentralheizungErdLuftWasserwaermepumpe_TextChanged);
			this.tbKostenHauszentralheizungErneuerbareEnergie.TextChanged += new EventHandler(tbKostenHauszentralheizungErneuerbareEnergie_TextChanged);
			this.tbKostenHauszentralheizungFossileEnergie.TextChanged += new EventHandler(tbKostenHauszentralheizungFossileEnergie_TextChanged);
			this.tbKostenHauszentralheizungSolar.TextChanged += new EventHandler(tbKostenHauszentralheizungSolar_TextChanged);
			this.tbKostenPhotovoltaikanlage.TextChanged += new EventHandler(tbKostenPhotovoltaikanlage_TextChanged);
			this.tbKostenRegenwassernutzung.TextChanged += new EventHandler(tbKostenRegenwassernutzung_TextChanged);
			this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.TextChanged += new EventHandler(tbKostenSonstigeAnlagenBasisErneuerbarerEnergie_TextChanged);
			this.tbKostenWarmwasserSolar.TextChanged += new EventHandler(tbKostenWarmwasserSolar_TextChanged);
			this.tbKostenWarmwasserWaermepumpe.TextChanged += new EventHandler(tbKostenWarmwasserWaermepumpe_TextChanged);
			// Last cost subscription; from here on, a change in any cost box updates both the cost
			// and the proposed grant in the Vorlage.
			this.tbKostenWohnraumlueftung.TextChanged +=new EventHandler(tbKostenWohnraumlueftung_TextChanged);

			// Each grant box gets two handlers, Leave and TextChanged, both calling the same cap
			// check. An over-cap value is therefore reported on every text change and again when
			// focus leaves the box, and each report shows a message box.
			this.tbZuschussAnschlussFernwaerme.Leave += new EventHandler(tbZuschussAnschlussFernwaerme_Leave);
			// On each grant box, Leave and TextChanged share one Handle method. The pair is
			// repeated for all thirteen grant boxes.
			this.tbZuschussAnschlussFernwaerme.TextChanged += new EventHandler(tbZuschussAnschlussFernwaerme_TextChanged);
			this.tbZuschussEinbauKraftWaermeKopplung.Leave += new EventHandler(tbZuschussEinbauKraftWaermeKopplung_Leave);
			this.tbZuschussEinbauKraftWaermeKopplung.TextChanged += new EventHandler(tbZuschussEinbauKraftWaermeKopplung_TextChanged);
			this.tbZuschussHauszentralheizungBiomasse.Leave += new EventHandler(tbZuschussHauszentralheizungBiomasse_Leave);
			this.tbZuschussHauszentralheizungBiomasse.TextChanged += new EventHandler(tbZuschussHauszentralheizungBiomasse_TextChanged);
			this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Leave += new EventHandler(tbZuschussHauszentralheizungErdLuftWasserwaermepumpe_Leave);
			this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.TextChanged += new EventHandler(tbZuschussHauszentralheizungErdLuftWasserwaermepumpe_TextChanged);
			this.tbZuschussHauszentralheizungErneuerbareEnergie.Leave += new EventHandler(tbZuschussHauszentralheizungErneuerbareEnergie_Leave);
			this.tbZuschussHauszentralheizungErneuerbareEnergie.TextChanged += new EventHandler(tbZuschussHauszentralheizungErneuerbareEnergie_TextChanged);
			this.tbZuschussHauszentralheizungFossileEnergie.Leave += new EventHandler(tbZuschussHauszentralheizungFossileEnergie_Leave);
			this.tbZuschussHauszentralheizungFossileEnergie.TextChanged += new EventHandler(tbZuschussHauszentralheizungFossileEnergie_TextChanged);
			this.tbZuschussHauszentralheizungSolar.Leave += new EventHandler(tbZuschussHauszentralheizungSolar_Leave);
			this.tbZuschussHauszentralheizungSolar.TextChanged += new EventHandler(tbZuschussHauszentralheizungSolar_TextChanged);
			this.tbZuschussPhotovoltaikanlage.Leave += new EventHandler(tbZuschussPhotovoltaikanlage_Leave);
			this.tbZuschussPhotovoltaikanlage.TextChanged += new EventHandler(tbZuschussPhotovoltaikanlage_TextChanged);
			this.tbZuschussRegenwassernutzung.Leave += new EventHandler(tbZuschussRegenwassernutzung_Leave);
			this.tbZuschussRegenwassernutzung.TextChanged += new EventHandler(tbZuschussRegenwassernutzung_TextChanged);
			this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Leave += new EventHandler(tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie_Leave);
			this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.TextChanged += new EventHandler(tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie_TextChanged);
			this.tbZuschussWarmwasserSolar.Leave += new EventHandler(tbZuschussWarmwasserSolar_Leave);
			this.tbZuschussWarmwasserSolar.TextChanged += new EventHandler(tbZuschussWarmwasserSolar_TextChanged);
			this.tbZuschussWarmwasserWaermepumpe.Leave += new EventHandler(tbZuschussWarmwasserWaermepumpe_Leave);
			this.tbZuschussWarmwasserWaermepumpe.TextChanged += new EventHandler(tbZuschussWarmwasserWaermepumpe_TextChanged);
			this.tbZuschussWohnraumlueftung.Leave += new EventHandler(tbZuschussWohnraumlueftung_Leave);
			// Last grant subscription. Once this line has run, every box on the page is connected
			// to the Vorlage.
			this.tbZuschussWohnraumlueftung.TextChanged += new EventHandler(tbZuschussWohnraumlueftung_TextChanged);

			// Returns true with no failure path.
			return true;
		}
		/// <summary>
		/// Proposes the full cap for district heating, but only once a cost has been entered. The
		/// Vorlage is written first, and the box then shows the value read back from it.
		/// </summary>
		private void pbAnschlussFernwaerme_Click(object sender, EventArgs e)
		{
			// With a cost of zero, nothing happens and the grant keeps its old value. Any positive
			// cost, even 100,00 against a cap of 1.500,00, yields the full cap.
			if(this.tbKostenAnschlussFernwaerme.Value > 0)
			{
				// The cap is assigned straight to the Vorlage, bypassing the cap check, which it
				// cannot fail.
				this.Vorlage.ZuschussAnschlussFernwaerme = this.Vorlage.MaximalerZuschussAnschlussFernwaerme;
				// The box shows the value read back from the Vorlage, so it matches what was
				// stored.
				this.tbZuschussAnschlussFernwaerme.Value = this.Vorlage.ZuschussAnschlussFernwaerme;
				// The total is refreshed so that the new grant appears at once.
				this.Calculate();
			}
		}
		/// <summary>
		/// Same cap proposal for combined heat and power, gated on a positive cost in its cost box.
		/// </summary>
		private void pbEinbauKraftWaermeKopplung_Click(object sender, EventArgs e)
		{
			// Only the cost box is tested. What the grant box holds plays no part, so a click
			// replaces a grant entered by hand.
			if(this.tbKostenEinbauKraftWaermeKopplung.Value > 0)
			{
				// The cap is stored directly, outside the cap check, which it would pass anyway
				// since it equals the cap.
				this.Vorlage.ZuschussEinbauKraftWaermeKopplung = this.Vorlage.MaximalerZuschussEinbauKraftWaermeKopplung;
				// The box is refreshed from the Vorlage; if this raises TextChanged, the check
				// sees a value equal to the cap and accepts it.
				this.tbZuschussEinbauKraftWaermeKopplung.Value = this.Vorlage.ZuschussEinbauKraftWaermeKopplung;
				this.Calculate();
			}
		}
		/// <summary>
		/// Cap proposal for biomass heating, applied only when tbKostenHauszentralheizungBiomasse
		/// is above zero.
		/// </summary>
		private void pbHauszentralheizungBiomasse_Click(object sender, EventArgs e)
		{
			// A cost of 0,00 keeps the click from doing anything. Any positive cost, however
			// small, unlocks the full cap.
			if(this.tbKostenHauszentralheizungBiomasse.Value > 0)
			{
				// Biomass grant set to its cap in the Vorlage.
				this.Vorlage.ZuschussHauszentralheizungBiomasse = this.Vorlage.MaximalerZuschussHauszentralheizungBiomasse;
				this.tbZuschussHauszentralheizungBiomasse.Value = this.Vorlage.ZuschussHauszentralheizungBiomasse;
				this.Calculate();
			}
		}
		/// <summary>
		/// Cap proposal for the heat-pump central heating, using the same cap member as its manual
		/// check.
		/// </summary>
		private void pbHauszentralheizungErdLuftWasserwaermepumpe_Click(object sender, EventArgs e)
		{
			// The gate uses the box's Value, not the Vorlage's cost member. Once the cost handler
			// has run, the two agree.
			if(this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.Value > 0)
			{
				// The cap comes from the umlaut member and goes into the ae-spelled grant member,
				// the same pair the manual check uses.
				this.Vorlage.ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe = this.Vorlage.MaximalerZuschussHauszentralheizungErdLuftWarmwasserWärmepumpe;
				this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Value = this.Vorlage.ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe;
				this.Calculate();
			}
		}
		/// <summary>
		/// Cap proposal for renewable central heating when its cost is positive.
		/// </summary>
		private void pbHauszentralheizungErneuerbareEnergie_Click(object sender, EventArgs e)
		{
			if(this.tbKostenHauszentralheizungErneuerbareEnergie.Value > 0)
			{
				// Renewable central-heating grant set to its cap.
				this.Vorlage.ZuschussHauszentralheizungErneuerbareEnergie = this.Vorlage.MaximalerZuschussHauszentralheizungErneuerbareEnergie;
				this.tbZuschussHauszentralheizungErneuerbareEnergie.Value = this.Vorlage.ZuschussHauszentralheizungErneuerbareEnergie;
				this.Calculate();
			}
		}
		/// <summary>
		/// Cap proposal for fossil central heating when its cost is positive.
		/// </summary>
		private void pbHauszentralheizungFossileEnergie_Click(object sender, EventArgs e)
		{
			if(this.tbKostenHauszentralheizungFossileEnergie.Value > 0)
			{
				// Fossil grant set to its cap, regardless of the ProzentEnergieEffizient rate the
				// cost handler applies to this row.
				this.Vorlage.ZuschussHauszentralheizungFossileEnergie = this.Vorlage.MaximalerZuschussHauszentralheizungFossileEnergie;
				this.tbZuschussHauszentralheizungFossileEnergie.Value = this.Vorlage.ZuschussHauszentralheizungFossileEnergie;
				this.Calculate();
			}
		}
		/// <summary>
		/// Cap proposal for solar-assisted central heating when its cost is positive.
		/// </summary>
		private void pbHauszentralheizungSolar_Click(object sender, EventArgs e)
		{
			if(this.tbKostenHauszentralheizungSolar.Value > 0)
			{
				// Solar central-heating grant set to its cap.
				this.Vorlage.ZuschussHauszentralheizungSolar = this.Vorlage.MaximalerZuschussHauszentralheizungSolar;
				this.tbZuschussHauszentralheizungSolar.Value = this.Vorlage.ZuschussHauszentralheizungSolar;
				this.Calculate();
			}
		}
		/// <summary>
		/// Cap proposal for photovoltaics; zero cost leaves the grant untouched.
		/// </summary>
		private void pbPhotovoltaikanlage_Click(object sender, EventArgs e)
		{
			if(this.tbKostenPhotovoltaikanlage.Value > 0)
			{
				// Photovoltaics grant set to its cap.
				this.Vorlage.ZuschussPhotovoltaikanlage = this.Vorlage.MaximalerZuschussPhotovoltaikanlage;
				this.tbZuschussPhotovoltaikanlage.Value = this.Vorlage.ZuschussPhotovoltaikanlage;
				this.Calculate();
			}
		}
		/// <summary>
		/// Cap proposal for rainwater use; zero cost leaves the grant untouched.
		/// </summary>
		private void pbRegenwassernutzung_Click(object sender, EventArgs e)
		{
			if(this.tbKostenRegenwassernutzung.Value > 0)
			{
				// Rainwater grant set to its cap.
				this.Vorlage.ZuschussRegenwassernutzung = this.Vorlage.MaximalerZuschussRegenwassernutzung;
				this.tbZuschussRegenwassernutzung.Value = this.Vorlage.ZuschussRegenwassernutzung;
				this.Calculate();
			}
		}
		/// <summary>
		/// Cap proposal for other renewable-based systems when their cost is positive.
		/// </summary>
		private void pbSonstigeAnlagenBasisErneuerbarerEnergie_Click(object sender, EventArgs e)
		{
			if(this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Value > 0)
			{
				// For this row, the cap and the grant both use the Vorlage members without Basis.
				this.Vorlage.ZuschussSonstigeAnlagenErneuerbarerEnergie = this.Vorlage.MaximalerZuschussSonstigeAnlagenErneuerbarerEnergie;
				this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Value = this.Vorlage.ZuschussSonstigeAnlagenErneuerbarerEnergie;
				this.Calculate();
			}
		}
		/// <summary>
		/// Cap proposal for solar hot water when its cost is positive.
		/// </summary>
		private void pbWarmwasserSolar_Click(object sender, EventArgs e)
		{
			if(this.tbKostenWarmwasserSolar.Value > 0)
			{
				// Solar hot-water grant set to its cap.
				this.Vorlage.ZuschussWarmwasserSolar = this.Vorlage.MaximalerZuschussWarmwasserSolar;
				this.tbZuschussWarmwasserSolar.Value = this.Vorlage.ZuschussWarmwasserSolar;
				this.Calculate();
			}
		}
		/// <summary>
		/// Cap proposal for heat-pump hot water when its cost is positive.
		/// </summary>
		private void pbWarmwasserWaermepumpe_Click(object sender, EventArgs e)
		{
			if(this.tbKostenWarmwasserWaermepumpe.Value > 0)
			{
				// Heat-pump hot-water grant set to its cap.
				this.Vorlage.ZuschussWarmwasserWaermepumpe = this.Vorlage.MaximalerZuschussWarmwasserWaermepumpe;
				this.tbZuschussWarmwasserWaermepumpe.Value = this.Vorlage.ZuschussWarmwasserWaermepumpe;
				this.Calculate();
			}
		}
		/// <summary>
		/// Cap proposal for ventilation when its cost is positive.
		/// </summary>
		private void pbWohnraumlueftung_Click(object sender, EventArgs e)
		{
			if(this.tbKostenWohnraumlueftung.Value > 0)
			{
				// Ventilation grant set to its cap; the box below is then refreshed from the
				// Vorlage.
				this.Vorlage.ZuschussWohnraumlueftung = this.Vorlage.MaximalerZuschussWohnraumlueftung;
				this.tbZuschussWohnraumlueftung.Value = this.Vorlage.ZuschussWohnraumlueftung;
				this.Calculate();
			}
		}

		/// <summary>
		/// Stores the new cost and recomputes the proposed grant from three inputs: the cost, a
		/// percentage held by the Vorlage and the system's cap. The cost must be stored first,
		/// because GetZuschuss is passed the Vorlage's cost member rather than the box value.
		/// </summary>
		private void tbKostenAnschlussFernwaerme_TextChanged(object sender, EventArgs e)
		{
			// Copies the box value into the Vorlage before anything reads it back.
			this.Vorlage.KostenAnschlussFernwaerme = this.tbKostenAnschlussFernwaerme.Value;
			// The guard comes after the cost store, so during OnViewerActivate the cost is still
			// written. Only the proposal, the grant box update and Calculate are skipped, and
			// OnViewerActivate does its own Calculate at the end.
			if(this.fuelltBoxen) return;
			// The proposal comes from the Vorlage's Stichtag object with ProzentErneuerbar as the
			// rate and the cap passed in. How the rate and cap are applied is decided there, not
			// in this control.
			this.Vorlage.ZuschussAnschlussFernwaerme = 
				this.Vorlage.Stichtag.GetZuschuss(this.Vorlage.KostenAnschlussFernwaerme, 
				this.Vorlage.ProzentErneuerbar, 
				this.Vorlage.MaximalerZuschussAnschlussFernwaerme);
			// The proposed grant is mirrored into the grant box from the Vorlage, so the box and
			// the stored grant agree.
			this.tbZuschussAnschlussFernwaerme.Value = this.Vorlage.ZuschussAnschlussFernwaerme;
			// Recomputes the total, which now includes the new grant.
			this.Calculate();
		}
		/// <summary>
		/// Cost change for combined heat and power, using ProzentErneuerbar and
		/// MaximalerZuschussEinbauKraftWaermeKopplung.
		/// </summary>
		private void tbKostenEinbauKraftWaermeKopplung_TextChanged(object sender, EventArgs e)
		{
			// The cost is taken from the box's Value. The designer sets AllowNegativNumbers to
			// false on every cost box.
			this.Vorlage.KostenEinbauKraftWaermeKopplung = this.tbKostenEinbauKraftWaermeKopplung.Value;
			if(this.fuelltBoxen) return;
			// Example: with a cost of 10.000,00, GetZuschuss receives 10.000,00, ProzentErneuerbar
			// and the CHP cap. Its result replaces the stored grant, whatever value the grant had
			// before.
			this.Vorlage.ZuschussEinbauKraftWaermeKopplung = 
				this.Vorlage.Stichtag.GetZuschuss(this.Vorlage.KostenEinbauKraftWaermeKopplung, 
				this.Vorlage.ProzentErneuerbar, 
				this.Vorlage.MaximalerZuschussEinbauKraftWaermeKopplung);
			// Writing the grant box can start that box's TextChanged check if the control raises
			// the event, and the check then compares the proposal with the same cap.
			this.tbZuschussEinbauKraftWaermeKopplung.Value = this.Vorlage.ZuschussEinbauKraftWaermeKopplung;
			this.Calculate();
		}
		/// <summary>
		/// Cost change for biomass heating, using ProzentErneuerbar and the biomass cap.
		/// </summary>
		private void tbKostenHauszentralheizungBiomasse_TextChanged(object sender, EventArgs e)
		{
			// Biomass cost store, which runs even while fuelltBoxen is set.
			this.Vorlage.KostenHauszentralheizungBiomasse = this.tbKostenHauszentralheizungBiomasse.Value;
			if(this.fuelltBoxen) return;
			// Biomass proposal, which uses ProzentErneuerbar like most rows.
			this.Vorlage.ZuschussHauszentralheizungBiomasse = 
				this.Vorlage.Stichtag.GetZuschuss(this.Vorlage.KostenHauszentralheizungBiomasse, 
				this.Vorlage.ProzentErneuerbar, 
				this.Vorlage.MaximalerZuschussHauszentralheizungBiomasse);
			this.tbZuschussHauszentralheizungBiomasse.Value = this.Vorlage.ZuschussHauszentralheizungBiomasse;
			this.Calculate();
		}
		/// <summary>
		/// Cost change for the heat-pump central heating; unlike most rows, it passes
		/// ProzentEnergieEffizient as the rate.
		/// </summary>
		private void tbKostenHauszentralheizungErdLuftWasserwaermepumpe_TextChanged(object sender, EventArgs e)
		{
			// The cost is written through the umlaut member
			// KostenHauszentralheizungErdLuftWasserwärmepumpe, which is also read back into this
			// box by OnViewerActivate.
			this.Vorlage.KostenHauszentralheizungErdLuftWasserwärmepumpe = this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.Value;
			if(this.fuelltBoxen) return;
			// The proposal is stored under the ae-spelled grant member, with the cap taken from
			// the umlaut-spelled cap member.
			this.Vorlage.ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe = 
				this.Vorlage.Stichtag.GetZuschuss(this.Vorlage.KostenHauszentralheizungErdLuftWasserwärmepumpe, 
				this.Vorlage.ProzentEnergieEffizient, 
				this.Vorlage.MaximalerZuschussHauszentralheizungErdLuftWarmwasserWärmepumpe);
			this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Value = this.Vorlage.ZuschussHauszentralheizungErdLuftWarmwasserWaermepumpe;
			this.Calculate();
		}
		/// <summary>
		/// Cost change for renewable central heating, using ProzentErneuerbar.
		/// </summary>
		private void tbKostenHauszentralheizungErneuerbareEnergie_TextChanged(object sender, EventArgs e)
		{
			// Renewable central-heating cost store.
			this.Vorlage.KostenHauszentralheizungErneuerbareEnergie = this.tbKostenHauszentralheizungErneuerbareEnergie.Value;
			if(this.fuelltBoxen) return;
			this.Vorlage.ZuschussHauszentralheizungErneuerbareEnergie = 
				this.Vorlage.Stichtag.GetZuschuss(this.Vorlage.KostenHauszentralheizungErneuerbareEnergie, 
				this.Vorlage.ProzentErneuerbar, 
				this.Vorlage.MaximalerZuschussHauszentralheizungErneuerbareEnergie);
			this.tbZuschussHauszentralheizungErneuerbareEnergie.Value = this.Vorlage.ZuschussHauszentralheizungErneuerbareEnergie;
			this.Calculate();
		}
		/// <summary>
		/// Cost change for fossil central heating; it also uses ProzentEnergieEffizient rather than
		/// ProzentErneuerbar.
		/// </summary>
		private void tbKostenHauszentralheizungFossileEnergie_TextChanged(object sender, EventArgs e)
		{
			// Fossil cost store, which precedes a proposal based on ProzentEnergieEffizient.
			this.Vorlage.KostenHauszentralheizungFossileEnergie = this.tbKostenHauszentralheizungFossileEnergie.Value;
			if(this.fuelltBoxen) return;
			this.Vorlage.ZuschussHauszentralheizungFossileEnergie = 
				this.Vorlage.Stichtag.GetZuschuss(this.Vorlage.KostenHauszentralheizungFossileEnergie, 
				this.Vorlage.ProzentEnergieEffizient, 
				this.Vorlage.MaximalerZuschussHauszentralheizungFossileEnergie);
			this.tbZuschussHauszentralheizungFossileEnergie.Value = this.Vorlage.ZuschussHauszentralheizungFossileEnergie;
			this.Calculate();
		}
		/// <summary>
		/// Cost change for solar-assisted central heating, using ProzentErneuerbar.
		/// </summary>
		private void tbKostenHauszentralheizungSolar_TextChanged(object sender, EventArgs e)
		{
			// Solar central-heating cost store.
			this.Vorlage.KostenHauszentralheizungSolar = this.tbKostenHauszentralheizungSolar.Value;
			if(this.fuelltBoxen) return;
			this.Vorlage.ZuschussHauszentralheizungSolar = 
				this.Vorlage.Stichtag.GetZuschuss(this.Vorlage.KostenHauszentralheizungSolar, 
				this.Vorlage.ProzentErneuerbar, 
				this.Vorlage.MaximalerZuschussHauszentralheizungSolar);
			this.tbZuschussHauszentralheizungSolar.Value = this.Vorlage.ZuschussHauszentralheizungSolar;
			this.Calculate();
		}
		/// <summary>
		/// Cost change for photovoltaics, using ProzentErneuerbar and the photovoltaics cap.
		/// </summary>
		private void tbKostenPhotovoltaikanlage_TextChanged(object sender, EventArgs e)
		{
			// Photovoltaics cost store.
			this.Vorlage.KostenPhotovoltaikanlage = this.tbKostenPhotovoltaikanlage.Value;
			if(this.fuelltBoxen) return;
			this.Vorlage.ZuschussPhotovoltaikanlage = 
				this.Vorlage.Stichtag.GetZuschuss(this.Vorlage.KostenPhotovoltaikanlage, 
				this.Vorlage.ProzentErneuerbar, 
				this.Vorlage.MaximalerZuschussPhotovoltaikanlage);
			this.tbZuschussPhotovoltaikanlage.Value = this.Vorlage.ZuschussPhotovoltaikanlage;
			this.Calculate();
		}
		/// <summary>
		/// Cost change for rainwater use, using ProzentErneuerbar and the rainwater cap.
		/// </summary>
		private void tbKostenRegenwassernutzung_TextChanged(object sender, EventArgs e)
		{
			// Rainwater cost store.
			this.Vorlage.KostenRegenwassernutzung = this.tbKostenRegenwassernutzung.Value;
			if(this.fuelltBoxen) return;
			this.Vorlage.ZuschussRegenwassernutzung = 
				this.Vorlage.Stichtag.GetZuschuss(this.Vorlage.KostenRegenwassernutzung, 
				this.Vorlage.ProzentErneuerbar, 
				this.Vorlage.MaximalerZuschussRegenwassernutzung);
			this.tbZuschussRegenwassernutzung.Value = this.Vorlage.ZuschussRegenwassernutzung;
			this.Calculate();
		}
		/// <summary>
		/// Cost change for other renewable-based systems, writing to the Vorlage members named
		/// without Basis.
		/// </summary>
		private void tbKostenSonstigeAnlagenBasisErneuerbarerEnergie_TextChanged(object sender, EventArgs e)
		{
			// The Basis-named box writes to KostenSonstigeAnlagenErneuerbarerEnergie, without
			// Basis.
			this.Vorlage.KostenSonstigeAnlagenErneuerbarerEnergie = this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Value;
			if(this.fuelltBoxen) return;
			this.Vorlage.ZuschussSonstigeAnlagenErneuerbarerEnergie = 
				this.Vorlage.Stichtag.GetZuschuss(this.Vorlage.KostenSonstigeAnlagenErneuerbarerEnergie, 
				this.Vorlage.ProzentErneuerbar, 
				this.Vorlage.MaximalerZuschussSonstigeAnlagenErneuerbarerEnergie);
			this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Value = this.Vorlage.ZuschussSonstigeAnlagenErneuerbarerEnergie;
			this.Calculate();
		}
		/// <summary>
		/// Cost change for solar hot water, using ProzentErneuerbar like the other solar rows.
		/// </summary>
		private void tbKostenWarmwasserSolar_TextChanged(object sender, EventArgs e)
		{
			// Solar hot-water cost store.
			this.Vorlage.KostenWarmwasserSolar = this.tbKostenWarmwasserSolar.Value;
			if(this.fuelltBoxen) return;
			this.Vorlage.ZuschussWarmwasserSolar = 
				this.Vorlage.Stichtag.GetZuschuss(this.Vorlage.KostenWarmwasserSolar, 
				this.Vorlage.ProzentErneuerbar, 
				this.Vorlage.MaximalerZuschussWarmwasserSolar);
			this.tbZuschussWarmwasserSolar.Value = this.Vorlage.ZuschussWarmwasserSolar;
			this.Calculate();
		}
		/// <summary>
		/// Cost change for heat-pump hot water, which passes ProzentErneuerbar like the solar
		/// hot-water row above it.
		/// </summary>
		private void tbKostenWarmwasserWaermepumpe_TextChanged(object sender, EventArgs e)
		{
			// Heat-pump hot-water cost store.
			this.Vorlage.KostenWarmwasserWaermepumpe = this.tbKostenWarmwasserWaermepumpe.Value;
			if(this.fuelltBoxen) return;
			this.Vorlage.ZuschussWarmwasserWaermepumpe = 
				this.Vorlage.Stichtag.GetZuschuss(this.Vorlage.KostenWarmwasserWaermepumpe, 
				this.Vorlage.ProzentErneuerbar, 
				this.Vorlage.MaximalerZuschussWarmwasserWaermepumpe);
			this.tbZuschussWarmwasserWaermepumpe.Value = this.Vorlage.ZuschussWarmwasserWaermepumpe;
			this.Calculate();
		}
		/// <summary>
		/// Cost change for ventilation, using ProzentErneuerbar and
		/// MaximalerZuschussWohnraumlueftung.
		/// </summary>
		private void tbKostenWohnraumlueftung_TextChanged(object sender, EventArgs e)
		{
			// Ventilation cost store, the last of the thirteen cost handlers.
			this.Vorlage.KostenWohnraumlueftung = this.tbKostenWohnraumlueftung.Value;
			if(this.fuelltBoxen) return;
			this.Vorlage.ZuschussWohnraumlueftung = 
				this.Vorlage.Stichtag.GetZuschuss(this.Vorlage.KostenWohnraumlueftung, 
				this.Vorlage.ProzentErneuerbar, 
				this.Vorlage.MaximalerZuschussWohnraumlueftung);
			this.tbZuschussWohnraumlueftung.Value = this.Vorlage.ZuschussWohnraumlueftung;
			this.Calculate();
		}
		/// <summary>
		/// Runs the district-heating cap check when focus leaves the grant box, so a value typed
		/// and left there is checked once more.
		/// </summary>
		private void tbZuschussAnschlussFernwaerme_Leave(object sender, EventArgs e)
		{
			this.HandleZuschussAnschlussFernwaerme();
		}
		/// <summary>
		/// Runs the same check on every text change of the grant box, so valid values reach the
		/// Vorlage and the total without the user leaving the field.
		/// </summary>
		private void tbZuschussAnschlussFernwaerme_TextChanged(object sender, EventArgs e)
		{
			this.HandleZuschussAnschlussFernwaerme();
		}
		/// <summary>
		/// Leave runs the check even when the text has not changed since the last TextChanged, so a
		/// rejected CHP value that stays in the box raises the message again as focus leaves.
		/// </summary>
		private void tbZuschussEinbauKraftWaermeKopplung_Leave(object sender, EventArgs e)
		{
			this.HandleZuschussEinbauKraftWaermeKopplung();
		}
		/// <summary>
		/// The CHP check also runs on each text change, including any change caused by the button
		/// or the cost handler writing the box.
		/// </summary>
		private void tbZuschussEinbauKraftWaermeKopplung_TextChanged(object sender, EventArgs e)
		{
			this.HandleZuschussEinbauKraftWaermeKopplung();
		}
		/// <summary>
		/// Biomass pair: Leave and TextChanged both call HandleZuschussHauszentralheizungBiomasse.
		/// </summary>
		private void tbZuschussHauszentralheizungBiomasse_Leave(object sender, EventArgs e)
		{
			this.HandleZuschussHauszentralheizungBiomasse();
		}
		private void tbZuschussHauszentralheizungBiomasse_TextChanged(object sender, EventArgs e)
		{
			this.HandleZuschussHauszentralheizungBiomasse();
		}
		/// <summary>
		/// Both events of the heat-pump grant box delegate to
		/// HandleZuschussHauszentralheizungErdLuftWasserWaermepumpe.
		/// </summary>
		private void tbZuschussHauszentralheizungErdLuftWasserwaermepumpe_Leave(object sender, EventArgs e)
		{
			this.HandleZuschussHauszentralheizungErdLuftWasserWaermepumpe();
		}
		private void tbZuschussHauszentralheizungErdLuftWasserwaermepumpe_TextChanged(object sender, EventArgs e)
		{
			this.HandleZuschussHauszentralheizungErdLuftWasserWaermepumpe();
		}
		/// <summary>
		/// Renewable central-heating pair, both routed to
		/// HandleZuschussHauszentralheizungErneuerbareEnergie.
		/// </summary>
		private void tbZuschussHauszentralheizungErneuerbareEnergie_Leave(object sender, EventArgs e)
		{
			this.HandleZuschussHauszentralheizungErneuerbareEnergie();
		}
		private void tbZuschussHauszentralheizungErneuerbareEnergie_TextChanged(object sender, EventArgs e)
		{
			this.HandleZuschussHauszentralheizungErneuerbareEnergie();
		}
		/// <summary>
		/// Fossil pair, both routed to HandleZuschussHauszentralheizungFossileEnergie.
		/// </summary>
		private void tbZuschussHauszentralheizungFossileEnergie_Leave(object sender, EventArgs e)
		{
			this.HandleZuschussHauszentralheizungFossileEnergie();
		}
		private void tbZuschussHauszentralheizungFossileEnergie_TextChanged(object sender, EventArgs e)
		{
			this.HandleZuschussHauszentralheizungFossileEnergie();
		}
		/// <summary>
		/// Solar central-heating pair, both routed to HandleZuschussHauszentralheizungSolar.
		/// </summary>
		private void tbZuschussHauszentralheizungSolar_Leave(object sender, EventArgs e)
		{
			this.HandleZuschussHauszentralheizungSolar();
		}
		private void tbZuschussHauszentralheizungSolar_TextChanged(object sender, EventArgs e)
		{
			this.HandleZuschussHauszentralheizungSolar();
		}
		/// <summary>
		/// Photovoltaics pair, both routed to HandleZuschussPhotovoltaikanlage.
		/// </summary>
		private void tbZuschussPhotovoltaikanlage_Leave(object sender, EventArgs e)
		{
			this.HandleZuschussPhotovoltaikanlage();
		}
		private void tbZuschussPhotovoltaikanlage_TextChanged(object sender, EventArgs e)
		{
			this.HandleZuschussPhotovoltaikanlage();
		}
		/// <summary>
		/// Rainwater pair, both routed to HandleZuschussRegenwassernutzung.
		/// </summary>
		private void tbZuschussRegenwassernutzung_Leave(object sender, EventArgs e)
		{
			this.HandleZuschussRegenwassernutzung();
		}
		private void tbZuschussRegenwassernutzung_TextChanged(object sender, EventArgs e)
		{
			this.HandleZuschussRegenwassernutzung();
		}
		/// <summary>
		/// Renewable-based systems pair; these names keep Basis, while the Vorlage members used by
		/// the Handle method drop it.
		/// </summary>
		private void tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie_Leave(object sender, EventArgs e)
		{
			this.HandleZuschussSonstigeAnlagenBasisErneuerbarerEnergie();
		}
		private void tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie_TextChanged(object sender, EventArgs e)
		{
			this.HandleZuschussSonstigeAnlagenBasisErneuerbarerEnergie();
		}
		/// <summary>
		/// Solar hot-water pair, both routed to HandleZuschussWarmwasserSolar.
		/// </summary>
		private void tbZuschussWarmwasserSolar_Leave(object sender, EventArgs e)
		{
			this.HandleZuschussWarmwasserSolar();
		}
		private void tbZuschussWarmwasserSolar_TextChanged(object sender, EventArgs e)
		{
			this.HandleZuschussWarmwasserSolar();
		}
		/// <summary>
		/// Both events of the heat-pump hot-water grant box delegate to
		/// HandleZuschussWarmwasserWarmwasserWaermepumpe.
		/// </summary>
		private void tbZuschussWarmwasserWaermepumpe_Leave(object sender, EventArgs e)
		{
			this.HandleZuschussWarmwasserWarmwasserWaermepumpe();
		}
		private void tbZuschussWarmwasserWaermepumpe_TextChanged(object sender, EventArgs e)
		{
			this.HandleZuschussWarmwasserWarmwasserWaermepumpe();
		}
		/// <summary>
		/// Ventilation grant box on leaving; the same check also runs from its TextChanged handler
		/// below.
		/// </summary>
		private void tbZuschussWohnraumlueftung_Leave(object sender, EventArgs e)
		{
			this.HandleZuschussWohnraumlueftung();
		}
		/// <summary>
		/// Last grant handler; ventilation edits reach the Vorlage through the same check as on
		/// Leave.
		/// </summary>
		private void tbZuschussWohnraumlueftung_TextChanged(object sender, EventArgs e)
		{
			this.HandleZuschussWohnraumlueftung();
		}
		#endregion
 
		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed parts, the tooltip and the container if it exists, are released only when
			// disposing is true; the base class runs in both cases.
			if( disposing )
			{
				// The ToolTip comes from a field initializer and was not added to any container,
				// so it has to be disposed here by name.
				this.tt.Dispose();
				// The null test lets Dispose finish when no container was ever created.
				if (this.components != null) 
				{
					this.components.Dispose();
				}
			}
			// Base disposal runs last, after this class has released what it owns.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the four group boxes and their rows, with layout suspended until all children are
		/// added. Cost boxes disallow negative numbers, and every amount box uses comma decimals,
		/// dot grouping, two decimal places and nine digits, starting from 0,00. The total box is
		/// read-only and skips tab stops. Events are not wired here; OnViewerLoad does that later.
		/// </summary>
		private void InitializeComponent()
		{
            this.chkWarmwasser = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.pbWarmwasserWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbWarmwasserSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenWarmwasserWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenWarmwasserWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussWarmwasserWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussWarmwasserWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKostenWarmwasserSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenWarmwasserSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussWarmwasserSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussWarmwasserSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.gbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinmalzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbHauszentralheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.pbHauszentralheizungErneuerbareEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenHauszentralheizungErneuerbareEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenHauszentralheizungErneuerbareEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussHauszentralheizungErneuerbareEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussHauszentralheizungErneuerbareEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbHauszentralheizungBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenHauszentralheizungBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKOstenauszentralheizungBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussHauszentralheizungBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussHauszentralheizungBiomasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbHauszentralheizungSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbHauszentralheizungErdLuftWasserwaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenHauszentralheizungSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbHauszentralheizungFossileEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbHauszentralheizungSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussHauszentralheizungSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbZuschussHauszentralheizungSolar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenHauszentralheizungErdLuftWasserwaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussHauszentralheizungErdLuftWasserwaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKostenHauszentralheizungFossileEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenHauszentralheizungFossileEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussHauszentralheizungFossileEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussHauszentralheizungFossileEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbSonstigeAnlagen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.pbRegenwassernutzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenRegenwassernutzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenRegenwassernutzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussRegenwassernutzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussRegenwassernutzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbPhotovoltaikanlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenPhotovoltaikanlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenPhotovoltaikanlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussPhotovoltaikanlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussPhotovoltaikanlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbEinbauKraftWaermeKopplung = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbAnschlussFernwaerme = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbKostenEinbauKraftWaermeKopplung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.pbSonstigeAnlagenBasisErneuerbarerEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.lbKostenEinbauKraftWaermeKopplung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussEinbauKraftWaermeKopplung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenAnschlussFernwaerme = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbZuschussEinbauKraftWaermeKopplung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenAnschlussFernwaerme = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussAnschlussFernwaerme = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussAnschlussFernwaerme = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenSonstigeAnlagenBasisErneuerbarerEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWarmwasser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gbEinmalzuschuss.SuspendLayout();
            this.gbHauszentralheizung.SuspendLayout();
            this.gbSonstigeAnlagen.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkWarmwasser
            // 
            this.chkWarmwasser.Controls.Add(this.pbWarmwasserWaermepumpe);
            this.chkWarmwasser.Controls.Add(this.pbWarmwasserSolar);
            this.chkWarmwasser.Controls.Add(this.tbKostenWarmwasserWaermepumpe);
            this.chkWarmwasser.Controls.Add(this.lbKostenWarmwasserWaermepumpe);
            this.chkWarmwasser.Controls.Add(this.lbZuschussWarmwasserWaermepumpe);
            this.chkWarmwasser.Controls.Add(this.tbZuschussWarmwasserWaermepumpe);
            this.chkWarmwasser.Controls.Add(this.tbKostenWarmwasserSolar);
            this.chkWarmwasser.Controls.Add(this.lbKostenWarmwasserSolar);
            this.chkWarmwasser.Controls.Add(this.lbZuschussWarmwasserSolar);
            this.chkWarmwasser.Controls.Add(this.tbZuschussWarmwasserSolar);
            this.chkWarmwasser.Location = new System.Drawing.Point(5, 3);
            this.chkWarmwasser.Name = "chkWarmwasser";
            this.chkWarmwasser.Size = new System.Drawing.Size(509, 69);
            this.chkWarmwasser.TabIndex = 0;
            this.chkWarmwasser.TabStop = false;
            this.chkWarmwasser.Text = "Kosten für Warmwasseraufbereitung mit";
            // 
            // pbWarmwasserWaermepumpe
            // 
            this.pbWarmwasserWaermepumpe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbWarmwasserWaermepumpe.Location = new System.Drawing.Point(478, 40);
            this.pbWarmwasserWaermepumpe.Name = "pbWarmwasserWaermepumpe";
            this.pbWarmwasserWaermepumpe.Size = new System.Drawing.Size(18, 20);
            this.pbWarmwasserWaermepumpe.TabIndex = 10;
            this.pbWarmwasserWaermepumpe.Text = "<";
            // 
            // pbWarmwasserSolar
            // 
            this.pbWarmwasserSolar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbWarmwasserSolar.Location = new System.Drawing.Point(478, 17);
            this.pbWarmwasserSolar.Name = "pbWarmwasserSolar";
            this.pbWarmwasserSolar.Size = new System.Drawing.Size(18, 20);
            this.pbWarmwasserSolar.TabIndex = 5;
            this.pbWarmwasserSolar.Text = "<";
            // 
            // tbKostenWarmwasserWaermepumpe
            // 
            this.tbKostenWarmwasserWaermepumpe.AllowNegativNumbers = false;
            this.tbKostenWarmwasserWaermepumpe.CurrencyDecimalDigits = 2;
            this.tbKostenWarmwasserWaermepumpe.CurrencyDecimalSeparator = ",";
            this.tbKostenWarmwasserWaermepumpe.CurrencyGroupSeparator = ".";
            this.tbKostenWarmwasserWaermepumpe.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenWarmwasserWaermepumpe.ForeColor = System.Drawing.Color.Black;
            this.tbKostenWarmwasserWaermepumpe.Location = new System.Drawing.Point(195, 40);
            this.tbKostenWarmwasserWaermepumpe.MaxLength = 9;
            this.tbKostenWarmwasserWaermepumpe.Name = "tbKostenWarmwasserWaermepumpe";
            this.tbKostenWarmwasserWaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenWarmwasserWaermepumpe.NumberDigits = 9;
            this.tbKostenWarmwasserWaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenWarmwasserWaermepumpe.Size = new System.Drawing.Size(100, 20);
            this.tbKostenWarmwasserWaermepumpe.TabIndex = 7;
            this.tbKostenWarmwasserWaermepumpe.Text = "0,00";
            this.tbKostenWarmwasserWaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenWarmwasserWaermepumpe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKostenWarmwasserWaermepumpe
            // 
            this.lbKostenWarmwasserWaermepumpe.Location = new System.Drawing.Point(9, 37);
            this.lbKostenWarmwasserWaermepumpe.Name = "lbKostenWarmwasserWaermepumpe";
            this.lbKostenWarmwasserWaermepumpe.Size = new System.Drawing.Size(180, 23);
            this.lbKostenWarmwasserWaermepumpe.TabIndex = 6;
            this.lbKostenWarmwasserWaermepumpe.Text = "Wärmepumpe";
            this.lbKostenWarmwasserWaermepumpe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussWarmwasserWaermepumpe
            // 
            this.lbZuschussWarmwasserWaermepumpe.Location = new System.Drawing.Point(313, 38);
            this.lbZuschussWarmwasserWaermepumpe.Name = "lbZuschussWarmwasserWaermepumpe";
            this.lbZuschussWarmwasserWaermepumpe.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussWarmwasserWaermepumpe.TabIndex = 8;
            this.lbZuschussWarmwasserWaermepumpe.Text = "Zuschuss";
            this.lbZuschussWarmwasserWaermepumpe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussWarmwasserWaermepumpe
            // 
            this.tbZuschussWarmwasserWaermepumpe.CurrencyDecimalDigits = 2;
            this.tbZuschussWarmwasserWaermepumpe.CurrencyDecimalSeparator = ",";
            this.tbZuschussWarmwasserWaermepumpe.CurrencyGroupSeparator = ".";
            this.tbZuschussWarmwasserWaermepumpe.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschussWarmwasserWaermepumpe.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussWarmwasserWaermepumpe.Location = new System.Drawing.Point(383, 40);
            this.tbZuschussWarmwasserWaermepumpe.MaxLength = 9;
            this.tbZuschussWarmwasserWaermepumpe.Name = "tbZuschussWarmwasserWaermepumpe";
            this.tbZuschussWarmwasserWaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussWarmwasserWaermepumpe.NumberDigits = 9;
            this.tbZuschussWarmwasserWaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussWarmwasserWaermepumpe.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussWarmwasserWaermepumpe.TabIndex = 9;
            this.tbZuschussWarmwasserWaermepumpe.Text = "0,00";
            this.tbZuschussWarmwasserWaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschussWarmwasserWaermepumpe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbKostenWarmwasserSolar
            // 
            this.tbKostenWarmwasserSolar.AllowNegativNumbers = false;
            this.tbKostenWarmwasserSolar.CurrencyDecimalDigits = 2;
            this.tbKostenWarmwasserSolar.CurrencyDecimalSeparator = ",";
            this.tbKostenWarmwasserSolar.CurrencyGroupSeparator = ".";
            this.tbKostenWarmwasserSolar.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenWarmwasserSolar.ForeColor = System.Drawing.Color.Black;
            this.tbKostenWarmwasserSolar.Location = new System.Drawing.Point(195, 17);
            this.tbKostenWarmwasserSolar.MaxLength = 9;
            this.tbKostenWarmwasserSolar.Name = "tbKostenWarmwasserSolar";
            this.tbKostenWarmwasserSolar.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenWarmwasserSolar.NumberDigits = 9;
            this.tbKostenWarmwasserSolar.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenWarmwasserSolar.Size = new System.Drawing.Size(100, 20);
            this.tbKostenWarmwasserSolar.TabIndex = 2;
            this.tbKostenWarmwasserSolar.Text = "0,00";
            this.tbKostenWarmwasserSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenWarmwasserSolar.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKostenWarmwasserSolar
            // 
            this.lbKostenWarmwasserSolar.Location = new System.Drawing.Point(9, 16);
            this.lbKostenWarmwasserSolar.Name = "lbKostenWarmwasserSolar";
            this.lbKostenWarmwasserSolar.Size = new System.Drawing.Size(180, 21);
            this.lbKostenWarmwasserSolar.TabIndex = 1;
            this.lbKostenWarmwasserSolar.Text = "Solaranlage";
            this.lbKostenWarmwasserSolar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussWarmwasserSolar
            // 
            this.lbZuschussWarmwasserSolar.Location = new System.Drawing.Point(313, 15);
            this.lbZuschussWarmwasserSolar.Name = "lbZuschussWarmwasserSolar";
            this.lbZuschussWarmwasserSolar.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussWarmwasserSolar.TabIndex = 3;
            this.lbZuschussWarmwasserSolar.Text = "Zuschuss";
            this.lbZuschussWarmwasserSolar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussWarmwasserSolar
            // 
            this.tbZuschussWarmwasserSolar.CurrencyDecimalDigits = 2;
            this.tbZuschussWarmwasserSolar.CurrencyDecimalSeparator = ",";
            this.tbZuschussWarmwasserSolar.CurrencyGroupSeparator = ".";
            this.tbZuschussWarmwasserSolar.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschussWarmwasserSolar.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussWarmwasserSolar.Location = new System.Drawing.Point(383, 17);
            this.tbZuschussWarmwasserSolar.MaxLength = 9;
            this.tbZuschussWarmwasserSolar.Name = "tbZuschussWarmwasserSolar";
            this.tbZuschussWarmwasserSolar.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussWarmwasserSolar.NumberDigits = 9;
            this.tbZuschussWarmwasserSolar.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussWarmwasserSolar.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussWarmwasserSolar.TabIndex = 4;
            this.tbZuschussWarmwasserSolar.Text = "0,00";
            this.tbZuschussWarmwasserSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschussWarmwasserSolar.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(396, 14);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 26;
            this.picBox.TabStop = false;
            // 
            // gbEinmalzuschuss
            // 
            this.gbEinmalzuschuss.Controls.Add(this.tbEinmalzuschuss);
            this.gbEinmalzuschuss.Controls.Add(this.lbEinmalzuschuss);
            this.gbEinmalzuschuss.Controls.Add(this.picBox);
            this.gbEinmalzuschuss.Location = new System.Drawing.Point(3, 373);
            this.gbEinmalzuschuss.Name = "gbEinmalzuschuss";
            this.gbEinmalzuschuss.Size = new System.Drawing.Size(511, 88);
            this.gbEinmalzuschuss.TabIndex = 68;
            this.gbEinmalzuschuss.TabStop = false;
            this.gbEinmalzuschuss.Text = "Einmalzuschuss";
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
            this.tbEinmalzuschuss.Location = new System.Drawing.Point(195, 35);
            this.tbEinmalzuschuss.MaxLength = 9;
            this.tbEinmalzuschuss.Name = "tbEinmalzuschuss";
            this.tbEinmalzuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbEinmalzuschuss.NumberDigits = 9;
            this.tbEinmalzuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbEinmalzuschuss.ReadOnly = true;
            this.tbEinmalzuschuss.Size = new System.Drawing.Size(100, 20);
            this.tbEinmalzuschuss.TabIndex = 70;
            this.tbEinmalzuschuss.TabStop = false;
            this.tbEinmalzuschuss.Text = "0,00";
            this.tbEinmalzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinmalzuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbEinmalzuschuss
            // 
            this.lbEinmalzuschuss.Location = new System.Drawing.Point(9, 33);
            this.lbEinmalzuschuss.Name = "lbEinmalzuschuss";
            this.lbEinmalzuschuss.Size = new System.Drawing.Size(180, 23);
            this.lbEinmalzuschuss.TabIndex = 69;
            this.lbEinmalzuschuss.Text = "Einmalzuschuss";
            this.lbEinmalzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbHauszentralheizung
            // 
            this.gbHauszentralheizung.Controls.Add(this.pbHauszentralheizungErneuerbareEnergie);
            this.gbHauszentralheizung.Controls.Add(this.tbKostenHauszentralheizungErneuerbareEnergie);
            this.gbHauszentralheizung.Controls.Add(this.lbKostenHauszentralheizungErneuerbareEnergie);
            this.gbHauszentralheizung.Controls.Add(this.lbZuschussHauszentralheizungErneuerbareEnergie);
            this.gbHauszentralheizung.Controls.Add(this.tbZuschussHauszentralheizungErneuerbareEnergie);
            this.gbHauszentralheizung.Controls.Add(this.pbHauszentralheizungBiomasse);
            this.gbHauszentralheizung.Controls.Add(this.tbKostenHauszentralheizungBiomasse);
            this.gbHauszentralheizung.Controls.Add(this.lbKOstenauszentralheizungBiomasse);
            this.gbHauszentralheizung.Controls.Add(this.lbZuschussHauszentralheizungBiomasse);
            this.gbHauszentralheizung.Controls.Add(this.tbZuschussHauszentralheizungBiomasse);
            this.gbHauszentralheizung.Controls.Add(this.pbHauszentralheizungSolar);
            this.gbHauszentralheizung.Controls.Add(this.pbHauszentralheizungErdLuftWasserwaermepumpe);
            this.gbHauszentralheizung.Controls.Add(this.tbKostenHauszentralheizungSolar);
            this.gbHauszentralheizung.Controls.Add(this.pbHauszentralheizungFossileEnergie);
            this.gbHauszentralheizung.Controls.Add(this.lbHauszentralheizungSolar);
            this.gbHauszentralheizung.Controls.Add(this.lbZuschussHauszentralheizungSolar);
            this.gbHauszentralheizung.Controls.Add(this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe);
            this.gbHauszentralheizung.Controls.Add(this.tbZuschussHauszentralheizungSolar);
            this.gbHauszentralheizung.Controls.Add(this.lbKostenHauszentralheizungErdLuftWasserwaermepumpe);
            this.gbHauszentralheizung.Controls.Add(this.lbZuschussHauszentralheizungErdLuftWasserwaermepumpe);
            this.gbHauszentralheizung.Controls.Add(this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe);
            this.gbHauszentralheizung.Controls.Add(this.tbKostenHauszentralheizungFossileEnergie);
            this.gbHauszentralheizung.Controls.Add(this.lbKostenHauszentralheizungFossileEnergie);
            this.gbHauszentralheizung.Controls.Add(this.lbZuschussHauszentralheizungFossileEnergie);
            this.gbHauszentralheizung.Controls.Add(this.tbZuschussHauszentralheizungFossileEnergie);
            this.gbHauszentralheizung.Location = new System.Drawing.Point(5, 78);
            this.gbHauszentralheizung.Name = "gbHauszentralheizung";
            this.gbHauszentralheizung.Size = new System.Drawing.Size(509, 132);
            this.gbHauszentralheizung.TabIndex = 11;
            this.gbHauszentralheizung.TabStop = false;
            this.gbHauszentralheizung.Text = "Kosten für Hauszentralheizung mit";
            // 
            // pbHauszentralheizungErneuerbareEnergie
            // 
            this.pbHauszentralheizungErneuerbareEnergie.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbHauszentralheizungErneuerbareEnergie.Location = new System.Drawing.Point(478, 102);
            this.pbHauszentralheizungErneuerbareEnergie.Name = "pbHauszentralheizungErneuerbareEnergie";
            this.pbHauszentralheizungErneuerbareEnergie.Size = new System.Drawing.Size(18, 20);
            this.pbHauszentralheizungErneuerbareEnergie.TabIndex = 36;
            this.pbHauszentralheizungErneuerbareEnergie.Text = "<";
            // 
            // tbKostenHauszentralheizungErneuerbareEnergie
            // 
            this.tbKostenHauszentralheizungErneuerbareEnergie.AllowNegativNumbers = false;
            this.tbKostenHauszentralheizungErneuerbareEnergie.CurrencyDecimalDigits = 2;
            this.tbKostenHauszentralheizungErneuerbareEnergie.CurrencyDecimalSeparator = ",";
            this.tbKostenHauszentralheizungErneuerbareEnergie.CurrencyGroupSeparator = ".";
            this.tbKostenHauszentralheizungErneuerbareEnergie.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenHauszentralheizungErneuerbareEnergie.ForeColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungErneuerbareEnergie.Location = new System.Drawing.Point(195, 102);
            this.tbKostenHauszentralheizungErneuerbareEnergie.MaxLength = 9;
            this.tbKostenHauszentralheizungErneuerbareEnergie.Name = "tbKostenHauszentralheizungErneuerbareEnergie";
            this.tbKostenHauszentralheizungErneuerbareEnergie.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenHauszentralheizungErneuerbareEnergie.NumberDigits = 9;
            this.tbKostenHauszentralheizungErneuerbareEnergie.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungErneuerbareEnergie.Size = new System.Drawing.Size(100, 20);
            this.tbKostenHauszentralheizungErneuerbareEnergie.TabIndex = 33;
            this.tbKostenHauszentralheizungErneuerbareEnergie.Text = "0,00";
            this.tbKostenHauszentralheizungErneuerbareEnergie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenHauszentralheizungErneuerbareEnergie.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKostenHauszentralheizungErneuerbareEnergie
            // 
            this.lbKostenHauszentralheizungErneuerbareEnergie.Location = new System.Drawing.Point(9, 100);
            this.lbKostenHauszentralheizungErneuerbareEnergie.Name = "lbKostenHauszentralheizungErneuerbareEnergie";
            this.lbKostenHauszentralheizungErneuerbareEnergie.Size = new System.Drawing.Size(180, 23);
            this.lbKostenHauszentralheizungErneuerbareEnergie.TabIndex = 32;
            this.lbKostenHauszentralheizungErneuerbareEnergie.Text = "erneuerbarer Energie";
            this.lbKostenHauszentralheizungErneuerbareEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussHauszentralheizungErneuerbareEnergie
            // 
            this.lbZuschussHauszentralheizungErneuerbareEnergie.Location = new System.Drawing.Point(313, 100);
            this.lbZuschussHauszentralheizungErneuerbareEnergie.Name = "lbZuschussHauszentralheizungErneuerbareEnergie";
            this.lbZuschussHauszentralheizungErneuerbareEnergie.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussHauszentralheizungErneuerbareEnergie.TabIndex = 34;
            this.lbZuschussHauszentralheizungErneuerbareEnergie.Text = "Zuschuss";
            this.lbZuschussHauszentralheizungErneuerbareEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussHauszentralheizungErneuerbareEnergie
            // 
            this.tbZuschussHauszentralheizungErneuerbareEnergie.CurrencyDecimalDigits = 2;
            this.tbZuschussHauszentralheizungErneuerbareEnergie.CurrencyDecimalSeparator = ",";
            this.tbZuschussHauszentralheizungErneuerbareEnergie.CurrencyGroupSeparator = ".";
            this.tbZuschussHauszentralheizungErneuerbareEnergie.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschussHauszentralheizungErneuerbareEnergie.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungErneuerbareEnergie.Location = new System.Drawing.Point(383, 102);
            this.tbZuschussHauszentralheizungErneuerbareEnergie.MaxLength = 9;
            this.tbZuschussHauszentralheizungErneuerbareEnergie.Name = "tbZuschussHauszentralheizungErneuerbareEnergie";
            this.tbZuschussHauszentralheizungErneuerbareEnergie.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussHauszentralheizungErneuerbareEnergie.NumberDigits = 9;
            this.tbZuschussHauszentralheizungErneuerbareEnergie.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungErneuerbareEnergie.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussHauszentralheizungErneuerbareEnergie.TabIndex = 35;
            this.tbZuschussHauszentralheizungErneuerbareEnergie.Text = "0,00";
            this.tbZuschussHauszentralheizungErneuerbareEnergie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschussHauszentralheizungErneuerbareEnergie.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // pbHauszentralheizungBiomasse
            // 
            this.pbHauszentralheizungBiomasse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbHauszentralheizungBiomasse.Location = new System.Drawing.Point(478, 81);
            this.pbHauszentralheizungBiomasse.Name = "pbHauszentralheizungBiomasse";
            this.pbHauszentralheizungBiomasse.Size = new System.Drawing.Size(18, 20);
            this.pbHauszentralheizungBiomasse.TabIndex = 31;
            this.pbHauszentralheizungBiomasse.Text = "<";
            // 
            // tbKostenHauszentralheizungBiomasse
            // 
            this.tbKostenHauszentralheizungBiomasse.AllowNegativNumbers = false;
            this.tbKostenHauszentralheizungBiomasse.CurrencyDecimalDigits = 2;
            this.tbKostenHauszentralheizungBiomasse.CurrencyDecimalSeparator = ",";
            this.tbKostenHauszentralheizungBiomasse.CurrencyGroupSeparator = ".";
            this.tbKostenHauszentralheizungBiomasse.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenHauszentralheizungBiomasse.ForeColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungBiomasse.Location = new System.Drawing.Point(195, 81);
            this.tbKostenHauszentralheizungBiomasse.MaxLength = 9;
            this.tbKostenHauszentralheizungBiomasse.Name = "tbKostenHauszentralheizungBiomasse";
            this.tbKostenHauszentralheizungBiomasse.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenHauszentralheizungBiomasse.NumberDigits = 9;
            this.tbKostenHauszentralheizungBiomasse.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungBiomasse.Size = new System.Drawing.Size(100, 20);
            this.tbKostenHauszentralheizungBiomasse.TabIndex = 28;
            this.tbKostenHauszentralheizungBiomasse.Text = "0,00";
            this.tbKostenHauszentralheizungBiomasse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenHauszentralheizungBiomasse.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKOstenauszentralheizungBiomasse
            // 
            this.lbKOstenauszentralheizungBiomasse.Location = new System.Drawing.Point(9, 79);
            this.lbKOstenauszentralheizungBiomasse.Name = "lbKOstenauszentralheizungBiomasse";
            this.lbKOstenauszentralheizungBiomasse.Size = new System.Drawing.Size(180, 23);
            this.lbKOstenauszentralheizungBiomasse.TabIndex = 27;
            this.lbKOstenauszentralheizungBiomasse.Text = "Biomasse";
            this.lbKOstenauszentralheizungBiomasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussHauszentralheizungBiomasse
            // 
            this.lbZuschussHauszentralheizungBiomasse.Location = new System.Drawing.Point(313, 79);
            this.lbZuschussHauszentralheizungBiomasse.Name = "lbZuschussHauszentralheizungBiomasse";
            this.lbZuschussHauszentralheizungBiomasse.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussHauszentralheizungBiomasse.TabIndex = 29;
            this.lbZuschussHauszentralheizungBiomasse.Text = "Zuschuss";
            this.lbZuschussHauszentralheizungBiomasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussHauszentralheizungBiomasse
            // 
            this.tbZuschussHauszentralheizungBiomasse.CurrencyDecimalDigits = 2;
            this.tbZuschussHauszentralheizungBiomasse.CurrencyDecimalSeparator = ",";
            this.tbZuschussHauszentralheizungBiomasse.CurrencyGroupSeparator = ".";
            this.tbZuschussHauszentralheizungBiomasse.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschussHauszentralheizungBiomasse.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungBiomasse.Location = new System.Drawing.Point(383, 81);
            this.tbZuschussHauszentralheizungBiomasse.MaxLength = 9;
            this.tbZuschussHauszentralheizungBiomasse.Name = "tbZuschussHauszentralheizungBiomasse";
            this.tbZuschussHauszentralheizungBiomasse.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussHauszentralheizungBiomasse.NumberDigits = 9;
            this.tbZuschussHauszentralheizungBiomasse.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungBiomasse.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussHauszentralheizungBiomasse.TabIndex = 30;
            this.tbZuschussHauszentralheizungBiomasse.Text = "0,00";
            this.tbZuschussHauszentralheizungBiomasse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschussHauszentralheizungBiomasse.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // pbHauszentralheizungSolar
            // 
            this.pbHauszentralheizungSolar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbHauszentralheizungSolar.Location = new System.Drawing.Point(478, 60);
            this.pbHauszentralheizungSolar.Name = "pbHauszentralheizungSolar";
            this.pbHauszentralheizungSolar.Size = new System.Drawing.Size(18, 20);
            this.pbHauszentralheizungSolar.TabIndex = 26;
            this.pbHauszentralheizungSolar.Text = "<";
            // 
            // pbHauszentralheizungErdLuftWasserwaermepumpe
            // 
            this.pbHauszentralheizungErdLuftWasserwaermepumpe.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbHauszentralheizungErdLuftWasserwaermepumpe.Location = new System.Drawing.Point(478, 39);
            this.pbHauszentralheizungErdLuftWasserwaermepumpe.Name = "pbHauszentralheizungErdLuftWasserwaermepumpe";
            this.pbHauszentralheizungErdLuftWasserwaermepumpe.Size = new System.Drawing.Size(18, 20);
            this.pbHauszentralheizungErdLuftWasserwaermepumpe.TabIndex = 21;
            this.pbHauszentralheizungErdLuftWasserwaermepumpe.Text = "<";
            // 
            // tbKostenHauszentralheizungSolar
            // 
            this.tbKostenHauszentralheizungSolar.AllowNegativNumbers = false;
            this.tbKostenHauszentralheizungSolar.CurrencyDecimalDigits = 2;
            this.tbKostenHauszentralheizungSolar.CurrencyDecimalSeparator = ",";
            this.tbKostenHauszentralheizungSolar.CurrencyGroupSeparator = ".";
            this.tbKostenHauszentralheizungSolar.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenHauszentralheizungSolar.ForeColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungSolar.Location = new System.Drawing.Point(195, 60);
            this.tbKostenHauszentralheizungSolar.MaxLength = 9;
            this.tbKostenHauszentralheizungSolar.Name = "tbKostenHauszentralheizungSolar";
            this.tbKostenHauszentralheizungSolar.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenHauszentralheizungSolar.NumberDigits = 9;
            this.tbKostenHauszentralheizungSolar.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungSolar.Size = new System.Drawing.Size(100, 20);
            this.tbKostenHauszentralheizungSolar.TabIndex = 23;
            this.tbKostenHauszentralheizungSolar.Text = "0,00";
            this.tbKostenHauszentralheizungSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenHauszentralheizungSolar.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // pbHauszentralheizungFossileEnergie
            // 
            this.pbHauszentralheizungFossileEnergie.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbHauszentralheizungFossileEnergie.Location = new System.Drawing.Point(478, 16);
            this.pbHauszentralheizungFossileEnergie.Name = "pbHauszentralheizungFossileEnergie";
            this.pbHauszentralheizungFossileEnergie.Size = new System.Drawing.Size(18, 20);
            this.pbHauszentralheizungFossileEnergie.TabIndex = 16;
            this.pbHauszentralheizungFossileEnergie.Text = "<";
            // 
            // lbHauszentralheizungSolar
            // 
            this.lbHauszentralheizungSolar.Location = new System.Drawing.Point(9, 58);
            this.lbHauszentralheizungSolar.Name = "lbHauszentralheizungSolar";
            this.lbHauszentralheizungSolar.Size = new System.Drawing.Size(180, 23);
            this.lbHauszentralheizungSolar.TabIndex = 22;
            this.lbHauszentralheizungSolar.Text = "Solaranlage";
            this.lbHauszentralheizungSolar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussHauszentralheizungSolar
            // 
            this.lbZuschussHauszentralheizungSolar.Location = new System.Drawing.Point(313, 58);
            this.lbZuschussHauszentralheizungSolar.Name = "lbZuschussHauszentralheizungSolar";
            this.lbZuschussHauszentralheizungSolar.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussHauszentralheizungSolar.TabIndex = 24;
            this.lbZuschussHauszentralheizungSolar.Text = "Zuschuss";
            this.lbZuschussHauszentralheizungSolar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenHauszentralheizungErdLuftWasserwaermepumpe
            // 
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.AllowNegativNumbers = false;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.CurrencyDecimalDigits = 2;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.CurrencyDecimalSeparator = ",";
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.CurrencyGroupSeparator = ".";
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.ForeColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.Location = new System.Drawing.Point(195, 39);
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.MaxLength = 9;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.Name = "tbKostenHauszentralheizungErdLuftWasserwaermepumpe";
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.NumberDigits = 9;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.Size = new System.Drawing.Size(100, 20);
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.TabIndex = 18;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.Text = "0,00";
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenHauszentralheizungErdLuftWasserwaermepumpe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbZuschussHauszentralheizungSolar
            // 
            this.tbZuschussHauszentralheizungSolar.CurrencyDecimalDigits = 2;
            this.tbZuschussHauszentralheizungSolar.CurrencyDecimalSeparator = ",";
            this.tbZuschussHauszentralheizungSolar.CurrencyGroupSeparator = ".";
            this.tbZuschussHauszentralheizungSolar.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschussHauszentralheizungSolar.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungSolar.Location = new System.Drawing.Point(383, 60);
            this.tbZuschussHauszentralheizungSolar.MaxLength = 9;
            this.tbZuschussHauszentralheizungSolar.Name = "tbZuschussHauszentralheizungSolar";
            this.tbZuschussHauszentralheizungSolar.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussHauszentralheizungSolar.NumberDigits = 9;
            this.tbZuschussHauszentralheizungSolar.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungSolar.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussHauszentralheizungSolar.TabIndex = 25;
            this.tbZuschussHauszentralheizungSolar.Text = "0,00";
            this.tbZuschussHauszentralheizungSolar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschussHauszentralheizungSolar.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKostenHauszentralheizungErdLuftWasserwaermepumpe
            // 
            this.lbKostenHauszentralheizungErdLuftWasserwaermepumpe.Location = new System.Drawing.Point(9, 37);
            this.lbKostenHauszentralheizungErdLuftWasserwaermepumpe.Name = "lbKostenHauszentralheizungErdLuftWasserwaermepumpe";
            this.lbKostenHauszentralheizungErdLuftWasserwaermepumpe.Size = new System.Drawing.Size(180, 23);
            this.lbKostenHauszentralheizungErdLuftWasserwaermepumpe.TabIndex = 17;
            this.lbKostenHauszentralheizungErdLuftWasserwaermepumpe.Text = "Erd-, Luft-, Wasserwärmepumpe";
            this.lbKostenHauszentralheizungErdLuftWasserwaermepumpe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussHauszentralheizungErdLuftWasserwaermepumpe
            // 
            this.lbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Location = new System.Drawing.Point(313, 37);
            this.lbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Name = "lbZuschussHauszentralheizungErdLuftWasserwaermepumpe";
            this.lbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussHauszentralheizungErdLuftWasserwaermepumpe.TabIndex = 19;
            this.lbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Text = "Zuschuss";
            this.lbZuschussHauszentralheizungErdLuftWasserwaermepumpe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussHauszentralheizungErdLuftWasserwaermepumpe
            // 
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.CurrencyDecimalDigits = 2;
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.CurrencyDecimalSeparator = ",";
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.CurrencyGroupSeparator = ".";
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Location = new System.Drawing.Point(383, 39);
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.MaxLength = 9;
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Name = "tbZuschussHauszentralheizungErdLuftWasserwaermepumpe";
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.NumberDigits = 9;
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.TabIndex = 20;
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Text = "0,00";
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschussHauszentralheizungErdLuftWasserwaermepumpe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbKostenHauszentralheizungFossileEnergie
            // 
            this.tbKostenHauszentralheizungFossileEnergie.AllowNegativNumbers = false;
            this.tbKostenHauszentralheizungFossileEnergie.CurrencyDecimalDigits = 2;
            this.tbKostenHauszentralheizungFossileEnergie.CurrencyDecimalSeparator = ",";
            this.tbKostenHauszentralheizungFossileEnergie.CurrencyGroupSeparator = ".";
            this.tbKostenHauszentralheizungFossileEnergie.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenHauszentralheizungFossileEnergie.ForeColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungFossileEnergie.Location = new System.Drawing.Point(195, 16);
            this.tbKostenHauszentralheizungFossileEnergie.MaxLength = 9;
            this.tbKostenHauszentralheizungFossileEnergie.Name = "tbKostenHauszentralheizungFossileEnergie";
            this.tbKostenHauszentralheizungFossileEnergie.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenHauszentralheizungFossileEnergie.NumberDigits = 9;
            this.tbKostenHauszentralheizungFossileEnergie.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenHauszentralheizungFossileEnergie.Size = new System.Drawing.Size(100, 20);
            this.tbKostenHauszentralheizungFossileEnergie.TabIndex = 13;
            this.tbKostenHauszentralheizungFossileEnergie.Text = "0,00";
            this.tbKostenHauszentralheizungFossileEnergie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenHauszentralheizungFossileEnergie.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKostenHauszentralheizungFossileEnergie
            // 
            this.lbKostenHauszentralheizungFossileEnergie.Location = new System.Drawing.Point(9, 16);
            this.lbKostenHauszentralheizungFossileEnergie.Name = "lbKostenHauszentralheizungFossileEnergie";
            this.lbKostenHauszentralheizungFossileEnergie.Size = new System.Drawing.Size(180, 21);
            this.lbKostenHauszentralheizungFossileEnergie.TabIndex = 12;
            this.lbKostenHauszentralheizungFossileEnergie.Text = "fossiler Energie";
            this.lbKostenHauszentralheizungFossileEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussHauszentralheizungFossileEnergie
            // 
            this.lbZuschussHauszentralheizungFossileEnergie.Location = new System.Drawing.Point(313, 14);
            this.lbZuschussHauszentralheizungFossileEnergie.Name = "lbZuschussHauszentralheizungFossileEnergie";
            this.lbZuschussHauszentralheizungFossileEnergie.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussHauszentralheizungFossileEnergie.TabIndex = 14;
            this.lbZuschussHauszentralheizungFossileEnergie.Text = "Zuschuss";
            this.lbZuschussHauszentralheizungFossileEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussHauszentralheizungFossileEnergie
            // 
            this.tbZuschussHauszentralheizungFossileEnergie.CurrencyDecimalDigits = 2;
            this.tbZuschussHauszentralheizungFossileEnergie.CurrencyDecimalSeparator = ",";
            this.tbZuschussHauszentralheizungFossileEnergie.CurrencyGroupSeparator = ".";
            this.tbZuschussHauszentralheizungFossileEnergie.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschussHauszentralheizungFossileEnergie.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungFossileEnergie.Location = new System.Drawing.Point(383, 16);
            this.tbZuschussHauszentralheizungFossileEnergie.MaxLength = 9;
            this.tbZuschussHauszentralheizungFossileEnergie.Name = "tbZuschussHauszentralheizungFossileEnergie";
            this.tbZuschussHauszentralheizungFossileEnergie.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussHauszentralheizungFossileEnergie.NumberDigits = 9;
            this.tbZuschussHauszentralheizungFossileEnergie.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussHauszentralheizungFossileEnergie.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussHauszentralheizungFossileEnergie.TabIndex = 15;
            this.tbZuschussHauszentralheizungFossileEnergie.Text = "0,00";
            this.tbZuschussHauszentralheizungFossileEnergie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschussHauszentralheizungFossileEnergie.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gbSonstigeAnlagen
            // 
            this.gbSonstigeAnlagen.Controls.Add(this.pbRegenwassernutzung);
            this.gbSonstigeAnlagen.Controls.Add(this.tbKostenRegenwassernutzung);
            this.gbSonstigeAnlagen.Controls.Add(this.lbKostenRegenwassernutzung);
            this.gbSonstigeAnlagen.Controls.Add(this.lbZuschussRegenwassernutzung);
            this.gbSonstigeAnlagen.Controls.Add(this.tbZuschussRegenwassernutzung);
            this.gbSonstigeAnlagen.Controls.Add(this.pbPhotovoltaikanlage);
            this.gbSonstigeAnlagen.Controls.Add(this.tbKostenPhotovoltaikanlage);
            this.gbSonstigeAnlagen.Controls.Add(this.lbKostenPhotovoltaikanlage);
            this.gbSonstigeAnlagen.Controls.Add(this.lbZuschussPhotovoltaikanlage);
            this.gbSonstigeAnlagen.Controls.Add(this.tbZuschussPhotovoltaikanlage);
            this.gbSonstigeAnlagen.Controls.Add(this.pbWohnraumlueftung);
            this.gbSonstigeAnlagen.Controls.Add(this.tbKostenWohnraumlueftung);
            this.gbSonstigeAnlagen.Controls.Add(this.lbKostenWohnraumlueftung);
            this.gbSonstigeAnlagen.Controls.Add(this.lbZuschussWohnraumlueftung);
            this.gbSonstigeAnlagen.Controls.Add(this.tbZuschussWohnraumlueftung);
            this.gbSonstigeAnlagen.Controls.Add(this.pbEinbauKraftWaermeKopplung);
            this.gbSonstigeAnlagen.Controls.Add(this.pbAnschlussFernwaerme);
            this.gbSonstigeAnlagen.Controls.Add(this.tbKostenEinbauKraftWaermeKopplung);
            this.gbSonstigeAnlagen.Controls.Add(this.pbSonstigeAnlagenBasisErneuerbarerEnergie);
            this.gbSonstigeAnlagen.Controls.Add(this.lbKostenEinbauKraftWaermeKopplung);
            this.gbSonstigeAnlagen.Controls.Add(this.lbZuschussEinbauKraftWaermeKopplung);
            this.gbSonstigeAnlagen.Controls.Add(this.tbKostenAnschlussFernwaerme);
            this.gbSonstigeAnlagen.Controls.Add(this.tbZuschussEinbauKraftWaermeKopplung);
            this.gbSonstigeAnlagen.Controls.Add(this.lbKostenAnschlussFernwaerme);
            this.gbSonstigeAnlagen.Controls.Add(this.lbZuschussAnschlussFernwaerme);
            this.gbSonstigeAnlagen.Controls.Add(this.tbZuschussAnschlussFernwaerme);
            this.gbSonstigeAnlagen.Controls.Add(this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie);
            this.gbSonstigeAnlagen.Controls.Add(this.lbKostenSonstigeAnlagenBasisErneuerbarerEnergie);
            this.gbSonstigeAnlagen.Controls.Add(this.lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie);
            this.gbSonstigeAnlagen.Controls.Add(this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie);
            this.gbSonstigeAnlagen.Location = new System.Drawing.Point(3, 216);
            this.gbSonstigeAnlagen.Name = "gbSonstigeAnlagen";
            this.gbSonstigeAnlagen.Size = new System.Drawing.Size(511, 151);
            this.gbSonstigeAnlagen.TabIndex = 37;
            this.gbSonstigeAnlagen.TabStop = false;
            this.gbSonstigeAnlagen.Text = "Kosten für sonstige Anlagen";
            // 
            // pbRegenwassernutzung
            // 
            this.pbRegenwassernutzung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbRegenwassernutzung.Location = new System.Drawing.Point(478, 123);
            this.pbRegenwassernutzung.Name = "pbRegenwassernutzung";
            this.pbRegenwassernutzung.Size = new System.Drawing.Size(18, 20);
            this.pbRegenwassernutzung.TabIndex = 67;
            this.pbRegenwassernutzung.Text = "<";
            // 
            // tbKostenRegenwassernutzung
            // 
            this.tbKostenRegenwassernutzung.AllowNegativNumbers = false;
            this.tbKostenRegenwassernutzung.CurrencyDecimalDigits = 2;
            this.tbKostenRegenwassernutzung.CurrencyDecimalSeparator = ",";
            this.tbKostenRegenwassernutzung.CurrencyGroupSeparator = ".";
            this.tbKostenRegenwassernutzung.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenRegenwassernutzung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenRegenwassernutzung.Location = new System.Drawing.Point(195, 123);
            this.tbKostenRegenwassernutzung.MaxLength = 9;
            this.tbKostenRegenwassernutzung.Name = "tbKostenRegenwassernutzung";
            this.tbKostenRegenwassernutzung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenRegenwassernutzung.NumberDigits = 9;
            this.tbKostenRegenwassernutzung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenRegenwassernutzung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenRegenwassernutzung.TabIndex = 64;
            this.tbKostenRegenwassernutzung.Text = "0,00";
            this.tbKostenRegenwassernutzung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenRegenwassernutzung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKostenRegenwassernutzung
            // 
            this.lbKostenRegenwassernutzung.Location = new System.Drawing.Point(9, 121);
            this.lbKostenRegenwassernutzung.Name = "lbKostenRegenwassernutzung";
            this.lbKostenRegenwassernutzung.Size = new System.Drawing.Size(180, 23);
            this.lbKostenRegenwassernutzung.TabIndex = 63;
            this.lbKostenRegenwassernutzung.Text = "Regenwassernutzung";
            this.lbKostenRegenwassernutzung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussRegenwassernutzung
            // 
            this.lbZuschussRegenwassernutzung.Location = new System.Drawing.Point(313, 121);
            this.lbZuschussRegenwassernutzung.Name = "lbZuschussRegenwassernutzung";
            this.lbZuschussRegenwassernutzung.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussRegenwassernutzung.TabIndex = 65;
            this.lbZuschussRegenwassernutzung.Text = "Zuschuss";
            this.lbZuschussRegenwassernutzung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussRegenwassernutzung
            // 
            this.tbZuschussRegenwassernutzung.CurrencyDecimalDigits = 2;
            this.tbZuschussRegenwassernutzung.CurrencyDecimalSeparator = ",";
            this.tbZuschussRegenwassernutzung.CurrencyGroupSeparator = ".";
            this.tbZuschussRegenwassernutzung.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschussRegenwassernutzung.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussRegenwassernutzung.Location = new System.Drawing.Point(383, 123);
            this.tbZuschussRegenwassernutzung.MaxLength = 9;
            this.tbZuschussRegenwassernutzung.Name = "tbZuschussRegenwassernutzung";
            this.tbZuschussRegenwassernutzung.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussRegenwassernutzung.NumberDigits = 9;
            this.tbZuschussRegenwassernutzung.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussRegenwassernutzung.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussRegenwassernutzung.TabIndex = 66;
            this.tbZuschussRegenwassernutzung.Text = "0,00";
            this.tbZuschussRegenwassernutzung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschussRegenwassernutzung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // pbPhotovoltaikanlage
            // 
            this.pbPhotovoltaikanlage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbPhotovoltaikanlage.Location = new System.Drawing.Point(478, 102);
            this.pbPhotovoltaikanlage.Name = "pbPhotovoltaikanlage";
            this.pbPhotovoltaikanlage.Size = new System.Drawing.Size(18, 20);
            this.pbPhotovoltaikanlage.TabIndex = 62;
            this.pbPhotovoltaikanlage.Text = "<";
            // 
            // tbKostenPhotovoltaikanlage
            // 
            this.tbKostenPhotovoltaikanlage.AllowNegativNumbers = false;
            this.tbKostenPhotovoltaikanlage.CurrencyDecimalDigits = 2;
            this.tbKostenPhotovoltaikanlage.CurrencyDecimalSeparator = ",";
            this.tbKostenPhotovoltaikanlage.CurrencyGroupSeparator = ".";
            this.tbKostenPhotovoltaikanlage.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenPhotovoltaikanlage.ForeColor = System.Drawing.Color.Black;
            this.tbKostenPhotovoltaikanlage.Location = new System.Drawing.Point(195, 102);
            this.tbKostenPhotovoltaikanlage.MaxLength = 9;
            this.tbKostenPhotovoltaikanlage.Name = "tbKostenPhotovoltaikanlage";
            this.tbKostenPhotovoltaikanlage.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenPhotovoltaikanlage.NumberDigits = 9;
            this.tbKostenPhotovoltaikanlage.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenPhotovoltaikanlage.Size = new System.Drawing.Size(100, 20);
            this.tbKostenPhotovoltaikanlage.TabIndex = 59;
            this.tbKostenPhotovoltaikanlage.Text = "0,00";
            this.tbKostenPhotovoltaikanlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenPhotovoltaikanlage.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKostenPhotovoltaikanlage
            // 
            this.lbKostenPhotovoltaikanlage.Location = new System.Drawing.Point(9, 100);
            this.lbKostenPhotovoltaikanlage.Name = "lbKostenPhotovoltaikanlage";
            this.lbKostenPhotovoltaikanlage.Size = new System.Drawing.Size(180, 23);
            this.lbKostenPhotovoltaikanlage.TabIndex = 58;
            this.lbKostenPhotovoltaikanlage.Text = "Photovoltaikanlage";
            this.lbKostenPhotovoltaikanlage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussPhotovoltaikanlage
            // 
            this.lbZuschussPhotovoltaikanlage.Location = new System.Drawing.Point(313, 100);
            this.lbZuschussPhotovoltaikanlage.Name = "lbZuschussPhotovoltaikanlage";
            this.lbZuschussPhotovoltaikanlage.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussPhotovoltaikanlage.TabIndex = 60;
            this.lbZuschussPhotovoltaikanlage.Text = "Zuschuss";
            this.lbZuschussPhotovoltaikanlage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussPhotovoltaikanlage
            // 
            this.tbZuschussPhotovoltaikanlage.CurrencyDecimalDigits = 2;
            this.tbZuschussPhotovoltaikanlage.CurrencyDecimalSeparator = ",";
            this.tbZuschussPhotovoltaikanlage.CurrencyGroupSeparator = ".";
            this.tbZuschussPhotovoltaikanlage.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschussPhotovoltaikanlage.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussPhotovoltaikanlage.Location = new System.Drawing.Point(383, 102);
            this.tbZuschussPhotovoltaikanlage.MaxLength = 9;
            this.tbZuschussPhotovoltaikanlage.Name = "tbZuschussPhotovoltaikanlage";
            this.tbZuschussPhotovoltaikanlage.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussPhotovoltaikanlage.NumberDigits = 9;
            this.tbZuschussPhotovoltaikanlage.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussPhotovoltaikanlage.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussPhotovoltaikanlage.TabIndex = 61;
            this.tbZuschussPhotovoltaikanlage.Text = "0,00";
            this.tbZuschussPhotovoltaikanlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschussPhotovoltaikanlage.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // pbWohnraumlueftung
            // 
            this.pbWohnraumlueftung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbWohnraumlueftung.Location = new System.Drawing.Point(478, 81);
            this.pbWohnraumlueftung.Name = "pbWohnraumlueftung";
            this.pbWohnraumlueftung.Size = new System.Drawing.Size(18, 20);
            this.pbWohnraumlueftung.TabIndex = 57;
            this.pbWohnraumlueftung.Text = "<";
            // 
            // tbKostenWohnraumlueftung
            // 
            this.tbKostenWohnraumlueftung.AllowNegativNumbers = false;
            this.tbKostenWohnraumlueftung.CurrencyDecimalDigits = 2;
            this.tbKostenWohnraumlueftung.CurrencyDecimalSeparator = ",";
            this.tbKostenWohnraumlueftung.CurrencyGroupSeparator = ".";
            this.tbKostenWohnraumlueftung.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenWohnraumlueftung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenWohnraumlueftung.Location = new System.Drawing.Point(195, 81);
            this.tbKostenWohnraumlueftung.MaxLength = 9;
            this.tbKostenWohnraumlueftung.Name = "tbKostenWohnraumlueftung";
            this.tbKostenWohnraumlueftung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenWohnraumlueftung.NumberDigits = 9;
            this.tbKostenWohnraumlueftung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenWohnraumlueftung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenWohnraumlueftung.TabIndex = 54;
            this.tbKostenWohnraumlueftung.Text = "0,00";
            this.tbKostenWohnraumlueftung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenWohnraumlueftung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKostenWohnraumlueftung
            // 
            this.lbKostenWohnraumlueftung.Location = new System.Drawing.Point(9, 79);
            this.lbKostenWohnraumlueftung.Name = "lbKostenWohnraumlueftung";
            this.lbKostenWohnraumlueftung.Size = new System.Drawing.Size(180, 23);
            this.lbKostenWohnraumlueftung.TabIndex = 53;
            this.lbKostenWohnraumlueftung.Text = "Wohnraumlüftung";
            this.lbKostenWohnraumlueftung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussWohnraumlueftung
            // 
            this.lbZuschussWohnraumlueftung.Location = new System.Drawing.Point(313, 79);
            this.lbZuschussWohnraumlueftung.Name = "lbZuschussWohnraumlueftung";
            this.lbZuschussWohnraumlueftung.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussWohnraumlueftung.TabIndex = 55;
            this.lbZuschussWohnraumlueftung.Text = "Zuschuss";
            this.lbZuschussWohnraumlueftung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussWohnraumlueftung
            // 
            this.tbZuschussWohnraumlueftung.CurrencyDecimalDigits = 2;
            this.tbZuschussWohnraumlueftung.CurrencyDecimalSeparator = ",";
            this.tbZuschussWohnraumlueftung.CurrencyGroupSeparator = ".";
            this.tbZuschussWohnraumlueftung.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschussWohnraumlueftung.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussWohnraumlueftung.Location = new System.Drawing.Point(383, 81);
            this.tbZuschussWohnraumlueftung.MaxLength = 9;
            this.tbZuschussWohnraumlueftung.Name = "tbZuschussWohnraumlueftung";
            this.tbZuschussWohnraumlueftung.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussWohnraumlueftung.NumberDigits = 9;
            this.tbZuschussWohnraumlueftung.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussWohnraumlueftung.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussWohnraumlueftung.TabIndex = 56;
            this.tbZuschussWohnraumlueftung.Text = "0,00";
            this.tbZuschussWohnraumlueftung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschussWohnraumlueftung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // pbEinbauKraftWaermeKopplung
            // 
            this.pbEinbauKraftWaermeKopplung.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbEinbauKraftWaermeKopplung.Location = new System.Drawing.Point(478, 60);
            this.pbEinbauKraftWaermeKopplung.Name = "pbEinbauKraftWaermeKopplung";
            this.pbEinbauKraftWaermeKopplung.Size = new System.Drawing.Size(18, 20);
            this.pbEinbauKraftWaermeKopplung.TabIndex = 52;
            this.pbEinbauKraftWaermeKopplung.Text = "<";
            // 
            // pbAnschlussFernwaerme
            // 
            this.pbAnschlussFernwaerme.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAnschlussFernwaerme.Location = new System.Drawing.Point(478, 39);
            this.pbAnschlussFernwaerme.Name = "pbAnschlussFernwaerme";
            this.pbAnschlussFernwaerme.Size = new System.Drawing.Size(18, 20);
            this.pbAnschlussFernwaerme.TabIndex = 47;
            this.pbAnschlussFernwaerme.Text = "<";
            // 
            // tbKostenEinbauKraftWaermeKopplung
            // 
            this.tbKostenEinbauKraftWaermeKopplung.AllowNegativNumbers = false;
            this.tbKostenEinbauKraftWaermeKopplung.CurrencyDecimalDigits = 2;
            this.tbKostenEinbauKraftWaermeKopplung.CurrencyDecimalSeparator = ",";
            this.tbKostenEinbauKraftWaermeKopplung.CurrencyGroupSeparator = ".";
            this.tbKostenEinbauKraftWaermeKopplung.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenEinbauKraftWaermeKopplung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenEinbauKraftWaermeKopplung.Location = new System.Drawing.Point(195, 60);
            this.tbKostenEinbauKraftWaermeKopplung.MaxLength = 9;
            this.tbKostenEinbauKraftWaermeKopplung.Name = "tbKostenEinbauKraftWaermeKopplung";
            this.tbKostenEinbauKraftWaermeKopplung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenEinbauKraftWaermeKopplung.NumberDigits = 9;
            this.tbKostenEinbauKraftWaermeKopplung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenEinbauKraftWaermeKopplung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenEinbauKraftWaermeKopplung.TabIndex = 49;
            this.tbKostenEinbauKraftWaermeKopplung.Text = "0,00";
            this.tbKostenEinbauKraftWaermeKopplung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenEinbauKraftWaermeKopplung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // pbSonstigeAnlagenBasisErneuerbarerEnergie
            // 
            this.pbSonstigeAnlagenBasisErneuerbarerEnergie.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbSonstigeAnlagenBasisErneuerbarerEnergie.Location = new System.Drawing.Point(478, 18);
            this.pbSonstigeAnlagenBasisErneuerbarerEnergie.Name = "pbSonstigeAnlagenBasisErneuerbarerEnergie";
            this.pbSonstigeAnlagenBasisErneuerbarerEnergie.Size = new System.Drawing.Size(18, 20);
            this.pbSonstigeAnlagenBasisErneuerbarerEnergie.TabIndex = 42;
            this.pbSonstigeAnlagenBasisErneuerbarerEnergie.Text = "<";
            // 
            // lbKostenEinbauKraftWaermeKopplung
            // 
            this.lbKostenEinbauKraftWaermeKopplung.Location = new System.Drawing.Point(9, 58);
            this.lbKostenEinbauKraftWaermeKopplung.Name = "lbKostenEinbauKraftWaermeKopplung";
            this.lbKostenEinbauKraftWaermeKopplung.Size = new System.Drawing.Size(180, 23);
            this.lbKostenEinbauKraftWaermeKopplung.TabIndex = 48;
            this.lbKostenEinbauKraftWaermeKopplung.Text = "Einbau Kraft-Wärme-Kopplung";
            this.lbKostenEinbauKraftWaermeKopplung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussEinbauKraftWaermeKopplung
            // 
            this.lbZuschussEinbauKraftWaermeKopplung.Location = new System.Drawing.Point(313, 58);
            this.lbZuschussEinbauKraftWaermeKopplung.Name = "lbZuschussEinbauKraftWaermeKopplung";
            this.lbZuschussEinbauKraftWaermeKopplung.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussEinbauKraftWaermeKopplung.TabIndex = 50;
            this.lbZuschussEinbauKraftWaermeKopplung.Text = "Zuschuss";
            this.lbZuschussEinbauKraftWaermeKopplung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenAnschlussFernwaerme
            // 
            this.tbKostenAnschlussFernwaerme.AllowNegativNumbers = false;
            this.tbKostenAnschlussFernwaerme.CurrencyDecimalDigits = 2;
            this.tbKostenAnschlussFernwaerme.CurrencyDecimalSeparator = ",";
            this.tbKostenAnschlussFernwaerme.CurrencyGroupSeparator = ".";
            this.tbKostenAnschlussFernwaerme.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenAnschlussFernwaerme.ForeColor = System.Drawing.Color.Black;
            this.tbKostenAnschlussFernwaerme.Location = new System.Drawing.Point(195, 39);
            this.tbKostenAnschlussFernwaerme.MaxLength = 9;
            this.tbKostenAnschlussFernwaerme.Name = "tbKostenAnschlussFernwaerme";
            this.tbKostenAnschlussFernwaerme.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenAnschlussFernwaerme.NumberDigits = 9;
            this.tbKostenAnschlussFernwaerme.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenAnschlussFernwaerme.Size = new System.Drawing.Size(100, 20);
            this.tbKostenAnschlussFernwaerme.TabIndex = 44;
            this.tbKostenAnschlussFernwaerme.Text = "0,00";
            this.tbKostenAnschlussFernwaerme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenAnschlussFernwaerme.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbZuschussEinbauKraftWaermeKopplung
            // 
            this.tbZuschussEinbauKraftWaermeKopplung.CurrencyDecimalDigits = 2;
            this.tbZuschussEinbauKraftWaermeKopplung.CurrencyDecimalSeparator = ",";
            this.tbZuschussEinbauKraftWaermeKopplung.CurrencyGroupSeparator = ".";
            this.tbZuschussEinbauKraftWaermeKopplung.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschussEinbauKraftWaermeKopplung.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussEinbauKraftWaermeKopplung.Location = new System.Drawing.Point(383, 60);
            this.tbZuschussEinbauKraftWaermeKopplung.MaxLength = 9;
            this.tbZuschussEinbauKraftWaermeKopplung.Name = "tbZuschussEinbauKraftWaermeKopplung";
            this.tbZuschussEinbauKraftWaermeKopplung.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussEinbauKraftWaermeKopplung.NumberDigits = 9;
            this.tbZuschussEinbauKraftWaermeKopplung.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussEinbauKraftWaermeKopplung.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussEinbauKraftWaermeKopplung.TabIndex = 51;
            this.tbZuschussEinbauKraftWaermeKopplung.Text = "0,00";
            this.tbZuschussEinbauKraftWaermeKopplung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschussEinbauKraftWaermeKopplung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKostenAnschlussFernwaerme
            // 
            this.lbKostenAnschlussFernwaerme.Location = new System.Drawing.Point(9, 37);
            this.lbKostenAnschlussFernwaerme.Name = "lbKostenAnschlussFernwaerme";
            this.lbKostenAnschlussFernwaerme.Size = new System.Drawing.Size(180, 23);
            this.lbKostenAnschlussFernwaerme.TabIndex = 43;
            this.lbKostenAnschlussFernwaerme.Text = "Anschluß Fernwärme";
            this.lbKostenAnschlussFernwaerme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussAnschlussFernwaerme
            // 
            this.lbZuschussAnschlussFernwaerme.Location = new System.Drawing.Point(313, 37);
            this.lbZuschussAnschlussFernwaerme.Name = "lbZuschussAnschlussFernwaerme";
            this.lbZuschussAnschlussFernwaerme.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussAnschlussFernwaerme.TabIndex = 45;
            this.lbZuschussAnschlussFernwaerme.Text = "Zuschuss";
            this.lbZuschussAnschlussFernwaerme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussAnschlussFernwaerme
            // 
            this.tbZuschussAnschlussFernwaerme.CurrencyDecimalDigits = 2;
            this.tbZuschussAnschlussFernwaerme.CurrencyDecimalSeparator = ",";
            this.tbZuschussAnschlussFernwaerme.CurrencyGroupSeparator = ".";
            this.tbZuschussAnschlussFernwaerme.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschussAnschlussFernwaerme.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussAnschlussFernwaerme.Location = new System.Drawing.Point(383, 39);
            this.tbZuschussAnschlussFernwaerme.MaxLength = 9;
            this.tbZuschussAnschlussFernwaerme.Name = "tbZuschussAnschlussFernwaerme";
            this.tbZuschussAnschlussFernwaerme.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussAnschlussFernwaerme.NumberDigits = 9;
            this.tbZuschussAnschlussFernwaerme.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussAnschlussFernwaerme.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussAnschlussFernwaerme.TabIndex = 46;
            this.tbZuschussAnschlussFernwaerme.Text = "0,00";
            this.tbZuschussAnschlussFernwaerme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschussAnschlussFernwaerme.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbKostenSonstigeAnlagenBasisErneuerbarerEnergie
            // 
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.AllowNegativNumbers = false;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.CurrencyDecimalDigits = 2;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.CurrencyDecimalSeparator = ",";
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.CurrencyGroupSeparator = ".";
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.CurrencyGroupSizes = new int[] {
        3};
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.ForeColor = System.Drawing.Color.Black;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Location = new System.Drawing.Point(195, 18);
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.MaxLength = 9;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Name = "tbKostenSonstigeAnlagenBasisErneuerbarerEnergie";
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.NumberDigits = 9;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Size = new System.Drawing.Size(100, 20);
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.TabIndex = 39;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Text = "0,00";
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbKostenSonstigeAnlagenBasisErneuerbarerEnergie
            // 
            this.lbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Location = new System.Drawing.Point(9, 16);
            this.lbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Name = "lbKostenSonstigeAnlagenBasisErneuerbarerEnergie";
            this.lbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Size = new System.Drawing.Size(180, 23);
            this.lbKostenSonstigeAnlagenBasisErneuerbarerEnergie.TabIndex = 38;
            this.lbKostenSonstigeAnlagenBasisErneuerbarerEnergie.Text = "Basis erneuerbarer Energie";
            this.lbKostenSonstigeAnlagenBasisErneuerbarerEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie
            // 
            this.lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Location = new System.Drawing.Point(313, 16);
            this.lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Name = "lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie";
            this.lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Size = new System.Drawing.Size(65, 23);
            this.lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.TabIndex = 40;
            this.lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Text = "Zuschuss";
            this.lbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie
            // 
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.CurrencyDecimalDigits = 2;
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.CurrencyDecimalSeparator = ",";
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.CurrencyGroupSeparator = ".";
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Location = new System.Drawing.Point(383, 18);
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.MaxLength = 9;
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Name = "tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie";
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.NumberDigits = 9;
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Size = new System.Drawing.Size(91, 20);
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.TabIndex = 41;
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Text = "0,00";
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschussSonstigeAnlagenBasisErneuerbarerEnergie.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // ctlFoerderVorlage_12
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSonstigeAnlagen);
            this.Controls.Add(this.gbHauszentralheizung);
            this.Controls.Add(this.gbEinmalzuschuss);
            this.Controls.Add(this.chkWarmwasser);
            this.Name = "ctlFoerderVorlage_12";
            this.Size = new System.Drawing.Size(519, 467);
            this.chkWarmwasser.ResumeLayout(false);
            this.chkWarmwasser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gbEinmalzuschuss.ResumeLayout(false);
            this.gbEinmalzuschuss.PerformLayout();
            this.gbHauszentralheizung.ResumeLayout(false);
            this.gbHauszentralheizung.PerformLayout();
            this.gbSonstigeAnlagen.ResumeLayout(false);
            this.gbSonstigeAnlagen.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
