/*
 * Connects the loan and subsidy form from ctlFoerderVorlage_6_vo to a FoerderVorlage_6 object,
 * which must be assigned to FoerderVorlage first because its getter throws while it is unset.
 * OnViewerLoad fills the combo boxes, attaches the change handlers and then copies the stored
 * values into the fields. Each edit writes its value back into Vorlage and calls RecalculateFields
 * to refresh the maximum amount, monthly rate and subsidy. RecalculateFields also switches the
 * fields on or off by object type. OnViewerDeactivate writes every field back, runs Validate and
 * returns the object's validity.
 */
#region

using System;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_6.
	/// </summary>
	public class ctlFoerderVorlage_6 : ctlFoerderVorlage_6_vo, IViewerVorlage
	{
		public ctlFoerderVorlage_6()
		{
		}

		/// <summary>
		/// Gibt die hierarchisch nächst höhere Konsole eines Gui Controls zurück.
		/// </summary>
		public IViewer Context
		{
			// Always null, so this control reports no parent console.
			get { return null;}
		}
		
		private object foerderVorlage;

		public object FoerderVorlage
		{
			get
			{
				if( this.foerderVorlage == null )
				{
					// Reading the property before it is assigned fails here instead of handing
					// null to Vorlage and the handlers.
					throw new NullReferenceException("OOE.ctlFoerderVorlage_6.FoerderVorlage nicht initialisiert!");
				}
				return this.foerderVorlage;
			}
			set { this.foerderVorlage = value;}
		}

		/// <summary>
		/// Owned by this control and released in Dispose.
		/// </summary>
		private ToolTip tt = new ToolTip();

		public FoerderVorlage_6 Vorlage
		{
			// The "as" cast yields null when the assigned object is not a FoerderVorlage_6.
			get { return this.FoerderVorlage as FoerderVorlage_6; }
		}

		#region Interface IViewerVorlage

        /// <summary>
        /// The handlers are attached before the stored values are applied below. Setting
        /// SelectedIndex or SelectedValue on cboZuschusssatz therefore raises
        /// cboZuschusssatz_SelectedIndexChanged whenever the index actually changes, which
        /// recalculates.
        /// </summary>
        public bool OnViewerLoad()
		{
			// Tooltips hinzufügen
			this.tt.SetToolTip(this.tbZinssatz, "Darlehenszinssatz");
			this.tt.SetToolTip(this.tbDarlehen, "Darlehensbetrag");
			this.tt.SetToolTip(this.cboZuschusssatz, "Zuschusssatz für Annuitätenzuschuss");
			this.tt.SetToolTip(this.cbFernwaerme, "Fernwärmeanschluss");
			
			// Formular initialisieren
			this.cboZuschusssatz.DataSource	= this.Vorlage.ZuschusssatzCollection.List;
			this.cbFernwaerme.Checked		= this.Vorlage.Fernwaermeanschluss;
			// No ValueMember is set on cboObjekt, so its SelectedValue is the string item itself;
			// OnViewerDeactivate relies on this.
			this.cboZuschusssatz.ValueMember	= "Betrag";
			this.cboZuschusssatz.DisplayMember	= "Bezeichnung";

			ArrayList objekt = new ArrayList();
			objekt.Add(this.Vorlage.OBJEKT_EINZELNE_WOHNUNG);
			objekt.Add(this.Vorlage.OBJEKT_HAUS_BIS_ZU_3_WOHNUNGEN);
			this.cboObjekt.DataSource = objekt;
			// Selects whichever of the two object constants equals the stored ObjektTyp string.
			this.cboObjekt.SelectedItem = this.Vorlage.ObjektTyp;

			// Eventhandler hinzufügen
			this.cbFernwaerme.CheckedChanged			+= new System.EventHandler(this.cbFernwaerme_CheckedChanged);
			this.tbDarlehen.TextChanged					+= new System.EventHandler(this.tbDarlehen_TextChanged);
			this.tbZinssatz.TextChanged					+= new System.EventHandler(this.tbZinssatz_TextChanged);
			this.cboObjekt.SelectedIndexChanged			+= new System.EventHandler(this.cboObjekt_SelectedIndexChanged);
			this.cboZuschusssatz.SelectedIndexChanged	+= new System.EventHandler(this.cboZuschusssatz_SelectedIndexChanged);
            this.pb_StandardZinssatz.Click				+= new System.EventHandler(this.pb_StandardZinssatz_Click);

			// Formularfelder mit Datenquelle verknüpfen
			if( this.Vorlage.Zuschusssatz == 0 )
			{
				this.cboZuschusssatz.SelectedIndex	= 0;
			}
			else
			{
				this.cboZuschusssatz.SelectedValue	= this.Vorlage.Zuschusssatz;
			}

			this.tbDarlehen.Value				= this.Vorlage.Darlehensbetrag; 
            this.lbMaxFoerder.Text              = String.Format("max. {0}", Format.Betrag(this.Vorlage.MaximalFoerderbar, 2));
			this.tbZinssatz.Value				= this.Vorlage.Zinssatz;
			this.tbZuschuss.Value				= this.Vorlage.GetAnnuitaetenZuschuss();
            
			return true;
		}
		/// <summary>
		/// Speichert die aktuellen Formularwerte in die Vorlagedaten
		/// </summary>
		public bool OnViewerDeactivate()
		{
			// Copies every field back even if no change event fired, so Vorlage matches the screen
			// before validation.
			this.Vorlage.ObjektTyp = this.cboObjekt.SelectedValue.ToString();
			this.Vorlage.Darlehensbetrag = this.tbDarlehen.Value;
			this.Vorlage.Zinssatz = this.tbZinssatz.Value;
			this.Vorlage.Zuschusssatz = (decimal)this.cboZuschusssatz.SelectedValue;
			this.Vorlage.Validate();

			return this.Vorlage.IsValid;
		}

		public bool OnViewerActivate()
		{
			return true;
		}

		#endregion

		/// <summary>
		/// Berechnet alle Felder neu
		/// </summary>
		private void RecalculateFields()
		{
            // The derived values are refreshed first; then field availability is set by object
            // type. For a single apartment, district heating is enabled and the subsidy rate is
            // locked to the first entry. Resetting SelectedIndex to 0 raises
            // cboZuschusssatz_SelectedIndexChanged only if the index changes. That event calls
            // this method once more, and since the index is then already 0 the recursion stops.
            this.lbMaxFoerder.Text = String.Format("max. {0}", Format.Betrag(this.Vorlage.MaximalFoerderbar, 2));
			this.tbmonatlAnfangsrate.Value			= this.Vorlage.GetRueckzahlungAnnuitaetenKredit();
			this.tbZuschuss.Value					= this.Vorlage.GetAnnuitaetenZuschuss();

			if( this.cboObjekt.SelectedItem.ToString() == this.Vorlage.OBJEKT_EINZELNE_WOHNUNG )
			{
				this.cbFernwaerme.Enabled		= true;
				this.cboZuschusssatz.Enabled	= false;
				this.cboZuschusssatz.SelectedIndex = 0;
			}
			else
			{
				this.cbFernwaerme.Enabled		= false;
				this.cboZuschusssatz.Enabled	= true;
			}
		
		}

		#region EventHandler

		private void tbDarlehen_TextChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.Darlehensbetrag = this.tbDarlehen.Value;

			// The condition is true when the entered amount exceeds GetFoerderbaresDarlehen(). For
			// example, an entry of 60.000 against a fundable 50.000 gives true. The message shows
			// the limit with two decimals.
			this.Vorlage.BrokenRules.Assert(	"DarlehenZuHoch", 
				String.Format("Das Darlehen darf {0} nicht übersteigen! Tragen Sie den restlichen Betrag bei Sonstige Darlehen ein!", Format.Betrag(this.Vorlage.GetFoerderbaresDarlehen(), 2)),
				this.Vorlage.Darlehensbetrag > this.Vorlage.GetFoerderbaresDarlehen());

			RecalculateFields();
		}

		private void tbZinssatz_TextChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.Zinssatz = this.tbZinssatz.Value;
			RecalculateFields();
		}

		private void cboObjekt_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.ObjektTyp = this.cboObjekt.SelectedValue.ToString();
			RecalculateFields();
		}

		private void cboZuschusssatz_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Convert.ToDecimal accepts any convertible SelectedValue, unlike the direct cast in
			// OnViewerDeactivate.
			this.Vorlage.Zuschusssatz = Convert.ToDecimal(this.cboZuschusssatz.SelectedValue);
			RecalculateFields();
		}

		private void cbFernwaerme_CheckedChanged(object sender, System.EventArgs e)
		{
			this.Vorlage.Fernwaermeanschluss = Convert.ToBoolean(this.cbFernwaerme.Checked);
			RecalculateFields();
		}

		private void pb_StandardZinssatz_Click(object sender, EventArgs e)
		{
			// Vorlage is not written here; the rate reaches it through tbZinssatz_TextChanged when
			// the box text changes.
			this.tbZinssatz.Value = this.Vorlage.Stichtag.WartungZinssatz;
		}

		#endregion

		/// <summary>
		/// Releases the tooltip created for this control before the base cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				tt.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
