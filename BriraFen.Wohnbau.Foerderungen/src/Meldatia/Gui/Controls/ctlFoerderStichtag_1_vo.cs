/*
 * Designer-built base control with a "Stammdaten" group box. It holds numeric boxes for monthly
 * income (read-only, two decimals), usable area with an m² label (two decimals), and whole-number
 * counts of persons, children and disabled children, none of which accept negatives. It also holds
 * checkboxes for household and accessibility attributes. The fields are protected, so a derived
 * control can fill and read them; only the panel that groups three of the checkboxes is private.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls {
	public class ctlFoerderStichtag_1_vo : Client.Common.Controls.ctlBaseClass {
		protected XGroupBox gbStammdaten;
		protected XLabel lbm2;
		protected XNumericTextBox tbKinder;
		protected XLabel lbKinder;
		protected XNumericTextBox tbPersonen;
		protected XLabel Personen;
		protected XNumericTextBox tbNutzflaeche;
		protected XLabel lbNutzflaeche;
		protected XNumericTextBox tbEinkommen;
		protected XLabel lbEinkommen;
		protected XNumericTextBox tbKinderBehindert;
		protected XLabel lbKinderbehindert;
		protected System.Windows.Forms.CheckBox chkWachsendeFamilie;
		protected System.Windows.Forms.CheckBox chkAlleinerziehend;
		/// <summary>
		/// Holds the wachsende Familie, alleinerziehend and Jungfamilie checkboxes so they can be
		/// positioned together inside the group box.
		/// </summary>
		private System.Windows.Forms.Panel panelchks;
		protected System.Windows.Forms.CheckBox chkJungfamilie;
		protected System.Windows.Forms.CheckBox chkBehindertengerecht;
        protected System.Windows.Forms.CheckBox chkMindErwerb;
		/// <summary>
		/// InitializeComponent does not create this container, so the null check in Dispose is what
		/// lets disposal skip it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ctlFoerderStichtag_1_vo() {
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Owned components are released only on explicit disposal, not when called from a
			// finalizer.
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.gbStammdaten = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.chkBehindertengerecht = new System.Windows.Forms.CheckBox();
            this.panelchks = new System.Windows.Forms.Panel();
            this.chkJungfamilie = new System.Windows.Forms.CheckBox();
            this.chkAlleinerziehend = new System.Windows.Forms.CheckBox();
            this.chkWachsendeFamilie = new System.Windows.Forms.CheckBox();
            this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKinderBehindert = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKinderbehindert = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbPersonen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.Personen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbEinkommen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.chkMindErwerb = new System.Windows.Forms.CheckBox();
            this.gbStammdaten.SuspendLayout();
            this.panelchks.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbStammdaten
            // 
            this.gbStammdaten.BackColor = System.Drawing.SystemColors.Control;
            this.gbStammdaten.Controls.Add(this.chkMindErwerb);
            this.gbStammdaten.Controls.Add(this.chkBehindertengerecht);
            this.gbStammdaten.Controls.Add(this.panelchks);
            this.gbStammdaten.Controls.Add(this.lbm2);
            this.gbStammdaten.Controls.Add(this.tbKinderBehindert);
            this.gbStammdaten.Controls.Add(this.lbKinderbehindert);
            this.gbStammdaten.Controls.Add(this.tbKinder);
            this.gbStammdaten.Controls.Add(this.lbKinder);
            this.gbStammdaten.Controls.Add(this.tbPersonen);
            this.gbStammdaten.Controls.Add(this.Personen);
            this.gbStammdaten.Controls.Add(this.tbNutzflaeche);
            this.gbStammdaten.Controls.Add(this.lbNutzflaeche);
            this.gbStammdaten.Controls.Add(this.tbEinkommen);
            this.gbStammdaten.Controls.Add(this.lbEinkommen);
            this.gbStammdaten.Location = new System.Drawing.Point(2, 2);
            this.gbStammdaten.Name = "gbStammdaten";
            this.gbStammdaten.Size = new System.Drawing.Size(406, 172);
            this.gbStammdaten.TabIndex = 2;
            this.gbStammdaten.TabStop = false;
            this.gbStammdaten.Text = "Stammdaten";
            // 
            // chkBehindertengerecht
            // 
            this.chkBehindertengerecht.Location = new System.Drawing.Point(226, 48);
            this.chkBehindertengerecht.Name = "chkBehindertengerecht";
            this.chkBehindertengerecht.Size = new System.Drawing.Size(124, 24);
            this.chkBehindertengerecht.TabIndex = 14;
            this.chkBehindertengerecht.Text = "behindertengerecht";
            // 
            // panelchks
            // 
            this.panelchks.Controls.Add(this.chkJungfamilie);
            this.panelchks.Controls.Add(this.chkAlleinerziehend);
            this.panelchks.Controls.Add(this.chkWachsendeFamilie);
            this.panelchks.Location = new System.Drawing.Point(14, 120);
            this.panelchks.Name = "panelchks";
            this.panelchks.Size = new System.Drawing.Size(250, 48);
            this.panelchks.TabIndex = 13;
            // 
            // chkJungfamilie
            // 
            this.chkJungfamilie.Location = new System.Drawing.Point(0, 24);
            this.chkJungfamilie.Name = "chkJungfamilie";
            this.chkJungfamilie.Size = new System.Drawing.Size(124, 24);
            this.chkJungfamilie.TabIndex = 2;
            this.chkJungfamilie.Text = "Jungfamilie";
            // 
            // chkAlleinerziehend
            // 
            this.chkAlleinerziehend.Location = new System.Drawing.Point(118, 0);
            this.chkAlleinerziehend.Name = "chkAlleinerziehend";
            this.chkAlleinerziehend.Size = new System.Drawing.Size(124, 24);
            this.chkAlleinerziehend.TabIndex = 1;
            this.chkAlleinerziehend.Text = "alleinerziehend";
            // 
            // chkWachsendeFamilie
            // 
            this.chkWachsendeFamilie.Location = new System.Drawing.Point(0, 0);
            this.chkWachsendeFamilie.Name = "chkWachsendeFamilie";
            this.chkWachsendeFamilie.Size = new System.Drawing.Size(124, 24);
            this.chkWachsendeFamilie.TabIndex = 0;
            this.chkWachsendeFamilie.Text = "wachsende Familie";
            // 
            // lbm2
            // 
            this.lbm2.Location = new System.Drawing.Point(170, 48);
            this.lbm2.Name = "lbm2";
            this.lbm2.Size = new System.Drawing.Size(20, 23);
            this.lbm2.TabIndex = 12;
            this.lbm2.Text = "m²";
            this.lbm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKinderBehindert
            // 
            this.tbKinderBehindert.AllowNegativNumbers = false;
            this.tbKinderBehindert.CurrencyDecimalDigits = 0;
            this.tbKinderBehindert.CurrencyDecimalSeparator = ",";
            this.tbKinderBehindert.CurrencyGroupSeparator = ".";
            this.tbKinderBehindert.CurrencyGroupSizes = new int[] {
        3};
            this.tbKinderBehindert.ForeColor = System.Drawing.Color.Black;
            this.tbKinderBehindert.Location = new System.Drawing.Point(116, 98);
            this.tbKinderBehindert.MaxLength = 3;
            this.tbKinderBehindert.Name = "tbKinderBehindert";
            this.tbKinderBehindert.NegativeColor = System.Drawing.Color.Red;
            this.tbKinderBehindert.NumberDigits = 9;
            this.tbKinderBehindert.PositiveColor = System.Drawing.Color.Black;
            this.tbKinderBehindert.Size = new System.Drawing.Size(26, 20);
            this.tbKinderBehindert.TabIndex = 11;
            this.tbKinderBehindert.Text = "0";
            this.tbKinderBehindert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKinderBehindert.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbKinderbehindert
            // 
            this.lbKinderbehindert.Location = new System.Drawing.Point(14, 96);
            this.lbKinderbehindert.Name = "lbKinderbehindert";
            this.lbKinderbehindert.Size = new System.Drawing.Size(94, 23);
            this.lbKinderbehindert.TabIndex = 10;
            this.lbKinderbehindert.Text = "behinderte Kinder";
            this.lbKinderbehindert.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tbKinder.Location = new System.Drawing.Point(224, 74);
            this.tbKinder.MaxLength = 3;
            this.tbKinder.Name = "tbKinder";
            this.tbKinder.NegativeColor = System.Drawing.Color.Red;
            this.tbKinder.NumberDigits = 9;
            this.tbKinder.PositiveColor = System.Drawing.Color.Black;
            this.tbKinder.Size = new System.Drawing.Size(26, 20);
            this.tbKinder.TabIndex = 9;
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
            this.lbKinder.Location = new System.Drawing.Point(146, 72);
            this.lbKinder.Name = "lbKinder";
            this.lbKinder.Size = new System.Drawing.Size(76, 23);
            this.lbKinder.TabIndex = 8;
            this.lbKinder.Text = "davon Kinder";
            this.lbKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbPersonen
            // 
            this.tbPersonen.AllowNegativNumbers = false;
            this.tbPersonen.CurrencyDecimalDigits = 0;
            this.tbPersonen.CurrencyDecimalSeparator = ",";
            this.tbPersonen.CurrencyGroupSeparator = ".";
            this.tbPersonen.CurrencyGroupSizes = new int[] {
        3};
            this.tbPersonen.ForeColor = System.Drawing.Color.Black;
            this.tbPersonen.Location = new System.Drawing.Point(116, 74);
            this.tbPersonen.MaxLength = 3;
            this.tbPersonen.Name = "tbPersonen";
            this.tbPersonen.NegativeColor = System.Drawing.Color.Red;
            this.tbPersonen.NumberDigits = 9;
            this.tbPersonen.PositiveColor = System.Drawing.Color.Black;
            this.tbPersonen.Size = new System.Drawing.Size(26, 20);
            this.tbPersonen.TabIndex = 7;
            this.tbPersonen.Text = "0";
            this.tbPersonen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbPersonen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // Personen
            // 
            this.Personen.Location = new System.Drawing.Point(14, 72);
            this.Personen.Name = "Personen";
            this.Personen.Size = new System.Drawing.Size(76, 23);
            this.Personen.TabIndex = 6;
            this.Personen.Text = "Personen";
            this.Personen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbNutzflaeche
            // 
            this.tbNutzflaeche.AllowNegativNumbers = false;
            this.tbNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
        3};
            this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.Location = new System.Drawing.Point(116, 50);
            this.tbNutzflaeche.MaxLength = 3;
            this.tbNutzflaeche.Name = "tbNutzflaeche";
            this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbNutzflaeche.NumberDigits = 9;
            this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbNutzflaeche.Size = new System.Drawing.Size(50, 20);
            this.tbNutzflaeche.TabIndex = 3;
            this.tbNutzflaeche.Text = "0,00";
            this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbNutzflaeche.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbNutzflaeche
            // 
            this.lbNutzflaeche.Location = new System.Drawing.Point(14, 48);
            this.lbNutzflaeche.Name = "lbNutzflaeche";
            this.lbNutzflaeche.Size = new System.Drawing.Size(76, 23);
            this.lbNutzflaeche.TabIndex = 2;
            this.lbNutzflaeche.Text = "Nutzfläche";
            this.lbNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbEinkommen
            // 
            this.tbEinkommen.AllowNegativNumbers = false;
            this.tbEinkommen.CurrencyDecimalDigits = 2;
            this.tbEinkommen.CurrencyDecimalSeparator = ",";
            this.tbEinkommen.CurrencyGroupSeparator = ".";
            this.tbEinkommen.CurrencyGroupSizes = new int[] {
        3};
            this.tbEinkommen.ForeColor = System.Drawing.Color.Black;
            this.tbEinkommen.Location = new System.Drawing.Point(116, 26);
            this.tbEinkommen.MaxLength = 9;
            this.tbEinkommen.Name = "tbEinkommen";
            this.tbEinkommen.NegativeColor = System.Drawing.Color.Red;
            this.tbEinkommen.NumberDigits = 9;
            this.tbEinkommen.PositiveColor = System.Drawing.Color.Black;
            this.tbEinkommen.ReadOnly = true;
            this.tbEinkommen.TabIndex = 1;
            this.tbEinkommen.Text = "0,00";
            this.tbEinkommen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbEinkommen.Value = new decimal(new int[] {
        0,
        0,
        0,
        0});
            // 
            // lbEinkommen
            // 
            this.lbEinkommen.Location = new System.Drawing.Point(14, 26);
            this.lbEinkommen.Name = "lbEinkommen";
            this.lbEinkommen.TabIndex = 0;
            this.lbEinkommen.Text = "Monatseinkommen";
            this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chkMindErwerb
            // 
            this.chkMindErwerb.Location = new System.Drawing.Point(226, 22);
            this.chkMindErwerb.Name = "chkMindErwerb";
            this.chkMindErwerb.Size = new System.Drawing.Size(176, 24);
            this.chkMindErwerb.TabIndex = 15;
            this.chkMindErwerb.Text = "verminderte Erwerbsfähigkeit";
            // 
            // ctlFoerderStichtag_1_vo
            // 
            this.Controls.Add(this.gbStammdaten);
            this.Name = "ctlFoerderStichtag_1_vo";
            this.Size = new System.Drawing.Size(410, 178);
            this.gbStammdaten.ResumeLayout(false);
            this.panelchks.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
