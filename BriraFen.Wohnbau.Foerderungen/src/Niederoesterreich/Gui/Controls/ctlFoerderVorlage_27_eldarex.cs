/*
 * Lets an advisor edit a FundingTemplate2 and shows the loan and monthly rate calculated from it.
 * The host assigns FoerderVorlage first. It then calls OnViewerLoad once to bind the combo lists,
 * tooltips and event handlers, and calls OnViewerActivate to copy the template's values into the
 * controls. Each input handler writes its control's value into the template and calls Calculate,
 * which reads the loan and rate back into read-only boxes. SetVisibilities enables or disables
 * inputs by energy-index band. OnViewerDeactivate reports whether the template passed validation.
 */
namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Text;
	using BriraFen.Wohnbau.Utility;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Utility.Windows.Interfaces;
	using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
	using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs;


	/// <summary>
	/// Summary description for ctlFoerderVorlage_27_eldarex.
	/// </summary>
	public class ctlFoerderVorlage_27_eldarex : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		/// <summary>
		/// Holds the template untyped; every method reaches it through Vorlage.
		/// </summary>
		private object foerderVorlage;

		private System.ComponentModel.IContainer components;
		protected System.Windows.Forms.Button pb_Einkommen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinkommen;
		protected System.Windows.Forms.Button pb_Oeko;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox  gbAllgemein;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekofoerderung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbOekofoerderung;
		protected System.Windows.Forms.CheckBox chkArbeitnehmer;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox  cboFoerderTyp;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderungstyp;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected System.Windows.Forms.PictureBox picBox;
		protected System.Windows.Forms.CheckBox chkNiedrigenergie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboAbwanderungsgemeinde;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lblAbwanderungsgemeinde;
		protected System.Windows.Forms.CheckBox chk2Wohnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEkz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEkz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAv;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAv;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBonusLagequalitaet;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBonusLagequalitaet;
		protected System.Windows.Forms.Button pbBonusLagequalitaet;
		#region private variables
		private ToolTip tt = new ToolTip();
		#endregion

		/// <summary>
		/// Only builds the controls; no template exists yet, so binding and handlers wait for
		/// OnViewerLoad.
		/// </summary>
		public ctlFoerderVorlage_27_eldarex()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();
		}

		#region Vorlage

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
		/// <summary>
		/// The as-cast yields null when FoerderVorlage is not a FundingTemplate2, and every method
		/// that uses Vorlage then throws NullReferenceException.
		/// </summary>
		public FoerderVorlage_27 Vorlage
		{
			get
			{
				return FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.FoerderVorlage_27;
			}
		}

		#endregion

		#region Eigenschaften

		public IViewer Context
		{
			get
			{
				return this;
			}
		}
		#endregion

		#region private Methoden

		/// <summary>
		/// Berechnet die Werte neu
		/// </summary>
		private void Calculate()
		{
			// Results always come from the template, so each caller must write its input into
			// Vorlage before calling this.
			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbRate.Value = Vorlage.GetRate();
		}

		#endregion

		#region IViewer Member

		public bool OnViewerActivate()
		{
			// Setting SelectedValue raises SelectedIndexChanged when the index changes, and the
			// handlers are already attached, so this can write the value straight back and
			// recalculate.
			cboFoerderTyp.SelectedValue = Vorlage.CurrentFoerderTyp;
			cboAbwanderungsgemeinde.SelectedValue = Vorlage.AbwanderungsgemeindeWert;
			chkArbeitnehmer.Checked = Vorlage.Arbeitnehmer;
			// Detached meanwhile: the handler would rebind cboAbwanderungsgemeinde and lose its stored value.
			chk2Wohnung.CheckedChanged -= new EventHandler(chk2Wohnung_CheckedChanged);
			chk2Wohnung.Checked = Vorlage.ZweiteWohnung;
			chk2Wohnung.CheckedChanged += new EventHandler(chk2Wohnung_CheckedChanged);
			chkNiedrigenergie.Checked = Vorlage.BonusNiedrigenergie;
			tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();
			tbAv.Value = Vorlage.Av;
			tbBonusLagequalitaet.Value = Vorlage.BonusLagequalitaet;
			tbEinkommen.Value = Vorlage.EinkommenBetrag;
			tbEkz.Value = Vorlage.Ekz;
			// Runs before Calculate because, for Ekz above 36, SetVisibilities clears
			// BonusNiedrigenergie, which changes the result.
			SetVisibilities();
			Calculate();

			// The Validate result is ignored here; activation always succeeds, and the rule state
			// is refreshed for the values just loaded.
			Vorlage.Validate();
			return true;
		}

		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();

			// Returns false whenever Validate leaves the template invalid.
			return Vorlage.IsValid;
		}

		public bool OnViewerLoad()
		{
			// Tooltip text reads Vorlage.EkzObergrenze, so the template must be set before load.
			SetToolTips();
			cboFoerderTyp.DataSource = Vorlage.FoerderTypen;
			cboFoerderTyp.DisplayMember = "Text";
			cboFoerderTyp.ValueMember = "Tag";
		
			cboAbwanderungsgemeinde.DataSource = Vorlage.Abwanderungsgemeinde;
			cboAbwanderungsgemeinde.DisplayMember = "Text";
			cboAbwanderungsgemeinde.ValueMember = "Tag";
		
			// Items are bound before the handlers are attached, so the selection change raised by
			// setting DataSource does not write a default value into the template.
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			// Events
			cboFoerderTyp.SelectedIndexChanged += new EventHandler(cboFoerderTyp_SelectedIndexChanged);
			// Handlers are added here, not removed anywhere, so a second call to OnViewerLoad
			// would run every handler twice per event.
			cboAbwanderungsgemeinde.SelectedIndexChanged += new EventHandler(cboAbwanderungsgemeinde_SelectedIndexChanged);
			chk2Wohnung.CheckedChanged += new EventHandler(chk2Wohnung_CheckedChanged);
			chkArbeitnehmer.CheckedChanged += new EventHandler(chkArbeitnehmer_CheckedChanged);
			chkNiedrigenergie.CheckedChanged += new EventHandler(chkNiedrigenergie_CheckedChanged);
			tbAv.TextChanged += new EventHandler(tbAv_TextChanged);
			tbBonusLagequalitaet.TextChanged += new EventHandler(tbBonusLagequalitaet_TextChanged);
			tbEinkommen.TextChanged += new EventHandler(tbEinkommen_TextChanged);
			tbEkz.TextChanged += new EventHandler(tbEkz_TextChanged);
			pbBonusLagequalitaet.Click += new EventHandler(pbBonusLagequalitaet_Click);
			pb_Einkommen.Click += new EventHandler(pb_Einkommen_Click);
			pb_Oeko.Click += new EventHandler(pb_Oeko_Click);

			return true;
		}

		private void SetToolTips()
		{
			StringBuilder sb = null;

			tt.SetToolTip(this.cboAbwanderungsgemeinde, "Erhöhte Förderung für eine Abwanderungsgemeinde");
			tt.SetToolTip(this.cboFoerderTyp, "Förderungsart");
			tt.SetToolTip(this.chk2Wohnung, "Förderung für eine 2. Wohnung");
			tt.SetToolTip(this.chkArbeitnehmer, "Arbeitnehmer");
			tt.SetToolTip(this.chkNiedrigenergie, "Bonus Niedrigenergie");
			tt.SetToolTip(this.tbAv, "A/V-Verhältnis");
			tt.SetToolTip(this.tbBonusLagequalitaet, "Bonus für die Lagequalität bei einem Eigenheim mit Passivhausbauweise");
			tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
			tt.SetToolTip(this.tbEinkommen, "Höhe des Einkommens");
			tt.SetToolTip(this.pbBonusLagequalitaet, "Bonus für die Lagequalität übernehmen");
			tt.SetToolTip(this.pb_Einkommen, "Einkommen übernehmen");
			tt.SetToolTip(this.pb_Oeko, "Ökoförderung übernehmen");
			tt.SetToolTip(this.tbOekofoerderung, "Höhe der Ökoförderung");
			tt.SetToolTip(this.tbRate, "Höhe der monatlichen Rate");
			
			// The limit is read once at load, so the tooltip does not follow later changes to
			// EkzObergrenze.
			sb = new StringBuilder();
			sb.Append("Die Energiekennzahl muss kleiner oder gleich ");
			sb.Append(Vorlage.EkzObergrenze.ToString());
			sb.Append(" sein");
			tt.SetToolTip(this.tbEkz, sb.ToString());
		}

		#region SetVisibilities
		/// <summary>
		/// Bands by Ekz: up to 10, 11 to 36, 37 to 50, and above 50. Example: Ekz 8 enables both
		/// location-bonus controls and the Abwanderungsgemeinde combo, disables income, and enables
		/// pb_Oeko only for FoerderTyp 1 (flats). Ekz 0 takes the same branch but disables the
		/// bonus controls.
		/// </summary>
		private void SetVisibilities()
		{
			int v_EKZ = 0;

			v_EKZ = Vorlage.Ekz;
			this.cboAbwanderungsgemeinde.Enabled = true;
			// The bonus is enabled only for Ekz 1 to 10 inclusive.
			this.pbBonusLagequalitaet.Enabled = ((v_EKZ <= 0 || v_EKZ > 10) ? false : true);
			this.tbBonusLagequalitaet.Enabled = ((v_EKZ <= 0 || v_EKZ > 10) ? false : true);
		
			// EKZ ist kleiner oder gleich 10
			if (v_EKZ <= 10)
			{
				this.chkNiedrigenergie.Enabled = true;
				this.tbEinkommen.Enabled = false;
				// Overrides the line two above, so the checkbox ends disabled in this band.
				this.chkNiedrigenergie.Enabled = false;
				this.pb_Oeko.Enabled = (Vorlage.CurrentFoerderTyp < 1 ? false : true);
			}
			else if (v_EKZ <= 36)
			{
				this.chkNiedrigenergie.Enabled = true;
				this.cboAbwanderungsgemeinde.Enabled = false;
				this.tbEinkommen.Enabled = true;
				this.pb_Oeko.Enabled = true;
			}
			else if (v_EKZ <= 50)
			{
				this.chkNiedrigenergie.Enabled = false;
				Vorlage.BonusNiedrigenergie = false;
				// If the box was checked, this raises chkNiedrigenergie_CheckedChanged, which
				// writes false again and recalculates.
				this.chkNiedrigenergie.Checked = false;
				this.cboAbwanderungsgemeinde.Enabled = false;
				this.tbEinkommen.Enabled = true;
				this.pb_Oeko.Enabled = true;
			}
			else
			{
				this.chkNiedrigenergie.Enabled = false;
				Vorlage.BonusNiedrigenergie = false;
				this.chkNiedrigenergie.Checked = false;
				this.cboAbwanderungsgemeinde.Enabled = false;
				this.tbEinkommen.Enabled = true;
				this.pb_Oeko.Enabled = true;
			}
		}
		#endregion


		#endregion

		#region Code

		#region Control Ereignisse


		#region cboAbwanderungsgemeinde_SelectedIndexChanged
		private void cboAbwanderungsgemeinde_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Relies on the Tag values being boxed ints; the unboxing cast throws for anything
			// else, including a null selection.
			Vorlage.AbwanderungsgemeindeWert = (int)cboAbwanderungsgemeinde.SelectedValue;
			Calculate();
		}
		#endregion

		#region cboFoerderTyp_SelectedIndexChanged
		private void cboFoerderTyp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// SetVisibilities runs first because the type decides whether pb_Oeko is enabled in
			// the lowest Ekz band.
			Vorlage.CurrentFoerderTyp = (int)cboFoerderTyp.SelectedValue;
			SetVisibilities();
			Calculate();
		}
		#endregion

		#region chk2Wohnung_CheckedChanged
		private void chk2Wohnung_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.ZweiteWohnung = chk2Wohnung.Checked;
			// The template's list is reset and read back, then rebound so the combo shows whatever
			// list the getter returns for the new ZweiteWohnung state. Rebinding can raise
			// SelectedIndexChanged, which stores the newly selected value.
			Vorlage.Abwanderungsgemeinde = null;
			this.cboAbwanderungsgemeinde.DataSource = Vorlage.Abwanderungsgemeinde;
			this.cboAbwanderungsgemeinde.DisplayMember = "Text";
			this.cboAbwanderungsgemeinde.ValueMember = "Tag";
			Calculate();
		}
		#endregion
		#region chkArbeitnehmer_CheckedChanged
		private void chkArbeitnehmer_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Arbeitnehmer = chkArbeitnehmer.Checked;
			Calculate();
		}
		#endregion
		#region chkNiedrigenergie_CheckedChanged
		private void chkNiedrigenergie_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.BonusNiedrigenergie = chkNiedrigenergie.Checked;
			Calculate();
		}
		#endregion

		#region pbBonusLagequalitaet_Click
		private void pbBonusLagequalitaet_Click(object sender, EventArgs e)
		{
			// The template is not written here; it takes the value only if the text box raises
			// TextChanged, where the maximum is checked.
			tbBonusLagequalitaet.Value = Vorlage.BonusLagequalitaetMaxWert;
		}
		#endregion

		#region  pb_Einkommen_Click
		private void pb_Einkommen_Click(object sender, EventArgs e)
		{
			// As with the bonus button, only the text box is set; tbEinkommen_TextChanged passes
			// the value to the template.
			tbEinkommen.Value = Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr;
		}
		#endregion
		#region pb_Oeko_Click
		/// <summary>
		/// Type 0 opens the house dialog and type 1 the dwelling dialog. Haus is set before showing
		/// the dialog so the dialog sees it. Other types open nothing. Calculate runs in every
		/// case, whatever the dialog returns.
		/// </summary>
		private void pb_Oeko_Click(object sender, System.EventArgs e)
		{
			// Haus
			if (Vorlage.CurrentFoerderTyp == 0)
			{
				Vorlage.Haus = true;
				HousePointsDialog dlg = null;
				dlg = new HousePointsDialog();
				dlg.Vorlage = Vorlage;
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();
				}					
				dlg.Dispose();
			}
			// Wohnung
			else if (Vorlage.CurrentFoerderTyp == 1)
			{
				Vorlage.Haus = false;
				DlgWohnbaufoerderungWohnung_eldarex dlg = null;
				dlg = new DlgWohnbaufoerderungWohnung_eldarex();
				dlg.Vorlage = Vorlage;
				if (dlg.ShowDialog() == DialogResult.OK)
				{
					tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();
				}					
				dlg.Dispose();
			}
			Calculate();
		}
		#endregion

		#region tbAv_TextChanged
		private void tbAv_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Av = tbAv.Value;
			Calculate();
		}
		#endregion

		#region tbBonusLagequalitaet_TextChanged
		private void tbBonusLagequalitaet_TextChanged(object sender, EventArgs e)
		{
			// A value above the maximum is not stored. For example, with a maximum of 1000, typing
			// 1500 shows the error, while the template keeps its previous bonus and the box keeps
			// 1500.
			if (tbBonusLagequalitaet.Value <= Vorlage.BonusLagequalitaetMaxWert)
			{
				Vorlage.BonusLagequalitaet = tbBonusLagequalitaet.Value;
				Calculate();
			}
			else
			{
				MessageBox.Show("Der Bonus für die Lagequalität darf maximal " + Format.Betrag(Vorlage.BonusLagequalitaetMaxWert,2) + " EUR betragen!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}
		#endregion

		#region tbEinkommen_TextChanged
		private void tbEinkommen_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.EinkommenBetrag = tbEinkommen.Value;
			Calculate();
			// Validates after recalculating, so the broken rules reflect the new income.
			Vorlage.Validate();
				 
		}
		#endregion

		#region tbEkz_TextChanged
		private void tbEkz_TextChanged(object sender, System.EventArgs e)
		{
			StringBuilder sb = null;
			// The cast truncates any fraction; the box is configured with zero decimal digits.
			Vorlage.Ekz = (int)tbEkz.Value;
			// SetVisibilities below sets Enabled again, so the combo's final state follows its Ekz
			// bands.
			this.cboAbwanderungsgemeinde.Enabled = (Vorlage.Ekz > 0 && Vorlage.Ekz <= Vorlage.EkzGrenzePassivhaus) ? true : false;
			if (!(Vorlage.Ekz > 0 && Vorlage.Ekz <= Vorlage.EkzGrenzePassivhaus))
			{
				// Outside the passive-house range, the location bonus is reset in both the template and
				// the box.
				Vorlage.BonusLagequalitaet = 0;
				tbBonusLagequalitaet.Value = 0;
			}
			SetVisibilities();
			Calculate();
			sb = new StringBuilder();
			sb.Append("Der Wert für den Heizwärmebedarf darf maximal ");
			sb.Append(Vorlage.EkzObergrenze.ToString());
			sb.Append(" betragen!");
			// Passes Ekz > EkzObergrenze as the condition for the rule HeizwaermebedarfFalsch,
			// with the message built above. Validate then re-evaluates the template.
			Vorlage.BrokenRules.Assert("HeizwaermebedarfFalsch",sb.ToString(),Vorlage.Ekz > Vorlage.EkzObergrenze);
			Vorlage.Validate();
		}
		#endregion
		#endregion
		#endregion


		#region Vom Form generierter Code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit Dispose, not when called from a
			// finalizer.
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pb_Einkommen = new System.Windows.Forms.Button();
            this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pb_Oeko = new System.Windows.Forms.Button();
            this.gbAllgemein = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.tbAv = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chk2Wohnung = new System.Windows.Forms.CheckBox();
            this.lbAv = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboAbwanderungsgemeinde = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.tbEkz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lblAbwanderungsgemeinde = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbEkz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbOekofoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbOekofoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkArbeitnehmer = new System.Windows.Forms.CheckBox();
            this.cboFoerderTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbFoerderungstyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.chkNiedrigenergie = new System.Windows.Forms.CheckBox();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbBonusLagequalitaet = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbBonusLagequalitaet = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pbBonusLagequalitaet = new System.Windows.Forms.Button();
            this.gbAllgemein.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // pb_Einkommen
            // 
            this.pb_Einkommen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Einkommen.Location = new System.Drawing.Point(218, 190);
            this.pb_Einkommen.Name = "pb_Einkommen";
            this.pb_Einkommen.Size = new System.Drawing.Size(18, 20);
            this.pb_Einkommen.TabIndex = 16;
            this.pb_Einkommen.Text = "<";
            // 
            // tbEinkommen
            // 
            this.tbEinkommen.CurrencyDecimalDigits = 2;
            this.tbEinkommen.CurrencyDecimalSeparator = ",";
            this.tbEinkommen.CurrencyGroupSeparator = ".";
            this.tbEinkommen.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
            this.tbEinkommen.Location = new System.Drawing.Point(114, 190);
            this.tbEinkommen.Name = "tbEinkommen";
            this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
            this.tbEinkommen.NumberDigits = 9;
            this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
            this.tbEinkommen.Size = new System.Drawing.Size(100, 20);
            this.tbEinkommen.TabIndex = 15;
            this.tbEinkommen.Text = "0,00";
            this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinkommen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbEinkommen
            // 
            this.lbEinkommen.Location = new System.Drawing.Point(4, 188);
            this.lbEinkommen.Name = "lbEinkommen";
            this.lbEinkommen.Size = new System.Drawing.Size(108, 23);
            this.lbEinkommen.TabIndex = 14;
            this.lbEinkommen.Text = "Einkommen";
            this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Oeko
            // 
            this.pb_Oeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Oeko.Location = new System.Drawing.Point(218, 214);
            this.pb_Oeko.Name = "pb_Oeko";
            this.pb_Oeko.Size = new System.Drawing.Size(18, 20);
            this.pb_Oeko.TabIndex = 19;
            this.pb_Oeko.Text = "<";
            // 
            // gbAllgemein
            // 
            this.gbAllgemein.Controls.Add(this.pbBonusLagequalitaet);
            this.gbAllgemein.Controls.Add(this.tbBonusLagequalitaet);
            this.gbAllgemein.Controls.Add(this.lbBonusLagequalitaet);
            this.gbAllgemein.Controls.Add(this.tbAv);
            this.gbAllgemein.Controls.Add(this.chk2Wohnung);
            this.gbAllgemein.Controls.Add(this.lbAv);
            this.gbAllgemein.Controls.Add(this.cboAbwanderungsgemeinde);
            this.gbAllgemein.Controls.Add(this.tbEkz);
            this.gbAllgemein.Controls.Add(this.lblAbwanderungsgemeinde);
            this.gbAllgemein.Controls.Add(this.lbEkz);
            this.gbAllgemein.Controls.Add(this.pb_Einkommen);
            this.gbAllgemein.Controls.Add(this.tbEinkommen);
            this.gbAllgemein.Controls.Add(this.lbEinkommen);
            this.gbAllgemein.Controls.Add(this.pb_Oeko);
            this.gbAllgemein.Controls.Add(this.tbOekofoerderung);
            this.gbAllgemein.Controls.Add(this.lbOekofoerderung);
            this.gbAllgemein.Controls.Add(this.chkArbeitnehmer);
            this.gbAllgemein.Controls.Add(this.cboFoerderTyp);
            this.gbAllgemein.Controls.Add(this.lbFoerderungstyp);
            this.gbAllgemein.Controls.Add(this.tbDarlehen);
            this.gbAllgemein.Controls.Add(this.tbRate);
            this.gbAllgemein.Controls.Add(this.picBox);
            this.gbAllgemein.Controls.Add(this.chkNiedrigenergie);
            this.gbAllgemein.Controls.Add(this.lbDarlehen);
            this.gbAllgemein.Controls.Add(this.lbRate);
            this.gbAllgemein.Location = new System.Drawing.Point(5, 3);
            this.gbAllgemein.Name = "gbAllgemein";
            this.gbAllgemein.Size = new System.Drawing.Size(378, 293);
            this.gbAllgemein.TabIndex = 0;
            this.gbAllgemein.TabStop = false;
            // 
            // tbAv
            // 
            this.tbAv.CurrencyDecimalDigits = 2;
            this.tbAv.CurrencyDecimalSeparator = ",";
            this.tbAv.CurrencyGroupSeparator = ".";
            this.tbAv.CurrencyGroupSizes = new int[] {
        3};
            this.tbAv.ForeColor = System.Drawing.Color.Black;
            this.tbAv.Location = new System.Drawing.Point(114, 70);
            this.tbAv.Name = "tbAv";
            this.tbAv.NegativeColor = System.Drawing.Color.Red;
            this.tbAv.NumberDigits = 9;
            this.tbAv.PositiveColor = System.Drawing.Color.Black;
            this.tbAv.Size = new System.Drawing.Size(100, 20);
            this.tbAv.TabIndex = 6;
            this.tbAv.Text = "0,00";
            this.tbAv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbAv.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // chk2Wohnung
            // 
            this.chk2Wohnung.Location = new System.Drawing.Point(4, 141);
            this.chk2Wohnung.Name = "chk2Wohnung";
            this.chk2Wohnung.Size = new System.Drawing.Size(130, 24);
            this.chk2Wohnung.TabIndex = 11;
            this.chk2Wohnung.Text = "Zweite Wohnung";
            // 
            // lbAv
            // 
            this.lbAv.Location = new System.Drawing.Point(4, 68);
            this.lbAv.Name = "lbAv";
            this.lbAv.Size = new System.Drawing.Size(108, 23);
            this.lbAv.TabIndex = 5;
            this.lbAv.Text = "A/V-Verhältnis";
            this.lbAv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboAbwanderungsgemeinde
            // 
            this.cboAbwanderungsgemeinde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAbwanderungsgemeinde.Location = new System.Drawing.Point(147, 96);
            this.cboAbwanderungsgemeinde.Name = "cboAbwanderungsgemeinde";
            this.cboAbwanderungsgemeinde.Size = new System.Drawing.Size(227, 21);
            this.cboAbwanderungsgemeinde.TabIndex = 8;
            // 
            // tbEkz
            // 
            this.tbEkz.CurrencyDecimalDigits = 0;
            this.tbEkz.CurrencyDecimalSeparator = ",";
            this.tbEkz.CurrencyGroupSeparator = ".";
            this.tbEkz.CurrencyGroupSizes = new int[] {
        3};
            this.tbEkz.ForeColor = System.Drawing.Color.Black;
            this.tbEkz.Location = new System.Drawing.Point(114, 45);
            this.tbEkz.Name = "tbEkz";
            this.tbEkz.NegativeColor = System.Drawing.Color.Red;
            this.tbEkz.NumberDigits = 2;
            this.tbEkz.PositiveColor = System.Drawing.Color.Black;
            this.tbEkz.Size = new System.Drawing.Size(100, 20);
            this.tbEkz.TabIndex = 4;
            this.tbEkz.Text = "0";
            this.tbEkz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEkz.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lblAbwanderungsgemeinde
            // 
            this.lblAbwanderungsgemeinde.Location = new System.Drawing.Point(4, 94);
            this.lblAbwanderungsgemeinde.Name = "lblAbwanderungsgemeinde";
            this.lblAbwanderungsgemeinde.Size = new System.Drawing.Size(135, 23);
            this.lblAbwanderungsgemeinde.TabIndex = 7;
            this.lblAbwanderungsgemeinde.Text = "Abwanderungsgemeinde";
            this.lblAbwanderungsgemeinde.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEkz
            // 
            this.lbEkz.Location = new System.Drawing.Point(4, 43);
            this.lbEkz.Name = "lbEkz";
            this.lbEkz.Size = new System.Drawing.Size(108, 23);
            this.lbEkz.TabIndex = 3;
            this.lbEkz.Text = "Energiekennzahl";
            this.lbEkz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbOekofoerderung
            // 
            this.tbOekofoerderung.CurrencyDecimalDigits = 2;
            this.tbOekofoerderung.CurrencyDecimalSeparator = ",";
            this.tbOekofoerderung.CurrencyGroupSeparator = ".";
            this.tbOekofoerderung.CurrencyGroupSizes = new int[] {
        3};
            this.tbOekofoerderung.ForeColor = System.Drawing.Color.Black;
            this.tbOekofoerderung.Location = new System.Drawing.Point(114, 214);
            this.tbOekofoerderung.Name = "tbOekofoerderung";
            this.tbOekofoerderung.NegativeColor = System.Drawing.Color.Red;
            this.tbOekofoerderung.NumberDigits = 9;
            this.tbOekofoerderung.PositiveColor = System.Drawing.Color.Black;
            this.tbOekofoerderung.ReadOnly = true;
            this.tbOekofoerderung.Size = new System.Drawing.Size(100, 20);
            this.tbOekofoerderung.TabIndex = 18;
            this.tbOekofoerderung.TabStop = false;
            this.tbOekofoerderung.Text = "0,00";
            this.tbOekofoerderung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekofoerderung.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lbOekofoerderung
            // 
            this.lbOekofoerderung.Location = new System.Drawing.Point(4, 212);
            this.lbOekofoerderung.Name = "lbOekofoerderung";
            this.lbOekofoerderung.Size = new System.Drawing.Size(108, 23);
            this.lbOekofoerderung.TabIndex = 17;
            this.lbOekofoerderung.Text = "100-Punkte-Haus";
            this.lbOekofoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkArbeitnehmer
            // 
            this.chkArbeitnehmer.Location = new System.Drawing.Point(4, 121);
            this.chkArbeitnehmer.Name = "chkArbeitnehmer";
            this.chkArbeitnehmer.Size = new System.Drawing.Size(108, 24);
            this.chkArbeitnehmer.TabIndex = 9;
            this.chkArbeitnehmer.Text = "Arbeitnehmer";
            // 
            // cboFoerderTyp
            // 
            this.cboFoerderTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderTyp.Location = new System.Drawing.Point(114, 18);
            this.cboFoerderTyp.Name = "cboFoerderTyp";
            this.cboFoerderTyp.Size = new System.Drawing.Size(260, 21);
            this.cboFoerderTyp.TabIndex = 2;
            // 
            // lbFoerderungstyp
            // 
            this.lbFoerderungstyp.Location = new System.Drawing.Point(4, 16);
            this.lbFoerderungstyp.Name = "lbFoerderungstyp";
            this.lbFoerderungstyp.Size = new System.Drawing.Size(104, 23);
            this.lbFoerderungstyp.TabIndex = 1;
            this.lbFoerderungstyp.Text = "Förderungsart";
            this.lbFoerderungstyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(114, 238);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 21;
            this.tbDarlehen.TabStop = false;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tbRate
            // 
            this.tbRate.CurrencyDecimalDigits = 2;
            this.tbRate.CurrencyDecimalSeparator = ",";
            this.tbRate.CurrencyGroupSeparator = ".";
            this.tbRate.CurrencyGroupSizes = new int[] {
        3};
            this.tbRate.ForeColor = System.Drawing.Color.Black;
            this.tbRate.Location = new System.Drawing.Point(114, 264);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 23;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(275, 188);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 10;
            this.picBox.TabStop = false;
            // 
            // chkNiedrigenergie
            // 
            this.chkNiedrigenergie.Location = new System.Drawing.Point(147, 121);
            this.chkNiedrigenergie.Name = "chkNiedrigenergie";
            this.chkNiedrigenergie.Size = new System.Drawing.Size(136, 24);
            this.chkNiedrigenergie.TabIndex = 10;
            this.chkNiedrigenergie.Text = "Bonus Niedrigenergie";
            this.chkNiedrigenergie.Visible = false;
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(4, 236);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(108, 23);
            this.lbDarlehen.TabIndex = 20;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(4, 260);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(108, 23);
            this.lbRate.TabIndex = 22;
            this.lbRate.Text = "monatl. Anfangsrate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbBonusLagequalitaet
            // 
            this.tbBonusLagequalitaet.CurrencyDecimalDigits = 0;
            this.tbBonusLagequalitaet.CurrencyDecimalSeparator = ",";
            this.tbBonusLagequalitaet.CurrencyGroupSeparator = ".";
            this.tbBonusLagequalitaet.CurrencyGroupSizes = new int[] {
        3};
            this.tbBonusLagequalitaet.ForeColor = System.Drawing.Color.Black;
            this.tbBonusLagequalitaet.Location = new System.Drawing.Point(114, 165);
            this.tbBonusLagequalitaet.Name = "tbBonusLagequalitaet";
            this.tbBonusLagequalitaet.NegativeColor = System.Drawing.Color.Red;
            this.tbBonusLagequalitaet.NumberDigits = 4;
            this.tbBonusLagequalitaet.PositiveColor = System.Drawing.Color.Black;
            this.tbBonusLagequalitaet.Size = new System.Drawing.Size(100, 20);
            this.tbBonusLagequalitaet.TabIndex = 25;
            this.tbBonusLagequalitaet.Text = "0";
            this.tbBonusLagequalitaet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBonusLagequalitaet.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbBonusLagequalitaet
            // 
            this.lbBonusLagequalitaet.Location = new System.Drawing.Point(4, 163);
            this.lbBonusLagequalitaet.Name = "lbBonusLagequalitaet";
            this.lbBonusLagequalitaet.Size = new System.Drawing.Size(108, 23);
            this.lbBonusLagequalitaet.TabIndex = 24;
            this.lbBonusLagequalitaet.Text = "Bonus Lagequalität";
            this.lbBonusLagequalitaet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbBonusLagequalitaet
            // 
            this.pbBonusLagequalitaet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbBonusLagequalitaet.Location = new System.Drawing.Point(218, 165);
            this.pbBonusLagequalitaet.Name = "pbBonusLagequalitaet";
            this.pbBonusLagequalitaet.Size = new System.Drawing.Size(18, 20);
            this.pbBonusLagequalitaet.TabIndex = 26;
            this.pbBonusLagequalitaet.Text = "<";
            // 
            // ctlFoerderVorlage_27_eldarex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbAllgemein);
            this.Name = "ctlFoerderVorlage_27_eldarex";
            this.Size = new System.Drawing.Size(388, 302);
            this.gbAllgemein.ResumeLayout(false);
            this.gbAllgemein.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
