/*
 * Edits one unit-based budget item: a description, a unit name, a quantity (Wert1) and a price per
 * unit (Wert2), and shows their product live. Assigning Item raises the private Initialized event,
 * which copies the item's fields into the controls. Load then wires the buttons, tooltips and the
 * two TextChanged handlers, and recalculates the result. OK writes the edited values back into the
 * same Item object and closes with DialogResult.OK. Cancel closes with Abort and leaves Item
 * untouched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using static BriraFen.Wohnbau.Bll.Haushaltbudget.Kategorie;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Client.Common.Dialogs
{
    public class DlgHaushaltsbudgetEinheit : DlgHaushaltsbudgetEinheit_vo
    {
        /// <summary>
        /// The caller's own object; pbOk_Click changes it in place, so the caller sees the edits
        /// through its reference.
        /// </summary>
        private Item item;

        private ToolTip tt = new ToolTip();

        /// <summary>
        /// Used only as an internal callback from the Item setter; the constructor subscribes the
        /// handler that fills the controls.
        /// </summary>
        private event EventHandler Initialized;

        public DlgHaushaltsbudgetEinheit()
        {
            this.Load += new EventHandler(DlgHaushaltsbudgetEinheit_Load);
            this.Initialized += new EventHandler(DlgHaushaltsbudgetEinheit_Initialized);
            this.Disposed += new EventHandler(DlgHaushaltsbudgetEinheit_Disposed);
        }

        private void DlgHaushaltsbudgetEinheit_Disposed(object sender, EventArgs e)
        {
            tt.Dispose();
        }
        
        public Boolean IsWartung
        {
            // Write-only; hiding the checkbox does not stop pbOk_Click from writing its Checked
            // state into Marker.
            set { this.chkDefault.Visible = value; }
        }

        public Item Item
        {
            get { return this.item; }

            set
            {
                // Because the constructor subscribes Initialized, assigning Item fills the
                // controls at once, even before Load runs.
                this.item = value;
                if (this.Initialized != null)
                {
                    this.Initialized(this, EventArgs.Empty);
                }
            }

        }

        private void DlgHaushaltsbudgetEinheit_Load(object sender, EventArgs e)
        {
            this.ico.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app");

            this.pbOk.Click += new EventHandler(this.pbOk_Click);
            this.pbAbbrechen.Click += new EventHandler(this.pbAbbrechen_Click);

            this.tt.SetToolTip(this.tbBezeichnung, "Bezeichnung");
            this.tt.SetToolTip(this.tbEinheit, "Name der Einheit");
            this.tt.SetToolTip(this.tbWert2, "Preis pro Einheit");
            this.tt.SetToolTip(this.tbWert1, "Anzahl");

            this.tbWert1.TextChanged += new EventHandler(this.tbWert1_TextChanged);
            this.tbWert2.TextChanged += new EventHandler(this.tbWert2_TextChanged);

            // Replaces the tbResult value that Initialized copied from Item.Value with Wert1 *
            // Wert2 computed from the fields.
            this.Calculate();
        }

        private void Calculate()
        {
            // Example: quantity 3 and price 12,50 give a result of 37,50.
            this.tbResult.Value = this.tbWert1.Value * this.tbWert2.Value;
        }

        private void pbOk_Click(object sender, EventArgs e)
        {
            // Needs Item to be assigned beforehand; with no Item this line throws.
            this.Item.Bezeichnung = this.tbBezeichnung.Text.Trim();
            this.Item.Einheit = this.tbEinheit.Text.Trim();
            this.Item.Wert1 = this.tbWert1.Value;
            this.Item.Wert2 = this.tbWert2.Value;
            // Marker is stored as the string "1" or "0".
            this.Item.Marker = this.chkDefault.Checked == true ? "1" : "0";
            
            this.DialogResult = DialogResult.OK;               
        }

        private void pbAbbrechen_Click(object sender, EventArgs e)
        {
            // Cancel reports Abort, not Cancel, so callers must test for OK rather than for
            // Cancel.
            this.DialogResult = DialogResult.Abort;
        }

        void DlgHaushaltsbudgetEinheit_Initialized(object sender, EventArgs e)
        {
            this.tbBezeichnung.Text = this.Item.Bezeichnung;
            this.tbEinheit.Text = this.Item.Einheit;
            this.tbWert1.Value = this.Item.Wert1;
            this.tbWert2.Value = this.Item.Wert2;
            this.tbResult.Value = this.Item.Value;
            // Only exactly "1" counts as checked; null or any other value shows unchecked and is
            // saved as "0" on OK.
            this.chkDefault.Checked = this.Item.Marker == "1";
        }

        private void tbWert1_TextChanged(object sender, EventArgs e)
        {
            this.Calculate();
        }

        private void tbWert2_TextChanged(object sender, EventArgs e)
        {
            this.Calculate();
        }
    }
}
