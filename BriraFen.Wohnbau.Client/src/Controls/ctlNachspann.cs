/*
 * Edits the closing text (Nachspann) of the current consultation as RTF. Activation clears the
 * editor and loads CurrentBeratung.Nachspann, and deactivation saves the editor content back as
 * RTF and marks the consultation changed. Adam must be set first, because its getter throws while
 * it is null.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlNachspann : ctlNachspann_vo, IViewer
	{
		private Adam adam;

		#region c'tor
		public ctlNachspann() : base()
		{
		}
		#endregion

		#region properties
		public Adam Adam
		{
			get
			{
				// there is no Adam defined
				if (this.adam == null)
				{
					throw new NullReferenceException("ctlNachspann.Adam nicht initialisiert!");
				}
				return this.adam;
			}
			set
			{
				this.adam = value;
			}
		}
		public IViewer Context
		{
			// the Viewer is its own Context
			get {return this;}
		}
		#endregion
		
		#region public methods
		public bool OnViewerLoad()
		{
			bool bResult = false;
			try 
			{
				this.ctlEditor.OnViewerLoad();
				bResult = true;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlNachspann.OnViewerLoad", ex);
			}
			return bResult;
		}

		public bool OnViewerDeactivate()
		{
			bool bResult = false;
			string rtf = string.Empty;
			
			try 
			{
				// The whole document is saved as one RTF string and overwrites the previous
				// closing text.
				this.ctlEditor.TextControl.Save(out rtf, TXTextControl.StringStreamType.RichTextFormat);
				this.Adam.CurrentBeratung.Nachspann = rtf;
				this.Adam.CurrentBeratung.SetChanged();
				bResult = true;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlNachspann.OnViewerDeactivate", ex);
			}
			return bResult;
		}

		public bool OnViewerActivate()
		{
			bool bResult = false;
			try
			{
				// Clearing before loading keeps the previous consultation's text from showing
				// through.
				this.ctlEditor.Reset();
				this.ctlEditor.LoadRtf(this.Adam.CurrentBeratung.Nachspann);
				bResult = true;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlNachspann.OnViewerActivate", ex);
			}
			return bResult;
		}		
		#endregion
	}
}
