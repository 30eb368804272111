/*
 * Provides a fixed lookup of the two day-count conventions as text/tag pairs, filled once by the
 * static constructor. Tags 0 and 1 are the only ids EffektivZinssatz.Zinsen.GetZinstage accepts,
 * mapping them to the factors 365/360 and 1. Id_Klm360 and Id_30360 return the same numbers.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Bll
{
    /// <summary>
    /// Zusammenfassung für Zinstage.
    /// </summary>
    public class ZinstageTyp
    {
        static private ArrayList list;

        static ZinstageTyp()
        {
            // Assigned before the Add calls because List only returns this field.
            list = new ArrayList();


            List.Add(new ZinstageTyp("klm/360", 0));
            List.Add(new ZinstageTyp("30/360", 1));

		
        }

        public static int Id_Klm360
        {
            get { return 0; }
        }
		
        public static int Id_30360
        {
            get { return 1; }
        }


        string text = string.Empty;
        int tag = 0;

        public ZinstageTyp(string text, int tag)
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
            get {return ZinstageTyp.list;}
        }

        /// <summary>
        /// Returns the first entry with a matching Tag, or null for an unknown id, where
        /// GetZinstage would throw instead.
        /// </summary>
        static public ZinstageTyp GetZinstageTyp(int id)
        {
            ZinstageTyp rTyp = null;
            foreach(ZinstageTyp aType in List)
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
