/*
 * Enters a Sicherheit with an editor control picked by its Art and placed in a panel. The window
 * is sized to fit that control. The dialog drives the control through ISicherheitenControl: on
 * Load it hands over the object, then calls OnViewerLoad and OnViewerActivate. On OK,
 * OnViewerDeactivate decides whether the dialog closes. EditObject must be set before Load.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Client.Controls;
using BriraFen.Wohnbau.Client.Interfaces;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	/// <summary>
	/// Enters a new Sicherheit of a Kreditreferat in the control of its Art (Liegenschaft, Sparbuch,
	/// Bausparkasse, Versicherung, Wertpapiere, sonstige).
	/// </summary>
	public class DlgSicherheit : DlgBaseClass
	{
		private Kreditreferat.Collection.Item item;
		private ISicherheitenControl ctlSicherheit;

		protected Panel panelControl;
		protected XButton pb_Ok;
		protected XButton pb_Abbruch;

		public DlgSicherheit()
		{
			InitializeComponent();
			this.Load += new EventHandler(DlgSicherheit_Load);
		}

		public Kreditreferat.Collection.Item EditObject
		{
			get
			{
				if (item == null)
					throw new NullReferenceException("DlgSicherheit.EditObject nicht initialisiert!");
				return item;
			}
			set
			{
				item = value;
			}
		}

		private Kreditreferat.Collection.Sicherheit Sicherheit
		{
			// Null when the item is not a Sicherheit, in which case Load fails at GetArt.
			get { return EditObject as Kreditreferat.Collection.Sicherheit; }
		}

		private Control CreateControl(int art)
		{
			// Any Art not listed falls back to the "sonstige" control.
			switch (art)
			{
				case Kreditreferat.Collection.Sicherheit.ID_LIEGENSCHAFT: return new ctlSicherheitLiegenschaft();
				case Kreditreferat.Collection.Sicherheit.ID_SPARBUCH: return new ctlSicherheitSparbuch();
				case Kreditreferat.Collection.Sicherheit.ID_BAUSPARKASSE: return new ctlSicherheitBausparkasse();
				case Kreditreferat.Collection.Sicherheit.ID_VERSICHERUNG: return new ctlSicherheitVersicherung();
				case Kreditreferat.Collection.Sicherheit.ID_WERTPAPIERE: return new ctlSicherheitWertpapiere();
				default: return new ctlSicherheitSonstige();
			}
		}

		private void DlgSicherheit_Load(object sender, EventArgs e)
		{
			Control ctl = null;

			this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
			this.Text = Sicherheit.GetArt();

			ctl = CreateControl(Sicherheit.Art);
			ctl.Location = new Point(4, 4);
			this.panelControl.Controls.Add(ctl);
			// Width is at least 378 and height leaves 44 pixels for the button row. A 300×150
			// control gives 378×194, and a 420×200 control gives 428×244.
			this.ClientSize = new Size(Math.Max(ctl.Width + 8, 378), ctl.Height + 44);

			// Throws InvalidCastException if the chosen control does not implement
			// ISicherheitenControl.
			ctlSicherheit = (ISicherheitenControl)ctl;
			ctlSicherheit.EditObject = Sicherheit;
			ctlSicherheit.OnViewerLoad();
			ctlSicherheit.OnViewerActivate();

			this.pb_Ok.Click += new EventHandler(pb_Ok_Click);
			this.pb_Abbruch.Click += new EventHandler(pb_Abbruch_Click);
		}

		private void pb_Ok_Click(object sender, EventArgs e)
		{
			try
			{
				// If OnViewerDeactivate returns false, the dialog stays open with its entries.
				if (ctlSicherheit.OnViewerDeactivate())
				{
					this.DialogResult = DialogResult.OK;
				}
			}
			catch (Exception err)
			{
				throw new WohnbauException("DlgSicherheit.pb_Ok_Click", err);
			}
		}

		private void pb_Abbruch_Click(object sender, EventArgs e)
		{
			// Ends with Abort, not Cancel.
			this.DialogResult = DialogResult.Abort;
		}

		private void InitializeComponent()
		{
			this.panelControl = new Panel();
			this.pb_Ok = new XButton();
			this.pb_Abbruch = new XButton();
			this.SuspendLayout();
			this.panelControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.panelControl.Location = new Point(0, 0);
			this.panelControl.Size = new Size(378, 170);
			this.panelControl.Name = "panelControl";
			this.pb_Ok.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.pb_Ok.Location = new Point(214, 176);
			this.pb_Ok.Size = new Size(75, 24);
			this.pb_Ok.Text = "&OK";
			this.pb_Ok.Name = "pb_Ok";
			this.pb_Abbruch.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.pb_Abbruch.Location = new Point(292, 176);
			this.pb_Abbruch.Size = new Size(75, 24);
			this.pb_Abbruch.Text = "&Abbrechen";
			this.pb_Abbruch.Name = "pb_Abbruch";
			this.AcceptButton = this.pb_Ok;
			this.CancelButton = this.pb_Abbruch;
			this.ClientSize = new Size(378, 207);
			this.Controls.AddRange(new Control[] { this.panelControl, this.pb_Ok, this.pb_Abbruch });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DlgSicherheit";
			this.ResumeLayout(false);
		}
	}
}
