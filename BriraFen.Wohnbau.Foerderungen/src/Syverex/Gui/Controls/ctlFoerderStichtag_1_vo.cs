/*
 * Designer-built base layout for ctlFoerderStichtag_1: a Stammdaten group with numeric boxes for
 * annual income, usable area in m², persons and children. Income is read-only. The other three
 * reject negatives, with two decimals for area and none for the counts. The fields are protected
 * so the derived control can load and store their values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
	public class ctlFoerderStichtag_1_vo : Client.Common.Controls.ctlBaseClass
	{
		protected XGroupBox gbStammdaten;
        protected XLabel lbm2;
        protected XNumericTextBox tbPersonen;
        protected XLabel Personen;
        protected XNumericTextBox tbNutzflaeche;
        protected XLabel lbNutzflaeche;
        protected XNumericTextBox tbEinkommen;
        protected XLabel lbEinkommen;
        protected XNumericTextBox tbKinder;
        protected XLabel lbKinder;
        private Container components = null;


		public ctlFoerderStichtag_1_vo()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
            this.gbStammdaten = new XGroupBox();
            this.lbm2 = new XLabel();
            this.tbPersonen = new XNumericTextBox();
            this.Personen = new XLabel();
            this.tbNutzflaeche = new XNumericTextBox();
            this.lbNutzflaeche = new XLabel();
            this.tbEinkommen = new XNumericTextBox();
            this.lbEinkommen = new XLabel();
            this.tbKinder = new XNumericTextBox();
            this.lbKinder = new XLabel();
            this.gbStammdaten.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbStammdaten
            // 
            this.gbStammdaten.BackColor = System.Drawing.SystemColors.Control;
            this.gbStammdaten.Controls.Add(this.tbKinder);
            this.gbStammdaten.Controls.Add(this.lbKinder);
            this.gbStammdaten.Controls.Add(this.lbm2);
            this.gbStammdaten.Controls.Add(this.tbPersonen);
            this.gbStammdaten.Controls.Add(this.Personen);
            this.gbStammdaten.Controls.Add(this.tbNutzflaeche);
            this.gbStammdaten.Controls.Add(this.lbNutzflaeche);
            this.gbStammdaten.Controls.Add(this.tbEinkommen);
            this.gbStammdaten.Controls.Add(this.lbEinkommen);
            this.gbStammdaten.Location = new System.Drawing.Point(4, 4);
            this.gbStammdaten.Name = "gbStammdaten";
            this.gbStammdaten.Size = new System.Drawing.Size(288, 128);
            this.gbStammdaten.TabIndex = 2;
            this.gbStammdaten.TabStop = false;
            this.gbStammdaten.Text = "Stammdaten";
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
            // tbPersonen
            // 
            this.tbPersonen.AllowNegativNumbers = false;
            this.tbPersonen.CurrencyDecimalDigits = 0;
            this.tbPersonen.CurrencyDecimalSeparator = ",";
            this.tbPersonen.CurrencyGroupSeparator = ".";
            this.tbPersonen.CurrencyGroupSizes = new System.Int32[1] { 3 };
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
            this.tbPersonen.Value = new System.Decimal(new System.Int32[4] { 0, 0, 0, 0 });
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
            this.tbNutzflaeche.CurrencyGroupSizes = new System.Int32[1] { 3 };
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
            this.tbNutzflaeche.Value = new System.Decimal(new System.Int32[4] { 0, 0, 0, 0 });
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
            this.tbEinkommen.CurrencyDecimalDigits = 2;
            this.tbEinkommen.CurrencyDecimalSeparator = ",";
            this.tbEinkommen.CurrencyGroupSeparator = ".";
            this.tbEinkommen.CurrencyGroupSizes = new System.Int32[1] { 3 };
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
            this.tbEinkommen.Value = new System.Decimal(new System.Int32[4] { 0, 0, 0, 0 });
            // 
            // lbEinkommen
            // 
            this.lbEinkommen.Location = new System.Drawing.Point(14, 24);
            this.lbEinkommen.Name = "lbEinkommen";
            this.lbEinkommen.Size = new System.Drawing.Size(98, 23);
            this.lbEinkommen.TabIndex = 0;
            this.lbEinkommen.Text = "Jahreseinkommen";
            this.lbEinkommen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbKinder
            // 
            this.tbKinder.AllowNegativNumbers = false;
            this.tbKinder.CurrencyDecimalDigits = 0;
            this.tbKinder.CurrencyDecimalSeparator = ",";
            this.tbKinder.CurrencyGroupSeparator = ".";
            this.tbKinder.CurrencyGroupSizes = new System.Int32[1] { 3 };
            this.tbKinder.ForeColor = System.Drawing.Color.Black;
            this.tbKinder.Location = new System.Drawing.Point(252, 76);
            this.tbKinder.MaxLength = 3;
            this.tbKinder.Name = "tbKinder";
            this.tbKinder.NegativeColor = System.Drawing.Color.Red;
            this.tbKinder.NumberDigits = 9;
            this.tbKinder.PositiveColor = System.Drawing.Color.Black;
            this.tbKinder.Size = new System.Drawing.Size(26, 20);
            this.tbKinder.TabIndex = 14;
            this.tbKinder.Text = "0";
            this.tbKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKinder.Value = new System.Decimal(new System.Int32[4] { 0, 0, 0, 0 });
            // 
            // lbKinder
            // 
            this.lbKinder.Location = new System.Drawing.Point(150, 72);
            this.lbKinder.Name = "lbKinder";
            this.lbKinder.Size = new System.Drawing.Size(76, 23);
            this.lbKinder.TabIndex = 13;
            this.lbKinder.Text = "davon Kinder";
            this.lbKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ctlFoerderStichtag_1_vo
            // 
            this.Controls.Add(this.gbStammdaten);
            this.Name = "ctlFoerderStichtag_1_vo";
            this.Size = new System.Drawing.Size(300, 138);
            this.gbStammdaten.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
