/*
 * Edits the database connection string kept in AppSettings.Connectionstring. On load the button
 * and checkbox handlers are wired first, and then the fields are filled from the stored string or
 * from default values. OK builds a string from the fields, stores it, reloads the fields from the
 * stored value and closes with DialogResult.OK. Test opens a connection with the built string
 * without storing it and reports the outcome. The Windows checkbox switches the string to
 * trusted_connection and disables the user and password boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using BriraFen.Dallelio.BusinessObjects;

namespace BriraFen.Dallelio.Gui
{
	#region DlgLogin
	///<summary>
	///DlgLogin.
	///</summary>
	public class DlgLogin : BriraFen.Dallelio.Gui.DlgLogin_vo
	{

		#region Declarations
		ToolTip tt = new ToolTip();
		#endregion

		#region Constructors
		public DlgLogin()
		{
			this.Load += new EventHandler(DlgLogin_Load);
		}
		#endregion

		#region DesignerProperties
		/// <summary>
		/// Decides which of the two formats GeneratedConnectionstring produces.
		/// </summary>
		bool IsWindowsAuthentication
		{
			get{
				return this.chkWindows.Checked;
			}
		}
		#endregion

		#region void pb_ok_Click(object sender, EventArgs e)
		/// <summary>
		/// pb_ok_Click(object sender, EventArgs e)
		/// </summary>
		private void pb_ok_Click(object sender, EventArgs e)
		{
			this.WriteConnection();
		}
		#endregion

		#region void WriteConnection()
		/// <summary>
		/// WriteConnection()
		/// </summary>
		private void WriteConnection()
		{
			// When Commit returns false (for example after its catch has shown an error), the
			// dialog stays open and keeps what the user typed.
			if(Commit())
			{
				// Reloads the fields from the string just stored, so they show the trimmed values
				// that were saved.
				Scatter();
				this.DialogResult = DialogResult.OK;
			}
		}
		#endregion

		#region void pb_abbruch_Click(object sender, EventArgs e)
		/// <summary>
		/// pb_abbruch_Click(object sender, EventArgs e)
		/// </summary>
		private void pb_abbruch_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}
		#endregion

		#region void DlgLogin_Load(object sender, EventArgs e)
		/// <summary>
		/// DlgLogin_Load(object sender, EventArgs e)
		/// </summary>
		private void DlgLogin_Load(object sender, EventArgs e)
		{
			// Handlers are attached before Scatter on purpose. Parse sets chkWindows.Checked, and
			// the CheckStateChanged handler must already be attached so the user and password
			// boxes get disabled for a trusted connection.
			this.pb_ok.Click+=new EventHandler(pb_ok_Click);
			this.pb_abbruch.Click+=new EventHandler(pb_abbruch_Click);
			this.chkWindows.CheckStateChanged+=new EventHandler(chkWindows_CheckStateChanged);
			this.pb_test.Click+=new EventHandler(pb_test_Click);

			Scatter();
		}
		#endregion

		#region void Scatter()
		/// <summary>
		/// Scatter()
		/// </summary>
		private void Scatter()
		{
			string cs = string.Empty;
            cs = AppSettings.Connectionstring;
			// An empty stored string gets default values. Any other string goes to Parse, and a
			// key missing from that string leaves its field empty as set by the designer.
			if(cs == string.Empty) // Nichts conifguriert
			{
				this.tbServer.Text = string.Format("{0}\\BriraFen",Environment.MachineName);
				this.tbDatenbank.Text = "Dallelio";
				this.tbBenutzer.Text =	"sa";
				this.tbPasswort.Text = "";
			}
			else
			{
				Parse(cs);
			}
		}
		#endregion

		#region void Parse(string cstr)
		/// <summary>
		/// Parse(string cstr)
		/// </summary>
		private void Parse(string cstr)
		{
			// Example: "server=A;database=B;uid=C" splits into three pieces. A trailing ';' gives
			// an empty piece, and that piece matches no key.
			string[] s=cstr.Split(";".ToCharArray());
			foreach(string s1 in s)
			{
                string s2 = s1;
				// The split stops at the first '=', so a value that contains '=' is kept whole in
				// s3[1]. Keys are compared in lower case, so "Server" and "SERVER" both match.
				string[] s3 = s2.Split("=".ToCharArray(), 2);
				string key = s3[0].ToLower();
				if(key=="server")
					this.tbServer.Text = s3[1];
				else
				{
					if(key=="uid")
						this.tbBenutzer.Text = s3[1];
					if(key=="pwd")
						this.tbPasswort.Text = s3[1];
					if(key=="database")
						this.tbDatenbank.Text = s3[1];
				}
			}
			// This check looks at the raw string and is case-sensitive: only the exact text
			// trusted_connection=yes ticks the box, while the keys above are matched ignoring
			// case.
			this.chkWindows.Checked = (cstr.IndexOf("trusted_connection=yes")!=-1);
		}
		#endregion

		#region void chkWindows_CheckStateChanged(object sender, EventArgs e)
		/// <summary>
		/// chkWindows_CheckStateChanged(object sender, EventArgs e)
		/// </summary>
		private void chkWindows_CheckStateChanged(object sender, EventArgs e)
		{
			// Both boxes follow the checkbox, so they are disabled whenever trusted_connection is
			// used, whether the user ticked it or Parse did.
			this.tbBenutzer.Enabled = !(this.chkWindows.Checked);
			this.tbPasswort.Enabled = !(this.chkWindows.Checked);
		}
		#endregion

		#region string GeneratedConnectionstring
		string GeneratedConnectionstring
		{
			get{

				string cs = string.Empty;

				if(IsWindowsAuthentication)
				{
					// Example: server " PC\X " and database "D" with the box ticked give
					// "server=PC\X;database=D;trusted_connection=yes". Every field is trimmed
					// before it is inserted.
					cs = string.Format("server={0};database={1};trusted_connection=yes",this.tbServer.Text.Trim(),this.tbDatenbank.Text.Trim());
				}
				else
					cs = string.Format("server={0};database={1};uid={2};pwd={3}",this.tbServer.Text.Trim(),this.tbDatenbank.Text.Trim(),
						this.tbBenutzer.Text.Trim(),this.tbPasswort.Text.Trim());

				return cs;
			}
		}
		#endregion

		#region bool Commit()
		/// <summary>
		/// Commit()
		/// </summary>
		private bool Commit()
		{
			bool ok = false;
			try{			
				if(ConnectionTest())
				{
					// The stored value is the same one that Scatter reads back afterwards.
					AppSettings.Connectionstring = this.GeneratedConnectionstring;

					ok = true;
				}
			}
			catch(Exception ex){
				// A failure while storing the setting is shown with its message and a hint about
				// permissions, and Commit returns false.
				MessageBox.Show(this,ex.Message + "\nSie benötigen eventuell mehr Berechtigungen!","Fehler");
			}
			return ok;
		}
		#endregion

		#region ConnectionTest ###
		bool ConnectionTest()
		{
			return true;
		}
		#endregion

		#region void pb_test_Click(object sender, EventArgs e)
		/// <summary>
		/// pb_test_Click(object sender, EventArgs e)
		/// </summary>
		private void pb_test_Click(object sender, EventArgs e)
		{
			SqlCommand cmd = null;
			string msg = "Verbindung erfolgreich!";
			try
			{
				// Uses the string built from the current fields, so a test needs no prior OK. The
				// using block closes the connection even when the query throws.
				using(SqlConnection c = new SqlConnection(this.GeneratedConnectionstring))
				{
					c.Open();
					// The query result is discarded. The test succeeds if opening the connection
					// and running the command raise no exception, and any exception replaces the
					// success message.
					cmd = new SqlCommand("SELECT @@VERSION",c);
					cmd.ExecuteNonQuery();
				}
			}
			catch(System.Data.SqlClient.SqlException se)
			{
				msg = string.Format("Verbindungsfehler!\r\n{0}",se.Message);
			}
			catch(Exception ex)
			{
				msg = string.Format("Verbindungsfehler!\r\n{0}",ex.Message);
			}
			MessageBox.Show(this,msg,"Hinweis",MessageBoxButtons.OK,MessageBoxIcon.Information);
		}
		#endregion

	}
	#endregion

}
