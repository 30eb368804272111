/*
 * Builds a resizable dialog that records one customer contact: drop-down lists for the reason, the
 * staff member, the account and the channel, a date picker, and a multi-line description. The
 * controls are protected, so a derived class fills the lists and reads back the choices.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Framework.UI.Controls;

namespace BriraFen.Dallelio.Gui 
{	
	/// <summary>
	/// Dialog for editing a contact.
	/// </summary>
	public class DlgEditKontakt_vo : BriraFen.Dallelio.Gui.Core.DlgBaseClass
	{
		#region Controls
		protected BriraFen.Framework.UI.Controls.XLabel lblKontakttyp;
		/// <summary>
		/// It has no anchor of its own, so unlike gbBeschreibung it keeps its size when the form is
		/// resized.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XGroupBox gb;
		/// <summary>
		/// Like the other combo boxes, this one uses DropDownList style, so only items already in
		/// its list can be chosen and no free text can be typed.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XComboBox cboKontakttyp;
		/// <summary>
		/// Tab order inside gb follows TabIndex, not position: from cboKontakttyp (1), focus jumps
		/// to this bottom-row list (3) before cboBetreuer (5), cboKonto (7) and DateTimePicker
		/// (10).
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XComboBox cboKontaktart;
		protected BriraFen.Framework.UI.Controls.XLabel lblKontaktart;
		protected BriraFen.Framework.UI.Controls.XGroupBox gbBeschreibung;
		/// <summary>
		/// Fills its group box and is multi-line with a vertical scroll bar; since that group box
		/// is anchored on all four sides, the text area grows as the form is resized.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XTextBox tbBeschreibung;
		/// <summary>
		/// InitializeComponent gives neither button a DialogResult, so clicking one does not by
		/// itself close the dialog or set its result.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XButton pb_OK;
		/// <summary>
		/// Like pb_OK, it is anchored bottom and right, so both buttons follow the lower-right
		/// corner of the resizable form.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XButton pb_Exit;
		protected BriraFen.Framework.UI.Controls.XLabel lbldurch;
		/// <summary>
		/// Unlike the other three combo boxes it is not anchored, so it stays at its designer size.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XComboBox cboBetreuer;
		protected BriraFen.Framework.UI.Controls.XLabel lblKonto;
		protected BriraFen.Framework.UI.Controls.XComboBox cboKonto;
		/// <summary>
		/// Labels DateTimePicker, to its left on the cboKonto row.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XLabel lblDatum;
		/// <summary>
		/// Short format shows only the date, not the time part of its value.
		/// </summary>
		protected BriraFen.Framework.UI.Controls.XDateTimePicker DateTimePicker;
		#endregion
		/// <summary>
		/// Remains null because InitializeComponent never assigns it, so Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Once this constructor returns, all protected controls exist, so a derived constructor
		/// can fill the lists directly.
		/// </summary>
		public DlgEditKontakt_vo()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only an explicit Dispose call passes true; the finalizer path passes false and skips
			// managed objects.
			if(disposing) 
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblKontakttyp = new BriraFen.Framework.UI.Controls.XLabel();
			this.gb = new BriraFen.Framework.UI.Controls.XGroupBox();
			this.DateTimePicker = new BriraFen.Framework.UI.Controls.XDateTimePicker();
			this.lblDatum = new BriraFen.Framework.UI.Controls.XLabel();
			this.cboKonto = new BriraFen.Framework.UI.Controls.XComboBox();
			this.lblKonto = new BriraFen.Framework.UI.Controls.XLabel();
			this.cboBetreuer = new BriraFen.Framework.UI.Controls.XComboBox();
			this.lbldurch = new BriraFen.Framework.UI.Controls.XLabel();
			this.cboKontaktart = new BriraFen.Framework.UI.Controls.XComboBox();
			this.lblKontaktart = new BriraFen.Framework.UI.Controls.XLabel();
			this.cboKontakttyp = new BriraFen.Framework.UI.Controls.XComboBox();
			this.gbBeschreibung = new BriraFen.Framework.UI.Controls.XGroupBox();
			this.tbBeschreibung = new BriraFen.Framework.UI.Controls.XTextBox();
			this.pb_OK = new BriraFen.Framework.UI.Controls.XButton();
			this.pb_Exit = new BriraFen.Framework.UI.Controls.XButton();
			this.gb.SuspendLayout();
			this.gbBeschreibung.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblKontakttyp
			// 
			this.lblKontakttyp.Location = new System.Drawing.Point(8, 14);
			this.lblKontakttyp.Name = "lblKontakttyp";
			this.lblKontakttyp.Size = new System.Drawing.Size(94, 18);
			this.lblKontakttyp.TabIndex = 0;
			this.lblKontakttyp.Text = "kontaktiert wegen";
			// 
			// gb
			// 
			this.gb.Controls.AddRange(new System.Windows.Forms.Control[] {
																			 this.DateTimePicker,
																			 this.lblDatum,
																			 this.cboKonto,
																			 this.lblKonto,
																			 this.cboBetreuer,
																			 this.lbldurch,
																			 this.cboKontaktart,
																			 this.lblKontaktart,
																			 this.cboKontakttyp,
																			 this.lblKontakttyp});
			this.gb.Location = new System.Drawing.Point(10, 1);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(428, 114);
			this.gb.TabIndex = 1;
			this.gb.TabStop = false;
			// 
			// DateTimePicker
			// 
			this.DateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.DateTimePicker.Location = new System.Drawing.Point(276, 60);
			this.DateTimePicker.Name = "DateTimePicker";
			this.DateTimePicker.Size = new System.Drawing.Size(90, 20);
			this.DateTimePicker.TabIndex = 10;
			// 
			// lblDatum
			// 
			this.lblDatum.Location = new System.Drawing.Point(240, 62);
			this.lblDatum.Name = "lblDatum";
			this.lblDatum.Size = new System.Drawing.Size(28, 18);
			this.lblDatum.TabIndex = 9;
			this.lblDatum.Text = "am";
			// 
			// cboKonto
			// 
			this.cboKonto.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left);
			this.cboKonto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKonto.Location = new System.Drawing.Point(104, 60);
			this.cboKonto.Name = "cboKonto";
			this.cboKonto.Size = new System.Drawing.Size(134, 21);
			this.cboKonto.TabIndex = 7;
			// 
			// lblKonto
			// 
			this.lblKonto.Location = new System.Drawing.Point(8, 64);
			this.lblKonto.Name = "lblKonto";
			this.lblKonto.Size = new System.Drawing.Size(64, 16);
			this.lblKonto.TabIndex = 6;
			this.lblKonto.Text = "für Konto";
			// 
			// cboBetreuer
			// 
			this.cboBetreuer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboBetreuer.Location = new System.Drawing.Point(104, 36);
			this.cboBetreuer.Name = "cboBetreuer";
			this.cboBetreuer.Size = new System.Drawing.Size(142, 21);
			this.cboBetreuer.TabIndex = 5;
			// 
			// lbldurch
			// 
			this.lbldurch.Location = new System.Drawing.Point(8, 38);
			this.lbldurch.Name = "lbldurch";
			this.lbldurch.Size = new System.Drawing.Size(96, 18);
			this.lbldurch.TabIndex = 4;
			this.lbldurch.Text = "kontaktiert von";
			// 
			// cboKontaktart
			// 
			this.cboKontaktart.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left);
			this.cboKontaktart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKontaktart.Location = new System.Drawing.Point(104, 84);
			this.cboKontaktart.Name = "cboKontaktart";
			this.cboKontaktart.Size = new System.Drawing.Size(172, 21);
			this.cboKontaktart.TabIndex = 3;
			// 
			// lblKontaktart
			// 
			this.lblKontaktart.Location = new System.Drawing.Point(8, 88);
			this.lblKontaktart.Name = "lblKontaktart";
			this.lblKontaktart.Size = new System.Drawing.Size(44, 18);
			this.lblKontaktart.TabIndex = 2;
			this.lblKontaktart.Text = "mittels";
			// 
			// cboKontakttyp
			// 
			this.cboKontakttyp.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left);
			this.cboKontakttyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboKontakttyp.Location = new System.Drawing.Point(104, 12);
			this.cboKontakttyp.Name = "cboKontakttyp";
			this.cboKontakttyp.Size = new System.Drawing.Size(180, 21);
			this.cboKontakttyp.TabIndex = 1;
			// 
			// gbBeschreibung
			// 
			this.gbBeschreibung.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.gbBeschreibung.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.tbBeschreibung});
			this.gbBeschreibung.Location = new System.Drawing.Point(12, 123);
			this.gbBeschreibung.Name = "gbBeschreibung";
			this.gbBeschreibung.Size = new System.Drawing.Size(428, 208);
			this.gbBeschreibung.TabIndex = 2;
			this.gbBeschreibung.TabStop = false;
			this.gbBeschreibung.Text = "Beschreibung";
			// 
			// tbBeschreibung
			// 
			this.tbBeschreibung.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbBeschreibung.ImeMode = System.Windows.Forms.ImeMode.On;
			this.tbBeschreibung.Length = 600;
			this.tbBeschreibung.Location = new System.Drawing.Point(3, 16);
			this.tbBeschreibung.Multiline = true;
			this.tbBeschreibung.Name = "tbBeschreibung";
			this.tbBeschreibung.RequiredColor = System.Drawing.Color.Yellow;
			this.tbBeschreibung.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbBeschreibung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbBeschreibung.Size = new System.Drawing.Size(422, 189);
			this.tbBeschreibung.TabIndex = 0;
			this.tbBeschreibung.Text = "";
			// 
			// pb_OK
			// 
			this.pb_OK.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_OK.Location = new System.Drawing.Point(290, 336);
			this.pb_OK.Name = "pb_OK";
			this.pb_OK.TabIndex = 4;
			this.pb_OK.Text = "&OK";
			// 
			// pb_Exit
			// 
			this.pb_Exit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_Exit.Location = new System.Drawing.Point(366, 336);
			this.pb_Exit.Name = "pb_Exit";
			this.pb_Exit.TabIndex = 5;
			this.pb_Exit.Text = "&Abbruch";
			// 
			// DlgEditKontakt_vo
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(448, 367);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pb_Exit,
																		  this.pb_OK,
																		  this.gbBeschreibung,
																		  this.gb});
			this.MinimizeBox = false;
			this.Name = "DlgEditKontakt_vo";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kontakt editieren...";
			this.gb.ResumeLayout(false);
			this.gbBeschreibung.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
