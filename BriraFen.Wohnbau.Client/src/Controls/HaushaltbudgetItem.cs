/*
 * Shows one budget category as a row with its name, an amount box and a detail button. Setting
 * Kategorie fills the row at once, so the value must be non-null when set. Haushaltbudget and Adam
 * must be set before the user leaves the amount box or clicks the button, because their getters
 * throw when unset. Leaving the box writes the amount back, marks the budget changed and raises
 * SummeChanged; an OK from the detail dialog reloads the row and raises it too.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Client.Dialogs;

namespace BriraFen.Wohnbau.Client.Controls {
	/// <summary>
	/// Summary description for HaushaltbudgetItem.
	/// </summary>
	public class HaushaltbudgetItem : System.Windows.Forms.UserControl
	{
		private BriraFen.Wohnbau.Bll.Haushaltbudget.Kategorie kategorie;
		private BriraFen.Wohnbau.Bll.Haushaltbudget hhBudget;
		private BriraFen.Wohnbau.Bll.Adam adam;
		private System.ComponentModel.IContainer components;
		protected XLabel lbBezeichnung;
		private XNumericTextBox tbBetrag;
		private XButton pbDetail;
		
		public event System.EventHandler SummeChanged;
 
		public HaushaltbudgetItem()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			pbDetail.Click += new EventHandler(this.pbDetail_Click);
			tbBetrag.Leave += new EventHandler(this.tbBetrag_Leave);
		}
		#region Properties
		/// <summary>
		/// The getter throws when unset. The setter refills the row at once, so assigning null
		/// throws from inside SetValues.
		/// </summary>
		public BriraFen.Wohnbau.Bll.Haushaltbudget.Kategorie Kategorie
		{
			get
			{
				if(kategorie == null)
				{
					throw new NullReferenceException("Kategorie  nicht initialisiert!");
				}
				return kategorie;
			}
			set 
			{
				kategorie = value;
				Initialize();
			}
		}
		public BriraFen.Wohnbau.Bll.Haushaltbudget Haushaltbudget
		{
			get
			{
				if(hhBudget == null)
				{
					throw new NullReferenceException("Haushaltbudget nicht initialisiert!");
				}
				return hhBudget;
			}
			set
			{
				this.hhBudget = value;
			}
		}
		public BriraFen.Wohnbau.Bll.Adam Adam
		{
			get
			{
				if(adam == null)
				{
					throw new NullReferenceException("Adam nicht initialisiert!");
				}
				return adam;
			}
			set {adam = value;}
		}
		#endregion

		#region Initialize
		void Initialize()
		{SetValues();}
		/// <summary>
		/// This runs every time focus leaves the box, even if nothing was typed. So each pass
		/// through the box marks the budget changed and raises SummeChanged.
		/// </summary>
		private void tbBetrag_Leave(object sender, EventArgs e)
		{
			Kategorie.Wert = tbBetrag.Value;
			Haushaltbudget.SetChanged();
			ThrowSummeChanged();
		}
		private void SetValues()
		{
			// Only leading spaces are removed; for example, "  Miete" shows as "Miete", and
			// trailing spaces remain.
			this.lbBezeichnung.Text = Kategorie.Bezeichnung.TrimStart(' ');
			this.tbBetrag.Value = Kategorie.Value;

			// With one or more detail items the amount box is locked, and only the detail dialog
			// changes the row. With zero items the amount is typed directly.
			if(Kategorie.Items.Count > 0)
			{this.DisableNumericTextbox();}
			else
			{this.EnableNumericTextbox();}
		}

		#endregion
		#region Event Handler
		private void pbDetail_Click(object sender, EventArgs e)
		{
			DlgAusgaben dlg = null;
			dlg = new DlgAusgaben();
			dlg.Adam = this.Adam;
			dlg.Kategorie = this.Kategorie;
			dlg.ShowDialog(this);

			// On any result other than OK, the row is left as shown and no event is raised. The
			// dialog is disposed in both cases.
			if(dlg.DialogResult == DialogResult.OK)
			{
				SetValues();
				ThrowSummeChanged();
			}
			dlg.Dispose();
		}
		private void ThrowSummeChanged()
		{
			// The event is null when nobody has subscribed, so this check prevents a null call.
			if(this.SummeChanged != null)
			{
				SummeChanged(this, EventArgs.Empty);
			}
		}
		#endregion

		public void DisableNumericTextbox ()
		{
			this.tbBetrag.Enabled = false;
		}
		public void EnableNumericTextbox()
		{
			this.tbBetrag.Enabled = true;
		}


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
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
			this.lbBezeichnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbBetrag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.pbDetail = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.SuspendLayout();
			// 
			// lbBezeichnung
			// 
			this.lbBezeichnung.AutoSize = true;
			this.lbBezeichnung.Location = new System.Drawing.Point(3, 7);
			this.lbBezeichnung.Name = "lbBezeichnung";
			this.lbBezeichnung.Size = new System.Drawing.Size(69, 13);
			this.lbBezeichnung.TabIndex = 0;
			this.lbBezeichnung.Text = "Bezeichnung";
			this.lbBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbBetrag
			// 
			this.tbBetrag.AllowNegativNumbers = false;
			this.tbBetrag.CurrencyDecimalDigits = 2;
			this.tbBetrag.CurrencyDecimalSeparator = ",";
			this.tbBetrag.CurrencyGroupSeparator = ".";
			this.tbBetrag.CurrencyGroupSizes = new int[] {
																														 3};
			this.tbBetrag.ForeColor = System.Drawing.Color.Black;
			this.tbBetrag.Location = new System.Drawing.Point(202, 4);
			this.tbBetrag.Name = "tbBetrag";
			this.tbBetrag.NegativeColor = System.Drawing.Color.Red;
			this.tbBetrag.NumberDigits = 9;
			this.tbBetrag.PositiveColor = System.Drawing.Color.Black;
			this.tbBetrag.Size = new System.Drawing.Size(100, 20);
			this.tbBetrag.TabIndex = 1;
			this.tbBetrag.Text = "0,00";
			this.tbBetrag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBetrag.Value = new Decimal(new int[] {
																										0,
																										0,
																										0,
																										131072});
			// 
			// pbDetail
			// 
			this.pbDetail.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.pbDetail.Location = new System.Drawing.Point(308, 1);
			this.pbDetail.Name = "pbDetail";
			this.pbDetail.Size = new System.Drawing.Size(29, 23);
			this.pbDetail.TabIndex = 2;
			this.pbDetail.Text = "<";
			this.pbDetail.UseVisualStyleBackColor = true;
			// 
			// HaushaltbudgetItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.pbDetail);
			this.Controls.Add(this.tbBetrag);
			this.Controls.Add(this.lbBezeichnung);
			this.Name = "HaushaltbudgetItem";
			this.Size = new System.Drawing.Size(371, 28);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
