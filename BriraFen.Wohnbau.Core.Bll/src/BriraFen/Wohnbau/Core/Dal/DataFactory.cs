using System.Data.SqlClient;
using System.Data;

namespace BriraFen.Wohnbau.Core.Dal
{
 
	/// <summary>
	/// Klasse stellt Methoden für den alltägliche Datenbankzugriffe zur Verfügung.
	/// </summary>
	public class DataFactory
	{
		private string connectionstring=string.Empty; 
		private SqlConnection conn=null;	// falls null -> verwende connectionstring 
		private SqlTransaction tran=null; 

		public DataFactory()
		{
		}

		#region Properties
		#region Internal Properties

		/// <summary>
		/// Wenn Connection != null, dann wird diese verwendet.
		/// Wenn null, eine neue Connection mit connectionstring erzeugen.
		/// </summary>
		private SqlConnection Connection
		{
			get
			{
				return conn;
			}
			set
			{
				conn = value;
			}
		}
		
		/// <summary>
		/// prüft, ob die Connection belegt ist
		/// </summary>
		private bool IsPendingConnection
		{
			get{return (Connection != null);}
		}
	
		/// <summary>prüft, ob es sich um einen Transaction handelt</summary>
		private bool IsPendingTransaction
		{
			get{return (Transaction != null);}
		}
	
		/// <summary>
		/// Wenn Transaction != null, dann hat das Anwendungsprogramm eine Transaktion 
		/// initiiert. Verwende Transaktion für alle db-Anweisungen bis Commit oder Rollback
		/// </summary>
		private SqlTransaction Transaction
		{
			get
			{
				return tran;
			}
			set
			{
				tran = value;
			}
		}
		#endregion

		#endregion

		/// <summary>Ermittelt die DB-Version mit der übergebenen Abfrage, bei Fehler -1</summary>
		public int GetVersion(string stmt)
		{
			int retVal = -1;

			try
			{
				SqlCommand cmd = null;
				cmd = new SqlCommand(stmt);
				retVal = (int) ExecuteScalar(cmd);
			}
			catch (System.Exception)
			{
			}
			return retVal;
		}
		
		#region Public Methods

		#region Transaktion

		/// <summary>
		/// Beginn einer Transaktion. Nur dann möglich, wenn noch keine Transaktion
		/// existiert.
		/// </summary>
		public void BeginTransaction()
		{
			// Existiert bereits eine Transaction?
			if (IsPendingTransaction)
			{
				throw new System.InvalidOperationException("Es ist bereits eine Transaktion aktiv!");
			}
			// Zuerst muss Verbindung zur DB hergestellt werden
			if (IsPendingConnection)
			{
				throw new System.InvalidOperationException("Es ist bereits eine Connection für eine Transaktion offen!");
			}
			Connection=new SqlConnection(ConnectionString);
			try
			{
				// öffne Connection
				Connection.Open();
				this.Transaction = Connection.BeginTransaction();
			}
			catch
			{
				Connection.Close();
				Connection=null;
				throw;
			}
		}

		/// <summary>
		/// Transaktion abschließen
		/// </summary>
		public void CommitTransaction()
		{
			// Existiert eine Transaction?
			if (!IsPendingTransaction)
			{
				throw new System.InvalidOperationException("Keine Transaktion geöffnet!");
			}
			// Zuerst muss Verbindung zur DB hergestellt werden
			if (!IsPendingConnection)
			{
				throw new System.InvalidOperationException("Keine Verbindung zur Datenbank!");
			}
			try
			{
				Transaction.Commit();
			}
			finally
			{
				Transaction=null;
				Connection.Close();
				Connection=null;
			}
		}

		/// <summary>
		/// Transaktion zurückrollen
		/// </summary>
		public void RollbackTransaction()
		{
			// Existiert eine Transaction?
			if (!IsPendingTransaction)
			{
				throw new System.InvalidOperationException("Keine Transaktion geöffnet!");
			}
			// Zuerst muss Verbindung zur DB hergestellt werden
			if (!IsPendingConnection)
			{
				throw new System.InvalidOperationException("Keine Verbindung zur Datenbank!");
			}
			try
			{
				Transaction.Rollback();
			}
			finally
			{
				Transaction=null;
				Connection.Close();
				Connection=null;
			}
		}
		#endregion

		#endregion
		#region ConnectionString

		public string ConnectionString
		{
			get
			{
				if (connectionstring == string.Empty)
				{
					throw new System.NullReferenceException("Connectionstring nicht initialisiert!");
				}
				return connectionstring;
			}
			set
			{
				connectionstring = value;
			}
		}

		#endregion

		/// <summary>
		/// Ausführen des SQL-Befehls. Es wird geprüft, ob bereits eine Verbindung zur Datenbank
		/// besteht - wenn nicht --> neue Verbindung aufbauen - bestehende Verbindung schließen.
		/// </summary>
		/// <param name="cmd"></param>
		/// <returns></returns>
		public int ExecuteNonQuery(SqlCommand cmd)
		{
			SqlConnection conn=null;
			try
			{
				if (IsPendingConnection)
				{
					conn=Connection;
				}
				else
				{ 
					conn = new SqlConnection();
					conn.ConnectionString=ConnectionString;
					conn.Open();

				}
				cmd.Connection = conn;
				if (IsPendingTransaction)
				{
					cmd.Transaction=Transaction;
				}
				return cmd.ExecuteNonQuery();
				
			}
			catch (SqlException e)
			{
				throw (new DataFactoryException(
					string.Format("DataFactory.ExecuteNonQuery( {0} )",cmd.CommandText),e));
			}
			finally
			{
				if (!IsPendingConnection)
				{
					if (conn!=null)
					{
						conn.Close();
					}
				}
			}
		}

