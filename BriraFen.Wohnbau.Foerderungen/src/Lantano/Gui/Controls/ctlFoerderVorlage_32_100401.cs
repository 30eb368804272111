/*
 * Binds a FoerderVorlage_32 template to check boxes and numeric boxes, writes user edits back into
 * it and shows the monthly subsidy it recalculates. The host assigns FoerderVorlage, calls
 * OnViewerLoad once to wire events and tooltips, OnViewerActivate to copy template values into the
 * controls, and OnViewerDeactivate to validate before leaving. Each change handler first stores
 * its input in the template and then calls CalculateZuschuss, which refreshes the subsidy and
 * reasonable-burden boxes and asserts the income rule. All figures come from the template; the
 * boxes only mirror it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	/// <summary>
	/// Presents one subsidy template as an editable form, keeping every figure in the template
	/// object and treating the boxes as display. Values reach the template through the typed
	/// Vorlage property, and results come back through its getters. AllowableRentBox is written by
	/// the calculation helpers and then read back as the input to the income rule, so that box acts
	/// as shared state. Each check-box handler skips recalculation while another option is checked,
	/// so the subsidy shown can lag behind the template until an unconditioned path, such as
	/// editing the rent, runs CalculateZuschuss.
	/// </summary>
	public class ctlFoerderVorlage_32_100401 : System.Windows.Forms.UserControl, IViewerVorlage
	{
		#region Member variables
		/// <summary>
		/// Must hold a FoerderVorlage_32 before any viewer method runs, because Vorlage casts with
		/// as and yields null for any other type, so every access through it would throw.
		/// </summary>
		private object foerderVorlage;

		#endregion Member variables
		#region Windows Designer Nodes

		private System.ComponentModel.IContainer components;
		/// <summary>
		/// One ToolTip instance serves every control that OnViewerLoad gives a hint to.
		/// </summary>
		private ToolTip tt = new ToolTip(); 

		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_Wohnungsaufwand;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_FoerderbareMiete;
		protected System.Windows.Forms.CheckBox cb_Familie;
		private System.Windows.Forms.GroupBox gb_Foerderung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_Zuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_Zuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox AllowableRentBox;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel AllowableRentLabel;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_Wohnungsaufwand;
		protected System.Windows.Forms.CheckBox cb_BehindertesKind;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_FoerderbareNutzflaeche;
		protected System.Windows.Forms.CheckBox cb_MindErwerb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_FoerderbareNutzflaeche;
		private System.Windows.Forms.GroupBox gb_Nutzflaeche;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox AreaBox;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel AreaLabel;
		protected BriraFen.Wohnbau.Utility.Windows.XPictureBox MoneyPicture;
		private System.Windows.Forms.GroupBox gb_CB;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_FoerderbareMiete;
		private System.Windows.Forms.GroupBox gb_Miete;
		#endregion Windows Designer Nodes

		#region Constructors / Destructors

		public ctlFoerderVorlage_32_100401()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// The ToolTip is created outside the designer's components container, so the Dispose
			// override never reaches it; this handler releases it when the control is disposed.
			Disposed += delegate { tt.Dispose(); };
		}

		#endregion Constructors / Destructors
		#region Public Properties

		#region IViewer Properties

		/// <summary>
		/// Assigning a new template does not touch the controls; OnViewerActivate must run
		/// afterwards, or the boxes keep showing the previous template's figures.
		/// </summary>
		public object FoerderVorlage
		{
			get { return this.foerderVorlage; }
			set { this.foerderVorlage = value; }
		}

		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			// The control itself is the viewer the host works with.
			get { return this; }
		}

		#endregion IViewer Properties

		#endregion Public Properties

		#region Helper Properties

		private FoerderVorlage_32 Vorlage
		{
			get { return this.FoerderVorlage as FoerderVorlage_32; }
		}

		#endregion Helper Properties

		#region Helper Methods

		/// <summary>
		/// Takes the template's ZumutbarAufwand object, lets the template initialise it, and shows
		/// its result in AllowableRentBox. CalculateZuschuss writes the same box from
		/// MonatlicherAufwand, so whichever of the two runs last decides what the box and the
		/// income rule see.
		/// </summary>
		private void CalculateZA()
		{
			FoerderVorlage_32.ZumutbarerAufwand za = null;
				
			za = this.Vorlage.ZumutbarAufwand;
			this.Vorlage.InitZumutbarerAufwand(za);
			this.AllowableRentBox.Value = za.GetZumutbarerAufwand();
		}

		/// <summary>
		/// Order matters: the subsidy is read first, then MonatlicherAufwand is written to
		/// AllowableRentBox, and the rule check reads that box, not the template. If
		/// MonatlicherAufwand is 0, the box shows 0,00 and the condition passed to Assert is true,
		/// so the income rule is reported as broken.
		/// </summary>
		private void CalculateZuschuss()
		{
			decimal dZuschuss = 0;
			decimal dZA =0;

			// The template computes the subsidy from its current flags and amounts; the box only
			// displays the result.
			dZuschuss = this.Vorlage.GetMonatlichenZuschuss();
			this.tb_Zuschuss.Value = dZuschuss;

			dZA = this.Vorlage.MonatlicherAufwand;
            this.AllowableRentBox.Value = dZA;

			// The rule name is passed together with a condition that is true when the box is 0 or
			// less. Example: with MonatlicherAufwand 150,00 the condition is false; with 0 it is
			// true and the rule counts as broken.
			this.Vorlage.BrokenRules.Assert("NichtFoerderbaresEinkommen", "Aufgrund des Einkommens kann keine Förderung erteilt werden!", 
											(this.AllowableRentBox.Value <= 0));		
		}

		#endregion Helper Methods

		#region IViewer Methods

		/// <summary>
		/// If OnViewerLoad has already wired the handlers, setting Checked here fires
		/// CheckedChanged, which writes the same value back and may recalculate before the explicit
		/// CalculateZuschuss call below.
		/// </summary>
		public bool OnViewerActivate()
		{
			// Config einlesen

			this.cb_Familie.Checked = this.Vorlage.Familie;
			this.cb_MindErwerb.Checked = this.Vorlage.MindErwerb;
			this.cb_BehindertesKind.Checked = this.Vorlage.BehindertesKind;
		
			// If this changes the box's text while the handler is wired,
			// tb_Wohnungsaufwand_TextChanged writes the same amount back and recalculates a first
			// time.
			this.tb_Wohnungsaufwand.Value = this.Vorlage.AufwandWohnung;
			
			// This runs before the fewer-than-two-persons block, so the subsidy shown here uses
			// the template's flags as they were. When the handlers are wired, clearing the boxes
			// below can trigger a further recalculation.
			this.CalculateZuschuss();
			
			// Usable area, eligible area and eligible rent are shown in read-only boxes. Of these,
			// only the eligible rent is refreshed again, by the rent handler; the two area boxes
			// change only on activation.
			this.AreaBox.Value = this.Vorlage.Stichtag.Nutzflaeche;
			this.tb_FoerderbareNutzflaeche.Value = this.Vorlage.FoerderbareNutzflaeche;
			this.tb_FoerderbareMiete.Value = this.Vorlage.FoerderbareMiete;

			// Wenn Personen < 2, dann sind die Checkboxen nicht editierbar
			if (this.Vorlage.Stichtag.Personen < 2)
			{
				// Familie
				this.cb_Familie.Checked = false;
				// With fewer than two persons, the family and disabled-child options are forced
				// off and locked. When the handlers are wired, clearing them also writes false
				// into the template.
				this.cb_Familie.Enabled = false;

				// Behindertes Kind
				this.cb_BehindertesKind.Checked = false;
				this.cb_BehindertesKind.Enabled = false;
			
			}
			else
			{
				// The same control can be activated for another template that was locked on an
				// earlier visit, so the options are enabled again explicitly whenever there are
				// two or more persons.
				this.cb_Familie.Enabled = true;
				this.cb_BehindertesKind.Enabled = true;
			}
				
			// Activation never refuses; problems surface only through the template's rules when
			// OnViewerDeactivate runs.
			return true;
		}

		/// <summary>
		/// Validate runs first, so IsValid includes the rule that CalculateZuschuss asserts. A
		/// false result tells the host that broken rules remain.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			this.Vorlage.Validate();

			return this.Vorlage.IsValid;
		}

		/// <summary>
		/// Handlers are attached here rather than in InitializeComponent, so the designer's initial
		/// values do not reach the template. Call this only once: each call adds another
		/// subscription, so every change would be handled twice.
		/// </summary>
		public bool OnViewerLoad()
		{
			// 
			// Events
			// 
			this.cb_Familie.CheckedChanged += new System.EventHandler(this.cb_Familie_CheckedChanged);
			this.cb_MindErwerb.CheckedChanged += new System.EventHandler(this.cb_MindErwerb_CheckedChanged);
			this.cb_BehindertesKind.CheckedChanged += new System.EventHandler(this.cb_BehindertesKind_CheckedChanged);
			// TextChanged is used rather than a value event, so intermediate input during typing
			// also reaches the template.
			this.tb_Wohnungsaufwand.TextChanged += new System.EventHandler(this.tb_Wohnungsaufwand_TextChanged);
            
            // Hints are also attached to the read-only result boxes, so the user can tell what
            // each computed figure means.
            this.tt.SetToolTip(this.cb_Familie, "Wohnbeihilfe für Familie berechnen");
            this.tt.SetToolTip(this.cb_BehindertesKind, "Wohnbeihilfe unter Berücksichtigung eines behinderten Kindes berechnen");
            this.tt.SetToolTip(this.cb_MindErwerb, "Wohnbeihilfe unter Berücksichtigung einer Minderung der Erwerbsfähigkeit von mindestens 55 % berechnen");
            
            this.tt.SetToolTip(this.tb_Wohnungsaufwand, ("Tatsächlich aufgewendeter monatlicher " + "Mietaufwand"));
            this.tt.SetToolTip(this.AllowableRentBox, "Errechneter zumutbarer Mietbetrag");
            
            this.tt.SetToolTip(this.AreaBox, "Nutzfläche der Wohnung in m²");
            this.tt.SetToolTip(this.tb_FoerderbareNutzflaeche, ("Errechnete förderbare Nutzfläche der Wohnung in m²"));

            this.tt.SetToolTip(this.tb_FoerderbareMiete, "Errechneter förderbarer Mietaufwand");
            this.tt.SetToolTip(this.tb_Zuschuss, "Errechnte Behilfe, die gewährt werden kann.");

            // Bild
			this.MoneyPicture.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");		

			// Loading never reports failure. An error in the tooltip or image calls would
			// propagate as an exception rather than as a false result.
			return true;
		}

		#region Event Handler

		/// <summary>
		/// Recalculates only when neither other option is checked. Example: with Familie and
		/// BehindertesKind both checked, unchecking Familie stores false in the template, but the
		/// subsidy box keeps its old value until another input triggers a recalculation.
		/// </summary>
		private void cb_Familie_CheckedChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.Familie = cb_Familie.Checked;
			if (!this.cb_BehindertesKind.Checked && !this.cb_MindErwerb.Checked)
			{
				this.CalculateZuschuss();
			}			
		}

		/// <summary>
		/// Same pattern: the flag is always stored, but recalculation runs only when Familie and
		/// BehindertesKind are both unchecked.
		/// </summary>
		private void cb_MindErwerb_CheckedChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.MindErwerb = this.cb_MindErwerb.Checked;
			if (!this.cb_Familie.Checked && !this.cb_BehindertesKind.Checked)
			{
				this.CalculateZuschuss();
			}						
		}

		/// <summary>
		/// Same pattern: recalculates only when Familie and MindErwerb are both unchecked.
		/// </summary>
		private void cb_BehindertesKind_CheckedChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.BehindertesKind = this.cb_BehindertesKind.Checked;
			if (!this.cb_Familie.Checked && !this.cb_MindErwerb.Checked)
			{
				this.CalculateZuschuss();
			}			
		}

		/// <summary>
		/// Runs on every text change, so each keystroke stores the amount and recalculates. The
		/// eligible rent is refreshed before CalculateZuschuss, so both boxes show results for the
		/// same AufwandWohnung.
		/// </summary>
		private void tb_Wohnungsaufwand_TextChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.AufwandWohnung = this.tb_Wohnungsaufwand.Value;
			this.tb_FoerderbareMiete.Value = this.Vorlage.FoerderbareMiete;
			this.CalculateZuschuss();
		}

		#endregion Event Handler

		#endregion IViewer Methods

		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is released here, and only on an explicit Dispose, not
			// during finalization.
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null and this branch
				// is skipped; the ToolTip is released by the Disposed handler instead.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base class disposes the child controls added in InitializeComponent, including
			// the group boxes and everything inside them.
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.tb_Wohnungsaufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tb_FoerderbareMiete = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.cb_Familie = new System.Windows.Forms.CheckBox();
            this.gb_Foerderung = new System.Windows.Forms.GroupBox();
            this.lb_Zuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tb_Zuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.AllowableRentBox = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.AllowableRentLabel = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lb_Wohnungsaufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cb_BehindertesKind = new System.Windows.Forms.CheckBox();
            this.tb_FoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.cb_MindErwerb = new System.Windows.Forms.CheckBox();
            this.lb_FoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb_Nutzflaeche = new System.Windows.Forms.GroupBox();
            this.AreaBox = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.AreaLabel = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.MoneyPicture = new BriraFen.Wohnbau.Utility.Windows.XPictureBox();
            this.gb_CB = new System.Windows.Forms.GroupBox();
            this.lb_FoerderbareMiete = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb_Miete = new System.Windows.Forms.GroupBox();
            this.gb_Foerderung.SuspendLayout();
            this.gb_Nutzflaeche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyPicture)).BeginInit();
            this.gb_CB.SuspendLayout();
            this.gb_Miete.SuspendLayout();
            this.SuspendLayout();
            // 
            // tb_Wohnungsaufwand
            // 
            this.tb_Wohnungsaufwand.AllowNegativNumbers = false;
            this.tb_Wohnungsaufwand.CurrencyDecimalDigits = 2;
            this.tb_Wohnungsaufwand.CurrencyDecimalSeparator = ",";
            this.tb_Wohnungsaufwand.CurrencyGroupSeparator = ".";
            this.tb_Wohnungsaufwand.CurrencyGroupSizes = new int[] {
        3};
            this.tb_Wohnungsaufwand.ForeColor = System.Drawing.Color.Black;
            this.tb_Wohnungsaufwand.Location = new System.Drawing.Point(148, 20);
            this.tb_Wohnungsaufwand.Name = "tb_Wohnungsaufwand";
            this.tb_Wohnungsaufwand.NegativeColor = System.Drawing.Color.Red;
            this.tb_Wohnungsaufwand.NumberDigits = 9;
            this.tb_Wohnungsaufwand.PositiveColor = System.Drawing.Color.Black;
            this.tb_Wohnungsaufwand.Size = new System.Drawing.Size(78, 20);
            this.tb_Wohnungsaufwand.TabIndex = 11;
            this.tb_Wohnungsaufwand.Text = "0,00";
            this.tb_Wohnungsaufwand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_Wohnungsaufwand.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // tb_FoerderbareMiete
            // 
            this.tb_FoerderbareMiete.AllowNegativNumbers = false;
            this.tb_FoerderbareMiete.CurrencyDecimalDigits = 2;
            this.tb_FoerderbareMiete.CurrencyDecimalSeparator = ",";
            this.tb_FoerderbareMiete.CurrencyGroupSeparator = ".";
            this.tb_FoerderbareMiete.CurrencyGroupSizes = new int[] {
        3};
            this.tb_FoerderbareMiete.ForeColor = System.Drawing.Color.Black;
            this.tb_FoerderbareMiete.Location = new System.Drawing.Point(148, 46);
            this.tb_FoerderbareMiete.Name = "tb_FoerderbareMiete";
            this.tb_FoerderbareMiete.NegativeColor = System.Drawing.Color.Red;
            this.tb_FoerderbareMiete.NumberDigits = 9;
            this.tb_FoerderbareMiete.PositiveColor = System.Drawing.Color.Black;
            this.tb_FoerderbareMiete.ReadOnly = true;
            this.tb_FoerderbareMiete.Size = new System.Drawing.Size(78, 20);
            this.tb_FoerderbareMiete.TabIndex = 13;
            this.tb_FoerderbareMiete.TabStop = false;
            this.tb_FoerderbareMiete.Text = "0,00";
            this.tb_FoerderbareMiete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_FoerderbareMiete.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // cb_Familie
            // 
            this.cb_Familie.Location = new System.Drawing.Point(8, 10);
            this.cb_Familie.Name = "cb_Familie";
            this.cb_Familie.Size = new System.Drawing.Size(134, 24);
            this.cb_Familie.TabIndex = 1;
            this.cb_Familie.Text = "Familie";
            // 
            // gb_Foerderung
            // 
            this.gb_Foerderung.Controls.Add(this.lb_Zuschuss);
            this.gb_Foerderung.Controls.Add(this.tb_Zuschuss);
            this.gb_Foerderung.Controls.Add(this.AllowableRentBox);
            this.gb_Foerderung.Controls.Add(this.AllowableRentLabel);
            this.gb_Foerderung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gb_Foerderung.Location = new System.Drawing.Point(3, 227);
            this.gb_Foerderung.Name = "gb_Foerderung";
            this.gb_Foerderung.Size = new System.Drawing.Size(266, 70);
            this.gb_Foerderung.TabIndex = 14;
            this.gb_Foerderung.TabStop = false;
            // 
            // lb_Zuschuss
            // 
            this.lb_Zuschuss.Location = new System.Drawing.Point(8, 42);
            this.lb_Zuschuss.Name = "lb_Zuschuss";
            this.lb_Zuschuss.Size = new System.Drawing.Size(126, 23);
            this.lb_Zuschuss.TabIndex = 17;
            this.lb_Zuschuss.Text = "Errechneter Zuschuss";
            this.lb_Zuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tb_Zuschuss
            // 
            this.tb_Zuschuss.AllowNegativNumbers = false;
            this.tb_Zuschuss.CurrencyDecimalDigits = 2;
            this.tb_Zuschuss.CurrencyDecimalSeparator = ",";
            this.tb_Zuschuss.CurrencyGroupSeparator = ".";
            this.tb_Zuschuss.CurrencyGroupSizes = new int[] {
        3};
            this.tb_Zuschuss.ForeColor = System.Drawing.Color.Black;
            this.tb_Zuschuss.Location = new System.Drawing.Point(148, 44);
            this.tb_Zuschuss.Name = "tb_Zuschuss";
            this.tb_Zuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tb_Zuschuss.NumberDigits = 9;
            this.tb_Zuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tb_Zuschuss.ReadOnly = true;
            this.tb_Zuschuss.Size = new System.Drawing.Size(78, 20);
            this.tb_Zuschuss.TabIndex = 18;
            this.tb_Zuschuss.TabStop = false;
            this.tb_Zuschuss.Text = "0,00";
            this.tb_Zuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_Zuschuss.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // AllowableRentBox
            // 
            this.AllowableRentBox.AllowNegativNumbers = false;
            this.AllowableRentBox.CurrencyDecimalDigits = 2;
            this.AllowableRentBox.CurrencyDecimalSeparator = ",";
            this.AllowableRentBox.CurrencyGroupSeparator = ".";
            this.AllowableRentBox.CurrencyGroupSizes = new int[] {
        3};
            this.AllowableRentBox.ForeColor = System.Drawing.Color.Black;
            this.AllowableRentBox.Location = new System.Drawing.Point(148, 20);
            this.AllowableRentBox.Name = "AllowableRentBox";
            this.AllowableRentBox.NegativeColor = System.Drawing.Color.Red;
            this.AllowableRentBox.NumberDigits = 9;
            this.AllowableRentBox.PositiveColor = System.Drawing.Color.Black;
            this.AllowableRentBox.ReadOnly = true;
            this.AllowableRentBox.Size = new System.Drawing.Size(78, 20);
            this.AllowableRentBox.TabIndex = 16;
            this.AllowableRentBox.TabStop = false;
            this.AllowableRentBox.Text = "0,00";
            this.AllowableRentBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AllowableRentBox.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // AllowableRentLabel
            // 
            this.AllowableRentLabel.Location = new System.Drawing.Point(8, 18);
            this.AllowableRentLabel.Name = "AllowableRentLabel";
            this.AllowableRentLabel.Size = new System.Drawing.Size(126, 23);
            this.AllowableRentLabel.TabIndex = 15;
            this.AllowableRentLabel.Text = "Zumutbare Aufwände";
            this.AllowableRentLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lb_Wohnungsaufwand
            // 
            this.lb_Wohnungsaufwand.Location = new System.Drawing.Point(8, 18);
            this.lb_Wohnungsaufwand.Name = "lb_Wohnungsaufwand";
            this.lb_Wohnungsaufwand.Size = new System.Drawing.Size(126, 23);
            this.lb_Wohnungsaufwand.TabIndex = 10;
            this.lb_Wohnungsaufwand.Text = "Mietaufwand";
            this.lb_Wohnungsaufwand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cb_BehindertesKind
            // 
            this.cb_BehindertesKind.Location = new System.Drawing.Point(8, 34);
            this.cb_BehindertesKind.Name = "cb_BehindertesKind";
            this.cb_BehindertesKind.Size = new System.Drawing.Size(134, 24);
            this.cb_BehindertesKind.TabIndex = 2;
            this.cb_BehindertesKind.Text = "Behindertes Kind";
            // 
            // tb_FoerderbareNutzflaeche
            // 
            this.tb_FoerderbareNutzflaeche.AllowNegativNumbers = false;
            this.tb_FoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
            this.tb_FoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tb_FoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
            this.tb_FoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tb_FoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tb_FoerderbareNutzflaeche.Location = new System.Drawing.Point(148, 46);
            this.tb_FoerderbareNutzflaeche.Name = "tb_FoerderbareNutzflaeche";
            this.tb_FoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tb_FoerderbareNutzflaeche.NumberDigits = 9;
            this.tb_FoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tb_FoerderbareNutzflaeche.ReadOnly = true;
            this.tb_FoerderbareNutzflaeche.Size = new System.Drawing.Size(78, 20);
            this.tb_FoerderbareNutzflaeche.TabIndex = 87;
            this.tb_FoerderbareNutzflaeche.TabStop = false;
            this.tb_FoerderbareNutzflaeche.Text = "0,00";
            this.tb_FoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_FoerderbareNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // cb_MindErwerb
            // 
            this.cb_MindErwerb.Location = new System.Drawing.Point(8, 58);
            this.cb_MindErwerb.Name = "cb_MindErwerb";
            this.cb_MindErwerb.Size = new System.Drawing.Size(188, 24);
            this.cb_MindErwerb.TabIndex = 3;
            this.cb_MindErwerb.Text = "Erwerbsminderung (mind. 55 %)";
            // 
            // lb_FoerderbareNutzflaeche
            // 
            this.lb_FoerderbareNutzflaeche.Location = new System.Drawing.Point(8, 42);
            this.lb_FoerderbareNutzflaeche.Name = "lb_FoerderbareNutzflaeche";
            this.lb_FoerderbareNutzflaeche.Size = new System.Drawing.Size(126, 23);
            this.lb_FoerderbareNutzflaeche.TabIndex = 7;
            this.lb_FoerderbareNutzflaeche.Text = "Förderbare Nutzfläche";
            this.lb_FoerderbareNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb_Nutzflaeche
            // 
            this.gb_Nutzflaeche.Controls.Add(this.tb_FoerderbareNutzflaeche);
            this.gb_Nutzflaeche.Controls.Add(this.lb_FoerderbareNutzflaeche);
            this.gb_Nutzflaeche.Controls.Add(this.AreaBox);
            this.gb_Nutzflaeche.Controls.Add(this.AreaLabel);
            this.gb_Nutzflaeche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gb_Nutzflaeche.Location = new System.Drawing.Point(3, 87);
            this.gb_Nutzflaeche.Name = "gb_Nutzflaeche";
            this.gb_Nutzflaeche.Size = new System.Drawing.Size(266, 70);
            this.gb_Nutzflaeche.TabIndex = 4;
            this.gb_Nutzflaeche.TabStop = false;
            // 
            // AreaBox
            // 
            this.AreaBox.AllowNegativNumbers = false;
            this.AreaBox.CurrencyDecimalDigits = 2;
            this.AreaBox.CurrencyDecimalSeparator = ",";
            this.AreaBox.CurrencyGroupSeparator = ".";
            this.AreaBox.CurrencyGroupSizes = new int[] {
        3};
            this.AreaBox.ForeColor = System.Drawing.Color.Black;
            this.AreaBox.Location = new System.Drawing.Point(148, 20);
            this.AreaBox.Name = "AreaBox";
            this.AreaBox.NegativeColor = System.Drawing.Color.Red;
            this.AreaBox.NumberDigits = 9;
            this.AreaBox.PositiveColor = System.Drawing.Color.Black;
            this.AreaBox.ReadOnly = true;
            this.AreaBox.Size = new System.Drawing.Size(78, 20);
            this.AreaBox.TabIndex = 6;
            this.AreaBox.TabStop = false;
            this.AreaBox.Text = "0,00";
            this.AreaBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.AreaBox.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // AreaLabel
            // 
            this.AreaLabel.Location = new System.Drawing.Point(8, 18);
            this.AreaLabel.Name = "AreaLabel";
            this.AreaLabel.Size = new System.Drawing.Size(126, 23);
            this.AreaLabel.TabIndex = 5;
            this.AreaLabel.Text = "Nutzfläche";
            this.AreaLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MoneyPicture
            // 
            this.MoneyPicture.Location = new System.Drawing.Point(198, 16);
            this.MoneyPicture.Name = "MoneyPicture";
            this.MoneyPicture.Size = new System.Drawing.Size(64, 64);
            this.MoneyPicture.TabIndex = 3;
            this.MoneyPicture.TabStop = false;
            // 
            // gb_CB
            // 
            this.gb_CB.Controls.Add(this.MoneyPicture);
            this.gb_CB.Controls.Add(this.cb_Familie);
            this.gb_CB.Controls.Add(this.cb_BehindertesKind);
            this.gb_CB.Controls.Add(this.cb_MindErwerb);
            this.gb_CB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gb_CB.Location = new System.Drawing.Point(3, 3);
            this.gb_CB.Name = "gb_CB";
            this.gb_CB.Size = new System.Drawing.Size(266, 84);
            this.gb_CB.TabIndex = 0;
            this.gb_CB.TabStop = false;
            // 
            // lb_FoerderbareMiete
            // 
            this.lb_FoerderbareMiete.Location = new System.Drawing.Point(8, 42);
            this.lb_FoerderbareMiete.Name = "lb_FoerderbareMiete";
            this.lb_FoerderbareMiete.Size = new System.Drawing.Size(126, 23);
            this.lb_FoerderbareMiete.TabIndex = 12;
            this.lb_FoerderbareMiete.Text = "Förderbare Miete";
            this.lb_FoerderbareMiete.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb_Miete
            // 
            this.gb_Miete.Controls.Add(this.lb_Wohnungsaufwand);
            this.gb_Miete.Controls.Add(this.tb_Wohnungsaufwand);
            this.gb_Miete.Controls.Add(this.tb_FoerderbareMiete);
            this.gb_Miete.Controls.Add(this.lb_FoerderbareMiete);
            this.gb_Miete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gb_Miete.Location = new System.Drawing.Point(3, 155);
            this.gb_Miete.Name = "gb_Miete";
            this.gb_Miete.Size = new System.Drawing.Size(266, 70);
            this.gb_Miete.TabIndex = 9;
            this.gb_Miete.TabStop = false;
            // 
            // ctlFoerderVorlage_32_100401
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gb_Foerderung);
            this.Controls.Add(this.gb_Nutzflaeche);
            this.Controls.Add(this.gb_CB);
            this.Controls.Add(this.gb_Miete);
            this.Name = "ctlFoerderVorlage_32_100401";
            this.Size = new System.Drawing.Size(276, 304);
            this.gb_Foerderung.ResumeLayout(false);
            this.gb_Foerderung.PerformLayout();
            this.gb_Nutzflaeche.ResumeLayout(false);
            this.gb_Nutzflaeche.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MoneyPicture)).EndInit();
            this.gb_CB.ResumeLayout(false);
            this.gb_Miete.ResumeLayout(false);
            this.gb_Miete.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion Windows Form Designer generated code
		#endregion Windows Designer generated code
	}
}
