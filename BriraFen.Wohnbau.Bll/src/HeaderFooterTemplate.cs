/*
 * Holds one header/footer template of a Mandant: a display name, an ordinal kept in the base
 * object's Index, an internal flag, and page content held as an XML string. Content is loaded
 * lazily. While the cached string is empty, each read asks the HeaderFooterTemplateMapper from the
 * ObjectFactory's MapperRegistry for the content of this template and caches the result. A value
 * assigned through the setter is returned as is and is never overwritten by the mapper.
 */
using System;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zusammenfassung für Deckblatt.
	/// </summary>
	public class HeaderFooterTemplate : DomainObject
	{
        #region members 

        /// <summary>
        /// Back reference to the owning Mandant; it is only stored and handed out, never checked
        /// here.
        /// </summary>
        private Mandant mandant;
        private string bezeichnung = string.Empty;
		private string content = string.Empty;
		/// <summary>
		/// Plain integer with no range check; the values 0 and 1 described on Intern are not
		/// enforced in this class.
		/// </summary>
		private int intern = 0;
        #endregion

        #region constructors

        public HeaderFooterTemplate()
		{

		}


        #endregion

        #region properties


        /// <summary>
        /// Reihenfolgen Position
        /// </summary>
        public int Ordinal
        {
            // Ordinal has no storage of its own; it reads and writes the Index inherited from
            // DomainObject, so both names always show the same number.
            get
            {
                return this.Index;
            }

            set
            {
                this.Index = value;
            }
        }
        public string Bezeichnung
        {
            get
            {
                return bezeichnung;
            }

            set
            {
                bezeichnung = value;
            }
        }

        /// <summary>
        /// Gibt den Seiteninhalt als Xml String zurück.
        /// </summary>
        public string Content
        {
            get
            {
				// string.Empty doubles as the "not loaded" marker, so content the mapper returns
				// as empty is fetched again on every read.
				if (content == string.Empty)
				{
					// The mapper is looked up by the HeaderFooterTemplate type in the registry and
					// cast directly; a registry entry of another mapper type would throw
					// InvalidCastException.
					Mapper.HeaderFooterTemplateMapper mapper = (Mapper.HeaderFooterTemplateMapper) ObjectFactory.MapperRegistry[typeof(HeaderFooterTemplate)];
				
					content = mapper.GetContent(this);
				}

				return content;

            }

            set
            {
                // Setting a non-empty value overrides lazy loading, while setting string.Empty
                // makes the next read load from the mapper again.
                content = value;
            }
        }
        
        /// <summary>
        /// gibt das HeaderFooterTemplate Mandants zurück
        /// </summary>
        public Mandant Mandant
        {
            get
            {
                return mandant;
            }

            set
            {
                mandant = value;
            }
        }

		/// <summary>
		/// Haksperre für umbenennen, löschen
		/// 0 - ohne Sperre
		/// 1 - mit Sperre
		/// </summary>
		public int Intern
		{
			get
			{
				return intern;
			}
			set
			{
				intern = value;
			}
		}	
        #endregion
		
    }
}
