/*
 * Shows the housing allowance result of a FoerderVorlage_11 for the chosen subsidy kind: maximum
 * allowance, reasonable expense and monthly allowance. Both OnViewerActivate and a change of kind
 * first run checkMindestEinkommen. That check records or clears a broken rule for too low income
 * and decides whether the figures come from Vorlage or are zeroed. checkToolTipText then picks the
 * allowance tooltip from the shown values. OnViewerDeactivate also enforces a living-area range
 * before validating.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
    public class ctlFoerderVorlage_11 : ctlFoerderVorlage_11_vo, IViewerVorlage
    {
        private object foerderVorlage;
        private ToolTip tt = new ToolTip();

        #region Constructor
        public ctlFoerderVorlage_11()
        {

        } 
        #endregion

        #region IViewerVorlage Members
        public object FoerderVorlage
        {
            get
            {
                return foerderVorlage;
            }
            set
            {
                foerderVorlage = value;
            }
        }
        #endregion

        #region IViewer Members
        public IViewer Context
        {
            get
            {
                return this;
            }
        }

        #endregion

        #region Properties
        public FoerderVorlage_11 Vorlage
        {
            get
            {
                return FoerderVorlage as FoerderVorlage_11;
            }
        } 
        #endregion

        #region OnViewerLoad, OnViewerDeactivate, OnViewerActivate
        public bool OnViewerLoad()
        {
            cboFoerderung.DataSource = Vorlage.FoerderArt;
            cboFoerderung.DisplayMember = "Text";
            cboFoerderung.ValueMember = "Tag";
            // Attached after the data source is set, so binding the list does not run the handler.
            cboFoerderung.SelectedIndexChanged += new EventHandler(cboFoerderung_SelectedIndexChanged);
            setToolTipText();
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            return true;
        }

        public bool OnViewerDeactivate()
        {
            // The rule breaks outside 30 to 150 inclusive: 29.5 fails, while 30 and 150 pass.
            Vorlage.BrokenRules.Assert("FoerderbareNutzflaeche", "Die Nutzfläche muss mindestens 30 m² und darf maximal 150 m² betragen!", Vorlage.Stichtag.Nutzflaeche < 30.0M || Vorlage.Stichtag.Nutzflaeche > 150.0M);
           Vorlage.Validate();
           return Vorlage.IsValid;
        }

        public bool OnViewerActivate()
        {
            // Setting the selection can fire cboFoerderung_SelectedIndexChanged, which repeats the
            // same calculation.
            cboFoerderung.SelectedValue = Vorlage.CurrentFoerderArt;
            if (!checkMindestEinkommen())
            {
                tbMaxWBH.Value = 0.0M;
                tbZA.Value = 0.0M;
                tbWBH.Value = 0.0M;
            }
            else
            {
                tbMaxWBH.Value = Vorlage.MaxWBH;
                tbZA.Value = Vorlage.ZumutbarerAufwand;
                tbWBH.Value = Vorlage.GetMonatlichenZuschuss();
            }
            checkToolTipText();
            return true;
        } 
        #endregion

        #region cboFoerderung_SelectedIndexChanged
        private void cboFoerderung_SelectedIndexChanged(object sender, EventArgs e)
        {
            Vorlage.CurrentFoerderArt = (int) cboFoerderung.SelectedValue;
            if (checkMindestEinkommen())
            {
                tbMaxWBH.Value = Vorlage.MaxWBH;
                tbZA.Value = Vorlage.ZumutbarerAufwand;
                tbWBH.Value = Vorlage.GetMonatlichenZuschuss();
            }
            else
            {
                tbMaxWBH.Value = 0.0M;
                tbZA.Value = 0.0M;
                tbWBH.Value = 0.0M;
            }
            checkToolTipText();
        } 
        #endregion

        #region check Mindesteinkommen
        private bool checkMindestEinkommen()
        {
            // Only kind 0 is held to the minimum income. For other kinds the rule is removed even
            // when the income is below it.
            if (Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme < Vorlage.MindestEinkommen)
            {
                if (Vorlage.CurrentFoerderArt == 0)
                {
                    // The condition is already known to be true here, so the rule is recorded as
                    // broken.
                    Vorlage.BrokenRules.Assert("MindestEinkommen", String.Format("Das förderbare Mindesteinkommen beträgt: € 545,05! Das angegebene Einkommen beträgt jedoch € {0}.", Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme), Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme < Vorlage.MindestEinkommen);
                    return false;
                }
                else
                {
                    Vorlage.BrokenRules.Remove("MindestEinkommen");
                    Vorlage.Validate();
                    return true;
                }
            }
            else
            {
                // Removing the rule alone does not update validity; Validate refreshes Vorlage's
                // state afterwards.
                Vorlage.BrokenRules.Remove("MindestEinkommen");
                Vorlage.Validate();
                return true;
            }
        } 
        #endregion

        #region ToolTips setzen
        private void setToolTipText()
        {
            tt.SetToolTip(cboFoerderung, "Art der Förderung");
            tt.SetToolTip(lbFoerderung, "Art der Förderung");
            tt.SetToolTip(tbWBH, "Errechnete monatliche Wohnbeihilfe");
            tt.SetToolTip(lbWohnbeihilfe, "Errechnete monatliche Wohnbeihilfe");
            tt.SetToolTip(tbZA, "Ermittelter zumutbarer Wohnungsaufwand");
            tt.SetToolTip(lbZA, "Ermittelter zumutbarer Wohnungsaufwand");
            tt.SetToolTip(tbMaxWBH, "Ermittelte maximale Wohnbeihilfe");
            tt.SetToolTip(lbMaxWBH, "Ermittelte maximale Wohnbeihilfe");
        }

        private void checkToolTipText()
        {
            // Example: MaxWBH 300 with ZA 350 shows the expense-exceeds-allowance text. After a
            // failed income check both values are 0, so 0 >= 0 holds and the cannot-be-subsidised
            // text is shown. MaxWBH 400 with ZA 250 restores the default text.
            if (tbZA.Value >= tbMaxWBH.Value)
            {
                if (tbMaxWBH.Value > 0.0M && tbZA.Value > 0.0M)
                {
                    tt.SetToolTip(tbWBH, "Zumutbarer Aufwand ist größer oder gleich der maximal möglichen Beihilfe!");
                    tt.SetToolTip(lbWohnbeihilfe, "Zumutbarer Aufwand ist größer oder gleich der maximal möglichen Beihilfe!");
                }
                else
                {
                    tt.SetToolTip(tbWBH, "Das angegebene Gehalt kann nicht gefördert werden!");
                    tt.SetToolTip(lbWohnbeihilfe, "Das angegebene Gehalt kann nicht gefördert werden!");
                }
            }
            else
            {
                tt.SetToolTip(tbWBH, "Errechnete monatliche Wohnbeihilfe");
                tt.SetToolTip(lbWohnbeihilfe, "Errechnete monatliche Wohnbeihilfe");
            }
        } 
        #endregion
    }
}
