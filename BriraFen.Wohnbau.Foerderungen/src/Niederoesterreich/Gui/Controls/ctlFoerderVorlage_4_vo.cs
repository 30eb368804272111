/*
 * A ctlBaseClass control whose grouped numeric boxes, labels, buttons and drop-down list are
 * created and laid out by InitializeComponent when it is constructed.
 */
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
    public partial class ctlFoerderVorlage_4_vo : ctlBaseClass
    {
        public ctlFoerderVorlage_4_vo()
        {
            InitializeComponent();
        }
    }
}
