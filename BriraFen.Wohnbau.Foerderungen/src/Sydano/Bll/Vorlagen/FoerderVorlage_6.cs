/*
 * Models one loan-subsidy template whose inputs are stored as strings in Context under the section
 * "FoerderVorlage_6" and parsed back with a default when missing. Darlehen, Raten and GetZeitlinie
 * all derive the loan from Stichtag.GetDarlehen. They feed it the yearly eligible income from
 * Stichtag.Beratung.Einkommen, children under 16, three surcharges, the accessibility flag,
 * Sanierungskosten, MaxDarlehen and whether CurrentHausart is 1. Repayment always follows three
 * fixed periods totalling 32.5 years with fixed percentage tables; GrundbuecherlicheSicherstellung
 * affects only MaxDarlehen. The schedule is built on first read and cached, so Raten and
 * GetZeitlinie work from the same periods.
 */
using System;
using System.Collections;
using System.Text;

using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Bll.Interfaces;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Utility;

using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage;

using BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen
{
	public class FoerderVorlage_6 : FoerderVorlage, IPrintableDarlehen , IPrintableRaten , IZeitlinie
	{
        #region declaration

        /// <summary>
        /// Built on first read of EnergieKennzahl and then reused.
        /// </summary>
        ArrayList energieKennzahl = null;
        ArrayList hausArt = null;

        /// <summary>
        /// Both percentage fields are overwritten on every read of their properties, so they only
        /// hold the array returned last.
        /// </summary>
        decimal[] prozentVerzinsung = null;
        decimal[] prozentAnnuitaet = null;

        /// <summary>
        /// Cache for the private Rueckzahlungen getter. It is filled on the first read and reused
        /// afterwards, so the periods keep the completion date seen at that first read.
        /// </summary>
        Konditionen rueckzahlung = null;
        #endregion

        #region ctor
        public FoerderVorlage_6()
		{
		}
		#endregion

		#region properties

        /// <summary>
        /// Anzahl Wohnungen
        /// </summary>
        public int AnzahlWohnungen
        {
            set
            {
                Context.WriteString("FoerderVorlage_6", @"AnzahlWohnungen", value.ToString());
            }
            get
            {
                // A missing key reads as "0"; text that is not an integer makes Convert.ToInt32
                // throw a FormatException.
                return Convert.ToInt32(Context.GetString("FoerderVorlage_6", @"AnzahlWohnungen", "0"));
            }
        }
        /// <summary>
        /// Behindertengerechte Massnahmen
        /// </summary>
        public bool BehindertengerechteMassnahmen
        {
            set
            {
                Context.WriteString("FoerderVorlage_6", @"BehindertengerechteMassnahmen", value.ToString());
            }
            get
            {
                // A missing key reads as false; this flag raises the secured maximum in
                // MaxDarlehen and is passed on to GetDarlehen.
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_6", @"BehindertengerechteMassnahmen", "false"));
            }
        }

        /// <summary>
        /// Stored decimal surcharge, passed unchanged to GetDarlehen; it reads as 0 when never set.
        /// </summary>
        public decimal Behindertenzuschlag
        {
            set
            {
                Context.WriteString("FoerderVorlage_6", @"Behindertenzuschlag", value.ToString());
            }
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_6", @"Behindertenzuschlag", "0"));
            }
        }

         /// <summary>
        /// Current EnergieKennzahl Index 
        /// </summary>
        public int CurrentEnergieKennzahl
        {
            set
            {
                Context.WriteString("FoerderVorlage_6", @"CurrentEnergieKennzahl", value.ToString());
            }
            get
            {
                // Index into the EnergieKennzahl list; it reads as 0, the first entry, when never
                // set.
                return Convert.ToInt32(Context.GetString("FoerderVorlage_6", @"CurrentEnergieKennzahl", "0"));
            }
        }
        
        /// <summary>
        /// Index into HausArt. 0 selects the fixed unsecured maximum in MaxDarlehen and 250.00 per
        /// point in OekozuschlagProPunkt. For GetDarlehen, only the value 1 is passed as true.
        /// </summary>
        public int CurrentHausart
        {
            set
            {
                Context.WriteString("FoerderVorlage_6", @"CurrentHausart", value.ToString());
            }
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_6", @"CurrentHausart", "0"));
            }
        }
        /// <summary>
        /// Darlehenszwischensumme
        /// </summary>
        public IPrintableItem[] Darlehen
        {
            get
            {
                decimal amount = new decimal();
                IPrintableItem[] item = null;
                PrintableItem pi = null;

                // The income comes through Stichtag.Beratung.Einkommen, so the consultation and
                // its income must be set before this getter runs. The final argument is true only
                // when CurrentHausart is 1.
                amount = Stichtag.GetDarlehen(Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, 
                                              this.KinderUnter16,
                                              this.Behindertenzuschlag,
                                              this.Oekozuschlag,
                                              this.Ortskernzuschlag,
                                              this.BehindertengerechteMassnahmen,
                                              this.Sanierungskosten,
                                              this.MaxDarlehen,
                                              this.CurrentHausart == 1);
                
                // Single item with an empty remark; the repayment details appear only in Raten.
                pi = new PrintableItem(this.Bezeichnung, string.Empty, amount);

                item = new IPrintableItem[1];
                item[0] = pi;
                return item;
            }
        }

        /// <summary>
        /// Energiekennzahl-Collection
        /// </summary>
        public ArrayList EnergieKennzahl
        {
            get
            {
                // Each entry pairs a display text with an integer value. The values rise from 0
                // for "keine Unterschreitung" to 100 for ">= 80%" as the threshold grows in 5%
                // steps.
                if (energieKennzahl == null)
                {
                    energieKennzahl = new ArrayList();
                    energieKennzahl.Add( new TextValuePair( "keine Unterschreitung", 0));
                    energieKennzahl.Add( new TextValuePair( ">= 5%", 2));
                    energieKennzahl.Add( new TextValuePair( ">= 10%", 3));
                    energieKennzahl.Add( new TextValuePair( ">= 15%", 5));
                    energieKennzahl.Add( new TextValuePair( ">= 20%", 7));
                    energieKennzahl.Add( new TextValuePair( ">= 25%", 9));
                    energieKennzahl.Add( new TextValuePair( ">= 30%", 12));
                    energieKennzahl.Add( new TextValuePair( ">= 35%", 16));
                    energieKennzahl.Add( new TextValuePair( ">= 40%", 21));
                    energieKennzahl.Add( new TextValuePair( ">= 45%", 27));
                    energieKennzahl.Add( new TextValuePair( ">= 50%", 34));
                    energieKennzahl.Add( new TextValuePair( ">= 55%", 42));
                    energieKennzahl.Add( new TextValuePair( ">= 60%", 51));
                    energieKennzahl.Add( new TextValuePair( ">= 65%", 61));
                    energieKennzahl.Add( new TextValuePair( ">= 70%", 72));
                    energieKennzahl.Add( new TextValuePair( ">= 75%", 85));
                    energieKennzahl.Add( new TextValuePair( ">= 80%", 100));
                }
                return energieKennzahl;
            }
        }
        /// <summary>
		/// Grundbücherliche Sicherstellung
		/// </summary>
        public bool GrundbuecherlicheSicherstellung
        {
            set
            {
                Context.WriteString("FoerderVorlage_6" , "GrundbuecherlicheSicherstellung" , value.ToString());
            }
            get
            {
                // A missing key reads as false. Here this flag changes only MaxDarlehen, not the
                // repayment periods or percentages.
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_6" , "GrundbuecherlicheSicherstellung" , "false"));
            }
        }
        /// <summary>
        /// Hausart-Collection
        /// </summary>
        public ArrayList HausArt
        {
            get
            {
                if (hausArt == null)
                {
                    hausArt = new ArrayList();
                    hausArt.Add( new TextValuePair( "Ein- und Zweifamilienhaus", 0));
                    hausArt.Add( new TextValuePair( "Wohnhaus mit mehr als 2 Wohnungen", 1));
                }
                return hausArt;
            }
        }
        /// <summary>
        /// Hoehe des Darlehens
        /// </summary>
        public decimal HoeheDarlehen
        {
            set
            {
                Context.WriteString("FoerderVorlage_6", @"HoeheDarlehen", value.ToString());
            }
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_6", @"HoeheDarlehen", "0"));
            }
        }

        public int KinderUnter16
        {
            set
            {
                Context.WriteString("FoerderVorlage_6" , "KinderUnter16" , value.ToString());
            }
            get
            {
                // Count passed to GetDarlehen; it reads as 0 when never set.
                return Convert.ToInt32(Context.GetString("FoerderVorlage_6" , "KinderUnter16" , "0"));
            }
        }
        /// <summary>
        /// Hoechstbetrag Darlehen
        /// </summary>
        public decimal MaxDarlehen
        {
            get
            {
                decimal amount = new decimal();
                // Trace: unsecured with CurrentHausart 1 and AnzahlWohnungen 3 gives 10000 × 3 =
                // 30000, and CurrentHausart 0 gives 10000 regardless of flats. When secured, the
                // result is 25000, or 40000 with BehindertengerechteMassnahmen.
                if (this.GrundbuecherlicheSicherstellung == false)
                {
                    //Ein- und Zweifamilienhaus
                    if (this.CurrentHausart == 0)
                    {
                        amount = 10000.00M;
                    }
                    //Wohnhaus mit mehr als 2 Wohnungen
                    else
                    {
                        amount = (10000.00M * this.AnzahlWohnungen);
                    }
                }
                else
                {
                    amount = (this.BehindertengerechteMassnahmen == false ? 25000.00M : 40000.00M);
                }
                return amount;
            }
        }

        public decimal Oekozuschlag
        {
            set
            {
                Context.WriteString("FoerderVorlage_6", @"Oekozuschlag", value.ToString());
            }
            get
            {
                // Stored decimal passed unchanged to GetDarlehen; it reads as 0 when never set.
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_6", @"Oekozuschlag", "0"));
            }
        }

        /// <summary>
        /// Per-point amount chosen by house type: 250.00 for CurrentHausart 0 and 2.50 for every
        /// other value.
        /// </summary>
        public decimal OekozuschlagProPunkt
        {
            get
            {
                //Ein- und Zweifamilienhaus
                if (this.CurrentHausart == 0)
                {
                    return 250.00M;
                }
                //Wohnhaus mit mehr als 2 Wohnungen
                else
                {
                    return 2.50M;
                }
            }
        }

        /// <summary>
        /// A flag rather than an amount, unlike the other two surcharges; it is passed to
        /// GetDarlehen as is.
        /// </summary>
        public bool Ortskernzuschlag
        {
            set
            {
                Context.WriteString("FoerderVorlage_6", @"Ortskernzuschlag", value.ToString());
            }
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_6", @"Ortskernzuschlag", "false"));
            }
        }
        /// <summary>
        /// ProzentAnnuitaet-Collection -> Instantiierung mit Default-Args
        /// </summary>
        public decimal[] ProzentAnnuitaet
        {
            get
            {
                // Always three entries, regardless of GrundbuecherlicheSicherstellung. Entry i
                // belongs to repayment period i, and GetZeitlinie relies on that length matching
                // the three periods.
                prozentAnnuitaet = new decimal[3];
                prozentAnnuitaet[0] = 2.00M;
                prozentAnnuitaet[1] = 7.00M;
                prozentAnnuitaet[2] = 15.48M;
                return prozentAnnuitaet;
            }
        }
        /// <summary>
        /// ProzentVerzinsung-Collection -> Instantiierung mit Default-Args
        /// </summary>
        public decimal[] ProzentVerzinsung
        {
            get
            {
                // Same layout as ProzentAnnuitaet: entry i is the interest percentage used in the
                // label of period i.
                prozentVerzinsung = new decimal[3];
                prozentVerzinsung[0] = 0.50M;
                prozentVerzinsung[1] = 1.50M;
                prozentVerzinsung[2] = 3.00M;
                return prozentVerzinsung;
            }
        }
        /// <summary>
        /// Rate
        /// </summary>
        public IPrintableItem[] Raten
        {
            get
            {
                decimal[] amounts = null;
                decimal curAmount = new decimal();

                IPrintableItem[] item = null;
                StringBuilder remarks = null;
                PrintableItem pi = null;

                DarlehenZuschussKondition konditionen = null;
            
                // Rueckzahlungen always holds three periods, so amounts has length 3 and the
                // remark below can read amounts[0] to [2].
                amounts = new decimal[this.Rueckzahlungen.List.Count];
                //Zum besseren Verlaufsverstaendis mit FOR-Schleife realisiert..
                for(int i = 0 ; i < this.Rueckzahlungen.List.Count; i++)
                {
                    // The loan does not depend on i, so each period's rate differs only by that
                    // period's Prozentsatz.
                    curAmount = Stichtag.GetDarlehen(Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, 
                                                     this.KinderUnter16,
                                                     this.Behindertenzuschlag,
                                                     this.Oekozuschlag,
                                                     this.Ortskernzuschlag,
                                                     this.BehindertengerechteMassnahmen,
                                                     this.Sanierungskosten,
                                                     this.MaxDarlehen,
                                                     this.CurrentHausart == 1);
                    
                    konditionen = this.Rueckzahlungen.List[i] as DarlehenZuschussKondition;
                
                    // Rate of period i from the loan and the period's percentage.
                    amounts[i] = Stichtag.GetRate(curAmount, konditionen.Prozentsatz);
                }

                remarks = new StringBuilder();
                // 32.5 is the total term: 10 + 12.5 + 10 years, matching the three periods in
                // Rueckzahlungen.
                remarks.Append(string.Format("\tLaufzeit beträgt {0} Jahre, Rückzahlung vom 1. bis 10. Jahr {1},\nvom 11. bis 22,5 Jahr {2}, danach {3}",
                               Format.Betrag(32.5M, 2) ,
                               Format.Betrag(amounts[0], 2) ,
                               Format.Betrag(amounts[1],2) ,
                               Format.Betrag(amounts[2],2)
                               ));
                
                // The printed amount is the first period's rate; the other two appear only in the
                // remark.
                pi = new PrintableItem(this.Bezeichnung, remarks.ToString(),amounts[0]);

                item = new IPrintableItem[1];
                item[0] = pi;
                return item;
            }
        }
		
        /// <summary>
        /// Rueckzahlungen
        /// </summary>
        Konditionen Rueckzahlungen
        {
            get
            {
                // Built only while the cache is empty; later reads return the same object.
                if (rueckzahlung == null)
                {
                    decimal amount = new decimal();
                    decimal interest = new decimal();

                    Zeitlinie.Monat from = null;
                    Zeitlinie.Monat to = null;

                    //1-10 Jahre
                    from = new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
                    // Period 1 starts in the month of Stichtag.Beratung.Fertigstellungsdatum.
                    // AddMonths(119) makes the end month inclusive, so months 0 to 119 are exactly
                    // 10 years.
                    to = from.AddMonths(10 * 12 -1);

                    rueckzahlung = new Konditionen();
                    
                    // Index 0, 1 and 2 in the three blocks pick the array entries belonging to
                    // periods 1, 2 and 3.
                    amount = Stichtag.GetAnnuitaet(this.ProzentAnnuitaet , 0);
                    interest = Stichtag.GetVerzinsung(this.ProzentVerzinsung , 0);
                    rueckzahlung.Add(new DarlehenZuschussKondition(amount, from , to , String.Format("Verzinsung {0}%, Annuität {1}%" , interest , amount ))); 
                    
                    //11-22.5 Jahre
                    from = to.AddMonths(1);
                    // Period 2 starts at month 120, the month after period 1 ends. AddMonths(149)
                    // ends it at month 269: 150 months, i.e. 12.5 years up to year 22.5.
                    to = from.AddMonths(12 * 12 + 5);
                    
                    amount = Stichtag.GetAnnuitaet(this.ProzentAnnuitaet , 1);
                    interest = Stichtag.GetVerzinsung(this.ProzentVerzinsung , 1);

                    rueckzahlung.Add(new DarlehenZuschussKondition(amount, from , to , String.Format("Verzinsung {0}%, Annuität {1}%" , interest , amount )));

                    //22.5-32.5 Jahre
                    from = to.AddMonths(1);
                    // Period 3 runs from month 270 to 389, another 120 months, for a total of 390
                    // months = 32.5 years.
                    to = from.AddMonths(12 * 10 - 1);
                    amount = Stichtag.GetAnnuitaet(this.ProzentAnnuitaet , 2);
                    interest = Stichtag.GetVerzinsung(this.ProzentVerzinsung , 2);

                    rueckzahlung.Add(new DarlehenZuschussKondition(amount, from , to , String.Format("Verzinsung {0}%, Annuität {1}%" , interest , amount ))); 
                }

                return rueckzahlung;
            }
        }

        public decimal Sanierungskosten
        {
            set
            {
                Context.WriteString("FoerderVorlage_6" , "Sanierungskosten" , value.ToString());
            }
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_6" , "Sanierungskosten" , "0" ));
            }
        }

        /// <summary>
        /// Stichtag
        /// </summary>
        public FoerderStichtag_2 Stichtag
        {
            get
            {
                // The as cast yields null when FoerderStichtag is of another type, and every
                // Stichtag call in this class then throws a NullReferenceException.
                return this.FoerderStichtag as FoerderStichtag_2;
            }
        }

        /// <summary>
        /// ViewerType 
        /// </summary>
        public override Type ViewerType
        {
            get
            {
                // Returns the control type from the Gui.Controls namespace that belongs to this
                // template.
                return typeof(ctlFoerderVorlage_6);
            }
        }
        #endregion

        #region IZeitlinie implementations
        public Zeitlinie GetZeitlinie()
        {
            decimal amount = new decimal();
            decimal rate = new decimal();
            // Starts at -1 so the pre-increment in the loop reads index 0 for the first period,
            // then 1 and 2.
            int zins = -1; 

            Zeitlinie zl = null;

            zl = new Zeitlinie(this.Bezeichnung);

            // Enumerates the cached schedule, so the periods match those Raten used.
            foreach(Utility.DarlehenZuschussKondition item in this.Rueckzahlungen)
            {
                amount = Stichtag.GetDarlehen(Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, 
                                              this.KinderUnter16,
                                              this.Behindertenzuschlag,
                                              this.Oekozuschlag,
                                              this.Ortskernzuschlag,
                                              this.BehindertengerechteMassnahmen,
                                              this.Sanierungskosten,
                                              this.MaxDarlehen,
                                              this.CurrentHausart == 1);
                
                // The percentage comes from ProzentAnnuitaet by position. Three periods and three
                // entries keep the index in range.
                rate = Stichtag.GetRate(amount,this.ProzentAnnuitaet[++zins]);
                // Entered as a negative value, so the timeline records each repayment as an
                // outgoing amount over the period's Von to Bis months.
                zl.AddParameter(new Zeitlinie.Parameter(item.Bezeichnung , item.Von , item.Bis , -rate));
            }

            return zl;
        }
        #endregion
    }
}
