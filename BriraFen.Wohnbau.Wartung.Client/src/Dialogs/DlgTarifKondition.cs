using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility;
using static BriraFen.Wohnbau.Bll.Bausparkasse;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Dialog zum Bearbeiten einer Tarifkondition.
	/// </summary>
	public class DlgTarifKondition : DlgTarifKondition_vo
	{
		private TarifVorlage.TarifKondition kondition = null;
		/// <summary>
		/// Konstruktor. Initialisiert den Dialog.
		/// </summary>
		public DlgTarifKondition()
		{
			this.Load += new EventHandler(DlgTarifKondition_Load);
		}

		/// <summary>
		/// Returns or sets Kondition
		/// </summary>
		/// <exception cref="NullReferenceException">
		/// Exception is throwen if Kondition isn't initialized.
		/// </exception>
		internal TarifVorlage.TarifKondition Kondition
		{
			get
			{
				if (this.kondition == null)
				{
					throw new NullReferenceException("Kondition nicht initialisiert!");
				}
				return this.kondition;
			}
			set
			{
				this.kondition = value;
			}
		}

		#region Methoden, Ereignisse
		/// <summary>
		/// Methode handelt das Ladeereignis
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DlgTarifKondition_Load(object sender, System.EventArgs e)
		{
			pbOK.Click += new EventHandler(this.pbOK_Click);
			pbAbbruch.Click += new EventHandler(this.pbAbbruch_Click);
			this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;

			tbFaktor.Value = Kondition.Faktor;
			tbLaufzeit.Value = Kondition.Laufzeit;
			tbOrdinal.Value = Kondition.Ordinal;
		}

		/// <summary>
		/// Methode handelt das Click-Ereignis des Ok-Buttons.
		/// Hier werden die eingegebenen Daten in die Kondition übernommen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void pbOK_Click(object sender, EventArgs e)
		{
			Kondition.Faktor = tbFaktor.Value;
			Kondition.Laufzeit = (int)tbLaufzeit.Value;
			Kondition.Ordinal = (int)tbOrdinal.Value;

			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Methode handelt das Click-Ereignis des Abbruch-Buttons.
		/// Die Aenderungen an der Kondition werden nicht ueber-nommen.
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
