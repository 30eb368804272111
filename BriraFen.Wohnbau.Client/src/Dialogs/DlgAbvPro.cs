/*
 * Edits a building-savings loan through an embedded entry control and returns the result as the
 * dialog's DialogResult. Setting Bauspardarlehen hands the loan to the control. OK calls the
 * control's Gather and then reads the control's validity. The timeline link only uses the validity
 * the control already reports.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Client.Common.Dialogs;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgAbvPro : System.Windows.Forms.Form
	{
		#region Felder

		private BriraFen.Wohnbau.Bll.Adam adam;
		private BriraFen.Wohnbau.Bll.Bausparkasse.TarifVorlage.Bauspardarlehen bsd;
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private BriraFen.Wohnbau.Client.Controls.ctlBauspardarlehenABV ctlBauspardarlehenABV;
		protected System.Windows.Forms.LinkLabel lbZeitlinie;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbOK;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbAbbruch;

		#endregion Felder

		#region Konstruktoren/Destruktor
		public DlgAbvPro()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
			// The button and link handlers are attached in DlgAbvPro_Load, so each time Load runs
			// they are subscribed again.
			this.Load += new System.EventHandler(DlgAbvPro_Load);
		}
		#endregion  Konstruktoren/Destruktor

		#region Eigenschaften

		/// <summary>
		/// Set this before the dialog is shown, because the setter also passes the loan to the
		/// entry control. The getter throws if the loan was never assigned.
		/// </summary>
		public BriraFen.Wohnbau.Bll.Bausparkasse.TarifVorlage.Bauspardarlehen Bauspardarlehen 
		{
			get 
			{
				if (this.bsd == null) 
				{
					throw new System.NullReferenceException("Bauspardarlehen nicht initialisiert!");
				}
				return this.bsd;
			}
			set 
			{
				this.bsd = value;
				this.ctlBauspardarlehenABV.Bauspardarlehen = value;
			}
		}

		public BriraFen.Wohnbau.Bll.Adam Adam 
		{
			get 
			{
				if (this.adam == null) 
				{
					throw new System.NullReferenceException("Adam nicht initialisiert!");
				}
				return this.adam;
			}
			set 
			{
				this.adam = value;
			}
		}

		/// <summary>
		/// This only passes on the control's flag and runs no checks of its own.
		/// </summary>
		public bool IsValid 
		{
			get 
			{
				return this.ctlBauspardarlehenABV.IsValid;
			}
		}

		#endregion Eigenschaften

		private void DlgAbvPro_Load(object sender, System.EventArgs e)
		{
			this.pbAbbruch.Click += new System.EventHandler(this.pbAbbruch_Click);
			this.pbOK.Click += new System.EventHandler(this.pbOk_Click);
			this.lbZeitlinie.Click +=new System.EventHandler(this.lbZeitlinie_Click);
			this.Icon = BriraFen.Wohnbau.Utility.Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as System.Drawing.Icon;
		}

		private void pbOk_Click(object sender, System.EventArgs e)
		{
			// Gather runs before the validity check, so OK judges the input as it was gathered.
			this.ctlBauspardarlehenABV.Gather();
			if (this.IsValid) 
			{
				this.DialogResult = DialogResult.OK;
			} else 
			{
				// The dialog stays open and shows the warning in the control's info label.
				this.ctlBauspardarlehenABV.lbInfo.ForeColor = Color.Red;
				this.ctlBauspardarlehenABV.lbInfo.Text = "Bitte überprüfen Sie ihre Eingaben!";
			}
		}

		private void lbZeitlinie_Click(object sender, System.EventArgs e)
		{
			DlgZeitlinie f = null;
			BriraFen.Wohnbau.Bll.Zeitlinie z = null;

			// Gather is not called here, so the link relies on the validity from the last gather.
			if (this.IsValid) 
			{
				this.Validate();
				z = this.Bauspardarlehen.GetZeitlinie();
				// The timeline is inverted before it is passed to the view.
				z.Invertiert = true;

				f = new DlgZeitlinie(z);
				try
				{
					f.ShowDialog(this);
				}
				finally
				{
					f.Dispose();
				}
			}
		}

		private void pbAbbruch_Click(object sender, System.EventArgs e)
		{
			// Cancel returns Abort rather than Cancel, so callers must compare against Abort.
			this.DialogResult = DialogResult.Abort;
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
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

		#region Vom Windows Form-Designer generierter Code
		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbZeitlinie = new System.Windows.Forms.LinkLabel();
			this.ctlBauspardarlehenABV = new BriraFen.Wohnbau.Client.Controls.ctlBauspardarlehenABV();
			this.pbOK = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.pbAbbruch = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.SuspendLayout();
			// 
			// lbZeitlinie
			// 
			this.lbZeitlinie.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.lbZeitlinie.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbZeitlinie.Location = new System.Drawing.Point(8, 156);
			this.lbZeitlinie.Name = "lbZeitlinie";
			this.lbZeitlinie.Size = new System.Drawing.Size(80, 23);
			this.lbZeitlinie.TabIndex = 3;
			this.lbZeitlinie.TabStop = true;
			this.lbZeitlinie.Text = "Zeitlinie";
			this.lbZeitlinie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlBauspardarlehenABV
			// 
			this.ctlBauspardarlehenABV.Bauspardarlehen = null;
			this.ctlBauspardarlehenABV.IsValid = false;
			this.ctlBauspardarlehenABV.Location = new System.Drawing.Point(2, 2);
			this.ctlBauspardarlehenABV.Name = "ctlBauspardarlehenABV";
			this.ctlBauspardarlehenABV.Size = new System.Drawing.Size(351, 149);
			this.ctlBauspardarlehenABV.TabIndex = 1;
			// 
			// pbOK
			// 
			this.pbOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbOK.Location = new System.Drawing.Point(198, 157);
			this.pbOK.Name = "pbOK";
			this.pbOK.Size = new System.Drawing.Size(75, 23);
			this.pbOK.TabIndex = 4;
			this.pbOK.Text = "&OK";
			this.pbOK.UseVisualStyleBackColor = true;
			// 
			// pbAbbruch
			// 
			this.pbAbbruch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbAbbruch.Location = new System.Drawing.Point(278, 157);
			this.pbAbbruch.Name = "pbAbbruch";
			this.pbAbbruch.Size = new System.Drawing.Size(75, 23);
			this.pbAbbruch.TabIndex = 5;
			this.pbAbbruch.Text = "&Abbruch";
			this.pbAbbruch.UseVisualStyleBackColor = true;
			// 
			// DlgAbvPro
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(354, 181);
			this.Controls.Add(this.pbAbbruch);
			this.Controls.Add(this.pbOK);
			this.Controls.Add(this.lbZeitlinie);
			this.Controls.Add(this.ctlBauspardarlehenABV);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DlgAbvPro";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Bauspardarlehen";
			this.ResumeLayout(false);

		}
		#endregion

	}
}
