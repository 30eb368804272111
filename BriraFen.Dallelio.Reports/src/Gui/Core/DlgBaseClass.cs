/*
 * Base form for dialogs that turns F1 into context help. HelpRequested finds the innermost focused
 * control, builds a help id from its container type and name, and looks it up in HelpManager.
 * Failing that, ancestors are tried by a coarser id, and if none matches, the default help file's
 * contents open. Every topic opens through the HtmlHelp import. F2 opens a help-manager dialog for
 * the focused control when the HelpManager app setting is "true".
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using System.Configuration;

using BriraFen.Framework.Help;

namespace BriraFen.Dallelio.Reports.Gui.Core
{
	/// <summary>
	/// Zusammenfassung für DlgBaseClass.
	/// </summary>
	public class DlgBaseClass : System.Windows.Forms.Form
	{
		#region DLLImport
		/// <summary>
		/// HTML Help commands: open a topic by its map id, or show the table of contents.
		/// </summary>
		public const int HH_HELP_CONTEXT	= 0x000f ;
		public const int HH_DISPLAY_TOC		= 0x0001;

		[DllImport("hhctrl.ocx")]

		public static extern bool HtmlHelp(
			IntPtr handle, 
			string file, 
			int command, 
			int data
			);
		#endregion

		public DlgBaseClass()
		{
			HelpRequested += new HelpEventHandler(OnHelpRequested);
		}

		/// <summary>
		/// Follows ActiveControl down through nested containers to the innermost focused control,
		/// and returns null if a container has no active control.
		/// </summary>
		public Control GetActiveControl(Control c)
		{
			while (c is ContainerControl)
				c = ((ContainerControl)c).ActiveControl;
			return c;
		}

		// Das Event HelpRequested wird zuerst vom Control aufgerufen, auf dem
		// der Focus liegt. Wird das Event nicht auf diesem Control bearbeitet
		// so wird es an das jeweils übergeordnete Control gereicht.
		public virtual void OnHelpRequested(object sender, HelpEventArgs e)
		{
			Control	current = null;
			HelpContext temp = null;
			string id = string.Empty;

			try
			{
				current = this.GetActiveControl((Control)sender);
				// The first lookup uses the container-qualified name, e.g. a text box txtName on a
				// form of type Ns.DlgX gives "Ns.DlgX.txtName".
				temp = HelpManager.Instance[id = this.getIdFromControl(current, true)];
				if (temp != null)
				{
					DlgBaseClass.HtmlHelp(current.Handle,
						temp.HelpFile.FileName, HH_HELP_CONTEXT, temp.Mapid);
					e.Handled = true;
				}
				else
					while ((current = current.Parent) != null)
					{
						// Ancestors use the coarser id, and an empty id (tab controls and panels)
						// skips the lookup; the first ancestor with an entry wins.
						if ((id = this.getIdFromControl(current, false)) != string.Empty) 
						{
							temp = HelpManager.Instance[id];
							if ( temp != null )
							{
								DlgBaseClass.HtmlHelp(current.Handle,	
									temp.HelpFile.FileName, HH_HELP_CONTEXT, temp.Mapid);
								break;
							}
						}
					}

				if (temp == null)
				{
					DlgBaseClass.HtmlHelp(IntPtr.Zero, 
						HelpManager.Instance.DefaultHelpFile.FileName, HH_DISPLAY_TOC, 0);
				}

				// Set on every path that reaches here, so parent controls' HelpRequested handlers
				// are not called.
				e.Handled = true;
			}
			catch(Exception ex)
			{
				throw new Exception(string.Format("Fehler in DlgBaseClass.OnHelpRequested: {0}", ex.ToString()));
			}
		}

		public string getIdFromControl(Control c, bool withName) 
		{
			string id = string.Empty;
			try 
			{
				if (withName)
				{
					id = c.GetContainerControl().GetType().FullName + "." + c.Name;
				}
				else
				{
					id = c.GetType().FullName;

					// Tab pages and group boxes are named like the focused control; other controls
					// fall back to their type name.
					if	((c is TabPage) || (c is GroupBox))
					{
						id = c.GetContainerControl().GetType().FullName + "." + c.Name;
					}
					else if	((c is TabControl) || (c is Panel))
					{
						id = "";
					}
				}
			} 
			catch (Exception ex) 
			{
				throw new Exception("Fehler in DlgBaseClass.getIdFromControl() -> " + ex.ToString());
			}
			return id;
		}

		public void OpenHelpManager()
		{
			DlgHelpManager dlg = null;
			Control current = null;

			try
			{
				current = this.GetActiveControl(this.ActiveControl);
				dlg = new DlgHelpManager();
				dlg.CurrentControl = current;
				dlg.ShowDialog();
				dlg.Dispose();
			}
			catch (Exception ex)
			{
				throw new Exception(string.Format("Fehler in {0}.OpenHelpManager()) -> {1}", 
					this.GetType().FullName, ex.ToString()));
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keys)
		{
			// Masking with KeyCode makes F2 match with any modifier; the setting must be exactly
			// "true", otherwise the key goes on to the base class.
			if ((keys & Keys.KeyCode) == Keys.F2)
			{
				if (ConfigurationSettings.AppSettings["HelpManager"] == "true")
				{
					OpenHelpManager();
					return true;
				}
				return base.ProcessCmdKey(ref msg, keys);
			} 
			else
			{
				return base.ProcessCmdKey(ref msg, keys);
			}
		}
	}
}
