/*
 * Edits one HelpContext, a help file plus a numeric context ID, through the file combo box and the
 * ID text box. OnViewerLoad has to fill cboFile first, because Scatter selects by value and
 * Write_Gui2EditObject reads SelectedValue back. Setting EditObject persists the previous object
 * through Gather, which runs Write_Gui2EditObject and then HelpManager.Write, and then shows the
 * new object through Scatter. The Test button copies the GUI into the object and asks HTML Help to
 * open that context ID, so the ID can be checked in the viewer.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using BriraFen.Framework.Utility;

namespace BriraFen.Framework.Help {
	/// <summary>
	/// Summary description for ctlHelpContext.
	/// </summary>
	public class ctlHelpContext : ctlHelpContext_vo {
		#region Externe HTML-Hilfe-Dll Funktionen - Bitte bei Änderung dieser Datei auch in HelpContext-Klasse anpassen

		// HH_DISPLAY_TOPIC or HH_HELP_CONTEXT: Display topic in File that has given ID
		public const int HH_HELP_CONTEXT = 0x0F;
		/// <summary>
		/// Declared with a bool result, so a zero return from the HTML Help call reads as false,
		/// which callers take as an ID the file cannot show.
		/// </summary>
		[DllImport("hhctrl.ocx")]
		private static extern bool HtmlHelp(IntPtr handle, string file, int command, int data);

		#endregion
		#region Constructor
		/// <summary>
		/// Constructor
		/// </summary>
		public ctlHelpContext() {
			// hook the events, loose coupling
			pb_try.Click += new EventHandler(this.pb_try_Click);
		}
		#endregion
		#region Properties
		/// <summary>
		/// Property EditObject
		/// </summary>
		private HelpContext editObject = null;
		public HelpContext EditObject {
			get { return editObject; }
			set {
				// The old object is gathered only when a different value arrives, and that
				// includes null, so assigning the same object again writes nothing.
				if((editObject != null) && (editObject != value)) {
					Gather();
				}
				editObject = value;

				// A null value leaves the controls showing the previous object's data.
				if(editObject != null) {
					Scatter();
				}
			}
		}
		#endregion
		#region public void Gather()
		/// <summary>
		/// Method Gather()
		/// </summary>
		public void Gather() {
			try {
				// Write_Gui2EditObject reports its own errors and returns false, so this catch
				// sees failures from HelpManager.Write.
				if(Write_Gui2EditObject()) {
					HelpManager.Instance.Write(EditObject);
				}
			}		// end try
			catch(System.Exception e) {
				MessageBox.Show("Kontext ID war wohl keine Zahl, oder? -> (" + tbMapId.Text + ")\r\nMessage: " + e.ToString());
			}		// end catch
		}
		#endregion
		#region public bool Write_Gui2EditObject()
		/// <summary>
		/// Method Gui2EditObject()
		/// </summary>
		public bool Write_Gui2EditObject() {
			int convertInt = 0;
			bool retVal = false;
			try {
				// The text is converted before anything is assigned, so " 42 " gives 42, while
				// "abc", an empty box or a value outside the int range throws and leaves
				// EditObject unchanged.
				convertInt = Convert.ToInt32(tbMapId.Text.Trim());

				// Write GUI -> Objekt
				EditObject.HelpFile	= HelpManager.Instance[(int) cboFile.SelectedValue];
				// Set only after the help file lookup succeeded; retVal stays false on any
				// exception.
				EditObject.Mapid	= convertInt;
				retVal = true;
			}		// end try
			catch(Exception e) {
				MessageBox.Show("Kontext ID war wohl keine Zahl, oder? -> (" + tbMapId.Text + ")\r\nMessage: " + e.ToString());
			}		// end catch
			return retVal;
		}
		#endregion
		#region public void pb_try_Click(...)
		/// <summary>
		/// Method pb_try_Click()
		/// </summary>
		public void pb_try_Click(object sender, EventArgs e) {
			try {
				if(Write_Gui2EditObject()) {
					// A null owner window is passed, and false from HtmlHelp means the ID did not
					// resolve in the chosen file.
					if(!HtmlHelp(System.IntPtr.Zero, EditObject.HelpFile.FileName, HH_HELP_CONTEXT, EditObject.Mapid)) {
						MessageBox.Show(string.Format("Die ID {0} ist für das Helpfile\r\n{1} ungültig!", editObject.Mapid, editObject.HelpFile.FileName), "Isse nicht möglich!");
					}
				}
			}		// end try
			catch(Exception exc) {
				throw new Exception("Fehler in ctlHelpContext.pb_try_Click() -> " + exc.ToString());
			}		// end catch
		}
		#endregion
		#region public void Scatter()
		/// <summary>
		/// Method Scatter()
		/// </summary>
		public void Scatter() {
			try {
				// With no help file, the combo shows the default file, which the next
				// Write_Gui2EditObject stores in the object.
				if(EditObject.HelpFile != null) {
					cboFile.SelectedValue = EditObject.HelpFile.Id;
				}
				else {
					cboFile.SelectedValue = HelpManager.Instance.DefaultHelpFile.Id;
				}
				tbMapId.Text = EditObject.Mapid.ToString();
			}		// end try
			catch(Exception e) {
				throw new Exception("Fehler in ctlHelpContext.Scatter() -> " + e.ToString());
			}		// end catch
		}
		#endregion
		#region OnViewerLoad()
		/// <summary>
		/// Method OnViewerLoad()
		/// </summary>
		public bool OnViewerLoad() {
			ArrayList fileList = null;
			try {
				fileList = HelpManager.Instance.Files;
				foreach(TextValuePair tpv in fileList) {
					// Cuts each entry's TextValue down to the bare file name, so "C:\help\app.chm"
					// is shown as "app.chm".
					tpv.TextValue = new System.IO.FileInfo(tpv.TextValue).Name;
				}
				cboFile.DataSource    = fileList;
				// These names must match the TextValuePair property names, because SelectedValue
				// later yields Value, which is cast to int.
				cboFile.DisplayMember = "TextValue";
				cboFile.ValueMember   = "Value";
				// An empty file list makes this throw, and the error is then wrapped below.
				cboFile.SelectedIndex = 0;
			}		// end try
			catch(System.Exception e) {
				throw new Exception("Fehler in ctlHelpContext.OnViewerLoad() -> " + e.ToString());
			}		// end catch
			return true;
		}
		#endregion
	}
}
