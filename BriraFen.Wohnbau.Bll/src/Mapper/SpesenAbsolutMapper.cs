using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Bll.Collections;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	/// <summary>
	/// This class implements the reading and writing methods for SpesenAbsolut.
	/// </summary>
	public class SpesenAbsolutMapper: BriraFen.Wohnbau.Core.Bll.DomainObjectMapper
	{
		#region constructor
		public SpesenAbsolutMapper() 
		{	
			this.AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@IdKredit", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@Bezeichnung", SqlDbType.VarChar, 35));
			this.AddParameter(new SqlParameter("@Typ", SqlDbType.Int));
			this.AddParameter(new SqlParameter("@Gesamtbelastung", SqlDbType.Int));
			this.AddParameter(new SqlParameter("@Betrag", SqlDbType.Decimal));
			this.AddParameter(new SqlParameter("@Ordinal", SqlDbType.Int));
		}
		#endregion

		#region DomainObjectMapper
		/// <summary>
		/// This method returns a SpesenAbsolut-object with the given Id .
		/// </summary>
		/// <param name="key">the Id of the Spesen</param>
		/// <returns>SpesenAbsolut-object</returns>
		public override DomainObject FindById(Key key)
		{
			SqlCommand cmd = null;
			DataRow row = null;
			SpesenAbsolut spesenAbsolut = null;

			cmd = new SqlCommand(Stmt_Select);
			cmd.Parameters.Add(GetParameter("@Id", key.Value));
			row = this.Dal.GetDataRow(cmd);

			if (row != null)
			{
				spesenAbsolut = new SpesenAbsolut();
				MapRow(row, spesenAbsolut);
			}

			return spesenAbsolut;
		}

		/// <summary>
		///this method gets the Spesen by typ from the database 
		/// </summary>
		/// <param name="st">SpesenTyp</param>
		/// <param name="k">Kredit basis</param>
		/// <param name="list">ArrayList of Spesen</param>
		/// <returns>void</returns>
		public void GetSpesenByTyp(Spesen.SpesenTyp st, Kredit k, ArrayList list)
		{
			DataTable dt = null;
			SqlCommand cmd = null;
			SpesenAbsolut spesenAbsolut = null;

			cmd = new SqlCommand(Stmt_GetSpesenAbsolutByTyp);
			cmd.Parameters.Add(GetParameter("@Typ", st.Tag));
			cmd.Parameters.Add(GetParameter("@IdKredit", k.Id));
			dt = this.Dal.GetDataTable(cmd);

			foreach (DataRow row in dt.Rows)
			{
				spesenAbsolut =	ObjectFactory.OpenObject(typeof(SpesenAbsolut), new Key((Guid) row["Id"])) as SpesenAbsolut;
				spesenAbsolut.Kredit = k;
				list.Add(spesenAbsolut);
			}
		}

		/// <summary>
		/// This method inserts the given object into the database.
		/// </summary>
		/// <param name="obj"></param>
		public override void Insert(DomainObject obj)
		{
			SqlCommand cmd = null;
			SpesenAbsolut sa = null;

			sa = (obj as SpesenAbsolut);
			cmd = new SqlCommand(Stmt_Insert);

			cmd.Parameters.Add(GetParameter("@Id", sa.Id));
			cmd.Parameters.Add(GetParameter("@IdKredit", sa.Kredit.Id));
			cmd.Parameters.Add(GetParameter("@Bezeichnung", sa.Bezeichnung));
			cmd.Parameters.Add(GetParameter("@Typ", sa.Typ.Tag));
			cmd.Parameters.Add(GetParameter("@Gesamtbelastung", sa.Gesamtbelastung));
			cmd.Parameters.Add(GetParameter("@Betrag", sa.Betrag));
			cmd.Parameters.Add(GetParameter("@Ordinal", sa.Ordinal));

			this.Dal.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// this method updates the values of the given object
		/// in the database
		/// </summary>
		/// <param name="obj"></param>
		public override void Update(DomainObject obj)
		{
			SqlCommand cmd = null;
			SpesenAbsolut sa = null;

			sa = (obj as SpesenAbsolut);
			cmd = new SqlCommand(Stmt_Update);

			cmd.Parameters.Add(GetParameter("@Id", sa.Id));
			cmd.Parameters.Add(GetParameter("@IdKredit", sa.Kredit.Id));
			cmd.Parameters.Add(GetParameter("@Bezeichnung", sa.Bezeichnung));
			cmd.Parameters.Add(GetParameter("@Typ", sa.Typ.Tag));
			cmd.Parameters.Add(GetParameter("@Gesamtbelastung", sa.Gesamtbelastung));
			cmd.Parameters.Add(GetParameter("@Betrag", sa.Betrag));
			cmd.Parameters.Add(GetParameter("@Ordinal", sa.Ordinal));

			this.Dal.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// this method removes the given object from the database
		/// </summary>
		/// <param name="obj"></param>
		public override void Remove(DomainObject obj)
		{
			SqlCommand cmd = null;
			SpesenAbsolut sa = (obj as SpesenAbsolut);

			cmd = new SqlCommand(Stmt_Remove);
			cmd.Parameters.Add(GetParameter("@Id", sa.Id));

			this.Dal.ExecuteNonQuery(cmd);
		}


		/// <summary>
		/// this method maps the data of the datarow to the 
		/// properties of the given SpesenAbsolut object
		/// </summary>
		/// <param name="row"></param>
		/// <param name="s"></param>
		private void MapRow(DataRow row, SpesenAbsolut s)
		{
			s.Id = (Guid) row["Id"];

			//Das geholte KreditObjekt wird hier NICHT zugewiesen, da der Kredit den Container erstellt
			s.Bezeichnung = (row["Bezeichnung"]).ToString();
			s.Typ = Spesen.SpesenTyp.GetSpesenTyp(Convert.ToInt32(row["Typ"]));
			s.Gesamtbelastung = (int) row["Gesamtbelastung"];
			s.Betrag = (decimal) row["Betrag"];
			s.Ordinal = (int) row["Ordinal"];
		
		}

		#endregion

		public string Stmt_Insert
		{
			get
			{
				return "INSERT INTO [dbo].[Spesen] " +
					"( [Id], [IdKredit], [Bezeichnung]," +
					" [Typ], [Gesamtbelastung], [Ordinal] ) VALUES ( @Id, @IdKredit, @Bezeichnung" +
					", @Typ, @Gesamtbelastung, @Ordinal ) INSERT INTO [dbo].[SpesenAbsolut]" +
					"( [Id], [Betrag] ) VALUES ( @Id, @Betrag )";
			}
		}

		public string Stmt_Select
		{
			get
			{
				return "SELECT s.[Id], s.[IdKredit], s.[Bezeichnung], s.[Typ]," +
					" s.[Gesamtbelastung], s.[Ordinal], sa.[Betrag] " +
					"FROM [dbo].[Spesen] s, [dbo].[SpesenAbsolut] sa WHERE s.[Id] = @Id "+
					"AND s.[Id] = sa.[Id]";
			}
		}

		public string Stmt_Update
		{
			get
			{
				return "UPDATE [dbo].[Spesen] SET " +
					"[IdKredit] = @IdKredit, " +
					"[Bezeichnung] = @Bezeichnung, " +
					"Typ = @Typ, " +
					"[Gesamtbelastung] = @Gesamtbelastung, " +
					"[Ordinal] = @Ordinal " +
					"WHERE [Id] = @Id " +
					"UPDATE [dbo].[SpesenAbsolut] " +
					"SET [Betrag] = "+
					"@Betrag " +
					"WHERE Id=@Id";
			}
		}

		public string Stmt_Remove
		{
			get
			{
				return "DELETE FROM [dbo].[Spesen] WHERE [Id] = @Id";
			}
		}

		public string Stmt_GetSpesenAbsolutByTyp
		{
			get
			{
				return "SELECT s.[Id], s.[IdKredit], s.[Bezeichnung], s.[Typ], s.[Gesamtbelastung], " +
					"s.[Ordinal], sa.[Betrag] FROM [dbo].[Spesen] s, [dbo].[SpesenAbsolut] sa " +
					"WHERE [Typ] = @Typ AND s.[Id] = sa.[Id] AND s.[IdKredit] = @IdKredit ORDER BY [Ordinal]";
			}
		}
	}
}
