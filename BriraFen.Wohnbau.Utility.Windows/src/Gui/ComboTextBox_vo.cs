/*
 * Designer-built base of ComboTextBox: a label on the left shows the current item's label, and a
 * small flat button anchored at the top right opens the item menu when clicked. Both are protected
 * so the subclass can use them.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	public class ComboTextBox_vo : System.Windows.Forms.UserControl
	{
		protected System.Windows.Forms.Label lbLabel;
		protected System.Windows.Forms.Button pbDown;
		private System.ComponentModel.Container components = null;

		public ComboTextBox_vo()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if ( components != null ) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbLabel = new System.Windows.Forms.Label();
			this.pbDown = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbLabel
			// 
			this.lbLabel.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.lbLabel.Location = new System.Drawing.Point(1, 1);
			this.lbLabel.Name = "lbLabel";
			this.lbLabel.Size = new System.Drawing.Size(77, 23);
			this.lbLabel.TabIndex = 2;
			this.lbLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbDown
			// 
			this.pbDown.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.pbDown.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbDown.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pbDown.Location = new System.Drawing.Point(78, 1);
			this.pbDown.Name = "pbDown";
			this.pbDown.Size = new System.Drawing.Size(13, 19);
			this.pbDown.TabIndex = 3;
			this.pbDown.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ComboTextBox_vo
			// 
			this.Controls.Add(this.pbDown);
			this.Controls.Add(this.lbLabel);
			this.Name = "ComboTextBox_vo";
			this.Size = new System.Drawing.Size(94, 22);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
