/*
 * Shows the financing and household figures of a consultation info object in labels. Setting Info
 * or calling UpdateStatus raises the private Updated event, and its handler, wired in the
 * constructor, writes formatted amounts and picks captions by sign. Info must be set before any
 * update, or the getter throws.
 */
using System;
using System.Drawing;
using System.Data;

namespace BriraFen.Wohnbau.Client.Controls
{
    public class BeratungStatus : BeratungStatus_vo
    {
        private Bll.Beratung.Info info = null;

        private event EventHandler Updated;

        public BeratungStatus()
        {
            this.Updated += new EventHandler(BeratungStatus_Updated);
        }

        public Bll.Beratung.Info Info
        {
            get
            {
                if (info == null)
                {
                    throw new NullReferenceException("BeratungStatus.Info ist nicht initialisiert!");
                }
                return info;
            }
            set
            {
                // Assigning null is accepted here, but the handler's first read of Info then
                // throws.
                info = value;
                if (Updated != null)
                    Updated(this, EventArgs.Empty);
            }
        }

        private void SetThemeGray()
        {
            panel1.BackColor = SystemColors.ControlLightLight;
            panel2.BackColor = SystemColors.ControlDark;
            panel4.BackColor = SystemColors.ControlDark;
            panel3.BackColor = SystemColors.ControlLight;
            panel5.BackColor = SystemColors.ControlLight;
        }


        private void BeratungStatus_Updated(object sender, EventArgs e)
        {
            decimal Finanzierung = 0.0m;
            decimal Uebrig = 0.0m;

            lbPk.Text = Bll.Format.Betrag(Info.Projektkosten, 2);
            lbEm.Text = Bll.Format.Betrag(Info.Eigenmittel, 2);
            lbFM.Text = Bll.Format.Betrag(Info.Fremdmittel, 2);
            // The inline assignment keeps the amount for the sign check below.
            lb2Finance.Text = Bll.Format.Betrag(Finanzierung = Info.FinanzierenderBetrag, 2);

            lbEinkommen.Text = Bll.Format.Betrag(Info.Einkommen, 2);
            lbHH.Text = Bll.Format.Betrag(Info.Ausgaben);

            lbFinBelastung.Text = Bll.Format.Betrag(Info.Raten, 2);
            lbPlusMinus.Text = Bll.Format.Betrag(Uebrig = Info.EinkommenVerbleibend, 2);

            // A negative amount such as -500 reads "Überfinanzierung"; zero or more reads
            // "Finanzierungserfordernis".
            if (Finanzierung < 0)
                lb2FinanceDesc.Text = "Überfinanzierung";
            else
                lb2FinanceDesc.Text = "Finanzierungserfordernis";

            // Unlike the check above, zero counts as a shortfall: 0 gives "Unterdeckung", and only
            // a positive rest such as 120 gives "verbleibendes Einkommen".
            if (Uebrig <= 0)
                lbPlusMinusDesc.Text = "Unterdeckung";
            else
                lbPlusMinusDesc.Text = "verbleibendes Einkommen";
        }

        /// <summary>
        /// Redraws the labels from the current Info without assigning a new object.
        /// </summary>
        public void UpdateStatus()
        {
            if (Updated != null)
                Updated(this, EventArgs.Empty);
        }
    }
}
