/*
 * Models one loan-subsidy template. Its inputs are stored as strings in Context under the section
 * "FoerderVorlage_5" and parsed back with a default when the key is missing. MaxDarlehen derives a
 * maximum from the house type, the flat count and two flags. Darlehen, Raten and GetZeitlinie pass
 * that maximum, Sanierungskosten and BehindertengerechteMassnahmen to the FoerderStichtag_2 from
 * Stichtag to get the loan amount. GrundbuecherlicheSicherstellung decides whether Rueckzahlungen
 * and the percentage arrays describe one 10-year period or three periods totalling 32.5 years.
 * Raten and GetZeitlinie turn each period into a rate for printing or for the timeline.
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
	public class FoerderVorlage_5 : FoerderVorlage,
        IPrintableDarlehen , IPrintableRaten, IZeitlinie
    {
        #region declaration
        /// <summary>
        /// Filled on first read of HausArt; its values 0 and 1 are the numbers CurrentHausart is
        /// compared with in MaxDarlehen.
        /// </summary>
        ArrayList hausArt = null;

        /// <summary>
        /// Both percentage fields are overwritten on every read of their properties, so they only
        /// hold the array returned last.
        /// </summary>
        decimal[] prozentVerzinsung = null;
        decimal[] prozentAnnuitaet = null;

        /// <summary>
        /// Replaced on every read of Rueckzahlungen, so it never serves an older schedule.
        /// </summary>
        Konditionen rueckzahlung = null;
        #endregion
        #region ctor
        /// <summary>
        /// Default ctor
        /// </summary>
        public FoerderVorlage_5()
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
                Context.WriteString("FoerderVorlage_5", @"AnzahlWohnungen", value.ToString());
            }
            get
            {
                // A missing key reads as "0"; text that is not an integer makes Convert.ToInt32
                // throw a FormatException.
                return Convert.ToInt32(Context.GetString("FoerderVorlage_5", @"AnzahlWohnungen", "0"));
            }
        }
        /// <summary>
        /// Behindertengerechte Massnahmen
        /// </summary>
        public bool BehindertengerechteMassnahmen
        {
            set
            {
                Context.WriteString("FoerderVorlage_5", @"BehindertengerechteMassnahmen", value.ToString());
            }
            get
            {
                // A missing key reads as false; this flag raises the secured maximum in
                // MaxDarlehen and is also passed to GetDarlehen.
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_5", @"BehindertengerechteMassnahmen", "false"));
            }
        }
        /// <summary>
        /// Index into HausArt: 0 gives the fixed unsecured maximum in MaxDarlehen, and any other
        /// value multiplies it by AnzahlWohnungen.
        /// </summary>
        public int CurrentHausart
        {
            set
            {
                Context.WriteString("FoerderVorlage_5", @"CurrentHausart", value.ToString());
            }
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_5", @"CurrentHausart", "0"));
            }
        }
        /// <summary>
        /// Darlehenszwischensumme
        /// </summary>
        public IPrintableItem[] Darlehen
        {
            get
            {
                IPrintableItem[] item = null;
                PrintableItem pi = null;

                // The amount is what Stichtag.GetDarlehen makes of the accessibility flag,
                // Sanierungskosten and MaxDarlehen; unlike Raten, no remark text is attached.
                pi = new PrintableItem(this.Bezeichnung, 
                                       string.Empty, 
                                       Stichtag.GetDarlehen(this.BehindertengerechteMassnahmen, 
                                                            this.Sanierungskosten, 
                                                            this.MaxDarlehen));

                // Always a single-element array.
                item = new IPrintableItem[1];
                item[0] = pi;
                return item;
            }
        }
        /// <summary>
        /// Hoehe Darlehen
        /// </summary>
        public decimal HoeheDarlehen
        {
            set
            {
                Context.WriteString("FoerderVorlage_5", @"HoeheDarlehen", value.ToString());
            }
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_5", @"HoeheDarlehen", "0"));
            }
        }
        /// <summary>
		/// Grundbücherliche Sicherstellung
		/// </summary>
        public bool GrundbuecherlicheSicherstellung
        {
            set
            {
                Context.WriteString("FoerderVorlage_5", @"GrundbuecherlicheSicherstellung", value.ToString());
            }
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_5", @"GrundbuecherlicheSicherstellung", "false"));
            }
        }
        /// <summary>
        /// Hausart-Collection
        /// </summary>
        public ArrayList HausArt
        {
            get
            {
                // Built once and reused, so callers share the same list instance.
                if (hausArt == null)
                {
                    hausArt = new ArrayList();
                    hausArt.Add(new TextValuePair("Ein- und Zweifamilienhaus", 0));
                    hausArt.Add(new TextValuePair("Wohnhaus mit mehr als 2 Wohnungen", 1));
                }
                return hausArt;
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
                // Trace: unsecured with CurrentHausart 1 and AnzahlWohnungen 4 gives 10000 × 4 =
                // 40000, and AnzahlWohnungen 0 gives 0. When secured, house type and flat count
                // are ignored: the result is 25000, or 40000 with BehindertengerechteMassnahmen.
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

        /// <summary>
        /// ProzentAnnuitaet-Collection
        /// </summary>
        public decimal[] ProzentAnnuitaet
        {
            get
            {
                //Falls grundbuecherliche Sicherstellung
                if (this.GrundbuecherlicheSicherstellung == true)
                {
                    // Three entries when secured and one otherwise, matching the number of periods
                    // Rueckzahlungen builds. GetZeitlinie indexes this array once per period, so
                    // the two lengths must stay equal.
                    prozentAnnuitaet = new decimal[3];
                    prozentAnnuitaet[0] = 2.00M;
                    prozentAnnuitaet[1] = 7.00M;
                    prozentAnnuitaet[2] = 15.48M;
                }
                else
                {
                    prozentAnnuitaet = new decimal[1];
                    prozentAnnuitaet[0] = 11.08M;
                }
                return prozentAnnuitaet;
            }
        }
        /// <summary>
        /// ProzentVerzinsung-Collection
        /// </summary>
        public decimal[] ProzentVerzinsung
        {
            get
            {
                //Falls grundbuecherliche Sicherstellung
                if (this.GrundbuecherlicheSicherstellung == true)
                {
                    // Same shape as ProzentAnnuitaet: entry i belongs to repayment period i.
                    prozentVerzinsung = new decimal[3];
                    prozentVerzinsung[0] = 0.50M;
                    prozentVerzinsung[1] = 1.50M;
                    prozentVerzinsung[2] = 3.00M;
                }
                else
                {
                    prozentVerzinsung = new decimal[1];
                    prozentVerzinsung[0] = 2.00M;
                }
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
                decimal amount = new decimal();

                IPrintableItem[] item = null;
                StringBuilder remarks = null;
                PrintableItem pi = null;

                decimal[] amounts = null;
                
                DarlehenZuschussKondition konditionen = null;

                // Every read of Rueckzahlungen rebuilds the schedule, so this getter constructs it
                // several times. The count is 3 when secured and 1 otherwise.
                amounts = new decimal[this.Rueckzahlungen.List.Count];

                if(this.Rueckzahlungen.List.Count > 0)
                {
                    //Zum besseren Verlaufsverstaendis mit FOR-Schleife realisiert..
                    for(int i = 0 ; i < this.Rueckzahlungen.List.Count; i++)
                    {
                        // The loan does not depend on i, so each period's rate is the same loan
                        // combined with that period's Prozentsatz.
                        amount = Stichtag.GetDarlehen(this.BehindertengerechteMassnahmen,
                                                      this.Sanierungskosten,
                                                      this.MaxDarlehen);

                        konditionen = this.Rueckzahlungen.List[i] as DarlehenZuschussKondition;
                        amounts[i] = Stichtag.GetRate(amount, konditionen.Prozentsatz);
                    }
                }

                // The remark depends only on GrundbuecherlicheSicherstellung. Secured reads
                // amounts[0] to [2], which exist because that schedule has three periods.
                // Unsecured reads only amounts[0] with a 10-year term.
                remarks = new StringBuilder();

                //Grundbuecherliche Sicherstellung
                if (this.GrundbuecherlicheSicherstellung)
                {
                    // 32.5 is the secured total term: 10 + 12.5 + 10 years, matching the three
                    // periods in Rueckzahlungen.
                    remarks.Append(String.Format("\tLaufzeit beträgt {0} Jahre, Rückzahlung vom 1. bis 10. Jahr {1},\nvom 11. bis 22,5 Jahr {2}, danach {3}",
                                   Format.Betrag(32.5M, 2), 
                                   Format.Betrag(amounts[0], 2),
                                   Format.Betrag(amounts[1],2),
                                   Format.Betrag(amounts[2],2)));
                }
                else
                {
                    //Errichtung ohne Grundbücherlicher Sicherstellung
                    remarks.Append(string.Format("\tLaufzeit beträgt {0} Jahre, Rückzahlung vom 1. bis 10. Jahr {1}",
                                   Format.Betrag(10.00M,2),
                                   Format.Betrag(amounts[0],2)));
                }
                
                // The printed amount is the first period's rate; later rates appear only inside
                // the remark text.
                pi = new PrintableItem(this.Bezeichnung, remarks.ToString(), amounts[0]);

                item = new IPrintableItem[1];
                item[0] = pi;
                return item;
            }
        }
        /// <summary>
        /// Rueckzahlungen
        /// </summary>
        public Konditionen Rueckzahlungen
        {
            get
            {
                decimal amount = new decimal();
                decimal interest = new decimal();  

                Zeitlinie.Monat from = null;
                Zeitlinie.Monat to = null;
               
                //Ohne grundbücherliche Sicherstellung
                if (!this.GrundbuecherlicheSicherstellung)
                {
                    // The schedule starts in the month of Stichtag.Beratung.Fertigstellungsdatum.
                    // AddMonths(119) makes the end month inclusive, so months 0 to 119 are exactly
                    // 10 years.
                    from = new Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
                    to = from.AddMonths(10 * 12 -1);

                    //Annuitaet liegt immer bei 11.08%
                    amount = Stichtag.GetAnnuitaet(this.ProzentAnnuitaet,0);
                    //Verzinsung 2%
                    interest = Stichtag.GetAnnuitaet(this.ProzentVerzinsung,0);

                    // The unsecured case holds one period; index 0 is the only entry of each
                    // one-element percentage array.
                    rueckzahlung = new Konditionen();
                    rueckzahlung.Add(new DarlehenZuschussKondition(amount, from, to, String.Format("Verzinsung {0}%, Annuität {1}%", interest , amount)));
                }
                //grundbuecherliche Sicherstellung
                else
                {
                    //1-10 Jahre
                    from = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
                    // Secured period 1 covers months 0 to 119 counted from the completion month.
                    to = from.AddMonths(10 * 12 -1);

                    rueckzahlung = new Konditionen();
                    
                    // Index 0, 1 and 2 in the three blocks pick the array entries belonging to
                    // periods 1, 2 and 3.
                    amount = Stichtag.GetAnnuitaet(this.ProzentAnnuitaet ,0);
                    interest = Stichtag.GetVerzinsung(this.ProzentVerzinsung ,0);
                
                    rueckzahlung.Add(new DarlehenZuschussKondition(amount, from , to , String.Format("Verzinsung {0}%, Annuität {1}%" , interest , amount ))); 
                    
                    //11-22.5 Jahre
                    from = to.AddMonths(1);
                    // Period 2 starts the month after period 1 ends (month 120). AddMonths(149)
                    // ends it at month 269: 150 months, i.e. 12.5 years up to year 22.5.
                    to = from.AddMonths(12 * 12 + 5);
                
                    amount = Stichtag.GetAnnuitaet(this.ProzentAnnuitaet ,1);
                    interest = Stichtag.GetVerzinsung(this.ProzentVerzinsung ,1);

                    rueckzahlung.Add(new DarlehenZuschussKondition(amount, from , to , String.Format("Verzinsung {0}%, Annuität {1}%" , interest , amount )));

                    //22.5-32.5 Jahre
                    from = to.AddMonths(1);
                    // Period 3 runs from month 270 to 389, another 120 months, so the three
                    // periods total 390 months = 32.5 years.
                    to = from.AddMonths(12 * 10 - 1);
                    amount = Stichtag.GetAnnuitaet(this.ProzentAnnuitaet, 2);
                    interest = Stichtag.GetVerzinsung(this.ProzentVerzinsung, 2);

                    rueckzahlung.Add(new DarlehenZuschussKondition(amount, from, to, String.Format("Verzinsung {0}%, Annuität {1}%", interest, amount )));
                }

                // The same object is kept in rueckzahlung, but the next read replaces it.
                return rueckzahlung;
            }
       }

        public decimal Sanierungskosten
        {
            set
            {
                Context.WriteString("FoerderVorlage_5" , "Sanierungskosten" , value.ToString());
            }
            get
            {
                return Convert.ToDecimal( Context.GetString("FoerderVorlage_5" , "Sanierungskosten" , "0"));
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
                return typeof(ctlFoerderVorlage_5);
            }
        }
        #endregion

        #region IZeitlinie implementations
        public  Zeitlinie GetZeitlinie()
        {
            decimal amount = new decimal();
            decimal rate = new decimal();
            // Starts at -1 so the pre-increment in the loop reads index 0 for the first period, 1
            // for the second, and so on.
            int zins = -1; 

            Zeitlinie zl = null;

            // Cleared before enumeration; the Rueckzahlungen getter builds a new schedule in any
            // case.
            this.rueckzahlung = null;

            zl = new Zeitlinie(this.Bezeichnung);

            foreach(Utility.DarlehenZuschussKondition item in this.Rueckzahlungen)
            {
                amount = Stichtag.GetDarlehen(this.BehindertengerechteMassnahmen , 
                                              this.Sanierungskosten , 
                                              this.MaxDarlehen);

                // The rate takes the percentage from ProzentAnnuitaet by position rather than from
                // the item. This stays in range because the period count (3 or 1) equals the array
                // length under the same flag.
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
