/*
 * Edits a cost entry made of a description, an amount and a total-charge flag, passed in and out
 * through plain properties. The caller sets them, shows the dialog, and reads them back after OK.
 * Load copies the properties into the controls and, depending on IsAbsolut, lays out the amount
 * box as an absolute amount with two decimals or as a percentage with three. OK validates the
 * input and writes it back; Abbrechen closes with Abort and changes nothing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
    /// <summary>
    /// Zusammenfassung für DlgSpesen.
    /// </summary>
    public class DlgSpesen : DlgSpesen_vo
    {
        #region Felder
        private bool isAbsolut;
        /// <summary>
        /// The flag is stored as an int: 1 means checked and any other value unchecked. OK writes
        /// back only 1 or 0, so an incoming 2 comes back as 0.
        /// </summary>
        private int gesamtbelastung;
        /// <summary>
        /// Hides the checkbox only; its Checked state is still set in Load and written back on OK.
        /// </summary>
        private bool gesamtbelastungInvisible;
        
        private string bezeichnung = string.Empty;
        private decimal betrag = new decimal(0.0);
        #endregion

        public DlgSpesen()
        {
            this.Load += new System.EventHandler(this.DlgSpesen_Load);
        }

        #region Eigenschaften

        public int Gesamtbelastung
        {
            get { return gesamtbelastung; }
            set { gesamtbelastung = value; }
        }
        
        public string Bezeichnung
        {
            get { return bezeichnung; }
            set { bezeichnung = value; }
        }

        public bool IsAbsolut
        {
            get { return isAbsolut; }
            set { isAbsolut = value; }
        }

        public bool GesamtbelastungInvisible
        {
            get { return gesamtbelastungInvisible; }
            set { gesamtbelastungInvisible = value; }
        }

        public decimal Betrag
        {
            get { return betrag; }
            set { betrag = value; }
        }
        #endregion

        private void DlgSpesen_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = (Icon)Resourcer.GetObject(@"BriraFen.Wohnbau.Resourcen.Images", "ico_properties");
                pbOk.Click += new EventHandler(this.pbOk_Click);
                pbAbbrechen.Click += new EventHandler(this.pbAbbrechen_Click);
                
                tbBezeichnung.Text = Bezeichnung;
                
                if (GesamtbelastungInvisible)
                {
                    chkGesamtbelastung.Visible = false;
                }
                
                chkGesamtbelastung.Checked = Gesamtbelastung == 1 ? true : false;

                //wenn es sich um absolute Kostendaten handelt, soll eine entsprechende Bemerkung signalisiert werden
                if (IsAbsolut)
                {
                    // Absolute amounts get a wider box with two decimals, and the label moves
                    // right to x 208 while keeping its existing text.
                    tbBetrag.Width = 100;
                    tbBetrag.CurrencyDecimalDigits = 2;
                    this.lbProzent.Location = new Point(208, 46);
                }
                else
                {
                    // Percentages get a narrower box with three decimals, and the label sits at x
                    // 166 showing "%".
                    tbBetrag.Width = 60;
                    tbBetrag.CurrencyDecimalDigits = 3;
                    this.lbProzent.Location = new Point(166, 46);
                    this.lbProzent.Text = "%";
                }

                tbBetrag.Value = Betrag;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("DlgSpesen_Load", ex);
            }
        }

        private void pbOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Stricter than a nonzero check: zero and negative amounts are both rejected with
                // a warning, and the dialog stays open.
                if (tbBezeichnung.Text != string.Empty && tbBetrag.Value > decimal.Zero)
                {
                    Bezeichnung = tbBezeichnung.Text;
                    Betrag = tbBetrag.Value;
                    Gesamtbelastung = chkGesamtbelastung.Checked ? 1 : 0;
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    MessageBox.Show(this, "Bitte überprüfen Sie Ihre Eingaben!", "Ungültige Eingabe",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                throw new WohnbauException("DlgSpesen.pbOK_Click", ex);
            }
        }

        private void pbAbbrechen_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }




		/// <summary>
		/// The checkbox defaults to checked here, but Load overwrites that state from
		/// Gesamtbelastung.
		/// </summary>
		private void InitializeComponent()
		{
            this.SuspendLayout();

            this.tbBetrag.CurrencyGroupSizes = new int[] {3};
		    this.chkGesamtbelastung.Checked = true;
            this.chkGesamtbelastung.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ClientSize = new System.Drawing.Size(300, 139);
			this.Name = "DlgSpesen";
			this.ResumeLayout(false);
		}
    }
}
