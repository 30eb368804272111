using System;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Collections;


namespace BriraFen.Wohnbau.Bll
{
	public class Eigenleistung : DomainObject
	{
		private Beratung	beratung = null;	// rückwärts-Referenz
		private string		bezeichnung = string.Empty;	// die Bezeichnung der Leistung (äqui Kostengruppe)
		private decimal		gesamtAnteil = 0.0M; // Gesamtanteil der faktischen Baukosten
		private decimal		materialAnteil = 0.0M;	// der Materialanteil der Eigenleistung (Lohnanteil = 100-Materialanteil)
		private decimal		prozent = 0.0M;		// die Prozente der senkenden Bewertung der Eigenleistung...

		#region Constructors
		public Eigenleistung() {}
		#endregion constructors
		#region Properties
		public decimal Betrag   { get { return this.Beratung.Baukosten * Gesamtanteil / 100M * Lohnanteil / 100M * Prozent / 100M; } }
		[Cloneable()]
		public	int			Ordinal { get { return Index; } set { Index = value; } }
		[Cloneable()]
		public	Beratung    Beratung
		{
			get 
			{
				return beratung;
			}
			set 
			{
				beratung = value;
			}
		}
		[Cloneable()]
		public	string		Bezeichnung
		{
			get 
			{
				return bezeichnung;
			}
			set 
			{
				bezeichnung = value;
			}
		}
		/// <summary>
		/// Der Anteil an den faktischen Baukosten
		/// </summary>
		[Cloneable()] public decimal	Gesamtanteil
		{
			set { gesamtAnteil = value; }
			get { return gesamtAnteil; }
		}
		/// <summary>
		/// Der Materialanteil an der Position
		/// </summary>
		[Cloneable()] public decimal	Materialanteil
		{
			set { materialAnteil = value; }
			get { return materialAnteil; }
		}
		/// <summary>
		/// Der Lohnanteil an der Position =100-Materialanteil
		/// </summary>
		public decimal Lohnanteil { get { return 100 - Materialanteil; } }
		[Cloneable()] public decimal	Prozent
		{
			set { prozent = value; }
			get { return prozent; }
		}
		#endregion
	}
}
