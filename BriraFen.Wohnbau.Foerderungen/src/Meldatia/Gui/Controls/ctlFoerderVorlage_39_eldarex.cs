/*
 * Binds a FoerderVorlage_39 model to a Windows Forms panel. OnViewerLoad fills the combo boxes
 * from the model's lists and wires the change handlers. OnViewerActivate copies the model's stored
 * choices into the controls and sets which ones are enabled. Each handler writes one control's
 * value back into the model and usually calls Calculate, which copies the eco bonus, total loan
 * and monthly instalment from the model into three read-only boxes, so all arithmetic lives in the
 * model. The building type decides which heating list is bound and whether the farmhouse box and
 * the lift controls can be used.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	/// <summary>
	/// Hosts the renovation inputs. The model object must be assigned through FoerderVorlage before
	/// any viewer method or handler runs, because every one of them dereferences Vorlage.
	/// </summary>
	public class ctlFoerderVorlage_39_eldarex : System.Windows.Forms.UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
	{
		/// <summary>
		/// Untyped model reference shared by all handlers; it is set from outside through
		/// FoerderVorlage.
		/// </summary>
		private object vorlage;
		
        /// <summary>
        /// Single tooltip provider for all controls, created with the instance and filled by
        /// SetToolTips.
        /// </summary>
        private System.Windows.Forms.ToolTip tt = new ToolTip();
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// tboeko, tbDarlehen and tbRate are output boxes, written by Calculate and by the two
		/// small buttons' handlers.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tboeko;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboAustausch;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboZentralheizung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboWaermedaemmungFenster;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboWaermedaemmungAussenwand;
		protected System.Windows.Forms.CheckBox chkSonstigeSanierungsmaßnahmen;
		protected System.Windows.Forms.CheckBox chkBadeinbau;
		protected System.Windows.Forms.CheckBox chkBehindertengerechteAusstattung;
		protected System.Windows.Forms.CheckBox chkSolaranlage;
		protected System.Windows.Forms.CheckBox chkAustauschZentralheizungskessel;
		protected System.Windows.Forms.CheckBox chkEntfernungZentralheizungkessel;
		protected System.Windows.Forms.CheckBox chkEinbauZentralHeizungOhneFw;
		protected System.Windows.Forms.CheckBox chkEinbauZentralheizungMitFw;
		protected System.Windows.Forms.GroupBox gbSanierungsmassnahmen;
		protected System.Windows.Forms.CheckBox chkDachsanierung;
		protected System.Windows.Forms.CheckBox chkEtagenheizung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbStueck;
		/// <summary>
		/// Count of windows and doors; it is enabled only while window insulation is ticked.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbStueck;
		protected System.Windows.Forms.CheckBox chkBauernhaus;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbGebaeudeTyp;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboGebaeudeTyp;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbOeko;
		protected System.Windows.Forms.CheckBox chkWaermedaemmungFenster;
		protected System.Windows.Forms.CheckBox chkWaermedaemmungAussenwand;
		protected System.Windows.Forms.CheckBox chkKostenEnergieausweis;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
		protected System.Windows.Forms.CheckBox chkPersonenaufzug;
		private System.Windows.Forms.GroupBox gbPersonenaufzug;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbStockwerke;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboPersonenaufzugTyp;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPersonenaufzugTyp;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbStockwerke;
		/// <summary>
		/// The designer hides this button, so its Click handler runs only if something makes it
		/// visible.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;

		public ctlFoerderVorlage_39_eldarex()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns the control itself as its own viewer context.
		/// </summary>
		public IViewer Context
		{
			get 
			{
				return this;
			}
		}

		/// <summary>
		/// Plain get and set with no type check; the rest of the class reads the model through the
		/// typed Vorlage view.
		/// </summary>
		public object FoerderVorlage
		{
			get
			{
				return vorlage;
			}

			set
			{
				vorlage = value;
			}
		}

		/// <summary>
		/// Uses 'as', so it yields null when the stored object is not a FoerderVorlage_39, and
		/// every member access on it then throws NullReferenceException.
		/// </summary>
		public FoerderVorlage_39 Vorlage
		{
			get
			{
				return FoerderVorlage as FoerderVorlage_39;
			}
		}

		/// <summary>
		/// Computes nothing itself. It copies the three results from the model into the read-only
		/// boxes, so it must run after each model change for the display to match the inputs.
		/// </summary>
		private void Calculate()
		{
            tboeko.Value = Vorlage.GetOekoFoerderung();
            tbDarlehen.Value = Vorlage.GetFoerderhoehe();
            tbRate.Value = Vorlage.GetRate();
		}

		/// <summary>
		/// Pushes the model's stored state into the controls. If OnViewerLoad has already attached
		/// the handlers, each SelectedValue or Checked assignment that changes a control raises its
		/// handler. That handler writes the same value back to the model and calls Calculate.
		/// </summary>
		public bool OnViewerActivate()
		{
			// isHaus is true only for building type 1. It gates the farmhouse box, the
			// floor-heating box and all the lift controls below.
			bool isHaus = false;
			isHaus = (Vorlage.CurrentGebaeudeTyp == 1);
			
			cboZentralheizung.SelectedIndexChanged -= new EventHandler(cboZentralheizung_SelectedIndexChanged);
			// Type 0 binds EinbauZentralHeizungHausList and every other type binds the Wohnung
			// list, the same split that cboGebaeudeTyp_SelectedIndexChanged uses.
			if (Vorlage.CurrentGebaeudeTyp == 0)
			{
                cboZentralheizung.DataSource = Vorlage.EinbauZentralHeizungHausList;
			}
			else
			{
                cboZentralheizung.DataSource = Vorlage.EinbauZentralHeizungWohnungList;
			}

            // The SelectedValue assignment for this combo below matches on the 'Id' value member
            // set here.
            cboZentralheizung.DisplayMember = "Bezeichnung";
            cboZentralheizung.ValueMember = "Id";

			// Attached only after the heating list is bound. The SelectedValue assignment below
			// can then raise it and store the heating choice in the model.
			cboZentralheizung.SelectedIndexChanged += new EventHandler(cboZentralheizung_SelectedIndexChanged);

			// Setting the building type here can raise cboGebaeudeTyp_SelectedIndexChanged, which
			// rebinds the heating list and toggles the same controls. The explicit Enabled and
			// Visible assignments further down therefore decide the final state.
			cboGebaeudeTyp.SelectedValue = Vorlage.CurrentGebaeudeTyp;
            cboWaermedaemmungAussenwand.SelectedValue = Vorlage.CurrentDaemmungAussenwand;
            cboWaermedaemmungFenster.SelectedValue = Vorlage.CurrentDaemmungFenster;
			cboZentralheizung.SelectedValue = Vorlage.CurrentZentralHeizung;
            cboAustausch.SelectedValue = Vorlage.CurrentAustauschZentralkessel;
            cboLaufzeit.SelectedValue = Vorlage.Laufzeit;
            cboPersonenaufzugTyp.SelectedValue = Vorlage.CurrentPersonenaufzugtyp;
			
            chkAustauschZentralheizungskessel.Checked = Vorlage.AustauschHeizkessel;
            chkBadeinbau.Checked = Vorlage.Badeinbau;
            chkBehindertengerechteAusstattung.Checked = Vorlage.BehindertengerechteAusstattung;
            chkDachsanierung.Checked = Vorlage.Dachsanierung;
            chkEinbauZentralheizungMitFw.Checked = Vorlage.EinbauZentralHeizungMitFw;
            chkEinbauZentralHeizungOhneFw.Checked = Vorlage.EinbauZentralHeizungOhneFw;
            chkEntfernungZentralheizungkessel.Checked = Vorlage.EntfernungHeizkessel;
            chkEtagenheizung.Checked = Vorlage.EinbauEtagenheizung;
            chkKostenEnergieausweis.Checked = Vorlage.Energieausweis;
            chkPersonenaufzug.Checked = Vorlage.Personenaufzug;
            chkSolaranlage.Checked = Vorlage.AktivSolaranlage;
            chkSonstigeSanierungsmaßnahmen.Checked = Vorlage.SonstigeMassnahmen;
            chkWaermedaemmungAussenwand.Checked = Vorlage.DaemmungAussenwand;
            chkWaermedaemmungFenster.Checked = Vorlage.DaemmungFenster;
			
            // Each detail combo is usable only while its checkbox is ticked; after this, the
            // checkbox handlers keep that pairing.
            cboAustausch.Enabled = chkAustauschZentralheizungskessel.Checked;
			
            // The farmhouse box is shown for every type except 1, and its tick is restored even
            // while it is hidden.
            chkBauernhaus.Visible = (isHaus == false);
            chkBauernhaus.Checked = Vorlage.Bauernhaus;

			cboPersonenaufzugTyp.Enabled = isHaus;
			cboWaermedaemmungAussenwand.Enabled = chkWaermedaemmungAussenwand.Checked;
			cboWaermedaemmungFenster.Enabled = chkWaermedaemmungFenster.Checked;
			cboZentralheizung.Enabled = chkEinbauZentralHeizungOhneFw.Checked;

            chkEtagenheizung.Enabled = isHaus;
            chkPersonenaufzug.Enabled = isHaus;
			
			// Reads the model flag rather than the checkbox; the two were set equal just above.
			tbStueck.Enabled = Vorlage.DaemmungFenster;

            // The TextChanged handlers for tbStueck and tbStockwerke convert these values back to
            // int and store them in the model.
            tbStueck.Value = Vorlage.AnzahlFensterTueren;
            tbStockwerke.Value = Vorlage.Stockwerke;

            tbStockwerke.Enabled = isHaus;
            gbPersonenaufzug.Enabled = isHaus;
            lbPersonenaufzugTyp.Enabled = isHaus;
            lbStockwerke.Enabled = isHaus;

			// Makes the outputs match the model even if none of the assignments above raised a
			// handler.
			Calculate();

			return true;
		}

		/// <summary>
		/// Runs the model's validation and returns its verdict, so the result reflects the inputs
		/// as they stand when the viewer is left.
		/// </summary>
		public bool OnViewerDeactivate()
		{
            Vorlage.Validate();

			return Vorlage.IsValid;
		}

		/// <summary>
		/// Binds each combo to its model list before attaching the handlers, so filling the lists
		/// does not write anything into the model. cboZentralheizung is bound and wired in
		/// OnViewerActivate instead, because its list depends on the building type.
		/// </summary>
		public bool OnViewerLoad()
		{
            SetToolTips();

            cboGebaeudeTyp.DataSource = Vorlage.GebaeudeTyp;
            // These lists expose 'Text' and 'Tag' members, while the insulation and boiler lists
            // below use 'Bezeichnung' and 'Id'.
            cboGebaeudeTyp.DisplayMember = "Text";
            cboGebaeudeTyp.ValueMember = "Tag";

            cboLaufzeit.DataSource = Vorlage.LaufzeitList;
            cboLaufzeit.DisplayMember = "Text";
            cboLaufzeit.ValueMember = "Tag";

            cboPersonenaufzugTyp.DataSource = Vorlage.Personenaufzugtyp;
            cboPersonenaufzugTyp.DisplayMember = "Text";
            cboPersonenaufzugTyp.ValueMember = "Tag";

            cboWaermedaemmungAussenwand.DataSource = Vorlage.DaemmungAussenwandList;
            cboWaermedaemmungAussenwand.DisplayMember = "Bezeichnung";
            cboWaermedaemmungAussenwand.ValueMember = "Id";

            cboWaermedaemmungFenster.DataSource = Vorlage.DaemmungFensterList;
            cboWaermedaemmungFenster.DisplayMember = "Bezeichnung";
            cboWaermedaemmungFenster.ValueMember = "Id";

            cboAustausch.DataSource = Vorlage.AustauschZentralKesselList;
            cboAustausch.DisplayMember = "Bezeichnung";
            cboAustausch.ValueMember = "Id";


            cboAustausch.SelectedIndexChanged += new EventHandler(cboAustausch_SelectedIndexChanged);
            cboGebaeudeTyp.SelectedIndexChanged += new EventHandler(cboGebaeudeTyp_SelectedIndexChanged);
            cboLaufzeit.SelectedIndexChanged += new EventHandler(cboLaufzeit_SelectedIndexChanged);
            cboPersonenaufzugTyp.SelectedIndexChanged += new EventHandler(cboPersonenaufzugTyp_SelectedIndexChanged);
            cboWaermedaemmungAussenwand.SelectedIndexChanged += new EventHandler(cboWaermedaemmungAussenwand_SelectedIndexChanged);
            cboWaermedaemmungFenster.SelectedIndexChanged += new EventHandler(cboWaermedaemmungFenster_SelectedIndexChanged);
            chkAustauschZentralheizungskessel.CheckedChanged += new EventHandler(chkAustauschZentralheizungskessel_CheckedChanged);
            chkBadeinbau.CheckedChanged += new EventHandler(chkBadeinbau_CheckedChanged);
            chkBehindertengerechteAusstattung.CheckedChanged += new EventHandler(chkBehindertengerechteAusstattung_CheckedChanged);
            chkDachsanierung.CheckedChanged += new EventHandler(chkDachsanierung_CheckedChanged);
            chkEinbauZentralheizungMitFw.CheckedChanged += new EventHandler(chkEinbauZentralheizungMitFw_CheckedChanged);
            chkEinbauZentralHeizungOhneFw.CheckedChanged += new EventHandler(chkEinbauZentralHeizungOhneFw_CheckedChanged);
            chkEntfernungZentralheizungkessel.CheckedChanged += new EventHandler(chkEntfernungZentralheizungkessel_CheckedChanged);
            chkEtagenheizung.CheckedChanged += new EventHandler(chkEtagenheizung_CheckedChanged);
            chkKostenEnergieausweis.CheckedChanged += new EventHandler(chkKostenEnergieausweis_CheckedChanged);
            chkPersonenaufzug.CheckedChanged += new EventHandler(chkPersonenaufzug_CheckedChanged);
            chkSolaranlage.CheckedChanged += new EventHandler(chkSolaranlage_CheckedChanged);
            chkSonstigeSanierungsmaßnahmen.CheckedChanged += new EventHandler(chkSonstigeSanierungsmaßnahmen_CheckedChanged);
            chkWaermedaemmungAussenwand.CheckedChanged += new EventHandler(chkWaermedaemmungAussenwand_CheckedChanged);
            chkWaermedaemmungFenster.CheckedChanged += new EventHandler(chkWaermedaemmungFenster_CheckedChanged);
            chkBauernhaus.CheckedChanged += new EventHandler(chkBauernhaus_CheckedChanged);
            pbOeko.Click += new EventHandler(pbOeko_Click);
            pbRate.Click += new EventHandler(pbRate_Click);
            // Text-change handlers fire on every edit, so the model and the outputs follow each
            // keystroke.
            tbRate.TextChanged += new EventHandler(tbRate_TextChanged);
            tbStueck.TextChanged += new EventHandler(tbStueck_TextChanged);
            tbStockwerke.TextChanged += new EventHandler(tbStockwerke_TextChanged);

			return true;
		}

		/// <summary>
		/// Attaches German hover texts. SetToolTip replaces any earlier text for the same control,
		/// so calling this again does not stack tooltips.
		/// </summary>
		private void SetToolTips()
		{
            tt.SetToolTip(cboAustausch, "Austausch Zentralheizungskessel, Kaminsanierung, kein Anschluss an Fernwärmenetz");
            tt.SetToolTip(cboGebaeudeTyp, "Gebäudetyp");
            tt.SetToolTip(cboLaufzeit, "Laufzeit");
            tt.SetToolTip(cboPersonenaufzugTyp, "Typ der Arbeite an einem Personenaufzug");
            tt.SetToolTip(cboWaermedaemmungAussenwand, "Wärmedämmung Außenwand/oberste Geschoßdecke/Dachschräge/Kellerdecke");
            tt.SetToolTip(cboWaermedaemmungFenster, "Wärmedämmung von Fenstern und Außentüren");
            tt.SetToolTip(cboZentralheizung, "erstmaliger Einbau Zentralheizung, kein Anschluss an Fernwärmenetz");
            tt.SetToolTip(chkAustauschZentralheizungskessel, "Austausch Zentralheizungskessel, Kaminsanierung, kein Anschluss an Fernwärmenetz");
            tt.SetToolTip(chkBadeinbau, "erstmaliger Einbau eines Bades oder Sanierung");
            tt.SetToolTip(chkBauernhaus, "Bauernhaus");
            tt.SetToolTip(chkBehindertengerechteAusstattung, "behindertengerechte Ausstattung");
            tt.SetToolTip(chkDachsanierung, "Sanierung des Daches");
            tt.SetToolTip(chkEinbauZentralheizungMitFw, "Einbau Zentralheizung mit Anschluss an Fernwärmenetz");
            tt.SetToolTip(chkEinbauZentralHeizungOhneFw, "Einbau Zentralheizung ohne Anschluss an Fernwärmenetz");
            tt.SetToolTip(chkEntfernungZentralheizungkessel, "Entfernung Zentralheizungskessel mit Anschluss an Fernwärmenetz");
            tt.SetToolTip(chkEtagenheizung, "Einbau einer Etagenheizung");
            tt.SetToolTip(chkKostenEnergieausweis, "angefallene Kosten für einen Energieausweis");
            tt.SetToolTip(chkPersonenaufzug, "Umbau oder nachträglicher Einbau eines Personenaufzuges");
            tt.SetToolTip(chkSolaranlage, "Aktivsolaranlage");
            tt.SetToolTip(chkSonstigeSanierungsmaßnahmen, "sonstige Sanierungsmaßnahmen");
            tt.SetToolTip(chkWaermedaemmungAussenwand, "Wärmedämmung der Außenwand/oberste Geschoßdecke/Dachschräge/Kellerdecke");
            tt.SetToolTip(chkWaermedaemmungFenster, "Wärmedämmung von Fenstern und Außentüren");
            tt.SetToolTip(pbOeko, "Öffnet Dialog zur Definition der Ökö-Massnahmen");
            tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
            tt.SetToolTip(tboeko, "Höhe des Öko-Zuschlags");
            tt.SetToolTip(tbRate, "monatliche Rate");
            tt.SetToolTip(tbStockwerke, "Anzahl der Stockwerke");
		}

		/// <summary>
		/// The (int) unboxing needs the bound Id values to be boxed ints. A value of any other type
		/// throws InvalidCastException, and a null SelectedValue throws NullReferenceException.
		/// </summary>
		private void cboAustausch_SelectedIndexChanged(object sender, EventArgs e)
		{
            Vorlage.CurrentAustauschZentralkessel = (int)cboAustausch.SelectedValue;
			Calculate();
		}

		/// <summary>
		/// Rebinds the heating list and toggles the type-dependent controls. For type 0 the
		/// farmhouse box reappears with the model's stored tick. Unticking the lift box raises
		/// chkPersonenaufzug_CheckedChanged, which clears the model's lift flag and recalculates.
		/// Every other type clears the model's farmhouse flag directly and enables the lift
		/// controls, while the hidden checkbox keeps its tick.
		/// </summary>
		private void cboGebaeudeTyp_SelectedIndexChanged(object sender, EventArgs e)
		{
            Vorlage.CurrentGebaeudeTyp = (int)cboGebaeudeTyp.SelectedValue;
            if (Vorlage.CurrentGebaeudeTyp == 0)
			{
				chkBauernhaus.Visible = true;
                chkBauernhaus.Checked = Vorlage.Bauernhaus;
                cboZentralheizung.DataSource = Vorlage.EinbauZentralHeizungHausList;
				cboPersonenaufzugTyp.Enabled = false;
				chkEtagenheizung.Enabled = false;
				chkPersonenaufzug.Enabled = false;
				tbStockwerke.Enabled = false;
				chkPersonenaufzug.Checked = false;
				gbPersonenaufzug.Enabled = false;
				lbPersonenaufzugTyp.Enabled = false;
				lbStockwerke.Enabled = false;
			}
			else
			{
				chkBauernhaus.Visible = false;
                Vorlage.Bauernhaus = false;
                cboZentralheizung.DataSource = Vorlage.EinbauZentralHeizungWohnungList;
				cboPersonenaufzugTyp.Enabled = true;
				chkEtagenheizung.Enabled = true;
				chkPersonenaufzug.Enabled = true;
				tbStockwerke.Enabled = true;
				gbPersonenaufzug.Enabled = true;
				lbPersonenaufzugTyp.Enabled = true;
				lbStockwerke.Enabled = true;
			}
			Calculate();
		}

		private void cboLaufzeit_SelectedIndexChanged(object sender, EventArgs e)
		{
            Vorlage.Laufzeit = (int)cboLaufzeit.SelectedValue;
			Calculate();
		}

		/// <summary>
		/// Reads Tag from the selected TextValuePair instead of using SelectedValue, then converts
		/// it to decimal. If the item is of another type, rc is null and the Tag access throws.
		/// </summary>
		private void cboPersonenaufzugTyp_SelectedIndexChanged(object sender, EventArgs e)
		{
			TextValuePair rc = null;
			rc = cboPersonenaufzugTyp.SelectedItem as TextValuePair;
            Vorlage.CurrentPersonenaufzugtyp = Convert.ToDecimal(rc.Tag);
			Calculate();
		}

		private void cboWaermedaemmungAussenwand_SelectedIndexChanged(object sender, EventArgs e)
		{
            Vorlage.CurrentDaemmungAussenwand = (int)cboWaermedaemmungAussenwand.SelectedValue;
			Calculate();
		}

		private void cboWaermedaemmungFenster_SelectedIndexChanged(object sender, EventArgs e)
		{
            Vorlage.CurrentDaemmungFenster = (int)cboWaermedaemmungFenster.SelectedValue;
			Calculate();
		}

		private void cboZentralheizung_SelectedIndexChanged(object sender, EventArgs e)
		{
            Vorlage.CurrentZentralHeizung = (int)cboZentralheizung.SelectedValue;
			Calculate();
		}

		/// <summary>
		/// Enables the detail combo first, so it matches the tick before the recalculation runs.
		/// </summary>
		private void chkAustauschZentralheizungskessel_CheckedChanged(object sender, EventArgs e)
		{
			cboAustausch.Enabled = chkAustauschZentralheizungskessel.Checked;
            Vorlage.AustauschHeizkessel = chkAustauschZentralheizungskessel.Checked;
			Calculate();
		}

		private void chkBadeinbau_CheckedChanged(object sender, EventArgs e)
		{
            Vorlage.Badeinbau = chkBadeinbau.Checked;
			Calculate();
		}

		/// <summary>
		/// Stores the flag and recalculates, so the shown amounts follow the farmhouse tick.
		/// </summary>
		private void chkBauernhaus_CheckedChanged(object sender, EventArgs e)
		{
            Vorlage.Bauernhaus = chkBauernhaus.Checked;
			Calculate();
		}

		private void chkBehindertengerechteAusstattung_CheckedChanged(object sender, EventArgs e)
		{
            Vorlage.BehindertengerechteAusstattung = chkBehindertengerechteAusstattung.Checked;
			Calculate();
		}

		private void chkDachsanierung_CheckedChanged(object sender, EventArgs e)
		{
            Vorlage.Dachsanierung = chkDachsanierung.Checked;
			Calculate();
		}

		private void chkEinbauZentralheizungMitFw_CheckedChanged(object sender, EventArgs e)
		{
            Vorlage.EinbauZentralHeizungMitFw = chkEinbauZentralheizungMitFw.Checked;
			Calculate();
		}

		/// <summary>
		/// The heating-type combo is usable only while the 'without district heating' box is
		/// ticked.
		/// </summary>
		private void chkEinbauZentralHeizungOhneFw_CheckedChanged(object sender, EventArgs e)
		{
			cboZentralheizung.Enabled = chkEinbauZentralHeizungOhneFw.Checked;
            Vorlage.EinbauZentralHeizungOhneFw = chkEinbauZentralHeizungOhneFw.Checked;
			Calculate();
		}

		private void chkEntfernungZentralheizungkessel_CheckedChanged(object sender, EventArgs e)
		{
            Vorlage.EntfernungHeizkessel = chkEntfernungZentralheizungkessel.Checked;
			Calculate();
		}

		private void chkEtagenheizung_CheckedChanged(object sender, EventArgs e)
		{
            Vorlage.EinbauEtagenheizung = chkEtagenheizung.Checked;
			Calculate();
		}

		private void chkKostenEnergieausweis_CheckedChanged(object sender, EventArgs e)
		{
            Vorlage.Energieausweis = chkKostenEnergieausweis.Checked;
			Calculate();
		}

		private void chkPersonenaufzug_CheckedChanged(object sender, EventArgs e)
		{
            Vorlage.Personenaufzug = chkPersonenaufzug.Checked;
			Calculate();
		}

		private void chkSolaranlage_CheckedChanged(object sender, EventArgs e)
		{
            Vorlage.AktivSolaranlage = chkSolaranlage.Checked;
			Calculate();
		}

		private void chkSonstigeSanierungsmaßnahmen_CheckedChanged(object sender, EventArgs e)
		{
            Vorlage.SonstigeMassnahmen = chkSonstigeSanierungsmaßnahmen.Checked;
			Calculate();
		}

		private void chkWaermedaemmungAussenwand_CheckedChanged(object sender, EventArgs e)
		{
			cboWaermedaemmungAussenwand.Enabled = chkWaermedaemmungAussenwand.Checked;
            Vorlage.DaemmungAussenwand = chkWaermedaemmungAussenwand.Checked;
			Calculate();
		}

		/// <summary>
		/// Ticking window insulation enables both the insulation combo and the window and door
		/// count. Unticking disables them but leaves the stored count in the model.
		/// </summary>
		private void chkWaermedaemmungFenster_CheckedChanged(object sender, EventArgs e)
		{
			cboWaermedaemmungFenster.Enabled = chkWaermedaemmungFenster.Checked;
            Vorlage.DaemmungFenster = chkWaermedaemmungFenster.Checked;
			tbStueck.Enabled = Vorlage.DaemmungFenster;
			Calculate();
		}
		
		/// <summary>
		/// Edits the eco measures held by Vorlage.Stichtag in a modal dialog. On OK the eco box
		/// first shows Stichtag.GetOekoFoerderung. Calculate then runs on every outcome and
		/// rewrites that box from Vorlage.GetOekoFoerderung, so that value is the one left on
		/// screen.
		/// </summary>
		private void pbOeko_Click(object sender, EventArgs e)
		{
			OekoMeasuresDialog dlg = null;
			dlg = new OekoMeasuresDialog();
            dlg.Vorlage = Vorlage.Stichtag.OekoVorlage;
			if (dlg.ShowDialog() == DialogResult.OK)
			{
                tboeko.Value = Vorlage.Stichtag.GetOekoFoerderung();
			}
			dlg.Dispose();
			Calculate();
		}

		/// <summary>
		/// Writes the model's rate into tbRate; if that changes the text, tbRate_TextChanged stores
		/// the rate back and recalculates.
		/// </summary>
		private void pbRate_Click(object sender, EventArgs e)
		{
            tbRate.Value = Vorlage.GetRate();
		}		

		/// <summary>
		/// Stores the box value as the model rate, then Calculate sets tbRate.Value again. If that
		/// changes the text, this handler runs once more, and it repeats until the rate stops
		/// changing.
		/// </summary>
		private void tbRate_TextChanged(object sender, EventArgs e)
		{
            Vorlage.Rate = tbRate.Value;
			Calculate();
		}

		/// <summary>
		/// The explicit decimal-to-int conversion drops any fraction (for example, 3.7 becomes 3)
		/// and throws OverflowException outside the int range.
		/// </summary>
		private void tbStueck_TextChanged(object sender, EventArgs e)
		{
            Vorlage.AnzahlFensterTueren = (int)tbStueck.Value;
			Calculate();
		}

		/// <summary>
		/// Converted the same way as the window count before it is stored and the outputs are
		/// recalculated.
		/// </summary>
		private void tbStockwerke_TextChanged(object sender, EventArgs e)
		{
            Vorlage.Stockwerke = (int)tbStockwerke.Value;
			Calculate();
		}

		/// <summary>
		/// Releases the designer container and the tooltip provider only on explicit disposal, then lets the base class
		/// dispose the window handle and the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				tt.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates, places and nests the controls. The lift controls sit in gbPersonenaufzug, which
		/// sits with all the other inputs in gbSanierungsmassnahmen, so disabling gbPersonenaufzug
		/// disables everything inside it. pbRate starts hidden, and the three output boxes are
		/// read-only and left out of the tab order.
		/// </summary>
		private void InitializeComponent()
		{
            this.chkSonstigeSanierungsmaßnahmen = new System.Windows.Forms.CheckBox();
            this.chkBadeinbau = new System.Windows.Forms.CheckBox();
            this.chkBehindertengerechteAusstattung = new System.Windows.Forms.CheckBox();
            this.chkSolaranlage = new System.Windows.Forms.CheckBox();
            this.chkAustauschZentralheizungskessel = new System.Windows.Forms.CheckBox();
            this.chkEntfernungZentralheizungkessel = new System.Windows.Forms.CheckBox();
            this.chkEinbauZentralHeizungOhneFw = new System.Windows.Forms.CheckBox();
            this.chkEinbauZentralheizungMitFw = new System.Windows.Forms.CheckBox();
            this.gbSanierungsmassnahmen = new System.Windows.Forms.GroupBox();
            this.pbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.gbPersonenaufzug = new System.Windows.Forms.GroupBox();
            this.tbStockwerke = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbStockwerke = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboPersonenaufzugTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbPersonenaufzugTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkPersonenaufzug = new System.Windows.Forms.CheckBox();
            this.cboGebaeudeTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbGebaeudeTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkKostenEnergieausweis = new System.Windows.Forms.CheckBox();
            this.chkDachsanierung = new System.Windows.Forms.CheckBox();
            this.chkEtagenheizung = new System.Windows.Forms.CheckBox();
            this.lbStueck = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbStueck = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkBauernhaus = new System.Windows.Forms.CheckBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tboeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.cboAustausch = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.cboZentralheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.cboWaermedaemmungFenster = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.cboWaermedaemmungAussenwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.chkWaermedaemmungFenster = new System.Windows.Forms.CheckBox();
            this.chkWaermedaemmungAussenwand = new System.Windows.Forms.CheckBox();
            this.gbSanierungsmassnahmen.SuspendLayout();
            this.gbPersonenaufzug.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkSonstigeSanierungsmaßnahmen
            // 
            this.chkSonstigeSanierungsmaßnahmen.Location = new System.Drawing.Point(362, 234);
            this.chkSonstigeSanierungsmaßnahmen.Name = "chkSonstigeSanierungsmaßnahmen";
            this.chkSonstigeSanierungsmaßnahmen.Size = new System.Drawing.Size(200, 24);
            this.chkSonstigeSanierungsmaßnahmen.TabIndex = 20;
            this.chkSonstigeSanierungsmaßnahmen.Text = "Sonstige Sanierungsmaßnahmen";
            // 
            // chkBadeinbau
            // 
            this.chkBadeinbau.Location = new System.Drawing.Point(362, 207);
            this.chkBadeinbau.Name = "chkBadeinbau";
            this.chkBadeinbau.Size = new System.Drawing.Size(210, 24);
            this.chkBadeinbau.TabIndex = 18;
            this.chkBadeinbau.Text = "erstmaliger Einbau Bad / Sanierung";
            // 
            // chkBehindertengerechteAusstattung
            // 
            this.chkBehindertengerechteAusstattung.Location = new System.Drawing.Point(8, 258);
            this.chkBehindertengerechteAusstattung.Name = "chkBehindertengerechteAusstattung";
            this.chkBehindertengerechteAusstattung.Size = new System.Drawing.Size(296, 24);
            this.chkBehindertengerechteAusstattung.TabIndex = 21;
            this.chkBehindertengerechteAusstattung.Text = "Maßnahmen zur behindertengerechten Ausstattung";
            // 
            // chkSolaranlage
            // 
            this.chkSolaranlage.Location = new System.Drawing.Point(8, 210);
            this.chkSolaranlage.Name = "chkSolaranlage";
            this.chkSolaranlage.Size = new System.Drawing.Size(270, 24);
            this.chkSolaranlage.TabIndex = 17;
            this.chkSolaranlage.Text = "Errichtung Aktiv-Solaranlage";
            // 
            // chkAustauschZentralheizungskessel
            // 
            this.chkAustauschZentralheizungskessel.Location = new System.Drawing.Point(8, 186);
            this.chkAustauschZentralheizungskessel.Name = "chkAustauschZentralheizungskessel";
            this.chkAustauschZentralheizungskessel.Size = new System.Drawing.Size(330, 24);
            this.chkAustauschZentralheizungskessel.TabIndex = 15;
            this.chkAustauschZentralheizungskessel.Text = "Austausch Zentralheizungskessel Anschluss Fernwärmenetz";
            // 
            // chkEntfernungZentralheizungkessel
            // 
            this.chkEntfernungZentralheizungkessel.Location = new System.Drawing.Point(8, 162);
            this.chkEntfernungZentralheizungkessel.Name = "chkEntfernungZentralheizungkessel";
            this.chkEntfernungZentralheizungkessel.Size = new System.Drawing.Size(384, 24);
            this.chkEntfernungZentralheizungkessel.TabIndex = 14;
            this.chkEntfernungZentralheizungkessel.Text = "Entfernung Zentralheizungskessel mit Anschluss Fernwärmenetz";
            // 
            // chkEinbauZentralHeizungOhneFw
            // 
            this.chkEinbauZentralHeizungOhneFw.Location = new System.Drawing.Point(8, 140);
            this.chkEinbauZentralHeizungOhneFw.Name = "chkEinbauZentralHeizungOhneFw";
            this.chkEinbauZentralHeizungOhneFw.Size = new System.Drawing.Size(318, 24);
            this.chkEinbauZentralHeizungOhneFw.TabIndex = 12;
            this.chkEinbauZentralHeizungOhneFw.Text = "erstmaliger Einbau Zentralheizung ohne Fernwärmenetz";
            // 
            // chkEinbauZentralheizungMitFw
            // 
            this.chkEinbauZentralheizungMitFw.Location = new System.Drawing.Point(8, 92);
            this.chkEinbauZentralheizungMitFw.Name = "chkEinbauZentralheizungMitFw";
            this.chkEinbauZentralheizungMitFw.Size = new System.Drawing.Size(338, 24);
            this.chkEinbauZentralheizungMitFw.TabIndex = 10;
            this.chkEinbauZentralheizungMitFw.Text = "erstmaliger Einbau Zentralheizung, Anschluss Fernwärmenetz";
            // 
            // gbSanierungsmassnahmen
            // 
            this.gbSanierungsmassnahmen.Controls.Add(this.pbRate);
            this.gbSanierungsmassnahmen.Controls.Add(this.gbPersonenaufzug);
            this.gbSanierungsmassnahmen.Controls.Add(this.cboGebaeudeTyp);
            this.gbSanierungsmassnahmen.Controls.Add(this.lbGebaeudeTyp);
            this.gbSanierungsmassnahmen.Controls.Add(this.cboLaufzeit);
            this.gbSanierungsmassnahmen.Controls.Add(this.lbLaufzeit);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkKostenEnergieausweis);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkDachsanierung);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkEtagenheizung);
            this.gbSanierungsmassnahmen.Controls.Add(this.lbStueck);
            this.gbSanierungsmassnahmen.Controls.Add(this.tbStueck);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkBauernhaus);
            this.gbSanierungsmassnahmen.Controls.Add(this.lbRate);
            this.gbSanierungsmassnahmen.Controls.Add(this.tbRate);
            this.gbSanierungsmassnahmen.Controls.Add(this.lbDarlehen);
            this.gbSanierungsmassnahmen.Controls.Add(this.tbDarlehen);
            this.gbSanierungsmassnahmen.Controls.Add(this.xLabel1);
            this.gbSanierungsmassnahmen.Controls.Add(this.pbOeko);
            this.gbSanierungsmassnahmen.Controls.Add(this.tboeko);
            this.gbSanierungsmassnahmen.Controls.Add(this.cboAustausch);
            this.gbSanierungsmassnahmen.Controls.Add(this.cboZentralheizung);
            this.gbSanierungsmassnahmen.Controls.Add(this.cboWaermedaemmungFenster);
            this.gbSanierungsmassnahmen.Controls.Add(this.cboWaermedaemmungAussenwand);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkSonstigeSanierungsmaßnahmen);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkBadeinbau);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkBehindertengerechteAusstattung);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkSolaranlage);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkAustauschZentralheizungskessel);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkEntfernungZentralheizungkessel);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkEinbauZentralHeizungOhneFw);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkEinbauZentralheizungMitFw);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkWaermedaemmungFenster);
            this.gbSanierungsmassnahmen.Controls.Add(this.chkWaermedaemmungAussenwand);
            this.gbSanierungsmassnahmen.Location = new System.Drawing.Point(3, 3);
            this.gbSanierungsmassnahmen.Name = "gbSanierungsmassnahmen";
            this.gbSanierungsmassnahmen.Size = new System.Drawing.Size(585, 471);
            this.gbSanierungsmassnahmen.TabIndex = 0;
            this.gbSanierungsmassnahmen.TabStop = false;
            this.gbSanierungsmassnahmen.Text = "Sanierungsmaßnahmen";
            // 
            // pbRate
            // 
            this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbRate.Location = new System.Drawing.Point(550, 442);
            this.pbRate.Name = "pbRate";
            this.pbRate.Size = new System.Drawing.Size(18, 20);
            this.pbRate.TabIndex = 38;
            this.pbRate.Text = "<";
            this.pbRate.Visible = false;
            // 
            // gbPersonenaufzug
            // 
            this.gbPersonenaufzug.Controls.Add(this.tbStockwerke);
            this.gbPersonenaufzug.Controls.Add(this.lbStockwerke);
            this.gbPersonenaufzug.Controls.Add(this.cboPersonenaufzugTyp);
            this.gbPersonenaufzug.Controls.Add(this.lbPersonenaufzugTyp);
            this.gbPersonenaufzug.Controls.Add(this.chkPersonenaufzug);
            this.gbPersonenaufzug.Location = new System.Drawing.Point(9, 284);
            this.gbPersonenaufzug.Name = "gbPersonenaufzug";
            this.gbPersonenaufzug.Size = new System.Drawing.Size(553, 76);
            this.gbPersonenaufzug.TabIndex = 23;
            this.gbPersonenaufzug.TabStop = false;
            this.gbPersonenaufzug.Text = "Personenaufzug";
            // 
            // tbStockwerke
            // 
            this.tbStockwerke.CurrencyDecimalDigits = 0;
            this.tbStockwerke.CurrencyDecimalSeparator = ",";
            this.tbStockwerke.CurrencyGroupSeparator = ".";
            this.tbStockwerke.CurrencyGroupSizes = new int[] {
        3};
            this.tbStockwerke.ForeColor = System.Drawing.Color.Black;
            this.tbStockwerke.Location = new System.Drawing.Point(446, 42);
            this.tbStockwerke.Name = "tbStockwerke";
            this.tbStockwerke.NegativeColor = System.Drawing.Color.Red;
            this.tbStockwerke.NumberDigits = 9;
            this.tbStockwerke.PositiveColor = System.Drawing.Color.Black;
            this.tbStockwerke.Size = new System.Drawing.Size(54, 20);
            this.tbStockwerke.TabIndex = 27;
            this.tbStockwerke.Text = "0";
            this.tbStockwerke.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbStockwerke.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbStockwerke
            // 
            this.lbStockwerke.Location = new System.Drawing.Point(322, 39);
            this.lbStockwerke.Name = "lbStockwerke";
            this.lbStockwerke.Size = new System.Drawing.Size(88, 23);
            this.lbStockwerke.TabIndex = 26;
            this.lbStockwerke.Text = "Stockwerke";
            this.lbStockwerke.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboPersonenaufzugTyp
            // 
            this.cboPersonenaufzugTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPersonenaufzugTyp.Location = new System.Drawing.Point(88, 44);
            this.cboPersonenaufzugTyp.Name = "cboPersonenaufzugTyp";
            this.cboPersonenaufzugTyp.Size = new System.Drawing.Size(134, 21);
            this.cboPersonenaufzugTyp.TabIndex = 25;
            // 
            // lbPersonenaufzugTyp
            // 
            this.lbPersonenaufzugTyp.Location = new System.Drawing.Point(47, 42);
            this.lbPersonenaufzugTyp.Name = "lbPersonenaufzugTyp";
            this.lbPersonenaufzugTyp.Size = new System.Drawing.Size(88, 23);
            this.lbPersonenaufzugTyp.TabIndex = 45;
            this.lbPersonenaufzugTyp.Text = "Typ";
            this.lbPersonenaufzugTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkPersonenaufzug
            // 
            this.chkPersonenaufzug.Location = new System.Drawing.Point(6, 19);
            this.chkPersonenaufzug.Name = "chkPersonenaufzug";
            this.chkPersonenaufzug.Size = new System.Drawing.Size(126, 24);
            this.chkPersonenaufzug.TabIndex = 24;
            this.chkPersonenaufzug.Text = "Personenaufzug";
            // 
            // cboGebaeudeTyp
            // 
            this.cboGebaeudeTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGebaeudeTyp.Location = new System.Drawing.Point(96, 16);
            this.cboGebaeudeTyp.Name = "cboGebaeudeTyp";
            this.cboGebaeudeTyp.Size = new System.Drawing.Size(134, 21);
            this.cboGebaeudeTyp.TabIndex = 2;
            // 
            // lbGebaeudeTyp
            // 
            this.lbGebaeudeTyp.Location = new System.Drawing.Point(6, 16);
            this.lbGebaeudeTyp.Name = "lbGebaeudeTyp";
            this.lbGebaeudeTyp.Size = new System.Drawing.Size(88, 23);
            this.lbGebaeudeTyp.TabIndex = 1;
            this.lbGebaeudeTyp.Text = "Gebäudetyp";
            this.lbGebaeudeTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboLaufzeit
            // 
            this.cboLaufzeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLaufzeit.Location = new System.Drawing.Point(464, 366);
            this.cboLaufzeit.Name = "cboLaufzeit";
            this.cboLaufzeit.Size = new System.Drawing.Size(102, 21);
            this.cboLaufzeit.TabIndex = 30;
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(331, 364);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(94, 23);
            this.lbLaufzeit.TabIndex = 29;
            this.lbLaufzeit.Text = "Laufzeit";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkKostenEnergieausweis
            // 
            this.chkKostenEnergieausweis.Location = new System.Drawing.Point(8, 366);
            this.chkKostenEnergieausweis.Name = "chkKostenEnergieausweis";
            this.chkKostenEnergieausweis.Size = new System.Drawing.Size(210, 24);
            this.chkKostenEnergieausweis.TabIndex = 28;
            this.chkKostenEnergieausweis.Text = "Kosten für Energieausweis";
            // 
            // chkDachsanierung
            // 
            this.chkDachsanierung.Location = new System.Drawing.Point(8, 234);
            this.chkDachsanierung.Name = "chkDachsanierung";
            this.chkDachsanierung.Size = new System.Drawing.Size(150, 24);
            this.chkDachsanierung.TabIndex = 19;
            this.chkDachsanierung.Text = "Dachsanierung";
            // 
            // chkEtagenheizung
            // 
            this.chkEtagenheizung.Location = new System.Drawing.Point(8, 116);
            this.chkEtagenheizung.Name = "chkEtagenheizung";
            this.chkEtagenheizung.Size = new System.Drawing.Size(234, 24);
            this.chkEtagenheizung.TabIndex = 11;
            this.chkEtagenheizung.Text = "erstmaliger Einbau einer Etagenheizung";
            // 
            // lbStueck
            // 
            this.lbStueck.Location = new System.Drawing.Point(254, 68);
            this.lbStueck.Name = "lbStueck";
            this.lbStueck.Size = new System.Drawing.Size(54, 23);
            this.lbStueck.TabIndex = 8;
            this.lbStueck.Text = "Stück";
            this.lbStueck.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbStueck
            // 
            this.tbStueck.CurrencyDecimalDigits = 0;
            this.tbStueck.CurrencyDecimalSeparator = ",";
            this.tbStueck.CurrencyGroupSeparator = ".";
            this.tbStueck.CurrencyGroupSizes = new int[] {
        3};
            this.tbStueck.ForeColor = System.Drawing.Color.Black;
            this.tbStueck.Location = new System.Drawing.Point(214, 68);
            this.tbStueck.Name = "tbStueck";
            this.tbStueck.NegativeColor = System.Drawing.Color.Red;
            this.tbStueck.NumberDigits = 9;
            this.tbStueck.PositiveColor = System.Drawing.Color.Black;
            this.tbStueck.Size = new System.Drawing.Size(36, 20);
            this.tbStueck.TabIndex = 7;
            this.tbStueck.Text = "0";
            this.tbStueck.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbStueck.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkBauernhaus
            // 
            this.chkBauernhaus.Location = new System.Drawing.Point(234, 16);
            this.chkBauernhaus.Name = "chkBauernhaus";
            this.chkBauernhaus.Size = new System.Drawing.Size(90, 24);
            this.chkBauernhaus.TabIndex = 3;
            this.chkBauernhaus.Text = "Bauernhaus";
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(331, 441);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(94, 23);
            this.lbRate.TabIndex = 36;
            this.lbRate.Text = "monatliche Rate";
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
            this.tbRate.Location = new System.Drawing.Point(464, 441);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(82, 20);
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
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(331, 415);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(94, 23);
            this.lbDarlehen.TabIndex = 34;
            this.lbDarlehen.Text = "Gesamtdarlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.AllowNegativNumbers = false;
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(464, 415);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(82, 20);
            this.tbDarlehen.TabIndex = 35;
            this.tbDarlehen.TabStop = false;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(331, 391);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(88, 23);
            this.xLabel1.TabIndex = 31;
            this.xLabel1.Text = "Ökoförderung";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbOeko
            // 
            this.pbOeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOeko.Location = new System.Drawing.Point(548, 393);
            this.pbOeko.Name = "pbOeko";
            this.pbOeko.Size = new System.Drawing.Size(18, 20);
            this.pbOeko.TabIndex = 33;
            this.pbOeko.Text = "<";
            // 
            // tboeko
            // 
            this.tboeko.AllowNegativNumbers = false;
            this.tboeko.CurrencyDecimalDigits = 2;
            this.tboeko.CurrencyDecimalSeparator = ",";
            this.tboeko.CurrencyGroupSeparator = ".";
            this.tboeko.CurrencyGroupSizes = new int[] {
        3};
            this.tboeko.ForeColor = System.Drawing.Color.Black;
            this.tboeko.Location = new System.Drawing.Point(464, 393);
            this.tboeko.Name = "tboeko";
            this.tboeko.NegativeColor = System.Drawing.Color.Red;
            this.tboeko.NumberDigits = 9;
            this.tboeko.PositiveColor = System.Drawing.Color.Black;
            this.tboeko.ReadOnly = true;
            this.tboeko.Size = new System.Drawing.Size(80, 20);
            this.tboeko.TabIndex = 32;
            this.tboeko.TabStop = false;
            this.tboeko.Text = "0,00";
            this.tboeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tboeko.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // cboAustausch
            // 
            this.cboAustausch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAustausch.Location = new System.Drawing.Point(362, 185);
            this.cboAustausch.Name = "cboAustausch";
            this.cboAustausch.Size = new System.Drawing.Size(200, 21);
            this.cboAustausch.TabIndex = 16;
            // 
            // cboZentralheizung
            // 
            this.cboZentralheizung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZentralheizung.Location = new System.Drawing.Point(362, 133);
            this.cboZentralheizung.Name = "cboZentralheizung";
            this.cboZentralheizung.Size = new System.Drawing.Size(200, 21);
            this.cboZentralheizung.TabIndex = 13;
            // 
            // cboWaermedaemmungFenster
            // 
            this.cboWaermedaemmungFenster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWaermedaemmungFenster.Location = new System.Drawing.Point(362, 67);
            this.cboWaermedaemmungFenster.Name = "cboWaermedaemmungFenster";
            this.cboWaermedaemmungFenster.Size = new System.Drawing.Size(200, 21);
            this.cboWaermedaemmungFenster.TabIndex = 9;
            // 
            // cboWaermedaemmungAussenwand
            // 
            this.cboWaermedaemmungAussenwand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboWaermedaemmungAussenwand.Location = new System.Drawing.Point(362, 43);
            this.cboWaermedaemmungAussenwand.Name = "cboWaermedaemmungAussenwand";
            this.cboWaermedaemmungAussenwand.Size = new System.Drawing.Size(200, 21);
            this.cboWaermedaemmungAussenwand.TabIndex = 5;
            // 
            // chkWaermedaemmungFenster
            // 
            this.chkWaermedaemmungFenster.Location = new System.Drawing.Point(8, 68);
            this.chkWaermedaemmungFenster.Name = "chkWaermedaemmungFenster";
            this.chkWaermedaemmungFenster.Size = new System.Drawing.Size(208, 24);
            this.chkWaermedaemmungFenster.TabIndex = 6;
            this.chkWaermedaemmungFenster.Text = "Wärmedämmung Fenster und Türen";
            // 
            // chkWaermedaemmungAussenwand
            // 
            this.chkWaermedaemmungAussenwand.Location = new System.Drawing.Point(8, 44);
            this.chkWaermedaemmungAussenwand.Name = "chkWaermedaemmungAussenwand";
            this.chkWaermedaemmungAussenwand.Size = new System.Drawing.Size(328, 24);
            this.chkWaermedaemmungAussenwand.TabIndex = 4;
            this.chkWaermedaemmungAussenwand.Text = "Wärmedämmung Außenwand/Geschoßdecke/Dachschräge";
            // 
            // ctlFoerderVorlage_39_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbSanierungsmassnahmen);
            this.Name = "ctlFoerderVorlage_39_eldarex";
            this.Size = new System.Drawing.Size(593, 479);
            this.gbSanierungsmassnahmen.ResumeLayout(false);
            this.gbSanierungsmassnahmen.PerformLayout();
            this.gbPersonenaufzug.ResumeLayout(false);
            this.gbPersonenaufzug.PerformLayout();
            this.ResumeLayout(false);

		}
	}
}
