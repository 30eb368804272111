/*
 * Lets the user edit an OekoVorlage_1 in place through three combo boxes, showing each choice's
 * Betrag and the running total. On load each combo is bound to one of the Vorlage's lists and the
 * stored Ids are preselected. Only after that are the SelectedIndexChanged handlers attached. Each
 * handler writes the chosen Id back into the Vorlage, updates its textbox and recomputes the sum
 * label through GetFoerdersumme. The caller reads the results from the same Vorlage object after
 * the dialog closes with OK.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Dialogs
{
    public class DlgOeko_1: DlgOeko_1_vo
    {
        private Bll.Vorlagen.OekoVorlage_1 oekoVorlage;

        public DlgOeko_1(Bll.Vorlagen.OekoVorlage_1 oekoVorlage)
        {
            this.oekoVorlage = oekoVorlage;
            // Binding waits for Load so that the designer-created controls exist before data is
            // attached.
            Load += new EventHandler(DlgOeko_1_Load);
        }

        private Bll.Vorlagen.OekoVorlage_1 OekoVorlage
        {
            get { return oekoVorlage; }
        }

        private void DlgOeko_1_Load(object sender, EventArgs e)
        {
            pbExit.Click += new EventHandler(pbExit_Click);
            
            this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", 
                                       "ico_app") as System.Drawing.Icon;

            // Combos mit Werten füllen
            cboBaukosten.DataSource = OekoVorlage.BaukostenzuschussList;
            // The combo shows Bezeichnung and uses Id as its value, which is why the SelectedValue
            // assignments below must receive Ids.
            cboBaukosten.DisplayMember = "Bezeichnung";
            cboBaukosten.ValueMember = "Id";

            cboBrennwert.DataSource = OekoVorlage.BrennwertgeraetList;
            cboBrennwert.DisplayMember = "Bezeichnung";
            cboBrennwert.ValueMember = "Id";

            cboWaermepumpe.DataSource = OekoVorlage.WaermepumpeList;
            cboWaermepumpe.DisplayMember = "Bezeichnung";
            cboWaermepumpe.ValueMember = "Id";

            // Vorbelegte hier klären
            cboBaukosten.SelectedValue = oekoVorlage.Baukostenzuschuss;
            // Setting SelectedValue selects the list item whose Id equals the stored value.
            cboBrennwert.SelectedValue = oekoVorlage.Brennwertgerät;
            cboWaermepumpe.SelectedValue = oekoVorlage.Waermepumpe;

            // Inhalt Labels vorbelegen
            tbBaukosten.Value = (cboBaukosten.SelectedItem as Bll.Stichtage.OekoItem).Betrag;
            // Each textbox starts with the Betrag of the item chosen by the preselection above.
            tbBrennwert.Value = (cboBrennwert.SelectedItem as Bll.Stichtage.OekoItem).Betrag;
            tbWaermepumpe.Value = (cboWaermepumpe.SelectedItem as Bll.Stichtage.OekoItem).Betrag;

            // The handlers are hooked only now so that binding and preselection cannot write back
            // into the Vorlage or recalculate before setup ends.
            cboBaukosten.SelectedIndexChanged += new EventHandler(cboBaukosten_SelectedIndexChanged);
            cboBrennwert.SelectedIndexChanged += new EventHandler(cboBrennwert_SelectedIndexChanged);
            cboWaermepumpe.SelectedIndexChanged += new EventHandler(cboWaermepumpe_SelectedIndexChanged);

            // Shows the initial total for the preselected values.
            SetLabel();
        }

        private void pbExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog returns OK.
            DialogResult = DialogResult.OK; 
        }

        private void cboBaukosten_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bll.Stichtage.OekoItem item = null;

            item = cboBaukosten.SelectedItem as Bll.Stichtage.OekoItem;
            // The Id is written to the Vorlage before SetLabel, because GetFoerdersumme reads its
            // inputs from the Vorlage.
            OekoVorlage.Baukostenzuschuss = item.Id;
            tbBaukosten.Value = item.Betrag;

            SetLabel();
        }

        private void SetLabel()
        {
            lbSumme.Text = string.Format("Summe Ökoförderung: {0}", OekoVorlage.GetFoerdersumme());
        }


        private void cboBrennwert_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bll.Stichtage.OekoItem item = null;

            item = cboBrennwert.SelectedItem as Bll.Stichtage.OekoItem;
            OekoVorlage.Brennwertgerät = item.Id;
            tbBrennwert.Value = item.Betrag;

            SetLabel();
        }

        private void cboWaermepumpe_SelectedIndexChanged(object sender, EventArgs e)
        {
            Bll.Stichtage.OekoItem item = null;

            item = cboWaermepumpe.SelectedItem as Bll.Stichtage.OekoItem;
            OekoVorlage.Waermepumpe = item.Id;
            tbWaermepumpe.Value = item.Betrag;

            SetLabel();
        }
    }
}
