/*
 * Edits the current consultation's introductory text in the embedded ctlEditor. Activation resets
 * the editor and loads the stored RTF. Deactivation saves the editor content as RTF into
 * CurrentBeratung.Vorspann and marks it changed. The Adam property must be set first. Any failure
 * is rethrown as a WohnbauException tagged with the method name, so these methods return true
 * whenever they return.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;
using TXTextControl;


namespace BriraFen.Wohnbau.Client.Controls
{
	/// <summary>
	/// Summary description for ctlVorspann.
	/// </summary>
	public class ctlVorspann : ctlVorspann_vo, IViewer
	{
		#region field

		private BriraFen.Wohnbau.Bll.Adam adam = null;

		#endregion

		#region properties
		public BriraFen.Wohnbau.Bll.Adam Adam
		{
			get
			{
				if(this.adam==null)
				{
					throw new NullReferenceException("ctlVorspann.Adam nicht initialisiert!");
				}
				return this.adam;
			}
			set{this.adam = value;}
		}
		#endregion

		#region ctor
		public ctlVorspann()
		{
		}
		#endregion

		#region IViewer Member
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get{return this;}
		}
		public bool OnViewerLoad()
		{
			bool result = false;
			try
			{
				this.ctlEditor.OnViewerLoad();
				result = true;
			}
			catch(Exception exc)
			{
				throw new WohnbauException("ctlVorspann.OnViewerLoad",exc);
			}
			return result;
		}

		public bool OnViewerDeactivate()
		{
			bool result = false;
			string rtf = string.Empty;
	
			try
			{
				// Exports the whole document as an RTF string and stores it unchanged.
				this.ctlEditor.TextControl.Save(out rtf,TXTextControl.StringStreamType.RichTextFormat);
				this.Adam.CurrentBeratung.Vorspann = rtf;
				this.Adam.CurrentBeratung.SetChanged();
				result = true;
			}
			catch(Exception exc)
			{
				throw new WohnbauException("ctlVorspann.OnViewerDeactivate",exc);
			}
			return result;
		}

		public bool OnViewerActivate()
		{
			bool result = false;
			try
			{
				// Reset clears the previous content before loading, so nothing from an earlier
				// consultation remains.
				this.ctlEditor.Reset();
				this.ctlEditor.LoadRtf(this.Adam.CurrentBeratung.Vorspann);

				result = true;
			}
			catch(Exception exc)
			{
				throw new WohnbauException("ctlVorspann.OnViewerActivate",exc);
			}
			return result;
		}
		#endregion
	}
}
