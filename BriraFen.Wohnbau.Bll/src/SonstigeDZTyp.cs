using System;
using System.Collections;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zusammenfassende Beschreibung für SonstigeDZTyp.
	/// </summary>
	public class SonstigeDZTyp
	{
		#region Private Felder
		private string text = string.Empty;
		private Guid tag	= Guid.Empty;

		private static ArrayList listDarlehen = null;
		private static ArrayList listZuschuss = null;
		#endregion
		#region Constructor

		/// <summary>
		/// Construktor
		/// </summary>
		/// <param name="text">Beschreibung des Typs</param>
		/// <param name="tag">ID des Typs</param>
		public SonstigeDZTyp(string text, Guid tag)
		{
			this.text	= text;
			this.tag	= tag;
		}

		static SonstigeDZTyp()
		{
			listZuschuss	= new ArrayList();
			listDarlehen	= new ArrayList();
			ListDarlehen.Add(new SonstigeDZTyp("Darlehen", SonstigeDZTyp.ID_Darlehen));
			ListDarlehen.Add(new SonstigeDZTyp("Darlehen mit Zuschuss", SonstigeDZTyp.ID_DarlehenZuschuss));
			ListZuschuss.Add(new SonstigeDZTyp("Periodischer Zuschuss", SonstigeDZTyp.ID_Zuschuss));
			ListZuschuss.Add(new SonstigeDZTyp("Periodische Belastung", SonstigeDZTyp.ID_Belastung));
			ListZuschuss.Add(new SonstigeDZTyp("Einmalzuschuss", SonstigeDZTyp.ID_EinmaligZuschuss));
		}
		#endregion
		#region Properties
		/// <summary>
		/// Liefert den Text
		/// </summary>
		public string Text
		{
			get{ return this.text; }
		}
		/// <summary>
		/// Liefert den Tag
		/// </summary>
		public Guid Tag
		{
			get{ return this.tag; }
		}
		/// <summary>
		/// Liefert die Liste der Darlehentypen
		/// </summary>
		public static ArrayList ListDarlehen
		{
			get{ return SonstigeDZTyp.listDarlehen; }
		}

		/// <summary>
		/// Liefert die Liste der Zuschusstypen
		/// </summary>
		public static ArrayList ListZuschuss
		{
			get{ return SonstigeDZTyp.listZuschuss; }
		}

		/// <summary>
		/// Liefert den Typ Darlehen-Zuschuss unabhängig vom Tag index der Liste.
		/// </summary>
		public static Guid ID_DarlehenZuschuss
		{
			get{return new Guid("3E7400AA-1F9B-46FC-A63A-FB2A5B128757"); }
		}

		/// <summary>
		/// Liefert den Typ Darlehen unabhängig vom Tag index der Liste.
		/// </summary>
		public static Guid ID_Darlehen
		{
			get{return new Guid("DB745EA8-9D4A-4CDC-BE59-9D5DA5CEED3A"); }
		}

		/// <summary>
		/// Liefert den Typ Zuschuss unabhängig vom Tag index der Liste.
		/// </summary>
		public static Guid ID_Zuschuss
		{
			get{ return new Guid("F3A10E31-9400-4882-9B56-B3EB93A268CB"); }
		}

		/// <summary>
		/// Liefert den Typ einmaliger Zuschuss unabhängig vom Tag index der Liste.
		/// </summary>
		public static Guid ID_EinmaligZuschuss
		{
			get{ return new Guid("0FB9945A-9310-4C3C-8627-280EEA2602BE"); }
		}

		/// <summary>
		/// Liefert den Typ Belastung unabhängig vom Tag index der Liste.
		/// </summary>
		public static Guid ID_Belastung
		{
			get{ return new Guid("FD1B9479-04AB-47E2-A8B2-D9DC8AEFA22F"); }
		}

		#endregion
		#region Methods

		public static SonstigeDZTyp GetSonstigeDZTyp(Guid id)
		{
			SonstigeDZTyp retTyp		= null;
			foreach (SonstigeDZTyp spDZTyp in SonstigeDZTyp.ListZuschuss)
			{
				if (id == spDZTyp.Tag)
				{
					retTyp = spDZTyp;
					break;
				}
			}
			if (retTyp == null)
			{
				foreach (SonstigeDZTyp spDZTyp in SonstigeDZTyp.ListDarlehen)
				{
					if (id == spDZTyp.Tag)
					{
						retTyp = spDZTyp;
						break;
					}
				}
			}
			return retTyp;
		}
		#endregion

	}
}
