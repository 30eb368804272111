/*
 * Holds one contact entry of the transformation XML: an id, a display name, the contact value and
 * a protocol, each stored and returned unchanged with no validation. Fields default to Guid.Empty
 * and empty strings when the parameterless constructor is used.
 */
using System;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Kontaktmodell des Transformations XML.
	/// </summary>
	public class Kontakt
	{
        #region private members

        private Guid id = Guid.Empty;
        private string val = string.Empty;
        private string name = string.Empty;
        private string protokoll = string.Empty;
        #endregion

        #region constructors

        public Kontakt()
        {
        }

		/// <summary>
		/// Parameter order is id, name, val, protokoll, which differs from the field declaration
		/// order; name ends up in Bezeichnung and val in Value.
		/// </summary>
		public Kontakt(Guid id, string name, string val, string protokoll)
		{
            this.id = id;
            this.name = name;
            this.protokoll = protokoll;
            this.val = val;
		}
        #endregion

        #region public properties

        /// <summary>
        /// Gibt den Namen des Kontakt zurück
        /// </summary>
        public string Bezeichnung
        {
            // Bezeichnung is backed by the name field; the property names and field names differ.
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Der Kontakt
        /// </summary>
        public string Value
        {
            get
            {
                return val;
            }
            set
            {
                val = value;
            }
        }
            
        /// <summary>
        /// Kommunikationsprotokoll
        /// </summary>
        public string Protokoll
        {
            get
            {
                return protokoll;
            }

            set
            {
                protokoll = value;
            }
        }

        /// <summary>
        /// Stays Guid.Empty unless set by the constructor or this setter.
        /// </summary>
        public Guid Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }
        #endregion
    }
}
