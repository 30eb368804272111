/*
 * Presents one grant template as an editable page that the host drives through the IViewer calls
 * after setting FoerderVorlage. Loading attaches tooltips and the change handler. Activation
 * copies the stored loan amount into the input box and fills the three read-only grant boxes. Each
 * edit writes the amount back to the template and recalculates, so the template holds the state
 * and the boxes only mirror it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_23.
	/// </summary>
	public class ctlFoerderVorlage_23_100101 : UserControl, IViewerVorlage, IViewer
	{
		private object foerderVorlage;

		/// <summary>
		/// The setter only stores the object; it neither checks the type nor refreshes the boxes,
		/// which pick up a new template on the next OnViewerActivate.
		/// </summary>
		public object FoerderVorlage
		{
			get
			{
				return foerderVorlage;
			}
			set
			{
				foerderVorlage = value;
			}
		}

		/// <summary>
		/// Vorlage 23
		/// </summary>
		public FoerderVorlage_23 Vorlage
		{
			get
			{
				// Yields null when FoerderVorlage is not a FoerderVorlage_23, and the methods
				// below that use Vorlage then throw, so the host must set a FoerderVorlage_23
				// first.
				return FoerderVorlage as FoerderVorlage_23;
			}
		}

		/// <summary>
		/// Context für diese Ansicht
		/// </summary>
		public IViewer Context
		{
			// The control is its own viewer context.
			get
			{
				return this;
			}
		}

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public ctlFoerderVorlage_23_100101()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region IViewer Implementation

		/// <summary>
		/// Not registered in components, so Dispose releases it explicitly.
		/// </summary>
		private ToolTip tt = new ToolTip();

		/// <summary>
		/// The TextChanged handler is attached here rather than in the constructor, so the
		/// designer's initial Text assignments in InitializeComponent never reach
		/// tbKredithoehe_TextChanged, when no template may be set yet. Each further call adds
		/// another subscription.
		/// </summary>
		public bool OnViewerLoad()
		{
			tt.SetToolTip(tbKredithoehe, "Anerkennbarer Aufwand");
			tt.SetToolTip(tbZuschuss, "Höhe des gesamten Zuschusses");
			tt.SetToolTip(tbZuschussHJ, "Höhe des halbjährlichen Zuschusses");
			tt.SetToolTip(tbZuschussMtl, "Höhe des monatlichen ZUschusses");

			// EventHandler
			tbKredithoehe.TextChanged+=new EventHandler(tbKredithoehe_TextChanged);

			return true;
		}

		public bool OnViewerDeactivate()
		{
			// Validate runs first so that IsValid reflects the current entries.
			Vorlage.Validate();

			return Vorlage.IsValid;
		}

		/// <summary>
		/// Calculate is called directly, so the grant boxes are filled from the template whether or
		/// not setting Value leads to tbKredithoehe_TextChanged.
		/// </summary>
		public bool OnViewerActivate()
		{
			tbKredithoehe.Value = Vorlage.Kredithoehe;

			Calculate();

			return true;
		}

		#endregion


		/// <summary>
		/// Reads all three amounts from the template rather than the input box, so the template
		/// must already hold the current loan amount.
		/// </summary>
		private void Calculate()
		{
			// Berechnungen
			tbZuschuss.Value = Vorlage.GetZuschussGesamt();  
			tbZuschussHJ.Value = Vorlage.GetZuschussHJ();
			tbZuschussMtl.Value = Vorlage.GetZuschussMtl();
		}


		/// <summary>
		/// Runs on every text change, typically once per keystroke, so the template and all three
		/// grant boxes follow the input as it is typed.
		/// </summary>
		private void tbKredithoehe_TextChanged(object sender, EventArgs e)
		{
			// Stored before Calculate, otherwise the grant boxes would show values for the
			// previous amount.
			Vorlage.Kredithoehe = tbKredithoehe.Value;
			Calculate();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// With disposing false, only the base class runs and no managed objects are touched.
			if( disposing )
			{				
				if( components != null )
				{
					components.Dispose();
				}
				tt.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// All four amount boxes use two decimals, a comma as decimal separator and dots in groups
		/// of three. Each starts at Value zero with scale two, matching its Text of 0,00. Only
		/// tbKredithoehe is editable and keeps a tab stop.
		/// </summary>
		private void InitializeComponent()
		{ 
			this.gbHeizungsanlagen = new System.Windows.Forms.GroupBox();
			this.lbZuschussHJ = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschussHJ = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbKredithoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbKredithoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschussMtl = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschussMtl = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbHeizungsanlagen.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbHeizungsanlagen
			// 
			this.gbHeizungsanlagen.Controls.Add(this.lbZuschussMtl);
			this.gbHeizungsanlagen.Controls.Add(this.tbZuschussMtl);
			this.gbHeizungsanlagen.Controls.Add(this.lbZuschussHJ);
			this.gbHeizungsanlagen.Controls.Add(this.tbZuschussHJ);
			this.gbHeizungsanlagen.Controls.Add(this.lbZuschuss);
			this.gbHeizungsanlagen.Controls.Add(this.lbKredithoehe);
			this.gbHeizungsanlagen.Controls.Add(this.tbZuschuss);
			this.gbHeizungsanlagen.Controls.Add(this.tbKredithoehe);
			this.gbHeizungsanlagen.Location = new System.Drawing.Point(3, 3);
			this.gbHeizungsanlagen.Name = "gbHeizungsanlagen";
			this.gbHeizungsanlagen.Size = new System.Drawing.Size(270, 118);
			this.gbHeizungsanlagen.TabIndex = 0;
			this.gbHeizungsanlagen.TabStop = false;
			// 
			// lbZuschussHJ
			// 
			this.lbZuschussHJ.Location = new System.Drawing.Point(7, 60);
			this.lbZuschussHJ.Name = "lbZuschussHJ";
			this.lbZuschussHJ.Size = new System.Drawing.Size(150, 23);
			this.lbZuschussHJ.TabIndex = 5;
			this.lbZuschussHJ.Text = "Halbjährlicher Zuschuss";
			this.lbZuschussHJ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschussHJ
			// 
			this.tbZuschussHJ.CurrencyDecimalDigits = 2;
			this.tbZuschussHJ.CurrencyDecimalSeparator = ",";
			this.tbZuschussHJ.CurrencyGroupSeparator = ".";
			this.tbZuschussHJ.CurrencyGroupSizes = new int[] {
																 3};
			this.tbZuschussHJ.ForeColor = System.Drawing.Color.Black;
			this.tbZuschussHJ.Location = new System.Drawing.Point(163, 63);
			this.tbZuschussHJ.MaxLength = 9;
			this.tbZuschussHJ.Name = "tbZuschussHJ";
			this.tbZuschussHJ.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschussHJ.NumberDigits = 9;
			this.tbZuschussHJ.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschussHJ.ReadOnly = true;
			this.tbZuschussHJ.Size = new System.Drawing.Size(100, 20);
			this.tbZuschussHJ.TabIndex = 6;
			this.tbZuschussHJ.TabStop = false;
			this.tbZuschussHJ.Text = "0,00";
			this.tbZuschussHJ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschussHJ.Value = new decimal(new int[] {
																0,
																0,
																0,
																131072});
			// 
			// lbZuschuss
			// 
			this.lbZuschuss.Location = new System.Drawing.Point(7, 36);
			this.lbZuschuss.Name = "lbZuschuss";
			this.lbZuschuss.Size = new System.Drawing.Size(150, 23);
			this.lbZuschuss.TabIndex = 3;
			this.lbZuschuss.Text = "Gesamter Zuschuss";
			this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbKredithoehe
			// 
			this.lbKredithoehe.Location = new System.Drawing.Point(7, 12);
			this.lbKredithoehe.Name = "lbKredithoehe";
			this.lbKredithoehe.Size = new System.Drawing.Size(150, 23);
			this.lbKredithoehe.TabIndex = 1;
			this.lbKredithoehe.Text = "Kredithöhe";
			this.lbKredithoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(163, 39);
			this.tbZuschuss.MaxLength = 9;
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
			this.tbZuschuss.TabIndex = 4;
			this.tbZuschuss.TabStop = false;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  131072});
			// 
			// tbKredithoehe
			// 
			this.tbKredithoehe.AllowNegativNumbers = false;
			this.tbKredithoehe.CurrencyDecimalDigits = 2;
			this.tbKredithoehe.CurrencyDecimalSeparator = ",";
			this.tbKredithoehe.CurrencyGroupSeparator = ".";
			this.tbKredithoehe.CurrencyGroupSizes = new int[] {
																  3};
			this.tbKredithoehe.ForeColor = System.Drawing.Color.Black;
			this.tbKredithoehe.Location = new System.Drawing.Point(163, 16);
			this.tbKredithoehe.MaxLength = 9;
			this.tbKredithoehe.Name = "tbKredithoehe";
			this.tbKredithoehe.NegativeColor = System.Drawing.Color.Red;
			this.tbKredithoehe.NumberDigits = 9;
			this.tbKredithoehe.PositiveColor = System.Drawing.Color.Black;
			this.tbKredithoehe.Size = new System.Drawing.Size(100, 20);
			this.tbKredithoehe.TabIndex = 2;
			this.tbKredithoehe.Text = "0,00";
			this.tbKredithoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbKredithoehe.Value = new decimal(new int[] {
																 0,
																 0,
																 0,
																 131072});
			// 
			// lbZuschussMtl
			// 
			this.lbZuschussMtl.Location = new System.Drawing.Point(6, 83);
			this.lbZuschussMtl.Name = "lbZuschussMtl";
			this.lbZuschussMtl.Size = new System.Drawing.Size(150, 23);
			this.lbZuschussMtl.TabIndex = 7;
			this.lbZuschussMtl.Text = "Monatlicher Zuschuss";
			this.lbZuschussMtl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschussMtl
			// 
			this.tbZuschussMtl.CurrencyDecimalDigits = 2;
			this.tbZuschussMtl.CurrencyDecimalSeparator = ",";
			this.tbZuschussMtl.CurrencyGroupSeparator = ".";
			this.tbZuschussMtl.CurrencyGroupSizes = new int[] {
																  3};
			this.tbZuschussMtl.ForeColor = System.Drawing.Color.Black;
			this.tbZuschussMtl.Location = new System.Drawing.Point(162, 86);
			this.tbZuschussMtl.MaxLength = 9;
			this.tbZuschussMtl.Name = "tbZuschussMtl";
			this.tbZuschussMtl.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschussMtl.NumberDigits = 9;
			this.tbZuschussMtl.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschussMtl.ReadOnly = true;
			this.tbZuschussMtl.Size = new System.Drawing.Size(100, 20);
			this.tbZuschussMtl.TabIndex = 8;
			this.tbZuschussMtl.TabStop = false;
			this.tbZuschussMtl.Text = "0,00";
			this.tbZuschussMtl.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschussMtl.Value = new decimal(new int[] {
																 0,
																 0,
																 0,
																 131072});
			// 
			// ctlFoerderVorlage_23_100101
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbHeizungsanlagen);
			this.Name = "ctlFoerderVorlage_23_100101";
			this.Size = new System.Drawing.Size(279, 130);
			this.gbHeizungsanlagen.ResumeLayout(false);
			this.gbHeizungsanlagen.PerformLayout();
			this.ResumeLayout(false);

		}
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
		/// <summary>
		/// The only editable amount box, and InitializeComponent disallows negative numbers in it.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbKredithoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbKredithoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussHJ;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussHJ;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschussMtl;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschussMtl;
		/// <summary>
		/// Holds all four labels and all four amount boxes. It is the only control added directly
		/// to this control.
		/// </summary>
		private System.Windows.Forms.GroupBox gbHeizungsanlagen;
	}
}
