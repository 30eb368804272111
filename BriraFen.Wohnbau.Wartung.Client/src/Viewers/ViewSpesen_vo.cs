/*
 * Builds a user control on ViewerBase with a top group box holding labelled Kredittyp and
 * Spesentyp selectors and a lower group box whose list view fills it; the constructor creates and
 * lays out all controls through InitializeComponent.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common.Viewers;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Wartung.Client.Helpers;

namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
    public class ViewSpesen_vo : ViewerBase
    {
        protected XGroupBox gb;
        private XLabel lbKreditTyp;
        protected XLabel lbSpesenTyp;
        /// <summary>
        /// Both combo boxes use DropDownList style, so a value can be picked from their items but
        /// not typed.
        /// </summary>
        protected XComboBox cboKredittyp;
        protected XComboBox cboSpesenTyp;
        protected XGroupBox gbSpesen;
        /// <summary>
        /// Docked to fill gbSpesen, which is anchored on all four sides, so the list grows with the
        /// control; only one row can be selected at a time.
        /// </summary>
        protected WartungListView lv;

        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ViewSpesen_vo()
        {
            // Dieser Aufruf ist für den Windows Form-Designer erforderlich.
            InitializeComponent();
        }

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only on an explicit dispose, not when called from a
            // finalizer.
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
            this.gb = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.cboSpesenTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.cboKredittyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
            this.lbSpesenTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.lbKreditTyp = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
            this.gbSpesen = new BriraFen.Wohnbau.Utility.Windows.Gui.XGroupBox();
            this.lv = new BriraFen.Wohnbau.Wartung.Client.Helpers.WartungListView();
            this.gb.SuspendLayout();
            this.gbSpesen.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb
            // 
            this.gb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb.Controls.Add(this.cboSpesenTyp);
            this.gb.Controls.Add(this.cboKredittyp);
            this.gb.Controls.Add(this.lbSpesenTyp);
            this.gb.Controls.Add(this.lbKreditTyp);
            this.gb.Location = new System.Drawing.Point(8, 12);
            this.gb.Name = "gb";
            this.gb.Size = new System.Drawing.Size(364, 78);
            this.gb.TabIndex = 0;
            this.gb.TabStop = false;
            // 
            // cboSpesenTyp
            // 
            this.cboSpesenTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSpesenTyp.Location = new System.Drawing.Point(82, 44);
            this.cboSpesenTyp.Name = "cboSpesenTyp";
            this.cboSpesenTyp.Size = new System.Drawing.Size(210, 21);
            this.cboSpesenTyp.TabIndex = 3;
            // 
            // cboKredittyp
            // 
            this.cboKredittyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboKredittyp.Location = new System.Drawing.Point(82, 18);
            this.cboKredittyp.Name = "cboKredittyp";
            this.cboKredittyp.Size = new System.Drawing.Size(210, 21);
            this.cboKredittyp.TabIndex = 2;
            // 
            // lbSpesenTyp
            // 
            this.lbSpesenTyp.Location = new System.Drawing.Point(14, 42);
            this.lbSpesenTyp.Name = "lbSpesenTyp";
            this.lbSpesenTyp.Size = new System.Drawing.Size(64, 23);
            this.lbSpesenTyp.TabIndex = 1;
            this.lbSpesenTyp.Text = "Spesentyp";
            this.lbSpesenTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbKreditTyp
            // 
            this.lbKreditTyp.Location = new System.Drawing.Point(14, 18);
            this.lbKreditTyp.Name = "lbKreditTyp";
            this.lbKreditTyp.Size = new System.Drawing.Size(64, 23);
            this.lbKreditTyp.TabIndex = 0;
            this.lbKreditTyp.Text = "Kredittyp";
            this.lbKreditTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbSpesen
            // 
            this.gbSpesen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSpesen.Controls.Add(this.lv);
            this.gbSpesen.Location = new System.Drawing.Point(10, 102);
            this.gbSpesen.Name = "gbSpesen";
            this.gbSpesen.Size = new System.Drawing.Size(368, 258);
            this.gbSpesen.TabIndex = 1;
            this.gbSpesen.TabStop = false;
            // 
            // lv
            // 
            this.lv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.Location = new System.Drawing.Point(3, 16);
            this.lv.MultiSelect = false;
            this.lv.Name = "lv";
            this.lv.Size = new System.Drawing.Size(362, 239);
            this.lv.TabIndex = 0;
            this.lv.View = System.Windows.Forms.View.Details;
            // 
            // ViewSpesen_vo
            // 
            this.Controls.Add(this.gbSpesen);
            this.Controls.Add(this.gb);
            this.Name = "ViewSpesen_vo";
            this.Size = new System.Drawing.Size(394, 370);
            this.gb.ResumeLayout(false);
            this.gbSpesen.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
