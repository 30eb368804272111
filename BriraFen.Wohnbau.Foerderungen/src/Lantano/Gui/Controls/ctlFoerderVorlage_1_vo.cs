using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    public partial class ctlFoerderVorlage_1_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ctlFoerderVorlage_1_vo"/> class.
        /// </summary>
        public ctlFoerderVorlage_1_vo()
        {
            this.InitializeComponent();
        }
    }
}
