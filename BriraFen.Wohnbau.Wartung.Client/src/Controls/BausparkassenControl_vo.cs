/*
 * Lays out a designer-built panel with a labelled drop-down list at the top and a group box below
 * it. The group box holds a tariff template control beside a conditions control, plus three link
 * labels for file and web actions. The class only builds this layout and disposes its container.
 * It wires no events and loads no data, so the protected fields are left for other code to fill
 * and handle.
 */
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Client.Common;
using BriraFen.Wohnbau.Client.Common.Controls;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Wartung.Client.Controls
{
	/// <summary>
	/// Summary description for BausparkassenControl_vo.
	/// </summary>
	public class BausparkassenControl_vo : ctlBaseClass
	{
		private System.Windows.Forms.Label lbBausparkasse;
		protected System.Windows.Forms.ComboBox cboBausparkasse;
		protected TarifVorlagenControl tarife;
		protected TarifKonditionenControl konditionen;
		private System.Windows.Forms.GroupBox grpControls;
		protected System.Windows.Forms.LinkLabel lnkLoadTarife;
		protected System.Windows.Forms.LinkLabel lnkWriteTarife;
		protected System.Windows.Forms.LinkLabel lnkLoadFromUrl;
		/// <summary>
		/// Stays null because InitializeComponent never assigns it, so the null check in Dispose
		/// skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public BausparkassenControl_vo()
		{
			// This call is required by the Windows.Forms Designer.
			this.InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Owned components are released only on explicit disposal, not when called from a
			// finalizer.
			if(disposing)
			{
				if(this.components != null)
				{
					this.components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.lbBausparkasse = new System.Windows.Forms.Label();
            this.cboBausparkasse = new System.Windows.Forms.ComboBox();
            this.tarife = new BriraFen.Wohnbau.Wartung.Client.Controls.TarifVorlagenControl();
            this.konditionen = new BriraFen.Wohnbau.Wartung.Client.Controls.TarifKonditionenControl();
            this.grpControls = new System.Windows.Forms.GroupBox();
            this.lnkLoadFromUrl = new System.Windows.Forms.LinkLabel();
            this.lnkWriteTarife = new System.Windows.Forms.LinkLabel();
            this.lnkLoadTarife = new System.Windows.Forms.LinkLabel();
            this.grpControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbBausparkasse
            // 
            this.lbBausparkasse.Location = new System.Drawing.Point(2, 2);
            this.lbBausparkasse.Name = "lbBausparkasse";
            this.lbBausparkasse.Size = new System.Drawing.Size(86, 23);
            this.lbBausparkasse.TabIndex = 0;
            this.lbBausparkasse.Text = "Bausparkasse";
            this.lbBausparkasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboBausparkasse
            // 
            this.cboBausparkasse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBausparkasse.Location = new System.Drawing.Point(90, 2);
            this.cboBausparkasse.Name = "cboBausparkasse";
            this.cboBausparkasse.Size = new System.Drawing.Size(324, 21);
            this.cboBausparkasse.TabIndex = 1;
            // 
            // tarife
            // 
            this.tarife.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.tarife.Location = new System.Drawing.Point(4, 12);
            this.tarife.Name = "tarife";
            this.tarife.Size = new System.Drawing.Size(250, 266);
            this.tarife.TabIndex = 0;
            // 
            // konditionen
            // 
            this.konditionen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.konditionen.CurrentTarifVorlage = null;
            this.konditionen.Location = new System.Drawing.Point(255, 12);
            this.konditionen.Name = "konditionen";
            this.konditionen.Size = new System.Drawing.Size(156, 266);
            this.konditionen.TabIndex = 1;
            // 
            // grpControls
            // 
            this.grpControls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.grpControls.Controls.Add(this.lnkLoadFromUrl);
            this.grpControls.Controls.Add(this.lnkWriteTarife);
            this.grpControls.Controls.Add(this.lnkLoadTarife);
            this.grpControls.Controls.Add(this.tarife);
            this.grpControls.Controls.Add(this.konditionen);
            this.grpControls.Location = new System.Drawing.Point(2, 28);
            this.grpControls.Name = "grpControls";
            this.grpControls.Size = new System.Drawing.Size(416, 308);
            this.grpControls.TabIndex = 2;
            this.grpControls.TabStop = false;
            // 
            // lnkLoadFromUrl
            // 
            this.lnkLoadFromUrl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkLoadFromUrl.AutoSize = true;
            this.lnkLoadFromUrl.Location = new System.Drawing.Point(136, 282);
            this.lnkLoadFromUrl.Name = "lnkLoadFromUrl";
            this.lnkLoadFromUrl.Size = new System.Drawing.Size(170, 23);
            this.lnkLoadFromUrl.TabIndex = 4;
            this.lnkLoadFromUrl.TabStop = true;
            this.lnkLoadFromUrl.Text = "&Internetaktualisierung Tarife";
            this.lnkLoadFromUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lnkWriteTarife
            // 
            this.lnkWriteTarife.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkWriteTarife.AutoSize = true;
            this.lnkWriteTarife.Location = new System.Drawing.Point(6, 282);
            this.lnkWriteTarife.Name = "lnkWriteTarife";
            this.lnkWriteTarife.Size = new System.Drawing.Size(112, 23);
            this.lnkWriteTarife.TabIndex = 2;
            this.lnkWriteTarife.TabStop = true;
            this.lnkWriteTarife.Text = "Tarifdatei erstellen...";
            this.lnkWriteTarife.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lnkLoadTarife
            // 
            this.lnkLoadTarife.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lnkLoadTarife.AutoSize = true;
            this.lnkLoadTarife.Location = new System.Drawing.Point(308, 282);
            this.lnkLoadTarife.Name = "lnkLoadTarife";
            this.lnkLoadTarife.Size = new System.Drawing.Size(104, 23);
            this.lnkLoadTarife.TabIndex = 3;
            this.lnkLoadTarife.TabStop = true;
            this.lnkLoadTarife.Text = "&Tarifdatei laden...";
            this.lnkLoadTarife.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BausparkassenControl_vo
            // 
            this.Controls.Add(this.grpControls);
            this.Controls.Add(this.cboBausparkasse);
            this.Controls.Add(this.lbBausparkasse);
            this.Name = "BausparkassenControl_vo";
            this.Size = new System.Drawing.Size(422, 340);
            this.grpControls.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
