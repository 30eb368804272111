/*
 * Lays out a rollover tab: a checkbox list view with full-row selection, a from/to date pair for
 * the evaluation period, and a date picker placed between two labels that read as one sentence
 * about rollovers not contacted by that date. No handlers or data loading are set up here, and
 * derived classes reach the protected controls.
 */
namespace BriraFen.Dallelio.Gui
{
    using BriraFen.Dallelio.BusinessObjects;
    using BriraFen.Dallelio.BusinessObjects.DataLayer;
    using BriraFen.Dallelio.BusinessObjects.Initializers;
    using BriraFen.Dallelio.Gui.Core;
    using BriraFen.Framework.Interfaces;
    using BriraFen.Framework.Java;
    using BriraFen.Framework.Persistence;
    using BriraFen.Framework.Utility;
    using BriraFen.Framework.UI.Controls;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class tabQuickRollover_vo : UserControlBaseClass
    {
        protected XListView listView;
        protected System.Windows.Forms.DateTimePicker dpicBis;
        private Label label1;
        protected System.Windows.Forms.DateTimePicker dpicVon;
        private Label lbZeitraum;
        protected XLabel lblKontakt;
        protected XDateTimePicker dtPicker;
        private XLabel lblKontakt2;
        /// <summary>
        /// Never assigned here, so the null check in Dispose skips it.
        /// </summary>
        private Container components = null;

        public tabQuickRollover_vo()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sizes are in hex: the list view starts at y=64, below both date rows, and its four-sided
        /// anchor stretches it with the 488x287 control.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView = new XListView();
            this.dpicBis = new System.Windows.Forms.DateTimePicker();
            this.label1 = new Label();
            this.dpicVon = new System.Windows.Forms.DateTimePicker();
            this.lbZeitraum = new Label();
            this.lblKontakt = new XLabel();
            this.dtPicker = new XDateTimePicker();
            this.lblKontakt2 = new XLabel();
            base.SuspendLayout();
            this.listView.Anchor = AnchorStyles.Top | (AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.listView.CheckBoxes = true;
            this.listView.FullRowSelect = true;
            this.listView.GridLines = true;
            this.listView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listView.Location = new Point(3, 0x40);
            this.listView.Name = "listView";
            this.listView.Size = new Size(0x1e2, 0xd8);
            this.listView.TabIndex = 0;
            this.dpicBis.Format = DateTimePickerFormat.Short;
            this.dpicBis.Location = new Point(250, 10);
            this.dpicBis.Name = "dpicBis";
            this.dpicBis.Size = new Size(0x56, 20);
            this.dpicBis.TabIndex = 11;
            this.label1.Location = new Point(0xda, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x1a, 0x17);
            this.label1.TabIndex = 10;
            this.label1.Text = "bis";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.dpicVon.Format = DateTimePickerFormat.Short;
            this.dpicVon.Location = new Point(0x7e, 10);
            this.dpicVon.Name = "dpicVon";
            this.dpicVon.Size = new Size(0x56, 20);
            this.dpicVon.TabIndex = 9;
            this.lbZeitraum.Location = new Point(6, 8);
            this.lbZeitraum.Name = "lbZeitraum";
            this.lbZeitraum.Size = new Size(0x74, 0x17);
            this.lbZeitraum.TabIndex = 8;
            this.lbZeitraum.Text = "Auswertungszeitraum:";
            this.lbZeitraum.TextAlign = ContentAlignment.MiddleLeft;
            this.lblKontakt.Location = new Point(8, 0x2a);
            this.lblKontakt.Name = "lblKontakt";
            this.lblKontakt.Size = new Size(160, 0x10);
            this.lblKontakt.TabIndex = 12;
            this.lblKontakt.Text = "Rollover anzeigen, die bis zum ";
            this.dtPicker.Format = DateTimePickerFormat.Short;
            this.dtPicker.Location = new Point(0xa2, 40);
            this.dtPicker.Name = "dtPicker";
            this.dtPicker.Size = new Size(0x58, 20);
            this.dtPicker.TabIndex = 13;
            this.lblKontakt2.Location = new Point(0x100, 0x2a);
            this.lblKontakt2.Name = "lblKontakt2";
            this.lblKontakt2.Size = new Size(130, 0x10);
            this.lblKontakt2.TabIndex = 14;
            this.lblKontakt2.Text = "nicht kontaktiert wurden.";
            base.Controls.AddRange(new Control[] { this.lblKontakt2, this.dtPicker, this.lblKontakt, this.dpicBis, this.label1, this.dpicVon, this.lbZeitraum, this.listView });
            base.Name = "tabQuickRollover_vo";
            base.Size = new Size(0x1e8, 0x11f);
            base.ResumeLayout(false);
        }
    }
}
