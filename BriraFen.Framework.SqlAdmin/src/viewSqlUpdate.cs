/*
 * A viewer that applies update scripts to a SQL Server database. OnViewerActivate fills the
 * connection text boxes from the Root node, and OnViewerLoad wires the update button. A click
 * builds a connection string from those boxes, opens it, gets script items from Item.Update for
 * the root's "update" script, and runs each script in order, reporting progress and results in
 * tbInfo. EditObject must hold a SqlUpdate before Item or Root are read, because both are derived
 * from it.
 */
using System;
using System.Collections.Specialized;


using BriraFen.Framework.Utility;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;

using BriraFen.Framework.SqlAdmin.Business;


namespace BriraFen.Framework.SqlAdmin
{
	/// <summary>
	/// Zusammenfassung für viewSqlUpdate.
	/// </summary>
	public class viewSqlUpdate : viewSqlUpdate_vo, IViewer, IObserver
	{
		#region Eigenschaften

		// el member

		object									editObject=null;

		#endregion
		#region Konstruktor
		

		/// <summary>
		/// Konstruktor
		/// </summary>
		public viewSqlUpdate()
		{
		}

		#endregion
		#region Interfaces.IViewer

		/// <summary>
		/// Liefert eine Auflistung von Menu Einträgen, die beim Update des Hauptmenus verwendet werden
		/// Wird beim Aktivieren des Viewers/UserControls aufgerufen
		/// </summary>
		public StringCollection EnabledMenuItems
		{
			get
			{
				// Returning null means this viewer contributes no menu entries.
				return null;
			}
		}

		/// <summary>
		/// Getter/Setter von EditObject
		/// </summary>
		public object EditObject
		{
			// getter
			get
			{
				return this.editObject;
			}
			// setter
			set
			{
				this.editObject=value;
			}
		}

		#endregion
		#region Interfaces.IObserver
		
		/// <summary>
		/// Interface update
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
		}

		#endregion
		#region viewSqlUpdate_event

		/// <summary>
		/// Nachdem der Viewer geladen ist
		/// </summary>
		/// <returns></returns>
		public bool OnViewerLoad()
		{
			try
			{
				// Each call adds another subscription, so calling OnViewerLoad twice would run the
				// update twice per click.
				this.pb_update.Click += new System.EventHandler(this.pb_update_click);
				
				return true;
			}
			catch (Exception e)
			{
				XLog.WriteLine("viewUpdateSql.OnViewerLoad() -> " + e.Message, e.InnerException);
				return false;
			}
			finally
			{
			}
		}

		private void pb_update_click(object sender, EventArgs e)
		{
			string sConnection=string.Empty;
			string sServerName=string.Empty;
			string sUsrName=string.Empty;
			string sPassword=string.Empty;
			
			string sText=string.Empty;

			System.Data.SqlClient.SqlConnection conn=null;
			SqlScriptItem[] sis=null;
			SqlScriptItem si=null;
		
			
			try
			{
				sServerName=this.tbServerName.Text.Trim();
				// A non-empty instance name is joined with a backslash, e.g. server "srv" and
				// instance "inst" give "srv\inst".
				if (this.tbInstanceName.Text.Trim() != string.Empty) sServerName+=@"\" + this.tbInstanceName.Text.Trim();

				sUsrName=this.tbUserID.Text.Trim();
				sPassword=this.tbPasswort.Text.Trim();

				sUsrName="uid=" + sUsrName + ";";
                // The builder renders the value as a "Password=..." fragment and quotes it if
                // needed; a semicolon is appended like the uid fragment.
                sPassword=new System.Data.SqlClient.SqlConnectionStringBuilder { Password = sPassword }.ConnectionString + ";";

				// The template's placeholders {0} to {3} receive server, database, user fragment
				// and password fragment in that order.
				sConnection=string.Format(Root.ConnectionInfo.ConnectionTemplate, sServerName, this.tbDatabaseName.Text.Trim(), sUsrName, sPassword);

				// Connection öffnen
				conn=new System.Data.SqlClient.SqlConnection();
				conn.ConnectionString=sConnection;
				conn.Open();

				sis=this.Item.Update(this.Root.GetScript("update"));

				foreach(SqlScriptItem xsi in sis)
				{
					si=xsi;

					this.tbInfo.Text="Verarbeite Version: " + si.Version.ToString();
					// Update() repaints the box at once, because the loop runs on the UI thread
					// and would otherwise show no progress until it ends.
					this.tbInfo.Update();

					for (int x=0;x<si.Scripts.Count;x++)
					{
						this.tbInfo.Text="Verarbeite Script " + x.ToString();
						this.tbInfo.Update();

						// A failed script throws, so remaining scripts and versions are skipped.
						// Scripts that already ran are not undone here.
						if (Root.SqlEngine.RunSqlCommand(conn, si.Scripts[x].ToString()) == false) throw new Exception(string.Format("Folgendes Script konnte nicht erfolgreich abgearbeitet werden: {0}",si.Scripts[x].ToString()));
					}
				}

				this.tbInfo.Text="Datenbank erfolgreich aktualisiert!";
			}
			catch (Exception ex)
			{
				XLog.WriteLine("SqlUpdate.pb_update_click -> " + ex.Message, ex.InnerException);
				// Once a script item has been reached, the engine's last message is shown instead
				// of the exception text.
				this.tbInfo.Text=(si != null) ? this.Root.SqlEngine.LastMessage : "Fehler bei der Aktualisierung: " + ex.Message;
			}
			finally
			{
				// Closing in finally releases the connection on both success and failure.
				if (conn != null) conn.Close();
			}
		
		}


		/// <summary>
		/// Gibt die editierte SqlInformation zurück
		/// </summary>
		public SqlUpdate Item
		{
			get
			{
				// The cast throws if editObject is not a SqlUpdate and yields null if it is unset.
				return (SqlUpdate)this.editObject;
			}
		}

		/// <summary>
		/// Gibt den SqlRootNode zurück
		/// </summary>
		public SqlRootNode Root
		{
			get
			{
				// With no edit object this throws, which OnViewerActivate catches and reports as
				// false.
				return this.Item.Root;
			}
		}


		/// <summary>
		/// Wird aufgerufen wenn der UserControl aktiviert wurde
		/// </summary>
		/// <returns></returns>
		public bool OnViewerActivate()
		{
			try
			{
				this.tbServerName.Text=Root.ServerName;
				this.tbInstanceName.Text=Root.InstanceName;
				this.tbDatabaseName.Text=Root.DatabaseName;
				this.tbUserID.Text=Root.UserID;
				this.tbPasswort.Text=Root.Password;

                return true;
			}
			catch (Exception e)
			{
				XLog.WriteLine("BriraFen.Framework.SqlAdmin.viewSqlUpdate.OnViewerActivate() -> " + e.Message, e.InnerException);
				return false;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Wird aufgerufen wenn der UserControl deaktiviert wird
		/// </summary>
		/// <returns></returns>
		public bool OnViewerDeActivate()
		{
			try
			{
				return true;
			}
			catch (Exception e)
			{
				XLog.WriteLine("viewUpdateSql.OnViewerDeActivate() -> " + e.Message, e.InnerException);
				return false;
			}
			finally
			{
			}
		}

		#endregion
	}
}
