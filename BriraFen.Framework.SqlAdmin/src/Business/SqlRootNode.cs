/*
 * Root of the SQL navigation tree, holding the connection settings, the database and backup
 * folders and one SqlEngine for the tree. Most connection properties read and write through the
 * IConnectionInfo object, so ConnectionInfo must be set before any of them is used. Other nodes
 * reach these settings through Root, as SqlConfig does when it builds its connection string.
 * BuildTree adds the configuration, backup/restore and update nodes as children, and GetScript loads named
 * SQL scripts from the resource set named in the call.
 */
using System;
using System.Windows.Forms;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.SqlAdmin;

namespace BriraFen.Framework.SqlAdmin.Business
{
	public class SqlRootNode: ChapterItem
	{
		/// <summary>
		/// Null until ConnectionInfo is assigned. Until then, InstanceName, ServerName,
		/// ServerFullName, DatabaseName, UserID and Password throw a NullReferenceException.
		/// </summary>
		private IConnectionInfo connectionInfo = null;

		private string databaseFolder = string.Empty;
		private string backupFolder = string.Empty;
		/// <summary>
		/// Created together with the node, so the SqlEngine property never returns null.
		/// </summary>
		private SqlEngine engine = new SqlEngine();
		
		#region SqlRootNode
		public SqlRootNode(string text):base(text)
		{
		}

        public SqlRootNode() : base("Datenbank")
		{
		}
		#endregion

		#region [ Properties ]
		/// <summary>
		/// Accessor to the Instance Name
		/// </summary>
		public string InstanceName 
		{
			get 
			{ 
				return connectionInfo.InstanceName;
			}
			set 
			{ 
				connectionInfo.InstanceName=value;
			}
		}
		/// <summary>
		/// Accessor to the ConnectionInfo
		/// </summary>
		public IConnectionInfo ConnectionInfo 
		{
			get 
			{ 
				return connectionInfo;
			}
			set 
			{ 
				connectionInfo=value;
			}
		}
		/// <summary>
		/// Accessor to the ServerName
		/// </summary>
		public string ServerName
		{
			get
			{
				return connectionInfo.ServerName;
			}
			set
			{
				connectionInfo.ServerName=value;
			}
		}

		/// <summary>
		/// Returns the Server Name in the format 'Server/Instance' if this is set
		/// otherwise it will return only the server name
		/// </summary>
		public string ServerFullName
		{
			get
			{
				string server=ServerName;
				// Example: ServerName "SRV1" with InstanceName "INST" gives "SRV1\INST"; with an
				// empty instance name the result is just "SRV1".
				if(InstanceName!="")
					server+="\\"+InstanceName;
				return server;
			}
		}
		/// <summary>
		/// Accessor to the DatabaseName
		/// </summary>
		public string DatabaseName
		{
			get
			{
				return connectionInfo.DatabaseName;
			}
			set
			{
				connectionInfo.DatabaseName=value;
			}
		}
		/// <summary>
		/// Accessor to the DatabaseFolder
		/// </summary>
		public string DatabaseFolder
		{
			get
			{
				return databaseFolder;
			}
			set
			{
				databaseFolder=value;
			}
		}

		/// <summary>
		/// Accessor to the BackupFolder
		/// </summary>
		public string BackupFolder
		{
			get
			{
				return backupFolder;
			}
			set
			{
				backupFolder=value;
			}
		}
		/// <summary>
		/// Accessor to the UserID
		/// </summary>
		public string UserID
		{
			get
			{
				return connectionInfo.UserID;
			}
			set
			{
				connectionInfo.UserID = value;
			}
		}
		/// <summary>
		/// Accessor to the Password
		/// </summary>
		public string Password
		{
			get
			{
				return connectionInfo.Password;
			}
			set
			{
				connectionInfo.Password= value;
			}
		}
		/// <summary>
		/// Accessor to the SqlEngine
		/// </summary>
		public SqlEngine SqlEngine
		{
            get
            {
                return engine;
            }
		}

		/// <summary>
		/// Returns the script with the given name
		/// </summary>
		public string GetScript(string script_name)
		{
			string script=Resourcer.GetStringFromBinary("BriraFen.Dallelio.Resourcen.Database",script_name);
			// An empty result from the lookup is treated as an unknown script name and raised as
			// an exception rather than returned.
			if(script==string.Empty) throw new Exception(string.Format("Kein Script mit dem Namen '{0}' in das System eingebunden!",script_name));
			return script;
		}
		#endregion

		#region [ Public Methods ]

		/// <summary>
		/// Insert all the nodes of the tree
		/// </summary>
		public void BuildTree()
		{
			ChapterItem cItem=null;
			try
			{
				// The root itself is the chapter that receives the configuration,
				// backup/restore and update nodes as children, in that order.
				cItem=this;
				cItem.Add(new SqlConfig());
                cItem.Add(new SqlBR());
				cItem.Add(new SqlUpdate());
			}
			catch(Exception e)
			{
				// Failures while adding nodes are only logged, so the tree may end up with fewer
				// children.
				XLog.WriteLine("SqlRootNode.BuildTree() --> "+e.Message,e.InnerException);
			}
			finally
			{
			}
		}
		#endregion
	}
}
