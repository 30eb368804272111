/*
 * Shows the ecological measures of a subsidy template in a modal form. The caller must assign
 * Vorlage before the form loads, because the Load handler reads it and the getter throws when it
 * is unset. On Load the dialog wires its buttons and, only for an OekoVorlage_3 template, builds
 * an EcologyControl with the template, calls Scatter and places the control in the panel. Both
 * buttons close the dialog by setting DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs
{
    public class OekoMeasuresDialog : Form
    {
        private OekoVorlage vorlage = default(OekoVorlage);
        private IContainer components;

        protected Panel panel;
        protected Button pbAbbruch;
        protected Button pbOK;

        public OekoMeasuresDialog()
        {
            InitializeComponent();
            Load += OekoMeasuresDialog_Load;
        }

        #region Properties

        public OekoVorlage Vorlage
        {
            // Throws instead of returning null, so a template that was never assigned fails at
            // first access.
            get { return (vorlage == null ? throw new NullReferenceException(@"Vorlage nicht initialisiert!") : vorlage); }
            set { vorlage = value; }
        }

        #endregion


        #region EventHandling

        private void OekoMeasuresDialog_Load(object sender, EventArgs e)
        {
            Control c = null;

            Icon = Resourcer.GetObject(@"BriraFen.Wohnbau.Resourcen.Images", @"ico_app") as Icon;

            pbOK.Click += pbOK_Click;
            pbAbbruch.Click += pbAbbruch_Click;

            // For any other template type c stays null and no editor is created.
            if (Vorlage is OekoVorlage_3)
            {
                c = new EcologyControl
                {
                    Vorlage = Vorlage as OekoVorlage_3,
                };
                ((EcologyControl)c).Scatter();
            }

            panel.Controls.Clear();
            panel.Controls.Add(c);
        }

        private void pbAbbruch_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it; cancelling reports Abort, not
            // Cancel.
            DialogResult = DialogResult.Abort;
        }

        private void pbOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel fills the top of the 426x433 client area and both buttons sit in the strip
        /// below it.
        /// </summary>
        private void InitializeComponent()
        {
            panel = new Panel();
            pbAbbruch = new Button();
            pbOK = new Button();
            SuspendLayout();
            // 
            // panel
            // 
            panel.Location = new Point(1, 1);
            panel.Name = "panel";
            panel.Size = new Size(423, 397);
            panel.TabIndex = 7;
            // 
            // pbAbbruch
            // 
            pbAbbruch.FlatStyle = FlatStyle.Popup;
            pbAbbruch.Location = new Point(339, 404);
            pbAbbruch.Name = "pbAbbruch";
            pbAbbruch.Size = new Size(75, 23);
            pbAbbruch.TabIndex = 6;
            pbAbbruch.Text = "&Abbrechen";
            // 
            // pbOK
            // 
            pbOK.FlatStyle = FlatStyle.Popup;
            pbOK.Location = new Point(263, 404);
            pbOK.Name = "pbOK";
            pbOK.Size = new Size(75, 23);
            pbOK.TabIndex = 5;
            pbOK.Text = "&OK";
            // 
            // OekoMeasuresDialog
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(426, 433);
            Controls.Add(panel);
            Controls.Add(pbAbbruch);
            Controls.Add(pbOK);
            Name = "OekoMeasuresDialog";
            ShowIcon = false;
            Text = "Ökologische Maßnahmen";
            ResumeLayout(false);
        }
    }
}
