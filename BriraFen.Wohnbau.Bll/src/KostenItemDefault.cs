/*
 * Provides the shared part of default cost items that belong to a KostenItemAssistent: id,
 * ordinal, name and the owning assistant. Value and the Remove, Insert and Update operations are
 * abstract and must be supplied by each concrete default item. Reading Assistent before it is set
 * throws a WohnbauException.
 */
using System;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zusammenfassung für KostenItemDefault.
	/// </summary>
	public abstract class KostenItemDefault : IKostenItemDefault
	{
		#region private members
		
		/// <summary>
		/// Stays Guid.Empty until assigned; the assistant's create methods assign a fresh Guid.
		/// </summary>
		private Guid id = Guid.Empty;
		private int ordinal = 0;
		private string bezeichnung = string.Empty;

		private KostenItemAssistent kia = null;
		#endregion

		#region constructors

		public KostenItemDefault()
		{
		}
		#endregion

		#region abstract props/methods
		/// <summary>
		/// Each subclass decides how its value is computed.
		/// </summary>
		public abstract decimal Value{get;}
		/// <summary>
		/// The assistant's RemoveDefaultem calls this before dropping the item from its list.
		/// </summary>
		public abstract void Remove();
		public abstract void Insert();
		public abstract void Update();
		#endregion

		#region public properties

		/// <summary>
		/// Assistent.
		/// </summary>
		public KostenItemAssistent Assistent
		{
			get
			{
				if (kia == null)
				{
					// Unlike the NullReferenceException guards elsewhere in this code, an unset
					// assistant raises a WohnbauException.
					throw new WohnbauException("KostenItemDefault.Assistent nicht initialisiert.");
				}
				
				return kia;
			}

			set
			{
				kia = value;
			}
		}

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

        /// <summary>
        /// Ordnungsposition innerhalb der Items.
        /// </summary>
        public int Ordinal
        {
            get
            {
                return ordinal;
            }

            set
            {
                // Plain stored value with no range or uniqueness check.
                ordinal = value;
            }
        }

        /// <summary>
        /// Bezeichnung des KostenItem.
        /// </summary>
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
        #endregion
    }
}
