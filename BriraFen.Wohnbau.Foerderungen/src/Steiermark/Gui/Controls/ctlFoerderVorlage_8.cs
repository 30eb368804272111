/*
 * Connects a FoerderVorlage_8 template to this control through the viewer interfaces. OnViewerLoad
 * binds the funding-type list and attaches the change handlers. OnViewerActivate copies the
 * template's stored values into the fields. Each change of funding type or eco amount writes back
 * to the template and refreshes the loan and rate fields. OnViewerDeactivate validates the
 * template and reports whether leaving is allowed.
 */
namespace BriraFen.Wohnbau.Foerderungen.Steiermark.Gui.Controls
{
using System;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Foerderungen.Steiermark.Bll.Vorlagen;
using System.Windows.Forms;
	public class ctlFoerderVorlage_8 : ctlFoerderVorlage_8_vo, IViewerVorlage, IViewer
	{

		protected object foerderVorlage;
		ToolTip tt = new ToolTip();
	    public ctlFoerderVorlage_8()
        {

        }
        public object FoerderVorlage { 
            get { return foerderVorlage; } 
            set { foerderVorlage = value; } 
        }
        public IViewer Context
        {
            get { return this; }
        }
         public FoerderVorlage_8 Vorlage 
        { 
            // The as-cast yields null when the assigned object is not a FoerderVorlage_8, so every
            // handler below needs that type to have been assigned.
            get { return FoerderVorlage as FoerderVorlage_8; } 
        }
        public bool OnViewerLoad()
        {
            picBox.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "money");
            cboFoerderung.DataSource = Vorlage.FoerderArt;
            cboFoerderung.DisplayMember = "Text";
            cboFoerderung.ValueMember = "Tag";
            // Only the list entry at index 2 allows an eco amount; the same test is repeated in
            // the selection handler.
            tbOeko.Enabled = cboFoerderung.SelectedIndex == 2; 
            

            // Handlers are attached only after the data source is bound, so selection changes
            // caused by the binding itself do not write into the template.
            cboFoerderung.SelectedIndexChanged += new EventHandler(cboFoerderung_SelectedIndexChanged);
            tbOeko.TextChanged += new EventHandler(tbOeko_TextChanged);
            
            tt.SetToolTip(this.tbOeko, @"Zuschuss von maximal € 120,-- zur Umsetzung ökologischer Maßnahmen");
            
            tt.SetToolTip(this.tbDarlehen, @"gewährtes Darlehen");
            tt.SetToolTip(this.tbmtlRate, @"errechnete monatliche Rate");

            return true;

        }

        public bool OnViewerDeactivate()
        {
            Vorlage.Validate();
            return Vorlage.IsValid;
        }

        public bool OnViewerActivate()
        {
            // Setting SelectedValue can fire the selection handler attached in OnViewerLoad, which
            // already stores the type and recomputes; the following lines then set the fields
            // explicitly.
            cboFoerderung.SelectedValue = Vorlage.CurrentFoerderArt;
            tbDarlehen.Value = Vorlage.GetDarlehen();
            tbmtlRate.Value = Vorlage.GetRate();
            tbOeko.Value = Vorlage.Oeko;
            return true;
        }
        
        protected void cboFoerderung_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            tbOeko.Enabled = cboFoerderung.SelectedIndex == 2;
            if (cboFoerderung.SelectedIndex != 2)
            {
                // Clearing the field for other funding types keeps an amount entered under the eco
                // type from lingering.
                tbOeko.Value = 0.0m;
            }
            // The cast assumes the Tag values of FoerderArt are boxed ints; any other type throws
            // InvalidCastException.
            Vorlage.CurrentFoerderArt = (int)cboFoerderung.SelectedValue;
            tbDarlehen.Value = Vorlage.GetDarlehen();
            tbmtlRate.Value = Vorlage.GetRate();
        }
        private void tbOeko_TextChanged(object sender, System.EventArgs e)
        {
            // The eco amount is stored before GetDarlehen and GetRate run, so both see the new
            // value.
            Vorlage.Oeko = tbOeko.Value;
            tbDarlehen.Value = Vorlage.GetDarlehen();
            tbmtlRate.Value = Vorlage.GetRate();
        }


	}
}
