/*
 * Holds reusable loan templates and copies them into real loan objects. The base class keeps the
 * settings every loan kind shares: rate, margin, day-count type, rounding, term and two fee lists.
 * The fee lists are loaded through the absolute and percent fee mappers found in
 * ObjectFactory.MapperRegistry. Three subclasses add the fields of their loan kind. Each
 * subclass's FillKredit does the same work: it recreates one-off fees on the target loan, sums the
 * absolute closing fees into one amount and copies the scalar settings. The combined fee lists are
 * cached on first read, but the separate absolute and percent lists are fetched fresh on every
 * read.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Mapper;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll
{
    /// <summary>
    /// Base template shared by the three loan kinds; subclasses override
    /// GetVerzinsungperiodeAsString and each supply their own FillKredit overload.
    /// </summary>
    public class KreditAssistent : DomainObject
    {
        /// <summary>
        /// Has no default; the Mandant getter throws until a value is assigned.
        /// </summary>
        private Mandant mandant;
        private String bezeichnung = String.Empty;
        private decimal zinssatz = 0.0M;
        /// <summary>
        /// New templates start with the day-count type identified by Id_Klm360 unless a caller sets
        /// ZinstageTyp.
        /// </summary>
        private Kredit.ZinstageTyp zinstageTyp = Kredit.ZinstageTyp.GetZinstageTyp(Bll.Kredit.ZinstageTyp.Id_Klm360);
        private String info = String.Empty;
        private bool spesenAbschlussGB;
        /// <summary>
        /// Default label for the interest rate, copied unchanged into the loan by every FillKredit
        /// unless overwritten.
        /// </summary>
        private String zinsBezeichnung = "Basiszinssatz";
        private decimal zinsmarge = 0.0M;
        private Kredit.Rundung rundung = Kredit.Rundung.Default;
        private Kredit.Rundung.Genauigkeit genauigkeit = Kredit.Rundung.Genauigkeit.Default;
        /// <summary>
        /// Term in months; zero until set and passed as is to the loan's Monate.
        /// </summary>
        private int monate;
        /// <summary>
        /// Cache for SpesenEinmalig; stays null until the getter first runs, then is never reset in
        /// this class.
        /// </summary>
        private SpesenAssistentCollection spesen;
        /// <summary>
        /// Cache for SpesenAbschluss, filled lazily in the same way as spesen.
        /// </summary>
        private SpesenAssistentCollection spesenAbschluss;

        /// <summary>
        /// Ordinal is only another name for the inherited Index; reading or writing either changes
        /// the same value.
        /// </summary>
        public int Ordinal
        {
            get { return Index; }
            set { Index = value; }
        }

        public Mandant Mandant
        {
            get
            {
                // Reading an unset Mandant fails fast with NullReferenceException instead of
                // handing null to callers.
                if (mandant == null) { throw new NullReferenceException("Mandant nicht initialisiert!"); }
                return mandant;
            }
            set { mandant = value; }
        }

        /// <summary>
        /// Bezeichnung des Kredits.
        /// </summary>
        public String Bezeichnung
        {
            get { return bezeichnung; }
            set { bezeichnung = value; }
        }

        /// <summary>
        /// Zinssatz des Kredits.
        /// </summary>
        public decimal Zinssatz
        {
            get { return zinssatz; }
            set { zinssatz = value; }
        }
        /// <summary>
        /// Zinstage des Kredits.
        /// </summary>
        public Kredit.ZinstageTyp ZinstageTyp
        {
            get { return zinstageTyp; }
            set { zinstageTyp = value; }
        }
        /// <summary> 
        /// zusätzliche Informationen
        /// </summary>
        public String Info
        {
            get { return info; }
            set { info = value; }
        }

        /// <summary>
        /// Bezeichnung des Zinses.
        /// </summary>
        public String ZinsBezeichnung
        {
            get { return zinsBezeichnung; }
            set { zinsBezeichnung = value; }
        }

        public decimal Zinsmarge
        {
            get { return zinsmarge; }
            set { zinsmarge = value; }
        }

        public Kredit.Rundung Rundung
        {
            get { return rundung; }
            set { rundung = value; }
        }

        public Kredit.Rundung.Genauigkeit Genauigkeit
        {
            get { return genauigkeit; }
            set { genauigkeit = value; }
        }

        // Spesen

        public bool SpesenAbschlussGB
        {
            get { return spesenAbschlussGB; }
            set { spesenAbschlussGB = value; }
        }
        // Laufzeit

        public int Monate
        {
            get { return monate; }
            set { monate = value; }
        }
        /// <summary>
        /// Gibt an zu welchen Teil der einmaligen Spesen der Kredit geschieht ist.
        /// </summary>
        public SpesenAssistentCollection SpesenEinmalig
        {
            get
            {
                SpesenAssistentAbsolutMapper amapper;
                SpesenAssistentProzentMapper pmapper;
                SpesenAssistentCollection ac;
                SpesenAssistentCollection pc;

                if (spesen == null)
                {
                    // The registry lookup uses as, so a mapper of another type yields null and the
                    // following call throws NullReferenceException.
                    amapper = ObjectFactory.MapperRegistry[typeof(SpesenAssistentAbsolut)] as SpesenAssistentAbsolutMapper;
                    // Loads this template's absolute fee entries of the one-off fee type.
                    ac = amapper.GetSpesenAssistentByTyp(this, Bll.Spesen.SpesenTyp.GetSpesenTyp(Bll.Spesen.SpesenTyp.ID_EinmaligeSpesen));
                    pmapper = ObjectFactory.MapperRegistry[typeof(SpesenAssistentProzent)] as SpesenAssistentProzentMapper;
                    pc = pmapper.GetSpesenAssistentByTyp(this, Bll.Spesen.SpesenTyp.GetSpesenTyp(Bll.Spesen.SpesenTyp.ID_EinmaligeSpesen));
                    
                    // The collection returned for absolute fees becomes the cache itself; percent
                    // entries are appended into that same object rather than into a new list.
                    spesen = ac;
                    foreach (SpesenAssistent p in pc)
                    { spesen.Add(p); }
                    // Sorted once after merging, so callers see absolute and percent entries in
                    // one order. For example, two absolute entries and one percent entry give a
                    // sorted list of three.
                    spesen.Sort();
                }
                // Later reads return this cached list, so fee entries stored after the first read
                // do not appear until a new KreditAssistent object is used.
                return spesen;
            }
        }

        /// <summary>
        /// Gibt die Absoluten Spesen zurück
        /// </summary>
        public SpesenAssistentCollection SpesenEinmaligAbsolut
        {
            get
            {
                SpesenAssistentAbsolutMapper amapper;
                SpesenAssistentCollection ac;
                // Unlike SpesenEinmalig, this getter has no cache: each read asks the mapper again
                // and returns only absolute entries.
                amapper = ObjectFactory.MapperRegistry[typeof(SpesenAssistentAbsolut)] as SpesenAssistentAbsolutMapper;
                ac = amapper.GetSpesenAssistentByTyp(this, Bll.Spesen.SpesenTyp.GetSpesenTyp(Bll.Spesen.SpesenTyp.ID_EinmaligeSpesen));
                return ac;
            }
        }

        /// <summary>
        /// returns Prozents
        /// </summary>
        public SpesenAssistentCollection SpesenEinmaligProzent
        {
            get
            {
                SpesenAssistentProzentMapper pmapper;
                SpesenAssistentCollection pc;
                // Also uncached; each read queries the percent mapper for one-off fees only.
                pmapper = ObjectFactory.MapperRegistry[typeof(SpesenAssistentProzent)] as SpesenAssistentProzentMapper;
                pc = pmapper.GetSpesenAssistentByTyp(this, Bll.Spesen.SpesenTyp.GetSpesenTyp(Bll.Spesen.SpesenTyp.ID_EinmaligeSpesen));
                return pc;
            }
        }

        /// <summary>
        /// Gibt an zu welchen Teil der Abschlussspesen der Kredit geschieht ist.
        /// </summary>
        public SpesenAssistentCollection SpesenAbschluss
        {
            get
            {
                SpesenAssistentAbsolutMapper amapper;
                SpesenAssistentProzentMapper pmapper;
                SpesenAssistentCollection ac;
                SpesenAssistentCollection pc;

                if (spesenAbschluss == null)
                {
                    // Same merge as SpesenEinmalig, but for closing fees (ID_Abschlussspesen) and
                    // kept in its own cache.
                    amapper = ObjectFactory.MapperRegistry[typeof(SpesenAssistentAbsolut)] as SpesenAssistentAbsolutMapper;
                    ac = amapper.GetSpesenAssistentByTyp(this, Bll.Spesen.SpesenTyp.GetSpesenTyp(Bll.Spesen.SpesenTyp.ID_Abschlussspesen));
                    pmapper = ObjectFactory.MapperRegistry[typeof(SpesenAssistentProzent)] as SpesenAssistentProzentMapper;
                    pc = pmapper.GetSpesenAssistentByTyp(this, Bll.Spesen.SpesenTyp.GetSpesenTyp(Bll.Spesen.SpesenTyp.ID_Abschlussspesen));

                    spesenAbschluss = ac;
                    foreach (SpesenAssistent p in pc)
                    { spesenAbschluss.Add(p); }
                    // Sorting happens only on the first fill; entries added to the cached list
                    // later stay unsorted.
                    spesenAbschluss.Sort();
                }
                return spesenAbschluss;
            }
        }

        /// <summary>
        /// The base version returns an empty string. The three subclasses replace it with the Text
        /// of their own interest period.
        /// </summary>
        public virtual String GetVerzinsungperiodeAsString()
        {
            return "";
        }

        public class KaComparer : IComparer<KreditAssistent>
        {
            /// <summary>
            /// Orders templates by Bezeichnung using String.CompareTo, which compares with the
            /// current culture. If x has a null Bezeichnung the call throws NullReferenceException.
            /// </summary>
            public int Compare(KreditAssistent x, KreditAssistent y)
            {
                return x.Bezeichnung.CompareTo(y.Bezeichnung);
            }
        }

    }

    /// <summary>
    /// Template for loans of type KreditKapitalraten; adds currency, exchange rate, commission,
    /// interest period and repayment period.
    /// </summary>
    public class KreditAssistentKapitalraten : KreditAssistent
    {
        /// <summary>
        /// Defaults to the name of the registry's default currency, so a template without an
        /// explicit currency still gives a loan a currency.
        /// </summary>
        private String waehrung = Registry.WaehrungStandards.Waehrung.Default.Name;
        private decimal kurs = 0.0M;
        private Kredit.Zinsperiode verzinsung = Kredit.Zinsperiode.Default;
        private decimal kommission = 0.0M;
        /// <summary>
        /// Repayment period defaults to monthly.
        /// </summary>
        private Periode rueckzahlungPeriode = Periode.GetPeriode(Periode.ID_Monatlich);

        public String Waehrung
        {
            get { return waehrung; }
            set { waehrung = value; }
        }

        public decimal Kurs
        {
            get { return kurs; }
            set { kurs = value; }
        }
        /// <summary>
        /// Gibt an in welchen Abständen die Zinsen berechnet werden.
        /// </summary>
        public Kredit.Zinsperiode Verzinsung
        {
            get { return verzinsung; }
            set { verzinsung = value; }
        }

        public decimal Kommission
        {
            get { return kommission; }
            set { kommission = value; }
        }

        /// <summary>
        /// Berechnung der Raten für unterschiedliche Perioden
        /// </summary>
        public Periode RueckzahlungsPeriode
        {
            get { return rueckzahlungPeriode; }
            set { rueckzahlungPeriode = value; }
        }

        /// <summary>
        /// Copies this template into ke. Fees are created through ke.SpesenEinmalig.Create on every
        /// call, and nothing here removes entries already on ke.
        /// </summary>
        public void FillKredit(KreditKapitalraten ke)
        {
            Spesen spesen;
            decimal AbschlussSpesen = 0.0M;

            // Spesen einmalig Absolut
            foreach (SpesenAssistent abs in this.SpesenEinmaligAbsolut)
            {
                // Reads SpesenEinmaligAbsolut rather than the cached merged list, so the mapper is
                // queried again and each entry can be cast to SpesenAssistentAbsolut without a
                // type check.
                spesen = (Spesen)ke.SpesenEinmalig.Create(typeof(SpesenAbsolut));
                spesen.Bezeichnung = abs.Bezeichnung;
                spesen.Gesamtbelastung = abs.Gesamtbelastung;
                ((SpesenAbsolut)spesen).Betrag = ((SpesenAssistentAbsolut)abs).Betrag;
            }
            // Spesen einmalig Prozent
            foreach (SpesenAssistent prozent in this.SpesenEinmaligProzent)
            {
                // Percent fees become SpesenProzent entries; the cast assumes the percent mapper
                // returns only SpesenAssistentProzent items.
                spesen = (Spesen)ke.SpesenEinmalig.Create(typeof(SpesenProzent));
                spesen.Bezeichnung = prozent.Bezeichnung;
                spesen.Gesamtbelastung = prozent.Gesamtbelastung;
                ((SpesenProzent)spesen).Prozent = ((SpesenAssistentProzent)prozent).Prozent;
            }
            // Spesen Abschluss
            foreach (SpesenAssistent a in this.SpesenAbschluss)
            {
                // Only absolute closing fees count; percent closing fees are skipped and never
                // reach ke. Example: closing entries of 50, 25 and 1% give 75.
                if (a is SpesenAssistentAbsolut)
                { AbschlussSpesen += ((SpesenAssistentAbsolut)a).Betrag; }
            }

            ke.ZinsBezeichnung = this.ZinsBezeichnung;
            ke.Info = this.Info;
            ke.Kommission = this.Kommission;
            ke.Monate = this.Monate;
            ke.SpesenAbschlussGesamtbelastung = this.SpesenAbschlussGB;
            // The loan receives one summed amount instead of the individual closing fee entries.
            ke.SpesenAbschlussAbsolut = AbschlussSpesen;
            ke.Verzinsung = this.Verzinsung;
            ke.Zinssatz = this.Zinssatz;
            ke.Zinstage = this.ZinstageTyp;
            ke.Waehrung = this.Waehrung;
            ke.Kurs = this.Kurs;
            ke.Zinsmarge = this.Zinsmarge;
            ke.Genauigkeit = this.Genauigkeit;
            ke.ZinsRundung = this.Rundung;
            ke.RueckzahlungPeriode = this.RueckzahlungsPeriode;
            // Read after every other assignment. Keep it last if the engine derives the effective
            // rate from the fields set above.
            ke.Effektivzins = ke.KreditEngine.Effektivzinssatz;
        }
        public override String GetVerzinsungperiodeAsString()
        {
            String s = "";
            // A null Verzinsung would throw here; the field starts as Kredit.Zinsperiode.Default.
            s = this.Verzinsung.Text;
            return s;
        }
    }
    /// <summary>
    /// Template for annuity loans; it uses Periode values for both repayment and interest period
    /// rather than a Zinsperiode.
    /// </summary>
    public class KreditAssistentAnnuitaet : KreditAssistent
    {
        /// <summary>
        /// Payment mode defaults to Vorschuessig.
        /// </summary>
        private Kredit.ZahlungsweiseTyp zahlungsweise = Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Vorschuessig);
        private Periode rueckzahlungPeriode = Periode.GetPeriode(Periode.ID_Monatlich);
        /// <summary>
        /// Interest is calculated quarterly by default, while repayment defaults to monthly.
        /// </summary>
        private Periode verzinsungPeriode = Periode.GetPeriode(Periode.ID_ViertelJahr);
        /// <summary>
        /// Fixed-rate values start at zero and are copied to the loan unchanged by FillKredit.
        /// </summary>
        private decimal zinssatzFix = 0.0M;
        private int laufzeitFix = 0;

        public Kredit.ZahlungsweiseTyp Zahlungsweise
        {
            get { return zahlungsweise; }
            set { zahlungsweise = value; }
        }

        /// <summary>
        /// Berechnung der Raten für unterschiedliche Perioden
        /// </summary>
        public Periode RueckzahlungsPeriode
        {
            get { return rueckzahlungPeriode; }
            set { rueckzahlungPeriode = value; }
        }

        /// <summary>
        /// Gibt an in welchen Abständen die Zinsen berechnet werden.
        /// </summary>
        public Periode Verzinsungsperiode
        {
            get { return verzinsungPeriode; }
            set { verzinsungPeriode = value; }
        }
        /// <summary>
        /// Zinssatz für GSL und FixN.
        /// </summary>
        public decimal ZinssatzFix
        {
            get { return zinssatzFix; }
            set { zinssatzFix = value; }
        }

        /// <summary>
        /// Laufzeit für GSL und FixN.
        /// </summary>
        public int LaufzeitFix
        {
            get { return laufzeitFix; }
            set { laufzeitFix = value; }
        }

        /// <summary>
        /// Copies this template into ka. Unlike the other two kinds it sets no effective rate, and
        /// it has no currency, exchange rate or commission to copy.
        /// </summary>
        public void FillKredit(KreditAnnuitaet ka)
        {
            Spesen spesen;
            decimal AbschlussSpesen = 0.0M;

            ka.Info = this.Info;
            ka.Monate = this.Monate;
            ka.RueckzahlungPeriode = this.RueckzahlungsPeriode;
            ka.SpesenAbschlussGesamtbelastung = SpesenAbschlussGB;
            ka.ZinsBezeichnung = this.ZinsBezeichnung;

            // Spesen einmalig Absolut
            foreach (SpesenAssistent abs in this.SpesenEinmaligAbsolut)
            {
                // Same fee copying as KreditAssistentKapitalraten.FillKredit: a fresh mapper
                // query, and one new SpesenAbsolut per template entry.
                spesen = (Spesen)ka.SpesenEinmalig.Create(typeof(SpesenAbsolut));
                spesen.Bezeichnung = abs.Bezeichnung;
                spesen.Gesamtbelastung = abs.Gesamtbelastung;
                ((SpesenAbsolut)spesen).Betrag = ((SpesenAssistentAbsolut)abs).Betrag;
            }
            // Spesen einmalig Prozent
            foreach (SpesenAssistent prozent in this.SpesenEinmaligProzent)
            {
                spesen = (Spesen)ka.SpesenEinmalig.Create(typeof(SpesenProzent));
                spesen.Bezeichnung = prozent.Bezeichnung;
                spesen.Gesamtbelastung = prozent.Gesamtbelastung;
                ((SpesenProzent)spesen).Prozent = ((SpesenAssistentProzent)prozent).Prozent;
            }
            // Spesen Abschluss
            foreach (SpesenAssistent a in this.SpesenAbschluss)
            {
                // As in the other loan kinds, percent closing fees are dropped and only absolute
                // amounts are added up.
                if (a is SpesenAssistentAbsolut)
                { AbschlussSpesen += ((SpesenAssistentAbsolut)a).Betrag; }
            }

            // The closing fee sum is assigned only after the loops finish, so ka receives the
            // complete total.
            ka.SpesenAbschlussAbsolut = AbschlussSpesen;
            ka.VerzinsungPeriode = this.Verzinsungsperiode;
            ka.Zahlungsweise = this.Zahlungsweise;
            ka.Zinssatz = this.Zinssatz;
            ka.Zinsmarge = this.Zinsmarge;
            ka.Zinstage = this.ZinstageTyp;
            ka.ZinsRundung = this.Rundung;
            ka.Genauigkeit = this.Genauigkeit;
            ka.ZinssatzFix = this.ZinssatzFix;
            ka.LaufzeitFix = this.LaufzeitFix;
        }
        public override String GetVerzinsungperiodeAsString()
        {
            String s = null;
            // Returns the Text of Verzinsungsperiode, which defaults to the quarterly period.
            s = this.Verzinsungsperiode.Text;
            return s;
        }

    }

    /// <summary>
    /// Template for bullet loans; adds currency, exchange rate, commission, interest period and
    /// four TT values.
    /// </summary>
    public class KreditAssistentEndfaellig : KreditAssistent
    {
        /// <summary>
        /// The TT values default to zero and are copied one to one into the loan by FillKredit.
        /// </summary>
        private int ttreserve = 0;
        private String waehrung = Registry.WaehrungStandards.Waehrung.Default.Name;
        private decimal kurs = 0.0M;
        private Kredit.Zinsperiode verzinsung = Kredit.Zinsperiode.Default;
        private decimal kommission = 0.0M;
        private decimal ttrendite = 0.0M;
        private decimal tterlag = 0.0M;
        private decimal ttarate = 0.0M;

        public String Waehrung
        {
            get { return waehrung; }
            set { waehrung = value; }
        }

        public decimal Kurs
        {
            get { return kurs; }
            set { kurs = value; }
        }
        /// <summary>
        /// Gibt an in welchen Abständen die Zinsen berechnet werden.
        /// </summary>
        public Kredit.Zinsperiode Verzinsung
        {
            get { return verzinsung; }
            set { verzinsung = value; }
        }

        public decimal Kommission
        {
            get { return kommission; }
            set { kommission = value; }
        }

        public int TTReserve
        {
            get { return ttreserve; }
            set { ttreserve = value; }
        }

        public decimal TTRendite
        {
            get { return ttrendite; }
            set { ttrendite = value; }
        }

        public decimal TTErlag
        {
            get { return tterlag; }
            set { tterlag = value; }
        }

        public decimal TTaRate
        {
            get { return ttarate; }
            set { ttarate = value; }
        }

        /// <summary>
        /// Copies this template into ke. It sets neither a repayment period nor an effective rate,
        /// because this class has no such fields.
        /// </summary>
        public void FillKredit(KreditEndfaellig ke)
        {
            Spesen spesen;
            decimal AbschlussSpesen = 0.0M;

            // Spesen einmalig Absolut
            foreach (SpesenAssistent abs in this.SpesenEinmaligAbsolut)
            {
                // Fee copying is the same as in the other subclasses, including the unchecked cast
                // to SpesenAssistentAbsolut.
                spesen = (Spesen)ke.SpesenEinmalig.Create(typeof(SpesenAbsolut));
                spesen.Bezeichnung = abs.Bezeichnung;
                spesen.Gesamtbelastung = abs.Gesamtbelastung;
                ((SpesenAbsolut)spesen).Betrag = ((SpesenAssistentAbsolut)abs).Betrag;
            }
            // Spesen einmalig Prozent
            foreach (SpesenAssistent prozent in this.SpesenEinmaligProzent)
            {
                spesen = (Spesen)ke.SpesenEinmalig.Create(typeof(SpesenProzent));
                spesen.Bezeichnung = prozent.Bezeichnung;
                spesen.Gesamtbelastung = prozent.Gesamtbelastung;
                ((SpesenProzent)spesen).Prozent = ((SpesenAssistentProzent)prozent).Prozent;
            }
            // Spesen Abschluss
            foreach (SpesenAssistent a in this.SpesenAbschluss)
            {
                // Percent closing fees are ignored here too; only absolute ones are summed.
                if (a is SpesenAssistentAbsolut)
                { AbschlussSpesen += ((SpesenAssistentAbsolut)a).Betrag; }
            }

            ke.ZinsBezeichnung = this.ZinsBezeichnung;
            ke.Info = this.Info;
            ke.Kommission = this.Kommission;
            ke.Monate = this.Monate;
            ke.SpesenAbschlussGesamtbelastung = this.SpesenAbschlussGB;
            ke.SpesenAbschlussAbsolut = AbschlussSpesen;
            ke.Verzinsung = this.Verzinsung;
            ke.Zinssatz = this.Zinssatz;
            ke.Zinstage = this.ZinstageTyp;
            ke.Waehrung = this.Waehrung;
            ke.Kurs = this.Kurs;
            ke.Zinsmarge = this.Zinsmarge;
            ke.Genauigkeit = this.Genauigkeit;
            // The TT values pass straight through without conversion; for example, a TTReserve of
            // 12 becomes 12 on the loan.
            ke.TTARate = this.TTaRate;
            ke.TTErlag = this.TTErlag;
            ke.TTReserve = this.TTReserve;
            ke.TTRendite = this.TTRendite;
            ke.ZinsRundung = this.Rundung;
        }
        public override String GetVerzinsungperiodeAsString()
        {
            String s = "";
            // A null Verzinsung would throw; the field starts as Kredit.Zinsperiode.Default.
            s = this.Verzinsung.Text;
            return s;
        }

    }
}
