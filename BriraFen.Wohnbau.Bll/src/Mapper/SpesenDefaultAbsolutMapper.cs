/*
 * Stores and loads fixed-amount default expense entries owned by a Mandant. Each entry is split
 * across a base table SpesenDefault and a detail table SpesenDefaultAbsolut keyed by the same Id.
 * The constructor declares the typed parameters, which Insert, Update and Remove fill from the
 * object before running the Stmt_ batches through Dal. FindById maps one joined row through
 * MapRow. GetSpesenDefaultByTyp finds ids by Mandant, expense type and credit type and opens each
 * one through ObjectFactory.
 */
namespace BriraFen.Wohnbau.Bll.Mapper
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using BriraFen.Wohnbau.Core.Bll;
	using BriraFen.Wohnbau.Bll.Collections;

	public class SpesenDefaultAbsolutMapper : DomainObjectMapper
	{
		#region Constructors

		public SpesenDefaultAbsolutMapper() : base()
		{
			// Declares the SQL type of each named parameter; the methods below fetch them by the
			// same names through GetParameter.
			AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			AddParameter(new SqlParameter("@IdMandant", SqlDbType.UniqueIdentifier));
			AddParameter(new SqlParameter("@Bezeichnung", SqlDbType.VarChar, 35));
			AddParameter(new SqlParameter("@SpesenTyp", SqlDbType.Int));
			AddParameter(new SqlParameter("@KreditTyp", SqlDbType.UniqueIdentifier));
			AddParameter(new SqlParameter("@Gesamtbelastung", SqlDbType.Int));
			// Betrag is declared as Decimal with no precision or scale given, unlike the Prozent
			// parameter of the percentage mappers.
			AddParameter(new SqlParameter("@Betrag", SqlDbType.Decimal));
		}

		#endregion


		#region New Methods

		/// <summary>
		/// Findet einen Datensatz in der Datenbank anhand eines Schlüssels
		/// </summary>
		/// <param name="key">Schlüssel eines Datensatzes</param>
		/// <returns>Ein SpesenDefaultAbsolutObjekt oder NULL</returns>
		public override DomainObject FindById(Key key)
		{
			SqlCommand cmd = null;
			DataRow row = null;
			SpesenDefaultAbsolut spesenDefault = null;

			cmd = new SqlCommand(Stmt_Select);
			// Stmt_Select joins SpesenDefault with SpesenDefaultAbsolut on Id, so a record without
			// its Betrag row is not found.
			cmd.Parameters.Add(this.GetParameter("@Id" , key.Value));

			row = Dal.GetDataRow(cmd);

			// Without a row the method returns null.
			if (row != null)
			{
				spesenDefault = new SpesenDefaultAbsolut();
				MapRow(row, spesenDefault);
			}

			return spesenDefault;
		}

		/// <summary>
		/// Findet alle Datensätze in der Datenbank eines bestimmten SpesenTyp
		/// </summary>
		/// <param name="st">Instanz des SpesenTyp</param>
		/// <returns>Eine Collection von Default Spesen</returns>
		public SpesenDefaultCollection GetSpesenDefaultByTyp(Mandant m, Spesen.SpesenTyp st, Kredit.KreditTyp kt)
		{
			DataTable dt = null;
			SqlCommand cmd = null;
			SpesenDefaultAbsolut spesenDefaultAbsolut = null;
			SpesenDefaultCollection spesenDefaultCol = null;

			// Filters on all three criteria: expense type, Mandant and credit type.
			cmd = new SqlCommand(Stmt_GetSpesenDefaultAbsolutByTyp);

			cmd.Parameters.Add(GetParameter("@SpesenTyp", st.Tag));
			cmd.Parameters.Add(GetParameter("@IdMandant", m.Id));
			cmd.Parameters.Add(GetParameter("@KreditTyp", kt.Id));
			try
			{
				dt = this.Dal.GetDataTable(cmd);
			}
			catch(Exception ex)
			{
				throw ex;
			}

			// The collection belongs to Mandant m and uses this mapper's ObjectFactory; if no rows
			// match, it is returned empty.
			spesenDefaultCol = new SpesenDefaultCollection(m);
			spesenDefaultCol.ObjectFactory = this.ObjectFactory;

			// Datensätze in DomainObjekte mappen
			foreach (DataRow row in dt.Rows)
			{
				// Each object is opened through ObjectFactory by the row's Id; the other selected
				// columns are not read here.
				spesenDefaultAbsolut = this.ObjectFactory.OpenObject(typeof(SpesenDefaultAbsolut), new Key((Guid)row["Id"])) as SpesenDefaultAbsolut;
				spesenDefaultCol.Add(spesenDefaultAbsolut);
			}

			return spesenDefaultCol;
		}

		#endregion


		#region Abstract Methods

		/// <summary>
		/// Datenobjekt in die Datenbank speichern
		/// </summary>
		/// <param name="obj">Datenobjekt</param>
		public override void Insert(DomainObject obj)
		{
			SqlCommand cmd = null;
			SpesenDefaultAbsolut spesenDefault = null;

			spesenDefault = obj as SpesenDefaultAbsolut;
			
			// The batch writes the base row and the Betrag row under one @Id in a single call.
			cmd = new SqlCommand(Stmt_Insert);
			cmd.Parameters.Add(this.GetParameter("@Id", spesenDefault.Id));
			// Mandant, SpesenTyp and KreditTyp are dereferenced, so they must be set before
			// saving.
			cmd.Parameters.Add(this.GetParameter("@IdMandant", spesenDefault.Mandant.Id));
			cmd.Parameters.Add(this.GetParameter("@Bezeichnung", spesenDefault.Bezeichnung));
			cmd.Parameters.Add(this.GetParameter("@SpesenTyp", spesenDefault.SpesenTyp.Tag));
			cmd.Parameters.Add(this.GetParameter("@KreditTyp", spesenDefault.KreditTyp.Id));
			cmd.Parameters.Add(this.GetParameter("@Gesamtbelastung", spesenDefault.Gesamtbelastung));
			cmd.Parameters.Add(this.GetParameter("@Betrag", spesenDefault.Betrag));
			
			try
			{
				this.Dal.ExecuteNonQuery(cmd);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Datenobjekt in der Datenbank aktualisieren
		/// </summary>
		/// <param name="obj">Datenobjekt</param>
		public override void Update(DomainObject obj)
		{
			SqlCommand cmd = null;
			SpesenDefaultAbsolut spesenDefault = null;

			spesenDefault = obj as SpesenDefaultAbsolut;
			
			// Both tables are updated by Id in the same batch, and every column except Id is
			// overwritten.
			cmd = new SqlCommand(Stmt_Update);
			cmd.Parameters.Add(this.GetParameter("@Id", spesenDefault.Id));
			cmd.Parameters.Add(this.GetParameter("@IdMandant", spesenDefault.Mandant.Id));
			cmd.Parameters.Add(this.GetParameter("@Bezeichnung", spesenDefault.Bezeichnung));
			cmd.Parameters.Add(this.GetParameter("@SpesenTyp", spesenDefault.SpesenTyp.Tag));
			cmd.Parameters.Add(this.GetParameter("@KreditTyp", spesenDefault.KreditTyp.Id));
			cmd.Parameters.Add(this.GetParameter("@Gesamtbelastung", spesenDefault.Gesamtbelastung));
			cmd.Parameters.Add(this.GetParameter("@Betrag", spesenDefault.Betrag));
			
			this.Dal.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// Datenobjekt in der Datenbank löschen
		/// </summary>
		/// <param name="obj">Datenobjekt</param>
		public override void Remove(DomainObject obj)
		{
			SqlCommand cmd = null;
			SpesenDefaultAbsolut spesenDefault = obj as SpesenDefaultAbsolut;

			// This statement deletes only from SpesenDefault.
			cmd = new SqlCommand(Stmt_Remove);
			cmd.Parameters.Add(this.GetParameter("@Id", spesenDefault.Id));
			this.Dal.ExecuteNonQuery(cmd);
		}
		#endregion

		#region Implementation Methods

		/// <summary>
		/// Auspacken einer Datenzeile
		/// </summary>
		/// <param name="row">Datenzeile</param>
		private void MapRow(DataRow row, SpesenDefaultAbsolut s)
		{
			// The casts require the exact column type; a DBNull in Id, Gesamtbelastung or Betrag
			// makes them throw.
			s.Id = (Guid)row["Id"];

			// The owning Mandant is opened through ObjectFactory using the IdMandant column,
			// rather than built from this row.
			s.Mandant			= this.ObjectFactory.OpenObject(typeof(Mandant), new Key(row["IdMandant"])) as Mandant; 
			s.Bezeichnung		= row["Bezeichnung"].ToString();
			// SpesenTyp is stored as its integer Tag and KreditTyp as a Guid read through its
			// string form; both are turned back into objects by their lookups.
			s.SpesenTyp			= Spesen.SpesenTyp.GetSpesenTyp(Convert.ToInt32(row["SpesenTyp"]));
			s.KreditTyp			= Kredit.KreditTyp.GetKreditTypById(new Guid(row["KreditTyp"].ToString()));
			s.Gesamtbelastung	= (int)row["Gesamtbelastung"];
			s.Betrag			= (Decimal)row["Betrag"];
		}

		#endregion

		#region Statements

		/// <summary>
		/// Insert
		/// </summary>
		public string Stmt_Insert
		{
			get
			{
				// The SpesenDefault row is written first, then the SpesenDefaultAbsolut row with
				// the same @Id.
				return "INSERT INTO [dbo].[SpesenDefault] ( [Id], [IdMandant], [Bezeichnung], [SpesenTyp], [KreditTyp], [Gesamtbelastung] ) VALUES ( @Id, @IdMandant, @Bezeichnung, @SpesenTyp, @KreditTyp, @Gesamtbelastung )"
					+  " INSERT INTO [dbo].[SpesenDefaultAbsolut]( [Id], [Betrag] ) VALUES ( @Id, @Betrag )";
			}
		}

		/// <summary>
		/// Select
		/// </summary>
		public string Stmt_Select
		{
			get
			{
				return "SELECT s.[Id], s.[IdMandant], s.[Bezeichnung], s.[SpesenTyp], s.[KreditTyp], s.[Gesamtbelastung], sa.[Betrag] FROM [dbo].[SpesenDefault] s, [dbo].[SpesenDefaultAbsolut] sa WHERE s.[Id] = @Id AND s.[Id] = sa.[Id]";
			}
		}
		
		/// <summary>
		/// Update
		/// </summary>
		public string Stmt_Update
		{
			get
			{
				return "UPDATE [dbo].[SpesenDefault] SET [IdMandant] = @IdMandant, [Bezeichnung] = @Bezeichnung, SpesenTyp = @SpesenTyp, KreditTyp = @KreditTyp, [Gesamtbelastung] = @Gesamtbelastung WHERE [Id] = @Id"
					+ " UPDATE [dbo].[SpesenDefaultAbsolut] SET [Betrag] = @Betrag WHERE Id=@Id";
			}
		}

		/// <summary>
		/// Remove
		/// </summary>
		public string Stmt_Remove
		{
			get
			{
				return "DELETE FROM [dbo].[SpesenDefault] WHERE [Id] = @Id";
			}
		}

		/// <summary>
		/// GetSpesenDefaultAbsolutByTyp
		/// </summary>
		public string Stmt_GetSpesenDefaultAbsolutByTyp
		{
			get
			{
				// Returns the same columns as Stmt_Select, selected by expense type, Mandant and
				// credit type instead of by Id.
				return "SELECT s.[Id], s.[IdMandant], s.[Bezeichnung], s.[SpesenTyp], s.[KreditTyp], s.[Gesamtbelastung], sa.[Betrag] FROM [dbo].[SpesenDefault] s, [dbo].[SpesenDefaultAbsolut] sa WHERE s.[SpesenTyp] = @SpesenTyp AND s.[Id] = sa.[Id] AND s.[IdMandant] = @IdMandant AND s.[KreditTyp] = @KreditTyp";
			}
		}

		#endregion
	}
}
