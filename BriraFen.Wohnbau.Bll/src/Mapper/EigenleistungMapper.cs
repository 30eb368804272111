/*
 * Persists Eigenleistung entries, each tied to a Beratung, in the single Eigenleistung table with
 * a name, three decimal shares and an ordinal. FindById maps one row into a new object through
 * MapRow. GetEigenleistungen builds an EigenleistungCollection for one Beratung, gives it the
 * mapper's ObjectFactory and fills it by opening each row's Id through that factory, in Ordinal
 * order. Insert and Update bind all seven columns from the object's properties, and Remove needs
 * only the Id.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;

using BriraFen.Wohnbau.Bll.Collections;

namespace BriraFen.Wohnbau.Bll.Mapper
{
	public class EigenleistungMapper : DomainObjectMapper
	{
		public EigenleistungMapper() 
		{
			#region Parameters
			this.AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@IdBeratung", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@Bezeichnung", SqlDbType.VarChar, 35));
			// Precision 6 and scale 3 allow values from -999.999 to 999.999, for example 12.5 sent
			// as 12.500. Materialanteil and Prozent use the same shape.
			this.AddParameter(new SqlParameter("@Gesamtanteil", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "Gesamtanteil", DataRowVersion.Default, null));
			this.AddParameter(new SqlParameter("@Materialanteil", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "Materialanteil", DataRowVersion.Default, null));
			this.AddParameter(new SqlParameter("@Prozent", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "Prozent", DataRowVersion.Default, null));
			this.AddParameter(new SqlParameter("@Ordinal", SqlDbType.Int));
			#endregion
		}
		
		public override DomainObject FindById(Key key)
		{
			SqlCommand command = null;
			DataRow row = null;
			Eigenleistung result = null;
			
			command = new SqlCommand(Stmt_FindById);
			command.Parameters.Add(this.GetParameter("@Id", key.Value));
			// A missing row leaves result null, so callers get null for an unknown Id.
			row = this.Dal.GetDataRow(command);
			if (row != null)
			{
				result = new Eigenleistung();
				MapRow(row, result);
			}

			return result;
		}

		public EigenleistungCollection GetEigenleistungen(Beratung b)
		{
			DataTable table = null;
			SqlCommand command = null;
			EigenleistungCollection eigenleistungen = null;
			Eigenleistung e = null;
			
			command = new SqlCommand(Stmt_EigenleistungenByBeratung);
			// This parameter is added with AddWithValue instead of GetParameter, so its SQL type
			// is inferred from the Guid value.
			command.Parameters.AddWithValue("@IdBeratung", b.Id);
			table = this.Dal.GetDataTable(command);
			// The collection is created for b and given the factory before any item is added. It
			// is therefore returned even when no rows match, and it is empty in that case.
			eigenleistungen = new EigenleistungCollection(b);
			eigenleistungen.ObjectFactory = this.ObjectFactory;
			foreach (DataRow row in table.Rows)
			{
				// Only the Id column of each row is used; the other selected columns are not read
				// here.
				e = (this.ObjectFactory.OpenObject(typeof(Eigenleistung), new Key(row["Id"])) as Eigenleistung);
				eigenleistungen.Add(e);
			}
			return eigenleistungen;
		}

		public override void Insert(DomainObject obj)
		{
			SqlCommand command = null;
			Eigenleistung el = null;
			
			// An argument of another type becomes null and the next line throws. Beratung must be
			// set, because its Id is bound as IdBeratung.
			el = obj as Eigenleistung;
			command = new SqlCommand(Stmt_Insert);
			command.Parameters.Add(this.GetParameter("@Id", el.Id));
			command.Parameters.Add(this.GetParameter("@IdBeratung", el.Beratung.Id));
			command.Parameters.Add(this.GetParameter("@Bezeichnung", el.Bezeichnung));
			command.Parameters.Add(this.GetParameter("@Gesamtanteil", el.Gesamtanteil));
			command.Parameters.Add(this.GetParameter("@Materialanteil", el.Materialanteil));
			command.Parameters.Add(this.GetParameter("@Prozent", el.Prozent));
			command.Parameters.Add(this.GetParameter("@Ordinal", el.Ordinal));
			this.Dal.ExecuteNonQuery(command);
		}

		public override void Update(DomainObject obj)
		{
			SqlCommand command = null;
			Eigenleistung el = null;
			
			el = obj as Eigenleistung;
			command = new SqlCommand(Stmt_Update);
			command.Parameters.Add(this.GetParameter("@Id", el.Id));
			command.Parameters.Add(this.GetParameter("@IdBeratung", el.Beratung.Id));
			command.Parameters.Add(this.GetParameter("@Bezeichnung", el.Bezeichnung));
			command.Parameters.Add(this.GetParameter("@Gesamtanteil", el.Gesamtanteil));
			command.Parameters.Add(this.GetParameter("@Materialanteil", el.Materialanteil));
			command.Parameters.Add(this.GetParameter("@Prozent", el.Prozent));
			command.Parameters.Add(this.GetParameter("@Ordinal", el.Ordinal));
			this.Dal.ExecuteNonQuery(command);
		}

		public override void Remove(DomainObject obj)
		{
			SqlCommand command = null;
			
			command = new SqlCommand(Stmt_Remove);
			// Remove reads only the Id, so any DomainObject can be passed.
			command.Parameters.Add(this.GetParameter("@Id", obj.Id));
			this.Dal.ExecuteNonQuery(command);
		}
		
		private void MapRow(DataRow row, Eigenleistung el)
		{
			el.Id = (Guid)row["Id"];
			// The owning Beratung is opened through the ObjectFactory from the stored Guid.
			el.Beratung = (this.ObjectFactory.OpenObject(typeof(Beratung), new Key((Guid)row["IdBeratung"])) as Beratung);
			// Bezeichnung uses ToString, so a NULL value becomes an empty string. The casts below
			// throw on DBNull.
			el.Bezeichnung = row["Bezeichnung"].ToString();
			el.Gesamtanteil = (decimal)row["Gesamtanteil"];
			el.Materialanteil = (decimal)row["Materialanteil"];
			el.Prozent = (decimal)row["Prozent"];
			el.Ordinal = (int)row["Ordinal"];
		}

		#region Statements
		public string Stmt_Insert
		{
			get
			{
				// The column list and the VALUES list must stay in the same order, because values
				// are matched to columns by position.
				return "INSERT INTO [dbo].[Eigenleistung] ( [Id], [IdBeratung], [Bezeichnung], [Gesamtanteil], [Materialanteil], [Prozent], [Ordinal] ) " +
					"VALUES ( @Id, @IdBeratung, @Bezeichnung,@GesamtAnteil, @MaterialAnteil, @Prozent, @Ordinal  )";
			}
		}
		
		public string Stmt_FindById
		{
			get
			{
				return "SELECT [Id], [IdBeratung], [Bezeichnung], [Gesamtanteil], [Materialanteil], [Prozent], [Ordinal] FROM [dbo].[Eigenleistung] WHERE [Id] = @Id";
			}
		}
		
		public string Stmt_Update
		{
			get
			{
				// Every column except Id is overwritten from the object, so properties left unset
				// on the object also replace the stored values.
				return "UPDATE [dbo].[Eigenleistung] SET [IdBeratung] = @IdBeratung, [Bezeichnung] = @Bezeichnung, [Gesamtanteil] = @Gesamtanteil, [Materialanteil] = @Materialanteil, [Prozent] = @Prozent, [Ordinal]=@Ordinal " +
					"WHERE [Id] = @Id";
			}
		}
		
		public string Stmt_Remove
		{
			get
			{
				return "DELETE FROM [dbo].[Eigenleistung] WHERE [Id] = @Id";
			}
		}
		
		public string Stmt_EigenleistungenByBeratung
		{
			get
			{
				// Sorting by Ordinal fixes the order in which GetEigenleistungen adds items to the
				// collection.
				return "SELECT [Id], [IdBeratung], [Bezeichnung], [Gesamtanteil], [Materialanteil], [Prozent], [Ordinal] FROM [dbo].[Eigenleistung] "  +
					"WHERE [IdBeratung] = @IdBeratung ORDER BY [Ordinal]";
			}

		}
		#endregion
	}
}
