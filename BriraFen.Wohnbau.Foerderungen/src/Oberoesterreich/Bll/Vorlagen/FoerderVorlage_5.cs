/*
 * Computes a loan with a 37-year schedule. GetDarlehensHoehe multiplies a fixed fundable cost per
 * m² (60% of 1672) by the Nutzflaeche capped at 90 m². GetMonatlicheAnfangsrate and GetZeitlinie
 * work from the entered Darlehensbetrag instead. ZinsenUndRaten turns a table of yearly
 * percentages into consecutive 12-month windows starting at the Beratung's Fertigstellungsdatum.
 * Context and FoerderStichtag throw NullReferenceException until they are assigned, and Stichtag
 * and Beratung are reached through 'as' casts that yield null on a type mismatch.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	using System;
	using System.Text;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Bll.Interfaces;
	using BriraFen.Wohnbau.Foerderungen.Utility;
	using BriraFen.Wohnbau.Report.Common; 
	using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
	
	
	public class FoerderVorlage_5 : FoerderVorlage, IZeitlinie, IPrintableRaten, IPrintableDarlehen
	{
		#region [.Felder.]
		
		private IXmlSlave context = null; 
		
		private FoerderStichtag stichtag = null;

		protected Konditionen zinsenUndRaten;

		#endregion 

		#region [.Konstruktor.]
		
		public FoerderVorlage_5(){}
			
		#endregion

		#region [.IXmlSlaveable.Members.]
		
		public override IXmlSlave Context
		{
			get
			{
				if ( this.context == null )
				{
					throw new NullReferenceException("OOE.FoerderVorlage_5 Context nicht initialisiert!");
				}

				return this.context;
			}
			set
			{
				this.context = value;
			}
		}

		#endregion
		#region Studie-Felder

		public decimal Darlehensbetrag
		{
			get { return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_5", "Darlehensbetrag","0")); }
			set { this.Context.WriteString("FoerderVorlage_5", "Darlehensbetrag",value.ToString()); }
		}
		

		/// <summary>
		/// The conditions list is rebuilt on every read and replaces the zinsenUndRaten field each
		/// time. Entry i of the table belongs to year i.
		/// </summary>
		private Konditionen ZinsenUndRaten
		{
			get
			{
				Zeitlinie.Monat von=null;
				Zeitlinie.Monat bis = null;
				decimal[] ZinssatzItem = new decimal[]{-1m, 
														  0.701m, 
														  0.770m, 
														  0.840m, 
														  0.911m, 
														  0.984m, 
														  1.057m, 
														  1.132m, 
														  1.207m, 
														  1.284m, 
														  1.362m, 
														  1.441m, 
														  1.522m, 
                                                          1.603m,                                              
														  1.686m, 
														  1.770m, 
														  1.884m, 
														  2.000m, 
														  2.118m, 
														  2.239m, 
														  2.362m, 
														  2.487m, 
														  2.615m, 
														  2.746m,                                              
														  2.879m, 
														  3.015m, 
														  6.426m,
														  6.567m,
														  6.712m,
														  6.859m,
														  7.009m,
														  7.162m,
														  7.318m,
														  7.477m,
														  7.639m,
														  7.805m,
														  7.974m,
														  8.146m}; 
				// The loop starts at 1, so the table's index-0 element is never read.
				int i=0;

				von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
			
				this.zinsenUndRaten = new Konditionen();

				for (i=1; i<=37;i++)
				{
						// Each year spans 12 months. Example: a January start covers January to
						// December, and the next window begins in January of the following year.
						bis = von.AddMonths(11);
						this.zinsenUndRaten.Add( new DarlehenZuschussKondition( ZinssatzItem[i], von, bis, "monatliche Rate und Zinsen"));
						von = bis.AddMonths(1);
						
				}	
				
				return this.zinsenUndRaten;
			}
		}

		public override FoerderStichtag FoerderStichtag
		{
			get
			{
				if ( this.stichtag == null )
				{
					throw new NullReferenceException("OOE.FoerderVorlage_5 FoerderStichtag nicht initialisiert!");
				}

				return this.stichtag;
			}
			set
			{
				this.stichtag = value;
			}
		}

		/// <summary>
		/// The cast yields null when the stichtag is not a FoerderStichtag_1, so Beratung and
		/// GetGefoerderteNutzflaeche then throw NullReferenceException.
		/// </summary>
		public FoerderStichtag_1 Stichtag
		{
			get { return this.FoerderStichtag as FoerderStichtag_1; }
		}

		public override System.Type ViewerType
		{
			get { return typeof(Oberoesterreich.Gui.Controls.ctlFoerderVorlage_5); }
		}

		private Beratung Beratung
		{
			get { return this.Stichtag.Context as Beratung; }
		}

	
		public decimal Laufzeit
		{
			get { return 37.0m; }
		}

		public decimal AnerkennbareBaukostenProQM
		{
			get { return 1672.0m; }
		}

		public decimal FoerderbareNutzflaecheMaximal
		{
			get { return 90.0m; }
		}

		public decimal FoerderbareBaukostenInProzent
		{
			get { return 60.0m; }
		}

		/// <summary>
		/// Equals the table value for year 1.
		/// </summary>
		public decimal RateInProzent
		{
			get { return 0.701m; }
		}

        #endregion

		#region [.Berechnung.]
		
		/// <summary>
		/// Returns the smaller of the actual Nutzflaeche and 90. Example: 75 m² stays 75, while 120
		/// m² becomes 90.
		/// </summary>
		public decimal GetGefoerderteNutzflaeche()
		{
			if (this.Stichtag.Nutzflaeche>this.FoerderbareNutzflaecheMaximal)			
			{
				return this.FoerderbareNutzflaecheMaximal;
			}
			else
			{
				return this.Stichtag.Nutzflaeche;
			}
		}

		public decimal GetBasisFoerderungProQM()
		{
			decimal basisfoerderung = 0.0m;

			// 1672 / 100 * 60 = 1003.2 per m².
			basisfoerderung = (this.AnerkennbareBaukostenProQM/100m) * this.FoerderbareBaukostenInProzent;
			
			return basisfoerderung;
		}

		public decimal GetDarlehensHoehe()
		{
			decimal darlehenshoehe = 0.0m;

			// Example: 1003.2 * 90 = 90,288. A flat of 75 m² gives 75,240.
			darlehenshoehe = this.GetBasisFoerderungProQM() * this.GetGefoerderteNutzflaeche();
			
			return darlehenshoehe;
		}

		public decimal GetMonatlicheAnfangsrate()
		{
			// This uses the entered Darlehensbetrag, not GetDarlehensHoehe. Example: 90,000 / 100
			// * 0.701 / 12 = 52.575.
			return ((this.Darlehensbetrag/100.0m)*this.RateInProzent/12.0m);
		}
        #endregion
		
		#region [.IZeitlinie.Members.]

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = null;
			decimal wert = 0.0m;

			zeitlinie = new Zeitlinie(this.Bezeichnung);
			
			foreach (DarlehenZuschussKondition  kondition in this.ZinsenUndRaten)
			{
				// The monthly amount is entered as negative because it is a repayment. It is
				// computed the same way as the starting rate, using each year's percentage.
				wert = kondition.Prozentsatz*this.Darlehensbetrag/100.0m /12.0m;
				
				zeitlinie.AddParameter(new Zeitlinie.Parameter(kondition.Bezeichnung,kondition.Von,kondition.Bis,-wert));
			}						
			return zeitlinie;
		}

		#endregion
		
		#region [.IPrintableRaten.]
		
		public IPrintableItem[] Raten
		{
			get
			{
				PrintableItem item = null;
				StringBuilder text = new StringBuilder();
				IPrintableItem[] items = null;

				items = new IPrintableItem[1];
				
				text.Append(String.Format("\tRückzahlungsrate zu Beginn: {0}", Format.Betrag(this.GetMonatlicheAnfangsrate(), 2))); 
				item = new PrintableItem(this.Bezeichnung,text.ToString(),this.GetMonatlicheAnfangsrate());				
				
				items[0] = item;

				return items;
			}
		}
		#endregion

		#region [.IPrintableDarlehen.]
		
		public IPrintableItem[] Darlehen
		{
			get
			{
				PrintableItem item = null;
				IPrintableItem[] items = null;

				items = new IPrintableItem[1];
				
				// The printed loan is the entered Darlehensbetrag, not the computed
				// GetDarlehensHoehe.
				item = new PrintableItem(this.Bezeichnung,String.Empty,this.Darlehensbetrag);
				items[0] = item;

				return items;
			}
		}
		#endregion

	}
}
