using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility;
using static BriraFen.Wohnbau.Bll.Bausparkasse;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Dialog zum Bearbeiten einer Tarifvorlage.
	/// </summary>
	public class DlgTarifVorlage : DlgTarifVorlage_vo
	{
		private TarifVorlage tarifVorlage = null;
		/// <summary>
		/// Konstruktor. Initialisiert den Dialog.
		/// </summary>
		public DlgTarifVorlage()
		{
			this.Load += new EventHandler(DlgTarifVorlage_Load);
		}

		/// <summary>
		/// Returns or sets TarifVorlage
		/// </summary>
		/// <exception cref="NullReferenceException">
		/// Exception is throwen if TarifVorlage isn't initialized.
		/// </exception>
		public TarifVorlage TarifVorlage
		{
			get
			{
				if (this.tarifVorlage == null)
				{
					throw new NullReferenceException("TarifVorlage nicht initialisiert!");
				}
				return this.tarifVorlage;
			}
			set
			{
				this.tarifVorlage = value;
			}
		}

		#region Methoden, Ereignisse
		/// <summary>
		/// Methode handelt das Ladeereignis
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DlgTarifVorlage_Load(object sender, System.EventArgs e)
		{
			pbOK.Click += new EventHandler(this.pbOK_Click);
			pbAbbruch.Click += new EventHandler(this.pbAbbruch_Click);
			this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;

			tbBezeichnung.Text = TarifVorlage.Name;
			chkAktiv.Checked = TarifVorlage.IsActive;
			tbDarlehen.Value = TarifVorlage.Darlehen;
			tbLaufzeit.Value = TarifVorlage.Laufzeit;
			tbText.Text = TarifVorlage.Text;
			tbOrdinal.Value = Convert.ToDecimal(TarifVorlage.Ordinal);

			// Wenn es nur einen aktiven Tarif gibt und dies der aktuelle
			// ist, wird ein Deaktivieren unterbunden
			if (TarifVorlage.Bausparkasse.Tarife.Aktive.Count == 1 && (TarifVorlage.Id).ToString().ToLower() == TarifVorlage.Bausparkasse.Tarife.Aktive[0].Id.ToString().ToLower())
			{
				chkAktiv.Enabled = false;
			}
		}

		/// <summary>
		/// Methode handelt das Click-Ereignis des Ok-Buttons.
		/// Hier werden die eingegebenen Daten in den entsprechenden
		/// DomainObject übernommen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pbOK_Click(object sender, EventArgs e)
		{
			TarifVorlage.Name = tbBezeichnung.Text;
			TarifVorlage.Darlehen = tbDarlehen.Value;
			TarifVorlage.Laufzeit = (int)tbLaufzeit.Value;
			TarifVorlage.Text = tbText.Text;
			TarifVorlage.Aktiv = chkAktiv.Checked ? 1 : 0;
			TarifVorlage.Ordinal = (int)tbOrdinal.Value;
			
			TarifVorlage.SetChanged();

			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Methode handelt das Click-Ereignis des Abbruch-Buttons.
		/// Die Aenderungen am DomainObject werden nicht ueber-nommen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pbAbbruch_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Abort;
		}
		#endregion
	}
}
