/*
 * Collects the cost amounts, choices, loan term and interest rate for one renovation scheme and
 * turns them into monthly instalments, monthly subsidies, one-time grants, printable line items
 * and a timeline. Every input is stored as a string in Context under the section
 * "FoerderVorlage_6" and parsed again on each read, so nothing is cached except the table of
 * maximum amounts. Stichtag supplies the usable floor area, the default interest rate and the
 * completion date. The flags CurrentDEHeizung and CurrentDEBehindertenMassnahmen switch heating
 * and disability measures between two modes: 0 counts the amount into instalments and monthly
 * subsidies, and 1 removes it from those and from the Darlehen total and lists a one-time grant
 * for it instead.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
	public class FoerderVorlage_6 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IPrintableZuschuesse, IPrintableZuschuesseEinmalig, IZeitlinie
	{
		/// <summary>
		/// Holds the table of maximum amounts; it stays null until MaxFoerderbetraege first builds
		/// it, and is then reused for the life of the instance.
		/// </summary>
		internal FoerderStichtag_1.MaxFoerderBetrag.Collection mfbCol;

		public FoerderVorlage_6()
		{
		}

		public override Type ViewerType
		{
			get { return typeof(ctlFoerderVorlage_6); }
		}

		public FoerderStichtag_1 Stichtag
		{
			get { return (FoerderStichtag as FoerderStichtag_1); }
		}

		internal FoerderStichtag_1.MaxFoerderBetrag.Collection MaxFoerderbetraege
		{
			get
			{
				if (mfbCol == null)
				{
					// The first constructor argument of each entry (0 to 3) matches the value of
					// CurrentMaxFoerderbetrag that MaxFoerderbetrag uses to index this collection.
					// Entries 0 and 3 are rates per m² and entries 1 and 2 are flat amounts.
					mfbCol = new FoerderStichtag_1.MaxFoerderBetrag.Collection();
					mfbCol.Add(new FoerderStichtag_1.MaxFoerderBetrag(0, "220,-- pro m² Kleinwohnungen 22 - 40 m²", 220));
					mfbCol.Add(new FoerderStichtag_1.MaxFoerderBetrag(1, "12.000,-- Höchstgrenze", 12000));
					mfbCol.Add(new FoerderStichtag_1.MaxFoerderBetrag(2, "24.000,-- Wohnungszusammenlegung", 24000));
					mfbCol.Add(new FoerderStichtag_1.MaxFoerderBetrag(3, "580,-- pro m² Beseitigung Substandard", 580));
				}
				return mfbCol;
			}
		}

		/// <summary>
		/// A new list is built on every read. Its values 0 and 1 are the same values that the
		/// CurrentDEHeizung and CurrentDEBehindertenMassnahmen flags are tested against.
		/// </summary>
		public ArrayList DarlehenEigenmittel
		{
			get
			{
				ArrayList list = null;
				list = new ArrayList();
				list.Add(new TextValuePair("Darlehen", 0));
				list.Add(new TextValuePair("Eigenmittel", 1));
				return list;
			}
		}

		public int CurrentMaxFoerderbetrag
		{
			// Defaults to "0" when nothing is stored. Convert.ToInt32 throws a FormatException if
			// the stored text is not an integer.
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_6", "CurrentMaxFoerderbetrag", "0")); }
			set { Context.WriteString("FoerderVorlage_6", "CurrentMaxFoerderbetrag", value.ToString()); }
		}

		/// <summary>
		/// Flag read as 0 or 1: when it is 1, heating costs leave the instalment, monthly subsidy
		/// and Darlehen totals and appear only as a one-time grant.
		/// </summary>
		public int CurrentDEHeizung
		{
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_6", "CurrentDEHeizung", "0")); }
			set { Context.WriteString("FoerderVorlage_6", "CurrentDEHeizung", value.ToString()); }
		}

		/// <summary>
		/// Same switch as CurrentDEHeizung, applied to the disability measures amount.
		/// </summary>
		public int CurrentDEBehindertenMassnahmen
		{
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_6", "CurrentDEBehindertenMassnahmen", "0")); }
			set { Context.WriteString("FoerderVorlage_6", "CurrentDEBehindertenMassnahmen", value.ToString()); }
		}

		/// <summary>
		/// Chooses the cap from the selected table entry. For an area of 30 m² with selection 0 the
		/// result is 30 × 220 = 6600; for 50 m² with selection 0 it is 0; selection 1 gives a flat
		/// 12000; selection 3 with 100 m² gives 58000. Any area above 150 gives 0.
		/// </summary>
		public decimal MaxFoerderbetrag
		{
			get
			{
				decimal value = 0;


				if (Stichtag.Nutzflaeche <= 150)
				{
					if (CurrentMaxFoerderbetrag == 0)
					{
						if (Stichtag.Nutzflaeche >= 22 && Stichtag.Nutzflaeche <= 40)
						{
							value = Stichtag.Nutzflaeche * MaxFoerderbetraege[CurrentMaxFoerderbetrag].Betrag;
						}
					}
					else if (CurrentMaxFoerderbetrag == 3)
					{
						value = Stichtag.Nutzflaeche * MaxFoerderbetraege[CurrentMaxFoerderbetrag].Betrag;
						
						// Caps the result of the per-m² substandard rate at 87000.
						if (value > Convert.ToDecimal(87000))
						{
							value = Convert.ToDecimal(87000);
						}
					}
					else
					{
						value = MaxFoerderbetraege[CurrentMaxFoerderbetrag].Betrag;
					}
				}

				// Every read re-evaluates both rule conditions through BrokenRules.Assert, so
				// reading this property changes the rule state as a side effect.
				this.BrokenRules.Assert("NutzflaecheZuHoch", "Keine Gewährung der Förderung, da die angegebene Nutzfläche zu hoch ist!", Stichtag.Nutzflaeche > 150);
				this.BrokenRules.Assert("UngültigeEingabe", "Die Förderhöhe ist für die angegebene Nutzfläche nicht zulässig!", (Stichtag.Nutzflaeche < 22 || Stichtag.Nutzflaeche > 40) && CurrentMaxFoerderbetrag == 0);

				return value;
			}
		}

		public decimal Zinssatz
		{
			// The default is the Stichtag rate turned into a string and parsed back, so both
			// conversions use the current culture's number format.
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_6", "Zinssatz", Stichtag.WartungZinssatzSanierungWohnungen.ToString())); }
			set { Context.WriteString("FoerderVorlage_6", "Zinssatz", value.ToString()); }
		}

		public int Laufzeit
		{
			get { return Convert.ToInt32(Context.GetString("FoerderVorlage_6", "Laufzeit", "10")); }
			set
			{
				// The value is written before the rule is checked, so a term other than 5 or 10 is
				// still stored. Elsewhere, any term other than 10 is treated with the 5-year
				// percentages.
				Context.WriteString("FoerderVorlage_6", "Laufzeit", value.ToString());
				this.BrokenRules.Assert("BmUngueltigeLaufzeit", "Die Laufzeit des Darlehens kann nur 5 oder 10 Jahre betragen!", value != 5 && value != 10);
			}
		}

		/// <summary>
		/// Sums all cost inputs and subtracts the heating and disability amounts whose flag is 1.
		/// For example, costs of 10000 with heating 3000 and its flag at 1 give one item of 7000. A
		/// total of zero or less yields an empty array rather than null.
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] items = null;
				PrintableItem item = null;
				decimal kostenGesamt = 0;

				kostenGesamt = GetSummeKosten();

				if (CurrentDEBehindertenMassnahmen == 1)
				{
					kostenGesamt -= Behindertenmassnahmen;
				}
				if (CurrentDEHeizung == 1)
				{
					kostenGesamt -= Heizung;
				}


				if (kostenGesamt > 0)
				{
					items = new IPrintableItem[1];
					item = new PrintableItem(Bezeichnung, string.Empty, kostenGesamt);

					items[0] = item;
				}
				else
				{
					items = new IPrintableItem[0];
				}

				return items;
			}
		}

		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] items = null;
				PrintableItem item = null;
				System.Text.StringBuilder descrSb = null;

				descrSb = new System.Text.StringBuilder();
				
				// GetSummeRaten is evaluated twice here, and each call builds new instalment
				// engines for all seven measures.
				if (GetSummeRaten() > 0)
				{
					items = new IPrintableItem[1];
					// The description starts with a tab and formats the interest rate with three
					// decimals through Format.Betrag.
					descrSb.Append("\t" + Laufzeit.ToString() + " Jahre Laufzeit, " + Format.Betrag(Zinssatz, 3) + " % Zinssatz");
					item = new PrintableItem(Bezeichnung, descrSb.ToString(), GetSummeRaten());

					items[0] = item;
				}
				else
				{
					items = new IPrintableItem[0];
				}

				return items;
			}
		}

		public virtual IPrintableItem[] Zuschuesse
		{
			get
			{
				IPrintableItem[] items = null;
				PrintableItem item = null;
				System.Text.StringBuilder descrSb = null;

				descrSb = new System.Text.StringBuilder();

				// Lists the summed monthly subsidy as one item, or returns an empty array when
				// that sum is not positive.
				if (GetSummeZuschuesse() > 0)
				{
					items = new IPrintableItem[1];
					descrSb.Append("\t" + Laufzeit.ToString() + " Jahre Laufzeit");
					item = new PrintableItem(Bezeichnung, descrSb.ToString(), GetSummeZuschuesse());

					items[0] = item;
				}
				else
				{
					items = new IPrintableItem[0];
				}

				return items;
			}
		}

		/// <summary>
		/// Builds the items in a fixed order: disability measures, then heating, then the door,
		/// giving 0 to 3 entries. Disability and heating are listed whenever their flag is 1, even
		/// if their amount is 0, while the door is listed only when its grant is above 0.
		/// </summary>
		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] items = null;
				PrintableItem item = null;

				if (CurrentDEBehindertenMassnahmen == 1)
				{
					if (CurrentDEHeizung == 1)
					{
						if (GetEinmalzuschussTuere() > 0)
						{
							items = new IPrintableItem[3];
							item = new PrintableItem(this.Bezeichnung + " Behindertenmaßnahmen", string.Empty, GetEinmalzuschussBehindertenMassnahmen());
							items[0] = item;
							item = new PrintableItem(this.Bezeichnung + " Heizungsinstallation", string.Empty, GetEinmalzuschussHeizung());
							items[1] = item;
							item = new PrintableItem(this.Bezeichnung + " einbruchshemmende Türe", string.Empty, GetEinmalzuschussTuere());
							items[2] = item;
						}
						else
						{
							items = new IPrintableItem[2];
							item = new PrintableItem(this.Bezeichnung + " Behindertenmaßnahmen", string.Empty, GetEinmalzuschussBehindertenMassnahmen());
							items[0] = item;
							item = new PrintableItem(this.Bezeichnung + " Heizungsinstallation", string.Empty, GetEinmalzuschussHeizung());
							items[1] = item;
						}
					}
					else
					{
						if (GetEinmalzuschussTuere() > 0)
						{
							items = new IPrintableItem[2];
							item = new PrintableItem(this.Bezeichnung + " Behindertenmaßnahmen", string.Empty, GetEinmalzuschussBehindertenMassnahmen());
							items[0] = item;
							item = new PrintableItem(this.Bezeichnung + " einbruchshemmende Türe", string.Empty, GetEinmalzuschussTuere());
							items[1] = item;
						}
						else
						{
							items = new IPrintableItem[1];
							item = new PrintableItem(this.Bezeichnung + " Behindertenmaßnahmen", string.Empty, GetEinmalzuschussBehindertenMassnahmen());
							items[0] = item;
						}
					}
				}
				else
				{
					if (CurrentDEHeizung == 1)
					{
						if (GetEinmalzuschussTuere() > 0)
						{
							items = new IPrintableItem[2];
							item = new PrintableItem(this.Bezeichnung + " Heizungsinstallation", string.Empty, GetEinmalzuschussHeizung());
							items[0] = item;
							item = new PrintableItem(this.Bezeichnung + " einbruchshemmende Türe", string.Empty, GetEinmalzuschussTuere());
							items[1] = item;
						}
						else
						{
							items = new IPrintableItem[1];
							item = new PrintableItem(this.Bezeichnung + " Heizungsinstallation", string.Empty, GetEinmalzuschussHeizung());
							items[0] = item;
						}
					}
					else
					{
						if (GetEinmalzuschussTuere() > 0)
						{
							items = new IPrintableItem[1];
							item = new PrintableItem(this.Bezeichnung + " einbruchshemmende Türe", string.Empty, GetEinmalzuschussTuere());
							items[0] = item;
						}
						else
						{
							items = new IPrintableItem[0];
						}
					}
				}

				return items;
			}
		}

		/// <summary>
		/// Like the other cost inputs below, this is stored as a string in Context with a default
		/// of "0" and parsed with Convert on every read.
		/// </summary>
		public decimal Behindertenmassnahmen
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_6", "Behindertenmassnahmen", "0")); }
			set { Context.WriteString("FoerderVorlage_6", "Behindertenmassnahmen", value.ToString()); }
		}

		public bool EigenmittelBehindertenmassnahmen
		{
			// Booleans are written with bool.ToString and parsed with Convert.ToBoolean; the
			// default is "false".
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_6", "EigenmittelBehindertenmassnahmen", "false")); }
			set { Context.WriteString("FoerderVorlage_6", "EigenmittelBehindertenmassnahmen", value.ToString()); }
		}

		public decimal Heizung
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_6", "Heizung", "0")); }
			set { Context.WriteString("FoerderVorlage_6", "Heizung", value.ToString()); }
		}

		public bool EigenmittelHeizung
		{
			get { return Convert.ToBoolean(Context.GetString("FoerderVorlage_6", "EigenmittelHeizung", "false")); }
			set { Context.WriteString("FoerderVorlage_6", "EigenmittelHeizung", value.ToString()); }
		}

		public decimal WCBetrag
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_6", "WCBetrag", "0")); }
			set { Context.WriteString("FoerderVorlage_6", "WCBetrag", value.ToString()); }
		}

		public decimal BadBetrag
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_6", "BadBetrag", "0")); }
			set { Context.WriteString("FoerderVorlage_6", "BadBetrag", value.ToString()); }
		}

		public decimal Schallschutzfenster
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_6", "Schallschutzfenster", "0")); }
			set { Context.WriteString("FoerderVorlage_6", "Schallschutzfenster", value.ToString()); }
		}

		public decimal Waermeschutzfenster
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_6", "Waermeschutzfenster", "0")); }
			set { Context.WriteString("FoerderVorlage_6", "Waermeschutzfenster", value.ToString()); }
		}

		public decimal SonstigeMassnahmen
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_6", "SonstigeMassnahmen", "0")); }
			set { Context.WriteString("FoerderVorlage_6", "SonstigeMassnahmen", value.ToString()); }
		}

		public decimal Wohnungstuere
		{
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_6", "Wohnungstuere", "0")); }
			set { Context.WriteString("FoerderVorlage_6", "Wohnungstuere", value.ToString()); }
		}

		/// <summary>
		/// Fixed at 2000. This is the door amount at which GetEinmalzuschussTuere reaches its 400
		/// cap (20 % of 2000).
		/// </summary>
		public decimal MaxWohnungstuere
		{
			get { return Convert.ToDecimal(2000); }
		}

		/// <summary>
		/// Returns 0 when the flag is 1. Otherwise the engine computes a rate for the amount with
		/// half-yearly periods, a 30/360 day count, payment in arrears and Laufzeit years, and
		/// Periode.Monatlich converts that half-yearly rate into a monthly one.
		/// </summary>
		public decimal GetRateBehindertenMassnahme()
		{
			decimal value = 0;
			AkEngineFoerderung akEngine = null;

			if (CurrentDEBehindertenMassnahmen == 0)
			{
				akEngine = new AkEngineFoerderung(Behindertenmassnahmen,
					0, 0, Zinssatz, Periode.GetPeriode(Periode.ID_HalbJahr), Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360),
					Periode.GetPeriode(Periode.ID_HalbJahr),
					Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig), (Convert.ToDecimal(Laufzeit)));

				value = akEngine.GetRate();

				value = Periode.Monatlich(value, Periode.GetPeriode(Periode.ID_HalbJahr));
			}
			
			return value;
		}
		/// <summary>
		/// Same calculation as GetRateBehindertenMassnahme, applied to Heizung and gated by
		/// CurrentDEHeizung.
		/// </summary>
		public decimal GetRateHeizung()
		{
			decimal value = 0;
			AkEngineFoerderung akEngine = null;

			if (CurrentDEHeizung == 0)
			{
				akEngine = new AkEngineFoerderung(Heizung,
					0, 0, Zinssatz, Periode.GetPeriode(Periode.ID_HalbJahr), Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360),
					Periode.GetPeriode(Periode.ID_HalbJahr),
					Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig), (Convert.ToDecimal(Laufzeit)));

				value = akEngine.GetRate();

				value = Periode.Monatlich(value, Periode.GetPeriode(Periode.ID_HalbJahr));
			}
			
			return value;
		}
		/// <summary>
		/// This instalment and those for bath, sound-proof windows, heat-insulating windows and
		/// other measures use the same engine settings as above, with no flag check, so a zero
		/// amount is still passed to the engine.
		/// </summary>
		public decimal GetRateWCEinbau()
		{
			decimal value = 0;
			AkEngineFoerderung akEngine = null;

			akEngine = new AkEngineFoerderung(WCBetrag,
				0, 0, Zinssatz, Periode.GetPeriode(Periode.ID_HalbJahr), Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360),
				Periode.GetPeriode(Periode.ID_HalbJahr),
				Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig), (Convert.ToDecimal(Laufzeit)));

			value = akEngine.GetRate();

			value = Periode.Monatlich(value, Periode.GetPeriode(Periode.ID_HalbJahr));
			
			return value;
		}
		public decimal GetRateBadEinbau()
		{
			decimal value = 0;
			AkEngineFoerderung akEngine = null;

			akEngine = new AkEngineFoerderung(BadBetrag,
				0, 0, Zinssatz, Periode.GetPeriode(Periode.ID_HalbJahr), Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360),
				Periode.GetPeriode(Periode.ID_HalbJahr),
				Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig), (Convert.ToDecimal(Laufzeit)));

			value = akEngine.GetRate();

			value = Periode.Monatlich(value, Periode.GetPeriode(Periode.ID_HalbJahr));
			
			return value;
		}
		public decimal GetRateSchallfenster()
		{
			decimal value = 0;
			AkEngineFoerderung akEngine = null;

			akEngine = new AkEngineFoerderung(Schallschutzfenster,
				0, 0, Zinssatz, Periode.GetPeriode(Periode.ID_HalbJahr), Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360),
				Periode.GetPeriode(Periode.ID_HalbJahr),
				Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig), (Convert.ToDecimal(Laufzeit)));

			value = akEngine.GetRate();

			value = Periode.Monatlich(value, Periode.GetPeriode(Periode.ID_HalbJahr));
			
			return value;
		}
		public decimal GetRateWaermeschutzfenster()
		{
			decimal value = 0;
			AkEngineFoerderung akEngine = null;

			akEngine = new AkEngineFoerderung(Waermeschutzfenster,
				0, 0, Zinssatz, Periode.GetPeriode(Periode.ID_HalbJahr), Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360),
				Periode.GetPeriode(Periode.ID_HalbJahr),
				Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig), (Convert.ToDecimal(Laufzeit)));

			value = akEngine.GetRate();

			value = Periode.Monatlich(value, Periode.GetPeriode(Periode.ID_HalbJahr));
			
			return value;
		}
		public decimal GetRateSonstigeMassnahmen()
		{
			decimal value = 0;
			AkEngineFoerderung akEngine = null;

			akEngine = new AkEngineFoerderung(SonstigeMassnahmen,
				0, 0, Zinssatz, Periode.GetPeriode(Periode.ID_HalbJahr), Kredit.ZinstageTyp.GetZinstageTyp(Kredit.ZinstageTyp.Id_30360),
				Periode.GetPeriode(Periode.ID_HalbJahr),
				Kredit.ZahlungsweiseTyp.GetZahlungsweiseTyp(Kredit.ZahlungsweiseTyp.Nachschuessig), (Convert.ToDecimal(Laufzeit)));

			value = akEngine.GetRate();

			value = Periode.Monatlich(value, Periode.GetPeriode(Periode.ID_HalbJahr));
			
			return value;
		}

		public virtual decimal GetZuschussBehindertenMassnahmen()
		{
			decimal value = 0;
			// A subsidy is paid only when the flag is 0 and the term is 10 years; a 5-year term
			// yields 0. For example, 12000 × 10 / 100 / 12 = 100 per month.
			if (CurrentDEBehindertenMassnahmen == 0 && Laufzeit == 10)
			{
				//10% pro Jahr
				value = Behindertenmassnahmen * 10 / 100 / 12;
			}

			return value;
		}

		public decimal GetEinmalzuschussBehindertenMassnahmen()
		{
			decimal value = 0;

			// Computed regardless of the flag; it is only listed by ZuschuesseEinmalig when
			// CurrentDEBehindertenMassnahmen is 1. For example, 4000 gives 3000.
			value = Behindertenmassnahmen * 75 / 100;

			return value;
		}

		/// <summary>
		/// For example, heating costs of 6000 give 20 per month on a 10-year term and 35 on any
		/// other term, and 0 when the flag is 1.
		/// </summary>
		public virtual decimal GetZuschussHeizung()
		{
			decimal value = 0;

			if (CurrentDEHeizung == 0)
			{
				//4% pro Jahr bei 10 J Laufzeit
				if (Laufzeit == 10)
				{
					value = Heizung * 4 / 100 / 12;
				}
				//7% pro Jahr bei 5 J Laufzeit
				else
				{
					value = Heizung * 7 / 100 / 12;
				}
			}
			
			return value;
		}

		public virtual decimal GetEinmalzuschussTuere()
		{
			decimal value = 0;
			//20%, höchstens 400
			value = Wohnungstuere * 20 / 100;

			if (value > 400)
			{
				value = 400;
			}
			
			return value;
		}
		
		public decimal GetEinmalzuschussHeizung()
		{
			decimal value = 0;

			//30%
			value = Heizung * 30 / 100;

			return value;
		}

		/// <summary>
		/// For example, a bath cost of 12000 gives 70 per month on a 10-year term and 120
		/// otherwise.
		/// </summary>
		public virtual decimal GetZuschussBad()
		{
			decimal value = 0;

			//7% pro Jahr bei 10 J Laufzeit
			if (Laufzeit == 10)
			{
				value = BadBetrag * 7 / 100 / 12;
			}
			//12% pro Jahr bei 5 J Laufzeit
			else
			{
				value = BadBetrag * 12 / 100 / 12;
			}

			return value;
		}

		public virtual decimal GetZuschussWC()
		{
			decimal value = 0;

			//5,5% pro Jahr bei 10 J Laufzeit
			if (Laufzeit == 10)
			{
				// The m suffix keeps 5.5 a decimal so the product stays in decimal arithmetic. For
				// example, 12000 gives 55 per month.
				value = WCBetrag * 5.5m / 100 / 12;
			}
			//9% pro Jahr bei 5 J Laufzeit
			else
			{
				value = WCBetrag * 9 / 100 / 12;
			}

			return value;
		}

		/// <summary>
		/// For example, 6000 gives 10 per month on a 10-year term and 15 otherwise.
		/// </summary>
		public decimal GetZuschussWaermeschutzfenster()
		{
			decimal value = 0;

			//2% bei 10 J Laufzeit
			if (Laufzeit == 10)
			{
				value = Waermeschutzfenster * 2 / 100 / 12;
			}
			//3% bei 5 J Laufzeit
			else
			{
				value = Waermeschutzfenster * 3 / 100 / 12;
			}

			return value;
		}

		/// <summary>
		/// For example, 6000 gives 25 per month on a 10-year term and 45 otherwise.
		/// </summary>
		public decimal GetZuschussSchallschutzfenster()
		{
			decimal value = 0;

			//5% bei 10 J Laufzeit
			if (Laufzeit == 10)
			{
				value = Schallschutzfenster * 5 / 100 / 12;
			}
			//9% bei 5 J Laufzeit
			else
			{
				value = Schallschutzfenster * 9 / 100 / 12;
			}
			
			return value;
		}

		/// <summary>
		/// For example, 6000 gives 10 per month on a 10-year term and 15 otherwise.
		/// </summary>
		public decimal GetZuschussSonstigeMassnahmen()
		{
			decimal value = 0;

			//2% bei 10 J Laufzeit
			if (Laufzeit == 10)
			{
				value = SonstigeMassnahmen * 2 / 100 / 12;
			}
			//3% bei 5 J Laufzeit
			else
			{
				value = SonstigeMassnahmen * 3 / 100 / 12;
			}
			
			return value;
		}

		
			
		
		public virtual decimal GetSummeZuschuesse()
		{
			decimal returnValue = 0;

			// Adds the seven monthly subsidies. The flag checks inside the heating and disability
			// methods already zero the parts that are paid as one-time grants instead.
			returnValue = GetZuschussBad() + GetZuschussBehindertenMassnahmen() + GetZuschussHeizung() + GetZuschussSchallschutzfenster() + GetZuschussSonstigeMassnahmen() + GetZuschussWaermeschutzfenster() + GetZuschussWC();

			return returnValue;
		}

		public virtual decimal GetSummeRaten()
		{
			decimal returnValue = 0;

			// Adds the seven monthly instalments; the heating and disability instalments are 0
			// when their flag is 1.
			returnValue = GetRateBadEinbau() + GetRateBehindertenMassnahme() + GetRateHeizung() + GetRateSchallfenster() + GetRateSonstigeMassnahmen() + GetRateWaermeschutzfenster() + GetRateWCEinbau();

			return returnValue;
		}
		
		public virtual decimal GetBelastung()
		{
			// The monthly net burden. It is negative when the subsidies exceed the instalments.
			return (GetSummeRaten() - GetSummeZuschuesse());
		}

		public decimal GetSummeVerfuegbar()
		{
			decimal value = 0;

			// Negative when costs exceed the cap. Because it reads MaxFoerderbetrag, calling this
			// also re-evaluates that property's broken rules.
			value = (MaxFoerderbetrag - GetSummeKosten());

			return value;
		}

		public decimal GetSummeKosten()
		{
			decimal value = 0;

			// Includes all seven cost inputs whatever the flags are set to. The door amount is not
			// part of this sum.
			value = BadBetrag + Behindertenmassnahmen + Heizung + Schallschutzfenster + SonstigeMassnahmen + Waermeschutzfenster + WCBetrag;
			
			return value;
		}

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = null;
			Zeitlinie.Monat monst = null;
			Zeitlinie.Monat monEnd = null;

			zeitlinie = new Zeitlinie(Bezeichnung);

			monst = new Zeitlinie.Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
			// Adds Laufzeit × 12 − 1 months so the start and end months together span exactly the
			// term; 10 years end 119 months after the start.
			monEnd = monst.AddMonths(Laufzeit * 12 - 1);

			if (this.GetSummeRaten() > 0)
			{
				// The instalment is entered as a negative value (money going out), while the
				// subsidy below is positive. Each parameter is added only when its sum is above 0.
				zeitlinie.AddParameter(new Zeitlinie.Parameter("monatliche Rate", monst, monEnd, -this.GetSummeRaten()));
			}
			if (this.GetSummeZuschuesse() > 0)
			{
				zeitlinie.AddParameter(new Zeitlinie.Parameter("monatlicher Zuschuss", monst, monEnd, this.GetSummeZuschuesse()));
			}
			return zeitlinie;
		}
	}
}
