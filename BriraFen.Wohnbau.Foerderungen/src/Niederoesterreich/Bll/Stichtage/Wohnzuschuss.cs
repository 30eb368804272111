/*
 * Holds Wohnzuschuss percentage bands, each tied to a household size and an income range. The
 * nested Collection looks up the percentage for a given size and income. Items keep the order in
 * which they were added, and the lookup takes the first band that matches.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage {
	/// <summary>
	/// Staffelung Wohnzuschuss. Je nach Haushaltsgroesse und Einkommen ergibt sich ein best. Prozentsatz
	/// </summary>
	public class Wohnzuschuss {

		public class Collection {

			private ArrayList list = new ArrayList();

			private ArrayList List {
				get {
					return this.list;
				}
			}

			public void Add(Wohnzuschuss item) {
				this.List.Add(item);
			}

			/// <summary>
			/// The lower bound is exclusive and the upper bound inclusive. For a band from 1000 to
			/// 2000, an income of 1000 finds nothing while 2000 matches. With no match the result
			/// is 0.
			/// </summary>
			public decimal GetProzent(int personen, decimal einkommen) {
				Wohnzuschuss treffer = null;
				decimal prozent = 0.0M;

				foreach(Wohnzuschuss item in List) {
					if(item.Personen == personen && item.EinkommenUnter < einkommen && einkommen <= item.EinkommenOber) {
						treffer = item;
						break;
					}
				}

				if(treffer != null) {
					prozent = treffer.Prozent;
				}

				return prozent;
			}

		}

		private int personen;
		private decimal einkommenUnter = 0.0M;
		private decimal einkommenOber = 0.0M;
		private decimal prozent = 0.0M;

		public Wohnzuschuss(int personen, decimal einkommenUnter, decimal einkommenOber, decimal prozent) {
			this.personen = personen;
			this.einkommenUnter = einkommenUnter;
			this.einkommenOber = einkommenOber;
			this.prozent = prozent;
		}

		public int Personen {
			get {return this.personen;}
		}

		public decimal EinkommenUnter {
			get {return this.einkommenUnter;}
		}

		public decimal EinkommenOber {
			get {return this.einkommenOber;}
		}

		public decimal Prozent {
			get {return this.prozent;}
		}
	}
}
