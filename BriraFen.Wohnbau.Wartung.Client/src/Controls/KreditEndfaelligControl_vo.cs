/*
 * User control with numeric inputs for term in months, monthly closing fees and three percentages.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
    public partial class KreditEndfaelligControl_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
    {
        public KreditEndfaelligControl_vo() {
            // Creates the labels and text boxes, so they stay null until this call.
            InitializeComponent();
        }
    }
}
