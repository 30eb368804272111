/*
 * Models a building loan for rental flats, owner flats, extensions and dormitories.
 * GetFoerderhoehe adds a base amount, a percentage of Kosten scaled down when the average flat
 * exceeds 90 m², to add-ons for garages, energy standard and per-m² extras. GetRate and
 * GetZuschuss take the separately entered Darlehenshoehe and a zero-based year index into the
 * 37-entry Annuitaeten table. GetZeitlinie and the printable properties build on them. All inputs
 * are stored as strings in Context under the section "FoerderVorlage_45", and option lists and the
 * table are built lazily.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen
{
	public class FoerderVorlage_45
		: FoerderVorlage, IZeitlinie, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse
	{
		#region Felder
		private ArrayList energiesparenCol;
		private ArrayList foerdertypList;
		private ArrayList laufzeitList;
		private List<AnnuitaetenplanItem> annuitaeten;
		#endregion //Felder

		#region Methoden
		public decimal GetBasisfoerderung()
		{
			decimal result = 0;
			decimal basis = 0;
			decimal prozent = 0;
			decimal durchschnittsNutzflaeche = 0;

			// With 0 flats the method returns 0 and skips the per-flat division.
			if (AnzahlWohnungen > 0)
			{
				basis = Kosten;

				// Type value 3 is the entry that FoerdertypList labels "Wohnheim". It receives 50%
				// of Kosten, and every other type receives 60%.
				if (CurrentFoerdertyp == 3)
					prozent = 50;
				else
					prozent = 60;

				basis *= prozent;
				basis /= 100;

				// Example: 1000 m² over 10 flats gives 100 m² per flat. That exceeds 90, so
				// 600,000 is scaled by 90/100 to 540,000. Averages of 90 m² or less keep the full
				// amount.
				durchschnittsNutzflaeche = Stichtag.Nutzflaeche / AnzahlWohnungen;

				if (durchschnittsNutzflaeche > DurchschnittlichGefoerderteNutzflaeche)
				{
					result = DurchschnittlichGefoerderteNutzflaeche / durchschnittsNutzflaeche;

					basis *= result;
				}
			}

			return basis;
		}

		public decimal GetBelastung(int jahr)
		{
			decimal result = 0;

			// This is net monthly burden, the rate minus the dormitory interest subsidy for the
			// same year index.
			result = GetRate(jahr);
			result -= GetZuschuss(jahr);

			return result;
		}

		public decimal GetFoerderhoehe()
		{
			decimal result = 0;

			result = GetBasisfoerderung();
			result += GetZusatzfoerderungen();

			return result;
		}

		/// <summary>
		/// The year index is zero-based, so valid values are 0 to 36; any other index throws
		/// ArgumentOutOfRangeException. Example: a Darlehenshoehe of 120,000 in year index 0 gives
		/// 120000 * 0.701 / 100 / 12 = 70.10.
		/// </summary>
		public decimal GetRate(int jahr)
		{
			decimal tmp = 0;
			decimal mw = 0;

			tmp = Darlehenshoehe * Annuitaeten[jahr].JahresAnnuitaetProzent / 100 / 12;

			if (CurrentFoerdertyp == (int)Foerdertyp.Mietwohnung)
			{
				// For rental flats the monthly rate per m² is passed to BrokenRules.Assert against
				// 3.65, followed by Validate. A Nutzflaeche of 0 throws DivideByZeroException
				// here.
				mw = tmp / Stichtag.Nutzflaeche;

				BrokenRules.Assert("M2ZuHoch", "Der höchst zulässige Quadratmeter-Preis für Mietwohnungen wurde überschritten!", (mw > 3.65M));

				Validate();
			}

			return tmp;
		}

		public Zeitlinie GetZeitlinie()
		{
			int jahr = 0;
			Zeitlinie zeitlinie = null;
			Zeitlinie.Monat von = null;
			Zeitlinie.Monat bis = null;

			zeitlinie = new Zeitlinie(Bezeichnung);

			von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);

			// Each table entry spans 12 months. Example: a start in January covers January to
			// December, and the next window starts the following January. Rates are entered as
			// negative values and subsidies as positive values. The jahr index stays aligned with
			// the list position.
			foreach (AnnuitaetenplanItem annuitaet in Annuitaeten)
			{
				bis = von.AddMonths(11);
				zeitlinie.AddParameter(new Zeitlinie.Parameter("mtl. Rate", von, bis, -GetRate(jahr)));
				zeitlinie.AddParameter(new Zeitlinie.Parameter("Annuitätenzuschuss", von, bis, GetZuschuss(jahr)));
				von = bis.AddMonths(1);

				jahr++;
			}

			return zeitlinie;
		}

		/// <summary>
		/// Example: 2 garages and 500 m² at energy option 1 give 6000 + 75*500 = 43,500. A Biomasse
		/// flag adds another 20*500 = 10,000.
		/// </summary>
		public decimal GetZusatzfoerderungen()
		{
			decimal result = 0;

			// Stellplätze
			result += AnzahlGaragen * Garage;
			result += AnzahlTiefgaragen * Tiefgarage;
			// Energiesparen
			result += FoerderungEnergiesparen * Stichtag.Nutzflaeche;

			if (HasBiomasse)
				result += Stichtag.Nutzflaeche * Biomasse;
			if (HasDaemmstoffe)
				result += Stichtag.Nutzflaeche * OekoDaemmstoffe;
			if (HasMaximal12Wohnungen)
				result += Stichtag.Nutzflaeche * Maximal12Wohnungen;
			if (HasPersonenaufzug)
				result += Stichtag.Nutzflaeche * Personenaufzug;
			if (HasSolaranlage)
				result += Stichtag.Nutzflaeche * Solaranlage;

			return result;
		}

		public decimal GetZuschuss(int jahr)
		{
			decimal tmp = 0;
			decimal zinsunterschied = 0;
			decimal result = 0;

			// Only dormitories receive the subsidy, which covers the part of the yearly percentage
			// above 1.0. Example at index 5: (1.057 − 1.0) on 120,000 gives 120000 * 0.057 / 100 /
			// 12 = 5.70. Indices 0 to 4 are below 1.0 and yield 0.
			if (CurrentFoerdertyp == (int)Foerdertyp.Wohnheim)
			{
				zinsunterschied = Annuitaeten[jahr].JahresAnnuitaetProzent - 1.0M;

				if (zinsunterschied > 0)
				{
					tmp = Darlehenshoehe;

					result = tmp * zinsunterschied / 100 / 12;
				}
			}
			return result;
		}
		#endregion //Methoden

		#region Properties
		public List<AnnuitaetenplanItem> Annuitaeten
		{
			get
			{
				// The list is built on first access. Entry Jahr n sits at index n − 1, which is
				// the index that GetRate and GetZuschuss expect.
				if (annuitaeten == null)
				{
					annuitaeten = new List<AnnuitaetenplanItem>();
					annuitaeten.Add(new AnnuitaetenplanItem(1, 0.701M));
					annuitaeten.Add(new AnnuitaetenplanItem(2, 0.770M));
					annuitaeten.Add(new AnnuitaetenplanItem(3, 0.840M));
					annuitaeten.Add(new AnnuitaetenplanItem(4, 0.911M));
					annuitaeten.Add(new AnnuitaetenplanItem(5, 0.984M));
					annuitaeten.Add(new AnnuitaetenplanItem(6, 1.057M));
					annuitaeten.Add(new AnnuitaetenplanItem(7, 1.132M));
					annuitaeten.Add(new AnnuitaetenplanItem(8, 1.207M));
					annuitaeten.Add(new AnnuitaetenplanItem(9, 1.284M));
					annuitaeten.Add(new AnnuitaetenplanItem(10, 1.362M));
					annuitaeten.Add(new AnnuitaetenplanItem(11, 1.441M));
					annuitaeten.Add(new AnnuitaetenplanItem(12, 1.522M));
					annuitaeten.Add(new AnnuitaetenplanItem(13, 1.603M));
					annuitaeten.Add(new AnnuitaetenplanItem(14, 1.686M));
					annuitaeten.Add(new AnnuitaetenplanItem(15, 1.770M));
					annuitaeten.Add(new AnnuitaetenplanItem(16, 1.884M));
					annuitaeten.Add(new AnnuitaetenplanItem(17, 2.000M));
					annuitaeten.Add(new AnnuitaetenplanItem(18, 2.118M));
					annuitaeten.Add(new AnnuitaetenplanItem(19, 2.239M));
					annuitaeten.Add(new AnnuitaetenplanItem(20, 2.362M));
					annuitaeten.Add(new AnnuitaetenplanItem(21, 2.487M));
					annuitaeten.Add(new AnnuitaetenplanItem(22, 2.615M));
					annuitaeten.Add(new AnnuitaetenplanItem(23, 2.746M));
					annuitaeten.Add(new AnnuitaetenplanItem(24, 2.879M));
					annuitaeten.Add(new AnnuitaetenplanItem(25, 3.015M));
					annuitaeten.Add(new AnnuitaetenplanItem(26, 6.426M));
					annuitaeten.Add(new AnnuitaetenplanItem(27, 6.567M));
					annuitaeten.Add(new AnnuitaetenplanItem(28, 6.712M));
					annuitaeten.Add(new AnnuitaetenplanItem(29, 6.859M));
					annuitaeten.Add(new AnnuitaetenplanItem(30, 7.009M));
					annuitaeten.Add(new AnnuitaetenplanItem(31, 7.162M));
					annuitaeten.Add(new AnnuitaetenplanItem(32, 7.318M));
					annuitaeten.Add(new AnnuitaetenplanItem(33, 7.477M));
					annuitaeten.Add(new AnnuitaetenplanItem(34, 7.639M));
					annuitaeten.Add(new AnnuitaetenplanItem(35, 7.805M));
					annuitaeten.Add(new AnnuitaetenplanItem(36, 7.974M));
					annuitaeten.Add(new AnnuitaetenplanItem(37, 8.146M));
				}

				return annuitaeten;
			}
		}
		public int AnzahlGaragen
		{
			get
			{
				return Convert.ToInt32(Context.GetString(nameof(FoerderVorlage_45), nameof(AnzahlGaragen), "0"));
			}
			set
			{
				Context.WriteString(nameof(FoerderVorlage_45), nameof(AnzahlGaragen), value.ToString());
			}
		}

		public int AnzahlTiefgaragen
		{
			get
			{
				return Convert.ToInt32(Context.GetString(nameof(FoerderVorlage_45), nameof(AnzahlTiefgaragen), "0"));
			}
			set
			{
				Context.WriteString(nameof(FoerderVorlage_45), nameof(AnzahlTiefgaragen), value.ToString());
			}
		}
		public int AnzahlWohnungen
		{
			get
			{
				return Convert.ToInt32(Context.GetString(nameof(FoerderVorlage_45), nameof(AnzahlWohnungen), "0"));
			}
			set
			{
				Context.WriteString(nameof(FoerderVorlage_45), nameof(AnzahlWohnungen), value.ToString());
			}
		}
		public new Beratung Beratung
		{
			get
			{
				// This hides the base member with 'new'. The Beratung is taken from the
				// FoerderStichtag's Context via 'as', so it is null when that Context is not a
				// Beratung.
				return FoerderStichtag.Context as Beratung;
			}
		}
		public decimal Biomasse
		{
			get
			{
				return 20.0M;
			}
		}
		public int CurrentEnergiesparen
		{
			get
			{
				return Convert.ToInt32(Context.GetString(nameof(FoerderVorlage_45), nameof(CurrentEnergiesparen), "0"));
			}
			set
			{
				Context.WriteString(nameof(FoerderVorlage_45), nameof(CurrentEnergiesparen), value.ToString());
			}
		}
		public int CurrentFoerdertyp
		{
			get
			{
				return Convert.ToInt32(Context.GetString(nameof(FoerderVorlage_45), nameof(CurrentFoerdertyp), "0"));
			}
			set
			{
				Context.WriteString(nameof(FoerderVorlage_45), nameof(CurrentFoerdertyp), value.ToString());
			}
		}
		public decimal CurrentLaufzeit
		{
			get
			{
				return Convert.ToDecimal(Context.GetString(nameof(FoerderVorlage_45), nameof(CurrentLaufzeit), "0.0"));
			}
			set
			{
				Context.WriteString(nameof(FoerderVorlage_45), nameof(CurrentLaufzeit), value.ToString());
			}
		}
		public IPrintableItem[] Darlehen
		{
			get
			{
				PrintableItem item = null;
				IPrintableItem[] result = null;

				result = new IPrintableItem[1];

				// The printed loan amount is GetFoerderhoehe, while rates and subsidies use the
				// entered Darlehenshoehe.
				item = new PrintableItem("Miet(kauf)wohnung, Eigentumswohnung, Wohnheim", string.Empty, GetFoerderhoehe());
				result[0] = item;

				return result;
			}
		}
		public decimal Darlehenshoehe
		{
			get
			{
				return Convert.ToDecimal(Context.GetString(nameof(FoerderVorlage_45), nameof(Darlehenshoehe), "0.0"));
			}
			set
			{
				Context.WriteString(nameof(FoerderVorlage_45), nameof(Darlehenshoehe), value.ToString());
			}
		}
		public decimal DurchschnittlichGefoerderteNutzflaeche
		{
			get
			{
				return 90.0M;
			}
		}
		public ArrayList EnergiesparenCollection
		{
			get
			{
				// The numeric values 0 to 3 are the ones that FoerderungEnergiesparen maps to 0,
				// 75, 150 and 200 per m².
				if (energiesparenCol == null)
				{
					energiesparenCol = new ArrayList();
					energiesparenCol.Add(new TextValuePair("keine Zusatzförderung", 0));
					energiesparenCol.Add(new TextValuePair("75 € für Niedrigenergiehaus (NEZ <= 45 kWh)", 1));
					energiesparenCol.Add(new TextValuePair("150 € für Niedrigstenergiehaus (NEZ <= 30 kWh)", 2));
					energiesparenCol.Add(new TextValuePair("200 € für > Passivhaus (NEZ <= 10 kWh)", 3));
				}

				return energiesparenCol;
			}
		}
		public ArrayList FoerdertypList
		{
			get
			{
				if (foerdertypList == null)
				{
					foerdertypList = new ArrayList();
					foerdertypList.Add(new TextValuePair("Mietwohnung", 0));
					foerdertypList.Add(new TextValuePair("Eigentumswohnung", 1));
					foerdertypList.Add(new TextValuePair("Wohnung durch Ein-, Um- oder Zubau", 2));
					foerdertypList.Add(new TextValuePair("Wohnheim", 3));
				}

				return foerdertypList;
			}
		}
		public decimal FoerderungEnergiesparen
		{
			get
			{
				decimal result = 0;

				// Any value other than 1, 2 or 3 yields 0.
				if (CurrentEnergiesparen == 1)
					result = 75.0M;
				else if (CurrentEnergiesparen == 2)
					result = 150.0M;
				else if (CurrentEnergiesparen == 3)
					result = 200.0M;

				return result;
			}
		}
		public decimal Garage
		{
			get
			{
				return 3000.0M;
			}
		}
		public bool HasBiomasse
		{
			get
			{
				// The flag is stored under the key "Biomasse" taken from nameof(Biomasse), the
				// per-m² amount property. Renaming that property would change the key and lose
				// saved values. Convert.ToBoolean accepts the "True" and "False" text that
				// bool.ToString writes.
				return Convert.ToBoolean(Context.GetString(nameof(FoerderVorlage_45), nameof(Biomasse), "false"));
			}
			set
			{
				Context.WriteString(nameof(FoerderVorlage_45), nameof(Biomasse), value.ToString());
			}
		}
		public bool HasDaemmstoffe
		{
			get
			{
				// Uses the literal key "Daemmstoffe", unlike the other flags, which use the name
				// of their own property.
				return Convert.ToBoolean(Context.GetString(nameof(FoerderVorlage_45), "Daemmstoffe", "false"));
			}
			set
			{
				Context.WriteString(nameof(FoerderVorlage_45), "Daemmstoffe", value.ToString());
			}
		}
		public bool HasMaximal12Wohnungen
		{
			get
			{
				return Convert.ToBoolean(Context.GetString(nameof(FoerderVorlage_45), nameof(HasMaximal12Wohnungen), "false"));
			}
			set
			{
				Context.WriteString(nameof(FoerderVorlage_45), nameof(HasMaximal12Wohnungen), value.ToString());
			}
		}
		public bool HasPersonenaufzug
		{
			get
			{
				return Convert.ToBoolean(Context.GetString(nameof(FoerderVorlage_45), nameof(HasPersonenaufzug), "false"));
			}
			set
			{
				Context.WriteString(nameof(FoerderVorlage_45), nameof(HasPersonenaufzug), value.ToString());
			}
		}
		public bool HasSolaranlage
		{
			get
			{
				return Convert.ToBoolean(Context.GetString(nameof(FoerderVorlage_45), nameof(HasSolaranlage), "false"));
			}
			set
			{
				Context.WriteString(nameof(FoerderVorlage_45), nameof(HasSolaranlage), value.ToString());
			}
		}
		public decimal Kosten
		{
			get
			{
				return Convert.ToDecimal(Context.GetString(nameof(FoerderVorlage_45), nameof(Kosten), "0.0"));
			}
			set
			{
				Context.WriteString(nameof(FoerderVorlage_45), nameof(Kosten), value.ToString());
			}
		}
		public int Laufzeit
		{
			get
			{
				return Convert.ToInt32(Context.GetString(nameof(FoerderVorlage_45), nameof(Laufzeit), "0"));
			}
			set
			{
				Context.WriteString(nameof(FoerderVorlage_45), nameof(Laufzeit), value.ToString());
			}
		}
		public ArrayList LaufzeitList
		{
			get
			{
				if (laufzeitList == null)
				{
					laufzeitList = new ArrayList();
					laufzeitList.Add(new TextValuePair("37 Jahre", 37M));
					laufzeitList.Add(new TextValuePair("38.2 Jahre", 38.2M));
					laufzeitList.Add(new TextValuePair("39.3 Jahre", 39.3M));
				}
				return laufzeitList;
			}
		}
		public decimal Maximal12Wohnungen
		{
			get
			{
				return 50.0M;
			}
		}
		public decimal Personenaufzug
		{
			get
			{
				return 50.0M;
			}
		}
		public decimal OekoDaemmstoffe
		{
			get
			{
				return 20.0M;
			}
		}
		public IPrintableItem[] Raten
		{
			get
			{
				PrintableItem item = null;
				IPrintableItem[] result = null;

				result = new IPrintableItem[1];

				// Only the first-year rate is printed. For rental flats this also runs the per-m²
				// check and Validate.
				item = new PrintableItem("Miet(kauf)wohnung, Eigentumswohnung, Wohnheim", string.Empty, GetRate(0));
				result[0] = item;

				return result;
			}
		}
		private decimal Solaranlage
		{
			get
			{
				return 20.0M;
			}
		}
		public FoerderStichtag_6 Stichtag
		{
			get
			{
				return FoerderStichtag as FoerderStichtag_6;
			}
		}
		public decimal Tiefgarage
		{
			get
			{
				return 6600.0M;
			}
		}
		public override Type ViewerType
		{
			get
			{
				return typeof(ctlFoerderVorlage_45_100101);
			}
		}
		public IPrintableItem[] Zuschuesse
		{
			get
			{
				PrintableItem item = null;
				IPrintableItem[] result = null;
				StringBuilder sb = null;

				if (CurrentFoerdertyp == (int)Foerdertyp.Wohnheim)
				{
					sb = new StringBuilder();
					sb.Append(@"	Der Zuschuss beträgt jenen Teil, der einen Zinssatz von 1 % nicht überschreitet");

					result = new IPrintableItem[1];

					// With the current table, year index 0 holds 0.701, which is below the 1.0
					// threshold, so this amount comes out as 0.
					item = new PrintableItem("Miet(kauf)wohnung, Eigentumswohnung, Wohnheim", sb.ToString(), GetZuschuss(0));
					result[0] = item;
				}
				else
					result = new IPrintableItem[0];

				return result;
			}
		}
		#endregion //Properties

		public FoerderVorlage_45()
		{

		}
		#region AnnuitaetenplanItem
		/// <summary>
		/// Holds one immutable pair of year number and yearly percentage, filled once by
		/// Annuitaeten.
		/// </summary>
		public class AnnuitaetenplanItem
		{
			decimal jahresannuitaetprozent;
			int jahr;

			public AnnuitaetenplanItem(int jahr, decimal jahresannuitaetprozent)
			{
				this.jahr = jahr;
				this.jahresannuitaetprozent = jahresannuitaetprozent;
			}

			public int Jahr
			{
				get
				{
					return jahr;
				}
			}
			public decimal JahresAnnuitaetProzent
			{
				get
				{
					return jahresannuitaetprozent;
				}
			}
		}
		#endregion//AnnuitaetenplanItem
	}
}
