/*
 * Maps a measure id to its EnergieItem points column and carries the shared LEK class list.
 * FoerderVorlage_1 fills one instance with ten columns keyed by the Id constants 0 to 9.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
    /// <summary>
    /// Punktetabelle der Ökomaßnahmen: je Maßnahme (Id) die Punkte nach LEK-Klasse.
    /// </summary>
    public class EnergieTabelle
    {
        public const int IdGebaeudehuelle = 0;
        public const int IdWaermeversorgung = 1;
        public const int IdSolaranlage = 2;
        public const int IdSolaranlageHeizung = 3;
        public const int IdWaermepumpe = 4;
        public const int IdLueftung = 5;
        public const int IdHolzmassivhaus = 6;
        public const int IdHolzfenster = 7;
        public const int IdDaemmstoffe = 8;
        public const int IdRegenwassernutzung = 9;

        /// <summary>
        /// Keyed by the boxed int id. A later Add with the same id replaces the earlier column.
        /// </summary>
        private Hashtable items = new Hashtable();
        private LekItem lekItem = null;

        public EnergieTabelle()
        {
        }

        /// <summary>
        /// LEK-Klassen.
        /// </summary>
        public LekItem LekItem
        {
            get { return lekItem; }
            set { lekItem = value; }
        }

        /// <summary>
        /// Punkte der Maßnahme mit der Id.
        /// </summary>
        public EnergieItem this[int id]
        {
            // Returns null for an id that was never added, because the Hashtable lookup yields
            // null and the as-cast passes it through.
            get { return items[id] as EnergieItem; }
        }

        public void Add(int id, EnergieItem item)
        {
            items[id] = item;
        }
    }
}
