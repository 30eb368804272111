/*
 * Supplies the two range dates as filter values, start first and then end, for a template with
 * placeholders {0} and {1}.
 */
using System;
using System.Windows.Forms;
using BriraFen.Dallelio.Gui.Interfaces;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui.TT
{
	/// <summary>
	/// Interaction Control between_vo
	/// </summary>
	public class ctlBetween : ctlBetween_vo, IFilterValues
	{
		public ctlBetween()
		{}

        #region IFilterValues Members

        public string[] FilterValues
        {
            get 
            {
                string[] fvs = new string[2];

                // Month comes first and nothing is zero-padded, matching the #...# literals in the
                // templates: month 3, day 5 gives "3/5/" followed by the year.
                fvs[0] = string.Format("{0}/{1}/{2}", Von.Month, Von.Day, Von.Year);
                fvs[1] = string.Format("{0}/{1}/{2}", Bis.Month, Bis.Day, Bis.Year);

                return fvs;
            }
        }

        /// <summary>
        /// Only the date part is returned, so the picker's time of day never reaches the filter.
        /// </summary>
        internal DateTime Von
        {
            get {return von.Value.Date;}
            set {von.Value = value.Date;}
        }

        internal DateTime Bis
        {
            get {return bis.Value.Date;}
            set {bis.Value = value.Date;}
        }

		public void Initialize(Tilgungstraegerliste liste)
		{}
		#endregion
	}
}
