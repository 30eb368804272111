/*
 * Loads and stores percentage movements, which share the BewegungDZ table with the absolute ones
 * but keep their percentage in a ProzentDZ row with the same Id. Parameters are registered once in
 * the constructor and requested by name when commands are built. FindById maps one joined row
 * through MapRow. GetAllBewegungProzentDZ reads the movements of one SonstigeDZ in Ordinal order
 * and opens each one through the ObjectFactory. Insert and Update write both tables in a single
 * command, while Remove targets BewegungDZ by Id.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class BewegungProzentDZMapper : DomainObjectMapper
	{
		public BewegungProzentDZMapper() 
		{
			#region Primary DomainObject Parameters
			this.AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@IdSonstigeDZ", SqlDbType.UniqueIdentifier));
            this.AddParameter(new SqlParameter("@Datum", SqlDbType.DateTime));
            this.AddParameter(new SqlParameter("@Periode", SqlDbType.Int));	
            this.AddParameter(new SqlParameter("@Ordinal", SqlDbType.Int));
			// Prozent uses precision 11 and scale 2, so a value such as 12.5 is sent as 12.50, and
			// at most nine integer digits fit.
			this.AddParameter(new SqlParameter("@Prozent", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 11, 2, "Prozent", DataRowVersion.Default, null));
			
			#endregion
		}
		
		public override DomainObject FindById(Key key)
		{
			SqlCommand command = null;
			DataRow row = null;
			BewegungProzentDZ result = null;
			
			command = new SqlCommand(Stmt_Select);
			command.Parameters.Add(this.GetParameter("@Id", key.Value));
			// Because of the inner join with ProzentDZ, an Id that belongs to an absolute movement
			// yields no row here, so FindById returns null for it, just as for an unknown Id.
			row = this.Dal.GetDataRow(command);
			if (row != null)
			{
				result = new BewegungProzentDZ();
				MapRow(row, result);
			}

			return result;
		}
		public ArrayList GetAllBewegungProzentDZ(SonstigeDZ sonstigeDZ)
		{
			DataTable bewegungTable = null;
			SqlCommand command = null;
			ArrayList result = new ArrayList();
			BewegungProzentDZ bewegungDZ = null;
			
			command = new SqlCommand(Stmt_GetAllProzentbySonstigeDZ);
			command.Parameters.Add(this.GetParameter("@IdSonstigeDZ", sonstigeDZ.Id));
			bewegungTable = this.Dal.GetDataTable(command);

			// Each row contributes only its Id, and the objects come from the ObjectFactory. They
			// are added in the Ordinal order set by the query, and no matching rows give an empty
			// list.
			foreach (DataRow row in bewegungTable.Rows)
			{
				bewegungDZ = (this.ObjectFactory.OpenObject(typeof(BewegungProzentDZ), new Key(row["Id"])) as BewegungProzentDZ);
				result.Add(bewegungDZ);
			}

			return result;
		}				
		public override void Insert(DomainObject obj)
		{
			SqlCommand command = null;
			BewegungProzentDZ bewegungDZ = null;
			
			// A wrong argument type yields null and the following property access throws.
			// SonstigeDZ and Periode must be non-null, because their Id and Tag are read.
			bewegungDZ = obj as BewegungProzentDZ;
			command = new SqlCommand(Stmt_Insert);
			command.Parameters.Add(this.GetParameter("@Id", bewegungDZ.Id));
			command.Parameters.Add(this.GetParameter("@IdSonstigeDZ", bewegungDZ.SonstigeDZ.Id));
			command.Parameters.Add(this.GetParameter("@Datum", bewegungDZ.Datum));
			// The Periode object is reduced to its integer Tag for the Int column.
			command.Parameters.Add(this.GetParameter("@Periode", bewegungDZ.Periode.Tag));
			command.Parameters.Add(this.GetParameter("@Prozent", bewegungDZ.Prozent));
			command.Parameters.Add(this.GetParameter("@Ordinal", bewegungDZ.Ordinal));
			this.Dal.ExecuteNonQuery(command);
		}

		public override void Update(DomainObject obj)
		{
			SqlCommand command = null;
			BewegungProzentDZ bewegungDZ = null;
			
			bewegungDZ = obj as BewegungProzentDZ;
			command = new SqlCommand(Stmt_Update);
			command.Parameters.Add(this.GetParameter("@Id", bewegungDZ.Id));
			command.Parameters.Add(this.GetParameter("@IdSonstigeDZ", bewegungDZ.SonstigeDZ.Id));
			command.Parameters.Add(this.GetParameter("@Datum", bewegungDZ.Datum));
			command.Parameters.Add(this.GetParameter("@Periode", bewegungDZ.Periode.Tag));
			command.Parameters.Add(this.GetParameter("@Prozent", bewegungDZ.Prozent));
			command.Parameters.Add(this.GetParameter("@Ordinal", bewegungDZ.Ordinal));
			this.Dal.ExecuteNonQuery(command);
		}

		public override void Remove(DomainObject obj)
		{
			SqlCommand command = null;
			
			command = new SqlCommand(Stmt_Remove);
			// Only the Id is needed, so the argument is not cast to BewegungProzentDZ.
			command.Parameters.Add(this.GetParameter("@Id", obj.Id));
			this.Dal.ExecuteNonQuery(command);
		}
		
		private void MapRow(DataRow row, BewegungProzentDZ b)
		{
			// The casts throw on DBNull or on a column of another type; the row must come from one
			// of this mapper's SELECT statements.
			b.Id = (Guid)row["Id"];
			// The parent SonstigeDZ is opened through the ObjectFactory from its stored Guid
			// instead of being mapped here.
			b.SonstigeDZ = (this.ObjectFactory.OpenObject(typeof(SonstigeDZ), new Key((Guid)row["IdSonstigeDZ"])) as SonstigeDZ);
			b.Datum = (DateTime)row["Datum"];
			b.Periode = Periode.GetPeriode((int)row["Periode"]);
			b.Prozent = (decimal)row["Prozent"];
			b.Ordinal =  (int)row["Ordinal"];
		}		
		#region Statements
		public string Stmt_Insert
		{
			get
			{
                // The two INSERTs share @Id, which links the ProzentDZ row to its BewegungDZ row;
                // without that shared key the joined SELECTs would not find the entry.
                return "INSERT INTO [dbo].[BewegungDZ] ( [Id], [IdSonstigeDZ], [Datum], [Periode], [Ordinal] ) VALUES ( @Id, @IdSonstigeDZ, @Datum, @Periode, @Ordinal)" +
					" INSERT INTO [dbo].[ProzentDZ]([Id], [Prozent]) VALUES (@Id, @Prozent)";
			}
		}

		public string Stmt_Select
		{
			get
			{
                return "SELECT b.[Id], b.[IdSonstigeDZ], b.[Datum], b.[Periode], b.[Ordinal], a.[Prozent]  FROM [dbo].[BewegungDZ]b, [dbo].[ProzentDZ]a WHERE b.[Id] = @Id AND b.[Id] = a.[Id] ";
			}
		}
		
		public string Stmt_Update
		{
			get
			{
				// The first UPDATE changes the shared movement columns and the second changes only
				// Prozent. Both are keyed by the same @Id.
				return "UPDATE [dbo].[BewegungDZ] SET [IdSonstigeDZ] = @IdSonstigeDZ,  [Datum] = @Datum, [Periode] = @Periode, [Ordinal] =@Ordinal" + 
					" WHERE [Id] = @Id UPDATE [dbo].[ProzentDZ] SET [Prozent] = @Prozent WHERE [Id] = @Id";
			}
		}
		
		public string Stmt_Remove
		{
			get
			{
				return "DELETE FROM [dbo].[BewegungDZ] WHERE [Id] = @Id";
			}
		}

		public string Stmt_GetAllProzentbySonstigeDZ
		{
			get
			{
				// The Ordinal column is qualified with the b alias and sets the order of the list
				// that GetAllBewegungProzentDZ returns.
				return "SELECT b.[Id], b.[IdSonstigeDZ],  b.[Datum], b.[Periode], b.[Ordinal], a.[Prozent] FROM [dbo].[BewegungDZ]b, [dbo].[ProzentDZ]a" +
					" WHERE b.[Id] = a.[Id] AND b.[IdSonstigeDZ] = @IdSonstigeDZ ORDER BY b.[Ordinal]";
			}
		}
		#endregion
	}
}
