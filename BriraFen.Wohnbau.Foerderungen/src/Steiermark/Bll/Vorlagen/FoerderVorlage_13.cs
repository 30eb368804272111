/*
 * Works out a housing loan for one set of funding rules by adding per-feature amounts to a base
 * amount that depends on the household type. The loan is then cut back in steps as yearly income
 * rises above a limit. The limit comes from a lazily built income table, looked up by the
 * Stichtag's person count. Feature choices are yes/no flags kept in the shared Context store under
 * the section "FoerderVorlage_13", so they persist across instances. GetDarlehen is the entry
 * point: it checks persons and floor area, finds the income limit, picks a percentage and sends
 * the household type to one of three GetDarlehenHhT methods.
 */
using System;
using System.Collections;
using System.Text;

using NDB = BriraFen.Wohnbau.Bll;
using NDF = BriraFen.Wohnbau.Foerderungen.Utility;
using NFF = BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;
using NUT = BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	public class FoerderVorlage_13 : FoerderVorlage_6
	{
		public FoerderVorlage_13() : base()
		{
			// Resetting the cache makes the EnergieHaus getter build this template's own
			// four-entry list on first access.
			energieHaus = null;
		}

		#region public properties

        public bool BarrierefreiesBauen
        {
            // Stored as the text of the bool ("True"/"False") and parsed back with
            // Convert.ToBoolean, with "false" as the fallback when nothing was written.
            set { Context.WriteString("FoerderVorlage_13", "BarrierefreiesBauen", value.ToString()); }
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_13", "BarrierefreiesBauen", "false")); }
        }

        /// <summary>
        /// Fixed euro surcharges, added in GetDarlehenHhT1 only when the matching flag is set; the
        /// non-override ones are new to this template.
        /// </summary>
        public decimal BetragBarrierefreiesBauen { get { return 2000.0M; } }

        public override decimal BetragBerggemeinde { get { return 15000.0M; } }
        public override decimal BetragElternTeil { get { return 3700.0M; } }
        public override decimal BetragFamilieZweiKinder { get { return 3700.0M; } }
        public override decimal BetragFernwaerme { get { return 3000.0M; } }
        public override decimal BetragGruppenwohnbau { get { return 15000.0M; } }
        public override decimal BetragKinder { get { return 3700.0M; } }
        public decimal BetragKlimaAktiv { get { return 3000.0M; } }
        public decimal BetragSicherheitsvorkehrungen { get { return 3000.0M; } }
        public override decimal BetragSchutzzone { get { return 15000.0M; } }

        protected override NDF.EinkommenCollection EinkommenCollection
        {
            get
            {
                // The income table is built once and cached in the inherited col field, so these
                // limits apply for the life of the instance.
                decimal dEmpfaengeranteil;
                if (this.col == null)
                {
                    dEmpfaengeranteil = 4500.0M;
                    this.col = new NDF.EinkommenCollection(dEmpfaengeranteil);
                    // Two limits, 34000 and 51000, are keyed by the household-size enum values;
                    // which Grenze a given person count gets is decided by the collection's
                    // indexer.
                    this.col.Add(new NDF.EinkommenItem((int)FHHTyp.zwei, 34000.00M));
                    this.col.Add(new NDF.EinkommenItem((int)FHHTyp.drei, 51000.00M));
                }
                return this.col;
            }
        }

        public override ArrayList EnergieHaus
        {
            get
            {
                if (energieHaus == null)
                {
                    // Cached after the first call; the int values 0 to 3 are the selection keys,
                    // with 0 meaning no energy standard.
                    energieHaus = new ArrayList();
                    energieHaus.Add(new NUT.TextValuePair("keines", 0));
                    energieHaus.Add(new NUT.TextValuePair("Niedrigenergiehaus (max 48 kWh/m²/a)", 1));
                    energieHaus.Add(new NUT.TextValuePair("Super-Niedrigenergiehaus (max 36 kWh/m²/a)", 2));
                    energieHaus.Add(new NUT.TextValuePair("Passivhaus (max 15 kWh/m²/a)", 3));
                }
                return energieHaus;
            }
        }

        public override decimal Grundfoerderung
        {
            get
            {
                // The amount depends on CurrentHaushaltsTyp: Standard gives 44800; Mutter_Vater
                // gives 30000 for an Einzelperson and 33700 otherwise; any other type gives 44800
                // when Schwerbehinderte is set and 48500 when it is not.
                decimal dGfoerderung = 0.0M;
                if (this.CurrentHaushaltsTyp == (int)FoerderHaushaltsTyp.Standard)
                    dGfoerderung = 44800.00M;
                else if (this.CurrentHaushaltsTyp == (int)FoerderHaushaltsTyp.Mutter_Vater)
                {
                    if (Einzelperson)
                        dGfoerderung = 30000.00M;
                    else
                        dGfoerderung = 33700.00M;
                }
                else
                {
                    if (Schwerbehinderte)
                        return 44800.00M;
                    else
                        dGfoerderung = 48500.00M;
                }
                return dGfoerderung;
            }
        }

        public bool KlimaAktiv
        {
            set { Context.WriteString("FoerderVorlage_13", "KlimaAktiv", value.ToString()); }
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_13", "KlimaAktiv", "false")); }
        }

        public bool Sicherheitsvorkehrungen
        {
            set { Context.WriteString("FoerderVorlage_13", "Sicherheitsvorkehrungen", value.ToString()); }
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_13", "Sicherheitsvorkehrungen", "false")); }
        }

        /// <summary>
        /// Casts the inherited FoerderStichtag. It is null when the assigned Stichtag is not a
        /// FoerderStichtag_3, and then GetDarlehen throws on its first access.
        /// </summary>
        public NFF.FoerderStichtag_3 Stichtag { get { return this.FoerderStichtag as NFF.FoerderStichtag_3; } }

        public override Type ViewerType { get { return typeof(BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls.ctlFoerderVorlage_13_090101); } }
		#endregion

        #region public methods

        public override decimal GetDarlehen()
        {
            // Stays 0 unless persons > 0, floor area > 30 and income is at most 3600 above the
            // limit.
            decimal dGesamt = 0.0M;
            decimal dEinkommenGrenze = 0.0M;
            if ((this.Stichtag.Personen > 0) && (this.Stichtag.Nutzflaeche > 30.0M))
            {
                // The limit for this person count comes from the cached table above.
                dEinkommenGrenze = this.EinkommenCollection[this.Stichtag.Personen].Grenze;

                // At or below the limit the full amount is granted for the current household type.
                if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr <= dEinkommenGrenze)
                {
                    if (this.CurrentHaushaltsTyp == (int)FoerderHaushaltsTyp.Standard)
                        dGesamt = this.GetDarlehenHhT1();
                    else if (this.CurrentHaushaltsTyp == (int)FoerderHaushaltsTyp.Mutter_Vater)
                        dGesamt = this.GetDarlehenHhT2();
                    else
                        dGesamt = this.GetDarlehenHhT3();
                }
                else if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr - dEinkommenGrenze <= 3600)
                {
                    // Income above the limit is graded in 900 steps: up to 900 over gives 80 %, up
                    // to 1800 gives 60 %, up to 2700 gives 40 %, and up to 3600 gives 20 %. For
                    // example, with a 34000 limit and 35000 income the excess is 1000, so a
                    // Standard household gets 60 % of GetDarlehenHhT1().
                    decimal dProzent = 0.0M;
                    if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr - dEinkommenGrenze <= 900.0M)
                        dProzent = 80.0M;
                    else if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr - dEinkommenGrenze <= 1800.0M)
                        dProzent = 60.0M;
                    else if (this.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr - dEinkommenGrenze <= 2700.0M)
                        dProzent = 40.0M;
                    else
                        dProzent = 20.0M;

                    if (this.CurrentHaushaltsTyp == (int)FoerderHaushaltsTyp.Standard)
                        dGesamt = this.GetDarlehenHhT1() * dProzent / 100.0M;
                    else if (this.CurrentHaushaltsTyp == (int)FoerderHaushaltsTyp.Mutter_Vater)
                        dGesamt = this.GetDarlehenHhT2() * dProzent / 100.0M;
                    else
                        dGesamt = this.GetDarlehenHhT3() * dProzent / 100.0M;
                }
            }
            return dGesamt;
        }

        /// <summary>
        /// Reached from GetDarlehen only for the Standard household type, so Grundfoerderung here
        /// is 44800. For example, with one Elternteil and KlimaAktiv set, the sum is 44800 + 3700 +
        /// 3000 plus BetragEnergieHaus.
        /// </summary>
        protected override decimal GetDarlehenHhT1()
        {
            decimal dEFoerdernderAntrag = 0.0M;
            dEFoerdernderAntrag = this.Grundfoerderung;

            // AnzahlElternTeil multiplies the flat 3700, so zero parents adds nothing.
            dEFoerdernderAntrag += (AnzahlElternTeil * BetragElternTeil);

            if (AlternativeEnergie)
                dEFoerdernderAntrag += this.BetragAlternativEnergie;

            if (Fernwaerme)
                dEFoerdernderAntrag += this.BetragFernwaerme;

            // Added without a flag check; its size depends on the inherited energy-house
            // selection.
            dEFoerdernderAntrag += this.BetragEnergieHaus;
            if (this.BarrierefreiesBauen)
                dEFoerdernderAntrag += this.BetragBarrierefreiesBauen;

            if (this.Berggemeinde)
                dEFoerdernderAntrag += this.BetragBerggemeinde;

            if (this.Gruppenwohnbau)
                dEFoerdernderAntrag += this.BetragGruppenwohnbau;

            if (this.KlimaAktiv)
                dEFoerdernderAntrag += this.BetragKlimaAktiv;

            if (this.Sicherheitsvorkehrungen)
                dEFoerdernderAntrag += this.BetragSicherheitsvorkehrungen;

            if (this.Schutzzone)
                dEFoerdernderAntrag += this.BetragSchutzzone;

            return dEFoerdernderAntrag;
        }
        #endregion
	}
}
