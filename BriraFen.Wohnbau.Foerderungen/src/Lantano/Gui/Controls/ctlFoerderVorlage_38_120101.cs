/*
 * Shows and edits the housing-allowance data of a FoerderVorlage_38 object that the host assigns
 * through FoerderVorlage. The host calls OnViewerLoad once to attach the change handlers, tooltips
 * and image. It then calls OnViewerActivate to copy the stored flags and rent into the controls
 * and recompute. OnViewerDeactivate validates the object and reports whether the view may be left.
 * Every checkbox or rent edit is written straight back to the object, and CalculateZuschuss
 * refreshes the read-only burden and allowance boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;


using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	/// <summary>
	/// A Windows Forms user control that binds one FoerderVorlage_38 template to checkboxes and
	/// numeric boxes, and treats the template as the single source of the values shown. Every
	/// method reaches the template through the private Vorlage accessor, so the assigned object
	/// must be a FoerderVorlage_38. User edits flow from the change handlers into the template's
	/// setters. The checkbox handlers recompute only while the other two options are unchecked. The
	/// tb_ZA box is shared state: CalculateZuschuss writes it and then reads it back to decide the
	/// income rule.
	/// </summary>
	public class ctlFoerderVorlage_38_120101 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		/// <summary>
		/// Holds whatever object the host assigns; the view only works when it is a
		/// FoerderVorlage_38.
		/// </summary>
		private object foerderVorlage;

		/// <summary>
		/// The shown InitializeComponent never assigns this, so it stays null and Dispose has to
		/// check it before disposing it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_Wohnungsaufwand;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_FoerderbareMiete;
		protected System.Windows.Forms.CheckBox cb_Familie;
		private System.Windows.Forms.GroupBox gb_Foerderung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_Zuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_Zuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_ZA;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_ZA;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_Wohnungsaufwand;
		protected System.Windows.Forms.CheckBox cb_BehindertesKind;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_FoerderbareNutzflaeche;
		protected System.Windows.Forms.CheckBox cb_MindErwerb;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_FoerderbareNutzflaeche;
		private System.Windows.Forms.GroupBox gb_Nutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tb_Nutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_Nutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.XPictureBox pb;
		private System.Windows.Forms.GroupBox gb_CB;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lb_FoerderbareMiete;
		private System.Windows.Forms.GroupBox gb_Miete;
		/// <summary>
		/// Created here without a container, so components does not own it and Dispose must release
		/// it directly.
		/// </summary>
		private System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();

		/// <summary>
		/// Only builds the controls. No handlers are attached and no template is read until the
		/// host calls OnViewerLoad and then OnViewerActivate.
		/// </summary>
		public ctlFoerderVorlage_38_120101()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Stores the reference as given, with no type check. A value that is not a
		/// FoerderVorlage_38 only fails later, when a method reads Vorlage.
		/// </summary>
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
		/// Returns the control itself, so the host reaches this view through its own IViewer
		/// members.
		/// </summary>
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Uses an "as" cast, so any other object type yields null, and callers that dereference it
		/// throw NullReferenceException.
		/// </summary>
		private BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen.FoerderVorlage_38 Vorlage
		{
			get
			{
				return FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen.FoerderVorlage_38;
			}
		}

		/// <summary>
		/// Asks the template to initialise its ZumutbarAufwand object, then shows that object's
		/// computed reasonable burden in tb_ZA.
		/// </summary>
		private void CalculateZA()
		{
			BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen.FoerderVorlage_38.ZumutbarerAufwand za = null;

			// This is the template's own ZumutbarAufwand object. It is handed back to
			// InitZumutbarerAufwand to be filled before its value is read.
			za = Vorlage.ZumutbarAufwand;

			Vorlage.InitZumutbarerAufwand(za);
			// Writes the same tb_ZA box that CalculateZuschuss overwrites with MonatlicherAufwand,
			// so whichever method runs last decides what is shown.
			tb_ZA.Value = za.GetZumutbarerAufwand();
		}

		/// <summary>
		/// Writes MonatlicherAufwand into tb_ZA, shows the monthly allowance and records a broken
		/// rule for income that rules out support.
		/// </summary>
		private void CalculateZuschuss()
		{
			decimal za = 0.00m;


			za = Vorlage.MonatlicherAufwand;

			tb_ZA.Value = za;

			// Read from the template rather than from the boxes, so it reflects whatever flags and
			// rent the handlers stored before this call.
			tb_Zuschuss.Value = Vorlage.GetMonatlichenZuschuss();

			// Reads the value back from tb_ZA, so it must follow the assignment above. For
			// example, 0,00 makes the condition true, while 120,00 makes it false.
			Vorlage.BrokenRules.Assert("NichtFoerderbaresEinkommen", "Aufgrund des Einkommens kann keine Förderung erteilt werden!", (tb_ZA.Value <= 0.00m));
		}

		/// <summary>
		/// Once OnViewerLoad has attached the handlers, setting the checkboxes here raises
		/// CheckedChanged, which writes the same flags back and may recompute.
		/// </summary>
		public bool OnViewerActivate()
		{
			// CheckedChanged fires only on an actual change. A box that already matches its flag
			// raises no handler and causes no extra recompute.
			cb_Familie.Checked = Vorlage.Familie;
			cb_MindErwerb.Checked = Vorlage.MindErwerb;
			cb_BehindertesKind.Checked = Vorlage.BehindertesKind;

			tb_Wohnungsaufwand.Value = Vorlage.AufwandWohnung;

			// Runs before the floor-area and rent boxes are filled. That order is harmless because
			// CalculateZuschuss reads only the template and tb_ZA, never those boxes.
			CalculateZuschuss();

			tb_Nutzflaeche.Value = Vorlage.Stichtag.Nutzflaeche;
			tb_FoerderbareNutzflaeche.Value = Vorlage.FoerderbareNutzflaeche;
			tb_FoerderbareMiete.Value = Vorlage.FoerderbareMiete;

			// With one person or none, the family and disabled-child options are unchecked and
			// disabled. Unchecking them runs their handlers, which set both flags to false on the
			// template.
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

			// Always returns true, so activation never refuses the view.
			return true;
		}

		/// <summary>
		/// Returns false when the template reports itself invalid after validation, so the host can
		/// keep this view open.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();

			return (Vorlage.IsValid);
		}

		/// <summary>
		/// Must run before OnViewerActivate, or edits would not reach the template. Calling it
		/// twice attaches every handler twice.
		/// </summary>
		public bool OnViewerLoad()
		{
			cb_Familie.CheckedChanged += new EventHandler(cb_Familie_CheckedChanged);
			cb_MindErwerb.CheckedChanged += new EventHandler(cb_MindErwerb_CheckedChanged);
			cb_BehindertesKind.CheckedChanged += new EventHandler(cb_BehindertesKind_CheckedChanged);
			tb_Wohnungsaufwand.TextChanged += new EventHandler(tb_Wohnungsaufwand_TextChanged);

			// Tooltips and the image are reassigned on each call, so repeating this step only
			// overwrites them.
			tt.SetToolTip(cb_Familie, "Wohnbeihilfe für Familie berechnen");
			tt.SetToolTip(cb_BehindertesKind, "Wohnbeihilfe unter Berücksichtigung eines behinderten Kindes berechnen");
			tt.SetToolTip(cb_MindErwerb, "Wohnbeihilfe unter Berücksichtigung einer Minderung der Erwerbsfähigkeit von mindestens 55 % berechnen");

			tt.SetToolTip(tb_Wohnungsaufwand, "Tatsächlich aufgewendeter monatlicher Mietaufwand");
			tt.SetToolTip(tb_ZA, "Errechneter zumutbarer Mietbetrag");

			tt.SetToolTip(tb_Nutzflaeche, "Nutzfläche der Wohnung in m²");
			tt.SetToolTip(tb_FoerderbareNutzflaeche, "Errechnete förderbare Nutzfläche der Wohnung in m²");

			tt.SetToolTip(tb_FoerderbareMiete, "Errechneter förderbarer Mietaufwand");

			tt.SetToolTip(tb_Zuschuss, "Errechnte Behilfe, die gewährt werden kann.");

			// Loads the bitmap by resource namespace and name when the view loads, so the designer
			// layout itself carries no image.
			pb.Image = BriraFen.Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");

			return true;
		}

		/// <summary>
		/// Recomputes only when neither other option is checked. For example, with Erwerbsminderung
		/// checked, toggling Familie stores the flag but leaves the shown amounts unchanged.
		/// </summary>
		private void cb_Familie_CheckedChanged(object sender, EventArgs e)
		{
			// The flag is stored before the check, so the template holds the new value even when
			// the recompute is skipped.
			Vorlage.Familie = cb_Familie.Checked;

			if (!cb_BehindertesKind.Checked && !cb_MindErwerb.Checked)
			{
				CalculateZuschuss();
			}
		}

		/// <summary>
		/// Stores MindErwerb, then recomputes only if Familie and BehindertesKind are both
		/// unchecked. For example, unchecking it while Familie is checked leaves the displayed
		/// amounts as they were.
		/// </summary>
		private void cb_MindErwerb_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.MindErwerb = cb_MindErwerb.Checked;

			if (!cb_Familie.Checked && !cb_BehindertesKind.Checked)
			{
				CalculateZuschuss();
			}
		}

		/// <summary>
		/// Stores BehindertesKind and recomputes only when Familie and Erwerbsminderung are both
		/// unchecked. With either of them checked, the shown burden and allowance keep their
		/// previous values.
		/// </summary>
		private void cb_BehindertesKind_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.BehindertesKind = cb_BehindertesKind.Checked;

			if (!cb_Familie.Checked && !cb_MindErwerb.Checked)
			{
				CalculateZuschuss();
			}
		}

		/// <summary>
		/// Refreshes the subsidisable rent before CalculateZuschuss so that the rent box matches
		/// the new expense.
		/// </summary>
		private void tb_Wohnungsaufwand_TextChanged(object sender, EventArgs e)
		{
			// Runs on every text change, so each keystroke writes the box's current Value to the
			// template and refreshes the rent, burden and allowance.
			Vorlage.AufwandWohnung = tb_Wohnungsaufwand.Value;

			tb_FoerderbareMiete.Value = Vorlage.FoerderbareMiete;
			CalculateZuschuss();
		}
			#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Disposes the designer components container along with the base control.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Disposed explicitly because it was not created through components.
				tt.Dispose();
				if (components != null)
				{
					components.Dispose();
				}
			}
			// Base disposal runs whether disposing is true or false, after this control's own
			// parts have been released.
			base.Dispose(disposing);
		}
		/// <summary>
		/// Erforderliche Methode für die DesignerUnterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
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
			this.tb_FoerderbareMiete.ReadOnly = true;
			this.tb_FoerderbareMiete.PositiveColor = System.Drawing.Color.Black;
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
			this.tb_Zuschuss.ReadOnly = true;
			this.tb_Zuschuss.PositiveColor = System.Drawing.Color.Black;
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
			this.tb_ZA.ReadOnly = true;
			this.tb_ZA.PositiveColor = System.Drawing.Color.Black;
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
			this.tb_FoerderbareNutzflaeche.ReadOnly = true;
			this.tb_FoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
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
			this.tb_Nutzflaeche.ReadOnly = true;
			this.tb_Nutzflaeche.PositiveColor = System.Drawing.Color.Black;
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
			((System.ComponentModel.ISupportInitialize)(this.pb)).EndInit();
			this.gb_CB.ResumeLayout(false);
			this.gb_Miete.ResumeLayout(false);
			this.gb_Miete.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
