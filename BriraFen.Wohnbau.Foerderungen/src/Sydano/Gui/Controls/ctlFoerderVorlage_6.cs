/*
 * Keeps a subsidy data object and a panel of input fields in step, and recomputes every derived
 * amount whenever an input changes. The host first assigns FoerderVorlage, then calls OnViewerLoad
 * to bind the lists, set tooltips and wire the handlers, then OnViewerActivate to copy the
 * object's values into the fields and run Calculate. Each input handler writes its new value back
 * to the object and calls Calculate again. Calculate reads the object and its Stichtag, fills the
 * read-only result boxes, and stores the eco bonus back on the object. OnViewerDeactivate
 * validates the object and reports whether the panel may be left.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Wohnbau = BriraFen.Wohnbau;
using Utility = BriraFen.Wohnbau.Utility;
using Windows = BriraFen.Wohnbau.Utility.Windows;
using WindowsInterfaces = BriraFen.Wohnbau.Utility.Windows.Interfaces;
using Core = BriraFen.Wohnbau.Core;
using Bll = BriraFen.Wohnbau.Bll;
using Voucher = BriraFen.Wohnbau.Foerderungen.Sydano.Bll.Vorlagen;
using Types = BriraFen.Wohnbau.Foerderungen.Sydano.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Sydano.Gui.Controls
{
	/// <summary>
	/// Serves as the host's viewer for a FoerderVorlage_6 and hands itself out as its own context.
	/// </summary>
	public class ctlFoerderVorlage_6 : UserControl, WindowsInterfaces.IViewerVorlage, WindowsInterfaces.IViewer
	{
		#region Constructors

		public ctlFoerderVorlage_6()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Returns this control, because it implements IViewer itself.
		/// </summary>
		public WindowsInterfaces.IViewer Context
		{
			get
			{
				return this;
			}
		}

		/// <summary>
		/// Stays null until the host assigns it, and every member that goes through Vorlage depends
		/// on it.
		/// </summary>
		private object foerderVorlage = null;
		/// <summary>
		/// Reading this before a value is assigned throws a NullReferenceException, so
		/// OnViewerLoad, OnViewerActivate and every handler need the host to set it first.
		/// </summary>
		public object FoerderVorlage
		{
			get
			{
				if (foerderVorlage == null)
				{
					throw new System.NullReferenceException("FoerderVorlage im Control nicht inititalisiert!");
				}
				return foerderVorlage;
			}
			set
			{
				foerderVorlage = value;
			}
		}

		/// <summary>
		/// The "as" cast gives null when the assigned object is not a FoerderVorlage_6, and the
		/// next member access then throws a NullReferenceException.
		/// </summary>
		private Voucher.FoerderVorlage_6 Vorlage
		{
			get
			{
				return FoerderVorlage as Voucher.FoerderVorlage_6;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Each component is taken from Stichtag using the yearly eligible income
		/// (FoerderbareSummeJahr), and the loan builds on the eco bonus computed just before it, so
		/// these steps must stay in this order.
		/// </summary>
		public void Calculate()
		{
			bool isEFH = false;
			decimal darlehen = 0;
			decimal oekozuschlag = 0;
			decimal jahrespauschal = 0;

			// House type 1 sets the flag that is passed to both the base amount and the loan
			// calculation.
			isEFH = (Vorlage.CurrentHausart == 1);

			// Berechnung der Komponenten
			tbGrundbetrag.Value = Vorlage.Stichtag.GetFoerderGrundbetrag(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr,
																		Vorlage.Sanierungskosten, isEFH);
			// The child count box is refreshed from the object, so the box always shows the stored
			// value after a recalculation.
			tbKinderU16.Value = Vorlage.KinderUnter16;
			// Kindersteigerungsbetrag
			tbKindersteigerungsbetrag.Value = Vorlage.Stichtag.GetKinderSteigerungsbetrag(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, Vorlage.KinderUnter16);
			// Sozialzuschlag
			tbSozialzuschlag.Value = Vorlage.Stichtag.GetSozialzuschlag(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr, Vorlage.KinderUnter16);

			// Ökozuschlag
			if (Vorlage.CurrentHausart == 0)
				oekozuschlag = Vorlage.CurrentEnergieKennzahl * Vorlage.OekozuschlagProPunkt;
			else
				oekozuschlag = Vorlage.Stichtag.Nutzflaeche * Vorlage.OekozuschlagProPunkt;
			// The bonus is stored on the object before GetDarlehen runs, because the loan call
			// reads it from Vorlage.Oekozuschlag. For example, with house type 0, an energy rating
			// of 40 and 100 per point, the bonus is 4000; with any other type, a usable area of
			// 120 gives 12000.
			Vorlage.Oekozuschlag = oekozuschlag;
			tbOekozuschlag.Value = Vorlage.Oekozuschlag;

			darlehen = Vorlage.Stichtag.GetDarlehen(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSummeJahr,
													Vorlage.KinderUnter16,
													Vorlage.Behindertenzuschlag,
													Vorlage.Oekozuschlag,
													Vorlage.Ortskernzuschlag,
													Vorlage.BehindertengerechteMassnahmen,
													Vorlage.Sanierungskosten,
													Vorlage.MaxDarlehen,
													isEFH);
			// The loan box always ends up showing the computed loan. The initial rate is then
			// taken from this loan and the yearly flat amount, which GetAnnuitaet derives from
			// ProzentAnnuitaet with 0 as its second argument.
			tbDarlehen.Value = darlehen;
			// Jahrespauschale, aktuell wird diese nicht berücksichtigt
			jahrespauschal = Vorlage.Stichtag.GetAnnuitaet(Vorlage.ProzentAnnuitaet, 0);
			// Berechnen der anfänglichen Rate
			tbRate.Value = Vorlage.Stichtag.GetRate(darlehen, jahrespauschal); ;
		}

		#endregion

		#region IViewer Members

		/// <summary>
		/// Pushes the stored values into the input fields and then runs Calculate, so the result
		/// boxes match the object even when no handler runs.
		/// </summary>
		public bool OnViewerActivate()
		{
			// jetzt wird die Bildschirmbindung des Datenobjektes vorgenommen
			cboHausart.SelectedValue = Vorlage.CurrentHausart;
			cboEkz.SelectedValue = Vorlage.CurrentEnergieKennzahl;
			chkOrtskernzuschlag.Checked = Vorlage.Ortskernzuschlag;
			tbBehindert.Value = Vorlage.Behindertenzuschlag;
			tbDarlehen.Value = Vorlage.HoeheDarlehen;
			tbSanierungskosten.Value = Vorlage.Sanierungskosten;
			Calculate();
			return true;
		}

		/// <summary>
		/// Returns false when validation fails, which lets the host keep the panel open.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid;
		}

		/// <summary>
		/// Both lists are bound to Text and Tag, and the selection handlers expect each item to be
		/// a TextValuePair with an int Tag.
		/// </summary>
		public bool OnViewerLoad()
		{
			cboEkz.DataSource = Vorlage.EnergieKennzahl;
			cboEkz.DisplayMember = "Text";
			cboEkz.ValueMember = "Tag";
			
			cboHausart.DataSource = Vorlage.HausArt;
			cboHausart.DisplayMember = "Text";
			cboHausart.ValueMember = "Tag";
			
			picBox.Image = Wohnbau.Utility.Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money"); 

			tt.SetToolTip(cboEkz, "Energiekennzahl");
			tt.SetToolTip(cboHausart, "Art des Hauses");
			tt.SetToolTip(chkOrtskernzuschlag, "Ortskernzuschlag");
			tt.SetToolTip(pbBehindertenzuschlag, "Automatische Berechnung der Höhe des Behindertenzuschlags");
			tt.SetToolTip(pbDarlehen, "Automatische Berechnung der Darlehenshöhe");
			tt.SetToolTip(tbBehindert, "Höhe des Behindertenzuschlags");
			tt.SetToolTip(tbDarlehen, "Höhe des Darlehens");
			tt.SetToolTip(tbGrundbetrag, "Höhe des Grundbetrags");
			tt.SetToolTip(tbKindersteigerungsbetrag, "Höhe des Kindersteigerungsbetrags");
			tt.SetToolTip(tbKinderU16, "Anzahl der Kinder unter 16");
			tt.SetToolTip(tbOekozuschlag, "Höhe des Ökozuschlages");
			tt.SetToolTip(tbRate, "Höhe der anfänglichen Rate");
			tt.SetToolTip(tbSanierungskosten, "Höhe der Sanierungskosten");
			tt.SetToolTip(tbSozialzuschlag, "Höhe des Sozialzuschlags");

			// The handlers are wired only after the lists are bound, so binding the data sources
			// does not yet trigger recalculation against the object.
			cboHausart.SelectedIndexChanged += new EventHandler(cboHausart_SelectedIndexChanged);
			cboEkz.SelectedIndexChanged += new EventHandler(cboEkz_SelectedIndexChanged);
			chkOrtskernzuschlag.CheckedChanged += new EventHandler(chkOrtskernzuschlag_CheckedChanged);
			pbBehindertenzuschlag.Click += new EventHandler(pbBehindertenzuschlag_Click);
			tbBehindert.TextChanged += new EventHandler(tbBehindert_TextChanged);
			tbKinderU16.TextChanged += new EventHandler(tbKinderU16_TextChanged);
			pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
			tbDarlehen.TextChanged += new EventHandler(tbDarlehen_TextChanged);
			tbSanierungskosten.TextChanged += new EventHandler(tbSanierungskosten_TextChanged);

			return true;
		}

		#endregion

		#region Event Handler

		/// <summary>
		/// A null or non-TextValuePair selection would fail at pair.Tag, and Tag must hold a boxed
		/// int to unbox.
		/// </summary>
		private void cboEkz_SelectedIndexChanged(object sender, EventArgs e)
		{
			Wohnbau.Utility.TextValuePair pair = null;

			pair = cboEkz.SelectedItem as Wohnbau.Utility.TextValuePair;
			Vorlage.CurrentEnergieKennzahl = (int)pair.Tag;
			Calculate();
		}

		private void cboHausart_SelectedIndexChanged(object sender, EventArgs e)
		{
			Wohnbau.Utility.TextValuePair pair = null;

			pair = cboHausart.SelectedItem as Wohnbau.Utility.TextValuePair;
			Vorlage.CurrentHausart = (int)pair.Tag;
			Calculate();
		}

		private void chkOrtskernzuschlag_CheckedChanged(object sender, EventArgs e)
		{
			// wird der Ortskernzuschlag berücksichtigt?
			Vorlage.Ortskernzuschlag = chkOrtskernzuschlag.Checked;
			Calculate();
		}

		/// <summary>
		/// Sets the surcharge box to Stichtag's maximum and recalculates; the box's own TextChanged
		/// handler copies the value to the object.
		/// </summary>
		private void pbBehindertenzuschlag_Click(object sender, EventArgs e)
		{
			// den Behindertenzuschlag mit dem maximal möglichen Wert rechnen
			tbBehindert.Value = Vorlage.Stichtag.MaxBehindertenzuschlag;
			Calculate();
		}

		/// <summary>
		/// Sets the loan box to the object's MaxDarlehen before recalculating.
		/// </summary>
		private void pbDarlehen_Click(object sender, EventArgs e)
		{
			// das Darlehen mit des maximal möglichen Wert rechnen
			tbDarlehen.Value = Vorlage.MaxDarlehen;
			Calculate();
		}

		private void tbBehindert_TextChanged(object sender, EventArgs e)
		{
			// die Höhe des Bhindertenzuschlags beeinflußt andere Komponenten
			Vorlage.Behindertenzuschlag = tbBehindert.Value;
			Calculate();
		}

		private void tbDarlehen_TextChanged(object sender, EventArgs e)
		{
			Vorlage.HoeheDarlehen = tbDarlehen.Value;
			Calculate();
		}

		/// <summary>
		/// Records the child-count rule with the object's BrokenRules, comparing the entered count
		/// against Stichtag.Personen, before the count is stored.
		/// </summary>
		private void tbKinderU16_TextChanged(object sender, EventArgs e)
		{
			Vorlage.BrokenRules.Assert("Kinderanzahl", "Die Anzahl der Kinder unter 16 kann " +
							   "nicht größer der Anzahl der Personen sein!", tbKinderU16.Value >= Vorlage.Stichtag.Personen);
			// The box allows no decimals and no negative numbers, so the conversion yields a
			// whole, non-negative count.
			Vorlage.KinderUnter16 = System.Convert.ToInt32(tbKinderU16.Value);
			Calculate();
		}

		private void tbSanierungskosten_TextChanged(object sender, EventArgs e)
		{
			Vorlage.Sanierungskosten = tbSanierungskosten.Value;
			Calculate();
		}

		#endregion

		#region Dispose and Finalize

		/// <summary>
		/// The designer container and the tooltip are released here, and then the base class disposes
		/// the child controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
				tt.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion

		#region Private

		/// <summary>
		/// Holds one shared tooltip for all fields; its texts are set in OnViewerLoad.
		/// </summary>
		ToolTip tt = new ToolTip();
		
		#endregion

		#region Designer Stuff

		#region Controls

		/// <summary>
		/// The boxes for the base amount, child bonus, social bonus, eco bonus and rate are
		/// read-only and only show results from Calculate. The remaining boxes, lists and the
		/// checkbox are inputs.
		/// </summary>
		protected Windows.Gui.XGroupBox MainGroupBox;
		protected Windows.Gui.XNumericTextBox tbSanierungskosten;
		protected Windows.Gui.XLabel lbSanierungskosten;
		protected PictureBox picBox;
		protected Windows.Gui.XComboBox cboHausart;
		protected Windows.Gui.XLabel lbHausart;
		protected Windows.Gui.XButton pbDarlehen;
		protected Windows.Gui.XNumericTextBox tbRate;
		protected Windows.Gui.XLabel lbRate;
		protected Windows.Gui.XNumericTextBox tbDarlehen;
		protected Windows.Gui.XLabel lbDarlehen;
		protected Windows.Gui.XNumericTextBox tbOekozuschlag;
		private Windows.Gui.XLabel lbOekozuschlag;
		protected Windows.Gui.XComboBox cboEkz;
		protected Windows.Gui.XLabel xLabel1;
		protected Windows.Gui.XNumericTextBox tbKinderU16;
		protected Windows.Gui.XButton pbBehindertenzuschlag;
		protected Windows.Gui.XNumericTextBox tbBehindert;
		protected Windows.Gui.XLabel lbBehindertenzuschlag;
		protected Windows.Gui.XNumericTextBox tbGrundbetrag;
		private Windows.Gui.XLabel lbGrundbetrag;
		protected Windows.Gui.XNumericTextBox tbSozialzuschlag;
		private Windows.Gui.XLabel lbSozialzuschlag;
		protected Windows.Gui.XNumericTextBox tbKindersteigerungsbetrag;
		private Windows.Gui.XLabel lbKindersteigerung;
		private Windows.Gui.XLabel lbKinder;
		protected System.Windows.Forms.CheckBox chkOrtskernzuschlag;
		
		#endregion

		// Required designer variable.
		private System.ComponentModel.IContainer components = null;

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.MainGroupBox = new Windows.Gui.XGroupBox();
			this.chkOrtskernzuschlag = new System.Windows.Forms.CheckBox();
			this.tbOekozuschlag = new Windows.Gui.XNumericTextBox();
			this.lbOekozuschlag = new Windows.Gui.XLabel();
			this.cboEkz = new Windows.Gui.XComboBox();
			this.xLabel1 = new Windows.Gui.XLabel();
			this.tbKinderU16 = new Windows.Gui.XNumericTextBox();
			this.pbBehindertenzuschlag = new Windows.Gui.XButton();
			this.tbBehindert = new Windows.Gui.XNumericTextBox();
			this.lbBehindertenzuschlag = new Windows.Gui.XLabel();
			this.tbGrundbetrag = new Windows.Gui.XNumericTextBox();
			this.lbGrundbetrag = new Windows.Gui.XLabel();
			this.tbSozialzuschlag = new Windows.Gui.XNumericTextBox();
			this.lbSozialzuschlag = new Windows.Gui.XLabel();
			this.tbKindersteigerungsbetrag = new Windows.Gui.XNumericTextBox();
			this.lbKindersteigerung = new Windows.Gui.XLabel();
			this.lbKinder = new Windows.Gui.XLabel();
			this.tbSanierungskosten = new Windows.Gui.XNumericTextBox();
			this.lbSanierungskosten = new Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.cboHausart = new Windows.Gui.XComboBox();
			this.lbHausart = new Windows.Gui.XLabel();
			this.pbDarlehen = new Windows.Gui.XButton();
			this.tbRate = new Windows.Gui.XNumericTextBox();
			this.lbRate = new Windows.Gui.XLabel();
			this.tbDarlehen = new Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new Windows.Gui.XLabel();
			this.MainGroupBox.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// MainGroupBox
			// 
			this.MainGroupBox.Controls.Add(this.chkOrtskernzuschlag);
			this.MainGroupBox.Controls.Add(this.tbOekozuschlag);
			this.MainGroupBox.Controls.Add(this.lbOekozuschlag);
			this.MainGroupBox.Controls.Add(this.cboEkz);
			this.MainGroupBox.Controls.Add(this.xLabel1);
			this.MainGroupBox.Controls.Add(this.tbKinderU16);
			this.MainGroupBox.Controls.Add(this.pbBehindertenzuschlag);
			this.MainGroupBox.Controls.Add(this.tbBehindert);
			this.MainGroupBox.Controls.Add(this.lbBehindertenzuschlag);
			this.MainGroupBox.Controls.Add(this.tbGrundbetrag);
			this.MainGroupBox.Controls.Add(this.lbGrundbetrag);
			this.MainGroupBox.Controls.Add(this.tbSozialzuschlag);
			this.MainGroupBox.Controls.Add(this.lbSozialzuschlag);
			this.MainGroupBox.Controls.Add(this.tbKindersteigerungsbetrag);
			this.MainGroupBox.Controls.Add(this.lbKindersteigerung);
			this.MainGroupBox.Controls.Add(this.lbKinder);
			this.MainGroupBox.Controls.Add(this.tbSanierungskosten);
			this.MainGroupBox.Controls.Add(this.lbSanierungskosten);
			this.MainGroupBox.Controls.Add(this.picBox);
			this.MainGroupBox.Controls.Add(this.cboHausart);
			this.MainGroupBox.Controls.Add(this.lbHausart);
			this.MainGroupBox.Controls.Add(this.pbDarlehen);
			this.MainGroupBox.Controls.Add(this.tbRate);
			this.MainGroupBox.Controls.Add(this.lbRate);
			this.MainGroupBox.Controls.Add(this.tbDarlehen);
			this.MainGroupBox.Controls.Add(this.lbDarlehen);
			this.MainGroupBox.Location = new System.Drawing.Point(3, 3);
			this.MainGroupBox.Name = "gb";
			this.MainGroupBox.Size = new System.Drawing.Size(382, 301);
			this.MainGroupBox.TabIndex = 0;
			this.MainGroupBox.TabStop = false;
			// 
			// chkOrtskernzuschlag
			// 
			this.chkOrtskernzuschlag.Location = new System.Drawing.Point(8, 225);
			this.chkOrtskernzuschlag.Name = "chkOrtskernzuschlag";
			this.chkOrtskernzuschlag.Size = new System.Drawing.Size(116, 24);
			this.chkOrtskernzuschlag.TabIndex = 20;
			this.chkOrtskernzuschlag.Text = "Ortskernzuschlag";
			// 
			// tbOekozuschlag
			// 
			this.tbOekozuschlag.CurrencyDecimalDigits = 2;
			this.tbOekozuschlag.CurrencyDecimalSeparator = ",";
			this.tbOekozuschlag.CurrencyGroupSeparator = ".";
			this.tbOekozuschlag.CurrencyGroupSizes = new int[] {
        3};
			this.tbOekozuschlag.ForeColor = System.Drawing.Color.Black;
			this.tbOekozuschlag.Location = new System.Drawing.Point(151, 203);
			this.tbOekozuschlag.MaxLength = 9;
			this.tbOekozuschlag.Name = "tbOekozuschlag";
			this.tbOekozuschlag.NegativeColor = System.Drawing.Color.Red;
			this.tbOekozuschlag.NumberDigits = 9;
			this.tbOekozuschlag.PositiveColor = System.Drawing.Color.Black;
			this.tbOekozuschlag.ReadOnly = true;
			this.tbOekozuschlag.Size = new System.Drawing.Size(100, 20);
			this.tbOekozuschlag.TabIndex = 19;
			this.tbOekozuschlag.TabStop = false;
			this.tbOekozuschlag.Text = "0,00";
			this.tbOekozuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOekozuschlag.Value = new decimal(new int[] {
                                                          0,
                                                          0,
                                                          0,
                                                          131072});
			// 
			// lbOekozuschlag
			// 
			this.lbOekozuschlag.Location = new System.Drawing.Point(7, 201);
			this.lbOekozuschlag.Name = "lbOekozuschlag";
			this.lbOekozuschlag.Size = new System.Drawing.Size(94, 23);
			this.lbOekozuschlag.TabIndex = 18;
			this.lbOekozuschlag.Text = "Ökozuschlag";
			this.lbOekozuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboEkz
			// 
			this.cboEkz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboEkz.Location = new System.Drawing.Point(151, 179);
			this.cboEkz.Name = "cboEkz";
			this.cboEkz.Size = new System.Drawing.Size(193, 21);
			this.cboEkz.TabIndex = 17;
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(7, 177);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(96, 23);
			this.xLabel1.TabIndex = 16;
			this.xLabel1.Text = "Energiekennzahl";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKinderU16
			// 
			this.tbKinderU16.AllowNegativNumbers = false;
			this.tbKinderU16.CurrencyDecimalDigits = 0;
			this.tbKinderU16.CurrencyDecimalSeparator = ",";
			this.tbKinderU16.CurrencyGroupSeparator = ".";
			this.tbKinderU16.CurrencyGroupSizes = new int[] {
        3};
			this.tbKinderU16.ForeColor = System.Drawing.Color.Black;
			this.tbKinderU16.Location = new System.Drawing.Point(151, 83);
			this.tbKinderU16.MaxLength = 3;
			this.tbKinderU16.Name = "tbKinderU16";
			this.tbKinderU16.NegativeColor = System.Drawing.Color.Red;
			this.tbKinderU16.NumberDigits = 3;
			this.tbKinderU16.PositiveColor = System.Drawing.Color.Black;
			this.tbKinderU16.Size = new System.Drawing.Size(38, 20);
			this.tbKinderU16.TabIndex = 8;
			this.tbKinderU16.Text = "0";
			this.tbKinderU16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKinderU16.Value = new decimal(new int[] {
                                                       0,
                                                       0,
                                                       0,
                                                       0});
			// 
			// pbBehindertenzuschlag
			// 
			this.pbBehindertenzuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbBehindertenzuschlag.Location = new System.Drawing.Point(253, 155);
			this.pbBehindertenzuschlag.Name = "pbBehindertenzuschlag";
			this.pbBehindertenzuschlag.Size = new System.Drawing.Size(18, 20);
			this.pbBehindertenzuschlag.TabIndex = 15;
			this.pbBehindertenzuschlag.Text = "<";
			// 
			// tbBehindert
			// 
			this.tbBehindert.AllowNegativNumbers = false;
			this.tbBehindert.CurrencyDecimalDigits = 2;
			this.tbBehindert.CurrencyDecimalSeparator = ",";
			this.tbBehindert.CurrencyGroupSeparator = ".";
			this.tbBehindert.CurrencyGroupSizes = new int[] {
        3};
			this.tbBehindert.ForeColor = System.Drawing.Color.Black;
			this.tbBehindert.Location = new System.Drawing.Point(151, 155);
			this.tbBehindert.MaxLength = 9;
			this.tbBehindert.Name = "tbBehindert";
			this.tbBehindert.NegativeColor = System.Drawing.Color.Red;
			this.tbBehindert.NumberDigits = 9;
			this.tbBehindert.PositiveColor = System.Drawing.Color.Black;
			this.tbBehindert.Size = new System.Drawing.Size(100, 20);
			this.tbBehindert.TabIndex = 14;
			this.tbBehindert.Text = "0,00";
			this.tbBehindert.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBehindert.Value = new decimal(new int[] {
                                                       0,
                                                       0,
                                                       0,
                                                       131072});
			// 
			// lbBehindertenzuschlag
			// 
			this.lbBehindertenzuschlag.Location = new System.Drawing.Point(7, 153);
			this.lbBehindertenzuschlag.Name = "lbBehindertenzuschlag";
			this.lbBehindertenzuschlag.Size = new System.Drawing.Size(110, 23);
			this.lbBehindertenzuschlag.TabIndex = 13;
			this.lbBehindertenzuschlag.Text = "Behindertenzuschlag";
			this.lbBehindertenzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbGrundbetrag
			// 
			this.tbGrundbetrag.CurrencyDecimalDigits = 2;
			this.tbGrundbetrag.CurrencyDecimalSeparator = ",";
			this.tbGrundbetrag.CurrencyGroupSeparator = ".";
			this.tbGrundbetrag.CurrencyGroupSizes = new int[] {
        3};
			this.tbGrundbetrag.ForeColor = System.Drawing.Color.Black;
			this.tbGrundbetrag.Location = new System.Drawing.Point(151, 59);
			this.tbGrundbetrag.MaxLength = 9;
			this.tbGrundbetrag.Name = "tbGrundbetrag";
			this.tbGrundbetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbGrundbetrag.NumberDigits = 9;
			this.tbGrundbetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbGrundbetrag.ReadOnly = true;
			this.tbGrundbetrag.Size = new System.Drawing.Size(100, 20);
			this.tbGrundbetrag.TabIndex = 6;
			this.tbGrundbetrag.TabStop = false;
			this.tbGrundbetrag.Text = "0,00";
			this.tbGrundbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGrundbetrag.Value = new decimal(new int[] {
                                                         0,
                                                         0,
                                                         0,
                                                         131072});
			// 
			// lbGrundbetrag
			// 
			this.lbGrundbetrag.Location = new System.Drawing.Point(7, 57);
			this.lbGrundbetrag.Name = "lbGrundbetrag";
			this.lbGrundbetrag.Size = new System.Drawing.Size(94, 23);
			this.lbGrundbetrag.TabIndex = 5;
			this.lbGrundbetrag.Text = "Grundbetrag";
			this.lbGrundbetrag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSozialzuschlag
			// 
			this.tbSozialzuschlag.CurrencyDecimalDigits = 2;
			this.tbSozialzuschlag.CurrencyDecimalSeparator = ",";
			this.tbSozialzuschlag.CurrencyGroupSeparator = ".";
			this.tbSozialzuschlag.CurrencyGroupSizes = new int[] {
        3};
			this.tbSozialzuschlag.ForeColor = System.Drawing.Color.Black;
			this.tbSozialzuschlag.Location = new System.Drawing.Point(151, 131);
			this.tbSozialzuschlag.MaxLength = 9;
			this.tbSozialzuschlag.Name = "tbSozialzuschlag";
			this.tbSozialzuschlag.NegativeColor = System.Drawing.Color.Red;
			this.tbSozialzuschlag.NumberDigits = 9;
			this.tbSozialzuschlag.PositiveColor = System.Drawing.Color.Black;
			this.tbSozialzuschlag.ReadOnly = true;
			this.tbSozialzuschlag.Size = new System.Drawing.Size(100, 20);
			this.tbSozialzuschlag.TabIndex = 12;
			this.tbSozialzuschlag.TabStop = false;
			this.tbSozialzuschlag.Text = "0,00";
			this.tbSozialzuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSozialzuschlag.Value = new decimal(new int[] {
                                                        0,
                                                        0,
                                                        0,
                                                        131072});
			// 
			// lbSozialzuschlag
			// 
			this.lbSozialzuschlag.Location = new System.Drawing.Point(7, 129);
			this.lbSozialzuschlag.Name = "lbSozialzuschlag";
			this.lbSozialzuschlag.Size = new System.Drawing.Size(90, 23);
			this.lbSozialzuschlag.TabIndex = 11;
			this.lbSozialzuschlag.Text = "Sozialzuschlag";
			this.lbSozialzuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKindersteigerungsbetrag
			// 
			this.tbKindersteigerungsbetrag.CurrencyDecimalDigits = 2;
			this.tbKindersteigerungsbetrag.CurrencyDecimalSeparator = ",";
			this.tbKindersteigerungsbetrag.CurrencyGroupSeparator = ".";
			this.tbKindersteigerungsbetrag.CurrencyGroupSizes = new int[] {
        3};
			this.tbKindersteigerungsbetrag.ForeColor = System.Drawing.Color.Black;
			this.tbKindersteigerungsbetrag.Location = new System.Drawing.Point(151, 107);
			this.tbKindersteigerungsbetrag.MaxLength = 9;
			this.tbKindersteigerungsbetrag.Name = "tbKindersteigerungsbetrag";
			this.tbKindersteigerungsbetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbKindersteigerungsbetrag.NumberDigits = 9;
			this.tbKindersteigerungsbetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbKindersteigerungsbetrag.ReadOnly = true;
			this.tbKindersteigerungsbetrag.Size = new System.Drawing.Size(100, 20);
			this.tbKindersteigerungsbetrag.TabIndex = 10;
			this.tbKindersteigerungsbetrag.TabStop = false;
			this.tbKindersteigerungsbetrag.Text = "0,00";
			this.tbKindersteigerungsbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKindersteigerungsbetrag.Value = new decimal(new int[] {
                                                             0,
                                                             0,
                                                             0,
                                                             131072});
			// 
			// lbKindersteigerung
			// 
			this.lbKindersteigerung.Location = new System.Drawing.Point(7, 105);
			this.lbKindersteigerung.Name = "lbKindersteigerung";
			this.lbKindersteigerung.Size = new System.Drawing.Size(130, 23);
			this.lbKindersteigerung.TabIndex = 9;
			this.lbKindersteigerung.Text = "Kindersteigerungsbetrag";
			this.lbKindersteigerung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbKinder
			// 
			this.lbKinder.Location = new System.Drawing.Point(7, 81);
			this.lbKinder.Name = "lbKinder";
			this.lbKinder.Size = new System.Drawing.Size(90, 23);
			this.lbKinder.TabIndex = 7;
			this.lbKinder.Text = "Kinder unter 16";
			this.lbKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSanierungskosten
			// 
			this.tbSanierungskosten.AllowNegativNumbers = false;
			this.tbSanierungskosten.CurrencyDecimalDigits = 2;
			this.tbSanierungskosten.CurrencyDecimalSeparator = ",";
			this.tbSanierungskosten.CurrencyGroupSeparator = ".";
			this.tbSanierungskosten.CurrencyGroupSizes = new int[] {
        3};
			this.tbSanierungskosten.ForeColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.Location = new System.Drawing.Point(151, 35);
			this.tbSanierungskosten.MaxLength = 9;
			this.tbSanierungskosten.Name = "tbSanierungskosten";
			this.tbSanierungskosten.NegativeColor = System.Drawing.Color.Red;
			this.tbSanierungskosten.NumberDigits = 9;
			this.tbSanierungskosten.PositiveColor = System.Drawing.Color.Black;
			this.tbSanierungskosten.Size = new System.Drawing.Size(100, 20);
			this.tbSanierungskosten.TabIndex = 4;
			this.tbSanierungskosten.Text = "0,00";
			this.tbSanierungskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSanierungskosten.Value = new decimal(new int[] {
                                                          0,
                                                          0,
                                                          0,
                                                          131072});
			// 
			// lbSanierungskosten
			// 
			this.lbSanierungskosten.Location = new System.Drawing.Point(10, 33);
			this.lbSanierungskosten.Name = "lbSanierungskosten";
			this.lbSanierungskosten.Size = new System.Drawing.Size(110, 23);
			this.lbSanierungskosten.TabIndex = 3;
			this.lbSanierungskosten.Text = "Sanierungskosten";
			this.lbSanierungskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(301, 66);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 25;
			this.picBox.TabStop = false;
			// 
			// cboHausart
			// 
			this.cboHausart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboHausart.Location = new System.Drawing.Point(151, 11);
			this.cboHausart.Name = "cboHausart";
			this.cboHausart.Size = new System.Drawing.Size(226, 21);
			this.cboHausart.TabIndex = 2;
			// 
			// lbHausart
			// 
			this.lbHausart.Location = new System.Drawing.Point(10, 9);
			this.lbHausart.Name = "lbHausart";
			this.lbHausart.Size = new System.Drawing.Size(96, 23);
			this.lbHausart.TabIndex = 1;
			this.lbHausart.Text = "Art des Hauses";
			this.lbHausart.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbDarlehen
			// 
			this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbDarlehen.Location = new System.Drawing.Point(254, 251);
			this.pbDarlehen.Name = "pbDarlehen";
			this.pbDarlehen.Size = new System.Drawing.Size(18, 20);
			this.pbDarlehen.TabIndex = 23;
			this.pbDarlehen.Text = "<";
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
        3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(148, 275);
			this.tbRate.MaxLength = 9;
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 25;
			this.tbRate.TabStop = false;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new decimal(new int[] {
                                                  0,
                                                  0,
                                                  0,
                                                  131072});
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(7, 273);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(110, 23);
			this.lbRate.TabIndex = 24;
			this.lbRate.Text = "anfängliche Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.AllowNegativNumbers = false;
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
        3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(148, 251);
			this.tbDarlehen.MaxLength = 9;
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 22;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new decimal(new int[] {
                                                  0,
                                                  0,
                                                  0,
                                                  131072});
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(7, 249);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(110, 23);
			this.lbDarlehen.TabIndex = 21;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_6
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.MainGroupBox);
			this.Name = "ctlFoerderVorlage_6";
			this.Size = new System.Drawing.Size(388, 312);
			this.MainGroupBox.ResumeLayout(false);
			this.MainGroupBox.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion
	}
}
