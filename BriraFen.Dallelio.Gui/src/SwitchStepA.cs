/*
 * First page of the switch wizard. It shows a rich-text explanation loaded from an embedded
 * resource, plus a read-only box whose text the host sets through Info. The constructor sets
 * ResourceName before the controls are built, and OnViewerLoad later uses that name to fetch the
 * resource and load it into info. IsValid is always true, so this page never stops the wizard from
 * moving on.
 */
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Framework.Wizard;
using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.Gui {
	/// <summary>
	/// Summary description for SwitchStepA.
	/// </summary>
	public class SwitchStepA : System.Windows.Forms.UserControl, IWizardPanel {
		protected string		resourceName	= string.Empty;
		protected System.Windows.Forms.RichTextBox info;
		protected System.Windows.Forms.RichTextBox tbInfo;
		private System.Windows.Forms.Form wizard = null;

		private void InitializeComponent() {
			this.tbInfo = new System.Windows.Forms.RichTextBox();
			this.info = new System.Windows.Forms.RichTextBox();
			this.SuspendLayout();
			// 
			// tbInfo
			// 
			this.tbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tbInfo.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tbInfo.ForeColor = System.Drawing.Color.RoyalBlue;
			this.tbInfo.Location = new System.Drawing.Point(3, 179);
			this.tbInfo.Name = "tbInfo";
			this.tbInfo.ReadOnly = true;
			this.tbInfo.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.tbInfo.Size = new System.Drawing.Size(340, 109);
			this.tbInfo.TabIndex = 1;
			this.tbInfo.Text = "... information ...";
			// 
			// info
			// 
			this.info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.info.Location = new System.Drawing.Point(4, 4);
			this.info.Name = "info";
			this.info.Size = new System.Drawing.Size(338, 172);
			this.info.TabIndex = 2;
			this.info.Text = "...";
			// 
			// SwitchStepA
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.info,
																		  this.tbInfo});
			this.Name = "SwitchStepA";
			this.Size = new System.Drawing.Size(348, 296);
			this.ResumeLayout(false);

		}
		public SwitchStepA() {
			ResourceName		= "SwitchStepA";
			InitializeComponent();
		}

		#region IWizardPanel Members
		public System.Windows.Forms.Form Wizard {
			get { return wizard; }
			set { wizard = value;}
		}

		public string Title { get { return "Switch Wizard"; } }
		public string SubTitle { get { return "Schritt 1"; } }

		public bool IsValid { get { return true; }}
		public string ImageResourceName { 
			get { return string.Empty; }
		}
		#endregion

		#region Accessors

		public string Info				{ set { tbInfo.Text = value; } }
		public string ResourceName		{ set { resourceName = value; } }

		#endregion

		#region IViewer interface
		
		public bool OnViewerLoad() {
			MemoryStream stream	= null;
			try {
				// Laden
				stream		= new MemoryStream((byte[])Resourcer.GetObject("BriraFen.Dallelio.Resourcen.System", resourceName));
				info.LoadFile(stream, RichTextBoxStreamType.RichText);
			
				// Infotext auf readonly setzen
				info.ReadOnly = true;
				return true;
			}
			finally {
				if (stream != null)
					stream.Close();
			}
		}

		public bool OnViewerActivate() {
			return true;
		}

		public bool OnViewerDeActivate() {
			return true;
		}
		#endregion

	}
}
