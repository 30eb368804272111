using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;


namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Zuständig für die Bearbeitung von Pauschalbeträgen
	/// </summary>
	public class DlgPauschal : Client.Common.Dialoge.DlgPauschal_vo
	{
		#region Felder


		/// <summary>
		/// Daten, die dem Benutzer zur Bearbeitung angezeigt werden
		/// </summary>
		private KostenItemAbsolut item;

		/// <summary>
		/// ToolTips zu den Steuerelementen
		/// </summary>
		private ToolTip tt;


		#endregion


		#region Konstruktor	

		/// <summary>
		/// Initialisiert die Instanz
		/// </summary>
		public DlgPauschal()
			: base()
		{
			this.Load += new System.EventHandler(DlgFlaeche_Load);
			this.Disposed += new System.EventHandler(DlgPauschal_Disposed);
			
		}

		#endregion


		#region Eventhandler

		/// <summary>
		/// Initialisierung beim Öffnen des Dialoges
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void DlgFlaeche_Load(object sender, 
			System.EventArgs e)
		{
			string assemblyResource = string.Empty;
			System.Drawing.Icon ImageResource = null;

			try
			{
				assemblyResource = "BriraFen.Wohnbau.Resourcen.Images";
				ImageResource = (System.Drawing.Icon)Resourcer.GetObject(assemblyResource, "ico_app");
				this.Icon = ImageResource;
				this.ico.Image = Resourcer.GetBitmap(assemblyResource, "money");

				// ToolTips initialisieren
				this.tt = new ToolTip();
				this.tt.SetToolTip(this.tbBezeichnung, "Bezeichnung der Fläche");
				this.tt.SetToolTip(this.tbNeuherstellungswert, "Neuherstellungswert der Fläche");

				this.pbOk.Click +=new System.EventHandler(this.pbOk_Click);
				this.pbAbbrechen.Click +=new System.EventHandler(this.pbAbbrechen_Click);
				
			}
			catch (Exception exc)
			{
				throw new WohnbauException("adsfsd", exc);
			}
		}

		/// <summary>
		/// Gibt die ToolTips beim Freigeben des Dialoges frei
		/// </summary>
		/// <param name="sender">Object</param>
		/// <param name="e">EventArgs</param>
		private void DlgPauschal_Disposed(object sender,
			System.EventArgs e)
		{
			if (this.tt != null)
			{
				this.tt.Dispose();
				this.tt = null;
			}
		}

		#endregion


		#region Methoden

		/// <summary>
		/// Daten in die Steuerelemente laden
		/// </summary>
		public void Edit()
		{
			this.tbBezeichnung.Text = this.KostenItem.Bezeichnung;
			this.tbNeuherstellungswert.Text = this.KostenItem.Betrag.ToString();
		}

		#endregion



		#region read / write properties

		/// <summary>
		/// Setter Dialog- und GroupBox-Header
		/// </summary>
		public string Label
		{
			set
			{
				base.Text = value + " - Pauschalbetrag";
				this.grpKosten.Text = value;
			}
		}

		/// <summary>
		/// Getter/Setter Eigenschaft KostenItem
		/// </summary>
		public KostenItemAbsolut KostenItem
		{
			get
			{
				if (this.item == null)
				{
					throw new System.NullReferenceException("DlgFlaeche.KostenItem nicht initialisiert.");
				}
				return this.item;
			}
			set
			{
				this.item = value;
			}
		}
		
		#endregion

		#region Eventhandler pbButtons
		private void pbOk_Click(object sender,
			EventArgs e)
		{
			try
			{
				if (this.tbNeuherstellungswert.Value == 0.0M ||
					this.tbBezeichnung.Text == string.Empty)
				{
					MessageBox.Show(this, "Bitte befüllen Sie alle erforderlichen Felder!", "Fehler",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
				this.KostenItem.Bezeichnung = this.tbBezeichnung.Text;
				this.KostenItem.Betrag = this.tbNeuherstellungswert.Value;
				
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception exc)
			{
				throw new WohnbauException("pbOK_Click", exc);
			}
		}

		private void pbAbbrechen_Click(object sender,
			EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
		}
		#endregion
	}
}
