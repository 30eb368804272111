namespace BriraFen.Wohnbau.Bll
{
	using System;
	using System.Collections;

	using BriraFen.Wohnbau.Utility;

	/// <summary>
	/// Master abstraktes Query-Objekt aus dem die weiteren Query-Objekte (Kunde, Vorhaben, Beratung) 
	/// abgeleitet sind.
	/// </summary>
	public abstract class QueryAbstract
	{
		private bool userContext = false;
		private bool dateRange = false;
		private Benutzer benutzer;

		public QueryAbstract()
		{
		}

		/// <summary>
		/// Kriterien für diese Abfrage.
		/// </summary>
		public abstract System.Collections.ArrayList Kriterien {get;}

		/// <summary>
		/// Abfrage-Modes (`BeginnMit` or `Enthält`), etc. für das gewählte Abfrage-Object.
		/// </summary>
		public abstract System.Collections.ArrayList QueryModeList {get;}

		private string kriterium = string.Empty;
		private string queryMode = string.Empty;

		/// <summary>
		/// Ist diese Abfrage für den Benutzer selbst gedacht true/false.
		/// </summary>
		public virtual bool CanBenutzer
		{
			get {return false;}
		}

		/// <summary>
		/// Ist dieses Object für Abfragen von Datum zu Datum anwendbar.
		/// </summary>
		public virtual bool CanDateRange
		{
			get {return false;}
		}

		#region Properties
		/// <summary>
		/// Wert.
		/// </summary>
		public string Wert
		{
			get {return this.wert;}
			set {this.wert = value;}
		}

		private System.DateTime begin = DateTime.MinValue;
		private System.DateTime end = DateTime.MaxValue;
		private string wert = string.Empty;

		/// <summary>
		/// Erster Eintrag dieser Abfrage.
		/// </summary>
		public DateTime Begin
		{
			get
			{
				if(this.DateRange)
				{
					if(begin == DateTime.MinValue)
						throw new NullReferenceException("QueryKunde.Begin nicht initialisiert");
					return begin;
				}
				else
					throw new NotSupportedException("QueryKunde.DateRange ist nicht gesetzt!");
			
			}
			set{this.begin = value;}
		}

		/// <summary>
		/// Letzter Eintrag dieser Abfrage.
		/// </summary>
		public DateTime End
		{
			get
			{
				if(this.DateRange)
				{
					if(end == DateTime.MaxValue)
						throw new NullReferenceException("QueryKunde.End nicht initialisiert");
					return end;
				}
				else
					throw new NotSupportedException("QueryKunde.DateRange ist nicht gesetzt!");
			
			}
			set{this.end = value;}
		}

		/// <summary>
		/// Mandant dieser Abfrage.
		/// </summary>
		public Mandant Mandant
		{
			get {return this.Benutzer.Mandant;}
		}

		/// <summary>
		/// Benutzer (für Abfrage `Eigenverantwortliche Vorhaben`).
		/// </summary>
		public Benutzer Benutzer
		{
			get 
			{
				if(this.benutzer == null)
					throw new NullReferenceException("QueryAbstract.Benutzer nicht initialisiert");
				return this.benutzer;
			}
			set {this.benutzer = value;}
		}

		/// <summary>
		/// Welcher Zeitraum soll abgefragt werden.
		/// </summary>
		public bool DateRange
		{
			get {return this.dateRange;}
			set {this.dateRange = value;}
		}

		/// <summary>
		/// Kontext des Bezeitraums true/false.
		/// </summary>
		public bool UserContext
		{
			get {return userContext;}
			set {userContext = value;}
		}

		/// <summary>
		/// Einzuschränkende Spalte.
		/// </summary>
		public string Kriterium
		{
			get 
			{
				if(this.kriterium == string.Empty)
					throw new NullReferenceException("QueryKunde.Kriterium nicht initialisiert");
				return this.kriterium;
			}
			set {this.kriterium = value;}
		}

		/// <summary>
		/// Query-Modus (`Enthält` oder `BeginntMit`).
		/// </summary>
		public string QueryMode
		{
			get 
			{
				if(this.queryMode == string.Empty)
					throw new NullReferenceException("QueryKunde.QueryMode nicht initialisiert");
				return this.queryMode;
			}
			set {this.queryMode = value;}
		}
		#endregion

		/// <summary>
		/// Static property.
		/// </summary>
		public static string Contains
		{
			get {return "0";}
		}

		/// <summary>
		/// Static property.
		/// </summary>
		public static string StartsWith
		{
			get {return "1";}
		}

		/// <summary>
		/// Liste der verschiedenen Abfragemöglichkeiten.
		/// </summary>
		/// <returns>Liste der Abfragemöglichkeiten.</returns>
		public static ArrayList GetContextList(Benutzer benutzer)
		{
			ArrayList value = null;
			QueryKunde query_kunde = null;
			QueryVorhaben query_vorhaben = null;
			QueryBeratung query_beratung = null;
			value = new ArrayList();
			query_kunde = new QueryKunde();
			query_kunde.Benutzer = benutzer;
			value.Add(new TextValuePair(query_kunde.ToString(), query_kunde));

			query_vorhaben = new QueryVorhaben();
			query_vorhaben.Benutzer = benutzer;
			value.Add(new TextValuePair(query_vorhaben.ToString(), query_vorhaben));

			query_beratung = new QueryBeratung();
			query_beratung.Benutzer = benutzer;
			value.Add(new TextValuePair(query_beratung.ToString(), query_beratung));

			return value;
		}

		/// <summary>
		/// Bezeichnung das konkreten Untertypen.
		/// </summary>
		public override string ToString()
		{
			return "Abstrakt";
		}
	}
}
