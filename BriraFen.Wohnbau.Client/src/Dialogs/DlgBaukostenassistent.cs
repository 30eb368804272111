/*
 * Runs a two-page wizard: the first page (ctlBaukostenassistentSelect) picks a Baukostenassistent
 * and the second page (ctlBaukostenassistent) edits it. Adam must be set before the form loads,
 * because Load reads it through a throwing getter; it is passed on to both pages. Selecting an
 * entry stores it and enables Next. Next swaps the pages and turns into a finish button, whose
 * following click closes the form with OK. The assistant page reports its validity through
 * ValidChanged, which drives the Next button, and Prev returns to the selection page.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Events;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Summary description for DlgBaukostenassistent.
	/// </summary>
	public class DlgBaukostenassistent : DlgBaukostenassistent_vo
    {
        #region Member

        private bool isPrev;
        private bool isNext;
        /// <summary>
        /// True while the second page is shown; the setter relabels the Next button.
        /// </summary>
        private bool isOk = false;
        /// <summary>
        /// Last validity reported by the assistant page; it is reapplied to Next when that page is
        /// shown.
        /// </summary>
        private bool isValid = false;
        
        private Adam adam;
        private Baukostenassistent assi;

        #endregion 

        #region Konstruktor


        /// <summary>
        /// constructor
        /// </summary>
		public DlgBaukostenassistent()
		{
            this.Load += new EventHandler(DlgBaukostenassistent_Load);
		}        

        #endregion

        #region Properties

        /// <summary>
        /// Get Baukosten-Assistent
        /// </summary>
        public ctlBaukostenassistent Assistent
        {
            get { return ctlBaukostenassistent; }
        }

        /// <summary>
        /// Get/Set Baukostenassistent
        /// </summary>
        public Baukostenassistent Baukostenassistent
        {
            get { return assi; }
            set
            {
                assi = value;
                // Also handed to the assistant page, so that page edits the selected object.
                ctlBaukostenassistent.Assistent = value;
            }
        }

        /// <summary>
        /// Get/Set Adam
        /// </summary>
        public Adam Adam
        {
            get 
            {
                if (null == adam)
                    throw new NullReferenceException("DlgBaukostenassistent.Adam nicht initialisiert");
                else
                    return adam; 
            }
            set
            {
                adam = value;
                ctlBaukostenassistent.Adam = adam;
                ctlBaukostenassistentSelect.Adam = adam;
            }
        }

        /// <summary>
        /// Get/Set IsOk
        /// </summary>
        public bool IsOk 
        {
            get { return isOk; }   
            set 
            { 
                isOk = value;
                
                // For example, after the first Next this is true, so the button reads
                // Fertigstellen and the following click closes the dialog.
                if (isOk)
                    pbNext.Text = "&Fertigstellen";
                else
                    pbNext.Text = "&Weiter";
            }
        }

        private bool IsPrevious
        {
            get { return isPrev; }
            set { isPrev = value; pbPrev.Enabled = isPrev; }
        }

        private bool IsNext
        {
            get { return isNext; }
            set { isNext = value; pbNext.Enabled = isNext; }
        }

        #endregion

        #region Methoden


        /// <summary>
        /// on load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DlgBaukostenassistent_Load(object sender, EventArgs e)
        {
            pbNext.Click += new EventHandler(pbNext_Click);
            pbPrev.Click += new EventHandler(pbPrev_Click);
            pbAbbrechen.Click += new EventHandler(pbAbbrechen_Click);

            ctlBaukostenassistent.ValidChanged += new IsValidEvent(ctlBaukostenassistent_ValidChanged);
            ctlBaukostenassistentSelect.AssistentSelected += new EventHandler(ctlBaukostenassistentSelect_AssistentSelected);
            ctlBaukostenassistentSelect.Next += new EventHandler(ctlBaukostenassistentSelect_Next);

            // Both buttons start disabled; Next stays disabled until an entry is selected.
            IsPrevious = false;
            IsNext = false;

            // Reads through the getter, so a missing Adam throws here.
            ctlBaukostenassistentSelect.Adam = Adam;
            pnlControls.Controls.Add(ctlBaukostenassistentSelect);
            ctlBaukostenassistentSelect.Show();
            
            IsOk = false;
        }

        /// <summary>
        /// pb_Next_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbNext_Click(object sender, EventArgs e)
        {
            if (IsOk == true)
            {
                // On the second page this sets OK, which closes a modal form; the page swap below
                // still runs before that takes effect.
                this.DialogResult = DialogResult.OK;
            }

            // Next on the assistant page starts in the last validity state that page reported.
            this.pbNext.Enabled = isValid;

            pnlControls.Controls.Remove(ctlBaukostenassistentSelect);
            ctlBaukostenassistentSelect.Hide();

            pnlControls.Controls.Add(ctlBaukostenassistent);
            ctlBaukostenassistent.Title = Baukostenassistent.Bezeichnung;
            ctlBaukostenassistent.Show();
            IsPrevious = true;
            
            // From here on, Next acts as the finish button.
            IsOk = true;
        }

        /// <summary>
        /// pb_Previous_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbPrev_Click(object sender, EventArgs e)
        {
            pnlControls.Controls.Remove(ctlBaukostenassistent);
            ctlBaukostenassistent.Hide();

            pnlControls.Controls.Add(ctlBaukostenassistentSelect);
            ctlBaukostenassistentSelect.Show();

            IsPrevious = false;
            // Next is re-enabled because the previous selection is still stored in
            // Baukostenassistent.
            pbNext.Enabled = true;

            IsOk = false;
        }

        /// <summary>
        /// ctlAssistent_Selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlBaukostenassistentSelect_AssistentSelected(object sender, EventArgs e)
        {
            // The selection control passes the chosen object as sender; null means no selection
            // and disables Next.
            if (sender != null)
            {
                Baukostenassistent = sender as Baukostenassistent;
                IsNext = true;
            }
            else
                IsNext = false;
        }

        /// <summary>
        /// ctlBaukostenassistent_Next
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlBaukostenassistentSelect_Next(object sender, EventArgs e)
        {
            // Lets the selection page advance the wizard along the same path as the Next button.
            pbNext_Click(this, EventArgs.Empty);
        }

        /// <summary>
        /// pb_Cancel_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbAbbrechen_Click(object sender, EventArgs e)
        {
            // Callers see Abort rather than Cancel.
            this.DialogResult = DialogResult.Abort;
        }

        /// <summary>
        /// ValidatorMsgChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlBaukostenassistent_ValidChanged(object sender, IsValidEventArgs e)
        {
            // A report is applied and cached only when it differs from the button's current state;
            // for example, a report of true while Next is already enabled leaves isValid
            // unchanged.
            if (e.IsValid != pbNext.Enabled)
            {
                isValid = e.IsValid;
                pbNext.Enabled = e.IsValid;
            }
        }

        #endregion
    }
}
