/*
 * Holds a one-time subsidy template whose expense amount lives in the shared XML context and whose
 * subsidy is computed by the FoerderStichtag_5 cut-off. Setting Context also hands it to the
 * cut-off's OekoVorlage, so FoerderStichtag must be assigned first. ZuschuesseEinmalig turns the
 * computed subsidy into at most one printable item.
 */
using System;



namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	public class FoerderVorlage_28 : BriraFen.Wohnbau.Bll.FoerderVorlage,
		BriraFen.Wohnbau.Bll.Interfaces.IPrintableZuschuesseEinmalig
	{
		public FoerderVorlage_28()
		{
		}


		#region Interface_BriraFen.Wohnbau.Bll.Interfaces.IPrintableZuschuesseEinmalig

		public override BriraFen.Wohnbau.Bll.Interfaces.IXmlSlave Context
		{
			get
			{
				return base.Context;
			}
			set
			{
				base.Context = value;
				// The same context is shared with the cut-off's template, so both read and write
				// one store.
				this.Stichtag.OekoVorlage.Context = value;
			}
		}

		public decimal Aufwand
		{
			get
			{
				// A missing entry reads as "0"; parsing uses the current culture, as does the
				// setter's ToString.
				return System.Convert.ToDecimal(this.Context.GetString("FoerderVorlage_28", "Aufwand", "0"));
			}
			set
			{
				this.Context.WriteString("FoerderVorlage_28", "Aufwand", value.ToString());
			}
		}

		public decimal Beihilfe
		{
			get
			{
				// Recomputed on every read from the stored expense and the income's eligible sum.
				return this.Stichtag.GetWohnbeihilfe(this.Aufwand, false, new decimal(0), Stichtag.Beratung.Einkommen.FoerderbareSumme);
			}
		}

		public override BriraFen.Wohnbau.Bll.FoerderStichtag FoerderStichtag
		{
			get
			{
				return base.FoerderStichtag;
			}
			set
			{
				base.FoerderStichtag = value;
			}
		}

		public BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage.FoerderStichtag_5 Stichtag
		{
			get
			{
				// The as-cast yields null when the cut-off is another type.
				return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage.FoerderStichtag_5;
			}
		}

		public override Type ViewerType
		{
			get
			{
				return typeof(Foerderungen.Meldatia.Gui.Controls.ctlFoerderVorlage_28_090301);
			}
		}

		public BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[]	ret;
				BriraFen.Wohnbau.Bll.PrintableItem				printableZuschussEinmalig;
				System.Text.StringBuilder							bemerkung;

				if (!this.Stichtag.EinkommenZuHoch)
				{
					// Only amounts above 0.3 are printed: 0.30 gives an empty array, 0.31 one
					// item.
					if (this.Beihilfe > new decimal(0.3))
					{
						bemerkung	= new System.Text.StringBuilder();
						bemerkung.Append("Einmalzuschuss");

						printableZuschussEinmalig	= new BriraFen.Wohnbau.Bll.PrintableItem(this.Bezeichnung, bemerkung.ToString(), this.Beihilfe);

						ret	= new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[1];
						ret[0]	= printableZuschussEinmalig;
					}
					else
					{
						ret	= new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[0];
					}
				}
				else
				{
					ret	= new BriraFen.Wohnbau.Bll.Interfaces.IPrintableItem[0];
				}

				return ret;
			}
		}

		#endregion
	}
}
