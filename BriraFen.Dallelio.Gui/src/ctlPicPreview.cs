/*
 * Shows a document's image bytes in the inherited picture box. Content must be set before the
 * control's Load event fires, because the getter throws while it is null. On Load, the bytes are
 * wrapped in a stream, decoded into an image, and the picture box is resized to the image's pixel
 * size. DocTyp only stores a value and is not used in the loading.
 */
namespace BriraFen.Dallelio.Gui
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
    using BriraFen.Dallelio.BusinessObjects;

	/// <summary>
	/// Summary description for ctlPicPreview.
	/// </summary>
    public class ctlPicPreview : ctlPicPreview_vo
	{
		#region Private Members
        private byte[] content = null;
        private Dokument.Typ docTyp = Dokument.Typ.GetTypById(0);
		#endregion

		#region Public Properties
        public Dokument.Typ DocTyp
        {
            get { return docTyp; }
            set { docTyp = value; }
        }
        public byte[] Content
        {
            get
            {
                if (content == null)
                {
                    throw new NullReferenceException("Content nicht initialisiert!");
                }
                return content;
            }
            set { content = value; }
        }
		#endregion

		# region Constructor
		public ctlPicPreview()
		{
			this.Load += new System.EventHandler(ctlPicPreview_Load);
        }
		#endregion

		#region Event-Handlers
		private void ctlPicPreview_Load(object sender, System.EventArgs e)
		{
			System.IO.MemoryStream memStream = null;
			// The stream is left open, as Image.FromStream needs it for as long as the image is
			// used.
			memStream = new System.IO.MemoryStream(this.Content,0,this.Content.Length);
			this.picBox.Image = Image.FromStream(memStream);
			// The box takes the image's width and height in pixels.
			this.picBox.Dock = DockStyle.None;
			this.picBox.Width = this.picBox.Image.Width;
			this.picBox.Height = this.picBox.Image.Height;
		}
		#endregion
	}
}
