/*
 * Builds a WinForms user control with two group boxes. The upper group has a panel holding two
 * radio buttons for with or without an energy certificate, plus four option checkboxes. The lower
 * group has currency text boxes for renovation costs, additional funding, funding amount and
 * monthly subsidy, along with two "<" buttons, a picture box and a fixed notice label. The
 * constructor only runs InitializeComponent, which creates and places every control. The fields
 * are protected, so derived controls can reach and fill them.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    /// <summary>
    /// Summary description for ctlFoerderVorlage_8_vo.
    /// </summary>
    public class ctlFoerderVorlage_8_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
    {
        #region controls

        #region designerfields
        protected System.Windows.Forms.GroupBox gb;
        /// <summary>
        /// Putting the radio pair in its own panel makes the two buttons exclusive only to each
        /// other, separate from the checkboxes in the same group.
        /// </summary>
        private System.Windows.Forms.Panel panelRbs;
        protected System.Windows.Forms.RadioButton rbMitEnergieausweis;
        protected System.Windows.Forms.CheckBox chkBehindertenmassnahmen;
        protected System.Windows.Forms.CheckBox chkDenkmalschutz;
        protected System.Windows.Forms.CheckBox chkErwerbEigenheim;
        protected System.Windows.Forms.CheckBox chkHeizung;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetrag;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox gbFoerderung;
        /// <summary>
        /// Set read-only in InitializeComponent, so the user cannot type a value here.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Punkte;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbHinweis;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSanierungskosten;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSanierungskosten;
        protected System.Windows.Forms.PictureBox picBox;
        /// <summary>
        /// Also read-only, like tbFoerderhoehe.
        /// </summary>
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
        protected System.Windows.Forms.RadioButton rbOhneEnergieausweis;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZusatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZusatz;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZusatz;
        /// <summary>
        /// Shows a fixed eligible-cost text that does not change with tbSanierungskosten.
        /// </summary>
        protected System.Windows.Forms.Label lbmaxKosten;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion

        #endregion

        #region constructors

        /// <summary>
        /// Constructor01
        /// </summary>
        public ctlFoerderVorlage_8_vo()
        {
            // This call is required by the Windows.Forms Form Designer.
            InitializeComponent();


        }

        #endregion

        #region Clean up any resources being used.
        
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit Dispose call, not on the
            // finalizer path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class then disposes the child controls added to Controls.
            base.Dispose(disposing);
        }


		#endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb = new System.Windows.Forms.GroupBox();
            this.chkHeizung = new System.Windows.Forms.CheckBox();
            this.chkErwerbEigenheim = new System.Windows.Forms.CheckBox();
            this.chkDenkmalschutz = new System.Windows.Forms.CheckBox();
            this.chkBehindertenmassnahmen = new System.Windows.Forms.CheckBox();
            this.panelRbs = new System.Windows.Forms.Panel();
            this.rbMitEnergieausweis = new System.Windows.Forms.RadioButton();
            this.rbOhneEnergieausweis = new System.Windows.Forms.RadioButton();
            this.lbFoerderbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbFoerderung = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lbmaxKosten = new System.Windows.Forms.Label();
            this.pbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZusatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.tbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbSanierungskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbHinweis = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.pb_Punkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
            this.gb.SuspendLayout();
            this.panelRbs.SuspendLayout();
            this.gbFoerderung.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Controls.Add(this.chkHeizung);
            this.gb.Controls.Add(this.chkErwerbEigenheim);
            this.gb.Controls.Add(this.chkDenkmalschutz);
            this.gb.Controls.Add(this.chkBehindertenmassnahmen);
            this.gb.Controls.Add(this.panelRbs);
            this.gb.Location = new System.Drawing.Point(4, 4);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(330, 100);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            this.gb.Text = "Optionen";
            // 
            // chkHeizung
            // 
            this.chkHeizung.Location = new System.Drawing.Point(168, 70);
            this.chkHeizung.Name = "chkHeizung";
            this.chkHeizung.Size = new System.Drawing.Size(140, 24);
            this.chkHeizung.TabIndex = 4;
            this.chkHeizung.Text = "Heizungsanlagen";
            // 
            // chkErwerbEigenheim
            // 
            this.chkErwerbEigenheim.Location = new System.Drawing.Point(168, 46);
            this.chkErwerbEigenheim.Name = "chkErwerbEigenheim";
            this.chkErwerbEigenheim.Size = new System.Drawing.Size(124, 24);
            this.chkErwerbEigenheim.TabIndex = 3;
            this.chkErwerbEigenheim.Text = "Erwerb Eigenheim";
            // 
            // chkDenkmalschutz
            // 
            this.chkDenkmalschutz.Location = new System.Drawing.Point(6, 70);
            this.chkDenkmalschutz.Name = "chkDenkmalschutz";
            this.chkDenkmalschutz.Size = new System.Drawing.Size(106, 24);
            this.chkDenkmalschutz.TabIndex = 2;
            this.chkDenkmalschutz.Text = "Denkmalschutz";
            // 
            // chkBehindertenmassnahmen
            // 
            this.chkBehindertenmassnahmen.Location = new System.Drawing.Point(6, 46);
            this.chkBehindertenmassnahmen.Name = "chkBehindertenmassnahmen";
            this.chkBehindertenmassnahmen.Size = new System.Drawing.Size(162, 24);
            this.chkBehindertenmassnahmen.TabIndex = 1;
            this.chkBehindertenmassnahmen.Text = "Maßnahmen für Behinderte";
            // 
            // panelRbs
            // 
            this.panelRbs.Controls.Add(this.rbMitEnergieausweis);
            this.panelRbs.Controls.Add(this.rbOhneEnergieausweis);
            this.panelRbs.Location = new System.Drawing.Point(6, 14);
            this.panelRbs.Name = "panelRbs";
            this.panelRbs.Size = new System.Drawing.Size(306, 28);
            this.panelRbs.TabIndex = 0;
            // 
            // rbMitEnergieausweis
            // 
            this.rbMitEnergieausweis.Location = new System.Drawing.Point(0, 2);
            this.rbMitEnergieausweis.Name = "rbMitEnergieausweis";
            this.rbMitEnergieausweis.Size = new System.Drawing.Size(148, 24);
            this.rbMitEnergieausweis.TabIndex = 0;
            this.rbMitEnergieausweis.Text = "mit Energieausweis";
            // 
            // rbOhneEnergieausweis
            // 
            this.rbOhneEnergieausweis.Location = new System.Drawing.Point(152, 2);
            this.rbOhneEnergieausweis.Name = "rbOhneEnergieausweis";
            this.rbOhneEnergieausweis.Size = new System.Drawing.Size(148, 24);
            this.rbOhneEnergieausweis.TabIndex = 1;
            this.rbOhneEnergieausweis.Text = "ohne Energieausweis";
            // 
            // lbFoerderbetrag
            // 
            this.lbFoerderbetrag.Location = new System.Drawing.Point(6, 64);
            this.lbFoerderbetrag.Name = "lbFoerderbetrag";
            this.lbFoerderbetrag.TabIndex = 5;
            this.lbFoerderbetrag.Text = "Förderhöhe";
            this.lbFoerderbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbFoerderung
            // 
            this.gbFoerderung.Controls.Add(this.lbmaxKosten);
            this.gbFoerderung.Controls.Add(this.pbZusatz);
            this.gbFoerderung.Controls.Add(this.tbZusatz);
            this.gbFoerderung.Controls.Add(this.lbZusatz);
            this.gbFoerderung.Controls.Add(this.picBox);
            this.gbFoerderung.Controls.Add(this.tbSanierungskosten);
            this.gbFoerderung.Controls.Add(this.lbSanierungskosten);
            this.gbFoerderung.Controls.Add(this.lbHinweis);
            this.gbFoerderung.Controls.Add(this.tbZuschuss);
            this.gbFoerderung.Controls.Add(this.lbZuschuss);
            this.gbFoerderung.Controls.Add(this.pb_Punkte);
            this.gbFoerderung.Controls.Add(this.tbFoerderhoehe);
            this.gbFoerderung.Controls.Add(this.lbFoerderbetrag);
            this.gbFoerderung.Location = new System.Drawing.Point(4, 108);
            this.gbFoerderung.Name = "gbFoerderung";
            this.gbFoerderung.Size = new System.Drawing.Size(330, 154);
            this.gbFoerderung.TabIndex = 6;
            this.gbFoerderung.TabStop = false;
            // 
            // lbmaxKosten
            // 
            this.lbmaxKosten.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lbmaxKosten.Location = new System.Drawing.Point(212, 18);
            this.lbmaxKosten.Name = "lbmaxKosten";
            this.lbmaxKosten.Size = new System.Drawing.Size(112, 23);
            this.lbmaxKosten.TabIndex = 17;
            this.lbmaxKosten.Text = "(förderbar 72.000,00)";
            this.lbmaxKosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbZusatz
            // 
            this.pbZusatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pbZusatz.Location = new System.Drawing.Point(214, 44);
            this.pbZusatz.Name = "pbZusatz";
            this.pbZusatz.Size = new System.Drawing.Size(18, 20);
            this.pbZusatz.TabIndex = 16;
            this.pbZusatz.Text = "<";
            // 
            // tbZusatz
            // 
            this.tbZusatz.CurrencyDecimalDigits = 2;
            this.tbZusatz.CurrencyDecimalSeparator = ",";
            this.tbZusatz.CurrencyGroupSeparator = ".";
            this.tbZusatz.CurrencyGroupSizes = new int[] {3};
            this.tbZusatz.ForeColor = System.Drawing.Color.Black;
            this.tbZusatz.Location = new System.Drawing.Point(110, 42);
            this.tbZusatz.Name = "tbZusatz";
            this.tbZusatz.NegativeColor = System.Drawing.Color.Red;
            this.tbZusatz.NumberDigits = 9;
            this.tbZusatz.PositiveColor = System.Drawing.Color.Black;
            this.tbZusatz.TabIndex = 15;
            this.tbZusatz.Text = "0,00";
            this.tbZusatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZusatz.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbZusatz
            // 
            this.lbZusatz.Location = new System.Drawing.Point(6, 40);
            this.lbZusatz.Name = "lbZusatz";
            this.lbZusatz.TabIndex = 14;
            this.lbZusatz.Text = "Zusatzförderung";
            this.lbZusatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBox
            // 
            this.picBox.Location = new System.Drawing.Point(242, 48);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(64, 64);
            this.picBox.TabIndex = 13;
            this.picBox.TabStop = false;
            // 
            // tbSanierungskosten
            // 
            this.tbSanierungskosten.CurrencyDecimalDigits = 2;
            this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
            this.tbSanierungskosten.CurrencyGroupSeparator = ".";
            this.tbSanierungskosten.CurrencyGroupSizes = new int[] {3};
            this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.Location = new System.Drawing.Point(110, 18);
            this.tbSanierungskosten.Name = "tbSanierungskosten";
            this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
            this.tbSanierungskosten.NumberDigits = 9;
            this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
            this.tbSanierungskosten.TabIndex = 12;
            this.tbSanierungskosten.Text = "0,00";
            this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSanierungskosten.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbSanierungskosten
            // 
            this.lbSanierungskosten.Location = new System.Drawing.Point(6, 16);
            this.lbSanierungskosten.Name = "lbSanierungskosten";
            this.lbSanierungskosten.TabIndex = 11;
            this.lbSanierungskosten.Text = "Sanierungskosten";
            this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbHinweis
            // 
            this.lbHinweis.ForeColor = System.Drawing.Color.Blue;
            this.lbHinweis.Location = new System.Drawing.Point(6, 116);
            this.lbHinweis.Name = "lbHinweis";
            this.lbHinweis.Size = new System.Drawing.Size(308, 32);
            this.lbHinweis.TabIndex = 10;
            this.lbHinweis.Text = "Es muss ein Kredit der Förderhöhe mit 10 Jahren Laufzeit aufgenommen werden!";
            this.lbHinweis.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbZuschuss
            // 
            this.tbZuschuss.CurrencyDecimalDigits = 2;
            this.tbZuschuss.CurrencyDecimalSeparator = ",";
            this.tbZuschuss.CurrencyGroupSeparator = ".";
            this.tbZuschuss.CurrencyGroupSizes = new int[] {3};
            this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
            this.tbZuschuss.Location = new System.Drawing.Point(110, 90);
            this.tbZuschuss.Name = "tbZuschuss";
            this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
            this.tbZuschuss.NumberDigits = 9;
            this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
            this.tbZuschuss.ReadOnly = true;
            this.tbZuschuss.TabIndex = 9;
            this.tbZuschuss.Text = "0,00";
            this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbZuschuss.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // lbZuschuss
            // 
            this.lbZuschuss.Location = new System.Drawing.Point(6, 88);
            this.lbZuschuss.Name = "lbZuschuss";
            this.lbZuschuss.TabIndex = 8;
            this.lbZuschuss.Text = "monatl. Zuschuss";
            this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pb_Punkte
            // 
            this.pb_Punkte.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Punkte.Location = new System.Drawing.Point(214, 66);
            this.pb_Punkte.Name = "pb_Punkte";
            this.pb_Punkte.Size = new System.Drawing.Size(18, 20);
            this.pb_Punkte.TabIndex = 7;
            this.pb_Punkte.Text = "<";
            // 
            // tbFoerderhoehe
            // 
            this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
            this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
            this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
            this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {3};
            this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.Location = new System.Drawing.Point(110, 66);
            this.tbFoerderhoehe.Name = "tbFoerderhoehe";
            this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
            this.tbFoerderhoehe.NumberDigits = 9;
            this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
            this.tbFoerderhoehe.ReadOnly = true;
            this.tbFoerderhoehe.TabIndex = 6;
            this.tbFoerderhoehe.Text = "0,00";
            this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbFoerderhoehe.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // ctlFoerderVorlage_8_vo
            // 
            this.Controls.Add(this.gbFoerderung);
            this.Controls.Add(this.gb);
            this.Name = "ctlFoerderVorlage_8_vo";
            this.Size = new System.Drawing.Size(338, 264);
            this.gb.ResumeLayout(false);
            this.panelRbs.ResumeLayout(false);
            this.gbFoerderung.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
