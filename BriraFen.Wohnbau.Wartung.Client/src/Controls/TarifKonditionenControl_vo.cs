/*
 * Shows tariff conditions in a list view filling the control below a "Konditionen" title bar. The
 * constructor only builds the designer layout, leaving lv empty.
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Wartung.Client;
using BriraFen.Wohnbau.Wartung.Client.Helpers;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
    /// <summary>
    /// Zeigt die Konditionen an
    /// </summary>
    public partial class TarifKonditionenControl_vo : ctlBaseClass
    {
        /// <summary>
        /// ctor
        /// </summary>
        public TarifKonditionenControl_vo()
        {
            InitializeComponent();
        }
    }
}
