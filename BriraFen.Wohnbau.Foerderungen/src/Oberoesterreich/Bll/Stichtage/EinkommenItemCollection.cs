/*
 * Works out an income limit for a household size and rates an income against it.
 * GetEinkommenForPersonen looks the person count up in Richtwerte, extends past the last row by
 * Erhoehung per extra person, then adds Erhoehung per unit of KinderAlimente. Prozent compares
 * Einkommen with that limit and with 110, 120 and 130 percent of it, giving 100, 75, 50, 25 or 0.
 * Subclasses change the table and the step by overriding Richtwerte and Erhoehung. Personen must
 * be set to at least 1 before Prozent is read, because the default of 0 makes the lookup throw.
 */
using System;
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage
{
	/// <summary>
	/// Summary description for EinkommenItemCollection.
	/// </summary>
	public class EinkommenItemCollection
	{
		private int personen = 0;
		private ArrayList richtwerte = null;
		private decimal einkommen = 0.0M;
		private decimal kinderAlimente =0.0M;

		public EinkommenItemCollection()
		{
		}

		protected virtual decimal Erhoehung
		{
			get
			{
				return 4000M;
			}
		}

		public decimal Einkommen
		{
			get
			{
				return this.einkommen;
			}
			set
			{
				this.einkommen = value;
			}
		}

		public int Personen
		{
			get
			{
				return this.personen;
			}
			set
			{
				this.personen = value;
			}
		}

		public decimal KinderAlimente
		{
			get
			{
				return this.kinderAlimente;
				
			}
			set
			{
				this.kinderAlimente = value;
				
			}
		}

		/// <summary>
		/// Example with the base table: Personen 2 gives a limit of 45000, and the tier bounds are
		/// 49500, 54000 and 58500, so an Einkommen of 50000 returns 50.
		/// </summary>
		public decimal Prozent
		{
			get
			{
				decimal einkommengrenze = 0.0M;
				decimal mit10zuschuss = 0.0M;
				decimal mit20zuschuss = 0.0M;
				decimal mit30zuschuss = 0.0M;
				decimal prozent = 0.0M;

				einkommengrenze = this.GetEinkommenForPersonen(this.Personen);
				mit10zuschuss = einkommengrenze * 1.1M;
				mit20zuschuss = einkommengrenze * 1.2M;
				mit30zuschuss = einkommengrenze * 1.3M;

				if (this.Einkommen <= einkommengrenze)
				{
					prozent = 100M;
				}
				else if (this.Einkommen <= mit10zuschuss)
				{
					prozent = 75M;
				}
				else if (this.Einkommen <= mit20zuschuss)
				{
					prozent = 50M;
				}
				else if (this.Einkommen <= mit30zuschuss)
				{
					prozent = 25M;
				}
				else
				{
					prozent = 0M;
				}

				return prozent;
			}
		}

		protected virtual ArrayList Richtwerte
		{
			get
			{
				if (this.richtwerte == null)
				{
					richtwerte = new ArrayList();

					richtwerte.Add(new EinkommenGrenzeItem(1, 30000M));
					richtwerte.Add(new EinkommenGrenzeItem(2, 45000M));
				}

				return this.richtwerte;
			}
		}

		protected decimal GetEinkommenForPersonen(int personen)
		{
			decimal grenze = 0M;
			EinkommenGrenzeItem foundItem = null;
			int anzahlErhoehungen = 0;

			if (personen <= 0)
			{
				throw new ArgumentException(string.Format("OOE.Bll.Stichtage.EinkommenItemCollection.GetEinkommenForPersonen: Personen können nicht die Anzahl {0} haben!", personen));
			}

			foreach(EinkommenGrenzeItem item in this.Richtwerte)
			{
				if (item.Personen == personen)
				{
					grenze = item.Einkommen;
					break;
				}
			}

			// A limit of 0 stands for "no row found", so any row whose Einkommen is 0 is also
			// treated as missing. Counts beyond the table build on the last row: Personen 4 gives
			// 45000 + (4 - 2) * 4000 = 53000.
			if (grenze == 0M)
			{
				foundItem = Richtwerte[Richtwerte.Count -1] as EinkommenGrenzeItem;

				anzahlErhoehungen = personen - foundItem.Personen;

				grenze = foundItem.Einkommen + anzahlErhoehungen * this.Erhoehung;
			}

			// KinderAlimente multiplies the step, so with the base step a value of 2 raises the
			// limit by 8000.
			if (this.KinderAlimente > 0M)
			{
				grenze = grenze + (this.KinderAlimente * this.Erhoehung);
			}

			return grenze;

		}

	}
}