		/// <summary>
		/// führt eine SQL-Anweisung aus und liefert als Rückgabewert den Wert der ersten Spalte in der
		/// ersten Zeile des Ergebnis-Sets das durch die SQL-Anweisung erzeugt wird
		/// 
		/// Verwenden Sie diese Methode, wenn Sie sich die Erstellung von Objekten vom Typ 
		/// System.Data.DataSet oder System.Data.DataTable ersparen wollen
		/// </summary>
		/// <param name="cmd">auszuführende SQL-Anweisung</param>
		/// <returns>Wert der ersten Spalte in der ersten Zeile des Ergebnis-Sets</returns>
		public object ExecuteScalar(SqlCommand cmd)
		{
			SqlConnection conn=null;
			try
			{
				if (IsPendingConnection)
				{
					// neue Verbindung nicht notwendig
					conn=Connection;
				}
				else
				{ 
					conn = new SqlConnection();
					conn.ConnectionString=ConnectionString;
					conn.Open();
					
				}
				cmd.Connection = conn;
				if (IsPendingTransaction)
				{
					cmd.Transaction=Transaction;
				}
				return cmd.ExecuteScalar();
				
			}
			catch (SqlException e)
			{
				throw (new DataFactoryException(
					string.Format("DataFactory.ExecuteScalar( {0} )",cmd.CommandText),e));
			}
			finally
			{
				if (!IsPendingConnection)
				{
					if (conn!=null)
					{
						conn.Close();
					}
				}
			}
		}

		/// <summary>
		/// Methode liefert eine DataRow-Instanz, wenn die Abfrage nur ein Ergebnis liefert
		/// </summary>
		/// <param name="cmd">SqlCommand für Executon einer SQL-Anweisung</param>
		/// <returns>DataRow mit einem Datensatz, wenn die Abfrage das 
		/// richtige Ergebnis liefert, sonst null</returns>
		/// <exception cref="DataFactoryException">DataFactoryException-Ausnahme</exception>
		public DataRow GetDataRow(SqlCommand cmd)
		{
			DataTable DT = GetDataTable(cmd);
			DataRow dr = null;

			if (DT.Rows.Count == 1)
			{
				dr = DT.Rows[0];
			}
			else if (DT.Rows.Count > 1)
			{
				throw(new System.NotSupportedException(
					string.Format("Das Ergebnis dieser Abfrage enthält mehr als eine Zeile! - {0}",cmd.CommandText)));
			}
			return dr;
		}
		
		/// <summary>
		/// Methode liefert ein DataTable-Objekt
		/// </summary>
		/// <param name="cmd">SqlCommand für Executon einer SQL-Anweisung</param>
		/// <returns>DataTable-Objekt</returns>
		/// <exception cref="DataFactoryException">DataFactoryException-Ausnahme</exception>
		public DataTable GetDataTable(SqlCommand cmd)
		{
			DataSet DS = GetDataSet(cmd);
			if (DS.Tables.Count != 1)
			{
				return null;
			}
			return DS.Tables[0];
		}

		/// <summary>
		/// Methode liefert ein DataSet-Objekt mit allen Daten der SQL-Abfrage
		/// </summary>
		/// <param name="cmd">SqlCommand für Executon einer SQL-Anweisung</param>
		/// <returns>DataSet-Objekt mit Ergebnis der SQL-Abfrage</returns>
		/// <exception cref="DataFactoryException">DataFactoryException-Ausnahme</exception>
		public DataSet GetDataSet(SqlCommand cmd)
		{
			SqlConnection conn =null;
			SqlDataAdapter da = null;
			DataSet ds=null;
			try
			{
				if (IsPendingConnection)
				{
					// neue Verbindung nicht notwendig
					conn=Connection;
				}
				else
				{ 
					conn = new SqlConnection();
					conn.ConnectionString=ConnectionString;
					conn.Open();
				}
				cmd.Connection = conn;
				if (IsPendingTransaction)
				{
					cmd.Transaction=Transaction;
				}
				da = new SqlDataAdapter(cmd);
				ds =new DataSet();
				da.Fill(ds);
				return ds;
			}
			catch (SqlException e)
			{
				throw (new DataFactoryException(
					string.Format("DataFactory.GetDataSet( {0} )",cmd.CommandText),e));
			}
			finally
			{
				if (!IsPendingConnection)
				{
					if (conn!=null)
					{
						conn.Close();
					}
				}
			}
		}

	}

	/// <summary>
	/// DataFactoryException können von den Methoden
	/// ExecuteNonQuery, ExecuteScalar und GetDataSet ausgelöst werden
	/// </summary>
	public class DataFactoryException:System.ApplicationException
	{
		/// <summary>
		/// Konstruktor für DataFactoryException
		/// </summary>
		/// <param name="s">Konstruktor-Text</param>
		/// <param name="ex">SqlException</param>
		public DataFactoryException(string s,SqlException ex):base(s,ex)
		{
		}
	}
}
