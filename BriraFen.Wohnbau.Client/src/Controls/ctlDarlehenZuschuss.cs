/*
 * Edits a grant (Zuschuss) entry of type SonstigeDZ. It uses two objects: SonstigeDZ, whose Sdz
 * supplies the values shown on activation, and SdZuschuss, which receives the edited values on
 * deactivation and then becomes SonstigeDZ.Sdz. Deactivation succeeds only when name, amount and
 * duration are filled in; otherwise a message box appears and false is returned. A label shows the
 * amount per month for the selected period and is recomputed when the period or amount changes.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Events;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Client.Controls
{
	public class ctlDarlehenZuschuss : BriraFen.Wohnbau.Client.Controls.ctlDarlehenZuschuss_vo, IViewer
	{
        #region Members

        private Adam adam = null;
        /// <summary>
        /// Source object; its Sdz is read in OnViewerActivate and replaced in OnViewerDeactivate.
        /// </summary>
        private SonstigeDZ sdz = null;        
        /// <summary>
        /// Target object that is filled on deactivation; while it is null, deactivation always
        /// fails with the message box.
        /// </summary>
        private SonstigeDZ sdZuschuss = null;
        private ToolTip tt = new ToolTip();

        #endregion

		#region costructors

		public ctlDarlehenZuschuss()
		{
			// The tooltip is not part of the designer's components container, so it is disposed
			// here together with the control.
			this.Disposed += delegate { tt.Dispose(); };
		}
		#endregion

		#region Properties
		public SonstigeDZ SdZuschuss
		{
			get{ return sdZuschuss; }
			set{ sdZuschuss = value; }
		}

		/// <summary>
		/// Ermöglicht den Zugriff zur Benutzeroberfläche
		/// </summary>
		public BriraFen.Wohnbau.Bll.Adam Adam
		{
			get
			{
				if (adam == null)
					throw (new NullReferenceException("ctlDarlehenZuschuss.Adam nicht initialisiert"));

				return adam;
			}
			set
			{
				adam = value;                
			}
		}


        /// <summary>
        /// True only for a non-empty name, a non-zero amount and a non-zero duration. The boxes
        /// start at 0, so a fresh form is invalid.
        /// </summary>
        private bool IsValid
        {
            get
            {
                bool success = false;
                if (tbBezZuschuss.Text.Length != 0
                    && tbZBetrag.Value != 0
                    && tbZLaufzeit.Value != 0)
                    success = true;

                return success;
            }
        }
		#region SonstigeDZ
		public BriraFen.Wohnbau.Bll.SonstigeDZ SonstigeDZ
		{
			get 
			{
				return sdz; 
			}
			set 
			{ 
				sdz = value;
			}
		}
		#endregion
		#endregion 
        #region IViewer
        public IViewer Context
		{
            get
            {
                // Unlike the other viewers, this one returns null as its context.
                return null;
            }			
		}

		public bool OnViewerLoad()
		{
			bool success = false;
			try
			{
				tt.SetToolTip(tbBezZuschuss,"Bezeichnung des Zuschusses");
				tt.SetToolTip(tbZBetrag,"Betrag des Zuschusses");
				tt.SetToolTip(tbZLaufzeit,"Laufzeit des Zuschusses");

				// The data source is set before the handler is attached, so binding the list does
				// not trigger SetLabelMonat yet.
				cboPeriode.DataSource = Periode.List;
				cboPeriode.DisplayMember = "Text";
				cboPeriode.ValueMember = "Tag";
				cboPeriode.SelectedIndexChanged += new EventHandler(this.cboPeriode_SelectedIndexChanged);
				tbZBetrag.TextChanged +=new EventHandler(this.tbZBetrag_TextChanged);


				success = true;
			}
			catch(Exception ex)
			{
				throw (new WohnbauException("ctlDarlehenZuschuss.OnViewerLoad()", ex));
			}

			return success;
		}

        public bool OnViewerDeactivate()
        {
            bool success = false;
            string msg = "Überprüfen Sie bitte Ihre Eingaben beim Zuschuss";

            try
            {
                if (IsValid && SdZuschuss != null)
                {
                    SdZuschuss.Bezeichnung = tbBezZuschuss.Text;
                    SdZuschuss.Betrag = tbZBetrag.Value;
                    // The decimal cast drops any fraction, e.g. 12.7 becomes 12, in line with the
                    // "full months only" hint on the form.
                    SdZuschuss.Laufzeit = (Int32)tbZLaufzeit.Value;
                    SdZuschuss.Beratung = SonstigeDZ.Beratung;
                    SdZuschuss.Typ = SonstigeDZTyp.GetSonstigeDZTyp(SonstigeDZTyp.ID_Zuschuss);
                    // These links are cleared so the grant is not tied to a movement or interim
                    // financing.
                    SdZuschuss.BewegungDZ = null;
                    SdZuschuss.Zwischenfinanzierung = null;

                    SdZuschuss.Periode = cboPeriode.SelectedItem as Periode;

                    // Replaces the entry SonstigeDZ points to, so the next OnViewerActivate shows
                    // the values just saved.
                    SonstigeDZ.Sdz = SdZuschuss;
                    success = true;
                }
                else
                {
                    MessageBox.Show(this, msg, 
                        "Fehler...", 
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                throw (new WohnbauException("ctlDarlehenZuschuss.OnViewerDeactivate()", ex));
            }

            return success;
        }

		public bool OnViewerActivate()
		{
			bool success = false;
			try
			{
                // Requires SonstigeDZ and its Sdz to be set; if either is null, the
                // NullReferenceException is rethrown as a WohnbauException.
                tbZLaufzeit.Value = SonstigeDZ.Sdz.Laufzeit;

				tbZBetrag.Value = SonstigeDZ.Sdz.Betrag;
				tbBezZuschuss.Text = SonstigeDZ.Sdz.Bezeichnung;

				// Without a stored period, the combo keeps its current selection.
				if (SonstigeDZ.Sdz.Periode != null)
				{
					cboPeriode.SelectedItem = SonstigeDZ.Sdz.Periode;
				}

				// Setting the amount above may already have refreshed the label with the old
				// period, so it is recomputed once the period is selected.
				SetLabelMonat();
				success = true;
			}
			catch(Exception ex)
			{
				throw (new WohnbauException("ctlDarlehenZuschuss.OnViewerActivate()", ex));
			}

			return success;
		}

		#region Methods
		private void SetLabelMonat()
		{
			Periode p = null;
			Decimal betrag = 0.0M;

			p = cboPeriode.SelectedItem as Periode;

			// With no period selected, the label keeps its previous text.
			if (p != null)
			{
				// Monthly value comes from the entry's GetValueMonatlich for the amount and the
				// period's Tag, formatted through Format.Betrag with argument 2.
				betrag = SonstigeDZ.Sdz.GetValueMonatlich(tbZBetrag.Value,p.Tag);
				lbMonatlich.Text = string.Format("{0} monatlich",BriraFen.Wohnbau.Bll.Format.Betrag(betrag,2));
			}
		}
		#endregion

		#region Eventhandler
		private void cboPeriode_SelectedIndexChanged(object sender, EventArgs e)
		{
			SetLabelMonat();
		}

		private void tbZBetrag_TextChanged(object sender, EventArgs e)
		{
            SetLabelMonat();
		}
		#endregion
        #endregion
	}
}
