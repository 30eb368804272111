/*
 * Settings tab for account calculations. OnViewerLoad binds each combo box to its Die* list and
 * fills the spread fields from DieKursspannen. OnViewerActivate copies the current AppSettings
 * values into the controls, and OnViewerDeActivate writes them back to AppSettings and sends the
 * spread values to DieKursspannen.UpdateKursspannen. OnViewerLoad has to run before activation,
 * because setting SelectedValue only finds an entry once the combo box has a data source and a
 * ValueMember.
 */
using System;
using System.Collections.Specialized;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Framework;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Java;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.Initializers;
using System.ComponentModel;

namespace BriraFen.Dallelio.Gui {
    public class tabKontoOptionen : tabKontoOptionen_vo, IViewer, IObserver {
        private object editObject = null;
        public tabKontoOptionen() {
        }

        #region IViewer Members

        public StringCollection EnabledMenuItems {
            get {
                return null;
            }
        }

        public object EditObject {
            get {
                return editObject;
            }
            set {
                editObject = value;
            }
        }

        public bool OnViewerLoad() {
            // DisplayMember and ValueMember name the TextValue and Value properties of the list
            // items (see setKursspannen). The default selected here is replaced by the stored
            // setting in OnViewerActivate.
            cbWaehrung.DataSource = DieWaehrungen.List;
            cbWaehrung.DisplayMember = "TextValue";
            cbWaehrung.ValueMember = "Value";
            cbWaehrung.SelectedValue = DieWaehrungen.DefaultValue;

            cbZinsArt.DataSource = DieZinsArten.List;
            cbZinsArt.DisplayMember = "TextValue";
            cbZinsArt.ValueMember = "Value";
            cbZinsArt.SelectedValue = DieZinsArten.DefaultValue;

            cbRundung.DataSource = DieRundungen.List;
            cbRundung.DisplayMember = "TextValue";
            cbRundung.ValueMember = "Value";
            cbRundung.SelectedValue = DieRundungen.DefaultValue;

            cboRundungArtId.DataSource = DieRundungsArten.List;
            cboRundungArtId.DisplayMember = "TextValue";
            cboRundungArtId.ValueMember = "Value";
            cboRundungArtId.SelectedValue = DieRundungsArten.DefaultValue;

            // The list is cloned because two ComboBoxes bound to the same list object in one
            // BindingContext share a CurrencyManager. Picking an entry in cbZinsArt would then
            // also move cbEZinsArt, and likewise for the two clones below.
            cbEZinsArt.DataSource = DieZinsArten.List.Clone();
            cbEZinsArt.DisplayMember = "TextValue";
            cbEZinsArt.ValueMember = "Value";
            cbEZinsArt.SelectedValue = DieZinsArten.DefaultValue;

            cbERundung.DataSource = DieRundungen.List.Clone();
            cbERundung.DisplayMember = "TextValue";
            cbERundung.ValueMember = "Value";
            cbERundung.SelectedValue = DieRundungen.DefaultValue;

            cbERundungArtId.DataSource = DieRundungsArten.List.Clone();
            cbERundungArtId.DisplayMember = "TextValue";
            cbERundungArtId.ValueMember = "Value";
            cbERundungArtId.SelectedValue = DieRundungsArten.DefaultValue;

            setKursspannen();
            return true; // Viewer can activate
        }
        /// <summary>
        /// Matches each spread list item to controls in grpKursspannen by name, ignoring case. An
        /// item with TextValue "USD" becomes "usd", so it matches controls named lbUSD or tbusd.
        /// The label then shows "USD" and the numeric box gets the item's value. Items with no
        /// matching control are skipped without error.
        /// </summary>
        private void setKursspannen() {
            ArrayList arList = null;
            string name = string.Empty;
            decimal value = 0;
            Label lb = null;
            XNumericTextBox tb = null;

            arList = DieKursspannen.List;
            foreach (ListItem li in arList) {
                name = li.TextValue.ToLower();
                // Unboxing throws InvalidCastException unless the item's Value is a boxed decimal.
                value = (decimal)li.Value;
                foreach (Control ctrl in grpKursspannen.Controls) {
                    if (ctrl.Name.ToLower() == "lb" + name) {
                        lb = (Label)ctrl;
                        lb.Text = name.ToUpper();
                    }
                    if (ctrl.Name.ToLower() == "tb" + name) {
                        tb = (XNumericTextBox)ctrl;
                        tb.Value = value;
                    }
                }
            }
        }

