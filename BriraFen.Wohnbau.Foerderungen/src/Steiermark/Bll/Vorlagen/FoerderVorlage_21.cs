/*
 * Computes a renovation loan rate, an ongoing subsidy and a one-time subsidy from values kept in
 * the Context store under the section "FoerderVorlage_21". Its defaults are derived from the
 * FoerderStichtag_3 cut-off data. GetRate converts an AkEngineFoerderung result at a fixed rate of
 * 7 into a monthly figure, while GetZuschuss returns a formula based on Kosten. GetEinmalZuschuss
 * combines the eco points and the stored house type value with floor areas. The print properties
 * and GetZeitlinie recompute these amounts on every access. Only the selection lists and the
 * income table are cached per instance.
 */
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Stichtage;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls;
using BriraFen.Wohnbau.Utility;
using System.Text;
using System.Collections;

using System;
using EinkommenItem = BriraFen.Wohnbau.Foerderungen.Utility.EinkommenItem;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen
{
	/// <summary>
	/// Berechnung eines Kostenbeitrags eines privaten Sanierungsprojekts mit Baubeginn nach
	/// dem 30. September 1998 für die Sanierung von mindestens 30 Wohnungen
	/// im gemeinnützigen Wohnungsbereich.
	/// </summary>
	[Serializable]
	public class FoerderVorlage_21 : FoerderVorlage, 
		IPrintableDarlehen, IPrintableZuschuesse, IPrintableZuschuesseEinmalig, IZeitlinie, IPrintableRaten
	{
		/// <summary>
		/// Selection lists and income table, each created on first read and reused for the
		/// instance.
		/// </summary>
		protected ArrayList hausArt;
		protected ArrayList oekoList;
		protected ArrayList wohnungsTyp;
		protected EinkommenCollection col;

		#region FoerderVorlage_21 CTOR
		
		public FoerderVorlage_21()
		{
		}

		#endregion

		#region CurrentHausArt

		/// <summary>
		/// The stored number is multiplied directly by FoerderNutzflaeche in GetEinmalZuschuss, so
		/// storing a HausArt value such as 60 adds 60 per square metre.
		/// </summary>
		public int CurrentHausArt
		{
			get
			{
				return Convert.ToInt32 (Context.GetString ("FoerderVorlage_21", "CurrentHausArt",
					"0"));
			}
			set
			{
				Context.WriteString ("FoerderVorlage_21", "CurrentHausArt",
					value.ToString ());
			}
		}

		#endregion

		#region CurrentOekoMassnahme

		public int CurrentOekoMassnahme
		{
			get
			{
				return Convert.ToInt32 (Context.GetString ("FoerderVorlage_21", "CurrentOekoMassnahme",
					"0"));
			}
			set
			{
				Context.WriteString ("FoerderVorlage_21", "CurrentOekoMassnahme",
					value.ToString ());
			}
		}

		#endregion

		#region CurrentWohnungsTyp

		public int CurrentWohnungsTyp
		{
			get
			{
				return Convert.ToInt32 (Context.GetString ("FoerderVorlage_21", "CurrentWohnungsTyp",
					"0"));
			}
			set
			{
				Context.WriteString ("FoerderVorlage_21", "CurrentWohnungsTyp",
					value.ToString ());
			}
		}

		#endregion

		#region Darlehen

		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] _p = null;

				_p = new IPrintableItem[1];
				// The loan line shows Kosten as the amount, with no detail text.
				_p[0] = new PrintableItem (Bezeichnung, string.Empty, Kosten);

				return _p;
			}
		}

		#endregion

		#region EinkommenCollection

		/// <summary>
		/// Created once per instance with base value 4500 and entries keyed 1 and 2, with limits
		/// 34000 and 51000. MaxEinkommen looks it up by Stichtag.Personen.
		/// </summary>
		protected EinkommenCollection EinkommenCollection
		{
			get
			{
				if (col == null)
				{
					col = new EinkommenCollection (4500);
					col.Add (new EinkommenItem (1, 34000));
					col.Add (new EinkommenItem (2, 51000));
				}
				return col;
			}
		}

		#endregion

		#region FoerderungsBetrag

		/// <summary>
		/// Stored under the key "FoerderBetrag", which differs from the property name.
		/// </summary>
		public decimal FoerderungsBetrag
		{
			get
			{
				return Convert.ToDecimal (Context.GetString ("FoerderVorlage_21",  "FoerderBetrag",
					"0.0"));
			}
			set
			{
				Context.WriteString ("FoerderVorlage_21", "FoerderBetrag",
					value.ToString ());
			}
		}

		#endregion

		#region FoerderNutzflaeche

		/// <summary>
		/// The default is the smallest of three values: the area listed for Stichtag.Personen,
		/// FoerderNutzflaecheMax and the actual Nutzflaeche. For example, 90, 80 and 70 give 70. A
		/// value stored under "FoerderNutzflaeche" replaces this default.
		/// </summary>
		public decimal FoerderNutzflaeche
		{
			get
			{
				decimal _max = new decimal(0);

				_max = Stichtag.Nutzflaechen[Stichtag.Personen].Nutzflaeche;
				if (_max > Stichtag.FoerderNutzflaecheMax)
				{
					_max = Stichtag.FoerderNutzflaecheMax;
				}

				if (Stichtag.Nutzflaeche < _max)
				{
					_max = Stichtag.Nutzflaeche;
				}

				return Convert.ToDecimal (Context.GetString ("FoerderVorlage_21", "FoerderNutzflaeche",
					_max.ToString ()));
			}
		}

		#endregion

		#region FoerderungOekoPunkteNichtRueckzahlbar

		/// <summary>
		/// Fixed factor applied per eco point in GetEinmalZuschuss.
		/// </summary>
		public decimal FoerderungOekoPunkteNichtRueckzahlbar
		{
			get
			{
				return 3;
			}
		}

		#endregion

		#region FoerderungOekoPunkteRueckzahlbar

		public decimal FoerderungOekoPunkteRueckzahlbar
		{
			get
			{
				return 7;
			}
		}

		#endregion

		#region HausArt

		public ArrayList HausArt 
		{

			get
			{
				if (hausArt == null)
				{
					hausArt = new ArrayList ();
					hausArt.Add (new TextValuePair ("Standard", 0));
					hausArt.Add (new TextValuePair ("Niedrigenergiehaus", 60));
					hausArt.Add (new TextValuePair ("Superniedrigenergiehaus", 70));
					hausArt.Add (new TextValuePair ("Passivhaus", 90));
				}
				return hausArt;
			}
		}

		#endregion

		#region JahresEinkommen

		/// <summary>
		/// Defaults to twelve times Stichtag.Beratung.Einkommen.Betrag, e.g. 2500 gives 30000; a
		/// stored value overrides it.
		/// </summary>
		public decimal JahresEinkommen
		{
			get
			{
				decimal _j = new decimal(0);

				_j = Stichtag.Beratung.Einkommen.Betrag * 12;

				return Convert.ToDecimal (Context.GetString ("FoerderVorlage_21", "JahresEinkommen",
					_j.ToString ()));
			}
		}

		#endregion

		#region Kosten

		public decimal Kosten
		{
			get
			{
				return Convert.ToDecimal (Context.GetString ("FoerderVorlage_21", "Kosten",
					"0.0"));
			}
			set
			{
				Context.WriteString ("FoerderVorlage_21", "Kosten",
					value.ToString ());
			}
		}

		#endregion

		#region Laufzeit

		/// <summary>
		/// Term in years, default 10, shared by both engine calls, the printed texts and the
		/// timeline.
		/// </summary>
		public int Laufzeit
		{
			get
			{
				return Convert.ToInt16 (Context.GetString ("FoerderVorlage_21", "Laufzeit",
					"10"));
			}
		}

		#endregion

		#region MaxEinkommen

		/// <summary>
		/// The default is the EinkommenCollection limit for Stichtag.Personen. A stored value
		/// overrides it, and the setter writes only that override.
		/// </summary>
		public decimal MaxEinkommen 
		{
			get
			{
				decimal _e = new decimal(0);

				_e = EinkommenCollection[Stichtag.Personen].Grenze;

				return Convert.ToDecimal (Context.GetString ("FoerderVorlage_21", "MaxEinkommen",
					_e.ToString ()));
			}
			set
			{
				Context.WriteString ("FoerderVorlage_21", "MaxEinkommen",
					value.ToString ());
			}
		}

		#endregion

		#region OekoPunkte1

		public int OekoPunkte1
		{
			get
			{
				return Convert.ToInt32 (Context.GetString ("FoerderVorlage_21", "OekoPunkte1", 
					"0"));
			}
			set
			{
				Context.WriteString ("FoerderVorlage_21", "OekoPunkte1",
					value.ToString ());
			}
		}

		#endregion

		#region OekoPunkte2

		public int OekoPunkte2
		{
			get
			{
				return Convert.ToInt32 (Context.GetString ("FoerderVorlage_21", "OekoPunkte2", 
					"0"));
			}
			set
			{
				Context.WriteString ("FoerderVorlage_21", "OekoPunkte2",
					value.ToString ());
			}
		}

		#endregion

		#region OekoPunkte3

		public int OekoPunkte3
		{
			get
			{
				return Convert.ToInt32 (Context.GetString ("FoerderVorlage_21", "OekoPunkte3", 
					"0"));
			}
			set
			{
				Context.WriteString ("FoerderVorlage_21", "OekoPunkte3",
					value.ToString ());
			}
		}

		#endregion

		#region OekoPunkteGesamt

		/// <summary>
		/// Sum of the three stored point values; GetEinmalZuschuss adds its eco part only when this
		/// is above zero.
		/// </summary>
		public int OekoPunkteGesamt
		{
			get
			{
				return OekoPunkte1 + OekoPunkte2 + OekoPunkte3;
			}
		}

		#endregion

		#region Raten

		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] _pi = null;
				StringBuilder _builder = null;

				// The percentage shown is Stichtag.WartungZinssatzSanierung with three decimals;
				// the amount comes from GetRate.
				_builder = new StringBuilder (string.Format ("\t{0} Jahre Laufzeit, {1} % Zinssatz", Laufzeit.ToString (), Format.Betrag (Stichtag.WartungZinssatzSanierung, 3)));
				
				_pi = new IPrintableItem[1];
				_pi[0] = new PrintableItem (Bezeichnung, _builder.ToString (), GetRate());

				return _pi;
			}
		}

		#endregion

		#region Stichtag

		/// <summary>
		/// Hides the base Stichtag with a cast that returns null if FoerderStichtag is another
		/// type, so every property reading Stichtag would then throw.
		/// </summary>
		public new FoerderStichtag_3 Stichtag
		{
			get
			{
				return FoerderStichtag as FoerderStichtag_3;
			}
		}

		#endregion
		
		#region ViewerType
		
		public override Type ViewerType
		{
			get
			{
				return typeof (ctlFoerderVorlage_21_090101);
			}
		}

		#endregion

		#region WohnungsTyp

		public ArrayList WohnungsTyp 
		{
			get
			{
				if (wohnungsTyp == null)
				{
					wohnungsTyp = new ArrayList ();
					wohnungsTyp.Add (new TextValuePair ("Eigentumswohnung", 0));
					wohnungsTyp.Add (new TextValuePair ("Mietwohnung", 1));
					wohnungsTyp.Add (new TextValuePair ("Mietkaufwohnung", 2));
					wohnungsTyp.Add (new TextValuePair ("Sozialmietwohnung", 3));
					wohnungsTyp.Add (new TextValuePair ("Wohnheim", 4));
				}
				return wohnungsTyp;
			}
		}

		#endregion

		#region Zuschuesse

		public IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] _pi = null;
				StringBuilder _builder = null;

				_builder = new StringBuilder (string.Format ("\t{0} Jahre Laufzeit", Laufzeit));

				_pi = new IPrintableItem[1];
				_pi[0] = new PrintableItem (Bezeichnung, _builder.ToString (), GetZuschuss());

				return _pi;
			}
		}

		#endregion

		#region ZuschuesseEinmalig

		/// <summary>
		/// Returns an empty array when GetEinmalZuschuss is zero or negative, so no one-time line
		/// is printed. Otherwise it returns one line with empty detail text.
		/// </summary>
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				decimal _ze = new decimal(0);
				IPrintableItem[] _pi = null;
				PrintableItem _z = null;
				StringBuilder _builder = null;

				_ze = GetEinmalZuschuss();

				if (_ze > 0)
				{
					_builder = new StringBuilder ();
					_pi = new IPrintableItem[1];

					_z = new PrintableItem (Bezeichnung, _builder.ToString (), _ze);
					_pi[0] = _z;
				}
				else
				{
					_pi = new IPrintableItem[0];
				}

				return _pi;
			}
		}

		#endregion

		#region GetEinmalZuschuss

		/// <summary>
		/// The eco part is total points × 10 × 3 × the actual Nutzflaeche. The house part is
		/// CurrentHausArt × FoerderNutzflaeche. For example, 4 points, Nutzflaeche 100,
		/// CurrentHausArt 60 and FoerderNutzflaeche 80 give 12000 + 4800 = 16800.
		/// </summary>
		public decimal GetEinmalZuschuss()
		{
			decimal zihs = new decimal(0);
			int _punkte = 0;

			// nur wenn es Öko-Punkte gibt
			if (OekoPunkteGesamt > 0)
			{
				_punkte = OekoPunkteGesamt * 10;
				zihs = FoerderungOekoPunkteNichtRueckzahlbar * Stichtag.Nutzflaeche * _punkte;
			}

			// The house-type part is added even when there are no eco points.
			zihs = zihs + CurrentHausArt * FoerderNutzflaeche;

			return zihs;
		}

		#endregion

		#region GetGesamtbelastung

		/// <summary>
		/// Ongoing monthly burden: GetRate minus GetZuschuss.
		/// </summary>
		public decimal GetGesamtbelastung()
		{
			return GetRate () - GetZuschuss ();			
		}

		#endregion

		#region GetRate

		public decimal GetRate()
		{
			AkEngineFoerderung _ak = null;
			decimal _rate = new decimal(0);

			// The fourth argument fixes the interest rate at 7, regardless of any stored value.
			// The engine also uses half-yearly periods, 30/360 days, payment in arrears and
			// Laufzeit years.
			_ak = new AkEngineFoerderung (
				Kosten,
				0,
				0,
				7,
				Periode.GetPeriode (Periode.ID_HalbJahr),
				Kredit.ZinstageTyp.GetZinstageTyp (Kredit.ZinstageTyp.Id_30360),
				Periode.GetPeriode (Periode.ID_HalbJahr),
				Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp (Kredit.ZahlungsweiseTyp.Nachschuessig),
				Laufzeit);

			_rate = _ak.GetRate ();
			// Converted through Periode.Monatlich with the half-yearly period.
			_rate = Periode.Monatlich (_rate, Periode.GetPeriode (Periode.ID_HalbJahr));

			return _rate;
		}

		#endregion

		#region GetZeitlinie

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie _z = null;
			Zeitlinie.Monat start = null;
			Zeitlinie.Monat ende = null;

			_z = new Zeitlinie (Bezeichnung);

			start = new Zeitlinie.Monat (Stichtag.Beratung.Fertigstellungsdatum);
			// The end month is inclusive: Laufzeit 10 spans 120 months, starting with the
			// completion month.
			ende = start.AddMonths (Laufzeit * 12 - 1);

			_z.AddParameter (new Zeitlinie.Parameter ("monatliche Rate", start, ende, -GetRate()));
			_z.AddParameter (new Zeitlinie.Parameter ("monatlicher Zuschuss", start, ende, GetZuschuss()));

			return _z;
		}

		#endregion

		#region GetZuschuss

		public decimal GetZuschuss()
		{
			decimal _z = new decimal(0);
			decimal _zs = new decimal(0);
			AkEngineFoerderung _ak = null;

			// Engine at a fixed 0.5 over Kosten and Laufzeit; its monthly figure is stored in _zs.
			_ak = new AkEngineFoerderung (
				Kosten,
				0,
				0,
				(decimal) 0.5,
				Periode.GetPeriode (Periode.ID_HalbJahr),
				Kredit.ZinstageTyp.GetZinstageTyp (Kredit.ZinstageTyp.Id_30360),
				Periode.GetPeriode (Periode.ID_HalbJahr),
				Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp (Kredit.ZahlungsweiseTyp.Nachschuessig),
				Laufzeit);

			_zs = _ak.GetRate ();
			_zs = Periode.Monatlich (_zs, Periode.GetPeriode (Periode.ID_HalbJahr));

			// The returned subsidy is Kosten × 0.0096215 / 6, e.g. 60000 gives ≈ 96.22.
			_z = Kosten * (decimal) 96215E-7 / 6;

			return _z;
		}

		#endregion
	}
}
