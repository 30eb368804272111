/*
 * Fixed set of four text block types, each a display text paired with a constant Guid and held in
 * one shared static list. GetTextbausteinTyp finds a type by its Guid. Current holds a type
 * selected for the whole process, which the static constructor initialises to Vorspann.
 */
using System;
using System.Collections;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zusammenfassung für TextbausteinTyp.
	/// </summary>
	public class TextbausteinTyp
	{
		private string text = String.Empty;
		private Guid tag = Guid.Empty;

		/// <summary>
		/// Fills the shared list before first use and then picks Vorspann as Current, which only
		/// works because the list already contains it.
		/// </summary>
		static TextbausteinTyp()
		{
			list = null;
			list = new ArrayList();
			List.Add(new TextbausteinTyp("Vorspann", Id_Vorspann));
			List.Add(new TextbausteinTyp("Nachspann", Id_Nachspann));
			List.Add(new TextbausteinTyp("Stellungnahme", Id_Stellungnahme));
			List.Add(new TextbausteinTyp("Kredit", Id_Kredit));
			current = TextbausteinTyp.GetTextbausteinTyp(TextbausteinTyp.Id_Vorspann) ;
		}
		public TextbausteinTyp(string text, Guid tag)
		{
			this.text = text;
			this.tag = tag;
		}

		public static TextbausteinTyp Current {
			set {
				current = value;
			}
			get {
				return current;
			}
		}
		public string Text {
			get {
				return text;
			}
		}
		public Guid Tag {
			get {
				return tag;
			}
		}

		private static ArrayList list = null;
		private static TextbausteinTyp current;

		/// <summary>
		/// Callers all receive the same ArrayList instance, so changes made through it affect every
		/// later lookup.
		/// </summary>
		public static ArrayList List 
		{
			get {
				if (list == null) {
					list = new ArrayList();
					list.Add(new TextbausteinTyp("Vorspann", Id_Vorspann));
					list.Add(new TextbausteinTyp("Nachspann", Id_Nachspann));
					list.Add(new TextbausteinTyp("Stellungnahme", Id_Stellungnahme));
					List.Add(new TextbausteinTyp("Kredit", Id_Kredit));
				}
				return list;
			}
		}

		/// <summary>
		/// Each Id getter builds a Guid with a fixed value on every call; Guids compare by value,
		/// so lookups match regardless of instance.
		/// </summary>
		public static Guid Id_Vorspann {
			get {
				return new Guid("DAAE6309-E68F-4F5F-A2D3-2D0B1516ABA0");
			}
		}
		public static Guid Id_Nachspann {
			get {
				return new Guid("46B58E87-C96B-410D-AC93-A973B17E27C1");
			}
		}
		public static Guid Id_Stellungnahme {
			get {
				return new Guid("839F144F-B45D-4D87-B912-6EA2E8AC5D8B");
			}

		}
		public static Guid Id_Kredit {
			get {
				return new Guid("362AE1D8-3075-4963-9123-D1911D7060C1");
			}
		}
		/// <summary>
		/// Returns the first list entry whose Tag equals id, or null when none matches.
		/// </summary>
		public static TextbausteinTyp GetTextbausteinTyp(Guid id)
		{
			TextbausteinTyp tbt = null;
			foreach (TextbausteinTyp t in TextbausteinTyp.List) {
				if (id == t.Tag) {
					tbt = t;
					break;
				}
			}
			return tbt;
		}

	}
}
