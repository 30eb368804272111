using System;
using System.Windows.Forms;
using System.Configuration;
using System.Runtime.InteropServices;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Utility;

namespace BriraFen.Framework.UI.Core
{
	/// <summary>
	/// Zusammenfassung für DlgBaseClass.
	/// </summary>
	public class DlgBaseClass : Form
	{
		[DllImport("hhctrl.ocx", EntryPoint = "HtmlHelp")]
		public static extern  bool HtmlHelp (IntPtr handle, string file, int command, int data);
		
	    public const int HH_HELP_CONTEXT = 15;
    	public const int HH_DISPLAY_TOC = 1; 

		#region Constructors
	
		#region DlgBaseClass()

		/// <summary>
		/// Constructor.
		/// </summary>
		public DlgBaseClass() : base()
		{
			// Register the HelpRequested event
			this.HelpRequested += new HelpEventHandler(OnHelpRequested);
		}

		#endregion
	
		#endregion


		#region Public Methods
	
		#region GetActiveControl(Control c)

		/// <summary>
		/// Gets the active control by traversing sucessively through the active controls
		/// </summary>
		/// <param name="c"></param>
		/// <returns></returns>
		public Control GetActiveControl(Control c)
		{
			while(c is ContainerControl && ((ContainerControl)c).ActiveControl != null)
			{
				c = ((ContainerControl)c).ActiveControl;
			}
			return c;
		}
	
		#endregion
	
    	#region OnHelpRequested(object sender, HelpEventArgs e)

		public virtual void OnHelpRequested(object sender, HelpEventArgs e)
		{
			// Get active control on the form
			Control activeCtrl =null;
			Help.HelpContext hc=null;
			string id = String.Empty;

			try
			{
				activeCtrl = GetActiveControl((Control)sender);

				id = this.getIdFromControl(activeCtrl,true);

				hc = Help.HelpManager.Instance[id];

				if(hc!=null)
				{
					HtmlHelp(activeCtrl.Handle, hc.HelpFile.FileName, HH_HELP_CONTEXT, hc.Mapid);
					e.Handled = true;
				}
				else
				{
					do
					{
						activeCtrl = activeCtrl.Parent;	
					
						if(activeCtrl!=null)
						{
							id = this.getIdFromControl(activeCtrl,false);
						
							if(id!=string.Empty)
							{
								hc = Help.HelpManager.Instance[id];
						
								if(hc!=null)
								{
									DlgBaseClass.HtmlHelp(activeCtrl.Handle, hc.HelpFile.FileName, HH_HELP_CONTEXT, hc.Mapid);
									break;
								}
							}	
						}
						else
						{
							break;
						}
			
					}while(hc == null);
				}

				// if we didn't find any Id, we can show default help manager.
				if(hc==null)
				{
					// Open help file
					DlgBaseClass.HtmlHelp(IntPtr.Zero, Help.HelpManager.Instance.DefaultHelpFile.FileName, HH_DISPLAY_TOC, 0);
				}
				// Set flag to True
				e.Handled = true;
			}
			catch(Exception ex)
			{
				throw new Exception(string.Format("Fehler in DlgBaseClass.OnHelpRequested: {0}",ex.ToString()));
			}
		}

		#endregion


		#region getIdFromControl(Control c, bool withName)

		/// <summary>
		/// Returns a string with bound to name value.
		/// </summary>
		/// <param name="c">Control.</param>
		/// <param name="withName">True to append control name.</param>
		/// <returns>On success set return an id, otherwise empty string.</returns>
		public string getIdFromControl(Control c,bool withName)
		{
			string val=string.Empty;

			try
			{
				if(withName)
				{
					val= c.GetContainerControl().GetType().FullName+"."+(c.Name);
				}
				else
				{
					val=c.GetType().FullName;
					if(c is TabPage || c is GroupBox)
					{
						val= c.GetContainerControl().GetType().FullName+"."+(c.Name);
					}
					else if (c is TabControl || c is Panel)
					{
						val="";
					}
				}
			}
			catch(Exception e)
			{
				throw new Exception("Fehler in DlgBaseClass.getIdFromControl() -> "+e.ToString());
			}
			return val;
		}
	
		#endregion

        #region OpenHelpManager()

		public void OpenHelpManager()
		{
			Help.DlgHelpManager dlg=null;
			Control ctrl =null;
			try
			{
				ctrl=this.GetActiveControl(this.ActiveControl);
				dlg = new Help.DlgHelpManager();
				dlg.CurrentControl = ctrl;
				dlg.ShowDialog();
			}
			catch(Exception ex)
			{
				throw new Exception(string.Format("Fehler in {0}.OpenHelpManager()) -> {1}",this.GetType().FullName,ex.ToString()));
			}
			finally
			{
				if(dlg!=null)
				{
					dlg.Dispose();
				}
			}
		}
	
		#endregion
	
		#endregion 

		#region Protected Methods
	
		#region ProcessCmdKey(ref Message msg, Keys keys)

		/// <summary>
		/// Processes Keyboard commands.
		/// </summary>
		/// <param name="msg">A System.Windows.Forms.Message passed by reference that represents the window message to process.</param>
		/// <param name="keys">One of the System.Windows.Forms.Keys values that represents the key to process.</param>
		/// <returns>true if the key was processed by the control; otherwise, false.</returns>
		protected override bool ProcessCmdKey(ref Message msg, Keys keys)
		{
            bool returnValue = false;

			if((keys & Keys.KeyCode)==Keys.F2)
			{
				string setting = ConfigurationSettings.AppSettings["HelpManager"];

				#region Open HelpManager
				
				if(setting == "true")
                {
                    this.OpenHelpManager();
                    returnValue = true;
                }

				#endregion 

			}

			return returnValue || base.ProcessCmdKey(ref msg, keys);
		}


		#endregion
	
		#endregion 
	}
}
