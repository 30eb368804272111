/*
 * Shows and tests the SQL Server connection settings in the administrator's tree. The edit object
 * is a SqlConfig whose Root supplies the engine and connection settings; OnViewerActivate fills
 * the text boxes from the root and shows setup instructions. The connect link tests the entered
 * values through the root's engine and writes them into the root's ConnectionInfo only when the
 * test succeeds. A second link starts the SQL Server service manager, and leaving the view is
 * never refused.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Diagnostics;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using System.Collections.Specialized;
using BriraFen.Framework.SqlAdmin.Business;


namespace BriraFen.Framework.SqlAdmin 
{
	#region Summarie

	/// <summary>
	/// Summary description for viewSqlConfig.
	/// </summary>

	#endregion

	public class viewSqlConfig : viewSqlConfig_vo,IViewer , IObserver
	{
		/// <summary>
		/// Editobject
		/// </summary>
		private object editObject=null;

		#region Construction

		public viewSqlConfig()
		{
		}

		#endregion

		#region Properties

		public StringCollection EnabledMenuItems 
		{
			get 
			{
				// Returns null, giving the host no list of enabled menu items.
				return null;
			}
		}

		public object EditObject 
		{
			get 
			{
				return editObject;
			}
			set 
			{
				editObject=value;
			}
		}
		/// <summary>
		/// Casts the edit object, so it throws if EditObject holds anything but a SqlConfig; Root
		/// reads that config's root node.
		/// </summary>
		public SqlConfig Item 
		{
			get 
			{
				return (SqlConfig)this.editObject;
			}
		}

		public SqlRootNode Root 
		{
			get 
			{
				return this.Item.Root;
			}
		}

		#endregion

		private void onUpdateGuiEvent(object sender,LinkLabelLinkClickedEventArgs e)
		{
		}
	
		/// <summary>
		/// Starts the SQL Server service manager from a fixed installation path; a start failure is
		/// only logged, and disposing the Process object leaves the started program running.
		/// </summary>
		private void onServiceManager(object sender,LinkLabelLinkClickedEventArgs e)
		{
			Process myProcess=null;
			try
			{
				myProcess = new Process();
				myProcess.StartInfo.FileName="C:\\Programme\\Microsoft Sql Server\\80\\Tools\\Binn\\sqlmangr.exe";
				myProcess.Start();
			}
			catch(Exception ex)
			{
				XLog.WriteLine("viewSqlConfig.onServiceManager() ->"+ex.Message);
			}
			finally 
			{
				if(myProcess!=null)
				{
					myProcess.Dispose();
				}
			}


		}

		/// <summary>
		/// Tests the entered server, instance, user and password; the database name takes no part
		/// in the test and is checked afterwards.
		/// </summary>
		private void onConnect(object sender,LinkLabelLinkClickedEventArgs e)
		{
			string tmp=string.Empty;
			string svr=string.Empty;
			string inst=string.Empty;
			string db=string.Empty;
			string uid=string.Empty;
			string pwd=string.Empty;
			
			try
			{

				this.Cursor=Cursors.WaitCursor;

				svr = this.tbServerName.Text.Trim();
				inst = this.tbInstanceName.Text.Trim();
				uid = this.tbUserID.Text.Trim();
				pwd = this.tbPasswort.Text.Trim();

				// A non-empty instance follows a backslash, e.g. server PC1 with instance BriraFen
				// gives PC1\BriraFen; an empty one leaves the server's default instance.
				if(inst!=string.Empty)
				{
					svr = svr +"\\"+inst;
				}
				
				// Only a successful test writes the fields to ConnectionInfo, with server and
				// instance kept apart as typed; a failure leaves the stored values untouched and
				// shows the engine's message.
				if(this.Root.SqlEngine.ConnectionTest(svr,uid,pwd))
				{
					this.tbInfo.Text=this.Root.SqlEngine.LastMessage;

					this.Root.ConnectionInfo.ServerName= this.tbServerName.Text.Trim();
					this.Root.ConnectionInfo.InstanceName = this.tbInstanceName.Text.Trim();
					this.Root.ConnectionInfo.ServerName= this.tbServerName.Text.Trim();
					this.Root.ConnectionInfo.DatabaseName= this.tbDatabaseName.Text.Trim();
					this.Root.ConnectionInfo.UserID= this.tbUserID.Text.Trim();
					this.Root.ConnectionInfo.Password=this.tbPasswort.Text.Trim();

					// Replaces the engine's message set just above.
					tbInfo.Text="Verbindung erfolgreich!";

					// sp_databases: is the database given here installed on the server?
					if(!this.Item.IsDatabaseInstalled(this.Root.DatabaseName))
						tbInfo.Text+=Environment.NewLine+"Die Datenbank '"+this.Root.DatabaseName+"' ist auf dem Server nicht installiert!";
				}
				else
				{
					this.tbInfo.Text=this.Root.SqlEngine.LastMessage;
				}

			}
			catch(Exception ex)
			{
				// Errors are only logged; finally still restores the cursor.
				XLog.WriteLine("onConnect() -> "+ ex.Message,ex.InnerException);
				return;
			}

			finally 
			{
				this.Cursor=Cursors.Default;
			}
		}

		/// <summary>
		/// Attaches the two link handlers; a failure is logged and reported as false.
		/// </summary>
		public bool OnViewerLoad() 
		{
			try 
			{
				// Add Event Handler
				this.linkConnect.LinkClicked+= new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.onConnect);
				this.linkDienstManager.LinkClicked+= new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.onServiceManager);

				return true;
			}
			catch(Exception ex)
			{
				XLog.WriteLine("viewSqlConfig.OnViewerLoad() -> "+ex.Message,ex.InnerException);
				return false;
			}	
			finally
			{
			}
		}

		/// <summary>
		/// Runs on each activation, so the boxes show the root's current values and any earlier
		/// info text is replaced by the setup instructions.
		/// </summary>
		public bool OnViewerActivate() 
		{
			try 
			{
				this.tbServerName.Text = this.Root.ServerName;
				this.tbInstanceName.Text =  this.Root.InstanceName;
				this.tbDatabaseName.Text =  this.Root.DatabaseName;
				this.tbUserID.Text =  this.Root.UserID;
				this.tbPasswort.Text =  this.Root.Password;

				setInfoMessage();

				return true;
			}
			catch(Exception ex)
			{
				XLog.WriteLine("viewSqlConfig.OnViewerActivate() -> "+ex.Message,ex.InnerException);
				return false;
			}	
			finally
			{
			}
		}

		/// <summary>
		/// Builds the setup instructions, quoting the service manager link's own text.
		/// </summary>
		public void setInfoMessage() 
		{
			System.Text.StringBuilder sb=null;
			try 
			{
				// Display TextBox info message
				// for SqlConfig
				sb = new System.Text.StringBuilder();

				sb.Append	("Folgende Schritte sind nur nach der Erstinstallation erforderlich!");
				sb.Append	(Environment.NewLine);
				sb.Append	(Environment.NewLine);
				sb.Append	("Öffnen Sie den SQL Dienstmanager über den Link");
				sb.Append	(Environment.NewLine);
				sb.Append	("'");
				sb.Append	(this.linkDienstManager.Text);
				sb.Append	("'");
				sb.Append	(", starten den Serverdienst über die Schaltfläche");
				sb.Append	(" 'Starten/Weiter' und aktivieren das Häkchen");
				sb.Append	(Environment.NewLine);
				sb.Append	("bei der Optionsschaltfläche 'Dienst bei Betriebssystem automatisch starten'.");
				sb.Append	(Environment.NewLine);
				sb.Append	("Nachdem das geschehen ist, führen Sie bitte einen");
				sb.Append	(Environment.NewLine);
				sb.Append	("Verbindungstest durch!");

				tbInfo.Text=sb.ToString();
			}
			catch(Exception ex)
			{
				XLog.WriteLine("viewSqlConfig.setInfoMessage() -> "+ex.Message,ex.InnerException);
			}	
			finally
			{
			}

		}

		/// <summary>
		/// Has no checks, so it returns true and the host can always leave this view.
		/// </summary>
		public bool OnViewerDeActivate() 
		{
			try 
			{
				return true;
			}
			catch(Exception ex)
			{
				XLog.WriteLine("viewSqlConfig.OnViewerDeActivate() -> "+ex.Message,ex.InnerException);
				return false;
			}	
			finally 
			{
			}
		}

		/// <summary>
		/// Ignores all observer notifications.
		/// </summary>
		public void ObserverUpdate(object sender,ObserverUpdateEventArgs e) 
		{
		}
	}

}
