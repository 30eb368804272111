/*
 * Defines the chain of FoerderStichtag subclasses for Lantano. FoerderStichtag_1 reads and writes
 * Personen, Kinder and Nutzflaeche in the Context under section "Wbf". It takes Einkommen from the
 * Beratung, keeps two maintenance values in the Template, and names the viewer types. Each later
 * class inherits from the one before it, and its constructor only replaces Bezeichnung.
 * FoerderStichtag_2 also swaps the maintenance viewer, and the later classes keep that override.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage
{
    #region Stichtag Lantano
    /// <summary>
    /// Summary description for FoerderStichtag_1.
    /// </summary>
    public class FoerderStichtag_1 : BriraFen.Wohnbau.Bll.FoerderStichtag
    {

        #region Konstruktoren
        public FoerderStichtag_1()
            : base()
        {
            // Runs after the base constructor, so this name replaces any name set there. Each
            // subclass constructor runs afterwards and overwrites it again.
            base.Bezeichnung = "Lantano";
        }
        #endregion

        #region Anzeige
        public override Type ViewerWartung
        {
            get
            {
                return typeof(BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls.WartungFoerderStichtag_1);
            }
        }
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Uses as, so a Context that is not a Beratung yields null here rather than an exception.
        /// </summary>
        public Beratung Beratung
        {
            get
            {
                return this.Context as Beratung;
            }
        }
        #endregion

        public override Type ViewerType
        {
            get
            {
                return typeof(BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls.ctlFoerderStichtag_1);
            }
        }

        #region Eigene Eigenschaften

        public int Personen
        {

            get
            {
                // The value is stored as text, and Convert.ToInt32 throws FormatException if it is
                // not an integer.
                return Convert.ToInt32(this.Context.GetString("Wbf", "Personen", "0"));
            }
            set
            {
                // The value is written first and asserted afterwards, so an invalid count is still
                // stored. The condition passed to BrokenRules is true for 0 and for negative
                // values.
                this.Context.WriteString("Wbf", "Personen", value.ToString());
                BrokenRules.Assert("AnzahlPersonen", "Anzahl Personen darf nicht kleiner 0 sein", value <= 0);
            }
        }

        public int Kinder
        {
            get
            {
                return Convert.ToInt32(this.Context.GetString("Wbf", "Kinder", "0"));
            }
            set
            {
                // Checked against the Personen already in Context, so Personen should be set
                // before Kinder. The condition is true only for a nonzero count of at least
                // Personen, so 0 children never raise it. Unlike Personen, the assert runs before
                // the value is written.
                BrokenRules.Assert("AnzahlKinder", "Anzahl Kinder darf nicht gleich oder größer der Anzahl der Personen sein!", value != 0 && value >= Personen);
                this.Context.WriteString("Wbf", "Kinder", value.ToString());
            }
        }

        public decimal Nutzflaeche
        {
            get
            {
                // Convert.ToDecimal(string) and decimal.ToString both use the current culture, so
                // text written under another culture may parse differently or fail.
                return Convert.ToDecimal(this.Context.GetString("Wbf", "Nutzflaeche", "0"));
            }
            set
            {
                Context.WriteString("Wbf", "Nutzflaeche", value.ToString());
                BrokenRules.Assert("Nutzflaeche", "Nutzfläche darf nicht kleiner als 0 sein", value <= 0);
            }
        }

        public decimal Einkommen
        {
            get
            {
                // A direct cast, so a Context that is not a Beratung throws InvalidCastException
                // here, unlike in the Beratung property.
                return ((Beratung)this.Context).Einkommen.FoerderbareSumme;
            }
        }

        #region Wartung

        /// <summary>
        /// Laufzeit Sanierung
        /// </summary>
        public int WartungLaufzeitSanierung
        {
            get
            {
                // Maintenance values are read from the Template rather than the Context, and the
                // text is converted with Convert.ToInt32 like the case values above.
                return Convert.ToInt32(this.Template.GetString("Wbf", "WartungLaufzeitSanierung", "10"));
            }
            set
            {
                this.Template.WriteString("Wbf", "WartungLaufzeitSanierung", value.ToString());
            }
        }

        /// <summary>
        /// Zinssatz Sanierung
        /// </summary>
        public decimal WartungZinssatzSanierung
        {
            get
            {
                // Read and written as a decimal directly, without converting through a string as
                // WartungLaufzeitSanierung does.
                return this.Template.GetDecimal("Wbf", "WartungZinssatzSanierung", 3.5M);
            }
            set
            {
                this.Template.WriteDecimal("Wbf", "WartungZinssatzSanierung", value);
            }
        }
        #endregion
        #endregion
    }
    #endregion

    #region Stichtag 01.01.2007
    /// <summary>
    /// Summary description for FoerderStichtag_2.
    /// </summary>
    public class FoerderStichtag_2 : FoerderStichtag_1
    {
        /// <summary>
        /// Gültig ab 01.01.2007.
        /// </summary>
        public FoerderStichtag_2()
            : base()
        {
            base.Bezeichnung = "Lantano, ab 01.01.2007";
        }

        #region Anzeige
        public override Type ViewerWartung
        {
            get
            {
                // FoerderStichtag_3 and every later subclass inherit this override without
                // changing it.
                return typeof(BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls.WartungFoerderStichtag_2);
            }
        }
        #endregion
    }
    #endregion

    #region Stichtag 01.01.2008
    /// <summary>
    /// Summary description for FoerderStichtag_3.
    /// </summary>
    public class FoerderStichtag_3 : FoerderStichtag_2
    {
        /// <summary>
        /// Gültig ab 01.01.2008.
        /// </summary>
        public FoerderStichtag_3()
            : base()
        {
            base.Bezeichnung = "Lantano, ab 01.01.2008";
        }
    }
    #endregion

    #region Stichtag 01.04.2009
    /// <summary>
    /// Summary description for FoerderStichtag_4.
    /// </summary>
    public class FoerderStichtag_4 : FoerderStichtag_3
    {
        /// <summary>
        /// Gültig ab 01.04.2009.
        /// </summary>
        public FoerderStichtag_4()
            : base()
        {
            base.Bezeichnung = "Lantano, ab 01.04.2009";
        }
    }
    #endregion

    #region Stichtag 01.04.2010
    /// <summary>
    /// Summary description for FoerderStichtag_5.
    /// </summary>
    public class FoerderStichtag_5 : FoerderStichtag_4
    {
        /// <summary>
        /// Gültig ab 01.04.2010.
        /// </summary>
        public FoerderStichtag_5()
            : base()
        {
            base.Bezeichnung = "Lantano, ab 01.04.2010";
        }
    }
    #endregion

    #region Stichtag 01.04.2011
    /// <summary>
    /// Summary description for FoerderStichtag_6.
    /// </summary>
    public class FoerderStichtag_6 : FoerderStichtag_5
    {
        /// <summary>
        /// Gültig ab 01.04.2011.
        /// </summary>
        public FoerderStichtag_6()
            : base()
        {
            base.Bezeichnung = "Lantano, ab 01.04.2011";
        }
    }
    #endregion

    #region Stichtag 01.01.2012
    /// <summary>
    /// Summary description for FoerderStichtag_7.
    /// </summary>
    public class FoerderStichtag_7 : FoerderStichtag_6
    {
        /// <summary>
        /// Gültig ab 01.01.2012.
        /// </summary>
        public FoerderStichtag_7()
            : base()
        {
            base.Bezeichnung = "Lantano, ab 01.01.2012";
        }
    }
    #endregion
}
