/*
 * Builds a selection panel: a left-docked picture beside a titled, single-select list view.
 */
namespace BriraFen.Wohnbau.Client.Controls
{
    public partial class ctlBaukostenassistentSelect_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
    {
        public ctlBaukostenassistentSelect_vo()
        {
            InitializeComponent();
        }
    }
}
