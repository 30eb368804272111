/*
 * Shows a combo box of currencies and text boxes that edit the selected currency's interest
 * margin, exchange spread, foreign-exchange fees and TT reserve. Scatter fills the combo box and
 * wires the handlers, then loads the first entry. Each later selection change reloads the boxes
 * from the chosen currency object. Each text change writes its value straight into that object.
 * Commit then passes the work to Adam.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using static BriraFen.Wohnbau.Wartung.Client.Viewers.ViewKrediteSonstiges;
using static BriraFen.Wohnbau.Bll.Registry.WaehrungStandards;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
    public class WaehrungControl : WaehrungControl_vo,
        IKreditViewerClient
    {
        /// <summary>
        /// Holds the currency currently shown; SetValues replaces it on each selection, and every
        /// text handler writes into whichever object it holds at that moment.
        /// </summary>
        private Waehrung waehrung;
        private Adam adam;

        public WaehrungControl()
        {
        }

        private Waehrung Waehrung
        {
            get { return waehrung; }
            set { waehrung = value; }
        }

        #region IKreditViewer Member

        /// <summary>
        /// The getter throws while no Adam has been assigned, so Commit fails until a caller sets
        /// this property.
        /// </summary>
        public Adam Adam
        {
            get
            {
                if (adam == null)
                {
                    throw new System.NullReferenceException("ctlKreditFw.Adam nicht initialisiert!");
                }
                return adam;
            }
            set { adam = value; }
        }

        public void Commit()
        {
            Adam.Commit();
        }

        public void Scatter()
        {
            cboWaehrung.DataSource = Waehrung.List;
            cboWaehrung.DisplayMember = "Name";
            cboWaehrung.ValueMember = "Id";
            // SelectedIndex is set before SelectedIndexChanged is subscribed, so no handler runs
            // here; SetValues is called explicitly at the end instead.
            cboWaehrung.SelectedIndex = 0; // Umweg wegen Datenbindung
            cboWaehrung.SelectedIndexChanged += new System.EventHandler(cboWaehrung_SelectedIndexChanged);
            // Text handlers are attached before SetValues runs, so filling the boxes raises
            // TextChanged and writes the same values back into the freshly loaded currency.
            tbZinsmarge.TextChanged += new EventHandler(tbZinsmarge_TextChanged);
            tbKursspanne.TextChanged += new EventHandler(tbKursspanne_TextChanged);
            tbTTReserve.TextChanged += new EventHandler(tbTTReserve_TextChanged);
            tbDevisenspesen.TextChanged += new EventHandler(tbDevisenspesen_TextChanged);
            SetValues();
        }

        private void tbDevisenspesen_TextChanged(object sender, EventArgs e)
        {
            Waehrung.Devisenspesen = tbDevisenspesen.Value;
        }

        private void SetValues()
        {
            // SelectedValue is the Id column; the currency is reassigned before any box is filled,
            // so the echoed writes land on the new object, not the previous one.
            Waehrung = Waehrung.ById(cboWaehrung.SelectedValue.ToString());
            // For Eur the spread and fee boxes are hidden and not refilled, so they keep the
            // previous currency's numbers; no visible edit writes them.
            if (Waehrung.Id == Waehrung.Eur)
            {
                lbKursspanne.Visible = false;
                tbKursspanne.Visible = false;
                lbDevisenspesen.Visible = false;
                tbDevisenspesen.Visible = false;
				lbProzentdevisenspesen.Visible = false;
				tbZinsmarge.Value = Waehrung.Zinsmarge;
            }
            else
            {
				lbKursspanne.Visible = true;
				tbKursspanne.Visible = true;
                lbDevisenspesen.Visible = true;
                tbDevisenspesen.Visible = true;
                lbProzentdevisenspesen.Visible = true;
                tbZinsmarge.Value = Waehrung.Zinsmarge;
                tbKursspanne.Value = Waehrung.Kursspanne;
                tbDevisenspesen.Value = Waehrung.Devisenspesen;
            }

			// TTReserve is an integer shown as decimal; its handler converts back with
			// Convert.ToInt32, which rounds to the nearest even value, e.g. 2.5 becomes 2 and 3.5
			// becomes 4.
			tbTTReserve.Value = Convert.ToDecimal(Waehrung.TTReserve);
        }

        private void cboWaehrung_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetValues();
        }

        private void tbZinsmarge_TextChanged(object sender, EventArgs e)
        {
            Waehrung.Zinsmarge = tbZinsmarge.Value;
        }

        private void tbKursspanne_TextChanged(object sender, EventArgs e)
        {
            Waehrung.Kursspanne = tbKursspanne.Value;
        }

        private void tbTTReserve_TextChanged(object sender, EventArgs e)
        {
            Waehrung.TTReserve = Convert.ToInt32(tbTTReserve.Value);
        }

        #endregion
    }
}
