/*
 * Binds the panel to a FoerderVorlage_38 template and keeps its read-only amounts in step with the
 * editable housing cost. OnViewerLoad sets tooltips and the image and hooks the cost box.
 * Activation and every edit of that box run SetOtherValues. SetOtherValues takes the cost from the
 * template, gets base, reasonable cost and allowance from the template's Stichtag, and picks the
 * notice text. OnViewerDeactivate validates the template.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
    public partial class ctlFoerderVorlage_38_eldarex : UserControl, IViewerVorlage
    {
        ToolTip tt = new ToolTip();

        public ctlFoerderVorlage_38_eldarex()
        {
            InitializeComponent();
        }

        #region IViewerVorlage Member
        private object vorlage;

        public IViewer Context
        {
            get { return this; }
        }

        public object FoerderVorlage
        {
            get { return vorlage; }
            set { vorlage = value; }
        }

        /// <summary>
        /// The as-cast yields null for anything but a FoerderVorlage_38, and all viewer methods
        /// below dereference it, so FoerderVorlage must be set to one before they run.
        /// </summary>
        private FoerderVorlage_38 Vorlage
        {
            get { return FoerderVorlage as FoerderVorlage_38; }
        }

        #endregion

        #region IViewer Member

        public bool OnViewerActivate()
        {
            SetOtherValues();
            return true;
        }

        public bool OnViewerDeactivate()
        {
            // IsValid is read only after Validate has run on the template.
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        public bool OnViewerLoad()
        {
            SetToolTips();

            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images",
                                                                     "money");
            // Hooked at load rather than in the constructor because the handler dereferences
            // Vorlage, which is assigned after construction.
            tbAufwand.TextChanged += new EventHandler(this.tbAufwand_TextChanged);

            return true;
        }

        #endregion

        protected virtual void SetOtherValues()
        {
            decimal beihilfe = 0;
            StringBuilder t = null;

            tbAufwand.Value = Vorlage.Aufwand;
            tbBasis.Value = Vorlage.Stichtag.GetWohnbeihilfeBasis(Vorlage.Aufwand);
            // Unlike the base, the reasonable cost and the allowance also depend on the advisory's
            // fundable income sum.
            tbZumutbar.Value = Vorlage.Stichtag.GetWohnbeihilfeZumutbar(Vorlage.Aufwand,
                                                                        Vorlage.Stichtag.Beratung.Einkommen.
                                                                            FoerderbareSumme);
            beihilfe =
                Vorlage.Stichtag.GetWohnbeihilfe(Vorlage.Aufwand, true, Vorlage.MaxBeihilfe,
                                                 Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
            WohnbeihilfeBox.Value = beihilfe;
            // A nonzero allowance of 2.50 shows the minimum notice. Zero skips this branch and
            // leaves the text blank unless MaxBeihilfe is also zero.
            if (beihilfe != 0 && beihilfe < 3)
            {
                lbHinweis.Text = "Die Wohnbeihilfe muss mind. 3€ betragen, damit sie gewährt wird!";
            }
            else if (beihilfe == Vorlage.MaxBeihilfe)
            {
                t = new StringBuilder();
                t.Append("Die Wohnbeihilfe kann maximal ");
                t.Append(Format.Betrag(Vorlage.MaxBeihilfe, 2));
                t.Append(" EUR betragen!");
                lbHinweis.Text = t.ToString();
            }
            else
            {
                lbHinweis.Text = "";
            }
        }

        //----------------tooltips---------------------
        void SetToolTips()
        {
            tt.SetToolTip(tbAufwand, "Höhe des maßgeblichen Wohnungsaufwandes");
            tt.SetToolTip(tbBasis, "Höhe der Basis");
            tt.SetToolTip(tbZumutbar, "Höhe des zumutbaren Wohnungsaufwandes");
            tt.SetToolTip(WohnbeihilfeBox, "Höhe der monatlichen Wohnungsbeihilfe");
        }

        private void tbAufwand_TextChanged(object sender, EventArgs e)
        {
            // SetOtherValues reads the cost from the template, not the box, so the edit must be
            // stored first.
            Vorlage.Aufwand = tbAufwand.Value;
            SetOtherValues();
        }
    }
}
