/*
 * Shows one housing-allowance template in a panel. On activation it copies the rent, areas,
 * income, children's income and reduction flag from the template object into the boxes, then fills
 * the derived boxes from the template's computed properties. Edits to the rent, the children's
 * income or the reduction checkbox are written straight back to the template, and each handler
 * then refreshes the derived boxes. The template does all the arithmetic and the control only
 * mirrors it. The template must be assigned through FoerderVorlage before any viewer callback
 * runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	/// <summary>
	/// Every callback reads the template through Vorlage, so the host must assign FoerderVorlage
	/// first and call OnViewerLoad before OnViewerActivate; otherwise the first read throws.
	/// </summary>
	public class ctlFoerderVorlage_31_eldarex : System.Windows.Forms.UserControl, IViewerVorlage
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox1;
		/// <summary>
		/// Created with the control rather than in InitializeComponent, so it is not in components
		/// and is disposed separately in Dispose.
		/// </summary>
		private System.Windows.Forms.ToolTip tt=new ToolTip();
		protected System.Windows.Forms.PictureBox picBox;
		/// <summary>
		/// Only this box and tbMiete accept typing; every other numeric box is set ReadOnly and
		/// TabStop false in InitializeComponent and is written only from the template.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommenKinder;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTatsaechlicheNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderbareNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMiete;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbMieteFoerderbar;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinkommen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnrechenbarerBetrag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnrechenbareProzent;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnbeihilfe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKinderEinkommenAngerechnet;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel8;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel9;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMiete;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel6;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEinkommen;
		/// <summary>
		/// The only input for the template's reduction flag. Its handler is attached in
		/// OnViewerLoad, so ticking it before then changes nothing in the template.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkMinderung;

	    /// <summary>
	    /// Holds the template as a plain object; the calculations only use it through the typed
	    /// Vorlage view below.
	    /// </summary>
	    protected object vorlage;
		
		/// <summary>
		/// Builds the child controls only. No template is set and no edit handlers are attached
		/// until the host calls FoerderVorlage and OnViewerLoad.
		/// </summary>
		public ctlFoerderVorlage_31_eldarex()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Returns the control itself, so the host reaches this viewer and its callbacks through
        /// the same object.
        /// </summary>
        public IViewer Context { get { return this; } }

	    /// <summary>
        /// holt die FoerderVorlage zum Bearbeiten
        /// </summary>
	    public object FoerderVorlage
	    {
	        get { return vorlage; }
	        set { vorlage = value; }
	    }

        private FoerderVorlage_31 Vorlage
        {
            // Uses an as-cast, so if the assigned object is not a FoerderVorlage31 this yields
            // null and every method that reads Vorlage throws NullReferenceException.
            get { return FoerderVorlage as FoerderVorlage_31; }
        }
        #region IViewer Member

        /// <summary>
        /// Wird aufgerufen, wenn dieser Viewer aktiviert wird
        /// </summary>
        public bool OnViewerActivate()
        {
            tbMiete.Value = Vorlage.Miete;
            // Reads Stichtag without a null check, so the template must carry it before
            // activation.
            tbTatsaechlicheNutzflaeche.Value = Vorlage.Stichtag.Nutzflaeche;
            // Shown on activation only and not refreshed by ReCalculateFields, so it stays as
            // loaded while the user edits.
            tbFoerderbareNutzflaeche.Value = Vorlage.GetFoerderbareNutzflaeche();
            tbAnrechenbareProzent.Value = Vorlage.ZumutbarerWohnungsaufwandInProzent;
            // A display-only value. It is copied here once, and the control never writes it back
            // to the template.
            tbEinkommen.Value = Vorlage.Stichtag.EinkommenMonatlich;
            chkMinderung.Checked = Vorlage.MinderungDesHundertSatzes;
            // If setting Value raises TextChanged, the handlers attached in OnViewerLoad run
            // during this copying. They write the same values back to the template and recalculate
            // before the final ReCalculateFields below.
            tbEinkommenKinder.Value = Vorlage.EinkommenKinder;
            // Only half the children's income is shown as counted, so 300,00 entered gives 150,00.
            // The same halving is repeated in tbEinkommenKinder_TextChanged, so both places must
            // change together.
            tbKinderEinkommenAngerechnet.Value = Vorlage.EinkommenKinder / 2;
            // Runs only after all inputs have been copied, so the derived boxes reflect the
            // template's state as loaded.
            ReCalculateFields();
            return true;
        }

        /// <summary>
        /// Wird aufgerufen, wenn dieser Viewer deaktiviert wird
        /// </summary>
        /// <returns></returns>
        public bool OnViewerDeactivate()
        {
            // Convert.ToInt16 rounds to the nearest whole number, with halves going to the even
            // neighbour, so 650,50 is stored as 650 and 651,50 as 652. Values above 32767 throw
            // OverflowException.
            Vorlage.Miete = Convert.ToInt16(tbMiete.Value);
            // Always reports success. A rent above the Int16 range throws before this line instead
            // of returning false.
            return true;
        }

        /// <summary>
        /// Wird aufgerufen, wenn dieser Viewer das erste mal initialisiert wird
        /// </summary>
        public bool OnViewerLoad()
        {
            // Runs on each call to OnViewerLoad. A second call also attaches the three handlers
            // again, so every edit would then write and recalculate twice.
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            // The handlers are attached here rather than in the designer code, so edits reach the
            // template only after OnViewerLoad has run.
            tbMiete.TextChanged += new System.EventHandler(this.tbMiete_TextChanged);
            tbEinkommenKinder.TextChanged += new EventHandler(tbEinkommenKinder_TextChanged);
            chkMinderung.CheckedChanged += new EventHandler(chkMinderung_CheckedChanged);
            this.SetToolTip();
            return true;
        }

        #endregion

        /// <summary>
        /// Berechnet alle Felder neu
        /// </summary>
        public void ReCalculateFields()
        {
           
            // Only reads the template's computed properties and writes nothing back, so it can run
            // any number of times without changing the template.
            tbMieteFoerderbar.Value = Vorlage.MieteFoerderbar;

            // Every value in this method comes from a template property, so the control itself
            // does no housing-allowance arithmetic.
            tbWohnbeihilfe.Value = Vorlage.Wohnbeihilfe;
            // The amount the template counts as reasonable housing cost. It is paired with the
            // percentage set on the next line.
            tbAnrechenbarerBetrag.Value = Vorlage.ZumutbarerWohnungsaufwandInEuro;
            // The percentage is refreshed here as well as on activation, so any change the
            // template makes to it after an edit is shown.
            tbAnrechenbareProzent.Value = Vorlage.ZumutbarerWohnungsaufwandInProzent;
        }


        /// <summary>
        /// Called once from OnViewerLoad. Each SetToolTip call replaces any earlier text for that
        /// control.
        /// </summary>
        private void SetToolTip()
        {
            this.tt.SetToolTip(this.tbTatsaechlicheNutzflaeche,"Nutzfläche");
            this.tt.SetToolTip(this.tbFoerderbareNutzflaeche,"Förderbare Nutzfläche");
            this.tt.SetToolTip(this.tbMiete,"Höhe der Miete oder des Darlehens");
            this.tt.SetToolTip(this.tbMieteFoerderbar,"Höhe der förderbaren Miete oder des förderbaren Darlehens");
            this.tt.SetToolTip(this.tbEinkommen,"Höhe des monatlichen Einkommens");
            this.tt.SetToolTip(this.tbEinkommenKinder,"Höhe des monatlichen Einkommens der Kinder");
            this.tt.SetToolTip(this.tbKinderEinkommenAngerechnet,"Höhe des angerechneten monatlichen Einkommens der Kinder");
            this.tt.SetToolTip(this.chkMinderung, "Minderung des Hundersatzes aufgrund von Verminderter Erwerbsfähigkeit, Kinderanzahl, Behinderung");
            this.tt.SetToolTip(this.tbAnrechenbareProzent,"davon prozentuell anrechenbar");
            this.tt.SetToolTip(this.tbAnrechenbarerBetrag,"Höhe des anrechenbaren Betrages");
            this.tt.SetToolTip(this.tbWohnbeihilfe,"Höhe der monatlichen Wohnbeihilfe");
        }

        /// <summary>
        /// Attached in OnViewerLoad, so the designer's initial unchecked state never reaches the
        /// template.
        /// </summary>
        private void chkMinderung_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the flag to the template before recalculating, because ReCalculateFields
            // reads everything from the template and nothing from the controls.
            Vorlage.MinderungDesHundertSatzes = chkMinderung.Checked;
            ReCalculateFields();
        }
        
        /// <summary>
        /// Uses the box value as entered, with no rounding, unlike the rent handler.
        /// </summary>
        private void tbEinkommenKinder_TextChanged(object sender, EventArgs e)
        {
            // The template is updated first so that the halved value and the recalculation below
            // both use the new income.
            Vorlage.EinkommenKinder = tbEinkommenKinder.Value;
            // Reads the halved value back from the template rather than from the box, so it
            // follows whatever the template stored.
            tbKinderEinkommenAngerechnet.Value= Vorlage.EinkommenKinder/2;
            ReCalculateFields();
        }
		/// <summary>
		/// Runs on every change to the text, so the template and the derived boxes follow each
		/// keystroke.
		/// </summary>
		private void tbMiete_TextChanged(object sender, System.EventArgs e)
		{
            // Rounds to a whole number, as in OnViewerDeactivate. The box keeps showing the cents
            // the user typed while the template holds the rounded value.
            Vorlage.Miete= Convert.ToInt16(tbMiete.Value);
			// A rent that fails the Int16 conversion on the line above throws out of the event
			// handler, so this recalculation is skipped for that edit.
			ReCalculateFields();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when called through Dispose(), not from the
			// finalizer. base.Dispose runs in both cases.
			if( disposing )
			{
				// components is only assigned here as null and is not filled by
				// InitializeComponent, so this check keeps the call from failing.
				if( components != null )
					components.Dispose();
				// Releases the tooltip created at field initialisation, which components does not
				// track.
				tt.Dispose();
			}
			// Lets UserControl dispose the child controls added in InitializeComponent, including
			// the numeric boxes and group boxes.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.chkMinderung = new System.Windows.Forms.CheckBox();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbKinderEinkommenAngerechnet = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbEinkommenKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbWohnbeihilfe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbAnrechenbareProzent = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbAnrechenbarerBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.lbMiete = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMiete = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMieteFoerderbar = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.chkMinderung);
			this.groupBox3.Controls.Add(this.picBox);
			this.groupBox3.Controls.Add(this.tbKinderEinkommenAngerechnet);
			this.groupBox3.Controls.Add(this.xLabel8);
			this.groupBox3.Controls.Add(this.xLabel7);
			this.groupBox3.Controls.Add(this.tbEinkommenKinder);
			this.groupBox3.Controls.Add(this.tbWohnbeihilfe);
			this.groupBox3.Controls.Add(this.xLabel4);
			this.groupBox3.Controls.Add(this.xLabel6);
			this.groupBox3.Controls.Add(this.tbAnrechenbareProzent);
			this.groupBox3.Controls.Add(this.lbEinkommen);
			this.groupBox3.Controls.Add(this.tbEinkommen);
			this.groupBox3.Controls.Add(this.xLabel5);
			this.groupBox3.Controls.Add(this.xLabel2);
			this.groupBox3.Controls.Add(this.tbAnrechenbarerBetrag);
			this.groupBox3.Location = new System.Drawing.Point(3, 138);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(324, 200);
			this.groupBox3.TabIndex = 13;
			this.groupBox3.TabStop = false;
			// 
			// chkMinderung
			// 
			this.chkMinderung.Location = new System.Drawing.Point(11, 97);
			this.chkMinderung.Name = "chkMinderung";
			this.chkMinderung.Size = new System.Drawing.Size(186, 24);
			this.chkMinderung.TabIndex = 17;
			this.chkMinderung.Text = "Minderung des Hundertsatzes";
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(247, 125);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 27;
			this.picBox.TabStop = false;
			// 
			// tbKinderEinkommenAngerechnet
			// 
			this.tbKinderEinkommenAngerechnet.CurrencyDecimalDigits = 2;
			this.tbKinderEinkommenAngerechnet.CurrencyDecimalSeparator = ",";
			this.tbKinderEinkommenAngerechnet.CurrencyGroupSeparator = ".";
			this.tbKinderEinkommenAngerechnet.CurrencyGroupSizes = new int[] {
																				 3};
			this.tbKinderEinkommenAngerechnet.ForeColor = System.Drawing.Color.Black;
			this.tbKinderEinkommenAngerechnet.Location = new System.Drawing.Point(160, 68);
			this.tbKinderEinkommenAngerechnet.Name = "tbKinderEinkommenAngerechnet";
			this.tbKinderEinkommenAngerechnet.NegativeColor = System.Drawing.Color.Red;
			this.tbKinderEinkommenAngerechnet.NumberDigits = 9;
			this.tbKinderEinkommenAngerechnet.PositiveColor = System.Drawing.Color.Black;
			this.tbKinderEinkommenAngerechnet.ReadOnly = true;
			this.tbKinderEinkommenAngerechnet.Size = new System.Drawing.Size(60, 20);
			this.tbKinderEinkommenAngerechnet.TabIndex = 16;
			this.tbKinderEinkommenAngerechnet.TabStop = false;
			this.tbKinderEinkommenAngerechnet.Text = "0,00";
			this.tbKinderEinkommenAngerechnet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinderEinkommenAngerechnet.Value = new Decimal(new int[] {
																				0,
																				0,
																				0,
																				131072});
			// 
			// xLabel8
			// 
			this.xLabel8.Location = new System.Drawing.Point(11, 66);
			this.xLabel8.Name = "xLabel8";
			this.xLabel8.Size = new System.Drawing.Size(86, 22);
			this.xLabel8.TabIndex = 15;
			this.xLabel8.Text = "angerechnet";
			this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel7
			// 
			this.xLabel7.Location = new System.Drawing.Point(8, 40);
			this.xLabel7.Name = "xLabel7";
			this.xLabel7.Size = new System.Drawing.Size(122, 22);
			this.xLabel7.TabIndex = 13;
			this.xLabel7.Text = "Einkommen Kinder";
			this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEinkommenKinder
			// 
			this.tbEinkommenKinder.CurrencyDecimalDigits = 2;
			this.tbEinkommenKinder.CurrencyDecimalSeparator = ",";
			this.tbEinkommenKinder.CurrencyGroupSeparator = ".";
			this.tbEinkommenKinder.CurrencyGroupSizes = new int[] {
																	  3};
			this.tbEinkommenKinder.ForeColor = System.Drawing.Color.Black;
			this.tbEinkommenKinder.Location = new System.Drawing.Point(160, 42);
			this.tbEinkommenKinder.Name = "tbEinkommenKinder";
			this.tbEinkommenKinder.NegativeColor = System.Drawing.Color.Red;
			this.tbEinkommenKinder.NumberDigits = 9;
			this.tbEinkommenKinder.PositiveColor = System.Drawing.Color.Black;
			this.tbEinkommenKinder.Size = new System.Drawing.Size(60, 20);
			this.tbEinkommenKinder.TabIndex = 14;
			this.tbEinkommenKinder.Text = "0,00";
			this.tbEinkommenKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinkommenKinder.Value = new Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 131072});
			// 
			// tbWohnbeihilfe
			// 
			this.tbWohnbeihilfe.CurrencyDecimalDigits = 2;
			this.tbWohnbeihilfe.CurrencyDecimalSeparator = ",";
			this.tbWohnbeihilfe.CurrencyGroupSeparator = ".";
			this.tbWohnbeihilfe.CurrencyGroupSizes = new int[] {
																   3};
			this.tbWohnbeihilfe.ForeColor = System.Drawing.Color.Black;
			this.tbWohnbeihilfe.Location = new System.Drawing.Point(163, 171);
			this.tbWohnbeihilfe.Name = "tbWohnbeihilfe";
			this.tbWohnbeihilfe.NegativeColor = System.Drawing.Color.Red;
			this.tbWohnbeihilfe.NumberDigits = 9;
			this.tbWohnbeihilfe.PositiveColor = System.Drawing.Color.Black;
			this.tbWohnbeihilfe.ReadOnly = true;
			this.tbWohnbeihilfe.Size = new System.Drawing.Size(60, 20);
			this.tbWohnbeihilfe.TabIndex = 23;
			this.tbWohnbeihilfe.TabStop = false;
			this.tbWohnbeihilfe.Text = "0,00";
			this.tbWohnbeihilfe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWohnbeihilfe.Value = new Decimal(new int[] {
																  0,
																  0,
																  0,
																  131072});
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(11, 123);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(146, 22);
			this.xLabel4.TabIndex = 18;
			this.xLabel4.Text = "anrechenbare Prozente";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel6
			// 
			this.xLabel6.Location = new System.Drawing.Point(227, 123);
			this.xLabel6.Name = "xLabel6";
			this.xLabel6.Size = new System.Drawing.Size(14, 22);
			this.xLabel6.TabIndex = 22;
			this.xLabel6.Text = "%";
			this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbAnrechenbareProzent
			// 
			this.tbAnrechenbareProzent.CurrencyDecimalDigits = 2;
			this.tbAnrechenbareProzent.CurrencyDecimalSeparator = ",";
			this.tbAnrechenbareProzent.CurrencyGroupSeparator = ".";
			this.tbAnrechenbareProzent.CurrencyGroupSizes = new int[] {
																		  3};
			this.tbAnrechenbareProzent.ForeColor = System.Drawing.Color.Black;
			this.tbAnrechenbareProzent.Location = new System.Drawing.Point(163, 125);
			this.tbAnrechenbareProzent.Name = "tbAnrechenbareProzent";
			this.tbAnrechenbareProzent.NegativeColor = System.Drawing.Color.Red;
			this.tbAnrechenbareProzent.NumberDigits = 9;
			this.tbAnrechenbareProzent.PositiveColor = System.Drawing.Color.Black;
			this.tbAnrechenbareProzent.ReadOnly = true;
			this.tbAnrechenbareProzent.Size = new System.Drawing.Size(60, 20);
			this.tbAnrechenbareProzent.TabIndex = 19;
			this.tbAnrechenbareProzent.TabStop = false;
			this.tbAnrechenbareProzent.Text = "0,00";
			this.tbAnrechenbareProzent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnrechenbareProzent.Value = new Decimal(new int[] {
																		 0,
																		 0,
																		 0,
																		 131072});
			// 
			// lbEinkommen
			// 
			this.lbEinkommen.Location = new System.Drawing.Point(8, 14);
			this.lbEinkommen.Name = "lbEinkommen";
			this.lbEinkommen.Size = new System.Drawing.Size(122, 22);
			this.lbEinkommen.TabIndex = 11;
			this.lbEinkommen.Text = "Einkommen";
			this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbEinkommen
			// 
			this.tbEinkommen.CurrencyDecimalDigits = 2;
			this.tbEinkommen.CurrencyDecimalSeparator = ",";
			this.tbEinkommen.CurrencyGroupSeparator = ".";
			this.tbEinkommen.CurrencyGroupSizes = new int[] {
																3};
			this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
			this.tbEinkommen.Location = new System.Drawing.Point(160, 16);
			this.tbEinkommen.Name = "tbEinkommen";
			this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
			this.tbEinkommen.NumberDigits = 9;
			this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
			this.tbEinkommen.ReadOnly = true;
			this.tbEinkommen.Size = new System.Drawing.Size(60, 20);
			this.tbEinkommen.TabIndex = 12;
			this.tbEinkommen.TabStop = false;
			this.tbEinkommen.Text = "0,00";
			this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinkommen.Value = new Decimal(new int[] {
															   0,
															   0,
															   0,
															   131072});
			// 
			// xLabel5
			// 
			this.xLabel5.Location = new System.Drawing.Point(11, 145);
			this.xLabel5.Name = "xLabel5";
			this.xLabel5.Size = new System.Drawing.Size(122, 22);
			this.xLabel5.TabIndex = 20;
			this.xLabel5.Text = "anrechenbarer Betrag";
			this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel2
			// 
			this.xLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xLabel2.Location = new System.Drawing.Point(11, 167);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(122, 22);
			this.xLabel2.TabIndex = 22;
			this.xLabel2.Text = "Wohnbeihilfe";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbAnrechenbarerBetrag
			// 
			this.tbAnrechenbarerBetrag.CurrencyDecimalDigits = 2;
			this.tbAnrechenbarerBetrag.CurrencyDecimalSeparator = ",";
			this.tbAnrechenbarerBetrag.CurrencyGroupSeparator = ".";
			this.tbAnrechenbarerBetrag.CurrencyGroupSizes = new int[] {
																		  3};
			this.tbAnrechenbarerBetrag.ForeColor = System.Drawing.Color.Black;
			this.tbAnrechenbarerBetrag.Location = new System.Drawing.Point(163, 147);
			this.tbAnrechenbarerBetrag.Name = "tbAnrechenbarerBetrag";
			this.tbAnrechenbarerBetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbAnrechenbarerBetrag.NumberDigits = 9;
			this.tbAnrechenbarerBetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbAnrechenbarerBetrag.ReadOnly = true;
			this.tbAnrechenbarerBetrag.Size = new System.Drawing.Size(60, 20);
			this.tbAnrechenbarerBetrag.TabIndex = 21;
			this.tbAnrechenbarerBetrag.TabStop = false;
			this.tbAnrechenbarerBetrag.Text = "0,00";
			this.tbAnrechenbarerBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnrechenbarerBetrag.Value = new Decimal(new int[] {
																		 0,
																		 0,
																		 0,
																		 131072});
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.lbMiete);
			this.groupBox2.Controls.Add(this.tbMiete);
			this.groupBox2.Controls.Add(this.xLabel9);
			this.groupBox2.Controls.Add(this.tbMieteFoerderbar);
			this.groupBox2.Location = new System.Drawing.Point(3, 71);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(324, 64);
			this.groupBox2.TabIndex = 12;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Miete / Darlehen";
			// 
			// lbMiete
			// 
			this.lbMiete.Location = new System.Drawing.Point(8, 12);
			this.lbMiete.Name = "lbMiete";
			this.lbMiete.Size = new System.Drawing.Size(146, 23);
			this.lbMiete.TabIndex = 6;
			this.lbMiete.Text = "monatlicher Betrag";
			this.lbMiete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMiete
			// 
			this.tbMiete.AllowNegativNumbers = false;
			this.tbMiete.CurrencyDecimalDigits = 2;
			this.tbMiete.CurrencyDecimalSeparator = ",";
			this.tbMiete.CurrencyGroupSeparator = ".";
			this.tbMiete.CurrencyGroupSizes = new int[] {
															3};
			this.tbMiete.ForeColor = System.Drawing.Color.Black;
			this.tbMiete.Location = new System.Drawing.Point(162, 14);
			this.tbMiete.MaxLength = 9;
			this.tbMiete.Name = "tbMiete";
			this.tbMiete.NegativeColor = System.Drawing.Color.Red;
			this.tbMiete.NumberDigits = 4;
			this.tbMiete.PositiveColor = System.Drawing.Color.Black;
			this.tbMiete.Size = new System.Drawing.Size(60, 20);
			this.tbMiete.TabIndex = 7;
			this.tbMiete.Text = "0,00";
			this.tbMiete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMiete.Value = new Decimal(new int[] {
														   0,
														   0,
														   0,
														   131072});
			// 
			// xLabel9
			// 
			this.xLabel9.Location = new System.Drawing.Point(8, 36);
			this.xLabel9.Name = "xLabel9";
			this.xLabel9.Size = new System.Drawing.Size(152, 22);
			this.xLabel9.TabIndex = 8;
			this.xLabel9.Text = "davon förderbar";
			this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMieteFoerderbar
			// 
			this.tbMieteFoerderbar.CurrencyDecimalDigits = 2;
			this.tbMieteFoerderbar.CurrencyDecimalSeparator = ",";
			this.tbMieteFoerderbar.CurrencyGroupSeparator = ".";
			this.tbMieteFoerderbar.CurrencyGroupSizes = new int[] {
																	  3};
			this.tbMieteFoerderbar.ForeColor = System.Drawing.Color.Black;
			this.tbMieteFoerderbar.Location = new System.Drawing.Point(162, 38);
			this.tbMieteFoerderbar.Name = "tbMieteFoerderbar";
			this.tbMieteFoerderbar.NegativeColor = System.Drawing.Color.Red;
			this.tbMieteFoerderbar.NumberDigits = 9;
			this.tbMieteFoerderbar.PositiveColor = System.Drawing.Color.Black;
			this.tbMieteFoerderbar.ReadOnly = true;
			this.tbMieteFoerderbar.Size = new System.Drawing.Size(60, 20);
			this.tbMieteFoerderbar.TabIndex = 9;
			this.tbMieteFoerderbar.TabStop = false;
			this.tbMieteFoerderbar.Text = "0,00";
			this.tbMieteFoerderbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMieteFoerderbar.Value = new Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 131072});
			// 
			// tbTatsaechlicheNutzflaeche
			// 
			this.tbTatsaechlicheNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbTatsaechlicheNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbTatsaechlicheNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbTatsaechlicheNutzflaeche.CurrencyGroupSizes = new int[] {
																			   3};
			this.tbTatsaechlicheNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(164, 16);
			this.tbTatsaechlicheNutzflaeche.Name = "tbTatsaechlicheNutzflaeche";
			this.tbTatsaechlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbTatsaechlicheNutzflaeche.NumberDigits = 9;
			this.tbTatsaechlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.ReadOnly = true;
			this.tbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(60, 20);
			this.tbTatsaechlicheNutzflaeche.TabIndex = 2;
			this.tbTatsaechlicheNutzflaeche.TabStop = false;
			this.tbTatsaechlicheNutzflaeche.Text = "0,00";
			this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTatsaechlicheNutzflaeche.Value = new Decimal(new int[] {
																			  0,
																			  0,
																			  0,
																			  131072});
			// 
			// xLabel3
			// 
			this.xLabel3.Location = new System.Drawing.Point(8, 12);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(154, 23);
			this.xLabel3.TabIndex = 1;
			this.xLabel3.Text = "Tatsächliche Nutzfläche in m²";
			this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerderbareNutzflaeche
			// 
			this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {
																			 3};
			this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(164, 38);
			this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
			this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderbareNutzflaeche.NumberDigits = 9;
			this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.ReadOnly = true;
			this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(60, 20);
			this.tbFoerderbareNutzflaeche.TabIndex = 4;
			this.tbFoerderbareNutzflaeche.TabStop = false;
			this.tbFoerderbareNutzflaeche.Text = "0,00";
			this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbareNutzflaeche.Value = new Decimal(new int[] {
																			0,
																			0,
																			0,
																			131072});
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(8, 36);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(146, 22);
			this.xLabel1.TabIndex = 3;
			this.xLabel1.Text = "förderbare Nutzfläche in m²";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.xLabel1);
			this.groupBox1.Controls.Add(this.tbFoerderbareNutzflaeche);
			this.groupBox1.Controls.Add(this.xLabel3);
			this.groupBox1.Controls.Add(this.tbTatsaechlicheNutzflaeche);
			this.groupBox1.Location = new System.Drawing.Point(3, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(324, 64);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			// 
			// ctlFoerderVorlage_26_100401
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Name = "ctlFoerderVorlage_26_100401";
			this.Size = new System.Drawing.Size(333, 344);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
