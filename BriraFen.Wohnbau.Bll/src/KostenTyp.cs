/*
 * Keeps a static registry of four cost types, each pairing a display text with a constant Guid.
 * The static constructor fills the registry once. GetKostenTyp finds a type by Guid, and
 * CanProzent uses that lookup to allow percentages only for Kaufnebenkosten.
 */
using System;
using System.Collections;

namespace BriraFen.Wohnbau.Bll
{
	public class KostenTyp
	{
		public KostenTyp(string text, Guid tag) {
			this.text = text;
			this.tag = tag;
		}

		private string text = string.Empty;

		public string Text
		{
			get { return text; }
		}
		private Guid tag = Guid.Empty;

		public Guid Tag
		{
			get { return tag; }
		}
		private static ArrayList list;

		public static ArrayList List {
			get { return list; }
		}

		/// <summary>
		/// Each read builds a new Guid, but Guid compares by value, so Tag lookups still match.
		/// </summary>
		public static Guid ID_Kaufnebenkosten {
			get { return (new Guid("891BA03F-50AC-43E6-8395-CADA810AE8AE")); }
		}
		public static Guid ID_Sanierungskosten {
			get { return (new Guid("012B5201-C32C-4054-9690-4B841F30F042")); }
		}
		public static Guid ID_SonstigeKosten {
			get { return (new Guid("92E550F8-F5F4-4F99-A5CB-ED653CF5AA93")); }
		}
		public static Guid ID_Baukosten {
			get { return (new Guid("839340A4-DD16-4849-AE14-43F06B5C6087")); }
		}
		public static KostenTyp GetKostenTyp(Guid id) {
			KostenTyp typ = null;
			// Scans the list in order and returns null when no Tag matches.
			foreach (KostenTyp kt in List)
			{
				if (id == kt.Tag)
				{
					typ = kt;
					break;
				}
			}
			return typ;
		}
		
		static KostenTyp() {
			list = new ArrayList();
			List.Add(new KostenTyp("Baukosten", ID_Baukosten));
			List.Add(new KostenTyp("Sanierungskosten", ID_Sanierungskosten));
			List.Add(new KostenTyp("Kaufnebenkosten", ID_Kaufnebenkosten));
			List.Add(new KostenTyp("Sonstige Kosten", ID_SonstigeKosten));
		}

		public static bool CanProzent(KostenTyp typ)
		{
			bool b = false;
			// Compares references, so only the registry's own Kaufnebenkosten instance qualifies.
			if (typ == KostenTyp.GetKostenTyp(KostenTyp.ID_Kaufnebenkosten)) b = true;
			return b;
		}
	}
}
