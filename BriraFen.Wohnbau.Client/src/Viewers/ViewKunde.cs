/*
 * Shows one customer in a form: the fields are filled from the customer the base class's Adam
 * currently holds, and are written back into that customer when the view is left. OnViewerLoad
 * wires the tooltips, the event handlers and the contact box once, and has to run before
 * OnViewerActivate and OnViewerDeactivate, because they depend on that wiring. Activate copies the
 * customer into the text boxes and into one combo item per contact. Deactivate copies the trimmed
 * texts and the contact values back, then marks the customer as changed. Each step is passed on to
 * the embedded ctlKundeIntern control.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Events;
using BriraFen.Wohnbau.Client.Helpers;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Client.Viewers
{
    public class ViewKunde : ViewKunde_vo, IViewer, IMenuClient
    {
        /// <summary>
        /// Backing field for CurrentKontakt, set when the contact box selection changes and read by
        /// pbComm_Click; the loop variables named k further down shadow it and leave it untouched.
        /// </summary>
        private Kontakt k;
        #region .Variablen.

        //Das Tooltip instanzieren
        private ToolTip tt = new ToolTip();

        #endregion
        #region .Konstruktoren.

        public ViewKunde()
        {
        }

        #endregion

        #region .Eigenschaften.
        protected Kontakt CurrentKontakt
        {
            get { return k; }
            set { k = value; }
        }

        protected Kunde Kunde
        {
            // Read afresh on every access, so each method works on whatever customer Adam holds at
            // that moment, not on a cached one.
            get { return base.Adam.CurrentKunde; }
        }

        public IViewer Context
        {
            // The viewer is its own context.
            get { return this; }
        }
        #endregion

        #region .Methoden.

        public bool OnViewerLoad()
        {
            // Any exception is wrapped and rethrown, so the method either returns true or throws;
            // it never returns false.
            bool rv = false;
            try
            {
                //Die ImageListen für das TabControl zuweisen
                tc.ImageList = WohnbauExplorer.GetSmallImageList("tabpage");
                tc.TabPages[0].ImageIndex = 0;
                
                tc.TabPages[1].ImageIndex = 5;

                //Die Zuweisung der Namen
                tt.SetToolTip(tbAnrede, "Anrede des Kunden");
                tt.SetToolTip(tbBriefanrede, "Briefanrede des Kunden");
                tt.SetToolTip(tbName1, "Name des Kunden");
                tt.SetToolTip(tbName2, "Name des Kunden");
                tt.SetToolTip(tbOrt, "Wohnort des Kunden");
                tt.SetToolTip(tbPlz, "Postleitzahl des Kunden");
                tt.SetToolTip(tbStrasse, "Straße des Kunden");

                //Einen Ereigniss-Handler dem Kundennamen zuweisen
                tbName1.TextChanged += new EventHandler(tbName1_TextChanged);
                tbName2.TextChanged += new EventHandler(tbName2_TextChanged);

                //Einen Ereigniss-Handler dem Kontaktfeld zuweisen
                comboTextBox.SelectedIndexChanged += new EventHandler(comboTextBox_SelectedIndexChanged);

                //Das Bild aus den Resourcen holen
                Bitmap bmp = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "comm");

                //Die Transparenz des "Button" einschalten
                bmp.MakeTransparent();

                //Das Bild den PictureBox zuweisen
                pbComm.Image = bmp;
                //Einen Ereigniss-Handler dem Bild zuweisen
                pbComm.Click += new EventHandler(pbComm_Click);

                //Das TextBox dem TextBox zuweisen 
                comboTextBox.TextBox = tbKontakt;
                // The inner control gets the same Adam before its own load, so both work on the
                // same customer.
                ctlKundeIntern.Adam = base.Adam;
                ctlKundeIntern.OnViewerLoad();

                //wenn alles ok, rückgabewert auf true setzen
                rv = true;
            }
            catch (Exception ex)
            {
                //um der globalen FehlerBehandlung an den
                //Client weiterzuleiten.
                throw new WohnbauException("ViewKunde.OnViewerLoad Fehlgeschlagen.", ex);
            }
            return rv;
        }

        public bool OnViewerDeactivate()
        {
            bool rv = false;
            try
            {
                //wenn ein Kunde vorhanden ist, die Eigenschaften des
                //Kunden aktualisieren
                if (Kunde !=  null)
                {
                    // Only the written-back values are trimmed; OnViewerActivate shows the stored
                    // values as they are.
                    Kunde.Kdnr = tbKundennummer.Text.Trim();

                    Kunde.Name1 = tbName1.Text.Trim();
                    Kunde.Name2 = tbName2.Text.Trim();

                    Kunde.Anrede = tbAnrede.Text.Trim();
                    Kunde.BriefAnrede = tbBriefanrede.Text.Trim();

                    Kunde.Plz = tbPlz.Text.Trim();
                    Kunde.Ort = tbOrt.Text.Trim();
                    Kunde.Strasse = tbStrasse.Text.Trim();

                    // Each item's Tag holds the Kontakt it was built from in OnViewerActivate; the
                    // edited value is copied onto it and the contact is handed back to the
                    // customer.
                    foreach (ComboTextBoxItem item in comboTextBox.Items)
                    {
                        Kontakt k = item.Tag as Kontakt;
                        k.Value = item.Value;
              
                        Kunde.WriteKontakt(k);
                    }

                    // Runs even when no field differed, so every deactivation with a customer
                    // present marks it changed.
                    Kunde.SetChanged();
                    ctlKundeIntern.OnViewerDeactivate();
                }

                rv = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ViewKunde.OnViewerDeactivate Fehlgeschlagen.", ex);
            }
            return rv;
        }
  
        public bool OnViewerActivate()
        {
            bool rv = false;
            try
            {
                //alle textfelder zurücksetzen
                tbKundennummer.Text = Kunde.Kdnr;
                // Because the handlers are attached in OnViewerLoad, these assignments can raise
                // TextChanged and send tree updates while the form is being filled.
                tbName1.Text = Kunde.Name1;
                tbName2.Text = Kunde.Name2;

                tbAnrede.Text = Kunde.Anrede;
                tbBriefanrede.Text = Kunde.BriefAnrede;

                tbOrt.Text = Kunde.Ort;
                tbPlz.Text = Kunde.Plz;
                tbStrasse.Text = Kunde.Strasse;

                // The contact list is rebuilt on every activation, so items from a previous
                // customer do not remain.
                comboTextBox.Items.Clear();
                foreach (Kontakt k in Kunde.Kontakte)
                {
                    ComboTextBoxItem item = new ComboTextBoxItem(k.Bezeichnung, k.Value, k);
                    comboTextBox.Items.Add(item);
                }
                // Selects the first contact so the linked text box and CurrentKontakt start at a
                // defined entry.
                comboTextBox.SelectedIndex = 0;
                ctlKundeIntern.OnViewerActivate();
                rv = true;
            }
            catch (Exception ex)
            {
                throw new WohnbauException("ViewKunde.OnViewerActivate Fehlgeschlagen.", ex);
            }
            return rv;
        }

        private void tbName1_TextChanged(object sender, EventArgs e)
        {
            //Gleich beim Ändern der Werte, diese auch im Treeview aktualisieren, wenn
            //es genau dieser Kunde ist.
            TreeEventManager.SendEvent(Kunde, tbName1.Text + " " + tbName2.Text);
            // Both names are joined with one space, so Name1 "Muster" and Name2 "Bau" give the
            // node text "Muster Bau"; an empty Name2 leaves a trailing space.
            NotifyEventArgs args = new NotifyEventArgs(NotifyEventId.TreeView_UpdateNode, tbName1.Text + " " + tbName2.Text);
            Notifier.Notify(this, args);
        }

        private void tbName2_TextChanged(object sender, EventArgs e)
        {
            //Gleich beim Ändern der Werte, diese auch im Treeview aktualisieren, wenn
            //es genau dieser Kunde ist.
            TreeEventManager.SendEvent(Kunde, tbName1.Text + " " + tbName2.Text);
            // Same text as in tbName1_TextChanged, so editing either field sends the full combined
            // name.
            NotifyEventArgs args = new NotifyEventArgs(NotifyEventId.TreeView_UpdateNode, tbName1.Text + " " + tbName2.Text);
            Notifier.Notify(this, args);
        }
        #endregion

        #region IMenuClient Member
        public StringCollection MenuItems
        {
            get
            {
                // A new collection is built on every get: the connected menu items plus "OnDelete"
                // and "OnSave".
                StringCollection rv = new StringCollection();

                string[] array = WohnbauMenu.GetConnectedItems();

                rv.AddRange(array);

                rv.Add("OnDelete");
                rv.Add("OnSave");

                return rv;
            }
        }
        #endregion

        private void pbComm_Click(object sender, EventArgs e)
        {
            // Only contacts with a protocol can be opened; for the others the click does nothing.
            if (CurrentKontakt.Protokoll != string.Empty)
            {
                string s = comboTextBox.SelectedItem.Value;
                s = s.Replace("http://", "");
                string url = CurrentKontakt.Protokoll + s;
                // The joined string is handed to the shell, which opens it with the program
                // registered for that protocol.
                System.Diagnostics.Process.Start(url);
            }
        }

        private void comboTextBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboTextBoxItem item = sender as ComboTextBoxItem;
            // Keeps the Kontakt stored in the item's Tag, so pbComm_Click can read its protocol.
            CurrentKontakt = item.Tag as Kontakt;
        }

    }
}
