/*
 * Converts a fixed amount booked per half year, year, month or quarter into its monthly share, and
 * exposes that share as the printable Value.
 */
namespace BriraFen.Wohnbau.Bll
{
	using System;
	using BriraFen.Wohnbau.Core.Bll;
	using BriraFen.Wohnbau.Bll.Interfaces;

	/// <summary>
	/// Absoluter Zugang oder Abgang von Eigenkapital.
	/// </summary>
	public class BewegungAbsolutDZ : BewegungDZ
	{
		#region Attribute
		private decimal betrag = 0.0m;
		#endregion

		#region Konstruktoren
		public BewegungAbsolutDZ()
        {

        }
        #endregion

		#region Eigenschaften
        
		#region von IPrintableItem
		/// <summary>
		/// Every read recomputes from Betrag and the period, so it throws the same WohnbauException
		/// as GetValueMonatlich for an unknown period id.
		/// </summary>
		public override decimal Value
		{
			get
			{
				return GetValueMonatlich();
			}
		}
		#endregion

		[Cloneable()]
		public decimal Betrag
        {
            get { return betrag; }
            set { betrag = value; }
        }
		#endregion

		#region öffentliche Funktionen
		public override decimal GetValueMonatlich()
        {
            // Uses the Tag of Periode as the period id, so Periode must be assigned before Value
            // is read.
            return GetValueMonatlich(Betrag, Periode.Tag);
        }

        /// <summary>
        /// Divides by the months in the period: yearly 1200 gives 100, half-yearly 600 gives 100,
        /// and quarterly 100 gives 33.333… rounded to decimal precision.
        /// </summary>
        public override decimal GetValueMonatlich(decimal betrag, int idPeriode)
        {
            decimal dec = 0.0m;
            if (idPeriode == Periode.ID_HalbJahr)
            {
                dec = betrag / 6;
            }
            else if (idPeriode == Periode.ID_Jaehrlich)
            {
                dec = betrag / 12;

            }
            else if (idPeriode == Periode.ID_Monatlich)
            {
                dec = betrag;
            }
            else if (idPeriode == Periode.ID_ViertelJahr)
            {
                // 0.3333333333333333333333 !!! ACHTUNG!!
                dec = betrag / 3;
            }
            else
            {
                throw new WohnbauException("Falsche Periode!!");
            }

            return dec;
        }
		#endregion




	}
}
