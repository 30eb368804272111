/*
 * Calculates a housing loan, its monthly rate and the resulting Wohnbeihilfe from inputs stored in
 * Context. GetDarlehen funds 440 per m² up to an area that grows with household size, and GetRate
 * turns the loan, interest and term into a monthly rate. GetMtlGesamtBelastung adds to that rate
 * the rate of a second, selected subsidy, the current host. GetBeihilfe pays the part of this
 * monthly burden that, reduced to the fundable area, exceeds the allowed expense from
 * WohnbeihilfeAufwand_1. The selected host is kept as a GUID string, and FoerderVorlagen resets it
 * to Keine when it is no longer present. The class also acts as a host, exposing its loan, its
 * term in months and its rate.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
    /// <summary>
    /// Foerdervorlage mit Darlehen, Rate und Wohnbeihilfe.
    /// </summary>
    public class FoerderVorlage_18 : FoerderVorlage, IPrintableZuschuesse, IZeitlinie, IPrintableDarlehen, IPrintableRaten, IFoerderHost
    {
        /// <summary>
        /// Created on the first read of Aufwand; GetBeihilfe overwrites its inputs before each use.
        /// </summary>
        WohnbeihilfeAufwand_1 aufwand;

        #region Constructor

        public FoerderVorlage_18()
        {
        }

        #endregion


        #region IPrintableRaten Members

        public IPrintableItem[] Raten
        {
            get
            {
                IPrintableItem[] rates = null;
                PrintableItem rer = null;
                
                System.Text.StringBuilder srec=null;

                srec = new System.Text.StringBuilder();
                // Always a single item; the interest rate is printed with three decimals.
                srec.Append(string.Format("{0} Jahre Laufzeit, {1} % Zinsen", this.Laufzeit.ToString(), Format.Betrag(this.Zinssatz,3)));
                rer = new PrintableItem(base.Bezeichnung, srec.ToString  (), this.GetRate());
                rates = new IPrintableItem[1];
                rates[0] = rer;

               
                return rates;
            }
        }

        #endregion

        #region IPrintableDarlehen Members

        public IPrintableItem[] Darlehen
        {
            get 
            {
                IPrintableItem[] items = null;
                PrintableItem darlehen = null;

                // Uses the stored loan amount, falling back to GetDarlehen when none is stored.
                darlehen = new PrintableItem(base.Bezeichnung, string.Empty, Darlehensbetrag);

                items = new IPrintableItem[1];
                items[0] = darlehen;

                return items;
            }
        }

        #endregion
        
        #region public Properties

        /// <summary>
        /// Gibt die zu foerdernden Wohnflaechen zurueck.
        /// </summary>
        public decimal FoerderNutzflaeche
        {
            get
            {
              decimal flaeche = new decimal(0);
              
              // 70 m² for up to two persons, plus 10 m² for each further person, so 4 persons give
              // 90 m²; zero or negative counts also give 70.
              if (this.Stichtag.Personen <= 2)
              {
                  flaeche = 70;
              }
              else
              {
                  flaeche = 70 + ( (this.Stichtag.Personen-2) * 10 );
              }

              return flaeche;
            }
     
        }


        #endregion


        #region public Properties

        /// <summary>
        /// Null if FoerderStichtag is not a FoerderStichtag_4, in which case most members here
        /// throw a NullReferenceException.
        /// </summary>
        public FoerderStichtag_4 Stichtag
        {
            get { return this.FoerderStichtag as FoerderStichtag_4; }
        }

        protected WohnbeihilfeAufwand_1 Aufwand
        {
            get
            {
                if (this.aufwand == null)
                {
                    this.aufwand = new WohnbeihilfeAufwand_1();
                }

                return this.aufwand;
            }
            set
            {
                this.aufwand = value;
            }
        }

        /// <summary>
        /// Die Rate fuer diese Foerderung aus dem Context holen.
        /// </summary>
        public decimal Rate
        {
            get
            {
                return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_18", "Rate", "0"));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_18", "Rate", value.ToString());
            }
        }


		/// <summary>
		/// Gibt die monatliche Belastung zurück.
        /// Das ist die Rate des aktuellen Förderhosts, sonst 0.
		/// </summary>
        public decimal MonatlicheBelastung
        {
            get
            {
                decimal rateFoerderung = 0;

                // Zero when no host is selected; each read of CurrentFoerderhost searches the
                // Foerderungen again.
                if (this.CurrentFoerderhost != null && this.CurrentFoerderhost.FoerderHostRate != 0)
                {
                    rateFoerderung = this.CurrentFoerderhost.FoerderHostRate;
                }

                return rateFoerderung;
            }
        }



        /// <summary>
        /// Gibt den Guid zurück mit dem angezeigt wir, dass es keine Förderung ist.
        /// Im Control wird der angezeigt
        /// </summary>
        public Guid GuidKeine
        {
            get
            {
                return new Guid("f2da8b2a-6411-4bc5-a135-372245c26b06");
            }
        }

        /// <summary>
        /// Gibt den Guid zurück das es sich um die Vorlage von Wohnbauförderung Eigenheim handelt
        /// </summary>
        public Guid GuidEigenheim
        {
            get
            {
                return new Guid("cc2897a3-d735-4580-8d93-44b1b7fe8c52");
            }
        }

        /// <summary>
        /// Gibt den Guid zurück das es sich um die Vorlage von Wohnbauförderung EFH_LB handelt
        /// </summary>
        public Guid GuidSanierungEigenheim
        {
            get
            {
                return new Guid("2f08edcc-d618-4f05-99f7-851bc1f49740");
            }
        }

        /// <summary>
        /// Reading this list can change the stored selection: when CurrentVorlage is not among the
        /// eligible Foerderungen, it is set back to GuidKeine.
        /// </summary>
        public ArrayList FoerderVorlagen
        {
            get
            {
				ArrayList items = null;

                bool vorhandene = false;

                items = new ArrayList();

                //in den Förderhosts dürfen nur relevante Förderungen drin sein (EH,EFH_LB)
                foreach (Foerderung f in this.Stichtag.Beratung.Foerderungen)
                {
                    // Only the Eigenheim and Eigenheimsanierung templates qualify; a Foerderung
                    // that appears twice yields two entries.
                    if (f.Vorlage.Id == this.GuidEigenheim)
                    {
                        items.Add(new FoerderVorlageRateItem(new Guid(f.Vorlage.Id.ToString()), "Wohnbauförderung Eigenheim"));

                        //Gibt es die von Combobox gelieferte ID in den vorhandenen Förderungen, dann 
                        //wird die Variable vorhandene auf true gesetzt, sonst bleibt false -> es wird Keine verwendet
                        if (f.Vorlage.Id == new Guid(this.CurrentVorlage))
                        {
                            vorhandene = true;
                        }
                    }

                    if (f.Vorlage.Id == this.GuidSanierungEigenheim)
                    {
                        items.Add(new FoerderVorlageRateItem(new Guid(f.Vorlage.Id.ToString()), "Eigenheimsanierung"));

                        if (f.Vorlage.Id == new Guid(this.CurrentVorlage))
                        {
                            vorhandene = true;
                        }
                    }
                }

                //wenn es nicht vorhanden ist, und die Liste nicht leer ist,
                //also es überhaupt Vorlagen gibt, dann wird Keine hinzugefügt
                //und die IDCurrentvorlage auf Keine gesetzt wird.
                if (vorhandene == false && items.Count > 0)
                {
                    // For example, with only an Eigenheim present and Keine stored, the list is
                    // Eigenheim then Keine, and the selection is reset to Keine; when the stored
                    // GUID is found, no Keine entry is added.
                    items.Add(new FoerderVorlageRateItem(this.GuidKeine, "<Keine>"));

					this.CurrentVorlage = this.GuidKeine.ToString ();
                    return items;
                }   

				//wenn es keine vorlagen gibt dann wird Keine als Förderung verrechnet.
				if (items.Count == 0)
				{
					// With no eligible Foerderung, the list holds only Keine.
					items = new ArrayList();

					items.Add(new FoerderVorlageRateItem(this.GuidKeine, "<Keine>"));
					this.CurrentVorlage = this.GuidKeine.ToString ();
				}
            
				return items;
                
            }
        }

        public string CurrentVorlage
        {
            get
            {
                string guid = string.Empty;

				// Stored as a GUID string; new Guid throws a FormatException in the members that
				// parse it if the entry is not a valid GUID.
				guid = this.Context.GetString("FoerderVorlage_18", "CurrentFoerderVorlage", this.GuidKeine.ToString ());
                
                return guid;
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_18", "CurrentFoerderVorlage", value);
            }
        }

        /// <summary>
        /// Null when Keine is selected, when no Foerderung has the stored Id, or when the matching
        /// template does not implement IFoerderHost.
        /// </summary>
        public IFoerderHost CurrentFoerderhost
        {
            get
            {
              IFoerderHost host = null;

              //bei Keine gibt es keinen Host
              if (new Guid(this.CurrentVorlage) != this.GuidKeine)
              {
                  foreach (Foerderung f in this.Stichtag.Beratung.Foerderungen)
                  {
                      if (f.Vorlage.Id == new Guid (this.CurrentVorlage))
                      {
                          host = f.Vorlage as IFoerderHost;
                          break;
                      }

                  }
              }

              return host;
          }
        }


        public decimal Einkommen
        {
            get
            {
                return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_18", "Einkommen", "0"));
            }
            set
            {
                // The value is written whatever the outcome of the rule for values of 0 or less.
                this.BrokenRules.Assert("Einkommen", "Einkommen muss größer 0 sein!", value <= 0);

                this.Context.WriteString("FoerderVorlage_18", "Einkommen", value.ToString());
            }
        }

        /// <summary>
        /// Darlehensbetrag aus dem Context. Ohne Eintrag wird der
        /// nach GetDarlehen errechnete Betrag verwendet.
        /// </summary>
        public decimal Darlehensbetrag
        {
            get
            {
                // The fallback argument is evaluated first, so GetDarlehen runs on every read,
                // even when a value is stored.
                return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_18", "Darlehen", this.GetDarlehen().ToString()));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_18", "Darlehen", value.ToString());
            }
        }

        /// <summary>
        /// Laufzeit in Jahren. Ohne Eintrag gilt der Wert aus der Wartung des Stichtags.
        /// </summary>
        public int Laufzeit
        {
            get
            {
                // Term in years; the default comes from the Stichtag maintenance data.
                return Convert.ToInt32(this.Context.GetString("FoerderVorlage_18", "Laufzeit", this.Stichtag.WartungLaufzeitWohnbeihilfe.ToString()));
                
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_18", "Laufzeit", value.ToString());
            }
        }

        public decimal Zinssatz
        {
            get
            {
                // Interest rate in percent; the default comes from the Stichtag maintenance data.
                return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_18", "Zinssatz", this.Stichtag.WartungZinssatzWohnbeihilfe.ToString()));
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_18", "Zinssatz", value.ToString());
            }
        }


        public Beratung Beratung
        {
            get
            {
                // Null if the Stichtag context is not a Beratung; GetZeitlinie reads its
                // completion date.
                return this.Stichtag.Context as Beratung;
            }
        }



        #endregion


        #region Public Methods

        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_18_100101);
            }
        }

        #endregion



        #region IFoerderHost Members

		/// <summary>
		/// Darlehensbetrag, Laufzeit und Rate dieser Foerderung als Foerderhost.
		/// </summary>
        public decimal FoerderHostDarlehen
        {
            // Exposes the stored loan amount, or the computed one when none is stored.
            get { return this.Darlehensbetrag; }
        }

        public int FoerderHostLaufzeitMonate
        {
            // Converts years to months, so 25 years give 300.
            get { return this.Laufzeit * 12; }
        }

        public decimal FoerderHostRate
        {
            get
            {
                
                // Computed fresh on each read from the current loan, interest and term.
                return this.GetRate ();
          
            }
        }

        #endregion

        /// <summary>
        /// berechnet Darlehensbetrag: 440 je m2 Nutzflaeche,
        /// hoechstens fuer die foerderbare Nutzflaeche.
        /// </summary>
        /// <returns></returns>
        public decimal GetDarlehen()
        {
            decimal foer = new decimal(0);


            // Funds 440 per m² of the smaller of the actual and the fundable area: 4 persons with
            // 110 m² give 90 × 440 = 39600, and with 80 m² give 35200.
            if (Stichtag.Nutzflaeche > this.FoerderNutzflaeche)
            {
                foer = this.FoerderNutzflaeche * (decimal)440.0;
            }
            else
            {
                foer = this.Stichtag.Nutzflaeche * (decimal)440.0;
            }

            return foer;

        }


		/// <summary>
		/// Funktion gibt rate der Foerderung zurueck
		/// </summary>
		/// <returns></returns>
        public decimal GetRate()
        {
            AkEngineFoerderung akFoerderung = null;

			decimal wfRate = new decimal(0);


            // Uses semi-annual periods, a 30/360 day count and payment in arrears over Laufzeit
            // years.
            akFoerderung = new AkEngineFoerderung(this.Darlehensbetrag,
                0,
                0,
                this.Zinssatz,
                Periode.GetPeriode(Periode.ID_HalbJahr),
                ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360),
                Periode.GetPeriode(Periode.ID_HalbJahr),
                ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig),
                this.Laufzeit);

			wfRate = akFoerderung.GetRate();
			// Converts the engine's semi-annual rate to a monthly amount.
			wfRate = Periode.Monatlich(wfRate,Periode.GetPeriode(Periode.ID_HalbJahr));

			return wfRate;

			}

		/// <summary>
		/// Gibt die monatliche Belastung zurueck
		/// Diese ermittelt sich aus der Belastung und der Foerderung 
		/// </summary>
		/// <returns></returns>
		public decimal GetMtlGesamtBelastung()
		{
			decimal gesamtBelastung = new decimal(0);
            decimal aktuelleRate = this.GetRate();

			// Sum of the selected host's rate and this loan's own rate.
			gesamtBelastung = this.MonatlicheBelastung + aktuelleRate;

            // Asserted only after the sum has been computed; with Keine selected, the total is
            // just the own rate.
            this.BrokenRules.Assert("UngueltigeVorlage", "Keine gültige Förderung ausgewählt!", this.CurrentVorlage.ToUpper() == GuidKeine.ToString().ToUpper());

			return gesamtBelastung;
		}

        /// <summary>
        /// Gibt den Betrag der Wohnbeihilfe zurück.
        /// </summary>
        /// <returns></returns>
		public decimal GetBeihilfe()
		{
			decimal beihilfe = new decimal(0);
			decimal gesamtBelastung = new decimal(0);

            // These inputs are set before Aufwand is read, so that the allowed expense reflects
            // the current household data.
            this.Aufwand.Einkommen = this.Einkommen;
            this.Aufwand.BehindertesKind = this.Stichtag.BehinderteKinder > 0;
            this.Aufwand.Jungfamilie = this.Stichtag.Jungfamilie;
            this.Aufwand.VerminderterErwerb = this.Stichtag.VermindertErwerb;
            this.Aufwand.Personen = this.Stichtag.Personen;

			// Only a burden above the allowed expense yields a Beihilfe; otherwise it stays 0.
			if (this.GetMtlGesamtBelastung () > this.Aufwand.Aufwand)
			{
                if (this.Stichtag.Nutzflaeche > FoerderNutzflaeche)
                {
                    // The burden is reduced to the fundable area share: 800 at 120 m² with 90 m²
                    // fundable gives 800 / 120 × 90 = 600, and with an Aufwand of 400 the Beihilfe
                    // is 200.
                    gesamtBelastung = (this.GetMtlGesamtBelastung() / this.Stichtag.Nutzflaeche) * this.FoerderNutzflaeche;
                }
                else
                {
                    gesamtBelastung = this.GetMtlGesamtBelastung();
                }

                // An Aufwand of -1 passes the outer check for any non-negative burden and is
                // turned into no Beihilfe here.
                if (this.Aufwand.Aufwand == -1)
                {
                    beihilfe = 0;
                }
                else if (gesamtBelastung > this.Aufwand.Aufwand)
                {
                    beihilfe = gesamtBelastung - this.Aufwand.Aufwand;
                }
			}

			return beihilfe;
		}

        #region IPrintableZuschuesse Members

        public IPrintableItem[] Zuschuesse
        {
            get
            {
                IPrintableItem[] zuschuesse = null;
                PrintableItem wohnbeihilfe = null;

                // Always one item, even when the Beihilfe is 0.
                wohnbeihilfe = new PrintableItem(base.Bezeichnung, string.Empty, this.GetBeihilfe());

                zuschuesse = new IPrintableItem[1];
                zuschuesse[0] = wohnbeihilfe;

                return zuschuesse;
            }
        }

        #endregion

        #region IZeitlinie Members

        /// <summary>
        /// Liefert die Zeitlinie zurück
        /// </summary>
        /// <returns></returns>
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie zeitlinie = null;
            Zeitlinie.Monat start = null;
            Zeitlinie.Monat ende = null;
            int anzahlMonate = 0;

            zeitlinie = new Zeitlinie(base.Bezeichnung);

            // Both timeline entries start in the month of the Beratung completion date and end
            // inclusively, hence the -1.
            start = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
            if (this.CurrentFoerderhost != null)
            {
            
                // The Beihilfe runs for the host's term, not for this loan's Laufzeit, and is left
                // out when there is no host.
                anzahlMonate = this.CurrentFoerderhost.FoerderHostLaufzeitMonate;
                ende = start.AddMonths(anzahlMonate - 1);
                zeitlinie.AddParameter(new Zeitlinie.Parameter(base.Bezeichnung, start, ende, this.GetBeihilfe()));
            }
            // The own loan rate runs for Laufzeit × 12 months and carries a negative sign,
            // opposite to the Beihilfe.
            ende = start.AddMonths((this.Laufzeit * 12) - 1);
            zeitlinie.AddParameter(new Zeitlinie.Parameter("Hypthekardarlehensrate", 
                start, 
                ende, 
                -this.GetRate ()));



            return zeitlinie;
        }

        #endregion
    }
}
