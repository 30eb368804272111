/*
 * Loads and stores SpesenAssistentAbsolut objects across two tables keyed by the same Id:
 * SpesenAssistent holds the shared columns, and SpesenAssistentAbsolut holds Betrag. FindById
 * reads the joined row, and MapRow fills the object, choosing which KreditAssistent subtype to
 * open from the KreditTyp column. GetSpesenAssistentByTyp selects the matching rows for one
 * KreditAssistent and SpesenTyp, then opens each Id through the ObjectFactory into a collection
 * bound to that KreditAssistent. Insert and Update each send two statements in one command so both
 * tables stay in step.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll.Collections;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	/// <summary>
	/// This class implements the reading and writing methods for SpesenAssistentAbsolut.
	/// </summary>
	public class SpesenAssistentAbsolutMapper: BriraFen.Wohnbau.Core.Bll.DomainObjectMapper
	{
		#region constructor
		/// <summary>
		/// Registers each named parameter with its SQL type and size; the methods below pass values
		/// under these exact names, so a new column needs an entry here as well as in the
		/// statements.
		/// </summary>
		public SpesenAssistentAbsolutMapper() 
		{	
			this.AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@IdKreditAssistent", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@Bezeichnung", SqlDbType.VarChar, 35));
			this.AddParameter(new SqlParameter("@SpesenTyp", SqlDbType.Int));
			// KreditTyp is stored by its Guid Id, while SpesenTyp is stored by its integer Tag,
			// hence the differing types.
			this.AddParameter(new SqlParameter("@KreditTyp", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@Gesamtbelastung", SqlDbType.Int));
			this.AddParameter(new SqlParameter("@Betrag", SqlDbType.Decimal));
		}
		#endregion

		#region DomainObjectMapper
		/// <summary>
		/// This method returns a SpesenAssistentAbsolut-object with the given Id .
		/// </summary>
		/// <param name="key">the Id of the Spesen</param>
		/// <returns>SpesenAssistentAbsolut-object</returns>
		public override DomainObject FindById(Key key)
		{
			SqlCommand cmd = null;
			DataRow row = null;
			SpesenAssistentAbsolut spesenAssistentAbsolut = null;

			// Stmt_Select joins both tables, so a base row without its Betrag row yields no row,
			// and the method returns null.
			cmd = new SqlCommand(Stmt_Select);
			cmd.Parameters.Add(GetParameter("@Id", key.Value));
			row = this.Dal.GetDataRow(cmd);

			if (row != null)
			{
				spesenAssistentAbsolut = new SpesenAssistentAbsolut();
				MapRow(row, spesenAssistentAbsolut);
			}

			return spesenAssistentAbsolut;
		}

	
		public SpesenAssistentCollection GetSpesenAssistentByTyp(KreditAssistent k, Spesen.SpesenTyp st)
		{
			DataTable dt = null;
			SqlCommand cmd = null;
			SpesenAssistentAbsolut spesenAssistentAbsolut = null;
			SpesenAssistentCollection spColl = null;

			cmd = new SqlCommand(Stmt_GetSpesenAssistentAbsolutByTyp);
			cmd.Parameters.Add(GetParameter("@SpesenTyp", st.Tag));
			cmd.Parameters.Add(GetParameter("@IdKreditAssistent", k.Id));
			try
			{
				dt = this.Dal.GetDataTable(cmd);
			}
			catch(Exception e)
			{
				throw e;
			}

			// The collection is tied to the KreditAssistent and given the same factory before any
			// Spesen are added.
			spColl = new SpesenAssistentCollection(k);
			spColl.ObjectFactory = this.ObjectFactory;

			foreach (DataRow row in dt.Rows)
			{
				// Only the Id column is used here; each object is obtained by Key from the
				// ObjectFactory rather than mapped from this row. The query has no ORDER BY, so
				// the order is whatever the database returns.
				spesenAssistentAbsolut =	ObjectFactory.OpenObject(typeof(SpesenAssistentAbsolut), new Key((Guid) row["Id"])) as SpesenAssistentAbsolut;
				spColl.Add(spesenAssistentAbsolut);
			}

			return spColl;
		}

		/// <summary>
		/// This method inserts the given object into the database.
		/// </summary>
		/// <param name="obj"></param>
		public override void Insert(DomainObject obj)
		{
			SqlCommand cmd = null;
			SpesenAssistentAbsolut sa = null;

			sa = (obj as SpesenAssistentAbsolut);
			cmd = new SqlCommand(Stmt_Insert);

			// KreditAssistent, SpesenTyp and KreditTyp must all be set, because their Id or Tag is
			// read directly. The same Id is written to both tables.
			cmd.Parameters.Add(GetParameter("@Id", sa.Id));
			cmd.Parameters.Add(GetParameter("@IdKreditAssistent", sa.KreditAssistent.Id));
			cmd.Parameters.Add(GetParameter("@Bezeichnung", sa.Bezeichnung));
			cmd.Parameters.Add(GetParameter("@SpesenTyp", sa.SpesenTyp.Tag));
			cmd.Parameters.Add(GetParameter("@KreditTyp", sa.KreditTyp.Id));
			cmd.Parameters.Add(GetParameter("@Gesamtbelastung", sa.Gesamtbelastung));
			cmd.Parameters.Add(GetParameter("@Betrag", sa.Betrag));
			try
			{
				this.Dal.ExecuteNonQuery(cmd);
			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// this method updates the values of the given object
		/// in the database
		/// </summary>
		/// <param name="obj"></param>
		public override void Update(DomainObject obj)
		{
			SqlCommand cmd = null;
			SpesenAssistentAbsolut sa = null;

			sa = (obj as SpesenAssistentAbsolut);
			cmd = new SqlCommand(Stmt_Update);

			cmd.Parameters.Add(GetParameter("@Id", sa.Id));
			cmd.Parameters.Add(GetParameter("@IdKreditAssistent", sa.KreditAssistent.Id));
			cmd.Parameters.Add(GetParameter("@Bezeichnung", sa.Bezeichnung));
			cmd.Parameters.Add(GetParameter("@SpesenTyp", sa.SpesenTyp.Tag));
			cmd.Parameters.Add(GetParameter("@KreditTyp", sa.KreditTyp.Id));
			cmd.Parameters.Add(GetParameter("@Gesamtbelastung", sa.Gesamtbelastung));
			cmd.Parameters.Add(GetParameter("@Betrag", sa.Betrag));

			this.Dal.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// this method removes the given object from the database
		/// </summary>
		/// <param name="obj"></param>
		public override void Remove(DomainObject obj)
		{
			SqlCommand cmd = null;
			SpesenAssistentAbsolut sa = (obj as SpesenAssistentAbsolut);

			cmd = new SqlCommand(Stmt_Remove);
			cmd.Parameters.Add(GetParameter("@Id", sa.Id));

			this.Dal.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// this method maps the data of the datarow to the 
		/// properties of the given SpesenAssistentAbsolut object
		/// </summary>
		/// <param name="row"></param>
		/// <param name="s"></param>
		private void MapRow(DataRow row, SpesenAssistentAbsolut s)
		{
			s.Id = (Guid) row["Id"];

			// The Guid is rebuilt from the column's string form and then resolved to a KreditTyp
			// instance.
			s.KreditTyp = Kredit.KreditTyp.GetKreditTypById(new Guid(row["KreditTyp"].ToString()));
			// The KreditAssistent subtype to open depends on the type. For example, an Annuitaeten
			// type opens a KreditAssistentAnnuitaet, while both Endfaellig and EndfaelligFW open a
			// KreditAssistentEndfaellig.
			if (s.KreditTyp == Kredit.KreditTyp.GetKreditTypById(Kredit.KreditTyp.Id_Annuitaeten))
			{
				s.KreditAssistent = ObjectFactory.OpenObject(typeof(KreditAssistentAnnuitaet), new Key(row["IdKreditAssistent"])) as KreditAssistentAnnuitaet;
			}
			else if(s.KreditTyp == Kredit.KreditTyp.GetKreditTypById(Kredit.KreditTyp.Id_Endfaellig) || s.KreditTyp.Id == Kredit.KreditTyp.Id_EndfaelligFW )
			{
				s.KreditAssistent = ObjectFactory.OpenObject(typeof(KreditAssistentEndfaellig), new Key(row["IdKreditAssistent"])) as KreditAssistentEndfaellig;
			}
			else if(s.KreditTyp == Kredit.KreditTyp.GetKreditTypById(Kredit.KreditTyp.Id_Kapitalraten))
			{
				s.KreditAssistent = ObjectFactory.OpenObject(typeof(KreditAssistentKapitalraten), new Key(row["IdKreditAssistent"])) as KreditAssistentKapitalraten;
			}
			else
			{
				// Any other KreditTyp makes MapRow, and therefore FindById, throw for that row.
				throw new NotImplementedException("Die anderen Kredittypen sind noch nicht implementiert!");
			}

			s.Bezeichnung = (row["Bezeichnung"]).ToString();
			// SpesenTyp is read through Convert.ToInt32 rather than a direct cast, so the method
			// accepts whatever integer type the column returns.
			s.SpesenTyp = Spesen.SpesenTyp.GetSpesenTyp(Convert.ToInt32(row["SpesenTyp"]));
			s.Gesamtbelastung = (int) row["Gesamtbelastung"];
			s.Betrag = (decimal) row["Betrag"];
		}

		#endregion

		public string Stmt_Insert
		{
			get
			{
				// The SpesenAssistent row is inserted first, then the SpesenAssistentAbsolut row
				// with the same Id holding Betrag.
				return "INSERT INTO [dbo].[SpesenAssistent] " +
					"( [Id], [IdKreditAssistent], [Bezeichnung]," +
					" [SpesenTyp], [KreditTyp],  [Gesamtbelastung] ) VALUES ( @Id, @IdKreditAssistent, @Bezeichnung" +
					", @SpesenTyp, @KreditTyp, @Gesamtbelastung ) INSERT INTO [dbo].[SpesenAssistentAbsolut]" +
					"( [Id], [Betrag] ) VALUES ( @Id, @Betrag )";
			}
		}

		public string Stmt_Select
		{
			get
			{
				return "SELECT s.[Id], s.[IdKreditAssistent], s.[Bezeichnung], s.[SpesenTyp]," +
					" s.[KreditTyp],  s.[Gesamtbelastung], sa.[Betrag] " +
					"FROM [dbo].[SpesenAssistent] s, [dbo].[SpesenAssistentAbsolut] sa WHERE s.[Id] = @Id "+
					"AND s.[Id] = sa.[Id]";
			}
		}

		public string Stmt_Update
		{
			get
			{
				// Updates the shared columns and Betrag in separate statements, both matched by
				// @Id.
				return "UPDATE [dbo].[SpesenAssistent] SET " +
					"[IdKreditAssistent] = @IdKreditAssistent, " +
					"[Bezeichnung] = @Bezeichnung, " +
					"SpesenTyp = @SpesenTyp, " +
					"KreditTyp = @KreditTyp, " +
					"[Gesamtbelastung] = @Gesamtbelastung " +
					"WHERE [Id] = @Id " +
					"UPDATE [dbo].[SpesenAssistentAbsolut] " +
					"SET [Betrag] = "+
					"@Betrag " +
					"WHERE Id=@Id";
			}
		}

		public string Stmt_Remove
		{
			get
			{
				return "DELETE FROM [dbo].[SpesenAssistent] WHERE [Id] = @Id";
			}
		}

		public string Stmt_GetSpesenAssistentAbsolutByTyp
		{
			get
			{
				// Restricts the result to one KreditAssistent and one SpesenTyp, and the join
				// drops any base row that has no Betrag row.
				return "SELECT s.[Id], s.[IdKreditAssistent], s.[Bezeichnung], s.[SpesenTyp], s.[KreditTyp]," +
					"  s.[Gesamtbelastung], sa.[Betrag] FROM [dbo].[SpesenAssistent] s, [dbo].[SpesenAssistentAbsolut] sa " +
					"WHERE s.[SpesenTyp] = @SpesenTyp AND s.[Id] = sa.[Id] AND s.[IdKreditAssistent] = @IdKreditAssistent";
			}
		}
	}
}
