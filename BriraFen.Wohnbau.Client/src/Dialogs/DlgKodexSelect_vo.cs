/*
 * Builds the window for choosing a code template: a list control fills the form, with OK and
 * cancel buttons below it, all created once by the constructor.
 */
#region Using

using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Controls;

#endregion

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Dialogfenster für das Anzeigen der vorhandenen Kodex-Vorlagen 
	/// </summary>
	public class DlgKodexSelect_vo : DlgBaseClass
	{
		#region eigene Komponenten
	
		protected System.Windows.Forms.Button pb_ok;
		protected System.Windows.Forms.Button pb_exit;
		protected BriraFen.Wohnbau.Client.Controls.KodexVorlageListe kodexListe;
		private System.ComponentModel.Container components = null;
		#endregion

		#region Initialisierung

		public DlgKodexSelect_vo()
		{
            InitializeComponent();
		}

		#endregion Initialisierung
		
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

		/// <summary>
		/// The buttons keep the default Top and Left anchoring, so on resize only the list,
		/// anchored on all four sides, stretches.
		/// </summary>
		private void InitializeComponent()
		{
			this.pb_ok = new System.Windows.Forms.Button();
			this.pb_exit = new System.Windows.Forms.Button();
			this.kodexListe = new BriraFen.Wohnbau.Client.Controls.KodexVorlageListe();
			this.SuspendLayout();
			// 
			// pb_ok
			// 
			this.pb_ok.Location = new System.Drawing.Point(70, 186);
			this.pb_ok.Name = "pb_ok";
			this.pb_ok.TabIndex = 0;
			this.pb_ok.Text = "&OK";
			// 
			// pb_exit
			// 
			this.pb_exit.Location = new System.Drawing.Point(148, 186);
			this.pb_exit.Name = "pb_exit";
			this.pb_exit.TabIndex = 1;
			this.pb_exit.Text = "&Abbrechen";
			// 
			// kodexListe
			// 
			this.kodexListe.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right;
			this.kodexListe.Location = new System.Drawing.Point(4, 4);
			this.kodexListe.Name = "kodexListe";
			this.kodexListe.Size = new System.Drawing.Size(216, 176);
			this.kodexListe.TabIndex = 2;
			// 
			// DlgKodexSelect_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(226, 213);
			this.Controls.Add(this.kodexListe);
			this.Controls.Add(this.pb_exit);
			this.Controls.Add(this.pb_ok);
			this.MinimizeBox = false;
			this.Name = "DlgKodexSelect_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kodex wählen...";
			this.ResumeLayout(false);

		}
	}
}
