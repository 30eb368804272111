/*
 * Wraps a single editor control, created and docked to fill this control on construction.
 */
namespace BriraFen.Wohnbau.Client.Controls
{
    using BriraFen.Wohnbau.Client.Common.Controls;
    using System.Windows.Forms;

    public partial class ctlVorspann_vo : ctlBaseClass
    {
        public ctlVorspann_vo()
        {
            InitializeComponent();
        }
    }
}
