using System.Collections;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Art der Zwischenfinanzierung: die Zinsen werden den Projektkosten zugeschlagen
	/// oder als monatliche Zinsenrate bezahlt. Gespeichert als Kennzeichen (Spalte Typ, ein Zeichen).
	/// </summary>
	public class ZwischenfinanzierungTyp
	{
		private static ArrayList list;
		private string tag;
		private string text;

		static ZwischenfinanzierungTyp()
		{
			list = new ArrayList();
			list.Add(new ZwischenfinanzierungTyp(IdProjektkosten, "Projektkosten"));
			list.Add(new ZwischenfinanzierungTyp(IdZinsenrate, "Zinsenrate"));
		}

		private ZwischenfinanzierungTyp(string tag, string text)
		{
			this.tag = tag;
			this.text = text;
		}

		public override string ToString()
		{
			return Text;
		}

		public string Tag
		{
			get { return tag; }
		}

		public string Text
		{
			get { return text; }
		}

		public static string IdProjektkosten
		{
			get { return "P"; }
		}

		public static string IdZinsenrate
		{
			get { return "Z"; }
		}

		public static ZwischenfinanzierungTyp GetTyp(string tag)
		{
			foreach (ZwischenfinanzierungTyp typ in list)
			{
				if (typ.Tag == tag)
				{
					return typ;
				}
			}
			return null;
		}
	}
}
