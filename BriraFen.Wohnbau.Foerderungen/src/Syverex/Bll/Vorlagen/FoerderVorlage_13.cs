/*
 * Models a Thewosan funding template whose amount is paid either as a 15-year loan or as a one-off
 * grant, with all figures coming from a single OekoVorlage_2 helper. Before handing the helper
 * out, the OekoVorlage_2 property caps the helper's eligible floor area. The cap is the limit a
 * FoerderNutzflaeche2 derives from household size and the stored Jungfamilie flag, so every
 * printable list and the timeline get the capped area through that property. The helper's
 * Foerderdarlehen flag decides whether the amount appears as a loan with its rate or as a one-off
 * grant. The loan rate also feeds a 180-month timeline starting at completion.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen {
	#region Using Directives
	using System;
	using System.Xml.Serialization;

	using BriraFen.Wohnbau.Core;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Bll.Collections;
	using BriraFen.Wohnbau.Bll.Interfaces;
	using static BriraFen.Wohnbau.Bll.Kredit;
	using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;
	#endregion

	/// <summary>
	/// FoerderVorlage_13.
	/// Foerderdarlehen, V.2.0.1.  lt. RL 04.10.2006.
	/// </summary>
	public class FoerderVorlage_13 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesseEinmalig, IPrintableRaten, IZeitlinie {
		#region Fields (1) 

			private OekoVorlage_2 oekoVorlage_2;
			FoerderNutzflaeche2 foerdernutzflaeche;
		#endregion Fields 

		#region Constructors (1) 

			public FoerderVorlage_13 () 
			{
				// The helper receives this template and lives as long as it does; the
				// OekoVorlage_2 property reuses this one instance on every read.
				this.oekoVorlage_2 = new OekoVorlage_2(this);
				foerdernutzflaeche = new FoerderNutzflaeche2();
			}
		#endregion Constructors 

		#region Properties (5) 

			private FoerderStichtag_2 Stichtag {
				get { return this.FoerderStichtag as FoerderStichtag_2; }
			}

			public IPrintableItem[] Raten {
				get {
					IPrintableItem[] result = new IPrintableItem[0];
					PrintableItem item = null;
					// Raten and Darlehen test the same condition, so a loan always appears
					// together with its rate, and neither appears for a grant.
					if(this.OekoVorlage_2.GetFoerderHoehe() > 0 && this.OekoVorlage_2.Foerderdarlehen) {
						item = new PrintableItem("Thewosan - Förderdarlehen Rate", "", this.OekoVorlage_2.GetRate());
						result = new IPrintableItem[1];
						result[0] = item;

					}
					return result;
				}
			}

			private Beratung Beratung {get {return this.Stichtag.Context as Beratung;}}

			public IPrintableItem[] Darlehen {
				get {
					IPrintableItem[] result = new IPrintableItem[0];
					PrintableItem item = null;
					if(this.OekoVorlage_2.GetFoerderHoehe() > 0 && this.OekoVorlage_2.Foerderdarlehen) {
						item = new PrintableItem("Thewosan - Förderdarlehen", "15 Jahre Laufzeit, 1 % Verzinsung, Rate: 3,6 % halbjährlich", this.OekoVorlage_2.GetFoerderHoehe());
						result = new IPrintableItem[1];
						result[0] = item;
					}
					return result;
				}
			}

			/// <summary>
			/// Returns zero, one or two items: the grant only when there is an amount and no loan,
			/// and the Zusatzfoerderung whenever it is positive, regardless of the loan flag.
			/// </summary>
			public IPrintableItem[] ZuschuesseEinmalig {
				get {
					System.Collections.ArrayList list = new System.Collections.ArrayList();
					IPrintableItem[] result = new IPrintableItem[0];
					PrintableItem item = null;
					if(this.OekoVorlage_2.GetFoerderHoehe() > 0.0M && !this.OekoVorlage_2.Foerderdarlehen) {
						item = new PrintableItem("Thewosanförderung Neubau", "", this.OekoVorlage_2.GetFoerderHoehe());
						list.Add(item);
					}
					if(this.OekoVorlage_2.GetZusatzfoerderung() > 0) {
						item = new PrintableItem("Zusatzförderung zur Thewosanförderung", "", this.OekoVorlage_2.GetZusatzfoerderung());
						list.Add(item);
					}
					result = (IPrintableItem[]) list.ToArray(typeof(IPrintableItem));
					return result;
				}
			}

			public override System.Type ViewerType {
				get {return typeof(BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls.ctlFoerderVorlage_13);}
				}
			private bool Jungfamilie {
				// The flag is stored as text in the Context under section FoerderVorlage_13, and a
				// missing value reads as false. Convert.ToBoolean throws FormatException on any
				// text other than true or false.
				get { return Convert.ToBoolean(this.Context.GetString("FoerderVorlage_13", "Jungfamilie", "false")); }
				set { this.Context.WriteString("FoerderVorlage_13", "Jungfamilie", value.ToString()); }
				}
			#endregion Properties 
		#region Indexers (1) 

			public OekoVorlage_2 OekoVorlage_2 {
				get {
				decimal foerderNutzflaeche = 0.0M;
				foerdernutzflaeche.Personen = this.Stichtag.Personen;
				foerdernutzflaeche.Jungfamilie = this.Jungfamilie;
				// The allowed area is recomputed on every read, so changes to Personen or
				// Jungfamilie take effect at once.
				foerderNutzflaeche = foerdernutzflaeche.FoerderNutzflache;
				// Sets the helper's area to the smaller of the real and the eligible area; e.g.
				// 110 m² actual with 90 m² allowed gives 90, while 70 m² gives 70.
				if(this.Stichtag.Nutzflaeche <= foerderNutzflaeche) {
					oekoVorlage_2.Foerdernutzflaeche = this.Stichtag.Nutzflaeche;
				}
				else oekoVorlage_2.Foerdernutzflaeche = foerderNutzflaeche;
					return oekoVorlage_2;
				}
			}
			#endregion Indexers 
		#region Methods (1) 

			public Zeitlinie GetZeitlinie() {
				Zeitlinie composite = null;
				Zeitlinie.Monat von = new Zeitlinie.Monat(this.Beratung.Fertigstellungsdatum);
				// 180 months from the completion month match the 15-year Laufzeit in the Darlehen
				// text. The rate is entered with a negative sign and only when a loan exists;
				// otherwise the timeline stays empty.
				Zeitlinie.Monat bis = von.AddMonths(180);

				composite = new Zeitlinie();

				if(this.OekoVorlage_2.GetFoerderHoehe() > 0 && this.OekoVorlage_2.Foerderdarlehen) composite.AddParameter(new Zeitlinie.Parameter("Thewosan-Förderdarlehen", von, bis, -(this.OekoVorlage_2.GetRate())));
				return composite;
		}
		#endregion Methods 
	}
}
