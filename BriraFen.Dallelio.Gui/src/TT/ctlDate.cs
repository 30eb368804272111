/*
 * Supplies one date, without its time, as the only filter value for templates that use just {0}.
 */
using System;
using BriraFen.Dallelio.Gui.Interfaces;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui.TT
{
	/// <summary>
	/// Interaction Control xyz
	/// </summary>
	public class ctlDate : ctlDate_vo, IFilterValues
	{
		public ctlDate()
		{}

        #region IFilterValues Members

        public string[] FilterValues
        {
            get 
            {
                string[] fvs = new string[1];

                // Formatted as month/day/year without padding, as ctlBetween does, so both fit the
                // same #...# templates.
                fvs[0] = string.Format("{0}/{1}/{2}", Datum.Month, Datum.Day, Datum.Year);

                return fvs;
            }
        }

        internal DateTime Datum
        {
            get {return von.Value.Date;} // only required date, NO TIMES
            set {von.Value = value.Date;}
        }

		public void Initialize(Tilgungstraegerliste liste)
		{}
		#endregion
	}
}
