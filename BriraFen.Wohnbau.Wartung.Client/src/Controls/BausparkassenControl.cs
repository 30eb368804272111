/*
 * A user control for maintaining building-society tariffs as a three-level master/detail view. The
 * combo box lists the Bausparkasse entries, and the selected entry feeds its tariff templates into
 * the TarifVorlagenControl. That control's Changed event then passes the chosen template's
 * conditions to the TarifKonditionenControl. Assigning Collection raises the private Initialized
 * event, which rebinds the combo box. Adam must be set before use, because its setter passes it on
 * to both child controls. The link labels import tariffs from a file or a configured URL, then
 * reassign Collection and replay the selection handler so every pane refreshes; another link
 * exports the data to a .tarife file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections;

using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	/// <summary>
	/// Zusammenfassung für BausparkassenControl.
	/// </summary>
	public class BausparkassenControl : BausparkassenControl_vo
	{
		private Bausparkasse.Collection coll = null;
		/// <summary>
		/// Raised only by the Collection setter; its single subscriber rebinds the combo box.
		/// </summary>
		private event EventHandler Initialized;
		/// <summary>
		/// Raised with the selected Bausparkasse as sender (null when nothing is selected), before
		/// the tariff pane is updated.
		/// </summary>
		internal event EventHandler Changed;
        private Adam adam = null;
		
		public BausparkassenControl()
		{
			this.Initialized += new EventHandler(this.BausparkassenControl_Initialized);
			this.Load += new EventHandler(this.BausparkassenControl_Load);
		}

		public Adam Adam
		{
			get
			{
                if (adam == null)
                    throw new NullReferenceException("Adam nicht initialisiert!");

                return adam;
			}
			set
			{
                adam = value;
                // Both child getters throw when their fields are null, so Adam can only be
                // assigned once the child controls exist.
                this.Tarife.Adam = value;
                this.Konditionen.Adam = value;
			}
		}

		private TarifVorlagenControl Tarife
		{
			get
			{
                if (tarife == null)
                    throw new NullReferenceException("Tarife nicht initialisiert!");

				return tarife;
			}
		}

		private TarifKonditionenControl Konditionen
		{
			get
			{
                if (konditionen == null)
                    throw new NullReferenceException("Konditionen nicht initialisiert!");

				return konditionen;
			}
		}

		/// <summary>
		/// Null when nothing is selected or when the selected item is not a Bausparkasse.
		/// </summary>
		private Bausparkasse Current
		{
			get
			{
                Bausparkasse bauspar=null;

                bauspar = this.cboBausparkasse.SelectedItem as Bausparkasse;
                return bauspar;
			}
		}

        /// <summary>
        /// Each read builds a new ArrayList from Collection, so the binding reflects the
        /// collection's contents at the moment of binding.
        /// </summary>
        private IList List
        {
            get
            {
                System.Collections.ArrayList list = new System.Collections.ArrayList();

                foreach (Bausparkasse bauspar in this.Collection)
                {
                    list.Add(bauspar);
                }
                return list;
            }
        }

        internal Bausparkasse.Collection Collection
		{
			get 
			{
                if (coll == null)
                    throw new NullReferenceException("Collection nicht initialisiert!");
                else
                {
                    return coll;
                }
			}
			set 
			{
                // Initialized fires on every assignment, even with the same instance; the refresh
                // handlers rely on this by assigning Collection to itself.
                coll = value;

                if (this.Initialized != null)
                    this.Initialized(this, EventArgs.Empty);
			}
		}

		private void SaveTarife()
		{
			SaveFileDialog objDialog = null;

            objDialog = new SaveFileDialog();
			objDialog.Filter = "Tarifdatei (*.tarife)|*.tarife";
			objDialog.FilterIndex = 0;
			objDialog.AddExtension = true;
			// The suggested name contains today's date in the current culture's short date format.
			objDialog.FileName = string.Format("bausparkassen ({0}).tarife", DateTime.Today.ToShortDateString());
			objDialog.RestoreDirectory = true;
			objDialog.Title = "Tarifdatei erstellen...";
			try
			{
				// The dialog is disposed in finally, whether the user cancels or the export
				// throws.
				DialogResult result = objDialog.ShowDialog(this);
			
				if (result == DialogResult.OK)
				{
					Bausparkasse.WriteToXml(this.Adam.Mandant, objDialog.FileName);
				}
			}
			finally
			{
				objDialog.Dispose();
			}

		}


        private void LoadTarife()
		{
            OpenFileDialog dialog = null;

            dialog = new OpenFileDialog();
            dialog.Filter = "Tarifdatei (*.tarife)|*.tarife";
            dialog.FilterIndex = 0;
            dialog.RestoreDirectory = true;
            dialog.Title = "Tarifdatei anwenden...";
            try
            {
            DialogResult result=dialog.ShowDialog(this);
            int retInt = -1;

			if (result == DialogResult.OK)
			{
                try 
                {
                    // A return value of 0 produces the "no new version" notice; any other value
                    // shows nothing.
                    retInt = Bausparkasse.ReadFromXml(this.Adam.Mandant, dialog.FileName);

                    if (retInt == 0)
                        MessageBox.Show(this, "Keine neue Version verfügbar!", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                catch (System.IO.IOException ioe)
                {
                    // IO and SQL errors propagate out of the method, so Commit below runs only
                    // after a read that did not throw.
                    throw ioe;
                }
                catch (SqlException sqle)
                {
                    throw sqle;
                }
                
                // The commit also runs when retInt is 0.
                this.Adam.Commit();
            }
            }
            finally
            {
                dialog.Dispose();
            }
        }

        private void BausparkassenControl_Initialized(object sender, System.EventArgs e)
		{
			// Bausparkassen in die Combobox laden
            try
            {
                this.cboBausparkasse.DataSource = this.List;
            }
            catch (System.Exception e1)
            {
                throw e1;
            }
		}

		private void BausparkassenControl_Load(object sender, System.EventArgs e)
		{
            // The combo box shows each entry's Name and uses Kuerzel as its value.
            this.cboBausparkasse.DisplayMember = "Name";
            this.cboBausparkasse.ValueMember = "Kuerzel"; 
      
			this.Tarife.Changed += new EventHandler(this.Tarife_Changed);
			this.cboBausparkasse.SelectedIndexChanged += new EventHandler(this.cboBausparkasse_SelectedIndexChanged);
            this.lnkLoadTarife.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkLoadTarife_LinkClicked);
            this.lnkLoadFromUrl.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkLoadFromUrl_LinkClicked);
            this.lnkWriteTarife.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkWriteTarife_LinkClicked);

            // The export link is shown only when AppSettings.TarifWartung is set; both import
            // links are always visible.
            this.lnkWriteTarife.Visible = AppSettings.TarifWartung;
		}

		/// <summary>
		/// Event wird gefeuert wenn die aktuelle Bausparkasse geändert wird.
		/// Beim Ändern der Bausparkasse werden die Tarife der Bausparkasse in das
		/// TarifControl geladen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboBausparkasse_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            Bausparkasse cur = null;

			if (this.Changed != null)
				this.Changed(this.Current, EventArgs.Empty);

			cur = this.Current;

			// With no selection, both the tariff list and the current Bausparkasse of the tariff
			// control are cleared.
			if (cur == null)
			{
				this.Tarife.Collection = null;
				this.Tarife.CurrentBausparkasse = null;
			}
			else
			{
				this.Tarife.Collection = cur.Tarife;
				this.Tarife.CurrentBausparkasse = this.Current;
			}
		}

		/// <summary>
		/// Event wird gefeuert wenn die aktuelle Tarifvorlage geändert wird.
		/// Beim Ändern der Tarifvorlage werden deren Konditionen in das
		/// KonditionenControl geladen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Tarife_Changed(object sender, System.EventArgs e)
		{
            Bausparkasse.TarifVorlage cur = null;

            // The sender is expected to be the selected TarifVorlage; any other sender, or null,
            // clears the conditions pane.
            cur = sender as Bausparkasse.TarifVorlage;

			if (cur != null)
			{
				this.Konditionen.Konditionen = cur.Konditionen;

                this.Konditionen.CurrentTarifVorlage = cur;
			}
			else
			{
				this.Konditionen.Konditionen = null;
                this.Konditionen.CurrentTarifVorlage = null;
			}
		}

		private void lnkLoadTarife_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			LoadTarife();
            // Assigning the collection to itself raises Initialized, which rebinds the combo box
            // to the data just imported.
            this.Collection = this.Collection;

			// The selection handler is called directly, so the tariff and condition panes follow
			// the refreshed data for whatever item is now selected.
			this.cboBausparkasse_SelectedIndexChanged(sender,EventArgs.Empty);
		}

		private void lnkLoadFromUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            int ret = -1;
            string msg = string.Empty;

            try
            {
                ret=Bausparkasse.ReadFromUrlWithProxy(this.Adam.Mandant, AppSettings.TarifeUrl);

                // 1 means updated and 0 means no new version; any other value leaves msg empty,
                // and an empty message box is shown.
                if (ret == 1)
                    msg = string.Format("Bausparkassentarife\r\n{0}", "erfolgreich aktualisiert!");
                else if (ret == 0)
                    msg = "Keine neue Version verfügbar!";
                
                MessageBox.Show(this, msg, "Hinweis...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Unlike the file import, errors are shown here instead of propagated, and the
                // refresh below still runs.
                MessageBox.Show(this, string.Format("Ein Fehler ist aufgetreten\r\n{0}",ex.Message), "Fehler...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // The rebind and the selection replay run whether or not the download succeeded.
            this.Collection = this.Collection;

            this.cboBausparkasse_SelectedIndexChanged(sender, EventArgs.Empty);

		}

		private void lnkWriteTarife_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			this.SaveTarife();
		}

		
	}
}
