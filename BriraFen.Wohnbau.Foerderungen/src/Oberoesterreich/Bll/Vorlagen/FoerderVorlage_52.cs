using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Fördervorlage für Biomasseheizungen.
	/// </summary>
	public class FoerderVorlage_52 : FoerderVorlage, IPrintableZuschuesseEinmalig
	{
		#region Felder

		private ArrayList auswahlLandwirtschaftlicheHackgutheizung;
		private ArrayList auswahlPelletsHackgutheizung;
		private ArrayList auswahlScheitholzheizung;
		private decimal zuschusshoehe;

		private FoerderStichtag stichtag;
		private IXmlSlave context;

		#endregion

		#region Properties

		/// <summary>
		/// Liefert die möglichen Texte und Werte der Förderung für Hackgutheizungen bei Neuanlage in einer gemeinnützigen Landwirtschaft.
		/// </summary>
		public ArrayList AuswahlLandwirtschaftlicheHackgutheizung
		{
			get
			{
				if (auswahlLandwirtschaftlicheHackgutheizung==null)
				{
					auswahlLandwirtschaftlicheHackgutheizung = new ArrayList();
					auswahlLandwirtschaftlicheHackgutheizung.Add(new TextValuePair("keine Auswahl", 0.0m));
					auswahlLandwirtschaftlicheHackgutheizung.Add(new TextValuePair("Neuanlage", 2700.0m));
					auswahlLandwirtschaftlicheHackgutheizung.Add(new TextValuePair("Umstellung einer fossilen Altanlage", 3200.0m));
					auswahlLandwirtschaftlicheHackgutheizung.Add(new TextValuePair("Erneuerung einer alten Biomasseheizung", 500.0m));
					auswahlLandwirtschaftlicheHackgutheizung.Add(new TextValuePair("Solare Hackguttrocknungsanlage und Kleinpelletieranlagen", -1.0m));
				}

				return auswahlLandwirtschaftlicheHackgutheizung;
			}
		}

		/// <summary>
		/// Liefert oder setzt den gewählten Betrag (=Wert aus Auswahl) für eine Hackgutheizung in einer gemeinnützigen Landwirtschaft.
		/// </summary>
		public decimal AuswahlLandwirtschaftlicheHackgutheizungWert
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_52", "AuswahlLandwirtschaftlicheHackgutheizungWert","0.0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_52", "AuswahlLandwirtschaftlicheHackgutheizungWert",value.ToString());
			}
		}

		/// <summary>
		/// Liefert die möglichen Texte und Werte der Förderung für Pellets- und Hackgutheizungen.
		/// </summary>
		public ArrayList AuswahlPelletsHackgutheizung
		{
			get
			{
				if (auswahlPelletsHackgutheizung==null)
				{
					auswahlPelletsHackgutheizung = new ArrayList();
					auswahlPelletsHackgutheizung.Add(new TextValuePair("keine Auswahl",0.0m));
					auswahlPelletsHackgutheizung.Add(new TextValuePair("Neuanlage", 1700.0m));
					auswahlPelletsHackgutheizung.Add(new TextValuePair("Umstellung einer fossilen Altanlage", 2200.0m));
					auswahlPelletsHackgutheizung.Add(new TextValuePair("Erneuerung einer alten Biomasseheizung", 500.0m));
				}

				return auswahlPelletsHackgutheizung;
			}
		}

		/// <summary>
		/// Liefert oder setzt den gewählten Betrag (= Wert aus Auswahl) für die Förderung von Pellets- und Hackgutheizungen.
		/// </summary>
		public decimal AuswahlPelletsHackgutheizungWert
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_52", "AuswahlPelletsHackgutheizungWert","0.0"));
			}
			set
			{
				Context.WriteString ("FoerderVorlage_52", "AuswahlPelletsHackgutheizungWert",value.ToString());
			}
		}

		/// <summary>
		/// Liefert die möglichen Texte und Werte der Förderung für Scheitholzheizungen.
		/// </summary>
		public ArrayList AuswahlScheitholzheizung
		{
			get
			{
				if (auswahlScheitholzheizung==null)
				{
					auswahlScheitholzheizung = new ArrayList();
					auswahlScheitholzheizung.Add(new TextValuePair("keine Auswahl",0.0m));
					auswahlScheitholzheizung.Add(new TextValuePair("Neuanlage", 1000.0m));
					auswahlScheitholzheizung.Add(new TextValuePair("Umstellung einer fossilen Altanlage", 1500.0m));
					auswahlScheitholzheizung.Add(new TextValuePair("Erneuerung einer alten Biomasseheizung", 500.0m));
				}

				return auswahlScheitholzheizung;
			}
		}

		/// <summary>
		/// Liefert oder setzt den gewählten Betrag (= Wert aus Auswahl) für die Förderung von Scheitholzheizungen.
		/// </summary>
		public decimal AuswahlScheitholzheizungWert
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_52", "AuswahlScheitholzheizungWert","0.0"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_52", "AuswahlScheitholzheizungWert",value.ToString());
			}
		}

		/// <summary>
		/// Liefert oder setzt, ob die Biomasseheizungsanlage an ein Fernwärmenetz angeschlossen ist.
		/// </summary>
		public bool BiomasseheizungAnschlussFernwaerme
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_52", "BiomasseheizungAnschlussFernwaerme","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_52", "BiomasseheizungAnschlussFernwaerme",value.ToString());
			}
		}

		/// <summary>
		/// Liefert oder setzt, ob es sich um eine gemeinschaftlich genutztes Biomasseheizungsanlage in einem anderen als dem eigenen Objekt handelt.
		/// </summary>
		public bool BiomasseheizungGemeinschaftlich
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_52", "BiomasseheizungGemeinschaftlich","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_52", "BiomasseheizungGemeinschaftlich",value.ToString());
			}
		}

		/// <summary>
		/// Liefert bzw. setzt den Benutzerkontext.
		/// </summary>
		public override IXmlSlave Context
		{
			get
			{ 
				return context; 
			}
			set
			{ 
				context = value; 
			}
		}

		/// <summary>
		/// Liefert die Information, ob falsche Kosten in Bezug auf Mindestkosten bei landwirtschaftlichen Hackschnitzelheizungen
		/// vorliegen.
		/// </summary>
		private bool FehlerhafteKostenLandwirtschaftlich
		{
			get
			{
				bool result=false;
				result = this.KostenLandwirtschaftlicheHackgutheizung < this.KostenMinimal;
				return result;
			}
		}

		/// <summary>
		/// Liefert die Information, ob falsche Kosten in Bezug auf Mindestkosten bei Pellets- und Hackgutheizungen
		/// vorliegen.
		/// </summary>
		private bool FehlerhafteKostenPelletsHackgutheizung
		{
			get
			{
				bool result=false;
				result = this.KostenPelletsHackgutheizung < this.KostenMinimal;
				return result;
			}
		}

		/// <summary>
		/// Liefert die Information, ob falsche Kosten in Bezug auf Mindestkosten bei Scheitholzheizungen
		/// vorliegen.
		/// </summary>
		private bool FehlerhafteKostenScheitholzheizung
		{
			get
			{
				bool result=false;
				result = this.KostenScheitholzheizung < this.KostenMinimal;
				return result;
			}
		}

		/// <summary>
		/// Liefert den Prozentsatz der Förderung, abhängig von der Art der Energieanlage.
		/// </summary>
		private decimal Foerdersatz
		{
			get
			{
				decimal result=0.0m;
				result = BiomasseheizungGemeinschaftlich ? 0.25m : BiomasseheizungAnschlussFernwaerme ? 0 : 0.5m;
				return result;
			}
		}

		/// <summary>
		/// Liefert den Förderprozentsatz für landwirtschaftliche gemeinnützgie Hackgutheizungen.
		/// </summary>
		private decimal FoerdersatzLandwirtschaftlich
		{
			get
			{
				decimal result=0.0m;
				result = this.AuswahlLandwirtschaftlicheHackgutheizungWert==-1.0m ? 0.2m : Foerdersatz;
				return result;
			}
		}

		/// <summary>
		/// Liefert den zum Zuschuss zugehörigen Stichtag.
		/// </summary>
		public override FoerderStichtag FoerderStichtag
		{
			get
			{
				if (stichtag==null)
				{throw new NullReferenceException("Oberoesterreich.FoerderVorlage_52.FoerderStichtag nicht initialisiert!");}
				return stichtag;
			}
			set
			{
				stichtag = value;
			}
		}

		/// <summary>
		/// Liefert oder setzt die veranschlagten Kosten für eine landwirtschaftliche Hackgutheizung.
		/// </summary>
		public decimal KostenLandwirtschaftlicheHackgutheizung
		{
			get
			{
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_52", "KostenLandwirtschaftlicheHackgutheizung","0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_52", "KostenLandwirtschaftlicheHackgutheizung",value.ToString());
			}
		}

		/// <summary>
		/// Liefert die Mindestkostenhöhe für Biomasseheizungen.
		/// </summary>
		public decimal KostenMinimal
		{
			get
			{
				return 4400.0m;
			}
		}

		/// <summary>
		/// Liefert oder setzt die veranschlagten Kosten für eine gemeinnützige Pellets- oder Hackgutheizung.
		/// </summary>
		public decimal KostenPelletsHackgutheizung
		{
			get
			{
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_52", "KostenPelletsHackgutheizung","0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_52", "KostenPelletsHackgutheizung",value.ToString());
			}
		}

		/// <summary>
		/// Liefert oder setzt die veranschlagten Kosten für eine gemeinnützige Scheitholzheizung.
		/// </summary>
		public decimal KostenScheitholzheizung
		{
			get
			{
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_52", "KostenScheitholzheizung","0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_52", "KostenScheitholzheizung",value.ToString());
			}
		}

		/// <summary>
		/// Liefert oder setzt die Information, ob es sich um gemeinnütziger Landwirtschaft um die Erneuerung einer Biomasseheizung handelt.
		/// </summary>
		public bool LandwirtschaftlicheHackgutheizungErneueung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_52", "LandwirtschaftlicheHackgutheizungErneueung","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_52", "LandwirtschaftlicheHackgutheizungErneueung",value.ToString());
			}
		}

		/// <summary>
		/// Liefert oder setzt die Information, ob es sich um gemeinnützige landwirtschaftliche Neuanlage handelt.
		/// </summary>
		public bool LandwirtschaftlicheHackgutheizungNeu
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_52", "LandwirtschaftlicheHackgutheizungNeu","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_52", "LandwirtschaftlicheHackgutheizungNeu",value.ToString());
			}
		}

		/// <summary>
		/// Liefert oder setzt die Information, ob es sich um eine Solare Hackguttrocknungsanlage und Kleinpelletieranlagen für landwirtschaftlich
		/// gemeinnütziges Hackgut handelt.
		/// </summary>
		public bool LandwirtschaftlicheHackgutheizungSolar
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_52", "LandwirtschaftlicheHackgutheizungSolar","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_52", "LandwirtschaftlicheHackgutheizungSolar",value.ToString());
			}
		}

		/// <summary>
		/// Liefert oder setzt die Information, ob es sich bei der landwirtschaftlichen Forderung um Umstellung einer fossilen Altanlage handelt.
		/// </summary>
		public bool LandwirtschaftlicheHackgutheizungUmstellung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_52", "LandwirtschaftlicheHackgutheizungUmstellung","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_52", "LandwirtschaftlicheHackgutheizungUmstellung",value.ToString());
			}
		}

		/// <summary>
		/// Liefert oder setzt die Information, ob es sich bei der gemeinnützigen Pellets- oder Hackschnitzelforderung um eine Erneuerung
		/// einer alten Biomasseheizung handelt.
		/// </summary>
		public bool PelletsHackgutheizungErneueung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_52", "PelletsHackgutheizungErneueung","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_52", "PelletsHackgutheizungErneueung",value.ToString());
			}
		}

		/// <summary>
		/// Liefert oder setzt die Information, ob es sich bei der gemeinnützigen Pellets- oder Hackschnitzelforderung um eine Neuanlage handelt.
		/// </summary>
		public bool PelletsHackgutheizungNeu
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_52", "PelletsHackgutheizungNeu","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_52", "PelletsHackgutheizungNeu",value.ToString());
			}
		}

		/// <summary>
		/// Liefert oder setzt die Information, ob es sich bei der gemeinnützigen Pellets- oder Hackschnitzelforderung um eine Umstellung
		/// eier alten fossilen Heizung handelt.
		/// </summary>
		public bool PelletsHackgutheizunUmstellung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_52", "PelletsHackgutheizunUmstellung","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_52", "PelletsHackgutheizunUmstellung",value.ToString());
			}
		}

		/// <summary>
		/// Liefert oder setzt die Information, ob es sich bei der Scheitholzanlage um eine Erneuerung handelt.
		/// </summary>
		public bool ScheitholzheizungErneueung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_52", "ScheitholzheizungErneueung","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_52", "ScheitholzheizungErneueung",value.ToString());
			}
		}

		/// <summary>
		/// Liefert oder setzt die Information, ob es sich um eine Neuanlage für Scheitholz handelt.
		/// </summary>
		public bool ScheitholzheizungNeu
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_52", "ScheitholzheizungNeu","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_52", "ScheitholzheizungNeu",value.ToString());
			}
		}

		/// <summary>
		/// Liefert oder setzt die Information, ob es sich bei der Scheitholzanlage um eine Umstellung handelt.
		/// </summary>
		public bool ScheitholzheizungUmstellung
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_52", "ScheitholzheizungUmstellung","false"));
			}
			set
			{
				Context.WriteString("FoerderVorlage_52", "ScheitholzheizungUmstellung",value.ToString());
			}
		}

		/// <summary>
		/// Liefert die Viewer-Komponente, die diese Förderung darstellt.
		/// </summary>
		public override Type ViewerType
		{
			get
			{
				return typeof(ctlFoerderVorlage_52_eldarex);
			}
		}

		/// <summary>
		/// Liefert die Förderungen der Heizungen als einzelne zahlungswirksame Posten einzeln zurück.
		/// </summary>
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] result=null;
				IPrintableItem item=null;
				if (Zuschusshoehe > 0)
				{
					item = new PrintableItem("Heizungen","",Zuschusshoehe);
					result = new IPrintableItem[1];
					result[0]=item;
				}
				else
				{result = new IPrintableItem[0];}

				return result;
			}
		}

		/// <summary>
		/// Liefert oder setzt die gesamte Förderhöhe für Biomasseheizungen.
		/// </summary>
		public decimal Zuschusshoehe
		{
			get
			{
				this.zuschusshoehe=this.GetEinmalzuschuss();
				return this.zuschusshoehe;
			}
			set
			{
				this.zuschusshoehe=value;
			}
		}

		/// <summary>
		/// Max. Förderbetrag bei Solaranlagen.
		/// </summary>
		private decimal ZuschussSolareHackguttrocknungsanlage
		{
			get
			{
				return 2700.0m;
			}
		}

		#endregion

		#region Methoden

		/// <summary>
		/// Liefert die gesamte Förderhöhe der Biomasseheizung.
		/// </summary>
		public decimal GetEinmalzuschuss()
		{
			decimal result=0.0m;
			result += this.GetFoerderungPelletsHackgutheizung();
			result += this.GetFoerderungScheitholzheizung();
			result += this.GetFoerderungLandwirtschaftlicheHackgutheizung();

			return result;
		}

		/// <summary>
		/// Ermittelt den Betrag der landwirtschaftlichen Hackgutheizung für den gewünschten Zuschussfall.
		/// </summary>
		private decimal GetFoerderungLandwirtschaftlicheHackgutheizung()
		{
			decimal result=0.0m;
			if (!FehlerhafteKostenLandwirtschaftlich)
			{
				result=this.KostenLandwirtschaftlicheHackgutheizung * this.FoerdersatzLandwirtschaftlich;
				if (AuswahlLandwirtschaftlicheHackgutheizungWert==-1.0m)
				{
					if (result > this.ZuschussSolareHackguttrocknungsanlage)
					{
						result= this.ZuschussSolareHackguttrocknungsanlage;
					}
				}
				else 
				{
					if (AuswahlLandwirtschaftlicheHackgutheizungWert < result)
					{
						result = AuswahlLandwirtschaftlicheHackgutheizungWert;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Ermittelt den Betrag der gemeinnützigen Pellets- oder Hackgutheizung für den gewünschten Zuschussfall.
		/// </summary>
		private decimal GetFoerderungPelletsHackgutheizung()
		{
			decimal result=0.0m;
			if (!FehlerhafteKostenPelletsHackgutheizung)
			{
				result=this.KostenPelletsHackgutheizung * this.Foerdersatz;
				if (AuswahlPelletsHackgutheizungWert < result)
				{
					result = AuswahlPelletsHackgutheizungWert;
				}
			}
			return result;
		}

		/// <summary>
		/// Ermittelt den Betrag der gemeinnützigen Scheitholzheizung für den gewünschten Zuschussfall.
		/// </summary>
		private decimal GetFoerderungScheitholzheizung()
		{
			decimal result=0.0m;
			if (!FehlerhafteKostenScheitholzheizung)
			{
				result=this.KostenScheitholzheizung * this.Foerdersatz;
				if (AuswahlScheitholzheizungWert < result)
				{
					result = AuswahlScheitholzheizungWert;
				}
			}
			return result;
		}

		#endregion //Methoden
	}
}
