/*
 * Hosts a TX Text Control editor with its status bar, and loads RTF bytes into it. The constructor
 * builds both controls, hooks Load and forces handle creation. On Load, the status bar is attached
 * to the editor and the page view, margins and page size are set. LoadStream goes through the
 * TextControl property and decodes the bytes before loading them as rich text.
 */
namespace BriraFen.Dallelio.Gui
{
	using System;
	using System.Drawing;
	using System.Text;
	using System.ComponentModel;
	using System.Windows.Forms;
	using TXTextControl;

	/// <summary>
	/// Summary description for ctlEditor.
	/// </summary>
	public class ctlEditor : System.Windows.Forms.UserControl
	{
		#region XTextControl Variables
		protected TXTextControl.StatusBar statusBar;
		protected TextControl textControl;

		protected CssSaveMode cssSaveMode;
		protected StreamType streamType;

		protected string cssFileName = string.Empty;
		protected string filename = string.Empty;
		#endregion

		#region XTextControl Properties

		public bool InXMLMode 
		{
			get 
			{ 
				// True only while streamType is the XML format.
				return (this.streamType == StreamType.XMLFormat);
			} 
		}

		#endregion

		#region XTextControl private Properties

		private CssSaveMode CSSSaveMode
		{
			get
			{
				return this.cssSaveMode; 
			}
			set
			{
				this.cssSaveMode = value;
			}
		}

		private string CSSFileName
		{
			get
			{ 
				return this.cssFileName; 
			}
			set
			{
				this.cssFileName = value;
			}
		}
		#endregion

		#region XTextControl Public Method & Peroperty

		/// <summary>
		/// Returns the hosted editor. The catch path creates the control and reattaches the status
		/// bar before returning the same field.
		/// </summary>
		public TextControl TextControl
		{
			get
			{
	            try
				{
					return this.textControl; 
				}
				catch
				{
					this.CreateControl();                
					this.textControl.StatusBar = this.statusBar;
				}
				return this.textControl;
			}
		}

		public TXTextControl.StatusBar StatusBar
		{
			get 
			{ 
				return this.statusBar; 
			}
		}

		public bool LoadStream(Byte[] stream, string type)
		{
            this.TextControl.Selection.Start = -1;
			// Only the type "rtf" is loaded; any other type leaves the editor unchanged and still
			// returns true.
			if (type == "rtf")
			{
				string sRTF = string.Empty;
				// Bytes are decoded with the system's default ANSI code page before being handed
				// over as an RTF string.
				sRTF = System.Text.Encoding.Default.GetString(stream);
				this.TextControl.Load(sRTF, StringStreamType.RichTextFormat);
			}
			
			return true;
		}
		#endregion

		# region Constructor
		public ctlEditor()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			this.Load += new System.EventHandler(XTextControl_Load);				
			// Forces handle creation so the editor can be used before the control is shown.
			this.CreateControl();
		}
		#endregion

		#region IDisposable
		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
        
		#region Generated Code
		
		private System.ComponentModel.Container components = null;

		private void InitializeComponent()
		{
			this.statusBar = new TXTextControl.StatusBar();
			this.textControl = new TXTextControl.TextControl();
			this.SuspendLayout();
			// 
			// statusBar
			// 
			this.statusBar.Dock = System.Windows.Forms.DockStyle.Bottom;

			this.statusBar.Location = new System.Drawing.Point(0, 223);
			this.statusBar.Name = "statusBar";
			this.statusBar.Size = new System.Drawing.Size(342, 23);
			this.statusBar.TabIndex = 2;
			// 
			// textControl
			// 
			this.textControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.textControl.Font = new System.Drawing.Font("Arial", 10F);
			this.textControl.Location = new System.Drawing.Point(0, 0);
			this.textControl.Name = "textControl";
			this.textControl.Size = new System.Drawing.Size(342, 223);
			this.textControl.TabIndex = 3;
			this.textControl.ViewMode = TXTextControl.ViewMode.PageView;
			// 
			// XTextControl
			// 
			this.Controls.Add(this.textControl);
			this.Controls.Add(this.statusBar);
			this.Name = "XTextControl";
			this.Size = new System.Drawing.Size(342, 246);
			this.ResumeLayout(false);
		}

		#endregion

		#region Event-Handler
		private void XTextControl_Load(object sender, System.EventArgs e)
		{
			// The status bar is attached here as well as in the TextControl getter's catch path.
			this.textControl.StatusBar = this.statusBar;

			this.setpageFormat();
		}
		#endregion

		#region Private Methods
		private void setpageFormat()
		{
			try
			{
				this.textControl.ViewMode = ViewMode.PageView;
				textControl.PageMargins.Left = 98;
				textControl.PageMargins.Right = 98;
				textControl.PageMargins.Top = 98;
				textControl.PageMargins.Bottom = 78;
				textControl.PageSize = new System.Drawing.Size(826, 1169);
			}
			catch(Exception e)
			{
				// A bare throw passes the original exception on with its stack trace unchanged.
				throw;
			}
		}
		#endregion
	}
}
