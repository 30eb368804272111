/*
 * Persists percentage cost items, which are split over two tables. The shared KostenItem row uses
 * statements from the base KostenItemMapper, and a KostenItemProzent row with the same Id holds
 * the percentage. Insert and Update append a second statement to the base statement, so one
 * command writes both rows with one parameter set. Reads join the two tables on Id. A single item
 * is mapped by MapRow, while the per-Beratung list loads each item through ObjectFactory.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Collections;

namespace BriraFen.Wohnbau.Bll.Mapper 
{
	public class KostenItemProzentMapper: KostenItemMapper
	{
		public KostenItemProzentMapper()
		{
			// Precision 6 and scale 3 leave three digits before the decimal point. So 12.5 is sent
			// as 12.500, and values of 1000 or more do not fit.
			AddParameter(new SqlParameter("@Prozent", System.Data.SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "Prozent", System.Data.DataRowVersion.Default, null));				
		}
		#region Statements		
		protected override  string Stmt_Insert
		{
			get{				
				// Both rows are inserted by one command, the KostenItem row first, and both use
				// the same @Id.
				return base.Stmt_Insert + " INSERT INTO [dbo].[KostenItemProzent]([Id], [Prozent]) VALUES( @Id, @Prozent)";					
			}
		}
		protected override  string Stmt_Update
		{
			get
			{ 					
				// Updates the KostenItem row and then the percentage row in the same command; only
				// Prozent changes in the second table.
				return base.Stmt_Update + " UPDATE [dbo].[KostenItemProzent] SET [Prozent]=@Prozent WHERE [Id]=@Id";					
			}
		}		
		private  string Stmt_FindById
		{
			get{
				// This is an inner join, so an item that has no KostenItemProzent row is not
				// found.
				return "SELECT [a].[Id], [a].[IdBeratung], [a].[IdKostenTyp], [a].[Bezeichnung], a.[Ordinal],"
					 + "  [b].[Prozent]"
					 + " FROM [dbo].[KostenItem] a, [dbo].[KostenItemProzent] b WHERE [a].[Id] = [b].[Id] AND [a].[Id]=@Id";
			}
		}
		private string Stmt_KostenItemsEinerBeratung
		{
			get
			{
				// Rows are sorted by Ordinal, and GetKostenItemsEinerBeratung adds the items to
				// its collection in this order.
				return "SELECT [a].[Id], [a].[IdBeratung], [a].[IdKostenTyp], [a].[Bezeichnung], [a].[Ordinal],"
					+ "  [b].[Prozent]"
					+ " FROM [dbo].[KostenItem] a, [dbo].[KostenItemProzent] b WHERE [a].[Id] = [b].[Id] AND [a].[IdBeratung]=@IdBeratung"
					+ " AND [a].[IdKostenTyp]=@IdKostenTyp ORDER BY [Ordinal]";
			}
		}
		#endregion
		#region Find
		/// <summary>
		/// Returns null when the join yields no row.
		/// </summary>
		public override DomainObject FindById (Key key)
		{
			SqlCommand cmd = null;
			DataRow row = null;
			KostenItemProzent kip = null;

			cmd = new SqlCommand(Stmt_FindById);
			cmd.Parameters.Add(GetParameter("@Id", key.Value));
			row = Dal.GetDataRow(cmd); 
			if(row != null)
			{
				kip = new KostenItemProzent();
				MapRow(row, kip);
			}
			return kip;
		}
		#endregion
		#region Insert, Update und Remove		
		public override void Insert (DomainObject obj)
		{
			SqlCommand cmd = null;
			KostenItemProzent kip = (KostenItemProzent)obj;

			cmd = new SqlCommand(Stmt_Insert);
			// A null KostenTyp or Beratung throws here, before the command runs.
			cmd.Parameters.Add(GetParameter("@Id", kip.Id));
			cmd.Parameters.Add(GetParameter("@IdKostenTyp", kip.KostenTyp.Tag));
			cmd.Parameters.Add(GetParameter("@Bezeichnung", kip.Bezeichnung));
			cmd.Parameters.Add(GetParameter("@IdBeratung", kip.Beratung.Id));
			cmd.Parameters.Add(GetParameter("@Ordinal", kip.Ordinal));			
			cmd.Parameters.Add(GetParameter("@Prozent", kip.Prozent));
			Dal.ExecuteNonQuery(cmd);
		}
		public override void Update (DomainObject obj)
		{
			SqlCommand cmd = null;
			KostenItemProzent kip = (KostenItemProzent)obj;

			cmd = new SqlCommand(Stmt_Update);
			cmd.Parameters.Add(GetParameter("@Id", kip.Id));
			cmd.Parameters.Add(GetParameter("@IdKostenTyp", kip.KostenTyp.Tag));
			cmd.Parameters.Add(GetParameter("@Bezeichnung", kip.Bezeichnung));
			cmd.Parameters.Add(GetParameter("@IdBeratung", kip.Beratung.Id));
			cmd.Parameters.Add(GetParameter("@Ordinal", kip.Ordinal));			
			cmd.Parameters.Add(GetParameter("@Prozent",	kip.Prozent));
			Dal.ExecuteNonQuery(cmd);
		}
		#endregion
		
		/// <summary>
		/// The casts are direct, so a NULL in Bezeichnung, IdKostenTyp, Ordinal or Prozent throws
		/// an InvalidCastException. Beratung is opened through ObjectFactory with the stored key
		/// rather than mapped from this row.
		/// </summary>
		private void MapRow (DataRow row, KostenItemProzent item)
		{
			item.Id = row["Id"];
			item.Bezeichnung = (string)row["Bezeichnung"];
			item.KostenTyp = KostenTyp.GetKostenTyp((Guid)row["IdKostenTyp"]);
			item.Beratung = ObjectFactory.OpenObject(typeof(Beratung), 
				new Key(row["IdBeratung"])) as Beratung;
			item.Ordinal = (int)row["Ordinal"];
			item.Prozent = (decimal)row["Prozent"];
		}
		/// <summary>
		/// Only each row's Id is used; the item itself comes from ObjectFactory.OpenObject, so the
		/// other columns fetched are not mapped here. Items are added in Ordinal order, and the
		/// collection receives this mapper's ObjectFactory and the cost type. If no rows match, the
		/// collection is empty.
		/// </summary>
		internal KostenItemCollection GetKostenItemsEinerBeratung(Beratung b, KostenTyp typ)
		{
			KostenItemCollection ret = null;
			SqlCommand cmd = null;
			DataTable dt = null;
			KostenItemProzent kip = null;

			cmd = new SqlCommand (Stmt_KostenItemsEinerBeratung);
			cmd.Parameters.Add(GetParameter("@IdBeratung", b.Id));
			cmd.Parameters.Add(GetParameter("@IdKostenTyp", typ.Tag));
			dt = Dal.GetDataTable(cmd);
			ret = new KostenItemCollection(b);
			ret.ObjectFactory = this.ObjectFactory;
			foreach (DataRow row in dt.Rows)
			{
				kip = ObjectFactory.OpenObject(typeof(KostenItemProzent), new Key(row["Id"])) as KostenItemProzent;
				ret.Add(kip);
			}
			ret.KostenTyp = typ;
			return ret;
		}
	}
}
