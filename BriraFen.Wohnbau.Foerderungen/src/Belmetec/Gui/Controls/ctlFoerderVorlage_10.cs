/*
 * Edits a FoerderVorlage_10 funding template: a read-only direct-loan part and a bank-loan part
 * whose type, term, rate and repayment the user sets. OnViewerLoad fills every box from the
 * template before it attaches the change handlers, so the first fill writes nothing back. After
 * that, each input handler stores its value in Vorlage and refreshes the derived boxes, mostly
 * through Calculate. OnViewerActivate re-selects the stored financing type and validates;
 * OnViewerDeactivate adds a repayment rule and returns the template's validity. The
 * Zwischenfinanzierung link and the eco button open dialogs, and their results go back into the
 * Foerderung or the eco points.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Report.Common;
using BriraFen.Wohnbau.Report;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Dialogs;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_10.
	/// </summary>
	public class ctlFoerderVorlage_10 : ctlFoerderVorlage_10_vo, IViewerVorlage
	{
		#region Members
		/// <summary>
		/// Must be assigned from outside before any viewer call; the FoerderVorlage getter throws
		/// while it is still null.
		/// </summary>
		private object foerderVorlage = null;
		private ToolTip tt = new ToolTip();
		/// <summary>
		/// Starts as the bank-loan type, so the Standard buttons work until a combo box selection
		/// replaces it.
		/// </summary>
		private FinanzierungsTyp currentFinanzierungsTyp = FinanzierungsTyp.GetFinanzierungsTyp(FinanzierungsTyp.ID_Bankdarlehen);
		#endregion

		#region Constructor
		public ctlFoerderVorlage_10() : base()
		{
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				tt.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Properties
		/// <summary>
		/// Reading it before a template is assigned throws NullReferenceException instead of
		/// returning null, so Vorlage and Foerderung fail at once with a clear message.
		/// </summary>
		public object FoerderVorlage
		{
			get
			{
			    if (foerderVorlage == null)
			    {
			        throw new NullReferenceException("Fördervorlage nicht initialisiert!");
			    }
			
			    return foerderVorlage;
			}
			set
			{
			    foerderVorlage = value;
			}
		}
		
		/// <summary>
		/// Goes through Vorlage, so it needs an assigned FoerderVorlage_10.
		/// </summary>
		public Foerderung Foerderung
		{
		    get
		    {
		        return this.Vorlage.Foerderung;
		    }
		}
		
		public FinanzierungsTyp CurrentFinanzierungsTyp
		{
		    get
		    {
		        return this.currentFinanzierungsTyp;
		    }
		    set
		    {
		        this.currentFinanzierungsTyp = value;
		    }
		}
		
		/// <summary>
		/// Yields null when the assigned object is not a FoerderVorlage_10, and every later member
		/// access then throws.
		/// </summary>
		private FoerderVorlage_10 Vorlage
		{
		    get
		    {
		        return FoerderVorlage as FoerderVorlage_10;
		    }
		}
		#endregion

		#region IViewer Members
		public IViewer Context
		{
			get
			{
				return this;
			}
		}
		
		public virtual bool OnViewerLoad()
		{
			SetToolTipps();
			
			pb_DefaultRueckzahlung.Click+=new EventHandler(pb_DefaultRueckzahlung_Click);
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            // The type list is bound before SelectedIndexChanged is attached, so the binding's
            // first selection does not overwrite Vorlage.FinanzierungsTyp; OnViewerActivate sets
            // the stored type later.
            cboFinanzierungsTyp.DataSource = FinanzierungsTyp.List;
            cboFinanzierungsTyp.DisplayMember = "Text";
            cboFinanzierungsTyp.ValueMember = "Tag";
			pbOeko.Click+=new EventHandler(pbOeko_Click);
            this.cboFinanzierungsTyp.SelectedIndexChanged += new System.EventHandler(this.cboFinanzierungsTyp_SelectedIndexChanged);
			
			chkJungfamilie.Checked = Vorlage.Jungfamilie;
			chkRollstuhl.Checked = Vorlage.Rollstuhl;
			chkstrukturschwach.Checked = Vorlage.Strukturschwach;
        
			tbLaufzeitDirekt.Value = Vorlage.LaufzeitDirekt;
			tbOeko.Value = Vorlage.OekoPunkte;
			
			tbDarlehen.Value = Vorlage.GetValue();
			tbDirektdarlehen.Value = Vorlage.GetDirektDarlehen();
			tbBankdarlehen.Value = Vorlage.GetBankdarlehen();
            tbAnnuitaetenzuschuss.Value = Vorlage.GetAnnuitaetenZuschuss();

			tbArbeitsleistung.Value = Vorlage.Arbeitsleistung;
			tbRueckzahlungDirekt.Value = Vorlage.GetRueckzahlungDirektDarlehen();
			tbRuckzahlungFinanzTyp.Value = Vorlage.Rueckzahlungsrate;
			tbProzent.Value = Vorlage.ProzentPromillesatz;
			tbLaufzeit.Value = Vorlage.LaufzeitBankdarlehen;
            tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();
            
			// Belastung is the repayment rate less the annuity subsidy; for example, a rate of
			// 500,00 and a subsidy of 120,00 give 380,00. The subsidy box must already hold its
			// new value.
			tbBelastung.Value = tbRuckzahlungFinanzTyp.Value - tbAnnuitaetenzuschuss.Value;
			
            lbZwischenfinanzierung.LinkClicked+=new LinkLabelLinkClickedEventHandler(lbZwischenfinanzierung_LinkClicked);

			// Handlers are attached only after all boxes are filled, so the fill above neither
			// writes back to Vorlage nor runs Calculate.
			chkJungfamilie.CheckedChanged+=new EventHandler(chk_CheckedChanged);
			chkRollstuhl.CheckedChanged+=new EventHandler(chk_CheckedChanged);
			chkstrukturschwach.CheckedChanged+=new EventHandler(chk_CheckedChanged);
			
            tbOeko.TextChanged += new EventHandler(tbOeko_TextChanged);
            tbProzent.TextChanged += new EventHandler(tbProzent_TextChanged);
            tbRuckzahlungFinanzTyp.TextChanged += new EventHandler(tbRuckzahlungFinanzTyp_TextChanged);
            tbmtlGesamtbelastung.TextChanged += new EventHandler(tbmtlGesamtbelastung_TextChanged);
            tbLaufzeit.TextChanged += new EventHandler(tbLaufzeit_TextChanged);
            
            pb_StandardLaufzeit.Click+=new EventHandler(pb_StandardLaufzeit_Click);
            pb_StandardZinssatz.Click+=new EventHandler(pb_StandardZinssatz_Click);
            
            tbArbeitsleistung.TextChanged+=new EventHandler(tbArbeitsleistung_TextChanged);

            lbFoerdersatz.Text = String.Format("Fördersatz: {0}", Format.Betrag(Vorlage.Foerdersatz, 2));

            // The checkbox only mirrors whether the Foerderung already has a Zwischenfinanzierung;
            // the link stays enabled in both cases so that one can be created or edited.
            if (Foerderung.Zwischenfinanzierung != null)
            {
                chkZwischenfinanzierung.Checked = true;
                lbZwischenfinanzierung.Enabled = true;
            }
            else
            {
                chkZwischenfinanzierung.Checked = false;
                lbZwischenfinanzierung.Enabled = true;
            }
            
            // The user cannot tick it directly; only the link dialog changes it.
            chkZwischenfinanzierung.Enabled = false;
			return true;
		}

		/// <summary>
		/// Shared by the three checkboxes: it copies all flags plus Arbeitsleistung at once, so the
		/// template stays consistent whichever box changed.
		/// </summary>
		private void chk_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Jungfamilie = chkJungfamilie.Checked;
			Vorlage.Arbeitsleistung = tbArbeitsleistung.Value;
			Vorlage.Rollstuhl = chkRollstuhl.Checked;
			Vorlage.Strukturschwach = chkstrukturschwach.Checked;
			
			Calculate();
		}
		
		/// <summary>
		/// Refreshes only the boxes derived from the template; the user-entered repayment, rate and
		/// term are left as they are. Order matters: tbBelastung reads tbAnnuitaetenzuschuss, which
		/// is updated two steps earlier.
		/// </summary>
		protected void Calculate()
		{
			tbOeko.Value = Vorlage.OekoPunkte;
			
			tbDarlehen.Value = Vorlage.GetValue();
			tbBankdarlehen.Value = Vorlage.GetBankdarlehen();
			tbDirektdarlehen.Value = Vorlage.GetDirektDarlehen();
            tbAnnuitaetenzuschuss.Value = Vorlage.GetAnnuitaetenZuschuss();
			
			tbRueckzahlungDirekt.Value = Vorlage.GetRueckzahlungDirektDarlehen();
			tbBelastung.Value = tbRuckzahlungFinanzTyp.Value - tbAnnuitaetenzuschuss.Value;
            tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();
		}
		
		/// <summary>
		/// Loads the template's default rate into the box; that box's TextChanged handler then
		/// stores it and recomputes Belastung and the monthly total.
		/// </summary>
		private void pb_DefaultRueckzahlung_Click(object sender, EventArgs e)
		{
			tbRuckzahlungFinanzTyp.Value = Vorlage.GetRueckzahlungFinanzTyp();
		}
		
		private void tbOeko_TextChanged(object sender, EventArgs e)
		{
		    Vorlage.OekoPunkte = tbOeko.Value;
            // The Fördersatz label depends on the eco points, so it is refreshed after the points
            // are stored and before the dependent figures.
            lbFoerdersatz.Text = String.Format("Fördersatz: {0}", Format.Betrag(Vorlage.Foerdersatz, 2));
            Calculate();
		}
		
		/// <summary>
		/// Only stores the rate; nothing is recalculated until another change calls Calculate or
		/// the repayment box changes.
		/// </summary>
		private void tbProzent_TextChanged(object sender, EventArgs e)
		{
		    Vorlage.ProzentPromillesatz = tbProzent.Value;
		}
		
		private void tbRuckzahlungFinanzTyp_TextChanged(object sender, EventArgs e)
		{
		    // Clears the stored monthly total before the new rate is set and the total is read
		    // back. Assigning the result to tbmtlGesamtbelastung then stores it again through that
		    // box's TextChanged handler.
		    Vorlage.MtlGesamtbelastung = 0.0M;
		    Vorlage.Rueckzahlungsrate = tbRuckzahlungFinanzTyp.Value;
		    tbBelastung.Value = tbRuckzahlungFinanzTyp.Value - tbAnnuitaetenzuschuss.Value;
		    tbmtlGesamtbelastung.Value = Vorlage.GetMtlGesamtbelastung();
		}
		
		/// <summary>
		/// Keeps Vorlage.MtlGesamtbelastung equal to whatever the box shows, including values that
		/// code writes into it.
		/// </summary>
		private void tbmtlGesamtbelastung_TextChanged(object sender, EventArgs e)
		{
		    Vorlage.MtlGesamtbelastung = tbmtlGesamtbelastung.Value;
		}
		
		/// <summary>
		/// Applies the Stichtag's standard term only for bank loans; with any other current type it
		/// throws WohnbauException.
		/// </summary>
		private void pb_StandardLaufzeit_Click(object sender, EventArgs e)
		{
		    if (this.CurrentFinanzierungsTyp.Tag == FinanzierungsTyp.ID_Bankdarlehen)
		    {
		        this.tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeit;
		    }
		    else
		    {
                throw new WohnbauException(" Belmetec.ctlFoerderVorlage_1 der Link dürfte nicht sichtbar sein!");		        
		    }
		}
		
		/// <summary>
		/// Follows the same rule as the term button, using the Stichtag's standard interest rate.
		/// </summary>
		private void pb_StandardZinssatz_Click(object sender, EventArgs e)
		{
		    if (this.CurrentFinanzierungsTyp.Tag == FinanzierungsTyp.ID_Bankdarlehen)
		    {
		        this.tbProzent.Value = Vorlage.Stichtag.WartungZinssatz;
		    }
		    else
		    {
                throw new WohnbauException(" Belmetec.ctlFoerderVorlage_1 der Link dürfte nicht sichtbar sein!");		        
		    }		    
		}
		
		/// <summary>
		/// The cast drops any fraction; for example, 12,7 becomes 12.
		/// </summary>
		private void tbLaufzeit_TextChanged(object sender, EventArgs e)
		{
		    this.Vorlage.LaufzeitBankdarlehen = (int)tbLaufzeit.Value;
		}
		
		/// <summary>
		/// Opens the Zwischenfinanzierung dialog. A missing one is created first, drawn today and
		/// due at the Beratung's completion date; the Stichtag context must be a Beratung, or the
		/// cast throws. neueZwischenfinanzierung records the creation so that a cancel can undo it.
		/// </summary>
		private void lbZwischenfinanzierung_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
            DlgZwischenfinanzierung dlg = null;
            bool neueZwischenfinanzierung = false;
            
            dlg = new DlgZwischenfinanzierung();

            if (this.Foerderung.Zwischenfinanzierung == null)
            {
                this.Foerderung.CreateZwischenfinanzierung();
                this.Foerderung.Zwischenfinanzierung.Inanspruchnahme = DateTime.Today;
                
                this.Foerderung.Zwischenfinanzierung.Faelligkeit = ((Beratung)this.Vorlage.Stichtag.Context).Fertigstellungsdatum;
                neueZwischenfinanzierung = true;
            }
            
            dlg.Zwischenfinanzierung = this.Foerderung.Zwischenfinanzierung;
            dlg.Beratung = this.Vorlage.Stichtag.Context as Beratung;
            
            if (dlg.Zwischenfinanzierung != null)
            {
                // The amount is taken from the current Direktdarlehen before the dialog opens, so
                // it is set whatever the dialog result.
                dlg.Zwischenfinanzierung.Betrag = this.tbDirektdarlehen.Value;
            }
            
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // On OK the dialog's values are copied into the Foerderung's object, which is tied
                // to the Foerderung through its Id; that Id must be a Guid.
                this.Foerderung.Zwischenfinanzierung.Typ = dlg.Zwischenfinanzierung.Typ;
                this.Foerderung.Zwischenfinanzierung.IdContext = (Guid)this.Foerderung.Id;
                this.Foerderung.Zwischenfinanzierung.Inanspruchnahme = dlg.Zwischenfinanzierung.Inanspruchnahme;
                this.Foerderung.Zwischenfinanzierung.Faelligkeit = dlg.Zwischenfinanzierung.Faelligkeit;
                this.Foerderung.Zwischenfinanzierung.Zinssatz = dlg.Zwischenfinanzierung.Zinssatz;
                
                this.chkZwischenfinanzierung.Checked = true;
                this.chkZwischenfinanzierung.Enabled = false;
            }
            else
            {
                // On cancel, only a Zwischenfinanzierung created in this call is removed and
                // detached; an existing one is kept.
                if (neueZwischenfinanzierung)
                {
                    this.Foerderung.Zwischenfinanzierung.Remove();
                    this.Foerderung.Zwischenfinanzierung = null;                    
                }
            }
            dlg.Dispose();
		}
		
		/// <summary>
		/// Stores the chosen type's Tag in the template. For keinDarlehen the bank-loan inputs are
		/// zeroed and disabled, and the zeroing can pass through their TextChanged handlers and so
		/// reach Vorlage. Any other type re-enables them with three decimals and a percent label.
		/// </summary>
		private void cboFinanzierungsTyp_SelectedIndexChanged(object sender, EventArgs e)
		{
		    this.CurrentFinanzierungsTyp = (this.cboFinanzierungsTyp.SelectedItem as FinanzierungsTyp);
            
            this.Vorlage.FinanzierungsTyp = this.CurrentFinanzierungsTyp.Tag;

            if (this.CurrentFinanzierungsTyp.Tag == FinanzierungsTyp.ID_keinDarlehen)
		    {
		        this.tbProzent.Enabled = false;
		        this.tbProzent.Value = 0;
		        this.tbRuckzahlungFinanzTyp.Value = 0;
		        this.tbRuckzahlungFinanzTyp.Enabled = false;
                this.tbLaufzeit.Enabled = false;
                this.tbLaufzeit.Value = 0;
                this.pb_StandardZinssatz.Enabled = false;
                this.pb_StandardLaufzeit.Enabled = false;
		    }
		    else
		    {
		        this.tbProzent.CurrencyDecimalDigits = 3;
		        this.lbProzent.Text = "%";
                this.tbProzent.Enabled = true;
                this.tbRuckzahlungFinanzTyp.Enabled = true;
                this.tbLaufzeit.Enabled = true;
                this.pb_StandardZinssatz.Enabled = true;
                this.pb_StandardLaufzeit.Enabled = true;
		    }
		}

		private void SetToolTipps()
		{
			tt.SetToolTip(tbAnnuitaetenzuschuss, "Annuitätenzuschuss");
			tt.SetToolTip(tbArbeitsleistung, "Vorlage von Bestätigungen");
			tt.SetToolTip(tbBankdarlehen, "Bankdarlehen");
			tt.SetToolTip(tbBelastung, "monatliche Belastung");
			tt.SetToolTip(tbDarlehen, "Darlehen");
			tt.SetToolTip(tbDdZinssatz, "Zinssatz");
			tt.SetToolTip(tbDirektdarlehen, "Darlehen");
			tt.SetToolTip(tbLandesdarlehen, "Landesdarlehen");
			tt.SetToolTip(tbLaufzeit, "Laufzeit");
			tt.SetToolTip(tbLaufzeitDirekt, "Laufzeit");
			tt.SetToolTip(tbmtlGesamtbelastung, "monatlicher Gesamtbetrag");
			tt.SetToolTip(tbOeko, "Ökoklasse");
			tt.SetToolTip(tbProzent, "Prozent");
			tt.SetToolTip(tbRuckzahlungFinanzTyp, "Rückzahlung");
			tt.SetToolTip(tbRueckzahlungDirekt, "Rückzahlung");
			
			tt.SetToolTip(pb_DefaultRueckzahlung, "Standardrückzahlung");
			tt.SetToolTip(pb_StandardLaufzeit, "Standardlaufzeit");
			tt.SetToolTip(pb_StandardZinssatz, "Standardzinssatz");
		}
		#endregion

		#region IViewerVorlage
		/// <summary>
		/// Adds the RueckzahlungUngueltig rule when an annuity subsidy applies to a bank loan whose
		/// rate is zero or less; a rate of 0,00 fails and 0,01 passes. Both the template and its
		/// Stichtag are validated, but only the template's IsValid is returned.
		/// </summary>
		public bool OnViewerDeactivate()
		{
		    this.Vorlage.BrokenRules.Assert("RueckzahlungUngueltig", 
		        "Der Rückzahlungsbetrag des Bankdarlehens ist ungültig." + Environment.NewLine +
		        "Überprüfen Sie die Laufzeit und den Zinssatz!",
		        this.Vorlage.GetsAnnuitaetenzuschuss && this.Vorlage.FinanzierungsTyp == FinanzierungsTyp.ID_Bankdarlehen
		        && this.Vorlage.Rueckzahlungsrate <= 0);
			this.Vorlage.Validate();
			this.Vorlage.Stichtag.Validate();
			return Vorlage.IsValid;  
		}
		
        /// <summary>
        /// Setting SelectedValue fires the type handler, which syncs Vorlage.FinanzierungsTyp and
        /// the enabled state of the bank-loan fields. The method is virtual so that subclasses can
        /// add to it.
        /// </summary>
        public virtual bool OnViewerActivate()
        {
			this.cboFinanzierungsTyp.SelectedValue = this.Vorlage.FinanzierungsTyp;
			this.Vorlage.Validate();
			this.Vorlage.Stichtag.Validate();
			return true;
        }
		#endregion

		#region Events
		/// <summary>
		/// Stores the work contribution and recalculates, the same way the checkbox handler does.
		/// </summary>
		private void tbArbeitsleistung_TextChanged(object sender, EventArgs e)
		{
		    this.Vorlage.Arbeitsleistung = tbArbeitsleistung.Value;
		    this.Calculate();
		}
		
		/// <summary>
		/// Builds a fresh eco template bound to this Foerderung. On OK the points go into tbOeko,
		/// whose handler stores them, refreshes the Fördersatz label and recalculates.
		/// </summary>
		protected virtual void pbOeko_Click(object sender, EventArgs e)
		{
		    DlgOekoVorlage dlg = new DlgOekoVorlage();
		    OekoVorlage_1 dSuborkeo = new OekoVorlage_1();
		    dSuborkeo.Context = this.Foerderung;
		    dlg.Gruppenwohnbau = this.Vorlage.Gruppenwohnbau;
		    dlg.OekoVorlage = dSuborkeo;
		
		    if (dlg.ShowDialog(this) == DialogResult.OK)
		    {
		        this.tbOeko.Value = dlg.OekoVorlage.Punkte;
		    }
		    dlg.Dispose();
		}
		#endregion
	}
}
