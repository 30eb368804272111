/*
 * Lays out a fee assistant form consisting of a checkable list view in details mode with grid
 * lines, full-row selection and single selection, plus OK and Abbrechen buttons. The list is
 * anchored on all four sides, so it grows with the resizable form while the buttons stay in the
 * bottom-right corner. The controls are protected so that derived forms can fill the list and
 * handle the buttons.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Collections;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Client.Common.Dialogs;

namespace BriraFen.Wohnbau.Client.Dialogs
{
    public class DlgSpesenAssistent_vo : DlgBaseClass
    {
        #region Controls
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XListView lv;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_OK;
        protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Abbrechen;
        #endregion

        private System.ComponentModel.Container components;

        public DlgSpesenAssistent_vo()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Dispose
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
        #endregion


        /// <summary>
        /// The buttons get no explicit size here, so they keep XButton's default size. Maximize and
        /// minimize are disabled, but the border keeps its default and stays resizable.
        /// </summary>
        private void InitializeComponent()
        {
            this.lv = new BriraFen.Wohnbau.Utility.Windows.Gui.XListView();
            this.pb_OK = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.pb_Abbrechen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
            this.SuspendLayout();
            // 
            // lv
            // 
            this.lv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lv.CheckBoxes = true;
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.Location = new System.Drawing.Point(2, 2);
            this.lv.MultiSelect = false;
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(284, 308);
            this.lv.TabIndex = 0;
            this.lv.View = System.Windows.Forms.View.Details;
            // 
            // pb_OK
            // 
            this.pb_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_OK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_OK.Location = new System.Drawing.Point(134, 312);
            this.pb_OK.Name = "pb_OK";
            this.pb_OK.TabIndex = 1;
            this.pb_OK.Text = "&OK";
            // 
            // pb_Abbrechen
            // 
            this.pb_Abbrechen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_Abbrechen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pb_Abbrechen.Location = new System.Drawing.Point(210, 312);
            this.pb_Abbrechen.Name = "pb_Abbrechen";
            this.pb_Abbrechen.TabIndex = 2;
            this.pb_Abbrechen.Text = "&Abbrechen";
            // 
            // DlgSpesenAssistent_vo
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(288, 337);
            this.Controls.Add(this.pb_Abbrechen);
            this.Controls.Add(this.pb_OK);
            this.Controls.Add(this.lv);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSpesenAssistent_vo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Spesenassistent ";
            this.ResumeLayout(false);

        }
    }
}
