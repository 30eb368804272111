/*
 * Computes a monthly housing allowance. The eligible rent is the recorded housing expense scaled
 * by eligible floor area over actual floor area. A reasonable burden, derived from household
 * income, size and three flags, is subtracted from it. The flags and the expense are stored as
 * strings in Context under the section "FoerderVorlage_17". The nested ZumutbarerAufwand class
 * keeps one static instance; MonatlicherAufwand fills it through InitZumutbarerAufwand before each
 * calculation. GetMonatlichenZuschuss combines both figures, and Zuschuesse wraps a positive
 * result as one printable item.
 */
using System;
using System.Text;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Stichtage;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen
{
	public class FoerderVorlage_17 : FoerderVorlage, IPrintableZuschuesse
	{
		public FoerderVorlage_17()
		{
		}

		#region Properties
		public FoerderStichtag_3 Stichtag 
		{
			get 
			{
				// The as-cast yields null when the stored date object is not a FoerderStichtag_3;
				// every area, person and income lookup below goes through this property.
				return FoerderStichtag as FoerderStichtag_3;
			} // get
		} // Stichtag

		public ZumutbarerAufwand ZumutbarAufwand 
		{
			get 
			{
				// Returns the one static instance shared by every FoerderVorlage_17 object, so its
				// fields hold whatever the most recent InitZumutbarerAufwand call wrote into it.
				return ZumutbarerAufwand.ZA;
			} // get
		} // ZumutbarerAufwand

		public bool Familie 
		{
			get 
			{
				// A missing entry falls back to "false"; the setter stores bool.ToString(), which
				// Convert.ToBoolean reads back. MindErwerb and BehindertesKind below follow the
				// same pattern.
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "Familie", "false"));
			} // get
			set
			{
				Context.WriteString("FoerderVorlage_17", "Familie", value.ToString());
			} // set
		} // Familie

		public bool MindErwerb 
		{
			get 
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "MindErwerb", "false"));
			} // get
			set
			{
				Context.WriteString("FoerderVorlage_17", "MindErwerb", value.ToString());
			} // set
		} // MindErwerb

		public bool BehindertesKind 
		{
			get 
			{
				return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "BehindertesKind", "false"));
			} // get
			set
			{
				Context.WriteString("FoerderVorlage_17", "BehindertesKind", value.ToString());
			} // set
		} // BehindertesKind

		public decimal AufwandWohnung 
		{
			get 
			{
				// Written with decimal.ToString and read with Convert.ToDecimal, both under the
				// current culture; 0.00 is used when no entry exists.
				return Convert.ToDecimal(Context.GetString("FoerderVorlage_17", "AufwandWohnung", "0.00"));
			} // get
			set 
			{
				Context.WriteString("FoerderVorlage_17", "AufwandWohnung", value.ToString());
			} // set
		} // AufwandWohnung

		public override Type ViewerType 
		{
			get 
			{
				return typeof(ctlFoerderVorlage_17);
			} // get
		} // ViewerType

		public decimal FoerderbareMiete 
		{
			get 
			{
				decimal miete = 0.00M;

				// Scales the expense by the eligible share of the actual area, e.g. 600 × 70 / 100
				// = 420; the guard avoids dividing by zero and leaves 0 instead.
				if (Stichtag.Nutzflaeche > 0.0M)
				{
					miete = AufwandWohnung * (FoerderbareNutzflaeche / Stichtag.Nutzflaeche);
				} // if

				return miete;
			} // get
		} // FoerderbareMiete

		public decimal FoerderbareNutzflaeche 
		{
			get 
			{
				decimal flaeche = 0.00M;

				// One person gets up to 50. More persons get 50 plus 20 per further person, capped
				// at 150 and then at the actual area: 3 persons give 90, and 7 persons give 170,
				// cut to 150. A person count of zero or less leaves 0.
				if (Stichtag.Personen == 1) 
				{
					flaeche = Math.Min(50.00M, Stichtag.Nutzflaeche);
				}
				else if (Stichtag.Personen > 1) 
				{
					flaeche = 50.00M + Convert.ToDecimal((Stichtag.Personen-1) * 20);

					if (flaeche > 150.00M) 
					{
						flaeche = 150.00M;
					} // if

					if (flaeche > Stichtag.Nutzflaeche) 
					{
						flaeche = Stichtag.Nutzflaeche;
					} // if
				} // if

				return flaeche;
			} // get
		} // FoerderbareNutzflaeche
		
		public IPrintableItem[] Zuschuesse 
		{
			get 
			{
				IPrintableItem[] items = null;
				PrintableItem item = null;
				StringBuilder detail = null;

				// Each call recomputes the subsidy through the shared instance; when it is zero an
				// empty array, never null, is returned.
				if (GetMonatlichenZuschuss() > 0.0M) 
				{
					detail = new StringBuilder();
					items = new IPrintableItem[1];
					detail.Append(String.Format("\tWohnbeihilfe wird auf ein Jahr begrenzt gewährt. Danach neuerliches Ansuchen erforderlich. "));
					item = new PrintableItem(Bezeichnung, detail.ToString(), GetMonatlichenZuschuss());
					items[0] = item;
				}
				else 
				{
					items = new IPrintableItem[0];
				} // if

				return items;
			} // get
		} // Zuschuesse
		#endregion

		#region Methods
		public decimal MonatlicherAufwand 
		{
			get 
			{
				// The shared instance must be loaded right before it is read, because another
				// caller may have left other inputs in it.
				InitZumutbarerAufwand(ZumutbarerAufwand.ZA);
				return ZumutbarerAufwand.ZA.GetZumutbarerAufwand();
			} // get
		} // MonatlicherAufwand

		public void InitZumutbarerAufwand(ZumutbarerAufwand za) 
		{
			za.AnzahlPersonen = Stichtag.Personen;
			za.Einkommen = Stichtag.Beratung.Einkommen.FoerderbareSumme;		
			za.BehindertesKind = this.BehindertesKind;
			za.MindErwerb = this.MindErwerb;
			za.Familie = this.Familie;
		} // InitZumutbarerAufwand
		
		public decimal GetMonatlichenZuschuss() 
		{
			decimal zuschuss = 0.00M;
			decimal anteil = 0.00M;

			// A subsidy needs positive area and persons, a positive burden and a gap of at least
			// 7.00. An eligible rent of 420 with a burden of 300 gives 120; with a burden of 415
			// the gap is 5, so the result is 0.
			if (Stichtag.Nutzflaeche > 0.0M && Stichtag.Personen > 0) 
			{
				anteil = MonatlicherAufwand;

				if(FoerderbareMiete - anteil >= 7.00M && anteil > 0.00M) 
				{
					zuschuss = FoerderbareMiete - anteil;
				} // if
			} // if

			return zuschuss;
		} // GetMonatlichenZuschuss
		#endregion

		#region Anonymous Types
		/// <summary>
		/// Beschreibung: 	Diese Klasse soll als Konstanten-Sammlung für den Zumutbaren Aufwand dienen
		/// </summary>
		public class ZumutbarerAufwand 
		{
			/// <summary>
			/// Income floor, percentage step, upper income threshold and one-person percentage cap
			/// used by GetZumutbarerAufwand.
			/// </summary>
			private static readonly decimal minEinkommen = 800.0M;
			private static readonly decimal prozentschritt = 0.1M;
			private static readonly decimal grenzwert = 1700.0M;
			private static readonly decimal maxProzent1Person = 23.00M;

			private int personenAnzahl;
			private bool familie;
			private bool behindertesKind;
			private bool mindErwerb;

			/// <summary>
			/// Single shared instance, created by the static constructor and exposed through ZA;
			/// the fields above are write-only inputs for it.
			/// </summary>
			private static ZumutbarerAufwand za = null;
			
			static ZumutbarerAufwand() 
			{
				ZumutbarerAufwand.za = new ZumutbarerAufwand();
			} // static ZumutbarerAufwand

			public ZumutbarerAufwand()
			{
			}

			#region Properties
			private decimal monatsEinkommen = 0.00M;
			public decimal Einkommen 
			{
				set 
				{
					this.monatsEinkommen = value;
				} // set
			} // Einkommen

			public int AnzahlPersonen 
			{
				set 
				{
					this.personenAnzahl = value;
				} // set
			} // AnzahlPersonen

			public bool Familie 
			{
				set 
				{
					this.familie = value;
				} // set
			} // Familie

			public bool BehindertesKind 
			{
				set 
				{
					this.behindertesKind = value;
				} // set
			} // BehindertesKind

			public bool MindErwerb 
			{
				set 
				{
					this.mindErwerb = value;
				} // set
			} // MindErwerb

			public static ZumutbarerAufwand ZA 
			{
				get
				{
					return ZumutbarerAufwand.za;
				} // get
			} // ZA
			#endregion

			#region Methods
			public decimal GetZumutbarerAufwand() 
			{
				#region Variables
				int einkommen = 0;
				decimal prozentsatz = 0.00M;
				decimal aufwand = 0.00M;
				decimal neuerProzentsatz = 0.00M;
				int relation = 0;
				decimal reduktion = 0.00M;
				int aufgrund = 0;
				#endregion

				#region Aufwand ermitteln
				// Income below 800 or no persons leaves the percentage, and so the burden, at 0.
				if (this.monatsEinkommen >= ZumutbarerAufwand.minEinkommen && this.personenAnzahl >= 1) 
				{
					// Counting starts at 800 plus 80 per further person. The percentage rises by
					// 0.1 for every 4 units up to the rounded income and stops at 23 minus one per
					// further person. One person with 1000 runs 51 steps and reaches 5.1 %; two
					// persons stop at 22 %.
					einkommen = Convert.ToInt32(ZumutbarerAufwand.minEinkommen);
					einkommen += 80 * (this.personenAnzahl - 1);

					for(int currEinkommen = einkommen; currEinkommen <= Convert.ToInt32(monatsEinkommen); currEinkommen += 4) 
					{
						prozentsatz = decimal.Add(prozentsatz, ZumutbarerAufwand.prozentschritt);
						if (decimal.Equals(prozentsatz, ZumutbarerAufwand.maxProzent1Person - (this.personenAnzahl - 1))) 
						{
							break;
						} // if
					} // for

					// Above 1700, any one flag lowers the percentage by 6 minus 0.1 per started 8
					// units above 1700. At 1740 that is 5 steps, a cut of 5.5. At 1800 it is 12
					// full steps plus a remainder, so 13 steps and a cut of 4.7. From 60 steps on
					// there is no cut, and the flags do not add up.
					if (this.monatsEinkommen > ZumutbarerAufwand.grenzwert) 
					{
						if (behindertesKind || mindErwerb || familie) 
						{
							neuerProzentsatz = decimal.Add(this.monatsEinkommen, -ZumutbarerAufwand.grenzwert);
							aufgrund = Convert.ToInt32(neuerProzentsatz)%8;

							relation = Convert.ToInt32(decimal.Truncate(decimal.Divide(neuerProzentsatz, 8.00M)));

							if (aufgrund > 0) 
							{
								relation++;
							} // if

							reduktion = 6.00M - decimal.Multiply(0.1M, relation);

							if (reduktion > 0.00M) 
							{
								prozentsatz = decimal.Add(prozentsatz, -reduktion);
							} // if
						} // if						
					}		//	höchsteinkommen wurde überschritten
					else 
					{
						// Up to 1700, any flag lowers the percentage by a flat 6 points.
						if (behindertesKind || mindErwerb || familie) 
						{
							prozentsatz = decimal.Add(prozentsatz, -6.00M);
						} // if
					}		//	grenzwert wurde nicht überschritten
				} // if
				#endregion

				#region Zumutbare Zumutungen zumuten
				// A zero or negative percentage yields no burden; otherwise it applies to the full
				// monthly income, e.g. 5.1 % of 1000 = 51.
				if (prozentsatz > 0.00M) 
				{
					aufwand = this.monatsEinkommen * prozentsatz / 100;
				} // if
				#endregion

				return aufwand;
			} // GetZumutbarerAufwand
			#endregion
		} // ZumutbarerAufwand
		#endregion
	}
}
