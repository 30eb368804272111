/*
 * Shows one record of cost-estimate settings for editing and writes it back. The Adam property
 * must be set before use. The record is fetched once through Adam.Mandant and then cached.
 * OnViewerLoad only wires the save button, and OnViewerActivate copies the record's values into
 * the fields. Save copies them back, updates and marks the record, then calls Adam.Commit.
 * OnViewerDeactivate runs the same save, but only when both selection texts are filled in.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Wartung.Client.Controls {
	/// <summary>
	/// Works as an IViewer: the host calls OnViewerLoad once, OnViewerActivate to show the record,
	/// and OnViewerDeactivate, whose false result reports that nothing was saved.
	/// </summary>
	public class ctlBaukostenassistentWbf : 
			BriraFen.Wohnbau.Client.Common.Controls.ctlBaseClass, 
			BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer {
		#region members

		/// <summary>
		/// Stays null until the Adam setter runs; the Adam getter throws while it is null.
		/// </summary>
		private BriraFen.Wohnbau.Bll.Adam adam;

		/// <summary>
		/// Cache for the record; null until the BaukostenassistentWbf getter first runs, and
		/// nothing in this class resets it.
		/// </summary>
		private BriraFen.Wohnbau.Bll.BaukostenassistentWbf baukostenassistentWbf;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.GroupBox gb;

		/// <summary>
		/// Together with tbAuswahl1, the only fields whose contents isValid checks.
		/// </summary>
		private System.Windows.Forms.TextBox tbAuswahl2;
		private System.Windows.Forms.TextBox tbAuswahl1;
		private System.Windows.Forms.TextBox tbBezeichnung;
		private System.Windows.Forms.Label lbBezeichnung;

		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBetrag1;
		private System.Windows.Forms.Label lbeuroprom2;
		private System.Windows.Forms.Label lbPreisprom2;

		private System.Windows.Forms.GroupBox gbGaragen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbTiefgarage;
		private System.Windows.Forms.Label lbTiefgarage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbGarage;
		private System.Windows.Forms.Label lbGarage;
		/// <summary>
		/// Its Click handler is attached in OnViewerLoad, not in InitializeComponent, so calling
		/// OnViewerLoad twice would make one click save twice.
		/// </summary>
		private System.Windows.Forms.Button pbSave;
		#endregion

		public ctlBaukostenassistentWbf() {
			// Required by designer
			InitializeComponent();
		}

		#region properties
		/// <summary>
		/// Returns the control itself, since the control is its own viewer.
		/// </summary>
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context {
			get {
				return this;
			}
		}

		/// <summary>
		/// The getter throws when nothing was assigned, so this must be set before the record,
		/// OnViewerActivate or Save is used.
		/// </summary>
		public BriraFen.Wohnbau.Bll.Adam Adam {
			get {
				if (adam == null) {
					throw new NullReferenceException("Adam nicht initialisiert!");
				}
				return adam;
			}
			set {
				adam = value;
			}
		}

		/// <summary>
		/// Fetched on first access and then cached, so assigning a different Adam later does not
		/// replace an already loaded record.
		/// </summary>
		public BriraFen.Wohnbau.Bll.BaukostenassistentWbf BaukostenassistentWbf {
			get {
				if (baukostenassistentWbf == null) {
					baukostenassistentWbf = Adam.Mandant.GetBaukostenassistentWbf();
				}
				return baukostenassistentWbf;
			}
		}

		/// <summary>
		/// True only when both selection texts contain at least one character (whitespace counts);
		/// the prices and the label are not checked.
		/// </summary>
		public bool isValid {
			get {
				bool retval = false;
				// Only Length is tested: "" gives false, while a single space counts as filled and
				// gives true.
				if((tbAuswahl1.Text.Length > 0) && (tbAuswahl2.Text.Length > 0)) {
						retval = true;
				};
				return retval;
			}
		}
		#endregion

		/// <summary>
		/// Only attaches the click handler; the fields are filled later, in OnViewerActivate.
		/// </summary>
		public bool OnViewerLoad () {
			pbSave.Click += new EventHandler(pbSave_Click);
			return true;
		}
		/// <summary>
		/// Saves without checking isValid, so the button can write empty selection texts that
		/// OnViewerDeactivate would refuse.
		/// </summary>
		private void pbSave_Click (object sender, EventArgs e) {
			Save();
		}
		/// <summary>
		/// Field values go into the record first, so UpdateContent and the commit both work on the
		/// edited values; the record is flagged as changed before Adam.Commit is called.
		/// </summary>
		private void Save () {
			BaukostenassistentWbf.Auswahl1 = tbAuswahl1.Text;
			BaukostenassistentWbf.Auswahl2 = tbAuswahl2.Text;
			BaukostenassistentWbf.Betrag1 = tbBetrag1.Value;
			BaukostenassistentWbf.Betrag2 = tbBetrag2.Value;
			BaukostenassistentWbf.Bezeichnung = tbBezeichnung.Text;

			BaukostenassistentWbf.BetragGarageOberirdisch = tbGarage.Value;
			BaukostenassistentWbf.BetragTiefgarage = tbTiefgarage.Value;

			BaukostenassistentWbf.UpdateContent();
			BaukostenassistentWbf.SetChanged();
			Adam.Commit();
		}

		/// <summary>
		/// The first read of BaukostenassistentWbf here triggers the fetch through Adam.Mandant, so
		/// Adam must already be set. Each activation overwrites any unsaved edits in the fields
		/// with the record's values.
		/// </summary>
		public bool OnViewerActivate () {
			tbAuswahl1.Text = BaukostenassistentWbf.Auswahl1;
			tbAuswahl2.Text = BaukostenassistentWbf.Auswahl2;
			tbBetrag1.Value = BaukostenassistentWbf.Betrag1;
			tbBetrag2.Value = BaukostenassistentWbf.Betrag2;
			tbBezeichnung.Text = BaukostenassistentWbf.Bezeichnung;

			tbGarage.Value = BaukostenassistentWbf.BetragGarageOberirdisch;
			tbTiefgarage.Value = BaukostenassistentWbf.BetragTiefgarage;

			return true;
		}
		/// <summary>
		/// With an empty selection text nothing is saved and false is returned; otherwise the
		/// record is saved and true is returned.
		/// </summary>
		public bool OnViewerDeactivate () {
			// Example: Auswahl1 "A" and Auswahl2 "" fails the check, so nothing is written and the
			// record keeps its old values.
			if (isValid == true) {
				Save();
			}
			// Save only reads the text boxes, so re-evaluating isValid here gives the same result
			// as the check above.
			return isValid;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Owned components are disposed only on an explicit Dispose, while base.Dispose runs
			// in both cases.
			if( disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		/// <summary>
		/// Builds two group boxes, one for the selection texts, label and prices and one for the
		/// garage prices. Layout is suspended until every control is added. The amount boxes refuse
		/// negatives, use two decimals with a comma separator and start at "0,00".
		/// </summary>
		private void InitializeComponent() {
			this.gb = new System.Windows.Forms.GroupBox();
			this.lbeuroprom2 = new System.Windows.Forms.Label();
			this.lbPreisprom2 = new System.Windows.Forms.Label();
			this.tbBezeichnung = new System.Windows.Forms.TextBox();
			this.lbBezeichnung = new System.Windows.Forms.Label();
			this.tbBetrag2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbBetrag1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbAuswahl2 = new System.Windows.Forms.TextBox();
			this.tbAuswahl1 = new System.Windows.Forms.TextBox();
			this.gbGaragen = new System.Windows.Forms.GroupBox();
			this.tbTiefgarage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbTiefgarage = new System.Windows.Forms.Label();
			this.tbGarage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbGarage = new System.Windows.Forms.Label();
			this.pbSave = new System.Windows.Forms.Button();
			this.gb.SuspendLayout();
			this.gbGaragen.SuspendLayout();
			this.SuspendLayout();
			// 
			// gb
			// 
			this.gb.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.gb.Controls.Add(this.pbSave);
			this.gb.Controls.Add(this.lbeuroprom2);
			this.gb.Controls.Add(this.lbPreisprom2);
			this.gb.Controls.Add(this.tbBezeichnung);
			this.gb.Controls.Add(this.lbBezeichnung);
			this.gb.Controls.Add(this.tbBetrag2);
			this.gb.Controls.Add(this.tbBetrag1);
			this.gb.Controls.Add(this.tbAuswahl2);
			this.gb.Controls.Add(this.tbAuswahl1);
			this.gb.Location = new System.Drawing.Point(2, 2);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(449, 94);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// lbeuroprom2
			// 
			this.lbeuroprom2.AutoSize = true;
			this.lbeuroprom2.Location = new System.Drawing.Point(293, 40);
			this.lbeuroprom2.Name = "lbeuroprom2";
			this.lbeuroprom2.Size = new System.Drawing.Size(29, 13);
			this.lbeuroprom2.TabIndex = 11;
			this.lbeuroprom2.Text = "€/m²";
			// 
			// lbPreisprom2
			// 
			this.lbPreisprom2.AutoSize = true;
			this.lbPreisprom2.Location = new System.Drawing.Point(293, 14);
			this.lbPreisprom2.Name = "lbPreisprom2";
			this.lbPreisprom2.Size = new System.Drawing.Size(29, 13);
			this.lbPreisprom2.TabIndex = 10;
			this.lbPreisprom2.Text = "€/m²";
			// 
			// tbBezeichnung
			// 
			this.tbBezeichnung.Location = new System.Drawing.Point(81, 63);
			this.tbBezeichnung.Name = "tbBezeichnung";
			this.tbBezeichnung.Size = new System.Drawing.Size(206, 20);
			this.tbBezeichnung.TabIndex = 9;
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.AutoSize = true;
			this.lbBezeichnung.Location = new System.Drawing.Point(6, 68);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(69, 13);
			this.lbBezeichnung.TabIndex = 8;
			this.lbBezeichnung.Text = "Bezeichnung";
			// 
			// tbBetrag2
			// 
			this.tbBetrag2.AllowNegativNumbers = false;
			this.tbBetrag2.CurrencyDecimalDigits = 2;
			this.tbBetrag2.CurrencyDecimalSeparator = ",";
			this.tbBetrag2.CurrencyGroupSeparator = ".";
			this.tbBetrag2.CurrencyGroupSizes = new System.Int32[] {
				3};
			this.tbBetrag2.ForeColor = System.Drawing.Color.Black;
			this.tbBetrag2.Location = new System.Drawing.Point(218, 36);
			this.tbBetrag2.MaxLength = 9;
			this.tbBetrag2.Name = "tbBetrag2";
			this.tbBetrag2.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag2.NumberDigits = 9;
			this.tbBetrag2.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag2.Size = new System.Drawing.Size(69, 20);
			this.tbBetrag2.TabIndex = 7;
			this.tbBetrag2.Text = "0,00";
			this.tbBetrag2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag2.Value = new Decimal(new Int32[] {
				0,
				0,
				0,
				131072});
			// 
			// tbBetrag1
			// 
			this.tbBetrag1.AllowNegativNumbers = false;
			this.tbBetrag1.CurrencyDecimalDigits = 2;
			this.tbBetrag1.CurrencyDecimalSeparator = ",";
			this.tbBetrag1.CurrencyGroupSeparator = ".";
			this.tbBetrag1.CurrencyGroupSizes = new System.Int32[] {
				3};
			this.tbBetrag1.ForeColor = System.Drawing.Color.Black;
			this.tbBetrag1.Location = new System.Drawing.Point(218, 10);
			this.tbBetrag1.MaxLength = 9;
			this.tbBetrag1.Name = "tbBetrag1";
			this.tbBetrag1.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag1.NumberDigits = 9;
			this.tbBetrag1.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag1.Size = new System.Drawing.Size(69, 20);
			this.tbBetrag1.TabIndex = 6;
			this.tbBetrag1.Text = "0,00";
			this.tbBetrag1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag1.Value = new Decimal(new Int32[] {
				0,
				0,
				0,
				131072});
			// 
			// tbAuswahl2
			// 
			this.tbAuswahl2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.tbAuswahl2.Location = new System.Drawing.Point(6, 36);
			this.tbAuswahl2.Name = "tbAuswahl2";
			this.tbAuswahl2.Size = new System.Drawing.Size(206, 20);
			this.tbAuswahl2.TabIndex = 1;
			// 
			// tbAuswahl1
			// 
			this.tbAuswahl1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.tbAuswahl1.Location = new System.Drawing.Point(6, 10);
			this.tbAuswahl1.Name = "tbAuswahl1";
			this.tbAuswahl1.Size = new System.Drawing.Size(206, 20);
			this.tbAuswahl1.TabIndex = 0;
			// 
			// gbGaragen
			// 
			this.gbGaragen.Anchor = (System.Windows.Forms.AnchorStyles) ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.gbGaragen.Controls.Add(this.tbTiefgarage);
			this.gbGaragen.Controls.Add(this.lbTiefgarage);
			this.gbGaragen.Controls.Add(this.tbGarage);
			this.gbGaragen.Controls.Add(this.lbGarage);
			this.gbGaragen.Location = new System.Drawing.Point(2, 101);
			this.gbGaragen.Name = "gbGaragen";
			this.gbGaragen.Size = new System.Drawing.Size(449, 62);
			this.gbGaragen.TabIndex = 1;
			this.gbGaragen.TabStop = false;
			this.gbGaragen.Text = "Garagen";
			// 
			// tbTiefgarage
			// 
			this.tbTiefgarage.AllowNegativNumbers = false;
			this.tbTiefgarage.CurrencyDecimalDigits = 2;
			this.tbTiefgarage.CurrencyDecimalSeparator = ",";
			this.tbTiefgarage.CurrencyGroupSeparator = ".";
			this.tbTiefgarage.CurrencyGroupSizes = new System.Int32[] {
				3};
			this.tbTiefgarage.ForeColor = System.Drawing.Color.Black;
			this.tbTiefgarage.Location = new System.Drawing.Point(122, 34);
			this.tbTiefgarage.MaxLength = 9;
			this.tbTiefgarage.Name = "tbTiefgarage";
			this.tbTiefgarage.NegativeColor = System.Drawing.Color.Red;
			this.tbTiefgarage.NumberDigits = 9;
			this.tbTiefgarage.PositiveColor = System.Drawing.Color.Black;
			this.tbTiefgarage.Size = new System.Drawing.Size(69, 20);
			this.tbTiefgarage.TabIndex = 12;
			this.tbTiefgarage.Text = "0,00";
			this.tbTiefgarage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTiefgarage.Value = new Decimal(new Int32[] {
				0,
				0,
				0,
				131072});
			// 
			// lbTiefgarage
			// 
			this.lbTiefgarage.AutoSize = true;
			this.lbTiefgarage.Location = new System.Drawing.Point(6, 41);
			this.lbTiefgarage.Name = "lbTiefgarage";
			this.lbTiefgarage.Size = new System.Drawing.Size(58, 13);
			this.lbTiefgarage.TabIndex = 11;
			this.lbTiefgarage.Text = "Tiefgarage";
			// 
			// tbGarage
			// 
			this.tbGarage.AllowNegativNumbers = false;
			this.tbGarage.CurrencyDecimalDigits = 2;
			this.tbGarage.CurrencyDecimalSeparator = ",";
			this.tbGarage.CurrencyGroupSeparator = ".";
			this.tbGarage.CurrencyGroupSizes = new System.Int32[] {
				3};
			this.tbGarage.ForeColor = System.Drawing.Color.Black;
			this.tbGarage.Location = new System.Drawing.Point(122, 9);
			this.tbGarage.MaxLength = 9;
			this.tbGarage.Name = "tbGarage";
			this.tbGarage.NegativeColor = System.Drawing.Color.Red;
			this.tbGarage.NumberDigits = 9;
			this.tbGarage.PositiveColor = System.Drawing.Color.Black;
			this.tbGarage.Size = new System.Drawing.Size(69, 20);
			this.tbGarage.TabIndex = 10;
			this.tbGarage.Text = "0,00";
			this.tbGarage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGarage.Value = new Decimal(new Int32[] {
				0,
				0,
				0,
				131072});
			// 
			// lbGarage
			// 
			this.lbGarage.AutoSize = true;
			this.lbGarage.Location = new System.Drawing.Point(6, 16);
			this.lbGarage.Name = "lbGarage";
			this.lbGarage.Size = new System.Drawing.Size(96, 13);
			this.lbGarage.TabIndex = 9;
			this.lbGarage.Text = "Garage oberirdisch";
			// 
			// pbSave
			// 
			this.pbSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbSave.Location = new System.Drawing.Point(346, 13);
			this.pbSave.Name = "pbSave";
			this.pbSave.Size = new System.Drawing.Size(75, 23);
			this.pbSave.TabIndex = 12;
			this.pbSave.Text = "&Speichern";
			this.pbSave.UseVisualStyleBackColor = true;
			// 
			// ctlBaukostenassistentWbf
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbGaragen);
			this.Controls.Add(this.gb);
			this.Name = "ctlBaukostenassistentWbf";
			this.Size = new System.Drawing.Size(454, 170);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			this.gbGaragen.ResumeLayout(false);
			this.gbGaragen.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
