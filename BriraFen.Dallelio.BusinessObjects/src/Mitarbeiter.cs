/*
 * Provides employee lookups through one shared static factory. Constructing any instance
 * overwrites that factory for all callers.
 */
using System;
using System.Collections;
using System.Data;
using BriraFen.Framework;
using BriraFen.Framework.Utility;
using BriraFen.Dallelio.BusinessObjects.DataLayer;


namespace BriraFen.Dallelio.BusinessObjects
{
	public class Mitarbeiter
	{
		private static DallelioFactory factory = null;

		public Mitarbeiter( DallelioFactory factory )
		{
			Mitarbeiter.factory = factory;
		}

		public static DallelioFactory Factory
		{
			get{ return factory; }
			set{ factory = value; }
		}

		/// <summary>
		/// Queries the factory on every access and builds items as trimmed first and last name
		/// joined by a space, keyed by the PK Guid; throws NullReferenceException if no factory was
		/// set.
		/// </summary>
		public static ArrayList List
		{
			get
			{
				ArrayList mitarbeiterListe = new ArrayList();
				DataSet ds = new DataSet();
				DataTable dt = null;
				Betreuer betreuer = new Betreuer();
				ListItem item = null;

				ds = factory.GetMitarbeiterList();
				dt = ds.Tables[0];

				foreach( DataRow dr in dt.Rows )
				{
					item = new ListItem( dr["Vorname"].ToString().Trim() + " " + dr["Nachname"].ToString().Trim(), (Guid)dr["PK"] );
					mitarbeiterListe.Add( item );
				}

				return mitarbeiterListe;
			}
		}

		/// <summary>
		/// Rebuilds the whole list on each call and scans linearly, returning "&lt;undefiniert&gt;"
		/// when no item matches.
		/// </summary>
		public static string GetBezeichnung( Guid id )
		{
			string bezeichnung = "<undefiniert>";

			foreach( ListItem item in List )
			{
				if( (Guid)item.Value == id )
				{
					bezeichnung = item.TextValue;
					break;
				}
			}
			return bezeichnung;

		}

	}
}
