/*
 * Viewer that backs up and restores the database of the node it is given. The edit object is
 * expected to be a Business.SqlBR, whose Root supplies the server, credentials, database name,
 * backup folder, named scripts and the SqlEngine that does the work. OnViewerLoad wires the browse
 * buttons to file dialogs that fill the file name boxes, and wires the two links to onBackup and
 * onRestore. Each of those first runs the "kill_process" script, then the backup or restore script
 * with the trimmed file name, and writes the engine's LastMessage to tbInfo whether or not the
 * operation succeeded.
 */
using System;
using System.Windows.Forms;
using System.Collections.Specialized;

using Java = BriraFen.Framework.Java;
using Xerces = BriraFen.Framework.Utility;

using Business = BriraFen.Framework.SqlAdmin.Business;
using Interfaces = BriraFen.Framework.Interfaces;

namespace BriraFen.Framework.SqlAdmin
{
	public class viewBR : viewBR_vo, Interfaces.IViewer, Java.IObserver
	{
		private Object editObject = null;

		public viewBR()
		{
		}

		public StringCollection EnabledMenuItems 
		{
			get { return null; }
		}

		public Object EditObject
		{
			get { return editObject; }
			set { editObject = value; }
		}

		/// <summary>
		/// This casts the edit object, so any other type throws InvalidCastException and Root fails
		/// with it; EditObject must hold a SqlBR before any button or link is used.
		/// </summary>
		public Business.SqlBR Item
		{
			get { return (Business.SqlBR) editObject; }
		}

		public Business.SqlRootNode Root
		{
			get	{ return this.Item.Root; }
		}

		public void ObserverUpdate(Object sender, Java.ObserverUpdateEventArgs e)
		{
		}

		public bool OnViewerLoad()
		{
			try
			{
				pb_backupFile.Click += new EventHandler(onSelectBackupFileEvent);
				linkBackup.LinkClicked += new LinkLabelLinkClickedEventHandler(onBackupEvent);
				
				pb_restoreFile.Click += new EventHandler(onSelectRestoreFileEvent);
				linkRestore.LinkClicked += new LinkLabelLinkClickedEventHandler(onRestoreEvent);

				// This clears the designer's placeholder text, so a box the user never touches
				// passes an empty string as the file name to the engine.
				tbSourceFile.Length = 260;
				tbSourceFile.Text = "";

				tbTargetFile.Length = 260;
				tbTargetFile.Text = "";

				return true;
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("viewBR.OnViewerLoad() -> " + ex.Message, ex.InnerException);
				return false;
			}
			finally
			{}
		}

		#region event handling: 

		private void onSelectBackupFileEvent(Object sender, EventArgs e)
		{
			onSelectBackupFile();
		}

		private void onSelectRestoreFileEvent(Object sender, EventArgs e)
		{
			onSelectRestoreFile();
		}

		private void onBackupEvent(Object sender, LinkLabelLinkClickedEventArgs  e)
		{
			onBackup();
		}

		private void onRestoreEvent(Object sender, LinkLabelLinkClickedEventArgs  e)
		{
			onRestore();
		}

		public void onBackup()
		{
			Cursor appCursor = Cursors.WaitCursor;

			try
			{
				this.Cursor = appCursor;

				// The kill_process script runs against the same server and database before the
				// backup, and its result is not checked.
				Root.SqlEngine.KillProcess(Root.ServerFullName, Root.UserID, Root.Password, Root.DatabaseName, Root.GetScript("kill_process"));

				// A false return is turned into an exception so that the failure is logged; tbInfo
				// shows LastMessage both on success and on failure.
				if (!Root.SqlEngine.BackupDB(Root.ServerFullName, Root.UserID, Root.Password, Root.DatabaseName, tbTargetFile.Text.Trim(), Root.GetScript("backup")))
					throw new Exception("Datenbank konnte nicht gesichert werden!");

				tbInfo.Text = Root.SqlEngine.LastMessage;
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("viewBR.onBackup() -> " + ex.Message, ex.InnerException);
				tbInfo.Text = Root.SqlEngine.LastMessage;
			}
			finally
			{
				// This runs on every path, so the wait cursor is reset even after an error.
				this.Cursor = Cursors.Default;
			}
		}

