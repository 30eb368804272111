using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Framework.Common;
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui
{
	public class tabKontakte_vo:UserControlBaseClass
	{
		#region InitialisationAll
		
		public tabKontakte_vo():base()
		{
			
			//Dieser Aufruf ist für den Designer erforderlich.
			InitializeComponent();
			
		}
		
		//UserControl überschreibt den Löschvorgang zum Bereinigen der Komponentenliste.
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Windows Form Designer generated code
		
		//Das folgende ist für den Windows Form-Designer erforderlich.
		protected BriraFen.Framework.UI.Controls.XListView lv;

		//NOTE: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
		//Sie kann mit dem Windows Form-Designer modifiziert werden.
		//Verwenden Sie nicht den Code-Editor zur Bearbeitung.
		private System.ComponentModel.Container components = null;
		
		private void InitializeComponent()
		{
			this.lv = new BriraFen.Framework.UI.Controls.XListView();
			this.SuspendLayout();
			// 
			// lv
			// 
			this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.GridLines = true;
			this.lv.Name = "lv";
			this.lv.Size = new System.Drawing.Size(468, 384);
			this.lv.TabIndex = 0;
			this.lv.View = System.Windows.Forms.View.Details;
			// 
			// tabKontakte_vo
			// 
			this.Controls.Add(this.lv);
			this.Name = "tabKontakte_vo";
			this.Size = new System.Drawing.Size(468, 384);
			this.ResumeLayout(false);
		}
		
		#endregion
		
	}
}
