/*
 * Edits a HelpContext, which pairs a help file with a numeric map id, on the view built by
 * ctlHelpContext_vo. OnViewerLoad fills the file combo from HelpManager, so it must run before an
 * object is assigned. Setting EditObject then saves the previous object through Gather and shows
 * the new one through Scatter. The Test button writes the current inputs into the object and opens
 * that context in the HTML Help viewer.
 */
namespace BriraFen.Wohnbau.Utility.Windows.Help
{
	using System;
	using System.Collections;
	using Utility;
	using Utility.Windows.Gui;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;

	public class ctlHelpContext : ctlHelpContext_vo
	{
		private HelpContext editObject;

		public const int HH_HELP_CONTEXT=0xF;
		/// <summary>
		/// Native HTML Help entry point; called with HH_HELP_CONTEXT to open the topic mapped to a
		/// numeric id.
		/// </summary>
		[DllImport("hhctrl.ocx")]
		private static extern bool HtmlHelp(IntPtr handle, string file, int command, int data);

		public ctlHelpContext():base()
		{
			this.pb_try.Click+=new EventHandler(this.pb_try_Click);
		}
		/// <summary>
		/// Assigning the same object again, or assigning while none is set, skips Gather; null
		/// clears the reference without touching the fields.
		/// </summary>
		public HelpContext EditObject
		{
			get
			{
				return this.editObject;
			}
			set
			{
				if ((this.editObject != null) && (this.editObject != value))
				{
					this.Gather();
				}
				this.editObject = value;
				if (this.editObject != null) 
				{ 
					this.Scatter();
				}
			}
		}
		/// <summary>
		/// Copies the inputs into EditObject and, only if that succeeds, persists it through
		/// HelpManager; errors from writing end in a message box.
		/// </summary>
		public void Gather() 
		{
			try 
			{
				if (this.Write_Gui2EditObject()) 
				{
					HelpManager.Instance.Write(this.EditObject);
				}
			}
			catch (Exception e)
			{
				MessageBox.Show("Kontext ID war wohl keine Zahl, oder? -> (" + this.tbMapId.Text + ")\r\nMessage: " + e.ToString());
			}
		}

		/// <summary>
		/// Parses the trimmed id text, so " 12 " becomes 12 and "x12" throws, then looks up the
		/// help file by the combo's selected Tag value. A failed parse or lookup shows a message
		/// box, returns false and leaves the object unchanged.
		/// </summary>
		public bool Write_Gui2EditObject()
		{
			int lng = 0;
			bool retval = false;
			try 
			{
				lng = Convert.ToInt32(this.tbMapId.Text.Trim());
				this.EditObject.HelpFile = HelpManager.Instance[(int)this.cboFile.SelectedValue];
				this.EditObject.Mapid = lng;
				retval = true;
			}
			catch (Exception e)
			{
				MessageBox.Show("Kontext ID war wohl keine Zahl, oder? -> (" + this.tbMapId.Text + ")\r\nMessage: " + e.ToString());
			}
			return retval;
		}

		/// <summary>
		/// Writes the inputs into EditObject without persisting them, then asks the viewer to open
		/// that id; a false result is shown as an id unknown to the file.
		/// </summary>
		public void pb_try_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.Write_Gui2EditObject()) 
				{
					if	(!HtmlHelp(IntPtr.Zero, EditObject.HelpFile.FileName, ctlHelpContext.HH_HELP_CONTEXT, EditObject.Mapid))
					{
						MessageBox.Show(string.Format("Die ID {0} ist für das Helpfile\r\n{1} ungültig!", this.editObject.Mapid, this.editObject.HelpFile.FileName), "Isse nicht möglich!");
					}
				}
			}
			catch (Exception exc)
			{
				throw exc;
			}
		}

		/// <summary>
		/// Selects the object's help file in the combo, falling back to HelpManager's default file
		/// when it has none, and shows the map id as text.
		/// </summary>
		public void Scatter() 
		{
			try 
			{
				if(this.EditObject.HelpFile!=null)
				{
					this.cboFile.SelectedValue=this.EditObject.HelpFile.Id;
				}
					//default helpfile
				else
				{
					this.cboFile.SelectedValue=HelpManager.Instance.DefaultHelpFile.Id;
				}
				this.tbMapId.Text=this.EditObject.Mapid.ToString();

			}
			catch (Exception exc)
			{
				throw exc;
			}
		}

		/// <summary>
		/// Rewrites each entry's Text to the bare file name before binding; the combo displays Text
		/// and yields Tag, which Scatter sets from a help file Id. Selects the first entry if there
		/// is one.
		/// </summary>
		public bool OnViewerLoad()
		{
			ArrayList lst=null;
			try
			{
				lst=HelpManager.Instance.Files;
				foreach(TextValuePair tx in lst)
				{
					tx.Text=new System.IO.FileInfo(tx.Text).Name;
				}
				this.cboFile.DataSource=lst;
				this.cboFile.DisplayMember="Text";
				this.cboFile.ValueMember="Tag";
				if(this.cboFile.Items.Count>0)
				{
					this.cboFile.SelectedIndex=0;
				}
			}
			catch (Exception exc)
			{
				throw exc;
			}
			return true;
		}
	}
}