        /// <summary>
        /// Every combo box must have a selection here. With a null SelectedValue, ToString() and
        /// the unboxing casts throw NullReferenceException.
        /// </summary>
        public bool OnViewerDeActivate() {

            AppSettings.Devisenkommission = tbDKomm.Value;
            AppSettings.AbschlussspesenFW = tbASpesen.Value;
            AppSettings.AbschlussspesenE = tbASpesenV.Value;
            AppSettings.KurswarnungO = tbKWarnO.Value;
            AppSettings.KurswarnungU = tbKWarnU.Value;
            AppSettings.Zinswarnung = tbZWarnO.Value;
            AppSettings.Zinsagio = tbZinsagio.Value;
            AppSettings.Waehrung = cbWaehrung.SelectedValue.ToString();
            AppSettings.KRundung = (int)cbRundung.SelectedValue;
            AppSettings.KZinsart = (int)cbZinsArt.SelectedValue;
            // The cast to int drops any fractional part the month count may hold, so 12.7 is
            // stored as 12.
            AppSettings.Laufzeit = (int)tbMonate.Value;
            AppSettings.RundungArtID = (string)cboRundungArtId.SelectedValue;
            AppSettings.ERundungArtID = (string)cbERundungArtId.SelectedValue;
            AppSettings.EZinsRundung = (int)cbERundung.SelectedValue;
            AppSettings.EZinsart = (int)cbEZinsArt.SelectedValue;
            AppSettings.EZinsMarge = tbEZinsMarge.Value;
            AppSettings.Konto_ExpertenModus = chkExpertenModus.Checked;

            // Unlike setKursspannen, the spreads are read from fixed controls in a fixed order.
            // That order must match the parameter order of UpdateKursspannen, or values land on
            // the wrong currency.
            DieKursspannen.UpdateKursspannen(tbCHF.Value, tbJPY.Value, tbUSD.Value, tbczk.Value, tbgbp.Value, tbcad.Value, tbsek.Value); 



            return true; // Viewer can deactivate
        }

        /// <summary>
        /// Restores the stored settings each time the tab is shown, so edits made while the tab is
        /// hidden are overwritten. Spread fields are not refreshed here; they are filled only in
        /// OnViewerLoad.
        /// </summary>
        public bool OnViewerActivate() {
            tbDKomm.Value = AppSettings.Devisenkommission;
            tbASpesen.Value = AppSettings.AbschlussspesenFW;
            tbASpesenV.Value = AppSettings.AbschlussspesenE;
            tbKWarnO.Value = AppSettings.KurswarnungO;
            tbKWarnU.Value = AppSettings.KurswarnungU;
            tbZWarnO.Value = AppSettings.Zinswarnung;
            tbZinsagio.Value = AppSettings.Zinsagio;
            cbWaehrung.SelectedValue = AppSettings.Waehrung;
            cbRundung.SelectedValue = AppSettings.KRundung;
            cbERundung.SelectedValue = AppSettings.EZinsRundung;
            cbZinsArt.SelectedValue = AppSettings.KZinsart;
            cbEZinsArt.SelectedValue = AppSettings.EZinsart;
            tbMonate.Value = AppSettings.Laufzeit;
            cboRundungArtId.SelectedValue = AppSettings.RundungArtID;
            cbERundungArtId.SelectedValue = AppSettings.ERundungArtID;
            tbEZinsMarge.Value = AppSettings.EZinsMarge;
            chkExpertenModus.Checked = AppSettings.Konto_ExpertenModus;
            return true; // Viewer can activate
        }
        #endregion
        #region IObserver Members
        public void ObserverUpdate(object sender, ObserverUpdateEventArgs e) {
            string et = e.EventType;

            switch (et) {
                case "put your changes here":
                    break;
            }
        }
        #endregion
    }
}
