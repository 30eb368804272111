/*
 * Holds one date's exchange rates per foreign currency, with the euro fixed at 1. GetKurs and
 * SetKurs turn a currency code into a property name via Proper and pass that name to Prober, so
 * codes must match one of the property names. Chf is an alias that reads and writes the same field
 * as Sfr.
 */
using System;
using BriraFen.Framework;
using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.BusinessObjects
{
	public class Kurs
	{

		private DateTime datum = DateTime.MinValue;
		private decimal sfr = 0;
		private decimal usd = 0;
		private decimal jpy = 0;
		private decimal czk = 0;
		private decimal sek = 0;
		private decimal cad = 0;
		private decimal gbp = 0;

		/// <summary>
		/// Parameter order is sfr, jpy, usd, czk, sek, cad, gbp, which differs from the order
		/// Kurse.Insert takes.
		/// </summary>
		public Kurs( DateTime datum, decimal sfr, decimal jpy, decimal usd, decimal czk, decimal sek, decimal cad, decimal gbp  )
		{
			this.datum = datum;
			this.sfr = sfr;
			this.jpy = jpy;
			this.usd = usd;
			this.czk = czk;
			this.sek = sek;
			this.cad = cad;
			this.gbp = gbp;
		}


		public System.DateTime Datum
		{
			get
			{
				return datum;
			}
			set
			{
				datum = value;
			}
		}

		public decimal Chf
		{
			get
			{
				return Sfr;
			}
			set
			{
				Sfr = value;
			}
		}

		public decimal Sfr
		{
			get
			{
				return sfr;
			}
			set
			{
				sfr = value;
			}
		}

		public decimal Jpy
		{
			get
			{
				return jpy;
			}
			set
			{
				jpy = value;
			}
		}

		public decimal Eur
		{
			get
			{
				return 1.0M;
			}
			// Assignments are discarded, so Eur always reads 1.0.
			set
			{
			}
		}

		public decimal Usd
		{
			get
			{
				return usd;
			}
			set
			{
				usd = value;
			}
		}

		public decimal Czk
		{
			get
			{
				return czk;
			}
			set
			{
				czk = value;
			}
		}

		public decimal Gbp
		{
			get
			{
				return gbp;
			}
			set
			{
				gbp = value;
			}
		}

		public decimal Sek
		{
			get
			{
				return sek;
			}
			set
			{
				sek = value;
			}
		}

		public decimal Cad
		{
			get
			{
				return cad;
			}
			set
			{
				cad = value;
			}
		}

		public decimal GetKurs( string waehrung )
		{
			decimal kurs = 0;
			try
			{
				waehrung = Proper(waehrung);
				// Example: "USD" becomes "Usd" and is cast to decimal.
				kurs = (decimal)Prober.NoIVarGet( this, waehrung );
				return kurs;
			}
			catch( Exception ex ) { throw ex; }
		}

		public void SetKurs( string waehrung, decimal wert )
		{
			try
			{
				Prober.NoIVarPut( this, Proper(waehrung), wert );
			}
			catch( Exception ex )
			{ throw ex; }
		}

		public void CopyFrom( Kurs kurs )
		{
			try
			{
				this.Datum = kurs.Datum;
				// Setting Chf also covers Sfr, so every stored rate and the date are copied.
				this.Chf = kurs.Chf;
				this.Usd = kurs.Usd;
				this.Jpy = kurs.Jpy;
				this.Czk = kurs.Czk;
				this.Cad = kurs.Cad;
				this.Gbp = kurs.Gbp;
				this.Sek = kurs.Sek;
			}
			catch( Exception ex )
			{ throw ex; }
		}

		/// <summary>
		/// Lowercases then capitalises the first letter, e.g. "cHF" to "Chf"; an empty string makes
		/// Substring throw ArgumentOutOfRangeException and null throws NullReferenceException.
		/// </summary>
		public static string Proper(string text)
		{
			text = text.ToLower();

			text = text.Substring(0,1).ToUpper() + text.Substring(1,text.Length-1);
			return text;
		}

	}
}
