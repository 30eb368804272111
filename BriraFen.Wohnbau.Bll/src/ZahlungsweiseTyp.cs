/*
 * Provides a fixed lookup of the two payment-timing options as text/tag pairs, in advance with tag
 * 1 and in arrears with tag 0. The static constructor fills the list once. Vorschuessig and
 * Nachschuessig return the same numbers as these tags.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zusammenfassung für ZahlungsweiseTyp.
	/// </summary>
	public class ZahlungsweiseTyp
	{
		static private ArrayList list;

		static ZahlungsweiseTyp()
		{
			// The field must be assigned before the Add calls, because List only returns it.
			list = new ArrayList();


			List.Add(new ZahlungsweiseTyp("vorschüssig", 1));
			List.Add(new ZahlungsweiseTyp("nachschüssig", 0));

            
		}


        static public int Vorschuessig
        {
            get { return 1; }
        }

        static public int Nachschuessig
        {
            get { return 0; }
        }




        string text = string.Empty;
		int tag = 0;

		public ZahlungsweiseTyp(string text, int tag)
		{
			this.text = text;
			this.tag = tag;


		}

		public string Text
		{
			get	{return this.text;}
		}

		public int Tag
		{
			get	{return this.tag;}
		}

		static public ArrayList List
		{
			get {return ZahlungsweiseTyp.list;}
		}

		/// <summary>
		/// Linear search for the first entry whose Tag equals id; returns null when none matches.
		/// </summary>
		static public ZahlungsweiseTyp GetZahlungsweiseTyp(int id)
		{
			ZahlungsweiseTyp rTyp = null;
			foreach(ZahlungsweiseTyp aType in List)
			{
				if(id == aType.Tag)
				{
					rTyp = aType;
					break;
				}
			}

			return rTyp;
		}

	}
}
