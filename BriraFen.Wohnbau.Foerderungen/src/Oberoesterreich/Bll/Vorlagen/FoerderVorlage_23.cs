/*
 * Computes a loan subsidy from stored inputs: a maximum eligible loan, the monthly repayment of
 * that loan, and a percentage annuity subsidy on that repayment. Form values are kept as strings
 * in Context under the section FoerderVorlage_23. Persons and child support come from the
 * FoerderStichtag_4 behind FoerderStichtag, and the start month comes from the Beratung in its
 * context. GetFoerderbaresDarlehen caps Darlehenshoehe at MaxFoerderhoehe, and
 * GetRueckzahlungAnnuitaetenKredit runs that amount through the annuity engine. GetZuschuss, the
 * printable properties and GetZeitlinie all build on that rate, and every read recalculates it
 * from the current stored values.
 */
using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_23.
	/// </summary>
	public class FoerderVorlage_23 : FoerderVorlage, IPrintableRaten, IPrintableDarlehen, IPrintableZuschuesse, IZeitlinie
	{
		private ArrayList foerderArtlist = null;
		private ZuschusssatzCollection zuschusssatzCol = null;
		private EinkommenItemCollection einkommenCol = null;

		public FoerderVorlage_23()
			:base()
		{
		}

		private EinkommenItemCollection EinkommenCol
		{
			get
			{
				if (this.einkommenCol == null)
				{
					// The field is typed EinkommenItemCollection but holds an
					// EinkommenItemCollection1 instance, whose Prozent scales MaxFoerderhoehe.
					this.einkommenCol = new EinkommenItemCollection1();
				}

				return this.einkommenCol;
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof(BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls.ctlFoerderVorlage_23);
			}
		}

		public FoerderStichtag_4 Stichtag
		{
			get
			{
				return this.FoerderStichtag as FoerderStichtag_4;
			}
		}

		private Beratung Beratung
		{
			get
			{
				return this.Stichtag.Context as Beratung;
			}
		}

		public virtual ArrayList FoerderArtList
		{
			get
			{
				if (this.foerderArtlist == null)
				{
					this.foerderArtlist = new ArrayList();

					// Values 0 and 1 are the FoerderArt codes that MaxFoerderhoehe and GetZuschuss
					// branch on.
					this.foerderArtlist.Add(new TextValuePair("Miet- und Eigentumswohnung", 0));
					this.foerderArtlist.Add(new TextValuePair("Wohnhäuser mit bis zu 3 Wohnungen", 1));
				}

				return this.foerderArtlist;
			}
		}

		public virtual ZuschusssatzCollection ZuschusssatzCollection
		{
			get
			{
				if (this.zuschusssatzCol == null)
				{
					zuschusssatzCol = new ZuschusssatzCollection();

					// Ids 0 to 4 are the CurrentNez values that ZuschussBis3Wohnungen looks up.
					// The Betrag is the subsidy percentage.
					zuschusssatzCol.Add(new ZuschusssatzItem(0, 40M,"40% (NEZ <=15) (Passivhaus)"));
					zuschusssatzCol.Add(new ZuschusssatzItem(1, 40M, "40% (NEZ <=45) "));
					zuschusssatzCol.Add(new ZuschusssatzItem(2, 35M, "35% (NEZ <=65) "));
					zuschusssatzCol.Add(new ZuschusssatzItem(3, 30M, "30% (NEZ <=80) "));
					zuschusssatzCol.Add(new ZuschusssatzItem(4, 25M, "25% (NEZ > 80 mit Mindeststandards"));
					
				}

				return this.zuschusssatzCol;
			}
		}

		public bool Passivhaus
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_23", "Passivhaus", false.ToString()));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_23", "Passivhaus", value.ToString());
			}
		}

		public int CurrentNez
		{
			
			get
			{
				// Convert.ToInt16 throws for text that is not a number or lies outside the Int16
				// range.
				return Convert.ToInt16(this.Context.GetString("FoerderVorlage_23", "CurrentNez", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_23", "CurrentNez", value.ToString());
			}
		}


		public virtual decimal MaxFoerderhoehe
		{
			get
			{
				decimal maxFh = 0.0M;

				// Only Personen and KinderAlimente are set before Prozent is read below.
				this.EinkommenCol.Personen = this.Stichtag.Personen;
				this.EinkommenCol.KinderAlimente = this.Stichtag.KinderAlimente;

				// Any FoerderArt other than 0 or 1 leaves the maximum at 0.
				if (this.FoerderArt == 0)
				{
					maxFh = MaxFhEinzelneWohnung;

				}
				else if (this.FoerderArt == 1)
				{
					maxFh = MaxFhDreiWohnungen;
				}

				if (this.EinkommenCol.Personen > 0)
				{
					// Example: FoerderArt 1 without Passivhaus, with both bonuses, gives 37000 +
					// 3000 + 3000 = 43000. At Prozent 50 the maximum is 21500.
					maxFh = ( maxFh / 100) * this.EinkommenCol.Prozent;
				}
				else
				{
					maxFh = 0.0M;
				}

				


				return maxFh;
			}
		}

		protected decimal MaxFhEinzelneWohnung
		{
			get
			{
				return 7500M;
			}
		
		}

		protected decimal MaxFhDreiWohnungen
		{
			get
			{
				decimal fh = 0.0M;

				// The base is 40000 for a passive house and 37000 otherwise. Each selected heating
				// option adds 3000.
				if (this.Passivhaus)
				{
					fh = 40000M;
				}
				else
				{
					fh = 37000M;
				}

				if (OekoBrennstoffe)
				{
					fh = fh + this.BetragOekoBrennstoffe;
				}

				if (Brennwertgeraet)
				{
					fh = fh + this.BetragBrennwertgeraet;
				}

				return fh;
			
			}

		}

		public decimal BetragBrennwertgeraet
		{
			get
			{
				return 3000M;
			}
		}

		public decimal BetragOekoBrennstoffe
		{
			get
			{
				return 3000M;
			}
		}

		protected decimal ZuschussEinzelneWohnung
		{
			get
			{
				return 25.0M;
			}
		}

		protected decimal ZuschussBis3Wohnungen
		{
			get
			{
				// CurrentNez must match an entry in ZuschusssatzCollection.
				ZuschusssatzItem item = this.ZuschusssatzCollection[this.CurrentNez];

				return item.Betrag;

			}
		}

		public int FoerderArt
		{
			get
			{
				return Convert.ToInt16(this.Context.GetString("FoerderVorlage_23", "FoerderArt", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_23", "FoerderArt", value.ToString());
			}
		}

		public bool Brennwertgeraet
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_23", "Brennwertgeraet", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_23", "Brennwertgeraet", value.ToString());
			}
		}

		public bool OekoBrennstoffe
		{
			get
			{
				return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_23", "OekoBrennstoffe", "false"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_23", "OekoBrennstoffe", value.ToString());
			}
		}

		public decimal Darlehenshoehe
		{
			get
			{
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_23", "Darlehenshoehe", "0.0"));
			}
			set
			{
				// The missing-persons rule is asserted, but the value is stored either way.
				this.BrokenRules.Assert("Stammdaten", "In den Stammdaten wurde die Anzahl der Personen nicht definiert!", this.Stichtag.Personen <= 0);
				this.Context.WriteString("FoerderVorlage_23", "Darlehenshoehe", value.ToString());	
			}
		}

		public decimal Zinssatz
		{
			get
			{
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_23", "Zinssatz", "0.0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_23", "Zinssatz", value.ToString());	
			}
		}

		public virtual int LaufzeitInJahren
		{
			get
			{
				// The term feeds both the annuity engine and the timeline span: 25 years for a
				// passive house, otherwise 15.
				if (this.Passivhaus == true)
				{
					return 25;
				}
				else
				{
					return 15;
				}
			}
		}

		#region IPrintableRaten Members
		
		public virtual IPrintableItem[] Raten
		{
			get
			{
				PrintableItem item = null;
				StringBuilder raten =new StringBuilder();

				IPrintableItem[] result = null;

				result = new IPrintableItem[1];

				// GetRueckzahlungAnnuitaetenKredit is called twice here, and each call rebuilds
				// the engine.
				raten.Append(string.Format("	Rückzahlungsrate zu Beginn: {0}", Format.Betrag(this.GetRueckzahlungAnnuitaetenKredit(),2)));

				item = new PrintableItem(this.Bezeichnung,raten.ToString(),this.GetRueckzahlungAnnuitaetenKredit());
					
				result[0] = item;
		

				return result;
			}
		}

		#endregion

		#region IPrintableDarlehen Members

		public IPrintableItem[] Darlehen
		{
			get
			{
				PrintableItem item = null;

				IPrintableItem[] result = null;

				result = new IPrintableItem[1];

				// Reports the capped loan, not the requested Darlehenshoehe.
				item = new PrintableItem(this.Bezeichnung,string.Empty, this.GetFoerderbaresDarlehen());
					
				result[0] = item;

				return result;
			}
		}

		#endregion

		#region IPrintableZuschuesse Members

		public IPrintableItem[] Zuschuesse
		{
			get
			{
				ArrayList items = new ArrayList();
				PrintableItem item = null;

				StringBuilder zuschuesse =new StringBuilder();

				IPrintableItem[] result = null;

				zuschuesse.Append(string.Format("	Annuitätenzuschuss "));

				// Exactly one item is added, so result always holds that single subsidy item.
				item = new PrintableItem(this.Bezeichnung,zuschuesse.ToString(),this.GetZuschuss());
					
				items.Add(item);

				result = new IPrintableItem[items.Count];

				if (items.Count > 0)
				{
					result = items.ToArray( typeof(IPrintableItem)) as IPrintableItem[];
				
				}
				else
				{
					result = new IPrintableItem[0];
				}

				return result;
			}
		}

		#endregion
		
		public virtual decimal GetZuschuss()
		{

			decimal zuschuss = 0.0M;
			decimal zuschussBetrag = 0.0M;

			// Example: FoerderArt 1 with CurrentNez 2 gives 35%, so a rate of 200 yields a subsidy
			// of 70. FoerderArt 0 applies a flat 25%, and any other value gives 0.
			if (this.FoerderArt == 0)
			{
				zuschussBetrag = this.ZuschussEinzelneWohnung;

			}
			else if (this.FoerderArt == 1)
			{
				zuschussBetrag = this.ZuschussBis3Wohnungen;
			}

			zuschuss = this.GetRueckzahlungAnnuitaetenKredit() / 100.0M * zuschussBetrag;

			return zuschuss;
		}


		public virtual decimal GetFoerderbaresDarlehen()
		{
			decimal max = 0.0M;

			// The loan is capped at the eligible maximum, so a requested 50000 against a maximum
			// of 21500 yields 21500.
			if (this.Darlehenshoehe <= this.MaxFoerderhoehe)
			{
				max = this.Darlehenshoehe;
			}
			else
			{
				max = this.MaxFoerderhoehe;
			}

			return max;
		}

		public decimal GetRueckzahlungAnnuitaetenKredit()
		{
			decimal result = 0.0M;
			AkEngineFoerderung akEngine = null;

			// The engine receives the capped loan, the stored Zinssatz, half-yearly periods with
			// 30/360 day counting, payment in arrears and the term in years.
			akEngine  = new AkEngineFoerderung(this.GetFoerderbaresDarlehen(),
				0.0M, 
				0.0M,
				this.Zinssatz, 
				Periode.GetPeriode(Periode.ID_HalbJahr),
				ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360),
				Periode.GetPeriode(Periode.ID_HalbJahr),
				ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig),
				this.LaufzeitInJahren);

			result = akEngine.GetRate();
			// The engine returns a half-yearly rate, which Periode.Monatlich converts with the
			// half-year period. Callers treat the result as a monthly rate.
			result = Periode.Monatlich(result,Periode.GetPeriode(Periode.ID_HalbJahr));
			return result;
			
			
		}

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = null;
			decimal zuschuss = 0.0M;

			zeitlinie = new Zeitlinie(this.Bezeichnung);

			BriraFen.Wohnbau.Bll.Zeitlinie.Monat monat = 
				new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);

			zuschuss = this.GetRueckzahlungAnnuitaetenKredit();

			// Both entries start at the completion month and run LaufzeitInJahren × 12 months
			// inclusive; a 15-year term ends at AddMonths(179). The repayment is entered as
			// negative and the subsidy as positive.
			zeitlinie.AddParameter(new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter("Monatliche Rate", monat, monat.AddMonths(this.LaufzeitInJahren*12 -1 ), -zuschuss));
			zeitlinie.AddParameter(new BriraFen.Wohnbau.Bll.Zeitlinie.Parameter("Annuitätenzuschuss", monat, monat.AddMonths(this.LaufzeitInJahren*12 -1 ), this.GetZuschuss()));

			
			return zeitlinie;
		}
	}
}
