/*
 * Extends FoerderVorlage_1 with a loan whose amount GetDarlehen derives from the income check, the
 * floor area and the child count. The annuity subsidy, the repayment rate and the timeline are
 * built from that computed amount rather than from an entered bank loan. Eligibility rests on the
 * inherited EinkommenUnterEinkommensgrenze and on FoerderStichtag_1's person and child counts.
 * This class also overrides EinkommenCol with its own income limits. The entered values
 * ZinsenProzent, Laufzeit and Rueckzahlungsrate are kept as strings in the inherited Context under
 * the section "Kleingarten", and FinanzierungsTyp under "Wbf". Subsidy periods are rebuilt from
 * the Beratung's Fertigstellungsdatum on every read, and GetDarlehen is recomputed on each use, so
 * all outputs follow the current Stichtag data.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Security;
using System.Windows.Forms;
using System.Drawing.Printing;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Foerderungen.Utility;

using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	public class FoerderVorlage_3 : FoerderVorlage_1, IPrintableRaten, IPrintableZuschuesse, IZeitlinie
	{
        /// <summary>
        /// Replaced with a new list on each read of ZuschuesseListe.
        /// </summary>
        protected Konditionen zuschuesse;
        /// <summary>
        /// Returned by LaufzeitDirekt; it is not persisted and is independent of the stored
        /// Laufzeit.
        /// </summary>
        protected decimal laufzeitDirekt = 15M;
        /// <summary>
        /// 1.82 * 1000 = 1820, added to the loan for each child.
        /// </summary>
        protected decimal darlehensErhoehungProKind = 1.82M * 1000;

        public FoerderVorlage_3()
		{
		}
        #region Methods

        public virtual decimal GetMtlGesamtbelastung()
        {
            decimal mtlGesamtbelastung = 0M;
            // The subsidy is subtracted without checking GetsAnnuitaetenzuschuss; it is 0 only
            // when GetDarlehen is 0. E.g. an eligible loan of 36340 gives the repayment minus
            // 181.70.
            mtlGesamtbelastung = GetRueckzahlungFinanzTyp() - GetAnnuitaetenZuschuss();

            return mtlGesamtbelastung;
        }
        public virtual decimal GetRueckzahlungFinanzTyp()
        {
            decimal iRueckzahlung = 0M;
            AkEngineFoerderung ak = null;
                  
            if (GetsAnnuitaetenzuschuss)
            {
                // The principal is the computed GetDarlehen, not a stored amount; the annuity uses
                // half-yearly periods, a 30/360 day count and payment in arrears over Laufzeit
                // years.
                ak = new AkEngineFoerderung
                    (
                    GetDarlehen(),
                    0, 0, ZinsenProzent,
                    Periode.GetPeriode(Periode.ID_HalbJahr),
                    ZinstageTyp.GetZinstageTyp(ZinstageTyp.Id_30360),
                    Periode.GetPeriode(Periode.ID_HalbJahr), ZahlungsweiseTyp.GetZahlungsweiseTyp(ZahlungsweiseTyp.Nachschuessig),
                    Laufzeit
                    );
                
                iRueckzahlung = ak.GetRate();
                // Converts the half-yearly rate into a monthly amount.
                iRueckzahlung = Periode.Monatlich(iRueckzahlung, Periode.GetPeriode(Periode.ID_HalbJahr));
            }

            return iRueckzahlung;
        }

        /// <summary>
        /// Diese Methode gibt den Annuitaetenzuschuss (in monatlichen Mitteln) pro Monat zurück.
        /// </summary>
        /// <returns></returns>
        public virtual decimal GetAnnuitaetenZuschuss()
        {
            decimal iZuschuss = 0M;
            decimal darlehen = 0M;

            // E.g. 36340 * 6 / 100 / 12 = 181.70 per month; with one child, 38160 gives 190.80.
            darlehen = GetDarlehen();
            if (darlehen > 0)
            {
                //Der Zuschuss wird immer von 6% "gerechnet"
                iZuschuss = darlehen * 6 / 100 / 12;
            }
            return iZuschuss;
        }


        public override decimal GetDarlehen()
        {
            decimal darlehen = 0M;

            // Returns early, so no loan is granted above the income limit, whatever the floor
            // area.
            if (!EinkommenUnterEinkommensgrenze)
            {
                return 0M;	//Wenn Einkommen über der Grenze liegen gibt es keine Landesförderung
            }

            // A floor area above MaxNutzflaeche leaves the loan at 0 without registering a broken
            // rule.
            if (FoerderStichtag_1.Nutzflaeche <= FoerderStichtag_1.MaxNutzflaeche)
            {
                // 36.34 * 1000 = 36340 as the base; e.g. 2 children gives 36340 + 3640 = 39980.
                darlehen = 36.34M * 1000;
                darlehen += darlehensErhoehungProKind * Kinder;

            }
            return darlehen;
        }

        #endregion
        #region Properties

        /// <summary>
        /// Konditionen der Kapitalraten (leer).
        /// </summary>
        public Konditionen Kapitalraten
        {
            get
            {
                // Returns a fresh empty list on every read; no capital instalments are defined
                // here.
                Konditionen kapitalraten = new Konditionen();

                return kapitalraten;
            }
        }
        /// <summary>
        /// Die einzelnen Finanzierungsbestandteile.
        /// </summary>
        /// <returns></returns>
        public Zeitlinie GetZeitlinie()
        {
            Zeitlinie z = null;
            decimal iBelastung = 0;

            z = new Zeitlinie(Bezeichnung);
            foreach (DarlehenZuschussKondition item in ZuschuesseListe)
            {
                // The monthly subsidy per period comes from the computed loan; e.g. 36340 gives
                // 181.70 at 6 % and 90.85 at 3 %.
                iBelastung = (item.Prozentsatz * GetDarlehen()) / 100 / 12;
                z.AddParameter(new Zeitlinie.Parameter(item.Bezeichnung, item.Von, item.Bis, iBelastung));
            }
            //Annuitätenrate
            if (GetsAnnuitaetenzuschuss)
            {
                Zeitlinie.Monat monatVon = null;
                Zeitlinie.Monat monatBis = null;

                // The repayment line appears only when a rate has been entered, and it uses that
                // stored rate, not GetRueckzahlungFinanzTyp.
                if (Rueckzahlungsrate != 0)
                {
                    monatVon = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
                    // Laufzeit*12 - 1 makes the span inclusive, so 15 years gives 180 months from
                    // completion; the cast truncates fractional years.
                    monatBis = monatVon.AddMonths((int)Laufzeit * 12 - 1);
					z.AddParameter(new Zeitlinie.Parameter(string.Format("Rückzahlung Bankdarlehen {0} %", ZinsenProzent), monatVon,
                                                           monatBis, -Rueckzahlungsrate));
                }
            }
            return z;
        }
        public override EinkommenCollection EinkommenCol
        {
            get
            {
                if (einkommenCol == null)
                {
                    // Limits by person count are 1 → 30600, 2 → 45600, 3 → 51600 and 4 → 57600,
                    // built only on the first read and cached in the inherited field.
                    einkommenCol = new EinkommenCollection(3.36M * 1000);
                    einkommenCol.Add(new EinkommenGrenzeItem(1, 30.6M * 1000));
                    einkommenCol.Add(new EinkommenGrenzeItem(2, 45.6M * 1000));
                    einkommenCol.Add(new EinkommenGrenzeItem(3, 51.6M * 1000));
                    einkommenCol.Add(new EinkommenGrenzeItem(4, 57.6M * 1000));
                }
                return einkommenCol;
            }
        }
        public Konditionen ZuschuesseListe
        {
            get
            {
                Zeitlinie.Monat von = null;
                Zeitlinie.Monat bis = null;

                von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
                zuschuesse = new Konditionen();
                // Two fixed 60-month periods from completion, 6 % for months 1–60 and 3 % for
                // months 61–120; unlike the repayment, they do not depend on Laufzeit.
                bis = von.AddMonths(59);
                zuschuesse.Add(new DarlehenZuschussKondition((6.0M), von, bis, "Zuschuss 6%"));
                von = bis.AddMonths(1);
                bis = von.AddMonths(59);
                zuschuesse.Add(new DarlehenZuschussKondition((3.0M), von, bis, "Zuschuss 3%"));
                return zuschuesse;

            }
        }
        /// <summary>
        /// Rückzahlungsrate die der Kunde 15 Jahre lang zahlen muss, wird im Wohnbauförderungsdarlehen verwaltet.
        /// </summary>
        public decimal Rueckzahlungsrate
        {
            get
            {
                // Stored under the section "Kleingarten" with the default "0" and parsed with the
                // current culture, matching Convert.ToString in the setter.
                return Convert.ToDecimal(Context.GetString("Kleingarten", "Rueckzahlungsrate", "0"));
            }
            set
            {
                Context.WriteString("Kleingarten", "Rueckzahlungsrate", Convert.ToString(value));
            }
        }
        /// <summary>
        /// Gibt an, ob ein Annuitätenzuschuss gewährt wird (Personen vorhanden und Einkommen unter der Grenze).
        /// </summary>
        public bool GetsAnnuitaetenzuschuss
        {
            get
            {
                // Zero persons yields false before the income check is evaluated.
                if (FoerderStichtag_1.Personen == 0)
                {
                    return false;
                }
                if (!EinkommenUnterEinkommensgrenze)
                {
                    return false;
                }
                return true;
            }
        }
        public int Kinder
        {
            get
            {
                return FoerderStichtag_1.Kinder;
            }
        }
        public decimal ZinsenProzent
        {
            get
            {
                return Convert.ToDecimal(Context.GetString("Kleingarten", "ZinsenProzent", "0"));
            }
            set
            {
                Context.WriteString("Kleingarten", "ZinsenProzent", Convert.ToString(value));
                // The value is written first and the FoerderZinssatz rule is then asserted with
                // value <= 0 as its condition, so a non-positive rate is still stored.
                base.BrokenRules.Assert("FoerderZinssatz", "Der Zinssatz muss größer 0 sein!", value <= 0);
            }
        }
        public decimal Laufzeit
        {
            get
            {
                // Defaults to 15 years when nothing has been stored.
                return Convert.ToDecimal(Context.GetString("Kleingarten", "Laufzeit", "15"));
            }
            set
            {
                Context.WriteString("Kleingarten", "Laufzeit", Convert.ToString(value));
                // As with the rate, the value is stored before FoerderLaufzeit is asserted.
                base.BrokenRules.Assert("FoerderLaufzeit", "Die Laufzeit muss größer 0 sein!", value <= 0);
            }
        }
        public decimal LaufzeitDirekt
        {
            get
            {
                return laufzeitDirekt;
            }
        }
        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderVorlage_3);
            }
        }
        public int FinanzierungsTyp
        {
            get
            {
                // Kept under a different section ("Wbf") from the other inputs and read with the
                // default 0; nothing in this class reads it.
                return Convert.ToInt32(Context.GetString("Wbf", "FinanzierungsTyp",
                                                         "0"));
            }
            set
            {
                Context.WriteString("Wbf", "FinanzierungsTyp", value.ToString());
            }
        }

        #region IPrintableRaten Members
        public IPrintableItem[] Raten
        {
            get
            {
                PrintableItem printable = null;
                StringBuilder text = new StringBuilder();
                IPrintableItem[] prints = null;

                prints = new IPrintableItem[1];
                text.Append(string.Format("\tRückzahlungsrate für die gesamte Laufzeit (" + Laufzeit +
                                          " Jahre)"));
                // The printed amount is the stored Rueckzahlungsrate, not the computed repayment.
                printable = new PrintableItem("Wohnbauförderungsdarlehen", text.ToString(), Rueckzahlungsrate);
                prints[0] = printable;
                return prints;
            }
        }
        #endregion
        #region IPrintableZuschuesse Members
        public IPrintableItem[] Zuschuesse
        {
            get
            {
                PrintableItem printable = null;
                StringBuilder text = new StringBuilder();
                IPrintableItem[] prints = null;
                // Each access to ZuschuesseListe builds a new list, and GetDarlehen is recomputed
                // for each entry.
                decimal[] zuschuesse = new decimal[ZuschuesseListe.List.Count];
                DarlehenZuschussKondition item = null;

                prints = new IPrintableItem[1];
                for (int i = 0; i < ZuschuesseListe.List.Count; i++)
                {
                    item = ZuschuesseListe.List[i] as DarlehenZuschussKondition;
                    zuschuesse[i] = (item.Prozentsatz * GetDarlehen()) / 100 / 12;
                }
                // Shows the first and second period rates to two decimals; the item's amount is
                // the first rate.
                text.Append(string.Format("\tZuschuss zum Landesdarlehen: ersten 5 Jahre {0},\n\t folgende 5 Jahre {1}",
                                          Format.Betrag(zuschuesse[0], 2), Format.Betrag(zuschuesse[1], 2)));
                printable = new PrintableItem(Bezeichnung, text.ToString(), zuschuesse[0]);
                prints[0] = printable;
                return prints;

            }
        }

        #endregion
        #endregion
	}
}
