/*
 * Extends FoerderVorlage_7 with its own rate and percentage tables for renovation grants. Raten
 * prints the annuity line with an effective annual rate, which the nested EZ class derives from
 * the nominal Zinssatz using two compounding periods a year. One stored choice, Zuschusswert,
 * selects a row by id in both percentage tables: ProzentsatzZuschuss reads it from A_Zuschusswerte
 * and ProzentsatzEinmalzuschuss from E_Zuschusswerte. FoerderbareKosten prices either the whole
 * Nutzflaeche or only the Erweiterungsflaeche, at a rate that depends on Denkmalschutz.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	public class FoerderVorlage_14 : FoerderVorlage_7 
	{
		/// <summary>
		/// Konstruktor
		/// </summary>
		public FoerderVorlage_14()
		{
		}
		
		public override IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] result = null;
				StringBuilder inp = null;
				PrintableItem prItem = null;
				// A line is printed only for the annuity type with a positive rate; otherwise the
				// array is empty, never null. GetRate is evaluated again for the amount.
				if((CurrentFoerderTyp == FoerderTypes.ANNUITAETENZUSCHUSS) && (GetRate() > 0M))
				{
					result = new IPrintableItem[1];
					inp = new StringBuilder();
					// Both rates are shown with three decimals through Format.Betrag.
					inp.Append(string.Format("\t{0} Jahre Laufzeit, Zinssatz: {1} %, effektiver Jahreszins: {2} %", 
						Laufzeit.ToString(), 
						Format.Betrag(Zinssatz, 3), 
						Format.Betrag(Effektivzinssatz, 3)));
					prItem = new PrintableItem("Förderbares Darlehen", inp.ToString(), GetRate());
					result[0] = prItem;
				}
				else
				{
					result = new IPrintableItem[0];
				}
				return result;
			}
		}
		
		protected decimal Effektivzinssatz
		{
			get
			{
				// A fresh EZ is built from the current Zinssatz on every read.
				return new EZ(Zinssatz).Value;
			}
		}
		
		public override decimal MaxSolaranlageBetrag
		{
			get
			{
				return 2800.0M;
			}
		}
		
		public override Type ViewerType
		{
			get
			{
				return (typeof(ctlFoerderVorlage_14));
			}
		}
		
		public virtual System.Collections.ArrayList A_Zuschusswerte
		{
			get
			{
				// Eight rows, ids 0 to 7, created on first read and cached.
				if(a_Zuschusswerte == null)
				{
					a_Zuschusswerte = new ArrayList();
					a_Zuschusswerte.Add(new EnergieGrundwert(0, "Standard - 25 %", 25.0M));
					a_Zuschusswerte.Add(new EnergieGrundwert(1, "Schall- und Wärmeschutz - 30 %", 30.0M));
					a_Zuschusswerte.Add(new EnergieGrundwert(2, "Biomasseheizung - 30 %", 30.0M));
					a_Zuschusswerte.Add(new EnergieGrundwert(3, "Anschluss an Biomasse-Fernwärme - 35 %", 35.0M));
					a_Zuschusswerte.Add(new EnergieGrundwert(4, "Gasheizung Brennwerttechnik - 30 %", 30.0M));
					a_Zuschusswerte.Add(new EnergieGrundwert(5, "Wärmepumpenheizung - 30 %", 30.0M));
					a_Zuschusswerte.Add(new EnergieGrundwert(6, "kontrollierte Gebäudelüftung - 30 %", 30.0M));
					a_Zuschusswerte.Add(new EnergieGrundwert(7, "Solaranlage - 35 %", 35.0M));
				}
				return a_Zuschusswerte;
			}
		}
		private System.Collections.ArrayList a_Zuschusswerte;
		
		public virtual System.Collections.ArrayList E_Zuschusswerte
		{
			get
			{
				// Seven rows, ids 0 to 6, with no Solaranlage row. So Zuschusswert 7 gives 35 %
				// from A_Zuschusswerte but 0 from this table.
				if(e_Zuschusswerte == null)
				{
					e_Zuschusswerte = new ArrayList();
					e_Zuschusswerte.Add(new EnergieGrundwert(0, "Standard - 15 %", 15.0M));
					e_Zuschusswerte.Add(new EnergieGrundwert(1, "Schall- und Wärmeschutz - 20 %", 20.0M));
					e_Zuschusswerte.Add(new EnergieGrundwert(2, "Biomasseheizung - 20 %", 20.0M));
					e_Zuschusswerte.Add(new EnergieGrundwert(3, "Anschluss an Biomasse-Fernwärme - 25 %", 25.0M));
					e_Zuschusswerte.Add(new EnergieGrundwert(4, "Gasheizung Brennwerttechnik - 20 %", 20.0M));
					e_Zuschusswerte.Add(new EnergieGrundwert(5, "Wärmepumpenheizung - 20 %", 20.0M));
					e_Zuschusswerte.Add(new EnergieGrundwert(6, "kontrollierte Gebäudelüftung - 20 %", 20.0M));
				}
				return e_Zuschusswerte;
			}
		}
		private System.Collections.ArrayList e_Zuschusswerte;
		
		public int Zuschusswert
		{
			get
			{
				// Stored as text under its own section; the default 0 picks the standard rows.
				return Convert.ToInt32(Context.GetString("FoerderVorlage_14", "Zuschusswert", "0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_14", "Zuschusswert", value.ToString());
			}
		}
		
		protected override decimal ProzentsatzEinmalzuschuss
		{
			get
			{
				decimal result = 0.0M;
				// Linear search by id; an id without a row leaves the result at 0.
				foreach(EnergieGrundwert eg in E_Zuschusswerte)
				{
					if(eg.Id == Zuschusswert)
					{
						result = eg.Betrag;
						break;
					}
				}
				return result;
			}
		}
		
		protected override decimal ProzentsatzZuschuss
		{
			get
			{
				decimal result = 0.0M;
				foreach(EnergieGrundwert eg in A_Zuschusswerte)
				{
					if(eg.Id == Zuschusswert)
					{
						result = eg.Betrag;
						break;
					}
				}
				return result;
			}
		}
		
		public override decimal FoerderbareKosten
		{
			get
			{
				decimal result = 0.0M;
				// Denkmalschutz raises the rate from 650 to 800 per m², and Wohnhaussanierung
				// decides whether Nutzflaeche or Erweiterungsflaeche is priced. Example: no
				// Denkmalschutz and an extension of 40 m² give 40 × 650 = 26000.
				if(Denkmalschutz)
				{
					if(Wohnhaussanierung)
					{
						result = Nutzflaeche * 800M;
					}
					else
					{
						result = Erweiterungsflaeche * 800M;
					}
				}
				else
				{
					if(Wohnhaussanierung)
					{
						result = Nutzflaeche * 650M;
					}
					else
					{
						result = Erweiterungsflaeche * 650M;
					}
				}
				return result;
			}
		}
		
		/// <summary>
		/// Converts a nominal annual rate in percent to an effective rate in percent. The private
		/// parameterless constructor leaves the rate-taking one as the only way to create an
		/// instance.
		/// </summary>
		internal class EZ
		{
			private decimal nominalzins = 0M;
			
			private EZ()
			{
			}
			
			internal EZ(decimal nominalzins)
			{
				this.nominalzins = nominalzins;
			}
			
			public decimal Value
			{
				get
				{
					decimal q = 0.0M;
					decimal v = 0.0M;
					decimal result = 0.0M;
					// Example with a nominal rate of 4: P = 2, q = 1.02, q² = 1.0404, v = 0.0404,
					// result 4.04. The power is computed in double and converted back to decimal.
					q = P / 100 + 1;
					v = System.Convert.ToDecimal(Math.Pow(System.Convert.ToDouble(q), System.Convert.ToDouble(AnzahlVerzinsungenProJahr)));
					v = v-1;
					// Math.Round on decimal rounds midpoints to even by default.
					result = Math.Round((v * 100),3);
					return result;
				}
			}
			
			private decimal P
			{
				get
				{
					return Nominalzins / System.Convert.ToDecimal(AnzahlVerzinsungenProJahr);
				}
			}
			private decimal Nominalzins
			{
				get{return nominalzins;}
			}
			
			/// <summary>
			/// Two compounding periods per year, used both to split the rate in P and as the
			/// exponent in Value.
			/// </summary>
			private int AnzahlVerzinsungenProJahr
			{
				get{return 2;}
			}
		}

	}
}
