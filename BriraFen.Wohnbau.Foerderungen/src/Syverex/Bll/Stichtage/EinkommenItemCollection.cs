/*
 * Holds household size, income and a KinderAlimente count, derives an income limit from a table
 * built on first use, and grades the income against that limit in percentage steps. Subclasses
 * swap the table by overriding Richtwerte. Personen must be set to at least 1 before Prozent is
 * read, or the limit lookup throws ArgumentException.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class EinkommenItemCollection
	{
		private int personen;
		private ArrayList richtwerte;
		private decimal einkommen = 0;
		private decimal kinderAlimente = 0;

		public EinkommenItemCollection()
		{
		}


		public decimal Einkommen
		{
			get{return einkommen;}
			set{einkommen = value;}
		}

		public int Personen
		{
			get{return personen;}
			set{personen = value;}
		}

		public decimal KinderAlimente
		{
			get{return kinderAlimente;}
			set{kinderAlimente = value;}
		}


		/// <summary>
		/// Steps at 100, 110, 120 and 130 percent of the limit: with 2 persons and no
		/// KinderAlimente the limit is 45000, so an income of 47000 is below 49500 and gives 75,
		/// and an income of exactly 45000 also gives 75.
		/// </summary>
		public decimal Prozent
		{
			get
			{
				decimal grenze = 0;
				decimal retVal=0;

				grenze = GetEinkommenForPersonen(Personen);
				if(Einkommen < grenze)
				{
					retVal = 100.0M;
				}
				else if(Einkommen < grenze * 1.1M)
				{
					retVal = 75.0M;
				}
				else if(Einkommen < grenze * 1.2M)
				{
					retVal = 50.0M;
				}
				else if(Einkommen < grenze * 1.3M)
				{
					retVal = 25.0M;
				}
				else
				{
					retVal = 0.0M;
				}
				return retVal;
			}
		}

		protected virtual ArrayList Richtwerte
		{
			get
			{
				if(richtwerte == null)
				{
					richtwerte = new ArrayList();
					richtwerte.Add(new EinkommenGrenzeItem(1, 30000.0M));
					richtwerte.Add(new EinkommenGrenzeItem(2, 45000.0M));
				}
				return richtwerte;
			}
		}

		/// <summary>
		/// An exact row match wins; otherwise the last row is extended by 4000 per extra person, so
		/// 4 persons give 45000 + 2 × 4000 = 53000.
		/// </summary>
		protected decimal GetEinkommenForPersonen(int personen)
		{
			decimal grenze = 0;
			EinkommenGrenzeItem last = null;
			int diff = 0;

			if(personen <= 0)
			{
				throw new ArgumentException(string.Format("OOE.Bll.Stichtage.EinkommenItemCollection.GetEinkommenForPersonen: Personen können nicht die Anzahl {0} haben!", personen));
			}
			else
			{
				foreach(EinkommenGrenzeItem item in Richtwerte)
				{
					if(item.Personen == personen)
					{
						grenze = item.Einkommen;
						break;
					}
				}
				if(grenze == 0)
				{
					last = Richtwerte[Richtwerte.Count - 1] as EinkommenGrenzeItem;
					diff = personen - last.Personen;
					grenze = last.Einkommen + (diff * 4000.0M);
				}

				// Adds 4000 per unit of KinderAlimente, so a value of 2 adds 8000; zero or a
				// negative value adds nothing.
				if(KinderAlimente > 0)
				{
					grenze += (KinderAlimente * 4000);
				}
				return grenze;
			}
		}
	}
}
