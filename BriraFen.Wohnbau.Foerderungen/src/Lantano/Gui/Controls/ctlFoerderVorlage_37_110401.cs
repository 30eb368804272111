/*
 * A Windows Forms user control that shows a housing allowance template and passes the user's edits
 * back into it. The host assigns the template through FoerderVorlage and then calls OnViewerLoad,
 * OnViewerActivate and OnViewerDeactivate. OnViewerLoad attaches the handlers and tooltips.
 * OnViewerActivate copies the template's values into the controls. Each checkbox or rent edit
 * writes straight into the template and may call CalculateZuschuss, which reads back the monthly
 * burden and allowance and records the income rule. OnViewerDeactivate validates the template and
 * reports whether it is valid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;

using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_37_110401.
	/// </summary>
	public class ctlFoerderVorlage_37_110401 : UserControl, IViewerVorlage
	{
		#region members
		// the embedded vorlage
		private object     foerderVorlage;
		
		// not known reason ...
		private System.ComponentModel.IContainer components;

        // the following members are defined by the foerdergeber
        // edit-Controls
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_Wohnungsaufwand;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_FoerderbareMiete;

        // chebox-Controls
        protected CheckBox cb_Familie;

        // groupBox-Controls
        System.Windows.Forms.GroupBox gb_Foerderung;

        // label-Controls
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_Zuschuss;

        // numeric-Controls
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_Zuschuss;
        /// <summary>
        /// CalculateZA and CalculateZuschuss both write this box, so it shows whichever of them ran
        /// last.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_ZA;

        // label-Controls
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_ZA;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_Wohnungsaufwand;
        
        // checkbox-Controls
        protected CheckBox cb_BehindertesKind;

        // edit-Controls
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_FoerderbareNutzflaeche;

        // chebox-Controls
        protected CheckBox cb_MindErwerb;

        // label-Controls
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_FoerderbareNutzflaeche;
        
        // groupBox-Controls
        System.Windows.Forms.GroupBox gb_Nutzflaeche;

        // edit-Controls
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_Nutzflaeche;

        // label-Controls
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_Nutzflaeche;

        // picture-Controls
        protected BriraFen.Wohnbau.Utility.Windows.XPictureBox pb;
        
        // groupBox-Controls
        System.Windows.Forms.GroupBox gb_CB;

        // label-Controls
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_FoerderbareMiete;
        
        // groupBox-Controls
        System.Windows.Forms.GroupBox gb_Miete;
		#endregion members

		#region ctor
		/// <summary>
		/// Initializes a new instance of the <see cref="ctlFoerderVorlage_37_110401"/> class.
		/// </summary>
		public ctlFoerderVorlage_37_110401()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();		
		}
		#endregion ctor

		#region properties ()
		/// <summary>
		/// Gets or sets the foerder vorlage.
		/// </summary>
		public object FoerderVorlage // interface Viewer
		{
			get
			{
				return foerderVorlage;
			}
			// Any object is accepted here, but every other member reads it through Vorlage.
			set
			{
				foerderVorlage = value;
			}
		}
		#endregion properties

		#region properties (IViewerVorlage)
		/// <summary>
		/// Gets the viewer context.
		/// </summary>
		public IViewer Context	// interface IViewer
		{
			get
			{
				// The control itself serves as the viewer.
				return this;
			}
		}
		#endregion properties (IViewerVorlage)
	
		#region properties (private)
		/// <summary>
		/// Gets the foerder vorlage.
		/// </summary>
		private FoerderVorlage_37 Vorlage 
		{
			get
			{
				// The `as` cast yields null when the stored object is not a FoerderVorlage_37, and
				// every member access below then throws NullReferenceException.
				return FoerderVorlage as FoerderVorlage_37;
			}
		}
   		#endregion properties (private)
	
		#region methods
        /// <summary>
        /// Calculates the ZA.
        /// </summary>
        private void CalculateZA() 
        {
            // The template hands out the ZumutbarAufwand object, InitZumutbarerAufwand
            // recalculates it in place, and GetZumutbarerAufwand then reads the result for
            // display.
            FoerderVorlage_37.ZumutbarerAufwand ZA = null;

            // fetch DTO
            ZA = Vorlage.ZumutbarAufwand;
            
            // recalculate ZAs
            Vorlage.InitZumutbarerAufwand(ZA);
            
            // view ZA
            // persistence to DTO is done if Vorlage is saved .
            tb_ZA.Value = ZA.GetZumutbarerAufwand();
        }

        /// <summary>
        /// Calculates the zuschuss.
        /// </summary>
        private void CalculateZuschuss()
        {
            decimal DMonatlicherAufwand = new decimal(0,0,0,false,2);

            // Whatever the template returns replaces the zero start value.
            DMonatlicherAufwand = Vorlage.MonatlicherAufwand;
            tb_ZA.Value = DMonatlicherAufwand;
            
            // The allowance is read only after the monthly burden has been shown, because the rule
            // check below reads tb_ZA back.
            tb_Zuschuss.Value = Vorlage.GetMonatlichenZuschuss();
            // The condition is whether the displayed burden is zero or less. For example, 0.00
            // gives true and 125.40 gives false, and the template's rule set decides what each
            // outcome records.
            Vorlage.BrokenRules.Assert(
            "NichtFoerderbaresEinkommen", 
            "Aufgrund des Einkommens kann keine Förderung erteilt werden!",
            tb_ZA.Value <= new decimal(0,0,0,false,2));
         }
		#endregion methods

		#region methods(IViewerVorlage)
		/// <summary>
		/// Raises the viewer activate event.
		/// </summary>
		public bool OnViewerActivate()	// interface IViewerVorlage
		{	
			// Once OnViewerLoad has attached the handlers, a Checked change raises CheckedChanged
			// only if the value actually differs. That handler writes the same value back to the
			// template and may recalculate.
			cb_Familie.Checked       = Vorlage.Familie;
			cb_MindErwerb.Checked    = Vorlage.MindErwerb;
			cb_BehindertesKind.Checked=Vorlage.BehindertesKind;

            // Setting Value can raise TextChanged, which recalculates on its own. The explicit
            // CalculateZuschuss below also covers the case where the text does not change.
            tb_Wohnungsaufwand.Value = Vorlage.AufwandWohnung;
            
            CalculateZuschuss();
            tb_Nutzflaeche.Value    = Vorlage.Stichtag.Nutzflaeche;
			tb_FoerderbareNutzflaeche.Value = Vorlage.FoerderbareNutzflaeche;
            tb_FoerderbareMiete.Value= Vorlage.FoerderbareMiete;

			// With fewer than two persons, for example one, both family-related options are forced
			// off and locked. Through the handlers this also sets the template's Familie and
			// BehindertesKind to false.
			if (Vorlage.Stichtag.Personen < 2)
            {
				cb_Familie.Checked = false;
				cb_Familie.Enabled = false;

				cb_BehindertesKind.Checked = false;
				cb_BehindertesKind.Enabled = false;
            }
            else
            {
				cb_Familie.Enabled = true;
				cb_BehindertesKind.Enabled = true;
            }
			return true;		
		}

		/// <summary>
		/// Raises the viewer deactivate event.
		/// </summary>
		public bool OnViewerDeactivate() // interface IViewerVorlage
		{
			// IsValid reflects the result of Validate, so Validate must run first.
			Vorlage.Validate();
			return Vorlage.IsValid;
		}
		
		/// <summary>
		/// Raises the viewer load event.
		/// </summary>
		public bool OnViewerLoad()	// interface IViewerVorlage
		{
			// Each call adds another subscription, so calling this twice would run every handler
			// twice per change.
			cb_Familie.CheckedChanged       += new EventHandler(this.cb_Familie_CheckedChanged);
			cb_MindErwerb.CheckedChanged    += new EventHandler(this.cb_MindErwerb_CheckedChanged);
			cb_BehindertesKind.CheckedChanged+= new EventHandler(this.cb_BehindertesKind_CheckedChanged);
            
			tb_Wohnungsaufwand.TextChanged  += new EventHandler(this.tb_Wohnungsaufwand_TextChanged);

            
            tt.SetToolTip(this.cb_Familie, "Wohnbeihilfe für Familie berechnen");
            tt.SetToolTip(this.cb_BehindertesKind, "Wohnbeihilfe unter Berücksichtigung eines behinderten Kindes berechnen");
            tt.SetToolTip(this.cb_MindErwerb, "Wohnbeihilfe unter Berücksichtigung einer Minderung der Erwerbsfähigkeit von mindestens 55 % berechnen");

            tt.SetToolTip(this.tb_Wohnungsaufwand, "Tatsächlich aufgewendeter monatlicher Mietaufwand");
            tt.SetToolTip(this.tb_ZA, "Errechneter zumutbarer Mietbetrag");
            tt.SetToolTip(this.tb_Nutzflaeche, "Nutzfläche der Wohnung in m²");
            tt.SetToolTip(this.tb_FoerderbareNutzflaeche, "Errechnete förderbare Nutzfläche der Wohnung in m²");
            tt.SetToolTip(this.tb_FoerderbareMiete, "Errechneter förderbarer Mietaufwand");
            tt.SetToolTip(this.tb_Zuschuss, "Errechnte Behilfe, die gewährt werden kann.");


            // The image comes from a named resource set and is loaded only here, so the picture
            // box stays empty until load.
            this.pb.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");      

				return true;			
		}
		#endregion methods(IViewerVorlage)

        #region events
        private void cb_Familie_CheckedChanged(object sender, EventArgs e)
        {
            Vorlage.Familie = cb_Familie.Checked;
            // The template always takes the new flag, but a recalculation runs only when neither
            // of the other two options is checked. For example, toggling Familie while MindErwerb
            // is checked updates the template and leaves the displayed amounts unchanged.
            if(!(cb_BehindertesKind.Checked || cb_MindErwerb.Checked))
                CalculateZuschuss();
        }

        private void cb_MindErwerb_CheckedChanged(object sender, EventArgs e)
        {
            // Same gating as the family option, checked against Familie and BehindertesKind.
            Vorlage.MindErwerb = this.cb_MindErwerb.Checked;
            if (!(cb_Familie.Checked || cb_BehindertesKind.Checked))
				CalculateZuschuss();
        }

        private void cb_BehindertesKind_CheckedChanged(object sender, EventArgs e)
        {
            // Same gating, checked against Familie and MindErwerb.
            Vorlage.BehindertesKind = cb_BehindertesKind.Checked;

            if (!(cb_Familie.Checked || cb_MindErwerb.Checked))
				CalculateZuschuss();
        }

        private void tb_Wohnungsaufwand_TextChanged(object sender, EventArgs e)
        {
            // This fires on every text change, including programmatic ones. The eligible rent is
            // refreshed before CalculateZuschuss so the allowance uses the new rent.
            Vorlage.AufwandWohnung = tb_Wohnungsaufwand.Value;
            tb_FoerderbareMiete.Value = Vorlage.FoerderbareMiete;
            CalculateZuschuss();
       }
        #endregion events

		#region region generated code - constructor and deconstructor
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				tt.Dispose();
				if(components != null)
				{
					// In the shown code components is never assigned, so this null check keeps
					// Dispose from throwing.
					components.Dispose();
				}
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
            this.tb_Wohnungsaufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tb_FoerderbareMiete = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.cb_Familie = new System.Windows.Forms.CheckBox();
            this.gb_Foerderung = new System.Windows.Forms.GroupBox();
            this.lb_Zuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tb_Zuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.tb_ZA = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lb_ZA = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lb_Wohnungsaufwand = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.cb_BehindertesKind = new System.Windows.Forms.CheckBox();
            this.tb_FoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.cb_MindErwerb = new System.Windows.Forms.CheckBox();
            this.lb_FoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb_Nutzflaeche = new System.Windows.Forms.GroupBox();
            this.tb_Nutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lb_Nutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pb = new BriraFen.Wohnbau.Utility.Windows.XPictureBox();
            this.gb_CB = new System.Windows.Forms.GroupBox();
            this.lb_FoerderbareMiete = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gb_Miete = new System.Windows.Forms.GroupBox();
            this.gb_Foerderung.SuspendLayout();
            this.gb_Nutzflaeche.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb)).BeginInit();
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
            this.gb_Foerderung.Controls.Add(this.tb_ZA);
            this.gb_Foerderung.Controls.Add(this.lb_ZA);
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
            // tb_ZA
            // 
            this.tb_ZA.AllowNegativNumbers = false;
            this.tb_ZA.CurrencyDecimalDigits = 2;
            this.tb_ZA.CurrencyDecimalSeparator = ",";
            this.tb_ZA.CurrencyGroupSeparator = ".";
            this.tb_ZA.CurrencyGroupSizes = new int[] {
        3};
            this.tb_ZA.ForeColor = System.Drawing.Color.Black;
            this.tb_ZA.Location = new System.Drawing.Point(148, 20);
            this.tb_ZA.Name = "tb_ZA";
            this.tb_ZA.NegativeColor = System.Drawing.Color.Red;
            this.tb_ZA.NumberDigits = 9;
            this.tb_ZA.PositiveColor = System.Drawing.Color.Black;
            this.tb_ZA.ReadOnly = true;
            this.tb_ZA.Size = new System.Drawing.Size(78, 20);
            this.tb_ZA.TabIndex = 16;
            this.tb_ZA.TabStop = false;
            this.tb_ZA.Text = "0,00";
            this.tb_ZA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_ZA.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lb_ZA
            // 
            this.lb_ZA.Location = new System.Drawing.Point(8, 18);
            this.lb_ZA.Name = "lb_ZA";
            this.lb_ZA.Size = new System.Drawing.Size(126, 23);
            this.lb_ZA.TabIndex = 15;
            this.lb_ZA.Text = "Zumutbare Aufwände";
            this.lb_ZA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.gb_Nutzflaeche.Controls.Add(this.tb_Nutzflaeche);
            this.gb_Nutzflaeche.Controls.Add(this.lb_Nutzflaeche);
            this.gb_Nutzflaeche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gb_Nutzflaeche.Location = new System.Drawing.Point(3, 87);
            this.gb_Nutzflaeche.Name = "gb_Nutzflaeche";
            this.gb_Nutzflaeche.Size = new System.Drawing.Size(266, 70);
            this.gb_Nutzflaeche.TabIndex = 4;
            this.gb_Nutzflaeche.TabStop = false;
            // 
            // tb_Nutzflaeche
            // 
            this.tb_Nutzflaeche.AllowNegativNumbers = false;
            this.tb_Nutzflaeche.CurrencyDecimalDigits = 2;
            this.tb_Nutzflaeche.CurrencyDecimalSeparator = ",";
            this.tb_Nutzflaeche.CurrencyGroupSeparator = ".";
            this.tb_Nutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tb_Nutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tb_Nutzflaeche.Location = new System.Drawing.Point(148, 20);
            this.tb_Nutzflaeche.Name = "tb_Nutzflaeche";
            this.tb_Nutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tb_Nutzflaeche.NumberDigits = 9;
            this.tb_Nutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tb_Nutzflaeche.ReadOnly = true;
            this.tb_Nutzflaeche.Size = new System.Drawing.Size(78, 20);
            this.tb_Nutzflaeche.TabIndex = 6;
            this.tb_Nutzflaeche.TabStop = false;
            this.tb_Nutzflaeche.Text = "0,00";
            this.tb_Nutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_Nutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        131072});
            // 
            // lb_Nutzflaeche
            // 
            this.lb_Nutzflaeche.Location = new System.Drawing.Point(8, 18);
            this.lb_Nutzflaeche.Name = "lb_Nutzflaeche";
            this.lb_Nutzflaeche.Size = new System.Drawing.Size(126, 23);
            this.lb_Nutzflaeche.TabIndex = 5;
            this.lb_Nutzflaeche.Text = "Nutzfläche";
            this.lb_Nutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(198, 16);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(64, 64);
            this.pb.TabIndex = 3;
            this.pb.TabStop = false;
            // 
            // gb_CB
            // 
            this.gb_CB.Controls.Add(this.pb);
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
            // ctlFoerderVorlage_37_110401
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
            ((System.ComponentModel.ISupportInitialize)(this.pb)).EndInit();
            this.gb_CB.ResumeLayout(false);
            this.gb_Miete.ResumeLayout(false);
            this.gb_Miete.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion Component Designer generated code
		#endregion region generated code - constructor and deconstructor
        /// <summary>
        /// The tooltip is created along with the instance, so it already exists when OnViewerLoad
        /// assigns texts to it.
        /// </summary>
        private System.Windows.Forms.ToolTip tt = new ToolTip();
	}
}
