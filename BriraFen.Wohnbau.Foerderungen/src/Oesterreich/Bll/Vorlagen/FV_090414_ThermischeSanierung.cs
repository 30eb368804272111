/*
 * Funding template for thermal renovation. It keeps the selected measure index, the renovation
 * costs and the grant as strings in the shared context section "FV_090414_ThermischeSanierung",
 * converting them on every read and write. A fixed list of three measures supplies labels, notes
 * and grant caps. ViewerType names the control that edits the template, and the stored grant is
 * offered for printing as one one-off subsidy item.
 */
using System;
using System.Collections;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Oesterreich.Gui.Controls;
using BriraFen.Wohnbau.Foerderungen.Oesterreich.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Oesterreich.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FV_090414_ThermischeSanierung.
	/// </summary>
	public class FV_090414_ThermischeSanierung : FoerderVorlage, IPrintableZuschuesseEinmalig
	{
		private ArrayList massnahmen;

		public int CurrentMassnahme
		{
			// An unset key reads as "0", the first measure. The value indexes Massnahmen, where
			// each id equals its position, 0 to 2. Non-numeric text throws FormatException.
			get { return Convert.ToInt32(base.Context.GetString ("FV_090414_ThermischeSanierung", "CurrentMassnahme", "0")); }
			set { base.Context.WriteString ("FV_090414_ThermischeSanierung", "CurrentMassnahme", value.ToString()); }
		}

		public ArrayList Massnahmen
		{
			get 
			{ 
				// Built once per instance on first access and then reused.
				if (this.massnahmen == null)
				{
					this.massnahmen = new ArrayList ();
					this.massnahmen.Add (new MassnahmenWert (0, "im Rahmen einer umfassenden Sanierung", "Gefördert werden 20% der Sanierungskosten (max. 5.000 EUR)", 5000.00m));
					this.massnahmen.Add (new MassnahmenWert (1, "als Einzelmaßnahme", "Gefördert werden 20% der Sanierungskosten (max. 5.000 EUR)", 5000.00m));
					this.massnahmen.Add (new MassnahmenWert (2, "zur Umstellung bestehender Wärmeerzeugungssysteme", "Gefördert werden 20% der Sanierungskosten (max. 2.500 EUR)", 2500.00m));
				}

				return this.massnahmen; 
			}
		}

		public decimal Sanierungskosten
		{
			// An unset value reads as 0. The value is written with decimal.ToString and parsed
			// back with Convert.ToDecimal, both in the current culture.
			get { return Convert.ToDecimal(base.Context.GetString ("FV_090414_ThermischeSanierung", "Sanierungskosten", "0")); }
			set { base.Context.WriteString ("FV_090414_ThermischeSanierung", "Sanierungskosten", value.ToString()); }
		}

		public decimal Zuschuss
		{
			// Returns whatever was last written. Nothing in this class computes it from
			// Sanierungskosten or the measure cap.
			get { return Convert.ToDecimal(base.Context.GetString ("FV_090414_ThermischeSanierung", "Zuschuss", "0")); }
			set { base.Context.WriteString ("FV_090414_ThermischeSanierung", "Zuschuss", value.ToString()); }
		}

		#region IFoerderVorlage Member
		
		public override System.Type ViewerType
		{
			get	{ return typeof (ctl090414_ThermischeSanierung); }
		}

		#endregion

		#region IPrintable Member

		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[]	items = null;
			
				PrintableItem		item = null;
			
				ArrayList			list = null;

				#region List
				list = new ArrayList ();
				
				// The only entry, with an empty second text and the stored Zuschuss as its amount,
				// so the array returned below has length 1.
				item = new PrintableItem ("Zusatzförderungen - Thermische Sanierung", string.Empty, Zuschuss);
				list.Add (item);

				if (list.Count > 0)
				{
					items = new IPrintableItem[list.Count];
					items = list.ToArray (typeof(IPrintableItem)) as IPrintableItem [];
				}
				else
				{
					items = new IPrintableItem[0];
				}				
				#endregion

				return items;
			}
		}

		#endregion
	}
}
