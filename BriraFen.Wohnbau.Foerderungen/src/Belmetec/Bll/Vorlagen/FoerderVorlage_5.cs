/*
 * Models an Arbeiterkammer housing offer with two independent options: a loan picked from a fixed
 * table and a one-off grant. Each option is switched on by a flag kept in Context under section
 * Arbeiterkammer. The constructor fills the loan table with three entries, and the stored
 * DarlehenId selects the entry that Darlehen, Raten and GetZeitlinie all read. Each printable
 * property returns a one-element array when its option is on and an empty array otherwise, never
 * null.
 */
using System;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen.Tabellen;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	/// <summary>
	/// Arbeiterkamer Wohnfinanzierung
	/// </summary>
	public class FoerderVorlage_5 : FoerderVorlage, IPrintableDarlehen, IPrintableZuschuesseEinmalig, IPrintableRaten, IZeitlinie
	{
		#region vars

		private AKDatenCollection col;

		#endregion

		public FoerderVorlage_5()
		{
			// Three fixed entries with ids 1, 2 and 3 are built for each instance and are not
			// stored in Context.
			col	= new AKDatenCollection();
			col.Add (new AKDatenItem (1, "Hausbau",
				4800.0M, 48, 100.0M));
			col.Add (new AKDatenItem (2, "Erwerb Eigentumswohnung",
				3600.0M, 36, 100.0M));
			col.Add (new AKDatenItem (3, "Sanierung / Kanalbau",
				3600.0M, 36, 100.0M));
		}

		#region properties

		#region arbeiterkammer

		public decimal Zuschusshoehe
		{
			get
			{
				// This relies on the as cast in FoerderStichtag_1. If FoerderStichtag is not a
				// FoerderStichtag_1, the cast yields null and this line throws
				// NullReferenceException. With one or more children the grant is 730, otherwise
				// 440.
				if(FoerderStichtag_1.Kinder > 0)
				{
					return 730.00M;
				}
				else
				{
					return 440.00M;
				}
			}
		}

		public AKDatenCollection AKCollection
		{
			get
			{
				return col;
			}
		}

		public FoerderStichtag_1 FoerderStichtag_1
		{
			get
			{
				return this.FoerderStichtag as FoerderStichtag_1;
			}
		}

		public int DarlehenId
		{
			get
			{
				// Convert.ToInt16 throws OverflowException for stored values outside the short
				// range and FormatException for non-numeric text.
				return Convert.ToInt16(Context.GetString("Arbeiterkammer", "DarlehenId", "1"));
			}
			set
			{
				Context.WriteString("Arbeiterkammer", "DarlehenId", value.ToString());
			}
		}

		public bool Zuschuss
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("Arbeiterkammer", "Zuschuss", "false"));
			}
			set
			{
				Context.WriteString("Arbeiterkammer", "Zuschuss", value.ToString());
			}
		}

		public bool HasDarlehen
		{
			get
			{
				return Convert.ToBoolean(Context.GetString("Arbeiterkammer", "Darlehen", "false"));
			}
			set
			{
				Context.WriteString("Arbeiterkammer", "Darlehen", value.ToString());
			}
		}

		#endregion

		#endregion

		#region property overrides

		public override Type ViewerType
		{
			get
			{
				return Type.GetType("BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls.ctlFoerderVorlage_4, BriraFen.Wohnbau.Foerderungen");
			}
		}

		#endregion 

		#region IPrintableDarlehen Members
		
				public IPrintableItem[] Darlehen
				{
					get
					{
						IPrintableItem[] retVal = null;
						
						IPrintableItem item = null;
						System.Text.StringBuilder payload = null;
						AKDatenItem s = null;
						
						if(this.HasDarlehen)
						{
							s = this.AKCollection[this.DarlehenId];
							payload = new System.Text.StringBuilder();
							
							// For an entry whose Laufzeit is 36, the text is a tab, then "36
							// Monate Laufzeit, ", then the rate formatted by Format.Betrag with 2
							// as its second argument, then " monatliche Rate".
							payload.Append
								(String.Format("\t{0} Monate Laufzeit, {1} monatliche Rate",
								s.Laufzeit.ToString(),
								Format.Betrag(s.Rate, 2)) );
							
							item = new PrintableItem(this.Bezeichnung, payload.ToString(), s.Darlehen);
							retVal = new IPrintableItem[1]; retVal[0] = item;
						}
						else
						{
							retVal = new IPrintableItem[0];
						}
						return retVal;
					}
				}

		#endregion

		#region IPrintableZuschuesseEinmalig Members

		public IPrintableItem[] ZuschuesseEinmalig
		{
			get
			{
				IPrintableItem[] retVal = null;
				
				IPrintableItem item = null;


				if(this.Zuschuss)
				{
					item = new PrintableItem("Wohnbauzuschuss der Arbeiterkammer", String.Empty, this.Zuschusshoehe);
					retVal = new IPrintableItem[1]; retVal[0] = item;
				}
				else
				{
					retVal = new IPrintableItem[0];
				}

				return retVal;
			}
		}


		#endregion

		#region IPrintableRaten Members

		public IPrintableItem[] Raten
		{
			get
			{
				IPrintableItem[] retVal = null;
				
				IPrintableItem item = null;

				if(this.HasDarlehen)
				{
					item = new PrintableItem("Wohnbaudarlehen der Arbeiterkammer", String.Empty, this.AKCollection[this.DarlehenId].Rate);
					retVal = new IPrintableItem[1]; retVal[0] = item;
				}
				else
				{
					retVal = new IPrintableItem[0];
				}

				return retVal;
			}
		}



		#endregion

		#region IZeitlinie Members

		public Zeitlinie GetZeitlinie()
		{
			Zeitlinie z = null;

			Zeitlinie.Monat ab = null;
			Zeitlinie.Monat bis = null;

			decimal val = 0.0M;
			int	    mts = 0;

			z = new Zeitlinie("Arbeiterkammerförderung");

			// Without a loan, the Zeitlinie is returned with no parameters.
			if(this.HasDarlehen)
			{

				// The start month is the Fertigstellungsdatum of the stichtag's context. That
				// context must be a Beratung, or the cast throws InvalidCastException.
				ab = new Zeitlinie.Monat(((Beratung)this.FoerderStichtag.Context).Fertigstellungsdatum);

				if(this.GetValue(this.AKCollection[this.DarlehenId]) > 0.0M)
				{
					val = this.AKCollection[this.DarlehenId].Rate;
					mts = this.AKCollection[this.DarlehenId].Laufzeit;
					bis = ab.AddMonths(mts);

					// The rate is added with its sign flipped. It runs from the completion month
					// for Laufzeit months, so a start in month M with Laufzeit 36 ends at M plus
					// 36.
					z.AddParameter(new Zeitlinie.Parameter("Arbeiterkammerdarlehen", ab, bis, -val) );
				}
			}


			return z;
		}

		#endregion

		public decimal GetValue(AKDatenItem item)
		{
			decimal retVal = 0.00M;

			// Returns the entry's Darlehen amount unchanged; a null item throws
			// NullReferenceException.
			retVal	= item.Darlehen;

			return retVal;
		}

	}
}
