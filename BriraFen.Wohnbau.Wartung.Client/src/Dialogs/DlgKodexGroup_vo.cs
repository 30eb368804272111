/*
 * Lays out a dialog for a code group's name, up to 35 characters, and its abbreviation, up to 10.
 * An ErrorProvider is attached to the form so input errors can be shown beside the fields. The
 * buttons are anchored to the bottom right, and the form keeps its default sizable border, so it
 * can be resized or maximized.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
    // using

    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using BriraFen.Wohnbau.Utility;
    using BriraFen.Wohnbau.Utility.Windows;
    using BriraFen.Wohnbau.Client.Common.Dialogs;

    public class DlgKodexGroup_vo : DlgBaseClass
    {
        protected System.Windows.Forms.Button pb_ok;
        protected System.Windows.Forms.Button pb_exit;
        private System.Windows.Forms.Label lbGruppe;
        private System.Windows.Forms.Label lbKuerzel;
        protected System.Windows.Forms.TextBox tbName;
        protected System.Windows.Forms.TextBox tbKuerzel;
        /// <summary>
        /// Its ContainerControl is set to this form, so errors set on the form's controls are shown
        /// beside them.
        /// </summary>
        protected System.Windows.Forms.ErrorProvider errorProvider;
        private System.ComponentModel.Container components = null;
        #region /// --- Constructor ---

        public DlgKodexGroup_vo()
        {
            InitializeComponent();
        }

        #endregion /// --- Constructor ---

        #region /// --- Dispose ---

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

        #endregion /// --- Dispose ---

        #region /// --- Windows Form Designer generated code ---

        /// <summary>
        /// The buttons take tab indexes 0 and 1 and the text boxes 4 and 5, so OK comes first in
        /// tab order, ahead of the name box.
        /// </summary>
        private void InitializeComponent()
        {
            pb_ok = new System.Windows.Forms.Button();
            pb_exit = new System.Windows.Forms.Button();
            lbGruppe = new System.Windows.Forms.Label();
            lbKuerzel = new System.Windows.Forms.Label();
            tbName = new System.Windows.Forms.TextBox();
            tbKuerzel = new System.Windows.Forms.TextBox();
            errorProvider = new System.Windows.Forms.ErrorProvider();
            SuspendLayout();
            // 
            // pb_ok
            // 
            pb_ok.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            pb_ok.Location = new System.Drawing.Point(166, 62);
            pb_ok.Name = "pb_ok";
            pb_ok.Size = new System.Drawing.Size(68, 23);
            pb_ok.TabIndex = 0;
            pb_ok.Text = "&OK";
            // 
            // pb_exit
            // 
            pb_exit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            pb_exit.Location = new System.Drawing.Point(238, 62);
            pb_exit.Name = "pb_exit";
            pb_exit.Size = new System.Drawing.Size(68, 23);
            pb_exit.TabIndex = 1;
            pb_exit.Text = "&Abbrechen";
            // 
            // lbGruppe
            // 
            lbGruppe.Location = new System.Drawing.Point(8, 6);
            lbGruppe.Name = "lbGruppe";
            lbGruppe.Size = new System.Drawing.Size(64, 23);
            lbGruppe.TabIndex = 2;
            lbGruppe.Text = "&Gruppe";
            lbGruppe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKuerzel
            // 
            lbKuerzel.Location = new System.Drawing.Point(8, 30);
            lbKuerzel.Name = "lbKuerzel";
            lbKuerzel.Size = new System.Drawing.Size(62, 23);
            lbKuerzel.TabIndex = 3;
            lbKuerzel.Text = "&Kürzel";
            lbKuerzel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbName
            // 
            tbName.Location = new System.Drawing.Point(76, 6);
            tbName.MaxLength = 35;
            tbName.Name = "tbName";
            tbName.Size = new System.Drawing.Size(216, 20);
            tbName.TabIndex = 4;
            tbName.Text = "";
            // 
            // tbKuerzel
            // 
            tbKuerzel.Location = new System.Drawing.Point(76, 30);
            tbKuerzel.MaxLength = 10;
            tbKuerzel.Name = "tbKuerzel";
            tbKuerzel.Size = new System.Drawing.Size(80, 20);
            tbKuerzel.TabIndex = 5;
            tbKuerzel.Text = "";
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // DlgKodexGroup_vo
            // 
            AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            ClientSize = new System.Drawing.Size(310, 89);
            Controls.Add(tbKuerzel);
            Controls.Add(tbName);
            Controls.Add(lbKuerzel);
            Controls.Add(lbGruppe);
            Controls.Add(pb_exit);
            Controls.Add(pb_ok);
            MinimizeBox = false;
            Name = "DlgKodexGroup_vo";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Kodexgruppe";
            ResumeLayout(false);
        }

        #endregion /// --- Windows Form Designer generated code ---    
    }
}
