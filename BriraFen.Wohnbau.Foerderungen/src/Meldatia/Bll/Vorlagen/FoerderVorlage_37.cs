/*
 * Stores an entered Aufwand in the shared XML context, derives a Beihilfe from it through the
 * FoerderStichtag_6 behind Stichtag, and offers that sum as one printable Einmalzuschuss.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen {
	#region FoerderVorlage_37
	/// <summary>
	/// 9. NEUBAU PASSIVHAUS
	/// Wohnung in Mehrfamilienhaus
	/// Fläche ohne Grundverlust.
	/// </summary>
	public class FoerderVorlage_37 : FoerderVorlage, IPrintableZuschuesse {
		public FoerderVorlage_37() : base() {}

		public override IXmlSlave Context {
			get{ return base.Context;}
			// FoerderStichtag must be set first, because Stichtag is dereferenced here to pass the
			// same context on to its OekoVorlage.
			set{
				base.Context = value;
				this.Stichtag.OekoVorlage.Context = value;
			}
		}

		public decimal Aufwand {
			get {
				// Stored as text under section FoerderVorlage_37; a missing entry reads as 0, and
				// both directions convert with the current culture.
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_37", "Aufwand", "0"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_37", "Aufwand", value.ToString());
			}
		}

		public decimal Beihilfe {
			get{
				// Recomputed on every read from Aufwand and the income's FoerderbareSumme.
				return Stichtag.GetWohnbeihilfe(Aufwand, false, new decimal(0.0), Stichtag.Beratung.Einkommen.FoerderbareSumme);
			}
		}

		public override FoerderStichtag FoerderStichtag {
			get {
				return base.FoerderStichtag;
			}
			set {
				base.FoerderStichtag = value;
			}
		}
		
		public new Foerderungen.Meldatia.Bll.Stichtage.FoerderStichtag_6 Stichtag {
			get {
				// Null if FoerderStichtag is of another type.
				return this.FoerderStichtag as Foerderungen.Meldatia.Bll.Stichtage.FoerderStichtag_6;
			}
		}

		public override Type ViewerType {
			get {
				return typeof(Foerderungen.Meldatia.Gui.Controls.ctlFoerderVorlage_37_eldarex);
			}
		}
	
		public IPrintableItem[] Zuschuesse {
			get {
				IPrintableItem[] items = null;
				PrintableItem item = null;
				StringBuilder sb = null;

				// Income that is too high, or a Beihilfe of 3.00 or less, gives an empty array and
				// never null; 3.01 gives one item.
				if (!this.Stichtag.EinkommenZuHoch) {
					if (this.Beihilfe > new decimal(3.0)) {
						sb = new StringBuilder();
						sb.Append("Einmalzuschuss");
						item = new PrintableItem(this.Bezeichnung, sb.ToString(), this.Beihilfe);
						items = new IPrintableItem[1];
						items[0] = item;
					} else {
						items = new IPrintableItem[]{};
					}			
				} else {
					items = new IPrintableItem[]{};
				}				
			
				return items;
			}
		}
	}
	#endregion
}
