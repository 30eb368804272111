/*
 * Builds the user control by running InitializeComponent, which creates and lays out the amount
 * fields, checkbox, dropdown and picture box in the designer partial class.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
    public partial class ctlFoerderVorlage_13_vo : System.Windows.Forms.UserControl
    {
        public ctlFoerderVorlage_13_vo()
        {
            // Must run before any child control is used, since it creates every field.
            InitializeComponent();
        }
    }
}
