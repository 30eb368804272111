/*
 * Offers a one-off grant computed from a single cost figure. Kosten is kept as text in the shared
 * Context under the "FoerderVorlage_8" section. ZuschuesseEinmalig turns it into at most one
 * printable item through Stichtag.GetZuschuss, which needs the base FoerderStichtag to be a
 * FoerderStichtag_2.
 */
namespace BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen
{
	using System;
	using System.Text;

	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Bll.Interfaces;
	using BriraFen.Wohnbau.Core;
	using BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Stichtage;
	using BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls;
	using BriraFen.Wohnbau.Foerderungen.Utility;
	using BriraFen.Wohnbau.Utility;

	public class FoerderVorlage_8 : FoerderVorlage, IPrintableZuschuesseEinmalig
	{
		#region constructors (1)

		  public FoerderVorlage_8()
		  { }

		#endregion constructors

		#region properties (5)

      public Beratung Beratung
      {
         get { return Stichtag.Context as Beratung; }
      }

      public decimal Kosten
      {
         // An unset key yields 0, which ZuschuesseEinmalig treats as no grant.
         get { return Convert.ToDecimal(Context.GetString("FoerderVorlage_8", "Kosten", "0")); }
         set { Context.WriteString("FoerderVorlage_8", "Kosten", value.ToString()); }         
      }

      public FoerderStichtag_2 Stichtag
      {
         get { return FoerderStichtag as FoerderStichtag_2; }
      }

      public override Type ViewerType
      {
         get { return typeof(ctlFoerderVorlage_8); }
      }

      public IPrintableItem[] ZuschuesseEinmalig
      {
         get
         {
            IPrintableItem[] ret = null;
            PrintableItem item = null;
            System.Text.StringBuilder res = null;

            // Zero or negative costs give an empty array rather than null, so callers can iterate
            // the result without a null check.
            if (Kosten > 0.0m)
            {
               ret = new IPrintableItem[1];
               res = new System.Text.StringBuilder();
               res.Append("Einmalzuschuss");
               item = new PrintableItem(base.Bezeichnung, res.ToString(), Stichtag.GetZuschuss(Kosten));
               ret[0] = item;
            }
            else
            {
               ret = new IPrintableItem[] { };
            }

            return ret;
         }
      }

		#endregion properties
   }
}
