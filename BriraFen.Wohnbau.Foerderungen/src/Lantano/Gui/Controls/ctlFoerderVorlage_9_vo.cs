/*
 * Lays out a fixed-size panel that has no behaviour of its own. A top group holds the Familie,
 * Behindertes Kind and Erwerbsminderung check boxes beside a 64×64 picture box, and group boxes
 * for Nutzfläche, Miete and Förderung follow below it. Each numeric box has two decimals, comma
 * and dot separators, NumberDigits 9, no negatives and an initial 0,00, and every one except
 * tb_Wohnungsaufwand is read-only. The child controls are protected, so subclasses can fill and
 * read them.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	public class ctlFoerderVorlage_9_vo : Client.Common.Controls.ctlBaseClass
	{
		protected XNumericTextBox tb_Wohnungsaufwand;
		protected XLabel lb_Wohnungsaufwand;
		protected XLabel lb_ZA;
		protected XNumericTextBox tb_ZA;
        protected System.Windows.Forms.CheckBox cb_Familie;
		protected XNumericTextBox tb_Zuschuss;
		protected XLabel lb_Zuschuss;
		protected XLabel lb_FoerderbareMiete;
		protected XNumericTextBox tb_FoerderbareMiete;
		protected XLabel lb_Nutzflaeche;
		protected XNumericTextBox tb_Nutzflaeche;
		protected XLabel lb_FoerderbareNutzflaeche;
		protected XNumericTextBox tb_FoerderbareNutzflaeche;
		private System.Windows.Forms.GroupBox gb_CB;
		private System.Windows.Forms.GroupBox gb_Nutzflaeche;
		private System.Windows.Forms.GroupBox gb_Miete;
		private System.Windows.Forms.GroupBox gb_Foerderung;
        protected System.Windows.Forms.CheckBox cb_BehindertesKind;
        protected System.Windows.Forms.CheckBox cb_MindErwerb;
        protected BriraFen.Wohnbau.Utility.Windows.XPictureBox pb;
		private System.ComponentModel.Container components = null;

		public ctlFoerderVorlage_9_vo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the designer container only when called from Dispose(), then lets the base
		/// class release everything else.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(this.components != null)
					this.components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.gb_Nutzflaeche = new System.Windows.Forms.GroupBox();
            this.tb_FoerderbareNutzflaeche = new XNumericTextBox();
            this.lb_FoerderbareNutzflaeche = new XLabel();
            this.tb_Nutzflaeche = new XNumericTextBox();
            this.lb_Nutzflaeche = new XLabel();
            this.gb_CB = new System.Windows.Forms.GroupBox();
            this.pb = new BriraFen.Wohnbau.Utility.Windows.XPictureBox();
            this.cb_Familie = new System.Windows.Forms.CheckBox();
            this.cb_BehindertesKind = new System.Windows.Forms.CheckBox();
            this.cb_MindErwerb = new System.Windows.Forms.CheckBox();
            this.gb_Miete = new System.Windows.Forms.GroupBox();
            this.lb_Wohnungsaufwand = new XLabel();
            this.tb_Wohnungsaufwand = new XNumericTextBox();
            this.tb_FoerderbareMiete = new XNumericTextBox();
            this.lb_FoerderbareMiete = new XLabel();
            this.gb_Foerderung = new System.Windows.Forms.GroupBox();
            this.lb_Zuschuss = new XLabel();
            this.tb_Zuschuss = new XNumericTextBox();
            this.tb_ZA = new XNumericTextBox();
            this.lb_ZA = new XLabel();
            this.gb_Nutzflaeche.SuspendLayout();
            this.gb_CB.SuspendLayout();
            this.gb_Miete.SuspendLayout();
            this.gb_Foerderung.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_Nutzflaeche
            // 
            this.gb_Nutzflaeche.Controls.Add(this.tb_FoerderbareNutzflaeche);
            this.gb_Nutzflaeche.Controls.Add(this.lb_FoerderbareNutzflaeche);
            this.gb_Nutzflaeche.Controls.Add(this.tb_Nutzflaeche);
            this.gb_Nutzflaeche.Controls.Add(this.lb_Nutzflaeche);
            this.gb_Nutzflaeche.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gb_Nutzflaeche.Location = new System.Drawing.Point(2, 86);
            this.gb_Nutzflaeche.Name = "gb_Nutzflaeche";
            this.gb_Nutzflaeche.Size = new System.Drawing.Size(266, 70);
            this.gb_Nutzflaeche.TabIndex = 19;
            this.gb_Nutzflaeche.TabStop = false;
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
            this.tb_FoerderbareNutzflaeche.TabIndex = 17;
            this.tb_FoerderbareNutzflaeche.Text = "0,00";
            this.tb_FoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_FoerderbareNutzflaeche.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lb_FoerderbareNutzflaeche
            // 
            this.lb_FoerderbareNutzflaeche.Location = new System.Drawing.Point(8, 42);
            this.lb_FoerderbareNutzflaeche.Name = "lb_FoerderbareNutzflaeche";
            this.lb_FoerderbareNutzflaeche.Size = new System.Drawing.Size(126, 23);
            this.lb_FoerderbareNutzflaeche.TabIndex = 16;
            this.lb_FoerderbareNutzflaeche.Text = "Förderbare Nutzfläche";
            this.lb_FoerderbareNutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tb_Nutzflaeche.TabIndex = 15;
            this.tb_Nutzflaeche.Text = "0,00";
            this.tb_Nutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_Nutzflaeche.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lb_Nutzflaeche
            // 
            this.lb_Nutzflaeche.Location = new System.Drawing.Point(8, 18);
            this.lb_Nutzflaeche.Name = "lb_Nutzflaeche";
            this.lb_Nutzflaeche.Size = new System.Drawing.Size(126, 23);
            this.lb_Nutzflaeche.TabIndex = 14;
            this.lb_Nutzflaeche.Text = "Nutzfläche";
            this.lb_Nutzflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gb_CB
            // 
            this.gb_CB.Controls.Add(this.pb);
            this.gb_CB.Controls.Add(this.cb_Familie);
            this.gb_CB.Controls.Add(this.cb_BehindertesKind);
            this.gb_CB.Controls.Add(this.cb_MindErwerb);
            this.gb_CB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gb_CB.Location = new System.Drawing.Point(2, 2);
            this.gb_CB.Name = "gb_CB";
            this.gb_CB.Size = new System.Drawing.Size(266, 84);
            this.gb_CB.TabIndex = 18;
            this.gb_CB.TabStop = false;
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(198, 16);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(64, 64);
            this.pb.TabIndex = 3;
            this.pb.TabStop = false;
            // 
            // cb_Familie
            // 
            this.cb_Familie.Location = new System.Drawing.Point(8, 10);
            this.cb_Familie.Name = "cb_Familie";
            this.cb_Familie.Size = new System.Drawing.Size(134, 24);
            this.cb_Familie.TabIndex = 0;
            this.cb_Familie.Text = "Familie";
            // 
            // cb_BehindertesKind
            // 
            this.cb_BehindertesKind.Location = new System.Drawing.Point(8, 34);
            this.cb_BehindertesKind.Name = "cb_BehindertesKind";
            this.cb_BehindertesKind.Size = new System.Drawing.Size(134, 24);
            this.cb_BehindertesKind.TabIndex = 1;
            this.cb_BehindertesKind.Text = "Behindertes Kind";
            // 
            // cb_MindErwerb
            // 
            this.cb_MindErwerb.Location = new System.Drawing.Point(8, 58);
            this.cb_MindErwerb.Name = "cb_MindErwerb";
            this.cb_MindErwerb.Size = new System.Drawing.Size(188, 24);
            this.cb_MindErwerb.TabIndex = 2;
            this.cb_MindErwerb.Text = "Erwerbsminderung (mind. 55 %)";
            // 
            // gb_Miete
            // 
            this.gb_Miete.Controls.Add(this.lb_Wohnungsaufwand);
            this.gb_Miete.Controls.Add(this.tb_Wohnungsaufwand);
            this.gb_Miete.Controls.Add(this.tb_FoerderbareMiete);
            this.gb_Miete.Controls.Add(this.lb_FoerderbareMiete);
            this.gb_Miete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gb_Miete.Location = new System.Drawing.Point(2, 154);
            this.gb_Miete.Name = "gb_Miete";
            this.gb_Miete.Size = new System.Drawing.Size(266, 70);
            this.gb_Miete.TabIndex = 1;
            this.gb_Miete.TabStop = false;
            // 
            // lb_Wohnungsaufwand
            // 
            this.lb_Wohnungsaufwand.Location = new System.Drawing.Point(8, 18);
            this.lb_Wohnungsaufwand.Name = "lb_Wohnungsaufwand";
            this.lb_Wohnungsaufwand.Size = new System.Drawing.Size(126, 23);
            this.lb_Wohnungsaufwand.TabIndex = 4;
            this.lb_Wohnungsaufwand.Text = "Mietaufwand";
            this.lb_Wohnungsaufwand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.tb_Wohnungsaufwand.TabIndex = 3;
            this.tb_Wohnungsaufwand.Text = "0,00";
            this.tb_Wohnungsaufwand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_Wohnungsaufwand.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            this.tb_FoerderbareMiete.Text = "0,00";
            this.tb_FoerderbareMiete.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_FoerderbareMiete.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            // gb_Foerderung
            // 
            this.gb_Foerderung.Controls.Add(this.lb_Zuschuss);
            this.gb_Foerderung.Controls.Add(this.tb_Zuschuss);
            this.gb_Foerderung.Controls.Add(this.tb_ZA);
            this.gb_Foerderung.Controls.Add(this.lb_ZA);
            this.gb_Foerderung.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gb_Foerderung.Location = new System.Drawing.Point(2, 226);
            this.gb_Foerderung.Name = "gb_Foerderung";
            this.gb_Foerderung.Size = new System.Drawing.Size(266, 70);
            this.gb_Foerderung.TabIndex = 1;
            this.gb_Foerderung.TabStop = false;
            // 
            // lb_Zuschuss
            // 
            this.lb_Zuschuss.Location = new System.Drawing.Point(8, 42);
            this.lb_Zuschuss.Name = "lb_Zuschuss";
            this.lb_Zuschuss.Size = new System.Drawing.Size(126, 23);
            this.lb_Zuschuss.TabIndex = 9;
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
            this.tb_Zuschuss.TabIndex = 8;
            this.tb_Zuschuss.Text = "0,00";
            this.tb_Zuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_Zuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            this.tb_ZA.TabIndex = 6;
            this.tb_ZA.Text = "0,00";
            this.tb_ZA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tb_ZA.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lb_ZA
            // 
            this.lb_ZA.Location = new System.Drawing.Point(8, 18);
            this.lb_ZA.Name = "lb_ZA";
            this.lb_ZA.Size = new System.Drawing.Size(126, 23);
            this.lb_ZA.TabIndex = 5;
            this.lb_ZA.Text = "Zumutbare Aufwände";
            this.lb_ZA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderVorlage_9_vo
            // 
            this.Controls.Add(this.gb_CB);
            this.Controls.Add(this.gb_Nutzflaeche);
            this.Controls.Add(this.gb_Miete);
            this.Controls.Add(this.gb_Foerderung);
            this.Name = "ctlFoerderVorlage_9_vo";
            this.Size = new System.Drawing.Size(282, 300);
            this.gb_Nutzflaeche.ResumeLayout(false);
            this.gb_CB.ResumeLayout(false);
            this.gb_Miete.ResumeLayout(false);
            this.gb_Foerderung.ResumeLayout(false);
            this.ResumeLayout(false);

        }		
	}
}
