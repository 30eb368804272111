/*
 * Base user control that finds the innermost focused control and declares an HTML Help entry
 * point.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
    public class ctlBaseClass : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.Container components = null;

        public const int HH_HELP_CONTEXT = 0x000F;
        public const int HH_DISPLAY_TOC = 0x0001;

        /// <summary>
        /// Entry point of hhctrl.ocx; the constants above are values for its command argument.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("hhctrl.ocx")]
        private static extern bool HtmlHelp(IntPtr handle, string file, int command, int data);

        public ctlBaseClass()
        {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();
        }

        /// <summary> 
        /// Ressourcen nach der Verwendung bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code
        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion

        #region Eigene Funktionen
        /// <summary>
        /// Follows ActiveControl down through nested containers until it reaches a control that is
        /// not a container, such as a text box inside a user control on a form. If a container has
        /// no active control, the result is null. A non-container argument comes back unchanged.
        /// </summary>
        public Control GetActiveControl(Control c)
        {
            while (c is ContainerControl)
            {
                c = ((ContainerControl)c).ActiveControl;
            }
            return c;
        }
        #endregion
    }
}
