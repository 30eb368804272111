/*
 * Holds a registry of financing kinds built in the static constructor: a bank loan with Tag 1 and
 * no loan with Tag 2. GetFinanzierungsTyp looks an entry up by Tag and returns null for IDs it
 * does not know.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Bll
{
	public class FinanzierungsTyp
	{
		#region Fields
		static ArrayList			list;
		static FinanzierungsTyp()
		{
			list = new ArrayList();
			List.Add(new FinanzierungsTyp("Bankdarlehen", ID_Bankdarlehen));
			List.Add(new FinanzierungsTyp("kein Darlehen", ID_keinDarlehen));
		}
		private string				text = string.Empty;
		private int					tag;
		#endregion Fields
		#region Constructors
		public FinanzierungsTyp(string text, int tag)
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
		public static int ID_Bankdarlehen { get { return 1; } }
		public static int ID_keinDarlehen { get { return 2; } }
		/// <summary>
		/// A linear search: 2 yields the no-loan entry, and 0 or 3 yield null.
		/// </summary>
		public static FinanzierungsTyp GetFinanzierungsTyp(int id)
		{
			FinanzierungsTyp result = null;
			foreach (FinanzierungsTyp typ in List)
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
