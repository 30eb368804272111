/*
 * Lays out a fixed dialog for importing a document: a name box limited to 20 characters, a link
 * label for loading the file, a green status label, a description box limited to 255 characters
 * that fills its group, and OK and cancel buttons. Unlike the backup dialog it derives straight
 * from Form, and no handlers or dialog results are set here.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Dialog: Dokument importieren.
	/// Klasse ist abgeleitet von System.Windows.Forms.Form.
	/// </summary>
	public class DlgDokument_vo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox gb;
		protected System.Windows.Forms.Label lbBezeichnung;
		protected System.Windows.Forms.TextBox tbBezeichnung;
		protected System.Windows.Forms.GroupBox gbKurzbeschreibung;
		protected System.Windows.Forms.TextBox tbKurzbeschreibung;
		protected System.Windows.Forms.Button pb_Abbruch;
		protected System.Windows.Forms.Button pb_OK;
		protected System.Windows.Forms.LinkLabel lbDateiladen;
		/// <summary>
		/// Starts visible with the success text already set, and nothing in this class hides or
		/// changes it.
		/// </summary>
		protected System.Windows.Forms.Label lbMessage;

		private System.ComponentModel.Container components = null;

		public DlgDokument_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form Designer generierter Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.gb = new System.Windows.Forms.GroupBox();
			this.lbDateiladen = new System.Windows.Forms.LinkLabel();
			this.tbBezeichnung = new System.Windows.Forms.TextBox();
			this.lbBezeichnung = new System.Windows.Forms.Label();
			this.lbMessage = new System.Windows.Forms.Label();
			this.gbKurzbeschreibung = new System.Windows.Forms.GroupBox();
			this.tbKurzbeschreibung = new System.Windows.Forms.TextBox();
			this.pb_Abbruch = new System.Windows.Forms.Button();
			this.pb_OK = new System.Windows.Forms.Button();
			this.gb.SuspendLayout();
			this.gbKurzbeschreibung.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Controls.Add(this.lbDateiladen);
			this.gb.Controls.Add(this.tbBezeichnung);
			this.gb.Controls.Add(this.lbBezeichnung);
			this.gb.Controls.Add(this.lbMessage);
			this.gb.Location = new System.Drawing.Point(2, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(348, 70);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// lbDateiladen
			// 
			this.lbDateiladen.Location = new System.Drawing.Point(6, 40);
			this.lbDateiladen.Name = "lbDateiladen";
			this.lbDateiladen.Size = new System.Drawing.Size(146, 23);
			this.lbDateiladen.TabIndex = 4;
			this.lbDateiladen.TabStop = true;
			this.lbDateiladen.Text = "Dokument laden...";
			this.lbDateiladen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.Location = new System.Drawing.Point(110, 18);
			this.tbBezeichnung.MaxLength = 20;
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(230, 20);
			this.tbBezeichnung.TabIndex = 1;
			this.tbBezeichnung.Text = "";
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.Location = new System.Drawing.Point(6, 14);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.TabIndex = 0;
			this.lbBezeichnung.Text = "Bezeichnung";
			this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbMessage
			// 
			this.lbMessage.ForeColor = System.Drawing.Color.Green;
			this.lbMessage.Location = new System.Drawing.Point(180, 42);
			this.lbMessage.Name = "lbMessage";
			this.lbMessage.Size = new System.Drawing.Size(160, 23);
			this.lbMessage.TabIndex = 4;
			this.lbMessage.Text = "Dokument erfolgreich geladen!";
			this.lbMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gbKurzbeschreibung
			// 
			this.gbKurzbeschreibung.Controls.Add(this.tbKurzbeschreibung);
			this.gbKurzbeschreibung.Location = new System.Drawing.Point(4, 74);
			this.gbKurzbeschreibung.Name = "gbKurzbeschreibung";
			this.gbKurzbeschreibung.Size = new System.Drawing.Size(348, 98);
			this.gbKurzbeschreibung.TabIndex = 1;
			this.gbKurzbeschreibung.TabStop = false;
			// 
			// tbKurzbeschreibung
			// 
			this.tbKurzbeschreibung.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbKurzbeschreibung.Location = new System.Drawing.Point(3, 16);
			this.tbKurzbeschreibung.MaxLength = 255;
			this.tbKurzbeschreibung.Multiline = true;
			this.tbKurzbeschreibung.Name = "tbKurzbeschreibung";
			this.tbKurzbeschreibung.Size = new System.Drawing.Size(342, 79);
			this.tbKurzbeschreibung.TabIndex = 0;
			this.tbKurzbeschreibung.Text = "";
			// 
			// pb_Abbruch
			// 
			this.pb_Abbruch.Location = new System.Drawing.Point(278, 176);
			this.pb_Abbruch.Name = "pb_Abbruch";
			this.pb_Abbruch.TabIndex = 2;
			this.pb_Abbruch.Text = "&Abbruch";
			// 
			// pb_OK
			// 
			this.pb_OK.Location = new System.Drawing.Point(198, 176);
			this.pb_OK.Name = "pb_OK";
			this.pb_OK.Size = new System.Drawing.Size(76, 23);
			this.pb_OK.TabIndex = 3;
			this.pb_OK.Text = "&Ok";
			// 
			// DlgDokument_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(356, 201);
			this.Controls.Add(this.pb_OK);
			this.Controls.Add(this.pb_Abbruch);
			this.Controls.Add(this.gbKurzbeschreibung);
			this.Controls.Add(this.gb);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgDokument_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Dokument";
			this.gb.ResumeLayout(false);
			this.gbKurzbeschreibung.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
