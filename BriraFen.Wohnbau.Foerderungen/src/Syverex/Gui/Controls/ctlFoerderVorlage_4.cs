/*
 * Edits a FoerderVorlage_4 through a floor-area dropdown and shows the loan amount and monthly
 * rate that the object computes. The host sets FoerderVorlage, then calls OnViewerLoad once to
 * bind the area list and attach the handler. It then calls OnViewerActivate to select the stored
 * area and fill the boxes. Each later selection writes the area back and recomputes both amounts,
 * and OnViewerDeactivate validates and returns whether the panel may be left.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    using System;
    using System.Windows.Forms;
    using BriraFen.Wohnbau.Utility.Windows.Interfaces;

    public class ctlFoerderVorlage_4 : ctlFoerderVorlage_4_vo, IViewerVorlage
    {

        #region protected members

        public object foerderVorlage;
        protected System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();

        #endregion

        #region ctor
        public ctlFoerderVorlage_4() : base()
        {
            // The tooltip is released here through the Disposed event, as the class does not
            // override Dispose.
            this.Disposed += new System.EventHandler(ctlFoerderVorlage_4_Disposed);
        }

        private void ctlFoerderVorlage_4_Disposed(object sender, System.EventArgs e)
        {
            tt.Dispose();
        }
        #endregion

        #region IViewerVorlage Members


        public object FoerderVorlage
        {
            get { return foerderVorlage; }
            set { foerderVorlage = value; }
        }

        /// <summary>
        /// Yields null unless FoerderVorlage holds a FoerderVorlage_4, so every member using it
        /// needs that set first.
        /// </summary>
        public Wohnbau.Foerderungen.Syverex.Bll.Vorlagen.FoerderVorlage_4 Vorlage
        {
            get { return FoerderVorlage as Wohnbau.Foerderungen.Syverex.Bll.Vorlagen.FoerderVorlage_4; }
        }

        public IViewer Context
        {
            get { return this; }
        }
        #endregion

        #region IViewer Members

        public virtual bool OnViewerLoad()
        {
            tt.SetToolTip( cboNutzflaeche, "Gesamtnutzfläche" );
            tt.SetToolTip( tbDarlehen,     "Höhe des Darlehens" );
            tt.SetToolTip( tbRate,         "Höhe der monatlichen Rate" );            

            // daten binden
            cboNutzflaeche.DataSource = Vorlage.FlaecheList;
            cboNutzflaeche.DisplayMember = "Text";
            cboNutzflaeche.ValueMember = "Tag";

            // Attached after binding, so selection changes made by the binding itself do not run
            // the handler; a second call would attach it twice.
            cboNutzflaeche.SelectedIndexChanged += new System.EventHandler(cboNutzflaeche_SelectedIndexChanged);

            return true;
        }

        public virtual bool OnViewerDeactivate()
        {
            // validieren
            Vorlage.Validate();

            // ergebis zurückgeben
            return Vorlage.IsValid;
        }

        public virtual bool OnViewerActivate()
        {
            // If this changes the index, the handler runs, writing the same area back and
            // recomputing before the lines below.
            cboNutzflaeche.SelectedValue = Vorlage.Gesamtnutzflaeche;

            tbDarlehen.Value = Vorlage.GetFoerderhoehe();
            tbRate.Value     = Vorlage.GetRate();

            // für das aussehen den wert aktualisieren
            tbNutzflaeche.Value = Vorlage.Stichtag.Nutzflaeche;            

            return true;
        }
        #endregion


        #region EventHandlers

        protected void cboNutzflaeche_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // nutzfläche setzen
            Vorlage.Gesamtnutzflaeche = (int)cboNutzflaeche.SelectedValue;

            // darlehenshöhe anzeigen lassen
            tbDarlehen.Value = Vorlage.GetFoerderhoehe();
            tbRate.Value     = Vorlage.GetRate();            
        }


        #endregion
    }
}
