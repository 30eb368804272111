/*
 * Binds one FoerderVorlage_31 subsidy model to a panel of inputs and read-only amount boxes. The
 * host assigns FoerderVorlage, then calls OnViewerLoad once and OnViewerActivate each time the
 * panel is shown. Load fills the energy list and hooks the change handlers. Activate copies the
 * model's state into the inputs. Each handler writes one input back into the model and calls
 * FillControls, which reads the derived amounts and the monthly rate back out of the model, so the
 * model is the only shared state.
 */
#region Using Directives

using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;


using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    /// <summary>
    /// Summary description for ctlFoerderVorlage.
    /// </summary>
	public class ctlFoerderVorlage_31_090101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		#region Designer-Klassen
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        protected System.Windows.Forms.CheckBox chkOekologischeDaemmstoffe;
        protected System.Windows.Forms.GroupBox FundingGroup;
        protected XNumericTextBox tbOekologischeDaemmstoffe;
        protected XNumericTextBox tbSummeKinderNachZusicherung;
        protected XLabel lbKindNachZusicherung;
        protected XNumericTextBox tbKindNachZusicherung;
        /// <summary>
        /// Has no designer text; OnViewerLoad gives it a fixed message, shown in red, that does not
        /// depend on the model.
        /// </summary>
        protected System.Windows.Forms.Label lbWarning;
        /// <summary>
        /// Small "&lt;" button beside tbDarlehen; its click handler copies the model's computed
        /// maximum into the loan box.
        /// </summary>
        protected System.Windows.Forms.Button pbDarlehen;
        /// <summary>
        /// One box serves both garage options, because FillControls reads a single garage amount
        /// from the model whichever flag is set.
        /// </summary>
        protected XNumericTextBox tbGarage;
        public System.Windows.Forms.CheckBox chkEinzelgarage;
        protected System.Windows.Forms.CheckBox chkTiefgarage;
        protected System.Windows.Forms.CheckBox chkBarrierefrei;
        protected XNumericTextBox tbbarrierefrei;
        protected XNumericTextBox tbRate;
        /// <summary>
        /// The one editable money input: up to 9 characters, two decimals, comma as decimal
        /// separator and dot as group separator.
        /// </summary>
        protected XNumericTextBox tbDarlehen;
        protected XNumericTextBox tbKinderzuschlag;
        protected XNumericTextBox tbFoerderbetrag;
        protected XLabel lbKinderzuschlag;
        protected XLabel lbFoerderbetrag;
        protected XLabel lbRate;
        protected XLabel lbDarlehen;
        protected XLabel lbEnergietyp;
        /// <summary>
        /// DropDownList style, so the user can only choose one of the bound EnergieCollection items
        /// and cannot type a value.
        /// </summary>
        protected System.Windows.Forms.ComboBox cboEnergietyp;
        /// <summary>
        /// All amount boxes except tbDarlehen and tbKindNachZusicherung are ReadOnly and skipped by
        /// Tab, so the user edits only the energy list, the check boxes, the child count and the
        /// loan amount.
        /// </summary>
        protected System.Windows.Forms.PictureBox picBox;
        #endregion

        /// <summary>
        /// One ToolTip instance serves every control; SetToolTip registers the texts once, during
        /// OnViewerLoad.
        /// </summary>
        private ToolTip tt = new ToolTip();

		#region IViewerVorlage Members

        public ctlFoerderVorlage_31_090101()
        {
            // Only builds the designer controls and touches no model, so the panel can be created
            // before FoerderVorlage is assigned.
            this.InitializeComponent();
        }

		/// <summary>
		/// Always null, so this panel never exposes a parent viewer.
		/// </summary>
		public IViewer Context
		{
			get {return null;}
		}

		/// <summary>
		/// Plain storage with no change notification; assigning another model shows nothing new
		/// until OnViewerActivate runs again.
		/// </summary>
		public object FoerderVorlage
		{
            get { return this.foerderVorlage;}
            set { this.foerderVorlage = value; }
		}

        #endregion

        #region Properties

        /// <summary>
        /// Apart from the controls themselves, the only state the panel keeps.
        /// </summary>
        private object foerderVorlage;

        /// <summary>
        /// The `as` cast yields null when FoerderVorlage holds anything other than a
        /// FoerderVorlage_31. Every later member access would then throw a NullReferenceException,
        /// so the model must be assigned before Load or Activate runs.
        /// </summary>
        private FoerderVorlage_31 Vorlage
        {
            get { return this.FoerderVorlage as FoerderVorlage_31; }
        }
 
        #endregion

        #region Controlmethoden

        /// <summary>
        /// Refreshes only the values that depend on the current inputs. The child surcharge is set
        /// in OnViewerActivate and the insulation amount in its own handler, so neither is
        /// refreshed here.
        /// </summary>
        private void FillControls()
        {
            // Passes the model's own Energietyp explicitly, which is the value the combo handler
            // has just stored when called from there.
            this.tbFoerderbetrag.Value = this.Vorlage.GetFoerderbetrag(this.Vorlage.Energietyp);
            // Depends on KinderNachZusicherung, which tbKindNachZusicherung_TextChanged stores
            // before calling here.
            this.tbSummeKinderNachZusicherung.Value = this.Vorlage.GetFoerderungKinderNachZusicherung();
            // Read after the garage handlers have stored Tiefgarage and Einzelgarage, so it
            // reflects whichever option is left ticked.
            this.tbGarage.Value = this.Vorlage.GetFoerderungGarage();
            // The barrier-free box shows the model's amount only while the option is on; for
            // example, the box shows 0 after the box is unticked, whatever BarriereFreiBetrag
            // holds.
            this.tbbarrierefrei.Value = (this.Vorlage.BarriereFrei ? this.Vorlage.BarriereFreiBetrag : 0);
            // Read last; every caller stores its input in the model before FillControls runs, so
            // the rate reflects that write.
            this.tbRate.Value = this.Vorlage.GetMonatlicheRate();
        }

        #endregion

        #region IViewerVorlage Members

        /// <summary>
        /// Setting inputs here can raise the handlers hooked in OnViewerLoad, which write the same
        /// values back into the model. That write-back has no effect, and the final FillControls
        /// covers the case where no control value changed.
        /// </summary>
        public bool OnViewerActivate()
        {
            // Matches the model's value against the "Id" ValueMember bound in OnViewerLoad, so
            // Load must run first.
            this.cboEnergietyp.SelectedValue = this.Vorlage.Energietyp            ;
            // Read from the model on each activation; no input on this panel feeds it.
            this.tbKinderzuschlag.Value = this.Vorlage.GetFoerderungKinder();
            this.tbKindNachZusicherung.Value = this.Vorlage.KinderNachZusicherung;
            // The order of these two lines decides which garage survives if the model holds both
            // flags. Example: both true and both boxes unticked; ticking chkTiefgarage stores
            // Tiefgarage = true, then ticking chkEinzelgarage unticks chkTiefgarage, storing
            // Tiefgarage = false and Einzelgarage = true.
            this.chkTiefgarage.Checked = this.Vorlage.Tiefgarage;
            this.chkEinzelgarage.Checked = this.Vorlage.Einzelgarage;
            this.chkBarrierefrei.Checked = this.Vorlage.BarriereFrei;
            this.chkOekologischeDaemmstoffe.Checked = this.Vorlage.OekologischeDaemmstoffe;
            // Set last among the inputs; the loan box can raise its own handler, which stores the
            // same Darlehensbetrag again.
            this.tbDarlehen.Value = this.Vorlage.Darlehensbetrag;
            
            this.FillControls();
            // Returns true unconditionally; activation reports no failure to the host.
            return true;
        }

        /// <summary>
        /// Nothing to save here, because every handler has already written its change into the
        /// model as it happened.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            return true;
        }

        /// <summary>
        /// The DataSource is bound before SelectedIndexChanged is hooked. The initial selection
        /// made by binding therefore never overwrites the model's Energietyp.
        /// </summary>
        public bool OnViewerLoad()
        {
            // The icon is a bitmap looked up by name in the shared image resources; no model data
            // is involved.
            this.picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

            // The model's list itself becomes the DataSource, so the items shown are exactly those
            // EnergieCollection holds at load time.
            this.cboEnergietyp.DataSource = this.Vorlage.EnergieCollection.List;
            this.cboEnergietyp.DisplayMember = "Bezeichnung";
            // These names must match properties of the items in EnergieCollection.List; Id must be
            // an int, because the handler unboxes it with an int cast.
            this.cboEnergietyp.ValueMember = "Id";

            this.lbWarning.Text = "Ab 2007 darf die NEZ höchsten 50 kWh/(m2/a) betragen!";

            // Hooked with +=, so OnViewerLoad must run only once per panel; a second call would
            // hook every handler again and run each one twice per change.
            this.cboEnergietyp.SelectedIndexChanged += new EventHandler(cboEnergietyp_SelectedIndexChanged);
            this.chkTiefgarage.CheckedChanged += new EventHandler(chkTiefgarage_CheckedChanged);
            this.chkEinzelgarage.CheckedChanged += new EventHandler(chkEinzelgarage_CheckedChanged);
            this.chkBarrierefrei.CheckedChanged += new EventHandler(chkBarrierefrei_CheckedChanged);
            this.chkOekologischeDaemmstoffe.CheckedChanged += new EventHandler(chkOekologischeDaemmstoffe_CheckedChanged);
            this.tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
            this.pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
            this.tbKindNachZusicherung.TextChanged += new EventHandler(tbKindNachZusicherung_TextChanged);
            
            // Runs after the handlers are hooked; tooltips have no effect on the model.
            this.SetToolTip();
            return true;
        }

        /// <summary>
        /// Texts are fixed and set once from OnViewerLoad; reassigning a text for the same control
        /// replaces the old one.
        /// </summary>
        private void SetToolTip()
        {
            
            this.tt.SetToolTip(this.cboEnergietyp, "Höhe des Energiezuschlags");
            this.tt.SetToolTip(this.chkBarrierefrei, "Barrierefreie Errichtung");
            this.tt.SetToolTip(this.chkEinzelgarage, "Einzelgarage");
            this.tt.SetToolTip(this.chkOekologischeDaemmstoffe, "Verwendung von ökologischen Dämmstoffen");
            this.tt.SetToolTip(this.chkTiefgarage, "Tiefgarage");
            this.tt.SetToolTip(this.tbbarrierefrei, "Förderung für Barrierefreiheit");
            this.tt.SetToolTip(this.tbDarlehen, "Höhe der Förderung");
            this.tt.SetToolTip(this.tbGarage, "Förderung für Garage");
            this.tt.SetToolTip(this.tbKindNachZusicherung, "Anzahl der Kinder nach der Zusicherung");
            this.tt.SetToolTip(this.tbKinderzuschlag, "Kinderzuschlag");
            this.tt.SetToolTip(this.tbRate, "monatliche Rate");
            this.tt.SetToolTip(this.tbFoerderbetrag, "Höhe des Sockelbetrages");
            this.tt.SetToolTip(this.tbSummeKinderNachZusicherung, "Summe für die Kinder nach der Zusicherung");
            
        }

        /// <summary>
        /// Stores the chosen Id in the model and recomputes every amount that depends on it.
        /// </summary>
        private void cboEnergietyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Vorlage.Energietyp = (int)this.cboEnergietyp.SelectedValue;
            this.FillControls();
        }

        private void chkBarrierefrei_CheckedChanged(object sender, EventArgs e)
        {
            // After this, FillControls shows BarriereFreiBetrag in tbbarrierefrei when the flag is
            // true and 0 when it is false.
            this.Vorlage.BarriereFrei = this.chkBarrierefrei.Checked;
            this.FillControls();
        }

        /// <summary>
        /// Ticking one garage type unticks the other. Example: with Tiefgarage ticked, ticking
        /// Einzelgarage sets chkTiefgarage to false, which runs its handler first and stores
        /// Tiefgarage = false. Control then returns here and stores Einzelgarage = true, and
        /// FillControls runs once in each handler.
        /// </summary>
        private void chkEinzelgarage_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkEinzelgarage.Checked && this.chkTiefgarage.Checked)
            {
                this.chkTiefgarage.Checked = false;
            }
            // Reads Checked again after the possible untick above, so the model gets the box's
            // current state.
            this.Vorlage.Einzelgarage = this.chkEinzelgarage.Checked;
            this.FillControls();
        }

        /// <summary>
        /// Unlike the other handlers, this one refreshes only its own amount box, because
        /// FillControls does not touch tbOekologischeDaemmstoffe.
        /// </summary>
        private void chkOekologischeDaemmstoffe_CheckedChanged(object sender, EventArgs e)
        {
            this.Vorlage.OekologischeDaemmstoffe = this.chkOekologischeDaemmstoffe.Checked;
            // Stores the flag first, because the amount is computed by the model from
            // OekologischeDaemmstoffe.
            this.tbOekologischeDaemmstoffe.Value = this.Vorlage.GetFoerderungOekologischeDaemmstoffe();
        }

        /// <summary>
        /// Mirror of chkEinzelgarage_CheckedChanged, so at most one garage option stays ticked.
        /// </summary>
        private void chkTiefgarage_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkTiefgarage.Checked && this.chkEinzelgarage.Checked)
            {
                this.chkEinzelgarage.Checked = false;
            }
            // Same order as the Einzelgarage handler: clear the other box, then store this flag,
            // then refresh.
            this.Vorlage.Tiefgarage = this.chkTiefgarage.Checked;
            this.FillControls();
        }

        /// <summary>
        /// Fires on every text change, so the model and the monthly rate follow each keystroke in
        /// the loan box.
        /// </summary>
        private void tbDarlehen_TextChanged(object sender, EventArgs e)
        {
            // Any value the box holds, including 0 for an emptied box if that is what Value
            // reports, goes straight into Darlehensbetrag.
            this.Vorlage.Darlehensbetrag = this.tbDarlehen.Value;
            this.FillControls();
        }

        /// <summary>
        /// Copies the model's computed maximum into the loan box, then recomputes the rate from it.
        /// </summary>
        private void pbDarlehen_Click(object sender, EventArgs e)
        {
            // Writes the box, not the model directly; the loan amount is the same field the user
            // can type into.
            this.tbDarlehen.Value = this.Vorlage.GetFoerderhoehe();
            // Runs on every click, so the read-only amounts are refreshed even when the box
            // already held the maximum.
            this.FillControls();
        }

        private void tbKindNachZusicherung_TextChanged(object sender, EventArgs e)
        {
            // The designer limits this box to two digits, no sign and no decimals, so the cast
            // gives a whole count from 0 to 99; any fraction would be truncated.
            this.Vorlage.KinderNachZusicherung = (int)this.tbKindNachZusicherung.Value;
            // Refreshes tbSummeKinderNachZusicherung and the rate from the new child count.
            this.FillControls();
        }

        #endregion

        #region Designer-Methoden

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed disposal releases the designer container; the base class handles the
			// child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// tt was created by a field initializer and never added to components, so it must
				// be disposed here explicitly.
				this.tt.Dispose();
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
            this.chkOekologischeDaemmstoffe = new System.Windows.Forms.CheckBox();
            this.FundingGroup = new System.Windows.Forms.GroupBox();
            this.tbOekologischeDaemmstoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbSummeKinderNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKindNachZusicherung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbWarning = new System.Windows.Forms.Label();
            this.pbDarlehen = new System.Windows.Forms.Button();
            this.tbGarage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkEinzelgarage = new System.Windows.Forms.CheckBox();
            this.chkTiefgarage = new System.Windows.Forms.CheckBox();
            this.chkBarrierefrei = new System.Windows.Forms.CheckBox();
            this.tbbarrierefrei = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKinderzuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbEnergietyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cboEnergietyp = new System.Windows.Forms.ComboBox();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.FundingGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // chkOekologischeDaemmstoffe
            // 
            this.chkOekologischeDaemmstoffe.Location = new System.Drawing.Point(5, 182);
            this.chkOekologischeDaemmstoffe.Name = "chkOekologischeDaemmstoffe";
            this.chkOekologischeDaemmstoffe.Size = new System.Drawing.Size(172, 24);
            this.chkOekologischeDaemmstoffe.TabIndex = 15;
            this.chkOekologischeDaemmstoffe.Text = "Ökologische Dämmstoffe";
            // 
            // FundingGroup
            // 
            this.FundingGroup.Controls.Add(this.chkOekologischeDaemmstoffe);
            this.FundingGroup.Controls.Add(this.tbOekologischeDaemmstoffe);
            this.FundingGroup.Controls.Add(this.tbSummeKinderNachZusicherung);
            this.FundingGroup.Controls.Add(this.lbKindNachZusicherung);
            this.FundingGroup.Controls.Add(this.tbKindNachZusicherung);
            this.FundingGroup.Controls.Add(this.lbWarning);
            this.FundingGroup.Controls.Add(this.pbDarlehen);
            this.FundingGroup.Controls.Add(this.tbGarage);
            this.FundingGroup.Controls.Add(this.chkEinzelgarage);
            this.FundingGroup.Controls.Add(this.chkTiefgarage);
            this.FundingGroup.Controls.Add(this.chkBarrierefrei);
            this.FundingGroup.Controls.Add(this.tbbarrierefrei);
            this.FundingGroup.Controls.Add(this.tbRate);
            this.FundingGroup.Controls.Add(this.tbDarlehen);
            this.FundingGroup.Controls.Add(this.tbKinderzuschlag);
            this.FundingGroup.Controls.Add(this.tbFoerderbetrag);
            this.FundingGroup.Controls.Add(this.lbKinderzuschlag);
            this.FundingGroup.Controls.Add(this.lbFoerderbetrag);
            this.FundingGroup.Controls.Add(this.lbRate);
            this.FundingGroup.Controls.Add(this.lbDarlehen);
            this.FundingGroup.Controls.Add(this.lbEnergietyp);
            this.FundingGroup.Controls.Add(this.cboEnergietyp);
            this.FundingGroup.Controls.Add(this.picBox);
            this.FundingGroup.Location = new System.Drawing.Point(3, 3);
            this.FundingGroup.Name = "FundingGroup";
            this.FundingGroup.Size = new System.Drawing.Size(490, 258);
            this.FundingGroup.TabIndex = 1;
            this.FundingGroup.TabStop = false;
            // 
            // tbOekologischeDaemmstoffe
            // 
            this.tbOekologischeDaemmstoffe.CurrencyDecimalDigits = 2;
            this.tbOekologischeDaemmstoffe.CurrencyDecimalSeparator = ",";
            this.tbOekologischeDaemmstoffe.CurrencyGroupSeparator = ".";
            this.tbOekologischeDaemmstoffe.CurrencyGroupSizes = new int[] {
        3};
            this.tbOekologischeDaemmstoffe.ForeColor = System.Drawing.Color.Black;
            this.tbOekologischeDaemmstoffe.Location = new System.Drawing.Point(190, 182);
            this.tbOekologischeDaemmstoffe.MaxLength = 9;
            this.tbOekologischeDaemmstoffe.Name = "tbOekologischeDaemmstoffe";
            this.tbOekologischeDaemmstoffe.NegativeColor = System.Drawing.Color.Red;
            this.tbOekologischeDaemmstoffe.NumberDigits = 9;
            this.tbOekologischeDaemmstoffe.PositiveColor = System.Drawing.Color.Black;
            this.tbOekologischeDaemmstoffe.ReadOnly = true;
            this.tbOekologischeDaemmstoffe.Size = new System.Drawing.Size(100, 20);
            this.tbOekologischeDaemmstoffe.TabIndex = 16;
            this.tbOekologischeDaemmstoffe.TabStop = false;
            this.tbOekologischeDaemmstoffe.Text = "0,00";
            this.tbOekologischeDaemmstoffe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbOekologischeDaemmstoffe.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // tbSummeKinderNachZusicherung
            // 
            this.tbSummeKinderNachZusicherung.CurrencyDecimalDigits = 2;
            this.tbSummeKinderNachZusicherung.CurrencyDecimalSeparator = ",";
            this.tbSummeKinderNachZusicherung.CurrencyGroupSeparator = ".";
            this.tbSummeKinderNachZusicherung.CurrencyGroupSizes = new int[] {
        3};
            this.tbSummeKinderNachZusicherung.ForeColor = System.Drawing.Color.Black;
            this.tbSummeKinderNachZusicherung.Location = new System.Drawing.Point(190, 88);
            this.tbSummeKinderNachZusicherung.MaxLength = 9;
            this.tbSummeKinderNachZusicherung.Name = "tbSummeKinderNachZusicherung";
            this.tbSummeKinderNachZusicherung.NegativeColor = System.Drawing.Color.Red;
            this.tbSummeKinderNachZusicherung.NumberDigits = 9;
            this.tbSummeKinderNachZusicherung.PositiveColor = System.Drawing.Color.Black;
            this.tbSummeKinderNachZusicherung.ReadOnly = true;
            this.tbSummeKinderNachZusicherung.Size = new System.Drawing.Size(100, 20);
            this.tbSummeKinderNachZusicherung.TabIndex = 9;
            this.tbSummeKinderNachZusicherung.TabStop = false;
            this.tbSummeKinderNachZusicherung.Text = "0,00";
            this.tbSummeKinderNachZusicherung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSummeKinderNachZusicherung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbKindNachZusicherung
            // 
            this.lbKindNachZusicherung.Location = new System.Drawing.Point(29, 88);
            this.lbKindNachZusicherung.Name = "lbKindNachZusicherung";
            this.lbKindNachZusicherung.Size = new System.Drawing.Size(148, 20);
            this.lbKindNachZusicherung.TabIndex = 8;
            this.lbKindNachZusicherung.Text = "Kind(er) nach Zusicherung";
            this.lbKindNachZusicherung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKindNachZusicherung
            // 
            this.tbKindNachZusicherung.AllowNegativNumbers = false;
            this.tbKindNachZusicherung.CurrencyDecimalDigits = 0;
            this.tbKindNachZusicherung.CurrencyDecimalSeparator = ",";
            this.tbKindNachZusicherung.CurrencyGroupSeparator = ".";
            this.tbKindNachZusicherung.CurrencyGroupSizes = new int[] {
        3};
            this.tbKindNachZusicherung.ForeColor = System.Drawing.Color.Black;
            this.tbKindNachZusicherung.Location = new System.Drawing.Point(5, 88);
            this.tbKindNachZusicherung.MaxLength = 2;
            this.tbKindNachZusicherung.Name = "tbKindNachZusicherung";
            this.tbKindNachZusicherung.NegativeColor = System.Drawing.Color.Red;
            this.tbKindNachZusicherung.NumberDigits = 9;
            this.tbKindNachZusicherung.PositiveColor = System.Drawing.Color.Black;
            this.tbKindNachZusicherung.Size = new System.Drawing.Size(20, 20);
            this.tbKindNachZusicherung.TabIndex = 7;
            this.tbKindNachZusicherung.Text = "0";
            this.tbKindNachZusicherung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKindNachZusicherung.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbWarning
            // 
            this.lbWarning.ForeColor = System.Drawing.Color.Red;
            this.lbWarning.Location = new System.Drawing.Point(328, 51);
            this.lbWarning.Name = "lbWarning";
            this.lbWarning.Size = new System.Drawing.Size(124, 46);
            this.lbWarning.TabIndex = 21;
            this.lbWarning.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbDarlehen
            // 
            this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbDarlehen.Location = new System.Drawing.Point(294, 206);
            this.pbDarlehen.Name = "pbDarlehen";
            this.pbDarlehen.Size = new System.Drawing.Size(20, 23);
            this.pbDarlehen.TabIndex = 19;
            this.pbDarlehen.Text = "<";
            // 
            // tbGarage
            // 
            this.tbGarage.CurrencyDecimalDigits = 2;
            this.tbGarage.CurrencyDecimalSeparator = ",";
            this.tbGarage.CurrencyGroupSeparator = ".";
            this.tbGarage.CurrencyGroupSizes = new int[] {
        3};
            this.tbGarage.ForeColor = System.Drawing.Color.Black;
            this.tbGarage.Location = new System.Drawing.Point(190, 120);
            this.tbGarage.MaxLength = 9;
            this.tbGarage.Name = "tbGarage";
            this.tbGarage.NegativeColor = System.Drawing.Color.Red;
            this.tbGarage.NumberDigits = 9;
            this.tbGarage.PositiveColor = System.Drawing.Color.Black;
            this.tbGarage.ReadOnly = true;
            this.tbGarage.Size = new System.Drawing.Size(100, 20);
            this.tbGarage.TabIndex = 12;
            this.tbGarage.TabStop = false;
            this.tbGarage.Text = "0,00";
            this.tbGarage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbGarage.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // chkEinzelgarage
            // 
            this.chkEinzelgarage.Location = new System.Drawing.Point(5, 131);
            this.chkEinzelgarage.Name = "chkEinzelgarage";
            this.chkEinzelgarage.Size = new System.Drawing.Size(104, 24);
            this.chkEinzelgarage.TabIndex = 11;
            this.chkEinzelgarage.Text = "Einzelgarage";
            // 
            // chkTiefgarage
            // 
            this.chkTiefgarage.Location = new System.Drawing.Point(5, 110);
            this.chkTiefgarage.Name = "chkTiefgarage";
            this.chkTiefgarage.Size = new System.Drawing.Size(102, 24);
            this.chkTiefgarage.TabIndex = 10;
            this.chkTiefgarage.Text = "Tiefgarage";
            // 
            // chkBarrierefrei
            // 
            this.chkBarrierefrei.Location = new System.Drawing.Point(5, 154);
            this.chkBarrierefrei.Name = "chkBarrierefrei";
            this.chkBarrierefrei.Size = new System.Drawing.Size(140, 24);
            this.chkBarrierefrei.TabIndex = 13;
            this.chkBarrierefrei.Text = "Barrierefreie Errichtung";
            // 
            // tbbarrierefrei
            // 
            this.tbbarrierefrei.CurrencyDecimalDigits = 2;
            this.tbbarrierefrei.CurrencyDecimalSeparator = ",";
            this.tbbarrierefrei.CurrencyGroupSeparator = ".";
            this.tbbarrierefrei.CurrencyGroupSizes = new int[] {
        3};
            this.tbbarrierefrei.ForeColor = System.Drawing.Color.Black;
            this.tbbarrierefrei.Location = new System.Drawing.Point(190, 156);
            this.tbbarrierefrei.MaxLength = 9;
            this.tbbarrierefrei.Name = "tbbarrierefrei";
            this.tbbarrierefrei.NegativeColor = System.Drawing.Color.Red;
            this.tbbarrierefrei.NumberDigits = 9;
            this.tbbarrierefrei.PositiveColor = System.Drawing.Color.Black;
            this.tbbarrierefrei.ReadOnly = true;
            this.tbbarrierefrei.Size = new System.Drawing.Size(100, 20);
            this.tbbarrierefrei.TabIndex = 14;
            this.tbbarrierefrei.TabStop = false;
            this.tbbarrierefrei.Text = "0,00";
            this.tbbarrierefrei.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbbarrierefrei.Value = new decimal(new int[] {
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
            this.tbRate.Location = new System.Drawing.Point(190, 230);
            this.tbRate.MaxLength = 9;
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 21;
            this.tbRate.TabStop = false;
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
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(190, 206);
            this.tbDarlehen.MaxLength = 9;
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
            this.tbDarlehen.TabIndex = 18;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // tbKinderzuschlag
            // 
            this.tbKinderzuschlag.CurrencyDecimalDigits = 2;
            this.tbKinderzuschlag.CurrencyDecimalSeparator = ",";
            this.tbKinderzuschlag.CurrencyGroupSeparator = ".";
            this.tbKinderzuschlag.CurrencyGroupSizes = new int[] {
        3};
            this.tbKinderzuschlag.ForeColor = System.Drawing.Color.Black;
            this.tbKinderzuschlag.Location = new System.Drawing.Point(190, 64);
            this.tbKinderzuschlag.MaxLength = 9;
            this.tbKinderzuschlag.Name = "tbKinderzuschlag";
            this.tbKinderzuschlag.NegativeColor = System.Drawing.Color.Red;
            this.tbKinderzuschlag.NumberDigits = 9;
            this.tbKinderzuschlag.PositiveColor = System.Drawing.Color.Black;
            this.tbKinderzuschlag.ReadOnly = true;
            this.tbKinderzuschlag.Size = new System.Drawing.Size(100, 20);
            this.tbKinderzuschlag.TabIndex = 6;
            this.tbKinderzuschlag.TabStop = false;
            this.tbKinderzuschlag.Text = "0,00";
            this.tbKinderzuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKinderzuschlag.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // tbFoerderbetrag
            // 
            this.tbFoerderbetrag.CurrencyDecimalDigits = 2;
            this.tbFoerderbetrag.CurrencyDecimalSeparator = ",";
            this.tbFoerderbetrag.CurrencyGroupSeparator = ".";
            this.tbFoerderbetrag.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderbetrag.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderbetrag.Location = new System.Drawing.Point(190, 42);
            this.tbFoerderbetrag.MaxLength = 9;
            this.tbFoerderbetrag.Name = "tbFoerderbetrag";
            this.tbFoerderbetrag.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderbetrag.NumberDigits = 9;
            this.tbFoerderbetrag.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderbetrag.ReadOnly = true;
            this.tbFoerderbetrag.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderbetrag.TabIndex = 4;
            this.tbFoerderbetrag.TabStop = false;
            this.tbFoerderbetrag.Text = "0,00";
            this.tbFoerderbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderbetrag.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbKinderzuschlag
            // 
            this.lbKinderzuschlag.Location = new System.Drawing.Point(3, 64);
            this.lbKinderzuschlag.Name = "lbKinderzuschlag";
            this.lbKinderzuschlag.Size = new System.Drawing.Size(88, 20);
            this.lbKinderzuschlag.TabIndex = 5;
            this.lbKinderzuschlag.Text = "Kinderzuschlag";
            this.lbKinderzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderbetrag
            // 
            this.lbFoerderbetrag.Location = new System.Drawing.Point(3, 40);
            this.lbFoerderbetrag.Name = "lbFoerderbetrag";
            this.lbFoerderbetrag.Size = new System.Drawing.Size(88, 23);
            this.lbFoerderbetrag.TabIndex = 3;
            this.lbFoerderbetrag.Text = "Förderbetrag";
            this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(3, 230);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(140, 20);
            this.lbRate.TabIndex = 20;
            this.lbRate.Text = "monatliche Anfangsrate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbDarlehen
            // 
            this.lbDarlehen.Location = new System.Drawing.Point(3, 206);
            this.lbDarlehen.Name = "lbDarlehen";
            this.lbDarlehen.Size = new System.Drawing.Size(52, 23);
            this.lbDarlehen.TabIndex = 17;
            this.lbDarlehen.Text = "Darlehen";
            this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbEnergietyp
            // 
            this.lbEnergietyp.Location = new System.Drawing.Point(5, 14);
            this.lbEnergietyp.Name = "lbEnergietyp";
            this.lbEnergietyp.Size = new System.Drawing.Size(90, 23);
            this.lbEnergietyp.TabIndex = 1;
            this.lbEnergietyp.Text = "Energietyp";
            this.lbEnergietyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboEnergietyp
            // 
            this.cboEnergietyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboEnergietyp.Location = new System.Drawing.Point(190, 16);
            this.cboEnergietyp.Name = "cboEnergietyp";
            this.cboEnergietyp.Size = new System.Drawing.Size(291, 21);
            this.cboEnergietyp.TabIndex = 2;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(356, 110);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 14;
            this.picBox.TabStop = false;
            // 
            // ctlFoerderVorlage_31_090101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.FundingGroup);
            this.Name = "ctlFoerderVorlage_31_090101";
            this.Size = new System.Drawing.Size(496, 266);
            this.FundingGroup.ResumeLayout(false);
            this.FundingGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
		#endregion


    }
}
