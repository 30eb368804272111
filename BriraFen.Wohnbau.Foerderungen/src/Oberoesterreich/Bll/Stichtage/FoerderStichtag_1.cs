/*
 * Holds the base Upper Austria Stichtag. It keeps the household master data (floor area, persons,
 * children, children with maintenance payments) as strings in the "Stammdaten" section of the
 * Context XML store. The two maintenance values live in the Template instead. It also keeps a
 * cached list of energy bonus levels. Context must be assigned before any Stammdaten property is
 * used, because its getter throws when unset. Later Stichtage subclass this class to change
 * Bezeichnung, EnergieCollection and ViewerType.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage
{
    using System;
    using BriraFen.Wohnbau.Bll;
    using BriraFen.Wohnbau.Bll.Interfaces;
    using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;

	[Serializable]
	public class FoerderStichtag_1 : FoerderStichtag
	{
        IXmlSlave context;

		public FoerderStichtag_1()
		{
            this.Bezeichnung = "Oberösterreich";
		}

        /// <summary>
        /// Cache for the energy list. It is private, so FoerderStichtag_4 and FoerderStichtag_5
        /// declare their own when they override EnergieCollection.
        /// </summary>
        EnergieCollection energieCol;

        public virtual EnergieCollection EnergieCollection
        {
            get
            {
                // Built on first access only. Later calls return the same instance, so changes
                // callers make to it persist for this object.
                if (energieCol == null)
                {
                    energieCol = new EnergieCollection();
                    //Keine Zuschläge
                    energieCol.Add(new EnergieItem(0, 0.0M, "Kein Energiezuschlag", String.Empty));
                    // Levels are keyed 0 to 3 with the bonus in euros. Level 0 carries 0, so
                    // choosing it adds nothing.
                    energieCol.Add(new EnergieItem(1, 10000.0M, "<= 50 kWh/m² Nutzfläche - 10 000€", "Energiesparhaus"));
                    energieCol.Add(new EnergieItem(2, 17000.0M, "<= 30 kWh/m² Nutzfläche - 17 000€", "Niedrigenergiehaus"));
                    energieCol.Add(new EnergieItem(3, 20000.0M, "<= 10 kWh/m² Nutzfläche - 20 000€", "Passivhaus"));
                }
                return energieCol;
            }
        }

        /// <summary>
        /// Context für die XML-Datei in der Stichtage gespeichert sind.
        /// </summary>
        public override IXmlSlave Context
        {
            get
            {
                // Throws instead of returning null, so reading or writing any Stammdaten property
                // before Context is set fails with this message.
                if (this.context == null)
                {
                    throw new System.NullReferenceException("Oberoesterreich.FoerderStichtag_1.Context nicht initialisiert!");
                }
                return this.context;
            }
            set
            {
                this.context = value;
            }
        }

        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderStichtag_1);
            }
        }
        public override Type ViewerWartung
        {
            get
            {
                return typeof(WartungFoerderStichtag_1);
            }
        }

        /// <summary>
        /// Gibt die Nutzfläche der Wohnung an.
        /// </summary>
        public decimal Nutzflaeche
        {
            get
            {
                // A missing key falls back to "0". Convert.ToDecimal parses with the current
                // culture, which is the same culture value.ToString() writes with.
                return Convert.ToDecimal(this.Context.GetString("Stammdaten", "Nutzflaeche", "0"));
            }
            set
            {
                this.Context.WriteString("Stammdaten", "Nutzflaeche", value.ToString());
                // The value is written first and the rule NutzflaecheReq is asserted afterwards.
                // The condition is true for 0 or less, so an invalid area is still stored.
                this.BrokenRules.Assert("NutzflaecheReq", "Nutzfläche muß größer 0 sein", value <= Convert.ToDecimal(0));
            }
        }

        /// <summary>
        /// Gibt die Anzahl der Personen in der Wohnung an.
        /// </summary>
        public int Personen
        {
            get
            {
                // Convert.ToInt16 throws OverflowException for stored values above 32767, even
                // though the property is an int.
                return Convert.ToInt16(this.Context.GetString("Stammdaten", "Personen", "0"));
            }
            set
            {
                this.Context.WriteString("Stammdaten", "Personen", value.ToString());
                this.BrokenRules.Assert("FoerderPersonen", "In den Stammdaten sind keine Personen eingetragen", value == 0);
            }
        }

        /// <summary>
        /// Gibt die Anzahl der Kinder in der Wohnung an.
        /// </summary>
        public int Kinder
        {
            get
            {
                return Convert.ToInt16(this.Context.GetString("Stammdaten", "Kinder", "0"));
            }
            set
            {
                // Checked against the currently stored Personen before writing, so Personen must
                // be set first. For example, Personen 3 with Kinder 3 makes the condition true,
                // while Kinder 2 makes it false.
                this.BrokenRules.Assert("Kinder", "Anzahl der Kinder kann nicht größer oder gleich der Personenanzahl sein!", (value >= this.Personen));
                this.Context.WriteString("Stammdaten", "Kinder", value.ToString());
            }
        }
        /// <summary>
        /// Gibt die Anzahl der Kinder in der Wohnung an.
        /// </summary>
        public int KinderAlimente
        {
            get
            {
                return Convert.ToInt16(this.Context.GetString("Stammdaten", "KinderAlimente", "0"));
            }
            set
            {
                this.Context.WriteString("Stammdaten", "KinderAlimente", value.ToString());
            }
        }
        /// <summary>
        /// Gibt den Zinssatz der ökologischen Wartung an.
        /// </summary>
        public decimal WartungZinssatz
        {
            // Read from the Template rather than the Context, under section "Wartung", defaulting
            // to 0.
            get { return this.Template.GetDecimal("Wartung", "Zinssatz", 0.0M); }
            set { this.Template.WriteDecimal("Wartung", "Zinssatz", value); }
        }

        /// <summary>
        /// Gibt die Laufzeit der ökologischen Wartung an.
        /// </summary>
        public decimal WartungLaufzeit
        {
            get { return this.Template.GetDecimal("Wartung", "Laufzeit", 0.0M); }
            set { this.Template.WriteDecimal("Wartung", "Laufzeit", value); }
        }
	}
}
