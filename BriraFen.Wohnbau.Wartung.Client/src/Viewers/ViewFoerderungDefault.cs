/*
 * Lets the user choose a Bundesland and one of its Förderstichtage, and hosts an editor for that
 * Stichtag in panelFoerderdaten. The editor's type comes from the Stichtag's ViewerWartung and is
 * created by reflection. Each switch of Stichtag commits the previous editor and Adam, disposes it
 * and installs the new one. The selected Bundesland index is written to Preferences on
 * deactivation and read back on load. The save button commits the current editor and Adam without
 * switching.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Viewers 
{
    using System;
    using System.Data;
    using System.Reflection;
    using System.Windows.Forms;

    using BriraFen.Wohnbau.Bll;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Wartung.Client.Interfaces;
    using BriraFen.Wohnbau.Utility.Windows.Interfaces;
    
    public class ViewFoerderungDefault : ViewFoerderungDefault_vo, IViewerWartung, IViewer
    {
        #region Members

        private Bundesland currentBundesland;
        private FoerderStichtag currentFoerderstichtag;
        /// <summary>
        /// The editor currently in the panel. It stays null until the first SetStichtag, which is
        /// how SetStichtag knows there is nothing to commit or dispose.
        /// </summary>
        private IViewerFoerderungWartung currentViewer;

        #endregion

        #region Constructors

        public ViewFoerderungDefault()
        {
            // The save handler is the only one hooked in the constructor; the combo handlers are
            // added at the end of OnViewerLoad.
            pb_save.Click += new EventHandler(pb_save_Click);
        }

        #endregion

        #region Properties

        public IViewer Context
        {
            get
            {
                return this;
            }
        }

        public Bundesland CurrentBundesland
        {
            get
            {
                return currentBundesland;
            }
            set
            {
                currentBundesland = value;
            }
        }

        private IViewerFoerderungWartung CurrentViewer
        {
            get
            {
                return currentViewer;
            }
            set
            {
                currentViewer = value;
            }
        }

        public FoerderStichtag CurrentFoerderstichtag
        {
            get
            {
                return currentFoerderstichtag;
            }
            set
            {
                currentFoerderstichtag = value;
            }
        }

        #endregion
    
        #region IViewerWartung Members

        /// <summary>
        /// Reads the stored Bundesland index, with "0" as the default; a non-numeric value makes
        /// Convert.ToInt32 throw. Indexes 0 to 8 are used as stored and anything else falls back to
        /// 0; for example "3" selects index 3 and "12" selects 0. The Stichtag box is then bound to
        /// that Bundesland, and the first editor is built.
        /// </summary>
        public bool OnViewerLoad()
        {
            bool success = true;
            int bl = 0;

            try
            {
                bl = Convert.ToInt32(BriraFen.Wohnbau.Bll.Adam.Preferences.GetString("WartungFoerderung", "Bundesland", "0"));

                cboBundesland.DataSource = this.Adam.Mandant.Bundeslaender;
                cboBundesland.DisplayMember = "Bezeichnung";
                cboBundesland.ValueMember = "Id";
                
                if(bl >= 0 && bl < 9)
                {
                    cboBundesland.SelectedIndex = bl;
                }
                else
                {
                    cboBundesland.SelectedIndex = 0;
                }

                this.CurrentBundesland = cboBundesland.SelectedItem as Bundesland;

                cboStichtag.DataSource = this.CurrentBundesland.FoerderStichtage;
                cboStichtag.DisplayMember = "Bezeichnung";
                cboStichtag.ValueMember = "Id";
                this.CurrentFoerderstichtag = cboStichtag.SelectedItem as FoerderStichtag;
              
                SetStichtag();

                // add events
                cboBundesland.SelectedIndexChanged += new EventHandler(cboBundesland_SelectedIndexChanged);
                cboStichtag.SelectedIndexChanged += new EventHandler(cboStichtag_SelectedIndexChanged);
            }
            catch(Exception ex)
            {
                throw ex;
            }


            return success;
        }

        /// <summary>
        /// The previous editor and Adam are committed before the switch so its edits are kept.
        /// CreateInstance needs a public parameterless constructor. A type that does not implement
        /// IViewerFoerderungWartung gives null and then fails at the Context assignment, and the
        /// Control casts require it to be a Control too.
        /// </summary>
        private void SetStichtag()
        {
            Assembly asm = null;
            IViewerFoerderungWartung viewer = null;

            if(this.CurrentViewer != null)
            {
                this.CurrentViewer.Commit();
                this.Adam.Commit();
            }

            asm = CurrentFoerderstichtag.ViewerWartung.Assembly;
            viewer = asm.CreateInstance(CurrentFoerderstichtag.ViewerWartung.FullName) as IViewerFoerderungWartung;
            viewer.Context = CurrentFoerderstichtag;

            panelFoerderdaten.Controls.Clear();
            if(this.CurrentViewer != null)
            {
                ((Control) this.CurrentViewer).Dispose();
            }
            panelFoerderdaten.Controls.Add((Control) viewer);
            // Controls[0] is the new editor, because the panel was cleared just before.
            panelFoerderdaten.Controls[0].Visible = true;
            panelFoerderdaten.Controls[0].Dock = DockStyle.Fill;

            this.CurrentViewer = viewer;
        }

        /// <summary>
        /// Saves the Bundesland index as text for the next OnViewerLoad and commits the current
        /// editor. CurrentViewer is set during load, so load must run first.
        /// </summary>
        public bool OnViewerDeactivate()
        {
            bool success = false;

            try
            {
                BriraFen.Wohnbau.Bll.Adam.Preferences.WriteString("WartungFoerderung", "Bundesland", cboBundesland.SelectedIndex.ToString());
                CurrentViewer.Commit();
                success = true;
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ViewFoerderungDefault.OnViewerDeactivate", ex);
            }

            return success;
        }

        public bool OnViewerActivate()
        {
            try
            {
                return true;
            }
            catch(Exception ex)
            {
                throw new WohnbauException("ViewFoerderungDefault.OnViewerDeactivate", ex);
            }
        }
        #endregion

        #region eventhandlers

        /// <summary>
        /// Rebinds the Stichtag box to the new Bundesland's list. The editor itself is replaced
        /// only through cboStichtag_SelectedIndexChanged.
        /// </summary>
        private void cboBundesland_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CurrentBundesland = cboBundesland.SelectedItem as Bundesland;
            cboStichtag.DataSource = this.CurrentBundesland.FoerderStichtage;
        }

        private void cboStichtag_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CurrentFoerderstichtag = cboStichtag.SelectedItem as FoerderStichtag;
            this.SetStichtag();
        }

        private void pb_save_Click(object sender, EventArgs e)
        {
            if(this.CurrentViewer != null)
            {
                this.CurrentViewer.Commit();
                this.Adam.Commit();
            }
        }
        #endregion

        /// <summary>
        /// Always returns null and discards any assigned value; this view works from its own combo
        /// selections.
        /// </summary>
        public object EditObject
        {
            get
            {
                return null;
            }
            set
            {
            }
        }
    }
}
