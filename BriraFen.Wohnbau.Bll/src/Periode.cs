namespace BriraFen.Wohnbau.Bll
{
	using System;
	using System.Collections;

	using BriraFen.Wohnbau.Utility;

	/// <summary>
	/// Periode mit der ein Kredit bzw. die Kredittilgung berechnet wird.
	/// </summary>
	public class Periode
	{
		static Periode()
		{
			list = new ArrayList();
			list.Add(new Periode("monatlich", ID_Monatlich));
			list.Add(new Periode("1/4 jährlich", ID_ViertelJahr));
			list.Add(new Periode("1/2 jährlich", ID_HalbJahr));
			list.Add(new Periode("jährlich", ID_Jaehrlich));

		}
		private static ArrayList list;
		private string text = string.Empty;
		private int tag;

		/// <summary>
		/// Konstruktor.
		/// </summary>
		/// <param name="text">Anzeige-Text.</param>
		/// <param name="tag">>Wert durch den diese Periode identifiziert ist.</param>
		public Periode(string text, int tag)
		{
			this.text = text;
			this.tag = tag;
		}

		/// <summary>
		/// Anzeige-Text.
		/// </summary>
		public string Text
		{
			get {return this.text;}
		}

		/// <summary>
		/// Wert durch den diese Periode identifiziert ist.
		/// </summary>
		public int Tag
		{
			get {return this.tag;}
		}

		/// <summary>
		/// Liste der möglichen Perioden.
		/// </summary>
		public static ArrayList List
		{
			get {return Periode.list;}
		}

		/// <summary>
		/// Id der 'monatlichen' Periode.
		/// </summary>
		public static int ID_Monatlich
		{
			get {return 12;}
		}

		/// <summary>
		/// Id der '1/4-Jähre' Periode.
		/// </summary>
		public static int ID_ViertelJahr
		{
			get {return 4;}
		}

		/// <summary>
		/// Id der '1/2-Jähre' Periode.
		/// </summary>
		public static int ID_HalbJahr
		{
			get {return 2;}
		}

		/// <summary>
		/// Id der 'jährlichen' Periode.
		/// </summary>
		public static int ID_Jaehrlich
		{
			get {return 1;}
		}

		/// <summary>
		/// Undefiniertes CTOR.
		/// </summary>
		public static Periode Empty
		{
			get 
			{
				return new Periode("Empty", 0);
			}
		}

		/// <summary>
		/// Periodenwert beziehend auf die gegebene Source-Periode.
		/// </summary>
		/// <param name="wert">Zu konvertierender Wert bezogen auf Mantissa.</param>
		/// <param name="source">Quellperiode.</param>
		/// <param name="target">Zielperiode.</param>
		/// <returns>Monatsrate.</returns>
		public static decimal PeriodenWert(decimal wert, Periode source, Periode target)
		{
			int target_id;
			int multiplicator;
			target_id = target.Tag;
			
			wert = Periode.Monatlich(wert, source);

			switch(target_id)
			{
				case 1:
					multiplicator = 12;
					break;
				case 2:
					multiplicator = 6;
					break;
				case 4:
					multiplicator = 3;
					break;
				case 12:
					multiplicator = 1;
					break;
				default:
					throw new System.NotSupportedException(
						string.Format("Periode mit dem Wert '{0}' wird nicht unterstützt!", target_id.ToString()));
			}



			return wert * multiplicator;
		}

		/// <summary>
		/// Monatswert beziehend auf die gegebene Periode.
		/// </summary>
		/// <param name="wert">Zu konvertierender Wert bezogen auf Mantissa.</param>
		/// <param name="p">Periode.</param>
		/// <returns>Monatsrate.</returns>
		public static decimal Monatlich(decimal wert, Periode p)
		{
			int id;
			int divisor;

			id = p.Tag;
			switch(id)
			{
				case 1:
					divisor = 12;
					break;
				case 2:
					divisor = 6;
					break;
				case 4:
					divisor = 3;
					break;
				case 12:
					divisor = 1;
					break;
				default:
					throw new System.NotSupportedException(
						string.Format("Periode mit dem Wert '{0}' wird nicht unterstützt!", id.ToString()));
			}
			return wert / divisor;


		}

		/// <summary>
		/// Periode mit dem gegebenen Text zurückgeben.
		/// </summary>
		/// <param name="text">Gesuchter Text.</param>
		/// <returns>Gefundene Periode.</returns>
		public static Periode GetPeriodeByName(string text)
		{
			Periode result = null;
			foreach(Periode p in Periode.List)
			{
				if(text == p.Text)
				{
					result = p;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// Periode mit der gegebenen ID zurückgeben.
		/// </summary>
		/// <param name="id">Id der gesuchten Periode.</param>
		/// <returns>Gefundene Periode.</returns>
		public static Periode GetPeriode(int id)
		{
			Periode result = null;
			foreach(Periode p in Periode.List)
			{
				if(id == p.Tag)
				{
					result = p;
					break;
				}
			}
			return result;
		}
	}
}
