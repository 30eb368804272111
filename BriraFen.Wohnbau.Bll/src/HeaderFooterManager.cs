/*
 * Serves header/footer templates for one Mandant. The list of all templates is read from the
 * Mandant, and any failure there is rethrown as a WohnbauException that carries the original
 * exception text. The manager also keeps one "current" template: it is opened from the Mandant
 * under DefaultId on first read, unless a caller has already assigned one.
 */
using System;
using System.Collections;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zusammenfassung für DeckblattManager.
	/// </summary>
	public class HeaderFooterManager
	{
		
        #region member

        /// <summary>
        /// Supplies both the template list and the lazily opened default template, so every member
        /// of the manager depends on it.
        /// </summary>
        private Mandant mandant;
		/// <summary>
		/// Cache behind Current; it stays null until the first read of Current or an explicit
		/// assignment.
		/// </summary>
		private HeaderFooterTemplate current;

        #endregion

        #region constructors

        /// <summary>
        /// The Mandant is stored unchecked; a null Mandant only fails later, when
        /// HeaderFooterTemplates or Current is read.
        /// </summary>
        public HeaderFooterManager(Mandant mandant)
        {
            this.mandant = mandant;
        }
        #endregion

        #region properties

        /// <summary>
        /// Gibt eine Collection aller HeaderFooterTemplates zurück.
        /// </summary>
        public ArrayList HeaderFooterTemplates
        {
            get
            {
                ArrayList list = null;

                try
                {
                    // Any exception from the Mandant, including a null Mandant, ends up in the
                    // catch below instead of reaching the caller directly.
                    list = mandant.HeaderFooterTemplates;
                }
                catch (Exception e)
                {
                    // Wraps the failure as text via e.ToString(), so the message keeps the stack
                    // trace but the original exception object is not attached as an inner
                    // exception.
                    throw new WohnbauException("Fehler in DeckblattManager.HeaderFooterTemplates ->" + e.ToString());
                }

                return list;
            }
        }

		/// <summary>
		/// Id des default Headers/Footers
		/// </summary>
		public static Guid DefaultId
		{
			get
			{
				// Each read builds a new Guid from the same literal, so every call returns an
				// equal value.
				return new Guid("4B5F9616-9529-41E4-9BB4-556537F73BD9");
			}
		}

        public HeaderFooterTemplate Current
        {
            get
            {
				// Opens the default template only once; if null is assigned later, the next read
				// opens it again.
				if (current == null)
				{
					current = mandant.OpenHeaderFooterTemplate(DefaultId);
				}

                return current;
            }

            set
            {
                current = value;
            }
        }
        #endregion

        #region public methods

        public void Reset()
        {

        }

        #endregion
    }

}
