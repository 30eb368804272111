using System;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// SpesenDefault gibt Einstellungen an, die bei der Neuanlage von Beratung als Vorschlag dienen.
	/// </summary>
	public class SpesenDefault : Core.Bll.DomainObject, IComparable
	{
		private Mandant mandant = null;
		private string bezeichnung = string.Empty;
		private int gesamtbelastung;
		private Spesen.SpesenTyp typ;
		private Kredit.KreditTyp kreditTyp;





		/// <summary>
		/// Constructor
		/// </summary>
		public SpesenDefault()
		{
		}

		/// <summary>
		/// Liefert den Mandant
		/// </summary>
		public Mandant Mandant
		{
			get{return this.mandant;}
			set{this.mandant = value;}
		}

		/// <summary>
		/// Bezeichnung der SpesenDefault
		/// </summary>
		public string Bezeichnung
		{
			get{return this.bezeichnung;}
			set{this.bezeichnung = value;}
		}

		/// <summary>
		/// Kennzeichnet, ob die Spesen einmal für die gesamte Laufzeit abgegolten sind
		/// 0=nicht einmalig, nur im Tilgungszeitraum eingeschlossen
		/// 1=einmalig, im gesamten Zeitraum eingeschlossen
		/// </summary>
		public int Gesamtbelastung
		{
			get{return this.gesamtbelastung;}
			set
			{
				if (value != 0 && value != 1)
					throw new System.ArgumentException("Wert für Gesamtbetrag darf nur 0 oder 1 annehmen", "Gesamtbelastung");
				this.gesamtbelastung = value;
			}
		}

		/// <summary>
		/// Spesentyp
		/// </summary>
		public Spesen.SpesenTyp SpesenTyp
		{
			get{return this.typ;}
			set{this.typ = value;}
		}
		/// <summary>
		/// Kredittypen
		/// </summary>
		public Kredit.KreditTyp KreditTyp
		{
			get{return this.kreditTyp;}
			set{this.kreditTyp = value;}
		}
		/// <summary>
		/// Vergleicht die Instanzen untereinander
		/// </summary>
		/// <param name="other">Vergleichobjekt</param>
		/// <returns>Ergebnis des Vergleichsoperator</returns>
		public int CompareTo(SpesenDefault other)
		{
			return this.Bezeichnung.CompareTo(other.Bezeichnung);
		}

		/// <summary>
		/// Vergleicht die Instanzen untereinander
		/// </summary>
		/// <param name="obj">Vergleichobjekt</param>
		/// <returns>Ergebnis des Vergleichsoperator</returns>
		public int CompareTo(object obj)
		{
			SpesenDefault liste	= null;
			liste				= obj as SpesenDefault;
			return this.CompareTo(liste);
		}
	}

	/// <summary>
	/// SpesenDefaultAbsolut
	///  hat ein Mandant, eine Bezeichnung eine Belastung, eine Art der Kreditart und einem Absolutbetrag
	/// hat selber die Gesamtkosten der Spesen.
	/// </summary>
	public class SpesenDefaultAbsolut : SpesenDefault
	{
		private decimal betrag = 0.0M;



		public SpesenDefaultAbsolut()
		{
		}

		/// <summary>
		/// Monatsbetrag
		/// </summary>
		public decimal Betrag
		{
			get{return this.betrag;}
			set{this.betrag = value;}
		}
		public  override string ToString()
		{
			return string.Format("{0} € {1}", Format.Betrag(this.Betrag,2), this.Bezeichnung.Trim());
		}


	}
}
