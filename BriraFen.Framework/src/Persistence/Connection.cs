using System;
using System.Data.SqlClient;
using System.Data;

namespace BriraFen.Framework.Persistence{
	/// <summary>
	/// Wrappermechanismus für Datenbankoperationen
	/// </summary>
	public class Connection{
		
		#region member
		
		private string connectionString = string.Empty;
		private ObjectFactory factory = null;

		#endregion

		#region ctor.
		/// <param name="connectionString">Der ConnectionString bezogen auf den 
		/// SQL-Server zur jeweiligen Datenbank</param>
		public Connection(string connectionString){
			this.connectionString = connectionString;
		}
		#endregion
		#region properties
		/// <summary>
		/// Bezeichnung des Connectionstings (besteht aus mehreren key-value-pairs)
		/// </summary>
		public string ConnectionString{
			get{
				return connectionString;
			}
			set{
				connectionString = value;
			}
		}
		public virtual ObjectFactory Factory{
			get{
				return factory;
			}
			set{
				factory = value;
			}
		}
		#endregion
		#region public methods
		/// <summary>
		/// Ausführung eines strings als nonQuery
		/// </summary>
		/// <param name="sqlStatement">Der auszuführende sql-String</param>
		public virtual bool ExecuteNonQuery( string sqlStatement){
			SqlCommand cmd = null;
			SqlConnection conn = null;
			try{
				if (!this.Factory.Connected ) {
					this.Factory.CheckConnection();
				}

				conn= new SqlConnection(connectionString);
				cmd = new SqlCommand();
				conn.Open();
				cmd.CommandText = sqlStatement;
				cmd.CommandType = CommandType.Text;
				cmd.Connection  = conn;
				cmd.ExecuteNonQuery();
				return true;
			}catch (SqlException sqlex){
				throw sqlex;
			}catch(Exception ex){
				throw ex;
			}finally{
				if (conn != null) conn.Close();
			}
		}
		/// <summary>
		/// Ausführung eines Strings als Scalarquery
		/// </summary>
		/// <param name="sqlStatement">Der auszuführende sql-String</param>
		public virtual object ExecuteScalar( string sqlStatement){
			object o = null;
			SqlCommand cmd = null;
			SqlConnection conn = null;
			try{
				if (!this.Factory.Connected) {
					this.Factory.CheckConnection();
				}
				conn= new SqlConnection(connectionString);
				cmd = new SqlCommand();
				conn.Open();
				cmd.CommandText = sqlStatement;
				cmd.CommandType = CommandType.Text;
				cmd.Connection  = conn;
				o = cmd.ExecuteScalar();
				return o;
			}catch (SqlException sqlex){
				throw sqlex;
			}catch(Exception ex){
				throw ex;
			}finally{
				if (conn != null) conn.Close();
			}
		} // end of ExecuteScalar
		/// <summary>
		/// Abrufen einer Liste von Objekten
		/// </summary>
		/// <param name="sqlStatement">Der auszuführende sql-String</param>
		public virtual DataSet GetDataSet( string sqlStatement ){	
			DataSet ds = null;
			SqlDataAdapter da=null;
			SqlCommand cmd=null;
			SqlConnection conn=null;
			try{
				if (!this.Factory.Connected ) {
					this.Factory.CheckConnection();
				}
				conn = null;
				cmd = new SqlCommand();
				da = new SqlDataAdapter();
				conn= new SqlConnection(connectionString);
				conn.Open();
				cmd.CommandText = sqlStatement;
				cmd.CommandType = CommandType.Text;
				cmd.Connection = conn;
				da.SelectCommand = cmd;
				ds = new DataSet("FactoryGenerated");
				da.Fill(ds,"Source");
				return ds;
			}catch (SqlException sqlex){
				throw sqlex;
			}catch(Exception ex){
				throw ex;
			}finally{
				if (conn != null) conn.Close();
			}	
		}
		
		/// <summary>
		/// Erzeugt aus einem mitgegebenen Auswahlstatement einen sog. 
		/// Datareader. Bei diesem muss der Callee später das Verbindungsobjekt auch wieder schliessen.
		/// </summary>
		/// <param name="sqlStatement">Das Select- - Statement </param>
		/// <returns>Einen SqlDataReader</returns>
		public virtual SqlDataReader GetDataReader( string sqlStatement ){
			SqlDataReader dr = null;
			SqlCommand cmd=null;
			SqlConnection conn=null;
			try{
				if (!this.Factory.Connected ) {
					this.Factory.CheckConnection();
				}
				conn = null;
				cmd = new SqlCommand();
				conn= new SqlConnection(connectionString);
				conn.Open();
				cmd.CommandText = sqlStatement;
				cmd.CommandType = CommandType.Text;
				cmd.Connection = conn;
				dr = cmd.ExecuteReader( CommandBehavior.CloseConnection );
				return dr;
			}catch (SqlException sqlex){
				throw sqlex;
			}catch(Exception ex){
				throw ex;
			}finally{
				if (dr == null && conn != null) conn.Close();
			}
		} // end GetDataReader
		#endregion
	} // end of class Connection
}
