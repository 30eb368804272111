/*
 * Supplies the amounts for one funding template: fixed or building-type-dependent sums for single
 * measures, lazily built selection lists whose entries carry two amounts each, and two yes/no
 * flags stored as text in the context under the section FoerderVorlage_10. Most amounts branch on
 * CurrentGebaeudeTyp, taking the first value for Wohnhaus and the second for any other type.
 * BetragEinbauZentralheizungOhneFw picks the entry at CurrentZentralHeizung from the house or the
 * apartment list. GetDarlehen adds the Dachsanierung and Etagenheizung amounts to the base result
 * when their flags are set.
 */
using System;
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_10.
	/// </summary>
	public class FoerderVorlage_10 : FoerderVorlage_5
	{
		/// <summary>
		/// Built on the first read of EinbauZentralHeizungHausList and reused afterwards; null
		/// means the list has not been built yet.
		/// </summary>
		private ArrayList einbauZentralheizungHaus = null;
		private ArrayList einbauZentralheizungWohnung = null;
		
		public FoerderVorlage_10() : base()
		{
		}

		public override Type ViewerType
		{
			get { return typeof(BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls.ctlFoerderVorlage_10); }
		}

		public override decimal BetragAktivSolaranlage
		{
			get
			{
				// Example: a Wohnhaus gives 9000, and any other CurrentGebaeudeTyp value gives
				// 3000; the same two-way branch recurs in the amounts below.
				if (this.CurrentGebaeudeTyp == (int)FoerderContext.GebaeudeTyp.Wohnhaus)
				{
					return Convert.ToDecimal(9000);
				}
				else
				{
					return Convert.ToDecimal(3000);
				}
			}
		}

		public override decimal BetragBadEinbau
		{
			get
			{
				if (this.CurrentGebaeudeTyp == (int)FoerderContext.GebaeudeTyp.Wohnhaus)
				{
					return Convert.ToDecimal(5000);
				}
				else
				{
					return Convert.ToDecimal(4000);
				}
			}
		}

		public override decimal BetragSonstiges
		{
			get { return Convert.ToDecimal(7000); }
		}

		/// <summary>
		/// Not an override; it reaches the total only through GetDarlehen below, and only when
		/// Dachsanierung is true.
		/// </summary>
		public decimal BetragDachsanierung
		{
			get
			{
				if (this.CurrentGebaeudeTyp == (int)FoerderContext.GebaeudeTyp.Wohnhaus)
				{
					return Convert.ToDecimal(8000);
				}
				else
				{
					return Convert.ToDecimal(7300);
				}
			}
		}

		public override decimal BetragBehindertengerechteAusstattung
		{
			get { return Convert.ToDecimal(7500); }
		}

		public override decimal BetragWaermepumpe
		{
			get { return Convert.ToDecimal(2500); }
		}

		public override decimal BetragEntfernungHeizungKessel
		{
			get
			{
				if (this.CurrentGebaeudeTyp == (int)FoerderContext.GebaeudeTyp.Wohnhaus)
				{
					return Convert.ToDecimal(7500);
				}
				else
				{
					return Convert.ToDecimal(2500);
				}
			}
		}

		public override decimal BetragEinbauZentralheizungMitFw
		{
			get
			{
				if (this.CurrentGebaeudeTyp == (int)FoerderContext.GebaeudeTyp.Wohnhaus)
				{
					return Convert.ToDecimal(12000);
				}
				else
				{
					return Convert.ToDecimal(7000);
				}
			}
		}

		/// <summary>
		/// For a Wohnhaus this is 0, so setting EinbauEtagenheizung adds nothing in GetDarlehen;
		/// every other building type adds 3600.
		/// </summary>
		public decimal BetragEtagenheizung
		{
			get
			{
				if (this.CurrentGebaeudeTyp == (int)FoerderContext.GebaeudeTyp.Wohnhaus)
				{
					return Convert.ToDecimal(0);
				}
				else
				{
					return Convert.ToDecimal(3600);
				}
			}
		}

		public override ArrayList DaemmungAussenwandList
		{
			get
			{
				// Fills the inherited field only while it is null, so every later read returns the
				// same list instance, and changes a caller makes to it stay visible to all later
				// readers.
				if (this.daemmungAussenwand == null)
				{
					this.daemmungAussenwand = new ArrayList();
                    this.daemmungAussenwand.Add(new SelectionItem(0, "U-Wert: 0,2", Convert.ToDecimal(3000), Convert.ToDecimal(1000)));
                    this.daemmungAussenwand.Add(new SelectionItem(1, "U-Wert: 0,35", Convert.ToDecimal(8000), Convert.ToDecimal(4000)));
                    this.daemmungAussenwand.Add(new SelectionItem(2, "U-Wert: 0,4", Convert.ToDecimal(1000), Convert.ToDecimal(500)));
				}

				return this.daemmungAussenwand;
			}
		}

		public override ArrayList DaemmungFensterList
		{
			get
			{
				if (this.daemmungFenster == null)
				{
					this.daemmungFenster = new ArrayList();
                    // Both amounts of each entry are equal here, so the value is the same
                    // whichever of the two a caller reads.
                    this.daemmungFenster.Add(new SelectionItem(0, "U-Wert < 1,5 - 1,1 je Stück", Convert.ToDecimal(400), Convert.ToDecimal(400)));
                    this.daemmungFenster.Add(new SelectionItem(1, "U-Wert < 1,1 - 0,8 je Stück", Convert.ToDecimal(500), Convert.ToDecimal(500)));
                    this.daemmungFenster.Add(new SelectionItem(2, "U-Wert < 0,8 je Stück", Convert.ToDecimal(600), Convert.ToDecimal(600)));
				}

				return this.daemmungFenster;
			}
		}

		public ArrayList EinbauZentralHeizungHausList
		{
			get
			{
				if (this.einbauZentralheizungHaus == null)
				{
					this.einbauZentralheizungHaus = new ArrayList();
                    // Each entry has its amount in the third argument and zero in the fourth; the
                    // position in the list is the index that CurrentZentralHeizung selects.
                    this.einbauZentralheizungHaus.Add(new SelectionItem(0, "Ölbrennwertgerät, LEK < 28", Convert.ToDecimal(6500), Convert.ToDecimal(0)));
                    this.einbauZentralheizungHaus.Add(new SelectionItem(1, "Gasbrennwertgerät, LEK < 28", Convert.ToDecimal(8000), Convert.ToDecimal(0)));
                    this.einbauZentralheizungHaus.Add(new SelectionItem(2, "Wärmepumpe", Convert.ToDecimal(8000), Convert.ToDecimal(0)));
                    this.einbauZentralheizungHaus.Add(new SelectionItem(3, "Stückholzkessel mit Pufferspeicher", Convert.ToDecimal(13000), Convert.ToDecimal(0)));
                    this.einbauZentralheizungHaus.Add(new SelectionItem(4, "Biomasse", Convert.ToDecimal(16000), Convert.ToDecimal(0)));
				}

				return this.einbauZentralheizungHaus;
			}
		}

		public ArrayList EinbauZentralHeizungWohnungList
		{
			get
			{
				if (this.einbauZentralheizungWohnung == null)
				{
					this.einbauZentralheizungWohnung = new ArrayList();
                    // Here the third argument is zero and the fourth holds the amount, the reverse
                    // of the house list, and this list has four entries against five there.
                    this.einbauZentralheizungWohnung.Add(new SelectionItem(0, "Ölbrennwertgerät, LEK < 28", Convert.ToDecimal(0), Convert.ToDecimal(4700)));
                    this.einbauZentralheizungWohnung.Add(new SelectionItem(1, "Gasbrennwertgerät, LEK < 28", Convert.ToDecimal(0), Convert.ToDecimal(5300)));
                    this.einbauZentralheizungWohnung.Add(new SelectionItem(2, "Wärmepumpe", Convert.ToDecimal(0), Convert.ToDecimal(5300)));
                    this.einbauZentralheizungWohnung.Add(new SelectionItem(3, "Biomasseheizung", Convert.ToDecimal(0), Convert.ToDecimal(7000)));
				}

				return this.einbauZentralheizungWohnung;
			}
		}

        public override ArrayList AustauschZentralKesselList
        {
            get
            {
                if (this.austauschZentralkessel == null)
                {
                    this.austauschZentralkessel = new ArrayList();
                    this.austauschZentralkessel.Add(new SelectionItem(0, "Ölbrennwertgerät, LEK-Wert < 28", Convert.ToDecimal(2500), Convert.ToDecimal(1200)));
                    this.austauschZentralkessel.Add(new SelectionItem(1, "Gas-Berennwertgerät, LEK-Wert < 28", Convert.ToDecimal(3500), Convert.ToDecimal(1800)));
                    this.austauschZentralkessel.Add(new SelectionItem(2, "Wärmepumpe", Convert.ToDecimal(3500), Convert.ToDecimal(1800)));
                    this.austauschZentralkessel.Add(new SelectionItem(3, "Stückholzkessel", Convert.ToDecimal(9000), Convert.ToDecimal(0)));
                    this.austauschZentralkessel.Add(new SelectionItem(4, "Biomasseheizung", Convert.ToDecimal(13500), Convert.ToDecimal(4500)));
                }

                return this.austauschZentralkessel;
            }
        }

		public bool EinbauEtagenheizung
		{
			get
			{
				// Defaults to "false" when nothing is stored; Convert.ToBoolean ignores case, so
				// the "True" or "False" written by bool.ToString in the setter reads back
				// correctly, while any other stored text throws FormatException.
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_10", "EinbauEtagenheizung", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_10", "EinbauEtagenheizung", value.ToString());
			}
		}

		public bool Dachsanierung
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_10", "Dachsanierung", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_10", "Dachsanierung", value.ToString());
			}
		}

		public override decimal BetragEinbauZentralheizungOhneFw
		{
			get
			{
                decimal gesamt = 0;

				// The Wohnhaus branch reads BetragWohnhaus from the house list, and every other
				// type reads BetragWohnung from the apartment list, both at index
				// CurrentZentralHeizung.
				if (this.CurrentGebaeudeTyp == (int)FoerderContext.GebaeudeTyp.Wohnhaus)
				{
					gesamt = ((SelectionItem)this.EinbauZentralHeizungHausList[this.CurrentZentralHeizung]).BetragWohnhaus;
				}
				else
				{
					// Index 4 exists only in the house list, so with a non-Wohnhaus type and
					// CurrentZentralHeizung at 4 this lookup throws ArgumentOutOfRangeException.
					gesamt = ((SelectionItem)this.EinbauZentralHeizungWohnungList[this.CurrentZentralHeizung]).BetragWohnung;
				}

				return gesamt;
			}
		}

		public override decimal GetDarlehen()
		{
            decimal gesamt = 0;

			// Starts from the base total, so everything the base computes is kept and the two
			// items below are only added on top.
			gesamt = base.GetDarlehen();

			// Example: a non-Wohnhaus with both flags set gives base + 7300 + 3600 = base + 10900;
			// a Wohnhaus with both set gives base + 8000 + 0.
			if (this.Dachsanierung == true)
			{
				gesamt += this.BetragDachsanierung;
			}
			
			if (this.EinbauEtagenheizung == true)
			{
				gesamt += this.BetragEtagenheizung;
			}

			return gesamt;
		}
	}
}
