/*
 * Wizard page that loads RTF text from a named byte-array resource into the text box and makes the
 * box read-only. Derived pages set resourceName in their constructor, which runs before
 * OnViewerLoad.
 */
using System.IO;
using System.Windows.Forms;
using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Interaction Control Info. Displays Information from Resource into RTF-Box.
	/// Information will be loaded in OnViewerLoad. Next ViewerActivate.
	/// </summary>
	public class RODescription : RODescription_vo
	{
		protected string resourceName = string.Empty;
		private Form wizard = null;

		public RODescription()
		{
			// nop
		}

		public string ResourceName
		{
			set{resourceName = value;}
		}

		public Form Wizard
		{
			set{wizard = value;}
			get{return wizard;}
		}

		public bool OnViewerLoad()
		{
			MemoryStream ms = null;
			
			try
			{
				// A null result, or a value that is not a byte array, throws here; the finally
				// block still closes any stream that was opened.
				ms = new MemoryStream((byte[])Resourcer.GetObject("BriraFen.Dallelio.Resourcen.System",resourceName));
				info.LoadFile(ms,RichTextBoxStreamType.RichText);
				info.ReadOnly = true;
			}
			finally
			{
				if (ms != null)
					ms.Close();
			}
		
			return true;
		}

		public bool OnViewerActivate()
		{
			return true;
		}

		public bool OnViewerDeActivate()
		{
			return true;
		}
	}
}