		public void onRestore()
		{
			Cursor appCursor = Cursors.WaitCursor;

			try
			{
				this.Cursor = appCursor;

				Root.SqlEngine.KillProcess(Root.ServerFullName, 
											Root.UserID, 
											Root.Password, 
											Root.DatabaseName, 
											Root.GetScript("kill_process"));

				// The same sequence as onBackup, using the restore script and the source file
				// name.
				if (!Root.SqlEngine.RestoreDB(Root.ServerFullName, 
											Root.UserID, 
											Root.Password, 
											Root.DatabaseName, 
											tbSourceFile.Text.Trim(), 
											Root.GetScript("restore")))
					throw new Exception("Datenbank konnte nicht gesichert werden!");

				tbInfo.Text = Root.SqlEngine.LastMessage;
			}
			catch (Exception ex)
			{
				tbInfo.Text = Root.SqlEngine.LastMessage;
				Xerces.XLog.WriteLine("viewBR.onRestore() -> " + ex.Message, ex.InnerException);
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		public void onSelectBackupFile()
		{
			SaveFileDialog dialog = null;
			DialogResult dialogResult = DialogResult.None;

			try
			{
				dialog = new SaveFileDialog();

				dialog.Filter = "Datenbank (*.dat)|*.dat" ;
				dialog.FileName = "Dallelio.dat" ;
				dialog.DefaultExt = ".dat" ;
				dialog.AddExtension = true ;
				dialog.InitialDirectory = Root.BackupFolder;
				dialog.RestoreDirectory = true ;
				// With OverwritePrompt off, picking an existing file asks nothing; the dialog only
				// chooses a path and creates no file.
				dialog.OverwritePrompt = false;
				dialogResult = dialog.ShowDialog(this);

				// Only a confirmed, non-empty choice replaces the box's text, so Cancel leaves it
				// unchanged.
				if (dialogResult == DialogResult.OK && dialog.FileName != String.Empty)
					tbTargetFile.Text = dialog.FileName;
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("onSelectBackupFile -> " + ex.Message, ex.InnerException);
			}
			finally
			{
				if (dialog != null)
					dialog.Dispose();
			}
		}

		public void onSelectRestoreFile()
		{
			OpenFileDialog dialog = null;
			DialogResult dialogResult = DialogResult.None;

			try
			{
				dialog = new OpenFileDialog();

				dialog.Filter = "Datenbank (*.dat)|*.dat" ;
				dialog.FileName = "Dallelio.dat" ;
				dialog.DefaultExt = ".dat" ;
				dialog.AddExtension = true ;
				dialog.InitialDirectory = Root.BackupFolder;
				dialog.RestoreDirectory = true ;
				dialogResult = dialog.ShowDialog(this);

				if (dialogResult == DialogResult.OK && dialog.FileName != String.Empty)
					tbSourceFile.Text = dialog.FileName;
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("onSelectRestoreFile -> " + ex.Message, ex.InnerException);
			}
			finally
			{
				if (dialog != null)
					dialog.Dispose();
			}
		}

		#endregion

		/// <summary>
		/// Activation and deactivation need no work in this viewer, and both always report success.
		/// </summary>
		public bool OnViewerActivate()
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("viewBR.OnViewerActivate() -> " + ex.Message, ex.InnerException);
				return false;
			}
			finally
			{}
		}

		public bool OnViewerDeActivate()
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				Xerces.XLog.WriteLine("viewBR.OnViewerDeActivate() -> " + ex.Message, ex.InnerException);
				return false;
			}
			finally
			{}
		}
	}
}
