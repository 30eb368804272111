/*
 * Subclass of ctlFoerderVorlage_11 bound to a FoerderVorlage_18 model that overrides the
 * eco-subsidy button. When the loan box is nonzero it opens DlgOeko_1 and takes its FoerderSumme
 * on OK; otherwise it shows a notice. InitializeComponent sets three-digit currency grouping on
 * the amount boxes and makes tbHoehe editable.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs;

namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	/// <summary>
	/// Summary description for ctlFoerderVorlage_18.
	/// </summary>
	public class ctlFoerderVorlage_18 : ctlFoerderVorlage_11
    {
		public ctlFoerderVorlage_18()
		{
        }

        private FoerderVorlage_18 Vorlage
        {
            get { return this.FoerderVorlage as FoerderVorlage_18; }
        }

        public override void pb_Oeko_Click(object sender, EventArgs e)
        {
            DlgOeko_1 dlg = null;

            dlg = new DlgOeko_1();
            dlg.Vorlage = this.Vorlage;

            // A zero loan marks a refused application, so no eco subsidy is offered.
            if (this.tbHoehe.Value != 0.0M)
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    this.tbOeko.Value = dlg.FoerderSumme;
                }
            }
            else
            {
                MessageBox.Show(this,
                                "Keine Gewährung der Förderung,\ndaher auch kein Ökozuschuss!",
                                "Ungültige Eingabe",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
            }

            // Disposed after either branch, because the dialog is created before the check.
            dlg.Dispose();
        }

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.gbDarlehen.SuspendLayout();
            this.gb.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.SuspendLayout();
            // 
            // tbHoehe
            // 
            this.tbHoehe.CurrencyGroupSizes = new int[] {
                                                            3};
            this.tbHoehe.ReadOnly = false;
            // 
            // tbRate
            // 
            this.tbRate.CurrencyGroupSizes = new int[] {
                                                           3};
            // 
            // tbJahre
            // 
            this.tbJahre.CurrencyGroupSizes = new int[] {
                                                            3};
            // 
            // tbMehrkindzuschuss
            // 
            this.tbMehrkindzuschuss.CurrencyGroupSizes = new int[] {
                                                                       3};
            // 
            // tbKinder
            // 
            this.tbKinder.CurrencyGroupSizes = new int[] {
                                                             3};
            // 
            // tbOeko
            // 
            this.tbOeko.CurrencyGroupSizes = new int[] {
                                                           3};
            // 
            // tbZusatzfoerderung
            // 
            this.tbZusatzfoerderung.CurrencyGroupSizes = new int[] {
                                                                       3};
            // 
            // tbKindZukunftZuschuss
            // 
            this.tbKindZukunftZuschuss.CurrencyGroupSizes = new int[] {
                                                                          3};
            // 
            // ctlFoerderVorlage_18
            // 
            this.Name = "ctlFoerderVorlage_18";
            this.gbDarlehen.ResumeLayout(false);
            this.gbDarlehen.PerformLayout();
            this.gb.ResumeLayout(false);
            this.gb.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
