/*
 * Checklist dialog layout with a bold category drop-down above a checkbox ListView in Details
 * view, a points label and OK and Ende buttons. The list stretches with the form while the buttons
 * stay bottom-right.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Dialogs
{

    /// <summary>
    /// Every control except lbInfo is protected, so a derived class can fill the category list and
    /// the ListView and rewrite the points label, while lbInfo keeps its fixed hint text.
    /// </summary>
    public class DlgOekoVorlage_vo : Client.Common.Dialogs.DlgBaseClass
    {
		protected ComboBox cboCategory;
		/// <summary>
		/// With MultiSelect off and FullRowSelect on, only one whole row is selected at a time, yet
		/// any number of rows can be ticked.
		/// </summary>
		protected ListView lv;
		/// <summary>
		/// pb_ok returns DialogResult.OK, which closes the dialog when it is shown modally.
		/// </summary>
		protected Button pb_ok;
		/// <summary>
		/// Ende closes the dialog with DialogResult.Abort, not Cancel.
		/// </summary>
		protected Button pb_exit;
		protected Label lbPunkte;
        private Label lbInfo;
        private Container components;

		public DlgOekoVorlage_vo()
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
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cboCategory = new ComboBox();
            this.lv = new ListView();
            this.pb_ok = new Button();
            this.pb_exit = new Button();
            this.lbPunkte = new Label();
            this.lbInfo = new Label();
            this.SuspendLayout();
            // 
            // cboCategory
            // 
            this.cboCategory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCategory.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.cboCategory.Location = new Point(6, 4);
            this.cboCategory.Name = "cboCategory";
            this.cboCategory.Size = new Size(352, 28);
            this.cboCategory.TabIndex = 0;
            // 
            // lv
            // 
            this.lv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                        | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.lv.CheckBoxes = true;
            this.lv.FullRowSelect = true;
            this.lv.GridLines = true;
            this.lv.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lv.Location = new Point(6, 36);
            this.lv.MultiSelect = false;
            this.lv.Name = "lv";
            this.lv.Size = new Size(464, 236);
            this.lv.TabIndex = 1;
            this.lv.View = View.Details;
            // 
            // pb_ok
            // 
            this.pb_ok.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.pb_ok.DialogResult = DialogResult.OK;
            this.pb_ok.FlatStyle = FlatStyle.Popup;
            this.pb_ok.Location = new Point(312, 276);
            this.pb_ok.Name = "pb_ok";
            this.pb_ok.TabIndex = 2;
            this.pb_ok.Text = "&OK";
            // 
            // pb_exit
            // 
            this.pb_exit.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.pb_exit.DialogResult = DialogResult.Abort;
            this.pb_exit.FlatStyle = FlatStyle.Popup;
            this.pb_exit.Location = new Point(394, 276);
            this.pb_exit.Name = "pb_exit";
            this.pb_exit.TabIndex = 3;
            this.pb_exit.Text = "&Ende";
            // 
            // lbPunkte
            // 
            this.lbPunkte.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbPunkte.Location = new Point(362, 6);
            this.lbPunkte.Name = "lbPunkte";
            this.lbPunkte.Size = new Size(106, 23);
            this.lbPunkte.TabIndex = 4;
            this.lbPunkte.Text = "0 Punkte";
            this.lbPunkte.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lbInfo
            // 
            this.lbInfo.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lbInfo.Location = new Point(8, 276);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new Size(302, 26);
            this.lbInfo.TabIndex = 5;
            this.lbInfo.Text = "Bitte wählen Sie die Ökomaßnahmen in den entsprechenden Kategorien.";
            this.lbInfo.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // DlgOekoVorlage_vo
            // 
            this.AutoScaleBaseSize = new Size(5, 13);
            this.ClientSize = new Size(476, 303);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.lbPunkte);
            this.Controls.Add(this.pb_exit);
            this.Controls.Add(this.pb_ok);
            this.Controls.Add(this.lv);
            this.Controls.Add(this.cboCategory);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgOekoVorlage_vo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Ökoförderung";
            this.ResumeLayout(false);

		}
    }
}
