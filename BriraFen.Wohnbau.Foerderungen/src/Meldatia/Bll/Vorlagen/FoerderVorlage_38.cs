/*
 * Stores an entered Aufwand in the shared XML context, derives a Beihilfe from it and MaxBeihilfe
 * through the FoerderStichtag_6 behind Stichtag, and offers that sum as one printable
 * Einmalzuschuss.
 */
using System;
using System.Text;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen {
	#region FoerderVorlage_38
	/// <summary>
	/// 10. NEUBAU PASSIVHAUS
	/// Maisonette/Reihenhaus kleiner 100 m² (Nutzfläche nach GrStG)
	/// Fläche ohne Grundverlust.
	/// </summary>
	public class FoerderVorlage_38 : FoerderVorlage, IPrintableZuschuesse {
		public FoerderVorlage_38() : base() {}

		public override IXmlSlave Context {
			get{ return base.Context;}
			// FoerderStichtag must be set beforehand, because Stichtag's OekoVorlage receives the
			// same context.
			set{
				base.Context = value;
				this.Stichtag.OekoVorlage.Context = value;
			}
		}

		public decimal Aufwand {
			get {
				// Stored as text under section FoerderVorlage_38; a missing entry reads as 0,
				// converted with the current culture.
				return Convert.ToDecimal(this.Context.GetString("FoerderVorlage_38", "Aufwand", "0"));
			}
			set {
				this.Context.WriteString("FoerderVorlage_38", "Aufwand", value.ToString());
			}
		}

		public decimal Beihilfe {
			get{
				// Recomputed on every read, passing true and MaxBeihilfe to GetWohnbeihilfe.
				return Stichtag.GetWohnbeihilfe(Aufwand, true, MaxBeihilfe, Stichtag.Beratung.Einkommen.FoerderbareSumme);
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

		public decimal MaxBeihilfe {
			get{
				// Fixed at 182 for every instance, with no setter.
				return new decimal(182.0);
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
				return typeof(Foerderungen.Meldatia.Gui.Controls.ctlFoerderVorlage_38_eldarex);
			}
		}
	
		public IPrintableItem[] Zuschuesse {
			get {
				IPrintableItem[] items = null;
				PrintableItem item = null;
				StringBuilder sb = null;

				// There is no income check here, only the Beihilfe threshold: 3.00 gives an empty
				// array, while 3.01 gives one item.
				if (this.Beihilfe > new decimal(3.0)) {
					sb = new StringBuilder();
					sb.Append("Einmalzuschuss");
					item = new PrintableItem(this.Bezeichnung, sb.ToString(), this.Beihilfe);
					items = new IPrintableItem[1];
					items[0] = item;
				} else {
					items = new IPrintableItem[]{};
				}			
			
				return items;
			}
		}
	}
	#endregion
}
