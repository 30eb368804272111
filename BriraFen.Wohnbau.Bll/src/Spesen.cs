using System;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zusammenfassende Beschreibung für Spesen.
	/// </summary>
	public class Spesen : DomainObject, IComparable, IComparable<Spesen>
	{
		#region Attributes
		private string bezeichnung = string.Empty;
		private Spesen.SpesenTyp typ;
		private int gesamtbelastung;
		private Kredit kredit;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public Spesen()
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Liefert den Index in der Liste
		/// </summary>
		[Cloneable]
		public int Ordinal
		{
			get { return this.Index;	}
			set { this.Index = value; }
		}

		/// <summary>
		/// Liefert die Kredit-Instanz
		/// </summary>
		[Cloneable]
		public Kredit Kredit
		{
			get
			{
				if (kredit == null)
					throw new NullReferenceException("Spesen.Kredit ist nicht initialisiert!");
				return kredit;
			}
			set { kredit = value; }
		}

		/// <summary>
		/// Bezeichnung der einzelnen Kosten
		/// </summary>
		[Cloneable]
		public string Bezeichnung
		{
			get{ return this.bezeichnung; }
			set{ this.bezeichnung = value; }
		}



		/// <summary>
		/// Spesentyp
		/// </summary>
		[Cloneable]
		public SpesenTyp Typ
		{
			get{return this.typ;}
			set{this.typ = value;}
		}

		/// <summary>
		/// Kennzeichnet, ob die Spesen nur im Tilgungszeitraum abgegolten sind
		/// 0=nicht einmalig, nur im Tilgungszeitraum eingeschlossen
		/// 1=einmalig, im gesamten Zeitraum eingeschlossen
		/// </summary>
		[Cloneable]
		public int Gesamtbelastung
		{
			get{ return this.gesamtbelastung; }
			set
			{
				if (value != 0 && value != 1)
					throw new System.ArgumentException("Wert für Gesamtbetrag darf nur 0 oder 1 annehmen", "Gesamtbelastung");
				this.gesamtbelastung = value;
			}
		}

		/// <summary>
		/// Liefert den Betrag der Spesen; in der Basisklasse immer 0.
		/// </summary>
		public virtual decimal Value
		{
			get
			{
				return 0.0M;
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// Ein Overriden-Method zum Kopieren. Spesen ist die Basisklasse-Implementierung
		/// </summary>
		/// <param name="target">Ein Zielobjekt</param>
		public virtual void CopyTo(Spesen target)
		{
			target.Bezeichnung = this.Bezeichnung;
			target.Typ = this.Typ;
			target.Gesamtbelastung = this.Gesamtbelastung;
		}

		/// <summary>
		/// Vergleicht die Instanzen untereinander
		/// </summary>
		/// <param name="other">Vergleichobjekt</param>
		/// <returns>Ergebnis des Vergleichsoperator</returns>
		public int CompareTo(Spesen other)
		{
			return this.Bezeichnung.CompareTo(other.Bezeichnung);
		}

		/// <summary>
		/// Vergleicht die Instanzen untereinander
		/// </summary>
		/// <param name="other">Vergleichobjekt</param>
		/// <returns>Ergebnis des Vergleichsoperator</returns>
		public int CompareTo(object other)
		{
			Spesen liste	= null;
			liste				= other as Spesen;
			return this.CompareTo(liste);
		}
		/// <summary>
		/// Overridden-Method, will return Value = 0;
		/// Only when working with o instance from a subclass of Spesen, the Method is useful.
		/// </summary>
		/// <param name="basis">Here not relevant</param>
		/// <returns>Value=0</returns>
		public virtual decimal GetValue(decimal basis)
		{
			return 0.0M;
		}
		#endregion

		/// <summary>
		/// Spesentypen
		/// </summary>
		public class SpesenTyp
		{
			public static int Default
			{
				get
				{
					return ID_Abschlussspesen;
				}
			}
			#region PrivateFelder
			private static System.Collections.ArrayList list;
			#endregion
			#region privateFeldermembers
			private string text	= string.Empty;
			private int tag		= -1;
			#endregion

			#region constructor
			public SpesenTyp(string text, int tag)
			{
				this.text		= text;
				this.tag		= tag;
			}

			static SpesenTyp()
			{
				list				= new System.Collections.ArrayList();

				List.Add(new SpesenTyp("einmalige Spesen", ID_EinmaligeSpesen));
				List.Add(new SpesenTyp("Abschlussspesen", ID_Abschlussspesen));
			}

			#endregion
			#region properties

			/// <summary>
			/// SpesenTyp-Beschreibung
			/// </summary>
			public string Text
			{
				get{return this.text;}
			}

			/// <summary>
			/// SpesenTyp-Bezeichnung
			/// </summary>
			public int Tag
			{
				get{return this.tag;}
			}
			public static System.Collections.ArrayList List
			{
				get{ return Spesen.SpesenTyp.list;}
			}
			public static int ID_EinmaligeSpesen
			{
				get{return 1;}
			}
			public static int ID_Abschlussspesen
			{
				get{return 0;}
			}
			#endregion
			#region Methods

			public static Spesen.SpesenTyp GetSpesenTyp(int id) 
			{
				Spesen.SpesenTyp retTyp			= null;
				foreach (Spesen.SpesenTyp spesenTyp in Spesen.SpesenTyp.List)
				{
					if (id == spesenTyp.Tag)
					{
						retTyp = spesenTyp;
						break;
					}
				}
				if (retTyp == null)
					throw new System.ArgumentException(string.Format("Keine SpesenTyp mit Id {0} vorhanden!", id.ToString()), "id");
				return retTyp;
			}
			#endregion
		}
	}
}
