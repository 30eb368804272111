/*
 * One row of the table in SuperfoerderungEinkommen: a Personen count, an income range from
 * Untergrenze to Obergrenze with both bounds inclusive, and the Prozent returned when an income
 * falls inside it.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
    public class SuperEinkommenItem
    {
        #region Member Variables

        int personen;
        decimal prozent;
        decimal untergrenze=0.0m;
        decimal obergrenze=0.0m;
        
        #endregion

        #region Constructors

        /// <summary>
        /// The parameter order puts prozent last, after both bounds.
        /// </summary>
        public SuperEinkommenItem(int personen, decimal untergrenze, decimal obergrenze, decimal prozent)
        {
            this.personen = personen;
            this.untergrenze = untergrenze;
            this.obergrenze = obergrenze;
            this.prozent = prozent;
        }

        #endregion

        #region Internal Object Properties
        public decimal Untergrenze{get{return untergrenze;} set{untergrenze = value;}}
        public decimal Obergrenze{get{return obergrenze;} set{obergrenze = value;}}
        public int Personen{get{return personen;} set{personen = value;}}
        public decimal Prozent { get { return prozent; } set { prozent = value; } }
        #endregion
    }
}
