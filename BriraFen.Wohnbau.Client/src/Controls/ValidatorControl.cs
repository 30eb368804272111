/*
 * Shows the latest validation message in a read-only-style debug panel. ValidatorControl_vo builds
 * the layout: a caption label docked on top and a multi-line text box below it. ValidatorControl
 * subscribes to the static DomainObject.OnValidate event and copies each message into that box.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Core.Bll;


namespace BriraFen.Wohnbau.Client.Controls
{
    public class ValidatorControl_vo : BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass
    {
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Protected so that the derived ValidatorControl can write the message text into it.
        /// </summary>
        protected System.Windows.Forms.TextBox tbInfo;

        private System.ComponentModel.Container components = null;

        public ValidatorControl_vo()
        {
            InitializeComponent();
        }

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

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tbInfo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.Highlight;
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(150, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Debug - nur intern!!!";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbInfo
            // 
            this.tbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbInfo.Location = new System.Drawing.Point(0, 18);
            this.tbInfo.Multiline = true;
            this.tbInfo.Name = "tbInfo";
            this.tbInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbInfo.Size = new System.Drawing.Size(150, 132);
            this.tbInfo.TabIndex = 1;
            this.tbInfo.Text = "";
            // 
            // ValidatorControl_vo
            // 
            this.Controls.Add(this.tbInfo);
            this.Controls.Add(this.label1);
            this.Name = "ValidatorControl_vo";
            this.ResumeLayout(false);
        }
    }

}
namespace BriraFen.Wohnbau.Client.Controls
{
    public class ValidatorControl : ValidatorControl_vo
    {
        public ValidatorControl()
            : base()
        {
            // The event is reached through the type name, so every instance listens to validations
            // from all domain objects.
            Core.Bll.DomainObject.OnValidate += new ValidationEventHandler(DomainObject_OnValidate);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Core.Bll.DomainObject.OnValidate -= new ValidationEventHandler(DomainObject_OnValidate);
            }
            base.Dispose(disposing);
        }

        void DomainObject_OnValidate(object sender, ValidationEventArgs e)
        {
            // Replaces the whole text, so only the most recent validation message stays visible.
            tbInfo.Text = e.Provider.ValidationMessage;
        }
    }
}
