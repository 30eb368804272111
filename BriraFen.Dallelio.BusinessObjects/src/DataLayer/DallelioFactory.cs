/*
 * Gives the application its data access: object creation and loading through the ObjectFactory
 * base, plus many SQL and stored-procedure queries that return DataSets or rows. When the base
 * class raises SqlConnectionSucceeded, Connect runs a fixed series of initializers against this
 * factory. The constructor must create the Kurse and Zinsen collections before it assigns
 * ConnectionString, because the overridden setter passes the string on to both of them. Query
 * methods that call stored procedures each open their own SqlConnection and close it in a finally
 * block. Rollover and warning lists then pass through SetKontoKursZins, which adds current
 * exchange-rate and interest columns to each row, and then through FilterRollover or
 * FilterKursZinsWarnung, which delete the rows that do not qualify.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BriraFen.Framework;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Utility;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;


namespace BriraFen.Dallelio.BusinessObjects.DataLayer
{
	/// <summary>
	/// Summary description for DallelioFactory.
	/// </summary>
	public class DallelioFactory : ObjectFactory
	{
		
		/// <summary>
		/// Copied into ClientVersion at the end of Connect, and only once every initializer has run
		/// without an exception.
		/// </summary>
		private const string DatabaseVersion = "2.0.0.5";
		
	
		// die standard tabellen...
		private Kunde kunde = null;
		/// <summary>
		/// Collection of exchange-rate records. It is created in the constructor and receives every
		/// new connection string from the ConnectionString setter.
		/// </summary>
		private Kurse kurse = null;
		/// <summary>
		/// Collection of interest-rate records. Like kurse, it must exist before ConnectionString
		/// is first assigned, or the setter would dereference null.
		/// </summary>
		private Zinsen zinsen = null;
		/// <summary>
		/// Lazily loaded cache behind the Kurs property. Nothing in this class resets it, so it
		/// keeps the first value loaded.
		/// </summary>
		private Kurs kurs = null;
		/// <summary>
		/// Lazily loaded cache behind the Zins property. Like kurs, it is never cleared here.
		/// </summary>
		private Zins zins = null;
		
		/// <summary>
		/// Subscribes to the connection event before assigning ConnectionString, so a connection
		/// made during that assignment can already trigger Connect.
		/// </summary>
		public DallelioFactory(string connectionString): base (connectionString)
		{
			// OK, der Verbindungsaufbau ist gelungen...
			base.SqlConnectionSucceeded +=new XEventHandler(DallelioFactory_SqlConnectionSucceeded);
			
			// zunächst die kurse...
			kurse = new Kurse(ConnectionString);
			
			// jetzt die Zinsen holen...
			zinsen = new Zinsen (ConnectionString);
			
			// die connection muss gesetzt werden, damit die Datensätze bereitstehen.
			// das setzen der verbindung legt auch die initialtabellen an, falls sie nicht bereits da sind...
			ConnectionString = connectionString;
			
		}
		
		/// <summary>
		/// Runs as the handler for the base class's SqlConnectionSucceeded event, so the
		/// initialization in Connect follows each successful connection.
		/// </summary>
		private void DallelioFactory_SqlConnectionSucceeded(object sender, XEventArgs e)
		{
			Connect();
		}


		/// <summary>
		/// Sets the data modes first so that the initializers and the Mitarbeiter object created
		/// afterwards run under optimistic concurrency with just-in-time retrieval.
		/// </summary>
		private void Connect()
		{
			// include all table readers, table writers and table updaters in this procedure
			try
			{
				ConcurrencyMode = ConcurrencyMode.Optimistic;
				RetrieveDataMode = RetrieveDataMode.JustInTime;

				// Each initializer gets this factory. The objects are not stored here, so any work
				// they do must happen inside their constructors. The calls run in this fixed
				// order.
				new Initializers.DieNationen(this);
				new Initializers.DieRundungen(this);
				new Initializers.DieWaehrungen(this);
				new Initializers.DieZahlungen(this);
				new Initializers.DieZinsArten(this);
				new Initializers.DieTilgungstraeger(this);
				new Initializers.DieKontoStati(this);
				new Initializers.DieKursspannen(this);
				new Initializers.DieRundungsArten(this);
				new Initializers.DieQuickListBasen(this);
				new Initializers.DieKontaktArten(this);
				new Initializers.DieKontaktTypen(this);
				
				new Mitarbeiter(this);
				// Reached only if no initializer threw an exception. If one failed, ClientVersion
				// keeps its previous value.
				ClientVersion = DatabaseVersion;
			}
			catch (SqlException ex)
			{
				// Only SqlException is logged before being rethrown. Any other exception type
				// passes through without a log entry.
				XLog.WriteLine($"DallelioFactory.Connect() -> {ex.ToString()}");
				throw;
			}
		}
		
		
		/// <summary>
		/// Registers this factory with the WaehrungDatumChecker singleton only if no factory is
		/// registered yet, so the first factory checked keeps that role. The registration happens
		/// whatever the base check returned.
		/// </summary>
		public override bool CheckConnection()
		{
			bool b = false;
			
			b = base.CheckConnection();
			if (!WaehrungDatumChecker.Instance.HasFactory)
			{
				WaehrungDatumChecker.Instance.Factory = this;
			}
			
			return b;
		}		
		
		/// <summary>
		/// On first access, loads the exchange-rate record for the newest date (Kurse.Max_Date).
		/// Later calls return the cached object even if newer rates have been stored since.
		/// </summary>
		public Kurs Kurs
		{
			get 
			{
				// The check is for null only. If Kurse.GetKurs returns null, the lookup is
				// attempted again on the next access.
				if (kurs == null)
				{
					kurs = Kurse.GetKurs (Kurse.Max_Date);
				}
				return kurs;
			}
		}
		
		/// <summary>
		/// Works like Kurs: loads the interest record for Zinsen.Max_Date once and then returns the
		/// cached object.
		/// </summary>
		public Zins Zins
		{
			get 
			{
				if (zins == null)
				{
					zins = Zinsen.GetZins (Zinsen.Max_Date);
				}
				return zins;
			}
		}

		/// <summary>
		/// Clears the current customer, so Kunde returns null until a new one is assigned.
		/// </summary>
		public void ClearKunde()
		{
			kunde = null;
		}
		
		public Kurse Kurse
		{
			get{return kurse;}
		}
		
		public Zinsen Zinsen
		{
			get{return zinsen;}
		}

		/// <summary>
		/// Holds the customer currently in use. The setter compares references, and assigning the
		/// same object again changes nothing.
		/// </summary>
		public Kunde Kunde
		{
			get 
			{
				return kunde;
			}
			set
			{
				if (kunde != value)
				{
					kunde = null;
					kunde = value;
				}
			}
		}


		/// <summary>
		/// Creates an object that has no parent by passing null as the parent.
		/// </summary>
		public override PersistentObject NewObject(string className)
		{
			return NewObject(className, null);
		}


        /// <summary>
        /// Delegates to the base implementation without changes, and returns whatever that call
        /// returns.
        /// </summary>
        public override PersistentObject NewObject(string className, PersistentObject parentObject)
        {
            PersistentObject po = base.NewObject(className, parentObject);

            return po;
        }


		/// <summary>
		/// The getter reads from the base. The setter writes the same string to the base, Kurse and
		/// Zinsen, in that order, which keeps all three on one database.
		/// </summary>
		public override string ConnectionString
		{
			get { return base.ConnectionString; }
			set
			{
				base.ConnectionString = value; // die string wird zum tiefsten element durchgereicht...
				// Uses the Kurse and Zinsen properties, so the backing fields must be set before
				// this setter first runs. The constructor takes care of that order.
				Kurse.ConnectionString = value;
				Zinsen.ConnectionString = value;
			}
		}


        /// <summary>
        /// The cast assumes that the base factory maps the class name "Kunde" to a Kunde instance.
        /// Any other type would cause an InvalidCastException here.
        /// </summary>
        public Kunde NewKunde()
        {
            return (Kunde)NewObject("Kunde");
        }


		/// <summary>
		/// Loads the persistent object of class "Kunde" with the given key and casts it to Kunde.
		/// </summary>
		public Kunde OpenKunde(Guid guid)
		{
			return (Kunde) OpenObject ("Kunde", guid);
		}
		
		/// <summary>
		/// Loads the persistent object of class "Konto" with the given key and casts it to Konto.
		/// </summary>
		public Konto OpenKonto(Guid guid)
		{
			return (Konto) OpenObject ("Konto", guid);
		}

		/// <summary>
		/// Returns the earliest and latest DatumRO among accounts with STATUS 'A' as a two-element
		/// array, running two scalar queries on every read.
		/// </summary>
		public DateTime[] Konto_EDatum_Range
		{
			get
			{
					// Defaults when there are no matching rows: MIN and MAX then return NULL, the
					// is DateTime test fails, and the result stays [DateTime.MinValue,
					// DateTime.MaxValue].
					DateTime[] result = new DateTime[2];
					result[0] = DateTime.MinValue;
					result[1] = DateTime.MaxValue;
					object o = null;
					o = base.ExecuteScalar(@"SELECT MIN( [DatumRO] ) FROM [TDKONTO] WHERE STATUS='A'");
					// The type test also handles a null or DBNull result without a cast exception.
					if (o is DateTime)
					{
						result[0] = (DateTime)o;
					}

					o = base.ExecuteScalar(@"SELECT MAX( [DatumRO] ) FROM [TDKONTO] WHERE STATUS='A'");
					if (o is DateTime)
					{
						result[1] = (DateTime)o;
					}

					return result;
			}
		}


		/// <summary>
		/// Returns the primary key and both name fields of every contact person, sorted by surname.
		/// </summary>
		public DataSet GetAnsprechPartnerList()
		{
			string sql = @"Select [Pk],[Nachname], [Vorname] FROM [tdAnsprechpartner] ORDER BY [Nachname]";
			DataSet ds = null;
			ds = GetDataSet (sql);
			return ds;
		}

		/// <summary>
		/// Returns every bank with its address columns, sorted by Firma1.
		/// </summary>
		public DataSet GetBankenList()
		{
			string sql = @"Select [PK],[ClassName], [Blz], [Firma1], [Firma2], [Strasse], [FK_Nation], [Plz], [Ort] FROM [tdBank] ORDER BY [Firma1]";
			DataSet ds = null;
			ds = GetDataSet (sql);
			return ds;
		}


		//
		// hole eine Bank mit dem übergebenen wert heraus...
		///

		public DataSet GetBank(System.Guid primaryKey)
		{
			// The Guid is written into the SQL as a quoted literal in its default string form. A
			// key that does not exist gives a DataSet with an empty table.
			string sql = @"Select [PK],[Blz], [Firma1], [Firma2], [Strasse], [FK_Nation], [Plz], [Ort] FROM [TDBANK] WHERE [PK]='" + primaryKey.ToString() + "'";
			DataSet ds = null;
			ds = GetDataSet (sql);
			return ds;
		}
		
		//
		// hole einen Ansprechpartner mit dem übergebenen Wert heraus...
		//
		public DataSet GetAnsprechPartner(System.Guid primaryKey)
		{
			string sql = string.Empty;
			DataSet ds = null;
			// The same pattern as GetBank, but for a single contact person, including phone, fax
			// and e-mail.
			sql = @"Select [PK], [FK_Bank], [Anrede], [Nachname], [Vorname], [BAnrede], [Telefon], [Fax], [EMail] FROM [tdAnsprechpartner] WHERE [PK]='"  + primaryKey.ToString() + "'";
			ds = GetDataSet (sql);
			return ds;
		}

		//
		// holt alle ansprechpartner die zu der Bank gehören, deren Primary Key 'bankID' ist
		//
		public DataSet GetAnsprechPartnerListByBankID(System.Guid bankID)
		{
			string sql = string.Empty;
			DataSet ds = null;
			// Matches on the FK_Bank foreign key, so a bank can yield zero or many rows.
			sql = @"Select [PK], [ClassName], [FK_Bank], [Anrede], [Nachname], [Vorname], [BAnrede], [Telefon], [Fax], [EMail] FROM [tdAnsprechpartner] WHERE [FK_Bank]='"  + bankID.ToString() + "'";
			ds = GetDataSet (sql);
			return ds;
		}

		// 
		// getMitarbeiterList. es werden alle Mitarbreiter abgefragt aus der Datenbank
		//
		public DataSet GetMitarbeiterList()
		{
			string sql = string.Empty;
			DataSet ds = null;
			// Unfiltered and unsorted, so the row order is whatever the database returns.
			sql = "SELECT [PK], [ClassName], [Anrede], [Vorname], [Nachname], [Telefon1], [Telefon2], [Email] FROM [tdBetreuer]";
			ds = GetDataSet (sql);
			return ds;
		}
		
		// 
		// getMitarbeiter. es wird ein Mitarbreiter abgefragt aus der Datenbank
		//
		public DataSet GetMitarbeiter(System.Guid ID)
		{
			string sql = string.Empty;
			DataSet ds = null;
			// Loads one employee by primary key. An unknown ID gives an empty table.
			sql = "SELECT [PK], [Anrede], [Vorname], [Nachname], [Telefon1], [Telefon2], [Email] FROM tdBetreuer WHERE PK='" + ID.ToString() + "'";
			ds = GetDataSet (sql);
			return ds;
		}

		//
		// funktion wird benutzt, um die Searchfunktion laufen zu lassen...
		//
		public DataSet GetKundenList(string fieldName, string searchValue)
		{
			DataSet ds = null;
			string sql = string.Empty;
			int len = 0;
			try
			{
				// hole die Länge der reinen string
				len = searchValue.Trim().Length; 
				// Closing brackets in the column name are doubled, so the name stays inside the [
				// ] delimiters used below.
				string column = fieldName.Replace("]", "]]");

				// die Datensätze holen mit den Namesfelder
				sql = @"SELECT [PK], [Classname],[KundenNr], [Nachname], [Vorname], [Firma1]+' '+[Firma2] AS Firma1, [Plz], [Ort] from tdKunde";
				// Builds a case-insensitive prefix match. For example, fieldName "Nachname" and
				// searchValue " Mei " give len 3 and SUBSTRING(Lower([Nachname]), 1, 3 ) = 'mei'.
				// A value of only spaces has len 0, which compares an empty prefix with '' and so
				// matches every row. A null searchValue throws at Trim above.
				if (searchValue != string.Empty)
				{
					// Single quotes in the value are doubled, so the value stays one SQL string
					// literal.
					sql += " WHERE SUBSTRING(Lower([" + column + "]), 1, " + len.ToString() + " ) = '" + searchValue.ToString().Trim().ToLower().Replace("'", "''") + "'";
				}
				// Appends the condition that the searched column must not be empty. It uses AND
				// when a WHERE clause already exists and WHERE otherwise, so rows with an empty
				// value in that column never appear in the list.
				if (sql.IndexOf("WHERE") > 0)
				{
					sql = sql + " AND [" + column + "] <> ''";
				}
				else
				{
					sql = sql + " WHERE [" + column + "] <> ''";
				}
				// Sorts by the searched column itself.
				sql += string.Format(" ORDER BY [{0}]",column);
				ds = GetDataSet (sql);

			}
			catch(Exception ex)
			{
				throw ex;
			}
			return ds;
		}
		

		//
		// die funktion zählt die Datensätze von einer Tabelle aus
		//
		public int CountKundenResultSet(string fieldName, string searchValue)
		{
			string sql = string.Empty;
			int len = 0;
			// Stays -1 only if an exception is thrown, and in that case it is never returned.
			int anzahl = -1;
			try
			{
				// hole die Länge der reinen string
					len = searchValue.Trim().Length;
				// hole nun die Anzahl der Datensätze ab
					sql = @"SELECT Count(*) AS Anzahl from tdKunde";
					if (searchValue != string.Empty)
					{
						// Uses the same prefix filter as GetKundenList but adds no "<> ''"
						// condition, so rows with an empty value in the column are counted here
						// but left out of that list.
						sql += " WHERE SUBSTRING(Lower([" + fieldName.Replace("]", "]]") + "]), 1, " + len.ToString()+ " ) = '" + searchValue.ToString().Trim().ToLower().Replace("'", "''")+ "'";
					}
						// The (int) cast expects the COUNT(*) result as a 32-bit integer. The
						// count is 0 when nothing matches.
						anzahl = (int) ExecuteScalar(sql);
			}
			catch(Exception ex)
			{
				throw ex;
			}
			return anzahl;
		}



		public System.Data.DataSet GetQuickRolloverwithoutKontakt(System.Guid kontoid, System.DateTime start, System.DateTime end)
		{
			// Supplies a fixed contact-type GUID for this case and forwards the call.
			return GetQuickRolloverwithoutKontakt(kontoid, start, end, new System.Guid("BD8E8A80-E948-4FC9-8AA8-14CA904EE305"));
		}

		/// <summary>
		/// Differs from the other two pairs only in the default GUID. All of them end in
		/// GetQuickKontaktList.
		/// </summary>
		public System.Data.DataSet GetQuickRolloverwithoutKontakt(System.Guid kontoid, System.DateTime start, System.DateTime end, System.Guid kontakttypid)
		{
			return GetQuickKontaktList(kontoid, start, end, kontakttypid);
		}


		public System.Data.DataSet GetQuickKurswarnungwithoutKontakt(System.Guid kontoid, System.DateTime start, System.DateTime end)
		{
			return GetQuickKurswarnungwithoutKontakt(kontoid, start, end, new System.Guid("08E3EE3E-DFF5-4315-9227-28B3DC451009"));
		}


		public System.Data.DataSet GetQuickKurswarnungwithoutKontakt(System.Guid kontoid, System.DateTime start, System.DateTime end, System.Guid kontakttypid)
		{
			return GetQuickKontaktList(kontoid, start, end, kontakttypid);
		}


		public System.Data.DataSet GetQuickZinswarnungwithoutKontakt(System.Guid kontoid, System.DateTime start, System.DateTime end)
		{
			return GetQuickZinswarnungwithoutKontakt(kontoid, start, end, new System.Guid("4707FB5C-6965-43D2-AD77-59D25319A3C3"));
		}

		public System.Data.DataSet GetQuickZinswarnungwithoutKontakt(System.Guid kontoid, System.DateTime start, System.DateTime end, System.Guid kontakttypid)
		{
			return GetQuickKontaktList(kontoid, start, end, kontakttypid);
		}

		//
		// die funktion wird benutzt, um die Ergebnisse für die QuickRollover Funktion zu bekommen...
		//

		public DataSet GetQuickRollover(DateTime start, DateTime end, DateTime stichtag)
		{
			// Calls GetQuickList with Guid.Empty as the advisor and an empty currency, using the
			// rate and interest records that Kurse and Zinsen return for the reference date.
			return GetQuickList(System.Guid.Empty,
				string.Empty,
				start,
				end,
				stichtag,
				Kurse.GetKurs(stichtag),
				Zinsen.GetZins(stichtag)
				);
		}

			/// <summary>
			/// Same as the overload above, but with caller-supplied Kurs and Zins objects.
			/// </summary>
			public DataSet GetQuickRollover(DateTime start, DateTime end, DateTime stichtag, Kurs kurs, Zins zins)
		{
			return GetQuickList(System.Guid.Empty,
								string.Empty,
								start,
								end,
								stichtag,
								kurs,
								zins);
		}

		//
		// holt nur einen Datensatz vom Konto
		//
		public DataRow Konto_Information(System.Guid kontoID, System.DateTime stichtag, Kurs kurs, Zins zins)
		{
			SqlConnection myConnection = null;
			SqlCommand t_cmd = null;
			SqlParameter myparm = null;
			DataSet t_ds = null;
			SqlDataAdapter myCommand = null;
			DataRow dr = null;
			try
			{
				// Every stored-procedure method follows the same pattern: a new connection per
				// call, opened here and closed in finally. If the constructor throws, myConnection
				// is still null when finally runs.
				myConnection = new SqlConnection(ConnectionString);
				myConnection.Open();
				t_cmd = new SqlCommand();
				t_cmd.Connection = myConnection;
				t_cmd.CommandType = CommandType.StoredProcedure;
				t_cmd.CommandText = "Konto_Information";

				myparm = new SqlParameter("@kontoID", SqlDbType.UniqueIdentifier);
				myparm.Value= kontoID;
				t_cmd.Parameters.Add(myparm);

				myCommand = new SqlDataAdapter(t_cmd);
				t_ds = new DataSet("Konto_Information");
				myCommand.Fill(t_ds);
				// A row is returned only when the procedure gives exactly one row, and then it is
				// enriched with current rate and interest values. Zero or several rows give null.
				if (t_ds.Tables[0] != null && t_ds.Tables[0].Rows.Count == 1)
				{
					dr = t_ds.Tables[0].Rows[0];
					SetKontoKursZins(dr, kurs, zins);
				}
				return dr;
			}
			finally
			{
				myConnection.Close();
			}
		}
		
		//
		// Fragt das Datum für die jeweilige Währung ab
		//
		public System.Data.DataSet GetDatumForWaehrung()
		{
			SqlConnection myConnection = null;
			SqlCommand t_cmd = null;
			DataSet t_ds = null;
			SqlDataAdapter myCommand = null;
			try
			{
				// Calls the CheckWaehrungDate procedure without parameters and returns all of its
				// result tables.
				myConnection = new SqlConnection(ConnectionString);
				myConnection.Open();
				t_cmd = new SqlCommand();
				t_cmd.Connection = myConnection;
				t_cmd.CommandType = CommandType.StoredProcedure;
				t_cmd.CommandText = "CheckWaehrungDate";

				myCommand = new SqlDataAdapter(t_cmd);
				t_ds = new DataSet("DatumForWaehrung");
				myCommand.Fill(t_ds);

				return t_ds;
			}
			finally
			{
				myConnection.Close();
			}
		}
		/// <summary>
		/// Passes one interest-rate snapshot to Zins_LiveUpdate. The row must have a "datum" column
		/// and, for each of chf, eur, jpy, usd, czk, sek, gbp and cad, columns with the suffixes
		/// _1, _3, _6, _9 and _12. That is 41 values. A missing column throws ArgumentException
		/// before anything is executed.
		/// </summary>
		public void ZinsLiveUpdate(System.Data.DataRow row)
		{
			SqlConnection myConnection = null;
			SqlCommand t_cmd = null;
			SqlParameter myparm = null;
			try
			{
				myConnection = new SqlConnection(ConnectionString);
				myConnection.Open();
				t_cmd = new SqlCommand();
				t_cmd.Connection = myConnection;
				t_cmd.CommandType = CommandType.StoredProcedure;
				t_cmd.CommandText = "Zins_LiveUpdate";

				// Values are passed as they are, so DBNull in the row reaches the procedure as SQL
				// NULL.
				myparm = new SqlParameter("@datum", SqlDbType.DateTime);
				myparm.Value = row["datum"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@chf_1", SqlDbType.Decimal);
				myparm.Value = row["chf_1"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@chf_3", SqlDbType.Decimal);
				myparm.Value = row["chf_3"];
				t_cmd.Parameters.Add(myparm);
				
				myparm = new SqlParameter("@chf_6", SqlDbType.Decimal);
				myparm.Value = row["chf_6"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@chf_9", SqlDbType.Decimal);
				myparm.Value = row["chf_9"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@chf_12", SqlDbType.Decimal);
				myparm.Value = row["chf_12"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@eur_1", SqlDbType.Decimal);
				myparm.Value = row["eur_1"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@eur_3", SqlDbType.Decimal);
				myparm.Value = row["eur_3"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@eur_6", SqlDbType.Decimal);
				myparm.Value = row["eur_6"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@eur_9", SqlDbType.Decimal);
				myparm.Value = row["eur_9"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@eur_12", SqlDbType.Decimal);
				myparm.Value = row["eur_12"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@jpy_1", SqlDbType.Decimal);
				myparm.Value = row["jpy_1"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@jpy_3", SqlDbType.Decimal);
				myparm.Value = row["jpy_3"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@jpy_6", SqlDbType.Decimal);
				myparm.Value = row["jpy_6"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@jpy_9", SqlDbType.Decimal);
				myparm.Value = row["jpy_9"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@jpy_12", SqlDbType.Decimal);
				myparm.Value = row["jpy_12"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@usd_1", SqlDbType.Decimal);
				myparm.Value = row["usd_1"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@usd_3", SqlDbType.Decimal);
				myparm.Value = row["usd_3"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@usd_6", SqlDbType.Decimal);
				myparm.Value = row["usd_6"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@usd_9", SqlDbType.Decimal);
				myparm.Value = row["usd_9"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@usd_12", SqlDbType.Decimal);
				myparm.Value = row["usd_12"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@czk_1", SqlDbType.Decimal);
				myparm.Value = row["czk_1"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@czk_3", SqlDbType.Decimal);
				myparm.Value = row["czk_3"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@czk_6", SqlDbType.Decimal);
				myparm.Value = row["czk_6"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@czk_9", SqlDbType.Decimal);
				myparm.Value = row["czk_9"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@czk_12", SqlDbType.Decimal);
				myparm.Value = row["czk_12"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@sek_1", SqlDbType.Decimal);
				myparm.Value = row["sek_1"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@sek_3", SqlDbType.Decimal);
				myparm.Value = row["sek_3"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@sek_6", SqlDbType.Decimal);
				myparm.Value = row["sek_6"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@sek_9", SqlDbType.Decimal);
				myparm.Value = row["sek_9"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@sek_12", SqlDbType.Decimal);
				myparm.Value = row["sek_12"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@gbp_1", SqlDbType.Decimal);
				myparm.Value = row["gbp_1"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@gbp_3", SqlDbType.Decimal);
				myparm.Value = row["gbp_3"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@gbp_6", SqlDbType.Decimal);
				myparm.Value = row["gbp_6"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@gbp_9", SqlDbType.Decimal);
				myparm.Value = row["gbp_9"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@gbp_12", SqlDbType.Decimal);
				myparm.Value = row["gbp_12"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@cad_1", SqlDbType.Decimal);
				myparm.Value = row["cad_1"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@cad_3", SqlDbType.Decimal);
				myparm.Value = row["cad_3"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@cad_6", SqlDbType.Decimal);
				myparm.Value = row["cad_6"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@cad_9", SqlDbType.Decimal);
				myparm.Value = row["cad_9"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@cad_12", SqlDbType.Decimal);
				myparm.Value = row["cad_12"];
				t_cmd.Parameters.Add(myparm);

				t_cmd.ExecuteNonQuery ();
			}
			finally
			{
				myConnection.Close();
			}
		}

		/// <summary>
		/// Passes one exchange-rate snapshot to Kurs_LiveUpdate. The row needs the columns datum,
		/// sfr, jpy, usd, czk, gbp, cad and sek. The Swiss franc column here is named "sfr", while
		/// ZinsLiveUpdate uses "chf".
		/// </summary>
		public void KursLiveUpdate(System.Data.DataRow row)
		{
			SqlConnection myConnection = null;
			SqlCommand t_cmd = null;
			SqlParameter myparm = null;
			try
			{
				myConnection = new SqlConnection(ConnectionString);
				myConnection.Open();
				t_cmd = new SqlCommand();
				t_cmd.Connection = myConnection;
				t_cmd.CommandType = CommandType.StoredProcedure;
				t_cmd.CommandText = "Kurs_LiveUpdate";

				myparm = new SqlParameter("@datum", SqlDbType.DateTime);
				myparm.Value = row["datum"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@sfr", SqlDbType.Decimal);
				myparm.Value = row["sfr"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@jpy", SqlDbType.Decimal);
				myparm.Value = row["jpy"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@usd", SqlDbType.Decimal);
				myparm.Value = row["usd"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@czk", SqlDbType.Decimal);
				myparm.Value = row["czk"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@gbp", SqlDbType.Decimal);
				myparm.Value = row["gbp"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@cad", SqlDbType.Decimal);
				myparm.Value = row["cad"];
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@sek", SqlDbType.Decimal);
				myparm.Value = row["sek"];
				t_cmd.Parameters.Add(myparm);

				t_cmd.ExecuteNonQuery ();
			}
			finally
			{
				myConnection.Close();
			}
		}

		//
		// prüft, ob am angegebenen datum der Kunde gültig ist
		// lebt der Kunde
		//
		public bool Kunde_IsValid(System.Guid kundeID, System.DateTime stichtag)
		{
			SqlConnection myConnection = null;
			SqlCommand t_cmd = null;
			SqlParameter myparm = null;
			int back = 0;
			try
			{
				// Asks Kunde_IsValid whether the customer is valid on the reference date. Only a
				// scalar result of exactly 1 counts as valid, and any other integer returns false.
				myConnection = new SqlConnection(ConnectionString);
				myConnection.Open();
				t_cmd = new SqlCommand();
				t_cmd.Connection = myConnection;
				t_cmd.CommandType = CommandType.StoredProcedure;
				t_cmd.CommandText = "Kunde_IsValid";

				myparm = new SqlParameter("@kundeID", SqlDbType.UniqueIdentifier);
				myparm.Value= kundeID;
				t_cmd.Parameters.Add(myparm);
				
				myparm = new SqlParameter("@stichtag", SqlDbType.DateTime);
				myparm.Value = stichtag;
				t_cmd.Parameters.Add(myparm);

				// The unboxing cast requires the procedure to return an int. A null result or
				// another numeric type throws here.
				back = (int)t_cmd.ExecuteScalar();
				return (back == 1);
			}
			finally
			{
				myConnection.Close();
			}
		}
		
		//
		// liste_KundenInformationen:
		// liefert eine Liste aller Kunden mit der Information, ob der Kunde am angegebenen datum valid ist oder nicht
		// wenn gestorben ist, dann wird er als nicht valid bezeichnet
		//
		public DataSet Liste_KundenInformation(int valid, System.DateTime stichtag)
		{
			// Passes the valid flag and the reference date to Liste_KundenInformation unchanged.
			// How the flag is interpreted is up to the procedure.
			SqlConnection myConnection = null;
			SqlCommand t_cmd = null;
			SqlParameter myparm = null;
			DataSet t_ds = null;
			SqlDataAdapter myCommand = null;
			try
			{
				myConnection = new SqlConnection(ConnectionString);
				myConnection.Open();
				t_cmd = new SqlCommand();
				t_cmd.Connection = myConnection;
				t_cmd.CommandType = CommandType.StoredProcedure;
				t_cmd.CommandText = "Liste_KundenInformation";

				myparm = new SqlParameter("@valid", SqlDbType.Int);
				myparm.Value= valid;
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@stichtag", SqlDbType.DateTime);
				myparm.Value = stichtag;
				t_cmd.Parameters.Add(myparm);
		
				myCommand = new SqlDataAdapter(t_cmd);
				t_ds = new DataSet("Liste_KundenInformation");
				myCommand.Fill(t_ds);
				return t_ds;
			}
			finally
			{
				myConnection.Close();
			}
		}

		/// <summary>
		/// Returns the customers of one advisor as listed by the Liste_Kunden procedure.
		/// </summary>
		public DataSet Liste_Kunden(System.Guid betreuerID)
		{
			SqlConnection myConnection = null;
			SqlCommand t_cmd = null;
			SqlParameter myparm = null;
			DataSet t_ds = null;
			SqlDataAdapter myCommand = null;
			try
			{
				myConnection = new SqlConnection(ConnectionString);
				myConnection.Open();
				t_cmd = new SqlCommand();
				t_cmd.Connection = myConnection;
				t_cmd.CommandType = CommandType.StoredProcedure;
				t_cmd.CommandText = "Liste_Kunden";

				myparm = new SqlParameter("@betreuerID", SqlDbType.UniqueIdentifier);
				myparm.Value= betreuerID;
				t_cmd.Parameters.Add(myparm);
		
				myCommand = new SqlDataAdapter(t_cmd);
				t_ds = new DataSet("Liste_Kunden");
				myCommand.Fill(t_ds);
				return t_ds;
			}
			finally
			{
				myConnection.Close();
			}
		}

		/// <summary>
		/// Runs Liste_Konten. Unlike GetQuickList, the result is returned without any rate or
		/// interest columns being added.
		/// </summary>
		public DataSet Liste_Konten(string waehrungID, System.Guid betreuerID, System.DateTime stichtag)
		{
			SqlConnection myConnection = null;
			SqlCommand myCommand = null;
			DataSet t_ds = null;
			SqlDataAdapter t_da = null;
			SqlParameter myparm = null;

			try
			{
				myConnection = new SqlConnection(ConnectionString);
				myConnection.Open();
				myCommand = new SqlCommand();
				myCommand.Connection = myConnection;
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.CommandText = "Liste_Konten";

				myparm = new SqlParameter("@stichtag", SqlDbType.DateTime);
				myparm.Value= stichtag;
				myCommand.Parameters.Add(myparm);
		
				myparm = new SqlParameter("@betreuerID", SqlDbType.UniqueIdentifier);
				myparm.Value= betreuerID;
				myCommand.Parameters.Add(myparm);
				
				// The currency code is sent as VarChar with a maximum length of 3.
				myparm = new SqlParameter("@waehrungID", SqlDbType.VarChar,3);
				myparm.Value = waehrungID;
				myCommand.Parameters.Add(myparm);
	
				t_da = new SqlDataAdapter(myCommand);
				t_ds = new DataSet("Kontenliste");
				t_da.Fill(t_ds);
				return t_ds;
			}
			finally
			{
				myConnection.Close();
			}
		}
		
		
		//
		// new function for listing all available accounts but without current exchange rate and interest.
		//
		public DataSet Liste_Konten_Alle(string waehrung, System.Guid betreuerID, System.Guid kreditinstitutID, System.Guid kundeID)
		{
			// Runs Liste_Konten_Alle with four filters, and adds no rate or interest columns to
			// the result.
			SqlConnection myConnection = null;
			SqlCommand myCommand = null;
			DataSet t_ds = null;
			SqlDataAdapter t_da = null;
			SqlParameter myparm = null;

			try
			{
				myConnection = new SqlConnection(ConnectionString);
				myConnection.Open();
				myCommand = new SqlCommand();
				myCommand.Connection = myConnection;
				myCommand.CommandType = CommandType.StoredProcedure;
				myCommand.CommandText = "Liste_Konten_Alle";

				myparm = new SqlParameter("@betreuerID", SqlDbType.UniqueIdentifier);
				myparm.Value= betreuerID;
				myCommand.Parameters.Add(myparm);
				
				myparm = new SqlParameter("@kreditinstitutID", SqlDbType.UniqueIdentifier);
				myparm.Value= kreditinstitutID;
				myCommand.Parameters.Add(myparm);

				myparm = new SqlParameter("@waehrungID", SqlDbType.VarChar,3);
				myparm.Value = waehrung;
				myCommand.Parameters.Add(myparm);
	
				myparm = new SqlParameter("@kundeID", SqlDbType.UniqueIdentifier);
				myparm.Value= kundeID;
				myCommand.Parameters.Add(myparm);

				t_da = new SqlDataAdapter(myCommand);
				t_ds = new DataSet("Kontenliste");
				t_da.Fill(t_ds);
				return t_ds;
			}
			finally
			{
				myConnection.Close();
			}
		}
		
		//
		// holt aus der Datenbank die Liste für das Rollover heraus (ausgabe auf dem Bildschirm...
		//
		public DataSet Liste_Rollover(System.Guid betreuerID, string waehrung, System.DateTime start, System.DateTime end, System.DateTime stichtag)
		{
            // Forwards to GetQuickList, which uses the rate and interest records for the reference
            // date.
            return GetQuickList(betreuerID,
                waehrung,
                start,
                end,
                stichtag
                );
        }

        /// <summary>
        /// Resolves Kurs and Zins for the reference date and then calls the full overload.
        /// </summary>
        public DataSet GetQuickList(System.Guid betreuerID, string waehrung, System.DateTime start, System.DateTime end, System.DateTime stichtag)
        {
            return GetQuickList(betreuerID, waehrung, start, end, stichtag, Kurse.GetKurs(stichtag), Zinsen.GetZins(stichtag));
        }

        /// <summary>
        /// Loads the rollover candidates, adds current rate and interest values, and keeps only the
        /// rows whose upper limit date lies within [start, end].
        /// </summary>
        public DataSet GetQuickList(System.Guid betreuerID, string waehrung, System.DateTime start, System.DateTime end, System.DateTime stichtag, Kurs kurs, Zins zins)
        {
			SqlConnection myConnection = null;
			SqlCommand t_cmd = null;
			DataSet t_ds = null;
			SqlDataAdapter myCommand = null;
			SqlParameter myparm = null;
			try
			{
				myConnection = new SqlConnection(ConnectionString);
				myConnection.Open();
				t_cmd = new SqlCommand();
				t_cmd.Connection = myConnection;
				t_cmd.CommandType = CommandType.StoredProcedure;
				t_cmd.CommandText = "Liste_Rollover";

				myparm = new SqlParameter("@betreuerID", SqlDbType.UniqueIdentifier);
				myparm.Value= betreuerID;
				t_cmd.Parameters.Add(myparm);
				
				// Here the currency is sent as fixed-length Char(3), while the other list methods
				// use VarChar(3).
				myparm = new SqlParameter("@waehrungID", SqlDbType.Char,3);
				myparm.Value = waehrung;
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@startDate", SqlDbType.DateTime);
				myparm.Value = start;
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@endDate", SqlDbType.DateTime);
				myparm.Value = end;
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@stichtag", SqlDbType.DateTime);
				myparm.Value = stichtag;
				t_cmd.Parameters.Add(myparm);

				myCommand = new SqlDataAdapter(t_cmd);
				t_ds = new DataSet("Rolloverliste");
				myCommand.Fill(t_ds);
				// Must run before any code that reads Kurs_Aktuell or Zins_Aktuell. It throws if
				// the procedure's first table lacks the Konto_* columns that SetKontoKursZins
				// reads.
				SetKontoKursZins(t_ds.Tables[0], kurs, zins);
				// Deletes rows outside the date window and accepts the changes, so the returned
				// table contains only the remaining rows.
				FilterRollover(t_ds.Tables[0], start, end);
				return t_ds;
			}
			finally
			{
				myConnection.Close();
			}
		}
		
		

		/// <summary>
		/// Uses the newest interest record as the comparison value.
		/// </summary>
		public DataSet GetZinswarnListe(string waehrung, string id)
		{
			return GetZinswarnListe (waehrung, id, Zinsen.GetZins(Zinsen.Max_Date));
		}

		/// <summary>
		/// Lists the accounts whose current interest has risen above their warning limit, measured
		/// from either the opening or the last rollover, depending on id.
		/// </summary>
		public DataSet GetZinswarnListe(string waehrung, string id, Zins zins)
		{
			SqlConnection myConnection = null;
			SqlCommand t_cmd = null;
			DataSet t_ds = null;
			SqlDataAdapter myCommand = null;
			string strOption = string.Empty;
			SqlParameter myparm = null;
			Kurs t_kurs = null;
			DataTable t_dt = null;
			try
			{
				// "E" and "R" select the procedure. Any other value, including null, falls back to
				// the opening variant, which matches the column choice in FilterKursZinsWarnung.
				switch (id)
				{
					case "E":	strOption = "Liste_Zinswarn_Basis_Eroeffnung";
						break;
					case "R":	strOption = "Liste_Zinswarn_Basis_Letzter_Rollover";
						break;
					
					default:   strOption = "Liste_Zinswarn_Basis_Eroeffnung";
						break;
				}
			
				myConnection = new SqlConnection(ConnectionString);
				myConnection.Open();
				t_cmd = new SqlCommand();
				t_cmd.Connection = myConnection;
				t_cmd.CommandType = CommandType.StoredProcedure;
				t_cmd.CommandText = strOption;

				myparm = new SqlParameter("@waehrungID", SqlDbType.VarChar,3);
				myparm.Value= waehrung;
				t_cmd.Parameters.Add(myparm);

				myCommand = new SqlDataAdapter(t_cmd);
				t_ds = new DataSet("Zinswarnliste");
				myCommand.Fill(t_ds);
				// The rate columns are filled with the newest exchange-rate record, because
				// SetKontoKursZins fills rate and interest columns together.
				t_kurs = Kurse.GetKurs(Kurse.Max_Date);
				t_dt = t_ds.Tables[0];

				SetKontoKursZins(t_dt, t_kurs, zins);
				// Filtering needs Zins_Aktuell, which the line above has just written.
				FilterKursZinsWarnung(t_dt, id, "Zins");

				return t_ds;
			}
			finally
			{
				myConnection.Close();
			}
		}

		/// <summary>
		/// Uses the newest exchange-rate record as the comparison value.
		/// </summary>
		public DataSet GetKurswarnListe(string waehrung, string id)
		{
			return GetKurswarnListe(waehrung, id, Kurse.GetKurs(Kurse.Max_Date));
		}

		/// <summary>
		/// The mirror of GetZinswarnListe: the exchange rate is supplied, the newest interest
		/// record fills the interest columns, and the rows are filtered against the upper and lower
		/// rate warning limits.
		/// </summary>
		public DataSet GetKurswarnListe(string waehrung, string id, Kurs kurs)
		{
			SqlConnection myConnection = null;
			SqlCommand t_cmd = null;
			DataSet t_ds = null;
			SqlDataAdapter myCommand = null;
			string strOption = string.Empty;
			SqlParameter myparm = null;
			Zins t_zins = null;

			try
			{
				switch (id)
				{
					case "E":	strOption = "Liste_Kurswarn_Basis_Eroeffnung";
						break;
					case "R":	strOption = "Liste_Kurswarn_Basis_Letzter_Rollover";
						break;
					
					default:   strOption = "Liste_Kurswarn_Basis_Eroeffnung";
						break;
				}
			
				myConnection = new SqlConnection(ConnectionString);
				myConnection.Open();
				t_cmd = new SqlCommand();
				t_cmd.Connection = myConnection;
				t_cmd.CommandType = CommandType.StoredProcedure;
				t_cmd.CommandText = strOption;

				myparm = new SqlParameter("@waehrungID", SqlDbType.VarChar,3);
				myparm.Value= waehrung;
				t_cmd.Parameters.Add(myparm);

				myCommand = new SqlDataAdapter(t_cmd);
				t_ds = new DataSet("Kurswarnliste");
				myCommand.Fill(t_ds);
				// Loaded on every call, even though only the Kurs columns affect the filter.
				t_zins = Zinsen.GetZins(Zinsen.Max_Date); 
				SetKontoKursZins(t_ds.Tables[0], kurs, t_zins);
				FilterKursZinsWarnung(t_ds.Tables[0], id, "Kurs");

				return t_ds;
			}
			finally
			{
				myConnection.Close();
			}
		}


		/// <summary>
		/// Writes one spread value into tkWaehrung for each of seven fixed currency keys.
		/// </summary>
		public void Kursspannen_update(decimal chf, decimal jpy, decimal usd, decimal czk, decimal gbp, decimal cad, decimal sek)
		{
			SqlConnection myConnection = null;
			SqlCommand t_cmd = null;

			
			// decimal.ToString() follows the current culture and may use a comma as the decimal
			// separator. Replacing it turns, for example, "0,015" into "0.015", which SQL reads as
			// a number.
			string [] strSQL = {
				$"UPDATE tkWaehrung SET KSpanne={chf.ToString().Replace(",",".")} WHERE PK='{"CHF"}'",
				$"UPDATE tkWaehrung SET KSpanne={jpy.ToString().Replace (",",".")} WHERE PK='{"JPY"}'",
				$"UPDATE tkWaehrung SET KSpanne={usd.ToString().Replace (",",".")} WHERE PK='{"USD"}'",
				$"UPDATE tkWaehrung SET KSpanne={czk.ToString().Replace(",",".")} WHERE PK='{"CZK"}'",
				$"UPDATE tkWaehrung SET KSpanne={gbp.ToString().Replace (",",".")} WHERE PK='{"GBP"}'",
				$"UPDATE tkWaehrung SET KSpanne={cad.ToString().Replace (",",".")} WHERE PK='{"CAD"}'",
				$"UPDATE tkWaehrung SET KSpanne={sek.ToString().Replace (",",".")} WHERE PK='{"SEK"}'"
			};

			try
			{
				myConnection = new SqlConnection(ConnectionString);
				myConnection.Open();
				t_cmd = new SqlCommand();
				t_cmd.Connection = myConnection;
				t_cmd.CommandType = CommandType.Text;
				// The statements run one after another on the same command without a transaction
				// object, so if one fails, the updates before it stay in place.
				for (int i = 0; i < strSQL.Length; ++i)
				{
					t_cmd.CommandText = strSQL[i];
					t_cmd.ExecuteNonQuery ();
				}
			}
			finally
			{
				myConnection.Close();
			}
		}

		
		//
		// setzt die Felder, die von Kurs und/oder von Zins abhängig sind:
		//
		public static void SetKontoKursZins(DataTable dt, Kurs kurs, Zins zins)
		{
			// Applies the row overload to every row. An empty table is left unchanged.
			foreach (DataRow dr in dt.Rows)
			{
				SetKontoKursZins(dr, kurs, zins);
			}
		}
		
		
		/// <summary>
		/// Writes the current rate, the current interest and five differences into the row. Every
		/// column read here must be present and not DBNull, or the casts throw. Both kurs and zins
		/// must be non-null.
		/// </summary>
		public static void SetKontoKursZins(DataRow dr, Kurs kurs, Zins zins)
		{
			decimal t_kursspanne = 0m;
			string t_waehrung = "";
			decimal t_kurs = 0m;

			int t_zinsartfw = 0;
			int t_rundungfw = 0;
			decimal t_zinsagiofw = 0m;
			decimal t_zins = 0m;
			string t_rundungartfw = "";

			t_waehrung = (string) dr ["Konto_Waehrung"];
			t_kursspanne = (decimal) dr["Konto_Kursspanne"];
			// The current rate is the currency's rate minus the account's spread. For example, a
			// rate of 1.6000 and a spread of 0.0050 give 1.5950.
			t_kurs = kurs.GetKurs (t_waehrung) - t_kursspanne;

			t_zinsartfw = (int) dr["Konto_ZinsartFW"];
			t_rundungfw = (int) dr["Konto_RundungFW"];
			t_rundungartfw = (string)dr["Konto_RundungArtFW"];
			t_zinsagiofw = (decimal) dr["Konto_ZinsagioFW"];
			// The interest rate for the account's currency and interest type, plus the account's
			// premium, is rounded by Zinssatz_gerundet using the account's rounding value and
			// rounding type.
			t_zins = Zinsen.Zinssatz_gerundet((zins.GetZins(t_waehrung, t_zinsartfw) + t_zinsagiofw), t_rundungfw, t_rundungartfw);
			

			dr["Kurs_Aktuell"] = t_kurs;
			// Each difference compares a stored reference value with the current one through
			// Zinsen.GetDiff, with 2 as its third argument and the configured basis type.
			dr["Diff_Kurs_Eroeffnung_Aktuell"] = Zinsen.GetDiff((decimal) dr["Konto_KursEroeffnungFW"],t_kurs,2,AppSettings.BasisType);
			dr["Diff_Kurs_Gewichtet_Aktuell"] = Zinsen.GetDiff((decimal) dr["Konto_KursGewichtet"],t_kurs,2,AppSettings.BasisType);
			dr["Diff_Kurs_Letzter_Rollover_Aktuell"] = Zinsen.GetDiff((decimal) dr["Kurs_Letzter_Rollover"],t_kurs,2,AppSettings.BasisType);

			dr["Zins_Aktuell"] = t_zins;
			dr["Diff_Zins_Eroeffnung_Aktuell"] = Zinsen.GetDiff((decimal) dr["Zins_Eroeffnung"],t_zins,2,AppSettings.BasisType);
			dr["Diff_Zins_Letzter_Rollover_Aktuell"] = Zinsen.GetDiff((decimal) dr["Zins_Letzter_Rollover"],t_zins,2,AppSettings.BasisType);
		}


		//
		// arbeitet nach den Grenzen:
		//
		/// <summary>
		/// Eliminiert alle Zeilen, die nach den Schwankungsgrenzen nicht unter das Rollover fallen...
		/// </summary>
		/// <param name="dt"></param>
		/// <param name="id"></param>
		/// <param name="kurs_oder_zins"></param>
		public static void FilterKursZinsWarnung(DataTable dt, string id, string kurs_oder_zins)
		{
			string t_spalte = string.Empty;
			DataRow dr = null;
			int anzahl = 0;

			decimal t_rollover = 0m;
			decimal t_aktuell = 0m;
			decimal t_grenzeO = 0m;
			decimal t_grenzeU = 0m;
			decimal t_diff = 0m;
			
			// Picks the reference column: "E" gives Kurs_Eroeffnung or Zins_Eroeffnung, "R" gives
			// Kurs_Letzter_Rollover or Zins_Letzter_Rollover, and anything else uses the opening
			// column.
			switch(id){
				case "E":	t_spalte = string.Format("{0}_Eroeffnung", kurs_oder_zins);
					break;
				case "R":	t_spalte = string.Format("{0}_Letzter_Rollover", kurs_oder_zins);
					break;
				default:	t_spalte = string.Format("{0}_Eroeffnung", kurs_oder_zins);
					break;
			}
			// Iterates from the last row to the first, so deleting a row never moves the rows
			// still to be visited.
			anzahl = dt.Rows.Count - 1;
			for (int i = anzahl; i >=0; i--)
			{
				dr = dt.Rows[i];
				t_rollover = (decimal) dr[t_spalte];
				t_aktuell = (decimal) dr[string.Format("{0}_Aktuell", kurs_oder_zins)];
				// Any value other than exactly "Kurs" takes the interest branch.
				if (kurs_oder_zins == "Kurs")
				{
					t_grenzeO = (decimal) dr["Konto_KurswarnungO"];
					// The lower limit is negated, so the band is [-U, O]. With O = 0.05 and U =
					// 0.03, a difference of 0.04 is deleted, while 0.06 and -0.04 are kept as
					// warnings.
					t_grenzeU = (decimal) dr["Konto_KurswarnungU"]*-1;
					t_diff = Zinsen.GetDiff(t_rollover, t_aktuell, 2, AppSettings.BasisType);
					if (t_diff <= t_grenzeO && t_diff >= t_grenzeU)
					{
						dr.Delete();
					}
				}
				else
				{
					// Interest has only an upper limit. A row stays only if its difference exceeds
					// Konto_ZinswarnFW, so falling interest never triggers a warning.
					t_grenzeO = (decimal) dr["Konto_ZinswarnFW"];
					t_diff = Zinsen.GetDiff(t_rollover, t_aktuell, 2, AppSettings.BasisType);
					if (t_diff <= t_grenzeO)
					{
						dr.Delete();
					}
				}
			}
			// Removes the rows marked as deleted from the table, so callers see only the remaining
			// rows.
			dt.AcceptChanges ();
		}
		
		/// <summary>
		/// Keeps the rows whose Datum_Grenze_Oben lies within [start, end], with both ends
		/// included, and deletes the rest. Iterating backwards and calling AcceptChanges at the end
		/// work as in FilterKursZinsWarnung.
		/// </summary>
		public static void FilterRollover(DataTable dt, System.DateTime start, System.DateTime end)
		{
			DataRow dr = null;
			DateTime t_date = DateTime.MinValue;
			int anzahl = 0;

			anzahl = dt.Rows.Count - 1;
			for (int i = anzahl; i >=0; i--)
			{
				dr = dt.Rows[i];
				t_date = (DateTime) dr["Datum_Grenze_Oben"];
				// A DBNull date makes the cast above throw, so the column must always be filled.
				if (t_date < start || t_date > end)
				{
					dr.Delete ();
				}
			}
			dt.AcceptChanges();
		}

		//
		// get Kontaktliste in den Zeitraum
		//
		public DataSet GetQuickKontaktList(System.Guid kontoid, System.DateTime start, System.DateTime end, System.Guid kontakttypid)
		{
				// Returns the contacts of one account and contact type within the date range, as
				// returned by Liste_Kontakte_in_Zeitraum. No rate, interest or filter processing
				// is applied.
				SqlConnection myConnection = null;
				SqlCommand t_cmd = null;
				SqlParameter myparm = null;
				DataSet t_ds = null;
				SqlDataAdapter myCommand = null;
			try
			{
				myConnection = new SqlConnection(ConnectionString);
				myConnection.Open();
				t_cmd = new SqlCommand();
				t_cmd.Connection = myConnection;
				t_cmd.CommandType = CommandType.StoredProcedure;
				t_cmd.CommandText = "Liste_Kontakte_in_Zeitraum";

				myparm = new SqlParameter("@kontoId", SqlDbType.UniqueIdentifier);
				myparm.Value = kontoid;
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@startDate", SqlDbType.DateTime);
				myparm.Value = start;
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@endDate", SqlDbType.DateTime);
				myparm.Value = end;
				t_cmd.Parameters.Add(myparm);

				myparm = new SqlParameter("@kontaktTyp", SqlDbType.UniqueIdentifier);
				myparm.Value = kontakttypid;
				t_cmd.Parameters.Add(myparm);

				myCommand = new SqlDataAdapter(t_cmd);
				t_ds = new DataSet("Rollover mit Kontakte");
				myCommand.Fill(t_ds);
				return t_ds;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				myConnection.Close();
			}
		}

		#region Allgemeine Funktionen:

		/// <summary>
		/// Returns the unfiltered rows in ascending order of sort.
		/// </summary>
		public static DataRow[] Select(DataTable dt, string sort)
		{
			return Select (dt, "", sort, "ASC");
		}
		
		public static DataRow[] Select(DataTable dt, string sort, string asc_desc)
		{
			return Select (dt, "", sort, asc_desc);
		}

		public static DataRow[] Select(DataTable dt, string filter, string sort, string asc_desc)
		{
			DataRow[] dr = null;
			// A direction is appended only when a sort column is given. For example, sort
			// "Nachname" with "DESC" gives "Nachname DESC", and an empty sort gives "", which
			// keeps DataTable.Select's default order.
			dr = dt.Select(filter, sort + (sort == ""? "":" " + asc_desc));
			return dr;
		}

		#endregion

		/// <summary>
		/// Counts the accounts linked to a contact person or an advisor. A count of 0 means there
		/// are none.
		/// </summary>
		public int HasKonto(System.Guid id, string typ)
		{
			string strSQL = string.Empty;
			int anzahl = 0;
			try
			{
				// Only the exact string "Ansprechpartner" selects FK_ANSPRECH. Every other typ
				// value, including null, counts by FK_Betreuer.
				if (typ == "Ansprechpartner")
				{
					strSQL = "SELECT COUNT(*) FROM tdKonto WHERE FK_ANSPRECH = '" + id.ToString() + "'";
				}
				else
				{
					strSQL = "SELECT COUNT(*) FROM tdKonto WHERE FK_Betreuer = '" + id.ToString() + "'";
				}
				anzahl = (int)ExecuteScalar(strSQL);
				return anzahl;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns one customer row with the name and company already joined. Trailing spaces are
		/// trimmed in SQL, so an empty Vorname does not leave a trailing blank.
		/// </summary>
		public DataRow GetKundeRawById(System.Guid id)
		{
			SqlConnection myConnection = null;
			SqlCommand myCommand = null;
			DataSet t_ds = null;
			SqlDataAdapter t_da = null;
			DataTable t_dt = null;
			try
			{
				
				myConnection = new SqlConnection(ConnectionString);
				myConnection.Open();
				myCommand = new SqlCommand();
				myCommand.Connection = myConnection;
				myCommand.CommandType = CommandType.Text;
				myCommand.CommandText = string.Format("SELECT [KundenNr], RTrim(RTrim([Nachname]) + ' ' + RTrim([Vorname])) as Name, Rtrim(Rtrim([Firma1])+' '+RTrim([Firma2])) AS Firma, [Plz], [Ort] from tdKunde WHERE PK='{0}'", id.ToString());

				t_da = new SqlDataAdapter(myCommand);
				t_ds = new DataSet("Kunde");
				t_da.Fill(t_ds);
				// Guards against a result that is not exactly one table before the table is
				// accessed.
				if (t_ds.Tables.Count != 1)
				{
					throw new ApplicationException ("Fehler bei Kundenabfrage!");
				}
				t_dt = t_ds.Tables[0];
				// Both zero rows and several rows are treated as errors, so callers either get
				// exactly one row or an exception.
				if (t_dt.Rows.Count != 1)
				{
					throw new ApplicationException("Fehler beim Laden des Kunden (keine Zeile vorhanden)");
				}
				return t_dt.Rows[0];
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				myConnection.Close();
			}
		}

		/// <summary>
		/// Returns the whole tdTTraeger table without a filter. An empty table is a valid result,
		/// and only a table count other than one raises an error.
		/// </summary>
		public DataTable GetTilgungstraegerListe()
		{
			SqlConnection myConnection = null;
			SqlCommand myCommand = null;
			DataSet t_ds = null;
			SqlDataAdapter t_da = null;
			DataTable t_dt = null;
			try
			{
				
				myConnection = new SqlConnection(ConnectionString);
				myConnection.Open();
				myCommand = new SqlCommand();
				myCommand.Connection = myConnection;
				myCommand.CommandType = CommandType.Text;
				myCommand.CommandText = @"SELECT PK, FK_Kunde, Bezeichnung, Stichtag, Betrag, FK_TTraeger, Berechnung, EDatum, Erlag, ARate, Rendite, Beschreibung FROM tdTTraeger";


				t_da = new SqlDataAdapter(myCommand);
				t_ds = new DataSet("TTraeger");
				t_da.Fill(t_ds);
				// Expects exactly one result table, as in GetKundeRawById, but there is no check
				// on the number of rows.
				if (t_ds.Tables.Count != 1)
				{
					throw new ApplicationException ("Fehler bei Tilgungsträgerabfrage!");
				}
				t_dt = t_ds.Tables[0];
				return t_dt;
			}
			catch(Exception ex)
			{
				throw ex;
			}
			finally
			{
				myConnection.Close();
			}
		}
	}


}
