/*
 * Holds the Spesen entries of one KreditAssistent and creates them as absolute or percentage
 * entries. Both creators call base.Create, since Create(Type) is blocked. They attach the
 * assistant in ka and choose a KreditTyp from its runtime class. ka can be replaced through the
 * KreditAssistent property, whose getter throws while it is null.
 */
using System;
using static BriraFen.Wohnbau.Bll.Kredit;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Collections
{
	public class SpesenAssistentCollection : DomainObjectCollection
	{
		private KreditAssistent ka;
		public SpesenAssistentCollection(KreditAssistent ka)
		{
			this.ka = ka;
		}

		/// <summary>
		/// THROW EXCEPTION! Spesen können nur mit der Methode KreditAssistent.CreateSpesen() erstellt werden.
		/// </summary>
		/// <exception cref="NotImplementedException"></exception>
		public override DomainObject Create(Type type)
		{
			// Blocked so that each entry gets its KreditAssistent and KreditTyp from one of the
			// two typed creators.
			throw new NotImplementedException("Spesen können nur über die Methode KredistAssistent.Create( KreditAssistent ka ) erstellt werden!");
		}

		/// <summary>
		/// Maps Annuitaet, Endfaellig and Kapitalraten assistants to the matching KreditTyp. Any
		/// other class, or a null ka, leaves KreditTyp unset, because ka is read directly and
		/// bypasses the property's null check.
		/// </summary>
		public SpesenAssistentAbsolut CreateSpesenAssistentAbsolut()
		{
			SpesenAssistentAbsolut obj = null;
			obj = base.Create(typeof (SpesenAssistentAbsolut)) as SpesenAssistentAbsolut;
			obj.KreditAssistent = this.ka;
			if (this.ka is KreditAssistentAnnuitaet)
			{
				obj.KreditTyp = KreditTyp.GetKreditTypById(KreditTyp.Id_Annuitaeten);
			}
			else if (this.ka is KreditAssistentEndfaellig)
			{
				obj.KreditTyp = KreditTyp.GetKreditTypById(KreditTyp.Id_Endfaellig);
			}
			else if (this.ka is KreditAssistentKapitalraten)
			{
				obj.KreditTyp = KreditTyp.GetKreditTypById(KreditTyp.Id_Kapitalraten);
			}
			return obj;
		}

		/// <summary>
		/// Uses the same mapping for the percentage variant.
		/// </summary>
		public SpesenAssistentProzent CreateSpesenAssistentProzent()
		{
			SpesenAssistentProzent obj = null;
			obj = base.Create(typeof (SpesenAssistentProzent)) as SpesenAssistentProzent;
			obj.KreditAssistent = this.ka;
			if (this.ka is KreditAssistentAnnuitaet)
			{
				obj.KreditTyp = KreditTyp.GetKreditTypById(KreditTyp.Id_Annuitaeten);
			}
			else if (this.ka is KreditAssistentEndfaellig)
			{
				obj.KreditTyp = KreditTyp.GetKreditTypById(KreditTyp.Id_Endfaellig);
			}
			else if (this.ka is KreditAssistentKapitalraten)
			{
				obj.KreditTyp = KreditTyp.GetKreditTypById(KreditTyp.Id_Kapitalraten);
			}
			return obj;
		}

		internal void Remove()
		{
			// The foreach casts each item to SpesenDefault, so it expects all entries to be of
			// that type.
			foreach (SpesenDefault item in this)
			{
				item.Remove();
			}
		}

		public KreditAssistent KreditAssistent
		{
			get
			{
				if (this.ka == null)
				{
					throw new Exception("SpesenAssistentCollection: KreditAssistent ist nicht initialisiert!");
				}
				return this.ka;
			}
			set
			{
				this.ka = value;
			}

		}

		public new SpesenAssistent this[Key key]
		{
			get
			{
				return base[key] as SpesenAssistent;
			}
		}

		public new SpesenAssistent this[int index]
		{
			get
			{
				return base[index] as SpesenAssistent;
			}
		}

	}
}
