/*
 * Shows RTF text: the Rtf setter passes the text to the viewer control, and the Load handler does
 * nothing.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

using BriraFen.Wohnbau.Wartung.Client.Controls;

using TXTextControl;


namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	public class DlgDocumentPreview : 
		BriraFen.Wohnbau.Wartung.Client.Dialogs.DlgDocumentPreview_vo
	{
		#region Eigenschaften

		/// <summary>
		/// Throws rather than returning null, so setting Rtf before the viewer exists fails with a
		/// clear message.
		/// </summary>
		private RichTextViewer Viewer
		{
			get
			{
				if (viewer == null)
				{
					throw new NullReferenceException("DlgDocumentPreview.Viewer ist nicht initialisiert!");
				}
		
				return viewer;
			}
		}
		public string Rtf
		{
			set { Viewer.Rtf = value; }
		}
		#endregion

		public DlgDocumentPreview()
		{
			this.Load += new EventHandler(DlgDocumentPreview_Load);
		}
		#region Eventhandler

		private void DlgDocumentPreview_Load(object sender, EventArgs e)
		{
		}	
		#endregion
	}
}
