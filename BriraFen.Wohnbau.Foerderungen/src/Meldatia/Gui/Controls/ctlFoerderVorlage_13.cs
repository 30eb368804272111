/*
 * Shows the subsidy figures of one FoerderVorlage_13 in a Windows Forms panel and keeps them in
 * step with that template. The host assigns FoerderVorlage first. It then calls OnViewerLoad once
 * to attach tooltips, the image and the event handlers, OnViewerActivate to copy area, term and
 * interest rate into the boxes, and OnViewerDeactivate to validate. Each edit or button click
 * writes the changed value back into the template and calls SetOtherValues. SetOtherValues asks
 * the template's Stichtag for loan, bonus, subsidy amount, instalment, grant and burden, then sets
 * the warning labels.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
//
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
//
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Dialogs;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	/// <summary>
	/// Zusammenfassung für ctlFoerderVorlage_13.
	/// </summary>
	public class ctlFoerderVorlage_13 : System.Windows.Forms.UserControl, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewerVorlage, BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer 
	{
		
		/// <summary>
		/// Holds whatever the host assigned. Every handler reads it through Vorlage, so it must be
		/// a FoerderVorlage_13 before OnViewerActivate or any event runs.
		/// </summary>
		private object vorlage;
		/// <summary>
		/// Of the numeric boxes, only tbLaufzeit, tbZinssatz and tbRate have change handlers that
		/// write back into the template; the others are outputs that SetOtherValues overwrites on
		/// every pass.
		/// </summary>
		protected XNumericTextBox tbZinssatz;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZinssatz;

		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbLaufzeit;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFoerderhoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderhoehe;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnergiezuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEnergiezuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbEnergiezuschlag;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel SquareMetersLabel;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbNutzflaeche;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderflaeche;
		/// <summary>
		/// Its designer text is a placeholder that SetOtherValues replaces with the
		/// per-square-metre rate.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbFoerderbetragprom2;
		/// <summary>
		/// Holds every child control; the user control itself contains only this group box.
		/// </summary>
		private System.Windows.Forms.GroupBox gb;
		// Tooltips
		private ToolTip tt = new ToolTip();
		/// <summary>
		/// Shared by the shortened-term text and the burden warning; the later burden check in
		/// SetOtherValues may overwrite the first text.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbVerkuerzteLZ;
		protected XButton pbRate;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
		/// <summary>
		/// Left empty by the designer; OnViewerLoad loads its image.
		/// </summary>
		protected System.Windows.Forms.PictureBox picBox;
		protected XNumericTextBox tbBelastung;
		protected XLabel lbmtlBelastung;
		/// <summary>
		/// After SetOtherValues it holds a non-negative amount, and lbAZuschuss tells whether that
		/// amount is a grant or an increased payment.
		/// </summary>
		protected XNumericTextBox tbZuschuss;
		protected XLabel lbAZuschuss;
		protected XNumericTextBox tbRate;
		protected XLabel lbRate;
		protected XButton pbZinssatz;
		protected XButton pbLaufzeit;
		/// <summary>
		/// Shows the loan from GetDarlehen and is never written back into the template.
		/// </summary>
		protected XNumericTextBox tbDarlehen;
		protected XLabel lbDarlehen;
		/// <summary> 
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls; no template, image, tooltip or handler exists until the host
		/// sets FoerderVorlage and calls OnViewerLoad.
		/// </summary>
		public ctlFoerderVorlage_13()
		{
			// Dieser Aufruf ist für den Windows Form-Designer erforderlich.
			InitializeComponent();
		}

		#region IControlVorlage Member
	

		/// <summary>
		/// The control serves as its own IViewer, so the context is always this instance.
		/// </summary>
		public BriraFen.Wohnbau.Utility.Windows.Interfaces.IViewer Context
		{
			get
			{
				return this;
			}
		}

		
		public object FoerderVorlage
		{
			get
			{
				return vorlage;
			}
			set
			{
				// The setter stores the object without a type check or refresh, so the boxes show
				// the new template only after the next OnViewerActivate or change event.
				vorlage = value;
				
			}
		}

		/// <summary>
		/// The as cast yields null when FoerderVorlage is unset or of another type, and every
		/// member dereferencing it then throws NullReferenceException.
		/// </summary>
		private FoerderVorlage_13 Vorlage
		{
			get
			{
				return FoerderVorlage as FoerderVorlage_13;
			}
		}
		

		#endregion

		#region IViewer Member

		/// <summary>
		/// Term and rate come from the template, while the eligible area comes from its Stichtag.
		/// The final SetOtherValues call refreshes the derived boxes even when setting these values
		/// raises no change event.
		/// </summary>
		public bool OnViewerActivate()
		{
			// Maßgebliche Eigenschaften des Angebotes an GUI zuweisen
			tbNutzflaeche.Value = Vorlage.Stichtag.FoerderNutzflaeche;
			// Once OnViewerLoad has attached the handlers, a changed term here runs
			// tbLaufzeit_TextChanged, which stores the box value and calls SetOtherValues before
			// the interest rate below has been copied.
			tbLaufzeit.Value    = Vorlage.Laufzeit;
			// Setting the interest box likewise runs tbZinssatz_TextChanged when its text changes.
			tbZinssatz.Value    = Vorlage.Zinssatz;
			SetOtherValues();
			return true;
		}
		

		/// <summary>
		/// The return value is the template's IsValid after Validate has run on its current values.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			return Vorlage.IsValid; 
		}

		/// <summary>
		/// Each call adds another subscription to every event, so calling it twice would run each
		/// handler twice per change.
		/// </summary>
		public bool OnViewerLoad()
		{
			SetToolTips();
			picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images","money");

			tbEnergiezuschlag.TextChanged				  += new EventHandler(tbEnergiezuschlag_TextChanged);
			tbLaufzeit.TextChanged                        += new EventHandler(tbLaufzeit_TextChanged);
			tbZinssatz.TextChanged                        += new EventHandler(tbZinssatz_TextChanged);
			pbEnergiezuschlag.Click                       += new EventHandler(pbEnergiezuschlag_Click);
			pbLaufzeit.Click                              += new EventHandler(pbLaufzeit_Click);
			pbZinssatz.Click                              += new EventHandler(pbZinssatz_Click);			
			pbRate.Click								  += new EventHandler(pbRate_Click);  
			// tbRate's handler makes the box the source of Vorlage.Rate, so whenever its text
			// changes, the value written by pbRate_Click or by SetOtherValues also ends up in the
			// template.
			tbRate.TextChanged							  += new EventHandler(tbRate_TextChanged); 
			return true;
		}
		#endregion
		

		#region Evt
		/// <summary>
		/// The step order matters because GetZuschuss needs the instalment computed just before it.
		/// The loan factor is passed to every Stichtag calculation so all boxes use the same
		/// factor.
		/// </summary>
		protected virtual void SetOtherValues()
		{
			// Both start at zero and are overwritten before use; zuschuss may then be changed by
			// the minimum and sign rules before it reaches the box.
			Decimal rate   = 0;
			Decimal zuschuss = 0;

			
			tbDarlehen.Value = Vorlage.Stichtag.GetDarlehen(Vorlage.Darlehenfaktor);	
			// The eco bonus is read from the Stichtag without the loan factor.
			tbEnergiezuschlag.Value   = Vorlage.Stichtag.GetOekoFoerderung();
			tbFoerderhoehe.Value      = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.Darlehenfaktor);
			rate   = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
			   
			// If this changes tbRate's text, tbRate_TextChanged runs and calls SetOtherValues
			// again from inside this pass, with Vorlage.Rate set to the computed instalment.
			tbRate.Value = rate;

			// The grant depends on the instalment above and on the income sum eligible for
			// subsidy.
			zuschuss = Vorlage.Stichtag.GetZuschuss(rate, Vorlage.Darlehenfaktor, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);


			// The burden takes the same arguments as GetRate plus the eligible income, so it is
			// computed independently of the local rate variable.
			tbBelastung.Value     = Vorlage.Stichtag.GetBelastung(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true, Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme);
			lbFoerderbetragprom2.Text = System.String.Format("Förderhöhe {0} pro m²", BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Stichtag.GetFoerdersatz(Vorlage.Darlehenfaktor), 2));

			// Both labels are reset on every pass, so a message from an earlier negative grant
			// does not remain once the grant becomes positive.
			lbAZuschuss.Text = "mtl. Zuschuss";
			// Hiding it here lets the burden check at the end show it again even when the grant is
			// not negative.
			lbVerkuerzteLZ.Visible = false;
			
			// Zero shows the no-grant message. Values from 0 to below 3 show the minimum message
			// and are zeroed, so 2.50 is displayed as 0. A negative value switches to the
			// increased-payment caption and shows the shortened term. Values of 3 or more clear
			// the message.
			if (zuschuss == 0)
			{
				lbZuschuss.Text = "Keine Gewährung des Zuschusses, da die monatl. Rate kleiner als der zumutbare Aufwand ist!";			
			}
			// Wird der Zuschuss gewährt, wenn der Zuschuss < 3 €
			else if ((zuschuss != 0) && zuschuss < 3)
			{
				// verstärkte Rate verlangt
				if (zuschuss < 0)
				{
					lbAZuschuss.Text = "verstärkter Aufwand";
					lbZuschuss.Text = "";
					lbVerkuerzteLZ.Text = System.String.Format("Die verstärkte Rate führt zu einer verkürzten Laufzeit von ca. {0} Monaten.", 
						BriraFen.Wohnbau.Bll.Format.Betrag(Vorlage.Restlaufzeit, 0));
					lbVerkuerzteLZ.Visible = true;
				}
				else // Zuschuss < mindestzuschuss
				{
					lbZuschuss.Text = "Der monatl. Zuschuss muss mind. 3€ betragen, damit er gewährt wird!";
					zuschuss = 0;
					
				}
			}
			else
			{
				lbZuschuss.Text = "";
			}

			// A negative value means an increased own payment, so a value of -40 is shown as 40
			// under the caption "verstärkter Aufwand".
			if (zuschuss < 0)
			{
				zuschuss = zuschuss * -1;
			}

			tbZuschuss.Value = zuschuss;

			// This comparison uses the burden box just filled. If the burden is 900 and the
			// affordable amount is 850, this text replaces the shortened-term message in the same
			// label.
			if (tbBelastung.Value > Vorlage.Stichtag.GetZumutbarerAufwand(Vorlage.Stichtag.Beratung.Einkommen.FoerderbareSumme))
			{
				lbVerkuerzteLZ.Visible = true;
				lbVerkuerzteLZ.Text = System.String.Format("Die Belastung ist höher als der zumutbare Aufwand!", 0);
			}
		}
	

		/// <summary>
		/// One shared ToolTip instance serves all boxes and buttons.
		/// </summary>
		private void SetToolTips()
		{						
			// SetToolTip replaces any earlier text for the same control, so calling this method
			// again does not stack tooltips.
			tt.SetToolTip(this.tbBelastung, "Höhe der monatlichen Belastung");
			tt.SetToolTip(this.tbDarlehen, "Höhe des Darlehens");
			tt.SetToolTip(this.tbEnergiezuschlag, "Höhe des Energiezuschlags");
			tt.SetToolTip(this.tbFoerderhoehe, "Höhe der Förderung");
			tt.SetToolTip(this.tbLaufzeit, "Laufzeit");
			tt.SetToolTip(this.tbNutzflaeche, "Förderbare Nutzfläche");
			tt.SetToolTip(this.tbRate, "Höhe der monatlichen Rate");
			tt.SetToolTip(this.tbZinssatz, "Zinssatz");
			tt.SetToolTip(this.tbZuschuss, "Höhe des monatlichen Zuschusses oder verstärkten Aufwandes");
			
			tt.SetToolTip(this.pbEnergiezuschlag, "Automatische Berechnung des Energiezuschlags");
			tt.SetToolTip(this.pbLaufzeit, "Standardlaufzeit");
			tt.SetToolTip(this.pbZinssatz, "Standardzinssatz");
			tt.SetToolTip(this.pbRate, "Automatische Berechnung der monatlichen Rate");
		}
#endregion

		/// <summary>
		/// The dialog edits the Stichtag's eco template directly. The box refreshes only on OK, but
		/// SetOtherValues runs either way.
		/// </summary>
		private void pbEnergiezuschlag_Click(object sender, System.EventArgs e)
		{
			Dialogs.DlgOeko dlg = null;
			dlg = new DlgOeko();
			dlg.Vorlage = Vorlage.Stichtag.OekoVorlage;
			DialogResult result = dlg.ShowDialog();
			// The result is read before Dispose, so disposing the dialog first does not affect the
			// check below.
			dlg.Dispose();
			if (result == DialogResult.OK)
			{
				// Setting this box runs its TextChanged handler when the text changes, which also
				// recomputes the subsidy amount.
				tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
			}		
			
			SetOtherValues();
		}

		/// <summary>
		/// The box and the template both receive the Stichtag default term. The designer hides this
		/// button, so it is reached only if it is made visible.
		/// </summary>
		private void pbLaufzeit_Click(object sender, System.EventArgs e)
		{
			tbLaufzeit.Value  = Vorlage.Stichtag.WartungLaufzeit;
			// The box's change handler may already have stored the new term and recalculated; this
			// line still sets the template when the box text did not change, and the call below
			// refreshes once more.
			Vorlage.Laufzeit = Vorlage.Stichtag.WartungLaufzeit;
			SetOtherValues();                                                   
		}

		/// <summary>
		/// Only the instalment is recomputed here; the other figures refresh only through tbRate's
		/// change handler.
		/// </summary>
		private void pbRate_Click(object sender, System.EventArgs e)
		{
			// Setting tbRate runs tbRate_TextChanged when the text changes, which stores the rate
			// and runs SetOtherValues; an unchanged text leaves everything as it was.
			tbRate.Value = Vorlage.Stichtag.GetRate(Vorlage.ZinsenUndRaten, Vorlage.Darlehenfaktor, true);
		}

		private void pbZinssatz_Click(object sender, System.EventArgs e)
		{
			tbZinssatz.Value    = Vorlage.Stichtag.WartungZinssatz;
			// As with the term, the template is set directly because the box handler runs only
			// when the text changes.
			Vorlage.Zinssatz = Vorlage.Stichtag.WartungZinssatz;
			SetOtherValues();
		}

		/// <summary>
		/// Any typed text is replaced by the template's computed bonus, and the subsidy amount is
		/// refreshed without a full SetOtherValues pass.
		/// </summary>
		private void tbEnergiezuschlag_TextChanged(object sender, System.EventArgs e)
		{
		    tbEnergiezuschlag.Value = Vorlage.Stichtag.GetOekoFoerderung();
			tbFoerderhoehe.Value    = Vorlage.Stichtag.GetFoerderhoehe(Vorlage.Darlehenfaktor);
		}

		/// <summary>
		/// The cast truncates, so a value of 25.7 is stored as 25.
		/// </summary>
		private void tbLaufzeit_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Laufzeit = (int) tbLaufzeit.Value;
			SetOtherValues();
		}

		private void tbRate_TextChanged(object sender, System.EventArgs e)
		{
			// The box value becomes the template's rate unchanged; SetOtherValues then writes the
			// computed instalment back into this box.
			Vorlage.Rate = tbRate.Value;
			SetOtherValues();
		}

		private void tbZinssatz_TextChanged(object sender, System.EventArgs e)
		{
			// Unlike the term, the rate is stored as a decimal without truncation, so 2.125 stays
			// 2.125.
			Vorlage.Zinssatz = tbZinssatz.Value;
			SetOtherValues();
		}

		/// <summary> 
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components stays null when the designer created no components that need disposal.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			if (disposing)
			{
				// tt was created by a field initializer and never added to components, so it is
				// released here on its own.
				tt.Dispose();
			}
			// Called on both paths so the base control always runs its own cleanup.
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code
		/// <summary>
		/// Every numeric box is ReadOnly, and the rate, term and interest buttons start hidden.
		/// </summary>
		[DebuggerStepThrough()]private void InitializeComponent() {
			this.tbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZinssatz = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbLaufzeit = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbFoerderhoehe = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.pbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XButton();
			this.tbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbEnergiezuschlag = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.SquareMetersLabel = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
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
			this.tbZinssatz.Location = new System.Drawing.Point(319, 114);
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
			this.lbZinssatz.Location = new System.Drawing.Point(243, 112);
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
			this.tbLaufzeit.Location = new System.Drawing.Point(143, 112);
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
			this.tbFoerderhoehe.Location = new System.Drawing.Point(143, 88);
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
			this.pbEnergiezuschlag.Location = new System.Drawing.Point(245, 66);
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
			this.tbEnergiezuschlag.Location = new System.Drawing.Point(143, 64);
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
			// SquareMetersLabel
			// 
			this.SquareMetersLabel.Location = new System.Drawing.Point(195, 19);
			this.SquareMetersLabel.Name = "SquareMetersLabel";
			this.SquareMetersLabel.Size = new System.Drawing.Size(20, 20);
			this.SquareMetersLabel.TabIndex = 3;
			this.SquareMetersLabel.Text = "m²";
			this.SquareMetersLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbNutzflaeche
			// 
			this.tbNutzflaeche.CurrencyDecimalDigits = 2;
			this.tbNutzflaeche.CurrencyDecimalSeparator = ",";
			this.tbNutzflaeche.CurrencyGroupSeparator = ".";
			this.tbNutzflaeche.CurrencyGroupSizes = new int[] {
																  3};
			this.tbNutzflaeche.ForeColor = System.Drawing.Color.Black;
			this.tbNutzflaeche.Location = new System.Drawing.Point(143, 18);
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
			this.lbFoerderbetragprom2.Location = new System.Drawing.Point(249, 40);
			this.lbFoerderbetragprom2.Name = "lbFoerderbetragprom2";
			this.lbFoerderbetragprom2.Size = new System.Drawing.Size(150, 23);
			this.lbFoerderbetragprom2.TabIndex = 6;
			this.lbFoerderbetragprom2.Text = "1.000,00 pro m² Nutzfläche";
			this.lbFoerderbetragprom2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// gb
			// 
			this.gb.Controls.AddRange(new System.Windows.Forms.Control[] {
																			 this.lbVerkuerzteLZ,
																			 this.pbRate,
																			 this.lbZuschuss,
																			 this.picBox,
																			 this.tbBelastung,
																			 this.lbmtlBelastung,
																			 this.tbZuschuss,
																			 this.lbAZuschuss,
																			 this.tbRate,
																			 this.lbRate,
																			 this.pbZinssatz,
																			 this.pbLaufzeit,
																			 this.tbZinssatz,
																			 this.lbZinssatz,
																			 this.tbLaufzeit,
																			 this.lbLaufzeit,
																			 this.tbFoerderhoehe,
																			 this.lbFoerderhoehe,
																			 this.pbEnergiezuschlag,
																			 this.tbEnergiezuschlag,
																			 this.lbEnergiezuschlag,
																			 this.SquareMetersLabel,
																			 this.tbNutzflaeche,
																			 this.lbFoerderflaeche,
																			 this.lbFoerderbetragprom2,
																			 this.tbDarlehen,
																			 this.lbDarlehen});
			this.gb.Location = new System.Drawing.Point(3, 3);
			this.gb.Name = "gb";
			this.gb.Size = new System.Drawing.Size(403, 256);
			this.gb.TabIndex = 0;
			this.gb.TabStop = false;
			// 
			// lbVerkuerzteLZ
			// 
			this.lbVerkuerzteLZ.ForeColor = System.Drawing.Color.Blue;
			this.lbVerkuerzteLZ.Location = new System.Drawing.Point(6, 208);
			this.lbVerkuerzteLZ.Name = "lbVerkuerzteLZ";
			this.lbVerkuerzteLZ.Size = new System.Drawing.Size(391, 23);
			this.lbVerkuerzteLZ.TabIndex = 25;
			this.lbVerkuerzteLZ.Text = "Die verstärkte Rate führt zu einer verkürzten Laufzeit von: 0 Monaten";
			this.lbVerkuerzteLZ.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbVerkuerzteLZ.Visible = false;
			// 
			// pbRate
			// 
			this.pbRate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbRate.Location = new System.Drawing.Point(247, 136);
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
			this.lbZuschuss.Size = new System.Drawing.Size(393, 23);
			this.lbZuschuss.TabIndex = 26;
			this.lbZuschuss.Text = "Der Zuschuss muss mind. 3 € betragen, damit er gewährt wird!";
			this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// picBox
			// 
			this.picBox.Location = new System.Drawing.Point(285, 140);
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
			this.tbBelastung.Location = new System.Drawing.Point(143, 180);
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
			this.tbZuschuss.Location = new System.Drawing.Point(143, 158);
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
			this.lbAZuschuss.Size = new System.Drawing.Size(131, 23);
			this.lbAZuschuss.TabIndex = 2;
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
			this.tbRate.Location = new System.Drawing.Point(143, 136);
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
			this.pbZinssatz.Location = new System.Drawing.Point(361, 114);
			this.pbZinssatz.Name = "pbZinssatz";
			this.pbZinssatz.Size = new System.Drawing.Size(18, 20);
			this.pbZinssatz.TabIndex = 17;
			this.pbZinssatz.Text = "<";
			this.pbZinssatz.Visible = false;
			// 
			// pbLaufzeit
			// 
			this.pbLaufzeit.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.pbLaufzeit.Location = new System.Drawing.Point(181, 112);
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
			this.tbDarlehen.Location = new System.Drawing.Point(143, 40);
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
			// ctlFoerderVorlage_13
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.gb});
			this.Name = "ctlFoerderVorlage_13";
			this.Size = new System.Drawing.Size(409, 264);
			this.gb.ResumeLayout(false);
			this.gb.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
