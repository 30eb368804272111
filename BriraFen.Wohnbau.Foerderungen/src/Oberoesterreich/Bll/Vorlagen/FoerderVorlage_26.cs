using System;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
    /// <summary>
    /// Oberösterreich Neubau 1. Förderungsweg: Eigenheim
    /// </summary>
    public class FoerderVorlage_26 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie
    {
        #region (Members)

        /// <summary>
        /// Einkommens Zu/Abschläge
        /// </summary>
        protected EinkommenItemCollection einkommenCol;
        /// <summary>
        /// Energie Grundförderung
        /// </summary>
        private EnergieCollection energieCol;
        /// <summary>
        /// Referenz auf den Stammdatensatz
        /// </summary>
        private FoerderStichtag stichtag;

        /// <summary>
        /// Datenprovider
        /// </summary>
        private IXmlSlave context;

        private Konditionen darlehenVerzinsung;

        #endregion (Members)

        #region (ctors)

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <remarks>
        /// Wohnbauförderung in Oberösterreich:
        /// - NEUBAU
        /// - Wohnfläche von 80 m² und mehr
        /// - ab 1. Juni 2006
        /// </remarks>
        public FoerderVorlage_26()
        {
        }
        #endregion (ctors)

        #region (Properties)

        public bool BarriereFrei
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_26", "BarriereFrei", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_26", "BarriereFrei", value.ToString());
            }
        }

        /// <summary>
        /// Zugriff auf das Beratunskonzept
        /// </summary>
        private Beratung Beratung
        {
            get
            {
                return this.Stichtag.Context as Beratung;
            }
        }

        /// <summary>
        /// Barrierefrei in Oberösterreich Höhe
        /// </summary>
        private decimal BetragBarrierefrei
        {
            get
            {
                return 3000.0M;
            }
        }

        /// <summary>
        /// Betrag für ökologische Dämmstoffe in Oberösterreich
        /// </summary>
        private decimal BetragOekologischeDaemmstoffe
        {
            get
            {
                // OÖ Sonderförderung für alle außer FR-W, FR-WS, FR-G,
                // FÖRN 1. u. 2. Förderungsweg, FÖTN 1. Förderungsweg
                return 5000.0M;
            }
        }

        /// <summary>
        /// Zugriff auf den Context
        /// </summary>
        public override IXmlSlave Context
        {
            get
            {
                return this.context;
            }
            set
            {
                this.context = value;
            }
        }

        /// <summary>
        /// Darlehensbedingungen
        /// </summary>
        public IPrintableItem[] Darlehen
        {
            get
            {
                PrintableItem item = null;
                IPrintableItem[] items = null;

                items = new IPrintableItem[1];

                item = new PrintableItem("Eigenheimförderung", string.Empty, this.Darlehensbetrag);
                items[0] = item;

                return items;
            }
        }

        /// <summary>
        /// Das zugesicherte Landesdarlehen.
        /// </summary>
        public decimal Darlehensbetrag
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_26", "Darlehensbetrag", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_26", "Darlehensbetrag", value.ToString());
            }
        }
        /// <summary>
        /// Darlehen Konditionen
        /// </summary>
        public Konditionen DarlehenVerzinsung
        {
            get
            {
                if (darlehenVerzinsung == null)
                {
                    Zeitlinie.Monat vonMonat = null;
                    Zeitlinie.Monat bisMonat = null;

                    vonMonat = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
                    bisMonat = vonMonat.AddMonths(59);

                    darlehenVerzinsung = new Konditionen();
                    darlehenVerzinsung.Add(new DarlehenZuschussKondition(1.0M, vonMonat, bisMonat, "Landesdarlehen Verzinsung und Tilgung 1 %"));

                    vonMonat = bisMonat.AddMonths(1);
                    bisMonat = vonMonat.AddMonths(59);
                    darlehenVerzinsung.Add(new DarlehenZuschussKondition(2.5M, vonMonat, bisMonat, "Landesdarlehen Verzinsung und Tilgung 2,5 %"));

                    vonMonat = bisMonat.AddMonths(1);
                    bisMonat = vonMonat.AddMonths(59);
                    darlehenVerzinsung.Add(new DarlehenZuschussKondition(5.0M, vonMonat, bisMonat, "Landesdarlehen Verzinsung und Tilgung 5 %"));

                    vonMonat = bisMonat.AddMonths(1);
                    bisMonat = vonMonat.AddMonths(59);
                    darlehenVerzinsung.Add(new DarlehenZuschussKondition(7.0M, vonMonat, bisMonat, "Landesdarlehen Verzinsung und Tilgung 7 %"));

                    vonMonat = bisMonat.AddMonths(1);
                    bisMonat = vonMonat.AddMonths(119);
                    darlehenVerzinsung.Add(new DarlehenZuschussKondition(10.5M, vonMonat, bisMonat, "Landesdarlehen Verzinsung und Tilgung 10,5 %"));
                }
                return this.darlehenVerzinsung;
            }
        }

        /// <summary>
        /// Zugriff auf die Einkommens AZ
        /// </summary>
        protected EinkommenItemCollection EinkommenCol
        {
            get
            {
                if (einkommenCol == null)
                {
                    einkommenCol = new BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage.EinkommenItemCollection1();
                }
                return einkommenCol;
            }
        }
        /// <summary>
        /// Zugriff auf die Energieklassen
        /// </summary>
        public EnergieCollection EnergieCollection
        {
            get
            {
                if (energieCol == null)
                {
                    energieCol = new EnergieCollection();
                    energieCol.Add(new EnergieItem(0, 47000.0M, "Niedrigenergiehaus (<= 45 kWh/m² Nutzfläche)", "Niedrigenergiehaus"));
                    energieCol.Add(new EnergieItem(1, 54000.0M, "Niedrigstenergiehaus (<= 30 kWh/m² Nutzfläche)", "Niedrigstenergiehaus"));
                    energieCol.Add(new EnergieItem(2, 59000.0M, "Passivhaus (<= 10 kWh/m² Nutzfläche)", "Passivhaus"));
                }
                return energieCol;
            }
        }

        /// <summary>
        /// Energietyp Niedrigenergiehaus, -stenergiehaus, Passivhaus.
        /// </summary>
        public int Energietyp
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_26", "Energietyp", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_26", "Energietyp", value.ToString());
            }
        }

        /// <summary>
        /// Nutzfläche größer gleich 80 m².
        /// </summary>
        public bool FoerderbareFlaeche
        {
            get
            {
                // Richtwerte laut ÖNORM
                bool rv = false;

                if (this.Stichtag.Nutzflaeche >= 80)
                {
                    rv = true;
                }
                else
                {
                    rv = false;
                }

                this.BrokenRules.Assert("Flaeche", "Nutzfläche muß größer 80m² sein", !rv);

                return rv;
            }
        }

        public override FoerderStichtag FoerderStichtag
        {
            get
            {
                if (stichtag == null) throw new System.NullReferenceException("Oberoesterreich.FoerderVorlage_26.FoerderStichtag nicht initialisiert!");
                return stichtag;
            }
            set
            {
                stichtag = value;
            }
        }

        /// <summary>
        /// Kinder nach der Zusicherung laut Bauherrnkonzept.
        /// </summary>
        public int KinderNachZusicherung
        {
            get
            {
                return Convert.ToInt16(Context.GetString("FoerderVorlage_26", "KinderNachZusicherung", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_26", "KinderNachZusicherung", value.ToString());
            }
        }

        public bool OekologischeDaemmstoffe
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_26", "OekologischeDaemmstoffe", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_26", "OekologischeDaemmstoffe", value.ToString());
            }
        }

        /// <summary>
        /// Rückzahlungsrate.
        /// </summary>
        public IPrintableItem[] Raten
        {
            get
            {
                PrintableItem item = null;
                StringBuilder sb = new StringBuilder();
                IPrintableItem[] items = null;
                decimal[] ratenArray;
                DarlehenZuschussKondition konditionenDarlehen = null;

                ratenArray = new decimal[this.DarlehenVerzinsung.List.Count];
                items = new IPrintableItem[1];

                // Berechnung der Rückzahlungsraten
                for (int i = 0; i < this.DarlehenVerzinsung.List.Count; i++)
                {
                    konditionenDarlehen = this.DarlehenVerzinsung.List[i] as DarlehenZuschussKondition;
                    ratenArray[i] = konditionenDarlehen.Prozentsatz * this.Darlehensbetrag / 100 / 12;
                }

                sb.Append(string.Format(
                    "\tRückzahlungsraten des Landesdarlehens: ersten 5 Jahre {0},\n" +
                    "\t 6. bis 10. Jahr {1} , 11. bis 15.Jahr {2}, 16. bis 20.Jahr {3}, ab 21. Jahr {4}",
                    Format.Betrag(ratenArray[0], 2),
                    Format.Betrag(ratenArray[1], 2),
                    Format.Betrag(ratenArray[2], 2),
                    Format.Betrag(ratenArray[3], 2),
                    Format.Betrag(ratenArray[4], 2)));

                item = new PrintableItem("Wohnbauförderung", sb.ToString(), this.GetMonatlicheRate());
                items[0] = item;

                return items;
            }
        }

        /// <summary>
        /// Der Stichtag als typisierte Property
        /// </summary>
        private FoerderStichtag_5 Stichtag
        {
            get
            {
                return this.FoerderStichtag as FoerderStichtag_5;
            }
        }

        /// <summary>
        /// Der Type des Viewers.
        /// </summary>
        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_26_090101);
            }
        }

        #endregion (Properties)

        #region (Functions)


        /// <summary>
        /// Energiezuschuss.
        /// </summary>
        /// <remarks>
        /// „Förderung von besonders energiesparenden Bauten“
        /// 
        /// Grundförderung (€)
        /// Niedrigenergiehaus Passivhaus Niedrigstenergiehaus
        /// Förderungsstufe 3 2. Förderungsstufe 1. Förderungsstufe
        /// ≤ 45 kWh/m² Nutzfläche ≤ 10 kWh/m² Haus-Energieverbrauchs- Tabelle 1
        /// kennzahl
        /// 
        /// </remarks>
        /// <returns></returns>
        public decimal GetFoerderbetrag(int energietyp)
        {
            return this.EnergieCollection[energietyp].Betrag;
        }

        /// <summary>
        /// Ermitteln der Fördersumme.
        /// </summary>
        /// <returns></returns>
        public decimal GetFoerderhoehe()
        {
            decimal fsumme = 0;

            // Richtwerte laut ÖNORM
            if (this.FoerderbareFlaeche)
            {
                if (this.Stichtag.Personen > 0)
                {

                    EinkommenCol.Personen = this.Stichtag.Personen;
                    EinkommenCol.KinderAlimente = this.Stichtag.KinderAlimente;

                    // Ueber Aufrufkette >>> Einkommen.GetFoerderbaresJahreseinkommen()
                    EinkommenCol.Einkommen = Beratung.Einkommen.FoerderbareSummeJahr;

                    // Förderung für besonders energiesparende Bauten (Nutzfläche)
                    fsumme = this.GetFoerderbetrag(Energietyp);

                    // Grundförderung
                    fsumme += this.GetFoerderungKinder();
                    fsumme += this.GetFoerderungKinderNachZusicherung();
                    fsumme += this.GetFoerderungBarrierefrei();
                    fsumme += this.GetFoerderungOekologischeDaemmstoffe();

                    // Nur wenn Konsumeinkommen überschritten
                    // Reduktion in %
                    fsumme *= this.EinkommenCol.Prozent;
                    fsumme /= 100.0M;
                }
                else
                {
                    this.BrokenRules.Assert("PersonenReq", "Keine Personen in den Stammdaten", this.Stichtag.Personen <= 0);
                }
            }

            return fsumme;
        }

        /// <summary>
        /// Barrierefreier Betrag
        /// </summary>
        public decimal GetFoerderungBarrierefrei()
        {
            decimal rv = 0;

            if (this.BarriereFrei)
            {
                rv = this.BetragBarrierefrei;
            }
            return rv;
        }

        /// <summary>
        /// Förderung für Kinder
        /// </summary>
        /// <remarks>
        /// Sonderförderung für die im Stammdaten angegebenen Kinder; der
        /// angegebene Betrag wird pro Förderungsantrag im Stammdatenblatt je Kind
        /// berechnet.
        /// Darunter sind allerdings nur Kinder (im gemeinsamen Haushalt) zu verstehen, bei
        /// welchen ein gesetzlicher Anspruch auf Familienbeihilfe besteht (Kinder im
        /// Sinne des Kinderbetreuungsgeldgesetzes BGBl. I Nr. 103/2001 in der geltenden
        /// Fassung).
        /// Kurz: Auch Pflegekinder, Stiefkinder oder Enkel (sofern sie bei den Eltern
        /// gesetzlich anspruchsberechtigt sind).
        /// </remarks>
        public decimal GetFoerderungKinder()
        {
            decimal rv = 0;
            // Boese, datenabhängig gemacht !
            if (this.FoerderbareFlaeche)
            {
                rv = this.Stichtag.Kinder * 10000.0M;
            }
            return rv;
        }

        /// <summary>
        /// Förderung für Kinder
        /// </summary>
        /// <remarks>
        /// Sonderförderung für die im Stammdaten angegebenen Kinder; der
        /// angegebene Betrag wird pro Förderungsantrag im Stammdatenblatt je Kind
        /// berechnet.
        /// Darunter sind aber nur Kinder zu verstehen, welchen im Rahmen des
        /// Bauherrnkonzeptes eine Förderung gewährt wurde, und welche vom Grunde her
        /// nun nicht zum gemeinsamen Haushalt gehören.
        /// Kurz: Auch Pflegekinder, Stiefkinder oder Enkel, sofern sie laut
        /// Bauherrnkonzept berücksichtigt wurden.
        /// </remarks>
        public decimal GetFoerderungKinderNachZusicherung()
        {
            decimal rv = 0;
            if (this.KinderNachZusicherung > 0)
            {
                rv = this.KinderNachZusicherung * 10000.0M;
            }
            return rv;
        }

        /// <summary>
        /// Zuschlag für ökologische Dämmstoffe
        /// </summary>
        public decimal GetFoerderungOekologischeDaemmstoffe()
        {
            decimal rv = 0;

            if (this.OekologischeDaemmstoffe)
            {
                rv = this.BetragOekologischeDaemmstoffe;
            }
            return rv;
        }

        /// <summary>
        /// Monatliche Rückzahlungsrate für die Anzeige im Förderungscheck.
        /// </summary>
        /// <remarks>
        /// Hier wird die Rate angezeigt, die in der ersten Rückzahlungsperiode anfällt.
        /// </remarks>
        /// <returns></returns>
        public decimal GetMonatlicheRate()
        {
            return this.Darlehensbetrag * 1.0M / 100 / 12;
        }

        /// <summary>
        /// Erzeuge aus den Daten eine Zeitlinie.
        /// </summary>
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie tl = null;
            decimal rate = 0;
            tl = new Zeitlinie(this.Bezeichnung);

            foreach (DarlehenZuschussKondition ob in this.DarlehenVerzinsung)
            {
                rate = ob.Prozentsatz * this.Darlehensbetrag / 100 / 12;
                tl.AddParameter(new Zeitlinie.Parameter(ob.Bezeichnung, ob.Von, ob.Bis, -rate));
            }

            return tl;
        }

        #endregion (Functions)
    }
}
