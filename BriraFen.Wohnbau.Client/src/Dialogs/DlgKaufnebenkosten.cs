/*
 * Edits one purchase-cost item in a modal dialog: either an absolute amount (Kia) or a percentage
 * (Kip), using one name box and one number box for both. IsKia picks the mode, so the caller sets
 * one item before showing the dialog; if both are set, Kia wins. Load fills the controls from the
 * item and adapts the label and width for percent mode. The OK handler validates the input, writes
 * it back into that same object and closes with DialogResult.OK. Cancel closes without touching
 * the item.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgKaufnebenkosten.
	/// </summary>
	public class DlgKaufnebenkosten : BriraFen.Wohnbau.Client.Dialogs.DlgKaufnebenkosten_vo
	{
        ToolTip tt = new ToolTip();

		public DlgKaufnebenkosten()
		{
			this.Load += new EventHandler(DlgKaufnebenkosten_Load);
			// The tooltip is owned by the form, so it is released when the form is disposed.
			this.Disposed += new EventHandler(DlgKaufnebenkosten_Disposed);
		}

		#region Properties

        /// <summary>
        /// A non-null value switches the dialog into amount mode, and this object receives the
        /// edited values on OK.
        /// </summary>
        private KostenItemAbsolut kia;
        public KostenItemAbsolut Kia
        {
            get { return this.kia; }
            set { this.kia = value; }
        }

        public bool IsKia
        {
            get
            {
                return this.kia != null;
            }
        }

        /// <summary>
        /// Used only when Kia is null; it must then be set, because Load reads Kip.Bezeichnung
        /// directly.
        /// </summary>
        private KostenItemProzent kip;
        public KostenItemProzent Kip
        {
            get { return this.kip; }
            set { this.kip = value; }
        }

		#endregion

        #region Events
        private void DlgKaufnebenkosten_Disposed(object sender, System.EventArgs e)
        {
            tt.Dispose();
        }
        private void pbAbbrechen_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                throw new WohnbauException("DlgKaufnebenkosten.pbAbbrechen_Click()", ex);
            }
        }
        private void DlgKaufnebenkosten_Load(object sender, System.EventArgs e)
        {
            try
            {  
                this.Icon = (Icon) Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app");
                pbOk.Click += new EventHandler(this.pbOk_Click);
                pbAbbrechen.Click += new EventHandler(this.pbAbbrechen_Click);
                tt.SetToolTip(tbBezeichnung, "Bezeichnung der Kostenstelle");
                if (IsKia)
                {
                    tt.SetToolTip(tbBetrag, "Betrag der Kostenstelle");
                    lbBetrag.Text = "Betrag";
                    tbBezeichnung.Text = this.Kia.Bezeichnung;
                    tbBetrag.Value = this.Kia.Betrag ;
                }
                else
                {
                    tt.SetToolTip(tbBetrag, "Prozentanteil der Kostenstelle");
                    // Percent mode narrows the box to five characters and moves the % label next
                    // to it, so a short value fits beside its unit.
                    tbBetrag.Width = 42;
                    tbBetrag.MaxLength = 5;
                    lbProzent.Text = "%";
                    lbProzent.Location = new Point(146, 44);
                    lbBetrag.Text = "Prozent";
                    tbBezeichnung.Text = this.Kip.Bezeichnung;
                    tbBetrag.Value = this.Kip.Prozent ;
                }
            }
            catch (Exception ex)
            {
                throw new WohnbauException("DlgKaufnebenkosten.OnViewerLoad()", ex);
            }
        }
        private void pbOk_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Both fields are required: a zero amount or percentage counts as empty, so for
                // example 0 % is rejected. The dialog stays open after the message.
                if (tbBetrag.Value == 0 || tbBezeichnung.Text == String.Empty)
                {
                    MessageBox.Show(this, "Bitte befüllen Sie alle erforderlichen Felder!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // The edits go into the same object held in Kia or Kip, so the caller sees them
                // through its own reference.
                if (this.IsKia)
                {
                    this.Kia.Betrag = tbBetrag.Value;
                    this.Kia.Bezeichnung = tbBezeichnung.Text;
                }
                else
                {
                    this.Kip.Prozent = tbBetrag.Value;
                    this.Kip.Bezeichnung = tbBezeichnung.Text;
                }              
                // Setting DialogResult closes the modal form, so no explicit Close is needed as in
                // the cancel handler.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("DlgKaufnebenkosten.OnViewerLoad()", ex);
            }
        }
        #endregion
    }
}
