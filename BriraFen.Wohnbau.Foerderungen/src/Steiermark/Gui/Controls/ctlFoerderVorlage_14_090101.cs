/*
 * Extends the ctlFoerderVorlage_7 panel without adding any controls of its own. It exposes the
 * bound template as FoerderVorlage_14 for this template version.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
    public class ctlFoerderVorlage_14_090101 : ctlFoerderVorlage_7
    {
        private System.ComponentModel.IContainer components = null;

        public ctlFoerderVorlage_14_090101()
        {
            InitializeComponent();
        }

		/// <summary>
		/// This uses an as cast, so it returns null when FoerderVorlage is null or holds any type
		/// other than FoerderVorlage_14.
		/// </summary>
		public FoerderVorlage_14 Vorlage
		{
			get { return this.FoerderVorlage as FoerderVorlage_14; }
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
        #endregion
    }
}
