/*
 * Replaces two parts of FoerderVorlage_12: the Grundverbrauch rates, now higher and with a sixth
 * row, and the start-help amount. The start-help amount is computed by Wohnstarthilfeberechnung
 * instead of the inherited band table and capped at the loan. Because the base GetDarlehen reads
 * GrundverbrauchCollection virtually, the loan and everything built on it use these rates.
 */
using System;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	public class FoerderVorlage_15 : FoerderVorlage_12
	{
		private GrundverbrauchCollection col;
		
		public FoerderVorlage_15()
		{
		}

		public override GrundverbrauchCollection GrundverbrauchCollection
		{
			get
			{
				if (col == null)
				{
					col = new GrundverbrauchCollection();
					col.Add( new GrundverbrauchItem(1, "von 351 m² bis 400 m² (€ 460,-)", 460.0m));
					col.Add( new GrundverbrauchItem(2, "von 301 m² bis 350 m² (€ 530,-)", 530.0m));
					col.Add( new GrundverbrauchItem(3, "von 251 m² bis 300 m² (€ 600,-)", 600.0m));
					col.Add( new GrundverbrauchItem(4, "von 201 m² bis 250 m² (€ 670,-)", 670.0m));
					col.Add( new GrundverbrauchItem(5, "von   0 m² bis 200 m² (€ 740,-)", 740.0m));
					// Row 6 repeats the 460 amount of row 1.
					col.Add( new GrundverbrauchItem(6, "kein weiterer Grundverbrauch (€ 460,-)", 460.0m));
				}
				return col;
			}
		}

		public override Type ViewerType
		{
			get{ return typeof(BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls.ctlFoerderVorlage_15); }
		}

		public override decimal GetWohnstarthilfeFoerderBetrag()
		{
			Wohnstarthilfeberechnung whb = null;
			decimal result = 0.0m;
			decimal darlehen = 0.0m;
			if (Stichtag.Personen > 1)
			{
				whb = new Wohnstarthilfeberechnung();
				whb.StartwertEinkommen = 1310.0m;
				whb.StartwertFoerderung = 16000.0m;
				whb.DezimierungFoerderung = 2000.0m;
				whb.AnzahlKinder = Stichtag.Kinder;
				whb.SprungEinkommen = 150.0m;
				whb.Einkommen = Stichtag.Einkommen;
				result = whb.GetFoerderhoehe();
				darlehen = this.GetDarlehen();
				// A computed amount above the loan is cut to the loan; for example, 16000 against
				// a loan of 12000 gives 12000.
				if (result > darlehen)
				{
					result = darlehen;
				}
			}
			return result;
		}
	}
}
