/*
 * Checks every HelpContext registered in HelpManager by asking HTML Help to open its context ID in
 * its help file. OnValidate lists each failing context in tbInfo. OnDelete collects the failures,
 * sets their Mapid to 0 and writes each one back through HelpManager.Write. Both methods size the
 * progress bar from HelpManager.Count and reset it to 0/0 when they finish.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace BriraFen.Framework.Help {
	/// <summary>
	/// Summary description for ctlHelpValidate.
	/// </summary>
	public class ctlHelpValidate : ctlHelpValidate_vo {
		#region Constructor
		// HH_DISPLAY_TOPIC or HH_HELP_CONTEXT: Display topic in File that has given ID
		public const int HH_HELP_CONTEXT = 0x0F;
		[DllImport("hhctrl.ocx")]
		private static extern bool HtmlHelp(IntPtr handle, string file, int command, int data);
		/// <summary>
		/// Constructor
		/// </summary>
		public ctlHelpValidate() {
			// hook the events, loose coupling
			pb_validate.Click += new EventHandler(this.OnValidate);
			pb_delete.Click   += new EventHandler(this.OnDelete);
		}
		#endregion
		#region public void OnValidate(object sender, EventArgs e)
		/// <summary>
		/// Method OnValidate()
		/// </summary>
		public void OnValidate(object sender, EventArgs e) {
			HelpContext hc = null;
			try {
				tbInfo.Text = "";
				gauge.Minimum = 0;
				// The bar advances only for failures, so its fill shows failed contexts against
				// all contexts.
				gauge.Maximum = HelpManager.Instance.Count;
				gauge.Step = 1;
				gauge.Value = 0;
				foreach(DictionaryEntry de in HelpManager.Instance.HelpContextCollection) {
					hc = (HelpContext) de.Value;
					if(!HtmlHelp(IntPtr.Zero, hc.HelpFile.FileName, HH_HELP_CONTEXT, hc.Mapid)) {
						tbInfo.Text += getErrorMessage(hc) + System.Environment.NewLine;
						gauge.Value += 1;
					}
				}
				// Text that is still empty means no context failed.
				if(tbInfo.Text == "") {
					tbInfo.Text = "Mustergültig Verbindung zwischen Programm und Hilfedatei!";
				}
				gauge.Minimum = 0;
				gauge.Maximum = 0;
				gauge.Value = 0;
			}		// end try
			catch(Exception exc) {
				throw new Exception("Fehler in ctlHelpValidate.OnValidate() -> " + exc.ToString());
			}		// end catch
		}		// end OnValidate()
		#endregion
		#region public void OnDelete(object sender, EventArgs e)
		/// <summary>
		/// Method OnDelete()
		/// </summary>
		public void OnDelete(object sender, EventArgs e) {
			HelpContext hc = null;
			// Failing contexts are gathered here and written in a second pass, so Write never runs
			// inside the foreach over HelpContextCollection.
			System.Collections.ArrayList dirty = new System.Collections.ArrayList();
			try {
				tbInfo.Text = "";
				gauge.Minimum = 0;
				gauge.Maximum = HelpManager.Instance.Count;
				gauge.Step = 1;
				gauge.Value = 0;
				foreach(DictionaryEntry de in HelpManager.Instance.HelpContextCollection) {
					hc = (HelpContext) de.Value;
					if(!HtmlHelp(IntPtr.Zero, hc.HelpFile.FileName, HH_HELP_CONTEXT, hc.Mapid)) {
						dirty.Add(hc);
					}
					// Here the bar advances for every context checked, not only for failures.
					gauge.Value += 1;
				}
				if(dirty.Count > 0) {
					gauge.Minimum = 0;
					gauge.Maximum = dirty.Count;
					gauge.Step = 1;
					gauge.Value = 0;
					// Works through the failures from last to first and rescales the bar to their
					// count.
					for(int i=dirty.Count-1; i>=0; i--) {
						hc = (HelpContext)dirty[i];
						tbInfo.Text += "Lösche " + hc.Id + System.Environment.NewLine;
						// A Mapid of 0 is what gets stored for each failing context, which keeps
						// the entry but clears its ID.
						hc.Mapid = 0;
						HelpManager.Instance.Write(hc);
						gauge.Value += 1;
					}
				}
				else {
					tbInfo.Text = "Mustergültig Verbindung zwischen Programm und Hilfedatei!";
				}
				gauge.Minimum = 0;
				gauge.Maximum = 0;
				gauge.Value = 0;
			}		// end try
			catch(Exception exc) {
				throw new Exception("Fehler in ctlHelpValidate.OnDelete() -> " + exc.ToString());
			}		// end catch
		}		// end OnDelete()
		#endregion
		#region public string getErrorMessage(HelpContext hc)
		/// <summary>
		/// Method getErrorMessage()
		/// </summary>
		public string getErrorMessage(HelpContext hc) {
			string err  = string.Empty;
			string file = string.Empty;
			string ret;
			try {
				// FileInfo.Name drops the directory, so the message names only the file, such as
				// "app.chm".
				file = new System.IO.FileInfo(hc.HelpFile.FileName).Name;
				err = string.Format("Id {0} für File {1} und Typ: {2} ist ungültig!", hc.Mapid.ToString(), file, hc.Id);
				ret = err;
			}		// end try
			catch(Exception e) { 
				throw new Exception("Fehler in ctlHelpValidate.getErrorMessage() -> " + e.ToString()); 
			}		// end catch
			return ret;
		}
		#endregion
	}
}
