/*
 * Covers a customer's TTraeger items. Tilgungstraeger is their collection in tdTTraeger keyed by
 * FK_Kunde, and it sums their Betrag. Tilgungstraegerliste loads the full list once from the
 * factory as a DataTable, filters it and turns rows into TilgungstraegerCmpListe display rows,
 * which sort by customer text.
 */
using System;
using System.Data;
using System.Collections;

using BriraFen.Framework.Persistence;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Dallelio.BusinessObjects.Initializers;

namespace BriraFen.Dallelio.BusinessObjects
{
	/// <summary>
	/// Summary description for Tilgungstraeger.
	/// </summary>
	public class Tilgungstraeger : PersistentObjectCollection
	{
		public Tilgungstraeger(PersistentObject parentObject) : base(parentObject)
		{
			base.TableName = "tdTTraeger";
			base.ForeignKeyName = "FK_Kunde";
		}

		public TTraeger NewObject()
		{
			return (TTraeger)base.ObjectFactory.NewObject("TTraeger", base.ParentObject);
		}

		public decimal Value
		{
			get
			{
				// Sum of every item's Betrag; an empty collection gives 0.
				TTraeger o = null;
				decimal result = 0;
				for(int i = 0; i < this.Count; i++)
				{
					o = (TTraeger)this[i];
					result += o.Betrag;
				}
				return result;
			}
		}
	}

	public class TilgungstraegerCmpListe:IComparable
	{
		private Guid	id				= Guid.Empty;
		private Guid	idKunde			= Guid.Empty;
		private string	tilgungstraegerTyp = "";
		private string	bezeichnung		= "";
		private DateTime	stichtag	= DateTime.MinValue;
		private	decimal	betrag			= 0;
		private string	rendite			= "";
		private string	kundename		= "";

		public TilgungstraegerCmpListe(
			string tilgungstraegerTyp,
			string bezeichnung,
			DateTime stichtag,
			decimal betrag,
			string rendite,
			string kundenname)
		{
			this.tilgungstraegerTyp		= tilgungstraegerTyp;
			this.bezeichnung			= bezeichnung;
			this.stichtag				= stichtag;
			this.betrag					= betrag;
			this.rendite				= rendite;
			this.kundename				= kundenname;
		}

		public Guid Id
		{
			get {return id;}
			set {id = value;}
		}

		public Guid IdKunde
		{
			get {return idKunde;}
			set {idKunde = value;}
		}

		public string TilgungstraegerTyp
		{
			get {return tilgungstraegerTyp;}
			set {tilgungstraegerTyp = value;}
		}

		public string Bezeichnung
		{
			get {return bezeichnung;}
			set {bezeichnung = value;}
		}

		public DateTime Stichtag
		{
			get {return stichtag;}
			set {stichtag = value;}
		}

		public decimal Betrag
		{
			get {return betrag;}
			set {betrag = value;}
		}

		public string Rendite
		{
			get {return rendite;}
			set {rendite = value;}
		}

		public string Kundename
		{
			get {return kundename;}
			set {kundename = value;}
		}

		public int CompareTo(Object obj)
		{
			// Compares the customer text only, so ArrayList.Sort orders entries by customer; an
			// argument of another type makes the cast null and throws NullReferenceException.
			return this.Kundename.CompareTo((obj as TilgungstraegerCmpListe).Kundename);
		}
	}

	public class Tilgungstraegerliste
	{
		private DataTable				dt			= null;
		private DallelioFactory		factory		= null; 

		public Tilgungstraegerliste(DallelioFactory factory)
		{
			this.factory = factory;
		}

		internal DallelioFactory Factory
		{
			get { 
					return factory; 
				} 
		}

		internal DataTable Datasource
		{
			get 
			{
				// Loaded once and cached, so later calls reuse the same table and do not see rows
				// added afterwards.
				if(dt == null)
				{
					dt = factory.GetTilgungstraegerListe();
				}
				return dt; 
			} 
		}

		public ArrayList TilgungstraegerTyp
		{
			get{return DieTilgungstraeger.List;}
		}

		public DataRow[] Select(string filter)
		{
			// The filter uses DataTable.Select expression syntax; results come back by Stichtag
			// ascending.
			return Datasource.Select(filter, "Stichtag ASC");
			
		}

		public string GetTilgungstraegerTypById(int id)
		{
			return DieTilgungstraeger.GetBezeichnung(id);
		}

		public DataRow GetKundeRawById(Guid id)
		{
			return Factory.GetKundeRawById(id);
		}

		public Kunde GetKundeById(Guid id)
		{
			Kunde result = Factory.OpenKunde(id);
			// The factory returns null for an unknown id, and this turns that into an exception
			// carrying the id.
			if (result == null)
				throw new NullReferenceException (string.Format ("Kunde mit Id {0} konnten nicht geladen werden!", id.ToString ())); 
			return result;
		}
		
		public TTraeger GetTilgungstraegerById(Guid id)
		{
			TTraeger tt = this.Factory.OpenObject("TTraeger", id) as TTraeger;
			if (tt == null)
				throw new NullReferenceException (string.Format ("Tilgungsträger mit Id {0} konnten nicht geladen werden!", id.ToString ())); 
			return tt;
		}
		
		public ArrayList ResultSortiert(DataRow[] rows)
		{
			 // The list keeps the order of the rows, Stichtag ascending when they come from
			 // Select; sorting by customer needs a later Sort call, which uses CompareTo.
			 ArrayList al = null;
			TilgungstraegerCmpListe tci = null;

			al = new ArrayList();
		
			foreach(DataRow r in rows)
			{
				// Berechnung "P" shows the text Pauschal instead of a percentage; otherwise
				// Rendite is formatted with two decimals and a percent sign, and FK_Kunde is
				// parsed through its text form into a Guid.
				tci	= new	TilgungstraegerCmpListe(
					GetTilgungstraegerTypById(Convert.ToInt32(r["FK_TTraeger"])), 
					r["Bezeichnung"].ToString().Trim(),
					(DateTime)r["Stichtag"],
					Convert.ToDecimal(r["Betrag"]),
					r["Berechnung"].ToString() == "P"?
						"Pauschal":
						AppConfig.Format_Betrag(Convert.ToDecimal(r["Rendite"]), 2) + " %",
					CustomerInfo(new Guid(r["FK_Kunde"].ToString())));
				tci.Id		= (Guid)r["PK"];
				tci.IdKunde = (Guid)r["FK_Kunde"];
				al.Add(tci);
			}	
			return al;
		}

		private string CustomerInfo(Guid guid)
		{
			DataRow r = null;
			string tmpName = string.Empty;

			// An empty key gives empty customer text and makes no lookup.
			if(guid == Guid.Empty)
			{
				tmpName = "";
				return tmpName;
			}

			r = this.GetKundeRawById(guid);
			
			// Builds "KundenNr - Name, Firma, Plz Ort", dropping a blank number, name or company,
			// while the postcode and place part is always appended, e.g. "K1 - Name, 12345 City";
			// the name is not trimmed.
			if(r["KundenNr"].ToString().Trim().Length > 0)
			{
				tmpName += r["KundenNr"].ToString().Trim() + " - ";
			}
			if(r["Name"].ToString().Trim().Length > 0)
			{
				tmpName += r["Name"].ToString() ;
			}
			if(r["Firma"].ToString().Trim().Length > 0)
			{
				tmpName += ", " + r["Firma"].ToString().Trim();
			}
			string ssTmp = tmpName;
			tmpName = ssTmp + ", " + r["Plz"].ToString().Trim() + " " + r["Ort"].ToString().Trim(); 

			return tmpName;
		}
	}
}
