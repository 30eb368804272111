/*
 * Edits one percentage budget item: a description, a percentage held in Wert2 and a default
 * marker. Assigning Item raises the private Initialized event, which fills the controls. Load only
 * wires the buttons, tooltips and icons. OK writes the three values back into the same Item
 * object. Unlike the unit dialog, it computes no result and leaves Wert1 and Einheit unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using static BriraFen.Wohnbau.Bll.Haushaltbudget.Kategorie;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Client.Common.Dialogs
{
    public class DlgHaushaltsbudgetProzent : DlgHaushaltsbudgetProzent_vo
    {
        /// <summary>
        /// Raised only from the Item setter; the constructor subscribes the handler that copies the
        /// item into the controls.
        /// </summary>
        private event EventHandler Initialized;
        private Item item;

        private ToolTip tt = new ToolTip();

        public DlgHaushaltsbudgetProzent()
        {
            this.Load += new EventHandler(DlgHaushaltsbudgetProzent_Load);
            this.Initialized += new EventHandler(DlgHaushaltsbudgetProzent_Initialized);
            this.Disposed += new EventHandler(DlgHaushaltsbudgetProzent_Disposed);
        }

        private void DlgHaushaltsbudgetProzent_Disposed(object sender, EventArgs e)
        {
            tt.Dispose();
        }

        public Boolean IsWartung
        {
            // Write-only; while the checkbox is hidden, its Checked state is still saved into
            // Marker on OK.
            set { this.chkDefault.Visible = value; }
        }

        public Item Item
        {
            get { return this.item; }

            set
            {
                // Assigning Item fills the controls at once through Initialized, whether or not
                // Load has already run.
                this.item = value;
                if (this.Initialized != null)
                {
                    this.Initialized(this, EventArgs.Empty);
                }
            }

        }

        private void DlgHaushaltsbudgetProzent_Load(object sender, EventArgs e)
        {
            this.pbOk.Click += new EventHandler(this.pbOk_Click);
            this.pbAbbrechen.Click += new EventHandler(this.pbAbbrechen_Click);

            this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app");
            this.ico.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            
            this.tt.SetToolTip(this.tbBezeichnung, "Bezeichnung");
            this.tt.SetToolTip(this.tbProzent, "Prozentsatz");
        }

        // ***************************************************************
        // *                                                             *
        // * Events                                                      *
        // *                                                             *
        // ***************************************************************

        private void pbOk_Click(object sender, EventArgs e)
        {
            // Item must already be assigned, or this assignment throws.
            this.Item.Bezeichnung = this.tbBezeichnung.Text.Trim();
            // The percentage goes into Wert2, the same slot the unit dialog uses for the price per
            // unit.
            this.Item.Wert2 = this.tbProzent.Value;
            this.Item.Marker = this.chkDefault.Checked == true ? "1" : "0";
 
            this.DialogResult = DialogResult.OK;               
        }

        private void pbAbbrechen_Click(object sender, EventArgs e)
        {
            // Cancel closes with Abort and leaves Item unchanged.
            this.DialogResult = DialogResult.Abort;
        }

        private void DlgHaushaltsbudgetProzent_Initialized(object sender, EventArgs e)
        {
            this.tbBezeichnung.Text = this.Item.Bezeichnung;
            this.tbProzent.Value = this.Item.Wert2;
            // Only a Marker of exactly "1" checks the box; any other value comes back as "0" after
            // OK.
            this.chkDefault.Checked = this.Item.Marker == "1";
        }
    }
}
