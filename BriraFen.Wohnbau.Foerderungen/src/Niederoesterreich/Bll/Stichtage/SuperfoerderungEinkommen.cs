/*
 * Maps an income and a Personen count to a percentage from a fixed table built on first access.
 * GetProzent returns the Prozent of the first row whose Personen equals the set count and whose
 * inclusive bounds contain Einkommen, or 0 when no row matches. Set both properties before calling
 * GetProzent; the table never changes after it is built.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
    public class SuperfoerderungEinkommen
    {
        #region Member Variables
        private decimal einkommen=0.0m; // Gesamteinkommen
        /// <summary>
        /// Only counts 1 to 6 have rows, so any other value makes GetProzent return 0.
        /// </summary>
        private int personen;
        #endregion
        #region Constructors

        public SuperfoerderungEinkommen()
        {
        }

        #endregion
        #region Internal Object Properties
        public decimal Einkommen { get { return einkommen; } set { einkommen = value; } }
        public int Personen { get { return personen; } set { personen = value; } }
        #endregion

        #region Methoden
        /// <summary>
        /// Example: Personen 2 and Einkommen 14000.00 fall in 13727.33–14957.60, giving 3. An
        /// income above a count's last bound, such as 13190.13 for one Person, matches no row and
        /// gives 0, the same as an unknown count.
        /// </summary>
        public decimal GetProzent()
        {
            decimal prozent = 0.0m;

            foreach(SuperEinkommenItem sei in Tabelle)
            {
                // Adjacent rows are 0.01 apart, so an income with more than two decimals between
                // two rows, such as 9352.995, matches neither.
                if (this.Personen == sei.Personen && (this.Einkommen >= sei.Untergrenze && this.Einkommen <= sei.Obergrenze))
                {
                    prozent = sei.Prozent;
                    break;
                }
            }
           
            return prozent;
        }
        #endregion

        /// <summary>
        /// Built on the first read of Tabelle and reused for every later call on this instance.
        /// </summary>
        private System.Collections.ArrayList tabelle;
        private System.Collections.ArrayList Tabelle
        {
            get
            {
                if (tabelle == null)
                {
                    // Each count gets five bands, from 5 down to 1 as income rises; the bands of
                    // one count do not overlap, so the order of rows does not change the result.
                    tabelle = new System.Collections.ArrayList();

                    //1 personen
                    this.tabelle.Add(new SuperEinkommenItem(1, 0.0m, 9352.99m, 5.0m));
                    this.tabelle.Add(new SuperEinkommenItem(1, 9353.00m, 10168.38m, 4.0m));
                    this.tabelle.Add(new SuperEinkommenItem(1, 10168.39m, 11079.70m, 3.0m));
                    this.tabelle.Add(new SuperEinkommenItem(1, 11079.71m, 12230.84m, 2.0m));
                    this.tabelle.Add(new SuperEinkommenItem(1, 12230.85m, 13190.12m, 1.0m));
                    //2 personen
                    this.tabelle.Add(new SuperEinkommenItem(2, 0.0m, 12626.54m, 5.0m));
                    this.tabelle.Add(new SuperEinkommenItem(2, 12626.55m, 13727.32m, 4.0m));
                    this.tabelle.Add(new SuperEinkommenItem(2, 13727.33m, 14957.60m, 3.0m));
                    this.tabelle.Add(new SuperEinkommenItem(2, 14957.61m, 16511.63m, 2.0m));
                    this.tabelle.Add(new SuperEinkommenItem(2, 16511.64m, 17806.66m, 1.0m));
                    //3 personen
                    this.tabelle.Add(new SuperEinkommenItem(3, 0.0m, 15900.09m, 5.0m));
                    this.tabelle.Add(new SuperEinkommenItem(3, 15900.10m, 17286.25m, 4.0m));
                    this.tabelle.Add(new SuperEinkommenItem(3, 17286.26m, 18835.49m, 3.0m));
                    this.tabelle.Add(new SuperEinkommenItem(3, 18835.50m, 20792.42m, 2.0m));
                    this.tabelle.Add(new SuperEinkommenItem(3, 20792.43m, 22423.20m, 1.0m));
                    //4 personen
                    this.tabelle.Add(new SuperEinkommenItem(4, 0.0m, 19173.64m, 5.0m));
                    this.tabelle.Add(new SuperEinkommenItem(4, 19173.65m, 20845.19m, 4.0m));
                    this.tabelle.Add(new SuperEinkommenItem(4, 20845.20m, 22713.39m, 3.0m));
                    this.tabelle.Add(new SuperEinkommenItem(4, 22713.40m, 25073.22m, 2.0m));
                    this.tabelle.Add(new SuperEinkommenItem(4, 25073.23m, 27039.74m, 1.0m));
                    //5 personen
                    this.tabelle.Add(new SuperEinkommenItem(5, 0.0m, 22447.19m, 5.0m));
                    this.tabelle.Add(new SuperEinkommenItem(5, 22447.20m, 24404.12m, 4.0m));
                    this.tabelle.Add(new SuperEinkommenItem(5, 24404.13m, 26591.28m, 3.0m));
                    this.tabelle.Add(new SuperEinkommenItem(5, 26591.29m, 29354.01m, 2.0m));
                    this.tabelle.Add(new SuperEinkommenItem(5, 29354.02m, 31656.29m, 1.0m));
                    //6 personen
                    this.tabelle.Add(new SuperEinkommenItem(6, 0.0m, 25720.73m, 5.0m));
                    this.tabelle.Add(new SuperEinkommenItem(6, 25720.74m, 27963.05m, 4.0m));
                    this.tabelle.Add(new SuperEinkommenItem(6, 27963.06m, 30469.18m, 3.0m));
                    this.tabelle.Add(new SuperEinkommenItem(6, 30469.19m, 33634.80m, 2.0m));
                    this.tabelle.Add(new SuperEinkommenItem(6, 33634.81m, 36272.83m, 1.0m));
                }
                return tabelle;
            }
        }
    }
}
