/*
 * Connects a FoerderVorlage_24 template object to a Windows Forms panel of input fields. The host
 * assigns FoerderVorlage first, because every other member reaches the template through it. It
 * then calls OnViewerLoad to bind the two combo boxes and wire the event handlers,
 * OnViewerActivate to fill the fields from the template, and OnViewerDeactivate to write the
 * selections and building costs back. In between, each edit stores its value in the template and
 * asks the template again for the loan, the monthly instalment and the reduction in tenths. The
 * template holds all the state, and the control only displays its results.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Brimetro.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Brimetro.Gui.Controls
{
	public class ctlFoerderVorlage_24 : System.Windows.Forms.UserControl, IViewerVorlage, IViewer
	{
		#region Klassenvariablen
		private System.ComponentModel.IContainer components;
		private XLabel lbGehaltKinder;
		protected XNumericTextBox tbGehaltKinder;
		private XLabel xLabel6;
		protected XNumericTextBox tbBaukosten;
		private System.Windows.Forms.GroupBox gb;
		private XLabel xLabel3;
		protected XNumericTextBox tbTatsaechlicheNutzflaeche;
		private XLabel xLabel1;
		protected XNumericTextBox tbFoerderbareNutzflaeche;
		private XLabel xLabel9;
		protected XNumericTextBox tbKuerzung;
		private XLabel xLabel4;
		protected ComboBox cboFoerderungsart;
		private XLabel xLabel5;
		protected ComboBox cboFoerderungProQM;
		private XLabel xLabel7;
		protected XNumericTextBox tbDarlehensbetrag;
		private XLabel xLabel8;
		protected XNumericTextBox tbMonatlicheRate;
		protected XButton pbDarlehen;
		/// <summary>
		/// Untyped store for the template; the Vorlage property casts it when it is read.
		/// </summary>
		protected object vorlage;

		protected ToolTip tipProvider = new ToolTip(); 
		#endregion Klassenvariablen
		#region Properties
		/// <summary>
		/// Liste der Förderungen pro Qm anhand gewählter Förderungsart
		/// Ökologie1 bis Ökologie5
		/// </summary>
		protected System.Collections.ArrayList AktuelleNFLZListe
		{
			// Chooses the list by comparing the selected item's text with five exact captions, so
			// any other caption throws ArgumentException, and a null selection throws
			// NullReferenceException from ToString.
			get
			{
				if (this.cboFoerderungsart.SelectedItem.ToString() == "Ökologie 1")
				{
					return Vorlage.NFLZ_Oeko1.List;
				}
				else if (this.cboFoerderungsart.SelectedItem.ToString() == "Ökologie 2")
				{
					return Vorlage.NFLZ_Oeko2.List;
				}
				else if (this.cboFoerderungsart.SelectedItem.ToString() == "Ökologie 3")
				{
					return Vorlage.NFLZ_Oeko3.List;
				}
				else if (this.cboFoerderungsart.SelectedItem.ToString() == "Ökologie 4")
				{
					return Vorlage.NFLZ_Oeko4.List;
				}
				else if (this.cboFoerderungsart.SelectedItem.ToString() == "Ökologie 5")
				{
					return Vorlage.NFLZ_Oeko5.List;
				}
				else
					throw new ArgumentException("Gewählte Förderungsart ist nicht bekannt: " + this.cboFoerderungsart.SelectedItem);
			}
		}

		public IViewer Context
		{
			get { return this; }
		}

		/// <summary>
		/// Liefert den aktuell gewählten Eintrag in FoerderungProQM
		/// </summary>
		protected int CurrentFoerderungProQMItem
		{
			// Falls back to the first entry when nothing is selected, and throws only when the
			// list is empty.
			get
			{
				int retVal = 0;

				if (this.cboFoerderungProQM.SelectedItem != null)
				{
					retVal = ((NFLZ)this.cboFoerderungProQM.SelectedItem).Foerderung;
				}
				else if (this.cboFoerderungProQM.Items.Count > 0)
				{
					retVal = ((NFLZ)this.cboFoerderungProQM.Items[0]).Foerderung;
				}
				else
				{
					throw new ArgumentException(" Liste FörderungProQM enthält keine Werte! ");
				}

				return retVal;
			}
		} 
		#endregion Properties
		#region IViewerVorlage Members
		public object FoerderVorlage
		{
			get
			{
				return this.vorlage;
			}
			set
			{
				this.vorlage = value;
			}
		}
		
		/// <summary>
		/// Liefert die als FoerderVorlage_24 gecastete Vorlage
		/// </summary>
		private FoerderVorlage_24 Vorlage
		{
			get
			{
				// The as cast yields null for any other object type, so every template access
				// through this property then throws NullReferenceException.
				return this.FoerderVorlage as FoerderVorlage_24;
			}
		}

		public bool OnViewerActivate()
		{
			// Income and building costs are read from the template first, so the loan proposal
			// computed below already uses them.
			this.tbBaukosten.Value = Convert.ToDecimal(this.Vorlage.Baukosten);
			this.tbTatsaechlicheNutzflaeche.Value = this.Vorlage.Nutzflaeche;
			this.tbFoerderbareNutzflaeche.Value = this.Vorlage.Foerdernutzflaeche.GetFoerderbareNutzflache();
			this.tbBaukosten.Value = Convert.ToDecimal(this.Vorlage.Baukosten);

			// Children's income is editable only when the template counts more than one person;
			// otherwise it is forced to zero.
			if (this.Vorlage.Personen > 1)
			{
				this.tbGehaltKinder.Enabled = true;
				this.tbGehaltKinder.Value = this.Vorlage.GehaltKinder;
			}
			else
			{
				this.tbGehaltKinder.Enabled = false;
				this.tbGehaltKinder.Value = (decimal).0;
			}

			// The loan and instalment are refreshed before the reduction, and both come from the
			// template, which owns the calculation.
			this.ReCalculateDarlehen();

			this.tbKuerzung.Value = this.Vorlage.GetDarlehensKuerzungInZehntel();

			return true;
		}

		public bool OnViewerDeactivate()
		{
			// The type combo has no ValueMember, so SelectedValue is the bound item itself and its
			// text is stored.
			this.Vorlage.FoerderArt = this.cboFoerderungsart.SelectedValue.ToString();
			this.Vorlage.FoerderungProQM = ((NFLZ)this.cboFoerderungProQM.SelectedItem).Bezeichnung;
			// Building costs go back as the box's formatted text, because the template's Baukosten
			// is a string.
			this.Vorlage.Baukosten = this.tbBaukosten.Text;
			return true;
		}

		public bool OnViewerLoad()
		{
			// The type combo must be bound and selected before the amount list is read, because
			// AktuelleNFLZListe decides by the current type selection.
			this.cboFoerderungsart.DataSource = this.Vorlage.Foerderungsarten;
			this.cboFoerderungsart.SelectedItem = this.Vorlage.FoerderArt;
			
			this.cboFoerderungProQM.DataSource = this.AktuelleNFLZListe;
			// With ValueMember "Id", assigning CurrentNFZLId to SelectedValue selects the entry
			// whose Id matches.
			this.cboFoerderungProQM.ValueMember = "Id";
			this.cboFoerderungProQM.DisplayMember = "Bezeichnung";
			this.cboFoerderungProQM.SelectedValue = this.Vorlage.CurrentNFZLId;

			// Handlers are attached only after the initial binding, so the selections made while
			// binding do not trigger recalculation against a half-set combo.
			this.cboFoerderungsart.SelectedValueChanged += new EventHandler(cboFoerderungsart_SelectedValueChanged);
			this.cboFoerderungProQM.SelectedValueChanged += new EventHandler(cboFoerderungProQM_SelectedValueChanged);
			this.pbDarlehen.Click += new EventHandler(pbDarlehen_Click);
			this.tbBaukosten.TextChanged += new EventHandler(tbBaukosten_TextChanged);
			this.tbDarlehensbetrag.TextChanged += new EventHandler(tbDarlehensbetrag_TextChanged);
			this.tbGehaltKinder.TextChanged += new EventHandler(tbGehaltKinder_TextChanged);

			this.SetToolTip();

			return true;
		} 
		#endregion IViewerVorlage Members

		public ctlFoerderVorlage_24()
		{
			InitializeComponent();
		}

		#region Public Methods
		/// <summary>
		/// Voreschlagsberechnung -
		/// angegebener Darlehensbetrag muss unter MW1 + Kuerzung liegen
		/// </summary>
		public void ReCalculateDarlehen()
		{
			// Both figures are taken from the template, so any value typed into the loan box is
			// replaced whenever this runs.
			this.tbDarlehensbetrag.Value = this.Vorlage.GetDarlehen();
			this.tbMonatlicheRate.Value = this.Vorlage.GetRate();
		} 
		#endregion Public Methods
		#region Helper Methods
		private void SetToolTip()
		{
			this.tipProvider.SetToolTip(this.cboFoerderungProQM, "Höhe Förderung pro m²");
			this.tipProvider.SetToolTip(this.cboFoerderungsart, "Art der Förderung");
			this.tipProvider.SetToolTip(this.tbDarlehensbetrag, "Höhe des Darlehens");
			this.tipProvider.SetToolTip(this.tbFoerderbareNutzflaeche, "Höhe der förderbaren Nutzfläche");
			this.tipProvider.SetToolTip(this.pbDarlehen, "Höhe des Darlehens");
			this.tipProvider.SetToolTip(this.tbKuerzung, "Höhe der Kürzung");
			this.tipProvider.SetToolTip(this.tbMonatlicheRate, "Monatliche Rate");
			this.tipProvider.SetToolTip(this.tbTatsaechlicheNutzflaeche, "Tatsächliche Nutzfläche");
			this.tipProvider.SetToolTip(this.tbGehaltKinder, "Monatliche Einkünfte der Kinder, die zur Hälfte berücksichtigt werden");
			this.tipProvider.SetToolTip(this.tbBaukosten, "Höhe der Baukosten");
		} 
		#endregion Helper Methods
		#region Event Handling
		/// <summary>
		/// Art der Förderung wurde verändert
		/// Liste neu binden anhand der neuen Förderungsart
		/// und Vorlage neu berechnen
		/// </summary>
		private void cboFoerderungsart_SelectedValueChanged(object sender, EventArgs e)
		{
			//Liste JENE gebundener Liste auch "überschreibt"
			this.cboFoerderungProQM.DataSource = this.AktuelleNFLZListe;

			//selektierten Index soweit möglich auf 0 setzen, weil die bisher selektierten 
			//Einträge in der neuen NFLZ-Liste möglicherweise nicht mehr vorhanden sind und eine Exception erzeugen
			if (this.Vorlage.CurrentNFZLId >= this.AktuelleNFLZListe.Count)
			{
				// Treats the Id as a position in the list: for example, an Id of 6 against a new
				// list of 5 entries becomes 0, while an Id of 3 is kept.
				this.Vorlage.CurrentNFZLId = 0;
			}

			// The template's type is updated before recalculating, so the loan uses the new type.
			this.Vorlage.FoerderArt = this.cboFoerderungsart.SelectedValue.ToString();
			this.ReCalculateDarlehen();
		}

		/// <summary>
		/// Art der Förderung pro QM wurde verändert
		/// Vorlage neu binden anhand der neue gewählten Förderung pro Qm
		/// </summary>
		private void cboFoerderungProQM_SelectedValueChanged(object sender, EventArgs e)
		{
			// SelectedValue is the entry's Id because of the ValueMember set in OnViewerLoad, and
			// the unboxing cast requires an int there.
			this.Vorlage.CurrentNFZLId = ((int)this.cboFoerderungProQM.SelectedValue);
			this.ReCalculateDarlehen();
		}

		#region Control Events
		/// <summary>
		/// Höhe des Darlehens wird manuell ermittelt
		/// </summary>
		private void pbDarlehen_Click(object sender, EventArgs e)
		{
			//reBind darlehensbetrag, monatlich rate
			this.ReCalculateDarlehen();
		}

		/// <summary>
		/// Baukosten verändert - 
		/// Vorlage entsprechen berechnen
		/// </summary>
		/// <param name="sender">Baukosten</param>
		private void tbBaukosten_TextChanged(object sender, EventArgs e)
		{
			// Costs are stored as text exactly as shown; the loan and then the reduction are
			// recomputed from the updated template.
			this.Vorlage.Baukosten = this.tbBaukosten.Text;
			//ReCalculate Darlehen and Rate
			this.ReCalculateDarlehen();
			//ReCalculate Kuerzung on Baukosten changed
			this.tbKuerzung.Value = this.Vorlage.GetDarlehensKuerzungInZehntel();
		}

		/// <summary>
		/// Darlehensbetrag wurde manuell verändert
		/// Monatliche Rate verändert sich automatisch
		/// </summary>
		private void tbDarlehensbetrag_TextChanged(object sender, EventArgs e)
		{
			//für aktueller Darlehensbetrag Monatsrate berechnen
			this.tbMonatlicheRate.Value = this.tbDarlehensbetrag.Value * 1.5M/100/12;
		}

		/// <summary>
		/// Geahlt der Kinder verändert annulliert sich der bisherige
		/// Vorschlag des Darlehens
		/// </summary>
		private void tbGehaltKinder_TextChanged(object sender, EventArgs e)
		{
			// Income goes to the template before either figure is recomputed; here the reduction
			// is refreshed before the loan, the reverse of the building-cost handler.
			this.Vorlage.GehaltKinder = tbGehaltKinder.Value;
			this.tbKuerzung.Value = this.Vorlage.GetDarlehensKuerzungInZehntel();
			this.ReCalculateDarlehen();
		} 
		#endregion Control Events
		#endregion Event Handling
		#region Windows Forms Controls
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container and the tooltip are released when disposing explicitly; the
			// base class then disposes the child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				if(tipProvider != null)
				{
					tipProvider.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lbGehaltKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbGehaltKinder = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel6 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBaukosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gb = new System.Windows.Forms.GroupBox();
			this.pbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.xLabel3 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbTatsaechlicheNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel1 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderbareNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel9 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbKuerzung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel4 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboFoerderungsart = new System.Windows.Forms.ComboBox();
			this.xLabel5 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.cboFoerderungProQM = new System.Windows.Forms.ComboBox();
			this.xLabel7 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbDarlehensbetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.xLabel8 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbMonatlicheRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gb.SuspendLayout();
			this.SuspendLayout();
			// 
			// lbGehaltKinder
			// 
			this.lbGehaltKinder.Location = new System.Drawing.Point(10, 130);
			this.lbGehaltKinder.Name = "lbGehaltKinder";
			this.lbGehaltKinder.Size = new System.Drawing.Size(132, 22);
			this.lbGehaltKinder.TabIndex = 11;
			this.lbGehaltKinder.Text = "Gehalt Kinder monatlich";
			this.lbGehaltKinder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbGehaltKinder
			// 
			this.tbGehaltKinder.CurrencyDecimalDigits = 2;
			this.tbGehaltKinder.CurrencyDecimalSeparator = ",";
			this.tbGehaltKinder.CurrencyGroupSeparator = ".";
			this.tbGehaltKinder.CurrencyGroupSizes = new int[] {
																   3};
			this.tbGehaltKinder.ForeColor = System.Drawing.Color.Black;
			this.tbGehaltKinder.Location = new System.Drawing.Point(148, 132);
			this.tbGehaltKinder.Name = "tbGehaltKinder";
			this.tbGehaltKinder.NegativeColor = System.Drawing.Color.Red;
			this.tbGehaltKinder.NumberDigits = 9;
			this.tbGehaltKinder.PositiveColor = System.Drawing.Color.Black;
			this.tbGehaltKinder.Size = new System.Drawing.Size(104, 20);
			this.tbGehaltKinder.TabIndex = 12;
			this.tbGehaltKinder.Text = "0,00";
			this.tbGehaltKinder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbGehaltKinder.Value = new decimal(new int[] {
																  0,
																  0,
																  0,
																  131072});
			// 
			// xLabel6
			// 
			this.xLabel6.Location = new System.Drawing.Point(10, 154);
			this.xLabel6.Name = "xLabel6";
			this.xLabel6.Size = new System.Drawing.Size(88, 22);
			this.xLabel6.TabIndex = 13;
			this.xLabel6.Text = "Baukosten";
			this.xLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBaukosten
			// 
			this.tbBaukosten.CurrencyDecimalDigits = 2;
			this.tbBaukosten.CurrencyDecimalSeparator = ",";
			this.tbBaukosten.CurrencyGroupSeparator = ".";
			this.tbBaukosten.CurrencyGroupSizes = new int[] {
																3};
			this.tbBaukosten.ForeColor = System.Drawing.Color.Black;
			this.tbBaukosten.Location = new System.Drawing.Point(148, 156);
			this.tbBaukosten.Name = "tbBaukosten";
			this.tbBaukosten.NegativeColor = System.Drawing.Color.Red;
			this.tbBaukosten.NumberDigits = 9;
			this.tbBaukosten.PositiveColor = System.Drawing.Color.Black;
			this.tbBaukosten.Size = new System.Drawing.Size(104, 20);
			this.tbBaukosten.TabIndex = 14;
			this.tbBaukosten.Text = "0,00";
			this.tbBaukosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBaukosten.Value = new decimal(new int[] {
															   0,
															   0,
															   0,
															   131072});
			// 
			// gb
			// 
			this.gb.Controls.Add(this.pbDarlehen);
			this.gb.Controls.Add(this.lbGehaltKinder);
			this.gb.Controls.Add(this.tbGehaltKinder);
			this.gb.Controls.Add(this.xLabel6);
			this.gb.Controls.Add(this.tbBaukosten);
			this.gb.Controls.Add(this.xLabel3);
			this.gb.Controls.Add(this.tbTatsaechlicheNutzflaeche);
			this.gb.Controls.Add(this.xLabel1);
			this.gb.Controls.Add(this.tbFoerderbareNutzflaeche);
			this.gb.Controls.Add(this.xLabel9);
			this.gb.Controls.Add(this.tbKuerzung);
			this.gb.Controls.Add(this.xLabel4);
			this.gb.Controls.Add(this.cboFoerderungsart);
			this.gb.Controls.Add(this.xLabel5);
			this.gb.Controls.Add(this.cboFoerderungProQM);
			this.gb.Controls.Add(this.xLabel7);
			this.gb.Controls.Add(this.tbDarlehensbetrag);
			this.gb.Controls.Add(this.xLabel8);
			this.gb.Controls.Add(this.tbMonatlicheRate);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(281, 232);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// pbDarlehen
			// 
			this.pbDarlehen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbDarlehen.Location = new System.Drawing.Point(254, 180);
			this.pbDarlehen.Name = "pbDarlehen";
			this.pbDarlehen.Size = new System.Drawing.Size(21, 20);
			this.pbDarlehen.TabIndex = 25;
			this.pbDarlehen.Text = "<";
			// 
			// xLabel3
			// 
			this.xLabel3.Location = new System.Drawing.Point(10, 14);
			this.xLabel3.Name = "xLabel3";
			this.xLabel3.Size = new System.Drawing.Size(156, 23);
			this.xLabel3.TabIndex = 1;
			this.xLabel3.Text = "Tatsächliche Nutzfläche in m²";
			this.xLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbTatsaechlicheNutzflaeche
			// 
			this.tbTatsaechlicheNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbTatsaechlicheNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbTatsaechlicheNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbTatsaechlicheNutzflaeche.CurrencyGroupSizes = new int[] {
																			   3};
			this.tbTatsaechlicheNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.Location = new System.Drawing.Point(204, 16);
			this.tbTatsaechlicheNutzflaeche.Name = "tbTatsaechlicheNutzflaeche";
			this.tbTatsaechlicheNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbTatsaechlicheNutzflaeche.NumberDigits = 9;
			this.tbTatsaechlicheNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbTatsaechlicheNutzflaeche.ReadOnly = true;
			this.tbTatsaechlicheNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbTatsaechlicheNutzflaeche.TabIndex = 2;
			this.tbTatsaechlicheNutzflaeche.TabStop = false;
			this.tbTatsaechlicheNutzflaeche.Text = "0,00";
			this.tbTatsaechlicheNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbTatsaechlicheNutzflaeche.Value = new decimal(new int[] {
																			  0,
																			  0,
																			  0,
																			  131072});
			// 
			// xLabel1
			// 
			this.xLabel1.Location = new System.Drawing.Point(10, 36);
			this.xLabel1.Name = "xLabel1";
			this.xLabel1.Size = new System.Drawing.Size(146, 22);
			this.xLabel1.TabIndex = 3;
			this.xLabel1.Text = "förderbare Nutzfläche in m²";
			this.xLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerderbareNutzflaeche
			// 
			this.tbFoerderbareNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbFoerderbareNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbFoerderbareNutzflaeche.CurrencyGroupSizes = new int[] {
																			 3};
			this.tbFoerderbareNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.Location = new System.Drawing.Point(204, 38);
			this.tbFoerderbareNutzflaeche.Name = "tbFoerderbareNutzflaeche";
			this.tbFoerderbareNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderbareNutzflaeche.NumberDigits = 9;
			this.tbFoerderbareNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderbareNutzflaeche.ReadOnly = true;
			this.tbFoerderbareNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbFoerderbareNutzflaeche.TabIndex = 4;
			this.tbFoerderbareNutzflaeche.TabStop = false;
			this.tbFoerderbareNutzflaeche.Text = "0,00";
			this.tbFoerderbareNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderbareNutzflaeche.Value = new decimal(new int[] {
																			0,
																			0,
																			0,
																			131072});
			// 
			// xLabel9
			// 
			this.xLabel9.Location = new System.Drawing.Point(10, 58);
			this.xLabel9.Name = "xLabel9";
			this.xLabel9.Size = new System.Drawing.Size(122, 22);
			this.xLabel9.TabIndex = 5;
			this.xLabel9.Text = "Kürzung in Zehntel";
			this.xLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbKuerzung
			// 
			this.tbKuerzung.CurrencyDecimalDigits = 0;
			this.tbKuerzung.CurrencyDecimalSeparator = ",";
			this.tbKuerzung.CurrencyGroupSeparator = ".";
			this.tbKuerzung.CurrencyGroupSizes = new int[] {
															   3};
			this.tbKuerzung.ForeColor = System.Drawing.Color.Black;
			this.tbKuerzung.Location = new System.Drawing.Point(204, 62);
			this.tbKuerzung.Name = "tbKuerzung";
			this.tbKuerzung.NegativeColor = System.Drawing.Color.Red;
			this.tbKuerzung.NumberDigits = 9;
			this.tbKuerzung.PositiveColor = System.Drawing.Color.Black;
			this.tbKuerzung.ReadOnly = true;
			this.tbKuerzung.Size = new System.Drawing.Size(46, 20);
			this.tbKuerzung.TabIndex = 6;
			this.tbKuerzung.TabStop = false;
			this.tbKuerzung.Text = "0";
			this.tbKuerzung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKuerzung.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// xLabel4
			// 
			this.xLabel4.Location = new System.Drawing.Point(10, 82);
			this.xLabel4.Name = "xLabel4";
			this.xLabel4.Size = new System.Drawing.Size(78, 22);
			this.xLabel4.TabIndex = 7;
			this.xLabel4.Text = "Förderungsart";
			this.xLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboFoerderungsart
			// 
			this.cboFoerderungsart.Location = new System.Drawing.Point(150, 84);
			this.cboFoerderungsart.Name = "cboFoerderungsart";
			this.cboFoerderungsart.Size = new System.Drawing.Size(104, 21);
			this.cboFoerderungsart.TabIndex = 8;
			// 
			// xLabel5
			// 
			this.xLabel5.Location = new System.Drawing.Point(10, 106);
			this.xLabel5.Name = "xLabel5";
			this.xLabel5.Size = new System.Drawing.Size(86, 22);
			this.xLabel5.TabIndex = 9;
			this.xLabel5.Text = "Förderung / m²";
			this.xLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboFoerderungProQM
			// 
			this.cboFoerderungProQM.Location = new System.Drawing.Point(114, 108);
			this.cboFoerderungProQM.Name = "cboFoerderungProQM";
			this.cboFoerderungProQM.Size = new System.Drawing.Size(140, 21);
			this.cboFoerderungProQM.TabIndex = 10;
			// 
			// xLabel7
			// 
			this.xLabel7.Location = new System.Drawing.Point(10, 178);
			this.xLabel7.Name = "xLabel7";
			this.xLabel7.Size = new System.Drawing.Size(88, 22);
			this.xLabel7.TabIndex = 15;
			this.xLabel7.Text = "Darlehensbetrag";
			this.xLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbDarlehensbetrag
			// 
			this.tbDarlehensbetrag.CurrencyDecimalDigits = 2;
			this.tbDarlehensbetrag.CurrencyDecimalSeparator = ",";
			this.tbDarlehensbetrag.CurrencyGroupSeparator = ".";
			this.tbDarlehensbetrag.CurrencyGroupSizes = new int[] {
																	  3};
			this.tbDarlehensbetrag.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehensbetrag.Location = new System.Drawing.Point(148, 180);
			this.tbDarlehensbetrag.Name = "tbDarlehensbetrag";
			this.tbDarlehensbetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehensbetrag.NumberDigits = 9;
			this.tbDarlehensbetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehensbetrag.Size = new System.Drawing.Size(104, 20);
			this.tbDarlehensbetrag.TabIndex = 16;
			this.tbDarlehensbetrag.TabStop = false;
			this.tbDarlehensbetrag.Text = "0,00";
			this.tbDarlehensbetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehensbetrag.Value = new decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 131072});
			// 
			// xLabel8
			// 
			this.xLabel8.Location = new System.Drawing.Point(10, 202);
			this.xLabel8.Name = "xLabel8";
			this.xLabel8.Size = new System.Drawing.Size(92, 22);
			this.xLabel8.TabIndex = 17;
			this.xLabel8.Text = "Monatliche Rate";
			this.xLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbMonatlicheRate
			// 
			this.tbMonatlicheRate.CurrencyDecimalDigits = 2;
			this.tbMonatlicheRate.CurrencyDecimalSeparator = ",";
			this.tbMonatlicheRate.CurrencyGroupSeparator = ".";
			this.tbMonatlicheRate.CurrencyGroupSizes = new int[] {
																	 3};
			this.tbMonatlicheRate.ForeColor = System.Drawing.Color.Black;
			this.tbMonatlicheRate.Location = new System.Drawing.Point(148, 204);
			this.tbMonatlicheRate.Name = "tbMonatlicheRate";
			this.tbMonatlicheRate.NegativeColor = System.Drawing.Color.Red;
			this.tbMonatlicheRate.NumberDigits = 9;
			this.tbMonatlicheRate.PositiveColor = System.Drawing.Color.Black;
			this.tbMonatlicheRate.ReadOnly = true;
			this.tbMonatlicheRate.Size = new System.Drawing.Size(104, 20);
			this.tbMonatlicheRate.TabIndex = 18;
			this.tbMonatlicheRate.TabStop = false;
			this.tbMonatlicheRate.Text = "0,00";
			this.tbMonatlicheRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbMonatlicheRate.Value = new decimal(new int[] {
																	0,
																	0,
																	0,
																	131072});
			// 
			// ctlFoerderVorlage_24
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_24";
			this.Size = new System.Drawing.Size(290, 241);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion Windows Forms Controls
	}
}
