/*
 * Keeps a fixed, shared list of two entries that pair a display text with an integer tag,
 * "Absolut" with 1 and "Prozent" with 0. The static constructor builds the list once.
 * GetAbsolutProzent searches it by tag. Id_Absolut and Id_Prozent return the same two tag values
 * as plain numbers.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Bll
{
	public class AbsolutProzent
	{
	
		#region Private-Variables
			static private ArrayList list = null;
			private string text = string.Empty;
			private int tag	= 0;
		#endregion

		#region Konstruktor
			/// <summary>
			/// Runs once before the type is first used, so List is already filled when any caller
			/// reads it; Absolut is added first.
			/// </summary>
			static AbsolutProzent()
			{
				list = new ArrayList();
				List.Add(new AbsolutProzent("Absolut", 1));
				List.Add(new AbsolutProzent("Prozent", 0));
			}

			public AbsolutProzent(string text, int tag)
			{
				this.text = text;
				this.tag = tag;
			}
		#endregion

		#region Properties
			public string Text
			{
				get {return text;}
			}

			public int Tag
			{
				get {return tag;}
			}

            public static ArrayList List
            {
                get { return AbsolutProzent.list; }
            }
        #endregion

        #region Konstanten
        public static int Id_Absolut
            {
                get {return 1;}
            }
			
            public static int Id_Prozent
            {
                get {return 0;}
            }
		#endregion

		#region Methods

            /// <summary>
            /// Walks the shared list and returns the first entry whose Tag equals id; an id with no
            /// entry, such as 2, returns null.
            /// </summary>
            public static AbsolutProzent GetAbsolutProzent(int id)
            {
                AbsolutProzent form = null;

                foreach (AbsolutProzent af in AbsolutProzent.List)
                {
                    if (id == af.Tag)
                    {
                        form = af;
                        break;
                    }
                }

                return form;
            }
		#endregion
    }

}
