/*
 * Computes a renovation subsidy loan and its annuity grant from values stored in the context under
 * the section "Sanierung". The entered loan is capped by a maximum that depends on object type and
 * district heating. That maximum is cut in steps of 250 per mille when the household's yearly
 * income from the Beratung exceeds a limit set by the number of persons. The capped loan feeds a
 * half-yearly annuity engine over 15 years, and its rate drives the grant, the timeline and the
 * printable rate and grant items. Context and FoerderStichtag must be set before any calculation,
 * because both getters throw while unset.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	using System;
	using System.Collections;
	using System.Text;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Bll.Interfaces;
	using static BriraFen.Wohnbau.Bll.Kredit;
	using BriraFen.Wohnbau.Report.Common; 
	using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
	
	
	public class FoerderVorlage_6 : FoerderVorlage, IZeitlinie, IPrintableRaten, IPrintableDarlehen, IPrintableZuschuesse
	{
		#region [.Felder.]

		/// <summary>
		/// Backing store for Context; every stored property reads and writes through it, so it must
		/// be set before any of them is used.
		/// </summary>
		private IXmlSlave context = null; 

		private FoerderStichtag stichtag = null;

		protected ZuschusssatzCollection zuschusssatzCol;

        #endregion

		#region [.Konstruktor.]
		
		public FoerderVorlage_6(){}
			
        #endregion

        #region [.Berechnung.]

        /// <summary>
        /// Takes the rate from GetRueckzahlungAnnuitaetenKredit, divides it by 1000 and multiplies
        /// by Zuschusssatz: a rate of 100 with Zuschusssatz 40 gives 100 / 1000 * 40 = 4.
        /// </summary>
        public decimal GetAnnuitaetenZuschuss()
        {
            return this.GetRueckzahlungAnnuitaetenKredit()/1000.0m * this.Zuschusssatz;
        }
      
		/// <summary>
		/// Scales the base maximum by what remains of 1000 after Abschlag; for a single flat
		/// without district heating and an Abschlag of 500, 7500 / 1000 * 500 = 3750.
		/// </summary>
		public decimal MaximalFoerderbar
		{
			get 
			{
				decimal foerderbar = 0.00m;
				decimal anteil = 0.00m;
				foerderbar = this.MaximalFoerderbarEinkommenUnberuecksichtigt;
				
				anteil = 1000.0m - this.Abschlag;			
				
				foerderbar = foerderbar/1000.0m*anteil;
				return foerderbar;
			}
		}

		/// <summary>
		/// Per-mille deduction. The income limit is 30000 for one person, 45000 for two and 4000
		/// more for each further person; a count of zero or less leaves the limit at 0, so any
		/// positive income gives 1000.
		/// </summary>
		private decimal Abschlag
		{
			get 
			{
				int personen = this.Stichtag.Personen;
                int kinder_alimente = this.Stichtag.KinderAlimente; //VV0041
				decimal grenze = 0.0m;
				decimal einkommen = 0.0m;
			
				if (personen == 1) {grenze = 30000.0m;}
				else if (personen==2) {grenze = 45000.0m;}
				else if (personen >=3) {grenze = 45000.0m + (personen-2)*4000.0m;}
				
				einkommen = this.Beratung.Einkommen.FoerderbareSummeJahr;
				// Bands are checked from the highest down, so the first match wins; with 4 persons
				// the limit is 53000, and an income of 60000 exceeds 58300 (110%) but not 63600
				// (120%), giving 500.
				if (einkommen>grenze*1.30m) {return 1000.0m;}
				else if (einkommen>grenze*1.20m){return 750.0m;}
				else if (einkommen>grenze*1.10m){return 500.0m;}
				else if (einkommen>grenze){return 250.0m;}
				else return 0.0m;			
			
			}
		}
		/// <summary>
		/// Amount before the income deduction; any ObjektTyp other than the two constants throws
		/// ArgumentException.
		/// </summary>
		private decimal MaximalFoerderbarEinkommenUnberuecksichtigt
		{
			get
			{
				if (this.ObjektTyp==this.OBJEKT_EINZELNE_WOHNUNG)
				{
					if (this.Fernwaermeanschluss) {return 9500m;}
					else return 7500m;
				}
				else if (this.ObjektTyp ==this.OBJEKT_HAUS_BIS_ZU_3_WOHNUNGEN)
				{
					return 37000m;
				}
				else
				{
					throw new ArgumentException(" Kein gültiger Objekttyp gefunden! ");
				}
			}
		}
		public string OBJEKT_EINZELNE_WOHNUNG = "einzelne Wohnung";
		public string OBJEKT_HAUS_BIS_ZU_3_WOHNUNGEN = "Haus (max. 3 Wohnungen)";
		/// <summary>
		/// Returns the smaller of the entered loan and MaximalFoerderbar; this capped value, not
		/// Darlehensbetrag, is what the annuity engine finances.
		/// </summary>
		public decimal GetFoerderbaresDarlehen()
		{
			if (this.Darlehensbetrag > this.MaximalFoerderbar)			
			{
				return this.MaximalFoerderbar;
			}
			else
			{
				return this.Darlehensbetrag;
			}
		}
        #endregion
		#region Studie-Felder
		public string ObjektTyp
		{
			// Falls back to OBJEKT_EINZELNE_WOHNUNG when no value is stored.
			get { return Convert.ToString(this.Context.GetString("Sanierung", "Objekttyp",this.OBJEKT_EINZELNE_WOHNUNG)); }
			set { this.Context.WriteString("Sanierung", "Objekttyp",value.ToString()); }
		}

        protected bool GetsAnnuitaetenzuschuss
        {
            get { return true; }
        }

        public bool Fernwaermeanschluss
		{
			// Stored as the text of bool.ToString and parsed back with Convert.ToBoolean, which
			// throws FormatException on any other text.
			get { return Convert.ToBoolean(this.Context.GetString("Sanierung", "Fernwaermeanschluss","false")); }
			set { this.Context.WriteString("Sanierung", "Fernwaermeanschluss",value.ToString()); }
		}

		public decimal Darlehensbetrag
		{
			// Written and parsed with the current culture's number format, so the value
			// round-trips only under the same culture; Zinssatz and Zuschusssatz work the same
			// way.
			get { return Convert.ToDecimal(this.Context.GetString("Sanierung", "Darlehen","0")); }
			set { this.Context.WriteString("Sanierung", "Darlehen",value.ToString()); }
		
		}

		public decimal Zinssatz
		{
			get { return Convert.ToDecimal(this.Context.GetString("Sanierung", "Zinssatz", "0")); }
			set { this.Context.WriteString("Sanierung", "Zinssatz",value.ToString()); }
		}

		public decimal Zuschusssatz
		{
			get { return Convert.ToDecimal(this.Context.GetString("Sanierung", "Zuschusssatz", "0")); }
			set { this.Context.WriteString("Sanierung", "Zuschusssatz",value.ToString()); }
		}

		/// <summary>
		/// Built on first access with four entries indexed 0 to 3, then reused.
		/// </summary>
		public ZuschusssatzCollection ZuschusssatzCollection
		{
			get
			{
				if(this.zuschusssatzCol == null)
				{
					this.zuschusssatzCol = new ZuschusssatzCollection();
					this.zuschusssatzCol.Add(new ZuschusssatzItem(0, 40.0m, "40% (NEZ <=15) "));
                    this.zuschusssatzCol.Add(new ZuschusssatzItem(1, 35.0m, "35% (NEZ <=45) "));
					this.zuschusssatzCol.Add(new ZuschusssatzItem(2, 30.0m, "30% (NEZ <=65) "));
					this.zuschusssatzCol.Add(new ZuschusssatzItem(3, 25.0m, "25% (NEZ <=80) "));
				}
				return this.zuschusssatzCol;
			}
		}

		#endregion 

		#region [.IXmlSlaveable.Members.]
		
		public override IXmlSlave Context
		{
			get
			{
				if ( this.context == null )
				{
					throw new NullReferenceException("OOE.FoerderVorlage_6 Context nicht initialisiert!");
				}

				return this.context;
			}
			set
			{
				this.context = value;
			}
		}

		#endregion
	
		#region [.IPrintableZuschuesse.]
		
		/// <summary>
		/// Holds one item with the Zuschusssatz text and the GetAnnuitaetenZuschuss amount while
		/// GetsAnnuitaetenzuschuss is true, which its getter fixes; otherwise an empty array.
		/// </summary>
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				ArrayList items = new ArrayList();
				PrintableItem item = null;
				StringBuilder text = new StringBuilder();
				IPrintableItem[] alles = null;

                if (this.GetsAnnuitaetenzuschuss)
                {
                    text.Append(String.Format("\tAnnuitätenzuschuss " + this.Zuschusssatz + "%"));
                    item = new PrintableItem(this.Bezeichnung, text.ToString(), this.GetAnnuitaetenZuschuss());
                    items.Add(item);
                   
				}
				alles = new IPrintableItem[items.Count];
				if(items.Count > 0)
				{
					alles = ((IPrintableItem[])items.ToArray(typeof(IPrintableItem)));
				}
				else
				{
					alles = new IPrintableItem[0];
				}

				return alles;
			}
		}		
        #endregion

		#region [.Properties.]

		public override FoerderStichtag FoerderStichtag
		{
			get
			{
				if ( this.stichtag == null )
				{
					throw new NullReferenceException("OOE.FoerderVorlage_6 FoerderStichtag nicht initialisiert!");
				}

				return this.stichtag;
			}
			set
			{
				this.stichtag = value;
			}
		}

		public FoerderStichtag_1 Stichtag
		{
			// Yields null when the set stichtag is not a FoerderStichtag_1, and Abschlag and
			// Beratung then throw NullReferenceException.
			get { return this.FoerderStichtag as FoerderStichtag_1; }
		}

		public override System.Type ViewerType
		{
			get { return typeof(Oberoesterreich.Gui.Controls.ctlFoerderVorlage_6); }
		}

		private Beratung Beratung
		{
			// Abschlag reads the yearly income from this object and GetZeitlinie reads the
			// completion date.
			get { return this.Stichtag.Context as Beratung; }
		}

		public int LaufzeitInJahren
		{
			get { return 15; }
		}

		#endregion

		#region [.Berechnungsfunktionen.]

		/// <summary>
		/// Feeds the capped loan and Zinssatz to AkEngineFoerderung with half-year periods, 30/360
		/// day count, payment in arrears and LaufzeitInJahren years. Its rate then passes through
		/// Periode.Monatlich for the half-year period. Returns 0 when no annuity grant applies.
		/// </summary>
		public decimal GetRueckzahlungAnnuitaetenKredit()
		{
			decimal retVal = 0.0m;
			AkEngineFoerderung engFoerderung = null;

            if (this.GetsAnnuitaetenzuschuss)
            {
				engFoerderung = new AkEngineFoerderung(this.GetFoerderbaresDarlehen(), 0.0m, 0.0m, this.Zinssatz, Periode.GetPeriode(Periode.ID_HalbJahr), ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360), Periode.GetPeriode(Periode.ID_HalbJahr), ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig), this.LaufzeitInJahren);
			
				retVal = engFoerderung.GetRate();
				retVal = Periode.Monatlich(retVal, Periode.GetPeriode(Periode.ID_HalbJahr));
            }

			return retVal;
		}		
        #endregion 
        
		#region [.IZeitlinie.Members.]
		
		/// <summary>
		/// Both parameters start in the month of the completion date and end 15 * 12 - 1 = 179
		/// months later, 180 months in all; the rate is entered negative and the grant positive.
		/// </summary>
		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = null;
			decimal wert = 0.0m;

			zeitlinie = new Zeitlinie(this.Bezeichnung);
			
			Zeitlinie.Monat bwdatum = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum); 
			
			wert = GetRueckzahlungAnnuitaetenKredit();
			
			zeitlinie.AddParameter(new Zeitlinie.Parameter("Monatliche Rate", bwdatum,bwdatum.AddMonths(this.LaufzeitInJahren*12 - 1),-wert));
            zeitlinie.AddParameter(new Zeitlinie.Parameter("Annuitätenzuschuss", bwdatum, bwdatum.AddMonths(this.LaufzeitInJahren * 12 - 1),this.GetAnnuitaetenZuschuss())); 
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
				
				// The rate is computed twice: once for the text, formatted with two decimals, and
				// once for the item's amount.
				text.Append(String.Format("\tRückzahlungsrate zu Beginn: {0}", Format.Betrag(this.GetRueckzahlungAnnuitaetenKredit(), 2))); 
				item = new PrintableItem(this.Bezeichnung,text.ToString(),this.GetRueckzahlungAnnuitaetenKredit());				
				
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
				
				// Carries the entered Darlehensbetrag, not the capped amount from
				// GetFoerderbaresDarlehen, and no text.
				item = new PrintableItem(this.Bezeichnung,String.Empty,this.Darlehensbetrag);
				items[0] = item;

				return items;
			}
		}
		#endregion
	}
}
