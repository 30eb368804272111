/*
 * Binds a FoerderVorlage_1 object to the form's loan, interest and floor-area fields. On load it
 * wires the checkbox handler and fills the fields, on activate it records broken rules, and on
 * deactivate it validates and reports validity. FoerderVorlage must be assigned before any of
 * these calls, because Vorlage casts it and every method dereferences the result.
 */
namespace BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls
{
    using BriraFen.Wohnbau.Utility.Windows.Interfaces;
    using BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen;


    public class ctlFoerderVorlage_1 : ctlFoerderVorlage_1_vo, IViewerVorlage
    {

        #region protected members

        /// <summary>
        /// Holds whatever object is set through FoerderVorlage; Vorlage reads it back as
        /// FoerderVorlage_1 and yields null for any other type.
        /// </summary>
        protected object vorlage;
        #endregion

        #region ctor

        public ctlFoerderVorlage_1() : base()
        {
        }
        #endregion

        #region IViewerVorlage Members


        public object FoerderVorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }

        public IViewer Context
        {
            get { return this; }
        }


        FoerderVorlage_1 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_1; }
        }
        #endregion

        #region IViewer Members

        public virtual bool OnViewerLoad()
        {
            // The handler is attached before Checked is assigned, so if the stored value changes
            // the checkbox state, the handler runs and recomputes loan and interest.
            chkJungfamilie.CheckedChanged += new System.EventHandler(chkJungfamilie_CheckedChanged);

            chkJungfamilie.Checked = Vorlage.Jungfamilie;


            
            tbDarlehen.Value              =  Vorlage.GetDarlehen();
            tbZinsen.Value                =  Vorlage.GetZinsen();
        
            
            tbTatsaechlicheNutzflaeche.Value = Vorlage.FoerderStichtag_1.Nutzflaeche;
            tbFoerderbareNutzflaeche.Value   = Vorlage.Foerdernutzflaeche.FoerderNutzflache;
            tbFoerderungProQM.Value          = 365;
            

            return true;
        }

        public virtual bool OnViewerDeactivate()
        {
            bool result = false;

            // validate
            Vorlage.Validate();

            // The result is whatever IsValid reports after Validate has run.
            result = Vorlage.IsValid;
            return result;
        }

        public virtual bool OnViewerActivate()
        {    
            // The third argument is true when the value breaks the rule, e.g. a Nutzflaeche of 0
            // gives true.
            Vorlage.BrokenRules.Assert(
                "Nutzfläche",
                "Die Nutzfläche muss größer 0 sein.",
                Vorlage.FoerderStichtag_1.Nutzflaeche <= 0);

            Vorlage.BrokenRules.Assert(
                "Personenanzahl",
                "Die Anzahl der Personen muss mindestens 1 sein.",
                Vorlage.FoerderStichtag_1.Personen <= 0);

            // Returns true even when rules were asserted, so activation is never refused here.
            return true;
        }
        #endregion

        #region EventHandlers


        /// <summary>
        /// Recomputes loan, interest and the eligible floor area, which depend on Jungfamilie; the
        /// actual floor area is left unchanged.
        /// </summary>
        protected void chkJungfamilie_CheckedChanged(object sender, System.EventArgs e)
        {
            // neuer status für jungfamilie
            Vorlage.Jungfamilie = chkJungfamilie.Checked;

            // darlehenshöhe und zinsen neu setzen
            tbDarlehen.Value              =  Vorlage.GetDarlehen();
            tbZinsen.Value                =  Vorlage.GetZinsen();

            
            tbFoerderbareNutzflaeche.Value = Vorlage.Foerdernutzflaeche.FoerderNutzflache;            
        }


        #endregion
    }
}
