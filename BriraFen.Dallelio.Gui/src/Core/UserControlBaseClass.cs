/*
 * User control base class that gives its hosted controls F1 context help from compiled HTML Help
 * through HelpManager, and an F2 shortcut to a help-mapping dialog when the HelpManager app
 * setting is "true". On a help request it resolves the innermost active control and tries an id
 * built from the container type and control name. It then climbs the parent chain with type-based
 * ids, and finally opens the default help file's contents. Exceptions are rethrown as a plain
 * Exception carrying the original text.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Configuration;
using BriraFen.Framework.Help;

namespace BriraFen.Dallelio.Gui.Core
{
	/// <summary>
	/// Summary description for UserControlBaseClass.
	/// </summary>
	public class UserControlBaseClass : System.Windows.Forms.UserControl
	{
		public const int HH_HELP_CONTEXT = 0xF;
		public const int HH_DISPLAY_TOC = 0x1;		
		[DllImport ("hhctrl.ocx")] public static extern bool HtmlHelp (IntPtr handle, string file, int command, int data);

		#region Constructor

		public UserControlBaseClass()
		{
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.OnHelpRequested);
		}

		#endregion
		
		#region Public Methode

		//--------------------------------------------------------------------
		public Control GetActiveControl(Control c) {
			while (c is ContainerControl)
				c = ((ContainerControl)c).ActiveControl;
			return c;
		}
		
		//--------------------------------------------------------------------
		public virtual void OnHelpRequested(object sender, HelpEventArgs e) {
			Control	c = null;
			HelpContext	h = null;
			string		id;

			try
			{
				c = GetActiveControl((Control)sender);
				// When the sender's active-control chain ends in null, the sender itself is used,
				// so the named lookup below always has a control.
				if (c == null)
					c = (Control)sender;
							
				// create help-context-string
				id = getIdFromControl(c, true);
				// Control lookup table
				h = HelpManager.Instance[id];
				if (h != null) {
					// context-help for control found in lookup table
					                               
					HtmlHelp(c.Handle, h.HelpFile.FileName, HH_HELP_CONTEXT, h.Mapid);
					
					e.Handled = true;
				} else {
					// context-help for control not found in lookup table,
					// show heredity level instead.	 
					c = c.Parent;
					// Each ancestor gets a type-based id; TabControl and Panel give "" and are
					// skipped, and the first id HelpManager knows is shown.
					while(c != null) {
						id = getIdFromControl(c, false);
						if (id != string.Empty) {
							h = HelpManager.Instance[id];
							if (h != null) {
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
				// Handled is set on every path that reaches this point, whether a topic or the
				// contents was shown.
				e.Handled = true;
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Fehler in DlgBaseClass.OnHelpRequested: {0}", ex.ToString()));
			}
		}
		
		//--------------------------------------------------------------------
		public string getIdFromControl(Control c, bool withName) {
			// c must be non-null. A null control, or a null container when the named form is used,
			// throws, and the error is rethrown as an Exception. TabPage and GroupBox use the
			// named form, and TabControl and Panel give "".
			string	id = string.Empty;
 
			try 
			{
				if (withName) {
					id = c.GetContainerControl().GetType().FullName + "." + c.Name;
				} else {
					id = c.GetType().FullName;

					// id == DlgTest.tabPage1
					if (c is TabPage || c is GroupBox)
						id = c.GetContainerControl().GetType().FullName + "." + c.Name;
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
				// Descends from this control's ActiveControl so the dialog gets the innermost
				// focused control; the finally block disposes the dialog even if showing it
				// throws.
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
				if (dlg != null)
					dlg.Dispose();
			}
		}

		//--------------------------------------------------------------------
		protected override bool ProcessCmdKey(ref Message msg, Keys keys) {

			// Modifiers are masked off, so any F2 combination opens the dialog when the setting is
			// "true", and the key is then consumed.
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
