/*
 * Shows and edits the current customer's internal notes as RTF in an embedded editor.
 * OnViewerActivate clears the editor and loads CurrentKunde.InfoIntern, and OnViewerDeactivate
 * saves the editor text as RTF back into that field and marks the customer changed. Adam must be
 * assigned before either call, because the getter throws while it is null.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlKundeIntern : ctlIntern_vo, IViewer
	{
		private Adam adam;

		#region c'tor
		public ctlKundeIntern() : base()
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
					throw new NullReferenceException("ctlKundeIntern.Adam nicht initialisiert!");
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
				throw new WohnbauException("ctlKundeIntern.OnViewerLoad", ex);
			}
			return bResult;
		}

		public bool OnViewerDeactivate()
		{
			bool bResult = false;
			string rtf = string.Empty;
			
			try 
			{
				// Saves the editor's full content as an RTF string, replacing the stored notes
				// rather than appending to them.
				this.ctlEditor.TextControl.Save(out rtf, TXTextControl.StringStreamType.RichTextFormat);
				this.Adam.CurrentKunde.InfoIntern = rtf;
                this.Adam.CurrentKunde.SetChanged();
				bResult = true;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlKundeIntern.OnViewerDeactivate", ex);
			}
			return bResult;
		}

		public bool OnViewerActivate()
		{
			bool bResult = false;
			try
			{
				// Reset runs first so that text from a previously shown customer does not remain
				// in the editor.
				this.ctlEditor.Reset();
				this.ctlEditor.LoadRtf(this.Adam.CurrentKunde.InfoIntern);
				bResult = true;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("ctlKundeIntern.OnViewerActivate", ex);
			}
			return bResult;
		}		
		#endregion
	}
}
