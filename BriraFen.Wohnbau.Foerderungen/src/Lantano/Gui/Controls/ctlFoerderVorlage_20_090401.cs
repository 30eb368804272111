/*
 * Shows and edits one housing-subsidy template object, which must be a FoerderVorlage_20 and is
 * handed in through FoerderVorlage before any viewer call. OnViewerLoad binds the loan-or-cheque
 * choice list and wires handlers, and OnViewerActivate validates the template and copies its
 * values into the fields. User edits write straight back to the template and refresh the derived
 * amounts. A dialog edits the ecological measures, and its state is copied in and out by hand.
 * OnViewerDeactivate reports whether the template is valid.
 */
#region Using Directives
using System;
using System.Collections;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
#endregion

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls {
	/// <summary>
	/// Works as a view over a template object and holds no amounts of its own. Every read and write
	/// goes through the Vorlage cast, which runs again on each access. The calls run in a fixed
	/// order: assign FoerderVorlage, then OnViewerLoad binds and wires, OnViewerActivate fills the
	/// fields, and OnViewerDeactivate answers validity. Each edit handler stores its value into the
	/// template first and then redraws the figures derived from it, through SetDarlehenZuschuss or
	/// Calculate. The tooltip component is owned here and released when the control is disposed.
	/// </summary>
	public class ctlFoerderVorlage_20_090401 : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass, IViewerVorlage, IViewer {
        /// <summary>
        /// Foördervorlage
        /// </summary>
        private object foerderVorlage;

		/// <summary>
		/// Erforderlich für die Designerunterstützung.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Controls built in InitializeComponent: gbDarlehen holds the choice, amount, rate and
		/// term, and gb holds the additional grants with their total.
		/// </summary>
		protected System.Windows.Forms.GroupBox gbDarlehen;
		protected XLabel lbEinmaligerZuschuss40;
		protected XLabel lbJahre;
		protected XNumericTextBox tbJahre;
		protected XNumericTextBox tbRate;
		protected XLabel lbRate;
		protected XNumericTextBox tbHoehe;
		protected XComboBox cboDarlehenZuschuss;
		protected XGroupBox gb;
		protected XNumericTextBox tbZusatzfoerderung;
		protected XLabel lbSummeZusatzfoerderungen;
		protected XButton pb_Oeko;
		protected XNumericTextBox tbOeko;
		protected XLabel lbOeko;
		protected XNumericTextBox tbKindZukunftZuschuss;
		protected XNumericTextBox tbKinder;
		protected XLabel lbKinder;
		protected XNumericTextBox tbMehrkindzuschuss;
		protected XLabel lbMehrkindzuschuss;
		protected System.Windows.Forms.PictureBox picBox;
		protected System.Windows.Forms.Label lbHinweisEinkommen;
		protected XButton pb_Darlehen;

		/// <summary>
		/// These read through Vorlage on every access, so they throw if no FoerderVorlage_20 has
		/// been assigned yet.
		/// </summary>
		private int			ID_Darlehen		{ get { return Vorlage.ID_Darlehen; } }
		private int			ID_Wohnbauscheck{ get { return Vorlage.ID_Wohnbauscheck; } }
		/// <summary>
		/// Bound to the choice list, so each item must be a TextValuePair whose Tag is a boxed int,
		/// as the handlers below cast it.
		/// </summary>
		private ArrayList	Auswahl			{ get { return Vorlage.Auswahl; } }
		/// <summary>
		/// One ToolTip shared by all fields; SetToolTipps registers each hint on it.
		/// </summary>
		private ToolTip tt = new ToolTip();

		public ctlFoerderVorlage_20_090401() {
			InitializeComponent();
			// tt is created outside InitializeComponent and is not in components, so Dispose(bool)
			// does not release it; this handler does.
			Disposed += delegate { tt.Dispose(); };
		}

        //============================================================================================

        private FoerderVorlage_20 Vorlage {
            get {
                // The "as" cast yields null for any other type, so every member access on Vorlage
                // then throws a NullReferenceException.
                return FoerderVorlage as FoerderVorlage_20;
            }
        }


        #region IViewerVorlage Members

        /// <summary>
        /// The setter only stores the object and refreshes nothing, so after a new template is
        /// assigned, OnViewerActivate has to run before the fields show it.
        /// </summary>
        public object FoerderVorlage {
            get {
                return foerderVorlage;
            }
            set {
                foerderVorlage = value;
            }
        }

        #endregion

        #region IViewer Members

        public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context {
            // Always null; this viewer exposes no parent context.
            get { return null; }
		}

		/// <summary>
		/// Needs FoerderVorlage to be set first, because SetToolTipps and Auswahl read the
		/// template. The selection handler is attached after DataSource is assigned, so the initial
		/// selection made by data binding does not write back into the template.
		/// </summary>
		public bool OnViewerLoad() {
			SetToolTipps();
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "sparbuch");
			cboDarlehenZuschuss.DataSource = Auswahl;
			// With Text for display and Tag as value, OnViewerActivate can select an entry by
			// assigning the template's int choice to SelectedValue.
			cboDarlehenZuschuss.DisplayMember = "Text";
			cboDarlehenZuschuss.ValueMember = "Tag";
			cboDarlehenZuschuss.SelectedIndexChanged += new EventHandler (cboDarlehenZuschuss_SelectedIndexChanged);
			// Unlike tbHoehe's handler, which InitializeComponent wires, these are wired only
			// here, so OnViewerLoad must run once before edits reach the template.
			tbOeko.TextChanged += new EventHandler (tbOeko_TextChanged);
			tbKinder.TextChanged += new EventHandler (tbKinder_TextChanged);
			pb_Oeko.Click += new EventHandler (pb_Oeko_Click);

			return true ;
		}
		public bool OnViewerDeactivate() {
            // Validates before returning, so the result reflects the current edits rather than an
            // earlier state.
            Vorlage.Validate();
			return Vorlage.IsValid ;
		}
		public bool OnViewerActivate() {
            Vorlage.Validate();

			// Fields are filled only for a valid template, but the income warning below is set in
			// either case.
			if (Vorlage.IsValid) {
				// Changing SelectedValue can raise SelectedIndexChanged, whose handler writes the
				// same choice back. The explicit SetDarlehenZuschuss call below still refreshes
				// the display when the index does not change.
				cboDarlehenZuschuss.SelectedValue				= Vorlage.DarlehenZuschuss;
				tbMehrkindzuschuss.Value					= Vorlage.GetMehrkindZuschuss();
				tbKinder.Value						= Vorlage.KinderZukunft;
				tbOeko.Value							= Vorlage.Oeko;
				tbKindZukunftZuschuss.Value			= Vorlage.GetKinderZukunftZuschuss();
				SetDarlehenZuschuss						(Vorlage.DarlehenZuschuss);

				// This must run after SetDarlehenZuschuss, which fills tbHoehe. For example, a
				// cheque amount of 0 leaves the ecological field disabled.
				if ( tbHoehe.Value > 0 )
					tbOeko.Enabled			= true;
				else
					tbOeko.Enabled			= false;

				tbZusatzfoerderung.Value	= Vorlage.GetSummeZusatzfoerderungen();
			}

			// Setting the empty text clears a warning left over from an earlier activation.
			if ( Vorlage.EinkommenZuHoch )
				lbHinweisEinkommen.Text = "Achtung: Einkommen liegt über der Grenze!";
			else
				lbHinweisEinkommen.Text = "";

			return true ;
        }
        #endregion

		/// <summary>
		/// Any value other than ID_Darlehen takes the cheque branch. The loan branch shows the rate
		/// and term. The cheque branch hides them and labels the base, formatted with two decimals,
		/// that the one-time grant is taken from.
		/// </summary>
		private void SetDarlehenZuschuss(int i) {
			if (i == ID_Darlehen) {
				// In loan mode the amount field shows the loan itself, and tbHoehe_TextChanged
				// writes any edit back as DarlehensBetrag.
				tbHoehe.Value			= Vorlage.GetDarlehen();
				lbRate.Visible			= true;
				tbRate.Visible			= true;
				tbRate.Value			= Vorlage.GetRate();
				tbJahre.Visible			= true;
				lbJahre.Visible			= true;
				tbJahre.Value			= Vorlage.DarlehenLaufzeit;
				lbEinmaligerZuschuss40.Visible = false;
			}	else {
				// In cheque mode the amount field shows the cheque amount, while the label below
				// names the loan amount as its base.
				tbHoehe.Value			= Vorlage.GetWohnbauscheck();
				lbRate.Visible			= false;
				tbRate.Visible			= false;
				tbJahre.Visible			= false;
				lbJahre.Visible			= false;

				lbEinmaligerZuschuss40.Visible	= true;
				lbEinmaligerZuschuss40.Text	= "Einmaliger Zuschuss: 40% von "+ Format.Betrag(Vorlage.GetDarlehen(), 2);
			}
		}

		private void SetToolTipps() {
			// The amount tooltip is picked from the choice at load time only; this method is
			// called only from OnViewerLoad.
			if ( Vorlage.DarlehenZuschuss == ID_Darlehen )
				tt.SetToolTip(tbHoehe, "Höhe des Zuschusses");
			else
				tt.SetToolTip(tbHoehe, "Höhe des Wohnbauschecks");

			tt.SetToolTip(tbJahre, "Laufzeit in Jahren");
            tt.SetToolTip(tbKinder, "Anzahl Kinder innerhalb der nächsten 10 Jahre");
			tt.SetToolTip(tbMehrkindzuschuss, "Höhe Mehrkindzuschuss ab dem dritten Kind");
			tt.SetToolTip(tbOeko, "Höhe der Förderung aufgrund von Öko-Maßnahmen");
			tt.SetToolTip(tbZusatzfoerderung, "Summe der Zusatzförderung");
			tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
			tt.SetToolTip(tbKindZukunftZuschuss, "Höhe des Zuschusse für Kinder in der Zukunft");
		}

		/// <summary>
		/// Refreshes only the child-future grant and the total. The multi-child grant is left as
		/// set in OnViewerActivate.
		/// </summary>
		private void Calculate(){
			tbKindZukunftZuschuss.Value		= Vorlage.GetKinderZukunftZuschuss();
			tbZusatzfoerderung.Value		= Vorlage.GetSummeZusatzfoerderungen();
		}

        #region Control-Methods


        public void pb_Oeko_Click(object sender, System.EventArgs e) {
            DlgOeko_090401 dlgOeko = null;
            dlgOeko = new DlgOeko_090401();

            // The template and its current ecological state go into the dialog before the amount
            // check, but the dialog is shown only when the amount is nonzero.
            dlgOeko.Vorlage = Vorlage;
            // Zustand
            dlgOeko.BiomasseAnschluss = Vorlage.BiomasseAnschluss;
            dlgOeko.BiomasseFernwaermeItem = Vorlage.BiomasseFernwaermeItem;
            dlgOeko.BiomasseFernwaerme = Vorlage.BiomasseFernwaerme;
            dlgOeko.Biomasseheizung = Vorlage.Biomasseheizung;
            dlgOeko.Heizwaermebedarf = Vorlage.Heizwaermebedarf;
            dlgOeko.Holzbauweise = Vorlage.Holzbauweise;
            dlgOeko.Regenwassernutzungsanlage = Vorlage.Regenwassernutzungsanlage;
            dlgOeko.Solaranlage = Vorlage.Solaranlage;
            dlgOeko.Waermepumpe = Vorlage.Waermepumpe;
            dlgOeko.VentilationSelection = Vorlage.Wohnraumlueftung0904;
            dlgOeko.FoerderbareNutzflaeche = Vorlage.FoerderbareNutzflaeche;
            // The amount field has to be nonzero. For example, a cheque amount of 0 shows the
            // message instead of the dialog.
            if (tbHoehe.Value != 0) {
                // On any result other than OK, the template keeps its earlier ecological state.
                // BiomasseFernwaerme and FoerderbareNutzflaeche are passed into the dialog but are
                // not copied back.
                if (dlgOeko.ShowDialog() == DialogResult.OK) {
                    // Assigning tbOeko may raise tbOeko_TextChanged, which stores Oeko and
                    // recalculates before the measures are copied back.
                    tbOeko.Value = dlgOeko.FoerderSumme;
                    // Zustand
                    Vorlage.BiomasseAnschluss = dlgOeko.BiomasseAnschluss;
                    Vorlage.BiomasseFernwaermeItem = dlgOeko.BiomasseFernwaermeItem;
                    Vorlage.Biomasseheizung = dlgOeko.Biomasseheizung;
                    Vorlage.Heizwaermebedarf = dlgOeko.Heizwaermebedarf;
                    Vorlage.Holzbauweise = dlgOeko.Holzbauweise;
                    Vorlage.Regenwassernutzungsanlage = dlgOeko.Regenwassernutzungsanlage;
                    Vorlage.Solaranlage = dlgOeko.Solaranlage;
                    Vorlage.Waermepumpe = dlgOeko.Waermepumpe;
                    Vorlage.Wohnraumlueftung0904 = dlgOeko.VentilationSelection;
                }
            } else {
                MessageBox.Show(this, "Keine Gewährung der Förderung,\ndaher auch kein Ökozuschuss!", "Ungültige Eingabe", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // The dialog is disposed after either branch, whether or not it was shown.
            dlgOeko.Dispose();
        }
                
		private void cboDarlehenZuschuss_SelectedIndexChanged(object sender, EventArgs e) {
			// Expects an entry to be selected; a null item makes the Tag access throw.
			TextValuePair item = cboDarlehenZuschuss.SelectedItem as TextValuePair;
			// Tag has to be a boxed int, or the unboxing cast throws InvalidCastException.
			Vorlage.DarlehenZuschuss = (int)item.Tag;
			SetDarlehenZuschuss((int)item.Tag);
		}

		private void tbOeko_TextChanged(object sender, System.EventArgs e) {
				// Stored before Calculate, because both sums are read back from the template.
				Vorlage.Oeko			= tbOeko.Value;
				Calculate();
		}
		private void tbKinder_TextChanged(object sender, System.EventArgs e) {
				// Casting the decimal to int drops any fraction, so 2.7 becomes 2.
				Vorlage.KinderZukunft	= (int)tbKinder.Value;
				Calculate();
		}

		private void pb_Darlehen_Click(object sender, System.EventArgs e) {
			TextValuePair item				= cboDarlehenZuschuss.SelectedItem as TextValuePair;
			// The amount is reset before the choice is reapplied, so SetDarlehenZuschuss loads the
			// reset amount into tbHoehe.
			Vorlage.ResetDarlehensbetrag();
			// As in the selection handler, the choice goes into the template before
			// SetDarlehenZuschuss refreshes the fields that depend on it.
			Vorlage.DarlehenZuschuss		= (int)item.Tag;
			SetDarlehenZuschuss((int)item.Tag);
		}
		private void tbHoehe_TextChanged(object sender, System.EventArgs e) {
				// In cheque mode, edits to the amount are not stored; only a loan amount is
				// written back.
				if (Vorlage.DarlehenZuschuss != ID_Darlehen)
					return;
				// The amount is stored first, so GetRate computes the rate from the new value.
				Vorlage.DarlehensBetrag	= tbHoehe.Value;
				tbRate.Value			= Vorlage.GetRate();
		}
		#endregion

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// InitializeComponent never assigns components, so this check keeps Dispose from
			// dereferencing null.
			if (disposing && components != null) {
				components.Dispose();
			}
			// The base class is disposed on every call, including when disposing is false.
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Builds the two group boxes and the warning label. tbRate starts hidden, and the derived
		/// fields are read-only. Only the pb_Darlehen and tbHoehe handlers are wired here; the rest
		/// are wired in OnViewerLoad.
		/// </summary>
		private void InitializeComponent() {
			this.gbDarlehen = new System.Windows.Forms.GroupBox();
			this.pb_Darlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lbEinmaligerZuschuss40 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbJahre = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbHoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.cboDarlehenZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
			this.tbZusatzfoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbSummeZusatzfoerderungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pb_Oeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbOeko = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKindZukunftZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMehrkindzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbMehrkindzuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.lbHinweisEinkommen = new System.Windows.Forms.Label();
			this.gbDarlehen.SuspendLayout();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// gbDarlehen
			// 
			this.gbDarlehen.Controls.Add(this.pb_Darlehen);
			this.gbDarlehen.Controls.Add(this.lbEinmaligerZuschuss40);
			this.gbDarlehen.Controls.Add(this.lbJahre);
			this.gbDarlehen.Controls.Add(this.tbJahre);
			this.gbDarlehen.Controls.Add(this.tbRate);
			this.gbDarlehen.Controls.Add(this.lbRate);
			this.gbDarlehen.Controls.Add(this.tbHoehe);
			this.gbDarlehen.Controls.Add(this.cboDarlehenZuschuss);
			this.gbDarlehen.Location = new System.Drawing.Point(6, 3);
			this.gbDarlehen.Name = "gbDarlehen";
			this.gbDarlehen.Size = new System.Drawing.Size(402, 74);
			this.gbDarlehen.TabIndex = 3;
			this.gbDarlehen.TabStop = false;
			this.gbDarlehen.Text = "Darlehen / Wohnbauscheck";
			// 
			// pb_Darlehen
			// 
			this.pb_Darlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Darlehen.Location = new System.Drawing.Point(374, 22);
			this.pb_Darlehen.Name = "pb_Darlehen";
			this.pb_Darlehen.Size = new System.Drawing.Size(22, 23);
			this.pb_Darlehen.TabIndex = 13;
			this.pb_Darlehen.Text = "<";
			this.pb_Darlehen.Click += new System.EventHandler(this.pb_Darlehen_Click);
			// 
			// lbEinmaligerZuschuss40
			// 
			this.lbEinmaligerZuschuss40.Location = new System.Drawing.Point(142, 20);
			this.lbEinmaligerZuschuss40.Name = "lbEinmaligerZuschuss40";
			this.lbEinmaligerZuschuss40.Size = new System.Drawing.Size(126, 23);
			this.lbEinmaligerZuschuss40.TabIndex = 7;
			this.lbEinmaligerZuschuss40.Text = "einmaliger Zuschuss: 40% von";
			this.lbEinmaligerZuschuss40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbJahre
			// 
			this.lbJahre.Location = new System.Drawing.Point(168, 22);
			this.lbJahre.Name = "lbJahre";
			this.lbJahre.Size = new System.Drawing.Size(102, 23);
			this.lbJahre.TabIndex = 6;
			this.lbJahre.Text = "Jahre Laufzeit";
			this.lbJahre.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbJahre
			// 
			this.tbJahre.CurrencyDecimalDigits = 0;
			this.tbJahre.CurrencyDecimalSeparator = ",";
			this.tbJahre.CurrencyGroupSeparator = ".";
			this.tbJahre.CurrencyGroupSizes = new int[] {
				3};
			this.tbJahre.ForeColor = System.Drawing.Color.Black;
			this.tbJahre.Location = new System.Drawing.Point(136, 24);
			this.tbJahre.MaxLength = 9;
			this.tbJahre.Name = "tbJahre";
			this.tbJahre.NegativeColor = System.Drawing.Color.Red;
			this.tbJahre.NumberDigits = 9;
			this.tbJahre.PositiveColor = System.Drawing.Color.Black;
			this.tbJahre.ReadOnly = true;
			this.tbJahre.Size = new System.Drawing.Size(26, 20);
			this.tbJahre.TabIndex = 5;
			this.tbJahre.Text = "0";
			this.tbJahre.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbJahre.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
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
			this.tbRate.Location = new System.Drawing.Point(136, 46);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(74, 20);
			this.tbRate.TabIndex = 3;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			this.tbRate.Visible = false;
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(10, 44);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(124, 23);
			this.lbRate.TabIndex = 2;
			this.lbRate.Text = "monatliche Anfangsrate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbHoehe
			// 
			this.tbHoehe.AllowNegativNumbers = false;
			this.tbHoehe.CurrencyDecimalDigits = 2;
			this.tbHoehe.CurrencyDecimalSeparator = ",";
			this.tbHoehe.CurrencyGroupSeparator = ".";
			this.tbHoehe.CurrencyGroupSizes = new int[] {
				3};
			this.tbHoehe.ForeColor = System.Drawing.Color.Black;
			this.tbHoehe.Location = new System.Drawing.Point(272, 22);
			this.tbHoehe.MaxLength = 9;
			this.tbHoehe.Name = "tbHoehe";
			this.tbHoehe.NegativeColor = System.Drawing.Color.Red;
			this.tbHoehe.NumberDigits = 9;
			this.tbHoehe.PositiveColor = System.Drawing.Color.Black;
			this.tbHoehe.Size = new System.Drawing.Size(100, 20);
			this.tbHoehe.TabIndex = 1;
			this.tbHoehe.Text = "0,00";
			this.tbHoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHoehe.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			this.tbHoehe.TextChanged += new System.EventHandler(this.tbHoehe_TextChanged);
			// 
			// cboDarlehenZuschuss
			// 
			this.cboDarlehenZuschuss.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDarlehenZuschuss.Location = new System.Drawing.Point(8, 22);
			this.cboDarlehenZuschuss.Name = "cboDarlehenZuschuss";
			this.cboDarlehenZuschuss.Size = new System.Drawing.Size(126, 21);
			this.cboDarlehenZuschuss.TabIndex = 0;
			// 
			// gb
			// 
			this.gb.Controls.Add(this.tbZusatzfoerderung);
			this.gb.Controls.Add(this.lbSummeZusatzfoerderungen);
			this.gb.Controls.Add(this.pb_Oeko);
			this.gb.Controls.Add(this.tbOeko);
			this.gb.Controls.Add(this.lbOeko);
			this.gb.Controls.Add(this.tbKindZukunftZuschuss);
			this.gb.Controls.Add(this.tbKinder);
			this.gb.Controls.Add(this.lbKinder);
			this.gb.Controls.Add(this.tbMehrkindzuschuss);
			this.gb.Controls.Add(this.lbMehrkindzuschuss);
			this.gb.Controls.Add(this.picBox);
			this.gb.Location = new System.Drawing.Point(6, 81);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(402, 126);
			this.gb.TabIndex = 4;
			this.gb.TabStop = false;
			this.gb.Text = "Zusatzförderungen - einmaliger Förderungszuschuss";
			// 
			// tbZusatzfoerderung
			// 
			this.tbZusatzfoerderung.AllowNegativNumbers = false;
			this.tbZusatzfoerderung.CurrencyDecimalDigits = 2;
			this.tbZusatzfoerderung.CurrencyDecimalSeparator = ",";
			this.tbZusatzfoerderung.CurrencyGroupSeparator = ".";
			this.tbZusatzfoerderung.CurrencyGroupSizes = new int[] {
				3};
			this.tbZusatzfoerderung.ForeColor = System.Drawing.Color.Black;
			this.tbZusatzfoerderung.Location = new System.Drawing.Point(276, 92);
			this.tbZusatzfoerderung.MaxLength = 9;
			this.tbZusatzfoerderung.Name = "tbZusatzfoerderung";
			this.tbZusatzfoerderung.NegativeColor = System.Drawing.Color.Red;
			this.tbZusatzfoerderung.NumberDigits = 9;
			this.tbZusatzfoerderung.PositiveColor = System.Drawing.Color.Black;
			this.tbZusatzfoerderung.ReadOnly = true;
			this.tbZusatzfoerderung.Size = new System.Drawing.Size(98, 20);
			this.tbZusatzfoerderung.TabIndex = 12;
			this.tbZusatzfoerderung.Text = "0,00";
			this.tbZusatzfoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZusatzfoerderung.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// lbSummeZusatzfoerderungen
			// 
			this.lbSummeZusatzfoerderungen.Location = new System.Drawing.Point(86, 92);
			this.lbSummeZusatzfoerderungen.Name = "lbSummeZusatzfoerderungen";
			this.lbSummeZusatzfoerderungen.Size = new System.Drawing.Size(156, 23);
			this.lbSummeZusatzfoerderungen.TabIndex = 11;
			this.lbSummeZusatzfoerderungen.Text = "Summe Zusatzförderungen";
			this.lbSummeZusatzfoerderungen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_Oeko
			// 
			this.pb_Oeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Oeko.Location = new System.Drawing.Point(376, 68);
			this.pb_Oeko.Name = "pb_Oeko";
			this.pb_Oeko.Size = new System.Drawing.Size(22, 23);
			this.pb_Oeko.TabIndex = 10;
			this.pb_Oeko.Text = "<";
			// 
			// tbOeko
			// 
			this.tbOeko.AllowNegativNumbers = false;
			this.tbOeko.CurrencyDecimalDigits = 2;
			this.tbOeko.CurrencyDecimalSeparator = ",";
			this.tbOeko.CurrencyGroupSeparator = ".";
			this.tbOeko.CurrencyGroupSizes = new int[] {
				3};
			this.tbOeko.ForeColor = System.Drawing.Color.Black;
			this.tbOeko.Location = new System.Drawing.Point(276, 68);
			this.tbOeko.MaxLength = 9;
			this.tbOeko.Name = "tbOeko";
			this.tbOeko.NegativeColor = System.Drawing.Color.Red;
			this.tbOeko.NumberDigits = 9;
			this.tbOeko.PositiveColor = System.Drawing.Color.Black;
			this.tbOeko.Size = new System.Drawing.Size(98, 20);
			this.tbOeko.TabIndex = 9;
			this.tbOeko.Text = "0,00";
			this.tbOeko.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOeko.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// lbOeko
			// 
			this.lbOeko.Location = new System.Drawing.Point(86, 68);
			this.lbOeko.Name = "lbOeko";
			this.lbOeko.Size = new System.Drawing.Size(106, 23);
			this.lbOeko.TabIndex = 8;
			this.lbOeko.Text = "Öko-Förderung";
			this.lbOeko.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKindZukunftZuschuss
			// 
			this.tbKindZukunftZuschuss.AllowNegativNumbers = false;
			this.tbKindZukunftZuschuss.CurrencyDecimalDigits = 2;
			this.tbKindZukunftZuschuss.CurrencyDecimalSeparator = ",";
			this.tbKindZukunftZuschuss.CurrencyGroupSeparator = ".";
			this.tbKindZukunftZuschuss.CurrencyGroupSizes = new int[] {
				3};
			this.tbKindZukunftZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbKindZukunftZuschuss.Location = new System.Drawing.Point(316, 46);
			this.tbKindZukunftZuschuss.MaxLength = 9;
			this.tbKindZukunftZuschuss.Name = "tbKindZukunftZuschuss";
			this.tbKindZukunftZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbKindZukunftZuschuss.NumberDigits = 9;
			this.tbKindZukunftZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbKindZukunftZuschuss.ReadOnly = true;
			this.tbKindZukunftZuschuss.Size = new System.Drawing.Size(58, 20);
			this.tbKindZukunftZuschuss.TabIndex = 7;
			this.tbKindZukunftZuschuss.Text = "0,00";
			this.tbKindZukunftZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKindZukunftZuschuss.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// tbKinder
			// 
			this.tbKinder.AllowNegativNumbers = false;
			this.tbKinder.CurrencyDecimalDigits = 0;
			this.tbKinder.CurrencyDecimalSeparator = ",";
			this.tbKinder.CurrencyGroupSeparator = ".";
			this.tbKinder.CurrencyGroupSizes = new int[] {
				3};
			this.tbKinder.ForeColor = System.Drawing.Color.Black;
			this.tbKinder.Location = new System.Drawing.Point(84, 46);
			this.tbKinder.MaxLength = 9;
			this.tbKinder.Name = "tbKinder";
			this.tbKinder.NegativeColor = System.Drawing.Color.Red;
			this.tbKinder.NumberDigits = 9;
			this.tbKinder.PositiveColor = System.Drawing.Color.Black;
			this.tbKinder.Size = new System.Drawing.Size(28, 20);
			this.tbKinder.TabIndex = 6;
			this.tbKinder.Text = "0";
			this.tbKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinder.Value = new decimal(new int[] {
				0,
				0,
				0,
				0});
			// 
			// lbKinder
			// 
			this.lbKinder.Location = new System.Drawing.Point(118, 44);
			this.lbKinder.Name = "lbKinder";
			this.lbKinder.Size = new System.Drawing.Size(164, 23);
			this.lbKinder.TabIndex = 5;
			this.lbKinder.Text = "Kinder innerhalb von 10 Jahren";
			this.lbKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMehrkindzuschuss
			// 
			this.tbMehrkindzuschuss.AllowNegativNumbers = false;
			this.tbMehrkindzuschuss.CurrencyDecimalDigits = 2;
			this.tbMehrkindzuschuss.CurrencyDecimalSeparator = ",";
			this.tbMehrkindzuschuss.CurrencyGroupSeparator = ".";
			this.tbMehrkindzuschuss.CurrencyGroupSizes = new int[] {
				3};
			this.tbMehrkindzuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbMehrkindzuschuss.Location = new System.Drawing.Point(276, 24);
			this.tbMehrkindzuschuss.MaxLength = 9;
			this.tbMehrkindzuschuss.Name = "tbMehrkindzuschuss";
			this.tbMehrkindzuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbMehrkindzuschuss.NumberDigits = 9;
			this.tbMehrkindzuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbMehrkindzuschuss.ReadOnly = true;
			this.tbMehrkindzuschuss.Size = new System.Drawing.Size(98, 20);
			this.tbMehrkindzuschuss.TabIndex = 4;
			this.tbMehrkindzuschuss.Text = "0,00";
			this.tbMehrkindzuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMehrkindzuschuss.Value = new decimal(new int[] {
				0,
				0,
				0,
				131072});
			// 
			// lbMehrkindzuschuss
			// 
			this.lbMehrkindzuschuss.Location = new System.Drawing.Point(84, 20);
			this.lbMehrkindzuschuss.Name = "lbMehrkindzuschuss";
			this.lbMehrkindzuschuss.Size = new System.Drawing.Size(106, 23);
			this.lbMehrkindzuschuss.TabIndex = 3;
			this.lbMehrkindzuschuss.Text = "Mehrkindzuschuss";
			this.lbMehrkindzuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(12, 34);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 2;
			this.picBox.TabStop = false;
			// 
			// lbHinweisEinkommen
			// 
			this.lbHinweisEinkommen.AutoSize = true;
			this.lbHinweisEinkommen.ForeColor = System.Drawing.Color.Red;
			this.lbHinweisEinkommen.Location = new System.Drawing.Point(7, 210);
			this.lbHinweisEinkommen.Name = "lbHinweisEinkommen";
			this.lbHinweisEinkommen.Size = new System.Drawing.Size(0, 13);
			this.lbHinweisEinkommen.TabIndex = 5;
			this.lbHinweisEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_20_090401
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbDarlehen);
			this.Controls.Add(this.gb);
			this.Controls.Add(this.lbHinweisEinkommen);
			this.Name = "ctlFoerderVorlage_20_090401";
			this.Size = new System.Drawing.Size(414, 230);
			this.gbDarlehen.ResumeLayout(false);
			this.gbDarlehen.PerformLayout();
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
