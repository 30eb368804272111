/*
 * Holds the SpesenDefault templates of one Mandant. The general Create(Type) always throws, so new
 * items come only from CreateSpesenDefaultAbsolut or CreateSpesenDefaultProzent. Both build
 * through the base class and set this collection's Mandant on the result. Remove calls Remove on
 * every member.
 */
using System;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Collections
{
	public class SpesenDefaultCollection : Core.Bll.DomainObjectCollection
	{
        public SpesenDefaultCollection(Mandant m)
		{
			this.mandant = m;
		}

		#region overrides
		/// <summary>
		/// Blocks the generic path, so no item can be made without its Mandant being set.
		/// </summary>
		public override DomainObject Create(Type type)
		{
			throw new NotImplementedException("Spesen können nur über die Methode Mandant.Create( Mandant mandant ) erstellt werden!");
		}
		#endregion

		#region public methods
		public SpesenDefaultAbsolut CreateSpesenDefaultAbsolut()
		{
			SpesenDefaultAbsolut sda = null;
			sda = base.Create( typeof(SpesenDefaultAbsolut) ) as SpesenDefaultAbsolut;
			sda.Mandant = this.Mandant;
			return sda;
		}
		
		public SpesenDefaultProzent CreateSpesenDefaultProzent()
		{
			SpesenDefaultProzent sdp = null;
			sdp = base.Create( typeof(SpesenDefaultProzent) ) as SpesenDefaultProzent;
			sdp.Mandant = this.Mandant;
			return sdp;
		}
		#endregion

		#region internal methods
		internal void Remove()
		{
			foreach ( SpesenDefault o in this )
			{
				o.Remove();
			}
		}
		#endregion

		#region public properties
		/// <summary>
		/// Throws when no Mandant is set, so the two create methods throw instead of returning an
		/// item with a null Mandant.
		/// </summary>
		public Mandant Mandant
		{
			get
			{
				if ( this.mandant == null )
					throw new Exception("SpesenCollection: Mandant ist nicht initialisiert!");
				return mandant;
			}
			set{ mandant = value; }
		}

		public SpesenDefault this[ Key key ]
		{
			get{ return base[ key ] as SpesenDefault; }
		}

		public SpesenDefault this[ int index ]
		{
			get{ return base[ index ] as SpesenDefault; }
		}
		#endregion

		#region members
		private Mandant mandant;
		#endregion
	}
}
