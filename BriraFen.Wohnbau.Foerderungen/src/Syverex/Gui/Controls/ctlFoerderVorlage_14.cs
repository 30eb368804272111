/*
 * Ties three combo boxes to the eco-subsidy option lists of the current template's OekoVorlage,
 * shows the amount of each chosen option and keeps a total label current. OnViewerLoad binds the
 * lists, selects the stored Ids, copies the amounts, writes the total and only then subscribes the
 * change handlers. Each handler writes the chosen item's Id back to the OekoVorlage, shows its
 * Betrag and recomputes the total. FoerderVorlage must hold a FoerderVorlage_14 before loading.
 */
using System;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    public class ctlFoerderVorlage_14 : ctlFoerderVorlage_14_vo, IViewerVorlage, IViewer
    {
        public ctlFoerderVorlage_14()
        {
        }

        /// <summary>
        /// Casts FoerderVorlage on every access, so it fails if the host stored any other type.
        /// </summary>
        private OekoVorlage_1 OekoVorlage
        {
            get { return ((FoerderVorlage_14)this.FoerderVorlage).OekoVorlage; }
        }

        #region IViewerVorlage Members
        private object foerderVorlage;
        /// <summary>
        /// Set by the host through IViewerVorlage and kept as a plain object.
        /// </summary>
        public object FoerderVorlage
	    {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
	    }
		
        #endregion


        #region IViewer Members
        public IViewer Context
        {
            get { return this; }
        }

        public bool OnViewerLoad()
        {
            cboBaukosten.DataSource = OekoVorlage.BaukostenzuschussList;
            cboBaukosten.DisplayMember = "Bezeichnung";
            // Binding the value to Id lets SelectedValue below pick the item whose Id is stored in
            // the OekoVorlage.
            cboBaukosten.ValueMember = "Id";

            cboBrennwert.DataSource = OekoVorlage.BrennwertgeraetList;
            cboBrennwert.DisplayMember = "Bezeichnung";
            cboBrennwert.ValueMember = "Id";

            cboWaermepumpe.DataSource = OekoVorlage.WaermepumpeList;
            cboWaermepumpe.DisplayMember = "Bezeichnung";
            cboWaermepumpe.ValueMember = "Id";


            cboBaukosten.SelectedValue = OekoVorlage.Baukostenzuschuss;
            cboBrennwert.SelectedValue = OekoVorlage.Brennwertgerät;
            cboWaermepumpe.SelectedValue = OekoVorlage.Waermepumpe;

            // Each amount comes from the item that the stored Id selected above.
            tbBaukosten.Value = (((OekoItem)cboBaukosten.SelectedItem).Betrag);
            tbBrennwert.Value = (((OekoItem)cboBrennwert.SelectedItem).Betrag);
            tbWaermepumpe.Value = (((OekoItem)cboWaermepumpe.SelectedItem).Betrag);


            SetLabel();


            // Subscribing only after preselection keeps the SelectedValue assignments above from
            // running the handlers and writing back.
            cboBaukosten.SelectedIndexChanged += new EventHandler(cboBaukosten_SelectedIndexChanged);
            cboBrennwert.SelectedIndexChanged += new EventHandler(cboBrennwert_SelectedIndexChanged);
            cboWaermepumpe.SelectedIndexChanged += new EventHandler(cboWaermepumpe_SelectedIndexChanged);
            

            return true;
        }

        /// <summary>
        /// Returns true without any other work, as does OnViewerActivate.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            return true;
        }

        public bool OnViewerActivate()
        {
            return true;
        }

        private void cboBaukosten_SelectedIndexChanged(object sender, EventArgs e)
        {
            OekoItem sel = null;
            sel = cboBaukosten.SelectedItem as OekoItem;

            // The Id is stored before SetLabel so that GetFoerdersumme already sees the new
            // choice.
            OekoVorlage.Baukostenzuschuss = sel.Id;
            tbBaukosten.Value = (sel.Betrag);

            SetLabel();
        }

        private void SetLabel()
        {
            lbSumme.Text = string.Format("Summe Ökoförderung: {0}", this.OekoVorlage.GetFoerdersumme());
        }

        private void cboBrennwert_SelectedIndexChanged(object sender, EventArgs e)
        {
            OekoItem sel = null;
            sel = cboBrennwert.SelectedItem as OekoItem;

            // Uses the same write, show and total order as the Baukosten handler.
            OekoVorlage.Brennwertgerät = sel.Id;
            tbBrennwert.Value = ( sel.Betrag);

            SetLabel();
        }

        private void cboWaermepumpe_SelectedIndexChanged(object sender, EventArgs e)
        {
            OekoItem sel = null;
            sel = cboWaermepumpe.SelectedItem as OekoItem;

            // Uses the same write, show and total order as the other two handlers.
            OekoVorlage.Waermepumpe = sel.Id;
            tbWaermepumpe.Value = (sel.Betrag);

            SetLabel();
        }
        #endregion
    }
}
