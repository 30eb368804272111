/*
 * Dialog that edits an absolute cost item priced by volume. Kubatur (stored as Multiplikator)
 * times Preis (stored as Betrag) is shown live as Neuherstellungswert. The caller assigns
 * KostenItem, may set Label, and may call Edit to prefill the fields. OK writes name, volume and
 * price back only when none of them is empty or zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgKubatur : DlgKubatur_vo
	{
		private BriraFen.Wohnbau.Bll.KostenItemAbsolut item;
		private System.Windows.Forms.ToolTip tt;

		#region Constructer/Load/Property

		public DlgKubatur()
		{
			
			this.Load += new System.EventHandler(DlgFlaeche_Load);
		
			// These handlers are wired in the constructor, not in Load, so values filled by Edit
			// before the dialog is shown already update the product field.
			this.tbKubatur.TextChanged += new EventHandler(tbKubatur_TextChanged);
			this.tbPreis.TextChanged += new EventHandler(tbPreis_TextChanged);
		}

		private void DlgFlaeche_Load(object sender, EventArgs e)
		{
			string ImgLocation = String.Empty;
			System.Drawing.Icon appIcon = null;

			try
			{
				ImgLocation = "BriraFen.Wohnbau.Resourcen.Images";
				appIcon = (System.Drawing.Icon)(Resourcer.GetObject(ImgLocation, "ico_app"));
				this.Icon = appIcon;

				ico.Image = Resourcer.GetBitmap(ImgLocation, "money");

				tt = new ToolTip();
				tt.SetToolTip(tbBezeichnung, "Bezeichnung der Fläche");
				tt.SetToolTip(tbKubatur, "Ausmaß der Fläeche");
				tt.SetToolTip(tbNeuherstellungswert, "Neuherstellungswert der Fläche");
				tt.SetToolTip(tbPreis, "Preis der Fläche");

				pbOk.Click += new EventHandler(pbOk_Click);
				pbAbbrechen.Click += new EventHandler(pbAbbrechen_Click);
			}
			catch (Exception ex)
			{
				// Failures while loading resources or attaching handlers are wrapped in a
				// WohnbauException.
				throw new WohnbauException("adsfsd", ex);
			}
		}

		/// <summary>
		/// Requires KostenItem to be set. Setting the two numeric texts fires TextChanged, so
		/// Neuherstellungswert is also filled.
		/// </summary>
		public void Edit()
		{
			tbBezeichnung.Text = this.KostenItem.Bezeichnung;
			this.tbKubatur.Text = this.KostenItem.Multiplikator.ToString();
			this.tbPreis.Text = this.KostenItem.Betrag.ToString();
		}

		/// <summary>
		/// Write-only: for example, "Keller" gives the title "Keller - Kubatur" and also labels the
		/// group box.
		/// </summary>
		public string Label
		{
			set
			{
				this.Text = value + " - Kubatur";
				grpKosten.Text = value;
			}
		}

		public BriraFen.Wohnbau.Bll.KostenItemAbsolut KostenItem
		{
			get
			{
				if (item == null)
					throw new System.NullReferenceException("DlgFlaeche.KostenItem nicht initialisiert.");
				return item;
			}
			set
			{
				item = value;
			}
		}

		#endregion
		private void pbOk_Click(object sender, EventArgs e)
		{
			try
			{
				// Only an exact zero is rejected, so negative values pass. The name is not
				// trimmed, so a value of spaces is accepted.
				if (tbBezeichnung.Text == String.Empty || tbKubatur.Value == (decimal)0.0 || tbPreis.Value == (decimal)0.0)
				{
					MessageBox.Show(this, "Bitte befüllen Sie alle erforderlichen Felder!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				this.KostenItem.Bezeichnung = tbBezeichnung.Text;
				this.KostenItem.Multiplikator = tbKubatur.Value;
				// The unit price is stored; the computed product itself is not written to the
				// item.
				this.KostenItem.Betrag = tbPreis.Value;

				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				throw new WohnbauException("DlgKubatur.pbOK_Click",ex);
			}
		}

		private void pbAbbrechen_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
		}

		/// <summary>
		/// Example: a Kubatur of 120 and a Preis of 85.5 display 10260.0.
		/// </summary>
		private void tbKubatur_TextChanged(object sender, EventArgs e)
		{
			decimal ntw = this.tbKubatur.Value * this.tbPreis.Value;
			this.tbNeuherstellungswert.Text = ntw.ToString();
		}

		/// <summary>
		/// Performs the same recomputation as the Kubatur handler, so a change to either input
		/// refreshes the product.
		/// </summary>
		private void tbPreis_TextChanged(object sender, EventArgs e)
		{
			decimal ntw = this.tbKubatur.Value * this.tbPreis.Value;
			this.tbNeuherstellungswert.Text = ntw.ToString();
		}
	}
}
