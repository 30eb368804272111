/*
 * Shows context help for whatever control has focus when the user presses F1, and lets help
 * designers open a dialog with Ctrl+F2. Both the HelpRequested event and F1 in ProcessCmdKey lead
 * to OnHelpRequested. It descends to the innermost active control and looks up a name-based id in
 * HelpManager.Instance. If that fails, it walks up the parent chain using type-based ids, and if
 * nothing matches it opens the default help file's table of contents.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices ;

using BriraFen.Wohnbau.Utility.Windows.Help ;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Client.Common.Controls
{
	public class ctlBaseClass : UserControl
	{
		public ctlBaseClass()
		{
			this.HelpRequested += new HelpEventHandler(this.OnHelpRequested);
		}
		
		// public Help related constants
		public const int HH_HELP_CONTEXT     = 15;
		public const int HH_DISPLAY_TOC      = 0x0001;
		[DllImport ("hhctrl.ocx")]
		private static extern bool HtmlHelp (IntPtr handle, string file,int command, int data) ;

		/// <summary>
		/// Follows ActiveControl through nested containers until it reaches a non-container; the
		/// result is null when a container has no active control.
		/// </summary>
		public Control GetActiveControl (Control c)
		{
			while (c is ContainerControl)
				c=((ContainerControl)c).ActiveControl;
			return c;
		}
		
		public void OnHelpRequested(object sender, HelpEventArgs e)
		{
			Control c = null;
			HelpContext hc = null;
			string id = String.Empty ;
			try
			{
				c = GetActiveControl((Control)sender);
				if (c == null) 
				{
					c = this;
				}
				// The first id is the containing ContainerControl's full type name, a dot, and the
				// control's Name.
				id = getIdFromControl (c, true);
				hc = HelpManager.Instance[id];
				if (hc != null) 
				{
					HtmlHelp (IntPtr.Zero, hc.HelpFile.FileName, HH_HELP_CONTEXT, hc.Mapid);
					e.Handled = true;
				}
				else 
				{
					// Climbs one parent per pass and stops at the top of the tree or at the first
					// parent with a registered help context.
					do 
					{
						c = c.Parent;
						if (c == null) break;
						id = getIdFromControl (c, false);
						// An empty id (TabControl, Panel) skips the lookup, so those parents never
						// match themselves.
						if (id != String.Empty)
						{
								hc = HelpManager.Instance[id];
								if (hc != null) 
								{
									HtmlHelp (IntPtr.Zero, hc.HelpFile.FileName, HH_HELP_CONTEXT, hc.Mapid);
									break;
								}
						}
					} while (hc == null);

					if (hc == null) 
						HtmlHelp (IntPtr.Zero, HelpManager.Instance.DefaultHelpFile.FileName , HH_DISPLAY_TOC, 0);

					// The request counts as handled in this branch even when only the table of
					// contents was shown.
					e.Handled = true;
				}
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}

		public string getIdFromControl (Control c, bool withName)
		{
			string result = String.Empty;
			try
			{	
				if (withName) 
				{
					result = c.GetContainerControl().GetType().FullName + "." + c.Name ;
				}
				else 
				{
					result = c.GetType().FullName;
					// Tab pages and group boxes are identified by container type plus their own
					// name rather than by their type alone.
					if (c is TabPage || c is GroupBox) 
					{
						result=c.GetContainerControl().GetType().FullName + "." + c.Name;
					}
					else 
						if (c is TabControl || c is Panel) 
						{
							result = "";
						}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return result;
		}

		public void OpenHelpManager ()
		{
			DlgHelpManager hm = null;
			Control c = null;
			try 
			{
				c = GetActiveControl(this.ActiveControl);
				if (c == null) 
				{
					c = this;
				}
			
				hm = new DlgHelpManager();
				hm.CurrentControl = c;
				hm.ShowDialog();
				// A form shown with ShowDialog is not disposed when it closes, so it is disposed
				// here.
				hm.Dispose();
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		protected override bool ProcessCmdKey(ref Message msg, Keys keys)
		{
			// F1: Mono hands the help request to the focused field only, not on to its screen as Windows does
			if (keys == Keys.F1)
			{
				this.OnHelpRequested(this, new HelpEventArgs(Control.MousePosition));
				return true;
			}
			if ((keys & Keys.KeyCode) == Keys.F2)  
			{
				// The modifiers must be exactly Control, so Ctrl+Shift+F2 falls through to the
				// base handler, and so does Ctrl+F2 for non-designers.
				if (ModifierKeys==Keys.Control)
				{
					if (AppSettings.IsHelpDesigner)
					{
						OpenHelpManager ();
						return true ;
					}
				}
			}
			return base.ProcessCmdKey(ref msg, keys);
		}
	}
}
