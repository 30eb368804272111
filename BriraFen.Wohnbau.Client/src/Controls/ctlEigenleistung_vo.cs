/*
 * Hosts the designer-built list view and read-only totals as a ctlBaseClass control.
 */
using BriraFen.Wohnbau.Client.Common.Controls;

namespace BriraFen.Wohnbau.Client.Controls
{
    public partial class ctlEigenleistung_vo : ctlBaseClass
    {
        public ctlEigenleistung_vo()
        {
            // Builds all child controls; derived classes can reach the protected ones afterwards.
            InitializeComponent();
        }
    }
}
