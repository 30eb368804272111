/*
 * Supplies the typed text as the only filter value for the Bezeichnung templates.
 */
using System;
using BriraFen.Dallelio.Gui.Interfaces;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui.TT
{
	/// <summary>
	/// Interaction Control Text
	/// </summary>
	public class ctlText : ctlText_vo, IFilterValues
	{
        #region Constructor
        public ctlText():base(){}
        #endregion

        #region IFilterValues
        public string[] FilterValues
        {
            get 
            {
                string[] fv = new string[1];

                // Each single quote is doubled so the text stays inside the quoted literal of the
                // templates: it's becomes it''s.
                fv[0] = Wert.Replace("'", "''");

                return fv;
            }
        }

        internal string Wert
        {
            get {return this.tbText.Text;}
            set {this.tbText.Text = value;}
        }

        public void Initialize(Tilgungstraegerliste liste){}

        #endregion
    }
}
