/*
 * Editor control that keeps the inherited input boxes and a template combo box in step with a
 * FoerderVorlage_4 business object. OnViewerLoad sets tooltips and attaches all click, text and
 * selection handlers, so it has to run before the boxes write back to the model. OnViewerActivate
 * copies model values into the boxes. Each box's TextChanged handler writes its value into the
 * model, refreshes the rate where it depends on it, and then calls Calculate for total monthly
 * burden and Beihilfe. OnViewerDeactivate validates the model and reports whether it is valid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	/// <summary>
	///  Summary description for ctlFoerderVorlage_4.
	/// </summary>
	public class ctlFoerderVorlage_4:ctlFoerderVorlage_4_vo, IViewerVorlage
	{
		#region Private member declaration
		/// <summary>
		/// Every handler dereferences Vorlage, the cast of this field, so it must hold a
		/// FoerderVorlage_4 before activation or the handlers fail on null.
		/// </summary>
		private object foerderVorlage;
		private ToolTip tt = new ToolTip();
		/// <summary>
		/// Combo value reselected on the next activation; starts as Guid.Empty.
		/// </summary>
		private Guid oldSelectedValue = Guid.Empty;
		#endregion
		#region Erstellt am 190704
		private Guid OldSelectedValue
		{
			get { return oldSelectedValue; }
			set { oldSelectedValue = value; }
		}
		#endregion
		#region Constructors/Destructor
		public ctlFoerderVorlage_4()
		{
			// The tooltip belongs to no container, so it is disposed together with this control
			// through the Disposed event.
			Disposed += delegate { tt.Dispose(); };
		}
		#endregion
		#region Properties
		/// <summary>
		/// Gets or sets the target object of the Editor
		/// </summary>
		public object FoerderVorlage
		{
			get { return foerderVorlage; }
			set { foerderVorlage = value; }
		}
		/// <summary>
		/// Gets the target object as <see cref=" FoerderVorlage_4  " />
		/// </summary>
		public virtual BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.FoerderVorlage_4 Vorlage
		{
			get { return FoerderVorlage as  FoerderVorlage_4 ; }
		}
		/// <summary>
		/// Gets the viewer object as <see cref=" IViewer " />
		/// </summary>
		public IViewer Context
		{
			get { return this; }
		}
		#endregion
		#region IViewer Members
		public bool OnViewerLoad()
		{
			tt.SetToolTip(tbEinkommen, "Einkommen");
			tt.SetToolTip(pb_einkommen, "Einkommen übernehmen");

			tt.SetToolTip(tbBeihilfe,"Höhe der Wohnbeihilfe");
			tt.SetToolTip(tbBelastung, "Höhe der monatlichen Belastung");

			pb_einkommen.Click += new EventHandler(pb_einkommen_Click);
			pbDarlehen.Click +=new System.EventHandler(this.pbDarlehen_Click);
			pbLaufzeit.Click +=new System.EventHandler(this.pbLaufzeit_Click);
			pbZinssatz.Click +=new System.EventHandler(this.pbZinssatz_Click);
			tbEinkommen.TextChanged +=new System.EventHandler(this.tbEinkommen_TextChanged);
			tbDarlehen.TextChanged +=new System.EventHandler(this.tbDarlehen_TextChanged);
			tbLaufzeit.TextChanged +=new System.EventHandler(this.tbLaufzeit_TextChanged);
			tbZinssatz.TextChanged +=new System.EventHandler(this.tbZinssatz_TextChanged);
			tbBelastung.TextChanged += new System.EventHandler(this.tbBelastung_TextChanged);
			// Set ahead of the DataSource assignment in OnViewerActivate, so items display
			// Kurzbezeichnung and SelectedValue yields IdFoerderVorlage.
			cboFoerderVorlage.DisplayMember = "Kurzbezeichnung";
			cboFoerderVorlage.ValueMember = "IdFoerderVorlage";
			cboFoerderVorlage.SelectedIndexChanged += new System.EventHandler(this.cboFoerderVorlage_SelectedIndexChanged);

			return true;
		}
		public bool OnViewerDeactivate()
		{
			Vorlage.Validate();
			// The result reflects a validation run fresh at this moment, not an earlier one.
			return Vorlage.IsValid;

		}
		#endregion
		public bool OnViewerActivate()
		{
			tbEinkommen.Value = Vorlage.Einkommen;
			Vorlage.Einkommen = Vorlage.Einkommen;
			tbDarlehen.Value = Vorlage.Darlehensbetrag;
			tbLaufzeit.Value = Vorlage.Laufzeit;
			tbZinssatz.Value = Vorlage.Zinssatz;
			tbMtlBelastung.Value = Vorlage.GetMtlGesamtBelastung();

			cboFoerderVorlage.DataSource = Vorlage.FoerderVorlagen;
			// Reselects the value saved by cboFoerderVorlage_SelectedIndexChanged; on the first
			// activation this is Guid.Empty.
			cboFoerderVorlage.SelectedValue = this.OldSelectedValue;
			tbBelastung.Value = Vorlage.MonatlicheBelastung;
			tbRate.Value = Vorlage.GetRate();

			Calculate();

			return true;
		}
		#region Neue Berechungen
		/// <summary>
		/// Reads only from the model, so callers push box values into Vorlage first.
		/// </summary>
		private void Calculate()
		{
			tbMtlBelastung.Value = Vorlage.GetMtlGesamtBelastung();
			tbBeihilfe.Value = Vorlage.GetBeihilfe();
		}

		private void pb_einkommen_Click(object sender, System.EventArgs e)
		{
			// Annual eligible income is turned into a monthly figure, e.g. 30000 / 12 = 2500.
			tbEinkommen.Value = Vorlage.Beratung.Einkommen.FoerderbareSummeJahr / 12;
			Calculate();
		}
		private void tbEinkommen_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Einkommen = tbEinkommen.Value;
			Vorlage.Validate();
			Calculate();
		}
		private void pbDarlehen_Click(object sender, System.EventArgs e)
		{
			// The rate depends on the loan amount, so it is refreshed right after the amount
			// changes.
			tbDarlehen.Value = Vorlage.GetDarlehen();
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}

		private void pbLaufzeit_Click(object sender, System.EventArgs e)
		{
			// Unlike the Einkommen and Darlehen buttons, this one and the Zinssatz button call
			// neither GetRate nor Calculate themselves.
			tbLaufzeit.Value = Vorlage.Stichtag.WartungLaufzeitWohnbeihilfe;
		}
		
		private void pbZinssatz_Click(object sender, System.EventArgs e)
		{
			tbZinssatz.Value = Vorlage.Stichtag.WartungZinssatzWohnbeihilfe;
		}
		
		private void tbDarlehen_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Darlehensbetrag = tbDarlehen.Value;
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}

		private void tbLaufzeit_TextChanged(object sender, System.EventArgs e)
		{
			// The cast truncates any fraction, e.g. 12.7 becomes 12 years.
			Vorlage.Laufzeit = (int)tbLaufzeit.Value;
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}
		
		private void tbZinssatz_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Zinssatz = tbZinssatz.Value;
			tbRate.Value = Vorlage.GetRate();
			Calculate();
		}
		protected virtual void cboFoerderVorlage_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Stores the model's previous template id before replacing it; CurrentFoerderVorlage
			// must be a Guid string, and SelectedValue must be non-null on the next line.
			this.OldSelectedValue = new System.Guid(Vorlage.CurrentFoerderVorlage);
			Vorlage.CurrentFoerderVorlage = cboFoerderVorlage.SelectedValue.ToString();
			// The chosen template determines MonatlicheBelastung, so the box is refreshed before
			// recalculating and validating.
			tbBelastung.Value = Vorlage.MonatlicheBelastung;
			Calculate();
			Vorlage.Validate();
		}
		private void tbBelastung_TextChanged(object sender, System.EventArgs e)
		{
			// The Belastung box feeds the model's Rate property.
			Vorlage.Rate = tbBelastung.Value;	
			Calculate();
		}
		#endregion

	}
}
