/*
 * Lays out the panel for editing a repayment vehicle: a type dropdown, a required name box, a
 * reference date picker, a checkbox and two amount controls. The flat and calculated amount
 * controls sit at the same spot, so only one can be visible at a time.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Framework;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.UI.Core;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.Gui.Core;
using System.Resources;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Base layout for the editing panel; the flat and calculated amount controls both sit at point
	/// 12,88, so the derived dialog shows one and hides the other.
	/// </summary>
	public class tabTTraegerDlg_vo : BriraFen.Dallelio.Gui.Core.UserControlBaseClass
	{
		/// <summary>
		/// The derived dialog reads this checkbox to pick which amount control is current.
		/// </summary>
		protected System.Windows.Forms.CheckBox chkBerechnung;
		protected ctlTTPauschal ctlTTPauschal;
		protected ctlTTBerechnung ctlTTBerechnung;
		private XLabel lbBezeichnung;
		private XLabel lbArt;
		private XLabel lbStichtag;
		protected XComboBox cboArt;
		protected XTextBox tbBezeichnung;
		/// <summary>
		/// Protected so the derived dialog can give the calculated control the picker itself.
		/// </summary>
		protected XDateTimePicker dtpStichtag;

		#region Fields
		/// <summary>
		/// Stays null because InitializeComponent creates no container, so Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region Constructor
		public tabTTraegerDlg_vo()
		{
			// Must run first, because the derived class sets EditObject on the child controls
			// created here.
			InitializeComponent();
		}
		#endregion

		#region Distructor
		protected override void Dispose( bool disposing )
		{
			// Managed parts are released only on an explicit Dispose call.
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region InitializeComponent
		/// <summary>
		/// The dropdown uses DropDownList style, so only items from its data source can be chosen;
		/// the name box is required and limited to 35 characters.
		/// </summary>
		private void InitializeComponent()
		{
			this.ctlTTBerechnung = new ctlTTBerechnung();
			this.chkBerechnung = new System.Windows.Forms.CheckBox();
			this.ctlTTPauschal = new ctlTTPauschal();
			this.cboArt = new BriraFen.Framework.UI.Controls.XComboBox();
			this.tbBezeichnung = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbBezeichnung = new BriraFen.Framework.UI.Controls.XLabel();
			this.lbArt = new BriraFen.Framework.UI.Controls.XLabel();
			this.dtpStichtag = new BriraFen.Framework.UI.Controls.XDateTimePicker();
			this.lbStichtag = new BriraFen.Framework.UI.Controls.XLabel();
			this.SuspendLayout();
			// 
			// ctlTTBerechnung
			// 
			this.ctlTTBerechnung.EditObject = null;
			this.ctlTTBerechnung.Location = new System.Drawing.Point(12, 88);
			this.ctlTTBerechnung.Name = "ctlTTBerechnung";
			this.ctlTTBerechnung.Size = new System.Drawing.Size(331, 138);
			this.ctlTTBerechnung.Stichtag = null;
			this.ctlTTBerechnung.TabIndex = 17;
			// 
			// chkBerechnung
			// 
			this.chkBerechnung.Location = new System.Drawing.Point(220, 64);
			this.chkBerechnung.Name = "chkBerechnung";
			this.chkBerechnung.Size = new System.Drawing.Size(123, 21);
			this.chkBerechnung.TabIndex = 15;
			this.chkBerechnung.Text = "&Berechnung";
			// 
			// ctlTTPauschal
			// 
			this.ctlTTPauschal.EditObject = null;
			this.ctlTTPauschal.Location = new System.Drawing.Point(12, 88);
			this.ctlTTPauschal.Name = "ctlTTPauschal";
			this.ctlTTPauschal.Size = new System.Drawing.Size(330, 30);
			this.ctlTTPauschal.TabIndex = 16;
			// 
			// cboArt
			// 
			this.cboArt.BackColor = System.Drawing.SystemColors.Window;
			this.cboArt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboArt.Location = new System.Drawing.Point(126, 16);
			this.cboArt.Name = "cboArt";
			this.cboArt.Size = new System.Drawing.Size(216, 21);
			this.cboArt.TabIndex = 9;
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.BackColor = System.Drawing.Color.Yellow;
			this.tbBezeichnung.Length = 35;
			this.tbBezeichnung.Location = new System.Drawing.Point(126, 40);
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Required = true;
			this.tbBezeichnung.RequiredColor = System.Drawing.Color.Yellow;
			this.tbBezeichnung.RequiredMessage = "Bitte Tilgungsträger eintragen...";
			this.tbBezeichnung.Size = new System.Drawing.Size(215, 20);
			this.tbBezeichnung.TabIndex = 12;
			this.tbBezeichnung.Text = "";
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.Location = new System.Drawing.Point(12, 42);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(80, 16);
			this.lbBezeichnung.TabIndex = 11;
			this.lbBezeichnung.Text = "Bezeichnung";
			// 
			// lbArt
			// 
			this.lbArt.Location = new System.Drawing.Point(12, 18);
			this.lbArt.Name = "lbArt";
			this.lbArt.Size = new System.Drawing.Size(80, 16);
			this.lbArt.TabIndex = 10;
			this.lbArt.Text = "Tilgungsträger";
			// 
			// dtpStichtag
			// 
			this.dtpStichtag.CustomFormat = "";
			this.dtpStichtag.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtpStichtag.Location = new System.Drawing.Point(126, 64);
			this.dtpStichtag.Name = "dtpStichtag";
			this.dtpStichtag.Size = new System.Drawing.Size(88, 20);
			this.dtpStichtag.TabIndex = 14;
			// 
			// lbStichtag
			// 
			this.lbStichtag.Location = new System.Drawing.Point(12, 66);
			this.lbStichtag.Name = "lbStichtag";
			this.lbStichtag.Size = new System.Drawing.Size(81, 16);
			this.lbStichtag.TabIndex = 13;
			this.lbStichtag.Text = "Stichtag";
			// 
			// tabTTraegerDlg_vo
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[]  {this.ctlTTBerechnung,
			this.chkBerechnung,
			this.ctlTTPauschal,
			this.cboArt,
			this.tbBezeichnung,
			this.lbBezeichnung,
			this.lbArt,
			this.dtpStichtag,
			this.lbStichtag});
			this.Name = "tabTTraegerDlg_vo";
			this.Size = new System.Drawing.Size(354, 234);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
