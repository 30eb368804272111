using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Framework.Common;
using BriraFen.Framework.Interfaces;
using BriraFen.Dallelio.BusinessObjects.Interfaces;
using BriraFen.Dallelio.BusinessObjects;


namespace BriraFen.Dallelio.Gui
{
	public class tabDokumente_vo:System.Windows.Forms.UserControl
	{
		#region Init
		
		public tabDokumente_vo():base()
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
		protected Dallelio.Gui.ctlDokumente ctlDokumente;

		//NOTE: Die folgende Prozedur ist für den Windows Form-Designer erforderlich.
		//Sie kann mit dem Windows Form-Designer modifiziert werden.
		//Verwenden Sie nicht den Code-Editor zur Bearbeitung.
		private System.ComponentModel.Container components = null;

		private void InitializeComponent()
		{
			this.ctlDokumente = new Dallelio.Gui.ctlDokumente();
			this.SuspendLayout();
			// 
			// ctlDokumente
			// 
			this.ctlDokumente.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlDokumente.EditObject = null;
			this.ctlDokumente.Location = new System.Drawing.Point(0, 0);
			this.ctlDokumente.Name = "ctlDokumente";
			this.ctlDokumente.Size = new System.Drawing.Size(354, 362);
			this.ctlDokumente.TabIndex = 0;
			// 
			// tabDokumente_vo
			// 
			this.Controls.Add(this.ctlDokumente);
			this.Name = "tabDokumente_vo";
			this.Size = new System.Drawing.Size(354, 362);
			this.ResumeLayout(false);
		}
		
		#endregion
		
	}
}
