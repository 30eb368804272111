/*
 * Calculates a housing loan from a per-m² amount (NFLZ) times the eligible floor area. The per-m²
 * amount is picked from one of three lazily built tables, chosen by FoerderArt and CurrentNFZLId,
 * and the loan is cut by tenths when income exceeds the limit. The repayment follows a multi-phase
 * schedule whose phase lengths and percentages depend on FoerderArt. The same schedule is rendered
 * as text in Raten and as negative monthly amounts in GetZeitlinie. Settings are read from and
 * written to Context on each access, so Context must be assigned before any calculation. The
 * assigned FoerderStichtag must be a FoerderStichtag_4, because household size, floor area and
 * income limits come from it.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen
{
	public class FoerderVorlage_15:FoerderVorlage, IPrintableRaten, IPrintableDarlehen, IZeitlinie
	{
		#region Konstanten

		/// <summary>
		/// FoerderArt compares against these exact strings. Any other stored value is handled like
		/// Ökologie 3.
		/// </summary>
		internal const string FOERDERART_OEKOLOGIE1 = "Ökologie 1";
		internal const string FOERDERART_OEKOLOGIE2 = "Ökologie 2";
		internal const string FOERDERART_OEKOLOGIE3 = "Ökologie 3";

		#endregion

		#region Felder

		protected FoerderNutzflaeche foerdernutzflaeche;
		protected Utility.Konditionen kapitalraten;
		protected Utility.Konditionen zinsenUndRaten;
		protected Utility.Konditionen zinsen;
		protected NFLZ nflz_oeko1;
		/// <summary>
		/// Backs the overridden Context property. Every setting read below goes through it.
		/// </summary>
		protected IXmlSlave context;
		protected NFLZ nflz_oeko2;
		protected NFLZ nflz_oeko3;
		protected decimal nflz;
		protected EinkommenCollection einkommenCol;

		#endregion

		#region Konstruktoren

		/// <summary>
		/// Only the floor-area helper is created here; the NFLZ tables and repayment conditions are
		/// built when first read.
		/// </summary>
		public FoerderVorlage_15()
		{
			this.foerdernutzflaeche = new FoerderNutzflaeche();
		}

		#endregion

		#region neue Eigenschaften

		/// <summary>
		/// Kept under the section "FoerderVorlage_6". Half of it is added to the income in
		/// GetDarlehensKuerzungInZehntel.
		/// </summary>
		public decimal GehaltKinder
		{
			get
			{
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_6",
				                                           "GehaltKinder", "0.0"));
			}
			set
			{                 	
				Context.WriteString("FoerderVorlage_6", "GehaltKinder", value.ToString());
			}
		}

		public virtual decimal Nutzflaeche
		{
			get { return this.FoerderStichtag_4.Nutzflaeche; }
		}

		public virtual decimal Personen
		{
			get { return this.FoerderStichtag_4.Personen; }
		}

		public virtual int KuerzungInZehntel
		{
			get { return this.GetDarlehensKuerzungInZehntel(); }
		}

		/// <summary>
		/// Defaults to Ökologie 1 when nothing is stored. It selects the NFLZ table and the
		/// repayment schedule.
		/// </summary>
		public string FoerderArt
		{
			get
			{
				return Context.GetString("Brimetro",
				                         "FoerderArt", FOERDERART_OEKOLOGIE1);
			}
			set
			{
				Context.WriteString("Brimetro",
				                    "FoerderArt", value.ToString());
			}
		}

		/// <summary>
		/// Defaults to the label of the first Ökologie 1 entry. Reading it throws ArgumentException
		/// when that table's list is null.
		/// </summary>
		public string FoerderungProQM
		{
			get
			{
				string defaultText = string.Empty;
				if (NFLZ_Oeko1.List == null)
				{
					throw new ArgumentException(" NFLZ_Oeko1 Liste ist leer! ");
				}
				defaultText = ((NFLZ ) NFLZ_Oeko1.List[0]).Bezeichnung;
				return Context.GetString("Brimetro",
				                         "FoerderungProQM", defaultText);
			}
			set
			{
				Context.WriteString("Brimetro",
				                    "FoerderungProQM", value.ToString());
			}
		}

		/// <summary>
		/// Picks the table by FoerderArt and returns the Foerderung of the entry at CurrentNFZLId.
		/// With the default settings this is the first Ökologie 1 entry, 320.
		/// </summary>
		public virtual decimal NFLZ
		{
			get
			{
				if (FoerderArt == FOERDERART_OEKOLOGIE1)
				{
					return NFLZ_Oeko1[this.CurrentNFZLId].Foerderung;
				}
				else if (FoerderArt == FOERDERART_OEKOLOGIE2)
				{
					return NFLZ_Oeko2[this.CurrentNFZLId].Foerderung;
				}
				else
				{
					return NFLZ_Oeko3[this.CurrentNFZLId].Foerderung;
				}
			}
		}

		/// <summary>
		/// Built once and cached. Id 0 holds 320 and id 1 holds 400, and the ids then continue one
		/// per added row.
		/// </summary>
		public virtual NFLZ NFLZ_Oeko1
		{
			get
			{
				if (nflz_oeko1 == null)
				{
					this.nflz_oeko1 = new NFLZ();

					this.nflz_oeko1.Add(new NFLZ(0, 0, 320, "NFLZ bis 32,4 - € 320,-"));
					this.nflz_oeko1.Add(new NFLZ(1, 32, 400, "NFLZ ab 32,5 - € 400,-"));

					int id = 2;

					// Adds 10 per m² step: i = 33 gives 410 and i = 39 gives 470.
					for (int i = 33; i <= 39; i++)
					{
						int foerderung = 0;

						foerderung = 400 + ((i - 32)*10);

						this.nflz_oeko1.Add(new NFLZ(id, i, foerderung, "NFLZ ab " + i + " - € " + foerderung + ",-"));
						id++;
					}

					// Adds 20 per step from 490: i = 40 gives 490 and i = 45 gives 590.
					for (int i = 40; i <= 55; i++)
					{
						int foerderung = 0;

						foerderung = 490 + ((i - 40)*20);

						this.nflz_oeko1.Add(new NFLZ(id, i, foerderung, "NFLZ ab " + i + " - € " + foerderung + ",-"));
						id++;
					}
					// Adds 30 per step from 700: i = 50 gives 700 and i = 55 gives 850.
					for (int i = 50; i <= 55; i++)
					{
						int foerderung = 0;

						foerderung = 700 + ((i - 50)*30);

						this.nflz_oeko1.Add(new NFLZ(id, i, foerderung, "NFLZ ab " + i + " - € " + foerderung + ",-"));
						id++;
					}
				}
				return nflz_oeko1;
			}
		}

		/// <summary>
		/// Built the same way as NFLZ_Oeko1 but starts at 420 and 520. The steps are 10 from 530,
		/// then 25 from 615 (i = 49 gives 840), then 30 from 870 (i = 55 gives 1020).
		/// </summary>
		public virtual NFLZ NFLZ_Oeko2
		{
			get
			{
				int id = 0;

				if (nflz_oeko2 == null)
				{
					this.nflz_oeko2 = new NFLZ();


					this.nflz_oeko2.Add(new NFLZ(id, 0, 420, "NFLZ bis 32,4 - € 420,-"));
					id++;
					this.nflz_oeko2.Add(new NFLZ(id, 32, 520, "NFLZ ab 32,5 - € 520,-"));
					id++;

					for (int i = 33; i <= 39; i++)
					{
						int foerderung = 0;

						foerderung = 520 + ((i - 32)*10);

						this.nflz_oeko2.Add(new NFLZ(id, i, foerderung, "NFLZ ab " + i + " - € " + foerderung + ",-"));
						id++;
					}

					for (int i = 40; i <= 49; i++)
					{
						int foerderung = 0;

						foerderung = 615 + ((i - 40)*25);

						this.nflz_oeko2.Add(new NFLZ(id, i, foerderung, "NFLZ ab " + i + " - € " + foerderung + ",-"));
						id++;
					}
					for (int i = 50; i <= 55; i++)
					{
						int foerderung = 0;

						foerderung = 870 + ((i - 50)*30);

						this.nflz_oeko2.Add(new NFLZ(id, i, foerderung, "NFLZ ab " + i + " - € " + foerderung + ",-"));
						id++;
					}
				}
				return nflz_oeko2;
			}
		}

		/// <summary>
		/// Starts at 550 and 650. The steps are 10 from 660, then 25 from 720 (i = 49 gives 945),
		/// then 30 from 1000 (i = 55 gives 1150).
		/// </summary>
		public virtual NFLZ NFLZ_Oeko3
		{
			get
			{
				int id = 0;

				if (nflz_oeko3 == null)
				{
					this.nflz_oeko3 = new NFLZ();


					this.nflz_oeko3.Add(new NFLZ(id, 0, 550, "NFLZ bis 32,4 - € 550,-"));
					id++;
					this.nflz_oeko3.Add(new NFLZ(id, 32, 650, "NFLZ ab 32,5 - € 650,-"));
					id++;

					for (int i = 33; i <= 39; i++)
					{
						int foerderung = 0;

						foerderung = 650 + ((i - 32)*10);

						this.nflz_oeko3.Add(new NFLZ(id, i, foerderung, "NFLZ ab " + i + " - € " + foerderung + ",-"));
						id++;
					}

					for (int i = 40; i <= 49; i++)
					{
						int foerderung = 0;

						foerderung = 720 + ((i - 40)*25);

						this.nflz_oeko3.Add(new NFLZ(id, i, foerderung, "NFLZ ab " + i + " - € " + foerderung + ",-"));
						id++;
					}
					for (int i = 50; i <= 55; i++)
					{
						int foerderung = 0;

						foerderung = 1000 + ((i - 50)*30);

						this.nflz_oeko3.Add(new NFLZ(id, i, foerderung, "NFLZ ab " + i + " - € " + foerderung + ",-"));
						id++;
					}
				}
				return nflz_oeko3;
			}
		}

		/// <summary>
		/// Stored as text and parsed with Convert.ToInt16. A value outside the Int16 range or
		/// non-numeric text throws when read.
		/// </summary>
		public int CurrentNFZLId
		{
			get {
				return Convert.ToInt16(
					Context.GetString("Brimetro","CurrentNFZLId", "0"));
			}
			set
			{
				Context.WriteString("Brimetro", "CurrentNFZLId", value.ToString());
			}
		}

		/// <summary>
		/// Copies the current household size and actual floor area into the shared helper before
		/// returning it, so GetFoerderbareNutzflache always reflects the stichtag.
		/// </summary>
		public virtual FoerderNutzflaeche Foerdernutzflaeche
		{
			get
			{
				this.foerdernutzflaeche.Personen = this.FoerderStichtag_4.Personen;
				this.foerdernutzflaeche.TatsaechlicheNutzflaeche = this.FoerderStichtag_4.Nutzflaeche;

				return this.foerdernutzflaeche;
			}
		}

		#endregion

		#region überschriebene Eigenschaften

		public override Type ViewerType
		{
            get { return typeof(ctlFoerderVorlage_15); }
		}

		public override IXmlSlave Context
		{
			get { return this.context; }
			set { this.context = value; }
		}

		/// <summary>
		/// Supplies Fertigstellungsdatum, which every schedule uses as its start month, and the
		/// yearly and monthly income sums.
		/// </summary>
		protected virtual Beratung Beratung
		{
			get { return this.FoerderStichtag_4.Context as Beratung; }
		}

		public FoerderStichtag_4 FoerderStichtag_4
		{
			get { return this.FoerderStichtag as FoerderStichtag_4; }
		}

		public bool Jungfamilie
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("Eigenheim", "Jungfamilie",
				                                           "false"));
			}
			set { Context.WriteString("Eigenheim", "Jungfamilie", value.ToString()); }
		}

		/// <summary>
		/// Builds a new single 1 % condition on every read, from the completion month through month
		/// 360. Adding 359 months makes the span inclusive.
		/// </summary>
		public Utility.Konditionen DarlehenVerzinsung
		{
			get
			{
				BriraFen.Wohnbau.Bll.Zeitlinie.Monat von = null;
				BriraFen.Wohnbau.Bll.Zeitlinie.Monat bis = null;

				von = new BriraFen.Wohnbau.Bll.Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
				this.zinsen = new Utility.Konditionen();

				bis = von.AddMonths(359);
				this.zinsen.Add(new Utility.DarlehenZuschussKondition(1.0m, von,
				                                                      bis, "Zinsen 1%"));

				return this.zinsen;
			}
		}

		/// <summary>
		/// Builds a new schedule on every read. Five 60-month blocks start 60 months after
		/// completion with rates of 2 % to 6 %, so the blocks cover months 61 to 360 from
		/// completion.
		/// </summary>
		public Utility.Konditionen Kapitalraten
		{
			get
			{
				Zeitlinie.Monat von = null;
				Zeitlinie.Monat bis = null;

				von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
				this.kapitalraten = new Utility.Konditionen();

				von = von.AddMonths(60);
				bis = von.AddMonths(59);
				this.kapitalraten.Add(new Utility.DarlehenZuschussKondition(2.0m, von,
				                                                            bis, "monatliche Rate 2%"));
				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				this.kapitalraten.Add(new Utility.DarlehenZuschussKondition(3.0m, von,
				                                                            bis, "monatliche Rate 3%"));
				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				this.kapitalraten.Add(new Utility.DarlehenZuschussKondition(4.0m, von,
				                                                            bis, "monatliche Rate 4%"));
				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				this.kapitalraten.Add(new Utility.DarlehenZuschussKondition(5.0m, von,
				                                                            bis, "monatliche Rate 5%"));
				von = bis.AddMonths(1);
				bis = von.AddMonths(59);
				this.kapitalraten.Add(new Utility.DarlehenZuschussKondition(6.0m, von,
				                                                            bis, "monatliche Rate 6%"));
				return this.kapitalraten;
			}
		}

		#endregion

		#region überschriebene Methoden

		public override void Validate()
		{
			base.Validate();
		}

		#endregion

		/// <summary>
		/// Compares the yearly income sum with the limit for the household size; an income equal to
		/// the limit counts as under it.
		/// </summary>
		public virtual bool EinkommenUnterEinkommensgrenze
		{
			get
			{
				if (Beratung.Einkommen.FoerderbareSummeJahr >
				    this.FoerderStichtag_4.EinkommenCol[this.FoerderStichtag_4.Personen].Einkommen)
				{
					return false;
				}
				else
				{
					return true;
				}
			}
		}

		/// <summary>
		/// Rounds the income excess over the limit, with half of GehaltKinder added, up to whole
		/// 50-unit steps and caps it at 10. For example, an excess of 120 gives 3 and an excess of
		/// 100 gives 2.
		/// </summary>
		public virtual int  GetDarlehensKuerzungInZehntel()
		{
			decimal ueberschreitung = 0;
			decimal einkommen = 0.0m;
			int zehntel = 0;

			einkommen = this.Beratung.Einkommen.FoerderbareSumme;

			if (GehaltKinder  > 0.0m)
			{
				einkommen += decimal.Divide(GehaltKinder ,2.0m);
			}

			if (einkommen > this.FoerderStichtag_4.EinkommenCol[this.FoerderStichtag_4.Personen].Einkommen)
			{
				ueberschreitung = einkommen - this.FoerderStichtag_4.EinkommenCol[this.FoerderStichtag_4.Personen].Einkommen;

				if ((ueberschreitung%50.0m) != 0.0m)
				{
					zehntel = ((int) (ueberschreitung/50.0m)) + 1;
				}
				else
				{
					zehntel = ((int) (ueberschreitung/50.0m));
				}
			}

			if (zehntel > 10)
			{
				zehntel = 10;
			}

			return zehntel;
		}

		/// <summary>
		/// Removes one tenth of the full amount for each step from KuerzungInZehntel. For example,
		/// NFLZ 410 on 70 m² gives 28700; 3 tenths then remove 8610, leaving 20090. At 10 tenths
		/// the result is 0.
		/// </summary>
		public virtual decimal GetDarlehen()
		{
			decimal betrag = 0.0m;
			decimal kuerzung = 0.0m;

			betrag = this.NFLZ*this.Foerdernutzflaeche.GetFoerderbareNutzflache();
			kuerzung = betrag/10.0m;
			betrag = betrag - (this.KuerzungInZehntel*kuerzung);

			// Clamps to zero, so callers never see a negative loan.
			if (betrag < 0.0m)
			{
				betrag = 0.0m;
			}

			return betrag;
		}

		/// <summary>
		/// Takes the first-phase rate of 1.5 % a year per month. For example, a loan of 20090 gives
		/// 25.1125, the same amount as the first entry in Raten and DarlehenZuschussKonditionen.
		/// </summary>
		public virtual decimal GetRate()
		{
			decimal betrag = 0.0m;

            betrag = (this.GetDarlehen() * 1.5m)/100/12m;

			return betrag;
		}

		public virtual decimal GetValue()
		{
			return 0;
		}

		public decimal GetZinsen()
		{
			return 0;
		}

		/// <summary>
		/// Each phase amount is the loan times the yearly percentage / 100 / 12. For example, a
		/// loan of 24000 gives 30, 50, 90, 140 and 180 for Ökologie 1 and 2. The printed amount is
		/// GetRate, so only the first phase appears as the item's value.
		/// </summary>
		public virtual IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] raten = null;
				PrintableItem rate = null;
				StringBuilder builder = null;
				decimal[] rueckzahlungen = null;

				builder = new StringBuilder();

				// Ökologie 1 and 2 use five phases; any other FoerderArt uses the four-phase
				// schedule with longer terms.
				if (this.FoerderArt == FOERDERART_OEKOLOGIE1 ||
				    this.FoerderArt == FOERDERART_OEKOLOGIE2 )
				{
					rueckzahlungen = new decimal[5];
					rueckzahlungen[0] = this.GetDarlehen()*1.5m/100m/12;
					rueckzahlungen[1] = this.GetDarlehen()*2.5m/100m/12;
					rueckzahlungen[2] = this.GetDarlehen()*4.5m/100m/12;
					rueckzahlungen[3] = this.GetDarlehen()*7.0m/100m/12;
					rueckzahlungen[4] = this.GetDarlehen()*9.0m/100m/12;

					builder.Append(
						string.Format("\tRückzahlung und Tilgung in den ersten fünf Jahren {0}, 6. bis 10. Jahr {1},\n"
						              + "\t11. bis 15. Jahr {2}, 16. bis 20. Jahr {3}\n"
						              + "\tab 21. Jahr {4}"
						              , Format.Betrag(rueckzahlungen[0], 2),
						              Format.Betrag(rueckzahlungen[1], 2),
						              Format.Betrag(rueckzahlungen[2], 2),
						              Format.Betrag(rueckzahlungen[3], 2),
						              Format.Betrag(rueckzahlungen[4], 2)));
				}
				else
				{
					rueckzahlungen = new decimal[4];
					rueckzahlungen[0] = this.GetDarlehen()*1.5m/100m/12;
					rueckzahlungen[1] = this.GetDarlehen()*3.0m/100m/12;
					rueckzahlungen[2] = this.GetDarlehen()*6.0m/100m/12;
					rueckzahlungen[3] = this.GetDarlehen()*9.5m/100m/12;

					builder.Append(
						string.Format("\tRückzahlung und Tilgung in den ersten zehn Jahren {0}, 11. bis 20. Jahr {1},\n"
						              + "\t21. bis 30. Jahr {2}, 31. bis 35. Jahr {3}"
						              , Format.Betrag(rueckzahlungen[0], 2),
						              Format.Betrag(rueckzahlungen[1], 2),
						              Format.Betrag(rueckzahlungen[2], 2),
						              Format.Betrag(rueckzahlungen[3], 2)));
				}
				rate = new PrintableItem(base.Bezeichnung, builder.ToString(),
				                         this.GetRate());

				raten = new IPrintableItem[1];
				raten[0] = rate;

				return raten;
			}
		}


		/// <summary>
		/// Always returns one item, even when the loan is 0.
		/// </summary>
		public IPrintableItem[] Darlehen
		{
			get
			{
				IPrintableItem[] darlehen = null;
				PrintableItem darlehen1 = null;

				darlehen1 = new PrintableItem(base.Bezeichnung,
				                              string.Empty, this.GetDarlehen());

				darlehen = new IPrintableItem[1];
				darlehen[0] = darlehen1;

				return darlehen;
			}
		}

		public Utility.Konditionen ZinsenUndRaten
		{
			get { return null; }
		}

		/// <summary>
		/// Splits the loan into consecutive month ranges from completion, and each label's interest
		/// plus repayment adds up to the percentage used (for example, 3 % + 4 % = 7.0). Ökologie 1
		/// and 2 use four 60-month phases and a final 84-month phase, 324 months in total. The
		/// other FoerderArt uses phases of 120, 120, 120 and 60 months, 420 months in total.
		/// </summary>
		private Utility.DarlehenZuschussKondition[] DarlehenZuschussKonditionen
		{
			get
			{
				Utility.DarlehenZuschussKondition[] konditionen = null;
				Zeitlinie.Monat von = null;
				Zeitlinie.Monat bis = null;

				if (this.FoerderArt == FOERDERART_OEKOLOGIE1 ||
				    this.FoerderArt == FOERDERART_OEKOLOGIE2)
				{
					konditionen = new Utility.DarlehenZuschussKondition[5];
					von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
					bis = von.AddMonths(59);
					konditionen[0] =
						new Utility.DarlehenZuschussKondition(1.5m, von, bis, "Verzinsung 1% und Tilgung 0,5%",
						                                      this.GetDarlehen()*1.5m/100m/12);

					// Starting one month after the previous bis keeps the phases gapless and free
					// of overlap.
					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
					konditionen[1] =
						new Utility.DarlehenZuschussKondition(2.5m, von, bis, "Verzinsung 1,5 % und Tilgung 1 %",
						                                      this.GetDarlehen()*2.5m/100m/12);

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
					konditionen[2] =
						new Utility.DarlehenZuschussKondition(4.5m, von, bis, "Verzinsung 2,0 % und Tilgung 2,5 %",
						                                      this.GetDarlehen()*4.5m/100m/12);

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
					konditionen[3] =
						new Utility.DarlehenZuschussKondition(7.0m, von, bis, "Verzinsung 3 % und Tilgung 4 %",
						                                      this.GetDarlehen()*7.0m/100m/12);

					von = bis.AddMonths(1);
					// The extra 24 months make the last phase 84 months long instead of 60.
					bis = von.AddMonths(59 + 24);
					konditionen[4] =
						new Utility.DarlehenZuschussKondition(9.0m, von, bis, "Verzinsung 4 % und Tilgung 5 %",
						                                      this.GetDarlehen()*9.0m/100m/12);
				}
				else
				{
					konditionen = new Utility.DarlehenZuschussKondition[4];
					von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
					bis = von.AddMonths(119);
					konditionen[0] =
						new Utility.DarlehenZuschussKondition(1.5m, von, bis, "Verzinsung 1% und Tilgung 0,5%",
						                                      this.GetDarlehen()*1.5m/100m/12);

					von = bis.AddMonths(1);
					bis = von.AddMonths(119);
					konditionen[1] =
						new Utility.DarlehenZuschussKondition(3.0m, von, bis, "Verzinsung 2 % und Tilgung 1 %",
						                                      this.GetDarlehen()*3.0m/100m/12);

					von = bis.AddMonths(1);
					bis = von.AddMonths(119);
					konditionen[2] =
						new Utility.DarlehenZuschussKondition(6.0m, von, bis, "Verzinsung 3 % und Tilgung 3 %",
						                                      this.GetDarlehen()*6.0m/100m/12);

					von = bis.AddMonths(1);
					bis = von.AddMonths(59);
					konditionen[3] =
						new Utility.DarlehenZuschussKondition(9.5m, von, bis, "Verzinsung 4 % und Tilgung 5.5 %",
						                                      this.GetDarlehen()*9.5m/100m/12);
				}
				return konditionen;
			}
		}

		/// <summary>
		/// Adds one parameter per condition in phase order. Each amount is negated so that the
		/// repayments appear as outgoing payments.
		/// </summary>
		public virtual Zeitlinie GetZeitlinie()
		{
			Zeitlinie zeitlinie = null;
			Zeitlinie.Parameter parameter = new Zeitlinie.Parameter();

			zeitlinie = new Zeitlinie(base.Bezeichnung);

			foreach (Utility.DarlehenZuschussKondition kondition in
				this.DarlehenZuschussKonditionen)
			{
				parameter = new Zeitlinie.Parameter(kondition.Bezeichnung,
				                                    kondition.Von, kondition.Bis,
				                                    kondition.Betrag*-1.0m);
				zeitlinie.AddParameter(parameter);
			}
			return zeitlinie;
		}
	}
}
