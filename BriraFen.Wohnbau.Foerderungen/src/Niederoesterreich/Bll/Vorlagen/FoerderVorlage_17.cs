using System;
using System.Collections;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen
{
    public class FoerderVorlage_17 : FoerderVorlage, IPrintableZuschuesse, IZeitlinie
    {
        private Wohnzuschuss.Collection wzcol = null;

        private bool getFoerderHost = true;

        private decimal basisBetrag = 0;

        #region Public Constants

        /// <summary>
        /// Gibt den Guid zurück mit dem angezeigt wir, dass es keine Förderung ist.
        /// In der Liste von Wohnzuschuss wird der angezeigt
        /// </summary>
        public Guid GuidKeine
        {
            get
            {
                return new Guid("0e062d2c-9d2a-4640-8cb6-da93f1ec7db2");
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
        
        public decimal BasisBetrag
        {
            get
            {
				if ( getFoerderHost && this.CurrentFoerderhost != null)
				{
					basisBetrag = this.CurrentFoerderhost.FoerderHostDarlehen;
				}

                this.BrokenRules.Assert("VorlageUngueltig", "Keine gültige Vorlage ausgewählt!", CurrentVorlage.ToUpper () == this.GuidKeine.ToString().ToUpper());
                return this.basisBetrag;
            }
            set
            {
                this.basisBetrag = value;
            }
        }

        #endregion

        #region IPrintableZuschuesse Members

        public IPrintableItem[] Zuschuesse
        {
            get
            {

                IPrintableItem[] unfallzuschuesse = null;
                PrintableItem wohnversicherung = null;
                System.Text.StringBuilder srec=null;

                if (this.GetWohnzuschuss () > 0)
                {
                    unfallzuschuesse = new IPrintableItem[1];
               
                    srec = new System.Text.StringBuilder();
                    srec.Append (string.Format ("{0} Jahre Laufzeit",Format.Betrag((decimal)this.LaufzeitMonate/12,2)));
                    wohnversicherung = new PrintableItem(base.Bezeichnung,srec.ToString(),this.GetWohnzuschuss());
                    unfallzuschuesse[0] = wohnversicherung;
                }

                else
                {
                    unfallzuschuesse = new IPrintableItem[0];
                }


                return unfallzuschuesse;
            }
        }
               
        #endregion

        #region public Properties

		/// <summary>
		/// Laufzeit des Zuschusses in Monaten, abhaengig von der gewaehlten Vorlage.
		/// </summary>
        private int LaufzeitMonate
        {
            get
            {
                int laufzeitMonate = 0;

                if (this.CurrentVorlage.ToUpper() == this.GuidEigenheim.ToString().ToUpper())
                {
					//wenn das EH gewaehlt wird, dann gilt die Foerderdauer der Wohnbaufoerderung -> 330 Monate
                    laufzeitMonate = 330;
                }
                else if (this.CurrentFoerderhost != null)
                {
                    laufzeitMonate = this.CurrentFoerderhost.FoerderHostLaufzeitMonate;
                }
                return laufzeitMonate;
            }
        }

        public FoerderStichtag_4 Stichtag
        {
            get { return this.FoerderStichtag as FoerderStichtag_4; }
        }
        
		/// <summary>
        /// gibt an ob der Basisbetrag vom Foerderhost geholt werden soll
		/// </summary>
		public bool GetFoerderHost
		{
			set
			{this.getFoerderHost = value;}
		
		}

        public decimal Prozent
        {
            get
            {
                decimal höheXeinkommen = new decimal(0);
                decimal prozent = 0;

                if (this.Stichtag.Personen > 0)
                {
                     höheXeinkommen =this.AnrechenbaresEinkommen ;

                     prozent = Wohnzuschuesse.GetProzent(this.Stichtag.Personen, höheXeinkommen);
                }

                return prozent;

            }

		}

        /// <summary>
        /// Guid der aktuell gewaehlten Vorlage; ohne Eintrag der Guid fuer Keine.
        /// </summary>
        public string CurrentVorlage
        {
            get
            {
                return this.Context.GetString("FoerderVorlage_17", "CurrentFoerderVorlage", this.GuidKeine.ToString());
            }
            set
            {
                this.Context.WriteString("FoerderVorlage_17", "CurrentFoerderVorlage", value);
            }
        }

		/// <summary>
		/// Gibt den aktuellen Host zurück, also die Vorlage der gewaehlten Foerderung.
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

		/// <summary>
		/// Liefert die waehlbaren Foerderungen (EH, EFH_LB) der Beratung.
		/// Ist die aktuelle Vorlage nicht darunter, wird Keine eingestellt.
		/// </summary>
        public System.Collections.ArrayList FoerderVorlagen
        {
            get
            {
                ArrayList items = null;

                bool vorhandene = false;

                items = new ArrayList();

                //in den Förderhosts dürfen nur relevante Förderungen drin sein (EH,EFH_LB)
                foreach (Foerderung f in this.Stichtag.Beratung.Foerderungen)
                {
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
                    items.Add(new FoerderVorlageRateItem(this.GuidKeine, "<Keine>"));

                    this.CurrentVorlage = this.GuidKeine.ToString();
                }

                //wenn es keine vorlagen gibt dann wird Keine als Förderung verrechnet.
                if (items.Count == 0)
                {
                    items = new ArrayList();

                    items.Add(new FoerderVorlageRateItem(this.GuidKeine, "<Keine>"));
                    this.CurrentVorlage = this.GuidKeine.ToString();
                }

                return items;

            }
        }

        #endregion

        #region Public Methods

        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_17_100101);
            }
        }

		/// <summary>
		/// Tabelle der Einkommensbereiche fuer die Wohnzuschuesse:
		/// 15 Stufen mit je 5 Personenbereichen.
		/// </summary>
		private Wohnzuschuss.Collection Wohnzuschuesse
		{
			get
			{
                decimal jahreseinkommen = 0.0M;
                decimal einkommensbereichvon = 0.0M;
                decimal einkommensgrenze = 0.0M;
                decimal einkommensbereichbis = 0.0M;
                


				if (wzcol == null)
				{
                    einkommensgrenze = 9500.0M;
                    einkommensbereichbis = 1000.0M;


					wzcol = new Wohnzuschuss.Collection();

					for (int num = 1;num<16;num++)
                    {
                        jahreseinkommen = 0.00M;
                        einkommensbereichvon = einkommensgrenze;
                        for (int personen = 5; personen > 0; personen--)
                        {
                            wzcol.Add(new Wohnzuschuss(num, jahreseinkommen, einkommensbereichvon, personen));

                            jahreseinkommen = einkommensbereichvon + 0.01M;
                            einkommensbereichvon = jahreseinkommen + einkommensbereichbis -0.01M;

                        }

                        einkommensgrenze += 3325.0M ;
                        einkommensbereichbis += 350.0M ;
                    }
				}

				return wzcol;
			}
		}

		/// <summary>
		/// Holt vom Context den eingetragen Wert der Basis
		/// </summary>
		public decimal Basis
		{
            get 
            { 
                return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_17", "Basis", this.BasisBetrag.ToString())); 
            }
            set 
            {
                this.Context.WriteString("FoerderVorlage_17", "Basis", value.ToString());
            }
		}

		/// <summary>
		/// Einkommensminderung fuer Jungfamilien, Familien mit mehr als 3 Kindern
		/// oder bei vermindertem Erwerb: 1200 plus 420 je weiterer Person.
		/// </summary>
		public decimal MinderndesEinkommen
		{
			get
			{

				decimal mE = new decimal (0);

                if (this.Stichtag.Jungfamilie || this.Stichtag.Kinder > 3 || this.Stichtag.VermindertErwerb)
                {

                    mE = 1200.00M;
                    mE = mE + ((this.Stichtag.Personen - 1) * 420.0M);


                }
				return mE;

			}
		}

		/// <summary>
		/// Einkommen aus dem Context; ohne Eintrag die foerderbare Jahressumme
		/// des Einkommens der Beratung.
		/// </summary>
		public decimal Einkommen
		{
			get
			{

                return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_17", "Einkommen", this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr.ToString()));
					
			}
			set
			{
                this.Context.WriteString("FoerderVorlage_17", "Einkommen", value.ToString());
			}
		}

		/// <summary>
		/// Anrechenbares Einkommen: Einkommen abzueglich des mindernden Einkommens,
		/// wenn das Einkommen groesser ist.
		/// </summary>
        public decimal AnrechenbaresEinkommen
        {
            get
            {
                decimal anrechenbar = 0;

                if (this.Einkommen > this.MinderndesEinkommen)
                {
                    anrechenbar = this.Einkommen - this.MinderndesEinkommen;
                }

                else
                {
                    anrechenbar = this.Einkommen;
                }

                return anrechenbar;

            }
        }

        public decimal GetWohnzuschuss()
        {
            decimal wz = new decimal(0);

            wz = this.Basis * this.Prozent / 100 / 12;

            return wz;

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


            zeitlinie = new Zeitlinie(base.Bezeichnung);

            if (this.CurrentVorlage.ToUpper() != this.GuidKeine.ToString().ToUpper() && this.CurrentFoerderhost != null)
            {
                start = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);

                ende = start.AddMonths(this.CurrentFoerderhost.FoerderHostLaufzeitMonate - 1);
                zeitlinie.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", start, ende, this.GetWohnzuschuss()));

            }
            return zeitlinie;
        }

        #endregion
    }
} 
