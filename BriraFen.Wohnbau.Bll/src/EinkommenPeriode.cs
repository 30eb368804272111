/*
 * Holds a fixed registry of payment frequencies, built once in the static constructor before the
 * type is first used. Each entry's Tag is its number of payments per year and is also its ID.
 * GetEinkommenPeriode walks the list in order and returns the first entry whose Tag matches.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Bll
{
	public class EinkommenPeriode
	{
		#region Fields
		static ArrayList			list;
		static EinkommenPeriode()
		{
			list = new ArrayList();
			List.Add(new EinkommenPeriode("1 mal im Jahr", ID_1));
			List.Add(new EinkommenPeriode("12 mal im Jahr", ID_12));
			List.Add(new EinkommenPeriode("13 mal im Jahr", ID_13));
			List.Add(new EinkommenPeriode("14 mal im Jahr", ID_14));
			List.Add(new EinkommenPeriode("15 mal im Jahr", ID_15));
			List.Add(new EinkommenPeriode("16 mal im Jahr", ID_16));
		}
		private string			text = string.Empty;
		private int				tag;
		#endregion Fields
		#region Constructors
		public EinkommenPeriode(string text, int tag)
		{
			this.text	= text;
			this.tag	= tag;
		}
		#endregion Constructors
		#region Properties
		public string	Text { get { return text; } }
		public int		Tag { get { return tag; } }
		/// <summary>
		/// The list is a mutable ArrayList, so entries added through it are found by
		/// GetEinkommenPeriode too.
		/// </summary>
		public static ArrayList List { get { return list; } } 
		#endregion Properties
		#region Static Methods
		public static int ID_1 { get { return 1; } }
		public static int ID_12 { get { return 12; } }
		public static int ID_13 { get { return 13; } }
		public static int ID_14 { get { return 14; } }
		public static int ID_15 { get { return 15; } }
		public static int ID_16 { get { return 16; } }
		/// <summary>
		/// For example, 13 returns the "13 mal im Jahr" entry, while an ID not in the list, such as
		/// 2, returns null.
		/// </summary>
		public static EinkommenPeriode GetEinkommenPeriode(int id)
		{
			EinkommenPeriode result = null;
			foreach (EinkommenPeriode periode in List)
			{
				if (id == periode.Tag)
				{
					result = periode;
					break;
				}
			}
			return result;
		}
		#endregion Static Methods
	}
}
