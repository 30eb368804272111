using System.Windows.Forms;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
    ///<summary>
    /// Steuerelement zum Ermitteln der Förderung
    ///</summary>
    public partial class ctlFoerderVorlage_8_vo : UserControl
    {
        public ctlFoerderVorlage_8_vo()
        {
            InitializeComponent();
        }
    }
}
