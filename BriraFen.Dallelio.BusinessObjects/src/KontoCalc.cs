/*
 * Derives currency-rate figures for one account on a given date from a Konto and a DataRow of
 * account information. The current rate and weighted rate difference are read from that row, while
 * balances, the real gain or loss and the final combinations come from the Konto. Euro accounts
 * short-circuit every figure: rate 1, weighted difference 1, rate and interest gains 0. The
 * properties build on each other: EuroSaldoAktuell uses Kurs_Aktuell, KursGovFiktiv uses
 * EuroSaldoAktuell, KursGoVGesamt uses KursGovFiktiv and KursGovReal, and KursZinsGov uses
 * KursGoVGesamt.
 */
using System;
using System.Data;

namespace BriraFen.Dallelio.BusinessObjects
{
	public class KontoCalc
	{
		Konto konto = null;
		DataRow dr = null;
		DateTime datum = DateTime.MinValue;
		bool withTilgungstraeger = false;

		public KontoCalc( Konto konto, DataRow dr, DateTime datum )
		{
			this.konto = konto;
			this.datum = datum;
			this.dr	= dr;
		}

		/// <summary>
		/// Loads the information row through the account's factory before the main constructor
		/// runs, so a null konto throws NullReferenceException here.
		/// </summary>
		public KontoCalc( Konto konto, Guid id, DateTime datum, Kurs kurs, Zins zins ) : this( konto, konto.Factory.Konto_Information( id , datum, kurs, zins ), datum )
		{}

		public bool WithTilgungstraeger
		{
			get
			{ return this.withTilgungstraeger; }
			set
			{ this.withTilgungstraeger = value; }
		}

		public DataRow Source
		{
			get
			{
				return this.dr;
			}
		}

		internal Konto Konto
		{
			get
			{
				return this.konto;
			}
		}

		/* aktueller Wechselkurs am Kurseingabedatum */
		public decimal Kurs_Aktuell
		{
			get
			{
				decimal kurs = 0;

				// Euro accounts never touch the row, so their row need not carry a Kurs_Aktuell
				// column; otherwise a DBNull value makes the cast throw InvalidCastException.
				if ( Konto.IsEuro )
					kurs = 1;
				else
					kurs = (decimal)this.Source["Kurs_Aktuell"];

				return kurs;
			}
		}

		/* FW Saldo mit aktuellem Kurs am Kurseingabedatum in EUR */
		public decimal EuroSaldoAktuell
		{
			get
			{

				decimal euroSaldoAkt = 0;
				decimal kursAkt = this.Kurs_Aktuell;

				// Guards the division: a zero or negative rate yields 0. Example: FWSaldo 1100 at
				// rate 1.1 gives 1000.00.
				if ( kursAkt > 0 )
					euroSaldoAkt = this.Konto.FWSaldo / kursAkt;

				return Math.Round( euroSaldoAkt, 2 );
			}
		}

		/* Kurs Gewinn/Verlust fiktiv */
		public decimal KursGovFiktiv
		{
			get
			{
				decimal KursGov = 0;
				if( !konto.IsEuro )
				{
					// Passes the account's balance at the rate-entry gain rate together with the
					// balance at the current rate; the result is rounded to cents below.
					KursGov = konto.FKursGewinnVerlustAbs( konto.ESaldo_KE_GewKurs, this.EuroSaldoAktuell );
				}
				return Math.Round( KursGov, 2 );
			}
		}

		/* Kurs Gewinn/Verlust real */
		public decimal KursGovReal
		{
			get
			{
				return konto.RealGoV;
			}
		}

		/* Gesamt Kurs Gewinn/Verlust */
		public decimal KursGoVGesamt
		{
			get
			{
				if( this.Konto.IsEuro)
					return 0;
				else
					return konto.KursGewinnVerlustGesamt( KursGovFiktiv, KursGovReal );
			}
		}

		/* Kurs + Zinsgewinn/Verlust */
		public decimal KursZinsGov
		{
			get
			{
				decimal kursZinsGov = 0;

				if( !konto.IsEuro )
				{
					// Combines the total rate gain with the account's total interest advantage.
					kursZinsGov = konto.KursundZinsGesamtGewinn( KursGoVGesamt, konto.ZinsenVorNachteilGesamt );
				}

				return kursZinsGov;
			}
		}

		public decimal KursDiff_Gewichtet_Aktuell
		{
			get
			{
				decimal gewichtet = 1; // fuer EURO SALDEN IMMER 1 !!!
			
				if (! this.Konto.IsEuro)
					gewichtet =	(decimal)this.dr["Diff_Kurs_Gewichtet_Aktuell"];
			
				return gewichtet;
			}
		}

	}

}
