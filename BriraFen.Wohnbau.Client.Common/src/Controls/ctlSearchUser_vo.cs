/*
 * Lays out a search bar made of a parameter drop-down, a selection drop-down, a criterion text box
 * and a search button in one row, with a list view below it that fills the rest of the control.
 * The child controls are protected fields so that derived classes can fill the lists and attach
 * the search behaviour, since no event handlers are wired here.
 */
namespace BriraFen.Wohnbau.Client.Common.Controls
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using BriraFen.Wohnbau.Utility.Windows.Gui;
	using BriraFen.Wohnbau.Client.Common.Helpers;

	public class ctlSearchUser_vo : ctlBaseClass
	{

		#region Windows Form Designer generated code

		public ctlSearchUser_vo()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Disposes the designer container only when disposing is true, then lets the base class
		/// release its own resources.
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

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		private void InitializeComponent() {
				this.pb_suchen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
				this.tbKriterium = new BriraFen.Wohnbau.Utility.Windows.Gui.XTextBox();
				this.cboAuswahl = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
				this.cboParameter = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
				this.lv = new BriraFen.Wohnbau.Client.Common.Helpers.WohnbauListView();
				this.SuspendLayout();
				//
				// pb_suchen
				//
				this.pb_suchen.Location = new System.Drawing.Point(356, 6);
				this.pb_suchen.Name = "pb_suchen";
				this.pb_suchen.TabIndex = 8;
				this.pb_suchen.Text = "&Suchen";
				//
				// tbKriterium
				//
				this.tbKriterium.Location = new System.Drawing.Point(206, 6);
				this.tbKriterium.Name = "tbKriterium";
				this.tbKriterium.Size = new System.Drawing.Size(146, 20);
				this.tbKriterium.TabIndex = 7;
				this.tbKriterium.Text = "";
				//
				// cboAuswahl
				//
				this.cboAuswahl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.cboAuswahl.Location = new System.Drawing.Point(118, 6);
				this.cboAuswahl.Name = "cboAuswahl";
				this.cboAuswahl.Size = new System.Drawing.Size(86, 21);
				this.cboAuswahl.TabIndex = 6;
				//
				// cboParameter
				//
				this.cboParameter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.cboParameter.Location = new System.Drawing.Point(4, 6);
				this.cboParameter.Name = "cboParameter";
				this.cboParameter.Size = new System.Drawing.Size(110, 21);
				this.cboParameter.TabIndex = 5;
				//
				// lv
				//
				this.lv.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
					| System.Windows.Forms.AnchorStyles.Left) 
					| System.Windows.Forms.AnchorStyles.Right;
				this.lv.FullRowSelect = true;
				this.lv.GridLines = true;
				this.lv.Location = new System.Drawing.Point(4, 32);
				this.lv.MultiSelect = false;
				this.lv.Name = "lv";
				this.lv.Size = new System.Drawing.Size(428, 206);
				this.lv.TabIndex = 9;
				this.lv.View = System.Windows.Forms.View.Details;
				//
				// ctlSeachUser_vo
				//
				this.Controls.Add(this.lv);
				this.Controls.Add(this.pb_suchen);
				this.Controls.Add(this.tbKriterium);
				this.Controls.Add(this.cboAuswahl);
				this.Controls.Add(this.cboParameter);
				this.Name = "ctlSeachUser_vo";
				this.Size = new System.Drawing.Size(440, 250);
				this.ResumeLayout(false);

			}

		#endregion

		protected XButton pb_suchen;
		protected Utility.Windows.Gui.XTextBox tbKriterium;
		protected Utility.Windows.Gui.XComboBox cboAuswahl;
		protected Utility.Windows.Gui.XComboBox cboParameter;
		/// <summary>
		/// Anchored on all four sides, so it grows with the control, and allows only a single
		/// full-row selection.
		/// </summary>
		protected BriraFen.Wohnbau.Client.Common.Helpers.WohnbauListView lv;
		private System.ComponentModel.Container components;

	}
}
