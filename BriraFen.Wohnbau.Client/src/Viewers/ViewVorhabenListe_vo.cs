using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Client.Common.Viewers;

namespace  BriraFen.Wohnbau.Client.Viewers
{
	/// <summary>
	/// Summary description for ViewVorhabenListe_vo.
	/// </summary>
	public class ViewVorhabenListe_vo : ViewerBase
	{
		protected WohnbauListView lvVorhabenListe;

		private System.ComponentModel.Container components = null;

		public ViewVorhabenListe_vo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lvVorhabenListe = new BriraFen.Wohnbau.Client.Helpers.WohnbauListView();
			this.SuspendLayout();
			// 
			// lvVorhabenListe
			// 
			this.lvVorhabenListe.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.lvVorhabenListe.FullRowSelect = true;
			this.lvVorhabenListe.GridLines = true;
			this.lvVorhabenListe.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvVorhabenListe.Location = new System.Drawing.Point(6, 6);
			this.lvVorhabenListe.MultiSelect = false;
			this.lvVorhabenListe.Name = "lvVorhabenListe";
			this.lvVorhabenListe.Size = new System.Drawing.Size(454, 336);
			this.lvVorhabenListe.TabIndex = 0;
			this.lvVorhabenListe.View = System.Windows.Forms.View.Details;
			// 
			// ViewVorhaben_vo
			//
			this.Controls.Add(this.lvVorhabenListe);
			this.Name = "ViewVorhaben_vo";
			this.Size = new System.Drawing.Size(468, 350);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
