/*
 * Edits the term, monthly closing fees and calculation rate of the repayment-instalment loan held
 * in Registry.Instance.KapitalratenKredit. Scatter loads the three registry values into the
 * numeric boxes, and Commit writes the boxes back, but only once an Adam has been assigned, so
 * Scatter works without one.
 */
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Wartung.Client;
using BriraFen.Wohnbau.Client.Common.Controls;
using static BriraFen.Wohnbau.Wartung.Client.Viewers.ViewKrediteSonstiges;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
    /// <summary>
    /// Eingabesteuerelement (Kredit/Sonstiges) für Kapitalrate
    /// </summary>
    public partial class KreditKapitalratenControl : ctlBaseClass, IKreditViewerClient
    {
        /// <summary>
        /// Only checked for null in Commit; it is set through the write-only Adam property.
        /// </summary>
        private Adam adam;

        /// <summary>
        /// ctor
        /// </summary>
        public KreditKapitalratenControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adam: datenzugrifflogik
        /// </summary>
        public Adam Adam
        {
            set { adam = value; }
        }

        /// <summary>
        /// Einzelwerten berechnen
        /// </summary>
        public void Commit()
        {
            // Without an Adam, edits in the boxes are discarded and the registry keeps its earlier
            // values.
            if (adam != null)
            {
                Registry.Instance.KapitalratenKredit.Laufzeit = tbLaufzeit.Value;
                Registry.Instance.KapitalratenKredit.Abschlussspesen = tbASpesen.Value;
                Registry.Instance.KapitalratenKredit.KalkZinssatz = tbKalkZinssatz.Value;
            }
        }

        /// <summary>
        /// Einzelwerten aufbauen
        /// </summary>
        public void Scatter()
        {
            tbLaufzeit.Value = Registry.Instance.KapitalratenKredit.Laufzeit;
            tbASpesen.Value = Registry.Instance.KapitalratenKredit.Abschlussspesen;
            tbKalkZinssatz.Value = Registry.Instance.KapitalratenKredit.KalkZinssatz;
        }
    }
}
