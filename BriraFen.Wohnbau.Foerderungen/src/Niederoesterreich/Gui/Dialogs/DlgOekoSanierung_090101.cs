/*
 * Edits a FundingTemplate in place and shows its points total. On load, the baseline combo is
 * bound to the template's PunkteList, and the template's measure flags and point values are copied
 * into check boxes and numeric boxes. Change handlers are attached only after that. Each handler
 * writes its one control back into the template and calls Calculate, which asks the template for
 * the total. A baseline change also refreshes the base-points label. Vorlage must be assigned
 * before the form loads, and every edit is already in the template when Ende returns OK.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
	/// <summary>
	/// Summary description for DlgOekoSanierung_090101.
	/// </summary>
	public class DlgOekoSanierung_090101 : Form
	{
		#region Felder

		/// <summary>
		/// Backing field for Vorlage; stays null until the caller assigns it, which must happen
		/// before the form loads.
		/// </summary>
		private FoerderVorlage_12 vorlage;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Its designer text is only a placeholder; Calculate replaces it during Load and after
		/// every handled edit.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbSummePunkte;
		/// <summary>
		/// Its designer text is replaced in Load by SetlbBasisPunkte and again after every baseline
		/// change.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbBasisPunkte;
		/// <summary>
		/// A static hint beside tbBegruentesDach; no code here reads this label, so the number in
		/// it plays no part in what is written to the template.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxDach;
		/// <summary>
		/// Its Click handler is attached in Load, not in InitializeComponent, so the button does
		/// nothing before the form has loaded.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pb_Ende;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbMaxOekoBau;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel4;
		/// <summary>
		/// One of the two point boxes left editable in the designer; each text change writes
		/// OekoBaustoffeWert back to the template.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOekoBaustoffe;
		protected System.Windows.Forms.CheckBox chkOekoBaustoffe;
		protected System.Windows.Forms.CheckBox chkbegruentesDach;
		/// <summary>
		/// DropDownList style lets the user choose only among bound PunkteList items, so a chosen
		/// item always supplies an Id.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox cboEnergieItem;
		/// <summary>
		/// The other editable point box; each text change writes GruenesDachWert back to the
		/// template.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBegruentesDach;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel6;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolaranlage;
		protected System.Windows.Forms.CheckBox chkSolaranlage;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel5;
		protected System.Windows.Forms.CheckBox chkBerechnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBerechnung;
		protected System.Windows.Forms.GroupBox gbBasis;
		private System.Windows.Forms.Label label1;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel7;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSicherheitspaket;
		protected System.Windows.Forms.GroupBox gbPunkte;
		protected System.Windows.Forms.CheckBox chkSicherheitspaket;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel3;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnraumlueftung;
		protected System.Windows.Forms.CheckBox chkWohnraumlueftung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKachelofen;
		protected System.Windows.Forms.CheckBox chkKachelofen;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel1;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWaermepumpe;
		protected System.Windows.Forms.CheckBox chkWaermepumpe;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbPunkte;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHeizung;
		protected System.Windows.Forms.CheckBox chkHeizung;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel10;
		private BriraFen.Wohnbau.Utility.Windows.Gui.XLabel xLabel8;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWohnraumlueftungOhneWrg;
		protected System.Windows.Forms.CheckBox chkWohnraumlueftungOhneWrg;
		#endregion

		#region Konstruktoren

		/// <summary>
		/// Load is wired here, so the Load handler runs only at first show, after the caller has
		/// had the chance to set Vorlage.
		/// </summary>
		public DlgOekoSanierung_090101()
		{
			// Creates every control but reads nothing from the template, so the dialog can be
			// constructed before Vorlage is assigned.
			this.InitializeComponent();

			this.Load += new EventHandler(this.DlgOekoSanierung_090101_Load);
		}
		 
		#endregion

		#region Eigenschaften

		/// <summary>
		/// The getter throws NullReferenceException while the template is unset, so any control
		/// event or load before assignment fails fast instead of acting on null.
		/// </summary>
		public FoerderVorlage_12 Vorlage
		{
			get
			{
				if (this.vorlage == null)
				{
					throw new NullReferenceException("Vorlage nicht initialisiert!");
				}
				
				return this.vorlage;
			}
			set
			{
				// Assigning a new template after Load does not refresh the controls, because Load
				// copies values only once, at first show.
				this.vorlage = value;
			}
		} 
		#endregion

		#region Methoden

		/// <summary>
		/// Fills every control from the template before any change handler is attached. Otherwise
		/// the copying would fire the handlers, writing values straight back and recomputing the
		/// total once per control.
		/// </summary>
		private void DlgOekoSanierung_090101_Load(object sender, EventArgs e)
		{
			// The as cast gives null instead of throwing when the resource object is not an Icon.
			this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;

			// The Click handler is attached here, once, since Load runs only at first show.
			this.pb_Ende.Click += new EventHandler(this.pb_Ende_Click);

			// Binding a data source selects the first item and raises SelectedIndexChanged.
			// Because the handler is not attached yet, that initial selection does not overwrite
			// the template's CurrentBasisPunkt. Items must expose Bezeichnung and an int Id.
			this.cboEnergieItem.DataSource = this.Vorlage.PunkteList;
			// DisplayMember and ValueMember are set after DataSource, and SelectedValue only after
			// both, because the lookup by Id needs the bound items and the value member in place.
			this.cboEnergieItem.DisplayMember = "Bezeichnung";
			this.cboEnergieItem.ValueMember = "Id";
			// This picks the item whose Id equals the stored baseline, and writes nothing back,
			// because no change handler is attached yet.
			this.cboEnergieItem.SelectedValue = this.Vorlage.CurrentBasisPunkt;
			// The names differ here: chkbegruentesDach mirrors the template's GruenesDach flag.
			this.chkbegruentesDach.Checked = this.Vorlage.GruenesDach;
			this.chkBerechnung.Checked = this.Vorlage.Berechnung;
			this.chkHeizung.Checked = this.Vorlage.Heizung;
			this.chkKachelofen.Checked = this.Vorlage.Kachelofen;
			this.chkOekoBaustoffe.Checked = this.Vorlage.OekoBaustoffe;
			this.chkSicherheitspaket.Checked = this.Vorlage.Sicherheitspaket;
			this.chkSolaranlage.Checked = this.Vorlage.Solaranlage;
			this.chkWaermepumpe.Checked = this.Vorlage.Waermepumpe;
			this.chkWohnraumlueftung.Checked = this.Vorlage.Wohnraumlueftung;
			this.chkWohnraumlueftungOhneWrg.Checked = this.Vorlage.WohnraumlueftungOhneWrg;
			// The numeric boxes take decimal values, so each int point value from the template is
			// widened here.
			this.tbBerechnung.Value = this.Vorlage.BerechnungWert;
			// tbHeizung shows HeizungsanlageWert, which is named differently from its Heizung
			// flag.
			this.tbHeizung.Value = this.Vorlage.HeizungsanlageWert;
			this.tbKachelofen.Value = this.Vorlage.KachelofenWert;
			this.tbSolaranlage.Value = this.Vorlage.SolaranlageWert;
			this.tbSicherheitspaket.Value = this.Vorlage.SicherheitspaketWert;
			this.tbWaermepumpe.Value = this.Vorlage.WaermepumpeWert;
			this.tbWohnraumlueftung.Value = this.Vorlage.WohnraumlueftungWert;
			this.tbWohnraumlueftungOhneWrg.Value = this.Vorlage.WohnraumlueftungOhneWrgWert;
			this.tbBegruentesDach.Value = this.Vorlage.GruenesDachWert;
			// At this point every control mirrors the template, and no handler has fired.
			this.tbOekoBaustoffe.Value = this.Vorlage.OekoBaustoffeWert;

			// Only the green-roof and eco-material boxes get edit handlers; the other point boxes
			// are ReadOnly in the designer and only display template values.
			this.chkbegruentesDach.CheckedChanged += new EventHandler(this.chkbegruentesDach_CheckedChanged);
			// Each check box is wired to its own handler, which writes back only that control's
			// flag.
			this.chkBerechnung.CheckedChanged += new EventHandler(this.chkBerechnung_CheckedChanged);
			this.chkHeizung.CheckedChanged += new EventHandler(this.chkHeizung_CheckedChanged);
			this.chkKachelofen.CheckedChanged += new EventHandler(this.chkKachelofen_CheckedChanged);
			this.chkOekoBaustoffe.CheckedChanged += new EventHandler(this.chkOekoBaustoffe_CheckedChanged);
			this.chkSicherheitspaket.CheckedChanged += new EventHandler(this.chkSicherheitspaket_CheckedChanged);
			this.chkSolaranlage.CheckedChanged += new EventHandler(this.chkSolaranlage_CheckedChanged);
			this.chkWaermepumpe.CheckedChanged += new EventHandler(this.chkWaermepumpe_CheckedChanged);
			this.chkWohnraumlueftung.CheckedChanged += new EventHandler(this.chkWohnraumlueftung_CheckedChanged);
			this.chkWohnraumlueftungOhneWrg.CheckedChanged += new EventHandler(this.chkWohnraumlueftungOhneWrg_CheckedChanged);
			// Once this is attached, any selection change, whether made by the user or by code,
			// writes CurrentBasisPunkt and refreshes both labels.
			this.cboEnergieItem.SelectedIndexChanged += new EventHandler(this.cboEnergieItem_SelectedIndexChanged);
			this.tbBegruentesDach.TextChanged += new EventHandler(this.tbBegruentesDach_TextChanged);
			this.tbOekoBaustoffe.TextChanged += new EventHandler(this.tbOekoBaustoffe_TextChanged);

			// Both labels are set once here, because none of the handlers have run yet.
			SetlbBasisPunkte();
			Calculate();
		}

		/// <summary>
		/// Chooses the label prefix by the template's Denkmal flag; both branches show the same
		/// BasisPunkteInklDenkmal value.
		/// </summary>
		private void SetlbBasisPunkte()
		{
			// Denkmal is read on each call, so the prefix follows the template's current flag;
			// this dialog never sets Denkmal itself.
			if (this.Vorlage.Denkmal)
			{
				this.lbBasisPunkte.Text = string.Format("Summe Basispunkte/Denkmalschutz: {0}", this.Vorlage.BasisPunkteInklDenkmal);
			}
			else
			{
				this.lbBasisPunkte.Text = string.Format("Summe Basispunkte {0}", this.Vorlage.BasisPunkteInklDenkmal);
			}
		}

		/// <summary>
		/// The dialog does no arithmetic itself; the total always comes from the template's
		/// GetPunkte, so it reflects every value written so far.
		/// </summary>
		private void Calculate()
		{
			// The total is recomputed from the template's stored state each time, so calling it
			// repeatedly, as the keystroke handlers do, gives the same result for the same state.
			this.lbSummePunkte.Text = string.Format("Summe Punkte: {0}", this.Vorlage.GetPunkte());
		}
		#endregion

		#region Event-Handler

		/// <summary>
		/// Setting DialogResult closes a modally shown form; nothing is copied here because
		/// handlers already updated the template.
		/// </summary>
		private void pb_Ende_Click(object sender, EventArgs e)
		{
			// Changes are not rolled back when the form is closed another way; the handlers have
			// already written each edit, so the result only tells the caller how the form was
			// left.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Every check box handler follows this pattern: store the new Checked state in the
		/// matching template flag, then recompute the total.
		/// </summary>
		private void chkbegruentesDach_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecking writes false to the flag but leaves GruenesDachWert and the box as they
			// were; whether that value still counts is decided by GetPunkte.
			this.Vorlage.GruenesDach = this.chkbegruentesDach.Checked;
			
			Calculate();
		}

		private void chkBerechnung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Berechnung = chkBerechnung.Checked;
			
			Calculate();
		}

		private void chkHeizung_CheckedChanged(object sender, EventArgs e)
		{
			// Only the flag is written; the dialog does not re-read HeizungsanlageWert, so the
			// ReadOnly tbHeizung keeps showing the value copied at load.
			this.Vorlage.Heizung = this.chkHeizung.Checked;
			
			Calculate();
		}

		private void chkKachelofen_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Kachelofen = this.chkKachelofen.Checked;
			
			Calculate();
		}

		private void chkOekoBaustoffe_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.OekoBaustoffe = this.chkOekoBaustoffe.Checked;
			
			Calculate();
		}

		private void chkSicherheitspaket_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Sicherheitspaket = this.chkSicherheitspaket.Checked;
			
			Calculate();
		}

		private void chkSolaranlage_CheckedChanged(object sender, EventArgs e)
		{
			// Same as the heating case: SolaranlageWert is not re-read, so tbSolaranlage keeps the
			// value it showed at load.
			this.Vorlage.Solaranlage = this.chkSolaranlage.Checked;
			
			Calculate();
		}

		private void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Waermepumpe = this.chkWaermepumpe.Checked;
			
			Calculate();
		}

		private void chkWohnraumlueftung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Wohnraumlueftung = this.chkWohnraumlueftung.Checked;
			
			Calculate();
		}

		private void chkWohnraumlueftungOhneWrg_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.WohnraumlueftungOhneWrg = this.chkWohnraumlueftungOhneWrg.Checked;
			
			Calculate();
		}

		/// <summary>
		/// The unboxing cast requires SelectedValue to be a boxed int, which ValueMember "Id"
		/// supplies for each bound item.
		/// </summary>
		private void cboEnergieItem_SelectedIndexChanged(object sender, EventArgs e)
		{
			// A selected item is required here; with no selection SelectedValue is null and the
			// unboxing cast throws.
			this.Vorlage.CurrentBasisPunkt = (int)this.cboEnergieItem.SelectedValue;
			
			// Changing the baseline can change the base points, so the base label is refreshed
			// along with the total.
			SetlbBasisPunkte();
			Calculate();
		}

		/// <summary>
		/// TextChanged fires on every keystroke. Typing "12" stores 1, recomputes, then stores 12
		/// and recomputes again. MaxLength 2 keeps input to two digits, and the int cast drops any
		/// fraction.
		/// </summary>
		private void tbBegruentesDach_TextChanged(object sender, EventArgs e)
		{
			// The value is stored whether or not chkbegruentesDach is checked; flag and value are
			// kept separately in the template. For example, typing 3 with the box unchecked stores
			// GruenesDachWert 3 and GruenesDach false.
			this.Vorlage.GruenesDachWert = (int)this.tbBegruentesDach.Value;
			
			Calculate();
		}

		/// <summary>
		/// Same per-keystroke update as the green-roof box, for the eco-material points.
		/// </summary>
		private void tbOekoBaustoffe_TextChanged(object sender, EventArgs e)
		{
			// As with the green roof, OekoBaustoffeWert is written even while chkOekoBaustoffe is
			// unchecked, and the two are stored independently.
			this.Vorlage.OekoBaustoffeWert = (int)this.tbOekoBaustoffe.Value;
			
			Calculate();
		} 
		#endregion

		#region Dispose

		/// <summary>
		/// Standard designer dispose pattern; managed components are released only when called with
		/// disposing true.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so this check keeps Dispose from
				// throwing on null.
				if(components != null)
				{
					components.Dispose();
				}
			}
			// base.Dispose runs whatever disposing is, so the Form always gets to release what it
			// holds itself.
			base.Dispose( disposing );
		} 
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbSummePunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbBasisPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbMaxDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pb_Ende = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lbMaxOekoBau = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbOekoBaustoffe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkOekoBaustoffe = new System.Windows.Forms.CheckBox();
			this.chkbegruentesDach = new System.Windows.Forms.CheckBox();
			this.cboEnergieItem = new BriraFen.Wohnbau.Utility.Windows.Gui.XComboBox();
			this.tbBegruentesDach = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSolaranlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkSolaranlage = new System.Windows.Forms.CheckBox();
			this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.chkBerechnung = new System.Windows.Forms.CheckBox();
			this.tbBerechnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbBasis = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSicherheitspaket = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbPunkte = new System.Windows.Forms.GroupBox();
			this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWohnraumlueftungOhneWrg = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWohnraumlueftungOhneWrg = new System.Windows.Forms.CheckBox();
			this.chkSicherheitspaket = new System.Windows.Forms.CheckBox();
			this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWohnraumlueftung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWohnraumlueftung = new System.Windows.Forms.CheckBox();
			this.xLabel2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKachelofen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkKachelofen = new System.Windows.Forms.CheckBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbWaermepumpe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWaermepumpe = new System.Windows.Forms.CheckBox();
			this.lbPunkte = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbHeizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkHeizung = new System.Windows.Forms.CheckBox();
			this.xLabel10 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gbBasis.SuspendLayout();
			this.gbPunkte.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbSummePunkte
			// 
			this.lbSummePunkte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lbSummePunkte.Location = new System.Drawing.Point(234, 254);
			this.lbSummePunkte.Name = "lbSummePunkte";
			this.lbSummePunkte.Size = new System.Drawing.Size(122, 23);
			this.lbSummePunkte.TabIndex = 33;
			this.lbSummePunkte.Text = "Summe Punkte: 100";
			this.lbSummePunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbBasisPunkte
			// 
			this.lbBasisPunkte.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.lbBasisPunkte.Location = new System.Drawing.Point(6, 254);
			this.lbBasisPunkte.Name = "lbBasisPunkte";
			this.lbBasisPunkte.Size = new System.Drawing.Size(228, 23);
			this.lbBasisPunkte.TabIndex = 32;
			this.lbBasisPunkte.Text = "Basis Punkte aufgrund der EKZ: 40";
			this.lbBasisPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbMaxDach
			// 
			this.lbMaxDach.Location = new System.Drawing.Point(229, 202);
			this.lbMaxDach.Name = "lbMaxDach";
			this.lbMaxDach.Size = new System.Drawing.Size(54, 23);
			this.lbMaxDach.TabIndex = 25;
			this.lbMaxDach.Text = "(max. 4)";
			this.lbMaxDach.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pb_Ende
			// 
			this.pb_Ende.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pb_Ende.Location = new System.Drawing.Point(297, 351);
			this.pb_Ende.Name = "pb_Ende";
			this.pb_Ende.Size = new System.Drawing.Size(75, 23);
			this.pb_Ende.TabIndex = 7;
			this.pb_Ende.Text = "&Ende";
			// 
			// lbMaxOekoBau
			// 
			this.lbMaxOekoBau.Location = new System.Drawing.Point(229, 228);
			this.lbMaxOekoBau.Name = "lbMaxOekoBau";
			this.lbMaxOekoBau.Size = new System.Drawing.Size(54, 23);
			this.lbMaxOekoBau.TabIndex = 29;
			this.lbMaxOekoBau.Text = "(max. 15)";
			this.lbMaxOekoBau.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(311, 224);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(46, 23);
			this.xLabel4.TabIndex = 31;
			this.xLabel4.Text = "Punkte";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbOekoBaustoffe
			// 
			this.tbOekoBaustoffe.CurrencyDecimalDigits = 0;
			this.tbOekoBaustoffe.CurrencyDecimalSeparator = ",";
			this.tbOekoBaustoffe.CurrencyGroupSeparator = ".";
			this.tbOekoBaustoffe.CurrencyGroupSizes = new int[] {3};
			this.tbOekoBaustoffe.ForeColor = System.Drawing.Color.Black;
			this.tbOekoBaustoffe.Location = new System.Drawing.Point(285, 228);
			this.tbOekoBaustoffe.MaxLength = 2;
			this.tbOekoBaustoffe.Name = "tbOekoBaustoffe";
			this.tbOekoBaustoffe.NegativeColor = System.Drawing.Color.Red;
			this.tbOekoBaustoffe.NumberDigits = 9;
			this.tbOekoBaustoffe.PositiveColor = System.Drawing.Color.Black;
			this.tbOekoBaustoffe.Size = new System.Drawing.Size(22, 20);
			this.tbOekoBaustoffe.TabIndex = 30;
			this.tbOekoBaustoffe.Text = "0";
			this.tbOekoBaustoffe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOekoBaustoffe.Value = new System.Decimal(new int[] {
																		  0,
																		  0,
																		  0,
																		  0});
			// 
			// chkOekoBaustoffe
			// 
			this.chkOekoBaustoffe.Location = new System.Drawing.Point(7, 228);
			this.chkOekoBaustoffe.Name = "chkOekoBaustoffe";
			this.chkOekoBaustoffe.Size = new System.Drawing.Size(168, 24);
			this.chkOekoBaustoffe.TabIndex = 28;
			this.chkOekoBaustoffe.Text = "ökologische Baustoffe";
			// 
			// chkbegruentesDach
			// 
			this.chkbegruentesDach.Location = new System.Drawing.Point(7, 204);
			this.chkbegruentesDach.Name = "chkbegruentesDach";
			this.chkbegruentesDach.Size = new System.Drawing.Size(158, 24);
			this.chkbegruentesDach.TabIndex = 24;
			this.chkbegruentesDach.Text = "begrüntes Dach";
			// 
			// cboEnergieItem
			// 
			this.cboEnergieItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEnergieItem.Location = new System.Drawing.Point(9, 21);
			this.cboEnergieItem.Name = "cboEnergieItem";
			this.cboEnergieItem.Size = new System.Drawing.Size(302, 21);
			this.cboEnergieItem.TabIndex = 0;
			// 
			// tbBegruentesDach
			// 
			this.tbBegruentesDach.CurrencyDecimalDigits = 0;
			this.tbBegruentesDach.CurrencyDecimalSeparator = ",";
			this.tbBegruentesDach.CurrencyGroupSeparator = ".";
			this.tbBegruentesDach.CurrencyGroupSizes = new int[] {3};
			this.tbBegruentesDach.ForeColor = System.Drawing.Color.Black;
			this.tbBegruentesDach.Location = new System.Drawing.Point(285, 202);
			this.tbBegruentesDach.MaxLength = 2;
			this.tbBegruentesDach.Name = "tbBegruentesDach";
			this.tbBegruentesDach.NegativeColor = System.Drawing.Color.Red;
			this.tbBegruentesDach.NumberDigits = 9;
			this.tbBegruentesDach.PositiveColor = System.Drawing.Color.Black;
			this.tbBegruentesDach.Size = new System.Drawing.Size(22, 20);
			this.tbBegruentesDach.TabIndex = 26;
			this.tbBegruentesDach.Text = "0";
			this.tbBegruentesDach.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBegruentesDach.Value = new System.Decimal(new int[] {
																		   0,
																		   0,
																		   0,
																		   0});
			// 
			// xLabel6
			// 
			this.xLabel6.Location = new System.Drawing.Point(311, 178);
			this.xLabel6.Name = "xLabel6";
			this.xLabel6.Size = new System.Drawing.Size(46, 23);
			this.xLabel6.TabIndex = 20;
			this.xLabel6.Text = "Punkte";
			this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSolaranlage
			// 
			this.tbSolaranlage.CurrencyDecimalDigits = 0;
			this.tbSolaranlage.CurrencyDecimalSeparator = ",";
			this.tbSolaranlage.CurrencyGroupSeparator = ".";
			this.tbSolaranlage.CurrencyGroupSizes = new int[] {3};
			this.tbSolaranlage.ForeColor = System.Drawing.Color.Black;
			this.tbSolaranlage.Location = new System.Drawing.Point(285, 178);
			this.tbSolaranlage.MaxLength = 2;
			this.tbSolaranlage.Name = "tbSolaranlage";
			this.tbSolaranlage.NegativeColor = System.Drawing.Color.Red;
			this.tbSolaranlage.NumberDigits = 9;
			this.tbSolaranlage.PositiveColor = System.Drawing.Color.Black;
			this.tbSolaranlage.ReadOnly = true;
			this.tbSolaranlage.Size = new System.Drawing.Size(22, 20);
			this.tbSolaranlage.TabIndex = 19;
			this.tbSolaranlage.Text = "0";
			this.tbSolaranlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSolaranlage.Value = new System.Decimal(new int[] {
																		0,
																		0,
																		0,
																		0});
			// 
			// chkSolaranlage
			// 
			this.chkSolaranlage.Location = new System.Drawing.Point(7, 182);
			this.chkSolaranlage.Name = "chkSolaranlage";
			this.chkSolaranlage.Size = new System.Drawing.Size(232, 24);
			this.chkSolaranlage.TabIndex = 18;
			this.chkSolaranlage.Text = "Solaranlage, Wärmepumpenanlage";
			// 
			// xLabel5
			// 
			this.xLabel5.Location = new System.Drawing.Point(311, 158);
			this.xLabel5.Name = "xLabel5";
			this.xLabel5.Size = new System.Drawing.Size(46, 23);
			this.xLabel5.TabIndex = 17;
			this.xLabel5.Text = "Punkte";
			this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chkBerechnung
			// 
			this.chkBerechnung.Location = new System.Drawing.Point(7, 158);
			this.chkBerechnung.Name = "chkBerechnung";
			this.chkBerechnung.Size = new System.Drawing.Size(158, 24);
			this.chkBerechnung.TabIndex = 15;
			this.chkBerechnung.Text = "Beratung, Berechnung";
			// 
			// tbBerechnung
			// 
			this.tbBerechnung.CurrencyDecimalDigits = 0;
			this.tbBerechnung.CurrencyDecimalSeparator = ",";
			this.tbBerechnung.CurrencyGroupSeparator = ".";
			this.tbBerechnung.CurrencyGroupSizes = new int[] {3};
			this.tbBerechnung.ForeColor = System.Drawing.Color.Black;
			this.tbBerechnung.Location = new System.Drawing.Point(285, 158);
			this.tbBerechnung.MaxLength = 2;
			this.tbBerechnung.Name = "tbBerechnung";
			this.tbBerechnung.NegativeColor = System.Drawing.Color.Red;
			this.tbBerechnung.NumberDigits = 9;
			this.tbBerechnung.PositiveColor = System.Drawing.Color.Black;
			this.tbBerechnung.ReadOnly = true;
			this.tbBerechnung.Size = new System.Drawing.Size(22, 20);
			this.tbBerechnung.TabIndex = 16;
			this.tbBerechnung.Text = "0";
			this.tbBerechnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBerechnung.Value = new System.Decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// gbBasis
			// 
			this.gbBasis.Controls.Add(this.cboEnergieItem);
			this.gbBasis.Location = new System.Drawing.Point(8, 1);
			this.gbBasis.Name = "gbBasis";
			this.gbBasis.Size = new System.Drawing.Size(360, 58);
			this.gbBasis.TabIndex = 6;
			this.gbBasis.TabStop = false;
			this.gbBasis.Text = "Basis Energieausweis";
			// 
			// label1
			// 
			this.label1.ForeColor = System.Drawing.Color.ForestGreen;
			this.label1.Location = new System.Drawing.Point(13, 351);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(266, 23);
			this.label1.TabIndex = 8;
			this.label1.Text = "Hinweis: Es werden maximal 100 Punkte gefördert!";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// xLabel7
			// 
			this.xLabel7.Location = new System.Drawing.Point(311, 134);
			this.xLabel7.Name = "xLabel7";
			this.xLabel7.Size = new System.Drawing.Size(46, 23);
			this.xLabel7.TabIndex = 14;
			this.xLabel7.Text = "Punkte";
			this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSicherheitspaket
			// 
			this.tbSicherheitspaket.CurrencyDecimalDigits = 0;
			this.tbSicherheitspaket.CurrencyDecimalSeparator = ",";
			this.tbSicherheitspaket.CurrencyGroupSeparator = ".";
			this.tbSicherheitspaket.CurrencyGroupSizes = new int[] {3};
			this.tbSicherheitspaket.ForeColor = System.Drawing.Color.Black;
			this.tbSicherheitspaket.Location = new System.Drawing.Point(285, 134);
			this.tbSicherheitspaket.MaxLength = 2;
			this.tbSicherheitspaket.Name = "tbSicherheitspaket";
			this.tbSicherheitspaket.NegativeColor = System.Drawing.Color.Red;
			this.tbSicherheitspaket.NumberDigits = 9;
			this.tbSicherheitspaket.PositiveColor = System.Drawing.Color.Black;
			this.tbSicherheitspaket.ReadOnly = true;
			this.tbSicherheitspaket.Size = new System.Drawing.Size(22, 20);
			this.tbSicherheitspaket.TabIndex = 13;
			this.tbSicherheitspaket.Text = "0";
			this.tbSicherheitspaket.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSicherheitspaket.Value = new System.Decimal(new int[] {
																			 0,
																			 0,
																			 0,
																			 0});
			// 
			// gbPunkte
			// 
			this.gbPunkte.Controls.Add(this.xLabel8);
			this.gbPunkte.Controls.Add(this.tbWohnraumlueftungOhneWrg);
			this.gbPunkte.Controls.Add(this.chkWohnraumlueftungOhneWrg);
			this.gbPunkte.Controls.Add(this.lbSummePunkte);
			this.gbPunkte.Controls.Add(this.lbBasisPunkte);
			this.gbPunkte.Controls.Add(this.lbMaxOekoBau);
			this.gbPunkte.Controls.Add(this.lbMaxDach);
			this.gbPunkte.Controls.Add(this.xLabel4);
			this.gbPunkte.Controls.Add(this.tbOekoBaustoffe);
			this.gbPunkte.Controls.Add(this.chkOekoBaustoffe);
			this.gbPunkte.Controls.Add(this.chkbegruentesDach);
			this.gbPunkte.Controls.Add(this.tbBegruentesDach);
			this.gbPunkte.Controls.Add(this.xLabel6);
			this.gbPunkte.Controls.Add(this.tbSolaranlage);
			this.gbPunkte.Controls.Add(this.chkSolaranlage);
			this.gbPunkte.Controls.Add(this.xLabel5);
			this.gbPunkte.Controls.Add(this.tbBerechnung);
			this.gbPunkte.Controls.Add(this.chkBerechnung);
			this.gbPunkte.Controls.Add(this.xLabel7);
			this.gbPunkte.Controls.Add(this.tbSicherheitspaket);
			this.gbPunkte.Controls.Add(this.chkSicherheitspaket);
			this.gbPunkte.Controls.Add(this.xLabel3);
			this.gbPunkte.Controls.Add(this.tbWohnraumlueftung);
			this.gbPunkte.Controls.Add(this.chkWohnraumlueftung);
			this.gbPunkte.Controls.Add(this.xLabel2);
			this.gbPunkte.Controls.Add(this.tbKachelofen);
			this.gbPunkte.Controls.Add(this.chkKachelofen);
			this.gbPunkte.Controls.Add(this.xLabel1);
			this.gbPunkte.Controls.Add(this.tbWaermepumpe);
			this.gbPunkte.Controls.Add(this.chkWaermepumpe);
			this.gbPunkte.Controls.Add(this.lbPunkte);
			this.gbPunkte.Controls.Add(this.tbHeizung);
			this.gbPunkte.Controls.Add(this.chkHeizung);
			this.gbPunkte.Controls.Add(this.xLabel10);
			this.gbPunkte.Location = new System.Drawing.Point(8, 61);
			this.gbPunkte.Name = "gbPunkte";
			this.gbPunkte.Size = new System.Drawing.Size(360, 284);
			this.gbPunkte.TabIndex = 5;
			this.gbPunkte.TabStop = false;
			this.gbPunkte.Text = "Nachhaltigkeit";
			// 
			// xLabel8
			// 
			this.xLabel8.Location = new System.Drawing.Point(311, 110);
			this.xLabel8.Name = "xLabel8";
			this.xLabel8.Size = new System.Drawing.Size(46, 23);
			this.xLabel8.TabIndex = 36;
			this.xLabel8.Text = "Punkte";
			this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbWohnraumlueftungOhneWrg
			// 
			this.tbWohnraumlueftungOhneWrg.CurrencyDecimalDigits = 0;
			this.tbWohnraumlueftungOhneWrg.CurrencyDecimalSeparator = ",";
			this.tbWohnraumlueftungOhneWrg.CurrencyGroupSeparator = ".";
			this.tbWohnraumlueftungOhneWrg.CurrencyGroupSizes = new int[] {3};
			this.tbWohnraumlueftungOhneWrg.ForeColor = System.Drawing.Color.Black;
			this.tbWohnraumlueftungOhneWrg.Location = new System.Drawing.Point(285, 112);
			this.tbWohnraumlueftungOhneWrg.MaxLength = 2;
			this.tbWohnraumlueftungOhneWrg.Name = "tbWohnraumlueftungOhneWrg";
			this.tbWohnraumlueftungOhneWrg.NegativeColor = System.Drawing.Color.Red;
			this.tbWohnraumlueftungOhneWrg.NumberDigits = 9;
			this.tbWohnraumlueftungOhneWrg.PositiveColor = System.Drawing.Color.Black;
			this.tbWohnraumlueftungOhneWrg.ReadOnly = true;
			this.tbWohnraumlueftungOhneWrg.Size = new System.Drawing.Size(22, 20);
			this.tbWohnraumlueftungOhneWrg.TabIndex = 35;
			this.tbWohnraumlueftungOhneWrg.Text = "0";
			this.tbWohnraumlueftungOhneWrg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWohnraumlueftungOhneWrg.Value = new System.Decimal(new int[] {
																				   0,
																				   0,
																				   0,
																				   0});
			// 
			// chkWohnraumlueftungOhneWrg
			// 
			this.chkWohnraumlueftungOhneWrg.Location = new System.Drawing.Point(7, 110);
			this.chkWohnraumlueftungOhneWrg.Name = "chkWohnraumlueftungOhneWrg";
			this.chkWohnraumlueftungOhneWrg.Size = new System.Drawing.Size(272, 24);
			this.chkWohnraumlueftungOhneWrg.TabIndex = 34;
			this.chkWohnraumlueftungOhneWrg.Text = "kontroll. Wohnraumlüftung ohne Wärmerückgew.";
			// 
			// chkSicherheitspaket
			// 
			this.chkSicherheitspaket.Location = new System.Drawing.Point(7, 134);
			this.chkSicherheitspaket.Name = "chkSicherheitspaket";
			this.chkSicherheitspaket.Size = new System.Drawing.Size(224, 24);
			this.chkSicherheitspaket.TabIndex = 12;
			this.chkSicherheitspaket.Text = "Sicherheitspaket";
			// 
			// xLabel3
			// 
			this.xLabel3.Location = new System.Drawing.Point(311, 86);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(46, 23);
			this.xLabel3.TabIndex = 11;
			this.xLabel3.Text = "Punkte";
			this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbWohnraumlueftung
			// 
			this.tbWohnraumlueftung.CurrencyDecimalDigits = 0;
			this.tbWohnraumlueftung.CurrencyDecimalSeparator = ",";
			this.tbWohnraumlueftung.CurrencyGroupSeparator = ".";
			this.tbWohnraumlueftung.CurrencyGroupSizes = new int[] {3};
			this.tbWohnraumlueftung.ForeColor = System.Drawing.Color.Black;
			this.tbWohnraumlueftung.Location = new System.Drawing.Point(285, 88);
			this.tbWohnraumlueftung.MaxLength = 2;
			this.tbWohnraumlueftung.Name = "tbWohnraumlueftung";
			this.tbWohnraumlueftung.NegativeColor = System.Drawing.Color.Red;
			this.tbWohnraumlueftung.NumberDigits = 9;
			this.tbWohnraumlueftung.PositiveColor = System.Drawing.Color.Black;
			this.tbWohnraumlueftung.ReadOnly = true;
			this.tbWohnraumlueftung.Size = new System.Drawing.Size(22, 20);
			this.tbWohnraumlueftung.TabIndex = 10;
			this.tbWohnraumlueftung.Text = "0";
			this.tbWohnraumlueftung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWohnraumlueftung.Value = new System.Decimal(new int[] {
																			 0,
																			 0,
																			 0,
																			 0});
			// 
			// chkWohnraumlueftung
			// 
			this.chkWohnraumlueftung.Location = new System.Drawing.Point(7, 86);
			this.chkWohnraumlueftung.Name = "chkWohnraumlueftung";
			this.chkWohnraumlueftung.Size = new System.Drawing.Size(264, 24);
			this.chkWohnraumlueftung.TabIndex = 9;
			this.chkWohnraumlueftung.Text = "kontroll. Wohnraumlüftung mit Wärmerückgew.";
			// 
			// xLabel2
			// 
			this.xLabel2.Location = new System.Drawing.Point(311, 62);
			this.xLabel2.Name = "xLabel2";
			this.xLabel2.Size = new System.Drawing.Size(46, 23);
			this.xLabel2.TabIndex = 8;
			this.xLabel2.Text = "Punkte";
			this.xLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKachelofen
			// 
			this.tbKachelofen.CurrencyDecimalDigits = 0;
			this.tbKachelofen.CurrencyDecimalSeparator = ",";
			this.tbKachelofen.CurrencyGroupSeparator = ".";
			this.tbKachelofen.CurrencyGroupSizes = new int[] {3};
			this.tbKachelofen.ForeColor = System.Drawing.Color.Black;
			this.tbKachelofen.Location = new System.Drawing.Point(285, 64);
			this.tbKachelofen.MaxLength = 2;
			this.tbKachelofen.Name = "tbKachelofen";
			this.tbKachelofen.NegativeColor = System.Drawing.Color.Red;
			this.tbKachelofen.NumberDigits = 9;
			this.tbKachelofen.PositiveColor = System.Drawing.Color.Black;
			this.tbKachelofen.ReadOnly = true;
			this.tbKachelofen.Size = new System.Drawing.Size(22, 20);
			this.tbKachelofen.TabIndex = 7;
			this.tbKachelofen.Text = "0";
			this.tbKachelofen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKachelofen.Value = new System.Decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
			// 
			// chkKachelofen
			// 
			this.chkKachelofen.Location = new System.Drawing.Point(7, 62);
			this.chkKachelofen.Name = "chkKachelofen";
			this.chkKachelofen.Size = new System.Drawing.Size(260, 24);
			this.chkKachelofen.TabIndex = 6;
			this.chkKachelofen.Text = "raumluftunabhängige Kachelöfen";
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(311, 38);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(46, 23);
			this.xLabel1.TabIndex = 5;
			this.xLabel1.Text = "Punkte";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbWaermepumpe
			// 
			this.tbWaermepumpe.CurrencyDecimalDigits = 0;
			this.tbWaermepumpe.CurrencyDecimalSeparator = ",";
			this.tbWaermepumpe.CurrencyGroupSeparator = ".";
			this.tbWaermepumpe.CurrencyGroupSizes = new int[] {3};
			this.tbWaermepumpe.ForeColor = System.Drawing.Color.Black;
			this.tbWaermepumpe.Location = new System.Drawing.Point(285, 40);
			this.tbWaermepumpe.MaxLength = 2;
			this.tbWaermepumpe.Name = "tbWaermepumpe";
			this.tbWaermepumpe.NegativeColor = System.Drawing.Color.Red;
			this.tbWaermepumpe.NumberDigits = 9;
			this.tbWaermepumpe.PositiveColor = System.Drawing.Color.Black;
			this.tbWaermepumpe.ReadOnly = true;
			this.tbWaermepumpe.Size = new System.Drawing.Size(22, 20);
			this.tbWaermepumpe.TabIndex = 4;
			this.tbWaermepumpe.Text = "0";
			this.tbWaermepumpe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWaermepumpe.Value = new System.Decimal(new int[] {
																		0,
																		0,
																		0,
																		0});
			// 
			// chkWaermepumpe
			// 
			this.chkWaermepumpe.Location = new System.Drawing.Point(7, 38);
			this.chkWaermepumpe.Name = "chkWaermepumpe";
			this.chkWaermepumpe.Size = new System.Drawing.Size(260, 24);
			this.chkWaermepumpe.TabIndex = 3;
			this.chkWaermepumpe.Text = "Wärmepumpenanlagen/ Fernwärmeanschluss";
			// 
			// lbPunkte
			// 
			this.lbPunkte.Location = new System.Drawing.Point(311, 14);
			this.lbPunkte.Name = "lbPunkte";
			this.lbPunkte.Size = new System.Drawing.Size(46, 23);
			this.lbPunkte.TabIndex = 2;
			this.lbPunkte.Text = "Punkte";
			this.lbPunkte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbHeizung
			// 
			this.tbHeizung.CurrencyDecimalDigits = 0;
			this.tbHeizung.CurrencyDecimalSeparator = ",";
			this.tbHeizung.CurrencyGroupSeparator = ".";
			this.tbHeizung.CurrencyGroupSizes = new int[] {3};
			this.tbHeizung.ForeColor = System.Drawing.Color.Black;
			this.tbHeizung.Location = new System.Drawing.Point(285, 16);
			this.tbHeizung.MaxLength = 2;
			this.tbHeizung.Name = "tbHeizung";
			this.tbHeizung.NegativeColor = System.Drawing.Color.Red;
			this.tbHeizung.NumberDigits = 9;
			this.tbHeizung.PositiveColor = System.Drawing.Color.Black;
			this.tbHeizung.ReadOnly = true;
			this.tbHeizung.Size = new System.Drawing.Size(22, 20);
			this.tbHeizung.TabIndex = 1;
			this.tbHeizung.Text = "0";
			this.tbHeizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHeizung.Value = new System.Decimal(new int[] {
																	0,
																	0,
																	0,
																	0});
			// 
			// chkHeizung
			// 
			this.chkHeizung.Location = new System.Drawing.Point(7, 14);
			this.chkHeizung.Name = "chkHeizung";
			this.chkHeizung.Size = new System.Drawing.Size(278, 24);
			this.chkHeizung.TabIndex = 0;
			this.chkHeizung.Text = "Heizung erneuerbare Energie/biogene Fernwärme";
			// 
			// xLabel10
			// 
			this.xLabel10.Location = new System.Drawing.Point(311, 200);
			this.xLabel10.Name = "xLabel10";
			this.xLabel10.Size = new System.Drawing.Size(46, 23);
			this.xLabel10.TabIndex = 27;
			this.xLabel10.Text = "Punkte";
			this.xLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// DlgOekoSanierung_090101
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(374, 383);
			this.Controls.Add(this.pb_Ende);
			this.Controls.Add(this.gbBasis);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.gbPunkte);
			this.Name = "DlgOekoSanierung_090101";
			this.Text = "100-Punkte-Haus";
			this.gbBasis.ResumeLayout(false);
			this.gbPunkte.ResumeLayout(false);
			this.gbPunkte.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
} 
