/*
 * Form base class that answers F1 help requests with context help from compiled HTML Help, found
 * through HelpManager lookups, and opens a help-mapping dialog on F2 when configured. A help
 * request first descends to the innermost active control and looks it up by form type and control
 * name. If that fails it climbs the parent chain looking up type-based ids, and it shows the
 * default help file's table of contents when nothing matches. Errors on these paths are rethrown
 * as a plain Exception whose message carries the original exception's text.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Configuration;
using BriraFen.Framework.Help;


namespace BriraFen.Dallelio.Gui.Core
{
	/// <summary>
	/// Summary description for DlgBaseClass.
	/// </summary>
	public class DlgBaseClass : System.Windows.Forms.Form
	{
		/// <summary>
		/// HTML Help API commands passed to HtmlHelp: HH_HELP_CONTEXT opens the topic for a map id,
		/// and HH_DISPLAY_TOC opens the contents.
		/// </summary>
		public const int HH_HELP_CONTEXT = 0xF;
		public const int HH_DISPLAY_TOC = 0x1;
		[DllImport ("hhctrl.ocx")] public static extern bool HtmlHelp (IntPtr handle, string file, int command, int data);

		#region Constructor

		/// <summary>
		/// Hooking HelpRequested here gives every derived form the lookup below without extra
		/// wiring; a derived class can override OnHelpRequested.
		/// </summary>
		public DlgBaseClass()
		{
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.OnHelpRequested);
		}

		#endregion

		#region Public Methode

		//--------------------------------------------------------------------
		public Control GetActiveControl(Control c) {
			// Follows ActiveControl through nested containers, so when the active control is a
			// user control the result is the focused control inside it; the result is null when a
			// container has no active control.
			while (c is ContainerControl)
				c = ((ContainerControl)c).ActiveControl;
			return c;
		}
		
		//--------------------------------------------------------------------
		public virtual void OnHelpRequested(object sender, HelpEventArgs e) {
			Control	c = null;
			HelpContext	h = null;
			string		id = string.Empty;

			try
			{
				c = this.GetActiveControl((Control)sender);

				// A null innermost control leaves id empty, which sends the request to the table
				// of contents.
				if (c != null)
					id = this.getIdFromControl(c, true);

                if (id == string.Empty)
                {
                    HtmlHelp(IntPtr.Zero, HelpManager.Instance.DefaultHelpFile.FileName, HH_DISPLAY_TOC, 0);
                }
                else
                {
                    h = HelpManager.Instance[id];

                    if (h != null)
                    {
                        HtmlHelp(c.Handle, h.HelpFile.FileName, HH_HELP_CONTEXT, h.Mapid);
                        e.Handled = true;
                    }
                    else
                    {
                        // With no exact match, the parents are walked using type-based ids;
                        // TabControl and Panel yield "" and are skipped, and the first id
                        // HelpManager knows is used.
                        c = c.Parent;

                        while (c != null)
                        {
                            id = this.getIdFromControl(c, false);

                            if (id != string.Empty)
                            {
                                h = HelpManager.Instance[id];

                                if (h != null)
                                {
                                    HtmlHelp(c.Handle, h.HelpFile.FileName, HH_HELP_CONTEXT, h.Mapid);

                                    break;
                                }
                            }

                            c = c.Parent;
                        }
                    }

                    if (h == null)
                    {
                        HtmlHelp(IntPtr.Zero, HelpManager.Instance.DefaultHelpFile.FileName, HH_DISPLAY_TOC, 0);
                    }

                    // Handled is set here for every non-empty id; the empty-id branch above does
                    // not set it.
                    e.Handled = true;
                }
			}
			catch (Exception ex)
			{
				// The caught exception is embedded as text, not as InnerException.
				throw new Exception(string.Format("Fehler in DlgBaseClass.OnHelpRequested: {0}", ex.ToString()));
			}
		}
		
		/// <summary>
		/// Ermittelt die Id des betreffenden Controls und Namenraumes
		/// </summary>
		/// <param name="c">Control dessen Id man haben will</param>
		/// <param name="withName">Id mit oder ohne Name</param>
		/// <returns>Id</returns>
		public string getIdFromControl(Control c, bool withName) {
			// With withName, the id is the container control's full type name, then ".", then the
			// control name: a button btnOk on form Ns.DlgX gives "Ns.DlgX.btnOk". Without it, the
			// id is the control's own full type name, except that TabPage and GroupBox use the
			// named form and TabControl and Panel give "", so the parent walk skips them. A null
			// control gives "".
			string	id = string.Empty;

			try 
			{
			if (c == null) return "";
		
			if (withName) { 
				id = c.GetContainerControl().GetType().FullName + "." + c.Name;
			} else {
				id = c.GetType().FullName;

				// id == DlgTest.tabPage1
				if (c is TabPage || c is GroupBox) 
					id = c.GetContainerControl().GetType().FullName + "." +  c.Name;
				// id == "" -> nur mit controlnamen helpfähig
				else if (c is TabControl || c is Panel) 
					id = "";
			}
			}
			catch (Exception ex) 
			{
				throw new Exception("Fehler in DlgBaseClass.getIdFromControl() -> " + ex.ToString());
			}
			return id;
		}
		
		//--------------------------------------------------------------------
		public void OpenHelpManager(){
			DlgHelpManager	dlg = null;
			Control		c = null;

			try
			{
				// Starts from this.ActiveControl and descends, so the dialog receives the
				// innermost focused control.
				c = GetActiveControl(this.ActiveControl);

				dlg = new DlgHelpManager();
				dlg.CurrentControl = c;
				dlg.ShowDialog();
			}
			catch (Exception ex) 
			{
				throw new Exception(string.Format("Fehler in {0}.OpenHelpManager()) -> {1}",
					this.GetType().FullName, ex.ToString()));
			}
			finally
			{
				// The dialog is disposed even when ShowDialog throws.
				if (dlg != null)
					dlg.Dispose();
			}
		}

		//--------------------------------------------------------------------
		protected override bool ProcessCmdKey(ref Message msg, Keys keys) {

			// Masking with KeyCode drops the modifiers, so Shift+F2 or Ctrl+F2 match as well. The
			// key is consumed only when AppSettings "HelpManager" is exactly "true"; otherwise
			// normal processing continues.
			if ((keys & Keys.KeyCode) == Keys.F2) {
				if (ConfigurationSettings.AppSettings["HelpManager"] == "true") {
					OpenHelpManager();
					return true;
				}
			}
			return base.ProcessCmdKey(ref msg, keys);
		}

		

		#endregion
	}
}
