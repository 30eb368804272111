using System;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zusammenfassende Beschreibung für SpesenAssistent.
	/// </summary>
	public class SpesenAssistent : DomainObject, IComparable<SpesenAssistent>, IComparable
	{
		//PrivateFelder
		private KreditAssistent ka;
		private string bezeichnung = string.Empty;
		private Kredit.KreditTyp kreditTyp = Kredit.KreditTyp.GetKreditTypById(Kredit.KreditTyp.Id_Annuitaeten);
		private Spesen.SpesenTyp spesenTyp;
		private int gesamtbelastung;

		public KreditAssistent KreditAssistent
		{
			get
			{
				if (ka == null)
					throw new NullReferenceException("KreditAssistent nicht initialsiert!");
				return ka;
			}
			set{ ka = value; }
		}

		/// <summary>
		/// Bezeichnung
		/// </summary>
		public string Bezeichnung
		{
			get{return bezeichnung;}
			set{bezeichnung = value;}
		}
		/// <summary>
		/// KreditTyp
		/// </summary>
		public Kredit.KreditTyp KreditTyp
		{
			get{return kreditTyp;}
			set{kreditTyp = value;}
		}
		/// <summary>
		/// SpesenTyp
		/// </summary>
		public Spesen.SpesenTyp SpesenTyp
		{
			get{return spesenTyp;}
			set{spesenTyp = value;}
		}
		/// <summary>
		/// Gesamtbelastung
		/// </summary>
		public int Gesamtbelastung
		{
			get{return gesamtbelastung;}
			set{gesamtbelastung = value;}
		}

		/// <summary>
		/// Vergleicht die Instanzen untereinander
		/// </summary>
		/// <param name="other">Vergleichobjekt</param>
		/// <returns>Ergebnis des Vergleichsoperator</returns>
		public int CompareTo(SpesenAssistent other)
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
			SpesenAssistent liste	= null;
			liste				= other as SpesenAssistent;
			return this.CompareTo(liste);
		}
	}
}
