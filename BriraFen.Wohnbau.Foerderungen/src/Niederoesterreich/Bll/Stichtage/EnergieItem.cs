/*
 * Read-only record pairing an integer Id, which EnergieCollection's indexer searches on, with a
 * decimal Betrag and a Bezeichnung text, all set by the constructor.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage
{
    public class EnergieItem
    {
        #region Member Variables

        int id;
        decimal betrag=0.0m;
        string bezeichnung = string.Empty;
        #endregion
        #region Constructors
        public EnergieItem(int id, decimal betrag, string bezeichnung)
        {
            this.id=id;
            this.betrag=betrag;
            this.bezeichnung = bezeichnung;
        }

        #endregion

        #region Internal Object Properties
        public int Id{get{return id;}}
        public decimal Betrag{get{return betrag;}}
        public string Bezeichnung{get{return bezeichnung;}}
        #endregion
    }
}
