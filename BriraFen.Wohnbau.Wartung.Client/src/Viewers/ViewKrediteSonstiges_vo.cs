/*
 * Lays out a view with a 34-pixel header strip docked at the top, above a data panel. The header
 * holds a credit-type drop-down list and a Speichern button. No items, columns or event handlers
 * are attached in this layout code.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Viewers;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Utility.Windows.Gui;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
    /// <summary>
    /// Screen Ansicht
    /// </summary>
    public class ViewKrediteSonstiges_vo : ViewerBase
    {
        #region protected Vars
        protected System.Windows.Forms.Panel header;
        protected System.Windows.Forms.ComboBox cboKreditTyp;
        /// <summary>
        /// Anchored on all four sides, so the panel grows and shrinks with the view while keeping a
        /// 4-pixel margin and its place just below the header.
        /// </summary>
        protected System.Windows.Forms.Panel data;
        protected System.Windows.Forms.Button pb_commit;
        #endregion

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region Methods

        /// <summary>
        /// Konstruktor. 
        /// </summary>
        public ViewKrediteSonstiges_vo()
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
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent() {
            this.header = new System.Windows.Forms.Panel();
            this.pb_commit = new System.Windows.Forms.Button();
            this.cboKreditTyp = new System.Windows.Forms.ComboBox();
            this.data = new System.Windows.Forms.Panel();
            this.header.SuspendLayout();
            this.SuspendLayout();
            // 
            // header
            // 
            this.header.BackColor = System.Drawing.SystemColors.Control;
            this.header.Controls.Add(this.pb_commit);
            this.header.Controls.Add(this.cboKreditTyp);
            this.header.Dock = System.Windows.Forms.DockStyle.Top;
            this.header.Location = new System.Drawing.Point(0, 0);
            this.header.Name = "header";
            this.header.Size = new System.Drawing.Size(360, 34);
            this.header.TabIndex = 11;
            // 
            // pb_commit
            // 
            this.pb_commit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_commit.Location = new System.Drawing.Point(268, 6);
            this.pb_commit.Name = "pb_commit";
            this.pb_commit.Size = new System.Drawing.Size(66, 23);
            this.pb_commit.TabIndex = 5;
            this.pb_commit.Text = "&Speichern";
            // 
            // cboKreditTyp
            // 
            this.cboKreditTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKreditTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboKreditTyp.Location = new System.Drawing.Point(6, 6);
            this.cboKreditTyp.Name = "cboKreditTyp";
            this.cboKreditTyp.Size = new System.Drawing.Size(258, 24);
            this.cboKreditTyp.TabIndex = 4;
            // 
            // data
            // 
            this.data.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.data.Location = new System.Drawing.Point(4, 36);
            this.data.Name = "data";
            this.data.Size = new System.Drawing.Size(352, 226);
            this.data.TabIndex = 13;
            // 
            // ViewKrediteSonstiges_vo
            // 

            this.Controls.Add(this.data);
            this.Controls.Add(this.header);
            this.Name = "ViewKrediteSonstiges_vo";
            this.Size = new System.Drawing.Size(360, 266);
            this.header.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
