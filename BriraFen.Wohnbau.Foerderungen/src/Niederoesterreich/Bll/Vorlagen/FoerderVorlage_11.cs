/*
 * Works out a housing-subsidy loan, its repayment schedule and printable summaries from answers
 * persisted as strings in the host Context. Most inputs are stored under the "FoerderVorlage_11"
 * section, and every getter re-reads and re-parses its value, so results always reflect the latest
 * stored answers. GetPunkte adds optional eco points to base points looked up by subsidy type and
 * energy-rating Id. GetDarlehen turns those points, an income band and family supplements into the
 * loan amount. AnnuitaetenBetraege, Raten and GetZeitlinie then split that amount into six
 * consecutive repayment bands starting at the completion date of the consultation. Lists and the
 * band schedule are built lazily on first access and cached in private fields.
 */
using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Acts as the subsidy template for the host, which reads loan, rate, timeline, one-off grants
	/// and the viewer control type from it.
	/// </summary>
	public class FoerderVorlage_11 : FoerderVorlage , IPrintableDarlehen
                                            , IPrintableRaten
                                            , IZeitlinie 
                                            , IFoerderHost
                                            , IPrintableZuschuesseEinmalig
	{
		#region Constructor
		public FoerderVorlage_11()
		{}
		#endregion

		#region IPrintableZuschuesseEinmalig
        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                IPrintableItem[] items = null;
                PrintableItem item = null;
                StringBuilder bemerkung = null;

                // Only option 2 of Abwanderungsgemeinde yields a one-off grant; option 1 instead
                // raises the loan by 20% inside GetDarlehen.
                if( AbwanderungsgemeindeWert == 2 )
                {
                    bemerkung = new StringBuilder();
                    bemerkung.Append("\teinmalig gewährter Zuschuss");
                    // The amount is the fixed einmalZuschuss field, 3000, independent of any other
                    // input.
                    item = new PrintableItem( base.Bezeichnung + " - Einmalzuschuss", bemerkung.ToString()
                        , this.EinmalZuschuss );

                    items = new IPrintableItem[1];
                    items[0] = item;
                }
                else
                {
                    // An empty array rather than null, so callers can always iterate the result.
                    items = new IPrintableItem[0];
                }
                
                return items;
            }
        } 
		#endregion

		#region Öffentliche Eigenschaften
        /// <summary>
        /// Choice list whose values 0, 1 and 2 are what AbwanderungsgemeindeWert stores and what
        /// GetDarlehen and ZuschuesseEinmalig compare against.
        /// </summary>
        public ArrayList Abwanderungsgemeinde 
        {
            get
            {
                if( this.abwanderungsgemeinde == null )
                {
                    this.abwanderungsgemeinde = new ArrayList();
                    this.abwanderungsgemeinde.Add( new TextValuePair( "keine Abwanderungsgemeinde", 0 ) );
                    this.abwanderungsgemeinde.Add( new TextValuePair( "Darlehen +20%", 1 ) );
                    this.abwanderungsgemeinde.Add( new TextValuePair( "Zuschuss 3.000,- EUR", 2 ) );
                }
                return this.abwanderungsgemeinde;
            }
        }
        /// <summary>
        /// Adds 2500 to the family supplement in GetFamilienFoerderung when true.
        /// </summary>
        public bool Arbeitnehmer
        {
            get
            {
                // bool.ToString writes "True"/"False", which Convert.ToBoolean parses
                // case-insensitively, so the stored value round-trips.
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "Arbeitnehmer", "false" ) );
            }
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "Arbeitnehmer", value.ToString() );
            }
        }
        /// <summary>
        /// Adds BarrierefreiheitWert, 10 points, in GetPunkte.
        /// </summary>
        public bool Barrierefreiheit 
		{
			get 
			{
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "Barrierefreiheit", "false" ) );
			}
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "Barrierefreiheit", value.ToString() );
            }
		}
		/// <summary>
		/// Resolves the stored Id in CurrentBasisPunkte to its points via EkzList, so the result
		/// depends on the current subsidy type as well as the Id.
		/// </summary>
		public int BasisPunkte
		{
			get
			{
				EkzItem item = null ;
				foreach( EkzItem i in EkzList )
				{
					if( i.Id == this.CurrentBasisPunkte )
					{
						item = i;
						break;
					}
				}
				// An Id valid for one list can be missing from the other: Id 4 exists only in
				// EkzEigenheim, so switching to a flat type with Id 4 stored ends here.
				if( item == null )
				{
					throw new NullReferenceException( string.Format( "Kein EkzItem mit Id {0} gefunden", CurrentBasisPunkte.ToString() ) );
				}
				return item.Punkte ;
			}
		}
        /// <summary>
        /// Holds an Id into EkzEigenheim or EkzWohnung, not a point count; the default 0 selects
        /// the first entry of either list (40 or 45 points).
        /// </summary>
        public int CurrentBasisPunkte
        {
            get
            {
                return Convert.ToInt32( this.Context.GetString( "FoerderVorlage_11", "BasisPunkte", "0" ) );
            }
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "BasisPunkte", value.ToString() );
            }
        }
        /// <summary>
        /// Values are euro amounts; the chosen one is stored in LagequalitaetWert and added
        /// directly to the loan in GetDarlehen.
        /// </summary>
        public ArrayList BonusLagequalität 
        {
            get
            {
                if( this.bonusLagequalitaet == null )
                {
                    this.bonusLagequalitaet = new ArrayList();
                    this.bonusLagequalitaet.Add( new TextValuePair( "kein Bonus", 0 ) );
                    this.bonusLagequalitaet.Add( new TextValuePair( "Bonus EUR 1.500,-", 1500 ) );
                    this.bonusLagequalitaet.Add( new TextValuePair( "Bonus EUR 4.500,-", 4500 ) );
                }
                return this.bonusLagequalitaet;
            }
        }
        /// <summary>
        /// Income limits per household size: 1 person 28000, 2 persons 48000; larger households are
        /// extrapolated inside Collection.
        /// </summary>
        public EinkommenItem.Collection Einkommen
        {
            get
            {
                if( this.col == null )
                {
                    this.col = new EinkommenItem.Collection();
                    this.col.Add( new EinkommenItem( 1, 28000.0m ) );
                    this.col.Add( new EinkommenItem( 2, 48000.0m ) );
                }
                return this.col;
            } 
        }
        public decimal EinkommenBetrag
        {
            get
            {
                // Stored under section "Vorlage_11"; decimal.ToString and Convert.ToDecimal both
                // use the current culture, so the value round-trips only while that culture stays
                // the same.
                return Convert.ToDecimal( this.Context.GetString( "Vorlage_11", "EinkommenBetrag", "0" ) );
            }
            set
            {
                this.Context.WriteString( "Vorlage_11", "EinkommenBetrag", value.ToString() );
            }

        }
        public decimal EinmalZuschuss 
        { 
            get
            {
                return this.einmalZuschuss;
            }
        }
        /// <summary>
        /// Energy-rating choices for houses: a stricter rating gives more points, and the last
        /// entry's -100 marks the separate fixed-amount path in GetPunkte and GetDarlehen.
        /// </summary>
        public ArrayList EkzEigenheim
        {
            get
            {
                if( this.ekzEigenheim == null )
                {
                    this.ekzEigenheim = new ArrayList();
                    this.ekzEigenheim.Add( new EkzItem( 0, "EKZ <= 50", 40 ) );
                    this.ekzEigenheim.Add( new EkzItem( 1, "EKZ <= 40", 50 ) );
                    this.ekzEigenheim.Add( new EkzItem( 2, "EKZ <= 30", 60 ) );
                    this.ekzEigenheim.Add( new EkzItem( 3, "EKZ <= 20", 70 ) );
                    // Goes through the property, which returns the field already assigned above,
                    // so no second list is built.
                    this.EkzEigenheim.Add( new EkzItem( 4, "EKZ <= 10 (Passivhaus)", -100 ) );
                }
                return this.ekzEigenheim;
            } 
        }
        /// <summary>
        /// Types 0 and 1 use the house list, 2 and 3 the flat list; any other stored type throws,
        /// which makes BasisPunkte throw too.
        /// </summary>
        public ArrayList EkzList
        {
            get
            {
                if( CurrentFoerderTyp == 0 || CurrentFoerderTyp == 1 )
                {
                    return this.EkzEigenheim;
                }
                else if( CurrentFoerderTyp == 2 || CurrentFoerderTyp == 3 )
                {
                    return this.EkzWohnung;
                }
                else
                {
                    throw new ArgumentException( string.Format( "Kein FoerderTyp mit Id {0} gefunden!", CurrentFoerderTyp.ToString() ) );
                }
            }
        }
        /// <summary>
        /// Flat variant of the rating list with one entry fewer; Id 3 is the -100 entry here.
        /// </summary>
        public ArrayList EkzWohnung
        {
            get
            {
                if( this.ekzWohnung == null )
                {
                    this.ekzWohnung = new ArrayList();
                    this.ekzWohnung.Add( new EkzItem( 0, "EKZ <= 40", 45 ) );
                    this.ekzWohnung.Add( new EkzItem( 1, "EKZ <= 30", 55 ) );
                    this.ekzWohnung.Add( new EkzItem( 2, "EKZ <= 20", 70 ) );
                    this.ekzWohnung.Add( new EkzItem( 3, "EKZ <= 10 (Passivhaus)", -100 ) );
                }
                return this.ekzWohnung;
            }
        }
		/// <summary>
		/// Fixed amounts reported to the host; they are not derived from GetDarlehen.
		/// </summary>
		public decimal FoerderHostBetrag
		{
			get
			{
				return 45000.0m;
			}
		}
        public decimal FoerderHostDarlehen
        {
            get
            {
                return 45000.0m;
            }
        }
		/// <summary>
		/// 330 months equals the five 60-month bands plus the final 30-month band built in
		/// Annuitaeten.
		/// </summary>
		public int FoerderHostLaufzeitMonate
		{
			get
			{
				return 330;
			}
		}
		/// <summary>
		/// Recomputes the whole loan on each read, since GetRate calls GetDarlehen.
		/// </summary>
		public decimal FoerderHostRate
		{
			get
			{
				return GetRate();
			}
		}
        public bool Haus
        {
            get
            {
                // Defaults to true, unlike the other flags; it switches which eco items count and
                // the defaults of SicherheitspaketWert and GruenesDachWert.
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "Haus", "true" ) );
            }
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "Haus", value.ToString() );
            }

        }
        public override Type ViewerType
        {
            get
            {
                return typeof( ctlFoerderVorlage_11_090101 );
            }
        }
        /// <summary>
        /// When true, GetDarlehen scales the final amount on both paths to 40%.
        /// </summary>
        public bool ZweiteWohnung 
        {
            get
            {
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "ZweiteWohnung", "false" ) );
            }
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "ZweiteWohnung", value.ToString() );
            }
        }
		#endregion

		#region IPrintableDarlehen

		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] items = null;

				PrintableItem item = null;

				// GetDarlehen is evaluated twice here, once for the test and once for the amount,
				// each time re-reading all inputs.
				if( this.GetDarlehen() > 0.0m )
				{
					item = new PrintableItem("Wohnbauförderung Eigenheim"
						, string.Empty
						, this.GetDarlehen() );

					items = new IPrintableItem[1];
					items[0] = item;
				}
				else
				{
					items = new IPrintableItem[0];
				}
				
				return items;
			}
		}

		#endregion
	
		#region IPrintableRaten

		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] items = null;
				PrintableItem item = null;
				StringBuilder bemerkung = null;

				// Lists a rate only when the loan is positive; the printed rate is the 2%
				// first-band amount from GetRate.
				if( this.GetRate() > 0.0m )
				{
					items = new IPrintableItem[1];

					bemerkung = new StringBuilder();
					// Reads indices 0 to 5 of AnnuitaetenBetraege, which matches the six bands
					// built in Annuitaeten; each index access recomputes the whole array.
					bemerkung.Append( string.Format(
                            "\t{0} Annuität in den ersten 5 Jahren, {1} Annuität 6. bis 10. Jahr, {2} Annuität 11. bis 15. Jahr\n" +
                            "\t{3} Annuität 16. bis 20. Jahr, {4} Annuität 21. bis 25. Jahr, {5} Annuität 25. bis 27,5. Jahr"
						, Format.Betrag( AnnuitaetenBetraege[0],2)
						, Format.Betrag( AnnuitaetenBetraege[1],2)
                        , Format.Betrag( AnnuitaetenBetraege[2], 2)
                        , Format.Betrag( AnnuitaetenBetraege[3], 2)
                        , Format.Betrag( AnnuitaetenBetraege[4], 2)
                        , Format.Betrag( AnnuitaetenBetraege[5], 2)
						) );

					item = new PrintableItem(this.Bezeichnung
						, bemerkung.ToString() 
						, this.GetRate());

					items[0] = item;

				}
				else
				{
					items = new IPrintableItem[0];
				}
				
				return items;
			}
		}
		#endregion

		#region IZeitlinie
        
		/// <summary>
		/// The as-cast yields null when FoerderStichtag is another type, and every member read
		/// through it (Beratung, Kinder and so on) then throws.
		/// </summary>
		public FoerderStichtag_3 Stichtag
		{
			get
			{
				return this.FoerderStichtag as FoerderStichtag_3;
			}
		}
      
        /// <summary>
        /// Values 0 to 3 are the only types EkzList and GetBasisPunkte accept.
        /// </summary>
        public ArrayList FoerderTypen 
        {
            get
            {
                if( this.foerderTypen == null )
                {
                    this.foerderTypen = new ArrayList();
                    this.foerderTypen.Add( new TextValuePair("Neuerrichtung Eigenheim",0) );
                    this.foerderTypen.Add( new TextValuePair("Ersterwerb von Eigenheim",1) );
                    this.foerderTypen.Add( new TextValuePair("Ersterwerb von Wohnung",2) );
                    this.foerderTypen.Add( new TextValuePair("Errichtung  von Wohnungen(Zu-, Auf-, Umbauten)",3) );
                }
                return this.foerderTypen;
            }
        }
        public int CurrentFoerderTyp 
        {
            get
            {
                return Convert.ToInt32( this.Context.GetString( "FoerderVorlage_11", "FoerderTyp", "0" ) );
            }
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "FoerderTyp", value.ToString() );
            }
        }

        /// <summary>
        /// Built once and cached, so a later change of Fertigstellungsdatum is not picked up by
        /// this instance.
        /// </summary>
        private Konditionen Annuitaeten 
        {
            get
            {
                if( this.annuitaeten == null )
                {
                    this.annuitaeten = new Konditionen();

                    BriraFen.Wohnbau.Bll.Zeitlinie.Monat von = new BriraFen.Wohnbau.Bll.Zeitlinie.Monat( this.Stichtag.Beratung.Fertigstellungsdatum );
                    // AddMonths(59) makes each band an inclusive span of 60 months; the next band
                    // starts one month after the previous end.
                    BriraFen.Wohnbau.Bll.Zeitlinie.Monat bis = von.AddMonths( 59 );

                    // Bands carry rising yearly percentages of 2, 3, 4, 5, 6 and 7, used by
                    // AnnuitaetenBetraege to derive monthly payments.
                    this.annuitaeten.Add( new DarlehenZuschussKondition( 2.0m, von, bis, "Rückzahlung in den ersten 5 Jahren") );

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);

                    this.annuitaeten.Add( new DarlehenZuschussKondition( 3.0m, von, bis, "Rückzahlung 6. bis 10. Jahr") );

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);

                    this.annuitaeten.Add( new DarlehenZuschussKondition( 4.0m, von, bis, "Rückzahlung 11. bis 15. Jahr"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);

                    this.annuitaeten.Add( new DarlehenZuschussKondition( 5.0m, von, bis, "Rückzahlung 16. bis 20. Jahr"));

                    von = bis.AddMonths(1);
                    bis = von.AddMonths(59);

                    this.annuitaeten.Add( new DarlehenZuschussKondition( 6.0m, von, bis, "Rückzahlung 21. bis 25. Jahr") );

                    von = bis.AddMonths(1);
                    // The last band spans only 30 months, bringing the total to 330.
                    bis = von.AddMonths(29);

                    this.annuitaeten.Add( new DarlehenZuschussKondition( 7.0m, von, bis, "Rückzahlung, 25. bis 27,5 Jahr") );
                }
                return this.annuitaeten;
            }
        }
        /// <summary>
        /// Monthly payment per band is loan times percentage / 100 / 12; for a 37464 loan the first
        /// band gives 37464 * 2 / 100 / 12 = 62.44.
        /// </summary>
        public decimal[] AnnuitaetenBetraege 
        {
            get
            {
                decimal[] betraege = null;
            
                betraege = new decimal[this.Annuitaeten.List.Count];

                int i = 0;
                foreach( DarlehenZuschussKondition item in this.Annuitaeten )
                {
                    // GetDarlehen runs once per band, six times in all, re-reading every input
                    // each time.
                    betraege[i] = this.GetDarlehen() * item.Prozentsatz / 100 / 12;
                    i++;
                }

                return betraege;
            }
        }
        #endregion

		#region Öksobaustoffe
		public bool Heizung
		{
			get
			{
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "Heizung", "false" ) );
			}
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "Heizung", value.ToString() );
            }
		}
		public bool Waermepumpe
		{
			get
			{
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "Waermepumpe", "false" ) );
			}
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "Waermepumpe", value.ToString() );
            }
		}
		public bool Kachelofen
		{
			get
			{
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "Kachelofen", "false" ) );
			}
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "Kachelofen", value.ToString() );
            }
		}
		public bool Wohnraumlueftung
		{
			get
			{
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "Wohnraumlueftung", "false" ) );
			}
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "Wohnraumlueftung", value.ToString() );
            }
		}
		public bool WohnraumlueftungOhneWrg
		{
			get
			{
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "WohnraumlueftungOhneWrg", "false" ) );
			}
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "WohnraumlueftungOhneWrg", value.ToString() );
            }
		}
		public bool OekoBaustoffe
		{
			get
			{
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "OekoBaustoffe", "false" ) );
			}
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "OekoBaustoffe", value.ToString() );
            }
		}
		public bool Sicherheitspaket
		{
			get
			{
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "Sicherheitspaket", "false" ) );
			}
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "Sicherheitspaket", value.ToString() );
            }
		}
		public bool Berechnung
		{
			get
			{
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "Berechnung", "false" ) );
			}
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "Berechnung", value.ToString() );
            }
		}
		public bool Regenwasser
		{
			get
			{
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "Regenwasser", "false" ) );
			}
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "Regenwasser", value.ToString() );
            }
		}
		public bool Solar
		{
			get
			{
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "Solar", "false" ) );
			}
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "Solar", value.ToString() );
            }
		}
		public bool GruenesDach
		{
			get
			{
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "GruenesDach", "false" ) );
			}
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "GruenesDach", value.ToString() );
            }
		}
		public bool Gartengestaltung
		{
			get
			{
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "Gartengestaltung", "false" ) );
			}
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "Gartengestaltung", value.ToString() );
            }
		}

        /// <summary>
        /// Fixed point values added by GetPunkte when the matching flag is set.
        /// </summary>
        public int HeizungsanlageWert
        {
            get
            {
                return 25;
            }
        }
        public int WaermepumpeWert
        {
            get
            {
                return 12;
            }
        }
        public int KachelofenWert
        {
            get
            {
                return 5;
            }
        }
        public int WohnraumlueftungWert
        {
            get
            {
                return 5;
            }
        }
        public int WohnraumlueftungOhneWrgWert
        {
            get
            {
                return 3;
            }
        }
        public int OekoBaustoffeMaxWert
        {
            get
            {
                return 15;
            }
        }
        /// <summary>
        /// Stored points for eco materials, defaulting to the maximum of 15; the setter accepts any
        /// integer without checking it against OekoBaustoffeMaxWert.
        /// </summary>
        public int OekoBaustoffeWert
        {
            get
            {
                return Convert.ToInt32( this.Context.GetString( "FoerderVorlage_11", "OekoBaustoffeWert", "15" ) );
            }
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "OekoBaustoffeWert", value.ToString() );
            }
        }
        /// <summary>
        /// Maximum mirrors the getter default of SicherheitspaketWert: 5 for a house, 3 otherwise.
        /// </summary>
        public int SicherheitspaketMaxWert
        {
            get
            {
                if( this.Haus )
                {
                    return 5;
                }
                else
                {
                    return 3;
                }
            }
        }
        /// <summary>
        /// Haus only changes the default; once a value is stored it is returned for both cases.
        /// </summary>
        public int SicherheitspaketWert
        {
            get
            {
                if( this.Haus )
                {
                    return Convert.ToInt32( this.Context.GetString( "FoerderVorlage_11", "SicherheitspaketWert", "5" ) );
                }
                else
                {
                    return Convert.ToInt32( this.Context.GetString( "FoerderVorlage_11", "SicherheitspaketWert", "3" ) );
                }
            }
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "SicherheitspaketWert", value.ToString() );
            }
        }
        public int BerechnungWert
        {
            get
            {
                return 1;
            }
        }
        public int BarrierefreiheitWert
        {
            get
            {
                return 10;
            }
        }
        public int CurrentBasisPunkt
        {
            get
            {
                return Convert.ToInt32( this.Context.GetString( "FoerderVorlage_11", "CurrentBasisPunkt", "0" ) );
            }
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "CurrentBasisPunkt", value.ToString() );
            }
        }
        public int GartenFreiraumgestaltungWert
        {
            get
            {
                return 3;
            }
        }
        public int RegenwasserWert
        {
            get
            {
                return 1;
            }
        }
        public int SolarWert
        {
            get
            {
                return 1;
            }
        }
        /// <summary>
        /// Maximum mirrors the getter default of GruenesDachWert: 5 for a house, 4 otherwise.
        /// </summary>
        public int GruenesDachMaxWert
        {
            get
            {
                if( this.Haus )
                {
                    return 5;
                }
                else
                {
                    return 4;
                }
            }
        }
        /// <summary>
        /// As with SicherheitspaketWert, a stored value overrides the Haus-dependent default.
        /// </summary>
        public int GruenesDachWert
        {
            get
            {
                if( this.Haus )
                {
                    return Convert.ToInt32( this.Context.GetString( "FoerderVorlage_11", "GruenesDachWert", "5" ) );
                }
                else
                {
                    return Convert.ToInt32( this.Context.GetString( "FoerderVorlage_11", "GruenesDachWert", "4" ) );
                }
            }
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "GruenesDachWert", value.ToString() );
            }
        }
        /// <summary>
        /// GetPunkte adds this value for Gartengestaltung.
        /// </summary>
        public int GartenWert
        {
            get
            {
                return 3;
            }
        }
        /// <summary>
        /// Holds one of the BonusLagequalität values, so it is a euro amount (0, 1500 or 4500)
        /// rather than points.
        /// </summary>
        public int LagequalitaetWert
        {
            get
            {
                return Convert.ToInt32( this.Context.GetString( "FoerderVorlage_11", "LagequalitaetWert", "0" ) );
            }
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "LagequalitaetWert", value.ToString() );
            }
        }
        /// <summary>
        /// Holds a value from Abwanderungsgemeinde: 0 none, 1 loan +20%, 2 one-off grant of
        /// EinmalZuschuss.
        /// </summary>
        public int AbwanderungsgemeindeWert
        {
            get
            {
                return Convert.ToInt32( this.Context.GetString( "FoerderVorlage_11", "AbwanderungsgemeindeWert", "0" ) );
            }
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "AbwanderungsgemeindeWert", value.ToString() );
            }
        }
        /// <summary>
        /// When true, GetDarlehen adds 30% of the eco amount on the income-tested path.
        /// </summary>
        public bool BonusNiedrigenergie
        {
            get
            {
                return Convert.ToBoolean( this.Context.GetString( "FoerderVorlage_11", "BonusNiedrigenergie", "false" ) );
            }
            set
            {
                this.Context.WriteString( "FoerderVorlage_11", "BonusNiedrigenergie", value.ToString() );
            }
        }
		#endregion

        #region ToolTips
		/// <summary>
		/// Kept only in memory, unlike the other settings, which live in Context.
		/// </summary>
		public string TooltipTitle
		{
			get
			{
				return this.tooltipTitle;
			}
			set
			{
				this.tooltipTitle = value;
			} 
		}
		public string TooltipOekoBaustoffe
        {
            get
            {
                return "1 Punkt - Tragekonstruktion Außenwand\r\n" +
                    "1 Punkt - Dämmung Außenwand\r\n" +
                    "1 Punkt - Dämmung oberste Geschoßdecke\r\n" +
                    "1 Punkt - Dämmung unterste Geschoßdecke\r\n" +
                    "1 Punkt - Ausbauplatten\r\n" +
                    "1 Punkt - Innenputze\r\n" +
                    "1 Punkt - Estriche\r\n" +
                    "\r\n" +
                    "\r\n" +
                    "2 Punkte - für überwiegende Verwendung von Holz für tragende Bauteile der Gebäudehülle\r\n" +
                    "\t(die Verwendung von Holz aus Primärwäldern - Tropen, Nord- und Südamerika, Asien, Afrika -\r\n" +
                    "\tist nur geprüft zulässig)\r\n" +
                    "2 Punkte - für ausschließliche Verwendung von Fenstern und Türen aus Holz oder Holz-Alu\r\n" +
                    "1 Punkt - für ausschließliche Verwendung von Kellerfenstern aus Holz, Holz-Alu, Metall, Beton oder\r\n" +
                    "\tGlasbausteinen, sowie für Rolläden aus Holz oder Metall, und für Lichtschächte aus Beton\r\n" +
                    "\toder glasfaserverstärktem Kunststoff (GFK)\r\n" +
                    "2 Punkte - für ausschließliche Verwendung von Wasser-, Abfluss-, Heizungs- und Lüftungs-\r\n" +
                    "\tleitungen und -kanälen im Gebäude und Wanddurchführungen aus nichtrostendem Stahl,\r\n" +
                    "\tKupfer oder Legierungen, Polybuten (PB), Polyethylen (PE), Polypropylen (PP),\r\n" +
                    "\tMehrschichtverbundrohren oder Guss, oder Stahlblech (für Lüftungsleitungen); sowie\r\n" +
                    "\tvon DEHP-freien Abdichtungsbahnen und Folien aus Polyethylen (PE), Polypropylen (PR),\r\n" +
                    "\tPolyamid (PA), Polyester, Ethylen-Propylen-Dien-Kautschuk (EPDM), Kautschuk, Papier\r\n" +
                    "\toder Bitumenbahnen mit/ohne Glasfasern und -vliese\r\n" +
                    "2 Punkte - für Verwendung von Elektroinstallationsmaterialien (Isolierrohre und -schläuche,\r\n" +
                    "\tKabelkanäle, Kabel und Leitungen, Abzweigdosen und -kästen, Verteilerkästen sowie Schalter\r\n" +
                    "\tund Steckdosen) aus halogenfreien, flammwidrigen und rauchgasarmen Kunststoffen,\r\n" +
                    "\tAluminium oder Stahl\r\n" +
                    "1 Punkt - für Verwendung von lösungsmittelfreien Bitumenvoranstrichen,\r\n" +
                    "\tBitumenanstrichen und bituminösen Klebstoffen";
            }
        }
        #endregion
       
		#region Methoden
		/// <summary>
		/// Clears exactly the thirteen flags GetPunkte checks; stored point values, Haus, bonus and
		/// location settings stay as they are.
		/// </summary>
		public void ResetOekoPunkte()
		{
			this.Barrierefreiheit = false;
			this.Berechnung = false;
			this.Gartengestaltung = false;
			this.GruenesDach = false;
			this.Heizung = false;
			this.Kachelofen = false;
			this.OekoBaustoffe = false;
			this.Regenwasser = false;
			this.Sicherheitspaket = false;
			this.Solar = false;
			this.Waermepumpe = false;
			this.Wohnraumlueftung = false;
			this.WohnraumlueftungOhneWrg = false;
		}

		/// <summary>
		/// Sums base points and eco points; for example, house rating Id 2 (60) with Heizung (25)
		/// and Waermepumpe (12) gives 97.
		/// </summary>
		public int GetPunkte()
		{
			int punkte = 0;

			punkte = GetBasisPunkte();

			// The -100 rating is passed through unchanged so callers can detect it, rather than
			// having bonus points added to it.
			if( punkte == -100 )
				return -100;

			if( Barrierefreiheit )
				punkte += this.BarrierefreiheitWert;
			
			// Berechnung and Regenwasser count only for a house, and Solar only when Haus is
			// false.
			if( Berechnung && Haus )
				punkte += this.BerechnungWert;
			
			if( Gartengestaltung )
				punkte += this.GartenWert;
			
			if( GruenesDach  )
				punkte += this.GruenesDachWert;

			if( Heizung )
				punkte += this.HeizungsanlageWert;

			if( Kachelofen )
				punkte += this.KachelofenWert;

			if( OekoBaustoffe )
				punkte += this.OekoBaustoffeWert;

			if( Regenwasser && Haus )
				punkte += this.RegenwasserWert;

			if( Sicherheitspaket )
				punkte += this.SicherheitspaketWert;

			if( Solar && ! Haus )
				punkte += this.SolarWert;

			if( Waermepumpe )
				punkte += this.WaermepumpeWert;

			// The two ventilation options exclude each other: with both set, neither adds points.
			if( Wohnraumlueftung && ! WohnraumlueftungOhneWrg )
				punkte += this.WohnraumlueftungWert;

			if( WohnraumlueftungOhneWrg && ! Wohnraumlueftung )
				punkte += this.WohnraumlueftungOhneWrgWert;

			return punkte;
		}

		/// <summary>
		/// Same lookup as BasisPunkte but raising ArgumentException for a missing Id, and choosing
		/// the list from CurrentFoerderTyp directly.
		/// </summary>
		private int GetBasisPunkte()
		{
			EkzItem item = null ;
			int punkte = 0 ;
			int id = 0;

			id = this.CurrentBasisPunkte;

			if( CurrentFoerderTyp == 0 || CurrentFoerderTyp == 1 )
			{
				foreach( EkzItem i in EkzEigenheim )
				{
					if( i.Id == id )
					{
						item = i;
						break;
					}
				}
				if( item == null )
				{
					throw new ArgumentException( string.Format( "Kein Item mit Id {0} gefunden", id.ToString() ) );
				}
				punkte = item.Punkte ;
			}
			else if( CurrentFoerderTyp == 2 || CurrentFoerderTyp == 3 )
			{
				foreach( EkzItem i in EkzWohnung )
				{
					if( i.Id == id )
					{
						item = i;
						break;
					}
				}
				if( item == null )
				{
					throw new ArgumentException( string.Format( "Kein Item mit Id {0} gefunden", id.ToString() ) );
				}
				punkte = item.Punkte ;
			}
			else
			{
				throw new ArgumentException( string.Format( "Kein FoerderTyp mit Id {0} gefunden!", CurrentFoerderTyp.ToString() ) );
			}
			return punkte;
		}

		/// <summary>
		/// Caps points at 100 and maps the -100 marker to 0, then pays 300 per point, so the result
		/// ranges from 0 to 30000.
		/// </summary>
		public decimal GetOekoFoerderung()
		{
			decimal foerderung = 0.0m;
			decimal punkte = 0.0m;

			// GetPunkte can run up to three times here, each re-reading all stored flags.
			if( this.GetPunkte() == -100 )
			{
				punkte = 0.0m;
			}
			else if( GetPunkte() > 100 )
			{
				punkte = 100.0m;
			}
			else
			{
				punkte = this.GetPunkte();
			}

			foerderung = punkte * 300.0m;
			return foerderung;
		}

		/// <summary>
		/// Adds fixed family supplements: 4000 for a young family, 6000 for the first child, 8000
		/// for the second and 10000 for each further child.
		/// </summary>
		private decimal GetFamilienFoerderung()
		{
			decimal foerderung = 0.0m;
			int anzahl = 0;

			if( this.Stichtag.Jungfamilie )
			{
				foerderung += 4000.0m;
			}

			if( this.Stichtag.Kinder > 0 )
			{
				foerderung +=6000.0m;

				if( this.Stichtag.Kinder > 1 )
				{
					foerderung +=8000.0m;
					// Example with three children: 6000 + 8000 + (3 - 2) * 10000 = 24000.
					anzahl = this.Stichtag.Kinder - 2 ;
					foerderung += anzahl * 10000.0m;
				}
			}

			// Each disabled child adds 10000, on top of the count in Kinder.
			foerderung += this.Stichtag.BehinderteKinder * 10000.0m;

			if( this.Stichtag.VermindertErwerb )
			{
				foerderung +=7500.0m;
			}
		
			if( this.Arbeitnehmer )
			{
				foerderung +=2500.0m;
			}
			return foerderung;
		}

		/// <summary>
		/// Chooses between a fixed base for the -100 rating and an income-scaled eco amount, then
		/// adds family supplements. Example, passive house: 50000 + 4500 location + 4000 family =
		/// 58500, times 1.2 for Abwanderung option 1 = 70200.
		/// </summary>
		public decimal GetDarlehen()
		{
			decimal grundfoerderung = 0.0m;
			decimal oekoFoerderung = 0.0m;
			decimal prozent = 0.0m;
			decimal foerderung = 0.0m;

			// This path skips the income test and sets no broken rule.
			if( this.GetBasisPunkte() == -100 )
			{
				grundfoerderung = 50000.0m;
				if( LagequalitaetWert > 0 )
				{
					// Adds the stored euro amount from BonusLagequalität directly.
					grundfoerderung += LagequalitaetWert;
				}

				foerderung = this.GetFamilienFoerderung();
				
				grundfoerderung += foerderung;

				if( AbwanderungsgemeindeWert == 1 )
				{
					// The 20% raise applies after the family supplement, so that supplement is
					// raised too.
					grundfoerderung *= 1.20m;
				}
			}
			else
			{
				// Yields 100, 80, 50 or 0 depending on how far income exceeds the household limit.
				prozent = Einkommen.GetProzent( this.Stichtag.Personen, this.EinkommenBetrag );
				

				// With prozent 0 the amount stays 0, and family supplements are not granted
				// either.
				if( prozent > 0.0m )
				{
					foerderung = this.GetFamilienFoerderung();

					decimal punkte = this.GetPunkte() ;
									
					// GetPunkte cannot return -100 here, because that base sends the call to the
					// other branch, so only the upper cap is needed.
					if( punkte > 100.0m )
					{
						punkte = 100.0m;
					}

					oekoFoerderung = punkte * 300.0m;

					grundfoerderung += oekoFoerderung;

					if( this.BonusNiedrigenergie )
					{
						grundfoerderung += oekoFoerderung * 30 / 100;
					}

					if( LagequalitaetWert > 0 )
					{
						grundfoerderung += LagequalitaetWert;
					}

					// Example: 97 points give 29100, plus 30% bonus 8730, plus 1500 location =
					// 39330; at 80% that is 31464, and adding 6000 family gives 37464.
					grundfoerderung = grundfoerderung * prozent / 100;

					// Family supplements are added after the percentage, so the income band does
					// not reduce them.
					grundfoerderung += foerderung;

				}
				
				// Registers the rule under "EinkommenzuHoch" with the condition prozent == 0,
				// which holds exactly when income exceeds 120% of the limit.
				this.BrokenRules.Assert( "EinkommenzuHoch", "Keine Gewährung der Förderung, da Einkommen zu hoch!", prozent == 0.0m );
			}
            if( this.ZweiteWohnung )
            {
                // Applied last, to the total including family supplements, on both paths.
                grundfoerderung *= 0.40m;
            }
			return grundfoerderung;

		}
		
		/// <summary>
		/// Uses the 2% first-band percentage for the whole loan, so it equals
		/// AnnuitaetenBetraege[0].
		/// </summary>
		public decimal GetRate()
		{
			decimal rate = 0.0m;

			rate = this.GetDarlehen() * 2.0m / 100 / 12;

			return rate;
		}
		
		/// <summary>
		/// Builds one timeline parameter per repayment band, in the same order as Annuitaeten.
		/// </summary>
		public BriraFen.Wohnbau.Bll.Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = null;
			Zeitlinie.Parameter p = null;

			zeitlinie = new Zeitlinie( base.Bezeichnung );

			int i = 0;

			foreach( DarlehenZuschussKondition item in this.Annuitaeten )
			{
				// Amounts are negated, presumably as outgoing payments; the index i stays in step
				// because both Annuitaeten and AnnuitaetenBetraege walk the same cached
				// collection, and the array is recomputed on every iteration.
				p = new Zeitlinie.Parameter(item.Bezeichnung, item.Von, item.Bis, ( -1 * AnnuitaetenBetraege[i] ) );
				zeitlinie.AddParameter(p);
				i++;
			}

			return zeitlinie;
		}
		#endregion
		#region Private Felder
		/// <summary>
		/// Lazily filled caches for the properties above; each is built on first read and never
		/// rebuilt.
		/// </summary>
		private EinkommenItem.Collection col;
		/// <summary>
		/// Fixed one-off grant amount returned by EinmalZuschuss.
		/// </summary>
		private decimal einmalZuschuss = 3000.0m;
        private ArrayList foerderTypen;
        private ArrayList ekzEigenheim;
        private ArrayList ekzWohnung;
        private ArrayList bonusLagequalitaet;
        private ArrayList abwanderungsgemeinde;
        string tooltipTitle = string.Empty;

        private Konditionen annuitaeten;
		#endregion

		#region Nested Classes
		/// <summary>
		/// Immutable holder of an Id, a label and a point value.
		/// </summary>
		public class EnergieItem
		{
			int id;
			int punkte;
			string bezeichnung = string.Empty;
			
			public EnergieItem( int id, string bezeichnung, int punkte )
			{
				this.id = id;
				this.bezeichnung = bezeichnung;
				this.punkte = punkte;
			}

			public int Id
			{
				get
				{
					return this.id;
				}
			}
			
			public string Bezeichnung
			{
				get
				{
					return this.bezeichnung;
				}
			}
			
			public int Punkte
			{
				get
				{
					return this.punkte;
				}
			}
		}

		/// <summary>
		/// Household income limit: Personen is the household size and Grenze the income limit that
		/// still qualifies for 100%.
		/// </summary>
		public class EinkommenItem
		{
			int personen;
			decimal grenze = 0.0m;

			public EinkommenItem( int personen, decimal grenze )
			{
				this.personen = personen;
				this.grenze = grenze;
			}

			public int Personen
			{
				get
				{
					return this.personen;
				}
			}

			public decimal Grenze
			{
				get
				{
					return this.grenze;
				}
			}

            /// <summary>
            /// Ordered list of limits; the last item added serves as the base for extrapolating
            /// larger households.
            /// </summary>
            public class Collection
            {
                private ArrayList list = new ArrayList();
                private ArrayList List
                {
                    get
                    {
                        return this.list;
                    }
                }

                /// <summary>
                /// Null when the list is empty, which makes GetEinkommenObergrenze return 0.
                /// </summary>
                private EinkommenItem LastItem
                {
                    get
                    {
                        EinkommenItem item = null;
                        if( this.List.Count > 0 )
                        {
                            item = this.List[ this.List.Count - 1 ] as EinkommenItem;
                        }
                        return item;
                    }
                }

                public void Add( EinkommenItem item )
                {
                    this.List.Add( item );
                }

                /// <summary>
                /// Exact match on household size first, otherwise the last item's limit plus 7000
                /// per extra person; for 4 persons with the default list, 48000 + 2 * 7000 = 62000.
                /// </summary>
                private decimal GetEinkommenObergrenze( int personen )
                {
                    EinkommenItem item = null;
                    int anzahl = 0;
                    decimal grenze = 0.0m;

                    foreach( EinkommenItem i in this.List )
                    {
                        if( i.personen == personen )
                        {
                            item = i;
                            break;
                        }
                    }

                    if( item == null )
                    {
                        if( LastItem != null )
                        {
                            anzahl = personen - this.LastItem.Personen;
                            grenze = this.LastItem.Grenze + anzahl * 7000;
                        }
                    }
                    else
                    {
                        grenze = item.Grenze;
                    }

                    return grenze;
                }

                /// <summary>
                /// Bands relative to the limit: up to 100% of it gives 100, up to 110% gives 80, up
                /// to 120% gives 50, above that 0; for limit 48000 the bounds are 48000, 52800 and
                /// 57600.
                /// </summary>
                public decimal GetProzent( int personen, decimal einkommen )
                {
                    decimal grenze = 0.0m;
                    decimal prozent = 0.0m;
                    decimal einkommensgrenze = 0.0m ;

                    grenze = GetEinkommenObergrenze( personen );
                    if( einkommen <= grenze )
                    {
				        prozent = 100.00m;
                    }
                    else
                    {
                        // grenze / 10 adds 10%; the next band uses grenze * 20 / 100 for 20%, both
                        // computed from the base limit.
                        einkommensgrenze = grenze + ( grenze / 10 ) ;
                        if( einkommen <= einkommensgrenze )
                        {						
                            prozent = 80.00m;
                        }
                        else
                        {
                            einkommensgrenze = grenze + ( grenze * 20 / 100 );
                            if( einkommen <= einkommensgrenze )
                            {						
                                prozent = 50.00m;	
                            }
                        }
                    }
                    return prozent;
                }
            }
		}

		/// <summary>
		/// Energy-rating option: Id is what CurrentBasisPunkte stores and Punkte the base points,
		/// where -100 marks the fixed-amount path.
		/// </summary>
		public class EkzItem
		{
			int id;
			int punkte;
			string bezeichnung = string.Empty;
			
			public EkzItem( int id, string bezeichnung, int punkte )
			{
				this.id = id;
				this.bezeichnung = bezeichnung;
				this.punkte = punkte;
			}

			public int Id
			{
				get
				{
					return this.id;
				}
			}
			
			public string Bezeichnung
			{
				get
				{
					return this.bezeichnung;
				}
			}
			
			public int Punkte
			{
				get
				{
					return this.punkte;
				}
			}
		}		
		#endregion	
	}
}
