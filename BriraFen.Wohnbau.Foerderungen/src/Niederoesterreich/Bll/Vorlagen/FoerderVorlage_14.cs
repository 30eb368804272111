/*
 * Computes a monthly housing allowance tied to another selected subsidy of the same consultation.
 * The selection is a Guid string kept in Context as CurrentVorlage; CurrentFoerderhost resolves it
 * against the consultation's subsidies, and FoerderVorlagen offers the Eigenheim and Sanierung
 * Eigenheim entries and resets the selection to <Keine> when it no longer matches. GetWohnzuschuss
 * multiplies Basis, by default the host's loan, by a percentage looked up in a lazily built income
 * table by persons and reduced income, then divides by 12. Zuschuesse and GetZeitlinie present
 * that monthly amount for printing and as a timeline.
 */
#region Using directives

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;
using System;
using System.Collections;
using System.Text;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_14.
	/// </summary>
	public class FoerderVorlage_14 : FoerderVorlage, IPrintableZuschuesse, IZeitlinie
	{
		/// <summary>
		/// Cache for the income table; built on the first read of Wohnzuschuesse and reused
		/// afterwards.
		/// </summary>
		private Wohnzuschuss.Collection wzcol=null;

		#region Properties

		/// <summary>
		/// Guid der Vorlage
		/// </summary>
		public Guid GuidKeine
		{
			get
			{
				// Marker for no selection: CurrentVorlage defaults to it and FoerderVorlagen falls
				// back to it.
				return new Guid("03B6EAF2-E9D3-4DE9-934C-76427EA73CFE");//<Keine>
			}
		}

		/// <summary>
		/// Guid der Vorlage
		/// </summary>
		public Guid GuidEigenheim
		{
			get
			{
				return new Guid("FE36ED01-0F23-4e6f-AD83-FE211A9C0389");//Eigenheim
			}
		}

		/// <summary>
		/// Guid der Vorlage
		/// </summary>
		public Guid GuidSanierungEigenheim
		{
			get
			{
				return new Guid("CA077389-C053-443a-B6D2-A3308F743D10");// Sanierung Eigenheim
			}
		}

		/// <summary>
		/// Gets the Basisbetrag
		/// </summary>
		public decimal BasisBetrag
		{
			get 
			{
				decimal result = 0.0M;

				if(CurrentFoerderhost!=null)
				{
					result =  CurrentFoerderhost.FoerderHostDarlehen;
				}

				// Evaluates the rule "VorlageUngueltig" with the condition that the selection is
				// <Keine>; both sides are upper-cased since CurrentVorlage is stored text whose
				// case may differ from Guid.ToString().
				BrokenRules.Assert("VorlageUngueltig",
					"Keine gültige Vorlage ausgewählt!",
					(CurrentVorlage.ToUpper()==this.GuidKeine.ToString().ToUpper()));

				return result;
			}
		}

		/// <summary>Berechnung der Zuschüsse</summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] result=null;
				PrintableItem pi=null;
				StringBuilder sb=null;
				
				// A single entry whose text gives the term in years, e.g. 330 months / 12 = 27.5
				// for Eigenheim; with no allowance the array is empty rather than null.
				if(this.GetWohnzuschuss()>0)
				{
					result=new IPrintableItem[1];

					sb=new StringBuilder();
					
					sb.Append(String.Format("{0} Jahre Laufzeit", Format.Betrag(this.LaufzeitMonate/12.0M, 2)));

					pi=new PrintableItem(base.Bezeichnung, 
						sb.ToString(), 
						this.GetWohnzuschuss());
					
					result[0]=pi;
				}
				else
				{
					result=new IPrintableItem[0];
				}

				return result;
			}
		}

		private int LaufzeitMonate
		{
			get
			{
				int result=0;

				if(this.CurrentVorlage.ToUpper()==this.GuidEigenheim.ToString().ToUpper())
				{
					// Only the Eigenheim host has a term here; any other selection yields 0.
					result=27*12+6;//27 Jahre 6 Monate
				}

				return result;
			}
		}

		/// <summary>
		/// Ermittelt den Stichtag
		/// </summary>
		public FoerderStichtag_3 Stichtag
		{
			get {return this.FoerderStichtag as FoerderStichtag_3;}
		}

		/// <summary>
		/// Ermittelt den Wohnzuschuss in Prozenten
		/// </summary>
		public decimal Prozent
		{
			get 
			{
				decimal einkommen=0.0M;
				decimal result=0.0M;

				// Without persons on the Stichtag the percentage stays 0, so GetWohnzuschuss
				// returns 0.
				if(this.Stichtag.Personen>0)
				{
					einkommen=this.AnrechenbaresEinkommen;
					result=this.Wohnzuschuesse.GetProzent(this.Stichtag.Personen, einkommen);
				}

				return result;
			}
		}

		/// <summary>
		/// Gets/Sets der aktuell ausgewählte FoerderVorlage
		/// </summary>
		/// <remarks>
		/// Der Zugriff erfolgt über die Guid der FoerderVorlage-Klasse
		/// </remarks>
		public string CurrentVorlage
		{
			get {return Context.GetString("FoerderVorlage_14","CurrentFoerderVorlage",this.GuidKeine.ToString());}
			set {Context.WriteString("FoerderVorlage_14","CurrentFoerderVorlage",value);}
		}

		/// <summary>
		/// Liefert den aktuellen FoerderHost
		/// </summary>
		/// <remarks>
		/// CurrentVorlage liefert die Guid des FoerderHosts
		/// </remarks>
		public IFoerderHost CurrentFoerderhost
		{
			get
			{
				IFoerderHost result = null;

				// For <Keine> no search runs; otherwise the first subsidy whose Vorlage.Id matches
				// is cast with as, so the result is null if none matches or it is no IFoerderHost.
				if(new Guid(this.CurrentVorlage)!=this.GuidKeine)
				{
					foreach(Foerderung f in this.Stichtag.Beratung.Foerderungen)
					{
						if(f.Vorlage.Id==new Guid(this.CurrentVorlage))
						{
							result=f.Vorlage as IFoerderHost;
							break;
						}
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Ermittelt eine ArrayList von FoerdeRate-Items
		/// </summary>
		public ArrayList FoerderVorlagen
		{
			get
			{
				ArrayList result= null;
				bool fi=false;//Merker, ob das aktuelle CurrentVorlage Guid rein geladen wird.

				result=new ArrayList();

				foreach(Foerderung f in this.Stichtag.Beratung.Foerderungen)
				{
					if(f.Vorlage.Id==this.GuidEigenheim)
					{
						result.Add(new FoerderVorlageRateItem(new Guid(f.Vorlage.Id.ToString()),"Wohnbauförderung Eigenheim"));
						if(f.Vorlage.Id==new Guid(this.CurrentVorlage))
						{
							fi=true;
						}
					}

					if(f.Vorlage.Id==this.GuidSanierungEigenheim)
					{
						result.Add(new FoerderVorlageRateItem(new Guid(f.Vorlage.Id.ToString()),"Eigenheimsanierung"));
						if(f.Vorlage.Id==new Guid(this.CurrentVorlage))
						{
							fi=true;
						}
					}

				}

				//Aktuelle Guid ist nicht eindeutig der FoerderHosts zugeordnet
				if(!fi && result.Count > 0)
				{
					// The getter has a side effect: a stale selection is written back to Context
					// as <Keine>, which is offered as an extra entry.
					result.Add(new FoerderVorlageRateItem(this.GuidKeine,"<Keine>"));

					this.CurrentVorlage = this.GuidKeine.ToString();
				}

				// With no matching subsidies the list holds only <Keine>.
				if(result.Count==0)
				{
					result = new ArrayList();
					result.Add(new FoerderVorlageRateItem(this.GuidKeine,"<Keine>"));

					this.CurrentVorlage = this.GuidKeine.ToString();
				}

				return result;
			}
		}

		/// <summary>Type des Controls zum Editieren. Wird u.a. von der Vorlagenliste verwendet.</summary>
		public override Type ViewerType
		{get{return typeof(ctlFoerderVorlage_13_090301);}}

		#endregion

		#region private Wohnzuschuesse

		/// <summary>Ermitteln der Wohnzuschuesse</summary>
		private Wohnzuschuss.Collection Wohnzuschuesse
		{
			get
			{
				decimal einkommenmin=0.0M;
				decimal einkommenmax=0.0M;
				decimal Grenze=0.0M;
				decimal Personenausschlag=0.0M;
				
				// Builds 15 groups of five income bands, 75 entries in all; within a group the
				// last constructor argument falls from 5 to 1 as income rises.
				if(wzcol==null)
				{
					Grenze=95000.00M;//€95.000,-
					Personenausschlag=10000.0M;//Trennwert

					wzcol=new Wohnzuschuss.Collection();

					for(int aus=1; aus<16; aus++)
					{
						einkommenmin=0.0M;
						einkommenmax=Grenze;

						for(int p=5; p>0; p--)
						{
							wzcol.Add(new Wohnzuschuss(
								aus,
								einkommenmin,
								einkommenmax,
								p));

							// Bands follow each other 0.01 apart: for aus=1 they run 0-95000 with
							// 5, 95000.01-105000 with 4, up to 135000 with 1; for aus=2 the first
							// ends at 98325 and the next at 108675.
							einkommenmin=einkommenmax+0.01M;
							einkommenmax=einkommenmin+Personenausschlag-0.01M;
						}

						Grenze=Grenze+3325;//Ausscheidungsgrenze wird für jede weitere Person erhöht
						Personenausschlag=Personenausschlag+350;
					}
				}

				return wzcol;
			}
		}

		#endregion

		#region Properties der FoerderVorlage_14

		/// <summary>Basisbetrag für die Berechnung des Wohnzuschusses</summary>
		public decimal Basis
		{
			// Without a stored value the default is BasisBetrag as text, so each read also
			// evaluates the VorlageUngueltig rule.
			get{return Convert.ToDecimal(Context.GetString("FoerderVorlage_14","Basis",this.BasisBetrag.ToString()));}
			set{Context.WriteString("FoerderVorlage_14","Basis", value.ToString());}
		}

		/// <summary>Einkommensminderung</summary>
		public decimal MinderndesEinkommen
		{
			get 
			{
				decimal result=0.0M;

				// Example: a young family of 4 persons gets 1200 + 3*420 = 2460 deducted.
				if(this.Stichtag.Jungfamilie || this.Stichtag.Kinder>3 || this.Stichtag.VermindertErwerb)
				{
					result=1200.0M;
					result=result+(this.Stichtag.Personen-1)*420.0M;
				}

				return result;
			}
		}

		/// <summary>Gibt das Werte aus dem DomainObjekt vom Stichtag bzw. Berater raus</summary>
		public decimal Einkommen
		{
			// A stored value overrides the consultation's yearly eligible income, which is the
			// default.
			get{return Convert.ToDecimal(Context.GetString("FoerderVorlage_14","Einkommen",this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr.ToString()));}
			set{Context.WriteString("FoerderVorlage_14","Einkommen", value.ToString());}
		}

		/// <summary>Berechnet des Anrechenbarenreinkommens</summary>
		public decimal AnrechenbaresEinkommen
		{
			get 
			{
				decimal result=0.0M;

				// The deduction applies only when it is smaller than the income; otherwise the
				// full income is kept, e.g. 2000 against 2460 stays 2000.
				if(this.Einkommen>this.MinderndesEinkommen)
				{
					result=this.Einkommen-this.MinderndesEinkommen;
				}
				else
				{
					result=this.Einkommen;
				}
				return result;
			}
		}

		#endregion

		#region public Methoden für die Bestimmung der Wohnzuschüsse und der Zeitlinie

		/// <summary>Methode mit der der Wohnzuschuss errechnet wird</summary>
		public decimal GetWohnzuschuss()
		{
			decimal wzuschuss=0.0M;

			// Divided by 12 for a monthly amount: Basis 120000 at 3 percent gives 120000*3/100/12
			// = 300.
			wzuschuss=this.Basis * this.Prozent/100/12;

			return wzuschuss;
		}

		/// <summary>Gibt die Zeitlinie retour</summary>
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zl=null;
			Zeitlinie.Monat monatvon=null;
			Zeitlinie.Monat monatbis=null;

			zl=new Zeitlinie(this.Bezeichnung);

			// The timeline stays empty unless a host is selected and found; the period starts in
			// the completion month and spans the host's term inclusively, so 330 months end 329
			// months after the start.
			if(this.CurrentVorlage.ToUpper()!=this.GuidKeine.ToString().ToUpper() && this.CurrentFoerderhost!=null)
			{
				monatvon=new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
				monatbis=monatvon.AddMonths(this.CurrentFoerderhost.FoerderHostLaufzeitMonate-1);
				
				zl.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss",monatvon, monatbis, this.GetWohnzuschuss()));
			}

			return zl;
		}

		#endregion
	}
}
