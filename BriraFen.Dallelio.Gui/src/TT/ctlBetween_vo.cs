/*
 * Designer layout for a date-range editor: two short-format date pickers side by side with a fixed
 * label between them, in a 236 by 32 pixel control. The pickers are protected so that the derived
 * ctlBetween can read them.
 */
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui.TT
{
	/// <summary>
	/// Summary description for ctlBetween.
	/// </summary>
	public class ctlBetween_vo : UserControlBaseClass
	{
        /// <summary>
        /// Start of the range; through ctlBetween its value fills placeholder {0}.
        /// </summary>
        protected System.Windows.Forms.DateTimePicker von;
        private System.Windows.Forms.Label lbund;
        /// <summary>
        /// End of the range; its value fills placeholder {1}.
        /// </summary>
        protected System.Windows.Forms.DateTimePicker bis;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ctlBetween_vo()
        {
            InitializeComponent();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.von = new System.Windows.Forms.DateTimePicker();
            this.lbund = new System.Windows.Forms.Label();
            this.bis = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // von
            // 
            this.von.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.von.Location = new System.Drawing.Point(6, 6);
            this.von.Name = "von";
            this.von.Size = new System.Drawing.Size(90, 20);
            this.von.TabIndex = 0;
            // 
            // lbund
            // 
            this.lbund.Location = new System.Drawing.Point(102, 4);
            this.lbund.Name = "lbund";
            this.lbund.Size = new System.Drawing.Size(30, 23);
            this.lbund.TabIndex = 1;
            this.lbund.Text = "und";
            this.lbund.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bis
            // 
            this.bis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.bis.Location = new System.Drawing.Point(138, 6);
            this.bis.Name = "bis";
            this.bis.Size = new System.Drawing.Size(90, 20);
            this.bis.TabIndex = 2;
            // 
            // ctlBetween_vo
            // 
            this.Controls.Add(this.bis);
            this.Controls.Add(this.lbund);
            this.Controls.Add(this.von);
            this.Name = "ctlBetween_vo";
            this.Size = new System.Drawing.Size(236, 32);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
