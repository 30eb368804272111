namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
    using System;
    using System.Collections;
    using System.Text;
    using BriraFen.Wohnbau.Bll;
    using BriraFen.Wohnbau.Bll.Interfaces;
    using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;
    using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Utility.Windows;

	public class FoerderVorlage_57 : FoerderVorlage, IPrintableRaten, IPrintableZuschuesse, IPrintableDarlehen, IZeitlinie, IPrintableZuschuesseEinmalig
	{
        ArrayList foerderArtlist;
        bool einkommenZuHoch;
        decimal darlehenIntern;
        EinkommenItemCollection1 einkommenCol;
        Stichtage.ZuschusssatzCollection zuschusssatzCol;

        #region Constructors (1) 

		public FoerderVorlage_57()
		{
		}
        #endregion Constructors 

        #region Properties (56) 

        /// <summary>
        /// Gibt das Alter des Gesuchstellers zurück.
        /// </summary>
        public int Alter
        {
            get
            {
                return Convert.ToInt32(Context.GetString("FoerderVorlage_57", "Alter", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_57", "Alter", value.ToString());
            }
        }

        /// <summary>
        /// Gibt an ob ein Anschluß an Fernwärme vorliegt.
        /// </summary>
        public bool AnschlussFernwaerme
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_57", "AnschlussFernwaerme", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_57", "AnschlussFernwaerme", value.ToString());
            }
        }
        /// <summary>
        /// Anzahl der Wohnungen
        /// </summary>
        public int AnzahlWohnungen
        {
            get
            {
                return Convert.ToInt16(Context.GetString("FoerderVorlage_57", "AnzahlWohnungen", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_57", "AnzahlWohnungen", value.ToString());
            }
        }

        /// <summary>
        /// Gibt die Beratung zurück.
        /// </summary>
        Beratung Beratung
        {
            get
            {
                return this.Stichtag.Context as Beratung;
            }
        }

        /// <summary>
        /// Betrag für ein Brennwertgerät das an einer Hauszentralheizung mit Pelletsfeuerung angeschlossen ist.
        /// </summary>
        public decimal BetragBrennwertgeraet
        {
            get { return 3000.0M; }
        }
        /// <summary>
        /// Betrag für Ökobrennstoffe. (Pellets etc.)
        /// </summary>
        public decimal BetragOekoBrennstoffe
        {
            get { return 3000.0M; }
        }
        /// <summary>
        /// Gibt an ob die Wohnbeihilfeberechnung nach altem Schema erfolgen muß. Ergo 44 m² NEZ bei Alleinverdiener.
        /// </summary>
        public bool BewilligungAlt
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_57", "BewilligungAlt", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_57", "BewilligungAlt", value.ToString());
            }
        }

        /// <summary>
        /// Gibt an ob ein Brennwertgerät eingebaut wird.
        /// </summary>
        public bool Brennwertgeraet
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_57", "Brennwertgeraet", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_57", "Brennwertgeraet", value.ToString());
            }
        }
        /// <summary>
        /// Gibt den Index des Zuschusssatzes in Abhängigkeit vom NEZ an.
        /// </summary>
        public int CurrentNez
        {
            get
            {
                return Convert.ToInt16(Context.GetString("FoerderVorlage_57", "CurrentNez", "0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_57", "CurrentNez", value.ToString());
            }
        }

        /// <summary>
        /// Gibt ein Array mit vorhandenen Darlehen zurück.
        /// </summary>
        public IPrintableItem[] Darlehen
        {
            get
            {
                PrintableItem item = null;
                IPrintableItem[] result = null;
                result = new IPrintableItem[1];
                item = new PrintableItem(this.Bezeichnung, string.Empty, this.GetFoerderbaresDarlehen());
                result[0] = item;
                return result;
            }
        }

        public decimal DarlehenIntern
        {
            get
            {
                decimal maxFoerderhoeheOrtskern = 0.0M;
                decimal kostenProM2 = 0.0M;
                decimal maxDarlehen = 0.0M;

                this.darlehenIntern = this.KostenSanierung;
                //Für FW_Nutzung und Ortskern
                if (this.Ortskern)
                {
                    maxFoerderhoeheOrtskern = this.darlehenIntern;
                    if (darlehenIntern > maxFoerderhoeheOrtskern)
                    {
                        darlehenIntern = maxFoerderhoeheOrtskern;
                    }

                    kostenProM2 = this.Stichtag.Nutzflaeche > 0 ? KostenSanierung / this.Stichtag.Nutzflaeche : 0.0M;
                    if (kostenProM2 > this.MaximaleKostenProM2)
                    {
                        this.darlehenIntern = (this.MaximaleKostenProM2 * this.Stichtag.Nutzflaeche);
                    }
                }

                //Für Denkmalschutz
                if (this.DenkmalgeschuetztesObjekt)
                {
                    this.darlehenIntern = this.KostenSanierung;
                }
                //Fernwärme
                if (this.AnschlussFernwaerme)
                {
                    this.darlehenIntern += (AnzahlWohnungen * 2000.0M);
                }
                //Für Nichtalterswohnungen
                //Hausart: Doppel- und Reihenhäuser, Einzelhäuser und zweistöckige Mehrfamilienhäuser
                if (FoerderArt < 2 && darlehenIntern > this.MaxFoerderhoehe)
                {
                    darlehenIntern = this.MaxFoerderhoehe;
                }

                //Für Alterswohnungen
                if (FoerderArt == 2)
                {
                    darlehenIntern *= 0.8M;
                }
                //Neuerrichtung bei Ersatzneubau
                if (FoerderArt > 0)
                {
                    darlehenIntern += this.GetDarlehenNeuerWohnraum();
                }

                if (this.EinkommenZuHoch)
                {
                    this.darlehenIntern *= this.EinkommenCol.Prozent;
                }

                this.Darlehenshoehe = this.darlehenIntern;

                maxDarlehen = this.GetFoerderbaresDarlehen();
                if (this.darlehenIntern > maxDarlehen)
                {
                    this.darlehenIntern = maxDarlehen;
                }
                return this.darlehenIntern;
            }
            set
            {
                this.darlehenIntern = value;
            }
        }
        /// <summary>
        /// Gibt das mögliche Darlehen für NW zurück.
        /// </summary>
        public decimal DarlehenNeuerWohnraum
        {
            get
            {
                return this.GetDarlehenNeuerWohnraum();
            }
        }
        /// <summary>
        /// Gibt die zu berücksichtigende Höhe des Darlehens an.
        /// </summary>
        public decimal Darlehenshoehe
        {
            get
            {
                return  Convert.ToDecimal(Context.GetString("FoerderVorlage_57","Darlehenshoehe","0.0"));
            }
            set
            {
                this.BrokenRules.Assert("Stammdaten", "In den Stammdaten wurde die Anzahl der Personen nicht definiert!", this.Stichtag.Personen <= 0);
                Context.WriteString("FoerderVorlage_57","Darlehenshoehe", value.ToString());
            }
        }

        /// <summary>
        /// Gibt an ob das Objekt Denkmalgeschützt ist.
        /// </summary>
        public bool DenkmalgeschuetztesObjekt
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_57", "DenkmalgeschuetztesObjekt", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_57", "DenkmalgeschuetztesObjekt", value.ToString());
            }
        }
        /// <summary>
        /// Gibt das Objekt zurück, dass aus dem Einkommen über die Einkommensgrenze den Prozentwert berechnen kann.
        /// </summary>
        EinkommenItemCollection1 EinkommenCol
        {
            get
            {
                if (einkommenCol == null)
                {
                    einkommenCol = new EinkommenItemCollection1();
                }
                return einkommenCol;
            }
        }
        /// <summary>
        /// Gibt an ob die Einkommensgrenze überschritten wurde.
        /// </summary>
        public bool EinkommenZuHoch
        {
            get
            {
                EinkommenCol.Einkommen = Beratung.Einkommen.FoerderbareSummeJahr;
                EinkommenCol.KinderAlimente = this.Stichtag.KinderAlimente;
                EinkommenCol.Personen = Stichtag.Personen;
                this.einkommenZuHoch = EinkommenCol.Prozent == 0;
                this.BrokenRules.Assert("EinkommenZuHoch", "Die Einkommensgrenze wurde überschritten!", this.einkommenZuHoch);
                Validate();
                return einkommenZuHoch;
            }
        }

        /// <summary>
        /// Gibt die beim Sollaufwand abzuziehende Fläche [m²] an.
        /// </summary>
        public decimal Flaeche
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_57","Flaeche","0.0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_57","Flaeche", value.ToString());
            }
        }

        /// <summary>
        /// Gibt die Förderart derzeitig ein- oder aus.
        /// </summary>
        public int FoerderArt
        {
            get
            {
                return Convert.ToInt16(Context.GetString("FoerderVorlage_57","FoerderArt","0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_57","FoerderArt", value.ToString());
            }
        }

        /// <summary>
        /// Gibt die Förderarten an.
        /// 
        /// Nichtalterswohnung
        /// - Stk Miet- und Eigentumswohnungen"
        /// - Wohnhäuser mit bis zu 3 Wohnungen
        /// 
        /// Alterswohnung
        /// - Wohnhäuser mit mehr als 3 Wohnungen
        /// </summary>
        public ArrayList FoerderArtList
        {
            get
            {
                if (foerderArtlist == null)
                {
                    foerderArtlist = new ArrayList();
                    foerderArtlist.Add(new TextValuePair("Miet- und Eigentumswohnung", 0));
                    foerderArtlist.Add(new TextValuePair("Wohnhäuser mit bis zu 3 Wohnungen", 1));
                    foerderArtlist.Add(new TextValuePair("Wohnhäuser mit mehr als 3 Wohnungen", 2));
                }
                return foerderArtlist;
            }
        }

        /// <summary>
        /// Gibt die gesamte Investition von Förderwerbern zur Neuerrichtung des Objektes
        /// zurück.
        /// </summary>
        public decimal KostenNeuerWohnraum
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_57","KostenNeuerWohnraum","0.0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_57","KostenNeuerWohnraum", value.ToString());
            }
        }
        /// <summary>
        /// Gibt die gesamte Investition von Förderwerbern zur Sanierung des Objektes
        /// zurück.
        /// </summary>
        public decimal KostenSanierung
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_57","KostenSanierung","0.0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_57","KostenSanierung", value.ToString());
            }
        }
        /// <summary>
        /// Gibt die max. Laufzeit in Jahre des Darlehen an. 
        /// </summary>
        public int LaufzeitInJahren
        {
            get
            {
                if (Passivhaus)
                {
                    return 25;
                }
                else if (Ortskern)
                {
                    return 20;
                }
                return 15;
            }
        }

        /// <summary>
        /// Gibt die maximale Förderhöhe für eine Wohnung an.
        /// </summary>
        protected decimal MaxFhEinzelneWohnung
        {
            get { return 7500.0M; }
        }

        /// <summary>
        /// Gibt die maximale Förderhöhe für ein Haus mit max. 3 Wohnungen.
        /// </summary>
        protected decimal MaxFhDreiWohnungen
        {
            get 
            {
                decimal result = 0.0M;
                if (Passivhaus)
                {
                    result = 40000.0M;
                }
                else 
                {
                    result = 37000.0M;
                }
                if (OekoBrennstoffe)
                {
                    result += this.BetragOekoBrennstoffe;
                }
                if (Brennwertgeraet)
                {
                    result += this.BetragBrennwertgeraet;
                }
                return result;
            }
        }
        /// <summary>
        /// Gibt die maximale Förderhöhe des Darlehens für den Förderwerber in Abhängigkeit des Einkommens an.
        /// </summary>
        public decimal MaxFoerderhoehe
        {
            get
            {
                decimal maxFoerderhoehe = 0.0M;
                this.EinkommenCol.Einkommen = Beratung.Einkommen.FoerderbareSummeJahr;
                this.EinkommenCol.Personen = Stichtag.Personen;
                this.EinkommenCol.KinderAlimente = this.Stichtag.KinderAlimente;
                //Für EZH
                if (FoerderArt == 0)
                {
                    maxFoerderhoehe = this.MaxFhEinzelneWohnung;
                }
                //Für Hausart: Doppel- und Reihenhäuser, Einzelhäuser und zweistöckige Mehrfamilienhäuser
                else if (FoerderArt == 1)
                {
                    maxFoerderhoehe = this.MaxFhDreiWohnungen;
                }

                if (this.EinkommenCol.Personen > 0)
                {
                    maxFoerderhoehe = maxFoerderhoehe / 100 * this.EinkommenCol.Prozent;
                }
                else
                {
                    maxFoerderhoehe = 0;
                }
                return maxFoerderhoehe;
            }
        }
        /// <summary>
        /// Gibt die max. Kosten in Euro je Quadratmeter zurück.
        /// </summary>
        public decimal MaximaleKostenProM2
        {
            get
            {
                decimal result = 0.0M;
                result = this.Ortskern ? 1000.0M : 800.0M;
                return result;
            }
        }
        /// <summary>
        /// Gibt die maximale Bewilligungshöhe bei Bewilligungen mit 48 m² wohnbeihilfefähiger Nutzfläche bezogen auf 1 Alleinverdiener an(altes Schema).
        /// </summary>
        public decimal MaximaleFoerderungBewilligungAlt
        {
            get
            {
                return 13500.0M;
            }
        }

        /// <summary>
        /// Gibt die maximale Bewilligungshöhe bei Bewilligungen mit 48 m² wohnbeihilfefähiger Nutzfläche bezogen auf 1 Alleinverdiener an(neues Schema).
        /// </summary>
        public decimal MaximaleFoerderungBewilligungNeu
        {
            get
            {
                return 37000.0M;
            }
        }
        /// <summary>
        /// Gibt das Mindestalter zurück.
        /// </summary>
        public int MindestAlter
        {
            get { return 20; }
        }

        /// <summary>
        /// Gibt an ob Ökologische Brennstoffe eingebaut werden.
        /// </summary>
        public bool OekoBrennstoffe
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_57", "OekoBrennstoffe", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_57", "OekoBrennstoffe", value.ToString());
            }
        }

        /// <summary>
        /// Gibt ob ein Ortskern vorausgesetzt ist.
        /// </summary>
        public bool Ortskern
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_57","Ortskern","false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_57","Ortskern", value.ToString());
            }
        }
        /// <summary>
        /// Gibt an ob ein Passivhaus geplant oder erbaut wird.
        /// </summary>
        public bool Passivhaus
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_57", "Passivhaus", "false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_57", "Passivhaus", value.ToString());
            }
        }

        /// <summary>
        /// Gibt ein Array mit vorhandenen Raten zurück.
        /// </summary>
        public IPrintableItem[] Raten
        {
            get
            {
                PrintableItem item = null;
                StringBuilder buffer = new StringBuilder();

                IPrintableItem[] result = null;
                result = new IPrintableItem[1];
                buffer.Append(string.Format("\tRückzahlungsrate {0} Jahre: {1}", this.LaufzeitInJahren, Format.Betrag(this.GetRueckzahlungAnnuitaetenKredit(), 2)));

                item = new PrintableItem(this.Bezeichnung, buffer.ToString(),
                    this.GetRueckzahlungAnnuitaetenKredit());
                result[0] = item;
                return result;
            }
        }
        /// <summary>
        /// Gibt die aktuelle Vollzugsstufe zurück.
        /// </summary>
        public Stichtage.FoerderStichtag_8 Stichtag
        {
            get
            {
                return this.FoerderStichtag as Stichtage.FoerderStichtag_8;
            }
        }
        /// <summary>
        /// Gibt an ob eine thermische Sanierung erfolgt.
        /// </summary>
        public bool ThermischeSanierung
        {
            get
            {
                return Convert.ToBoolean(Context.GetString("FoerderVorlage_57","ThermischeSanierung","false"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_57","ThermischeSanierung", value.ToString());
            }
        }
        /// <summary>
        /// Gibt den Namen des Viewers an.
        /// </summary>
        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_57_eldarex);
            }
        }

        /// <summary>
        /// Gibt den zur Darlehensberechnung verwendeten Zinssatz in Prozent zurück.
        /// </summary>
        public decimal Zinssatz
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("FoerderVorlage_57","Zinssatz","0.0"));
            }
            set
            {
                Context.WriteString("FoerderVorlage_57", "Zinssatz", value.ToString());
            }
        }

        /// <summary>
        /// Gibt ein Array mit vorhandenen Zuschüssen zurück.
        /// </summary>
        public IPrintableItem[] Zuschuesse
        {
            get
            {
                ArrayList list = new ArrayList();
                PrintableItem item = null;
                StringBuilder buffer = new StringBuilder();

                IPrintableItem[] result = null;
                buffer.Append(string.Format("\tAnnuitätenzuschuss ",
                    ""));
                item = new PrintableItem(this.Bezeichnung + string.Empty, buffer.ToString(),
                    this.GetZuschuss());
                list.Add(item);

                result = new IPrintableItem[list.Count];
                if (list.Count > 0)
                {
                    result = list.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
                }
                else
                {
                    result = new IPrintableItem[0];
                }
                return result;
            }
        }

        public IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                IPrintableItem[] result = null;
                PrintableItem item = null;
                StringBuilder buffer = null;
                buffer = new StringBuilder();
                buffer.Append("	Sanierung");
                item = new PrintableItem(this.Bezeichnung, buffer.ToString(), this.GetZuschussEinmalig());
                result = new IPrintableItem[1];
                result[0] = item;
                return result;
            }
        }
        /// <summary>
        /// Gibt den Zuschuss für die Sanierung eines Eigenheimes in Prozent der Rate zurück.
        /// </summary>
        protected decimal ZuschussEinzelneWohnung
        {
            get { return 25.0M; } //25%
        }
        /// <summary>
        /// Gibt den Zuschuss für die Sanierung eines Mietshauses in Prozent der Rate mit bist zu 3 Wohnungen zurück.
        /// </summary>
        protected decimal ZuschussBis3Wohnungen
        {
            get 
            {
                Stichtage.ZuschusssatzItem item = this.ZuschusssatzCollection[this.CurrentNez];
                return item.Betrag; 
            }
        }
        /// <summary>
        /// Gibt den Zuschuss für die Sanierung eines Mietshauses in Prozent der Rate mit mehr als 3 Wohnungen zurück.
        /// </summary>
        protected decimal ZuschussMehrAls3Wohnungen
        {
            get
            {
                Stichtage.ZuschusssatzItem item = this.ZuschusssatzCollection[this.CurrentNez];
                return item.Betrag;
            }
        }

        public Stichtage.ZuschusssatzCollection ZuschusssatzCollection
        {
            get
            {
                if (zuschusssatzCol == null)
                {
                    zuschusssatzCol = new Stichtage.ZuschusssatzCollection();
                    zuschusssatzCol.Add(new Stichtage.ZuschusssatzItem(0, 40.0M, "40% (NEZ <= 15) (Passivhaus)"));
                    zuschusssatzCol.Add(new Stichtage.ZuschusssatzItem(1, 40.0M, "40% (NEZ <= 45) "));
                    zuschusssatzCol.Add(new Stichtage.ZuschusssatzItem(2, 35.0M, "35% (NEZ <= 65) "));
                    zuschusssatzCol.Add(new Stichtage.ZuschusssatzItem(3, 30.0M, "30% (NEZ <= 75) "));
                    zuschusssatzCol.Add(new Stichtage.ZuschusssatzItem(4, 25.0M, "25% (NEZ > 75 mit Mindeststandards)"));
                    zuschusssatzCol.Add(new Stichtage.ZuschusssatzItem(5, 50.0M, "50% (nachträglicher Lifteinbau)"));
                }
                return zuschusssatzCol;
            }
        }

        #endregion Properties 

        #region Methods (7) 

        /// <summary>
        /// Berechnet die von den Förderwerbern zu leistende Rückzahlung in den ersten 15 Jahren.
        /// </summary>
        /// <returns>Rückzahlungsrate</returns>
        public decimal GetBelastung()
        {
            return GetRueckzahlungAnnuitaetenKredit() - GetZuschuss();
        }
        public decimal GetDarlehenNeuerWohnraum()
        {
            decimal result = 0.0M;
            decimal maxFoerderhoeheFlaecheM2 = 0.0M;
            decimal kostenProM2 = 0.0M;
            decimal flaeche = Flaeche;

            if (flaeche > 0)
            {
                maxFoerderhoeheFlaecheM2 = KostenNeuerWohnraum * 0.8M;
                if (FoerderArt == 2 && flaeche > 900)
                {
                    flaeche = 900;
                }
                kostenProM2 = KostenNeuerWohnraum / flaeche;
                if (kostenProM2 > this.MaximaleKostenProM2)
                {
                    result = this.MaximaleKostenProM2 * flaeche;
                }
                else
                {
                    result = KostenNeuerWohnraum;
                }

                if (FoerderArt != 2)
                {
                    if (this.BewilligungAlt && result > MaximaleFoerderungBewilligungAlt)
                    {
                        result = MaximaleFoerderungBewilligungAlt;
                    }
                    else if(result > MaximaleFoerderungBewilligungNeu)
                    {
                        result = MaximaleFoerderungBewilligungNeu;
                    }
                }
                // Wenn die Förderung kleiner als die maxFoerderhöhe ist
                if (FoerderArt == 2)
                {
                    result = (result > maxFoerderhoeheFlaecheM2) ? maxFoerderhoeheFlaecheM2 : result;
                }
            }
            return result;
        }

        public decimal GetFoerderbaresDarlehen()
        {
            decimal result = 0.0M;
            result = Darlehenshoehe;
            if (FoerderArt < 2)
            {
                result = (Darlehenshoehe <= MaxFoerderhoehe) ? Darlehenshoehe : MaxFoerderhoehe;
            }
            return result;
        }

        /// <summary>
        /// Berechnet die von den Förderwerbern zu leistende monatliche Rückzahlung des Annuitätenkredites.
        /// </summary>
        /// <returns>Rückzahlungsrate</returns>
        public decimal GetRueckzahlungAnnuitaetenKredit()
        {
            decimal result = 0.0M;
            AkEngineFoerderung engine = null;

            engine = new AkEngineFoerderung(this.GetFoerderbaresDarlehen(),
                0.0M,
                0.0M,
                this.Zinssatz,
                Periode.GetPeriode(Periode.ID_HalbJahr),
                Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360),
                Periode.GetPeriode(Periode.ID_HalbJahr),
                Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig),
                LaufzeitInJahren);

            result = engine.GetRate();
            result = Periode.Monatlich(result, Periode.GetPeriode(Periode.ID_HalbJahr));
            return result;
        }

        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie result = null;
            decimal rate = 0.0M;

            result = new Zeitlinie(this.Bezeichnung);

            Zeitlinie.Monat von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
            rate = GetRueckzahlungAnnuitaetenKredit();
            result.AddParameter(new Zeitlinie.Parameter("Monatliche Rate", von, von.AddMonths(this.LaufzeitInJahren * 12 - 1), -rate));
            result.AddParameter(new Zeitlinie.Parameter("Annuitätenzuschuss", von, von.AddMonths(this.LaufzeitInJahren * 12 - 1), GetZuschuss()));
            
            return result;
        }
        /// <summary>
        /// Berechnet den monatlichen Annuitätenzuschuss.
        /// </summary>
        /// <returns>Zuschuss</returns>
        public decimal GetZuschuss()
        {
            decimal result = 0.0M;
            decimal minusProzentGesamt = 0.0M;

            if (FoerderArt == 0)
            {
                minusProzentGesamt = ZuschussEinzelneWohnung;
            }
            else if (FoerderArt == 1)
            {
                minusProzentGesamt = ZuschussBis3Wohnungen;
            }
            else if (FoerderArt == 2)
            {
                minusProzentGesamt = ZuschussMehrAls3Wohnungen;
            }
            result = (GetRueckzahlungAnnuitaetenKredit() / 100.0M) * minusProzentGesamt;
            return result;
        }

        public decimal GetZuschussEinmalig()
        {
            decimal result = 0.0M;
			if(ThermischeSanierung)
			{
				result += 375.0M;
			}
			return result;
        }
        #endregion Methods 
	}
}
