/*
 * Adds a wheelchair-user flag stored in the context under the "Stichtag" section. It also lowers
 * the maximum area to 130 for fewer than six persons without a wheelchair user. It supplies a
 * lazily built income-limit table for one to three persons.
 */
using System;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Stichtage
{
	/// <summary>
	/// Einkommensgrenze für Förderung, ab 01.01.2006.
	/// </summary>
	public class FoerderStichtag_2 : FoerderStichtag_1
	{
		private EinkommenCollection einkommenCol;
		
		
		/// <summary>
		/// Konstruktion.
		/// </summary>
		public FoerderStichtag_2()
		{
			base.Bezeichnung = "Brimetro, ab 01.01.2006";
		}

		
		/// <summary>
		/// Rollstuhlfahrer im Haushalt.
		/// </summary>
		public bool Rollstuhlfahrer
		{
			get 
			{
				// Defaults to "false" when nothing is saved; the setter writes bool.ToString,
				// which Convert.ToBoolean reads back.
				return Convert.ToBoolean(Context.GetString("Stichtag", "Rollstuhlfahrer", "false"));
			}
			set 
			{
				Context.WriteString("Stichtag", "Rollstuhlfahrer", value.ToString());
			}
		}


		/// <summary>
		/// Grafisches Element.
		/// </summary>
		public override Type ViewerType
		{
			get { return typeof(Gui.Controls.ctlFoerderStichtag_2); }
		}


		/// <summary>
		/// MaxNutzflaeche.
		/// </summary>
		public override decimal MaxNutzflaeche
		{
			get 
			{
				// Example: 4 persons without a wheelchair user gets 130; the same household with
				// one gets 150.
				if(this.Personen < 6 && !Rollstuhlfahrer)
					return 130;
				else
					return 150;
			}
		}

		/// <summary>
		/// EinkommenGrenze.
		/// </summary>
		public virtual EinkommenCollection EinkommenCol
		{
			get 
			{
				// Built on first access and cached per instance. With an increment of 0, four or
				// more persons get the three-person limit of 4100.
				if(einkommenCol == null)
				{
					einkommenCol = new EinkommenCollection(0.0M);
					einkommenCol.Add(new EinkommenGrenzeItem(1, 2300.0M));
					einkommenCol.Add(new EinkommenGrenzeItem(2, 3700.0M));
					einkommenCol.Add(new EinkommenGrenzeItem(3, 4100.0M));
				}
				return einkommenCol;
			}
		}
	}
}
