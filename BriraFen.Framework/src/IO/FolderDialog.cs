/*
 * Shows a folder-browsing dialog with a caller-supplied description and keeps the chosen
 * directory, which callers read from Path after DisplayDialog returns.
 */
using System.ComponentModel;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace BriraFen.Framework.IO {
	/// <summary>
	/// Summary description for FolderDialog.
	/// </summary>
	public class FolderDialog : FolderNameEditor {

		private string path;

		public string Path{
			get{ 
				return this.path;
			}
		}
		public FolderDialog(){
		}

		public DialogResult DisplayDialog() {
			return DisplayDialog( "Select the directory in which the project will be created." );
		}
		public DialogResult DisplayDialog( string description ) {
			FolderBrowser fd = new FolderBrowser();
			fd.Description = description;
			DialogResult dr = fd.ShowDialog();
			// Path is overwritten whatever DialogResult comes back, so check that result before
			// trusting Path.
			this.path = fd.DirectoryPath;
			return dr;
		}
	}
}
