/*
 * Holds a list of Bewegungen plus one current movement, which is either an absolute or a
 * percentage BewegungDZ; the AbsolutDZ and ProzentDZ setters keep at most one of the two set.
 */
namespace BriraFen.Wohnbau.Bll
{
	using System;
	using System.Collections;

	/// <summary>
	/// Alle Bewegungen.
	/// </summary>
	public class BewegungDZManager
	{
        #region Attribute
        private BewegungAbsolutDZ bad;
        private BewegungProzentDZ bpd;
        private ArrayList list;
        #endregion

        #region Konstruktoren
        public BewegungDZManager()
        {

        }
        #endregion

		#region Eigenschaften

        /// <summary>
        /// Created on first read, so callers can add to it without a null check.
        /// </summary>
        public ArrayList Bewegungen
        {
            get
            {
                if (list == null)
                    list = new ArrayList();
                return list;
            }
        }

        public BewegungAbsolutDZ AbsolutDZ
        {
            get { return bad; }
            // Assigning a non-null value clears ProzentDZ; assigning null clears only this one and
            // leaves ProzentDZ as it was.
            set
            {
                bad = value;
                if (value != null)
                {
                    bpd = null;
                }
            }
        }

        public BewegungProzentDZ ProzentDZ
        {
            get { return bpd; }
            // Mirrors the AbsolutDZ setter: a non-null value clears AbsolutDZ.
            set
            {
                bpd = value;
                if (value != null)
                {
                    bad = null;
                }
            }
        }
		#endregion

		#region öffentliche Funktionen
        public void CreateProzent()
        {
            bpd = new BewegungProzentDZ();        
        }

		public void CreateAbsolut()
		{
			bad = new BewegungAbsolutDZ();
		}
		#endregion
	}
}
