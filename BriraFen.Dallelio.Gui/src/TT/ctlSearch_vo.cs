/*
 * Designer layout of the search bar: a criterion list, an operator list, a panel that hosts the
 * value editor, and a search button. Both lists are drop-down only, so the user can pick an entry
 * but never type one.
 */
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui.TT
{
	/// <summary>
	/// Summary description for ctlSearch.
	/// </summary>
	public class ctlSearch_vo : UserControlBaseClass
	{
        /// <summary>
        /// Sized 236 by 32, the same as every value editor that ctlSearch docks into it.
        /// </summary>
        protected System.Windows.Forms.Panel panel;
        /// <summary>
        /// Criterion list; ctlSearch binds it to the configured criteria.
        /// </summary>
        protected System.Windows.Forms.ComboBox cboKriterium;
        protected System.Windows.Forms.ComboBox cboOperator;
        protected BriraFen.Framework.UI.Controls.XButton pb_Search;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ctlSearch_vo()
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
            this.panel = new System.Windows.Forms.Panel();
            this.cboKriterium = new System.Windows.Forms.ComboBox();
            this.cboOperator = new System.Windows.Forms.ComboBox();
            this.pb_Search = new BriraFen.Framework.UI.Controls.XButton();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.Location = new System.Drawing.Point(242, 6);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(236, 32);
            this.panel.TabIndex = 0;
            // 
            // cboKriterium
            // 
            this.cboKriterium.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKriterium.Location = new System.Drawing.Point(12, 12);
            this.cboKriterium.Name = "cboKriterium";
            this.cboKriterium.Size = new System.Drawing.Size(121, 21);
            this.cboKriterium.TabIndex = 1;
            // 
            // cboOperator
            // 
            this.cboOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOperator.Location = new System.Drawing.Point(136, 12);
            this.cboOperator.Name = "cboOperator";
            this.cboOperator.Size = new System.Drawing.Size(100, 21);
            this.cboOperator.TabIndex = 2;
            // 
            // pb_Search
            // 
            this.pb_Search.BackColor = System.Drawing.SystemColors.Control;
            this.pb_Search.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.pb_Search.Location = new System.Drawing.Point(486, 10);
            this.pb_Search.Name = "pb_Search";
            this.pb_Search.Size = new System.Drawing.Size(72, 23);
            this.pb_Search.TabIndex = 4;
            this.pb_Search.Text = "&Suchen";
            this.pb_Search.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ctlSearch_vo
            // 
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Controls.Add(this.pb_Search);
            this.Controls.Add(this.cboOperator);
            this.Controls.Add(this.cboKriterium);
            this.Controls.Add(this.panel);
            this.Name = "ctlSearch_vo";
            this.Size = new System.Drawing.Size(570, 48);
            this.ResumeLayout(false);

        }
        #endregion
	}
}
