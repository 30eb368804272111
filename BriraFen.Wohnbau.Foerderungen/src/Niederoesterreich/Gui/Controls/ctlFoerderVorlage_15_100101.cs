/*
 * Edits one housing-subsidy template through the Vorlage property and shows the loan and initial
 * monthly instalment it computes. OnViewerLoad must run first: it binds the three lists and
 * attaches the handlers. OnViewerActivate then copies the template's values into the controls.
 * After that, every input handler writes its value back into the template and calls Calculate, and
 * the energy-index handlers also rerun SetVisibilities. The template is the only shared state; the
 * control holds no figures of its own.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;


using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	/// <summary>
	/// Serves both as the viewer for a template and as its own viewer context, so the host talks to
	/// one object for loading, activating and deactivating.
	/// </summary>
	public class ctlFoerderVorlage_15_100101 : UserControl, IViewerVorlage, IViewer
	{
		/// <summary>
		/// Holds the template untyped to satisfy IViewerVorlage; typed access goes through Vorlage.
		/// </summary>
		private object foerderVorlage;
		private IContainer components;
		protected Button pb_Einkommen;
		protected XNumericTextBox tbEinkommen;
		protected XLabel lbEinkommen;
		protected Button pb_Oeko;
		private XGroupBox gbAllgemein;
        protected XNumericTextBox tbOekofoerderung;
        protected XLabel lbOekofoerderung;
		protected CheckBox chkArbeitnehmer;
		protected XComboBox cboFoerderTyp;
		protected XLabel lbFoerderungstyp;
		protected XNumericTextBox tbDarlehen;
		protected XNumericTextBox tbRate;
		protected PictureBox picBox;
		protected CheckBox chkNiedrigenergie;
		protected XLabel lbDarlehen;
		protected XLabel lbRate;
		protected XComboBox cboLagequalität;
		private Label lblLagequalität;
		protected XComboBox cboAbwanderungsgemeinde;
		protected XLabel lblAbwanderungsgemeinde;
		protected CheckBox chk2Wohnung;
		protected XNumericTextBox tbEkz;
		protected XLabel lbEkz;
		protected XNumericTextBox tbAv;
		protected XLabel lbAv;

		#region ToolTip

		/// <summary>
		/// Created in the field initializer, so it exists before SetToolTips runs from
		/// OnViewerLoad.
		/// </summary>
		private ToolTip tt = new ToolTip();

		#endregion ToolTip

		public ctlFoerderVorlage_15_100101()
		{
			InitializeComponent();
		}

		#region IViewerVorlage Members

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

		#endregion IViewerVorlage Members

		#region Properties

		/// <summary>
		/// The as cast yields null when the assigned object is not a FoerderVorlage_15, and every
		/// method below that reads Vorlage would then throw NullReferenceException.
		/// </summary>
		public FoerderVorlage_15 Vorlage
		{
			get
			{
				return (FoerderVorlage as FoerderVorlage_15);
			}
		}

		public IViewer Context
		{
			get
			{
				return this;
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Recomputes on every call and caches nothing, so the read-only loan and instalment boxes
		/// always reflect the template's current inputs.
		/// </summary>
		private void Calculate()
		{
			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbRate.Value = Vorlage.GetRate();
		}

		#endregion Methods

		#region IViewer Members

		/// <summary>
		/// This assumes OnViewerLoad has already bound the combo boxes, since SelectedValue only
		/// matches items once a DataSource with ValueMember is set. Assignments here can raise the
		/// attached change handlers, which write the same values back into the template.
		/// </summary>
		public bool OnViewerActivate()
		{
			cboFoerderTyp.SelectedValue = Vorlage.CurrentFoerderTyp;
			cboLagequalität.SelectedValue = Vorlage.LagequalitaetWert;
			cboAbwanderungsgemeinde.SelectedValue = Vorlage.AbwanderungsgemeindeWert;
			chkArbeitnehmer.Checked = Vorlage.Arbeitnehmer;
			chk2Wohnung.Checked = Vorlage.ZweiteWohnung;
			chkNiedrigenergie.Checked = Vorlage.BonusNiedrigenergie;
			tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();
			tbAv.Value = Vorlage.Av;
			tbEinkommen.Value = Vorlage.EinkommenBetrag;
			tbEkz.Value = Vorlage.Ekz;

			// This runs before Calculate so that an energy index above 36 has already cleared
			// BonusNiedrigenergie when the loan is computed.
			SetVisibilities();
			Calculate();
			Vorlage.Validate();

			return (true);
		}

		/// <summary>
		/// Validates again on leaving, so the result reflects every edit; the caller decides what a
		/// false result means.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return (Vorlage.IsValid);
		}

		public bool OnViewerLoad()
		{
			SetToolTips();

			cboFoerderTyp.DataSource = Vorlage.FoerderTypen;
			cboFoerderTyp.DisplayMember = "Text";
			cboFoerderTyp.ValueMember = "Tag";

			cboLagequalität.DataSource = Vorlage.BonusLagequalität;
			cboLagequalität.DisplayMember = "Text";
			cboLagequalität.ValueMember = "Tag";

			cboAbwanderungsgemeinde.DataSource = Vorlage.Abwanderungsgemeinde;
			cboAbwanderungsgemeinde.DisplayMember = "Text";
			cboAbwanderungsgemeinde.ValueMember = "Tag";

			// Handlers are attached only after the lists are bound. Otherwise the selection
			// changes caused by binding would push each list's first item into the template.
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			// Events
			cboFoerderTyp.SelectedIndexChanged += new EventHandler(cboFoerderTyp_SelectedIndexChanged);
			cboAbwanderungsgemeinde.SelectedIndexChanged += new EventHandler(cboAbwanderungsgemeinde_SelectedIndexChanged);
			cboLagequalität.SelectedIndexChanged += new System.EventHandler(this.cboLagequalität_SelectedIndexChanged);
			chk2Wohnung.CheckedChanged += new EventHandler(chk2Wohnung_CheckedChanged);
			chkArbeitnehmer.CheckedChanged += new EventHandler(chkArbeitnehmer_CheckedChanged);
			chkNiedrigenergie.CheckedChanged += new EventHandler(chkNiedrigenergie_CheckedChanged);
			tbAv.TextChanged += new System.EventHandler(this.tbAv_TextChanged);
			tbEinkommen.TextChanged += new System.EventHandler(this.tbEinkommen_TextChanged);
			tbEkz.TextChanged += new EventHandler(tbEkz_TextChanged);
			pb_Oeko.Click += new System.EventHandler(this.pb_Oeko_Click);
			pb_Einkommen.Click += new System.EventHandler(this.pb_Einkommen_Click);

			return (true);
		}

		private void SetToolTips()
		{
			tt.SetToolTip(this.cboAbwanderungsgemeinde, "Erhöhte Förderung für eine Abwanderungsgemeinde");
			tt.SetToolTip(this.cboFoerderTyp, "Förderungsart");
			tt.SetToolTip(this.cboLagequalität, "Bonus Lagequalität");
			tt.SetToolTip(this.chk2Wohnung, "Förderung für eine 2. Wohnung");
			tt.SetToolTip(this.chkArbeitnehmer, "Arbeitnehmer");
			tt.SetToolTip(this.chkNiedrigenergie, "Bonus Niedrigenergie");
			tt.SetToolTip(this.tbAv, "A/V-Verhältnis");
			tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
			tt.SetToolTip(this.tbEinkommen, "Höhe des Einkommens");
			tt.SetToolTip(this.tbEkz, "Energiekennzahl");
			tt.SetToolTip(this.pb_Einkommen, "Einkommen übernehmen");
			tt.SetToolTip(this.tbOekofoerderung, "Höhe der Ökoförderung");
			tt.SetToolTip(this.pb_Oeko, "Ökoförderung übernehmen");
			tt.SetToolTip(this.tbRate, "Höhe der monatlichen Rate");
		}

		/// <summary>
		/// The energy index picks one of three bands. For example, 8 with CurrentFoerderTyp 1
		/// disables income and leaves pb_Oeko disabled (1 &lt; 2). 25 enables income, the
		/// low-energy box and pb_Oeko but disables the emigration-area list. 40 also clears the
		/// low-energy bonus in both the template and the checkbox.
		/// </summary>
		private void SetVisibilities()
		{
			int ekz = 0;
			ekz = Vorlage.Ekz;
			if (ekz <= 10)
			{
				chkNiedrigenergie.Enabled = true;
				// The band includes 0, so the emigration-area list is enabled only for indices 1
				// to 10.
				cboAbwanderungsgemeinde.Enabled = tbEkz.Value > 0;
				tbEinkommen.Enabled = false;
				chkNiedrigenergie.Enabled = false;
				pb_Oeko.Enabled = Vorlage.CurrentFoerderTyp >= 2;
			}
			else if (ekz <= 36)
			{
				chkNiedrigenergie.Enabled = true;
				cboAbwanderungsgemeinde.Enabled = false;
				tbEinkommen.Enabled = true;
				pb_Oeko.Enabled = true;
			}
			else
			{
				chkNiedrigenergie.Enabled = false;
				Vorlage.BonusNiedrigenergie = false;
				chkNiedrigenergie.Checked = false;
				cboAbwanderungsgemeinde.Enabled = false;
				tbEinkommen.Enabled = true;
				pb_Oeko.Enabled = true;
			}
		}

		#endregion IViewer Members

		#region Events

		private void cboAbwanderungsgemeinde_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The casts to int require each list's Tag values to be boxed ints; any other type
			// throws InvalidCastException.
			Vorlage.AbwanderungsgemeindeWert = (int)cboAbwanderungsgemeinde.SelectedValue;
			Calculate();
		}

		/// <summary>
		/// The subsidy type also decides whether pb_Oeko is enabled in the lowest energy band, so
		/// visibilities are refreshed before recalculating.
		/// </summary>
		private void cboFoerderTyp_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Vorlage.CurrentFoerderTyp = (int)cboFoerderTyp.SelectedValue;
			SetVisibilities();
			Calculate();
		}

		private void chk2Wohnung_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.ZweiteWohnung = chk2Wohnung.Checked;
			Calculate();
		}

		private void chkArbeitnehmer_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.Arbeitnehmer = chkArbeitnehmer.Checked;
			Calculate();
		}

		private void chkNiedrigenergie_CheckedChanged(object sender, System.EventArgs e)
		{
			Vorlage.BonusNiedrigenergie = chkNiedrigenergie.Checked;
			Calculate();
		}

		private void cboLagequalität_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Vorlage.LagequalitaetWert = (int)cboLagequalität.SelectedValue;
			Calculate();
		}


		/// <summary>
		/// Types 0 and 1 mark the template as a house and open the house dialog. Types 2 and 3 mark
		/// it as a flat and open the flat dialog. Any other type opens nothing. Calculate runs even
		/// when the dialog is cancelled.
		/// </summary>
		private void pb_Oeko_Click(object sender, System.EventArgs e)
		{
			if ((Vorlage.CurrentFoerderTyp == 0) || (Vorlage.CurrentFoerderTyp == 1))
			{
				Vorlage.Haus = true;
				BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs.DlgWohnbaufoerderungHaus_100101 dlgHaus = null;
				dlgHaus = new BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs.DlgWohnbaufoerderungHaus_100101();
				dlgHaus.Vorlage = Vorlage;
				if (dlgHaus.ShowDialog() == DialogResult.OK)
				{
					tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();
				}
				dlgHaus.Dispose();
			}
			else if ((Vorlage.CurrentFoerderTyp == 2) || (Vorlage.CurrentFoerderTyp == 3))
			{
				Vorlage.Haus = false;
				BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs.DlgWohnbaufoerderungWohnung_100101 dlgWohnung = null;
				dlgWohnung = new BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs.DlgWohnbaufoerderungWohnung_100101();
				dlgWohnung.Vorlage = Vorlage;
				if (dlgWohnung.ShowDialog() == DialogResult.OK)
				{
					tbOekofoerderung.Value = Vorlage.GetOekoFoerderung();
				}
				dlgWohnung.Dispose();
			}
			Calculate();
		}

		/// <summary>
		/// Copies the advisory's yearly fundable income into the box. Only the box is set here;
		/// Vorlage.EinkommenBetrag is written in tbEinkommen_TextChanged.
		/// </summary>
		private void pb_Einkommen_Click(object sender, System.EventArgs e)
		{
			tbEinkommen.Value = Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr;
		}

		private void tbAv_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Av = tbAv.Value;
			Calculate();
		}

		/// <summary>
		/// Income is the only input that revalidates the template while typing.
		/// </summary>
		private void tbEinkommen_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.EinkommenBetrag = tbEinkommen.Value;
			Calculate();
			Vorlage.Validate();
		}

		/// <summary>
		/// The cast truncates any fraction, though the box is set to zero decimal digits.
		/// SetVisibilities runs last, so its enabling rules win over the line above.
		/// </summary>
		private void tbEkz_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Ekz = (int)tbEkz.Value;
			cboAbwanderungsgemeinde.Enabled = (Vorlage.Ekz > 0) && (Vorlage.Ekz <= 10);
			Calculate();
			SetVisibilities();
		}



		#endregion Events

		#region Dispose

		/// <summary>
		/// With disposing true, the designer container is released before the base class disposes
		/// the child controls.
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

		#endregion Dispose

		#region Initialize Components

		/// <summary>
		/// The designer layout places every control inside gbAllgemein. The amount boxes use comma
		/// decimals and dot grouping. The eco-bonus, loan and instalment boxes are read-only and
		/// outside the tab order. chkNiedrigenergie starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
            this.pb_Einkommen = new System.Windows.Forms.Button();
            this.tbEinkommen = new XNumericTextBox();
            this.lbEinkommen = new XLabel();
            this.pb_Oeko = new System.Windows.Forms.Button();
            this.gbAllgemein = new XGroupBox();
            this.tbAv = new XNumericTextBox();
            this.chk2Wohnung = new System.Windows.Forms.CheckBox();
            this.lbAv = new XLabel();
            this.cboAbwanderungsgemeinde = new XComboBox();
            this.tbEkz = new XNumericTextBox();
            this.lblAbwanderungsgemeinde = new XLabel();
            this.lbEkz = new XLabel();
            this.lblLagequalität = new System.Windows.Forms.Label();
            this.cboLagequalität = new XComboBox();
            this.tbOekofoerderung = new XNumericTextBox();
            this.lbOekofoerderung = new XLabel();
            this.chkArbeitnehmer = new System.Windows.Forms.CheckBox();
            this.cboFoerderTyp = new XComboBox();
            this.lbFoerderungstyp = new XLabel();
            this.tbDarlehen = new XNumericTextBox();
            this.tbRate = new XNumericTextBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.chkNiedrigenergie = new System.Windows.Forms.CheckBox();
            this.lbDarlehen = new XLabel();
            this.lbRate = new XLabel();
            this.gbAllgemein.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // pb_Einkommen
            this.pb_Einkommen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Einkommen.Location = new System.Drawing.Point(218, 190);
            this.pb_Einkommen.Name = "pb_Einkommen";
            this.pb_Einkommen.Size = new System.Drawing.Size(18, 20);
            this.pb_Einkommen.TabIndex = 16;
            this.pb_Einkommen.Text = "<";
            // tbEinkommen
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
            // lbEinkommen
            this.lbEinkommen.Location = new System.Drawing.Point(4, 188);
            this.lbEinkommen.Name = "lbEinkommen";
            this.lbEinkommen.Size = new System.Drawing.Size(108, 23);
            this.lbEinkommen.TabIndex = 14;
            this.lbEinkommen.Text = "Einkommen";
            this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // pb_Oeko
            this.pb_Oeko.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Oeko.Location = new System.Drawing.Point(218, 214);
            this.pb_Oeko.Name = "pb_Oeko";
            this.pb_Oeko.Size = new System.Drawing.Size(18, 20);
            this.pb_Oeko.TabIndex = 19;
            this.pb_Oeko.Text = "<";
            // gbAllgemein
            this.gbAllgemein.Controls.Add(this.tbAv);
            this.gbAllgemein.Controls.Add(this.chk2Wohnung);
            this.gbAllgemein.Controls.Add(this.lbAv);
            this.gbAllgemein.Controls.Add(this.cboAbwanderungsgemeinde);
            this.gbAllgemein.Controls.Add(this.tbEkz);
            this.gbAllgemein.Controls.Add(this.lblAbwanderungsgemeinde);
            this.gbAllgemein.Controls.Add(this.lbEkz);
            this.gbAllgemein.Controls.Add(this.lblLagequalität);
            this.gbAllgemein.Controls.Add(this.cboLagequalität);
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
            // tbAv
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
            // chk2Wohnung
            this.chk2Wohnung.Location = new System.Drawing.Point(4, 141);
            this.chk2Wohnung.Name = "chk2Wohnung";
            this.chk2Wohnung.Size = new System.Drawing.Size(130, 24);
            this.chk2Wohnung.TabIndex = 11;
            this.chk2Wohnung.Text = "Zweite Wohnung";
            // lbAv
            this.lbAv.Location = new System.Drawing.Point(4, 68);
            this.lbAv.Name = "lbAv";
            this.lbAv.Size = new System.Drawing.Size(108, 23);
            this.lbAv.TabIndex = 5;
            this.lbAv.Text = "A/V-Verhältnis";
            this.lbAv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // cboAbwanderungsgemeinde
            this.cboAbwanderungsgemeinde.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAbwanderungsgemeinde.Location = new System.Drawing.Point(147, 96);
            this.cboAbwanderungsgemeinde.Name = "cboAbwanderungsgemeinde";
            this.cboAbwanderungsgemeinde.Size = new System.Drawing.Size(227, 21);
            this.cboAbwanderungsgemeinde.TabIndex = 8;
            // tbEkz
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
            // lblAbwanderungsgemeinde
            this.lblAbwanderungsgemeinde.Location = new System.Drawing.Point(4, 94);
            this.lblAbwanderungsgemeinde.Name = "lblAbwanderungsgemeinde";
            this.lblAbwanderungsgemeinde.Size = new System.Drawing.Size(135, 23);
            this.lblAbwanderungsgemeinde.TabIndex = 7;
            this.lblAbwanderungsgemeinde.Text = "Abwanderungsgemeinde";
            this.lblAbwanderungsgemeinde.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lbEkz
            this.lbEkz.Location = new System.Drawing.Point(4, 43);
            this.lbEkz.Name = "lbEkz";
            this.lbEkz.Size = new System.Drawing.Size(108, 23);
            this.lbEkz.TabIndex = 3;
            this.lbEkz.Text = "Energiekennzahl";
            this.lbEkz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            // lblLagequalität
            this.lblLagequalität.AutoSize = true;
            this.lblLagequalität.Location = new System.Drawing.Point(4, 169);
            this.lblLagequalität.Name = "lblLagequalität";
            this.lblLagequalität.Size = new System.Drawing.Size(98, 13);
            this.lblLagequalität.TabIndex = 12;
            this.lblLagequalität.Text = "Bonus Lagequalität";
            // cboLagequalität
            this.cboLagequalität.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLagequalität.Location = new System.Drawing.Point(114, 165);
            this.cboLagequalität.Name = "cboLagequalität";
            this.cboLagequalität.Size = new System.Drawing.Size(121, 21);
            this.cboLagequalität.TabIndex = 13;
            // tbOekofoerderung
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
            // lbOekofoerderung
            this.lbOekofoerderung.Location = new System.Drawing.Point(4, 212);
            this.lbOekofoerderung.Name = "lbOekofoerderung";
            this.lbOekofoerderung.Size = new System.Drawing.Size(108, 23);
            this.lbOekofoerderung.TabIndex = 17;
            this.lbOekofoerderung.Text = "100-Punkte-Haus";
            this.lbOekofoerderung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // chkArbeitnehmer
            this.chkArbeitnehmer.Location = new System.Drawing.Point(4, 121);
            this.chkArbeitnehmer.Name = "chkArbeitnehmer";
            this.chkArbeitnehmer.Size = new System.Drawing.Size(108, 24);
            this.chkArbeitnehmer.TabIndex = 9;
            this.chkArbeitnehmer.Text = "Arbeitnehmer";
            // cboFoerderTyp
            this.cboFoerderTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFoerderTyp.Location = new System.Drawing.Point(114, 18);
            this.cboFoerderTyp.Name = "cboFoerderTyp";
            this.cboFoerderTyp.Size = new System.Drawing.Size(260, 21);
            this.cboFoerderTyp.TabIndex = 2;
            // lbFoerderungstyp
            this.lbFoerderungstyp.Location = new System.Drawing.Point(4, 16);
            this.lbFoerderungstyp.Name = "lbFoerderungstyp";
            this.lbFoerderungstyp.Size = new System.Drawing.Size(104, 23);
            this.lbFoerderungstyp.TabIndex = 1;
            this.lbFoerderungstyp.Text = "Förderungsart";
            this.lbFoerderungstyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // tbDarlehen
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
            // tbRate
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
            // picBox
            this.picBox.Location = new System.Drawing.Point(275, 188);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 10;
            this.picBox.TabStop = false;
            // chkNiedrigenergie
            this.chkNiedrigenergie.Location = new System.Drawing.Point(147, 121);
            this.chkNiedrigenergie.Name = "chkNiedrigenergie";
            this.chkNiedrigenergie.Size = new System.Drawing.Size(136, 24);
            this.chkNiedrigenergie.TabIndex = 10;
            this.chkNiedrigenergie.Text = "Bonus Niedrigenergie";
            this.chkNiedrigenergie.Visible = false;
            // lbDarlehen
            this.lbDarlehen.Location = new System.Drawing.Point(4, 236);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(108, 23);
            this.lbDarlehen.TabIndex = 20;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // lbRate
            this.lbRate.Location = new System.Drawing.Point(4, 260);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(108, 23);
            this.lbRate.TabIndex = 22;
            this.lbRate.Text = "monatl. Anfangsrate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // ctlFoerderVorlage_15_100101
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbAllgemein);
            this.Name = "ctlFoerderVorlage_15_100101";
            this.Size = new System.Drawing.Size(388, 302);
            this.gbAllgemein.ResumeLayout(false);
            this.gbAllgemein.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion Initialize Components

	}
}
