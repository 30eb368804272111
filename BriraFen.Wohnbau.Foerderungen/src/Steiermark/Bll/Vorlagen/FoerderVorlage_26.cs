/*
 * Computes a Styrian housing loan on top of FoerderVorlage_22. The loan is built from a base
 * amount chosen by household type, plus fixed amounts for each option flag that is set. The option
 * flags are stored as strings in Context under the section "FoerderVorlage_26", so each getter
 * returns the last value written. HasDirektdarlehen decides every output path. Without a direct
 * loan, the result is 20 years of yearly subsidies and then 8 years of subsidy repayment. With a
 * direct loan, the periods of RueckzahlungDirektdarlehen and their amounts are used, and no
 * subsidies are shown.
 */
using System;
using System.Collections;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	/// <summary>
	/// liefert die Berechnung der Vorlage
	/// Reihenhaus, Doppelhaus, Gruppenwohnbau, Gruppenwohnbau mit energiesparendem Grundausbau,
	/// Aktivhaus, Nachhaltiger Wohnbau für Bauträger, Freier Wohnbau,
	/// Fördervoraussetzungen Selbstnutzersanierung Land Steiermark,
	/// Selbstnutzersanierung-Innovation
	/// </summary>
	public class FoerderVorlage_26 : FoerderVorlage_22
	{
		#region FoerderVorlage_26 CTOR

		public FoerderVorlage_26 ()
		{
			energieHaus = null;
		}

		#endregion

		#region BetragBiomasseheizung

		/// <summary>
		/// These are fixed loan additions, one per option, and GetDarlehenHhT1 adds each one once
		/// when its flag is set; BetragGruppenwohnbau overrides the inherited amount.
		/// </summary>
		public decimal BetragBiomasseheizung
		{
			get
			{
				return 7000;
			}
		}

		#endregion

		#region BetragGruppenwohnbau

		public override decimal BetragGruppenwohnbau
		{
			get
			{
				return 15000;
			}
		}

		#endregion

		#region BetragGruppenwohnbauMindestens10Wohneinheiten

		public decimal BetragGruppenwohnbauMindestens10Wohneinheiten
		{
			get
			{
				return 20000;
			}
		}

		#endregion

		#region BetragPhotovoltakanlage

		public decimal BetragPhotovoltakanlage
		{
			get
			{
				return 7000;
			}
		}

		#endregion

		#region BetragSolaranlage

		public decimal BetragSolaranlage
		{
			get
			{
				return 7000;
			}
		}

		#endregion

		#region BetragWaermepumpenheizung

		public decimal BetragWaermepumpenheizung
		{
			get
			{
				return 5000;
			}
		}

		#endregion

		#region Biomasseheizung

		/// <summary>
		/// The value is stored under the key "Biomassheizung", not under the property name, and
		/// reads as "false" until something is written; Convert.ToBoolean throws on a stored string
		/// that is not a boolean word.
		/// </summary>
		public bool Biomasseheizung
		{
			get
			{
				return Convert.ToBoolean (Context.GetString ("FoerderVorlage_26", "Biomassheizung",
					"false"));
			}
			set
			{
				Context.WriteString ("FoerderVorlage_26", "Biomassheizung",
					value.ToString ());
			}
		}

		#endregion

		#region Grundfoerderung

		public override decimal Grundfoerderung
		{
			get
			{
				decimal _fg = new Decimal (0);

				// The base amount is chosen by household type 0, 1 or 2, the ids listed in
				// Haushalt; any other type leaves 0.
				if (CurrentHaushaltsTyp == 0)       // Einzelpersonen
				{
					_fg = 30000;
				}
				else if (CurrentHaushaltsTyp == 1)  // Ehepaare, Lebensgemeinschaften
				{
					_fg = 33700;

					// For type 1, each child adds 3700 and each child after the first adds another
					// 3700. For example, one child gives 37400, and two children give 33700 +
					// 2·3700 + 1·3700 = 44800.
					if (Stichtag.Kinder > 0)
					{
						_fg = _fg + Stichtag.Kinder * (decimal) 3700;

						if (Stichtag.Kinder > 1)
						{
							_fg = _fg + (Stichtag.Kinder - 1) * (decimal) 3700;
						}
					}
				}
				else if (CurrentHaushaltsTyp == 2)    // Jungfamilien,Unverheiratete mit Kind,
				{
					_fg = 44800;
				}

				return _fg;
			}
		}

		#endregion

		#region Haushalt

		public override ArrayList Haushalt
		{
			get
			{
				// The list is built once and cached in the inherited haushalt field, and its ids 0
				// to 2 are the values Grundfoerderung branches on.
				if (haushalt == null)
				{
					haushalt = new ArrayList ();
					haushalt.Add (new FoerderVorlage_1.HaushaltsTyp (0, "Einzelpersonen", "Eine einzelne Person"));
					haushalt.Add (new FoerderVorlage_1.HaushaltsTyp (1, "Ehepaare, Lebensgemeinschaften", "Ehepaare und Lebensgemeinschaften mit oder ohne Kinder (mindestens 1 Partner älter als 35 Jahre)"));
					haushalt.Add (new FoerderVorlage_1.HaushaltsTyp (2, "Jungfamilien, Unverheiratete mit Kind...", "Verheiratet mit oder ohne Kind, Unverheiratete unter 35 Jahren mit mindestens 1 Kind, Familien mit 2 Kindern"));
				}

				return haushalt;
			}
		}

		#endregion

		#region Minestens10Wohneinheiten

		/// <summary>
		/// This flag is independent of the Gruppenwohnbau flag, so GetDarlehenHhT1 can add both
		/// 15000 and 20000 to the same loan.
		/// </summary>
		public bool Minestens10Wohneinheiten
		{
			get
			{
				return Convert.ToBoolean (Context.GetString ("FoerderVorlage_26", "Minestens10Wohneinheiten",
					"false"));
			}
			set
			{
				Context.WriteString ("FoerderVorlage_26", "Minestens10Wohneinheiten",
					value.ToString ());
			}
		}

		#endregion

		#region Photovoltaikanlage

		public bool Photovoltaikanlage
		{
			get
			{
				return Convert.ToBoolean (Context.GetString ("FoerderVorlage_26", "Photovoltaikanlage",
					"false"));
			}
			set
			{
				Context.WriteString ("FoerderVorlage_26", "Photovoltaikanlage",
					value.ToString ());
			}
		}

		#endregion

		#region Raten

		public override IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] _pi = null;
				PrintableItem _rate = null;
				StringBuilder _builder = null;

				_builder = new StringBuilder ();

				// Without a direct loan, the text gives the term and interest rate followed by the
				// eight yearly subsidy repayments for years 21 to 28; with a direct loan, it lists
				// the period amounts from RueckzahlungDirektdarlehenBetraege.
				if (!HasDirektdarlehen)
				{
					_builder.Append (string.Format ("\tLaufzeit {0} Jahre, Zinssatz {1} %,\n\tVerzinsung halbjährlich, Rückzahlung halbjährlich", Laufzeit.ToString (), Stichtag.WartungZinssatzEigenheim));
				}
				else
				{
					_builder.Append (string.Format ("\t{0} Rückzahlung 1. bis 5. Jahr, {1} Rückzahlung 6. bis 10. Jahr, {2} Rückzahlung 11. bis 15. Jahr,\n\t{3} Rückzahlung 16. bis 20. Jahr,\n\t{4} Rückzahlung 21. bis 26. Jahr", Format.Betrag (RueckzahlungDirektdarlehenBetraege[0], 2), Format.Betrag (RueckzahlungDirektdarlehenBetraege[1], 2), Format.Betrag (RueckzahlungDirektdarlehenBetraege[2], 2), Format.Betrag (RueckzahlungDirektdarlehenBetraege[3], 2), Format.Betrag (RueckzahlungDirektdarlehenBetraege[4], 2), RueckzahlungDirektdarlehenBetraege[5]));
				}

				if (!HasDirektdarlehen)
				{
					_builder.Append (string.Format ("\n\t{0} Rückzahlung 21. Jahr, {1} Rückzahlung 22. Jahr, {2} Rückzahlung 23. Jahr,", Format.Betrag (RueckzahlungZuschuesse[0], 2), Format.Betrag (RueckzahlungZuschuesse[1], 2), Format.Betrag (RueckzahlungZuschuesse[2], 2)));
					_builder.Append (string.Format ("\n\t{0} Rückzahlung 24. Jahr, {1} Rückzahlung 25. Jahr, {2} Rückzahlung 26. Jahr,", Format.Betrag (RueckzahlungZuschuesse[3], 2), Format.Betrag (RueckzahlungZuschuesse[4], 2), Format.Betrag (RueckzahlungZuschuesse[5], 2)));
					_builder.Append (string.Format ("\n\t{0} Rückzahlung 27. Jahr, {1} Rückzahlung 28. Jahr", Format.Betrag (RueckzahlungZuschuesse[6], 2), Format.Betrag (RueckzahlungZuschuesse[7], 2)));
				}

				_pi = new IPrintableItem[1];
				// In both cases the printed value is the monthly Rate, and only the description
				// differs.
				_rate = new PrintableItem (Bezeichnung, _builder.ToString (), Rate);
				_pi[0] = _rate;

				return _pi;
			}
		}

		#endregion

		#region RueckzahlungZuschuesse

		public override decimal[] RueckzahlungZuschuesse
		{
			get
			{
				decimal[] _rz = null;
				decimal dir = new decimal (0);
				decimal _rate = new decimal (0);

				// There are eight yearly amounts for years 21 to 28: the first is 0.6 % of the
				// loan and each later one is 4 % more than the one before. For example, a loan of
				// 100000 gives 600, 624, 648.96 and so on.
				_rz = new decimal[8];
				dir = GetDarlehen ();
				_rate = dir * (decimal) 0.6 / 100;

				for (int i = 0; i < 8; i++)
				{
					_rz[i] = _rate;
					_rate = _rate + _rate * 4m / 100;
				}

				return _rz;
			}
		}

		#endregion

		#region Solaranlage

		public bool Solaranlage
		{
			get
			{
				return Convert.ToBoolean (Context.GetString ("FoerderVorlage_26", "Solaranlage",
					"false"));
			}
			set
			{
				Context.WriteString ("FoerderVorlage_26", "Solaranlage",
					value.ToString ());
			}
		}

		#endregion

		#region Stichtag

		/// <summary>
		/// This hides the inherited Stichtag, and the as-cast yields null when FoerderStichtag is
		/// not a FoerderStichtag_5, so members that read Kinder, Beratung or the interest rate then
		/// fail.
		/// </summary>
		public new FoerderStichtag_5 Stichtag
		{
			get
			{
				return FoerderStichtag as FoerderStichtag_5;
			}
		}

		#endregion

		#region ViewerType

		public override Type ViewerType
		{
			get
			{
				return typeof (ctlFoerderVorlage_26_110409);
			}
		}

		#endregion

		#region Zuschuesse

		public override IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] _pi = null;
				PrintableItem _z = null;
				StringBuilder _builder = null;

				// Subsidies exist only without a direct loan; the text lists 20 yearly amounts
				// from ZuschuesseAnfangBisEnde, and the printed value is the first year's amount.
				if (!HasDirektdarlehen)
				{
					_builder = new StringBuilder ();
					_pi = new IPrintableItem[1];

					_builder.Append (string.Format ("\t{0} Zuschuss im 1.Jahr, {1} Zuschuss im 2.Jahr, {2} Zuschuss im 3.Jahr,", Format.Betrag (ZuschuesseAnfangBisEnde[0], 2), Format.Betrag (ZuschuesseAnfangBisEnde[1], 2), Format.Betrag (ZuschuesseAnfangBisEnde[2], 2)));
					_builder.Append (string.Format ("\n\t{0} Zuschuss im 4.Jahr, {1} Zuschuss im 5.Jahr, {2} Zuschuss im 6.Jahr,", Format.Betrag (ZuschuesseAnfangBisEnde[3], 2), Format.Betrag (ZuschuesseAnfangBisEnde[4], 2), Format.Betrag (ZuschuesseAnfangBisEnde[5], 2)));
					_builder.Append (string.Format ("\n\t{0} Zuschuss im 7.Jahr, {1} Zuschuss im 8.Jahr, {2} Zuschuss im 9.Jahr,", Format.Betrag (ZuschuesseAnfangBisEnde[6], 2), Format.Betrag (ZuschuesseAnfangBisEnde[7], 2), Format.Betrag (ZuschuesseAnfangBisEnde[8], 2)));
					_builder.Append (string.Format("\n\t{0} Zuschuss im 10.Jahr, {1} Zuschuss im 11.Jahr, {2} Zuschuss im 12.Jahr,", Format.Betrag (ZuschuesseAnfangBisEnde[9], 2), Format.Betrag (ZuschuesseAnfangBisEnde[10], 2), Format.Betrag (ZuschuesseAnfangBisEnde[11], 2)));
					_builder.Append (string.Format ("\n\t{0} Zuschuss im 13.Jahr, {1} Zuschuss im 14.Jahr, {2} Zuschuss im 15.Jahr,", Format.Betrag (ZuschuesseAnfangBisEnde[12], 2), Format.Betrag (ZuschuesseAnfangBisEnde[13], 2), Format.Betrag (ZuschuesseAnfangBisEnde[14], 2)));
					_builder.Append (string.Format ("\n\t{0} Zuschuss im 16.Jahr, {1} Zuschuss im 17.Jahr, {2} Zuschuss im 18.Jahr,", Format.Betrag (ZuschuesseAnfangBisEnde[15], 2), Format.Betrag (ZuschuesseAnfangBisEnde[16], 2), Format.Betrag (ZuschuesseAnfangBisEnde[17], 2)));
					_builder.Append (string.Format ("\n\t{0} Zuschuss im 19.Jahr, {1} Zuschuss im 20.Jahr", Format.Betrag (ZuschuesseAnfangBisEnde[18], 2), Format.Betrag (ZuschuesseAnfangBisEnde[19], 2)));
						
					_z = new PrintableItem (Bezeichnung, _builder.ToString (), ZuschuesseAnfangBisEnde[0]);
					_pi[0] = _z;
				}
				else 
				{
					// Es gibt keine Zuschüsse bei Direktförderungsdarlehen
					_pi = new IPrintableItem[0];
				}

				return _pi;
			}
		}

		#endregion

		#region GetDarlehenHhT1

		/// <summary>
		/// Hilfsmethode zum Aufaddieren des Darlehens für
		/// Haushaltstyp1
		/// </summary>
		protected override decimal GetDarlehenHhT1()
		{
			// The sum starts from Grundfoerderung plus one BetragElternTeil per parent, then adds
			// 10000 for Schwerbehinderte, BetragEnergieHaus unconditionally, and the amount of
			// each option whose flag is set. For example, household type 0 with no parents and
			// only Biomasseheizung and Solaranlage set gives 30000 + 7000 + 7000 +
			// BetragEnergieHaus.
			decimal dr = new Decimal(0);

			dr = Grundfoerderung;
			dr = dr + AnzahlElternTeil * BetragElternTeil;

			if (Schwerbehinderte)
			{
				dr = dr + 10000;
			}

			if (Biomasseheizung)
			{
				dr = dr + BetragBiomasseheizung;
			}

			if (Fernwaerme)
			{
				dr = dr + BetragFernwaerme;
			}

			dr = dr + BetragEnergieHaus;

			if (BarrierefreiesBauen)
			{
				dr = dr + BetragBarrierefreiesBauen;
			}

			if (Berggemeinde)
			{
				dr = dr + BetragBerggemeinde;
			}

			if (Gruppenwohnbau)
			{
				dr = dr + BetragGruppenwohnbau;
			}

			if (Minestens10Wohneinheiten)
			{
				dr = dr + BetragGruppenwohnbauMindestens10Wohneinheiten;
			}

			if (KlimaAktiv)
			{
				dr = dr + BetragKlimaAktiv;
			}

			if (Photovoltaikanlage)
			{
				dr = dr + BetragPhotovoltakanlage;
			}

			if (Sicherheitsvorkehrungen)
			{
				dr = dr + BetragSicherheitsvorkehrungen;
			}

			if (Schutzzone)
			{
				dr = dr + BetragSchutzzone;
			}

			if (Solaranlage)
			{
				dr = dr + BetragSolaranlage;
			}

			if (Waermepumpenheizanlage)
			{
				dr = dr + BetragWaermepumpenheizung;
			}

			return dr;
		}

		#endregion

		#region GetDarlehenHhT3

		/// <summary>
		/// Hilfsmethode zum Aufaddieren des Darlehens für
		/// Haushaltstyp3
		/// </summary>
		protected override decimal GetDarlehenHhT3()
		{
			decimal dr = new Decimal(0);

			// Household type 3 gets exactly the type 1 sum.
			dr = GetDarlehenHhT1();

			return dr;
		}

		#endregion

		#region GetMonatlicherAnfangsZuschuss

		public override decimal GetMonatlicherAnfangsZuschuss()
		{
			decimal _anfang = new decimal(0);

			// The first year's subsidy also serves as the monthly starting subsidy.
			_anfang = ZuschuesseAnfangBisEnde[0];

			return _anfang;
		}

		#endregion

		#region GetZeitlinie

		/// <summary>
		/// Methode liefert die Zeitlinie der aktuellen Berechnung:
		/// - monatliche Rate von der Fertigstellung bis zum Ende der Berechnung
		/// - monatliche Zuschüsse von der Fertigstellung weg
		/// </summary>
		public override Zeitlinie GetZeitlinie()
		{
			Zeitlinie _z = null;
			Zeitlinie.Monat start = null;
			Zeitlinie.Monat ende = null;

			_z = new Zeitlinie (Bezeichnung);

			// All periods are anchored at the month of Fertigstellungsdatum.
			start = new Zeitlinie.Monat (Stichtag.Beratung.Fertigstellungsdatum);

			if (!HasDirektdarlehen)
			{
				// The rate runs 240 months with the start month counted, which is start + 239.
				ende = start.AddMonths (239);

				_z.AddParameter (new Zeitlinie.Parameter ("monatliche Rate", start, ende, -Rate));

				ende = start.AddMonths (1);
				// The loop makes 20 consecutive 12-month blocks, one per yearly subsidy, and start
				// moves to the month after each block. After the loop, start therefore points at
				// year 21, where the eight repayment blocks continue.
				for (int i = 0; i < 20; i++)
				{
					ende = start.AddMonths (11);

					_z.AddParameter (new Zeitlinie.Parameter ("monatlicher Zuschuss", start, ende, ZuschuesseAnfangBisEnde[i]));
					start = ende.AddMonths (1);
				}

				for (int i = 0; i < 8; i++)
				{
					ende = start.AddMonths (11);

					_z.AddParameter (new Zeitlinie.Parameter ("monatliche Rückzahlung des Zuschusses", start, ende, -RueckzahlungZuschuesse[i]));
					start = ende.AddMonths (1);
				}
			}
			else 
			{
				int i = 0;

				// Each condition is paired by position with RueckzahlungDirektdarlehenBetraege[i],
				// so both must list the periods in the same order, and the amounts array needs an
				// entry for every condition.
				foreach (DarlehenZuschussKondition _dzk in RueckzahlungDirektdarlehen)
				{
					_z.AddParameter (new Zeitlinie.Parameter (_dzk.Bezeichnung, _dzk.Von, _dzk.Bis, - RueckzahlungDirektdarlehenBetraege[i]));

					i++;
				}
			}

			return _z;
		}

		#endregion
	}
}
