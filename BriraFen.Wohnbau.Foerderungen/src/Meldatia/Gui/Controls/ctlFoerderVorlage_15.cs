/*
 * A panel that shows the financing figures for one FoerderVorlage_15 and recalculates them
 * whenever the term, interest rate or monthly rate changes. The host assigns the template through
 * FoerderVorlage. It then calls OnViewerLoad to attach handlers, OnViewerActivate to fill the
 * boxes, and OnViewerDeactivate to validate before leaving. Every derived figure comes from the
 * template's Stichtag and is written into the read-only boxes by SetOtherValues. The change
 * handlers first write the edited value back into the template, so the next recalculation uses it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs ;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls 
{
	/// <summary>
	/// Lets the host treat the panel as both its template holder and its viewer, so it can assign a
	/// template and then drive the load, activate and deactivate calls on the same object.
	/// </summary>
	public class ctlFoerderVorlage_15 : UserControl , IViewerVorlage , IViewer 
	{
		/// <summary>
		/// Holds whatever the host assigns; every handler reaches it through Vorlage, so it must be
		/// a FoerderVorlage_15 before OnViewerActivate or any event runs.
		/// </summary>
		private object vorlage;
		/// <summary>
		/// InitializeComponent never assigns it, so it stays null and the null check in Dispose
		/// skips it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnergiezuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEnergiezuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergiezuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbm2;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetragprom2;
		/// <summary>
		/// Group box that holds every other control; the user control itself adds only this box.
		/// </summary>
		private System.Windows.Forms.GroupBox gb;
		/// <summary>
		/// Shared by two messages, the shortened-term note and the burden warning; SetOtherValues
		/// decides which one shows and whether the label is visible.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbVerkuerzteLZ;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbRate;
		/// <summary>
		/// Cleared at the start of each non-negative branch in SetOtherValues, so the minimum-grant
		/// warning disappears once the grant is zero or at least 3.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
		protected System.Windows.Forms.PictureBox picBox;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbBelastung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbmtlBelastung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
		/// <summary>
		/// Caption flips between "mtl. Zuschuss" and "verstärkte Rate" depending on the sign of the
		/// computed grant.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbAZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbDarlehen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbDarlehen;
		/// <summary>
		/// Created with the control but gets its texts only in SetToolTips, which OnViewerLoad
		/// calls.
		/// </summary>
		private ToolTip tt = new ToolTip();

		public ctlFoerderVorlage_15()
		{
			InitializeComponent();			
		}

		#region IViewerVorlage Members

		/// <summary>
		/// Returns the control itself, so the host reaches the IViewer calls through the same
		/// object it assigned the template to.
		/// </summary>
		public IViewer Context
		{
			get { return this;}
		}

		/// <summary>
		/// Storing a template here does not refresh any box; the values appear only when
		/// OnViewerActivate runs.
		/// </summary>
		public object FoerderVorlage
		{
			get{return this.vorlage ;}
			set{this.vorlage = value ;}
		}

		private FoerderVorlage_15 Vorlage
		{
			// The as-cast yields null for any other object type, and callers dereference the
			// result without a check.
			get{return FoerderVorlage as FoerderVorlage_15;}
		}

		/// <summary>
		/// Copies the stored floor area, term and interest rate into the boxes first, then derives
		/// everything else from them; always reports success.
		/// </summary>
		public bool OnViewerActivate()
		{
			// If OnViewerLoad has already attached the handlers and setting Value changes the
			// text, the term and rate assignments raise their TextChanged handlers. Those handlers
			// write the values back into the template and run SetOtherValues before the explicit
			// call below.
			this.tbNutzflaeche.Value = this.Vorlage.Stichtag.FoerderNutzflaeche;
			this.tbLaufzeit.Value = this.Vorlage.Laufzeit;
			this.tbZinssatz.Value = this.Vorlage.Zinssatz;

			SetOtherValues();
	
			return true;
		}

		/// <summary>
		/// Validate must run before IsValid is read so the result reflects the values entered on
		/// this panel; a false result lets the host keep the panel open.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			this.Vorlage.Validate();
			return this.Vorlage.IsValid;
		}

		/// <summary>
		/// Handlers are added with += and never removed, so each call attaches another set of them.
		/// </summary>
		public bool OnViewerLoad()
		{
			// Sets the tooltips and the "money" image from the resource assembly before the
			// handlers are attached.
			SetToolTips();
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money") ;

			this.tbEnergiezuschlag.TextChanged += new EventHandler(tbEnergiezuschlag_TextChanged);
			this.tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
			this.tbZinssatz.TextChanged += new EventHandler(tbZinssatz_TextChanged);

			this.pbEnergiezuschlag.Click +=new EventHandler(pbEnergiezuschlag_Click);
			this.pbLaufzeit.Click += new EventHandler(pbLaufzeit_Click);
			this.pbZinssatz.Click += new EventHandler(pbZinssatz_Click);
			this.pbRate.Click +=new EventHandler(pbRate_Click);
			// Hooked up last; SetOtherValues writes tbRate, so once this handler exists a
			// recalculation can store the computed rate back into the template as Rate.
			this.tbRate.TextChanged += new EventHandler(tbRate_TextChanged);
			return true;
		}

		#endregion 

		/// <summary>
		/// Recomputes every derived box from the template in a fixed order: loan, energy bonus,
		/// subsidy amount, rate, grant, burden, then the warnings.
		/// </summary>
		protected void SetOtherValues()
		{
			decimal vRate = 0 ;
			decimal vZuschuss = 0;

			// The loan, subsidy amount and rate calls all take Darlehenfaktor, so a change to that
			// factor moves each of these figures together.
			this.tbDarlehen.Value = this.Vorlage.Stichtag.GetDarlehen(this.Vorlage.Darlehenfaktor) ;
			// Assigning this box can raise tbEnergiezuschlag_TextChanged. That handler recomputes
			// the energy bonus and the subsidy amount from the same template calls, so it writes
			// the same values again.
			this.tbEnergiezuschlag.Value = this.Vorlage.Stichtag.GetOekoFoerderung() ;
			this.tbFoerderhoehe.Value = this.Vorlage.Stichtag.GetFoerderhoehe(this.Vorlage.Darlehenfaktor) ;
			// The rate is computed once and reused for the grant, so the box and the grant always
			// rest on the same value.
			vRate = this.Vorlage.Stichtag.GetRate(this.Vorlage.ZinsenUndRaten, this.Vorlage.Darlehenfaktor, true );
			// If this assignment changes the text, tbRate_TextChanged stores vRate as the
			// template's Rate and calls SetOtherValues again. The repeated pass writes the same
			// rate, so no further text change follows.
			this.tbRate.Value = vRate ;
			// The grant depends on the rate just computed and on the income's FoerderbareSumme.
			// The burden on the next line is computed separately from ZinsenUndRaten rather than
			// from vRate.
			vZuschuss = this.Vorlage.Stichtag.GetZuschuss(vRate , this.Vorlage.Darlehenfaktor , this.Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
			this.tbBelastung.Value = this.Vorlage.Stichtag.GetBelastung(this.Vorlage.ZinsenUndRaten, this.Vorlage.Darlehenfaktor, true, this.Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
			// The per-m² figure comes from GetFoerdersatz, formatted with two decimals, and
			// replaces the designer's placeholder caption.
			this.lbFoerderbetragprom2.Text = string.Format("Förderhöhe {0} pro m²", Format.Betrag(this.Vorlage.Stichtag.GetFoerdersatz(this.Vorlage.Darlehenfaktor), 2));
			// A negative grant means the payment exceeds the regular rate; the label switches to
			// the increased-rate wording and reports the shortened term from Restlaufzeit, rounded
			// to whole months.
			if (vZuschuss < 0)
			{
				this.lbAZuschuss.Text = "verstärkte Rate";
				// The minimum-grant warning does not apply to an increased rate, so it is cleared.
				this.lbZuschuss.Text = "";
				this.lbVerkuerzteLZ.Text = string.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten.",Format.Betrag(Vorlage.Restlaufzeit ,0));
				this.lbVerkuerzteLZ.Visible = true;
			}
			else
			{
				this.lbZuschuss.Text = "";
				// Grants strictly between 0 and 3 are shown as 0 with a warning. For example, 2.50
				// becomes 0, while exactly 3.00 is kept.
				if ((vZuschuss > 0)&&(vZuschuss < 3))
				{
					this.lbZuschuss.Text = "Der monatl. Zuschuss muss mind. 3€ betragen, damit er gewährt wird!";
					vZuschuss = 0;	
				}
				this.lbAZuschuss.Text = "mtl. Zuschuss";
				this.lbVerkuerzteLZ.Visible = false;
			}

			// Only the magnitude is displayed; for example, -12.40 appears as 12.40 under the
			// "verstärkte Rate" label.
			if (vZuschuss < 0)
			{
				vZuschuss = vZuschuss *(-1);
			}
			this.tbZuschuss.Value = vZuschuss;

			// Runs last so the burden warning overwrites any shortened-term text in the same label
			// and makes it visible even when the grant is positive.
			if (this.tbBelastung.Value > this.Vorlage.Stichtag.GetZumutbarerAufwand(this.Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme))
			{
				this.lbVerkuerzteLZ.Visible = true ;
				this.lbVerkuerzteLZ.Text = string.Format("Die Belastung ist höher als der zumutbare Aufwand!");
			} 
		}

		/// <summary>
		/// Gives each box and button a German hint. The three buttons with Visible false in the
		/// designer still receive one.
		/// </summary>
		private void SetToolTips()
		{
			this.tt.SetToolTip(this.tbBelastung,"Höhe der monatlichen Belastung");
			this.tt.SetToolTip(this.tbDarlehen,"Höhe des Darlehens");
			this.tt.SetToolTip(this.tbEnergiezuschlag,"Höhe des Energiezuschlags");
			this.tt.SetToolTip(this.tbFoerderhoehe,"Höhe der Förderung");
			this.tt.SetToolTip(this.tbLaufzeit,"Laufzeit");
			this.tt.SetToolTip(this.tbNutzflaeche,"Förderbare Nutzfläche");
			this.tt.SetToolTip(this.tbRate,"monatliche Rate");
			this.tt.SetToolTip(this.tbZinssatz,"Zinssatz") ;
			this.tt.SetToolTip(this.tbZuschuss,"monatlicher Zuschuss");
			this.tt.SetToolTip(this.pbEnergiezuschlag,"Berechnen des Energiezuschlags");
			this.tt.SetToolTip(this.pbLaufzeit,"Standardlaufzeit");
			this.tt.SetToolTip(this.pbZinssatz,"Standardzinssatz");
			this.tt.SetToolTip(this.pbRate,"Berechnung der Rate");
		}

		#region Events
		/// <summary>
		/// Refreshes only the energy bonus and subsidy amount, not the full recalculation.
		/// </summary>
		private void tbEnergiezuschlag_TextChanged(object sender, EventArgs e)
		{
			// The bonus and the subsidy amount come from template calls that ignore the box's
			// text, so this handler cannot change them by editing the box.
			this.tbEnergiezuschlag.Value = this.Vorlage.Stichtag.GetOekoFoerderung();
			this.tbFoerderhoehe.Value = this.Vorlage.Stichtag.GetFoerderhoehe(this.Vorlage.Darlehenfaktor) ;
		}
		private void tbLaufzeit_TextChanged(object sender, EventArgs e)
		{
			// The cast drops any fraction; for example, 25.7 years is stored as 25.
			this.Vorlage.Laufzeit = (int)this.tbLaufzeit.Value;
			// Runs the full recalculation, because the term feeds the rate, the grant and the
			// burden.
			SetOtherValues();
		}
		private void tbZinssatz_TextChanged(object sender, EventArgs e)
		{
			// Stored unrounded; the box itself shows three decimal places.
			this.Vorlage.Zinssatz = this.tbZinssatz.Value ;
			SetOtherValues();
		}
		/// <summary>
		/// The dialog edits the Stichtag's OekoVorlage directly; the bonus box is refreshed only on
		/// OK, but a full recalculation follows either way.
		/// </summary>
		private void pbEnergiezuschlag_Click(object sender,EventArgs e)
		{
			DlgOeko dlg = null;
			dlg = new DlgOeko() ;
			// Handing over the Stichtag's own OekoVorlage lets the dialog's edits reach
			// GetOekoFoerderung without any copy step here.
			dlg.Vorlage = this.Vorlage.Stichtag.OekoVorlage;
			if(dlg.ShowDialog() == DialogResult.OK )
			{
				this.tbEnergiezuschlag.Value = this.Vorlage.Stichtag.GetOekoFoerderung();
			}
			dlg.Dispose();
			
			// Runs after the dialog is disposed, so even a cancelled dialog still leads to a
			// recalculation from whatever state the OekoVorlage is in.
			SetOtherValues();
		}
		/// <summary>
		/// Puts the Stichtag's default term into the box.
		/// </summary>
		private void pbLaufzeit_Click(object sender,EventArgs e)
		{
			// Setting the box triggers tbLaufzeit_TextChanged, which stores the default term in
			// the template and recalculates. This button starts hidden in the designer.
			this.tbLaufzeit.Value = this.Vorlage.Stichtag.WartungLaufzeit;
		}
		/// <summary>
		/// Puts the Stichtag's default interest rate into the box.
		/// </summary>
		private void pbZinssatz_Click(object sender,EventArgs e)
		{
			// Setting the box triggers tbZinssatz_TextChanged, which stores the default rate in
			// the template and recalculates. This button starts hidden in the designer.
			this.tbZinssatz.Value = this.Vorlage.Stichtag.WartungZinssatz ;
		}
		/// <summary>
		/// Replaces whatever rate is in the box with the one computed from the current term and
		/// interest rate.
		/// </summary>
		private void pbRate_Click(object sender, EventArgs e)
		{
			// The assignment triggers tbRate_TextChanged, which copies the computed rate into the
			// template and recalculates. This button starts hidden in the designer.
			this.tbRate.Value = this.Vorlage.Stichtag.GetRate(this.Vorlage.ZinsenUndRaten,this.Vorlage.Darlehenfaktor, true) ;
		}
		private  void tbRate_TextChanged(object sender,EventArgs e)
		{
			// The typed rate goes into the template first, so SetOtherValues derives grant and
			// burden from it.
			this.Vorlage.Rate = this.tbRate.Value ;
			SetOtherValues();
		}
		#endregion

		#region Erster Teil

		/// <summary>
		/// Disposes the designer container only on an explicit Dispose, not during finalization,
		/// then lets the base class release the child controls.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The tooltip is created in the field initializer rather than in the designer
				// container, so it has to be disposed here on its own.
				tt.Dispose();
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
			this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbm2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbNutzflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderflaeche = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.lbFoerderbetragprom2 = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb = new System.Windows.Forms.GroupBox();
			this.lbVerkuerzteLZ = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.picBox = new System.Windows.Forms.PictureBox();
			this.tbBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbmtlBelastung = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbAZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbRate = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.pbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbDarlehen = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.gb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
			this.SuspendLayout();
			// 
			// tbZinssatz
			// 
			this.tbZinssatz.CurrencyDecimalDigits = 3;
			this.tbZinssatz.CurrencyDecimalSeparator = ",";
			this.tbZinssatz.CurrencyGroupSeparator = ".";
			this.tbZinssatz.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZinssatz.ForeColor = System.Drawing.Color.Black;
			this.tbZinssatz.Location = new System.Drawing.Point(284, 114);
			this.tbZinssatz.Name = "tbZinssatz";
			this.tbZinssatz.NegativeColor = System.Drawing.Color.Red;
			this.tbZinssatz.NumberDigits = 6;
			this.tbZinssatz.PositiveColor = System.Drawing.Color.Black;
			this.tbZinssatz.ReadOnly = true;
			this.tbZinssatz.Size = new System.Drawing.Size(40, 20);
			this.tbZinssatz.TabIndex = 16;
			this.tbZinssatz.Text = "0,000";
			this.tbZinssatz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZinssatz.Value = new Decimal(new int[] {
															  0,
															  0,
															  0,
															  196608});
			// 
			// lbZinssatz
			// 
			this.lbZinssatz.Location = new System.Drawing.Point(208, 112);
			this.lbZinssatz.Name = "lbZinssatz";
			this.lbZinssatz.Size = new System.Drawing.Size(74, 23);
			this.lbZinssatz.TabIndex = 15;
			this.lbZinssatz.Text = "Zinssatz in %";
			this.lbZinssatz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbLaufzeit
			// 
			this.tbLaufzeit.CurrencyDecimalDigits = 0;
			this.tbLaufzeit.CurrencyDecimalSeparator = ",";
			this.tbLaufzeit.CurrencyGroupSeparator = ".";
			this.tbLaufzeit.CurrencyGroupSizes = new int[] {
															   3};
			this.tbLaufzeit.ForeColor = System.Drawing.Color.Black;
			this.tbLaufzeit.Location = new System.Drawing.Point(108, 112);
			this.tbLaufzeit.Name = "tbLaufzeit";
			this.tbLaufzeit.NegativeColor = System.Drawing.Color.Red;
			this.tbLaufzeit.NumberDigits = 3;
			this.tbLaufzeit.PositiveColor = System.Drawing.Color.Black;
			this.tbLaufzeit.ReadOnly = true;
			this.tbLaufzeit.Size = new System.Drawing.Size(36, 20);
			this.tbLaufzeit.TabIndex = 13;
			this.tbLaufzeit.Text = "0";
			this.tbLaufzeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbLaufzeit.Value = new Decimal(new int[] {
															  0,
															  0,
															  0,
															  0});
			// 
			// lbLaufzeit
			// 
			this.lbLaufzeit.Location = new System.Drawing.Point(6, 110);
			this.lbLaufzeit.Name = "lbLaufzeit";
			this.lbLaufzeit.Size = new System.Drawing.Size(94, 23);
			this.lbLaufzeit.TabIndex = 12;
			this.lbLaufzeit.Text = "Laufzeit in Jahren";
			this.lbLaufzeit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbFoerderhoehe
			// 
			this.tbFoerderhoehe.CurrencyDecimalDigits = 2;
			this.tbFoerderhoehe.CurrencyDecimalSeparator = ",";
			this.tbFoerderhoehe.CurrencyGroupSeparator = ".";
			this.tbFoerderhoehe.CurrencyGroupSizes = new int[] {
																   3};
			this.tbFoerderhoehe.ForeColor = System.Drawing.Color.Black;
			this.tbFoerderhoehe.Location = new System.Drawing.Point(108, 88);
			this.tbFoerderhoehe.Name = "tbFoerderhoehe";
			this.tbFoerderhoehe.NegativeColor = System.Drawing.Color.Red;
			this.tbFoerderhoehe.NumberDigits = 9;
			this.tbFoerderhoehe.PositiveColor = System.Drawing.Color.Black;
			this.tbFoerderhoehe.ReadOnly = true;
			this.tbFoerderhoehe.Size = new System.Drawing.Size(100, 20);
			this.tbFoerderhoehe.TabIndex = 11;
			this.tbFoerderhoehe.TabStop = false;
			this.tbFoerderhoehe.Text = "0,00";
			this.tbFoerderhoehe.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFoerderhoehe.Value = new Decimal(new int[] {
																  0,
																  0,
																  0,
																  131072});
			// 
			// lbFoerderhoehe
			// 
			this.lbFoerderhoehe.Location = new System.Drawing.Point(6, 86);
			this.lbFoerderhoehe.Name = "lbFoerderhoehe";
			this.lbFoerderhoehe.Size = new System.Drawing.Size(100, 23);
			this.lbFoerderhoehe.TabIndex = 10;
			this.lbFoerderhoehe.Text = "Förderhöhe";
			this.lbFoerderhoehe.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbEnergiezuschlag
			// 
			this.pbEnergiezuschlag.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbEnergiezuschlag.Location = new System.Drawing.Point(210, 66);
			this.pbEnergiezuschlag.Name = "pbEnergiezuschlag";
			this.pbEnergiezuschlag.Size = new System.Drawing.Size(18, 20);
			this.pbEnergiezuschlag.TabIndex = 9;
			this.pbEnergiezuschlag.Text = "<";
			// 
			// tbEnergiezuschlag
			// 
			this.tbEnergiezuschlag.CurrencyDecimalDigits = 2;
			this.tbEnergiezuschlag.CurrencyDecimalSeparator = ",";
			this.tbEnergiezuschlag.CurrencyGroupSeparator = ".";
			this.tbEnergiezuschlag.CurrencyGroupSizes = new int[] {
																	  3};
			this.tbEnergiezuschlag.ForeColor = System.Drawing.Color.Black;
			this.tbEnergiezuschlag.Location = new System.Drawing.Point(108, 64);
			this.tbEnergiezuschlag.Name = "tbEnergiezuschlag";
			this.tbEnergiezuschlag.NegativeColor = System.Drawing.Color.Red;
			this.tbEnergiezuschlag.NumberDigits = 9;
			this.tbEnergiezuschlag.PositiveColor = System.Drawing.Color.Black;
			this.tbEnergiezuschlag.ReadOnly = true;
			this.tbEnergiezuschlag.Size = new System.Drawing.Size(100, 20);
			this.tbEnergiezuschlag.TabIndex = 8;
			this.tbEnergiezuschlag.TabStop = false;
			this.tbEnergiezuschlag.Text = "0,00";
			this.tbEnergiezuschlag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEnergiezuschlag.Value = new Decimal(new int[] {
																	 0,
																	 0,
																	 0,
																	 131072});
			// 
			// lbEnergiezuschlag
			// 
			this.lbEnergiezuschlag.Location = new System.Drawing.Point(6, 62);
			this.lbEnergiezuschlag.Name = "lbEnergiezuschlag";
			this.lbEnergiezuschlag.Size = new System.Drawing.Size(100, 23);
			this.lbEnergiezuschlag.TabIndex = 7;
			this.lbEnergiezuschlag.Text = "Energiezuschlag";
			this.lbEnergiezuschlag.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbm2
			// 
			this.lbm2.Location = new System.Drawing.Point(158, 18);
			this.lbm2.Name = "lbm2";
			this.lbm2.Size = new System.Drawing.Size(20, 20);
			this.lbm2.TabIndex = 3;
			this.lbm2.Text = "m²";
			this.lbm2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbNutzflaeche
			// 
			this.tbNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
																  3};
			this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.Location = new System.Drawing.Point(108, 18);
			this.tbNutzflaeche.Name = "tbNutzflaeche";
			this.tbNutzflaeche.NegativeColor = System.Drawing.Color.Red;
			this.tbNutzflaeche.NumberDigits = 5;
			this.tbNutzflaeche.PositiveColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.ReadOnly = true;
			this.tbNutzflaeche.Size = new System.Drawing.Size(46, 20);
			this.tbNutzflaeche.TabIndex = 2;
			this.tbNutzflaeche.TabStop = false;
			this.tbNutzflaeche.Text = "0,00";
			this.tbNutzflaeche.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbNutzflaeche.Value = new Decimal(new int[] {
																 0,
																 0,
																 0,
																 131072});
			// 
			// lbFoerderflaeche
			// 
			this.lbFoerderflaeche.Location = new System.Drawing.Point(6, 16);
			this.lbFoerderflaeche.Name = "lbFoerderflaeche";
			this.lbFoerderflaeche.Size = new System.Drawing.Size(94, 23);
			this.lbFoerderflaeche.TabIndex = 1;
			this.lbFoerderflaeche.Text = "förderbare Fläche";
			this.lbFoerderflaeche.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFoerderbetragprom2
			// 
			this.lbFoerderbetragprom2.Location = new System.Drawing.Point(214, 40);
			this.lbFoerderbetragprom2.Name = "lbFoerderbetragprom2";
			this.lbFoerderbetragprom2.Size = new System.Drawing.Size(150, 23);
			this.lbFoerderbetragprom2.TabIndex = 6;
			this.lbFoerderbetragprom2.Text = "1.000,00 pro m² Nutzfläche";
			this.lbFoerderbetragprom2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gb
			// 
			this.gb.Controls.Add(this.lbVerkuerzteLZ);
			this.gb.Controls.Add(this.pbRate);
			this.gb.Controls.Add(this.lbZuschuss);
			this.gb.Controls.Add(this.picBox);
			this.gb.Controls.Add(this.tbBelastung);
			this.gb.Controls.Add(this.lbmtlBelastung);
			this.gb.Controls.Add(this.tbZuschuss);
			this.gb.Controls.Add(this.lbAZuschuss);
			this.gb.Controls.Add(this.tbRate);
			this.gb.Controls.Add(this.lbRate);
			this.gb.Controls.Add(this.pbZinssatz);
			this.gb.Controls.Add(this.pbLaufzeit);
			this.gb.Controls.Add(this.tbZinssatz);
			this.gb.Controls.Add(this.lbZinssatz);
			this.gb.Controls.Add(this.tbLaufzeit);
			this.gb.Controls.Add(this.lbLaufzeit);
			this.gb.Controls.Add(this.tbFoerderhoehe);
			this.gb.Controls.Add(this.lbFoerderhoehe);
			this.gb.Controls.Add(this.pbEnergiezuschlag);
			this.gb.Controls.Add(this.tbEnergiezuschlag);
			this.gb.Controls.Add(this.lbEnergiezuschlag);
			this.gb.Controls.Add(this.lbm2);
			this.gb.Controls.Add(this.tbNutzflaeche);
			this.gb.Controls.Add(this.lbFoerderflaeche);
			this.gb.Controls.Add(this.lbFoerderbetragprom2);
			this.gb.Controls.Add(this.tbDarlehen);
			this.gb.Controls.Add(this.lbDarlehen);
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(378, 256);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// lbVerkuerzteLZ
			// 
			this.lbVerkuerzteLZ.ForeColor = System.Drawing.Color.Blue;
			this.lbVerkuerzteLZ.Location = new System.Drawing.Point(6, 208);
			this.lbVerkuerzteLZ.Name = "lbVerkuerzteLZ";
			this.lbVerkuerzteLZ.Size = new System.Drawing.Size(362, 23);
			this.lbVerkuerzteLZ.TabIndex = 25;
			this.lbVerkuerzteLZ.Text = "Die verstärkte Rate führt zu einer verkürzten Laufzeit von: 0 Monaten";
			this.lbVerkuerzteLZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbVerkuerzteLZ.Visible = false;
			// 
			// pbRate
			// 
			this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbRate.Location = new System.Drawing.Point(212, 136);
			this.pbRate.Name = "pbRate";
			this.pbRate.Size = new System.Drawing.Size(18, 20);
			this.pbRate.TabIndex = 20;
			this.pbRate.Text = "<";
			this.pbRate.Visible = false;
			// 
			// lbZuschuss
			// 
			this.lbZuschuss.ForeColor = System.Drawing.Color.Blue;
			this.lbZuschuss.Location = new System.Drawing.Point(6, 230);
			this.lbZuschuss.Name = "lbZuschuss";
			this.lbZuschuss.Size = new System.Drawing.Size(328, 23);
			this.lbZuschuss.TabIndex = 26;
			this.lbZuschuss.Text = "Der Zuschuss muss mind. 3 € betragen, damit er gewährt wird!";
			this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(250, 140);
			this.picBox.Name = "picBox";
			this.picBox.Size = new System.Drawing.Size(64, 64);
			this.picBox.TabIndex = 23;
			this.picBox.TabStop = false;
			// 
			// tbBelastung
			// 
			this.tbBelastung.CurrencyDecimalDigits = 2;
			this.tbBelastung.CurrencyDecimalSeparator = ",";
			this.tbBelastung.CurrencyGroupSeparator = ".";
			this.tbBelastung.CurrencyGroupSizes = new int[] {
																3};
			this.tbBelastung.ForeColor = System.Drawing.Color.Black;
			this.tbBelastung.Location = new System.Drawing.Point(108, 180);
			this.tbBelastung.Name = "tbBelastung";
			this.tbBelastung.NegativeColor = System.Drawing.Color.Red;
			this.tbBelastung.NumberDigits = 9;
			this.tbBelastung.PositiveColor = System.Drawing.Color.Black;
			this.tbBelastung.ReadOnly = true;
			this.tbBelastung.Size = new System.Drawing.Size(100, 20);
			this.tbBelastung.TabIndex = 24;
			this.tbBelastung.TabStop = false;
			this.tbBelastung.Text = "0,00";
			this.tbBelastung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbBelastung.Value = new Decimal(new int[] {
															   0,
															   0,
															   0,
															   131072});
			// 
			// lbmtlBelastung
			// 
			this.lbmtlBelastung.Location = new System.Drawing.Point(6, 180);
			this.lbmtlBelastung.Name = "lbmtlBelastung";
			this.lbmtlBelastung.Size = new System.Drawing.Size(100, 23);
			this.lbmtlBelastung.TabIndex = 23;
			this.lbmtlBelastung.Text = "mtl. Belastung";
			this.lbmtlBelastung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(108, 158);
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
			this.tbZuschuss.TabIndex = 22;
			this.tbZuschuss.TabStop = false;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new Decimal(new int[] {
															  0,
															  0,
															  0,
															  131072});
			// 
			// lbAZuschuss
			// 
			this.lbAZuschuss.Location = new System.Drawing.Point(6, 156);
			this.lbAZuschuss.Name = "lbAZuschuss";
			this.lbAZuschuss.Size = new System.Drawing.Size(100, 23);
			this.lbAZuschuss.TabIndex = 21;
			this.lbAZuschuss.Text = "mtl. Zuschuss";
			this.lbAZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbRate
			// 
			this.tbRate.CurrencyDecimalDigits = 2;
			this.tbRate.CurrencyDecimalSeparator = ",";
			this.tbRate.CurrencyGroupSeparator = ".";
			this.tbRate.CurrencyGroupSizes = new int[] {
														   3};
			this.tbRate.ForeColor = System.Drawing.Color.Black;
			this.tbRate.Location = new System.Drawing.Point(108, 136);
			this.tbRate.Name = "tbRate";
			this.tbRate.NegativeColor = System.Drawing.Color.Red;
			this.tbRate.NumberDigits = 9;
			this.tbRate.PositiveColor = System.Drawing.Color.Black;
			this.tbRate.ReadOnly = true;
			this.tbRate.Size = new System.Drawing.Size(100, 20);
			this.tbRate.TabIndex = 19;
			this.tbRate.Text = "0,00";
			this.tbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbRate.Value = new Decimal(new int[] {
														  0,
														  0,
														  0,
														  131072});
			// 
			// lbRate
			// 
			this.lbRate.Location = new System.Drawing.Point(6, 134);
			this.lbRate.Name = "lbRate";
			this.lbRate.Size = new System.Drawing.Size(100, 23);
			this.lbRate.TabIndex = 18;
			this.lbRate.Text = "mtl. Rate";
			this.lbRate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pbZinssatz
			// 
			this.pbZinssatz.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbZinssatz.Location = new System.Drawing.Point(326, 114);
			this.pbZinssatz.Name = "pbZinssatz";
			this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
			this.pbZinssatz.TabIndex = 17;
			this.pbZinssatz.Text = "<";
			this.pbZinssatz.Visible = false;
			// 
			// pbLaufzeit
			// 
			this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbLaufzeit.Location = new System.Drawing.Point(146, 112);
			this.pbLaufzeit.Name = "pbLaufzeit";
			this.pbLaufzeit.Size = new System.Drawing.Size(18, 20);
			this.pbLaufzeit.TabIndex = 14;
			this.pbLaufzeit.Text = "<";
			this.pbLaufzeit.Visible = false;
			// 
			// tbDarlehen
			// 
			this.tbDarlehen.CurrencyDecimalDigits = 2;
			this.tbDarlehen.CurrencyDecimalSeparator = ",";
			this.tbDarlehen.CurrencyGroupSeparator = ".";
			this.tbDarlehen.CurrencyGroupSizes = new int[] {
															   3};
			this.tbDarlehen.ForeColor = System.Drawing.Color.Black;
			this.tbDarlehen.Location = new System.Drawing.Point(108, 40);
			this.tbDarlehen.Name = "tbDarlehen";
			this.tbDarlehen.NegativeColor = System.Drawing.Color.Red;
			this.tbDarlehen.NumberDigits = 9;
			this.tbDarlehen.PositiveColor = System.Drawing.Color.Black;
			this.tbDarlehen.ReadOnly = true;
			this.tbDarlehen.Size = new System.Drawing.Size(100, 20);
			this.tbDarlehen.TabIndex = 5;
			this.tbDarlehen.TabStop = false;
			this.tbDarlehen.Text = "0,00";
			this.tbDarlehen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbDarlehen.Value = new Decimal(new int[] {
															  0,
															  0,
															  0,
															  131072});
			// 
			// lbDarlehen
			// 
			this.lbDarlehen.Location = new System.Drawing.Point(6, 38);
			this.lbDarlehen.Name = "lbDarlehen";
			this.lbDarlehen.Size = new System.Drawing.Size(70, 23);
			this.lbDarlehen.TabIndex = 4;
			this.lbDarlehen.Text = "Darlehen";
			this.lbDarlehen.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ctlFoerderVorlage_15
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gb);
			this.Name = "ctlFoerderVorlage_15";
			this.Size = new System.Drawing.Size(387, 263);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
