/*
 * Error-report dialog: the user enters an e-mail address and a description. The report link builds
 * a plain-text mail with that description, machine and environment details, application paths and
 * a masked connection string, attaches the XLog file and sends it over SMTP. A successful send
 * clears the log and hides the report and show-log links, while failures are shown in lbError
 * rather than thrown. Two other links open the log file or a forum page with the shell.
 */
using System;
using System.Collections;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Web.Mail;
using System.Text;
using System.Text.RegularExpressions;
//
using BriraFen.Framework;
using BriraFen.Framework.Java;
using BriraFen.Framework.Utility;
using BriraFen.Dallelio.BusinessObjects;


namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Zusammenfassung für DlgError.
	/// </summary>
	public class DlgError : DlgError_vo
	{ 
		public DlgError() : base() 
		{
			pb_exit.Click += new EventHandler(pb_exit_Click);
			lnkReportError.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkReportError_LinkClicked); 
			lnkShowError.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkShowError_LinkClicked);
			// The report check treats this same placeholder text as "no address entered", so the
			// two literals must stay identical.
			tbEMail.Text = "< Ihre eMailadresse >";
			chkContact.Checked = true;
			lnkForen.LinkClicked += new LinkLabelLinkClickedEventHandler(lnkForen_LinkClicked);
		} // DlgError

		/// <summary>
		/// Write-only; shows or hides lnkForen together with lbInfo2.
		/// </summary>
		public bool ForumLink
		{
			set
			{
				lnkForen.Visible	= value;
				lbInfo2.Visible		= value;
			}
		} // ForumLink

		public string Title
		{
			get
			{
				return lbTitle.Text;
			}
			set
			{
				lbTitle.Text = value;
			}
		} // Title

		public string EMail
		{
			get
			{
				return tbEMail.Text;
			}
			set
			{
				tbEMail.Text = value;
			}
		} // EMail

		public string SubTitle
		{
			set
			{
				lbInfo1.Text = value;
			}
		} // SubTitle


		#region // Eventhandling
		private void pb_exit_Click(object sender, EventArgs e)
		{
			Close();
		} // pb_exit_Click

		private void lnkReportError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			try 
			{
				// The report is refused when the address is blank, still the placeholder, or the
				// description is empty. Only the address is trimmed, so a description of only
				// spaces is accepted.
				if (tbEMail.Text.Trim().Length == 0 || tbEMail.Text == "< Ihre eMailadresse >" || tbBeschreibung.Text.Length == 0) 
				{
					MessageBox.Show(this, "Sie müssen Ihre eMail Adresse und eine\r\nFehlerbeschreibung eintragen!", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				else 
				{
					report();
				}
			} 
			catch(Exception ex)
			{
				// Only the exception message is shown here.
				lbError.Text = string.Format("Fehler: {0}", ex.Message);
			}
		} // lnkReportError_LinkClicked

		private void lnkShowError_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{			
			try 
			{
				// Opens the log file with its associated program; if the start fails, the error is
				// shown in lbError.
				Process.Start(XLog.FileName);
			} 
			catch(Exception ex)
			{
				lbError.Text = string.Format("Fehler: {0}", ex.Message);
			}
		} // lnkShowError_LinkClicked

		// ---------------------------------------------
		private void report() 
		{
			MailMessage				msg					= null;
			StringBuilder			errorBuilder		= null;
			string					all					= string.Empty;

			try 
			{
				// The body sections come in this order: description, environment, environment
				// variables, application paths, then application data. The subject is set partway
				// through, but the body is assigned only after every section has been appended.
				lbError.Text							= "Fehlerbericht wird erstellt ....";
				errorBuilder							= new StringBuilder();
				errorBuilder.Append("--------- *** Fehlerbeschreibung *** ---------");
				errorBuilder.Append(Environment.NewLine);		
				errorBuilder.Append(tbBeschreibung.Text);
				errorBuilder.Append(Environment.NewLine);		

				errorBuilder.Append("--------- *** Environment *** ---------");
				errorBuilder.Append(Environment.NewLine);		
				errorBuilder.Append(string.Format("Rechner: {0}", Environment.MachineName));
				errorBuilder.Append(Environment.NewLine);		
				errorBuilder.Append(string.Format("OS Version.Platform: {0}", Environment.OSVersion.Platform.ToString()));
				errorBuilder.Append(Environment.NewLine);		
				errorBuilder.Append(string.Format("OS Version.Build: {0}", Environment.OSVersion.Version.Build.ToString()));
				errorBuilder.Append(Environment.NewLine);		
				errorBuilder.Append(string.Format("OS Version.Major: {0}", Environment.OSVersion.Version.Major.ToString()));
				errorBuilder.Append(Environment.NewLine);		
				errorBuilder.Append(string.Format("OS Version.Minor: {0}", Environment.OSVersion.Version.Minor.ToString()));
				errorBuilder.Append(Environment.NewLine);		
				errorBuilder.Append(string.Format("OS Version.Revision: {0}", Environment.OSVersion.Version.Revision.ToString()));
				errorBuilder.Append(Environment.NewLine);		
				errorBuilder.Append(string.Format("UserDomainName: {0}", Environment.UserDomainName));
				errorBuilder.Append(Environment.NewLine);		
				errorBuilder.Append(string.Format("UserName: {0}", Environment.UserName));
				errorBuilder.Append(Environment.NewLine);		
				errorBuilder.Append(string.Format("Systemdirectory: {0}", Environment.SystemDirectory));
				errorBuilder.Append(Environment.NewLine);		
				errorBuilder.Append(string.Format("Currentdirectory: {0}", Environment.CurrentDirectory));
				errorBuilder.Append(Environment.NewLine);		
				all										= string.Empty;

				// Each drive is followed by ", ", so "C:\" and "D:\" give "C:\, D:\, " with a
				// trailing separator.
				foreach (string drive in Environment.GetLogicalDrives()) 
				{
					all									= all + drive + ", ";
				}
				errorBuilder.Append(string.Format("Drives: {0}", all));
				errorBuilder.Append(Environment.NewLine);		
				all										= string.Empty;

				errorBuilder.Append(string.Format("{0} Environmentvariablen", Environment.GetEnvironmentVariables().Count.ToString()));
				errorBuilder.Append(Environment.NewLine);		
				// Writes one line per variable as key=value, followed by a space and a newline.
				foreach (DictionaryEntry entry in Environment.GetEnvironmentVariables()) 
				{
					errorBuilder.Append(string.Format("{0}={1} {2}", entry.Key.ToString(), entry.Value.ToString(), Environment.NewLine));
				}
				errorBuilder.Append(string.Format("Executablepath: {0}", Application.ExecutablePath));
				errorBuilder.Append(Environment.NewLine);		
				errorBuilder.Append(string.Format("LocalUserAppDataPath: {0}", Application.LocalUserAppDataPath));
				errorBuilder.Append(Environment.NewLine);		
				errorBuilder.Append(string.Format("StartupPath {0}", Application.StartupPath));
				errorBuilder.Append(Environment.NewLine);		

				msg										= new MailMessage();
				msg.BodyEncoding						= System.Text.Encoding.Default;
				msg.Subject								= "Fehlerbericht: " + Application.ProductName + " - Version: " + Application.ProductVersion;
				// The contact checkbox changes only the subject, by appending a marker text.
				if (chkContact.Checked) 
				{
					msg.Subject							= msg.Subject + " [ Kontaktaufnahme erwünscht! ]";
				}
				
				errorBuilder.Append("--------- *** Applikationsbezogene Daten *** ---------");
				errorBuilder.Append(Environment.NewLine);		
				// The regex masks whatever follows pwd= or password= up to the next semicolon,
				// ignoring case and any spaces before "=". For example, "Password = x;" becomes
				// "Password=***;", and $1 keeps the key in its original case.
				errorBuilder.Append("Connectionstring: " + Regex.Replace(AppSettings.Connectionstring, @"(pwd|password)\s*=[^;]*", "$1=***", RegexOptions.IgnoreCase));
				errorBuilder.Append(Environment.NewLine);		
				// The sender is the address the user typed.
				msg.From								= tbEMail.Text.ToString().Trim(); 
				msg.To									= "support@vendor.example";
				msg.Priority							= MailPriority.High;
				msg.Body								= errorBuilder.ToString();
				msg.BodyFormat							= MailFormat.Text;
				msg.Attachments.Add(new MailAttachment(XLog.FileName));
				lbError.Text							= "Fehlerbericht wird erstellt ....";
				// The log is cleared and the links hidden only after a successful send; sendMail
				// reports its own errors in lbError and returns false.
				if (sendMail(msg))
				{
					lbError.Text						= "Fehlerbericht erfolgreich gesendet";
					XLog.Clear();
					lnkReportError.Hide();
					lnkShowError.Hide();
				}
			} 
			catch (Exception ex) 
			{
				XLog.WriteLine("Fehler in DlgError.buildEMail(): " + ex.ToString());
				lbError.Text							= "Fehler: " + ex.Message;
			}
		} // report

		// ---------------------------------------------
		private bool sendMail(MailMessage msg) 
		{
			try 
			{
				// The server comes from AppSettings "SmtpServer" when present, otherwise from a
				// built-in default host. SmtpServer is a static setting, so it also applies to
				// every later SmtpMail.Send in the process.
				SmtpMail.SmtpServer					= System.Configuration.ConfigurationSettings.AppSettings["SmtpServer"] != null ? System.Configuration.ConfigurationSettings.AppSettings["SmtpServer"] : "mail.vendor.example";
				SmtpMail.Send(msg);
				return true;
			} 
			catch(Exception ex) 
			{
				lbError.Text						= "Fehler: " + ex.Message;
				return false;
			}
		} // sendMail

		private void lnkForen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			// Opens the forum page with the shell's default handler.
			Process.Start("http://home.vendor.example/forum/");
		}

		#endregion

	} // class DlgError
} // nameSpace
