/*
 * Binds a FoerderVorlage_25 object to a form where the user ticks extra subsidies, picks two
 * heating and ventilation options, and enters numeric values and surcharge or deduction areas. It
 * then shows the accepted building cost per m² and the subsidy amount, both computed by the model.
 * The host must first assign FoerderVorlage, then call OnViewerLoad once to bind the combo boxes,
 * set tooltips and attach handlers. After that, OnViewerActivate copies the model into the
 * controls. Each handler writes one control's value back into the model and calls Calculate, and
 * OnViewerDeactivate validates and returns the model's IsValid flag.
 */
#region NameSpaces

using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;

#endregion


namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
	/// <summary>
	/// A WinForms user control that mirrors a FoerderVorlage_25 model field by field and keeps no
	/// copy of the figures itself. The control's only own state is the assigned model object, which
	/// is always read through the casting Vorlage property, and the tooltip provider. Values flow
	/// from the model into the controls in OnViewerActivate, and back into the model through the
	/// event handlers, each of which ends in Calculate so the two read-only result boxes follow
	/// every edit. Five check boxes gate numeric inputs: Photovoltaik, ökologische Bauweise,
	/// thermische Qualität, Abschlag and Zuschlag. Unticking one disables its inputs and resets
	/// them to 0. The layout is built during construction, before any model exists.
	/// </summary>
	public class ctlFoerderVorlage_25_100401 : UserControl, IViewerVorlage, IViewer
    {
        /// <summary>
        /// Held as object and cast on every access through Vorlage; it stays null until the host
        /// assigns it.
        /// </summary>
        private object foerderVorlage;
        /// <summary>
        /// Designer container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAnzahlKilowattpeak;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOekoIndex;
        /// <summary>
        /// Whole-number input for the kWp count. It is enabled only while chkPhotovoltaik is
        /// ticked, and its value is truncated to int when written to the model.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlKilowattpeak;
        protected System.Windows.Forms.CheckBox chkPhotovoltaik;
        /// <summary>
        /// Ökoindex input; it is editable only while chkOekologischeBauweise is ticked, and its
        /// value is stored in the model as an int.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekoindex;
        protected System.Windows.Forms.GroupBox gbZusatzfoerderungen;
        protected System.Windows.Forms.CheckBox chkOekologischeBauweise;
        protected System.Windows.Forms.CheckBox chkPassivhaus;
        protected System.Windows.Forms.CheckBox chkDenkmalschutz;
        protected System.Windows.Forms.CheckBox chkErschwerteFundierung;
        protected System.Windows.Forms.CheckBox chkLaermschutz;
        protected System.Windows.Forms.CheckBox chkWinterbau;
        protected System.Windows.Forms.CheckBox chkSolarunterstuetzteheizung;
        protected System.Windows.Forms.CheckBox chkAufzug;
        protected System.Windows.Forms.CheckBox chkBehindertengerecht;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAngemesseneBaukosten;
        /// <summary>
        /// Read-only output written only by Calculate. No handler is ever attached to it, so
        /// setting its Value never feeds back into the model.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAngemesseneBaukosten;
        protected System.Windows.Forms.CheckBox chkUnterirdischeEinstellplaetze;
        protected System.Windows.Forms.CheckBox chkOberirdischeEinstellplaetze;
        protected System.Windows.Forms.GroupBox gbAngemesseneBaukosten;
        protected System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Read-only subsidy amount, filled only by Calculate from the model's GetFoerderung
        /// result.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderung;
        /// <summary>
        /// Bound in OnViewerLoad to the model's NiedertemperaturheizungListe; the selected item's
        /// Tag becomes the model's decimal Niedertemperaturheizung value.
        /// </summary>
        private System.Windows.Forms.ComboBox cboNiedertemperaturheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbNiedertemperaturheizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLueftungsanlage;
        /// <summary>
        /// Bound in OnViewerLoad to the model's LueftungsanlageListe; the selected item's Tag
        /// becomes the model's decimal Lueftungsanlage value.
        /// </summary>
        private System.Windows.Forms.ComboBox cboLueftungsanlage;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAV;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAV;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHeizwaermebedarf;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHeizwaermebedarf;
        /// <summary>
        /// Gates both tbAV and tbHeizwaermebedarf: both are enabled while it is ticked and both are
        /// reset to 0 when it is cleared.
        /// </summary>
        protected System.Windows.Forms.CheckBox chkThermischeQualitaet;
        protected System.Windows.Forms.GroupBox groupBox1;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbWintergarten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWintergarten;
        /// <summary>
        /// Gates the three deduction boxes tbLoggia, tbLoggiaAusgang and tbWintergarten.
        /// </summary>
        protected System.Windows.Forms.CheckBox chkAbschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLoggia;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLoggiaAusgang;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLoggiaAusgang;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLoggia;
        protected System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// Gates the two surcharge boxes tbBalkon and tbTerrasse.
        /// </summary>
        protected System.Windows.Forms.CheckBox chkZuschlag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbTerrasse;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBalkon;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBalkon;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTerrasse;
        /// <summary>
        /// Tooltip provider created with the control; SetToolTipps attaches the help texts to it
        /// during OnViewerLoad.
        /// </summary>
        private ToolTip tt = new ToolTip();

		/// <summary>
		/// Builds only the controls. The model is not touched here, so the control can be created
		/// before FoerderVorlage is assigned, and no change handler is attached until OnViewerLoad
		/// runs.
		/// </summary>
		public ctlFoerderVorlage_25_100401()
		{
			InitializeComponent();
		}

        #region Properties

        /// <summary>
        /// The getter throws NullReferenceException while nothing is assigned, so Foerderung,
        /// Vorlage and every method that reads Vorlage fail until the host sets this property.
        /// </summary>
        public object FoerderVorlage
        {
            get
            {
                if (foerderVorlage == null)
                {
                    throw new NullReferenceException("Fördervorlage nicht initialisiert!");
                }
                return foerderVorlage;
            }
            set
            {
                // The setter does no type check. An object of the wrong type is accepted here, and
                // the problem only shows when Vorlage's cast returns null on the next access.
                foerderVorlage = value;
            }
        }

        /// <summary>
        /// Passes through to the model, so it has the same precondition as FoerderVorlage.
        /// </summary>
        public Foerderung Foerderung
        {
            get
            {
                return Vorlage.Foerderung;
            }
        }

        /// <summary>
        /// The as cast yields null when the assigned object is not a FoerderVorlage_25, and the
        /// next member access on it then throws NullReferenceException.
        /// </summary>
        private FoerderVorlage_25 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_25;
            }
        }

        /// <summary>
        /// Returns the control itself as the viewer the host works with.
        /// </summary>
        public IViewer Context
        {
            get
            {
                return this;
            }
        }

        #endregion

        /// <summary>
        /// Recomputes both read-only outputs from the model's current state after every single
        /// change, so the display never lags behind an edited input.
        /// </summary>
        protected void Calculate()
        {
            // The result boxes are refreshed from the model on every call and never cached, so the
            // figures shown are whatever the model computes from its fields at this moment.
            tbAngemesseneBaukosten.Value = Vorlage.GetAngemesseneBaukosten();
            tbFoerderung.Value = Vorlage.GetFoerderung();
        }

        #region IViewer

        /// <summary>
        /// Pushes every model value into its control and enables each dependent input only when its
        /// flag is set, e.g. tbAnzahlKilowattpeak only when Photovoltaik is true. If OnViewerLoad
        /// has already attached the handlers, each assignment here can fire its handler, which
        /// writes the same value back and recalculates. It always returns true.
        /// </summary>
        public virtual bool OnViewerActivate()
        {
            // Setting SelectedValue matches against the "Tag" ValueMember, so OnViewerLoad must
            // already have bound the list and set ValueMember. ListControl rejects SelectedValue
            // while ValueMember is empty.
            cboLueftungsanlage.SelectedValue = Vorlage.Lueftungsanlage;
            cboNiedertemperaturheizung.SelectedValue = Vorlage.Niedertemperaturheizung;
            // Each Checked assignment raises CheckedChanged only when the tick actually changes.
            // Re-activating a record whose flags already match the boxes therefore runs none of
            // the check-box handlers.
            chkAbschlag.Checked = Vorlage.Abschlag;
            chkAufzug.Checked = Vorlage.Aufzug;
            chkThermischeQualitaet.Checked = Vorlage.ThermischeQualitaet;
            chkBehindertengerecht.Checked = Vorlage.Behindertengerecht;
            chkDenkmalschutz.Checked = Vorlage.Denkmalschutz;
            chkErschwerteFundierung.Checked = Vorlage.ErschwerteFundierung;
            chkLaermschutz.Checked = Vorlage.Laermschutz;
            chkOberirdischeEinstellplaetze.Checked = Vorlage.OberirdischeEinstellplaetze;
            chkOekologischeBauweise.Checked = Vorlage.OekologischeBauweise;
            chkPassivhaus.Checked = Vorlage.Passivhaus;
            chkPhotovoltaik.Checked = Vorlage.Photovoltaik;
            chkSolarunterstuetzteheizung.Checked = Vorlage.SolarunterstuetzteHeizung;
            chkUnterirdischeEinstellplaetze.Checked = Vorlage.UnterirdischeEinstellplaetze;
            chkWinterbau.Checked = Vorlage.Winterbau;
            chkZuschlag.Checked = Vorlage.Zuschlag;
            // The model's whole-number count widens implicitly to the box's decimal Value; the
            // handler later truncates it back with an int cast.
            tbAnzahlKilowattpeak.Value = Vorlage.AnzahlKilowattpeak;
            // Enabled states are derived from the model flags using the same rules the
            // CheckedChanged handlers apply, so a reloaded record looks the same as one edited
            // live.
            tbAnzahlKilowattpeak.Enabled = Vorlage.Photovoltaik;
            tbBalkon.Value = Vorlage.Balkon;
            tbBalkon.Enabled = Vorlage.Zuschlag;
            tbLoggia.Value = Vorlage.Loggia;
            tbLoggia.Enabled = Vorlage.Abschlag;
            tbLoggiaAusgang.Value = Vorlage.LoggiaAusgang;
            tbLoggiaAusgang.Enabled = Vorlage.Abschlag;
            tbOekoindex.Value = Vorlage.OekoIndex;
            tbOekoindex.Enabled = Vorlage.OekologischeBauweise;
            tbAV.Value = Vorlage.AV;
            tbAV.Enabled = Vorlage.ThermischeQualitaet;
            tbHeizwaermebedarf.Value = Vorlage.Heizwaermebedarf;
            tbHeizwaermebedarf.Enabled = Vorlage.ThermischeQualitaet;
            tbTerrasse.Value = Vorlage.Terrasse;
            tbTerrasse.Enabled = Vorlage.Zuschlag;
            tbWintergarten.Value = Vorlage.Wintergarten;
            tbWintergarten.Enabled = Vorlage.Abschlag;

            // Validation of the model and its Stichtag runs before Calculate, so the figures shown
            // reflect the validated state.
            Vorlage.Validate();
            Vorlage.Stichtag.Validate();
            Calculate();
            return true;
        }

        /// <summary>
        /// Unlike activation, this does not recalculate; it validates again and hands the model's
        /// IsValid flag back to the host as the result.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            Vorlage.Stichtag.Validate();
            // IsValid is read only after both Validate calls have run on the current field values.
            // The host decides from this result whether the viewer may be left.
            return Vorlage.IsValid;
        }

        /// <summary>
        /// DataSource is set before DisplayMember and ValueMember, and the handlers are attached
        /// only afterwards. As a result, the selection changes raised while binding do not write
        /// list values into the model. Calling this more than once attaches every handler again,
        /// and each change would then run twice.
        /// </summary>
        public virtual bool OnViewerLoad()
        {
            // Tooltips are set before any binding. SetToolTip replaces an existing text for a
            // control, so calling this again leaves one tooltip per control.
            SetToolTipps();

            // List items must expose properties named Text and Tag; Tag is what OnViewerActivate
            // matches through SelectedValue and what the combo handlers read.
            cboLueftungsanlage.DataSource = Vorlage.LueftungsanlageListe;
            cboLueftungsanlage.DisplayMember = "Text";
            cboLueftungsanlage.ValueMember = "Tag";
            cboNiedertemperaturheizung.DataSource = Vorlage.NiedertemperaturheizungListe;
            cboNiedertemperaturheizung.DisplayMember = "Text";
            cboNiedertemperaturheizung.ValueMember = "Tag";

            // Attaching the handlers only after both DataSource bindings keeps binding-time
            // selection events away from the model. From this point on, every control change
            // writes into the model and recalculates.
            cboLueftungsanlage.SelectedIndexChanged += new EventHandler(cboLueftungsanlage_SelectedIndexChanged);
            cboNiedertemperaturheizung.SelectedIndexChanged += new EventHandler(cboNiedertemperaturheizung_SelectedIndexChanged);
            chkAbschlag.CheckedChanged += new EventHandler(chkAbschlag_CheckedChanged);
            chkAufzug.CheckedChanged += new EventHandler(chkAufzug_CheckedChanged);
            chkBehindertengerecht.CheckedChanged += new EventHandler(chkBehindertengerecht_CheckedChanged);
            chkDenkmalschutz.CheckedChanged += new EventHandler(chkDenkmalschutz_CheckedChanged);
            chkErschwerteFundierung.CheckedChanged += new EventHandler(chkErschwerteFundierung_CheckedChanged);
            chkLaermschutz.CheckedChanged += new EventHandler(chkLaermschutz_CheckedChanged);
            chkOekologischeBauweise.CheckedChanged += new EventHandler(chkOekologischeBauweise_CheckedChanged);
            chkOberirdischeEinstellplaetze.CheckedChanged += new EventHandler(chkOberirdischeEinstellplaetze_CheckedChanged);
            chkPassivhaus.CheckedChanged += new EventHandler(chkPassivhaus_CheckedChanged);
            chkPhotovoltaik.CheckedChanged += new EventHandler(chkPhotovoltaik_CheckedChanged);
            chkSolarunterstuetzteheizung.CheckedChanged += new EventHandler(chkSolarunterstuetzteheizung_CheckedChanged);
            chkThermischeQualitaet.CheckedChanged += new EventHandler(chkThermischeQualitaet_CheckedChanged);
            chkUnterirdischeEinstellplaetze.CheckedChanged += new EventHandler(chkUnterirdischeEinstellplaetze_CheckedChanged);
            chkWinterbau.CheckedChanged += new EventHandler(chkWinterbau_CheckedChanged);
            chkZuschlag.CheckedChanged += new EventHandler(chkZuschlag_CheckedChanged);
            // Numeric boxes react to TextChanged rather than to leaving the field. Each change of
            // the text runs the handler, which reads the box's Value at that moment and
            // recalculates.
            tbAnzahlKilowattpeak.TextChanged += new EventHandler(tbAnzahlKilowattpeak_TextChanged);
            tbAV.TextChanged += new EventHandler(tbAV_TextChanged);
            tbBalkon.TextChanged += new EventHandler(tbBalkon_TextChanged);
            tbHeizwaermebedarf.TextChanged += new EventHandler(tbHeizwaermebedarf_TextChanged);
            tbLoggia.TextChanged += new EventHandler(tbLoggia_TextChanged);
            tbLoggiaAusgang.TextChanged += new EventHandler(tbLoggiaAusgang_TextChanged);
            tbOekoindex.TextChanged += new EventHandler(tbOekoindex_TextChanged);
            tbTerrasse.TextChanged += new EventHandler(tbTerrasse_TextChanged);
            tbWintergarten.TextChanged += new EventHandler(tbWintergarten_TextChanged);
            // It always returns true. If no model is assigned, or it has the wrong type, the
            // failure appears as an exception from the Vorlage access rather than as false.
            return true;
        }

        #endregion

        /// <summary>
        /// Assigns the hover texts for every input and both result boxes; it is called only from
        /// OnViewerLoad.
        /// </summary>
        private void SetToolTipps()
        {
            tt.SetToolTip(cboLueftungsanlage, "Erhöhung für eine Lüftungsanlage");
            tt.SetToolTip(cboNiedertemperaturheizung, "Erhöhung für eine Niedertemperaturheizung");
            tt.SetToolTip(chkAbschlag, "Abschläge für das Objekt");
            tt.SetToolTip(chkAufzug, "Erhöhung für einen Aufzug");
            tt.SetToolTip(chkBehindertengerecht, "Erhöhung für behindertengerechte Objektgestaltung");
            tt.SetToolTip(chkDenkmalschutz, "Erhöhung für Maßnahmen im Bereich Denkmalschutz");
            tt.SetToolTip(chkErschwerteFundierung, "Erhöhung für die erschwerte Fundierung");
            tt.SetToolTip(chkLaermschutz, "Erhöhung für Maßnahmen im Bereich Lärmschutz");
            tt.SetToolTip(chkOberirdischeEinstellplaetze, "Erhöhung für oberirdische Einstellplätze");
            tt.SetToolTip(chkOekologischeBauweise, "Erhöhung für ökologische Maßnahmen");
            tt.SetToolTip(chkPassivhaus, "Erhöhung für ein Passivhaus");
            tt.SetToolTip(chkPhotovoltaik, "Erhöhung für eine Photovoltaikanlage");
            tt.SetToolTip(chkSolarunterstuetzteheizung, "Erhöhung für eine solarunterstütze Heizung");
            tt.SetToolTip(chkThermischeQualitaet, "Erhöhung für die thermische Qualität");
            tt.SetToolTip(chkUnterirdischeEinstellplaetze, "Erhöhung für unterirdische Einstellplätze");
            tt.SetToolTip(chkWinterbau, "Erhöhung für Winterbau");
            tt.SetToolTip(chkZuschlag, "Zuschläge für das Objekt");
            // The two read-only result boxes also get tooltips, so the user can tell the per-m²
            // cost figure from the subsidy amount.
            tt.SetToolTip(tbAngemesseneBaukosten, "Angemessene Baukosten pro m² Nutzfläche");
            tt.SetToolTip(tbAnzahlKilowattpeak, "Anzahl Kilowattpeak");
            tt.SetToolTip(tbAV, "A/V-Verhältnis");
            tt.SetToolTip(tbBalkon, "Zuschlag für einen Balkon");
            tt.SetToolTip(tbFoerderung, "Höhe der Förderung");
            tt.SetToolTip(tbHeizwaermebedarf, "Heizwärmebedarf");
            tt.SetToolTip(tbLoggia, "Abschlag für eine Loggia");
            tt.SetToolTip(tbLoggiaAusgang, "Abschlag für eine Loggia mit Ausgang auf die Grundfläche");
            tt.SetToolTip(tbOekoindex, "Ökoindex");
            tt.SetToolTip(tbTerrasse, "Zuschlag für eine Terrasse");
            tt.SetToolTip(tbWintergarten, "Abschlag für einen Wintergarten");
        }

        #region Event Handler

        /// <summary>
        /// Reads the selected item as TextValuePair and unboxes its Tag. The (decimal) unboxing
        /// succeeds only when Tag holds a boxed decimal; a boxed int throws InvalidCastException.
        /// With no selected item, h is null and the access throws.
        /// </summary>
        private void cboLueftungsanlage_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextValuePair h = cboLueftungsanlage.SelectedItem as TextValuePair;
            Vorlage.Lueftungsanlage = (decimal)h.Tag;
            Calculate();
        }

        /// <summary>
        /// Same pattern as the ventilation combo: the item's Tag becomes the model's
        /// Niedertemperaturheizung value before recalculating.
        /// </summary>
        private void cboNiedertemperaturheizung_SelectedIndexChanged(object sender, EventArgs e)
        {
            TextValuePair h = cboNiedertemperaturheizung.SelectedItem as TextValuePair;
            Vorlage.Niedertemperaturheizung = (decimal)h.Tag;
            Calculate();
        }

        /// <summary>
        /// Abschlag gates the three deduction areas: loggia, loggia with exit to the ground area,
        /// and winter garden. Turning it off disables the boxes and resets them to 0.
        /// </summary>
        private void chkAbschlag_CheckedChanged(object sender, EventArgs e)
        {
            // The model flag is written before the boxes are reset. Any recalculation triggered by
            // the resets below then already sees Abschlag cleared.
            Vorlage.Abschlag = chkAbschlag.Checked;
            tbLoggia.Enabled = chkAbschlag.Checked;
            tbLoggiaAusgang.Enabled = chkAbschlag.Checked;
            tbWintergarten.Enabled = chkAbschlag.Checked;
            // The model's Loggia, LoggiaAusgang and Wintergarten properties are not set here; zero
            // reaches them only through the boxes' TextChanged handlers.
            if (!Vorlage.Abschlag)
            {
                // If these resets change the boxes' text, their TextChanged handlers each write 0
                // into the model and recalculate before the final Calculate below.
                tbLoggia.Value = 0;
                tbLoggiaAusgang.Value = 0;
                tbWintergarten.Value = 0;
            }
            // Runs even when the flag was just set and no box changed, so the results reflect the
            // new Abschlag tick on its own.
            Calculate();
        }

        /// <summary>
        /// Plain flag handlers like this one copy the tick into the model and recalculate, with no
        /// dependent input to enable or clear.
        /// </summary>
        private void chkAufzug_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Aufzug = chkAufzug.Checked;
            Calculate();
        }

        private void chkBehindertengerecht_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Behindertengerecht = chkBehindertengerecht.Checked;
            Calculate();
        }

        private void chkDenkmalschutz_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Denkmalschutz = chkDenkmalschutz.Checked;
            Calculate();
        }

        private void chkErschwerteFundierung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.ErschwerteFundierung = chkErschwerteFundierung.Checked;
            Calculate();
        }

        private void chkLaermschutz_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Laermschutz = chkLaermschutz.Checked;
            Calculate();
        }

        /// <summary>
        /// Ökoindex is only editable with ecological construction ticked; unticking clears it to 0
        /// so a stale index cannot keep influencing the result.
        /// </summary>
        private void chkOekologischeBauweise_CheckedChanged(object sender, EventArgs e)
        {
            // As with Abschlag, the model flag is written before the reset, so the recalculation
            // triggered by zeroing tbOekoindex already sees the flag cleared.
            Vorlage.OekologischeBauweise = chkOekologischeBauweise.Checked;
            tbOekoindex.Enabled = Vorlage.OekologischeBauweise;
            if (!Vorlage.OekologischeBauweise)
            {
                // The zero is written to the box rather than to the model; tbOekoindex_TextChanged
                // then carries it into OekoIndex, as with the Abschlag boxes.
                tbOekoindex.Value = 0;
            }
            Calculate();
        }

        private void chkOberirdischeEinstellplaetze_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.OberirdischeEinstellplaetze = chkOberirdischeEinstellplaetze.Checked;
            Calculate();
        }

        private void chkPassivhaus_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Passivhaus = chkPassivhaus.Checked;
            Calculate();
        }

        /// <summary>
        /// The kWp count belongs to the photovoltaic flag; unticking disables the box and resets it
        /// to 0 before recalculating.
        /// </summary>
        private void chkPhotovoltaik_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Photovoltaik = chkPhotovoltaik.Checked;
            tbAnzahlKilowattpeak.Enabled = Vorlage.Photovoltaik;
            if (!Vorlage.Photovoltaik)
            {
                // The reset goes through the box, so tbAnzahlKilowattpeak_TextChanged stores 0
                // into AnzahlKilowattpeak when the text changes.
                tbAnzahlKilowattpeak.Value = 0;
            }
            Calculate();
        }

        private void chkSolarunterstuetzteheizung_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.SolarunterstuetzteHeizung = chkSolarunterstuetzteheizung.Checked;
            Calculate();
        }

        /// <summary>
        /// Thermal quality controls two inputs at once, the A/V ratio and the heating demand; both
        /// are disabled and set to 0 when the flag is cleared.
        /// </summary>
        private void chkThermischeQualitaet_CheckedChanged(object sender, EventArgs e)
        {
            // ThermischeQualitaet is stored before either box is touched, so recalculations fired
            // by the resets below already run with the flag off.
            Vorlage.ThermischeQualitaet = chkThermischeQualitaet.Checked;
            tbAV.Enabled = chkThermischeQualitaet.Checked;
            tbHeizwaermebedarf.Enabled = chkThermischeQualitaet.Checked;
            if (!Vorlage.ThermischeQualitaet)
            {
                tbAV.Value = 0;
                // A recalculation may already run between these two resets, with AV at 0 and
                // Heizwaermebedarf still at its old value. The final Calculate below sees both
                // cleared.
                tbHeizwaermebedarf.Value = 0;
            }
            Calculate();
        }

        private void chkUnterirdischeEinstellplaetze_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.UnterirdischeEinstellplaetze = chkUnterirdischeEinstellplaetze.Checked;
            Calculate();
        }

        private void chkWinterbau_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Winterbau = chkWinterbau.Checked;
            Calculate();
        }

        /// <summary>
        /// Zuschlag gates the surcharge areas for balcony and terrace, with the same
        /// disable-and-zero behaviour as Abschlag.
        /// </summary>
        private void chkZuschlag_CheckedChanged(object sender, EventArgs e)
        {
            // The model flag is stored first so that recalculations fired by zeroing tbBalkon and
            // tbTerrasse already run with Zuschlag off.
            Vorlage.Zuschlag = chkZuschlag.Checked;
            tbBalkon.Enabled = chkZuschlag.Checked;
            tbTerrasse.Enabled = chkZuschlag.Checked;
            if (!Vorlage.Zuschlag)
            {
                tbBalkon.Value = 0;
                tbTerrasse.Value = 0;
            }
            Calculate();
        }

        /// <summary>
        /// The cast truncates toward zero, so an entered 4.7 would be stored as 4; the box itself
        /// is configured with zero decimal digits.
        /// </summary>
        private void tbAnzahlKilowattpeak_TextChanged(object sender, EventArgs e)
        {
            Vorlage.AnzahlKilowattpeak = (int)tbAnzahlKilowattpeak.Value;
            Calculate();
        }

        /// <summary>
        /// A/V ratio and the area handlers below pass the decimal value through unchanged, keeping
        /// up to two decimal places as configured in the designer.
        /// </summary>
        private void tbAV_TextChanged(object sender, EventArgs e)
        {
            // No range check happens here. The box itself rejects negatives, so the model only
            // receives values of 0 or more from this path.
            Vorlage.AV = tbAV.Value;
            Calculate();
        }

        private void tbBalkon_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Balkon = tbBalkon.Value;
            Calculate();
        }

        private void tbHeizwaermebedarf_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Heizwaermebedarf = tbHeizwaermebedarf.Value;
            Calculate();
        }

        private void tbLoggia_TextChanged(object sender, EventArgs e)
        {
            // Loggia, LoggiaAusgang and Wintergarten are only non-zero while Abschlag is ticked,
            // because clearing that flag resets all three boxes to 0.
            Vorlage.Loggia = tbLoggia.Value;
            Calculate();
        }

        private void tbLoggiaAusgang_TextChanged(object sender, EventArgs e)
        {
            Vorlage.LoggiaAusgang = tbLoggiaAusgang.Value;
            Calculate();
        }

        /// <summary>
        /// Truncated to int like the kWp count; the box accepts at most three characters and no
        /// negatives.
        /// </summary>
        private void tbOekoindex_TextChanged(object sender, EventArgs e)
        {
            // Example: an entry of 120 is stored as OekoIndex 120. The box limits input to three
            // characters, so the largest value that can be typed is 999.
            Vorlage.OekoIndex = (int)tbOekoindex.Value;
            Calculate();
        }

        private void tbTerrasse_TextChanged(object sender, EventArgs e)
        {
            // Terrasse and Balkon stay at 0 while Zuschlag is unticked, because clearing that flag
            // resets both boxes.
            Vorlage.Terrasse = tbTerrasse.Value;
            Calculate();
        }

        private void tbWintergarten_TextChanged(object sender, EventArgs e)
        {
            Vorlage.Wintergarten = tbWintergarten.Value;
            Calculate();
        }

        #endregion

        /// <summary>
        /// Disposes the designer container and the tooltip when called from Dispose() and then lets the base class
        /// release the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            if (disposing)
            {
                // tt was created by the field initializer and not through the components
                // container, so it has to be disposed explicitly here.
                tt.Dispose();
            }
            // base.Dispose runs both when called from Dispose() and from the finalizer, so the
            // inherited control resources are released in either case.
            base.Dispose(disposing);
        }
        
        #region void InitializeComponent()

        /// <summary>
        /// Builds the layout: result groups for building cost and subsidy, the extra-subsidy group,
        /// the deduction group and the surcharge group. Numeric boxes use comma decimals and dot
        /// grouping, and input boxes reject negatives. The two result boxes are read-only and
        /// skipped by Tab. No event handlers are attached here; OnViewerLoad attaches them.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbAnzahlKilowattpeak = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbOekoIndex = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAnzahlKilowattpeak = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkPhotovoltaik = new System.Windows.Forms.CheckBox();
            this.tbOekoindex = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbZusatzfoerderungen = new System.Windows.Forms.GroupBox();
            this.chkThermischeQualitaet = new System.Windows.Forms.CheckBox();
            this.lbHeizwaermebedarf = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAV = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbHeizwaermebedarf = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbAV = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkOekologischeBauweise = new System.Windows.Forms.CheckBox();
            this.chkUnterirdischeEinstellplaetze = new System.Windows.Forms.CheckBox();
            this.chkOberirdischeEinstellplaetze = new System.Windows.Forms.CheckBox();
            this.lbLueftungsanlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboLueftungsanlage = new System.Windows.Forms.ComboBox();
            this.lbNiedertemperaturheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboNiedertemperaturheizung = new System.Windows.Forms.ComboBox();
            this.chkPassivhaus = new System.Windows.Forms.CheckBox();
            this.chkDenkmalschutz = new System.Windows.Forms.CheckBox();
            this.chkErschwerteFundierung = new System.Windows.Forms.CheckBox();
            this.chkLaermschutz = new System.Windows.Forms.CheckBox();
            this.chkWinterbau = new System.Windows.Forms.CheckBox();
            this.chkSolarunterstuetzteheizung = new System.Windows.Forms.CheckBox();
            this.chkAufzug = new System.Windows.Forms.CheckBox();
            this.chkBehindertengerecht = new System.Windows.Forms.CheckBox();
            this.lbAngemesseneBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbAngemesseneBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbAngemesseneBaukosten = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbWintergarten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbWintergarten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkAbschlag = new System.Windows.Forms.CheckBox();
            this.lbLoggia = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbLoggiaAusgang = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLoggiaAusgang = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbLoggia = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.chkZuschlag = new System.Windows.Forms.CheckBox();
            this.lbTerrasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbBalkon = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBalkon = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbTerrasse = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbZusatzfoerderungen.SuspendLayout();
            this.gbAngemesseneBaukosten.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbAnzahlKilowattpeak
            // 
            this.lbAnzahlKilowattpeak.Location = new System.Drawing.Point(196, 195);
            this.lbAnzahlKilowattpeak.Name = "lbAnzahlKilowattpeak";
            this.lbAnzahlKilowattpeak.Size = new System.Drawing.Size(114, 23);
            this.lbAnzahlKilowattpeak.TabIndex = 22;
            this.lbAnzahlKilowattpeak.Text = "Anzahl Kilowattpeak";
            this.lbAnzahlKilowattpeak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbOekoIndex
            // 
            this.lbOekoIndex.Location = new System.Drawing.Point(197, 154);
            this.lbOekoIndex.Name = "lbOekoIndex";
            this.lbOekoIndex.Size = new System.Drawing.Size(114, 23);
            this.lbOekoIndex.TabIndex = 19;
            this.lbOekoIndex.Text = "Ökoindex";
            this.lbOekoIndex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAnzahlKilowattpeak
            // 
            this.tbAnzahlKilowattpeak.AllowNegativNumbers = false;
            this.tbAnzahlKilowattpeak.CurrencyDecimalDigits = 0;
            this.tbAnzahlKilowattpeak.CurrencyDecimalSeparator = ",";
            this.tbAnzahlKilowattpeak.CurrencyGroupSeparator = ".";
            this.tbAnzahlKilowattpeak.CurrencyGroupSizes = new int[] {
        3};
            this.tbAnzahlKilowattpeak.ForeColor = System.Drawing.Color.Black;
            this.tbAnzahlKilowattpeak.Location = new System.Drawing.Point(322, 197);
            this.tbAnzahlKilowattpeak.MaxLength = 9;
            this.tbAnzahlKilowattpeak.Name = "tbAnzahlKilowattpeak";
            this.tbAnzahlKilowattpeak.NegativeColor = System.Drawing.Color.Red;
            this.tbAnzahlKilowattpeak.NumberDigits = 1;
            this.tbAnzahlKilowattpeak.PositiveColor = System.Drawing.Color.Black;
            this.tbAnzahlKilowattpeak.Size = new System.Drawing.Size(42, 20);
            this.tbAnzahlKilowattpeak.TabIndex = 23;
            this.tbAnzahlKilowattpeak.Text = "0";
            this.tbAnzahlKilowattpeak.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAnzahlKilowattpeak.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // chkPhotovoltaik
            // 
            this.chkPhotovoltaik.Location = new System.Drawing.Point(7, 195);
            this.chkPhotovoltaik.Name = "chkPhotovoltaik";
            this.chkPhotovoltaik.Size = new System.Drawing.Size(117, 24);
            this.chkPhotovoltaik.TabIndex = 21;
            this.chkPhotovoltaik.Text = "Photvoltaik";
            // 
            // tbOekoindex
            // 
            this.tbOekoindex.AllowNegativNumbers = false;
            this.tbOekoindex.CurrencyDecimalDigits = 0;
            this.tbOekoindex.CurrencyDecimalSeparator = ",";
            this.tbOekoindex.CurrencyGroupSeparator = ".";
            this.tbOekoindex.CurrencyGroupSizes = new int[] {
        3};
            this.tbOekoindex.ForeColor = System.Drawing.Color.Black;
            this.tbOekoindex.Location = new System.Drawing.Point(323, 157);
            this.tbOekoindex.MaxLength = 3;
            this.tbOekoindex.Name = "tbOekoindex";
            this.tbOekoindex.NegativeColor = System.Drawing.Color.Red;
            this.tbOekoindex.NumberDigits = 9;
            this.tbOekoindex.PositiveColor = System.Drawing.Color.Black;
            this.tbOekoindex.Size = new System.Drawing.Size(42, 20);
            this.tbOekoindex.TabIndex = 20;
            this.tbOekoindex.Text = "0";
            this.tbOekoindex.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekoindex.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // gbZusatzfoerderungen
            // 
            this.gbZusatzfoerderungen.Controls.Add(this.chkThermischeQualitaet);
            this.gbZusatzfoerderungen.Controls.Add(this.lbHeizwaermebedarf);
            this.gbZusatzfoerderungen.Controls.Add(this.tbAV);
            this.gbZusatzfoerderungen.Controls.Add(this.tbHeizwaermebedarf);
            this.gbZusatzfoerderungen.Controls.Add(this.lbAV);
            this.gbZusatzfoerderungen.Controls.Add(this.lbAnzahlKilowattpeak);
            this.gbZusatzfoerderungen.Controls.Add(this.tbAnzahlKilowattpeak);
            this.gbZusatzfoerderungen.Controls.Add(this.chkPhotovoltaik);
            this.gbZusatzfoerderungen.Controls.Add(this.tbOekoindex);
            this.gbZusatzfoerderungen.Controls.Add(this.chkOekologischeBauweise);
            this.gbZusatzfoerderungen.Controls.Add(this.lbOekoIndex);
            this.gbZusatzfoerderungen.Controls.Add(this.chkUnterirdischeEinstellplaetze);
            this.gbZusatzfoerderungen.Controls.Add(this.chkOberirdischeEinstellplaetze);
            this.gbZusatzfoerderungen.Controls.Add(this.lbLueftungsanlage);
            this.gbZusatzfoerderungen.Controls.Add(this.cboLueftungsanlage);
            this.gbZusatzfoerderungen.Controls.Add(this.lbNiedertemperaturheizung);
            this.gbZusatzfoerderungen.Controls.Add(this.cboNiedertemperaturheizung);
            this.gbZusatzfoerderungen.Controls.Add(this.chkPassivhaus);
            this.gbZusatzfoerderungen.Controls.Add(this.chkDenkmalschutz);
            this.gbZusatzfoerderungen.Controls.Add(this.chkErschwerteFundierung);
            this.gbZusatzfoerderungen.Controls.Add(this.chkLaermschutz);
            this.gbZusatzfoerderungen.Controls.Add(this.chkWinterbau);
            this.gbZusatzfoerderungen.Controls.Add(this.chkSolarunterstuetzteheizung);
            this.gbZusatzfoerderungen.Controls.Add(this.chkAufzug);
            this.gbZusatzfoerderungen.Controls.Add(this.chkBehindertengerecht);
            this.gbZusatzfoerderungen.Location = new System.Drawing.Point(5, 48);
            this.gbZusatzfoerderungen.Name = "gbZusatzfoerderungen";
            this.gbZusatzfoerderungen.Size = new System.Drawing.Size(684, 269);
            this.gbZusatzfoerderungen.TabIndex = 3;
            this.gbZusatzfoerderungen.TabStop = false;
            this.gbZusatzfoerderungen.Text = "Zusatzförderungen";
            // 
            // chkThermischeQualitaet
            // 
            this.chkThermischeQualitaet.Location = new System.Drawing.Point(6, 237);
            this.chkThermischeQualitaet.Name = "chkThermischeQualitaet";
            this.chkThermischeQualitaet.Size = new System.Drawing.Size(144, 24);
            this.chkThermischeQualitaet.TabIndex = 24;
            this.chkThermischeQualitaet.Text = "Thermische Qualität";
            // 
            // lbHeizwaermebedarf
            // 
            this.lbHeizwaermebedarf.Location = new System.Drawing.Point(196, 237);
            this.lbHeizwaermebedarf.Name = "lbHeizwaermebedarf";
            this.lbHeizwaermebedarf.Size = new System.Drawing.Size(114, 23);
            this.lbHeizwaermebedarf.TabIndex = 25;
            this.lbHeizwaermebedarf.Text = "Heizwärmebedarf";
            this.lbHeizwaermebedarf.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAV
            // 
            this.tbAV.AllowNegativNumbers = false;
            this.tbAV.CurrencyDecimalDigits = 2;
            this.tbAV.CurrencyDecimalSeparator = ",";
            this.tbAV.CurrencyGroupSeparator = ".";
            this.tbAV.CurrencyGroupSizes = new int[] {
        3};
            this.tbAV.ForeColor = System.Drawing.Color.Black;
            this.tbAV.Location = new System.Drawing.Point(627, 239);
            this.tbAV.MaxLength = 9;
            this.tbAV.Name = "tbAV";
            this.tbAV.NegativeColor = System.Drawing.Color.Red;
            this.tbAV.NumberDigits = 9;
            this.tbAV.PositiveColor = System.Drawing.Color.Black;
            this.tbAV.Size = new System.Drawing.Size(42, 20);
            this.tbAV.TabIndex = 28;
            this.tbAV.Text = "0,00";
            this.tbAV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAV.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbHeizwaermebedarf
            // 
            this.tbHeizwaermebedarf.AllowNegativNumbers = false;
            this.tbHeizwaermebedarf.CurrencyDecimalDigits = 2;
            this.tbHeizwaermebedarf.CurrencyDecimalSeparator = ",";
            this.tbHeizwaermebedarf.CurrencyGroupSeparator = ".";
            this.tbHeizwaermebedarf.CurrencyGroupSizes = new int[] {
        3};
            this.tbHeizwaermebedarf.ForeColor = System.Drawing.Color.Black;
            this.tbHeizwaermebedarf.Location = new System.Drawing.Point(324, 239);
            this.tbHeizwaermebedarf.MaxLength = 4;
            this.tbHeizwaermebedarf.Name = "tbHeizwaermebedarf";
            this.tbHeizwaermebedarf.NegativeColor = System.Drawing.Color.Red;
            this.tbHeizwaermebedarf.NumberDigits = 9;
            this.tbHeizwaermebedarf.PositiveColor = System.Drawing.Color.Black;
            this.tbHeizwaermebedarf.Size = new System.Drawing.Size(42, 20);
            this.tbHeizwaermebedarf.TabIndex = 26;
            this.tbHeizwaermebedarf.Text = "0,00";
            this.tbHeizwaermebedarf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbHeizwaermebedarf.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbAV
            // 
            this.lbAV.Location = new System.Drawing.Point(409, 237);
            this.lbAV.Name = "lbAV";
            this.lbAV.Size = new System.Drawing.Size(101, 23);
            this.lbAV.TabIndex = 27;
            this.lbAV.Text = "A/V-Verhältnis";
            this.lbAV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkOekologischeBauweise
            // 
            this.chkOekologischeBauweise.Location = new System.Drawing.Point(8, 154);
            this.chkOekologischeBauweise.Name = "chkOekologischeBauweise";
            this.chkOekologischeBauweise.Size = new System.Drawing.Size(151, 24);
            this.chkOekologischeBauweise.TabIndex = 18;
            this.chkOekologischeBauweise.Text = "ökologische Bauweise";
            // 
            // chkUnterirdischeEinstellplaetze
            // 
            this.chkUnterirdischeEinstellplaetze.Location = new System.Drawing.Point(8, 67);
            this.chkUnterirdischeEinstellplaetze.Name = "chkUnterirdischeEinstellplaetze";
            this.chkUnterirdischeEinstellplaetze.Size = new System.Drawing.Size(162, 24);
            this.chkUnterirdischeEinstellplaetze.TabIndex = 12;
            this.chkUnterirdischeEinstellplaetze.Text = "Unterirdische Einstellplätze";
            // 
            // chkOberirdischeEinstellplaetze
            // 
            this.chkOberirdischeEinstellplaetze.Location = new System.Drawing.Point(8, 43);
            this.chkOberirdischeEinstellplaetze.Name = "chkOberirdischeEinstellplaetze";
            this.chkOberirdischeEinstellplaetze.Size = new System.Drawing.Size(167, 24);
            this.chkOberirdischeEinstellplaetze.TabIndex = 8;
            this.chkOberirdischeEinstellplaetze.Text = "Oberirdische Einstellplätze";
            // 
            // lbLueftungsanlage
            // 
            this.lbLueftungsanlage.Location = new System.Drawing.Point(409, 108);
            this.lbLueftungsanlage.Name = "lbLueftungsanlage";
            this.lbLueftungsanlage.Size = new System.Drawing.Size(90, 23);
            this.lbLueftungsanlage.TabIndex = 16;
            this.lbLueftungsanlage.Text = "Lüftungsanlage";
            this.lbLueftungsanlage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboLueftungsanlage
            // 
            this.cboLueftungsanlage.FormattingEnabled = true;
            this.cboLueftungsanlage.Location = new System.Drawing.Point(505, 110);
            this.cboLueftungsanlage.Name = "cboLueftungsanlage";
            this.cboLueftungsanlage.Size = new System.Drawing.Size(164, 21);
            this.cboLueftungsanlage.TabIndex = 17;
            // 
            // lbNiedertemperaturheizung
            // 
            this.lbNiedertemperaturheizung.Location = new System.Drawing.Point(4, 108);
            this.lbNiedertemperaturheizung.Name = "lbNiedertemperaturheizung";
            this.lbNiedertemperaturheizung.Size = new System.Drawing.Size(186, 23);
            this.lbNiedertemperaturheizung.TabIndex = 14;
            this.lbNiedertemperaturheizung.Text = "Niedertemperaturheizung";
            this.lbNiedertemperaturheizung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboNiedertemperaturheizung
            // 
            this.cboNiedertemperaturheizung.FormattingEnabled = true;
            this.cboNiedertemperaturheizung.Location = new System.Drawing.Point(200, 110);
            this.cboNiedertemperaturheizung.Name = "cboNiedertemperaturheizung";
            this.cboNiedertemperaturheizung.Size = new System.Drawing.Size(164, 21);
            this.cboNiedertemperaturheizung.TabIndex = 15;
            // 
            // chkPassivhaus
            // 
            this.chkPassivhaus.Location = new System.Drawing.Point(203, 43);
            this.chkPassivhaus.Name = "chkPassivhaus";
            this.chkPassivhaus.Size = new System.Drawing.Size(132, 24);
            this.chkPassivhaus.TabIndex = 9;
            this.chkPassivhaus.Text = "Passivhaus";
            // 
            // chkDenkmalschutz
            // 
            this.chkDenkmalschutz.Location = new System.Drawing.Point(202, 19);
            this.chkDenkmalschutz.Name = "chkDenkmalschutz";
            this.chkDenkmalschutz.Size = new System.Drawing.Size(133, 24);
            this.chkDenkmalschutz.TabIndex = 5;
            this.chkDenkmalschutz.Text = "Denkmalschutz";
            // 
            // chkErschwerteFundierung
            // 
            this.chkErschwerteFundierung.Location = new System.Drawing.Point(341, 19);
            this.chkErschwerteFundierung.Name = "chkErschwerteFundierung";
            this.chkErschwerteFundierung.Size = new System.Drawing.Size(144, 24);
            this.chkErschwerteFundierung.TabIndex = 6;
            this.chkErschwerteFundierung.Text = "erschwerte Fundierung";
            // 
            // chkLaermschutz
            // 
            this.chkLaermschutz.Location = new System.Drawing.Point(530, 19);
            this.chkLaermschutz.Name = "chkLaermschutz";
            this.chkLaermschutz.Size = new System.Drawing.Size(133, 24);
            this.chkLaermschutz.TabIndex = 7;
            this.chkLaermschutz.Text = "Lärmschutz";
            // 
            // chkWinterbau
            // 
            this.chkWinterbau.Location = new System.Drawing.Point(203, 67);
            this.chkWinterbau.Name = "chkWinterbau";
            this.chkWinterbau.Size = new System.Drawing.Size(132, 24);
            this.chkWinterbau.TabIndex = 13;
            this.chkWinterbau.Text = "Winterbau";
            // 
            // chkSolarunterstuetzteheizung
            // 
            this.chkSolarunterstuetzteheizung.Location = new System.Drawing.Point(530, 43);
            this.chkSolarunterstuetzteheizung.Name = "chkSolarunterstuetzteheizung";
            this.chkSolarunterstuetzteheizung.Size = new System.Drawing.Size(148, 24);
            this.chkSolarunterstuetzteheizung.TabIndex = 11;
            this.chkSolarunterstuetzteheizung.Text = "solarunterstützte Heizung";
            // 
            // chkAufzug
            // 
            this.chkAufzug.Location = new System.Drawing.Point(8, 19);
            this.chkAufzug.Name = "chkAufzug";
            this.chkAufzug.Size = new System.Drawing.Size(144, 24);
            this.chkAufzug.TabIndex = 4;
            this.chkAufzug.Text = "Aufzug";
            // 
            // chkBehindertengerecht
            // 
            this.chkBehindertengerecht.Location = new System.Drawing.Point(341, 43);
            this.chkBehindertengerecht.Name = "chkBehindertengerecht";
            this.chkBehindertengerecht.Size = new System.Drawing.Size(183, 24);
            this.chkBehindertengerecht.TabIndex = 10;
            this.chkBehindertengerecht.Text = "behindertengerechte Gestaltung";
            // 
            // lbAngemesseneBaukosten
            // 
            this.lbAngemesseneBaukosten.Location = new System.Drawing.Point(10, 13);
            this.lbAngemesseneBaukosten.Name = "lbAngemesseneBaukosten";
            this.lbAngemesseneBaukosten.Size = new System.Drawing.Size(186, 23);
            this.lbAngemesseneBaukosten.TabIndex = 1;
            this.lbAngemesseneBaukosten.Text = "Angemessene Baukosten pro m²";
            this.lbAngemesseneBaukosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbAngemesseneBaukosten
            // 
            this.tbAngemesseneBaukosten.CurrencyDecimalDigits = 2;
            this.tbAngemesseneBaukosten.CurrencyDecimalSeparator = ",";
            this.tbAngemesseneBaukosten.CurrencyGroupSeparator = ".";
            this.tbAngemesseneBaukosten.CurrencyGroupSizes = new int[] {
        3};
            this.tbAngemesseneBaukosten.ForeColor = System.Drawing.Color.Black;
            this.tbAngemesseneBaukosten.Location = new System.Drawing.Point(203, 15);
            this.tbAngemesseneBaukosten.MaxLength = 9;
            this.tbAngemesseneBaukosten.Name = "tbAngemesseneBaukosten";
            this.tbAngemesseneBaukosten.NegativeColor = System.Drawing.Color.Red;
            this.tbAngemesseneBaukosten.NumberDigits = 9;
            this.tbAngemesseneBaukosten.PositiveColor = System.Drawing.Color.Black;
            this.tbAngemesseneBaukosten.ReadOnly = true;
            this.tbAngemesseneBaukosten.Size = new System.Drawing.Size(98, 20);
            this.tbAngemesseneBaukosten.TabIndex = 2;
            this.tbAngemesseneBaukosten.TabStop = false;
            this.tbAngemesseneBaukosten.Text = "0,00";
            this.tbAngemesseneBaukosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAngemesseneBaukosten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // gbAngemesseneBaukosten
            // 
            this.gbAngemesseneBaukosten.Controls.Add(this.tbAngemesseneBaukosten);
            this.gbAngemesseneBaukosten.Controls.Add(this.lbAngemesseneBaukosten);
            this.gbAngemesseneBaukosten.Location = new System.Drawing.Point(5, 3);
            this.gbAngemesseneBaukosten.Name = "gbAngemesseneBaukosten";
            this.gbAngemesseneBaukosten.Size = new System.Drawing.Size(684, 39);
            this.gbAngemesseneBaukosten.TabIndex = 0;
            this.gbAngemesseneBaukosten.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbFoerderung);
            this.groupBox2.Controls.Add(this.lbFoerderung);
            this.groupBox2.Location = new System.Drawing.Point(5, 468);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(684, 39);
            this.groupBox2.TabIndex = 32;
            this.groupBox2.TabStop = false;
            // 
            // tbFoerderung
            // 
            this.tbFoerderung.CurrencyDecimalDigits = 2;
            this.tbFoerderung.CurrencyDecimalSeparator = ",";
            this.tbFoerderung.CurrencyGroupSeparator = ".";
            this.tbFoerderung.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderung.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderung.Location = new System.Drawing.Point(198, 14);
            this.tbFoerderung.MaxLength = 9;
            this.tbFoerderung.Name = "tbFoerderung";
            this.tbFoerderung.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderung.NumberDigits = 9;
            this.tbFoerderung.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderung.ReadOnly = true;
            this.tbFoerderung.Size = new System.Drawing.Size(98, 20);
            this.tbFoerderung.TabIndex = 30;
            this.tbFoerderung.TabStop = false;
            this.tbFoerderung.Text = "0,00";
            this.tbFoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbFoerderung
            // 
            this.lbFoerderung.Location = new System.Drawing.Point(10, 12);
            this.lbFoerderung.Name = "lbFoerderung";
            this.lbFoerderung.Size = new System.Drawing.Size(186, 23);
            this.lbFoerderung.TabIndex = 29;
            this.lbFoerderung.Text = "Förderung";
            this.lbFoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbWintergarten);
            this.groupBox1.Controls.Add(this.tbWintergarten);
            this.groupBox1.Controls.Add(this.chkAbschlag);
            this.groupBox1.Controls.Add(this.lbLoggia);
            this.groupBox1.Controls.Add(this.lbLoggiaAusgang);
            this.groupBox1.Controls.Add(this.tbLoggiaAusgang);
            this.groupBox1.Controls.Add(this.tbLoggia);
            this.groupBox1.Location = new System.Drawing.Point(5, 323);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(684, 82);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            // 
            // lbWintergarten
            // 
            this.lbWintergarten.Location = new System.Drawing.Point(195, 52);
            this.lbWintergarten.Name = "lbWintergarten";
            this.lbWintergarten.Size = new System.Drawing.Size(101, 23);
            this.lbWintergarten.TabIndex = 34;
            this.lbWintergarten.Text = "Wintergarten";
            this.lbWintergarten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbWintergarten
            // 
            this.tbWintergarten.AllowNegativNumbers = false;
            this.tbWintergarten.CurrencyDecimalDigits = 2;
            this.tbWintergarten.CurrencyDecimalSeparator = ",";
            this.tbWintergarten.CurrencyGroupSeparator = ".";
            this.tbWintergarten.CurrencyGroupSizes = new int[] {
        3};
            this.tbWintergarten.ForeColor = System.Drawing.Color.Black;
            this.tbWintergarten.Location = new System.Drawing.Point(323, 54);
            this.tbWintergarten.MaxLength = 9;
            this.tbWintergarten.Name = "tbWintergarten";
            this.tbWintergarten.NegativeColor = System.Drawing.Color.Red;
            this.tbWintergarten.NumberDigits = 9;
            this.tbWintergarten.PositiveColor = System.Drawing.Color.Black;
            this.tbWintergarten.Size = new System.Drawing.Size(42, 20);
            this.tbWintergarten.TabIndex = 35;
            this.tbWintergarten.Text = "0,00";
            this.tbWintergarten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWintergarten.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // chkAbschlag
            // 
            this.chkAbschlag.Location = new System.Drawing.Point(5, 19);
            this.chkAbschlag.Name = "chkAbschlag";
            this.chkAbschlag.Size = new System.Drawing.Size(144, 24);
            this.chkAbschlag.TabIndex = 29;
            this.chkAbschlag.Text = "Abschlag (in m²)";
            // 
            // lbLoggia
            // 
            this.lbLoggia.Location = new System.Drawing.Point(195, 19);
            this.lbLoggia.Name = "lbLoggia";
            this.lbLoggia.Size = new System.Drawing.Size(114, 23);
            this.lbLoggia.TabIndex = 30;
            this.lbLoggia.Text = "Loggia";
            this.lbLoggia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLoggiaAusgang
            // 
            this.lbLoggiaAusgang.Location = new System.Drawing.Point(409, 12);
            this.lbLoggiaAusgang.Name = "lbLoggiaAusgang";
            this.lbLoggiaAusgang.Size = new System.Drawing.Size(101, 36);
            this.lbLoggiaAusgang.TabIndex = 32;
            this.lbLoggiaAusgang.Text = "Loggia mit Ausgang auf Grundfläche";
            this.lbLoggiaAusgang.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLoggiaAusgang
            // 
            this.tbLoggiaAusgang.AllowNegativNumbers = false;
            this.tbLoggiaAusgang.CurrencyDecimalDigits = 2;
            this.tbLoggiaAusgang.CurrencyDecimalSeparator = ",";
            this.tbLoggiaAusgang.CurrencyGroupSeparator = ".";
            this.tbLoggiaAusgang.CurrencyGroupSizes = new int[] {
        3};
            this.tbLoggiaAusgang.ForeColor = System.Drawing.Color.Black;
            this.tbLoggiaAusgang.Location = new System.Drawing.Point(627, 21);
            this.tbLoggiaAusgang.MaxLength = 9;
            this.tbLoggiaAusgang.Name = "tbLoggiaAusgang";
            this.tbLoggiaAusgang.NegativeColor = System.Drawing.Color.Red;
            this.tbLoggiaAusgang.NumberDigits = 9;
            this.tbLoggiaAusgang.PositiveColor = System.Drawing.Color.Black;
            this.tbLoggiaAusgang.Size = new System.Drawing.Size(42, 20);
            this.tbLoggiaAusgang.TabIndex = 33;
            this.tbLoggiaAusgang.Text = "0,00";
            this.tbLoggiaAusgang.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLoggiaAusgang.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbLoggia
            // 
            this.tbLoggia.AllowNegativNumbers = false;
            this.tbLoggia.CurrencyDecimalDigits = 2;
            this.tbLoggia.CurrencyDecimalSeparator = ",";
            this.tbLoggia.CurrencyGroupSeparator = ".";
            this.tbLoggia.CurrencyGroupSizes = new int[] {
        3};
            this.tbLoggia.ForeColor = System.Drawing.Color.Black;
            this.tbLoggia.Location = new System.Drawing.Point(323, 21);
            this.tbLoggia.MaxLength = 4;
            this.tbLoggia.Name = "tbLoggia";
            this.tbLoggia.NegativeColor = System.Drawing.Color.Red;
            this.tbLoggia.NumberDigits = 9;
            this.tbLoggia.PositiveColor = System.Drawing.Color.Black;
            this.tbLoggia.Size = new System.Drawing.Size(42, 20);
            this.tbLoggia.TabIndex = 31;
            this.tbLoggia.Text = "0,00";
            this.tbLoggia.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLoggia.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.chkZuschlag);
            this.groupBox3.Controls.Add(this.lbTerrasse);
            this.groupBox3.Controls.Add(this.lbBalkon);
            this.groupBox3.Controls.Add(this.tbBalkon);
            this.groupBox3.Controls.Add(this.tbTerrasse);
            this.groupBox3.Location = new System.Drawing.Point(5, 411);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(684, 51);
            this.groupBox3.TabIndex = 36;
            this.groupBox3.TabStop = false;
            // 
            // chkZuschlag
            // 
            this.chkZuschlag.Location = new System.Drawing.Point(5, 19);
            this.chkZuschlag.Name = "chkZuschlag";
            this.chkZuschlag.Size = new System.Drawing.Size(144, 24);
            this.chkZuschlag.TabIndex = 29;
            this.chkZuschlag.Text = "Zuschlag (in m²)";
            // 
            // lbTerrasse
            // 
            this.lbTerrasse.Location = new System.Drawing.Point(195, 19);
            this.lbTerrasse.Name = "lbTerrasse";
            this.lbTerrasse.Size = new System.Drawing.Size(114, 23);
            this.lbTerrasse.TabIndex = 30;
            this.lbTerrasse.Text = "Terrasse";
            this.lbTerrasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbBalkon
            // 
            this.lbBalkon.Location = new System.Drawing.Point(409, 18);
            this.lbBalkon.Name = "lbBalkon";
            this.lbBalkon.Size = new System.Drawing.Size(101, 23);
            this.lbBalkon.TabIndex = 32;
            this.lbBalkon.Text = "Balkon";
            this.lbBalkon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBalkon
            // 
            this.tbBalkon.AllowNegativNumbers = false;
            this.tbBalkon.CurrencyDecimalDigits = 2;
            this.tbBalkon.CurrencyDecimalSeparator = ",";
            this.tbBalkon.CurrencyGroupSeparator = ".";
            this.tbBalkon.CurrencyGroupSizes = new int[] {
        3};
            this.tbBalkon.ForeColor = System.Drawing.Color.Black;
            this.tbBalkon.Location = new System.Drawing.Point(627, 20);
            this.tbBalkon.MaxLength = 9;
            this.tbBalkon.Name = "tbBalkon";
            this.tbBalkon.NegativeColor = System.Drawing.Color.Red;
            this.tbBalkon.NumberDigits = 9;
            this.tbBalkon.PositiveColor = System.Drawing.Color.Black;
            this.tbBalkon.Size = new System.Drawing.Size(42, 20);
            this.tbBalkon.TabIndex = 33;
            this.tbBalkon.Text = "0,00";
            this.tbBalkon.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBalkon.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbTerrasse
            // 
            this.tbTerrasse.AllowNegativNumbers = false;
            this.tbTerrasse.CurrencyDecimalDigits = 2;
            this.tbTerrasse.CurrencyDecimalSeparator = ",";
            this.tbTerrasse.CurrencyGroupSeparator = ".";
            this.tbTerrasse.CurrencyGroupSizes = new int[] {
        3};
            this.tbTerrasse.ForeColor = System.Drawing.Color.Black;
            this.tbTerrasse.Location = new System.Drawing.Point(323, 21);
            this.tbTerrasse.MaxLength = 4;
            this.tbTerrasse.Name = "tbTerrasse";
            this.tbTerrasse.NegativeColor = System.Drawing.Color.Red;
            this.tbTerrasse.NumberDigits = 9;
            this.tbTerrasse.PositiveColor = System.Drawing.Color.Black;
            this.tbTerrasse.Size = new System.Drawing.Size(42, 20);
            this.tbTerrasse.TabIndex = 31;
            this.tbTerrasse.Text = "0,00";
            this.tbTerrasse.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTerrasse.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // ctlFoerderVorlage_25_100401
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gbAngemesseneBaukosten);
            this.Controls.Add(this.gbZusatzfoerderungen);
            this.Name = "ctlFoerderVorlage_25_100401";
            this.Size = new System.Drawing.Size(695, 515);
            this.gbZusatzfoerderungen.ResumeLayout(false);
            this.gbZusatzfoerderungen.PerformLayout();
            this.gbAngemesseneBaukosten.ResumeLayout(false);
            this.gbAngemesseneBaukosten.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        
        #endregion


    }
}
