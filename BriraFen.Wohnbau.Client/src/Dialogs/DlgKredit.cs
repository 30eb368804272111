/*
 * Edits a Kredit through a type-specific editor control, created by reflection from the Controls
 * namespace and placed as the only child of the panel data. Picking a credit type in the combo box
 * commits the current editor, has the facade copy the credit to the chosen type, and installs the
 * matching editor. The OK, timeline, Kodex and VKI actions each commit the editor first and
 * continue only when Commit returns true. A static DomainObject.OnValidate subscription, added on
 * Load and removed on FormClosed, copies Kredit validation messages into tbValidation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Reflection;

using BriraFen.Wohnbau.Client.Interfaces;
using BriraFen.Wohnbau.Bll;

using BriraFen.Wohnbau.Client.Common.Dialogs;
using BriraFen.Wohnbau.Core.Bll;

namespace BriraFen.Wohnbau.Client.Dialogs
{
	public class DlgKredit : DlgKredit_vo
	{
		private KreditFacade facade;
		private Hashtable viewerCache = new Hashtable();
		/// <summary>
		/// Handed unchanged to each editor in SetEditor.
		/// </summary>
		private int automatischRechnen = -1;

		public DlgKredit()
		{
			facade = new KreditFacade();

			this.Load += new EventHandler(DlgKredit_Load);
			this.FormClosed += new FormClosedEventHandler(DlgKredit_FormClosed);
		}

		#region Eigenschaften

		private Hashtable ViewerCache
		{
			get { return this.viewerCache; }
		}

		public int AutomatischRechnen
		{
			get { return this.automatischRechnen; }
			set { this.automatischRechnen = value; }
		}

		/// <summary>
		/// Read and written through the facade, so editors and sub-dialogs get whatever credit the
		/// facade currently holds.
		/// </summary>
		public Kredit Kredit
		{
			get { return this.Facade.Kredit; }
			set { this.Facade.Kredit = value; }
		}

		public KreditFacade Facade
		{
			get { return this.facade; }
		}

		private string ControlNamespace
		{
			// The {0} placeholder is filled with the selected type's ViewerName to form a full
			// type name for reflection.
			get { return "BriraFen.Wohnbau.Client.Controls.{0}"; }
		}

		#endregion

		private void lbZeitlinie_Click(object sender, EventArgs e)
		{
			DlgZeitlinie dlg = null;
			Zeitlinie zeitlinie = null;

			if (this.CommitEditorData(this.data))
			{
				zeitlinie = this.Kredit.GetZeitlinie();
				zeitlinie.Invertiert = true;

				dlg = new DlgZeitlinie(zeitlinie);
				dlg.ShowDialog();
				dlg.Dispose();
			}
		}

		private void DlgKredit_Load(object sender, EventArgs e)
		{
			this.Icon = Utility.Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
			this.cboKreditTyp.DataSource = Kredit.KreditTyp.List;
			this.cboKreditTyp.DisplayMember = "Text";
			this.cboKreditTyp.ValueMember = "Id";
			// The index is reset before the handler is attached, so it never runs with a null
			// SelectedItem. Setting SelectedValue after attaching it fires the handler once, which
			// installs the first editor.
			this.cboKreditTyp.SelectedIndex = -1;
			this.cboKreditTyp.SelectedIndexChanged += new EventHandler(cboKreditTyp_SelectedIndexChanged);

			this.cboKreditTyp.SelectedValue = Kredit.KreditTyp.GetKreditTypByType(this.Kredit.GetType()).Id;

			this.lbZeitlinie.Click += new EventHandler(lbZeitlinie_Click);
			this.pbOK.Click += new EventHandler(pbOK_Click);
			this.pb_kodex.Click += new EventHandler(pb_kodex_Click);
			this.pb_vki.Click += new EventHandler(pb_vki_Click);

			DomainObject.OnValidate += new ValidationEventHandler(DomainObject_OnValidate);
		}

		/// <summary>
		/// Shows a message box and returns if the file does not exist; otherwise Process.Start
		/// opens it with its associated application.
		/// </summary>
		private void OpenFile(string file)
		{
			if (!File.Exists(file))
			{
				MessageBox.Show(string.Format("Datei '{0}' nicht gefunden...", file), "Datei nicht gefunden",
					MessageBoxButtons.OK);
				return;
			}
			Process.Start(file);
		}

		private void pbOK_Click(object sender, EventArgs e)
		{
			if (this.CommitEditorData(this.data))
			{
				this.DialogResult = DialogResult.OK;
			}
		}

		private void cboKreditTyp_SelectedIndexChanged(object sender, EventArgs e)
		{
			string typeName = string.Empty;
			Kredit.KreditTyp current = null;

			current = this.cboKreditTyp.SelectedItem as Kredit.KreditTyp;
			typeName = string.Format(ControlNamespace, current.ViewerName);

			// The commit result is not checked, so the type switch goes ahead either way.
			this.CommitEditorData(this.data);

			this.Facade.CopyKreditTo(current.Type);

			this.SetEditor(typeName, this.data);
		}

		/// <summary>
		/// An empty panel counts as success. With exactly one child, that child is cast to
		/// IKreditControl and its Commit result is returned.
		/// </summary>
		private bool CommitEditorData(Panel context)
		{
			IKreditControl c = null;
			bool result = true;

			if (context.Controls.Count == 1)
			{
				c = context.Controls[0] as IKreditControl;
				result = c.Commit();
			}
			return result;
		}

		/// <summary>
		/// Looks the type name up in ViewerCache first, otherwise creates it from the executing
		/// assembly. It throws if the type cannot be created or does not implement IKreditControl,
		/// then configures the editor and swaps it into the panel.
		/// </summary>
		private void SetEditor(string type, Panel context)
		{
			Control c = null;
			IKreditControl i = null;
			Assembly a = null;

			this.tbValidation.Text = "";

			if (ViewerCache.ContainsKey(type))
			{
				c = ViewerCache[type] as Control;
			}
			else
			{
				a = Assembly.GetExecutingAssembly();
				c = a.CreateInstance(type) as Control;
				if (c == null)
				{
					throw new NullReferenceException(
						string.Format("'{0}' konnte aus Assembly {1} nicht geladen werden!", type, a.Location));
				}
			}

			i = c as IKreditControl;

			if (i == null)
			{
				throw new NotSupportedException(string.Format("'{0}' implementiert das Interface 'IKreditControl' nicht",
					c.GetType().FullName));
			}
			i.AutomatischRechnen = this.AutomatischRechnen;

			i.Kredit = this.Kredit;
			c.Dock = DockStyle.Fill;
			c.Visible = true;
			// The previous editor is disposed before Clear, because Clear only removes controls
			// without disposing them.
			if (context.Controls.Count == 1)
				context.Controls[0].Dispose();
			context.Controls.Clear();
			context.Controls.Add(c);
		}

		private void pb_kodex_Click(object sender, EventArgs e)
		{
			bool veryFirstTime = false;

			if (this.CommitEditorData(this.data))
			{
				if (!this.Kredit.HasKodex)
				{
					this.CreateKodex();
					veryFirstTime = true;
				}

				// Checked again because the selection dialog may have been cancelled. In that case
				// no Kodex was linked and editing is skipped.
				if (this.Kredit.HasKodex)
				{
					this.EditKodex(veryFirstTime);
				}
			}
		}

		private void pb_vki_Click(object sender, EventArgs e)
		{
			bool veryFirstTime = false;

			if (this.CommitEditorData(this.data))
			{
				if (!this.Kredit.HasVerbraucherkreditInformation)
				{
					this.CreateVki();
					veryFirstTime = true;
				}

				if (this.Kredit.HasVerbraucherkreditInformation)
				{
					this.EditVki(veryFirstTime);
				}
			}
		}

		private void CreateKodex()
		{
			DlgKodexSelect dlg = null;
			Kodex k = null;

			dlg = new DlgKodexSelect();
			dlg.Kredit = this.Kredit;
			dlg.ShowDialog(this);
			if (dlg.DialogResult == DialogResult.OK)
			{
				k = WohnbauExplorer.Instance.Adam.KodexFacade.CreateKodexFromTemplate(dlg.Current);
				this.Kredit.LinkKodex(k);
				this.Kredit.SetChanged();
			}
			dlg.Dispose();
		}

		private void EditKodex(bool veryFirstTime)
		{
			DlgKodexGroup dlg = null;

			dlg = new DlgKodexGroup();
			dlg.VeryFirstTime = veryFirstTime;
			dlg.Kodex = this.Kredit.Kodex;
			dlg.ShowDialog(this);

			if (dlg.DialogResult == DialogResult.OK)
			{
				this.Kredit.SetChanged();
				this.Kredit.Kodex.SetChanged();
			}
			else if (veryFirstTime || dlg.DialogResult == DialogResult.Cancel)
			{
				this.Kredit.UnlinkKodex(true);
			}
			dlg.Dispose();
		}

		private void CreateVki()
		{
			DlgVkiSelect dlg = null;
			VerbraucherkreditInformation v = null;

			dlg = new DlgVkiSelect();
			dlg.StartPosition = FormStartPosition.CenterParent;

			// The exact runtime type chooses the template kind. Any other credit type leaves
			// VorlageTypKuerzel unset.
			if (this.Kredit.GetType() == typeof(KreditAnnuitaet))
			{
				dlg.VorlageTypKuerzel = VerbraucherkreditInformation.VorlageTyp.KuerzelAnnuitaet;
			}
			else if (this.Kredit.GetType() == typeof(KreditEndfaellig))
			{
				dlg.VorlageTypKuerzel = VerbraucherkreditInformation.VorlageTyp.KuerzelEndfaellig;
			}

			dlg.ShowDialog(this);
			if (dlg.DialogResult == DialogResult.OK)
			{
				v = WohnbauExplorer.Instance.Adam.VkiFacade.Create(this.Kredit, dlg.Current);
				this.Kredit.LinkVki(v);
				this.Kredit.SetChanged();
			}
			dlg.Dispose();
		}

		private void EditVki(bool veryFirstTime)
		{
			DlgVerbraucherkreditinformation dlg = new DlgVerbraucherkreditinformation();
			dlg.Vki = this.Kredit.VerbraucherkreditInformation;
			dlg.ShowDialog(this);

			if (dlg.DialogResult == DialogResult.OK)
			{
				this.Kredit.SetChanged();
				this.Kredit.VerbraucherkreditInformation.SetChanged();
			}
			else if (dlg.DialogResult == DialogResult.No)
			{
				this.Kredit.UnlinkVki(true);
			}
			dlg.Dispose();
		}

		private void DlgKredit_FormClosed(object sender, FormClosedEventArgs e)
		{
			// Removing with a new delegate works because delegates compare equal by target and
			// method. This releases the static event's reference to this form.
			DomainObject.OnValidate -= new ValidationEventHandler(DomainObject_OnValidate);
		}

		private void DomainObject_OnValidate(object sender, ValidationEventArgs e)
		{
			// Validation events from other domain objects are ignored.
			if (sender is Kredit)
			{
				this.tbValidation.Text = e.Provider.ValidationMessage;
			}
		}
	}
}
