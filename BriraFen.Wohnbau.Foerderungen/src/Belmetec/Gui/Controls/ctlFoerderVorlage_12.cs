/*
 * Adds a building-type choice to the inherited template control: loading disables
 * tbArbeitsleistung, binds cboGebaeudeTyp to the template's building types and selects the stored
 * one, and each change writes the choice back, shows the funding rate and recalculates.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_12.
	/// </summary>
	public class ctlFoerderVorlage_12 : ctlFoerderVorlage_10
	{
		#region Constructor
		public ctlFoerderVorlage_12() : base()
		{
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Yields null when FoerderVorlage is not a FoerderVorlage_12.
		/// </summary>
		private FoerderVorlage_12 Vorlage
		{
		    get
		    {
		        return FoerderVorlage as FoerderVorlage_12;
		    }
		}
		#endregion

		#region Override IViewer Members
		public override bool OnViewerLoad()
		{
		    base.OnViewerLoad();
		    
		    tbArbeitsleistung.Enabled = false;
		    
	        this.cboGebaeudeTyp.Visible = true;
	        this.cboGebaeudeTyp.DataSource = Vorlage.GebaeudeTyp;
            this.cboGebaeudeTyp.DisplayMember = "Text";
            this.cboGebaeudeTyp.ValueMember = "Tag";
            // The handler is attached after binding, so binding fires nothing, while the
            // assignment below can fire it and refresh the rate on load.
            this.cboGebaeudeTyp.SelectedIndexChanged+=new EventHandler(cboGebaeudeTyp_SelectedIndexChanged);

            this.cboGebaeudeTyp.SelectedValue = Vorlage.CurrentGebaeudeTyp;
		    return true;
		}

        private void cboGebaeudeTyp_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast needs each bound item's Tag to be an int.
            this.Vorlage.CurrentGebaeudeTyp = (int)this.cboGebaeudeTyp.SelectedValue;
            this.lbFoerdersatz.Text = String.Format("Fördersatz: {0}", Format.Betrag(Vorlage.Foerdersatz, 2));
            this.Calculate();
        }
		#endregion
	}
}
