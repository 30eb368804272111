/*
 * Funding template whose one-off subsidy comes solely from an eco template it creates in its
 * constructor, listed for printing as "Ökoförderung Neubau" only when that sum is positive.
 */
#region

using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Vorlagen
{
    public class FoerderVorlage_14 : FoerderVorlage, 
        IPrintableZuschuesseEinmalig
    {
        /// <summary>
        /// Constructor for FV 191-101
        /// </summary>
        public FoerderVorlage_14()
        {
            // Passing this links the eco template to its owner, and creating it here means
            // OekoVorlage is set before any subsidy query.
            oekoVorlage = new OekoVorlage_1(this);
        }

        /// <summary>
        /// Oeko template for FV 191-101
        /// </summary>
        private OekoVorlage_1 oekoVorlage;

        public OekoVorlage_1 OekoVorlage
        {
            get
            {
                return this.oekoVorlage;
            }
        }

        /// <summary>
        /// Get the viewer type for this FV, which is a
        /// ctlFoerderVorlage_14.
        /// </summary>
        public override Type ViewerType
        {
            get { return typeof (ctlFoerderVorlage_14); }
        }


        #region IPrintableZuschuesseEinmalig Members

        public virtual IPrintableItem[] ZuschuesseEinmalig
        {
            get
            {
                // Starting empty means a zero or negative sum yields an empty array rather than
                // null.
                IPrintableItem[] itemarr = new IPrintableItem[0];
                PrintableItem item;

                if (this.OekoVorlage.GetFoerdersumme() >
                    0.0m)
                {
                    itemarr = new IPrintableItem[1];
                    // A sum of 1500 gives one item with amount 1500 and an empty second text.
                    item = new PrintableItem(
                        "Ökoförderung Neubau",
                        "",
                        OekoVorlage.GetFoerdersumme());
                    itemarr[0] = item;
                }

                return itemarr;
            }
        }

        #endregion

        /// <summary>
        /// Returns the eco sum even when it is zero or negative.
        /// </summary>
        public decimal GetOekoEinmalzuschuss()
        {
            return this.OekoVorlage.GetFoerdersumme();
        }
    }
}
