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
	/// This class implements the reading and writing methods as well as the methods 
	/// needed to return collections of SonstigeDZ.	
	/// </summary>
	public class SonstigeDZMapper: BriraFen.Wohnbau.Core.Bll.DomainObjectMapper
	{
		
		#region constructor
		public SonstigeDZMapper() 
		{		
			this.AddParameter(new SqlParameter("@Id", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@IdBeratung", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@IdContext", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@Bezeichnung", SqlDbType.VarChar , 20));
			this.AddParameter(new SqlParameter("@Desc", SqlDbType.VarChar , 50));
			this.AddParameter(new SqlParameter("@Betrag", SqlDbType.Decimal, 0, ParameterDirection.Input, 
				false, 11, 2, "Betrag", DataRowVersion.Default, null));
			this.AddParameter(new SqlParameter("@Laufzeit", SqlDbType.Int));
			this.AddParameter(new SqlParameter("@Typ", SqlDbType.UniqueIdentifier));
			this.AddParameter(new SqlParameter("@Periode", SqlDbType.Int));
			this.AddParameter(new SqlParameter("@Ordinal", SqlDbType.Int));
	
		}
		#endregion

		#region public methods
		/// <summary>
		/// This method returns a SonstigeDZ object with the given Id.
		/// </summary>
		/// <param name="key"> unique Id for the object</param>
		/// <returns>the SonstigeDZ object from the database</returns>
		public override DomainObject FindById(Key key)
		{
			SqlCommand cmd = null;
			DataRow row = null;
			SonstigeDZ sonstigeDZ = null;

			cmd = new SqlCommand(Stmt_Select);
			cmd.Parameters.Add(GetParameter("@Id", key.Value));
			row = this.Dal.GetDataRow(cmd);

			if (row != null)
			{
				sonstigeDZ = new SonstigeDZ();
				MapRow(row, sonstigeDZ);
			}

			return sonstigeDZ;
		}

		/// <summary>
		/// This method returns a SonstigeDZCollection for the given Beratung.
		/// </summary>
		/// <param name="b">Beratungsjob</param>
		/// <returns>The Collection of all SonstigeDZs for the Beratung</returns>
		public SonstigeDZCollection GetSonstigeDZ(Beratung b)
		{
			DataTable dt = null;
			SqlCommand cmd = null;
			SonstigeDZ sonstigeDZ = null;
			SonstigeDZ context = null;
			SonstigeDZCollection sdzColl = null;

			cmd = new SqlCommand(Stmt_GetAllSonstigDZ);
			cmd.Parameters.Add(GetParameter("@IdBeratung", b.Id));
			ArrayList depending = new ArrayList();
			ArrayList absolute = new ArrayList();
			dt = this.Dal.GetDataTable(cmd);

			sdzColl = new SonstigeDZCollection(b);
			sdzColl.ObjectFactory = this.ObjectFactory;

			foreach (DataRow row in dt.Rows)
			{
				sonstigeDZ = this.ObjectFactory.OpenObject(typeof(SonstigeDZ), new Key(row["Id"])) as SonstigeDZ;

				if(!sonstigeDZ.HasZuschuss)
				{
					absolute.Add(sonstigeDZ);
				}
				else
				{
					absolute.Add(sonstigeDZ);
					context = this.ObjectFactory.OpenObject(typeof(SonstigeDZ), new Key(row["IdContext"])) as SonstigeDZ;
					depending.Add(context);
				}
			}

			foreach(SonstigeDZ sdz in depending)
			{
				absolute.Remove(sdz);
			}

			foreach(SonstigeDZ sdz in absolute)
			{
				sdzColl.Add(sdz);
			}

			return sdzColl;
		}

		/// <summary>
		/// This method inserts a SonstigeDZ-object into the database. 
		/// </summary>
		/// <param name="obj">the SonstigeDZ object to insert.</param>
		/// <returns> void </returns>
		public override void Insert(DomainObject obj)
		{
			SqlCommand cmd = null;
			SonstigeDZ s = null;

			s = (obj as SonstigeDZ);
			cmd = new SqlCommand(Stmt_Insert);

			cmd.Parameters.Add(GetParameter("@Id", s.Id));
			cmd.Parameters.Add(GetParameter("@IdBeratung", s.Beratung.Id));
			cmd.Parameters.Add(GetParameter("@IdContext", s.Sdz.Id));
			cmd.Parameters.Add(GetParameter("@Betrag", s.Betrag));
			cmd.Parameters.Add(GetParameter("@Bezeichnung", s.Bezeichnung));
			cmd.Parameters.Add(GetParameter("@Desc", s.Desc));
			cmd.Parameters.Add(GetParameter("@Laufzeit", s.Laufzeit));
			cmd.Parameters.Add(GetParameter("@Typ", s.Typ.Tag));
			cmd.Parameters.Add(GetParameter("@Periode", s.Periode.Tag));
			cmd.Parameters.Add(GetParameter("@Ordinal", s.Ordinal));

			this.Dal.ExecuteNonQuery(cmd);
		}
		
		/// <summary>
		/// This method updates a SonstigeDZ-object in the database.
		/// </summary>
		/// <param name="obj">The SonstigeDZ object to update.</param>
		/// <returns> void </returns>
		public override void Update(DomainObject obj)
		{
			SqlCommand cmd = null;
			SonstigeDZ s = null;

			s = (obj as SonstigeDZ);
			cmd = new SqlCommand(Stmt_Update);

			cmd.Parameters.Add(GetParameter("@Id", s.Id));
			cmd.Parameters.Add(GetParameter("@IdBeratung", s.Beratung.Id));
			cmd.Parameters.Add(GetParameter("@IdContext", s.Sdz.Id));
			cmd.Parameters.Add(GetParameter("@Betrag", s.Betrag));
			cmd.Parameters.Add(GetParameter("@Bezeichnung", s.Bezeichnung));
			cmd.Parameters.Add(GetParameter("@Desc", s.Desc));
			cmd.Parameters.Add(GetParameter("@Laufzeit", s.Laufzeit));
			cmd.Parameters.Add(GetParameter("@Typ", s.Typ.Tag));
			cmd.Parameters.Add(GetParameter("@Periode", s.Periode.Tag));
			cmd.Parameters.Add(GetParameter("@Ordinal", s.Ordinal));

			this.Dal.ExecuteNonQuery(cmd);
		}
		
		/// <summary>
		/// This method removes a SonstigeDZ-object from the database.
		/// </summary>
		/// <param name="obj">The SonstigeDZ object to remove.</param>
		/// <returns> void </returns>
		public override void Remove(DomainObject obj)
		{
			SqlCommand cmd = null;
			SonstigeDZ s = (obj as SonstigeDZ);

			cmd = new SqlCommand(Stmt_Remove);

			cmd.Parameters.Add(GetParameter("@Id", s.Id));
			cmd.Parameters.Add(GetParameter("@IdContext", s.Sdz.Id));

			this.Dal.ExecuteNonQuery(cmd);
		}

		#endregion

		#region private methods

		/// <summary>
		/// This method maps the fields from the given DataRow to the 
		/// properties of the SonstigeDZ-
		/// </summary>
		/// <param name="row">The DataRow holding the data of a SonstigeDZ.</param>
		/// <param name="s">teh object to which the data of the row should 
		/// be mapped</param>
		/// <returns> void </returns>
		private void MapRow(DataRow row, SonstigeDZ s)
		{
			s.Id = (Guid) row["Id"];
			s.Beratung = this.ObjectFactory.OpenObject
				(typeof(Beratung), new Key(row["IdBeratung"])) as Beratung;
			s.Bezeichnung = row["Bezeichnung"].ToString();
			s.Desc = row["Desc"].ToString();
			s.Betrag = (decimal) row["Betrag"];
			s.Laufzeit = (int) row["Laufzeit"];
			s.Typ = SonstigeDZTyp.GetSonstigeDZTyp((Guid) row["Typ"]); 
			s.Periode= Periode.GetPeriode((int)row["Periode"]);
			s.Ordinal = (int) row["Ordinal"];

			// check if the sdz references itslef or a parent
			// if references itself give the reference to itself
			// if references a parent fetch the parent object
			Guid self = new Guid(row["Id"].ToString());
			Guid parent = new Guid(row["IdContext"].ToString());

			if(self != parent)
			{
				s.Sdz = this.ObjectFactory.OpenObject
					(typeof(SonstigeDZ), new Key(row["IdContext"])) as SonstigeDZ;
			}
			else
			{
				s.Sdz = s;
			}
			
		}

		#endregion

		public string Stmt_Insert
		{
			get
			{
				return "INSERT INTO [dbo].[SonstigeDZ] ( " +
					"[Id], [Typ], [IdBeratung], [IdContext], " +
					"[Bezeichnung], [Desc], [Betrag], [Laufzeit], [Periode], [Ordinal] " +
					") VALUES ( " +
					"@Id, @Typ, @IdBeratung, @IdContext, " +
					"@Bezeichnung, @Desc, @Betrag, @Laufzeit, @Periode, @Ordinal )";
			}
		}

		public string Stmt_Select
		{
			get
			{
				return "SELECT [Id], [IdBeratung], [IdContext], [Typ], " +
					"[Bezeichnung], [Desc], [Betrag], [Laufzeit], [Periode], [Ordinal] " +
					"FROM [dbo].[SonstigeDZ] WHERE [Id] = @Id";
			}
		}

		public string Stmt_Update
		{
			get
			{
				return "UPDATE [dbo].[SonstigeDZ] SET [IdBeratung] = @IdBeratung, " +
					"[IdContext] = @IdContext, Typ = @Typ, [Bezeichnung] = @Bezeichnung, " +
					"[Desc]=@Desc, [Betrag] = @Betrag, [Laufzeit] = @Laufzeit, " + 
					"[Periode] = @Periode, [Ordinal]=@Ordinal" +
					" WHERE [Id] = @Id";
			}
		}

		public string Stmt_Remove
		{
			get
			{
                return "DELETE FROM [dbo].[SonstigeDZ] WHERE [Id] = @IdContext " +
                    "DELETE FROM [dbo].[SonstigeDZ] WHERE [Id] = @Id";
			}
		}

		public string Stmt_GetAllSonstigDZ
		{
			get
			{
				return "SELECT [Id], [IdBeratung], [IdContext], [Typ], [Bezeichnung], " +
					"[Desc], [Betrag], [Laufzeit], [Periode], [Ordinal] " +
					"FROM [dbo].[SonstigeDZ] WHERE [IdBeratung] = @IdBeratung";
			}
		}
	}
}
