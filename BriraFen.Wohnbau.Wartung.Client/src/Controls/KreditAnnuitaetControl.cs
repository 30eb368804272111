/*
 * Edits the annuity loan defaults in Bll.Registry.Instance.Annuitaetenkredit as a client hosted by
 * ViewKrediteSonstiges. Scatter copies the registry values into the text boxes and fee combo, and
 * Commit writes them back; the viewer calls Scatter after adding the control and Commit before
 * replacing it.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	public class KreditAnnuitaetControl : KreditAnnuitaetControl_vo , Viewers.ViewKrediteSonstiges.IKreditViewerClient
	{
		#region fields

		Adam adam;

		#endregion

		#region KonstruktorDestruktor

		public KreditAnnuitaetControl()
		{
		}

		#endregion

		#region IKreditViewer

		public Adam Adam
		{
			get
			{
				return this.adam;
			}
			set
			{
				this.adam= value;
			}
		}
				
		/// <summary>
		/// Nothing is written unless Adam was assigned; the combo's Id value is turned back into a
		/// Guid through its string form.
		/// </summary>
		public void Commit()
		{
			if(adam!=null)
			{
				Bll.Registry.Instance.Annuitaetenkredit.Laufzeit = tbLaufzeit.Value;
				Bll.Registry.Instance.Annuitaetenkredit.Abschlussspesen = tbASpesen.Value;
				Bll.Registry.Instance.Annuitaetenkredit.KalkZinssatz = tbKalkZinssatz.Value;
				Bll.Registry.Instance.Annuitaetenkredit.Spesenberechnung= new Guid (this.cboSpesen.SelectedValue.ToString());
			}
		}

		public void Scatter()
		{
			tbLaufzeit.Value = Bll.Registry.Instance.Annuitaetenkredit.Laufzeit;
			tbASpesen.Value = Bll.Registry.Instance.Annuitaetenkredit.Abschlussspesen;
			tbKalkZinssatz.Value =Bll.Registry.Instance.Annuitaetenkredit.KalkZinssatz;

			// DisplayMember and ValueMember follow DataSource, and SelectedValue is set last so
			// the list already exists to select from.
			this.cboSpesen.DataSource = Bll.KreditAnnuitaet.Spesenberechnung.Typen;
			this.cboSpesen.DisplayMember="Bezeichnung";
			this.cboSpesen.ValueMember="Id";
			this.cboSpesen.SelectedValue = Bll.Registry.Instance.Annuitaetenkredit.Spesenberechnung;

		}
		#endregion
	}
}
