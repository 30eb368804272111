/*
 * Lets the user mail a fault report. The send link checks the address and the description first.
 * report() then builds a text body from the description, machine and environment data and AppInfo,
 * attaches the XLog file and hands the message to SendMail. After a successful send the log is
 * cleared and the send and show links are hidden. Failures appear in the lbError status line
 * rather than being thrown. Callers configure the dialog through Title, SubTitle, EMail, AppInfo,
 * ForumLink and AllowViewReport.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Net.Mail;
using System.Diagnostics;

namespace BriraFen.Wohnbau.Client.Common.Dialogs
{
	/// <summary>
	/// Bericht erstellen
	/// </summary>
	public class DlgError : BriraFen.Wohnbau.Client.Common.Dialogs.DlgError_vo
	{
    #region Eigenschaften
    bool allowViewReport = true;

    public DlgError()
		{
			this.Icon	= (System.Drawing.Icon)BriraFen.Wohnbau.Utility.Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images","ico_error");
			this.pb_exit.Click	+= new System.EventHandler(this.pb_exit_Click);
			this.lnkReportError.LinkClicked	+= new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkReportError_LinkClicked);
			this.lnkShowError.LinkClicked		+= new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkShowError_LinkClicked);
			// This placeholder text is compared literally in lnkReportError_LinkClicked, so both
			// places must change together.
			this.tbEMail.Text	= "< Ihre eMailadresse >";
			this.chkContact.Checked	= true;
			this.lnkForen.LinkClicked +=new LinkLabelLinkClickedEventHandler(lnkForen_LinkClicked);
		}

    /// <summary>
    /// Write-only; shows or hides the forum link together with the text that leads to it.
    /// </summary>
    public bool ForumLink
    {
      set
      {
        lnkForen.Visible = value;
        lbInfo2.Visible	 = value;
      }
    }

    public bool AllowViewReport
    {
      get
      {
        return allowViewReport;
      }
      set
      {
        allowViewReport = value;
        // Only false changes visibility; setting true afterwards leaves the link hidden.
        if (value == false)
        {
          lnkShowError.Visible = false;
        }
      }
    }

    /// <summary>
    /// Appended to the mail body under its own heading; a null value adds nothing but the following
    /// line break.
    /// </summary>
    string appInfo = null;
    public string AppInfo
    {
      get
      {
        return this.appInfo;
      }
      set
      {
        this.appInfo = value;
      }

    }

    public string Title
    {
      get
      {
        return this.lbTitle.Text;
      }
      set
      {
        this.lbTitle.Text	= value;
      }
    }

    public string EMail
    {
      get
      {
        return this.tbEMail.Text;
      }
      set
      {
        this.tbEMail.Text	= value;
      }
    }

    /// <summary>
    /// Write-only; replaces the first info line of the layout.
    /// </summary>
    public string SubTitle
    {
      set
      {
        lbInfo1.Text	= value;
      }
    }
		#endregion

		#region Eventhandler
    private void pb_exit_Click(object sender, System.EventArgs e)
    {
      this.Close();
    }

    private void lnkReportError_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        // The address is trimmed before the empty check, but the description is not, so a
        // description of only spaces passes.
        if (this.tbEMail.Text.Trim().Length==0 || this.tbEMail.Text=="< Ihre eMailadresse >" || this.tbBeschreibung.Text.Length==0)
        {
          MessageBox.Show(this,"Sie müssen Ihre E-Mail Adresse und eine\r\nFehlerbeschreibung eintragen!",
            "Hinweis",System.Windows.Forms.MessageBoxButtons.OK,System.Windows.Forms.MessageBoxIcon.Information);
        }
        else
        {
          report();
        }
      }
      catch(Exception ex)
      {
        // Any exception from the check or from report() ends up in the status line and is not
        // thrown further.
        lbError.Text	= string.Format ("Fehler: {0}",ex.Message);
      }
    }

    private void lnkShowError_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        // Opens the log file with whatever program the system associates with it; a missing file
        // raises an exception that is shown below.
        System.Diagnostics.Process.Start(BriraFen.Wohnbau.Utility.XLog.FileName);
      }
      catch(Exception ex)
      {
        lbError.Text	= string.Format("Fehler: {0}",ex.Message);
      }
    }
    #endregion

    #region Methoden

    private void report()
    {
      MailMessage MyMail			=	null;
      System.Text.StringBuilder sbLog	= null;
      MailAddress MailFrom				=	null;
      MailAddress MailTo					=	null;
      Attachment attach					=	null;

      try
      {
        lbError.Text		= "Fehlerbericht wird erstellt ....";
        sbLog = new System.Text.StringBuilder();

        sbLog.Append("--------- *** Fehlerbeschreibung *** ---------");
        sbLog.Append(Environment.NewLine);
        sbLog.Append(tbBeschreibung.Text);
        sbLog.Append(Environment.NewLine);
        sbLog.Append("--------- *** Environment *** ---------");
        sbLog.Append(Environment.NewLine);
        sbLog.Append(string.Format("Rechner: {0}",Environment.MachineName));
        sbLog.Append(Environment.NewLine);
        sbLog.Append(string.Format("OS Version.Platform: {0}",Environment.OSVersion.Platform.ToString()));
        sbLog.Append(Environment.NewLine);
        sbLog.Append(string.Format("OS Version.Build: {0}",Environment.OSVersion.Version.Build.ToString()));
        sbLog.Append(Environment.NewLine);
        sbLog.Append(string.Format("OS Version.Major: {0}",Environment.OSVersion.Version.Major.ToString()));
        sbLog.Append(Environment.NewLine);
        sbLog.Append(string.Format("OS Version.Minor: {0}",Environment.OSVersion.Version.Minor.ToString()));
        sbLog.Append(Environment.NewLine);
        sbLog.Append(string.Format("OS Version.Revision: {0}",Environment.OSVersion.Version.Revision.ToString()));
        sbLog.Append(Environment.NewLine);
        sbLog.Append(string.Format("UserDomainName: {0}",Environment.UserDomainName));
        sbLog.Append(Environment.NewLine);
        sbLog.Append(string.Format("UserName: {0}",Environment.UserName));
        sbLog.Append(Environment.NewLine);
        sbLog.Append(string.Format("Systemdirectory: {0}",Environment.SystemDirectory));
        sbLog.Append(Environment.NewLine);
        sbLog.Append(string.Format("Currentdirectory: {0}",Environment.CurrentDirectory));
        sbLog.Append(Environment.NewLine);
        // Each drive is followed by a comma and a space, so two drives give "C:\, D:\, " with a
        // trailing separator.
        string drives = string.Empty;
        foreach (string each in Environment.GetLogicalDrives())
        {
          drives += each + ", ";
        }
        sbLog.Append(string.Format("Drives: {0}",drives));
        sbLog.Append(Environment.NewLine);
        drives = string.Empty;
        sbLog.Append(string.Format ("{0} Environmentvariablen",Environment.GetEnvironmentVariables().Count.ToString()));
        sbLog.Append(Environment.NewLine);
        // Each variable becomes one "key=value" line with a space before the line break.
        foreach (DictionaryEntry de in Environment.GetEnvironmentVariables())
        {
          sbLog.Append(string.Format("{0}={1} {2}",de.Key.ToString(),de.Value.ToString(),Environment.NewLine));
        }

        sbLog.Append(string.Format("Executablepath: {0}",Application.ExecutablePath));
        sbLog.Append(Environment.NewLine);
        sbLog.Append(string.Format("LocalUserAppDataPath: {0}",Application.LocalUserAppDataPath));
        sbLog.Append(Environment.NewLine);
        sbLog.Append(string.Format("StartupPath {0}",Application.StartupPath));
        sbLog.Append(Environment.NewLine);

        // MailAddress throws a FormatException for a malformed address; the outer catch shows it
        // in lbError and nothing is sent.
        MailFrom	= new MailAddress (this.tbEMail.Text.ToString().Trim());
        MailTo	= new MailAddress ("support@vendor.example");

        MyMail							= new MailMessage(MailFrom,MailTo);
        MyMail.BodyEncoding = System.Text.Encoding.Default;

        MyMail.Subject				= "Fehlerbericht: "+ Application.ProductName + " - Version: " + Application.ProductVersion;

        // A ticked contact box only changes the subject, not the body.
        if (this.chkContact.Checked)
        {
          MyMail.Subject = MyMail.Subject + " [ Kontaktaufnahme erwünscht! ]";
        }
        sbLog.Append("--------- *** Applikationsbezogene Daten *** ---------");
        sbLog.Append(Environment.NewLine);
        sbLog.Append(this.AppInfo);
        sbLog.Append(Environment.NewLine);

        MyMail.From						= MailFrom;
        MyMail.Priority				= MailPriority.High;
        MyMail.Body						= sbLog.ToString();

        // The attachment opens the log file; if it cannot be read, the outer catch ends the report
        // before anything is sent.
        attach = new Attachment (BriraFen.Wohnbau.Utility.XLog.FileName);
        MyMail.Attachments.Add(attach);

        lbError.Text		= "Fehlerbericht wird erstellt ....";
        // SendMail reports its own error and returns false; the links then stay visible so the
        // user can try again.
        if (SendMail(MyMail)==true)
        {
          lbError.Text	= "Fehlerbericht erfolgreich gesendet";
          try
          {
            // The attachment is released before XLog.Clear so the log file is no longer open; a
            // failure here is only logged, because the mail has already gone.
            MyMail.Attachments.Clear();
            attach.Dispose();

            BriraFen.Wohnbau.Utility.XLog.Clear();
          }
          catch (Exception eX)
          {
            BriraFen.Wohnbau.Utility.XLog.WriteLine("fehler DlgReportExplorer.buildEMail[XLog.Clear]: "+eX.Message,eX.InnerException);
          }
          lnkReportError.Hide();
          lnkShowError.Hide();
        }

      }
      catch(Exception exc)
      {
        BriraFen.Wohnbau.Utility.XLog.WriteLine("Fehler in DlgError.buildEMail(): "+exc.ToString());
        lbError.Text	= "Fehler: "+exc.Message;
      }
      finally
      {
        // Runs after success and failure alike, so the message and the open log attachment are
        // released in every case.
        if (MyMail != null)
        {
          MyMail.Dispose();
        }
        if (attach != null)
        {
          attach.Dispose();
        }
      }
    }

    private bool SendMail (MailMessage msg)
    {
      SmtpClient smtpMail = null;

      try
      {
        // A new client per send with a fixed host and the default port; Send blocks until the
        // server accepts or refuses the message.
        smtpMail = new SmtpClient ();
        smtpMail.Host	= "mail.vendor.example";

        smtpMail.Send(msg);

        return true;

      }
      catch (Exception eX)
      {
        lbError.Text  = "Fehler: "+eX.Message;
        return false;
      }
    }

    private void lnkForen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      // Opens the forum page with the system's default handler.
      Process.Start ("http://home.vendor.example/forum/");
    }
		#endregion
	}
}
