/*
 * Stores and loads percentage-based expense entries that belong to a credit assistant. Each entry
 * is split across a base table SpesenAssistent and a detail table SpesenAssistentProzent that
 * share the same Id. The constructor declares the typed parameters, and Insert, Update and Remove
 * bind an object's properties to them before running the Stmt_ batches through Dal. FindById reads
 * one joined row and fills a new object through MapRow, which picks the assistant's concrete type
 * from the credit type. GetSpesenAssistentByTyp lists matching ids and opens each one through
 * ObjectFactory rather than mapping the rows itself.
 */
namespace BriraFen.Wohnbau.Bll.Mapper
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using BriraFen.Wohnbau.Core.Bll;
	using BriraFen.Wohnbau.Bll.Collections;

	public class SpesenAssistentProzentMapper : DomainObjectMapper
	{
		#region Constructors

		public SpesenAssistentProzentMapper() : base()
		{
			// Declares the SQL type of every named parameter the statements use; the methods below
			// fetch them by the same names through GetParameter, so a new column needs an entry
			// here as well.
			AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			AddParameter(new SqlParameter("@IdKreditAssistent", SqlDbType.UniqueIdentifier));
			// Bezeichnung is sent as VarChar of length 35.
			AddParameter(new SqlParameter("@Bezeichnung", SqlDbType.VarChar, 35));
			AddParameter(new SqlParameter("@SpesenTyp", SqlDbType.Int));
			AddParameter(new SqlParameter("@KreditTyp", SqlDbType.UniqueIdentifier));
			AddParameter(new SqlParameter("@Gesamtbelastung", SqlDbType.Int));
			// Prozent is a decimal with precision 6 and scale 3, so it holds at most three digits
			// before and three after the point, for example 12.5 travels as 12.500 and the largest
			// value is 999.999.
			AddParameter(new SqlParameter("@Prozent", SqlDbType.Decimal, 0, ParameterDirection.Input, false, 6, 3, "Prozent", DataRowVersion.Default, null));
		
		}

		#endregion


		#region New Methods

		/// <summary>
		/// Findet einen Datensatz in der Datenbank anhand eines Schlüssels
		/// </summary>
		/// <param name="key">Schlüssel eines Datensatzes</param>
		/// <returns>Ein SpesenAssistentProzentObjekt oder NULL</returns>
		public override DomainObject FindById(Key key)
		{
			SqlCommand cmd = null;
			DataRow row = null;
			SpesenAssistentProzent spesenAssistent = null;

			cmd = new SqlCommand(Stmt_Select);
			// The key's Value is bound to @Id; Stmt_Select joins both tables, so an Id present in
			// only one of them yields no row.
			cmd.Parameters.Add(this.GetParameter("@Id" , key.Value));

			row = Dal.GetDataRow(cmd);

			// With no matching row spesenAssistent stays null, and the caller gets null back.
			if (row != null)
			{
				spesenAssistent = new SpesenAssistentProzent();
				MapRow(row, spesenAssistent);
			}

			return spesenAssistent;
		}

		/// <summary>
		/// Findet alle Datensätze in der Datenbank eines bestimmten SpesenTyp
		/// </summary>
		/// <param name="st">Instanz des SpesenTyp</param>
		/// <returns>Eine Collection von Assistenten</returns>
		public SpesenAssistentCollection GetSpesenAssistentByTyp(KreditAssistent k, Spesen.SpesenTyp st)
		{
			DataTable dt = null;
			SqlCommand cmd = null;
			SpesenAssistentProzent spesenAssistentProzent = null;
			SpesenAssistentCollection spesenAssistentCol = null;

			// The statement filters both by expense type and by the owning credit assistant.
			cmd = new SqlCommand(Stmt_GetSpesenAssistentProzentByTyp);

			cmd.Parameters.Add(GetParameter("@SpesenTyp", st.Tag));
			cmd.Parameters.Add(GetParameter("@IdKreditAssistent", k.Id));

			try
			{
				dt = this.Dal.GetDataTable(cmd);
			}
			catch(Exception ex)
			{
				throw ex;
			}

			// The collection is bound to the assistant k and shares this mapper's ObjectFactory;
			// with no matching rows it is returned empty.
			spesenAssistentCol = new SpesenAssistentCollection(k);
			spesenAssistentCol.ObjectFactory = this.ObjectFactory;

			// Datensätze in DomainObjekte mappen
			foreach (DataRow row in dt.Rows)
			{
				// Only the Id column of each row is used here; the object itself comes from
				// ObjectFactory.OpenObject with that key, not from the row's other columns.
				spesenAssistentProzent = this.ObjectFactory.OpenObject(typeof(SpesenAssistentProzent), new Key((Guid)row["Id"])) as SpesenAssistentProzent;
				spesenAssistentCol.Add(spesenAssistentProzent);
			}

			return spesenAssistentCol;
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
			SpesenAssistentProzent spesenAssistent = null;

			spesenAssistent = obj as SpesenAssistentProzent;
			
			// One command carries both INSERT statements, so the base row and its Prozent row are
			// written under the same @Id in a single call.
			cmd = new SqlCommand(Stmt_Insert);
			cmd.Parameters.Add(this.GetParameter("@Id", spesenAssistent.Id));
			// KreditAssistent, SpesenTyp and KreditTyp are dereferenced here, so each must be set
			// on the object before Insert is called.
			cmd.Parameters.Add(this.GetParameter("@IdKreditAssistent", spesenAssistent.KreditAssistent.Id));
			cmd.Parameters.Add(this.GetParameter("@Bezeichnung", spesenAssistent.Bezeichnung));
			cmd.Parameters.Add(this.GetParameter("@SpesenTyp", spesenAssistent.SpesenTyp.Tag));
			cmd.Parameters.Add(this.GetParameter("@KreditTyp", spesenAssistent.KreditTyp.Id));
			cmd.Parameters.Add(this.GetParameter("@Gesamtbelastung", spesenAssistent.Gesamtbelastung));
			cmd.Parameters.Add(this.GetParameter("@Prozent", spesenAssistent.Prozent));
			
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
			SpesenAssistentProzent spesenAssistent = null;

			spesenAssistent = obj as SpesenAssistentProzent;
			
			// Both tables are updated by Id in one batch; every column except Id is overwritten
			// from the object.
			cmd = new SqlCommand(Stmt_Update);
			cmd.Parameters.Add(this.GetParameter("@Id", spesenAssistent.Id));
			cmd.Parameters.Add(this.GetParameter("@IdKreditAssistent", spesenAssistent.KreditAssistent.Id));
			cmd.Parameters.Add(this.GetParameter("@Bezeichnung", spesenAssistent.Bezeichnung));
			cmd.Parameters.Add(this.GetParameter("@SpesenTyp", spesenAssistent.SpesenTyp.Tag));
			cmd.Parameters.Add(this.GetParameter("@KreditTyp", spesenAssistent.KreditTyp.Id));
			cmd.Parameters.Add(this.GetParameter("@Gesamtbelastung", spesenAssistent.Gesamtbelastung));
			cmd.Parameters.Add(this.GetParameter("@Prozent", spesenAssistent.Prozent));
			
			this.Dal.ExecuteNonQuery(cmd);
		}

		/// <summary>
		/// Datenobjekt in der Datenbank löschen
		/// </summary>
		/// <param name="obj">Datenobjekt</param>
		public override void Remove(DomainObject obj)
		{
			SqlCommand cmd = null;
			SpesenAssistentProzent spesenAssistent = obj as SpesenAssistentProzent;

			// This statement deletes only the SpesenAssistent row.
			cmd = new SqlCommand(Stmt_Remove);
			cmd.Parameters.Add(this.GetParameter("@Id", spesenAssistent.Id));
			this.Dal.ExecuteNonQuery(cmd);
		}
		#endregion

		#region Implementation Methods

		/// <summary>
		/// Auspacken einer Datenzeile
		/// </summary>
		/// <param name="row">Datenzeile</param>
		private void MapRow(DataRow row, SpesenAssistentProzent s)
		{
			// The Guid, int and Decimal casts below need the column to hold exactly that type, and
			// a DBNull makes them throw.
			s.Id = (Guid)row["Id"];

			// KreditTyp is resolved first because it decides which concrete assistant type is
			// opened below; the column is read through its string form and parsed back into a
			// Guid.
			s.KreditTyp			= Kredit.KreditTyp.GetKreditTypById(new Guid(row["KreditTyp"].ToString()));
			
			// Each branch compares against the instance GetKreditTypById returns for a known id;
			// the FW variant is compared by Id and uses the same Endfaellig assistant type.
			if(s.KreditTyp == Kredit.KreditTyp.GetKreditTypById(Kredit.KreditTyp.Id_Annuitaeten))
			{
				s.KreditAssistent = this.ObjectFactory.OpenObject(typeof(KreditAssistentAnnuitaet), new Key(row["IdKreditAssistent"])) as KreditAssistentAnnuitaet;
			}
			else if(s.KreditTyp == Kredit.KreditTyp.GetKreditTypById(Kredit.KreditTyp.Id_Endfaellig)
				 || s.KreditTyp.Id == Kredit.KreditTyp.Id_EndfaelligFW)
			{
				s.KreditAssistent = this.ObjectFactory.OpenObject(typeof(KreditAssistentEndfaellig), new Key(row["IdKreditAssistent"])) as KreditAssistentEndfaellig;
			}
			else if(s.KreditTyp == Kredit.KreditTyp.GetKreditTypById(Kredit.KreditTyp.Id_Kapitalraten))
			{
				s.KreditAssistent = this.ObjectFactory.OpenObject(typeof(KreditAssistentKapitalraten), new Key(row["IdKreditAssistent"])) as KreditAssistentKapitalraten;
			}
			else
			{
				// Any other credit type throws, so FindById fails for rows of those types instead
				// of returning a partly filled object.
				throw new NotImplementedException("Die anderen Kredittypen sind noch nicht implementiert!");
			}
			
			s.Bezeichnung = row["Bezeichnung"].ToString();
			// SpesenTyp is stored as its integer Tag and turned back into an object through
			// GetSpesenTyp.
			s.SpesenTyp = Spesen.SpesenTyp.GetSpesenTyp(Convert.ToInt32(row["SpesenTyp"]));
			s.Gesamtbelastung = (int)row["Gesamtbelastung"];
			s.Prozent = (Decimal)row["Prozent"];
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
				// The base row is inserted before the Prozent row, and both use @Id as their key.
				return "INSERT INTO [dbo].[SpesenAssistent] ( [Id], [IdKreditAssistent], [Bezeichnung], [SpesenTyp], [KreditTyp], [Gesamtbelastung] ) VALUES ( @Id, @IdKreditAssistent, @Bezeichnung, @SpesenTyp, @KreditTyp,  @Gesamtbelastung )"
					+  " INSERT INTO [dbo].[SpesenAssistentProzent]( [Id], [Prozent] ) VALUES ( @Id, @Prozent )";
			}
		}

		/// <summary>
		/// Select
		/// </summary>
		public string Stmt_Select
		{
			get
			{
				return "SELECT s.[Id], s.[IdKreditAssistent], s.[Bezeichnung], s.[SpesenTyp], s.[KreditTyp],  s.[Gesamtbelastung], sa.[Prozent] FROM [dbo].[SpesenAssistent] s, [dbo].[SpesenAssistentProzent] sa WHERE s.[Id] = @Id AND s.[Id] = sa.[Id]";
			}
		}

		/// <summary>
		/// Update
		/// </summary>
		public string Stmt_Update
		{
			get
			{
				return "UPDATE [dbo].[SpesenAssistent] SET [IdKreditAssistent] = @IdKreditAssistent, [Bezeichnung] = @Bezeichnung, [SpesenTyp] = @SpesenTyp, [KreditTyp]= @KreditTyp, [Gesamtbelastung] = @Gesamtbelastung WHERE [Id] = @Id"
					+ " UPDATE [dbo].[SpesenAssistentProzent] SET [Prozent] = @Prozent WHERE Id=@Id";
			}
		}

		/// <summary>
		/// Remove
		/// </summary>
		public string Stmt_Remove
		{
			get
			{
				return "DELETE FROM [dbo].[SpesenAssistent] WHERE [Id] = @Id";
			}
		}

		/// <summary>
		/// GetSpesenAssistentProzentByTyp
		/// </summary>
		public string Stmt_GetSpesenAssistentProzentByTyp
		{
			get
			{
				// Returns the same columns as Stmt_Select, but selects by expense type and credit
				// assistant instead of by Id.
				return "SELECT s.[Id], s.[IdKreditAssistent], s.[Bezeichnung], s.[SpesenTyp], s.[KreditTyp], s.[Gesamtbelastung], sa.[Prozent] FROM [dbo].[SpesenAssistent] s, [dbo].[SpesenAssistentProzent] sa WHERE s.[SpesenTyp] = @SpesenTyp AND s.[Id] = sa.[Id] AND s.[IdKreditAssistent] = @IdKreditAssistent";
			}
		}

		#endregion
	}
}
