/*
 * Lets the user edit a Kurs and a Zins object for one date, each on its own tab page and each
 * shown by its own child control. The caller sets Factory, Kurs and/or Zins, and Datum, then calls
 * OnViewerLoad and OnViewerActivate. The dialog passes each of these steps to the child controls
 * whose object is present and stops at the first one that fails. OK runs OnViewerDeActivate and
 * closes with DialogResult.OK only if every child returns true. The link reloads stored values for
 * Datum into the same objects through the factory.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Dallelio.Reports.Gui.Core;
using BriraFen.Framework.UI.Controls;

namespace BriraFen.Dallelio.Reports.Gui
{
	public class DlgKursZinsSelect : DlgBaseClass
	{
		private System.Windows.Forms.TabControl tc;
		private System.Windows.Forms.TabPage tabKurs;
		private System.Windows.Forms.TabPage tabZins;
		private System.Windows.Forms.Button pb_ok;
		private System.Windows.Forms.Button pb_exit;
		private ctrlKursSelect ctlKurs;
		private ctlZinsSelect ctlZins;
		private System.Windows.Forms.LinkLabel lnkKursZins;
		private XLabel lblInfo;
		private XLabel lblInfo1;

		private System.ComponentModel.Container components = null;
		/// <summary>
		/// The Factory setter hands this on to both child controls. The link handler reads stored
		/// values through it, so it must be set before the link is used.
		/// </summary>
		private DallelioFactory factory;
		/// <summary>
		/// Stays MinValue until the caller sets Datum. A link click before that looks up values for
		/// that date.
		/// </summary>
		private DateTime datum = DateTime.MinValue;

		public DlgKursZinsSelect()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer
		void InitializeComponent()
		{
			this.tc = new System.Windows.Forms.TabControl();
			this.tabKurs = new System.Windows.Forms.TabPage();
			this.lblInfo = new BriraFen.Framework.UI.Controls.XLabel();
			this.ctlKurs = new ctrlKursSelect();
			this.lnkKursZins = new System.Windows.Forms.LinkLabel();
			this.tabZins = new System.Windows.Forms.TabPage();
			this.lblInfo1 = new BriraFen.Framework.UI.Controls.XLabel();
			this.ctlZins = new ctlZinsSelect();
			this.pb_ok = new System.Windows.Forms.Button();
			this.pb_exit = new System.Windows.Forms.Button();
			this.tc.SuspendLayout();
			this.tabKurs.SuspendLayout();
			this.tabZins.SuspendLayout();
			this.SuspendLayout();
			// 
			// tc
			// 
			this.tc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.tc.Controls.AddRange(new System.Windows.Forms.Control[] {
																			  this.tabKurs,
																			  this.tabZins});
			this.tc.Location = new System.Drawing.Point(5, 9);
			this.tc.Name = "tc";
			this.tc.SelectedIndex = 0;
			this.tc.Size = new System.Drawing.Size(453, 415);
			this.tc.TabIndex = 0;
			// 
			// tabKurs
			// 
			this.tabKurs.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.lblInfo,
																				  this.ctlKurs,
																				  this.lnkKursZins});
			this.tabKurs.Location = new System.Drawing.Point(4, 22);
			this.tabKurs.Name = "tabKurs";
			this.tabKurs.Size = new System.Drawing.Size(445, 389);
			this.tabKurs.TabIndex = 0;
			this.tabKurs.Text = "Kurs";
			this.tabKurs.ToolTipText = "aktueller Kurs";
			// 
			// lblInfo
			// 
			this.lblInfo.ForeColor = System.Drawing.Color.Red;
			this.lblInfo.Location = new System.Drawing.Point(4, 203);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(390, 33);
			this.lblInfo.TabIndex = 27;
			this.lblInfo.Text = "Bitte beachten Sie, dass zu den hier erfassten Werten die Kursspanne subtrahiert," +
				" und die Zinsmarge addiert wird.";
			// 
			// ctlKurs
			// 
			this.ctlKurs.Factory = null;
			this.ctlKurs.Kurs = null;
			this.ctlKurs.Location = new System.Drawing.Point(5, 6);
			this.ctlKurs.Name = "ctlKurs";
			this.ctlKurs.Size = new System.Drawing.Size(387, 186);
			this.ctlKurs.TabIndex = 0;
			// 
			// lnkKursZins
			// 
			this.lnkKursZins.Location = new System.Drawing.Point(290, 244);
			this.lnkKursZins.Name = "lnkKursZins";
			this.lnkKursZins.Size = new System.Drawing.Size(85, 20);
			this.lnkKursZins.TabIndex = 21;
			this.lnkKursZins.TabStop = true;
			this.lnkKursZins.Text = "Standardwerte";
			this.lnkKursZins.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lnkKursZins.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkKursZins_LinkClicked);
			// 
			// tabZins
			// 
			this.tabZins.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.lblInfo1,
																				  this.ctlZins});
			this.tabZins.Location = new System.Drawing.Point(4, 22);
			this.tabZins.Name = "tabZins";
			this.tabZins.Size = new System.Drawing.Size(445, 389);
			this.tabZins.TabIndex = 1;
			this.tabZins.Text = "Zinsen";
			// 
			// lblInfo1
			// 
			this.lblInfo1.ForeColor = System.Drawing.Color.Red;
			this.lblInfo1.Location = new System.Drawing.Point(4, 350);
			this.lblInfo1.Name = "lblInfo1";
			this.lblInfo1.Size = new System.Drawing.Size(407, 33);
			this.lblInfo1.TabIndex = 28;
			this.lblInfo1.Text = "Bitte beachten Sie, dass zu den hier erfassten Werten die Kursspanne subtrahiert," +
				" und die Zinsmarge addiert wird.";
			// 
			// ctlZins
			// 
			this.ctlZins.Factory = null;
			this.ctlZins.Location = new System.Drawing.Point(5, 5);
			this.ctlZins.Name = "ctlZins";
			this.ctlZins.Size = new System.Drawing.Size(432, 329);
			this.ctlZins.TabIndex = 0;
			this.ctlZins.Zins = null;
			// 
			// pb_ok
			// 
			this.pb_ok.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_ok.Location = new System.Drawing.Point(295, 427);
			this.pb_ok.Name = "pb_ok";
			this.pb_ok.Size = new System.Drawing.Size(79, 23);
			this.pb_ok.TabIndex = 1;
			this.pb_ok.Text = "&OK";
			this.pb_ok.Click += new System.EventHandler(this.pb_ok_Click);
			// 
			// pb_exit
			// 
			this.pb_exit.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.pb_exit.Location = new System.Drawing.Point(377, 427);
			this.pb_exit.Name = "pb_exit";
			this.pb_exit.Size = new System.Drawing.Size(79, 23);
			this.pb_exit.TabIndex = 2;
			this.pb_exit.Text = "&Ende";
			this.pb_exit.Click += new System.EventHandler(this.pb_exit_Click);
			// 
			// DlgKursZinsSelect
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(462, 454);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pb_exit,
																		  this.pb_ok,
																		  this.tc});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Name = "DlgKursZinsSelect";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Aktuelle Kurse und Zinsen";
			this.tc.ResumeLayout(false);
			this.tabKurs.ResumeLayout(false);
			this.tabZins.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public DallelioFactory Factory
		{
			get
			{
				return this.factory;
			}
			set
			{
				this.factory = value;
				this.ctlKurs.Factory = value;
				this.ctlZins.Factory = value;
			}
		}


		public DateTime Datum 
		{
			get
			{
				return this.datum;
			}
			// setze das Datum der Zinserfassung
			set
			{
				// Only objects that are already assigned receive the date, so assign Kurs and Zins
				// before Datum. The link handler applies the date again in any case.
				this.datum = value;
				// an die Views weitergeben
				if( this.Zins != null )
				{
					this.Zins.Datum = value;
				}
				if( this.Kurs != null )
				{
					this.Kurs.Datum = value;
				}
			}
		}

		public Kurs Kurs
		{
			get
			{
				return this.ctlKurs.Kurs;
			}
			set
			{
				this.ctlKurs.Kurs = value;
			}
		}

		public Zins Zins
		{
			get
			{
				return this.ctlZins.Zins;
			}
			set
			{
				this.ctlZins.Zins = value;
			}
		}

		/// <summary>
		/// Removes the tab page of each object that was not supplied. Returns false at the first
		/// child control that fails to load, and skips the remaining steps.
		/// </summary>
		public bool OnViewerLoad()
		{
			bool bReturn = false;
			if( this.Kurs != null )
			{
				if( !ctlKurs.OnViewerLoad() )
				{
					return false;
				}
			}
			else
			{
				this.tc.TabPages.RemoveAt(0);
			}
			if( this.Zins != null )
			{
				if( !ctlZins.OnViewerLoad() )
				{
					return false;
				}
			}
			else
			{
				this.tc.TabPages.RemoveAt(1);
			}
			bReturn = true;

			return bReturn;
		}

		public bool OnViewerActivate()
		{
			bool bReturn = false;
			if( this.Kurs != null  )
			{
				if( ! ctlKurs.OnViewerActivate() )
				{
					return false;
				}
			}
			if( this.Zins != null  )
			{
				if( ! ctlZins.OnViewerActivate() )
				{
					return false;
				}
			}

			bReturn = true;

			return bReturn;
		}
		
		/// <summary>
		/// Uses the same early return as OnViewerActivate. pb_ok_Click relies on its result to
		/// decide whether the dialog may close.
		/// </summary>
		public bool OnViewerDeActivate()
		{
			bool bReturn = false;
			if( this.Kurs != null )
			{
				if( ! ctlKurs.OnViewerDeActivate() )
				{
					return false;
				}
			}
			if( this.Zins != null )
			{
				if( ! ctlZins.OnViewerDeActivate() )
				{
					return false;
				}
			}

			bReturn = true;

			return bReturn;
		}

		private void pb_ok_Click(object sender, System.EventArgs e)
		{
			// If a child control returns false, the dialog stays open and no result is set.
			if( this.OnViewerDeActivate() )
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void pb_exit_Click(object sender, System.EventArgs e)
		{
			// Closes without setting DialogResult.OK, so this path never reports OK to the caller.
			this.Close();
		}

		/// <summary>
		/// update werte aus den gespeicherten Einstellungen
		/// </summary>
		private void lnkKursZins_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Zins oZins = null;
			Kurs oKurs = null;

			if( this.Zins != null )
			{
				// The dialog's Datum is written onto the object first, so the lookup uses the date
				// currently chosen in the dialog.
				this.Zins.Datum = this.Datum;
				oZins = this.Factory.Zinsen.GetZins(this.Zins.Datum);
				// CopyFrom loads the stored values into the existing object instead of replacing
				// it, so this.Zins remains the same reference. Reassigning it to the control and
				// activating the control then shows the new values.
				this.Zins.CopyFrom(oZins);
				this.ctlZins.Zins = this.Zins;
				this.ctlZins.OnViewerActivate();
			}
			if( this.Kurs != null )
			{
				this.Kurs.Datum = this.Datum;
				oKurs = this.Factory.Kurse.GetKurs(this.Kurs.Datum);
				this.Kurs.CopyFrom(oKurs);
				this.ctlKurs.Kurs = this.Kurs;
				this.ctlKurs.OnViewerActivate();
			}
		}
	}
}
