/*
 * Models a subsidy template whose bank loan gets a two-stage annuity subsidy, counted from the
 * completion date of the Beratung in the Stichtag's context. ZuschuesseListe supplies the subsidy
 * periods, and GetZeitlinie turns them into monthly amounts. When GetsAnnuitaetenzuschuss holds,
 * GetZeitlinie also adds the repayment rate as a negative line. Laufzeit is kept in the Context
 * store under section FoerderVorlage_31.
 */
using System;
using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;
using EinkommenCollection = BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage.EinkommenCollection;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	public class FoerderVorlage_31 : FoerderVorlage_26
	{
		public FoerderVorlage_31()
		{
			this.foerdernutzflaeche = new FoerderNutzflaeche4();
		}

		private Beratung Beratung
		{
			get
			{
				// Yields null unless the context is a Beratung, so the Fertigstellungsdatum reads
				// below need a Beratung context.
				return this.Stichtag.Context as Beratung;
			}
		}

		public override EinkommenCollection EinkommenCol
		{
			get
			{
				if (einkommenCol == null)
				{
					einkommenCol = new EinkommenCollection(5020);
					einkommenCol.Add(new EinkommenGrenzeItem(1, 45740));
					einkommenCol.Add(new EinkommenGrenzeItem(2, 68160));
					einkommenCol.Add(new EinkommenGrenzeItem(3, 77140));
					einkommenCol.Add(new EinkommenGrenzeItem(4, 86110));
				}

				return einkommenCol;
			}
		}

		private decimal MinLaufzeit
		{
			get
			{
				return 15;
			}
		}

		public override decimal Laufzeit
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_31", "Laufzeit", "0.0"));
			}
			set
			{
				// The value is stored even when it breaks the rule. The assert only marks
				// FoerderLaufzeit as broken while the value is below MinLaufzeit, so 12 is saved
				// and flagged.
				Context.WriteString("FoerderVorlage_31", "Laufzeit",Convert.ToString(value));
				this.BrokenRules.Assert("FoerderLaufzeit",
					string.Concat("Die Laufzeit muss mindestens ", this.MinLaufzeit, " Jahre betragen!"),
					value  < this.MinLaufzeit);
			}
		}

		public new FoerderStichtag_5 Stichtag
		{
			get
			{
				return this.FoerderStichtag as FoerderStichtag_5;
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof (ctlFoerderVorlage_31_eldarex);
			}
		}

		public override Konditionen ZuschuesseListe
		{
			get
			{
				Monat vonDattum = null;
				Monat bisDatum = null;
				this.zuschuesse = new Konditionen();
				// Rebuilt on every get and assigned to the inherited field. For completion month
				// M, the 6% block covers M to M+59 and the 3% block covers M+60 to M+119.
				vonDattum = new Monat(Beratung.Fertigstellungsdatum);
				bisDatum = vonDattum.AddMonths(59);
				zuschuesse.Add(new DarlehenZuschussKondition(6.0M, vonDattum, bisDatum,
					"Annuitätenzuschuss 6%"));
				vonDattum = bisDatum.AddMonths(1);
				bisDatum = vonDattum.AddMonths(59);
				zuschuesse.Add(new DarlehenZuschussKondition(3.0M, vonDattum, bisDatum,
					"Annuitätenzuschuss 3%"));
				return zuschuesse;
			}
		}

		public override decimal GetRueckzahlungFinanzTyp()
		{
			decimal rate = 0;
			AkEngineFoerderung akEngine = null;

			if (GetsAnnuitaetenzuschuss)
			{
				// Half-year periods, the Klm360 day-count type and nachschüssig payment go in with
				// the stored Laufzeit. The engine's rate is then converted from half-year to
				// monthly.
				akEngine = new AkEngineFoerderung(Bankdarlehen, 0, 0, this.ZinsenProzent, Periode.GetPeriode(Periode.ID_HalbJahr), Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_Klm360), Periode.GetPeriode(Periode.ID_HalbJahr), Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig), this.Laufzeit);

				rate = akEngine.GetRate();
				rate = Periode.Monatlich(rate, Periode.GetPeriode(Periode.ID_HalbJahr));
			}

			return rate;
		}

		public override Zeitlinie GetZeitlinie()
		{
			Zeitlinie zLinie = null;
			decimal prozentWert = 0;

			zLinie = new Zeitlinie(Bezeichnung);

			foreach (DarlehenZuschussKondition kondition in this.ZuschuesseListe)
			{
				// Monthly subsidy: a Bankdarlehen of 100000 in the 6% block gives 6 * 100000 / 100
				// / 12 = 500, and 250 in the 3% block.
				prozentWert = kondition.Prozentsatz * this.Bankdarlehen / 100 / 12;
				zLinie.AddParameter(new Zeitlinie.Parameter(kondition.Bezeichnung, kondition.Von, kondition.Bis, prozentWert));
			}

			if (GetsAnnuitaetenzuschuss)
			{
				Monat von = null;
				Monat bis = null;

				if (this.Rueckzahlungsrate != 0)
				{
					von = new Monat(Beratung.Fertigstellungsdatum);
					// The (int) cast drops fractional years, so Laufzeit 15.5 gives 180 months,
					// from von to von+179. The rate is negated so it carries the opposite sign to
					// the subsidy lines.
					bis = von.AddMonths((int)this.Laufzeit * 12 - 1);

					zLinie.AddParameter(new Zeitlinie.Parameter(string.Format("Monatliche Rate: ({0} % Verzinsung)", this.ZinsenProzent), von, bis, -this.Rueckzahlungsrate));
				}
			}

			return zLinie;
		}
	}
}
