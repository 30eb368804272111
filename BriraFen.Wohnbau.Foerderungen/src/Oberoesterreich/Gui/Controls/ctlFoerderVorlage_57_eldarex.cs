/*
 * Windows Forms panel that edits a renovation subsidy model and shows the loan and grant figures
 * it computes. The model object is handed in through FoerderVorlage and reached through the
 * Vorlage cast, so it must be set before OnViewerLoad and OnViewerActivate run. OnViewerLoad binds
 * the combo boxes and wires the handlers once. OnViewerActivate then copies the model into the
 * controls. After that, each handler writes one changed input back to the model, adjusts which
 * controls are enabled, and usually calls Calculate to refresh the read-only result boxes.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Text;

	using Vw = BriraFen.Wohnbau;
	using Vu = BriraFen.Wohnbau.Utility;
	using Vw_Fb = BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll;
	using Vw_Uw = BriraFen.Wohnbau.Utility.Windows;

	/// <summary>
	/// Summary description for ctlFoerderVorlage_57.
	/// </summary>
	public class ctlFoerderVorlage_57_eldarex : System.Windows.Forms.UserControl, Vw_Uw.Interfaces.IViewerVorlage, Vw_Uw.Interfaces.IViewer
	{
		/// <summary>
		/// Gets its bitmap only in OnViewerLoad; the designer leaves the picture empty.
		/// </summary>
		protected Vw_Uw.XPictureBox moneyPicture;
		protected Vw_Uw.Gui.XGroupBox gbSaniereung;
		protected System.Windows.Forms.CheckBox chkBrennwertgeraet;
		protected System.Windows.Forms.CheckBox chkOekoBrennstoffe;
		protected Vw_Uw.Gui.XLabel lbNEZ;
		protected Vw_Uw.Gui.XComboBox cboNez;
		protected Vw_Uw.Gui.XLabel lbSanierungsart;
		protected Vw_Uw.Gui.XLabel lbDarlehen;
		/// <summary>
		/// Read-only result box that Calculate fills from GetBelastung, or sets to zero when the
		/// combination cannot be calculated.
		/// </summary>
		protected Vw_Uw.Gui.XNumericTextBox tbBelastung;
		protected Vw_Uw.Gui.XLabel lbBelastung;
		protected Vw_Uw.Gui.XLabel lbJahre;
		/// <summary>
		/// Read-only box that OnViewerActivate and Calculate both fill from LaufzeitInJahren.
		/// </summary>
		protected Vw_Uw.Gui.XNumericTextBox tbLaufzeit;
		protected System.Windows.Forms.GroupBox grpTextboxen;
		protected Vw_Uw.Gui.XLabel lbLaufzeit;
		/// <summary>
		/// Read-only monthly grant box that Calculate fills from GetZuschuss, or sets to zero.
		/// </summary>
		protected Vw_Uw.Gui.XNumericTextBox tbZuschuss;
		protected Vw_Uw.Gui.XLabel lbZuschuss;
		/// <summary>
		/// Read-only rate box that Calculate fills from GetRueckzahlungAnnuitaetenKredit, or sets
		/// to zero.
		/// </summary>
		protected Vw_Uw.Gui.XNumericTextBox tbRate;
		protected Vw_Uw.Gui.XLabel lbRate;
		/// <summary>
		/// Its Click handler copies the standard rate into tbZinssatz, whose own handler then does
		/// the recalculation.
		/// </summary>
		protected Vw_Uw.Gui.XButton pbZinssatz;
		/// <summary>
		/// The only editable box in the result group, shown with three decimals. Each text change
		/// stores the rate and recalculates.
		/// </summary>
		protected Vw_Uw.Gui.XNumericTextBox tbZinssatz;
		protected Vw_Uw.Gui.XLabel lbZinssatz;
		protected Vw_Uw.Gui.XLabel lbMaxDarlehen;
		/// <summary>
		/// Read-only loan box written by OnViewerActivate, the renovation-cost handler and
		/// Calculate. Calculate and the rate handler copy its value back into Darlehenshoehe, so
		/// what it shows feeds the model.
		/// </summary>
		protected Vw_Uw.Gui.XNumericTextBox tbDarlehen;
		protected Vw_Uw.Gui.XComboBox cboSanierungsart;
		protected Vw_Uw.Gui.XGroupBox gbCombos;
		protected System.Windows.Forms.CheckBox chkThermischeSanierung;
		protected System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Read-only one-time grant box that Calculate fills from GetZuschussEinmalig, or sets to
		/// zero.
		/// </summary>
		protected Vw_Uw.Gui.XNumericTextBox tbZuschussEinmalig;
		protected Vw_Uw.Gui.XLabel lbZuschussEinmalig;
		protected Vw_Uw.Gui.XNumericTextBox tbKostenNeuerWohnraum;
		protected Vw_Uw.Gui.XLabel lbKosten;
		/// <summary>
		/// Enabled through SetControls only while the type combo index is above 0.
		/// </summary>
		private System.Windows.Forms.GroupBox gbNeuerWohnraum;
		protected System.Windows.Forms.CheckBox chkBewilligungAlt;
		protected Vw_Uw.Gui.XNumericTextBox tbFlaeche;
		protected Vw_Uw.Gui.XLabel lbFlaeche;
		/// <summary>
		/// Read-only box refreshed only by the approval, area and new-space cost handlers; neither
		/// Calculate nor OnViewerActivate writes it directly.
		/// </summary>
		protected Vw_Uw.Gui.XNumericTextBox tbDarlehenNeuerWohnraum;
		protected Vw_Uw.Gui.XLabel lbDarlehenNeuerWohnraum;
		protected Vw_Uw.Gui.XNumericTextBox tbKostenSanierung;
		protected Vw_Uw.Gui.XLabel lbKostenSanierung;
		protected System.Windows.Forms.CheckBox chkOrtskern;
		protected System.Windows.Forms.CheckBox chkDenkmal;
		protected Vw_Uw.Gui.XNumericTextBox tbAnzahlWohnungen;
		protected Vw_Uw.Gui.XLabel lbAnzahlWohnungen;
		protected System.Windows.Forms.CheckBox chkFernwaerme;
		/// <summary>
		/// The age is cast to int for the model and checked against MindestAlter in its handler.
		/// </summary>
		protected Vw_Uw.Gui.XNumericTextBox tbAlter;
		protected Vw_Uw.Gui.XLabel lbAlter;
		/// <summary>
		/// Holds the model untyped for the viewer interface; code here reads it only through
		/// Vorlage.
		/// </summary>
		private object foerderVorlage;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Created with the control and filled by SetTooltip during OnViewerLoad.
		/// </summary>
		private ToolTip tt = new ToolTip();

		/// <summary>
		/// Builds the designer controls only. No handler is attached here, so edits made before
		/// OnViewerLoad never reach the model.
		/// </summary>
		public ctlFoerderVorlage_57_eldarex()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// The combo boxes are bound to this model's lists only in OnViewerLoad, so assigning
		/// another model afterwards leaves them showing the first model's entries.
		/// </summary>
		public object FoerderVorlage
		{
			get{return this.foerderVorlage;}
			set{this.foerderVorlage=value;}
		}

		/// <summary>
		/// The viewer context is the control itself.
		/// </summary>
		public Vw_Uw.Interfaces.IViewer Context
		{
			// Returning the control itself lets callers of the viewer interface reach the OnViewer
			// methods through Context.
			get{return this;}
		}

		/// <summary>
		/// Returns null when the stored object is not a FoerderVorlage_57, and every member access
		/// in this class then throws NullReferenceException.
		/// </summary>
		Vw_Fb.Vorlagen.FoerderVorlage_57 Vorlage
		{
			get{return this.foerderVorlage as Vw_Fb.Vorlagen.FoerderVorlage_57;}
		}


		/// <summary>
		/// Pushes the model's derived figures into the read-only boxes, or zeros them when the
		/// current combination cannot be calculated.
		/// </summary>
		private void Calculate()
		{

			bool canCalc=false;
			// False only when all three hold: type index 1, NEZ index 5 and age below the minimum.
			// For example, type 1, NEZ 5, age 15 with a minimum of 20 zeroes loan, rate and
			// grants, while the same case at age 25 calculates normally.
			canCalc = (Vorlage.FoerderArt != 1) ||
				(Vorlage.CurrentNez != 5)
				|| !(Vorlage.Alter < Vorlage.MindestAlter);

			this.tbDarlehen.Value  = canCalc        ? Vorlage.DarlehenIntern : 0M;
			// Writes the shown loan back before rate, grant and burden are fetched, so any of them
			// that read Darlehenshoehe see the loan just displayed, including a zeroed one.
			Vorlage.Darlehenshoehe = this.tbDarlehen.Value;
			// The term is always taken from the model, even when canCalc is false.
			this.tbLaufzeit.Value  =	Vorlage.LaufzeitInJahren;
			this.tbRate.Value      = canCalc        ? Vorlage.GetRueckzahlungAnnuitaetenKredit() : 0M;
			this.tbZuschuss.Value  = canCalc        ? Vorlage.GetZuschuss()  : 0M;
			this.tbBelastung.Value = canCalc        ? Vorlage.GetBelastung() : 0M;
			this.tbZuschussEinmalig.Value = canCalc ? Vorlage.GetZuschussEinmalig() : 0M;

			// Runs after the boxes are filled, so figures stay visible while the whole panel is
			// disabled for too high an income.
			this.Enabled = !Vorlage.EinkommenZuHoch;

		}


		/// <summary>
		/// Copies every model value into its control. Handlers are already wired by OnViewerLoad,
		/// so an assignment that changes a value can fire its handler. Type is set before NEZ: the
		/// type handler computes Passivhaus from the old cboNez index, and the NEZ assignment that
		/// follows recomputes it.
		/// </summary>
		public bool OnViewerActivate()
		{
			// Holds the new-living-space loan so that it can be compared with the stored loan
			// below.
			decimal wert = 0;

			this.cboSanierungsart.SelectedIndex = Vorlage.FoerderArt;
			this.cboNez.SelectedIndex	 = Vorlage.CurrentNez;
			this.tbAlter.Value           = Vorlage.Alter;
			this.chkFernwaerme.Checked   = Vorlage.AnschlussFernwaerme;
			// Checking Fernwaerme is unavailable for type index 1, matching the type handler that
			// clears the connection for that type.
			this.chkFernwaerme.Enabled   = Vorlage.FoerderArt != 1;
			this.lbAnzahlWohnungen.Enabled = Vorlage.AnschlussFernwaerme;
			this.tbAnzahlWohnungen.Value   = Vorlage.AnzahlWohnungen;
			this.tbAnzahlWohnungen.Enabled = Vorlage.AnschlussFernwaerme;
			this.chkBrennwertgeraet.Enabled = Vorlage.FoerderArt == 1 && Vorlage.CurrentNez != 0;
			// A disabled box still shows the stored flag. If the value changes, its handler only
			// stores the flag back and refreshes the maximum label.
			this.chkBrennwertgeraet.Checked = Vorlage.Brennwertgeraet;
			this.chkDenkmal.Checked      = Vorlage.DenkmalgeschuetztesObjekt;
			this.chkDenkmal.Enabled      = Vorlage.FoerderArt == 2;
			this.chkOekoBrennstoffe.Checked = Vorlage.OekoBrennstoffe;
			this.chkOekoBrennstoffe.Enabled = Vorlage.FoerderArt == 1;
			this.chkOrtskern.Checked     = Vorlage.Ortskern;
			this.chkOrtskern.Enabled     = Vorlage.FoerderArt == 2;
			this.chkThermischeSanierung.Checked = Vorlage.ThermischeSanierung;
			this.chkThermischeSanierung.Enabled = Vorlage.FoerderArt == 1;
			this.chkBewilligungAlt.Checked = Vorlage.BewilligungAlt;
			// Shows the ten-year approval box only for type indexes 0 and 1.
			this.chkBewilligungAlt.Enabled = Vorlage.FoerderArt < 2;
			// These assignments can fire the cost, area and rate handlers. Each of them ends in
			// Calculate and overwrites tbDarlehen, but the loan assignment further down runs after
			// them and so wins.
			this.tbKostenSanierung.Value = Vorlage.KostenSanierung;
			this.tbKostenNeuerWohnraum.Value = Vorlage.KostenNeuerWohnraum;
			this.tbFlaeche.Value =         Vorlage.Flaeche;
			this.tbZinssatz.Value =        Vorlage.Zinssatz;
			this.tbLaufzeit.Value =					Vorlage.LaufzeitInJahren;

			// Shows the larger of the stored loan and the new-living-space loan. For example,
			// stored 20.000 and new-space loan 35.000 shows 35.000. Any later Calculate call
			// replaces this with DarlehenIntern or zero.
			wert = Vorlage.GetDarlehenNeuerWohnraum();
			this.tbDarlehen.Value = Vorlage.Darlehenshoehe > wert  ? Vorlage.Darlehenshoehe : wert;

			// Both helpers read values set above: SetControls reads the type combo index, and
			// SetLabelMax reads the model's type and maximum.
			this.SetControls();
			this.SetLabelMax();


			// Always reports success; a missing or wrong model shows up as an exception instead.
			return true;
		}

		/// <summary>
		/// Nothing is flushed here, because every handler already wrote its input into the model
		/// when the control changed.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			return true;
		}

		/// <summary>
		/// One-time setup: tooltips, the image, combo data binding and event wiring.
		/// </summary>
		public bool OnViewerLoad()
		{
			SetTooltip();

			// Loads the bitmap by resource base name and key into the picture box inside the
			// result group.
			this.moneyPicture.Image =  Vu.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","money");
	
			// Binding a data source moves the selection. The handlers are attached only
			// afterwards, so that initial selection does not write back into the model or start a
			// calculation.
			this.cboSanierungsart.DataSource = this.Vorlage.FoerderArtList;
			// The handlers store SelectedIndex, never SelectedValue. The position of each entry in
			// FoerderArtList is therefore what the rules test: index 0 disables NEZ and new space,
			// while indexes 1 and 2 switch different check boxes.
			this.cboSanierungsart.DisplayMember = "Text";
			this.cboSanierungsart.ValueMember = "Tag";

			// NEZ is also stored by position in ZuschusssatzCollection.List. The rules test
			// positions 0 and 5, so reordering that list changes which entry counts as Passivhaus
			// or as invalid.
			this.cboNez.DataSource = this.Vorlage.ZuschusssatzCollection.List;
			this.cboNez.DisplayMember = "Bezeichnung";
			this.cboNez.ValueMember = "Id";

			// Every call adds another subscription. If OnViewerLoad ran twice, each handler would
			// run twice per change, writing and recalculating twice.
			this.cboSanierungsart.SelectedIndexChanged += new EventHandler(this.cboSanierungsart_SelectedIndexChanged);
			this.cboNez.SelectedIndexChanged += new EventHandler(this.cboNez_SelectedIndexChanged);
			this.chkFernwaerme.CheckedChanged += new EventHandler(this.chkFernwaerme_CheckedChanged);
			this.chkOekoBrennstoffe.CheckedChanged += new EventHandler(this.chkOekoBrennstoffe_CheckedChanged);
			this.chkOrtskern.CheckedChanged += new EventHandler(this.chkOrtskern_CheckedChanged);
			this.chkDenkmal.CheckedChanged += new EventHandler(this.chkDenkmal_CheckedChanged);
			this.chkThermischeSanierung.CheckedChanged += new EventHandler(this.chkThermischeSanierung_CheckedChanged);
			this.chkBewilligungAlt.CheckedChanged += new EventHandler(this.chkBewilligungAlt_CheckedChanged);
			this.chkBrennwertgeraet.CheckedChanged += new EventHandler(this.chkBrennwertgeraet_CheckedChanged);
			this.tbAlter.TextChanged += new EventHandler(this.tbAlter_TextChanged);
			this.tbAnzahlWohnungen.TextChanged += new EventHandler(this.tbAnzahlWohnungen_TextChanged);
			this.tbKostenNeuerWohnraum.TextChanged += new EventHandler(this.tbKostenNeuerWohnraum_TextChanged);
			this.tbKostenSanierung.TextChanged += new EventHandler(this.tbKostenSanierung_TextChanged);
			this.tbFlaeche.TextChanged += new EventHandler(this.tbFlaeche_TextChanged);
			this.tbZinssatz.TextChanged += new EventHandler(this.tbZinssatz_TextChanged);
			this.pbZinssatz.Click += new EventHandler(this.pbZinssatz_Click);

			return true;
		}

		/// <summary>
		/// Index 0 in the type combo disables the NEZ choice and the whole new-living-space group;
		/// any higher index enables both.
		/// </summary>
		void SetControls()
		{
			bool sbFoerder = false;

			sbFoerder = this.cboSanierungsart.SelectedIndex > 0;
			this.cboNez.Enabled = sbFoerder;
			this.gbNeuerWohnraum.Enabled = sbFoerder;
		}


		/// <summary>
		/// Shows the model's maximum funding as an amount with two decimals, and shows this label
		/// only for type indexes 0 and 1.
		/// </summary>
		void SetLabelMax()
		{
			this.lbMaxDarlehen.Text    = string.Format("max. {0}",Vw.Bll.Format.Betrag(Vorlage.MaxFoerderhoehe, 2));
			this.lbMaxDarlehen.Visible = Vorlage.FoerderArt < 2;
		}


		/// <summary>
		/// Sets one tip per control through the shared tt instance; the age, term and one-time
		/// grant boxes get none.
		/// </summary>
		private void SetTooltip()
		{
			this.tt.SetToolTip(this.cboSanierungsart,   "Sanierungsart");
			this.tt.SetToolTip(this.cboNez,             "Nez nach Sanierung");
			this.tt.SetToolTip(this.chkBewilligungAlt,  "Bewilligung ist älter als 10 Jahre");
			this.tt.SetToolTip(this.chkBrennwertgeraet, "Heizung für fossile Brennstoffe mit Brennwertgerät");
			this.tt.SetToolTip(this.chkDenkmal,         "Denkmalgeschütztes Objekt");
			this.tt.SetToolTip(this.chkFernwaerme,      "Anschluss an Fernwärme");
			this.tt.SetToolTip(this.chkOekoBrennstoffe, "Ökologische Brennstoffe");
			this.tt.SetToolTip(this.chkOrtskern,        "Sanierung in einem Ortskern");
			this.tt.SetToolTip(this.chkThermischeSanierung,   "Thermische Sanierung");
			this.tt.SetToolTip(this.tbAnzahlWohnungen,  "Anzahl der Wohnungen");
			this.tt.SetToolTip(this.tbDarlehen,         "Höhe des Darlehens");
			this.tt.SetToolTip(this.tbDarlehenNeuerWohnraum,   "Höhe des Darlehens für die Schaffung von neuem Wohnraum");
			this.tt.SetToolTip(this.tbFlaeche,                 "Größe des neuen Wohnraumes");
			this.tt.SetToolTip(this.tbKostenSanierung,         "Höhe der Kosten der Sanierung");
			this.tt.SetToolTip(this.tbKostenNeuerWohnraum,     "Höhe der Kosten für die Schaffung von neuem Wohnraum im Rahmen der Sanierung");
			this.tt.SetToolTip(this.tbRate,                    "Monatliche Rate");
			this.tt.SetToolTip(this.tbZinssatz,                "Zinssatz");
			this.tt.SetToolTip(this.tbZuschuss,                "Monatlicher Zuschuss");
			this.tt.SetToolTip(this.tbBelastung,               "Monatliche Belastung");

			// The button's caption is only "<", so this tip is its only textual description.
			this.tt.SetToolTip(this.pbZinssatz, "Standardzinssatz");
		}


		/// <summary>
		/// Stores the chosen NEZ index and re-checks the invalid type-1/NEZ-5 combination before
		/// validating the model.
		/// </summary>
		private void cboNez_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Vorlage.CurrentNez = this.cboNez.SelectedIndex;

			// The type handler asserts the same key, message and condition, so whichever combo
			// changed last decides the rule's state.
			Vorlage.BrokenRules.Assert("AuswahlFalsch","Ungültige Auswahl in der Combobox NEZ!",
				(Vorlage.FoerderArt == 1) && (Vorlage.CurrentNez == 5));

			// Validation is called only after the rule has been re-asserted with the new NEZ
			// index.
			Vorlage.Validate();

			// Passivhaus holds only for type index 1 with the first NEZ entry.
			Vorlage.Passivhaus = (Vorlage.FoerderArt == 1) && (this.cboNez.SelectedIndex == 0);

			// Re-enables the condensing-boiler box for type 1 in case an earlier NEZ 0 selection
			// disabled it.
			this.chkBrennwertgeraet.Enabled = Vorlage.FoerderArt == 1;

			// With type 1 and NEZ 0, the boiler option is forced off. Unchecking fires
			// chkBrennwertgeraet_CheckedChanged, which also stores false in the model.
			if(Vorlage.FoerderArt == 1 && Vorlage.CurrentNez == 0)
			{
				this.chkBrennwertgeraet.Checked = false;
				this.chkBrennwertgeraet.Enabled = false;
			}



			// The maximum label is refreshed even when Calculate then zeroes the results for the
			// type-1/NEZ-5 case.
			this.SetLabelMax();
			this.Calculate();
		}

		/// <summary>
		/// Stores the chosen type index and repeats the NEZ-5 rule, because a type change alone can
		/// create or remove that combination.
		/// </summary>
		private void cboSanierungsart_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Stored first, because the assert, the Passivhaus flag and every enable rule below
			// read FoerderArt from the model.
			Vorlage.FoerderArt = this.cboSanierungsart.SelectedIndex;

			Vorlage.BrokenRules.Assert("AuswahlFalsch","Ungültige Auswahl in der Combobox NEZ!",
				(Vorlage.FoerderArt == 1) && (Vorlage.CurrentNez == 5));

			Vorlage.Validate();
	
			// Reads the NEZ combo index rather than CurrentNez; the NEZ handler keeps the two
			// equal once it has stored a selection.
			Vorlage.Passivhaus = (Vorlage.FoerderArt == 1) && (this.cboNez.SelectedIndex == 0);


			// Disabling a box leaves its Checked state and the model flag unchanged. For example,
			// switching from type 1 to type 2 greys out the ecological box but keeps a stored
			// true.
			this.chkBewilligungAlt.Enabled      = Vorlage.FoerderArt < 2;
			this.chkOekoBrennstoffe.Enabled     = Vorlage.FoerderArt == 1;
			this.chkThermischeSanierung.Enabled       = Vorlage.FoerderArt == 1;
			this.chkDenkmal.Enabled             = Vorlage.FoerderArt == 2;
			this.chkOrtskern.Enabled            = Vorlage.FoerderArt == 2;
			// Enables the boiler box for type 1 before the NEZ 0 check below, which may disable it
			// again.
			this.chkBrennwertgeraet.Enabled      = Vorlage.FoerderArt == 1;

			if(Vorlage.FoerderArt == 1 && Vorlage.CurrentNez == 0)
			{
				this.chkBrennwertgeraet.Checked = false;
				this.chkBrennwertgeraet.Enabled = false;
			}





		  // Type 1 does not allow a district-heating connection: the model's flag and flat count
		  // are reset before the controls are refreshed from them.
		  if(Vorlage.FoerderArt == 1 && Vorlage.AnschlussFernwaerme)
			{
				Vorlage.AnzahlWohnungen   = 0;
				Vorlage.AnschlussFernwaerme = false;
			}


			this.lbAnzahlWohnungen.Enabled = Vorlage.AnschlussFernwaerme;
			this.tbAnzahlWohnungen.Value   = Vorlage.AnzahlWohnungen;
			this.tbAnzahlWohnungen.Enabled = Vorlage.AnschlussFernwaerme;

			// The model is already updated, so if this assignment fires
			// chkFernwaerme_CheckedChanged, the handler writes back the same value and
			// recalculates once more.
			this.chkFernwaerme.Checked   = Vorlage.AnschlussFernwaerme;
			this.chkFernwaerme.Enabled   = Vorlage.FoerderArt != 1;


			// Runs after the district-heating reset above, so the label, the enabled state and the
			// following Calculate all see the reset flat count and connection.
			this.SetLabelMax();
			// SetControls reads the combo index, which already matches the model here.
			this.SetControls();
			this.Calculate();
		}

		private void chkBewilligungAlt_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.BewilligungAlt = this.chkBewilligungAlt.Checked;
			// The new-living-space loan depends on the approval flag, so its box is refreshed
			// before the general recalculation.
			this.tbDarlehenNeuerWohnraum.Value = Vorlage.GetDarlehenNeuerWohnraum();
			this.Calculate();

		}

		/// <summary>
		/// Updates only the maximum label; the result boxes keep their values until another input
		/// triggers Calculate.
		/// </summary>
		private void chkBrennwertgeraet_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Brennwertgeraet = this.chkBrennwertgeraet.Checked;
			SetLabelMax();
		}

		/// <summary>
		/// The monument and village-centre boxes are enabled only for type index 2, yet a flag
		/// checked earlier stays in the model after the type changes.
		/// </summary>
		private void chkDenkmal_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.DenkmalgeschuetztesObjekt = this.chkDenkmal.Checked;
			this.Calculate();
		}

		/// <summary>
		/// The flat-count label and field are usable only while the district-heating connection is
		/// checked.
		/// </summary>
		private void chkFernwaerme_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.AnschlussFernwaerme = this.chkFernwaerme.Checked;
			this.lbAnzahlWohnungen.Enabled = Vorlage.AnschlussFernwaerme;
			this.tbAnzahlWohnungen.Enabled = Vorlage.AnschlussFernwaerme;
			this.Calculate();
		}

		/// <summary>
		/// Like the boiler box, this changes only the maximum label and does not recalculate.
		/// </summary>
		private void chkOekoBrennstoffe_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.OekoBrennstoffe = this.chkOekoBrennstoffe.Checked;
			SetLabelMax();
		}

		/// <summary>
		/// Stores the flag and recalculates; the maximum label is not refreshed here.
		/// </summary>
		private void chkOrtskern_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Ortskern = this.chkOrtskern.Checked;
			this.Calculate();
		}

		/// <summary>
		/// Stores the flag and recalculates. The box is enabled only for type index 1, but its
		/// stored value persists for other types.
		/// </summary>
		private void chkThermischeSanierung_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.ThermischeSanierung = this.chkThermischeSanierung.Checked;
			this.Calculate();
		}

		/// <summary>
		/// The cast truncates any fraction, for example 15,7 becomes 15. Calculate runs before the
		/// age rule is asserted, so the figures reflect the new age even when the rule is broken.
		/// </summary>
		private void tbAlter_TextChanged(object sender, System.EventArgs e)
		{
			StringBuilder sb = null;
			Vorlage.Alter = (int)this.tbAlter.Value;
			this.Calculate();

			sb = new StringBuilder();
			// With a minimum age of 20, the message reads "Das Objekt muss mindestens 20 Jahre alt
			// sein!" and is flagged while the age is below 20.
			sb.Append("Das Objekt muss mindestens "); 
			sb.Append(Vorlage.MindestAlter.ToString());
			sb.Append(" Jahre alt sein!");

			// The condition is re-evaluated on every age change, so a valid age passes false under
			// the same key "AlterUngueltig".
			Vorlage.BrokenRules.Assert("AlterUngueltig",sb.ToString(),
				(Vorlage.Alter < Vorlage.MindestAlter));

			Vorlage.Validate();
		}

		private void tbAnzahlWohnungen_TextChanged(object sender, System.EventArgs e)
		{
			// Like the age, the flat count is truncated by the cast, for example 2,9 becomes 2. It
			// reaches the model even while the box is disabled for lack of a district-heating
			// connection.
			Vorlage.AnzahlWohnungen = (int)tbAnzahlWohnungen.Value;
			this.Calculate();
		}

		private void tbFlaeche_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Flaeche = this.tbFlaeche.Value;
			// Area and cost both feed the new-living-space loan, so each handler refreshes that
			// box before Calculate.
			this.tbDarlehenNeuerWohnraum.Value = Vorlage.GetDarlehenNeuerWohnraum();
			this.Calculate();
		}

		private void tbKostenNeuerWohnraum_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.KostenNeuerWohnraum = this.tbKostenNeuerWohnraum.Value;
			this.tbDarlehenNeuerWohnraum.Value = Vorlage.GetDarlehenNeuerWohnraum();
			this.Calculate();
		}

		private void tbKostenSanierung_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.KostenSanierung = this.tbKostenSanierung.Value;
			// Calculate sets the same box again right after this, either to DarlehenIntern or to
			// zero.
			this.tbDarlehen.Value = Vorlage.DarlehenIntern;
			this.Calculate();

		}

		private void tbZinssatz_TextChanged(object sender, System.EventArgs e)
		{
			// TextChanged fires on each keystroke, so typing a rate recalculates after every
			// character with whatever value the box currently holds.
			Vorlage.Zinssatz = this.tbZinssatz.Value;
			// Keeps the stored loan in step with the display before the new rate is used.
			Vorlage.Darlehenshoehe = this.tbDarlehen.Value;
			Calculate();
		}

		/// <summary>
		/// Loads the standard rate from the model's reference date into the rate box. If the text
		/// changes, tbZinssatz_TextChanged stores the rate and recalculates.
		/// </summary>
		private void pbZinssatz_Click(object sender, System.EventArgs e)
		{
			this.tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatz;
		}

		/// <summary>
		/// Disposes the designer container and the tooltip; the base class releases the child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// tt is created in a field initializer and never added to components, so it needs
				// its own Dispose call here.
				tt.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.moneyPicture = new BriraFen.Wohnbau.Utility.Windows.XPictureBox();
            this.gbSaniereung = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbAnzahlWohnungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAnzahlWohnungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkFernwaerme = new System.Windows.Forms.CheckBox();
            this.chkDenkmal = new System.Windows.Forms.CheckBox();
            this.chkOrtskern = new System.Windows.Forms.CheckBox();
            this.tbKostenSanierung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKostenSanierung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkThermischeSanierung = new System.Windows.Forms.CheckBox();
            this.chkBrennwertgeraet = new System.Windows.Forms.CheckBox();
            this.chkOekoBrennstoffe = new System.Windows.Forms.CheckBox();
            this.lbNEZ = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboNez = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbSanierungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.grpTextboxen = new System.Windows.Forms.GroupBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbMaxDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.cboSanierungsart = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.gbCombos = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbZuschussEinmalig = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZuschussEinmalig = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbNeuerWohnraum = new System.Windows.Forms.GroupBox();
            this.tbDarlehenNeuerWohnraum = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehenNeuerWohnraum = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkBewilligungAlt = new System.Windows.Forms.CheckBox();
            this.tbFlaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFlaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKostenNeuerWohnraum = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAlter = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            ((System.ComponentModel.ISupportInitialize)(this.moneyPicture)).BeginInit();
            this.gbSaniereung.SuspendLayout();
            this.grpTextboxen.SuspendLayout();
            this.gbCombos.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbNeuerWohnraum.SuspendLayout();
            this.SuspendLayout();
            // 
            // moneyPicture
            // 
            this.moneyPicture.Location = new System.Drawing.Point(369, 82);
            this.moneyPicture.Name = "moneyPicture";
            this.moneyPicture.Size = new System.Drawing.Size(64, 64);
            this.moneyPicture.TabIndex = 10;
            this.moneyPicture.TabStop = false;
            // 
            // gbSaniereung
            // 
            this.gbSaniereung.Controls.Add(this.tbAnzahlWohnungen);
            this.gbSaniereung.Controls.Add(this.lbAnzahlWohnungen);
            this.gbSaniereung.Controls.Add(this.chkFernwaerme);
            this.gbSaniereung.Controls.Add(this.chkDenkmal);
            this.gbSaniereung.Controls.Add(this.chkOrtskern);
            this.gbSaniereung.Controls.Add(this.tbKostenSanierung);
            this.gbSaniereung.Controls.Add(this.lbKostenSanierung);
            this.gbSaniereung.Controls.Add(this.chkThermischeSanierung);
            this.gbSaniereung.Controls.Add(this.chkBrennwertgeraet);
            this.gbSaniereung.Controls.Add(this.chkOekoBrennstoffe);
            this.gbSaniereung.Location = new System.Drawing.Point(3, 106);
            this.gbSaniereung.Name = "gbSaniereung";
            this.gbSaniereung.Size = new System.Drawing.Size(220, 232);
            this.gbSaniereung.TabIndex = 7;
            this.gbSaniereung.TabStop = false;
            this.gbSaniereung.Text = "Sanierung";
            // 
            // tbAnzahlWohnungen
            // 
            this.tbAnzahlWohnungen.AllowNegativNumbers = false;
            this.tbAnzahlWohnungen.CurrencyDecimalDigits = 0;
            this.tbAnzahlWohnungen.CurrencyDecimalSeparator = ",";
            this.tbAnzahlWohnungen.CurrencyGroupSeparator = ".";
            int[] tbAnzahlWohnungen_CurrencyGroupSizes = new int[1];
            tbAnzahlWohnungen_CurrencyGroupSizes[0] = 3;
            this.tbAnzahlWohnungen.CurrencyGroupSizes = tbAnzahlWohnungen_CurrencyGroupSizes;
            this.tbAnzahlWohnungen.ForeColor = System.Drawing.Color.Black;
            this.tbAnzahlWohnungen.Location = new System.Drawing.Point(111, 202);
            this.tbAnzahlWohnungen.Name = "tbAnzahlWohnungen";
            this.tbAnzahlWohnungen.NegativeColor = System.Drawing.Color.Red;
            this.tbAnzahlWohnungen.NumberDigits = 9;
            this.tbAnzahlWohnungen.PositiveColor = System.Drawing.Color.Black;
            this.tbAnzahlWohnungen.Size = new System.Drawing.Size(100, 20);
            this.tbAnzahlWohnungen.TabIndex = 17;
            this.tbAnzahlWohnungen.Text = "1";
            this.tbAnzahlWohnungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnzahlWohnungen.Value = 1;
            // 
            // lbAnzahlWohnungen
            // 
            this.lbAnzahlWohnungen.Location = new System.Drawing.Point(8, 200);
            this.lbAnzahlWohnungen.Name = "lbAnzahlWohnungen";
            this.lbAnzahlWohnungen.Size = new System.Drawing.Size(97, 23);
            this.lbAnzahlWohnungen.TabIndex = 16;
            this.lbAnzahlWohnungen.Text = "Wohnungen";
            this.lbAnzahlWohnungen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkFernwaerme
            // 
            this.chkFernwaerme.Location = new System.Drawing.Point(11, 177);
            this.chkFernwaerme.Name = "chkFernwaerme";
            this.chkFernwaerme.Size = new System.Drawing.Size(200, 19);
            this.chkFernwaerme.TabIndex = 15;
            this.chkFernwaerme.Text = "Anschluss an Fernwärme";
            // 
            // chkDenkmal
            // 
            this.chkDenkmal.Location = new System.Drawing.Point(11, 152);
            this.chkDenkmal.Name = "chkDenkmal";
            this.chkDenkmal.Size = new System.Drawing.Size(200, 19);
            this.chkDenkmal.TabIndex = 14;
            this.chkDenkmal.Text = "Denkmalgeschütztes Objekt";
            // 
            // chkOrtskern
            // 
            this.chkOrtskern.Location = new System.Drawing.Point(11, 127);
            this.chkOrtskern.Name = "chkOrtskern";
            this.chkOrtskern.Size = new System.Drawing.Size(200, 19);
            this.chkOrtskern.TabIndex = 13;
            this.chkOrtskern.Text = "Sanierung in Ortskern";
            // 
            // tbKostenSanierung
            // 
            this.tbKostenSanierung.AllowNegativNumbers = false;
            this.tbKostenSanierung.CurrencyDecimalDigits = 2;
            this.tbKostenSanierung.CurrencyDecimalSeparator = ",";
            this.tbKostenSanierung.CurrencyGroupSeparator = ".";
            int[] tbKostenSanierung_CurrencyGroupSizes = new int[1];
            tbKostenSanierung_CurrencyGroupSizes[0] = 3;
            this.tbKostenSanierung.CurrencyGroupSizes = tbKostenSanierung_CurrencyGroupSizes;
            this.tbKostenSanierung.ForeColor = System.Drawing.Color.Black;
            this.tbKostenSanierung.Location = new System.Drawing.Point(111, 20);
            this.tbKostenSanierung.Name = "tbKostenSanierung";
            this.tbKostenSanierung.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenSanierung.NumberDigits = 9;
            this.tbKostenSanierung.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenSanierung.Size = new System.Drawing.Size(100, 20);
            this.tbKostenSanierung.TabIndex = 9;
            this.tbKostenSanierung.Text = "1,00";
            this.tbKostenSanierung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenSanierung.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            // 
            // lbKostenSanierung
            // 
            this.lbKostenSanierung.Location = new System.Drawing.Point(8, 18);
            this.lbKostenSanierung.Name = "lbKostenSanierung";
            this.lbKostenSanierung.Size = new System.Drawing.Size(87, 23);
            this.lbKostenSanierung.TabIndex = 8;
            this.lbKostenSanierung.Text = "Kosten";
            this.lbKostenSanierung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkThermischeSanierung
            // 
            this.chkThermischeSanierung.Location = new System.Drawing.Point(11, 70);
            this.chkThermischeSanierung.Name = "chkThermischeSanierung";
            this.chkThermischeSanierung.Size = new System.Drawing.Size(176, 24);
            this.chkThermischeSanierung.TabIndex = 11;
            this.chkThermischeSanierung.Text = "thermische Sanierung";
            // 
            // chkBrennwertgeraet
            // 
            this.chkBrennwertgeraet.Location = new System.Drawing.Point(11, 100);
            this.chkBrennwertgeraet.Name = "chkBrennwertgeraet";
            this.chkBrennwertgeraet.Size = new System.Drawing.Size(200, 21);
            this.chkBrennwertgeraet.TabIndex = 12;
            this.chkBrennwertgeraet.Text = "Heizkessel für fossile Brennstoffe";
            // 
            // chkOekoBrennstoffe
            // 
            this.chkOekoBrennstoffe.Location = new System.Drawing.Point(11, 46);
            this.chkOekoBrennstoffe.Name = "chkOekoBrennstoffe";
            this.chkOekoBrennstoffe.Size = new System.Drawing.Size(176, 24);
            this.chkOekoBrennstoffe.TabIndex = 10;
            this.chkOekoBrennstoffe.Text = "ökologische Dämmstoffe";
            // 
            // lbNEZ
            // 
            this.lbNEZ.Location = new System.Drawing.Point(8, 38);
            this.lbNEZ.Name = "lbNEZ";
            this.lbNEZ.Size = new System.Drawing.Size(126, 23);
            this.lbNEZ.TabIndex = 3;
            this.lbNEZ.Text = "NEZ nach Sanierung";
            this.lbNEZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboNez
            // 
            this.cboNez.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNez.Location = new System.Drawing.Point(191, 40);
            this.cboNez.Name = "cboNez";
            this.cboNez.Size = new System.Drawing.Size(242, 21);
            this.cboNez.TabIndex = 4;
            // 
            // lbSanierungsart
            // 
            this.lbSanierungsart.Location = new System.Drawing.Point(8, 12);
            this.lbSanierungsart.Name = "lbSanierungsart";
            this.lbSanierungsart.Size = new System.Drawing.Size(126, 23);
            this.lbSanierungsart.TabIndex = 1;
            this.lbSanierungsart.Text = "Sanierungsart";
            this.lbSanierungsart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(8, 10);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(76, 23);
            this.lbDarlehen.TabIndex = 27;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBelastung
            // 
            this.tbBelastung.CurrencyDecimalDigits = 2;
            this.tbBelastung.CurrencyDecimalSeparator = ",";
            this.tbBelastung.CurrencyGroupSeparator = ".";
            int[] tbBelastung_CurrencyGroupSizes = new int[1];
            tbBelastung_CurrencyGroupSizes[0] = 3;
            this.tbBelastung.CurrencyGroupSizes = tbBelastung_CurrencyGroupSizes;
            this.tbBelastung.ForeColor = System.Drawing.Color.Black;
            this.tbBelastung.Location = new System.Drawing.Point(164, 131);
            this.tbBelastung.Name = "tbBelastung";
            this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
            this.tbBelastung.NumberDigits = 9;
            this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
            this.tbBelastung.ReadOnly = true;
            this.tbBelastung.Size = new System.Drawing.Size(100, 20);
            this.tbBelastung.TabIndex = 41;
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
            this.lbBelastung.Location = new System.Drawing.Point(8, 129);
            this.lbBelastung.Name = "lbBelastung";
            this.lbBelastung.Size = new System.Drawing.Size(76, 23);
            this.lbBelastung.TabIndex = 40;
            this.lbBelastung.Text = "Belastung";
            this.lbBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbJahre
            // 
            this.lbJahre.Location = new System.Drawing.Point(268, 58);
            this.lbJahre.Name = "lbJahre";
            this.lbJahre.Size = new System.Drawing.Size(76, 23);
            this.lbJahre.TabIndex = 35;
            this.lbJahre.Text = "Jahre";
            this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.AllowNegativNumbers = false;
            this.tbLaufzeit.CurrencyDecimalDigits = 0;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            int[] tbLaufzeit_CurrencyGroupSizes = new int[1];
            tbLaufzeit_CurrencyGroupSizes[0] = 3;
            this.tbLaufzeit.CurrencyGroupSizes = tbLaufzeit_CurrencyGroupSizes;
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(164, 60);
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 9;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.ReadOnly = true;
            this.tbLaufzeit.Size = new System.Drawing.Size(100, 20);
            this.tbLaufzeit.TabIndex = 34;
            this.tbLaufzeit.TabStop = false;
            this.tbLaufzeit.Text = "0";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = 0;
            // 
            // grpTextboxen
            // 
            this.grpTextboxen.Controls.Add(this.tbBelastung);
            this.grpTextboxen.Controls.Add(this.lbBelastung);
            this.grpTextboxen.Controls.Add(this.lbJahre);
            this.grpTextboxen.Controls.Add(this.tbLaufzeit);
            this.grpTextboxen.Controls.Add(this.lbLaufzeit);
            this.grpTextboxen.Controls.Add(this.moneyPicture);
            this.grpTextboxen.Controls.Add(this.tbZuschuss);
            this.grpTextboxen.Controls.Add(this.lbZuschuss);
            this.grpTextboxen.Controls.Add(this.tbRate);
            this.grpTextboxen.Controls.Add(this.lbRate);
            this.grpTextboxen.Controls.Add(this.pbZinssatz);
            this.grpTextboxen.Controls.Add(this.tbZinssatz);
            this.grpTextboxen.Controls.Add(this.lbZinssatz);
            this.grpTextboxen.Controls.Add(this.lbMaxDarlehen);
            this.grpTextboxen.Controls.Add(this.tbDarlehen);
            this.grpTextboxen.Controls.Add(this.lbDarlehen);
            this.grpTextboxen.Location = new System.Drawing.Point(3, 344);
            this.grpTextboxen.Name = "grpTextboxen";
            this.grpTextboxen.Size = new System.Drawing.Size(446, 160);
            this.grpTextboxen.TabIndex = 26;
            this.grpTextboxen.TabStop = false;
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(8, 58);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(76, 23);
            this.lbLaufzeit.TabIndex = 33;
            this.lbLaufzeit.Text = "Laufzeit";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            int[] tbZuschuss_CurrencyGroupSizes = new int[1];
            tbZuschuss_CurrencyGroupSizes[0] = 3;
            this.tbZuschuss.CurrencyGroupSizes = tbZuschuss_CurrencyGroupSizes;
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(164, 108);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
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
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(8, 106);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.Size = new System.Drawing.Size(76, 23);
            this.lbZuschuss.TabIndex = 38;
            this.lbZuschuss.Text = "Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbRate
            // 
            this.tbRate.AllowNegativNumbers = false;
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            int[] tbRate_CurrencyGroupSizes = new int[1];
            tbRate_CurrencyGroupSizes[0] = 3;
            this.tbRate.CurrencyGroupSizes = tbRate_CurrencyGroupSizes;
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(164, 84);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 37;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(8, 82);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(76, 23);
            this.lbRate.TabIndex = 36;
            this.lbRate.Text = "Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbZinssatz
            // 
            this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZinssatz.Location = new System.Drawing.Point(217, 34);
            this.pbZinssatz.Name = "pbZinssatz";
            this.pbZinssatz.Size = new System.Drawing.Size(24, 23);
            this.pbZinssatz.TabIndex = 32;
            this.pbZinssatz.Text = "<";
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.AllowNegativNumbers = false;
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            int[] tbZinssatz_CurrencyGroupSizes = new int[1];
            tbZinssatz_CurrencyGroupSizes[0] = 3;
            this.tbZinssatz.CurrencyGroupSizes = tbZinssatz_CurrencyGroupSizes;
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point(164, 36);
            this.tbZinssatz.MaxLength = 2;
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 9;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.Size = new System.Drawing.Size(47, 20);
            this.tbZinssatz.TabIndex = 31;
            this.tbZinssatz.Text = "1,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal(new int[] {
            1000,
            0,
            0,
            196608});
            // 
            // lbZinssatz
            // 
            this.lbZinssatz.Location = new System.Drawing.Point(8, 34);
            this.lbZinssatz.Name = "lbZinssatz";
            this.lbZinssatz.Size = new System.Drawing.Size(76, 23);
            this.lbZinssatz.TabIndex = 30;
            this.lbZinssatz.Text = "Zinssatz in %";
            this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMaxDarlehen
            // 
            this.lbMaxDarlehen.Location = new System.Drawing.Point(268, 10);
            this.lbMaxDarlehen.Name = "lbMaxDarlehen";
            this.lbMaxDarlehen.Size = new System.Drawing.Size(100, 23);
            this.lbMaxDarlehen.TabIndex = 29;
            this.lbMaxDarlehen.Text = "max Darlehen";
            this.lbMaxDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.AllowNegativNumbers = false;
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            int[] tbDarlehen_CurrencyGroupSizes = new int[1];
            tbDarlehen_CurrencyGroupSizes[0] = 3;
            this.tbDarlehen.CurrencyGroupSizes = tbDarlehen_CurrencyGroupSizes;
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(164, 12);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 28;
            this.tbDarlehen.TabStop = false;
            this.tbDarlehen.Text = "1,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            // 
            // cboSanierungsart
            // 
            this.cboSanierungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSanierungsart.Location = new System.Drawing.Point(191, 14);
            this.cboSanierungsart.Name = "cboSanierungsart";
            this.cboSanierungsart.Size = new System.Drawing.Size(242, 21);
            this.cboSanierungsart.TabIndex = 2;
            // 
            // gbCombos
            // 
            this.gbCombos.Controls.Add(this.tbAlter);
            this.gbCombos.Controls.Add(this.lbAlter);
            this.gbCombos.Controls.Add(this.lbNEZ);
            this.gbCombos.Controls.Add(this.cboNez);
            this.gbCombos.Controls.Add(this.lbSanierungsart);
            this.gbCombos.Controls.Add(this.cboSanierungsart);
            this.gbCombos.Location = new System.Drawing.Point(3, 6);
            this.gbCombos.Name = "gbCombos";
            this.gbCombos.Size = new System.Drawing.Size(446, 94);
            this.gbCombos.TabIndex = 0;
            this.gbCombos.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbZuschussEinmalig);
            this.groupBox1.Controls.Add(this.lbZuschussEinmalig);
            this.groupBox1.Location = new System.Drawing.Point(3, 510);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(446, 48);
            this.groupBox1.TabIndex = 42;
            this.groupBox1.TabStop = false;
            // 
            // tbZuschussEinmalig
            // 
            this.tbZuschussEinmalig.CurrencyDecimalDigits = 2;
            this.tbZuschussEinmalig.CurrencyDecimalSeparator = ",";
            this.tbZuschussEinmalig.CurrencyGroupSeparator = ".";
            int[] tbZuschussEinmalig_CurrencyGroupSizes = new int[1];
            tbZuschussEinmalig_CurrencyGroupSizes[0] = 3;
            this.tbZuschussEinmalig.CurrencyGroupSizes = tbZuschussEinmalig_CurrencyGroupSizes;
            this.tbZuschussEinmalig.ForeColor = System.Drawing.Color.Black;
            this.tbZuschussEinmalig.Location = new System.Drawing.Point(164, 19);
            this.tbZuschussEinmalig.Name = "tbZuschussEinmalig";
            this.tbZuschussEinmalig.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschussEinmalig.NumberDigits = 9;
            this.tbZuschussEinmalig.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschussEinmalig.ReadOnly = true;
            this.tbZuschussEinmalig.Size = new System.Drawing.Size(100, 20);
            this.tbZuschussEinmalig.TabIndex = 44;
            this.tbZuschussEinmalig.TabStop = false;
            this.tbZuschussEinmalig.Text = "0,00";
            this.tbZuschussEinmalig.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschussEinmalig.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbZuschussEinmalig
            // 
            this.lbZuschussEinmalig.Location = new System.Drawing.Point(8, 17);
            this.lbZuschussEinmalig.Name = "lbZuschussEinmalig";
            this.lbZuschussEinmalig.Size = new System.Drawing.Size(126, 23);
            this.lbZuschussEinmalig.TabIndex = 43;
            this.lbZuschussEinmalig.Text = "einmaliger Zuschuss";
            this.lbZuschussEinmalig.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbNeuerWohnraum
            // 
            this.gbNeuerWohnraum.Controls.Add(this.tbDarlehenNeuerWohnraum);
            this.gbNeuerWohnraum.Controls.Add(this.lbDarlehenNeuerWohnraum);
            this.gbNeuerWohnraum.Controls.Add(this.chkBewilligungAlt);
            this.gbNeuerWohnraum.Controls.Add(this.tbFlaeche);
            this.gbNeuerWohnraum.Controls.Add(this.lbFlaeche);
            this.gbNeuerWohnraum.Controls.Add(this.tbKostenNeuerWohnraum);
            this.gbNeuerWohnraum.Controls.Add(this.lbKosten);
            this.gbNeuerWohnraum.Location = new System.Drawing.Point(229, 106);
            this.gbNeuerWohnraum.Name = "gbNeuerWohnraum";
            this.gbNeuerWohnraum.Size = new System.Drawing.Size(220, 232);
            this.gbNeuerWohnraum.TabIndex = 18;
            this.gbNeuerWohnraum.TabStop = false;
            this.gbNeuerWohnraum.Text = "Schaffung von neuem Wohnraum";
            // 
            // tbDarlehenNeuerWohnraum
            // 
            this.tbDarlehenNeuerWohnraum.AllowNegativNumbers = false;
            this.tbDarlehenNeuerWohnraum.CurrencyDecimalDigits = 2;
            this.tbDarlehenNeuerWohnraum.CurrencyDecimalSeparator = ",";
            this.tbDarlehenNeuerWohnraum.CurrencyGroupSeparator = ".";
            int[] tbDarlehenNeuerWohnraum_CurrencyGroupSizes = new int[1];
            tbDarlehenNeuerWohnraum_CurrencyGroupSizes[0] = 3;
            this.tbDarlehenNeuerWohnraum.CurrencyGroupSizes = tbDarlehenNeuerWohnraum_CurrencyGroupSizes;
            this.tbDarlehenNeuerWohnraum.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehenNeuerWohnraum.Location = new System.Drawing.Point(114, 100);
            this.tbDarlehenNeuerWohnraum.Name = "tbDarlehenNeuerWohnraum";
            this.tbDarlehenNeuerWohnraum.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehenNeuerWohnraum.NumberDigits = 9;
            this.tbDarlehenNeuerWohnraum.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehenNeuerWohnraum.ReadOnly = true;
            this.tbDarlehenNeuerWohnraum.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehenNeuerWohnraum.TabIndex = 25;
            this.tbDarlehenNeuerWohnraum.TabStop = false;
            this.tbDarlehenNeuerWohnraum.Text = "1,00";
            this.tbDarlehenNeuerWohnraum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehenNeuerWohnraum.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            // 
            // lbDarlehenNeuerWohnraum
            // 
            this.lbDarlehenNeuerWohnraum.Location = new System.Drawing.Point(11, 100);
            this.lbDarlehenNeuerWohnraum.Name = "lbDarlehenNeuerWohnraum";
            this.lbDarlehenNeuerWohnraum.Size = new System.Drawing.Size(76, 23);
            this.lbDarlehenNeuerWohnraum.TabIndex = 24;
            this.lbDarlehenNeuerWohnraum.Text = "Darlehen";
            this.lbDarlehenNeuerWohnraum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkBewilligungAlt
            // 
            this.chkBewilligungAlt.Location = new System.Drawing.Point(14, 70);
            this.chkBewilligungAlt.Name = "chkBewilligungAlt";
            this.chkBewilligungAlt.Size = new System.Drawing.Size(193, 29);
            this.chkBewilligungAlt.TabIndex = 23;
            this.chkBewilligungAlt.Text = "Bewilligung älter 10 Jahre";
            // 
            // tbFlaeche
            // 
            this.tbFlaeche.AllowNegativNumbers = false;
            this.tbFlaeche.CurrencyDecimalDigits = 2;
            this.tbFlaeche.CurrencyDecimalSeparator = ",";
            this.tbFlaeche.CurrencyGroupSeparator = ".";
            int[] tbFlaeche_CurrencyGroupSizes = new int[1];
            tbFlaeche_CurrencyGroupSizes[0] = 3;
            this.tbFlaeche.CurrencyGroupSizes = tbFlaeche_CurrencyGroupSizes;
            this.tbFlaeche.ForeColor = System.Drawing.Color.Black;
            this.tbFlaeche.Location = new System.Drawing.Point(114, 46);
            this.tbFlaeche.Name = "tbFlaeche";
            this.tbFlaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbFlaeche.NumberDigits = 9;
            this.tbFlaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbFlaeche.Size = new System.Drawing.Size(100, 20);
            this.tbFlaeche.TabIndex = 22;
            this.tbFlaeche.Text = "1,00";
            this.tbFlaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFlaeche.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            // 
            // lbFlaeche
            // 
            this.lbFlaeche.Location = new System.Drawing.Point(11, 44);
            this.lbFlaeche.Name = "lbFlaeche";
            this.lbFlaeche.Size = new System.Drawing.Size(76, 23);
            this.lbFlaeche.TabIndex = 21;
            this.lbFlaeche.Text = "Fläche in m²";
            this.lbFlaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKostenNeuerWohnraum
            // 
            this.tbKostenNeuerWohnraum.AllowNegativNumbers = false;
            this.tbKostenNeuerWohnraum.CurrencyDecimalDigits = 2;
            this.tbKostenNeuerWohnraum.CurrencyDecimalSeparator = ",";
            this.tbKostenNeuerWohnraum.CurrencyGroupSeparator = ".";
            int[] tbKostenNeuerWohnraum_CurrencyGroupSizes = new int[1];
            tbKostenNeuerWohnraum_CurrencyGroupSizes[0] = 3;
            this.tbKostenNeuerWohnraum.CurrencyGroupSizes = tbKostenNeuerWohnraum_CurrencyGroupSizes;
            this.tbKostenNeuerWohnraum.ForeColor = System.Drawing.Color.Black;
            this.tbKostenNeuerWohnraum.Location = new System.Drawing.Point(114, 20);
            this.tbKostenNeuerWohnraum.Name = "tbKostenNeuerWohnraum";
            this.tbKostenNeuerWohnraum.NegativeColor = System.Drawing.Color.Red;
            this.tbKostenNeuerWohnraum.NumberDigits = 9;
            this.tbKostenNeuerWohnraum.PositiveColor = System.Drawing.Color.Black;
            this.tbKostenNeuerWohnraum.Size = new System.Drawing.Size(100, 20);
            this.tbKostenNeuerWohnraum.TabIndex = 20;
            this.tbKostenNeuerWohnraum.Text = "1,00";
            this.tbKostenNeuerWohnraum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKostenNeuerWohnraum.Value = new decimal(new int[] {
            100,
            0,
            0,
            131072});
            // 
            // lbKosten
            // 
            this.lbKosten.Location = new System.Drawing.Point(11, 18);
            this.lbKosten.Name = "lbKosten";
            this.lbKosten.Size = new System.Drawing.Size(76, 23);
            this.lbKosten.TabIndex = 19;
            this.lbKosten.Text = "Kosten";
            this.lbKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAlter
            // 
            this.tbAlter.AllowNegativNumbers = false;
            this.tbAlter.CurrencyDecimalDigits = 0;
            this.tbAlter.CurrencyDecimalSeparator = ",";
            this.tbAlter.CurrencyGroupSeparator = ".";
            int[] tbAlter_CurrencyGroupSizes = new int[1];
            tbAlter_CurrencyGroupSizes[0] = 3;
            this.tbAlter.CurrencyGroupSizes = tbAlter_CurrencyGroupSizes;
            this.tbAlter.ForeColor = System.Drawing.Color.Black;
            this.tbAlter.Location = new System.Drawing.Point(191, 64);
            this.tbAlter.Name = "tbAlter";
            this.tbAlter.NegativeColor = System.Drawing.Color.Red;
            this.tbAlter.NumberDigits = 9;
            this.tbAlter.PositiveColor = System.Drawing.Color.Black;
            this.tbAlter.Size = new System.Drawing.Size(100, 20);
            this.tbAlter.TabIndex = 5;
            this.tbAlter.Text = "1";
            this.tbAlter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAlter.Value = 1;
            // 
            // lbAlter
            // 
            this.lbAlter.Location = new System.Drawing.Point(8, 62);
            this.lbAlter.Name = "lbAlter";
            this.lbAlter.Size = new System.Drawing.Size(126, 23);
            this.lbAlter.TabIndex = 5;
            this.lbAlter.Text = "Alter des Objekts";
            this.lbAlter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_57_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbNeuerWohnraum);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbSaniereung);
            this.Controls.Add(this.grpTextboxen);
            this.Controls.Add(this.gbCombos);
            this.Name = "ctlFoerderVorlage_57_eldarex";
            this.Size = new System.Drawing.Size(457, 564);
            ((System.ComponentModel.ISupportInitialize)(this.moneyPicture)).EndInit();
            this.gbSaniereung.ResumeLayout(false);
            this.gbSaniereung.PerformLayout();
            this.grpTextboxen.ResumeLayout(false);
            this.grpTextboxen.PerformLayout();
            this.gbCombos.ResumeLayout(false);
            this.gbCombos.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbNeuerWohnraum.ResumeLayout(false);
            this.gbNeuerWohnraum.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
