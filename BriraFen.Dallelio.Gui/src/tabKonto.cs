/*
 * Windows Forms control that edits one account (Konto): its number, status, currency, staff member
 * and contact person, plus a panel with two stacked editors, one for euro accounts and one for
 * foreign-currency accounts. tabKonto_vo only builds the layout, while tabKonto binds it to the
 * Konto given as EditObject. The host sets EditObject, calls OnViewerLoad to fill the combo boxes
 * and attach handlers, then OnViewerActivate to copy account values into the controls.
 * OnViewerDeActivate writes them back and validates before new, open and save. A currency change
 * swaps the visible editor and notifies the account's observers so descriptions can refresh.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Utility;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Dallelio.BusinessObjects.Initializers;
using BriraFen.Dallelio.Gui.Core;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Klasse stellt die Kontodaten dar.
	/// Aktionen können in diese Klasse vorgenommen werden.
	/// </summary>
	public class tabKonto_vo : UserControlBaseClass
	{
		protected XButton pb_Ansprech;
		protected XLabel lbKtoNr;
		protected XTextBox tbKtoNr;
		protected XLabel lbStatus;
		protected XComboBox cbKStatus;
		protected XButton pb_Mitarbeiter;
		protected XLabel lbMitarbeiter;
		protected XLabel lbKontobetreuer;
		protected XTextBox tbKontobetreuer;
		protected XTextBox tbMitarbeiter;
		protected XLabel lbWaehrung;
		protected XComboBox cbWaehrung;
		/// <summary>
		/// Both editors are docked Fill on top of each other in this panel;
		/// cbWaehrung_SelectedIndexChanged decides which one is shown.
		/// </summary>
		protected System.Windows.Forms.Panel KontoPanel;
		protected FwKontoEditor FwKontoEditor;
		protected EuroKontoEditor EuroKontoEditor;
		private System.ComponentModel.Container components = null;

		public tabKonto_vo()
		{
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.pb_Ansprech = new BriraFen.Framework.UI.Controls.XButton();
			this.lbKtoNr = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbKtoNr = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbStatus = new BriraFen.Framework.UI.Controls.XLabel();
			this.cbKStatus = new BriraFen.Framework.UI.Controls.XComboBox();
			this.pb_Mitarbeiter = new BriraFen.Framework.UI.Controls.XButton();
			this.lbMitarbeiter = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbMitarbeiter = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbKontobetreuer = new BriraFen.Framework.UI.Controls.XLabel();
			this.tbKontobetreuer = new BriraFen.Framework.UI.Controls.XTextBox();
			this.lbWaehrung = new BriraFen.Framework.UI.Controls.XLabel();
			this.cbWaehrung = new BriraFen.Framework.UI.Controls.XComboBox();
			this.KontoPanel = new System.Windows.Forms.Panel();
			this.EuroKontoEditor = new EuroKontoEditor();
			this.FwKontoEditor = new BriraFen.Dallelio.Gui.FwKontoEditor();
			this.KontoPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// pb_Ansprech
			// 
			this.pb_Ansprech.Location = new System.Drawing.Point(470, 56);
			this.pb_Ansprech.Name = "pb_Ansprech";
			this.pb_Ansprech.Size = new System.Drawing.Size(20, 20);
			this.pb_Ansprech.TabIndex = 9;
			this.pb_Ansprech.Text = "<";
			// 
			// lbKtoNr
			// 
			this.lbKtoNr.Location = new System.Drawing.Point(6, 6);
			this.lbKtoNr.Name = "lbKtoNr";
			this.lbKtoNr.Size = new System.Drawing.Size(92, 23);
			this.lbKtoNr.TabIndex = 0;
			this.lbKtoNr.Text = "Kontonummer";
			this.lbKtoNr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbKtoNr
			// 
			this.tbKtoNr.BackColor = System.Drawing.Color.Yellow;
			this.tbKtoNr.Location = new System.Drawing.Point(102, 8);
			this.tbKtoNr.Name = "tbKtoNr";
			this.tbKtoNr.Required = true;
			this.tbKtoNr.RequiredColor = System.Drawing.Color.Yellow;
			this.tbKtoNr.RequiredMessage = "Bitte tragen Sie eine Kontonummer ein!";
			this.tbKtoNr.Size = new System.Drawing.Size(120, 20);
			this.tbKtoNr.TabIndex = 1;
			this.tbKtoNr.Text = "";
			// 
			// lbStatus
			// 
			this.lbStatus.Location = new System.Drawing.Point(352, 8);
			this.lbStatus.Name = "lbStatus";
			this.lbStatus.Size = new System.Drawing.Size(42, 22);
			this.lbStatus.TabIndex = 2;
			this.lbStatus.Text = "Status";
			this.lbStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbKStatus
			// 
			this.cbKStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbKStatus.Location = new System.Drawing.Point(398, 8);
			this.cbKStatus.Name = "cbKStatus";
			this.cbKStatus.Size = new System.Drawing.Size(92, 21);
			this.cbKStatus.TabIndex = 3;
			// 
			// pb_Mitarbeiter
			// 
			this.pb_Mitarbeiter.Location = new System.Drawing.Point(470, 32);
			this.pb_Mitarbeiter.Name = "pb_Mitarbeiter";
			this.pb_Mitarbeiter.Size = new System.Drawing.Size(20, 20);
			this.pb_Mitarbeiter.TabIndex = 6;
			this.pb_Mitarbeiter.Text = "<";
			// 
			// lbMitarbeiter
			// 
			this.lbMitarbeiter.Location = new System.Drawing.Point(6, 30);
			this.lbMitarbeiter.Name = "lbMitarbeiter";
			this.lbMitarbeiter.Size = new System.Drawing.Size(92, 23);
			this.lbMitarbeiter.TabIndex = 4;
			this.lbMitarbeiter.Text = "Mitarbeiter";
			this.lbMitarbeiter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbMitarbeiter
			// 
			this.tbMitarbeiter.BackColor = System.Drawing.SystemColors.Control;
			this.tbMitarbeiter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbMitarbeiter.Location = new System.Drawing.Point(102, 32);
			this.tbMitarbeiter.Name = "tbMitarbeiter";
			this.tbMitarbeiter.ReadOnly = true;
			this.tbMitarbeiter.RequiredColor = System.Drawing.Color.Yellow;
			this.tbMitarbeiter.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbMitarbeiter.Size = new System.Drawing.Size(364, 20);
			this.tbMitarbeiter.TabIndex = 5;
			this.tbMitarbeiter.TabStop = false;
			this.tbMitarbeiter.Text = "<undefiniert>";
			// 
			// lbKontobetreuer
			// 
			this.lbKontobetreuer.Location = new System.Drawing.Point(6, 54);
			this.lbKontobetreuer.Name = "lbKontobetreuer";
			this.lbKontobetreuer.Size = new System.Drawing.Size(92, 23);
			this.lbKontobetreuer.TabIndex = 7;
			this.lbKontobetreuer.Text = "Kontobetreuer";
			this.lbKontobetreuer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// tbKontobetreuer
			// 
			this.tbKontobetreuer.BackColor = System.Drawing.SystemColors.Control;
			this.tbKontobetreuer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbKontobetreuer.Location = new System.Drawing.Point(102, 56);
			this.tbKontobetreuer.Name = "tbKontobetreuer";
			this.tbKontobetreuer.ReadOnly = true;
			this.tbKontobetreuer.RequiredColor = System.Drawing.Color.Yellow;
			this.tbKontobetreuer.RequiredMessage = "Bitte tragen Sie einen Wert ein";
			this.tbKontobetreuer.Size = new System.Drawing.Size(364, 20);
			this.tbKontobetreuer.TabIndex = 8;
			this.tbKontobetreuer.TabStop = false;
			this.tbKontobetreuer.Text = "<undefiniert>";
			// 
			// lbWaehrung
			// 
			this.lbWaehrung.Location = new System.Drawing.Point(230, 8);
			this.lbWaehrung.Name = "lbWaehrung";
			this.lbWaehrung.Size = new System.Drawing.Size(52, 23);
			this.lbWaehrung.TabIndex = 10;
			this.lbWaehrung.Text = "Währung";
			this.lbWaehrung.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbWaehrung
			// 
			this.cbWaehrung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbWaehrung.ItemHeight = 13;
			this.cbWaehrung.Location = new System.Drawing.Point(290, 8);
			this.cbWaehrung.Name = "cbWaehrung";
			this.cbWaehrung.Size = new System.Drawing.Size(54, 21);
			this.cbWaehrung.TabIndex = 11;
			// 
			// KontoPanel
			// 
			this.KontoPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.KontoPanel.Controls.Add(this.EuroKontoEditor);
			this.KontoPanel.Controls.Add(this.FwKontoEditor);
			this.KontoPanel.Location = new System.Drawing.Point(6, 84);
			this.KontoPanel.Name = "KontoPanel";
			this.KontoPanel.Size = new System.Drawing.Size(554, 364);
			this.KontoPanel.TabIndex = 12;
			// 
			// EuroKontoEditor
			// 
			this.EuroKontoEditor.BackColor = System.Drawing.SystemColors.Control;
			this.EuroKontoEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.EuroKontoEditor.EditObject = null;
			this.EuroKontoEditor.Location = new System.Drawing.Point(0, 0);
			this.EuroKontoEditor.Name = "EuroKontoEditor";
			this.EuroKontoEditor.Size = new System.Drawing.Size(554, 364);
			this.EuroKontoEditor.TabIndex = 1;
			// 
			// FwKontoEditor
			// 
			this.FwKontoEditor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FwKontoEditor.EditObject = null;
			this.FwKontoEditor.Location = new System.Drawing.Point(0, 0);
			this.FwKontoEditor.Name = "FwKontoEditor";
			this.FwKontoEditor.Size = new System.Drawing.Size(554, 364);
			this.FwKontoEditor.TabIndex = 0;
			// 
			// tabKonto_vo
			// 
			this.Controls.Add(this.KontoPanel);
			this.Controls.Add(this.cbWaehrung);
			this.Controls.Add(this.lbWaehrung);
			this.Controls.Add(this.tbKtoNr);
			this.Controls.Add(this.tbKontobetreuer);
			this.Controls.Add(this.pb_Mitarbeiter);
			this.Controls.Add(this.lbStatus);
			this.Controls.Add(this.lbMitarbeiter);
			this.Controls.Add(this.tbMitarbeiter);
			this.Controls.Add(this.cbKStatus);
			this.Controls.Add(this.lbKontobetreuer);
			this.Controls.Add(this.lbKtoNr);
			this.Controls.Add(this.pb_Ansprech);
			this.Name = "tabKonto_vo";
			this.Size = new System.Drawing.Size(566, 454);
			this.KontoPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}

	public class tabKonto : tabKonto_vo, IViewer, IObserver
	{
		/// <summary>
		/// Holds the Konto being edited; every accessor casts it to Konto, so it must be set before
		/// OnViewerLoad or any handler runs.
		/// </summary>
		private object editObject = null;
		private ToolTip toolTip = new ToolTip();
		private string calcID = string.Empty;

		public tabKonto() { }

		public StringCollection EnabledMenuItems
		{
			get
			{
				// Concatenates four menu lists; a StringCollection keeps duplicates, so an item in
				// two lists appears twice.
				StringCollection l_result = new StringCollection();
				l_result.AddRange(DallelioMenu.SureItems);
				l_result.AddRange(DallelioMenu.KundeItems);
				l_result.AddRange(DallelioMenu.DataItems);
				l_result.AddRange(DallelioMenu.AssistItems);
				return l_result;
			}
		}

		public object EditObject 
		{
			get { return editObject; }
			set 
			{ 
				editObject = value; 
				// Both editors get the same object, so either can be shown after a currency switch
				// without reassigning it.
				this.FwEditor.EditObject = value;
				this.EuroEditor.EditObject = value;
			}
		}


		/// <summary>
		/// Shows a notice and returns false when the account is no longer alive; the wizard methods
		/// return early on false.
		/// </summary>
		public bool checkAlive()
		{
			bool l_res = this.Konto.IsAlive;
			if (l_res == false)
				MessageBox.Show("Dieses Aktion\r\nkönnen Sie nicht durchführen!\r\nMögliche Ursachen:\r\nKonto ist geschlossen.\r\nKonto wurde bereits zurückgezahlt.","Hinweis");
			return l_res;
		}

		public void OnSwitchWizard()
		{
			WizardSwitch l_Wiz = null;
			if (this.checkAlive() == false) return;
			l_Wiz = new WizardSwitch();
			l_Wiz.Konto = this.Konto;
			// A failed load throws instead of showing the wizard; on success the wizard runs
			// modally and is disposed once it closes.
			if (!l_Wiz.OnViewerLoad())
				throw new Exception("Fehler beim OnViewerLoad() von SwitzchRollOver");
			l_Wiz.ShowDialog();
			l_Wiz.Dispose();
		}

		public void OnRolloverWizard()
		{
			WizardRollOver l_Wiz = null;
			if (this.checkAlive() == false) return;
			l_Wiz = new WizardRollOver();
			l_Wiz.Konto = this.Konto;
			if (!this.Konto.IsAlive)
			{
				MessageBox.Show("Für dieses Konto\r\nkönnen Sie keinen Rollover erfassen!\r\nMögliche Ursachen:\r\nKonto ist geschlossen.\r\nKonto wurde bereits zurückgezahlt.","Hinweis");
				return;
			}
			if (!l_Wiz.OnViewerLoad())
				throw new Exception("Fehler beim OnViewerLoad() von WizardRollOver");
			l_Wiz.ShowDialog();
			l_Wiz.Dispose();
		}

		/// <summary>
		/// Implementierung des Menüeintrags Hinzufügen
		/// </summary>		
		public void OnNew()
		{
			Konten l_Konten = null;
			try
			{
				// The owning collection must be a Konten, otherwise the cast throws. The new
				// account is created only after the current one has been written back and
				// validated.
				l_Konten = (Konten)this.Konto.MyCollection;
				if (this.OnViewerDeActivate() == true)
				{
					l_Konten.OnNew();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void OnOpen()
		{
			try
			{
				if (this.OnViewerDeActivate() == true)
				{
                    // Opening is forwarded as the server event "OnOpen", but only after the
                    // current entries pass write-back and validation.
                    MessageServer.OnServerEvent(this, "OnOpen");
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns null while EditObject is unset, which makes most members below fail with a
		/// NullReferenceException.
		/// </summary>
		public Konto Konto	{ get	{ return (Konto)this.EditObject; } }


		/// <summary>
		/// Example: account number text " 4711 " with WaehrungID "USD" gives "4711 (USD)".
		/// </summary>
		public string Description	{ get { return this.tbKtoNr.Text.Trim() + " (" + Konto.WaehrungID + ")"; } }

		public void OnDelete()
		{
			Konten l_Konten = null;
			// After confirmation the account is removed through its owning collection and
			// observers get "OnKontoDeleted"; nothing is saved here.
			if (MessageBox.Show(this, "Wollen Sie das Konto wirklich löschen?", "Sicher?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				l_Konten = (Konten)this.Konto.MyCollection;
				l_Konten.Delete(this.Konto);
				this.Konto.NotifyObservers(new ObserverUpdateEventArgs(this.Konto, "OnKontoDeleted"));
			}
		}

		/// <summary>
		/// Saves the whole customer that owns the account, and only if write-back and validation
		/// succeed.
		/// </summary>
		public void OnSave() { if (this.OnViewerDeActivate()) this.Konto.Kunde.Save(); }

		public bool OnViewerLoad()
		{
			try
			{
				// Each combo gets a cloned list as data source rather than the shared list object
				// itself.
				this.cbKStatus.DataSource = DieKontoStati.List.Clone();
				this.cbKStatus.DisplayMember = "TextValue";
				this.cbKStatus.ValueMember = "Value";
                this.cbKStatus.SelectedValue = DieKontoStati.DefaultValue;
				this.cbWaehrung.DataSource = DieWaehrungen.List.Clone();
				// The foreign-currency editor works on the same currency list object the combo is
				// bound to.
				this.FwEditor.Waehrungen = (IList)this.cbWaehrung.DataSource;
				this.cbWaehrung.DisplayMember = "TextValue";
				this.cbWaehrung.ValueMember = "Value";
				this.cbWaehrung.SelectedValue = DieWaehrungen.DefaultValue;
				// The default currency is selected first and then replaced by the account's own
				// currency.
				this.cbWaehrung.SelectedValue = this.Konto.WaehrungID;
				// Handlers are attached here, so every further call to OnViewerLoad would attach
				// them again.
				this.pb_Ansprech.Click +=new EventHandler(pb_Ansprech_Click);
				this.pb_Mitarbeiter.Click +=new EventHandler(pb_Mitarbeiter_Click);
				// Subscribed only after the selections above, so loading does not fire it; the
				// explicit call at the end shows the right editor once both editors are loaded.
				this.cbWaehrung.SelectedIndexChanged +=new EventHandler(cbWaehrung_SelectedIndexChanged);
				this.tbKtoNr.TextChanged +=new EventHandler(onKtoNr_changed);
				
				if (!this.FwEditor.OnViewerLoad())
					throw new ApplicationException("Editor für Fremdwährungskonto konnte nicht geladen werden!");

				if (!this.EuroEditor.OnViewerLoad())
					throw new ApplicationException("Editor für EuroKonto konnte nicht geladen werden!");

				this.cbWaehrung_SelectedIndexChanged(this, EventArgs.Empty);

				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}


		/// <summary>
		/// Keyboard shortcuts reuse the picker buttons' click handlers with a null sender.
		/// </summary>
		protected void tbMitarbeiter_SpecialKeyPressed(object sender, SpecialKeyEventArgs e)	{	this.pb_Mitarbeiter_Click(null,EventArgs.Empty);	}
		protected void tbKontobetreuer_SpecialKeyPressed(object sender, SpecialKeyEventArgs e) {	this.pb_Ansprech_Click(null, EventArgs.Empty); }

		public bool OnViewerActivate()
		{
			try
			{
				this.tbKtoNr.Text = this.Konto.KtoNr;
				this.cbKStatus.SelectedValue = this.Konto.Status;
				this.tbMitarbeiter.Text = this.Konto.Betreuer.Description;
				this.tbKontobetreuer.Text = this.Konto.AnsprechPartner.Description;
				// With the handler attached, a changed currency here raises SelectedIndexChanged,
				// which may swap editors before CurrentEditor is read.
				this.cbWaehrung.SelectedValue = this.Konto.WaehrungID;
				this.CurrentEditor.EditObject = this.EditObject;
				// The foreign-currency editor is told the account's currency and recalculates for
				// it.
				if (this.CurrentEditor is FwKontoEditor)
				{
					this.FwEditor.CurrentWaehrung = this.Konto.WaehrungID;
					this.FwEditor.WaehrungChanged();
				}


				if (!this.CurrentEditor.OnViewerActivate())
					return false;

				// Once the account has rollovers, its currency can no longer be changed.
				this.cbWaehrung.Enabled = this.Konto.RollOvers.Count == 0;
				
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
		protected void cbWaehrung_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Captured before it is overwritten, so the foreign-currency branch can tell whether
			// the currency really changed.
			string l_oldID = this.Konto.WaehrungID;
			object l_newWaehObj = null;
			ListItem l_newWaehItem = null;

			l_newWaehObj = this.cbWaehrung.SelectedItem;
			l_newWaehItem = l_newWaehObj as ListItem;
			if (l_newWaehItem != null)
				this.Konto.WaehrungID = l_newWaehItem.Value.ToString();

			// Euro branch: new accounts get euro defaults, the euro editor is activated and shown,
			// the spread is forced to 0 and the rate to 1, and a description change is announced
			// on every call.
			if (this.Konto.IsEuro)
			{
				this.EuroEditor.EditObject = this.Konto;
				// Eventuelle Vorbelegung mit defaultWerten
				if (this.Konto.IsNew)
				{
					this.Konto.SetDefaultValuesEuro();
				}

				if (!this.EuroEditor.OnViewerActivate())
					throw new ApplicationException("Editor für Eurokonto konnte nicht aktiviert werden!");

				this.FwEditor.Hide();
				if (!this.EuroEditor.Visible)
					this.EuroEditor.Show();
				this.Konto.KSpanne = new decimal (0);
				this.Konto.EKurs = new decimal(1);
				this.Konto.NotifyObservers(new ObserverUpdateEventArgs(this, "tabKonto_DescriptionChanged"));
			}
			else
			{
				this.FwEditor.EditObject = this.EditObject;
				// Only an actual change, for example from USD to CHF, makes the editor recalculate
				// and announces a description change; reselecting the same currency does neither.
				if (l_oldID != this.Konto.WaehrungID)
				{
					this.FwEditor.CurrentWaehrung = this.Konto.WaehrungID;
					this.FwEditor.WaehrungChanged();
					this.Konto.NotifyObservers(new ObserverUpdateEventArgs(this, "tabKonto_DescriptionChanged"));
				}

				if (!this.FwEditor.OnViewerActivate())
					throw new ApplicationException("Editor für Fremdwährungskonto konnte nicht aktiviert werden!");

				this.EuroEditor.Hide();
				if (!this.FwEditor.Visible)
					this.FwEditor.Show();
			}
		}

		/// <summary>
		/// Interface-Variante für Fremdwährungskontoeditor
		/// </summary>
		private FwKontoEditor FwEditor {get{return this.FwKontoEditor;}}

		/// <summary>
		/// Interface-Variante für Eurokontoeditor.
		/// </summary>
		private EuroKontoEditor EuroEditor {get{return this.EuroKontoEditor;}}

		/// <summary>
		/// Interface-Variante für aktuellen Editor.
		/// </summary>
		private IViewer CurrentEditor 
		{
			get
			{
				// Evaluated on every access, so right after a currency switch it returns the other
				// editor.
				if (this.Konto.IsEuro)
					return this.EuroEditor;
				else
					return this.FwEditor;
			}
		}


		/// <summary>
		/// Methode zur Datenvalidierung (Formular)
		/// </summary>
		/// <returns>true: Datenvalidierung erfolgreich / false: nicht erfolgreich</returns>
		private bool isValid
		{
			get
			{
				// Collects every failed check into one message instead of stopping at the first; a
				// failure shows a message box as a side effect of reading the property.
				StringBuilder ls_sb = new StringBuilder();
				bool l_result = false;

				if (this.Konto.AnsprechPartner.IsPersistent == false)
				{
					ls_sb.Append("Kein Ansprechpartner ausgewählt...\r\n");
				}
				if (this.tbKtoNr.Text.Trim().Length == 0)
				{
					ls_sb.Append("Keine Kontonummer eingetragen...\r\n");
				}
				if (this.Konto.Betreuer.IsPersistent == false)
				{
					ls_sb.Append("Kein Betreuer ausgewählt...\r\n");
				}

				if (ls_sb.Length == 0)
					l_result = true;
				else
				{
					ls_sb.Insert(0, "Folgende Fehler sind aufgetreten:\r\n\r\n");
					MessageBox.Show(this, ls_sb.ToString(), "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				return l_result;
			}
		}


		public bool OnViewerDeActivate()
		{
			try
			{
				// The current editor is asked first; if it refuses, none of the tab's own fields
				// are written back.
				if (!this.CurrentEditor.OnViewerDeActivate())
					return false;
				this.Konto.KtoNr = this.tbKtoNr.Text.Trim();
				this.Konto.Status = this.cbKStatus.SelectedValue.ToString();
				this.Konto.WaehrungID = this.cbWaehrung.SelectedValue.ToString();
				// The values above stay on the account even when validation fails.
				if (this.isValid)
				{
					return true;
				}
				else
					return false;
			}
			catch (Exception ex)
			{
				throw ex;
			}

		}

		protected void pb_Ansprech_Click(object sender, EventArgs e)
		{
			DlgAnsprech l_Ansprech = null;
			try
			{
				l_Ansprech = new DlgAnsprech();
				l_Ansprech.DallelioFactory = (DallelioFactory)this.Konto.ObjectFactory;
				// The dialog opens on the current contact. On OK the new id is stored, the partner
				// reloaded and its description shown; the dialog is always disposed in finally.
				l_Ansprech.InitialID = this.Konto.AnsprechPartner.ObjectID;
				if(l_Ansprech.OnViewerLoad() && l_Ansprech.OnViewerActivate())
				{
					l_Ansprech.ShowDialog();
					if (l_Ansprech.DialogResult == DialogResult.OK)
					{
						this.Konto.AnsprechID = l_Ansprech.AnsprechPartnerID;
						this.Konto.AnsprechPartner.ReLoad();
						this.tbKontobetreuer.Text = this.Konto.AnsprechPartner.Description;
					}
				}
				else
				{
					l_Ansprech.Close();
				}
			}		
			catch(Exception ex)
			{
				throw ex;
			}		
			finally
			{
				if (l_Ansprech != null)
					l_Ansprech.Dispose();
			}
		}

		protected void pb_Mitarbeiter_Click(object sender, EventArgs e)
		{
			DlgMitarbeiter l_Mitarbeiter = null;
			try
			{
				l_Mitarbeiter = new DlgMitarbeiter();
				l_Mitarbeiter.DallelioFactory = (DallelioFactory)this.Konto.ObjectFactory;
				l_Mitarbeiter.BetreuerID = this.Konto.BetreuerID;
				if(l_Mitarbeiter.OnViewerLoad() && l_Mitarbeiter.OnViewerActivate())
				{
					l_Mitarbeiter.ShowDialog();
					if (l_Mitarbeiter.DialogResult == DialogResult.OK)
					{
						// An empty id only resets the display to "<undefiniert>"; Konto.BetreuerID
						// keeps its previous value.
						if (l_Mitarbeiter.BetreuerID != Guid.Empty)
						{
							this.Konto.BetreuerID = l_Mitarbeiter.BetreuerID;
							this.Konto.Betreuer.ReLoad();
							this.tbMitarbeiter.Text = this.Konto.Betreuer.Description;
						}
						else
							this.tbMitarbeiter.Text = "<undefiniert>";
					}
				}
				else
				{
					l_Mitarbeiter.Close();
				}
			}		
			catch(Exception ex)
			{
				throw ex;
			}		
			finally
			{
				if (l_Mitarbeiter != null)
					l_Mitarbeiter.Dispose();
			}
		}

		private void onKtoNr_changed(object sender, EventArgs e)
		{
			Konto l_Konto = null;
			l_Konto = (Konto)this.EditObject;
			// Every edit of the account number notifies observers, so displays of Description
			// refresh while typing.
			l_Konto.NotifyObservers(new ObserverUpdateEventArgs(this, "tabKonto_DescriptionChanged"));
		}

		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
			string l_event = e.EventType;

			// The only case, "notImplemented", does nothing, so every incoming event has no
			// effect.
			switch(l_event)
			{
				case "notImplemented": break;
			}
		}

	}
}
