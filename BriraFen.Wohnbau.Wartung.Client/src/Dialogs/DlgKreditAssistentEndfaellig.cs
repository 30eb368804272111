/*
 * Edits a template for a bullet (endfällig) credit: key data on the Allgemein tab, fees on the
 * Spesen tab through ctlSpesenAssistent, and an RTF info text on the Info tab. The caller sets
 * KreditAssistent and Adam before showing; both setters also hand the value to the fee control, so
 * all tabs work on one template. Load copies the template into the controls. OK checks Errors,
 * then writes every field and the RTF back and marks an existing template as changed. The layout
 * is built in code, one labelled row per field through AddRow.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Wartung.Client.Controls;
using Waehrung = BriraFen.Wohnbau.Bll.Registry.WaehrungStandards.Waehrung;

namespace BriraFen.Wohnbau.Wartung.Client.Dialogs
{
	/// <summary>
	/// Vorlage (Kreditassistent) eines endfälligen Kredits (Fremdwährung, Tilgungsträger): Kenndaten, Spesen (ctlSpesenAssistent) und Infotext (RTF).
	/// </summary>
	public class DlgKreditAssistentEndfaellig : BriraFen.Wohnbau.Client.Common.Dialogs.DlgBaseClass
	{
		#region Members
		/// <summary>
		/// Both backing fields stay null until assigned; the getters throw rather than return null.
		/// </summary>
		private KreditAssistentEndfaellig kreditAssistent = null;
		private Adam adam = null;

		protected TabControl tc;
		protected TabPage tpAllgemein;
		protected TabPage tpSpesen;
		protected TabPage tpInfo;
		protected ctlSpesenAssistent ctlSpesenAssistent1;
		protected ctlEditor ctlEditor;
		protected Button pbOK;
		protected Button pbAbbrechen;
		protected TextBox tbBezeichnung;
		protected XNumericTextBox tbMonate;
		protected XNumericTextBox tbZinssatz;
		protected XNumericTextBox tbZinsmarge;
		protected TextBox tbZinsbezeichnung;
		protected ComboBox cboVerzinsung;
		protected ComboBox cboWaehrung;
		protected XNumericTextBox tbKurs;
		protected XNumericTextBox tbKommission;
		protected XNumericTextBox tbTTReserve;
		protected XNumericTextBox tbTTRendite;
		protected XNumericTextBox tbTTErlag;
		protected XNumericTextBox tbTTaRate;
		#endregion

		#region Konstruktoren
		public DlgKreditAssistentEndfaellig()
		{
			this.InitializeComponent();
			this.Load += new EventHandler(this.DlgKreditAssistentEndfaellig_Load);
		}
		#endregion

		#region Properties
		public KreditAssistentEndfaellig KreditAssistent
		{
			get
			{
				// Load reads this property, so assigning it after Show raises this exception.
				if (this.kreditAssistent == null) throw new NullReferenceException("KreditAssistent nicht initialisiert!");
				return this.kreditAssistent;
			}
			set
			{
				this.kreditAssistent = value;
				// Keeps the Spesen tab bound to the same template object that the dialog edits.
				this.ctlSpesenAssistent1.KreditAssistent = value;
			}
		}

		public Adam Adam
		{
			get
			{
				if (this.adam == null) throw new NullReferenceException("Adam nicht initialisiert!");
				return this.adam;
			}
			set
			{
				this.adam = value;
				// Adam is only forwarded to the fee control; this dialog itself does not read it
				// otherwise.
				this.ctlSpesenAssistent1.Adam = value;
			}
		}

		/// <summary>
		/// Fehlende Pflichtfelder, je Zeile eines; leer, wenn alles ausgefüllt ist.
		/// </summary>
		private string Errors
		{
			get
			{
				// Each missing field adds a newline plus a tab, e.g. empty name and 0 months give
				// "\n\tBezeichnung\n\tLaufzeit", which lists one field per line in the message
				// box.
				StringBuilder sb = new StringBuilder();
				// Only an exactly empty name fails; a name of blanks passes.
				if (this.tbBezeichnung.Text == String.Empty) sb.Append("\n\tBezeichnung");
				if (this.tbMonate.Value <= 0) sb.Append("\n\tLaufzeit");
				return sb.ToString();
			}
		}
		#endregion

		#region Eventhandler
		private void DlgKreditAssistentEndfaellig_Load(object sender, EventArgs e)
		{
			this.Icon = (Icon)Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_properties");
			// Supplies the images for the tab pages; InitializeComponent sets their ImageIndex to
			// 0, 0 and 1.
			this.tc.ImageList = WartungExplorer.GetSmallImageList("tabpage");
			this.pbOK.Click += new EventHandler(this.pbOK_Click);
			this.pbAbbrechen.Click += new EventHandler(this.pbAbbrechen_Click);

			// DataSource is set before SelectedItem so the stored period can be picked from the
			// bound list.
			this.cboVerzinsung.DataSource = Kredit.Zinsperiode.List;
			this.cboVerzinsung.DisplayMember = "Text";
			this.cboVerzinsung.SelectedItem = this.KreditAssistent.Verzinsung;
			this.cboWaehrung.DataSource = Waehrung.List;
			this.cboWaehrung.DisplayMember = "Name";
			// The template stores the currency only by name, so the list entry is looked up with
			// ByName.
			this.cboWaehrung.SelectedItem = Waehrung.ByName(this.KreditAssistent.Waehrung);

			this.tbBezeichnung.Text = this.KreditAssistent.Bezeichnung;
			this.tbMonate.Value = this.KreditAssistent.Monate;
			this.tbZinssatz.Value = this.KreditAssistent.Zinssatz;
			this.tbZinsmarge.Value = this.KreditAssistent.Zinsmarge;
			this.tbZinsbezeichnung.Text = this.KreditAssistent.ZinsBezeichnung;
			this.tbKurs.Value = this.KreditAssistent.Kurs;
			this.tbKommission.Value = this.KreditAssistent.Kommission;
			this.tbTTReserve.Value = this.KreditAssistent.TTReserve;
			this.tbTTRendite.Value = this.KreditAssistent.TTRendite;
			this.tbTTErlag.Value = this.KreditAssistent.TTErlag;
			this.tbTTaRate.Value = this.KreditAssistent.TTaRate;

			this.ctlSpesenAssistent1.SetHinweis();
			// The editor is prepared before LoadRtf fills it.
			this.ctlEditor.OnViewerLoad();
			// A missing info text is loaded as an empty document.
			this.ctlEditor.LoadRtf(this.KreditAssistent.Info == null ? string.Empty : this.KreditAssistent.Info);
			// Sets the static TextbausteinTyp.Current to the credit type; this state is shared
			// beyond this dialog.
			TextbausteinTyp.Current = TextbausteinTyp.GetTextbausteinTyp(TextbausteinTyp.Id_Kredit);
		}

		private void pbOK_Click(object sender, EventArgs e)
		{
			string rtf = string.Empty;

			// Nothing is written back unless every required field is filled; Errors is built again
			// for the message.
			if (this.Errors.Length == 0)
			{
				this.KreditAssistent.Bezeichnung = this.tbBezeichnung.Text;
				// The cast truncates; with zero decimals set on tbMonate the value is already
				// whole.
				this.KreditAssistent.Monate = (int)this.tbMonate.Value;
				this.KreditAssistent.Zinssatz = this.tbZinssatz.Value;
				this.KreditAssistent.Zinsmarge = this.tbZinsmarge.Value;
				this.KreditAssistent.ZinsBezeichnung = this.tbZinsbezeichnung.Text;
				// Becomes null when no period is selected.
				this.KreditAssistent.Verzinsung = this.cboVerzinsung.SelectedItem as Kredit.Zinsperiode;
				// With no currency selected, the template keeps its previous currency name.
				if (this.cboWaehrung.SelectedItem != null) this.KreditAssistent.Waehrung = ((Waehrung)this.cboWaehrung.SelectedItem).Name;
				this.KreditAssistent.Kurs = this.tbKurs.Value;
				this.KreditAssistent.Kommission = this.tbKommission.Value;
				// TTReserve is stored as whole months, so 6,5 would become 6.
				this.KreditAssistent.TTReserve = (int)this.tbTTReserve.Value;
				this.KreditAssistent.TTRendite = this.tbTTRendite.Value;
				this.KreditAssistent.TTErlag = this.tbTTErlag.Value;
				this.KreditAssistent.TTaRate = this.tbTTaRate.Value;
				// The Info tab content is saved as an RTF string into the template.
				this.ctlEditor.TextControl.Save(out rtf, TXTextControl.StringStreamType.RichTextFormat);
				this.KreditAssistent.Info = rtf;
				// Only templates that are not new are flagged as changed.
				if (!this.KreditAssistent.IsNew) this.KreditAssistent.SetChanged();
				this.DialogResult = DialogResult.OK;
			}
			else
			{
				MessageBox.Show(this, "Bitte füllen Sie folgende Felder aus:" + this.Errors, "Kreditassistent", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void pbAbbrechen_Click(object sender, EventArgs e)
		{
			// No field is written back, so the template keeps its loaded values.
			this.DialogResult = DialogResult.Abort;
		}
		#endregion

		#region Layout
		/// <summary>
		/// Places a label and its control on one row 26 pixels apart; row 3 puts the label at y 90
		/// and the control at y 88. A plain TextBox is 220 wide, numeric boxes and combo boxes are
		/// 110.
		/// </summary>
		private void AddRow(Control parent, int row, string text, Control ctrl)
		{
			Label lb = new Label();
			lb.Location = new Point(8, 12 + row * 26);
			lb.Size = new Size(130, 20);
			lb.Text = text;
			ctrl.Location = new Point(140, 10 + row * 26);
			ctrl.Size = new Size(ctrl is TextBox && !(ctrl is XNumericTextBox) ? 220 : 110, 20);
			// Every numeric field gets three decimals with comma and point separators; callers
			// override this afterwards where needed.
			if (ctrl is XNumericTextBox)
			{
				((XNumericTextBox)ctrl).CurrencyDecimalDigits = 3;
				((XNumericTextBox)ctrl).CurrencyDecimalSeparator = ",";
				((XNumericTextBox)ctrl).CurrencyGroupSeparator = ".";
				((XNumericTextBox)ctrl).TextAlign = HorizontalAlignment.Right;
			}
			// DropDownList allows only entries from the bound list, so free text never reaches the
			// SelectedItem casts in the OK handler.
			if (ctrl is ComboBox) ((ComboBox)ctrl).DropDownStyle = ComboBoxStyle.DropDownList;
			parent.Controls.Add(lb);
			parent.Controls.Add(ctrl);
		}

		/// <summary>
		/// Rows 0 to 12 fill the Allgemein tab in this order. tbMonate's decimals are reset to 0
		/// after AddRow, which had set them to 3. The fee and editor controls fill their tabs, and
		/// Escape triggers Abbrechen through CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
			this.tc = new TabControl();
			this.tpAllgemein = new TabPage("Allgemein");
			this.tpSpesen = new TabPage("Spesen");
			this.tpInfo = new TabPage("Info");
			this.ctlSpesenAssistent1 = new ctlSpesenAssistent();
			this.ctlEditor = new ctlEditor();
			this.pbOK = new Button();
			this.pbAbbrechen = new Button();
			this.tbBezeichnung = new TextBox();
			this.tbMonate = new XNumericTextBox();
			this.tbZinssatz = new XNumericTextBox();
			this.tbZinsmarge = new XNumericTextBox();
			this.tbZinsbezeichnung = new TextBox();
			this.cboVerzinsung = new ComboBox();
			this.cboWaehrung = new ComboBox();
			this.tbKurs = new XNumericTextBox();
			this.tbKommission = new XNumericTextBox();
			this.tbTTReserve = new XNumericTextBox();
			this.tbTTRendite = new XNumericTextBox();
			this.tbTTErlag = new XNumericTextBox();
			this.tbTTaRate = new XNumericTextBox();
			this.SuspendLayout();
			this.AddRow(this.tpAllgemein, 0, "Bezeichnung", this.tbBezeichnung);
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.AddRow(this.tpAllgemein, 1, "Laufzeit (Monate)", this.tbMonate);
			this.tbMonate.Name = "tbMonate";
			this.AddRow(this.tpAllgemein, 2, "Zinssatz %", this.tbZinssatz);
			this.tbZinssatz.Name = "tbZinssatz";
			this.AddRow(this.tpAllgemein, 3, "Zinsmarge %", this.tbZinsmarge);
			this.tbZinsmarge.Name = "tbZinsmarge";
			this.AddRow(this.tpAllgemein, 4, "Zinsbezeichnung", this.tbZinsbezeichnung);
			this.tbZinsbezeichnung.Name = "tbZinsbezeichnung";
			this.AddRow(this.tpAllgemein, 5, "Verzinsung", this.cboVerzinsung);
			this.cboVerzinsung.Name = "cboVerzinsung";
			this.AddRow(this.tpAllgemein, 6, "Währung", this.cboWaehrung);
			this.cboWaehrung.Name = "cboWaehrung";
			this.AddRow(this.tpAllgemein, 7, "Kurs", this.tbKurs);
			this.tbKurs.Name = "tbKurs";
			this.AddRow(this.tpAllgemein, 8, "Kommission %", this.tbKommission);
			this.tbKommission.Name = "tbKommission";
			this.AddRow(this.tpAllgemein, 9, "TT-Reserve (Monate)", this.tbTTReserve);
			this.tbTTReserve.Name = "tbTTReserve";
			this.AddRow(this.tpAllgemein, 10, "TT-Rendite %", this.tbTTRendite);
			this.tbTTRendite.Name = "tbTTRendite";
			this.AddRow(this.tpAllgemein, 11, "TT-Erlag", this.tbTTErlag);
			this.tbTTErlag.Name = "tbTTErlag";
			this.AddRow(this.tpAllgemein, 12, "TT-a-Rate", this.tbTTaRate);
			this.tbTTaRate.Name = "tbTTaRate";
			this.tbMonate.CurrencyDecimalDigits = 0;
			this.ctlSpesenAssistent1.Dock = DockStyle.Fill;
			this.ctlSpesenAssistent1.Name = "ctlSpesenAssistent1";
			this.tpSpesen.Controls.Add(this.ctlSpesenAssistent1);
			this.ctlEditor.Dock = DockStyle.Fill;
			this.ctlEditor.Name = "ctlEditor";
			this.tpInfo.Controls.Add(this.ctlEditor);
			this.tpAllgemein.ImageIndex = 0;
			this.tpSpesen.ImageIndex = 0;
			this.tpInfo.ImageIndex = 1;
			this.tc.TabPages.AddRange(new TabPage[] { this.tpAllgemein, this.tpSpesen, this.tpInfo });
			this.tc.Location = new Point(8, 8);
			this.tc.Size = new Size(420, 400);
			this.tc.Name = "tc";
			this.pbOK.Location = new Point(272, 416);
			this.pbOK.Size = new Size(75, 24);
			this.pbOK.Text = "OK";
			this.pbOK.Name = "pbOK";
			this.pbAbbrechen.Location = new Point(353, 416);
			this.pbAbbrechen.Size = new Size(75, 24);
			this.pbAbbrechen.Text = "Abbrechen";
			this.pbAbbrechen.Name = "pbAbbrechen";
			this.CancelButton = this.pbAbbrechen;
			this.ClientSize = new Size(436, 448);
			this.Controls.AddRange(new Control[] { this.tc, this.pbOK, this.pbAbbrechen });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "DlgKreditAssistentEndfaellig";
			this.Text = "Kreditassistent";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
