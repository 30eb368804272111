/*
 * Lays out a small fixed panel inside one group box: a "Jungfamilie" checkbox plus five labelled,
 * read-only numeric boxes for actual and fundable floor area, amount per m², direct loan and
 * monthly initial rate. The code here never fills these boxes after construction. They are
 * protected, so derived controls can reach them.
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
	public class ctlFoerderVorlage_1_vo : Client.Common.Controls.ctlBaseClass
	{
		protected CheckBox chkJungfamilie;
        private XLabel lbDirektdarlehen;
        protected XNumericTextBox tbDarlehen;
        protected XNumericTextBox tbZinsen;
        private XLabel lbZinsen;
        private XLabel xLabel1;
        private XLabel xLabel2;
        private XLabel xLabel3;
        protected XNumericTextBox tbFoerderungProQM;
        protected XNumericTextBox tbFoerderbareNutzflaeche;
        protected XNumericTextBox tbTatsaechlicheNutzflaeche;
        private GroupBox gb;
        /// <summary>
        /// InitializeComponent never creates this container, so the null check in Dispose skips it
        /// while it stays null.
        /// </summary>
        private Container components = null;


		public ctlFoerderVorlage_1_vo()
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
            this.chkJungfamilie = new System.Windows.Forms.CheckBox();
            this.lbDirektdarlehen = new XLabel();
            this.tbDarlehen = new XNumericTextBox();
            this.tbZinsen = new XNumericTextBox();
            this.lbZinsen = new XLabel();
            this.xLabel1 = new XLabel();
            this.xLabel2 = new XLabel();
            this.xLabel3 = new XLabel();
            this.tbFoerderungProQM = new XNumericTextBox();
            this.tbFoerderbareNutzflaeche = new XNumericTextBox();
            this.tbTatsaechlicheNutzflaeche = new XNumericTextBox();
            this.gb = new GroupBox();
            this.gb.SuspendLayout();
            this.SuspendLayout();
            // 
            // chkJungfamilie
            // 
            this.chkJungfamilie.Location = new System.Drawing.Point(8, 14);
            this.chkJungfamilie.Name = "chkJungfamilie";
            this.chkJungfamilie.Size = new System.Drawing.Size(90, 24);
            this.chkJungfamilie.TabIndex = 0;
            this.chkJungfamilie.Text = "Jungfamilie";
            // 
            // lbDirektdarlehen
            // 
            this.lbDirektdarlehen.Location = new System.Drawing.Point(6, 104);
            this.lbDirektdarlehen.Name = "lbDirektdarlehen";
            this.lbDirektdarlehen.Size = new System.Drawing.Size(90, 23);
            this.lbDirektdarlehen.TabIndex = 7;
            this.lbDirektdarlehen.Text = "Direktdarlehen";
            this.lbDirektdarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbDarlehen
            // 
            this.tbDarlehen.CurrencyDecimalDigits = 2;
            this.tbDarlehen.CurrencyDecimalSeparator = ",";
            this.tbDarlehen.CurrencyGroupSeparator = ".";
            this.tbDarlehen.CurrencyGroupSizes = new System.Int32[1] { 3 };
            this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
            this.tbDarlehen.Location = new System.Drawing.Point(170, 106);
            this.tbDarlehen.Name = "tbDarlehen";
            this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
            this.tbDarlehen.NumberDigits = 9;
            this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
            this.tbDarlehen.ReadOnly = true;
            this.tbDarlehen.TabIndex = 8;
            this.tbDarlehen.Text = "0,00";
            this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbDarlehen.Value = new System.Decimal(new System.Int32[4] { 0, 0, 0, 0 });
            // 
            // tbZinsen
            // 
            this.tbZinsen.CurrencyDecimalDigits = 2;
            this.tbZinsen.CurrencyDecimalSeparator = ",";
            this.tbZinsen.CurrencyGroupSeparator = ".";
            this.tbZinsen.CurrencyGroupSizes = new System.Int32[1] { 3 };
            this.tbZinsen.ForeColor = System.Drawing.Color.Black;
            this.tbZinsen.Location = new System.Drawing.Point(170, 128);
            this.tbZinsen.Name = "tbZinsen";
            this.tbZinsen.NegativeColor = System.Drawing.Color.Red;
            this.tbZinsen.NumberDigits = 9;
            this.tbZinsen.PositiveColor = System.Drawing.Color.Black;
            this.tbZinsen.ReadOnly = true;
            this.tbZinsen.TabIndex = 10;
            this.tbZinsen.Text = "0,00";
            this.tbZinsen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZinsen.Value = new System.Decimal(new System.Int32[4] { 0, 0, 0, 0 });
            // 
            // lbZinsen
            // 
            this.lbZinsen.Location = new System.Drawing.Point(6, 126);
            this.lbZinsen.Name = "lbZinsen";
            this.lbZinsen.Size = new System.Drawing.Size(124, 23);
            this.lbZinsen.TabIndex = 9;
            this.lbZinsen.Text = "monatliche Anfangsrate";
            this.lbZinsen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel1
            // 
            this.xLabel1.Location = new System.Drawing.Point(6, 60);
            this.xLabel1.Name = "xLabel1";
            this.xLabel1.Size = new System.Drawing.Size(146, 22);
            this.xLabel1.TabIndex = 3;
            this.xLabel1.Text = "förderbare Nutzfläche in m²";
            this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel2
            // 
            this.xLabel2.Location = new System.Drawing.Point(6, 82);
            this.xLabel2.Name = "xLabel2";
            this.xLabel2.Size = new System.Drawing.Size(162, 23);
            this.xLabel2.TabIndex = 5;
            this.xLabel2.Text = "Förderbetrag pro m² Nutzfläche";
            this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // xLabel3
            // 
            this.xLabel3.Location = new System.Drawing.Point(6, 38);
            this.xLabel3.Name = "xLabel3";
            this.xLabel3.Size = new System.Drawing.Size(156, 23);
            this.xLabel3.TabIndex = 1;
            this.xLabel3.Text = "Tatsächliche Nutzfläche in m²";
            this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbFoerderungProQM
            // 
            this.tbFoerderungProQM.CurrencyDecimalDigits = 2;
            this.tbFoerderungProQM.CurrencyDecimalSeparator = ",";
            this.tbFoerderungProQM.CurrencyGroupSeparator = ".";
            this.tbFoerderungProQM.CurrencyGroupSizes = new System.Int32[1] { 3 };
            this.tbFoerderungProQM.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderungProQM.Location = new System.Drawing.Point(170, 84);
            this.tbFoerderungProQM.Name = "tbFoerderungProQM";
            this.tbFoerderungProQM.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderungProQM.NumberDigits = 9;
            this.tbFoerderungProQM.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderungProQM.ReadOnly = true;
            this.tbFoerderungProQM.Size = new System.Drawing.Size(46, 20);
            this.tbFoerderungProQM.TabIndex = 6;
            this.tbFoerderungProQM.Text = "0,00";
            this.tbFoerderungProQM.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderungProQM.Value = new System.Decimal(new System.Int32[4] { 0, 0, 0, 0 });
            // 
            // tbFoerderbareNutzflaeche
            // 
            this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new System.Int32[1] { 3 };
            this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(170, 62);
            this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
            this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderbareNutzflaeche.NumberDigits = 9;
            this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderbareNutzflaeche.ReadOnly = true;
            this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(46, 20);
            this.tbFoerderbareNutzflaeche.TabIndex = 4;
            this.tbFoerderbareNutzflaeche.Text = "0,00";
            this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderbareNutzflaeche.Value = new System.Decimal(new System.Int32[4] { 0, 0, 0, 0 });
            // 
            // tbTatsaechlicheNutzflaeche
            // 
            this.tbTatsaechlicheNutzflaeche.CurrencyDecimalDigits = 2;
            this.tbTatsaechlicheNutzflaeche.CurrencyDecimalSeparator = ",";
            this.tbTatsaechlicheNutzflaeche.CurrencyGroupSeparator = ".";
            this.tbTatsaechlicheNutzflaeche.CurrencyGroupSizes = new System.Int32[1] { 3 };
            this.tbTatsaechlicheNutzflaeche.ForeColor = System.Drawing.Color.Black;
            this.tbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(170, 40);
            this.tbTatsaechlicheNutzflaeche.Name = "tbTatsaechlicheNutzflaeche";
            this.tbTatsaechlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
            this.tbTatsaechlicheNutzflaeche.NumberDigits = 9;
            this.tbTatsaechlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
            this.tbTatsaechlicheNutzflaeche.ReadOnly = true;
            this.tbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(46, 20);
            this.tbTatsaechlicheNutzflaeche.TabIndex = 2;
            this.tbTatsaechlicheNutzflaeche.Text = "0,00";
            this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbTatsaechlicheNutzflaeche.Value = new System.Decimal(new System.Int32[4] { 0, 0, 0, 0 });
            // 
            // gb
            // 
            this.gb.Controls.Add(this.chkJungfamilie);
            this.gb.Controls.Add(this.lbDirektdarlehen);
            this.gb.Controls.Add(this.lbZinsen);
            this.gb.Controls.Add(this.xLabel1);
            this.gb.Controls.Add(this.xLabel2);
            this.gb.Controls.Add(this.xLabel3);
            this.gb.Controls.Add(this.tbDarlehen);
            this.gb.Controls.Add(this.tbZinsen);
            this.gb.Controls.Add(this.tbFoerderungProQM);
            this.gb.Controls.Add(this.tbFoerderbareNutzflaeche);
            this.gb.Controls.Add(this.tbTatsaechlicheNutzflaeche);
            this.gb.Location = new System.Drawing.Point(2, 2);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(276, 156);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // ctlFoerderVorlage_1_vo
            // 
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_1_vo";
            this.Size = new System.Drawing.Size(286, 166);
            this.gb.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
