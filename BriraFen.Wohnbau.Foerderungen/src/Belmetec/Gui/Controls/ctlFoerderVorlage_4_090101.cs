/*
 * A Windows Forms panel that edits a loan and grant template, which the host hands in as an
 * untyped object through FoerderVorlage. OnViewerLoad binds the category list and wires the
 * handlers for the checkboxes, the "<" button and the rate box. OnViewerActivate pushes the
 * template's state into the controls, and only then wires the measure and amount handlers.
 * OnViewerDeactivate validates the template. Every handler reads and writes that same template, so
 * it must be set before OnViewerLoad runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen.Tabellen;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
	public class ctlFoerderVorlage_4_090101 : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer
	{
		//------------------------------------------------------------------
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.CheckBox chkWohnbaudarlehen;
		private System.Windows.Forms.GroupBox gbWohnbaudarlehen;
		private System.Windows.Forms.GroupBox gbWohnbauzuschuss;
		private System.Windows.Forms.CheckBox chkWohnbauzuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboMassnahme;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboKategorie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschusshoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMassnahmen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKategorie;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschusshoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMonate;
		private System.Windows.Forms.PictureBox picBox;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbDarlehen;
		//------------------------------------------------------------------
		//  private members
		//------------------------------------------------------------------
		private System.Windows.Forms.ToolTip tt = new ToolTip();
		private bool massnahmenBinding = false;
			
		//------------------------------------------------------------------
		// constructors
		//------------------------------------------------------------------
		public ctlFoerderVorlage_4_090101()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		//------------------------------------------------------------------
		//  properties
		//------------------------------------------------------------------
		object vorlage;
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
		/// Typed view of FoerderVorlage. The as-cast yields null for any other type, and every
		/// member access in the handlers would then throw.
		/// </summary>
		private FoerderVorlage_5_090101 Vorlage
		{
			get
			{
				return FoerderVorlage as FoerderVorlage_5_090101;
			}
		}
		//------------------------------------------------------------------
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get
			{
				// Always null; this viewer exposes no context.
				return null;
			}
		}
		//------------------------------------------------------------------
		//  methods
		//------------------------------------------------------------------
		public bool OnViewerLoad()
		{
			SetToolTips();
			picBox.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","money");
			cboKategorie.DataSource = Vorlage.Kategorien.List;
			cboKategorie.DisplayMember = "Bezeichnung";
			cboKategorie.ValueMember = "Id";
			// Handlers are attached after DataSource is set, so the selection changes raised while
			// binding do not reach them.
			cboKategorie.SelectedIndexChanged += new EventHandler(cboKategorie_SelectedIndexChanged);
			chkWohnbaudarlehen.CheckedChanged += new EventHandler(chkWohnbaudarlehen_CheckedChanged);
			chkWohnbauzuschuss.CheckedChanged += new EventHandler(chkWohnbauzuschuss_CheckedChanged);
			pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
			tbRate.TextChanged += new EventHandler(tbRate_TextChanged);
			return true;
		}
		//------------------------------------------------------------------
		public bool OnViewerActivate()
		{
			SetWohnbaudarlehen();
			SetWohnbauzuschuss();
			// Attached only after SetWohnbaudarlehen has filled the controls, so that initial fill
			// cannot reset the amount or mark it as manual.
			cboMassnahme.SelectedIndexChanged -= new EventHandler(cboMassnahme_SelectedIndexChanged);
			tbDarlehen.TextChanged -= new EventHandler(tbDarlehen_TextChanged);
			cboMassnahme.SelectedIndexChanged += new EventHandler(cboMassnahme_SelectedIndexChanged);
			tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
			return true;
		}
		//------------------------------------------------------------------
		public bool OnViewerDeactivate()
		{
			// Validate runs first so that IsValid reflects the values just edited.
			Vorlage.Validate();
			return Vorlage.IsValid;
		}
		//------------------------------------------------------------------
		private decimal CalculateLaufzeit(decimal darlehen, decimal rate)
		{
			// The term is amount divided by the monthly rate, for example 12000 / 250 = 48 months.
			// A rate of zero or less returns 0 instead of dividing by zero. The quotient is not
			// rounded: 10000 / 300 gives 33.33.
			decimal sd = 0;
			if(rate>0)
			{
				sd = (darlehen/rate);
			}
			return sd;
		}
		//------------------------------------------------------------------
		private void cboKategorie_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The category's Id goes to the template, its list position drives HandleControls, and
			// then the measure list is rebuilt for the new category.
			Vorlage.CurrentKategorie = (int)cboKategorie.SelectedValue;
			HandleControls(cboKategorie.SelectedIndex);
			SetMassnahmenInCombobox();
		}
		//------------------------------------------------------------------
		private void cboMassnahme_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(massnahmenBinding) return;
			AKDatenItem item = null;
			// Needs an AKDatenItem to be selected, because its Id and Darlehen are read directly.
			item = (cboMassnahme.SelectedItem as AKDatenItem);
			Vorlage.DarlehenId = item.Id;
			Vorlage.FoerderBetrag = item.Darlehen;
			// The maximum is set before the amount box is written, so the amount-versus-maximum
			// comparison in tbDarlehen_TextChanged sees them equal and the amount is not flagged
			// as manual.
			Vorlage.MaximalFoerderbetrag = Vorlage.FoerderBetrag;
			tbDarlehen.Value = Vorlage.FoerderBetrag;
			tbRate.Value = Vorlage.Rate;
			Vorlage.Laufzeit = CalculateLaufzeit(Vorlage.FoerderBetrag,Vorlage.Rate);			
			tbLaufzeit.Value = Vorlage.Laufzeit;
		}
		//------------------------------------------------------------------
		private void chkWohnbaudarlehen_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.HasDarlehen = chkWohnbaudarlehen.Checked;
			SetWohnbaudarlehen();
		}
		//------------------------------------------------------------------
		private void chkWohnbauzuschuss_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Zuschuss = chkWohnbauzuschuss.Checked;
			SetWohnbauzuschuss();
		}
		//------------------------------------------------------------------
		private void HandleControls(int index)
		{
			cboMassnahme.Enabled = true;
			// At list position 3 the grant group is disabled and the grant is switched off.
			gbWohnbauzuschuss.Enabled = (index!=3);
			if(index==3)
			{
				// Unchecking raises CheckedChanged, which also clears Zuschuss in the template.
				chkWohnbauzuschuss.Checked = false;
				// Zero with one decimal place. Text is then emptied so the box shows nothing
				// rather than 0,00.
				tbZuschusshoehe.Value = new decimal(0,0,0,false,1);
				tbZuschusshoehe.Text = "";
			}
		}
		//------------------------------------------------------------------
		private void pbDarlehen_Click(object sender, EventArgs e)
		{
			AKDatenItem item = null;
			item = (cboMassnahme.SelectedItem as AKDatenItem);
			// The "<" button restores the selected measure's full loan amount, discarding any
			// value typed by hand.
			Vorlage.MaximalFoerderbetrag = item.Darlehen;
			Vorlage.FoerderBetrag = Vorlage.MaximalFoerderbetrag;
			tbDarlehen.Value = Vorlage.FoerderBetrag;							
		}
		//------------------------------------------------------------------
		public void SetMassnahmenInCombobox()
		{
			cboMassnahme.DataSource = Vorlage.Massnahmen.List;
			cboMassnahme.DisplayMember = "Bezeichnung";
			cboMassnahme.ValueMember = "Id";
			// Binding a new list changes the selection, so the stored DarlehenId is selected again
			// afterwards.
			cboMassnahme.SelectedValue = Vorlage.DarlehenId;
		}
		//------------------------------------------------------------------
		private void SetWohnbaudarlehen()
		{
			chkWohnbaudarlehen.Checked = Vorlage.HasDarlehen;
			cboKategorie.SelectedValue = Vorlage.CurrentKategorie;
			massnahmenBinding = true;
			SetMassnahmenInCombobox();
			massnahmenBinding = false;
			AKDatenItem item = null;
			item = (cboMassnahme.SelectedItem as AKDatenItem);
			Vorlage.DarlehenId = item.Id;
			// The catalogue amount replaces the template amount only when the loan is on and the
			// amount was not entered by hand.
			if((Vorlage.DarlehenManuell==false)&&(chkWohnbaudarlehen.Checked==true))
			{
				Vorlage.FoerderBetrag = item.Darlehen;			
			}
			tbDarlehen.Value = Vorlage.FoerderBetrag;
			// The maximum is taken from the selected measure's catalogue loan amount.
			Vorlage.MaximalFoerderbetrag = item.Darlehen;
			tbRate.Value = Vorlage.Rate;
			tbLaufzeit.Value = Vorlage.Laufzeit;
			chkWohnbauzuschuss.Checked = Vorlage.Zuschuss;

			// Category, measure, amount and rate can be edited only while the loan checkbox is
			// checked.
			bool enabled = chkWohnbaudarlehen.Checked;
			cboKategorie.Enabled = enabled;
			cboMassnahme.Enabled = enabled;
			tbDarlehen.Enabled = enabled;
			tbRate.Enabled = enabled;
		}
		//------------------------------------------------------------------
		private void SetWohnbauzuschuss()
		{
			bool enabled = chkWohnbauzuschuss.Checked;
			Vorlage.Zuschuss = enabled;
			// When off, the box shows zero but Zuschusshoehe in the template is left as is, so
			// checking the box again shows the stored amount.
			if(!chkWohnbauzuschuss.Checked)
			{
				tbZuschusshoehe.Value = new decimal(0,0,0,false,1);
			}
			else
			{
				tbZuschusshoehe.Value = Vorlage.Zuschusshoehe;
			}
			tbZuschusshoehe.Enabled = enabled;
		}
		//------------------------------------------------------------------
		private void SetToolTips()
		{
			tt.SetToolTip(this.chkWohnbaudarlehen,"Wohnbaudarlehen der Arbeiterkammer");
			tt.SetToolTip(this.chkWohnbauzuschuss,"Wohnbauzuschuss der Arbeiterkammer");
			tt.SetToolTip(this.pbDarlehen,"Maximale Höhe des gewährten Darlehens");
			tt.SetToolTip(this.tbDarlehen,"Höhe des gewährten Darlehens");
			tt.SetToolTip(this.tbLaufzeit,"Laufzeit");
			tt.SetToolTip(this.tbRate,"Rate");
			tt.SetToolTip(this.tbZuschusshoehe,"Höhe des Zuschusses");
			tt.SetToolTip(this.cboKategorie,"Kategorien des Darlehens");
			tt.SetToolTip(this.cboMassnahme,"Maßnahmen zur gewählten Kategorie");
		}

		private void tbDarlehen_TextChanged(object sender, EventArgs e)
		{
			// The amount counts as manual whenever it differs from the maximum. Typing the maximum
			// back in clears the flag.
			Vorlage.DarlehenManuell = (tbDarlehen.Value!=Vorlage.MaximalFoerderbetrag);
			Vorlage.FoerderBetrag = tbDarlehen.Value;
			// With no positive rate the term is left as it was rather than being reset.
			if(Vorlage.Rate>0)
			{
				Vorlage.Laufzeit = CalculateLaufzeit(Vorlage.FoerderBetrag,Vorlage.Rate);
				tbLaufzeit.Value = Vorlage.Laufzeit;
				AKDatenItem item = null;
				item = (cboMassnahme.SelectedItem as AKDatenItem);
				// The rate and term are copied into the selected measure item as well. The int
				// cast truncates the term, so 33.33 becomes 33 months.
				item.Rate = Vorlage.Rate;
				item.Laufzeit = (int)Vorlage.Laufzeit;
			}
		}

		private void tbRate_TextChanged(object sender, EventArgs e)
		{
			// Unlike the amount handler, this one recomputes even at rate 0, which sets the term
			// to 0.
			Vorlage.Rate = tbRate.Value;
			Vorlage.Laufzeit = CalculateLaufzeit(Vorlage.FoerderBetrag,Vorlage.Rate);
			tbLaufzeit.Value = Vorlage.Laufzeit;
			AKDatenItem item = null;
			item = (cboMassnahme.SelectedItem as AKDatenItem);
			item.Rate = Vorlage.Rate;
			item.Laufzeit = (int)Vorlage.Laufzeit;		
		}
		//------------------------------------------------------------------
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components and the tooltip are released only on an explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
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
            this.chkWohnbaudarlehen = new System.Windows.Forms.CheckBox();
            this.gbWohnbaudarlehen = new System.Windows.Forms.GroupBox();
            this.pbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.lbMonate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbMassnahmen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbKategorie = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.cboMassnahme = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.cboKategorie = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.gbWohnbauzuschuss = new System.Windows.Forms.GroupBox();
            this.lbZuschusshoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschusshoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkWohnbauzuschuss = new System.Windows.Forms.CheckBox();
            this.gbWohnbaudarlehen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gbWohnbauzuschuss.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkWohnbaudarlehen
            // 
            this.chkWohnbaudarlehen.AutoSize = true;
            this.chkWohnbaudarlehen.Location = new System.Drawing.Point(10, 10);
            this.chkWohnbaudarlehen.Name = "chkWohnbaudarlehen";
            this.chkWohnbaudarlehen.Size = new System.Drawing.Size(114, 17);
            this.chkWohnbaudarlehen.TabIndex = 4;
            this.chkWohnbaudarlehen.Text = "Wohnbaudarlehen";
            this.chkWohnbaudarlehen.UseVisualStyleBackColor = true;
            // 
            // gbWohnbaudarlehen
            // 
            this.gbWohnbaudarlehen.Controls.Add(this.pbDarlehen);
            this.gbWohnbaudarlehen.Controls.Add(this.picBox);
            this.gbWohnbaudarlehen.Controls.Add(this.lbMonate);
            this.gbWohnbaudarlehen.Controls.Add(this.lbLaufzeit);
            this.gbWohnbaudarlehen.Controls.Add(this.lbRate);
            this.gbWohnbaudarlehen.Controls.Add(this.lbDarlehen);
            this.gbWohnbaudarlehen.Controls.Add(this.lbMassnahmen);
            this.gbWohnbaudarlehen.Controls.Add(this.lbKategorie);
            this.gbWohnbaudarlehen.Controls.Add(this.tbLaufzeit);
            this.gbWohnbaudarlehen.Controls.Add(this.tbRate);
            this.gbWohnbaudarlehen.Controls.Add(this.tbDarlehen);
            this.gbWohnbaudarlehen.Controls.Add(this.cboMassnahme);
            this.gbWohnbaudarlehen.Controls.Add(this.cboKategorie);
            this.gbWohnbaudarlehen.Controls.Add(this.chkWohnbaudarlehen);
            this.gbWohnbaudarlehen.Location = new System.Drawing.Point(10, 3);
            this.gbWohnbaudarlehen.Name = "gbWohnbaudarlehen";
            this.gbWohnbaudarlehen.Size = new System.Drawing.Size(365, 167);
            this.gbWohnbaudarlehen.TabIndex = 1;
            this.gbWohnbaudarlehen.TabStop = false;
            // 
            // pbDarlehen
            // 
            this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDarlehen.Location = new System.Drawing.Point(207, 85);
            this.pbDarlehen.Name = "pbDarlehen";
            this.pbDarlehen.Size = new System.Drawing.Size(21, 20);
            this.pbDarlehen.TabIndex = 10;
            this.pbDarlehen.Text = "<";
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(291, 85);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 25;
            this.picBox.TabStop = false;
            // 
            // lbMonate
            // 
            this.lbMonate.Location = new System.Drawing.Point(211, 139);
            this.lbMonate.Name = "lbMonate";
            this.lbMonate.Size = new System.Drawing.Size(62, 23);
            this.lbMonate.TabIndex = 15;
            this.lbMonate.Text = "Monate";
            this.lbMonate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbLaufzeit
            // 
            this.lbLaufzeit.Location = new System.Drawing.Point(10, 139);
            this.lbLaufzeit.Name = "lbLaufzeit";
            this.lbLaufzeit.Size = new System.Drawing.Size(89, 23);
            this.lbLaufzeit.TabIndex = 13;
            this.lbLaufzeit.Text = "Laufzeit";
            this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(9, 113);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(89, 23);
            this.lbRate.TabIndex = 11;
            this.lbRate.Text = "Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(10, 87);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(89, 23);
            this.lbDarlehen.TabIndex = 8;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbMassnahmen
            // 
            this.lbMassnahmen.Location = new System.Drawing.Point(9, 60);
            this.lbMassnahmen.Name = "lbMassnahmen";
            this.lbMassnahmen.Size = new System.Drawing.Size(89, 23);
            this.lbMassnahmen.TabIndex = 6;
            this.lbMassnahmen.Text = "Massnahmen";
            this.lbMassnahmen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKategorie
            // 
            this.lbKategorie.Location = new System.Drawing.Point(10, 32);
            this.lbKategorie.Name = "lbKategorie";
            this.lbKategorie.Size = new System.Drawing.Size(89, 23);
            this.lbKategorie.TabIndex = 19;
            this.lbKategorie.Text = "Kategorie";
            this.lbKategorie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbLaufzeit
            // 
            this.tbLaufzeit.AllowNegativNumbers = false;
            this.tbLaufzeit.CurrencyDecimalDigits = 2;
            this.tbLaufzeit.CurrencyDecimalSeparator = ",";
            this.tbLaufzeit.CurrencyGroupSeparator = ".";
            this.tbLaufzeit.CurrencyGroupSizes = new int[] {
        3};
            this.tbLaufzeit.Enabled = false;
            this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
            this.tbLaufzeit.Location = new System.Drawing.Point(105, 137);
            this.tbLaufzeit.Name = "tbLaufzeit";
            this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
            this.tbLaufzeit.NumberDigits = 9;
            this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
            this.tbLaufzeit.ReadOnly = true;
            this.tbLaufzeit.Size = new System.Drawing.Size(100, 20);
            this.tbLaufzeit.TabIndex = 14;
            this.tbLaufzeit.Text = "0,00";
            this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbLaufzeit.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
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
            this.tbRate.Location = new System.Drawing.Point(105, 111);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 12;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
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
            this.tbDarlehen.Location = new System.Drawing.Point(105, 85);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 9;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // cboMassnahme
            // 
            this.cboMassnahme.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMassnahme.Location = new System.Drawing.Point(105, 58);
            this.cboMassnahme.Name = "cboMassnahme";
            this.cboMassnahme.Size = new System.Drawing.Size(250, 21);
            this.cboMassnahme.TabIndex = 7;
            // 
            // cboKategorie
            // 
            this.cboKategorie.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKategorie.Location = new System.Drawing.Point(105, 30);
            this.cboKategorie.Name = "cboKategorie";
            this.cboKategorie.Size = new System.Drawing.Size(250, 21);
            this.cboKategorie.TabIndex = 5;
            // 
            // gbWohnbauzuschuss
            // 
            this.gbWohnbauzuschuss.Controls.Add(this.lbZuschusshoehe);
            this.gbWohnbauzuschuss.Controls.Add(this.tbZuschusshoehe);
            this.gbWohnbauzuschuss.Controls.Add(this.chkWohnbauzuschuss);
            this.gbWohnbauzuschuss.Location = new System.Drawing.Point(10, 176);
            this.gbWohnbauzuschuss.Name = "gbWohnbauzuschuss";
            this.gbWohnbauzuschuss.Size = new System.Drawing.Size(368, 64);
            this.gbWohnbauzuschuss.TabIndex = 2;
            this.gbWohnbauzuschuss.TabStop = false;
            // 
            // lbZuschusshoehe
            // 
            this.lbZuschusshoehe.Location = new System.Drawing.Point(7, 26);
            this.lbZuschusshoehe.Name = "lbZuschusshoehe";
            this.lbZuschusshoehe.Size = new System.Drawing.Size(89, 23);
            this.lbZuschusshoehe.TabIndex = 16;
            this.lbZuschusshoehe.Text = "Zuschusshöhe";
            this.lbZuschusshoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschusshoehe
            // 
            this.tbZuschusshoehe.AllowNegativNumbers = false;
            this.tbZuschusshoehe.CurrencyDecimalDigits = 2;
            this.tbZuschusshoehe.CurrencyDecimalSeparator = ",";
            this.tbZuschusshoehe.CurrencyGroupSeparator = ".";
            this.tbZuschusshoehe.CurrencyGroupSizes = new int[] {
        3};
            this.tbZuschusshoehe.ForeColor = System.Drawing.Color.Black;
            this.tbZuschusshoehe.Location = new System.Drawing.Point(105, 29);
            this.tbZuschusshoehe.Name = "tbZuschusshoehe";
            this.tbZuschusshoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschusshoehe.NumberDigits = 9;
            this.tbZuschusshoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschusshoehe.Size = new System.Drawing.Size(100, 20);
            this.tbZuschusshoehe.TabIndex = 17;
            this.tbZuschusshoehe.Text = "0,00";
            this.tbZuschusshoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschusshoehe.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // chkWohnbauzuschuss
            // 
            this.chkWohnbauzuschuss.AutoSize = true;
            this.chkWohnbauzuschuss.Location = new System.Drawing.Point(10, 10);
            this.chkWohnbauzuschuss.Name = "chkWohnbauzuschuss";
            this.chkWohnbauzuschuss.Size = new System.Drawing.Size(167, 17);
            this.chkWohnbauzuschuss.TabIndex = 15;
            this.chkWohnbauzuschuss.Text = "einmaliger Wohnbauzuschuss";
            this.chkWohnbauzuschuss.UseVisualStyleBackColor = true;
            // 
            // ctlFoerderVorlage_4_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gbWohnbauzuschuss);
            this.Controls.Add(this.gbWohnbaudarlehen);
            this.Name = "ctlFoerderVorlage_4_090101";
            this.Size = new System.Drawing.Size(383, 250);
            this.gbWohnbaudarlehen.ResumeLayout(false);
            this.gbWohnbaudarlehen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gbWohnbauzuschuss.ResumeLayout(false);
            this.gbWohnbauzuschuss.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
		
	}
}
