/*
 * Stores the entries of a Bauspardarlehen's rate schedule, Bausparkasse.Ratenverlauf objects, in
 * dbo.Ratenverlauf and reads them back. FindById maps one row through MapRow, which opens the
 * owning Bauspardarlehen through ObjectFactory.OpenObject. GetRaten selects all rows of one
 * Bauspardarlehen in Ordinal order and opens each by Id through the factory. Insert, Update and
 * Remove fill a SqlCommand with parameters from GetParameter and run it through
 * Dal.ExecuteNonQuery.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Collections;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class RatenverlaufMapper : DomainObjectMapper
	{
		/// <summary>
		/// Declares SQL types for the parameter names the statements use. Rate is typed Decimal,
		/// matching the decimal the object holds.
		/// </summary>
		public RatenverlaufMapper()
		{
			this.AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@IdBauspardarlehen", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@Monate", SqlDbType.Int));
			this.AddParameter(new SqlParameter("@Rate", SqlDbType.Decimal));			
			this.AddParameter(new SqlParameter("@Text", SqlDbType.Text));			
			this.AddParameter(new SqlParameter("@Ordinal", SqlDbType.Int));			
		}
		#region SQL Statements
		public string Stmt_Insert
		{
			get
			{
				return "INSERT INTO [dbo].[Ratenverlauf] (" + 
					" [Id], [IdBauspardarlehen], [Monate], [Rate], " +
					" [Ordinal] " + 
					") VALUES ( @Id, @IdBauspardarlehen, @Monate, @Rate, @Ordinal )";
			}
		}
		
		public string Stmt_FindById
		{
			get
			{
				return "SELECT [Id], [IdBauspardarlehen], [Monate], [Rate], " +
					"[Ordinal]" +
					" FROM [dbo].[Ratenverlauf] WHERE [Id] = @Id";
			}
		}
		
		public string Stmt_Update
		{
			get
			{
				return "UPDATE [dbo].[Ratenverlauf] SET " +
					"[IdBauspardarlehen] = @IdBauspardarlehen, [Monate] = @Monate, [Rate] = @Rate, " +
					" [Ordinal] = @Ordinal"  +
					" WHERE [Id] = @Id";
			}
		}
		
		public string Stmt_Remove
		{
			get
			{
				return "DELETE FROM [dbo].[Ratenverlauf] WHERE [Id] = @Id";
			}
		}

		public string Stmt_GetRaten
		{
			get
			{
				// Ordinal order defines the sequence of entries in the collection GetRaten
				// returns.
				return "SELECT [Id], [IdBauspardarlehen], [Monate], [Rate], [Ordinal] " +
					"  FROM [dbo].[Ratenverlauf] WHERE [IdBauspardarlehen] = @IdBauspardarlehen ORDER BY [Ordinal]";
			}
		}
		#endregion

		public override DomainObject FindById(Key key)
		{
			SqlCommand cmd = null;
			DataRow row = null;
			Bausparkasse.Ratenverlauf obj = null;

			cmd = new SqlCommand(this.Stmt_FindById);
			cmd.Parameters.Add(this.GetParameter("@Id", key.Value));
		
			row = this.Dal.GetDataRow(cmd);

			// An unknown Id returns null instead of throwing.
			if(row != null )
			{
				obj = new Bausparkasse.Ratenverlauf();
				this.MapRow(row, obj);
			}
		
			return obj;
		}

		public Bausparkasse.Ratenverlauf.Collection GetRaten( Bausparkasse.TarifVorlage.Bauspardarlehen b )
		{
			DataTable dt = null;		
			SqlCommand cmd = null;
			Bausparkasse.Ratenverlauf.Collection raten = null;
			Bausparkasse.Ratenverlauf r = null;

			cmd = new SqlCommand(this.Stmt_GetRaten);

			cmd.Parameters.Add(this.GetParameter("@IdBauspardarlehen", b.Id));
			
			dt = this.Dal.GetDataTable(cmd);

			// The collection is created only after the query has returned and is given this
			// mapper's ObjectFactory. Zero rows give an empty collection bound to b.
			raten = new Bausparkasse.Ratenverlauf.Collection( b );

			raten.ObjectFactory = this.ObjectFactory;

			foreach(DataRow row in dt.Rows)
			{
				r = this.ObjectFactory.OpenObject(typeof(Bausparkasse.Ratenverlauf), new Key(row["Id"]))  as Bausparkasse.Ratenverlauf;

				raten.Add(r);
			}

			return raten;
		}
		
		public override void Insert(DomainObject obj)
		{
			SqlCommand cmd = null;

			Bausparkasse.Ratenverlauf t = null;

			// The as-cast gives null for another type, so obj must be a Ratenverlauf whose
			// Bauspardarlehen is set, or the parameter lines throw.
			t = obj as Bausparkasse.Ratenverlauf;
	
			cmd = new SqlCommand(this.Stmt_Insert);
			
			cmd.Parameters.Add(this.GetParameter("@Id", t.Id));
			cmd.Parameters.Add(this.GetParameter("@IdBauspardarlehen", t.Bauspardarlehen.Id));
			cmd.Parameters.Add(this.GetParameter("@Monate", t.Monate));
			cmd.Parameters.Add(this.GetParameter("@Rate", t.Rate));
			cmd.Parameters.Add(this.GetParameter("@Ordinal", t.Ordinal));
		
			this.Dal.ExecuteNonQuery(cmd);
		}
		
		public override void Update(DomainObject obj)
		{
			SqlCommand cmd = null;
			
			Bausparkasse.Ratenverlauf t = null;
			t = obj as Bausparkasse.Ratenverlauf;

			cmd = new SqlCommand(this.Stmt_Update);

			// Id appears only in the WHERE clause, so Update rewrites the row with this Id and
			// changes nothing if no such row exists.
			cmd.Parameters.Add(this.GetParameter("@Id", t.Id));
			cmd.Parameters.Add(this.GetParameter("@IdBauspardarlehen", t.Bauspardarlehen.Id));
			cmd.Parameters.Add(this.GetParameter("@Monate", t.Monate));
			cmd.Parameters.Add(this.GetParameter("@Rate", t.Rate));
			cmd.Parameters.Add(this.GetParameter("@Ordinal", t.Ordinal));
		
			this.Dal.ExecuteNonQuery(cmd);
		}
		
		public override void Remove(DomainObject obj)
		{
			SqlCommand cmd = null;

			cmd = new SqlCommand(this.Stmt_Remove);

			cmd.Parameters.Add(this.GetParameter("@Id", obj.Id));
			
			this.Dal.ExecuteNonQuery(cmd);
		}
		
		private void MapRow(DataRow row, Bausparkasse.Ratenverlauf t)
		{
			t.Id				= (Guid) row["Id"];
			t.Bauspardarlehen	= this.ObjectFactory.OpenObject(typeof(Bausparkasse.TarifVorlage.Bauspardarlehen), new Key(row["IdBauspardarlehen"])) as Bausparkasse.TarifVorlage.Bauspardarlehen;
			// Monate and Ordinal must be int columns for the direct casts. Convert.ToDecimal also
			// accepts other numeric column types for Rate; for example, a float 150.5 becomes
			// 150.5m.
			t.Monate			= (int) row["Monate"];
			t.Rate				= System.Convert.ToDecimal(row["Rate"]);
			t.Ordinal			= (int) row["Ordinal"];
		}

	}
}
