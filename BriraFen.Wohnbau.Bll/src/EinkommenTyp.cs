/*
 * Holds a registry of two income types built in the static constructor, with Tag 0 for other
 * income and Tag 1 for the standard household income. GetEinkommenTyp returns the first entry with
 * a matching Tag, or null for any other ID.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Bll
{
	public class EinkommenTyp
	{
		#region Fields
		static ArrayList			list;
		static EinkommenTyp()
		{
			list = new ArrayList();
			List.Add(new EinkommenTyp("Sonstige Einkommen", ID_Sonstige));
			List.Add(new EinkommenTyp("Haushaltseinkommen gemäß Förderungsrichtlinien", ID_Standard));
		}
		private string				text = string.Empty;
		private int					tag;
		#endregion Fields
		#region Constructors
		public EinkommenTyp(string text, int tag)
		{
			this.text	= text;
			this.tag	= tag;
		}
		#endregion Constructors
		#region Properties
		public string	Text { get { return text; } }
		public int		Tag { get { return tag; } }
		public static ArrayList List { get { return list; } } 
		#endregion Properties
		#region Static Methods
		public static int ID_Sonstige { get { return 0; } }
		public static int ID_Standard { get { return 1; } }
		/// <summary>
		/// A linear scan: 1 yields the standard entry, and 5 yields null.
		/// </summary>
		public static EinkommenTyp GetEinkommenTyp(int id)
		{
			EinkommenTyp result = null;
			foreach (EinkommenTyp typ in List)
			{
				if (id == typ.Tag)
				{
					result = typ;
					break;
				}
			}
			return result;
		}
		#endregion Static Methods
	}
}
