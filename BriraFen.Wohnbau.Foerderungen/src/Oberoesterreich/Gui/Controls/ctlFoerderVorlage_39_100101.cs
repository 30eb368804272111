/*
 * Shows and edits a subsidy template for up to three dwellings, keeping a FoerderVorlage_39 object
 * in step with the panel's checkboxes and area fields. The host assigns FoerderVorlage, calls
 * OnViewerLoad to attach the event handlers, and calls OnViewerActivate to copy the template into
 * the controls. Every checkbox or area change writes into the template and reads back that
 * dwelling's amount. It then calls Calculate, which refreshes the total loan and monthly rate and
 * disables the panel when income is too high. OnViewerDeactivate returns the template's validity.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;


namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	/// <summary>
	/// Eingabemaske für die Förderungsvorlage 39.
	/// </summary>
	public class ctlFoerderVorlage_39_100101 : UserControl, IViewerVorlage
	{
		/// <summary>
		/// Backing field for FoerderVorlage; it stays null until the host assigns it, and every
		/// access through Vorlage depends on it.
		/// </summary>
		private object foerderVorlage;

		/// <summary>
		/// Stays null because InitializeComponent never assigns it, so the null check in Dispose
		/// skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private GroupBox gb;
        /// <summary>
        /// The three area fields are the only editable number boxes; once OnViewerLoad attaches the
        /// handlers, their text changes are written into the template.
        /// </summary>
        protected XNumericTextBox tb_NutzflaecheDritteWohnung;
        private XLabel       lb_NutzflaecheDritteWohnung;
        protected XNumericTextBox tb_NutzflaecheZweiteWohnung;
        private XLabel lb_NutzflaecheZweiteWohnung;
        protected XNumericTextBox tb_NutzflaecheErsteWohnung;
        /// <summary>
        /// The per-dwelling amount boxes are read-only and have no handlers, so they only show what
        /// the handlers and OnViewerActivate read from the template.
        /// </summary>
        protected XNumericTextBox tbDritteWohnung;
        protected CheckBox chkDritteWohnung;
        protected XNumericTextBox tbZweiteWohnung;
        protected CheckBox chkZweiteWohnung;
        protected XNumericTextBox tbErsteWohnung;
        protected CheckBox chkErsteWohnung;
        private XLabel lb_NutzflaecheErsteWohnung;
        /// <summary>
        /// The total and the rate boxes are written only by Calculate.
        /// </summary>
        protected XNumericTextBox tbFoerderhoehe;
        protected XLabel lbRate;
        private XLabel lbFoerderhoehe;
        protected XPictureBox picBox;
        protected XNumericTextBox tbRate;
        private XGroupBox gbFoerderdaten;
        /// <summary>
        /// Created with the control and disposed in Dispose; its texts are assigned in SetToolTip
        /// during OnViewerLoad.
        /// </summary>
        private ToolTip tt = new System.Windows.Forms.ToolTip();
		/// <summary>
		/// Its text is set once in InitializeComponent, and no other method changes it.
		/// </summary>
		protected Label lbHinweis;

		public ctlFoerderVorlage_39_100101()
		{
			// Builds the controls without event handlers, so the initial values set here never
			// reach the template.
			InitializeComponent();
		}


		#region Properties

		/// <summary>
		/// The getter throws instead of returning null, so any handler or viewer callback that runs
		/// before the host sets this fails at its first template access.
		/// </summary>
		public object FoerderVorlage
		{
			get 
			{
				if(foerderVorlage == null)
				{
					throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
				}
				return foerderVorlage; 
			}
			// Assigning does not refresh the controls; the shown values change only when the host
			// then calls OnViewerActivate.
			set { foerderVorlage = value; }
		}

		/// <summary>
		/// Uses an "as" cast, so an object of another type yields null here and the following
		/// member access in the caller throws NullReferenceException.
		/// </summary>
		private FoerderVorlage_39 	Vorlage
		{
			get
			{
				// The cast runs on every access, so a template swapped through FoerderVorlage
				// takes effect on the next read.
				return FoerderVorlage as FoerderVorlage_39;
			}
		}

		/// <summary>
		/// The control is its own viewer context.
		/// </summary>
		public IViewer Context
		{
			get { return this; }
		}

		#endregion


		#region Private methods
		
		/// <summary>
		/// Called after every input change, so the total and rate always reflect the template's
		/// current state. Setting Enabled to false also disables every child control, including the
		/// checkboxes, so the user cannot change any input while EinkommenZuHoch is true.
		/// </summary>
		private void Calculate()
		{
			// Both values are read after the caller has written its change into the template, so
			// they reflect the latest flags and areas.
			tbFoerderhoehe.Value 	= Vorlage.GetFoerderhoehe();
			tbRate.Value 			= Vorlage.GetRate() ;
            // Placed after the two value updates, so a disabled panel still shows the total and
            // rate for the current input.
            this.Enabled            = !Vorlage.EinkommenZuHoch;
		}

		#endregion
		
		#region IViewer implementation
		
		/// <summary>
		/// Copies the template into the controls in a fixed order: flags, then areas, then
		/// per-dwelling amounts. Setting Checked to a different value raises CheckedChanged. If
		/// OnViewerLoad has already attached the handlers, they write the same value back and
		/// recalculate. Always reports success.
		/// </summary>
		public bool OnViewerActivate()
		{
            // Checkboxes are set first so that any handler they raise runs before the area and
            // amount boxes are overwritten below.
            chkErsteWohnung.Checked                 = Vorlage.ErsteWohnung; 
            chkZweiteWohnung.Checked                = Vorlage.ZweiteWohnung; 
            chkDritteWohnung.Checked                = Vorlage.DritteWohnung; 

            // Areas are copied even for unticked dwellings; SetControlState then decides which of
            // them stay editable.
            tb_NutzflaecheErsteWohnung.Value        = Vorlage.NutzflaecheErsteWohnung;
            tb_NutzflaecheZweiteWohnung.Value       = Vorlage.NutzflaecheZweiteWohnung;
            tb_NutzflaecheDritteWohnung.Value       = Vorlage.NutzflaecheDritteWohnung;

            // The amounts come straight from the template and are not recomputed here, because
            // these boxes have no handlers of their own.
            tbErsteWohnung.Value                    = Vorlage.FoerderhoeheErste;
            tbZweiteWohnung.Value                   = Vorlage.FoerderhoeheZweite;
            tbDritteWohnung.Value                   = Vorlage.FoerderhoeheDritte;

            // Must follow the flag assignments, because the area fields' enabled state is read
            // from the template flags, not from the checkboxes.
            SetControlState();

			// Graphische Darstellung berechnen
			Calculate();

			// Activierung korrekt durchgeführt.
			return true;
		}

		/// <summary>
		/// The result depends only on what the handlers have written into the template, not on the
		/// text currently shown in the controls.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			// Vorlage auf Gültigkeit prüfen ...
			Vorlage.Validate();

			// .. und Ergebnis zurückgeben.
			return Vorlage.IsValid;
		}

		/// <summary>
		/// Until this runs, checkbox and area edits are shown but not written to the template, and
		/// nothing is recalculated. Always returns true.
		/// </summary>
		public bool OnViewerLoad()
		{
            // Tooltips are assigned before the handlers are attached, and neither step depends on
            // the template.
            SetToolTip();

            // Eventhandler anhängen
            chkErsteWohnung.CheckedChanged                      += new EventHandler(chkErsteWohnung_CheckedChanged);
            // Each call adds the handlers again, so calling OnViewerLoad twice would run every
            // change handler twice; call it once.
            chkZweiteWohnung.CheckedChanged                     += new EventHandler(chkZweiteWohnung_CheckedChanged);
            chkDritteWohnung.CheckedChanged                     += new EventHandler(chkDritteWohnung_CheckedChanged);

            // Area handlers read the box's Value, so the template receives the parsed decimal and
            // not the raw text.
            tb_NutzflaecheErsteWohnung.TextChanged              += new EventHandler(tb_NutzflaecheErsteWohnung_TextChanged);
            tb_NutzflaecheZweiteWohnung.TextChanged             += new EventHandler(tb_NutzflaecheZweiteWohnung_TextChanged);
            tb_NutzflaecheDritteWohnung.TextChanged             += new EventHandler(tb_NutzflaecheDritteWohnung_TextChanged);

            // The image is fetched by resource namespace and name at load time, not set in the
            // designer code.
            picBox.Image                                        = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			// Load does not touch the template, so it works before FoerderVorlage is assigned.
			return true;
		}

        #endregion


        #region Event handler

        /// <summary>
        /// An area field can be edited only while its dwelling is ticked in the template.
        /// </summary>
        private void SetControlState()
        {
            // The state is taken from the template flags, so it matches the checkboxes only after
            // they have been copied from or into the template.
            tb_NutzflaecheErsteWohnung.Enabled      = Vorlage.ErsteWohnung;
            tb_NutzflaecheZweiteWohnung.Enabled     = Vorlage.ZweiteWohnung;
            tb_NutzflaecheDritteWohnung.Enabled     = Vorlage.DritteWohnung;
        }

        /// <summary>
        /// SetToolTip replaces an existing text for the same control, so calling this again does
        /// not stack tooltips.
        /// </summary>
        private void SetToolTip()
        {
            tt.SetToolTip(chkDritteWohnung, "Errichtung der dritten Wohnung");
            tt.SetToolTip(chkErsteWohnung, "Errichtung der ersten Wohnung");
            tt.SetToolTip(chkZweiteWohnung, "Errichtung der zweiten Wohnung");

            // Tooltips cover only the total and rate boxes in the lower group.
            tt.SetToolTip(tbRate, "Höhe der monatlichen Rate");
            tt.SetToolTip(tbFoerderhoehe, "Höhe des Förderungsdarlehens");

            tt.SetToolTip(tbErsteWohnung, "Summe für die erste Wohnung");
            tt.SetToolTip(tbZweiteWohnung, "Summe für die zweite Wohnung");
            tt.SetToolTip(tbDritteWohnung, "Summe für die dritte Wohnung");

            tt.SetToolTip(tb_NutzflaecheErsteWohnung, "Nutzfläche der ersten Wohnung");
            tt.SetToolTip(tb_NutzflaecheZweiteWohnung, "Nutzfläche der zweiten Wohnung");
            tt.SetToolTip(tb_NutzflaecheDritteWohnung, "Nutzfläche der dritten Wohnung");
        }

        /// <summary>
        /// Unticking resets the area field and the shown amount to 0. Ticking shows the amount the
        /// template currently holds for the first dwelling. Both paths end in Calculate, so the
        /// total and rate follow the tick immediately.
        /// </summary>
        private void chkErsteWohnung_CheckedChanged(object sender, EventArgs e)
        {
            // The flag is written before the branch, so the branch and the final Calculate both
            // see the new state.
            Vorlage.ErsteWohnung                    = chkErsteWohnung.Checked;

            if(Vorlage.ErsteWohnung == true)
            {
                tb_NutzflaecheErsteWohnung.Enabled  = true;
                // The area box keeps its value here, so the amount shown is whatever the template
                // already holds for the area it was given earlier.
                tbErsteWohnung.Value                = Vorlage.FoerderhoeheErste;
            }
            else
            {
                tb_NutzflaecheErsteWohnung.Enabled  = false;
                // If setting Value changes the text, the attached area handler also writes 0 into
                // the template and reads back that dwelling's amount.
                tb_NutzflaecheErsteWohnung.Value    = 0.0M;
                // The amount box is set to 0 directly instead of being read back from the
                // template.
                tbErsteWohnung.Value                = 0.0M;
            }

            // Runs last, so the total and rate include the reset or restored amount.
            Calculate();
        }

        /// <summary>
        /// Same steps as for the first dwelling, applied to the second dwelling's flag, area field
        /// and amount.
        /// </summary>
        private void chkZweiteWohnung_CheckedChanged(object sender, EventArgs e)
        {
            // Flag first, so the branch below and Calculate use the new state.
            Vorlage.ZweiteWohnung                   = chkZweiteWohnung.Checked;

            if (Vorlage.ZweiteWohnung == true)
            {
                tb_NutzflaecheZweiteWohnung.Enabled = true;
                tbZweiteWohnung.Value               = Vorlage.FoerderhoeheZweite;
            }
            else
            {
                tb_NutzflaecheZweiteWohnung.Enabled = false;
                // Zeroing the area can raise that field's handler, which writes 0 into the
                // template's second area.
                tb_NutzflaecheZweiteWohnung.Value   = 0.0M;
                tbZweiteWohnung.Value               = 0.0M;
            }

            // Refreshes the total and rate after the second dwelling's change.
            Calculate();
        }

        /// <summary>
        /// Same steps as for the first dwelling, applied to the third dwelling's flag, area field
        /// and amount.
        /// </summary>
        private void chkDritteWohnung_CheckedChanged(object sender, EventArgs e)
        {
            // Flag first, so the branch below and Calculate use the new state.
            Vorlage.DritteWohnung                   = chkDritteWohnung.Checked;

            if (Vorlage.DritteWohnung == true)
            {
                tb_NutzflaecheDritteWohnung.Enabled = true;
                tbDritteWohnung.Value               = Vorlage.FoerderhoeheDritte;
            }
            else
            {
                tb_NutzflaecheDritteWohnung.Enabled = false;
                // Zeroing the area can raise that field's handler, which writes 0 into the
                // template's third area.
                tb_NutzflaecheDritteWohnung.Value   = 0.0M;
                tbDritteWohnung.Value               = 0.0M;
            }

            // Refreshes the total and rate after the third dwelling's change.
            Calculate();
        }

        /// <summary>
        /// Runs on every text change, so typing 85 updates the template twice, first with 8 and
        /// then with 85. Each update reads back the recalculated amount and refreshes the total.
        /// </summary>
        private void tb_NutzflaecheErsteWohnung_TextChanged(object sender, EventArgs e)
        {
            // The area is stored before the amount is read, so the amount shown belongs to the new
            // area.
            Vorlage.NutzflaecheErsteWohnung         = tb_NutzflaecheErsteWohnung.Value;
            tbErsteWohnung.Value                    = Vorlage.FoerderhoeheErste;

            // The total and rate are refreshed after the per-dwelling amount, so all three boxes
            // agree.
            Calculate();
        }

        /// <summary>
        /// Same flow as the first area field, for the second dwelling.
        /// </summary>
        private void tb_NutzflaecheZweiteWohnung_TextChanged(object sender, EventArgs e)
        {
            // Stored first so the amount read next belongs to the new second area.
            Vorlage.NutzflaecheZweiteWohnung        = tb_NutzflaecheZweiteWohnung.Value;
            tbZweiteWohnung.Value                   = Vorlage.FoerderhoeheZweite;

            Calculate();
        }

        /// <summary>
        /// Same flow as the first area field, for the third dwelling.
        /// </summary>
        private void tb_NutzflaecheDritteWohnung_TextChanged(object sender, EventArgs e)
        {
            // Stored first so the amount read next belongs to the new third area.
            Vorlage.NutzflaecheDritteWohnung        = tb_NutzflaecheDritteWohnung.Value;
            tbDritteWohnung.Value                   = Vorlage.FoerderhoeheDritte;

            // Runs on every keystroke, like the other area handlers.
            Calculate();
        }
        #endregion		
		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the component container and the tooltip only on an explicit Dispose call;
			// the base class handles the child controls.
			if( disposing )
			{
				// This check matters because the container field is never assigned in this class.
				if(components != null)
				{
					components.Dispose();
				}
				// The tooltip is a field created in its initializer, not held in the component
				// container, so it is disposed here by hand.
				tt.Dispose();
			}
			// Always called, whether disposing is true or false, so the base control can release
			// its own resources.
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.gb = new System.Windows.Forms.GroupBox();
            this.tb_NutzflaecheDritteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lb_NutzflaecheDritteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tb_NutzflaecheZweiteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lb_NutzflaecheZweiteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tb_NutzflaecheErsteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tbDritteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkDritteWohnung = new System.Windows.Forms.CheckBox();
            this.tbZweiteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkZweiteWohnung = new System.Windows.Forms.CheckBox();
            this.tbErsteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.chkErsteWohnung = new System.Windows.Forms.CheckBox();
            this.lb_NutzflaecheErsteWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new BriraFen.Wohnbau.Utility.Windows.XPictureBox();
            this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gbFoerderdaten = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lbHinweis = new System.Windows.Forms.Label();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.gbFoerderdaten.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.tb_NutzflaecheDritteWohnung);
            this.gb.Controls.Add(this.lb_NutzflaecheDritteWohnung);
            this.gb.Controls.Add(this.tb_NutzflaecheZweiteWohnung);
            this.gb.Controls.Add(this.lb_NutzflaecheZweiteWohnung);
            this.gb.Controls.Add(this.tb_NutzflaecheErsteWohnung);
            this.gb.Controls.Add(this.tbDritteWohnung);
            this.gb.Controls.Add(this.chkDritteWohnung);
            this.gb.Controls.Add(this.tbZweiteWohnung);
            this.gb.Controls.Add(this.chkZweiteWohnung);
            this.gb.Controls.Add(this.tbErsteWohnung);
            this.gb.Controls.Add(this.chkErsteWohnung);
            this.gb.Controls.Add(this.lb_NutzflaecheErsteWohnung);
            this.gb.Location = new System.Drawing.Point(3, 4);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(326, 92);
            this.gb.TabIndex = 20;
            this.gb.TabStop = false;
            // 
            // tb_NutzflaecheDritteWohnung
            // 
            this.tb_NutzflaecheDritteWohnung.AllowNegativNumbers = false;
            this.tb_NutzflaecheDritteWohnung.CurrencyDecimalDigits = 2;
            this.tb_NutzflaecheDritteWohnung.CurrencyDecimalSeparator = ",";
            this.tb_NutzflaecheDritteWohnung.CurrencyGroupSeparator = ".";
            this.tb_NutzflaecheDritteWohnung.CurrencyGroupSizes = new int[] {
        3};
            this.tb_NutzflaecheDritteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tb_NutzflaecheDritteWohnung.Location = new System.Drawing.Point(256, 66);
            this.tb_NutzflaecheDritteWohnung.Name = "tb_NutzflaecheDritteWohnung";
            this.tb_NutzflaecheDritteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tb_NutzflaecheDritteWohnung.NumberDigits = 9;
            this.tb_NutzflaecheDritteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tb_NutzflaecheDritteWohnung.Size = new System.Drawing.Size(62, 20);
            this.tb_NutzflaecheDritteWohnung.TabIndex = 12;
            this.tb_NutzflaecheDritteWohnung.Text = "0,00";
            this.tb_NutzflaecheDritteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_NutzflaecheDritteWohnung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lb_NutzflaecheDritteWohnung
            // 
            this.lb_NutzflaecheDritteWohnung.Location = new System.Drawing.Point(192, 64);
            this.lb_NutzflaecheDritteWohnung.Name = "lb_NutzflaecheDritteWohnung";
            this.lb_NutzflaecheDritteWohnung.Size = new System.Drawing.Size(64, 23);
            this.lb_NutzflaecheDritteWohnung.TabIndex = 11;
            this.lb_NutzflaecheDritteWohnung.Text = "Nutzfläche";
            this.lb_NutzflaecheDritteWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_NutzflaecheZweiteWohnung
            // 
            this.tb_NutzflaecheZweiteWohnung.AllowNegativNumbers = false;
            this.tb_NutzflaecheZweiteWohnung.CurrencyDecimalDigits = 2;
            this.tb_NutzflaecheZweiteWohnung.CurrencyDecimalSeparator = ",";
            this.tb_NutzflaecheZweiteWohnung.CurrencyGroupSeparator = ".";
            this.tb_NutzflaecheZweiteWohnung.CurrencyGroupSizes = new int[] {
        3};
            this.tb_NutzflaecheZweiteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tb_NutzflaecheZweiteWohnung.Location = new System.Drawing.Point(256, 42);
            this.tb_NutzflaecheZweiteWohnung.Name = "tb_NutzflaecheZweiteWohnung";
            this.tb_NutzflaecheZweiteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tb_NutzflaecheZweiteWohnung.NumberDigits = 9;
            this.tb_NutzflaecheZweiteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tb_NutzflaecheZweiteWohnung.Size = new System.Drawing.Size(62, 20);
            this.tb_NutzflaecheZweiteWohnung.TabIndex = 8;
            this.tb_NutzflaecheZweiteWohnung.Text = "0,00";
            this.tb_NutzflaecheZweiteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_NutzflaecheZweiteWohnung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lb_NutzflaecheZweiteWohnung
            // 
            this.lb_NutzflaecheZweiteWohnung.Location = new System.Drawing.Point(192, 40);
            this.lb_NutzflaecheZweiteWohnung.Name = "lb_NutzflaecheZweiteWohnung";
            this.lb_NutzflaecheZweiteWohnung.Size = new System.Drawing.Size(64, 23);
            this.lb_NutzflaecheZweiteWohnung.TabIndex = 7;
            this.lb_NutzflaecheZweiteWohnung.Text = "Nutzfläche";
            this.lb_NutzflaecheZweiteWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_NutzflaecheErsteWohnung
            // 
            this.tb_NutzflaecheErsteWohnung.AllowNegativNumbers = false;
            this.tb_NutzflaecheErsteWohnung.CurrencyDecimalDigits = 2;
            this.tb_NutzflaecheErsteWohnung.CurrencyDecimalSeparator = ",";
            this.tb_NutzflaecheErsteWohnung.CurrencyGroupSeparator = ".";
            this.tb_NutzflaecheErsteWohnung.CurrencyGroupSizes = new int[] {
        3};
            this.tb_NutzflaecheErsteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tb_NutzflaecheErsteWohnung.Location = new System.Drawing.Point(256, 18);
            this.tb_NutzflaecheErsteWohnung.Name = "tb_NutzflaecheErsteWohnung";
            this.tb_NutzflaecheErsteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tb_NutzflaecheErsteWohnung.NumberDigits = 9;
            this.tb_NutzflaecheErsteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tb_NutzflaecheErsteWohnung.Size = new System.Drawing.Size(62, 20);
            this.tb_NutzflaecheErsteWohnung.TabIndex = 4;
            this.tb_NutzflaecheErsteWohnung.Text = "0,00";
            this.tb_NutzflaecheErsteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_NutzflaecheErsteWohnung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // tbDritteWohnung
            // 
            this.tbDritteWohnung.AllowNegativNumbers = false;
            this.tbDritteWohnung.CurrencyDecimalDigits = 2;
            this.tbDritteWohnung.CurrencyDecimalSeparator = ",";
            this.tbDritteWohnung.CurrencyGroupSeparator = ".";
            this.tbDritteWohnung.CurrencyGroupSizes = new int[] {
        3};
            this.tbDritteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tbDritteWohnung.Location = new System.Drawing.Point(116, 66);
            this.tbDritteWohnung.Name = "tbDritteWohnung";
            this.tbDritteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tbDritteWohnung.NumberDigits = 9;
            this.tbDritteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tbDritteWohnung.ReadOnly = true;
            this.tbDritteWohnung.Size = new System.Drawing.Size(74, 20);
            this.tbDritteWohnung.TabIndex = 10;
            this.tbDritteWohnung.TabStop = false;
            this.tbDritteWohnung.Text = "0,00";
            this.tbDritteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDritteWohnung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // chkDritteWohnung
            // 
            this.chkDritteWohnung.Location = new System.Drawing.Point(6, 64);
            this.chkDritteWohnung.Name = "chkDritteWohnung";
            this.chkDritteWohnung.Size = new System.Drawing.Size(110, 24);
            this.chkDritteWohnung.TabIndex = 9;
            this.chkDritteWohnung.Text = "Dritte Wohnung";
            // 
            // tbZweiteWohnung
            // 
            this.tbZweiteWohnung.AllowNegativNumbers = false;
            this.tbZweiteWohnung.CurrencyDecimalDigits = 2;
            this.tbZweiteWohnung.CurrencyDecimalSeparator = ",";
            this.tbZweiteWohnung.CurrencyGroupSeparator = ".";
            this.tbZweiteWohnung.CurrencyGroupSizes = new int[] {
        3};
            this.tbZweiteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tbZweiteWohnung.Location = new System.Drawing.Point(116, 42);
            this.tbZweiteWohnung.Name = "tbZweiteWohnung";
            this.tbZweiteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tbZweiteWohnung.NumberDigits = 9;
            this.tbZweiteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tbZweiteWohnung.ReadOnly = true;
            this.tbZweiteWohnung.Size = new System.Drawing.Size(74, 20);
            this.tbZweiteWohnung.TabIndex = 6;
            this.tbZweiteWohnung.TabStop = false;
            this.tbZweiteWohnung.Text = "0,00";
            this.tbZweiteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZweiteWohnung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // chkZweiteWohnung
            // 
            this.chkZweiteWohnung.Location = new System.Drawing.Point(6, 40);
            this.chkZweiteWohnung.Name = "chkZweiteWohnung";
            this.chkZweiteWohnung.Size = new System.Drawing.Size(110, 24);
            this.chkZweiteWohnung.TabIndex = 5;
            this.chkZweiteWohnung.Text = "Zweite Wohnung";
            // 
            // tbErsteWohnung
            // 
            this.tbErsteWohnung.AllowNegativNumbers = false;
            this.tbErsteWohnung.CurrencyDecimalDigits = 2;
            this.tbErsteWohnung.CurrencyDecimalSeparator = ",";
            this.tbErsteWohnung.CurrencyGroupSeparator = ".";
            this.tbErsteWohnung.CurrencyGroupSizes = new int[] {
        3};
            this.tbErsteWohnung.ForeColor = System.Drawing.Color.Black;
            this.tbErsteWohnung.Location = new System.Drawing.Point(116, 18);
            this.tbErsteWohnung.Name = "tbErsteWohnung";
            this.tbErsteWohnung.NegativeColor = System.Drawing.Color.Red;
            this.tbErsteWohnung.NumberDigits = 9;
            this.tbErsteWohnung.PositiveColor = System.Drawing.Color.Black;
            this.tbErsteWohnung.ReadOnly = true;
            this.tbErsteWohnung.Size = new System.Drawing.Size(74, 20);
            this.tbErsteWohnung.TabIndex = 2;
            this.tbErsteWohnung.TabStop = false;
            this.tbErsteWohnung.Text = "0,00";
            this.tbErsteWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbErsteWohnung.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // chkErsteWohnung
            // 
            this.chkErsteWohnung.Location = new System.Drawing.Point(6, 16);
            this.chkErsteWohnung.Name = "chkErsteWohnung";
            this.chkErsteWohnung.Size = new System.Drawing.Size(110, 24);
            this.chkErsteWohnung.TabIndex = 1;
            this.chkErsteWohnung.Text = "Erste Wohnung";
            // 
            // lb_NutzflaecheErsteWohnung
            // 
            this.lb_NutzflaecheErsteWohnung.Location = new System.Drawing.Point(192, 18);
            this.lb_NutzflaecheErsteWohnung.Name = "lb_NutzflaecheErsteWohnung";
            this.lb_NutzflaecheErsteWohnung.Size = new System.Drawing.Size(64, 23);
            this.lb_NutzflaecheErsteWohnung.TabIndex = 3;
            this.lb_NutzflaecheErsteWohnung.Text = "Nutzfläche";
            this.lb_NutzflaecheErsteWohnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderhoehe
            // 
            this.tbFoerderhoehe.AllowNegativNumbers = false;
            this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
            this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
            this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
        3};
            this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.Location = new System.Drawing.Point(126, 28);
            this.tbFoerderhoehe.Name = "tbFoerderhoehe";
            this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderhoehe.NumberDigits = 9;
            this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.ReadOnly = true;
            this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
            this.tbFoerderhoehe.TabIndex = 15;
            this.tbFoerderhoehe.TabStop = false;
            this.tbFoerderhoehe.Text = "0,00";
            this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderhoehe.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // lbRate
            // 
            this.lbRate.Location = new System.Drawing.Point(8, 50);
            this.lbRate.Name = "lbRate";
            this.lbRate.Size = new System.Drawing.Size(100, 23);
            this.lbRate.TabIndex = 16;
            this.lbRate.Text = "monatliche Rate";
            this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbFoerderhoehe
            // 
            this.lbFoerderhoehe.Location = new System.Drawing.Point(8, 26);
            this.lbFoerderhoehe.Name = "lbFoerderhoehe";
            this.lbFoerderhoehe.Size = new System.Drawing.Size(100, 23);
            this.lbFoerderhoehe.TabIndex = 14;
            this.lbFoerderhoehe.Text = "Förderhöhe";
            this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(252, 20);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 6;
            this.picBox.TabStop = false;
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
            this.tbRate.Location = new System.Drawing.Point(126, 52);
            this.tbRate.Name = "tbRate";
            this.tbRate.NegativeColor = System.Drawing.Color.Red;
            this.tbRate.NumberDigits = 9;
            this.tbRate.PositiveColor = System.Drawing.Color.Black;
            this.tbRate.ReadOnly = true;
            this.tbRate.Size = new System.Drawing.Size(100, 20);
            this.tbRate.TabIndex = 17;
            this.tbRate.TabStop = false;
            this.tbRate.Text = "0,00";
            this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRate.Value = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            // 
            // gbFoerderdaten
            // 
            this.gbFoerderdaten.Controls.Add(this.tbRate);
            this.gbFoerderdaten.Controls.Add(this.lbRate);
            this.gbFoerderdaten.Controls.Add(this.tbFoerderhoehe);
            this.gbFoerderdaten.Controls.Add(this.lbFoerderhoehe);
            this.gbFoerderdaten.Controls.Add(this.picBox);
            this.gbFoerderdaten.Location = new System.Drawing.Point(3, 100);
            this.gbFoerderdaten.Name = "gbFoerderdaten";
            this.gbFoerderdaten.Size = new System.Drawing.Size(326, 86);
            this.gbFoerderdaten.TabIndex = 21;
            this.gbFoerderdaten.TabStop = false;
            // 
            // lbHinweis
            // 
            this.lbHinweis.Location = new System.Drawing.Point(3, 189);
            this.lbHinweis.Name = "lbHinweis";
            this.lbHinweis.Size = new System.Drawing.Size(318, 33);
            this.lbHinweis.TabIndex = 22;
            this.lbHinweis.Text = "Hinweis: Die Förderhöhe wird abhängig vom Einkommen berechnet!";
            this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_39_100101
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb);
            this.Controls.Add(this.gbFoerderdaten);
            this.Controls.Add(this.lbHinweis);
            this.Name = "ctlFoerderVorlage_39_100101";
            this.Size = new System.Drawing.Size(334, 222);
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.gbFoerderdaten.ResumeLayout(false);
            this.gbFoerderdaten.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

	}
}
