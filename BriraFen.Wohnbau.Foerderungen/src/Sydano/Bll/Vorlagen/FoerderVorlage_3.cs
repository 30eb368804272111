/*
 * Calculates a housing-subsidy loan and its repayment schedule from the floor area and household
 * size held by a FoerderStichtag_1, and passes the results to the printing and timeline views.
 * Input settings such as surcharge flags, points and a flat disability amount are written to the
 * shared Context under the section "FoerderVorlage_3" and read back from it, so each getter parses
 * the stored string again. GetDarlehen sums the base amount and the surcharges. Betraege, Raten
 * and GetZeitlinie scale that sum by the percentages of the three cached repayment phases built in
 * Annuitaeten. A floor area above MaxNutzflaeche makes the loan and every Get amount zero.
 */
using System;
using System.Collections.Generic;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen
{
	public class FoerderVorlage_3 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie
	{
		/// <summary>
		/// Lazily built list of the three repayment phases (see Annuitaeten). Once filled, it is
		/// never rebuilt for this instance.
		/// </summary>
		private Konditionen annuitaeten;

		public BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage.FoerderStichtag_1 Stichtag
		{
			get
			{
				// The 'as' cast yields null when a Stichtag of another type is assigned, and every
				// member access through Stichtag then throws NullReferenceException.
				return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage.FoerderStichtag_1;
			}
		}

		#region Properties

		#region Interne Props

		public decimal Behindertenzuschlag
		{
			// Stored as text with ToString and parsed back with Convert.ToDecimal, both under the
			// current culture. The default "0" means no surcharge. GetDarlehen adds it as a flat
			// sum, not per m².
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_3", "Behindertenzuschlag", "0")); }
			set { Context.WriteString("FoerderVorlage_3", "Behindertenzuschlag", value.ToString()); }
		}

		public decimal Fixbetrag
		{
			// Base subsidy per m² of floor area, used by GetGrundfoerderung.
			get { return 560.0m; }
		}

		public decimal MaxNutzflaeche
		{
			get
			{
				decimal ret = 0;

				// Up to 4 persons the cap stays at 130 m². Example: 6 persons give 130 + 2 * 10 =
				// 150 m².
				if (Stichtag.Personen <= 4)
					ret = 130.0m;
				else
					ret = 130.0m + ((Stichtag.Personen - 4) * 10);

				return ret;
			}
		}

		public bool Liftanlage
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_3", "Liftanlage", "false")); }
			set { Context.WriteString("FoerderVorlage_3", "Liftanlage", value.ToString()); }
		}

		public bool Ortskernzuschlag
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_3", "Ortskernzuschlag", "false")); }
			set { Context.WriteString("FoerderVorlage_3", "Ortskernzuschlag", value.ToString()); }
		}

		public int Punkte
		{
			// Convert.ToInt16 throws OverflowException for stored values outside the Int16 range.
			// The points feed GetOekoZuschlag at 10 per point and m².
			get { return Convert.ToInt16(Context.GetString("FoerderVorlage_3", "Punkte", "0")); }
			set { Context.WriteString("FoerderVorlage_3", "Punkte", value.ToString()); }
		}

		#endregion

		#region Nicht benötigt

		#region Gebäudeumschließung

		public int Ekz
		{
			get { return Convert.ToInt16(Context.GetString("FoerderVorlage_3", "Ekz", "0")); }
			set { Context.WriteString("FoerderVorlage_3", "Ekz", value.ToString()); }
		}

		#endregion

		#region Gebäudehülle

		public bool Gebaeudehuelle
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_3", "Gebaeudehuelle", "false")); }
			set { Context.WriteString("FoerderVorlage_3", "Gebaeudehuelle", value.ToString()); }
		}

		#endregion

		#region Wärmerückgewinnung

		public bool Waermerueckgewinnung
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_3", "Waermerueckgewinnung", "false")); }
			set { Context.WriteString("FoerderVorlage_3", "Waermerueckgewinnung", value.ToString()); }
		}

		#endregion

		#region SolarAktiv

		public bool Solar
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_3", "Solar", "false")); }
			set { Context.WriteString("FoerderVorlage_3", "Solar", value.ToString()); }
		}

		#endregion

		#region standort "Brennwert"

		public bool Brennwert
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_3", "Brennwert", "false")); }
			set { Context.WriteString("FoerderVorlage_3", "Brennwert", value.ToString()); }
		}

		#endregion

		#region Wärmepumpe

		public bool Waermepumpe
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_3", "Waermepumpe", "false")); }
			set { Context.WriteString("FoerderVorlage_3", "Waermepumpe", value.ToString()); }
		}

		#endregion

		#region Zentralheizung

		public bool Zentralheizung
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_3", "Zentralheizung", "false")); }
			set { Context.WriteString("FoerderVorlage_3", "Zentralheizung", value.ToString()); }
		}

		#endregion

		#region Fernwärme

		public bool Fernwaerme
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_3", "Fernwaerme", "false")); }
			set { Context.WriteString("FoerderVorlage_3", "Fernwaerme", value.ToString()); }
		}

		#endregion

		#region Solar für Warmwasseraufbereitung

		public bool SolarWasser
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_3", "SolarWasser", "false")); }
			set { Context.WriteString("FoerderVorlage_3", "SolarWasser", value.ToString()); }
		}

		#endregion

		#region Wärmepumpe für Warmwasseraufbereitung

		public bool WaermepumpeWasser
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_3", "WaermepumpeWasser", "false")); }
			set { Context.WriteString("FoerderVorlage_3", "WaermepumpeWasser", value.ToString()); }
		}

		#endregion

		#region Nutzung Regenwasser

		public bool Regenwasser
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_3", "Regenwasser", "false")); }
			set { Context.WriteString("FoerderVorlage_3", "Regenwasser", value.ToString()); }
		}

		#endregion

		#region Großanlagen Photovolataik

		public bool Photovoltaik
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_3", "Photovoltaik", "false")); }
			set { Context.WriteString("FoerderVorlage_3", "Photovoltaik", value.ToString()); }
		}

		#endregion

		#region Kleinanlagen Photovoltaik

		public bool Photovoltaik1
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_3", "Photovoltaik1", "false")); }
			set { Context.WriteString("FoerderVorlage_3", "Photovoltaik1", value.ToString()); }
		}

		#endregion

		#region Verwendung ökologischer Baustoffe

		public bool OekologischeBaustoffe
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_3", "OekologischeBaustoffe", "false")); }
			set { Context.WriteString("FoerderVorlage_3", "OekologischeBaustoffe", value.ToString()); }
		}

		#endregion

		#endregion

		#region IPrintableDarlehen Members

		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] ret = null;
				PrintableItem pi = null;

				// A single item carrying the full loan, with an empty text column.
				pi = new PrintableItem(this.Bezeichnung, string.Empty, GetDarlehen());

				ret = new IPrintableItem[1];
				ret[0] = pi;

				return ret;
			}
		}

		#endregion

		private decimal[] Betraege
		{
			get
			{
				DarlehenZuschussKondition kon = null;
				decimal[] ret = null;

				// One entry per repayment phase, in the order of Annuitaeten.List.
				ret = new decimal[this.Annuitaeten.List.Count];

				for (int i = 0; i < this.Annuitaeten.List.Count; i++)
				{
					kon = this.Annuitaeten.List[i] as DarlehenZuschussKondition;

					// The phase percentage of the loan, divided by 6. Example: a loan of 72,144 at
					// 1% gives 72,144 * 1 / 6 / 100 = 120.24. GetDarlehen is recomputed on every
					// pass.
					ret[i] = kon.Prozentsatz * this.GetDarlehen() / 6 / 100;
				}

				return ret;
			}
		}

		#region IPrintableRaten Members

		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] ret = null;
				StringBuilder txt = null;
				PrintableItem pi = null;

				txt = new StringBuilder();
				// Indexes 0 to 2 require the three phases that Annuitaeten creates. Each access to
				// Betraege recomputes the whole array.
				txt.Append(string.Format("\t{0} Rückzahlung vom 1. bis zum 10.Jahr, {1} Rückzahlung vom 11. bis zum 22,5. Jahr\n\t{2} Rückzahlung vom 23. bis zum 32,5 Jahr",
					Format.Betrag(Betraege[0], 2),
					Format.Betrag(Betraege[1], 2),
					Format.Betrag(Betraege[2], 2)));

				// The item amount comes from GetRate, which equals Betraege[0] because the first
				// phase uses 1%.
				pi = new PrintableItem(this.Bezeichnung, txt.ToString(), this.GetRate());

				ret = new IPrintableItem[1];
				ret[0] = pi;

				return ret;
			}
		}

		#endregion

		public override Type ViewerType
		{
			get { return typeof(BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls.ctlFoerderVorlage_3); }
		}

		#endregion

		private Konditionen Annuitaeten
		{
			get
			{
				Zeitlinie.Monat von = null;
				Zeitlinie.Monat bis = null;

				// Built once. A later change of the completion date does not move the phases of
				// this instance.
				if (this.annuitaeten == null)
				{
					von = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
					// AddMonths(119) from the start month gives an inclusive span of 120 months,
					// the first 10 years.
					bis = von.AddMonths(119);

					this.annuitaeten = new Konditionen();
					this.annuitaeten.Add(new DarlehenZuschussKondition(1.0m, von, bis, "Annuitätenzahlung halbjährlich 1%"));

					// Each later phase starts the month after the previous one ends. The second
					// phase spans 132 months and the third spans 114.
					von = bis.AddMonths(1);
					bis = von.AddMonths(131);

					this.annuitaeten.Add(new DarlehenZuschussKondition(Convert.ToDecimal(3.5), von, bis, "Annuitätenzahlung halbjährlich 3,5 %"));

					von = bis.AddMonths(1);
					bis = von.AddMonths(113);

					this.annuitaeten.Add(new DarlehenZuschussKondition(Convert.ToDecimal(7.74), von, bis, "Annuitätenzahlung halbjährlich 7,74 %"));
				}

				return this.annuitaeten;
			}
		}

		public decimal GetGrundfoerderung()
		{
			decimal ret = 0.0m;

			// Example: 120 m² with 4 persons gives 120 * 560 = 67,200. An area of 140 m² exceeds
			// the 130 m² cap and gives 0, not a capped amount.
			if (this.Stichtag.Nutzflaeche <= this.MaxNutzflaeche)
				ret = this.Stichtag.Nutzflaeche * this.Fixbetrag;

			return ret;
		}

		public decimal GetDarlehen()
		{
			decimal ret = 0.0m;

			if (this.Stichtag.Nutzflaeche <= this.MaxNutzflaeche)
			{
				ret = this.GetGrundfoerderung();

				// Uses the per-m² rate from Stichtag, not the fixed 50 of GetOrtskernzuschlag.
				if (this.Ortskernzuschlag)
					ret += this.Stichtag.OrtskernzuschlagBetrag * this.Stichtag.Nutzflaeche;

				// Example with 120 m², 3 points, a lift and no other surcharges: 67,200 + 3,600 +
				// 1,344 = 72,144.
				ret += this.GetOekoZuschlag();
				ret += this.Behindertenzuschlag;

				if (this.Liftanlage)
					ret += this.GetLiftanlage();
			}

			return ret;
		}

		public decimal GetLiftanlage()
		{
			decimal ret = 0;

			// 2% of the base subsidy, so 67,200 gives 1,344. GetDarlehen adds it only when
			// Liftanlage is set.
			ret = this.GetGrundfoerderung() * 2 / 100;

			return ret;
		}

		public decimal GetOrtskernzuschlag()
		{
			decimal ret = 0.0m;

			// Fixed at 50 per m², whatever the Ortskernzuschlag flag says.
			if (this.Stichtag.Nutzflaeche <= this.MaxNutzflaeche)
				ret = this.Stichtag.Nutzflaeche * 50.0m;

			return ret;
		}

		public decimal GetRate()
		{
			decimal ret = 0;

			// The loan divided by 600, that is 1% of it split by 6. Example: 72,144 gives 120.24.
			ret = this.GetDarlehen() / 100 / 6;

			return ret;
		}

		public decimal GetOekoZuschlag()
		{
			decimal ret = 0.0m;

			if (this.Stichtag.Nutzflaeche <= this.MaxNutzflaeche)
				ret = this.Stichtag.Nutzflaeche * this.Punkte * 10;

			return ret;
		}

		#region IZeitlinie Members

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie ret = null;
			int i = 0;

			ret = new Zeitlinie(this.Bezeichnung);
			// Index i pairs each phase with its Betraege entry by position, which relies on
			// Konditionen enumerating in List order.
			foreach (DarlehenZuschussKondition kon in this.Annuitaeten)
			{
				// The negative amount marks an outgoing payment. Betraege is rebuilt on every
				// pass.
				ret.AddParameter(new Zeitlinie.Parameter(kon.Bezeichnung, kon.Von, kon.Bis, -this.Betraege[i]));
				i++;
			}

			return ret;
		}

		#endregion
	}
}
