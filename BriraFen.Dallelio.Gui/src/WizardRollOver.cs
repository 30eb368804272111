/*
 * Wizard dialog that extends an account's rollover series up to a chosen date. OnViewerLoad adds
 * two pages, seeds the date page's window, and wires the finish, page-change and page-error
 * handlers. On finish, OnSave repeatedly asks Konto.RollOvers for the next rollover and advances
 * the account date and the gauge. It raises RollOverCreated for the rollovers it makes. Konto must
 * be set before OnViewerLoad runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Wizard;
using BriraFen.Framework.UI.Controls;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Framework.Persistence;

namespace BriraFen.Dallelio.Gui {
	/// <summary>
	/// Summary description for WizardRollOver.
	/// </summary>
	public class WizardRollOver : BriraFen.Framework.Wizard.WizardDialog {
		
		public event XEventHandler RollOverCreated;
		private Konto konto						= null;

		public WizardRollOver() {
		}

		public Konto Konto { 
			get { return konto; }
			set { konto = value; }
		}

		#region IViewer

		public bool OnViewerLoad() {
			ROStepB stepB			= null;
			Icon					= Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images", "ico_assistent");
			this.picture.Image		= Resourcer.GetBitmap("BriraFen.Dallelio.Resourcen.Images", "img_wizard_side");
			
			this.Finnished			+= new XEventHandler(onFinnish);
			this.PanelChanged		+= new XEventHandler(OnPanelChanged);
			this.PanelError			+= new XEventHandler(OnPanelError);
			
			// Panels
			Add(new ROStepA());
			Add(stepB = new ROStepB());
			
			this.KeyPreview			= true;
			// Set defaults
			if (this.Konto.RollOvers.LastRollOver == null)
				stepB.StartDate	= Konto.DatumRO;
			else
				stepB.StartDate	= this.Konto.RollOvers.LastRollOver.DatumRO;
			// ROStepB.IsValid rejects a last rollover date later than this bound.
			stepB.EndDate		= this.Konto.Factory.Kurse.Max_Date;
			ShowPanel(0);

			return true;
		}

		#endregion

		#region IWizard
		public void OnPanelChanged(object sender, XEventArgs e) {
			IWizardPanel panel		= null;
			
			panel					= (IWizardPanel)e.Cargo;
			this.TitleLarge			= panel.Title;
			this.TitleSmall			= panel.SubTitle;
		}

		public void OnPanelError(object sender, XEventArgs e) {
			IWizardPanel panel		= null;
			ROStepB	stepB			= null;
			
			panel					= (IWizardPanel)e.Cargo;
			if (panel is ROStepB) {
				stepB				= (ROStepB)panel;
				MessageBox.Show(string.Format("Die zu generierenden Rollovertermine\r\nmüssen sich zwischen {0} und {1}\r\nbefinden!\r\nDas Datum des letzten Termins\r\nmuß vor dem ersten Rollovertermin sein.", stepB.StartDate.ToShortDateString(), stepB.EndDate.ToShortDateString()), "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);        
			}
			else {
				MessageBox.Show("Bitte überprüfen Sie Ihre Eingaben!");        
			}
		}

		private void onFinnish(object sender, XEventArgs e) {
			if (OnSave()) {
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

        // return the total number of periodes beginning from
        // start-date to end-date
        private int countPerioden(DateTime start, DateTime end, int perioden) {
            int result          = 0;

            // For example, start 1 Jan, end 1 Apr and perioden 3 give 2: 1 Jan becomes 1 Apr
            // (count 1), then 1 Apr, which still equals end, becomes 1 Jul (count 2).
            while (start <= end) {
                start       = start.AddMonths(perioden);
                result++;
            }
            return result;
        }

        /// <summary>
        /// Erzeugt weitere Rollover
        /// Wiederholt so lange MakeNextRollOver bis ein bestimmtes Datum erreicht ist
        /// </summary>
		public bool OnSave() {
			ROStepB stepB	= null;
			RollOver next	= null;
            RollOvers ROs   = null;
            RollOver prev   = null;
            decimal total   = 0;
			
			try {
				// Index 1 is the ROStepB added second in OnViewerLoad, so the page order there
				// must stay as it is.
				stepB					= (ROStepB)this[1];
				
				stepB.Gauge.Visible		= true;
				stepB.Gauge.Minimum		= 0;
				// Konto.ZinsArtID is used as the month step, so the maximum is the number of such
				// steps from FirstRO to LastRO.
				stepB.Gauge.Maximum		= countPerioden(stepB.FirstRO, stepB.LastRO, Konto.ZinsArtID);		
				
				ROs                     = Konto.RollOvers;
                // Isfirstofmore is true only for the first MakeNextRollOver call of this batch. It
                // is set to false before every later call.
                ROs.Isfirstofmore       = true;
                next                    = ROs.MakeNextRollOver();

				// The loop ends at the first rollover dated after LastRO. That rollover is still
				// passed to RollOverCreated after the loop.
				while (next.DatumRO <= stepB.LastRO) {
					Konto.DatumRO		= next.DatumRO;
					
					stepB.Gauge.Increment(1);
					stepB.Update();

                    // Once FWSaldo turns negative, FWBetrag of the new rollover becomes the
                    // negated balance at the previous rollover's position (a balance of 500 gives
                    // -500), and OnSave returns true at once.
                    if (Konto.FWSaldo < Decimal.Zero) {                  // wenn Plus sich in Minus verwandelt
                        prev            = ROs.GetPreviousRollOver(next);
                        if (prev != null) {
                            total       = Konto.GetFWSaldo(prev.MyPosition);
                            next.FWBetrag = total * -1;
                            Konto.IsChanged = true;
                        }
                        if (RollOverCreated != null)
                            RollOverCreated(this, new XEventArgs(next, "RollOverCreated"));
                        return true;
                    }
					    if (RollOverCreated != null)
						    RollOverCreated(this, new XEventArgs(next, "RollOverCreated"));
                    ROs.Isfirstofmore   = false;
					next				= ROs.MakeNextRollOver();
				}
				if (RollOverCreated != null)
					RollOverCreated(this, new XEventArgs(next, "RollOverCreated"));
				
				return true;
			}
			finally {
				// Runs on each return and on exceptions raised after stepB is read.
				stepB.Gauge.Visible		= false;
			}
			
		}
		#endregion

	}
}
