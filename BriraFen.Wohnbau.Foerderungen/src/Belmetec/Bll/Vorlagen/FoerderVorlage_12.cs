/*
 * Extends FoerderVorlage_10 with a choice of building type. The types come from a two-entry list
 * that is built on first use. The chosen number is kept in Context, and Foerdersatz switches on
 * it: type 0 keeps the inherited rate, and any other type gets a flat rate stepped by OekoPunkte.
 */
using System;
using System.Collections;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for FoerderVorlage_12.
	/// </summary>
	public class FoerderVorlage_12 : FoerderVorlage_10
	{
		#region Property overrides
		private ArrayList gebaeudeTyp;

		public FoerderVorlage_12() : base()
		{
		}

		public ArrayList GebaeudeTyp
		{
			get
			{
				// The list is built once, on first read. Later reads return the same instance, so
				// changes a caller makes to it persist.
				if(gebaeudeTyp == null)
				{
					gebaeudeTyp = new ArrayList();
					gebaeudeTyp.Add(new TextValuePair("Eigenheim", 0));	
					gebaeudeTyp.Add(new TextValuePair("Wohnung", 1));	
				}
				return gebaeudeTyp;
			}
		}

		public int CurrentGebaeudeTyp
		{
			get
			{
				// Convert.ToInt32 throws FormatException if the stored text is not a whole number.
				return Convert.ToInt32(Context.GetString("FoerderVorlage", "CurrentGebaeudeTyp", "1"));
			}
			set
			{
				Context.WriteString("FoerderVorlage", "CurrentGebaeudeTyp", value.ToString());
			}
		}

		public override Type ViewerType
		{
			get
			{
				return Type.GetType("BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls.ctlFoerderVorlage_12, BriraFen.Wohnbau.Foerderungen");
			}
		}

		public override decimal Foerdersatz
		{
			get
			{
				// Below 30 points no branch matches, so the rate stays 0. For example, type 1 with
				// 55 points fails the 80 and 60 steps, matches the 50 step and returns 800.
				decimal retVal = 0.0M;

				// Wenn der Gebäudetyp auf 0 (Einfamilienhaus) gesetzt ist, 
				// wird der Förderungssatz ausgrechnet

				if (CurrentGebaeudeTyp == 0)
				{

					retVal = base.Foerdersatz;

				}
				else  if(OekoPunkte >= 80.0M)
				{
					retVal = 1000.0M;
				}
				else if(OekoPunkte >= 60.0M)
				{
					retVal = 900.0M;
				}
				else if(OekoPunkte >= 50.0M)
				{
					retVal = 800.0M;
				}
				else if(OekoPunkte >= 30.0M)
				{
					retVal = 600.0M;
				}

								
				return retVal;
			}
		}

		#endregion

	

	}
}
