/*
 * Defines three successive rule sets for the subsidy calculation, each subclass replacing income
 * limits and base-amount tables while inheriting most calculation methods. Household size and
 * usable floor area are read from and written to Context under the section "Sydano". Most
 * calculations first require Personen to be positive and the income to be within
 * EinkommenCollection[Personen].Grenze, and return zero otherwise. A base amount is taken from a
 * lazily created Foerdergrundbetraege object after its Einkommen and Personen are set, and the
 * loan variants add child, social, eco and town-centre surcharges on top of it.
 */
using System;
using System.Windows.Forms;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Core;
using System.Drawing.Design;
using BriraFen.Wohnbau.Foerderungen.Utility;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage {
	public class FoerderStichtag_1 : FoerderStichtag {

		#region Fields
		/// <summary>
		/// Each field is filled on first access by its property and then reused for the lifetime of
		/// the object.
		/// </summary>
		Foerdergrundbetraege foerdergrundbetraege;
		EinkommenCollection einkommencol;
		EinkommenCollection minEinkommencol;
		#endregion

		#region Constructors
		public FoerderStichtag_1() {
			// Subclass constructors run this first and then overwrite Bezeichnung with their own
			// text.
			Bezeichnung = "Sydano";
		}
		#endregion

		#region Properties
        public override Type ViewerType {
            get { return typeof(Gui.Controls.ctlFoerderStichtag_1); }
        }

		public override Type ViewerWartung {
			get { return typeof(Utility.ctlEmpty); }
		}

		/// <summary>
		/// A single instance is reused, so the Einkommen and Personen set by one calculation stay
		/// on it until the next calculation sets them again.
		/// </summary>
		public Foerdergrundbetraege Foerdergrundbetraege {
			get {
				if (foerdergrundbetraege == null) {
					foerdergrundbetraege = new Foerdergrundbetraege();
				}
				return foerdergrundbetraege;
			}
		}

		public Beratung Beratung {
			// Returns null when Context is not a Beratung, so GetFoerderGrundbetrag() needs such a
			// context.
			get { return Context as Beratung; }
		}

		public int Personen {
			get {
                // The stored text defaults to "0". Convert.ToInt16 throws FormatException for
                // non-numeric text and OverflowException beyond the Int16 range.
                return Convert.ToInt16(Context.GetString("Sydano", "Personen", "0"));
			}
			set {
				// The broken-rule condition is value <= 0; WriteString follows without a check of
				// its own.
				BrokenRules.Assert("Personen", "Personenanzahl darf nicht kleiner oder gleich 0 sein!", value <= 0);
				Context.WriteString("Sydano", "Personen", value.ToString());
			}
		}

		public decimal Nutzflaeche {
			get {
				// Parsing and the ToString in the setter both use the current culture, so the text
				// round-trips only while that culture stays the same.
				return Convert.ToDecimal(Context.GetString("Sydano", "Nutzflaeche", "0"));
			}
			set {
				BrokenRules.Assert("Nutzflaeche", "Nutzfläche darf nicht kleiner oder gleich 0 sein!", value <= 0);
				Context.WriteString("Sydano", "Nutzflaeche", value.ToString());
			}
		}

		public virtual EinkommenCollection EinkommenCollection {
			get {
				if (einkommencol == null) {
					// Limits are looked up by household size via the indexer; subclasses override
					// this property, so inherited methods use the subclass's limits.
					einkommencol = new EinkommenCollection(5090.00M);
					einkommencol.Add(new EinkommenItem(1, 29000.00M));
					einkommencol.Add(new EinkommenItem(2, 43000.00M));
					einkommencol.Add(new EinkommenItem(3, 47000.00M));
					einkommencol.Add(new EinkommenItem(4, 51000.00M));
				}
				return einkommencol;
			}
		}

		public virtual EinkommenCollection MindestEinkommen {
			get {
				if (minEinkommencol == null) {
					minEinkommencol = new EinkommenCollection(0.00M);
					minEinkommencol.Add(new EinkommenItem(1, 660.00M));
					minEinkommencol.Add(new EinkommenItem(2, 1000.00M));
					minEinkommencol.Add(new EinkommenItem(3, 1120.00M));
					minEinkommencol.Add(new EinkommenItem(4, 1240.00M));
				}
				return minEinkommencol;
			}
		}

		public decimal KinderSteigerung {
			get {
				return 11000.00M;
			}
		}

		public decimal OrtskernzuschlagBetrag {
			get {
				return 50.00M;
			}
		}

		public decimal MaxOrtskernzuschlag {
			get {
				return 10000.00M;
			}
		}

		public decimal MaxBehindertenzuschlag {
			get {
				return 15000.00M;
			}
		}

		#endregion

		#region Methods
		/// <summary>
		/// Inputs are set on Foerdergrundbetraege before Foerderbetrag is read. A yearly amount of
		/// zero or less skips the lookup and gives 0.
		/// </summary>
		public decimal GetFoerderGrundbetrag() {
			decimal grundbetrag = 0.00M;
			if (Beratung.Einkommen.FoerderbareSummeJahr > 0.00M) {
				Foerdergrundbetraege.Einkommen = Beratung.Einkommen.FoerderbareSummeJahr;
				Foerdergrundbetraege.Personen = Personen;
				grundbetrag = Foerdergrundbetraege.Foerderbetrag;
			}
			return grundbetrag;
		}
		#endregion
	}

	/// <summary>
	/// Keeps the rules of its base class and adds the loan, surcharge, rate and grant calculations
	/// used by the later rule set.
	/// </summary>
	public class FoerderStichtag_2 : FoerderStichtag_1 {
		#region Fields
		/// <summary>
		/// These private fields shadow the base class's caches, so each class builds and keeps its
		/// own tables.
		/// </summary>
		EinkommenCollection einkommencol;
		EinkommenCollection minEinkommencol;
		Foerdergrundbetraege2 foerdergrundbetraege;
		SozialpauschaleList eigenmittel;
		SozialpauschaleList sozialpauschale = null;
		#endregion

		#region Constructors
		public FoerderStichtag_2()
			: base() {
			Bezeichnung = "Sydano, ab 1.1.2008";
		}
		#endregion

		#region Properties
		/// <summary>
		/// Bands of per-head income with a fixed amount each, scanned by GetSteigerungsbetrag.
		/// Values above 765.00, or between the band edges (for example 473.005), match no band.
		/// </summary>
		public SozialpauschaleList Eigenmittel {
			get {
				if (eigenmittel == null) {
					eigenmittel = new SozialpauschaleList();
					eigenmittel.Add(new Sozialpauschale(0.00M, 473.00M, 350.00M));
					eigenmittel.Add(new Sozialpauschale(473.01M, 546.00M, 250.00M));
					eigenmittel.Add(new Sozialpauschale(546.01M, 618.00M, 175.00M));
					eigenmittel.Add(new Sozialpauschale(618.01M, 690.00M, 115.00M));
					eigenmittel.Add(new Sozialpauschale(690.01M, 765.00M, 55.00M));
				}
				return eigenmittel;
			}
		}

		/// <summary>
		/// Hides, rather than overrides, the base property, so code compiled in FoerderStichtag_1
		/// still reaches the base table, while methods in this class reach Foerdergrundbetraege2.
		/// </summary>
		public Foerdergrundbetraege2 Foerdergrundbetraege {
			get {
				if (foerdergrundbetraege == null) {
					foerdergrundbetraege = new Foerdergrundbetraege2();
				}
				return foerdergrundbetraege;
			}
		}

		/// <summary>
		/// Same band edges as Eigenmittel but with larger amounts; GetSozialzuschlag looks up the
		/// band here.
		/// </summary>
		public SozialpauschaleList Sozialpauschale {
			get {
				if (sozialpauschale == null) {
					sozialpauschale = new SozialpauschaleList();
					sozialpauschale.Add(new Sozialpauschale(0.00M, 473.00M, 15000.00M));
					sozialpauschale.Add(new Sozialpauschale(473.01M, 546.00M, 11000.00M));
					sozialpauschale.Add(new Sozialpauschale(546.01M, 618.00M, 7500.00M));
					sozialpauschale.Add(new Sozialpauschale(618.01M, 690.00M, 5500.00M));
					sozialpauschale.Add(new Sozialpauschale(690.01M, 765.00M, 3700.00M));
				}
				return sozialpauschale;
			}
		}

		public override Type ViewerType {
            get { return typeof(Gui.Controls.ctlFoerderStichtag_1); }
		}
		
		public override Type ViewerWartung {
			get { return typeof(Utility.ctlEmpty); }
		}

		public override EinkommenCollection EinkommenCollection {
			get {
				if (einkommencol == null) {
					einkommencol = new EinkommenCollection(0.00M);
					einkommencol.Add(new EinkommenItem(1, 32500.00M));
					einkommencol.Add(new EinkommenItem(2, 47500.00M));
					einkommencol.Add(new EinkommenItem(3, 52500.00M));
					einkommencol.Add(new EinkommenItem(4, 55000.00M));
					einkommencol.Add(new EinkommenItem(5, 62500.00M));
				}
				return einkommencol;
			}
		}

		public override EinkommenCollection MindestEinkommen {
			get {
				if (minEinkommencol == null) {
					minEinkommencol = new EinkommenCollection(0.00M);
					minEinkommencol.Add(new EinkommenItem(1, 747.00M));
					minEinkommencol.Add(new EinkommenItem(2, 1000.00M));
					minEinkommencol.Add(new EinkommenItem(3, 1120.00M));
					minEinkommencol.Add(new EinkommenItem(4, 1240.00M));
				}
				return minEinkommencol;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// A plain array lookup: an index outside the array throws IndexOutOfRangeException.
		/// </summary>
		public decimal GetAnnuitaet(decimal[] annuitaet, int index) {
			decimal retValue = new decimal(0);
			retValue = annuitaet[index];
			return retValue;
		}

		public virtual decimal GetFoerderGrundbetrag(decimal einkommen) {
			decimal grundbetrag = 0.00M;
			if (einkommen > 0.00M) {
				Foerdergrundbetraege.Einkommen = einkommen;
				Foerdergrundbetraege.Personen = Personen;
				grundbetrag = Foerdergrundbetraege.Foerderbetrag;
			}
			return grundbetrag;
		}

        /// <summary>
        /// Half the purchase price is capped at the table amount. If the energy figure is above 72,
        /// that result is halved again and zuschlaege is false. Example: price 200000 and table
        /// amount 60000 give 100000, capped to 60000; figure 80 then gives 30000. Zero or negative
        /// income returns 0 with zuschlaege still true.
        /// </summary>
        public virtual decimal GetFoerderGrundbetrag(decimal einkommen, decimal foerderbarerKaufpreis, int energieKennzahl, out bool zuschlaege)
        {
            decimal grundbetrag = 0.00M;
            zuschlaege = true;
            if (einkommen > 0.00M)
            {
                Foerdergrundbetraege.Einkommen = einkommen;
                Foerdergrundbetraege.Personen = Personen;
                

                grundbetrag = foerderbarerKaufpreis * 0.5M;
                if (energieKennzahl <= 72)
                {
                    if (grundbetrag > Foerdergrundbetraege.Foerderbetrag)
                    {
                        grundbetrag = Foerdergrundbetraege.Foerderbetrag;
                    }
                }
                else
                {
                    if (grundbetrag > Foerdergrundbetraege.Foerderbetrag)
                    {
                        grundbetrag = Foerdergrundbetraege.Foerderbetrag;
                    }
                    grundbetrag = grundbetrag * 0.5M;
                    zuschlaege = false;
                }
            }
            return grundbetrag;
        }

		/// <summary>
		/// For multi-family houses the result is half the costs with no cap. Otherwise it is capped
		/// at the table amount and at 40000, then 5000 is added whenever costs are positive.
		/// Example: costs 100000 with table amount 45000 give 50000, then 45000, then 40000, then
		/// 45000.
		/// </summary>
		public virtual decimal GetFoerderGrundbetrag(decimal einkommen, decimal sanierungskosten, bool mehrfamilienhaus) {
			decimal grundbetrag = 0.00M;
			if (einkommen > 0.00M) {
				Foerdergrundbetraege.Einkommen = einkommen;
				Foerdergrundbetraege.Personen = Personen;

				grundbetrag = sanierungskosten * 0.5M;
				if (mehrfamilienhaus == false) {
					if (grundbetrag > Foerdergrundbetraege.Foerderbetrag) {
						grundbetrag = Foerdergrundbetraege.Foerderbetrag;
					}
					if (grundbetrag > 40000.00M) {
						grundbetrag = 40000.00M;
					}
					if (sanierungskosten > 0.00M) {
						grundbetrag += 5000.00M;
					}
				}
			}
			return grundbetrag;
		}

		public decimal GetDarlehenBasisEigenheim(decimal wert1, decimal wert2) {
			decimal retValue = new decimal(0);
			retValue = wert1 + wert2;
			return retValue;
		}

		/// <summary>
		/// Unlike the single-family variant above, the two values are multiplied, not added.
		/// </summary>
		public decimal GetDarlehenBasisMehrfamilienhaus(decimal wert1, decimal wert2) {
			decimal retValue = new decimal(0);
            retValue = wert1 * wert2;
			return retValue;
		}

        /// <summary>
        /// Children count as half a person: Personen - k + 0.5k. Example: 4 persons with 2 children
        /// weigh 3, so an income of 1800 gives 600, the band amount is 175, and the result is 175 ×
        /// Nutzflaeche. A weighted count of zero throws DivideByZeroException.
        /// </summary>
        public virtual decimal GetDarlehen(int kinderUnter16, decimal einkommen)
        {
            decimal retValue = 0.00M;
            if (Personen > 0 && einkommen <= EinkommenCollection[Personen].Grenze)
            {
                decimal pkeinkommen = 0.00M;
                decimal steigerung = 0;

                pkeinkommen = einkommen / (Personen - kinderUnter16 + kinderUnter16 * 0.5M);

                steigerung = GetSteigerungsbetrag(pkeinkommen);
                retValue = steigerung * Nutzflaeche;
            }
            return retValue;
        }

		/// <summary>
		/// Half the price, limited to maxDarlehen; for example 300000 with a maximum of 120000
		/// gives 120000.
		/// </summary>
		public decimal GetDarlehen(decimal kaufpreis, decimal maxDarlehen) {
			decimal retValue = 0.00M;
			retValue = kaufpreis * 0.5M;
			if (retValue > maxDarlehen) {
				retValue = maxDarlehen;
			}
			return retValue;
		}

        public decimal GetDarlehen(decimal kosten1, decimal kosten2, decimal kosten3, decimal kosten4)
        {
            decimal retValue = 0.00M;
            retValue = kosten1 + kosten2 + kosten3 + kosten4;
            return retValue;
        }

		/// <summary>
		/// Costs count fully when behindertengerecht is true, else at half: 20000 gives 20000 or
		/// 10000 before the cap.
		/// </summary>
		public decimal GetDarlehen(bool behindertengerecht, decimal sanierungskosten, decimal maxDarlehen) {
			decimal retValue = 0.00M;
			decimal prozent = 0.00M;
			prozent = (behindertengerecht ? 100M : 50M);
			retValue = (sanierungskosten * prozent / 100);
			if (retValue > maxDarlehen) {
				retValue = maxDarlehen;
			}
			return retValue;
		}

		/// <summary>
		/// The given base amount plus child, social and optional town-centre surcharges is capped
		/// at 70% of foerderbar. Example: a sum of 90000 with foerderbar 100000 is limited to
		/// 70000. The town-centre surcharge uses the single-family rules.
		/// </summary>
		public decimal GetDarlehen(decimal einkommen, decimal foerderbar, decimal grundbetrag, int kinderUnter16, bool ortskernzuschlag) {
			decimal retValue = 0.00M;

			if (Personen > 0 && einkommen <= EinkommenCollection[Personen].Grenze) {
				retValue = grundbetrag;
				retValue += GetKinderSteigerungsbetrag(einkommen, kinderUnter16);
				retValue += GetSozialzuschlag(einkommen, kinderUnter16);
				if (ortskernzuschlag) {
					retValue += GetOrtskernzuschlag(einkommen, false);
				}
                foerderbar = foerderbar * 0.7M;
				if (retValue > foerderbar) {
					retValue = foerderbar;
				}
			}

			return retValue;
		}

		/// <summary>
		/// GetFoerderGrundbetrag(einkommen) is virtual, so a subclass's version supplies the base;
		/// unlike the variant above, this total has no cap.
		/// </summary>
		public decimal GetDarlehen(decimal einkommen, int kinderUnter16, decimal behindertenzuschlag, decimal oekozuschlag, bool ortskernzuschlag) {
			decimal retValue = 0.00M;

			if (Personen > 0 && einkommen <= EinkommenCollection[Personen].Grenze) {
                retValue = GetFoerderGrundbetrag(einkommen);
				retValue += GetKinderSteigerungsbetrag(einkommen, kinderUnter16);
				retValue += GetSozialzuschlag(einkommen, kinderUnter16);
				retValue += behindertenzuschlag;
				retValue += oekozuschlag;
				if (ortskernzuschlag) {
					retValue += GetOrtskernzuschlag(einkommen, false);
				}
			}
			return retValue;
		}

        /// <summary>
        /// The base comes from the renovation-cost variant, and the town-centre surcharge follows
        /// the mehrfamilienhaus flag.
        /// </summary>
        public virtual decimal GetDarlehen(decimal einkommen, int kinderUnter16, decimal behindertenzuschlag, decimal oekozuschlag, bool ortskernzuschlag, bool behindertengerecht, decimal sanierungskosten, decimal maxDarlehen, bool mehrfamilienhaus) {
            decimal retValue = 0.00M;

            if (Personen > 0 && einkommen <= EinkommenCollection[Personen].Grenze) {
                retValue = GetFoerderGrundbetrag(einkommen, sanierungskosten, mehrfamilienhaus);
                retValue += GetKinderSteigerungsbetrag(einkommen, kinderUnter16);
                retValue += GetSozialzuschlag(einkommen, kinderUnter16);
                retValue += behindertenzuschlag;
                retValue += oekozuschlag;
                if (ortskernzuschlag) {
                    retValue += GetOrtskernzuschlag(einkommen, mehrfamilienhaus);
                }
            }
            return retValue;
        }


		/// <summary>
		/// For example, 2 children within the income limit give 22000.
		/// </summary>
		public decimal GetKinderSteigerungsbetrag(decimal einkommen, int kinderUnter16) {
			decimal retValue = 0.00M;

			if (Personen > 0 && einkommen <= EinkommenCollection[Personen].Grenze) {
				retValue = kinderUnter16 * KinderSteigerung;
			}

			return retValue;
		}

		public decimal GetOekozuschlag(decimal punkte, decimal foerderungProPunkt) {
			decimal retValue = 0.00M;
			retValue = punkte * foerderungProPunkt;
			return retValue;
		}

        /// <summary>
        /// A fixed 10.00 per unit of area: 120 gives 1200.
        /// </summary>
        public decimal GetOekozuschlag(decimal nutzflaeche)
        {
            decimal retValue = 0.00M;
            retValue = nutzflaeche * 10.00M;
            return retValue;
        }

		/// <summary>
		/// Multi-family houses skip the income check and the cap. Single-family houses within the
		/// limit get Nutzflaeche × 50, capped at 10000: 120 gives 6000, 250 gives 12500 and is
		/// capped to 10000.
		/// </summary>
		public decimal GetOrtskernzuschlag(decimal einkommen, bool mehrfamilienhaus) {
			decimal retValue = 0.00M;

			if (Personen > 0) {
				if (mehrfamilienhaus) {
					retValue = Nutzflaeche * OrtskernzuschlagBetrag;
				}
				else {
					if (einkommen <= EinkommenCollection[Personen].Grenze) {
						retValue = Nutzflaeche * OrtskernzuschlagBetrag;
						if (retValue > MaxOrtskernzuschlag) {
							retValue = MaxOrtskernzuschlag;
						}
					}
				}
			}
			return retValue;
		}

        /// <summary>
        /// Uses the literal 50.00 with no cap or household check; 120 gives 6000.
        /// </summary>
        public decimal GetOrtskernzuschlag(decimal nutzflaeche)
        {
            decimal retValue = 0.00M;
            retValue = nutzflaeche * 50.00M;
            return retValue;
        }

		/// <summary>
		/// prozent is a percentage and the yearly interest is divided by 12: 60000 at 1 gives 600 /
		/// 12 = 50.
		/// </summary>
		public decimal GetRate(decimal darlehen, decimal prozent) {
			decimal retValue = 0.00M;
			retValue = darlehen * prozent / 100 / 12; ;
			return retValue;
		}

		/// <summary>
		/// Children count half, as in GetDarlehen. Example: income 12000, 3 persons with 2 children
		/// weigh 2, so 12000 / 12 / 2 = 500, which lies in the second band. The positive-count
		/// check avoids a division by zero.
		/// </summary>
		public decimal GetSozialzuschlag(decimal einkommen, int kinderUnter16) {
			decimal retValue = 0.00M;
			decimal pkEinkommen = 0.00M;
			decimal anzPersonen = 0.00M;

			if (Personen > 0 && einkommen <= EinkommenCollection[Personen].Grenze) {
				anzPersonen = Personen - kinderUnter16 * 0.5M;
				if (anzPersonen > 0.00M) {
					pkEinkommen = einkommen / 12 / anzPersonen;
					retValue = Sozialpauschale.GetSteigerungsbetrag(pkEinkommen);
				}
			}
			return retValue;
		}

        /// <summary>
        /// Bands do not overlap, so at most one matches; no match leaves 0.
        /// </summary>
        public decimal GetSteigerungsbetrag(decimal pkEinkommen)
        {
			decimal retValue = 0.00M;

            foreach (Sozialpauschale sp in Eigenmittel)
            {
                if (pkEinkommen >= sp.Untergrenze && pkEinkommen <= sp.Obergrenze)
                {
                    retValue = sp.Betrag;
                }
            }
			return retValue;
		}

		/// <summary>
		/// A plain array lookup, like GetAnnuitaet.
		/// </summary>
		public decimal GetVerzinsung(decimal[] verzinsung, int index) {
			decimal retValue = new decimal(0);
			retValue = verzinsung[index];
			return retValue;
		}

		/// <summary>
		/// prozent is a factor here, not a percentage as in GetRate: 0.10 gives 10%.
		/// </summary>
		public decimal GetZuschlag(decimal darlehenBasis, decimal prozent) {
			decimal retValue = 0.00M;
			retValue = darlehenBasis * prozent;
			return retValue;
		}

        /// <summary>
        /// 30% of the costs, at most 1000: 5000 gives 1500, capped to 1000.
        /// </summary>
        public decimal GetZuschuss(decimal kosten)
        {
            decimal retValue = 0.00M;
            retValue = kosten * 0.30M;
            if (retValue > 1000.00M)
            {
                retValue = 1000.00M;
            }
            return retValue;
        }

        /// <summary>
        /// prozent is a factor: costs 4000, 0.25 and maximal 800 give 1000, capped to 800.
        /// </summary>
        public decimal GetZuschuss(decimal kosten, decimal prozent, decimal maximal) {
			decimal retValue = 0.00M;
			retValue = kosten * prozent;
			if (retValue > maximal) {
				retValue = maximal;
			}
			return retValue;
		}

	#endregion
	}

	/// <summary>
	/// Raises the income limits and switches the base-amount table to Foerdergrundbetraege3; the
	/// other calculations are inherited.
	/// </summary>
	public class FoerderStichtag_3 : FoerderStichtag_2 {
		#region Fields
		Foerdergrundbetraege3 foerdergrundbetraege;
		EinkommenCollection einkommencol;
		EinkommenCollection minEinkommencol;
		#endregion

		#region Constructors
		public FoerderStichtag_3() : base() {
			Bezeichnung = "Sydano, ab 1.1.2010";
		}
		#endregion

		#region Properties
		/// <summary>
		/// Hides the inherited property again; the overrides below exist because inherited bodies
		/// would still read Foerdergrundbetraege2.
		/// </summary>
		public Foerdergrundbetraege3 Foerdergrundbetraege {
			get {
				if (foerdergrundbetraege == null) {
					foerdergrundbetraege = new Foerdergrundbetraege3();
				}
				return foerdergrundbetraege;
			}
		}

		public override Type ViewerType {
			get { return typeof(Gui.Controls.ctlFoerderStichtag_1); }
		}

		public override Type ViewerWartung {
			get { return typeof(Utility.ctlEmpty); }
		}

		public override EinkommenCollection EinkommenCollection {
			get {
				if (einkommencol == null) {
					einkommencol = new EinkommenCollection(0.00M);
					einkommencol.Add(new EinkommenItem(1, 35000.00M));
					einkommencol.Add(new EinkommenItem(2, 52500.00M));
					einkommencol.Add(new EinkommenItem(3, 55000.00M));
					einkommencol.Add(new EinkommenItem(4, 60000.00M));
					einkommencol.Add(new EinkommenItem(5, 65000.00M));
				}
				return einkommencol;
			}
		}

		public override EinkommenCollection MindestEinkommen {
			get {
				if (minEinkommencol == null) {
					minEinkommencol = new EinkommenCollection(0.00M);
					minEinkommencol.Add(new EinkommenItem(1, 747.00M));
					minEinkommencol.Add(new EinkommenItem(2, 1000.00M));
					minEinkommencol.Add(new EinkommenItem(3, 1120.00M));
					minEinkommencol.Add(new EinkommenItem(4, 1240.00M));
				}
				return minEinkommencol;
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// The body matches the inherited one, but this copy binds to Foerdergrundbetraege3.
		/// </summary>
		public override decimal GetFoerderGrundbetrag(decimal einkommen) {
			decimal grundbetrag = 0.00M;
			if (einkommen > 0.00M) {
				Foerdergrundbetraege.Einkommen = einkommen;
				Foerdergrundbetraege.Personen = Personen;
				grundbetrag = Foerdergrundbetraege.Foerderbetrag;
			}
			return grundbetrag;
		}

        /// <summary>
        /// Same rule as the inherited version, with the cap taken from Foerdergrundbetraege3.
        /// </summary>
        public override decimal GetFoerderGrundbetrag(decimal einkommen, decimal foerderbarerKaufpreis, int energieKennzahl, out bool zuschlaege)
        {
            decimal grundbetrag = 0.00M;
            zuschlaege = true;
            if (einkommen > 0.00M)
            {
                Foerdergrundbetraege.Einkommen = einkommen;
                Foerdergrundbetraege.Personen = Personen;


                grundbetrag = foerderbarerKaufpreis * 0.5M;
                if (energieKennzahl <= 72)
                {
                    if (grundbetrag > Foerdergrundbetraege.Foerderbetrag)
                    {
                        grundbetrag = Foerdergrundbetraege.Foerderbetrag;
                    }
                }
                else
                {
                    if (grundbetrag > Foerdergrundbetraege.Foerderbetrag)
                    {
                        grundbetrag = Foerdergrundbetraege.Foerderbetrag;
                    }
                    grundbetrag = grundbetrag * 0.5M;
                    zuschlaege = false;
                }
            }
            return grundbetrag;
        }

		/// <summary>
		/// Same rule as the inherited version, with the cap taken from Foerdergrundbetraege3.
		/// </summary>
		public override decimal GetFoerderGrundbetrag(decimal einkommen, decimal sanierungskosten, bool mehrfamilienhaus) {
			decimal grundbetrag = 0.00M;
			if (einkommen > 0.00M) {
				Foerdergrundbetraege.Einkommen = einkommen;
				Foerdergrundbetraege.Personen = Personen;

				grundbetrag = sanierungskosten * 0.5M;
				if (mehrfamilienhaus == false) {
					if (grundbetrag > Foerdergrundbetraege.Foerderbetrag) {
						grundbetrag = Foerdergrundbetraege.Foerderbetrag;
					}
					if (grundbetrag > 40000.00M) {
						grundbetrag = 40000.00M;
					}
					if (sanierungskosten > 0.00M) {
						grundbetrag += 5000.00M;
					}
				}
			}
			return grundbetrag;
		}

		public override decimal GetDarlehen(int kinderUnter16, decimal einkommen) {
			decimal retValue = 0.00M;
			if (Personen > 0 && einkommen <= EinkommenCollection[Personen].Grenze) {
				decimal pkeinkommen = 0.00M;
				decimal steigerung = 0;
				
				// Example: 4 persons with 2 children weigh 4 - 2 + 0.5 = 2.5, whereas the
				// inherited version gives 3. One person with one child weighs 0.5.
				pkeinkommen = einkommen / (Personen - kinderUnter16 + (kinderUnter16 > 0 ? 0.5M : 0.00M));//bei 2 erwachsenen und ohne kindern einen prokopfeinkommen von 100% berücksichtigt, aber mit kindern ersetzt ein kind, geht sonst nur mit 50% in die berechnung ein
                
                steigerung = GetSteigerungsbetrag(pkeinkommen);
                retValue = steigerung * Nutzflaeche;
            }
			return retValue;
		}
		#endregion
	}
}
