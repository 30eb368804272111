/*
 * Edits one annuity-loan template object: on Load its values are copied into the controls, and on
 * OK they are validated and written back. The caller must assign KreditAssistentAnnuitaet and Adam
 * before the form loads, because the Load handler reads the getter, which throws while the field
 * is null. The same template instance is handed to the fee tab control, so both edit one object.
 * The interest-period combo writes to the template as soon as it changes, while every other field
 * is written only in pbOK_Click. Cancel closes with Abort and leaves the other fields untouched.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;
using TXTextControl;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Wartung.Client.Controls;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Bll.Collections;
using static BriraFen.Wohnbau.Bll.Spesen;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Zusammenfassung für DlgKreditAssistentAnnuitaet.
	/// </summary>
	public class DlgKreditAssistentAnnuitaet : DlgBaseClass
	{
		private System.ComponentModel.IContainer components;
		private XButton pbOK;
		private XButton pbAbbrechen;
		/// <summary>
		/// Tab order follows the Add calls in InitializeComponent: general settings, fees, then the
		/// description editor.
		/// </summary>
		private XTabControl tc;
		private TabPage tpAllgemein;
		private GroupBox gb;
		/// <summary>
		/// Its checked state is stored as SpesenAbschlussGB and also decides the Gesamtbelastung
		/// value written into every closing-fee entry on OK.
		/// </summary>
		private CheckBox chkAbschlussspesen;
		private ComboBox cboZahlungsweise;
		private Label lbZahlungsweise;
		private ComboBox cboRueckzahlung;
		private Label lbRueckzahlung;
		/// <summary>
		/// Like tbBezeichnung, it has the light-yellow background (255, 255, 128), and these two
		/// boxes are the fields that Errors checks.
		/// </summary>
		private XNumericTextBox tbMonate;
		private Label lbLaufzeit;
		/// <summary>
		/// MaxLength limits the name to 35 characters. Load copies the template's Bezeichnung into
		/// it without applying that limit.
		/// </summary>
		private TextBox tbBezeichnung;
		private Label lbBezeichnung;
		private TabPage tbBeschreibung;
		/// <summary>
		/// The editor's content is loaded from the template's Info as RTF in Load and saved back
		/// through its TextControl as RTF in pbOK_Click.
		/// </summary>
		private BriraFen.Wohnbau.Wartung.Client.Controls.ctlEditor ctlEditor;
		/// <summary>
		/// Backing field for the KreditAssistentAnnuitaet property. It stays null until the setter
		/// runs, and every read through the property fails until then.
		/// </summary>
		private BriraFen.Wohnbau.Bll.KreditAssistentAnnuitaet kreditAssistent;
		/// <summary>
		/// Backing field for Adam. It reaches the fee control only through the Adam setter.
		/// </summary>
		private BriraFen.Wohnbau.Bll.Adam adam;
		private System.Windows.Forms.TabPage tpSpesen;
		/// <summary>
		/// The fee tab control gets the same template and Adam through the two setters.
		/// cboVerzinsung_SelectedIndexChanged calls its SetHinweis.
		/// </summary>
		private BriraFen.Wohnbau.Wartung.Client.Controls.ctlSpesenAssistent ctlSpesenAssistent1;
		private XGroupBox gbVerzinsung;
		/// <summary>
		/// The selected item is written to Genauigkeit through an 'as' cast, so a selection of
		/// another type stores null.
		/// </summary>
		private XComboBox cboGenauigkeit;
		private XLabel lbGenauigkeit;
		private XComboBox cboRundung;
		private XLabel lbRundung;
		private XLabel lbProzent;
		private XNumericTextBox tbZinsmarge;
		private XLabel lbZinsmarge;
		private XNumericTextBox tbZinssatz;
		/// <summary>
		/// This is the only combo whose changes reach the template before OK. Its SelectedValue
		/// also sets the period passed to the rate lookup.
		/// </summary>
		private XComboBox cboVerzinsung;
		private XComboBox cboZinstage;
		private XLabel xLabel1;
		private XComboBox xComboBox1;
		private PictureBox picBox;
		/// <summary>
		/// Load replaces the designer text with the template's ZinsBezeichnung, and pbOK_Click
		/// writes the box back unchanged.
		/// </summary>
		private TextBox tbZinsbezeichnung;
		/// <summary>
		/// Load attaches its Click handler, which opens the rate lookup and can overwrite
		/// tbZinssatz.
		/// </summary>
		private LinkLabel lbKursenZinsenLoad;
		private TextBox textBox1;
		private XNumericTextBox tbBasiszinssatz;
        private GroupBox grpFixZinsperiode;
        /// <summary>
        /// Configured with three decimals like tbZinssatz; pbOK_Click copies its value to
        /// ZinssatzFix without conversion.
        /// </summary>
        private XNumericTextBox tbZinssatzFix;
        private XLabel lbZinssatzFix;
        private XNumericTextBox tbMonateFix;
        private Label lbLaufzeitFix;
        /// <summary>
        /// Starts as the one-time fee type; CurrentCollection uses it to pick which fee list of the
        /// template is meant.
        /// </summary>
        private SpesenTyp currentSpesenTyp = SpesenTyp.GetSpesenTyp(SpesenTyp.ID_EinmaligeSpesen);

		public DlgKreditAssistentAnnuitaet()
		{
			InitializeComponent();
            // Control binding is deferred to Load, so the properties set after construction are
            // already in place when the controls are filled.
            Load += new EventHandler(DlgKreditAssistentAnnuitaet_Load);
 		}

        /// <summary>
        /// The setter forwards the same instance to the fee control. The getter throws instead of
        /// returning null, so any read before assignment fails at once.
        /// </summary>
        public KreditAssistentAnnuitaet KreditAssistentAnnuitaet
        {
            get
            {
                if (this.kreditAssistent == null) throw new NullReferenceException("KreditAssistent nicht initialisiert!");
                return this.kreditAssistent;
            }
            set
            {
                this.kreditAssistent = value;
                // A null value is forwarded to the fee control as well; only the getter rejects
                // null.
                this.ctlSpesenAssistent1.KreditAssistent = value;
            }
        }

        public Adam Adam
        {
            get
            {
                if (this.adam == null) throw new NullReferenceException("Adam nicht initialisiert!");
                return this.adam;
            }
            set
            {
                // Kept in sync with the fee control in the same way as the template.
                this.adam = value;
                this.ctlSpesenAssistent1.Adam = this.adam;
            }
        }

        /// <summary>
        /// Both collection properties pass straight through to the template, so they throw while no
        /// template is assigned.
        /// </summary>
        public SpesenAssistentCollection CollectionAbschluss
        {
            get
            {
                return this.KreditAssistentAnnuitaet.SpesenAbschluss;
            }
        }

        public SpesenAssistentCollection CollectionEinmalig
        {
            get
            {
                return this.KreditAssistentAnnuitaet.SpesenEinmalig;
            }
        }

        /// <summary>
        /// A plain wrapper around currentSpesenTyp with no checks; CurrentCollection reads it to
        /// choose a fee list.
        /// </summary>
        private SpesenTyp CurrentSpesenTyp
        {
            get { return this.currentSpesenTyp; }
            set { this.currentSpesenTyp = value; }
        }

		private bool isValid
		{
			get
			{
				// Recomputes the error text on each call; an empty result means every required
				// field is filled.
				return (this.Errors.Length == 0);
			}
		}

		/// <summary>
		/// Builds a newline-and-tab list of missing fields. An empty name and a term of 0 give
		/// "\n\tBezeichnung\n\tLaufzeit", which pbOK_Click puts into its message. Only an exactly
		/// empty name fails, so a name of spaces counts as filled.
		/// </summary>
		private string Errors
		{
			get
			{
				StringBuilder sb = null;

				sb = new StringBuilder();

                if (this.tbBezeichnung.Text == String.Empty) sb.Append("\n\tBezeichnung");
                // The designer sets AllowNegativNumbers to false on tbMonate, so in practice this
                // test catches a term of 0, which is also the box's designer default.
                if (this.tbMonate.Value <= 0) sb.Append("\n\tLaufzeit");

				return sb.ToString();
			}
		}

        /// <summary>
        /// Maps the current fee type to its collection; any type other than one-time or closing
        /// fees throws NotSupportedException.
        /// </summary>
        private SpesenAssistentCollection CurrentCollection
        {
            get
            {
                // The == comparison is made against a fresh GetSpesenTyp lookup, so a match
                // depends on how SpesenTyp defines equality or on GetSpesenTyp returning the same
                // instance for an ID.
                if (this.CurrentSpesenTyp == SpesenTyp.GetSpesenTyp(SpesenTyp.ID_EinmaligeSpesen))
                {
                    return this.CollectionEinmalig;
                }
                if (this.CurrentSpesenTyp == SpesenTyp.GetSpesenTyp(SpesenTyp.ID_Abschlussspesen))
                {
                    return this.CollectionAbschluss;
                }
                throw new NotSupportedException("Dieser Typ wird nicht unterstützt!");
            }
        }

        private void DlgKreditAssistentAnnuitaet_Load(object sender, EventArgs e)
        {
            // The explicit cast throws InvalidCastException if the resource object is not an Icon.
            this.Icon = (Icon)Resourcer.GetObject(
                "BriraFen.Wohnbau.Resourcen.Images",
                "ico_properties");
            this.picBox.Image = Resourcer.GetBitmap(
                "BriraFen.Wohnbau.Resourcen.Images", "money");

            // The buttons carry no DialogResult of their own in the designer. These handlers set
            // the form's DialogResult, which is what closes the modal dialog.
            this.pbOK.Click += new EventHandler(pbOK_Click);
            this.pbAbbrechen.Click += new EventHandler(pbAbbrechen_Click);

            // Each combo gets its DataSource before SelectedItem, because selecting an item only
            // works once the list is bound.
            this.cboRueckzahlung.DataSource = Periode.List;
            this.cboRueckzahlung.DisplayMember = "Text";
            this.cboRueckzahlung.ValueMember = "Tag";
            this.cboRueckzahlung.SelectedItem = this.KreditAssistentAnnuitaet.RueckzahlungsPeriode;

            // A clone of the period list is used so this combo does not share a binding list, and
            // with it the current position, with cboRueckzahlung; otherwise choosing one period
            // would move the other.
            this.cboVerzinsung.DataSource = Periode.List.Clone();
            this.cboVerzinsung.DisplayMember = "Text";
            this.cboVerzinsung.ValueMember = "Tag";
            this.cboVerzinsung.SelectedItem = this.KreditAssistentAnnuitaet.Verzinsungsperiode;

            this.cboZahlungsweise.DataSource = ZahlungsweiseTyp.List;
            this.cboZahlungsweise.DisplayMember = "Text";
            this.cboZahlungsweise.ValueMember = "Tag";
            this.cboZahlungsweise.SelectedItem = this.KreditAssistentAnnuitaet.Zahlungsweise;

            this.cboZinstage.DataSource = ZinstageTyp.List;
            this.cboZinstage.DisplayMember = "Text";
            this.cboZinstage.ValueMember = "Tag";
            this.cboZinstage.SelectedItem = this.KreditAssistentAnnuitaet.ZinstageTyp;

            this.cboRundung.DataSource = Rundung.List;
            this.cboRundung.DisplayMember = "Text";
            this.cboRundung.ValueMember = "Tag";
            this.cboRundung.SelectedItem = this.KreditAssistentAnnuitaet.Rundung;

            this.cboGenauigkeit.DataSource = Rundung.Genauigkeit.List;
            this.cboGenauigkeit.DisplayMember = "Text";
            this.cboGenauigkeit.ValueMember = "Tag";
            this.cboGenauigkeit.SelectedItem = this.KreditAssistentAnnuitaet.Genauigkeit;

            this.tbBezeichnung.Text = this.KreditAssistentAnnuitaet.Bezeichnung;
            this.tbMonate.Value = this.KreditAssistentAnnuitaet.Monate;
            this.tbZinssatz.Value = this.KreditAssistentAnnuitaet.Zinssatz;
            this.tbZinsmarge.Value = this.KreditAssistentAnnuitaet.Zinsmarge;
            this.tbZinsbezeichnung.Text = this.KreditAssistentAnnuitaet.ZinsBezeichnung;
            this.chkAbschlussspesen.Checked = this.KreditAssistentAnnuitaet.SpesenAbschlussGB;

            // The editor is prepared before the stored RTF description is loaded into it.
            this.ctlEditor.OnViewerLoad();
            this.ctlEditor.LoadRtf(this.KreditAssistentAnnuitaet.Info);

            // TabPages follow the designer's Add order: index 0 is Allgemein, index 1 is Spesen,
            // and Beschreibung keeps its default image index.
            this.tc.ImageList = WartungExplorer.GetSmallImageList("tabpage");
            // Only the first two tabs get an image index.
            this.tc.TabPages[0].ImageIndex = 0;
            this.tc.TabPages[1].ImageIndex = 1;

            // The handler is attached only after the initial selection, so filling the combo
            // neither writes back to the template nor refreshes the fee hint.
            this.cboVerzinsung.SelectedIndexChanged += new EventHandler(cboVerzinsung_SelectedIndexChanged);
            // The link's handler reads cboVerzinsung's SelectedValue, so it is attached only after
            // that combo is bound.
            this.lbKursenZinsenLoad.Click += new EventHandler(lbKursenZinsenLoad_Click);

            // Sets a static current text-block type, which is state shared beyond this dialog.
            TextbausteinTyp.Current = TextbausteinTyp.GetTextbausteinTyp(TextbausteinTyp.Id_Kredit);

            // A value of 0 here means no separate initial fixed-rate period, as the group caption
            // says.
            this.tbZinssatzFix.Value = this.KreditAssistentAnnuitaet.ZinssatzFix;
            // LaufzeitFix is converted implicitly from int to decimal; tbMonateFix shows no
            // decimals, and pbOK_Click casts the value back to int.
            this.tbMonateFix.Value = this.KreditAssistentAnnuitaet.LaufzeitFix;
        }

        /// <summary>
        /// Opens the rate lookup for EUR with a period derived from the selected interest period,
        /// and copies the chosen rate into the rate box only if the lookup ends with OK.
        /// </summary>
        void lbKursenZinsenLoad_Click(object sender, EventArgs e)
        {
            DlgKurseZinsen dlg = null;
            // Stays 1 when cboVerzinsung has no selected value, so the lookup then asks for a
            // yearly period.
            int periode = 1;

            dlg = new DlgKurseZinsen();

            // The currency is fixed and does not depend on any field of the template.
            dlg.Waehrung = "EUR";

            // Integer division of 12 by the combo's Tag value: a Tag of 3 gives 4, a Tag of 12
            // gives 1, and a Tag of 5 is truncated to 2. The cast requires the Tag to be a boxed
            // int.
            if (this.cboVerzinsung.SelectedValue != null)
                periode = 12 / (int)this.cboVerzinsung.SelectedValue;

            dlg.Periode = periode;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only the rate box changes here; the template receives the rate in pbOK_Click, so
                // cancelling the dialog discards a looked-up rate.
                this.tbZinssatz.Value = dlg.Zins;
            }
        }

        /// <summary>
        /// Writes the period into the template at once, so the fee control's hint reflects it. The
        /// change stays on the object even if the dialog is later cancelled.
        /// </summary>
        private void cboVerzinsung_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The explicit cast passes null through unchanged but throws InvalidCastException if
            // the selected item is not a Periode, unlike the 'as' casts in pbOK_Click.
            this.KreditAssistentAnnuitaet.Verzinsungsperiode = (Periode)this.cboVerzinsung.SelectedItem;
            this.ctlSpesenAssistent1.SetHinweis();
        }

		private void pbAbbrechen_Click(object sender, EventArgs e)
		{
			// Callers see Abort, not Cancel, when the user cancels.
			this.DialogResult = DialogResult.Abort;
		}

		private void pbOK_Click(object sender, EventArgs e)
		{
			string ctlRtf = "";

			// Nothing is written back unless the required-field check passes; otherwise the dialog
			// stays open with an error message.
			if (this.isValid)
			{
                // The 'as' casts yield null when no item of the expected type is selected.
                this.KreditAssistentAnnuitaet.RueckzahlungsPeriode = this.cboRueckzahlung.SelectedItem as Periode;
				// The change handler has usually set this already; it is written again so the OK
				// path alone leaves the template consistent, with a non-Periode item giving null
				// here instead of an exception.
				this.KreditAssistentAnnuitaet.Verzinsungsperiode = this.cboVerzinsung.SelectedItem as Periode;
				this.KreditAssistentAnnuitaet.Zahlungsweise = this.cboZahlungsweise.SelectedItem as ZahlungsweiseTyp;

				this.KreditAssistentAnnuitaet.ZinstageTyp = this.cboZinstage.SelectedItem as ZinstageTyp;
				this.KreditAssistentAnnuitaet.Bezeichnung = this.tbBezeichnung.Text;
				// tbZinssatz is configured with three decimal digits, so a rate such as 3,125
				// reaches the template unrounded.
				this.KreditAssistentAnnuitaet.Zinssatz = this.tbZinssatz.Value;
				// The cast drops any fraction; tbMonate shows no decimals and accepts at most
				// three digits.
				this.KreditAssistentAnnuitaet.Monate = (int)this.tbMonate.Value;
				// This flag must be written before the closing-fee loop below, because the loop
				// reads it from the template rather than from the checkbox.
				this.KreditAssistentAnnuitaet.SpesenAbschlussGB = this.chkAbschlussspesen.Checked;
				this.KreditAssistentAnnuitaet.Zinsmarge = this.tbZinsmarge.Value;
				this.KreditAssistentAnnuitaet.ZinsBezeichnung = this.tbZinsbezeichnung.Text;

                // TX Text Control serialises the editor content to an RTF string, which becomes
                // the template's description.
                this.ctlEditor.TextControl.Save(out ctlRtf, StringStreamType.RichTextFormat);
                // Info is replaced as a whole with the new RTF string, even when the description
                // text was not edited.
                this.KreditAssistentAnnuitaet.Info = ctlRtf;

                this.KreditAssistentAnnuitaet.ZinssatzFix = this.tbZinssatzFix.Value;
                // tbMonateFix has zero decimal digits, so the int cast normally loses nothing; a
                // period of 0 months is stored as 0.
                this.KreditAssistentAnnuitaet.LaufzeitFix = (int)this.tbMonateFix.Value;

				this.KreditAssistentAnnuitaet.Rundung = this.cboRundung.SelectedItem as Rundung;
				this.KreditAssistentAnnuitaet.Genauigkeit = this.cboGenauigkeit.SelectedItem as Rundung.Genauigkeit;

                // Every closing-fee entry gets a Gesamtbelastung of 1 when the checkbox is ticked
                // and 0 otherwise. SetChanged marks each entry as modified, so the new value is
                // treated as a change.
                foreach (SpesenAssistent spesenAssistent in this.KreditAssistentAnnuitaet.SpesenAbschluss)
                {
                    spesenAssistent.Gesamtbelastung = this.KreditAssistentAnnuitaet.SpesenAbschlussGB ? 1 : 0;
                    spesenAssistent.SetChanged();
                }

				// Setting DialogResult closes the modal dialog with OK after all fields have been
				// copied.
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				// Lists the missing fields from Errors under a fixed heading.
				MessageBox.Show(
					this,
					String.Format("Nicht alle Pflichtfelder wurden ausgefüllt." +
					"\nBitte überprüfen Sie: {0}.", this.Errors),
					"Fehler...",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not during
			// finalisation.
			if( disposing )
			{
				// InitializeComponent never creates this container, so components can be null
				// here, and the check prevents a NullReferenceException.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs in both the explicit and the finalisation path, so the base form always gets to
			// release its own resources.
			base.Dispose( disposing );
		}

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
            this.pbOK = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pbAbbrechen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tc = new BriraFen.Wohnbau.Utility.Windows.Gui.XTabControl();
            this.tpAllgemein = new System.Windows.Forms.TabPage();
            this.grpFixZinsperiode = new System.Windows.Forms.GroupBox();
            this.tbZinssatzFix = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZinssatzFix = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbMonateFix = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeitFix = new System.Windows.Forms.Label();
            this.lbKursenZinsenLoad = new System.Windows.Forms.LinkLabel();
            this.gbVerzinsung = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbZinsbezeichnung = new System.Windows.Forms.TextBox();
            this.cboGenauigkeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbGenauigkeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboRundung = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbRundung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZinsmarge = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZinsmarge = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.cboVerzinsung = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.cboZinstage = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb = new System.Windows.Forms.GroupBox();
            this.chkAbschlussspesen = new System.Windows.Forms.CheckBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.cboZahlungsweise = new System.Windows.Forms.ComboBox();
            this.lbZahlungsweise = new System.Windows.Forms.Label();
            this.cboRueckzahlung = new System.Windows.Forms.ComboBox();
            this.lbRueckzahlung = new System.Windows.Forms.Label();
            this.tbMonate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbLaufzeit = new System.Windows.Forms.Label();
            this.tbBezeichnung = new System.Windows.Forms.TextBox();
            this.lbBezeichnung = new System.Windows.Forms.Label();
            this.tpSpesen = new System.Windows.Forms.TabPage();
            this.ctlSpesenAssistent1 = new BriraFen.Wohnbau.Wartung.Client.Controls.ctlSpesenAssistent();
            this.tbBeschreibung = new System.Windows.Forms.TabPage();
            this.ctlEditor = new BriraFen.Wohnbau.Wartung.Client.Controls.ctlEditor();
            this.xComboBox1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tbBasiszinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tc.SuspendLayout();
            this.tpAllgemein.SuspendLayout();
            this.grpFixZinsperiode.SuspendLayout();
            this.gbVerzinsung.SuspendLayout();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.tpSpesen.SuspendLayout();
            this.tbBeschreibung.SuspendLayout();
            this.SuspendLayout();
            // 
            // pbOK
            // 
            this.pbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbOK.Location = new System.Drawing.Point( 234 , 392 );
            this.pbOK.Name = "pbOK";
            this.pbOK.Size = new System.Drawing.Size( 75 , 23 );
            this.pbOK.TabIndex = 2;
            this.pbOK.Text = "&OK";
            this.pbOK.UseVisualStyleBackColor = true;
            // 
            // pbAbbrechen
            // 
            this.pbAbbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAbbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbAbbrechen.Location = new System.Drawing.Point( 311 , 392 );
            this.pbAbbrechen.Name = "pbAbbrechen";
            this.pbAbbrechen.Size = new System.Drawing.Size( 75 , 23 );
            this.pbAbbrechen.TabIndex = 3;
            this.pbAbbrechen.Text = "&Abbrechen";
            this.pbAbbrechen.UseVisualStyleBackColor = true;
            // 
            // tc
            // 
            this.tc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tc.Controls.Add(this.tpAllgemein);
            this.tc.Controls.Add(this.tpSpesen);
            this.tc.Controls.Add(this.tbBeschreibung);
            this.tc.Location = new System.Drawing.Point( 0 , 0 );
            this.tc.Name = "tc";
            this.tc.SelectedIndex = 0;
            this.tc.Size = new System.Drawing.Size( 387 , 386 );
            this.tc.TabIndex = 4;
            // 
            // tpAllgemein
            // 
            this.tpAllgemein.Controls.Add(this.grpFixZinsperiode);
            this.tpAllgemein.Controls.Add(this.lbKursenZinsenLoad);
            this.tpAllgemein.Controls.Add(this.gbVerzinsung);
            this.tpAllgemein.Controls.Add(this.gb);
            this.tpAllgemein.Location = new System.Drawing.Point( 4 , 22 );
            this.tpAllgemein.Name = "tpAllgemein";
            this.tpAllgemein.Padding = new System.Windows.Forms.Padding( 3 );
            this.tpAllgemein.Size = new System.Drawing.Size( 379 , 360 );
            this.tpAllgemein.TabIndex = 0;
            this.tpAllgemein.Text = "Allgemein";
            this.tpAllgemein.UseVisualStyleBackColor = true;
            // 
            // grpFixZinsperiode
            // 
            this.grpFixZinsperiode.Controls.Add(this.tbZinssatzFix);
            this.grpFixZinsperiode.Controls.Add(this.lbZinssatzFix);
            this.grpFixZinsperiode.Controls.Add(this.tbMonateFix);
            this.grpFixZinsperiode.Controls.Add(this.lbLaufzeitFix);
            this.grpFixZinsperiode.Location = new System.Drawing.Point( 0 , 286 );
            this.grpFixZinsperiode.Name = "grpFixZinsperiode";
            this.grpFixZinsperiode.Size = new System.Drawing.Size( 371 , 50 );
            this.grpFixZinsperiode.TabIndex = 6;
            this.grpFixZinsperiode.TabStop = false;
            this.grpFixZinsperiode.Text = "unterschiedliche Anfangszinsperiode  (0=inaktiv)";
            // 
            // tbZinssatzFix
            // 
            this.tbZinssatzFix.CurrencyDecimalDigits = 3;
            this.tbZinssatzFix.CurrencyDecimalSeparator = ",";
            this.tbZinssatzFix.CurrencyGroupSeparator = ".";
            this.tbZinssatzFix.CurrencyGroupSizes = new int[] {3};
            this.tbZinssatzFix.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatzFix.Location = new System.Drawing.Point( 251 , 17 );
            this.tbZinssatzFix.Name = "tbZinssatzFix";
            this.tbZinssatzFix.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatzFix.NumberDigits = 9;
            this.tbZinssatzFix.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatzFix.Size = new System.Drawing.Size( 57 , 20 );
            this.tbZinssatzFix.TabIndex = 13;
            this.tbZinssatzFix.Text = "0,000";
            this.tbZinssatzFix.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatzFix.Value = new decimal( new int[] {
            0,
            0,
            0,
            196608});
            // 
            // lbZinssatzFix
            // 
            this.lbZinssatzFix.AutoSize = true;
            this.lbZinssatzFix.Location = new System.Drawing.Point( 189 , 20 );
            this.lbZinssatzFix.Name = "lbZinssatzFix";
            this.lbZinssatzFix.Size = new System.Drawing.Size( 46 , 13 );
            this.lbZinssatzFix.TabIndex = 18;
            this.lbZinssatzFix.Text = "Zinssatz";
            // 
            // tbMonateFix
            // 
            this.tbMonateFix.CurrencyDecimalDigits = 0;
            this.tbMonateFix.CurrencyDecimalSeparator = ",";
            this.tbMonateFix.CurrencyGroupSeparator = ".";
            this.tbMonateFix.CurrencyGroupSizes = new int[] {3};
            this.tbMonateFix.ForeColor = System.Drawing.Color.Black;
            this.tbMonateFix.Location = new System.Drawing.Point( 122 , 17 );
            this.tbMonateFix.Name = "tbMonateFix";
            this.tbMonateFix.NegativeColor = System.Drawing.Color.Red;
            this.tbMonateFix.NumberDigits = 9;
            this.tbMonateFix.PositiveColor = System.Drawing.Color.Black;
            this.tbMonateFix.Size = new System.Drawing.Size( 57 , 20 );
            this.tbMonateFix.TabIndex = 12;
            this.tbMonateFix.Text = "0";
            this.tbMonateFix.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMonateFix.Value = new decimal( new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbLaufzeitFix
            // 
            this.lbLaufzeitFix.AutoSize = true;
            this.lbLaufzeitFix.Location = new System.Drawing.Point( 7 , 20 );
            this.lbLaufzeitFix.Name = "lbLaufzeitFix";
            this.lbLaufzeitFix.Size = new System.Drawing.Size( 100 , 13 );
            this.lbLaufzeitFix.TabIndex = 17;
            this.lbLaufzeitFix.Text = "Laufzeit in Monaten";
            this.lbLaufzeitFix.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKursenZinsenLoad
            // 
            this.lbKursenZinsenLoad.AutoSize = true;
            this.lbKursenZinsenLoad.Location = new System.Drawing.Point( 2 , 339 );
            this.lbKursenZinsenLoad.Name = "lbKursenZinsenLoad";
            this.lbKursenZinsenLoad.Size = new System.Drawing.Size( 80 , 13 );
            this.lbKursenZinsenLoad.TabIndex = 5;
            this.lbKursenZinsenLoad.TabStop = true;
            this.lbKursenZinsenLoad.Text = "Zinsen laden ...";
            // 
            // gbVerzinsung
            // 
            this.gbVerzinsung.Controls.Add(this.tbZinsbezeichnung);
            this.gbVerzinsung.Controls.Add(this.cboGenauigkeit);
            this.gbVerzinsung.Controls.Add(this.lbGenauigkeit);
            this.gbVerzinsung.Controls.Add(this.cboRundung);
            this.gbVerzinsung.Controls.Add(this.lbRundung);
            this.gbVerzinsung.Controls.Add(this.lbProzent);
            this.gbVerzinsung.Controls.Add(this.tbZinsmarge);
            this.gbVerzinsung.Controls.Add(this.lbZinsmarge);
            this.gbVerzinsung.Controls.Add(this.tbZinssatz);
            this.gbVerzinsung.Controls.Add(this.cboVerzinsung);
            this.gbVerzinsung.Controls.Add(this.cboZinstage);
            this.gbVerzinsung.Controls.Add(this.xLabel1);
            this.gbVerzinsung.Location = new System.Drawing.Point( 1 , 167 );
            this.gbVerzinsung.Name = "gbVerzinsung";
            this.gbVerzinsung.Size = new System.Drawing.Size( 370 , 113 );
            this.gbVerzinsung.TabIndex = 3;
            this.gbVerzinsung.TabStop = false;
            this.gbVerzinsung.Text = "Zinsen";
            // 
            // tbZinsbezeichnung
            // 
            this.tbZinsbezeichnung.Location = new System.Drawing.Point( 7 , 33 );
            this.tbZinsbezeichnung.Name = "tbZinsbezeichnung";
            this.tbZinsbezeichnung.Size = new System.Drawing.Size( 91 , 20 );
            this.tbZinsbezeichnung.TabIndex = 17;
            this.tbZinsbezeichnung.Text = "Basiszinssatz";
            // 
            // cboGenauigkeit
            // 
            this.cboGenauigkeit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGenauigkeit.FormattingEnabled = true;
            this.cboGenauigkeit.Location = new System.Drawing.Point( 104 , 83 );
            this.cboGenauigkeit.Name = "cboGenauigkeit";
            this.cboGenauigkeit.Size = new System.Drawing.Size( 121 , 21 );
            this.cboGenauigkeit.TabIndex = 11;
            // 
            // lbGenauigkeit
            // 
            this.lbGenauigkeit.AutoSize = true;
            this.lbGenauigkeit.Location = new System.Drawing.Point( 5 , 91 );
            this.lbGenauigkeit.Name = "lbGenauigkeit";
            this.lbGenauigkeit.Size = new System.Drawing.Size( 64 , 13 );
            this.lbGenauigkeit.TabIndex = 10;
            this.lbGenauigkeit.Text = "Genauigkeit";
            // 
            // cboRundung
            // 
            this.cboRundung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRundung.FormattingEnabled = true;
            this.cboRundung.Location = new System.Drawing.Point( 104 , 58 );
            this.cboRundung.Name = "cboRundung";
            this.cboRundung.Size = new System.Drawing.Size( 121 , 21 );
            this.cboRundung.TabIndex = 9;
            // 
            // lbRundung
            // 
            this.lbRundung.AutoSize = true;
            this.lbRundung.Location = new System.Drawing.Point( 6 , 66 );
            this.lbRundung.Name = "lbRundung";
            this.lbRundung.Size = new System.Drawing.Size( 51 , 13 );
            this.lbRundung.TabIndex = 8;
            this.lbRundung.Text = "Rundung";
            // 
            // lbProzent
            // 
            this.lbProzent.AutoSize = true;
            this.lbProzent.Location = new System.Drawing.Point( 163 , 40 );
            this.lbProzent.Name = "lbProzent";
            this.lbProzent.Size = new System.Drawing.Size( 15 , 13 );
            this.lbProzent.TabIndex = 7;
            this.lbProzent.Text = "%";
            // 
            // tbZinsmarge
            // 
            this.tbZinsmarge.CurrencyDecimalDigits = 3;
            this.tbZinsmarge.CurrencyDecimalSeparator = ",";
            this.tbZinsmarge.CurrencyGroupSeparator = ".";
            this.tbZinsmarge.CurrencyGroupSizes = new int[] {3};
            this.tbZinsmarge.ForeColor = System.Drawing.Color.Black;
            this.tbZinsmarge.Location = new System.Drawing.Point( 250 , 33 );
            this.tbZinsmarge.Name = "tbZinsmarge";
            this.tbZinsmarge.NegativeColor = System.Drawing.Color.Red;
            this.tbZinsmarge.NumberDigits = 9;
            this.tbZinsmarge.PositiveColor = System.Drawing.Color.Black;
            this.tbZinsmarge.Size = new System.Drawing.Size( 57 , 20 );
            this.tbZinsmarge.TabIndex = 6;
            this.tbZinsmarge.Text = "0,000";
            this.tbZinsmarge.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinsmarge.Value = new decimal( new int[] {
            0,
            0,
            0,
            196608});
            // 
            // lbZinsmarge
            // 
            this.lbZinsmarge.AutoSize = true;
            this.lbZinsmarge.Location = new System.Drawing.Point( 188 , 40 );
            this.lbZinsmarge.Name = "lbZinsmarge";
            this.lbZinsmarge.Size = new System.Drawing.Size( 56 , 13 );
            this.lbZinsmarge.TabIndex = 5;
            this.lbZinsmarge.Text = "Zinsmarge";
            // 
            // tbZinssatz
            // 
            this.tbZinssatz.CurrencyDecimalDigits = 3;
            this.tbZinssatz.CurrencyDecimalSeparator = ",";
            this.tbZinssatz.CurrencyGroupSeparator = ".";
            this.tbZinssatz.CurrencyGroupSizes = new int[] {3};
            this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbZinssatz.Location = new System.Drawing.Point( 104 , 33 );
            this.tbZinssatz.Name = "tbZinssatz";
            this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZinssatz.NumberDigits = 9;
            this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZinssatz.Size = new System.Drawing.Size( 57 , 20 );
            this.tbZinssatz.TabIndex = 4;
            this.tbZinssatz.Text = "0,000";
            this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinssatz.Value = new decimal( new int[] {
            0,
            0,
            0,
            196608});
            // 
            // cboVerzinsung
            // 
            this.cboVerzinsung.FormattingEnabled = true;
            this.cboVerzinsung.Location = new System.Drawing.Point( 186 , 7 );
            this.cboVerzinsung.Name = "cboVerzinsung";
            this.cboVerzinsung.Size = new System.Drawing.Size( 121 , 21 );
            this.cboVerzinsung.TabIndex = 2;
            // 
            // cboZinstage
            // 
            this.cboZinstage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZinstage.FormattingEnabled = true;
            this.cboZinstage.Location = new System.Drawing.Point( 104 , 8 );
            this.cboZinstage.Name = "cboZinstage";
            this.cboZinstage.Size = new System.Drawing.Size( 79 , 21 );
            this.cboZinstage.TabIndex = 1;
            // 
            // xLabel1
            // 
            this.xLabel1.AutoSize = true;
            this.xLabel1.Location = new System.Drawing.Point( 6 , 16 );
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size( 59 , 13 );
            this.xLabel1.TabIndex = 0;
            this.xLabel1.Text = "Verzinsung";
            // 
            // gb
            // 
            this.gb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gb.Controls.Add(this.chkAbschlussspesen);
            this.gb.Controls.Add(this.picBox);
            this.gb.Controls.Add(this.cboZahlungsweise);
            this.gb.Controls.Add(this.lbZahlungsweise);
            this.gb.Controls.Add(this.cboRueckzahlung);
            this.gb.Controls.Add(this.lbRueckzahlung);
            this.gb.Controls.Add(this.tbMonate);
            this.gb.Controls.Add(this.lbLaufzeit);
            this.gb.Controls.Add(this.tbBezeichnung);
            this.gb.Controls.Add(this.lbBezeichnung);
            this.gb.Location = new System.Drawing.Point( 1 , 1 );
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size( 370 , 160 );
            this.gb.TabIndex = 2;
            this.gb.TabStop = false;
            this.gb.Text = "Optionen";
            // 
            // chkAbschlussspesen
            // 
            this.chkAbschlussspesen.Location = new System.Drawing.Point( 8 , 115 );
            this.chkAbschlussspesen.Name = "chkAbschlussspesen";
            this.chkAbschlussspesen.Size = new System.Drawing.Size( 348 , 36 );
            this.chkAbschlussspesen.TabIndex = 14;
            this.chkAbschlussspesen.Text = "Abschlussspesen/Devisenkommission zu Gesamtbetrag/effektiver Jahreszins";
            this.chkAbschlussspesen.UseVisualStyleBackColor = true;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point( 292 , 48 );
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size( 64 , 64 );
            this.picBox.TabIndex = 16;
            this.picBox.TabStop = false;
            // 
            // cboZahlungsweise
            // 
            this.cboZahlungsweise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboZahlungsweise.FormattingEnabled = true;
            this.cboZahlungsweise.Location = new System.Drawing.Point( 113 , 90 );
            this.cboZahlungsweise.Name = "cboZahlungsweise";
            this.cboZahlungsweise.Size = new System.Drawing.Size( 119 , 21 );
            this.cboZahlungsweise.TabIndex = 11;
            // 
            // lbZahlungsweise
            // 
            this.lbZahlungsweise.AutoSize = true;
            this.lbZahlungsweise.Location = new System.Drawing.Point( 10 , 97 );
            this.lbZahlungsweise.Name = "lbZahlungsweise";
            this.lbZahlungsweise.Size = new System.Drawing.Size( 78 , 13 );
            this.lbZahlungsweise.TabIndex = 10;
            this.lbZahlungsweise.Text = "Zahlungsweise";
            this.lbZahlungsweise.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboRueckzahlung
            // 
            this.cboRueckzahlung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRueckzahlung.FormattingEnabled = true;
            this.cboRueckzahlung.Location = new System.Drawing.Point( 114 , 66 );
            this.cboRueckzahlung.Name = "cboRueckzahlung";
            this.cboRueckzahlung.Size = new System.Drawing.Size( 119 , 21 );
            this.cboRueckzahlung.TabIndex = 9;
            // 
            // lbRueckzahlung
            // 
            this.lbRueckzahlung.AutoSize = true;
            this.lbRueckzahlung.Location = new System.Drawing.Point( 11 , 73 );
            this.lbRueckzahlung.Name = "lbRueckzahlung";
            this.lbRueckzahlung.Size = new System.Drawing.Size( 70 , 13 );
            this.lbRueckzahlung.TabIndex = 8;
            this.lbRueckzahlung.Text = "Rückzahlung";
            this.lbRueckzahlung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbMonate
            // 
            this.tbMonate.AllowNegativNumbers = false;
            this.tbMonate.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(255)))) , ((int)(((byte)(255)))) , ((int)(((byte)(128))))) ;
            this.tbMonate.CurrencyDecimalDigits = 0;
            this.tbMonate.CurrencyDecimalSeparator = ",";
            this.tbMonate.CurrencyGroupSeparator = ".";
            this.tbMonate.CurrencyGroupSizes = new int[] {3};
            this.tbMonate.ForeColor = System.Drawing.Color.Black;
            this.tbMonate.Location = new System.Drawing.Point( 114 , 40 );
            this.tbMonate.MaxLength = 3;
            this.tbMonate.Name = "tbMonate";
            this.tbMonate.NegativeColor = System.Drawing.Color.Red;
            this.tbMonate.NumberDigits = 9;
            this.tbMonate.PositiveColor = System.Drawing.Color.Black;
            this.tbMonate.Size = new System.Drawing.Size( 46 , 20 );
            this.tbMonate.TabIndex = 3;
            this.tbMonate.Text = "0";
            this.tbMonate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbMonate.Value = new decimal( new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.AutoSize = true;
            this.lbLaufzeit.Location = new System.Drawing.Point( 10 , 48 );
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size( 100 , 13 );
            this.lbLaufzeit.TabIndex = 2;
            this.lbLaufzeit.Text = "Laufzeit in Monaten";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBezeichnung
            // 
            this.tbBezeichnung.BackColor = System.Drawing.Color.FromArgb( ((int)(((byte)(255)))) , ((int)(((byte)(255)))) , ((int)(((byte)(128))))) ;
            this.tbBezeichnung.Location = new System.Drawing.Point( 114 , 17 );
            this.tbBezeichnung.MaxLength = 35;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Size = new System.Drawing.Size( 242 , 20 );
            this.tbBezeichnung.TabIndex = 1;
            // 
            // lbBezeichnung
            // 
            this.lbBezeichnung.AutoSize = true;
            this.lbBezeichnung.Location = new System.Drawing.Point( 10 , 25 );
            this.lbBezeichnung.Name = "lbBezeichnung";
            this.lbBezeichnung.Size = new System.Drawing.Size( 69 , 13 );
            this.lbBezeichnung.TabIndex = 0;
            this.lbBezeichnung.Text = "Bezeichnung";
            this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpSpesen
            // 
            this.tpSpesen.Controls.Add(this.ctlSpesenAssistent1);
            this.tpSpesen.Location = new System.Drawing.Point( 4 , 22 );
            this.tpSpesen.Name = "tpSpesen";
            this.tpSpesen.Size = new System.Drawing.Size( 379 , 360 );
            this.tpSpesen.TabIndex = 2;
            this.tpSpesen.Text = "Spesen";
            this.tpSpesen.UseVisualStyleBackColor = true;
            // 
            // ctlSpesenAssistent1
            // 
            this.ctlSpesenAssistent1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlSpesenAssistent1.Location = new System.Drawing.Point( 0 , 0 );
            this.ctlSpesenAssistent1.Name = "ctlSpesenAssistent1";
            this.ctlSpesenAssistent1.Size = new System.Drawing.Size( 379 , 304 );
            this.ctlSpesenAssistent1.TabIndex = 4;
            // 
            // tbBeschreibung
            // 
            this.tbBeschreibung.Controls.Add(this.ctlEditor);
            this.tbBeschreibung.Location = new System.Drawing.Point( 4 , 22 );
            this.tbBeschreibung.Name = "tbBeschreibung";
            this.tbBeschreibung.Padding = new System.Windows.Forms.Padding( 3 );
            this.tbBeschreibung.Size = new System.Drawing.Size( 379 , 360 );
            this.tbBeschreibung.TabIndex = 1;
            this.tbBeschreibung.Text = "Beschreibung";
            this.tbBeschreibung.UseVisualStyleBackColor = true;
            // 
            // ctlEditor
            // 
            this.ctlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlEditor.Location = new System.Drawing.Point( 3 , 3 );
            this.ctlEditor.Name = "ctlEditor";
            this.ctlEditor.Size = new System.Drawing.Size( 373 , 354 );
            this.ctlEditor.TabIndex = 0;
            // 
            // xComboBox1
            // 
            this.xComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xComboBox1.FormattingEnabled = true;
            this.xComboBox1.Location = new System.Drawing.Point( 85 , 8 );
            this.xComboBox1.Name = "xComboBox1";
            this.xComboBox1.Size = new System.Drawing.Size( 79 , 21 );
            this.xComboBox1.TabIndex = 1;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point( 7 , 33 );
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size( 91 , 20 );
            this.textBox1.TabIndex = 17;
            this.textBox1.Text = "Basiszinssatz";
            // 
            // tbBasiszinssatz
            // 
            this.tbBasiszinssatz.CurrencyDecimalDigits = 3;
            this.tbBasiszinssatz.CurrencyDecimalSeparator = ",";
            this.tbBasiszinssatz.CurrencyGroupSeparator = ".";
            this.tbBasiszinssatz.CurrencyGroupSizes = new int[] {3};
            this.tbBasiszinssatz.ForeColor = System.Drawing.Color.Black;
            this.tbBasiszinssatz.Location = new System.Drawing.Point( 104 , 33 );
            this.tbBasiszinssatz.Name = "tbBasiszinssatz";
            this.tbBasiszinssatz.NegativeColor = System.Drawing.Color.Red;
            this.tbBasiszinssatz.NumberDigits = 9;
            this.tbBasiszinssatz.PositiveColor = System.Drawing.Color.Black;
            this.tbBasiszinssatz.Size = new System.Drawing.Size( 57 , 20 );
            this.tbBasiszinssatz.TabIndex = 4;
            this.tbBasiszinssatz.Text = "0,000";
            this.tbBasiszinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBasiszinssatz.Value = new decimal( new int[] {
            0,
            0,
            0,
            196608});
            // 
            // DlgKreditAssistentAnnuitaet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size( 387 , 419 );
            this.Controls.Add(this.tc);
            this.Controls.Add(this.pbAbbrechen);
            this.Controls.Add(this.pbOK);
            this.MinimizeBox = false;
            this.Name = "DlgKreditAssistentAnnuitaet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Assistent für Annuitätenkredite";
            this.tc.ResumeLayout( false );
            this.tpAllgemein.ResumeLayout( false );
            this.tpAllgemein.PerformLayout();
            this.grpFixZinsperiode.ResumeLayout( false );
            this.grpFixZinsperiode.PerformLayout();
            this.gbVerzinsung.ResumeLayout( false );
            this.gbVerzinsung.PerformLayout();
            this.gb.ResumeLayout( false );
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.tpSpesen.ResumeLayout( false );
            this.tbBeschreibung.ResumeLayout( false );
            this.ResumeLayout( false );
        }
		#endregion
	}
}
