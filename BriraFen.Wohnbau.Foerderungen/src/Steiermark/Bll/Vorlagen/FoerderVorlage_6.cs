/*
 * Specialises FoerderVorlage_1 with its own figures: a five-stage repayment schedule for the
 * direct loan, the rate text, a list of energy standards with their bonuses, a base amount by
 * household type and an alternative-energy bonus. Four extra yes/no inputs are stored as strings
 * in Context under "FoerderVorlage_6". Stichtag gives typed access to the FoerderStichtag_2.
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
	public class FoerderVorlage_6 : FoerderVorlage_1
	{
		public FoerderVorlage_6() : base()
		{
			// Clearing the list after the base constructor makes the EnergieHaus override build
			// this class's list on first access.
			energieHaus = null;
		}

		#region public properties

		public NFF.FoerderStichtag_2 Stichtag { get { return this.FoerderStichtag as NFF.FoerderStichtag_2; } }

        protected override NDF.Konditionen RueckzahlungDirektdarlehen
        {
            get
            {
                // Rebuilt whenever the completion date differs from the one it was built for, so
                // the periods always start at the current date.
                if (this.konditionen == null || !Object.Equals(this.konditionenFertigstellung, Stichtag.Beratung.Fertigstellungsdatum))
                {
                    this.konditionen = new NDF.Konditionen();
                    this.konditionenFertigstellung = Stichtag.Beratung.Fertigstellungsdatum;
                    NDB.Zeitlinie.Monat datumVon = new NDB.Zeitlinie.Monat(Stichtag.Beratung.Fertigstellungsdatum);
                    // Each stage begins the month after the previous one ends: four 60-month
                    // stages (months 0–59, 60–119, 120–179 and 180–239), then a final 72-month
                    // stage covering years 21 to 26.
                    NDB.Zeitlinie.Monat datumBis = datumVon.AddMonths(59);
                    this.konditionen.Add(new NDF.DarlehenZuschussKondition(1.6M, datumVon, datumBis, "1. bis 5. Jahr 1,6 % Rückzahlung"));
                    datumVon = datumBis.AddMonths(1); datumBis = datumVon.AddMonths(59);
                    this.konditionen.Add(new NDF.DarlehenZuschussKondition(2.1M, datumVon, datumBis, "6. bis 10. Jahr 2,1 % Rückzahlung"));
                    datumVon = datumBis.AddMonths(1); datumBis = datumVon.AddMonths(59);
                    this.konditionen.Add(new NDF.DarlehenZuschussKondition(2.6M, datumVon, datumBis, "11. bis 15. Jahr 2,6 % Rückzahlung"));
                    datumVon = datumBis.AddMonths(1); datumBis = datumVon.AddMonths(59);
                    this.konditionen.Add(new NDF.DarlehenZuschussKondition(3.1M, datumVon, datumBis, "16. bis 20. Jahr 3,1 % Rückzahlung"));
                    datumVon = datumBis.AddMonths(1); datumBis = datumVon.AddMonths(71);
                    this.konditionen.Add(new NDF.DarlehenZuschussKondition(3.6M, datumVon, datumBis, "21. bis 26. Jahr 3,6 % Rückzahlung"));
                }
                return this.konditionen;
            }
        }

        public override NDB.Interfaces.IPrintableItem[] Raten
        {
            get
            {
                NDB.Interfaces.IPrintableItem[] list = null;
                NDB.PrintableItem item = null;
                StringBuilder stbRaten = null;
                stbRaten = new StringBuilder();
                // Without a direct loan, the text shows the term and interest rate. With one, it
                // shows the five stage amounts from RueckzahlungDirektdarlehenBetraege.
                if (!this.HasDirektdarlehen)
                {
                    stbRaten.Append(String.Format("\tLaufzeit {0} Jahre, Zinssatz {1} %,\n\tVerzinsung halbjährlich, Rückzahlung halbjährlich "
                                                 , this.Laufzeit.ToString(), Stichtag.WartungZinssatzEigenheim));
                }
                else
                {
                    stbRaten.Append(String.Format("\t{0} Rückzahlung 1. bis 5. Jahr, {1} Rückzahlung 6. bis 10. Jahr, {2} Rückzahlung 11. bis 15. Jahr,\n\t{3} Rückzahlung 16. bis 20. Jahr,\n\t{4} Rückzahlung 21. bis 26. Jahr"
                        , NDB.Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[0], 2), NDB.Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[1], 2), NDB.Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[2], 2)
                        , NDB.Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[3], 2), NDB.Format.Betrag(this.RueckzahlungDirektdarlehenBetraege[4], 2), this.RueckzahlungDirektdarlehenBetraege[5]));
                }

                list = new NDB.Interfaces.IPrintableItem[1];
                item = new NDB.PrintableItem(base.Bezeichnung, stbRaten.ToString(), this.Rate);
                list[0] = item;
                return list;
            }
        }

        public override ArrayList EnergieHaus
        {
            get
            {
                if (energieHaus == null)
                {
                    energieHaus = new ArrayList();
                    // Values 0 to 3 are the CurrentEnergie codes that BetragEnergieHaus maps to
                    // bonus amounts.
                    energieHaus.Add(new NUT.TextValuePair("keines", 0));
                    energieHaus.Add(new NUT.TextValuePair("Niedrigenergiehaus (max 48 kWh/m²/a)", 1));
                    energieHaus.Add(new NUT.TextValuePair("Super-Niedrigenergiehaus (max 36 kWh/m²/a)", 2));
                    energieHaus.Add(new NUT.TextValuePair("Passivhaus (max 15 kWh/m²/a)", 3));
                }
                return energieHaus;
            }
        }

        public override decimal BetragEnergieHaus
		{
			get
			{
				// 0 gives nothing, the low-energy code gives 10000 and the super-low-energy code
				// gives 15000. Every other value gives 25000.
				if (CurrentEnergie == 0)
					return 0.0M;
				else if (CurrentEnergie == (int)FoerderEnergieHausTyp.Niedrigenergiehaus)
					return 10000;
				else if (CurrentEnergie == (int)FoerderEnergieHausTyp.SuperNiedrigenergiehaus)
					return 15000;
				else
					return 25000;
			}
		}

        public override decimal Grundfoerderung
        {
            get
            {
                // Standard gives 43605. Single parents get 29069 if Einzelperson is set and 32703
                // otherwise. Every other household type gets 43605 with Schwerbehinderte set and
                // 47239 without it.
                if (this.CurrentHaushaltsTyp == (int)FoerderHaushaltsTyp.Standard)
                    return 43605.00M;
                else if (this.CurrentHaushaltsTyp == (int)FoerderHaushaltsTyp.Mutter_Vater)
                {
                    if (Einzelperson)
                        return 29069.00M;
                    else
                        return 32703.00M;
                }
                else if (Schwerbehinderte)
                    return 43605.00M;
                else
                    return 47239.00M;
            }
        }

        public override decimal BetragAlternativEnergie
        {
            get
            {
                // Solar gives 10000 and takes precedence. Without solar, any of climate reasons,
                // district heating or heat pump gives 7000. Nothing is paid unless
                // AlternativeEnergie is set.
                if (this.AlternativeEnergie)
                {
                    if (!this.Solarenergie)
                    {
                        if (KlimatischeGruende || Fernwaerme || Waermepumpenheizanlage)
                            return 7000.0M;
                        else
                            return 0.0M;
                    }
                    else
                        return 10000.00M;
                }
                else
                    return 0.0M;
            }
        }

        public bool Solarenergie
        {
            // Stored under the key "SolarenergieFlaeche", so changing the key would lose values
            // already saved.
            set { Context.WriteString("FoerderVorlage_6", "SolarenergieFlaeche", value.ToString()); }
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_6", "SolarenergieFlaeche", "false")); }
        }

        public bool Schwerbehinderte
        {
            set { Context.WriteString("FoerderVorlage_6", "Schwerbehinderte", value.ToString()); }
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_6", "Schwerbehinderte", "false")); }
        }

        public bool KlimatischeGruende
        {
            set { Context.WriteString("FoerderVorlage_6", "KlimatischeGruende", value.ToString()); }
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_6", "KlimatischeGruende", "false")); }
        }

        public bool Waermepumpenheizanlage
        {
            set { Context.WriteString("FoerderVorlage_6", "Waermepumpenheizanlage", value.ToString()); }
            get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_6", "Waermepumpenheizanlage", "false")); }
        }

        public override Type ViewerType { get { return typeof(BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls.ctlFoerderVorlage_6); } }

		#endregion
	}
}
