/*
 * Models a subsidy template whose inputs are kept as strings in the shared Context under the
 * section "FoerderVorlage_2" and read back on every access: income, loan per unit, nominal rate,
 * term and rate. GetZuschuss drives the printable output. It asks SuperfoerderungEinkommen for a
 * yearly percentage from income and household size, stores it in prozentZuschuss, and turns it
 * into a monthly grant on a loan capped at 29100. Zuschuesse, Raten and Darlehen each return one
 * item while that grant is positive and an empty array otherwise. GetZeitlinie lays the rate and
 * the grant over the loan term, starting in the completion month.
 */
#region Using directives

using System;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Superförderung: Variante Eigenheim-Annuitätenzuschuss, Variante Eigenheim-Annuitätendarlehen und Variante Eigenheim-Annuitätenzuschuss für Jungfamilien
	/// FoerderVorlage_3: Variante Eigenheim-Annuitätenzuschuss, Variante Eigenheim-Annuitätendarlehen und Variante Eigenheim-Annuitätenzuschuss für Jungfamilien
	/// </summary>
	public class FoerderVorlage_3 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse, IZeitlinie
	{
		/// <summary>
		/// Last percentage computed by GetZuschuss; it stays 0 until that method has run on this
		/// instance.
		/// </summary>
		private decimal prozentZuschuss=0.0M;

		#region Constructors

		/// <summary>Konstruktor</summary>
		public FoerderVorlage_3()
		{
		}

		#endregion

		#region public Properties

		/// <summary>Holt den Stichtag</summary>
		public FoerderStichtag_1 Stichtag
		{get{return this.FoerderStichtag as FoerderStichtag_1;}}

		/// <summary>Holt die Beratung</summary>
		public Beratung Beratung
		{get{return this.Stichtag.Context as Beratung;}}

		/// <summary>Einkommen des Klienten</summary>
		public decimal Einkommen
		{
			// Values live under the section "FoerderVorlage_2", so any other code reading these
			// keys must use that same section name. The string is parsed with the current culture,
			// matching how value.ToString() writes it.
			get{return Convert.ToDecimal(Context.GetString("FoerderVorlage_2","Einkommen","0"));}
			set
			{
				// The third argument is the failing condition, matching the message, so 0 or a
				// negative amount flags the rule.
				this.BrokenRules.Assert("Einkommen","Das Einkommen muss größer 0 sein!",value<=0);
				Context.WriteString("FoerderVorlage_2","Einkommen", value.ToString());
			}
		}
		/// <summary>Darlehensbetrag pro Einheit</summary>
		public decimal Darlehensbetrag
		{
			get{return Convert.ToDecimal(Context.GetString("FoerderVorlage_2","Darlehensbetrag","0"));}
			set
			{
				this.BrokenRules.Assert("Darlehensbetrag","Der Darlehensbetrag muss größer 0 sein!",value<=0);
				Context.WriteString("FoerderVorlage_2","Darlehensbetrag", value.ToString());
			}
		}
		/// <summary>Zinssatz (Nominal)</summary>
		public decimal Zinssatz
		{
			get{return Convert.ToDecimal(Context.GetString("FoerderVorlage_2","Zinssatz","0"));}
			set
			{
				this.BrokenRules.Assert("Zinssatz","Der Zinssatz muss größer 0 sein!",value<=0);
				Context.WriteString("FoerderVorlage_2","Zinssatz", value.ToString());
			}
		}
		/// <summary>Laufzeit in Jahren</summary>
		public int Laufzeit
		{
			// Parsed with ToInt16, so a stored term must fit in a 16-bit integer.
			get{return Convert.ToInt16(Context.GetString("FoerderVorlage_2","Laufzeit","0"));}
			set
			{
				// Terms outside 20 to 25 years are flagged: 19 or 26 trips the rule, while 20 and
				// 25 do not.
				this.BrokenRules.Assert("Laufzeit","Die Laufzeit des Darlehens muss zwischen 20 und 25 Jahren liegen!",value<20 || value>25);
				Context.WriteString("FoerderVorlage_2","Laufzeit", value.ToString());
			}
		}
		/// <summary>Annuität/Rate</summary>
		public decimal Rate
		{
			// Stored on its own; nothing in this class copies the result of GetRate into this
			// property.
			get{return Convert.ToDecimal(Context.GetString("FoerderVorlage_2","Rate","0"));}
			set{Context.WriteString("FoerderVorlage_2","Rate", value.ToString());}
		}

		/// <summary>Maximaler Darlehensbetrag</summary>
		public decimal MaxDarlehensbetrag
		{
			// Cap on the loan base that GetZuschuss multiplies by the percentage.
			get{return 29100.0M;}
		}

		/// <summary>Type des Controls zum Editieren. Wird u.a. von der Vorlagenliste verwendet.</summary>
		public override Type ViewerType
		{get{return typeof(ctlFoerderVorlage_3);}}

		/// <summary>Berechnung der Zuschüsse</summary>
		public IPrintableItem[] Zuschuesse
		{
			get 
			{
				IPrintableItem[] result = null;
				PrintableItem pi=null;
				StringBuilder sb=null;

				// GetZuschuss must run before ProzentZuschuss is read below, because it is what
				// sets the percentage; each call also re-evaluates the income rule.
				if(this.GetZuschuss()>0.0M)
				{
					sb=new StringBuilder();
					sb.Append(String.Format("\t{0} % Zuschuss jährlich",Format.Betrag(this.ProzentZuschuss,2)));
					
					pi=new PrintableItem("Annuitätenzuschuss",sb.ToString(),this.GetZuschuss());

					result = new IPrintableItem[1];
					result[0]=pi;
				}
				else
				{
					result=new IPrintableItem[0];
				}
				return result;
			}
		}

		/// <summary>Gibt die Rate mit Bezeichnung retour</summary>
		public IPrintableItem[] Raten
		{
			get 
			{
				IPrintableItem[] result = null;
				StringBuilder sb=null;
				PrintableItem pi=null;

				// The rate item appears only while a grant exists, even though the rate itself
				// does not depend on the grant.
				if(this.GetZuschuss()>0.0M)
				{
					#region Bezeichnung der Vorlage holen
					sb=new StringBuilder();
					sb.Append(String.Format("\t{0} Jahre Laufzeit",Format.Betrag(this.Laufzeit,0)));
					#endregion

					pi=new PrintableItem(this.Bezeichnung
						, sb.ToString(),this.Rate);

					result = new IPrintableItem[1];
					result[0]=pi;
				}
				else
				{
					result=new IPrintableItem[0];
				}

				return result;
			}
		}

		/// <summary>Gibt das Darlehen mit Bezeichnung retour</summary>
		public IPrintableItem[] Darlehen
		{
			get 
			{
				IPrintableItem[] result = null;
				PrintableItem pi=null;

				if(this.GetZuschuss()>0.0M)
				{
					pi=new PrintableItem(this.Bezeichnung,string.Empty,this.Darlehensbetrag);

					result = new IPrintableItem[1];
					result[0]=pi;
				}
				else
				{
					result=new IPrintableItem[0];
				}

				return result;
			}
		}
		#endregion

		#region private Properties

		/// <summary>Klassenebene und Property für den Zuschuss (Rückgabe mittels GetZuschuss())</summary>
		/// <remarks>Sollte erst nach dem Aufruf von GetZuschuss() einen Wert haben.</remarks>
		private decimal ProzentZuschuss
		{
			get{return this.prozentZuschuss;}
			set{this.prozentZuschuss=value;}
		}

		#endregion

		#region private Methoden und Eigenschaften

		/// <summary>Methode mit der die Rate errechnet wird</summary>
		public decimal GetRate() 
		{
			decimal result=0.0M;
			AkEngineFoerderung ake=null;

			// Interest and payment both use half-year periods, a 30/360 day count and payments in
			// arrears over Laufzeit years; the two zero arguments are passed as they stand.
			ake=new AkEngineFoerderung(this.Darlehensbetrag,
				0.00M,
				0.00M,
				this.Zinssatz,
				Periode.GetPeriode(Periode.ID_HalbJahr),
				ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360),
				Periode.GetPeriode(Periode.ID_HalbJahr),
				ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig),
				this.Laufzeit);

			result=ake.GetRate();

			// The engine returns a half-yearly amount, which is converted here to a monthly one.
			result=Periode.Monatlich(result, Periode.GetPeriode(Periode.ID_HalbJahr));

			return result;
		}

		/// <summary>Methode mit der der Zuschuss errechnet wird</summary>
		public decimal GetZuschuss() 
		{
			decimal zuschuss=0.0M;
			SuperfoerderungEinkommen sf=null;

			sf=new SuperfoerderungEinkommen();
			sf.Einkommen=this.Einkommen;
			sf.Personen=this.Stichtag.Personen;

			// Sets the shared percentage read by Zuschuesse; 0 means no grant.
			this.ProzentZuschuss=sf.GetProzent();

			if(this.ProzentZuschuss>0.0M)
			{
				// Example: a loan of 20000 at 3 % gives 20000*3/100/12 = 50 per month. A loan of
				// 40000 is capped at 29100 and gives 72.75. At exactly 29100 both branches give
				// the same value.
				if(this.Darlehensbetrag<this.MaxDarlehensbetrag)
				{
					zuschuss=this.Darlehensbetrag*this.ProzentZuschuss/100/12;
				}
				else
				{
					zuschuss=this.MaxDarlehensbetrag*this.ProzentZuschuss/100/12;
				}
			}

			// Flagged when the percentage is 0 or less, that is, when income and household size
			// yield no grant.
			this.BrokenRules.Assert("EinkommenzuHoch", "Kein Zuschuss, da Einkommensgrenze überschritten", this.ProzentZuschuss <= 0.0M);

			return zuschuss;
		}

		/// <summary>Gibt die Zeitlinie retour</summary>
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zl=null;
			Zeitlinie.Monat monatvon=null;
			Zeitlinie.Monat monatbis=null;

			zl=new Zeitlinie(this.Bezeichnung);

			monatvon=new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
			// The -1 makes the end month the last of Laufzeit*12 months counted from the start
			// month inclusively, e.g. 20 years gives the start month plus 239.
			monatbis=monatvon.AddMonths(this.Laufzeit*12-1);

			//Darlehen
			zl.AddParameter(new Zeitlinie.Parameter("Darlehen",monatvon, monatbis, -this.Rate));
			//Zuschuss
			zl.AddParameter(new Zeitlinie.Parameter("Annuitätenzuschuss",monatvon, monatbis, this.GetZuschuss()));

			return zl;
		}

		#endregion
	}
}
