/*
 * Edits one KostenItemAbsolut, treating its Multiplikator as an area and its Betrag as a price.
 * The caller sets KostenItem and calls Edit to fill the text boxes. Whenever area or price
 * changes, the dialog recomputes the Neuherstellungswert field as their product. OK checks the
 * inputs and writes them back to the item, while cancel leaves the item untouched.
 */
using System;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;

namespace BriraFen.Wohnbau.Client.Dialogs {
	public class DlgFlaeche : BriraFen.Wohnbau.Client.Dialogs.DlgFlaeche_vo {
		private KostenItemAbsolut		item = null;
		private ToolTip					tt;

		/// <summary>
		/// The TextChanged handlers are attached here, but the button handlers are only attached in
		/// Load, so the buttons do nothing before the form has loaded.
		/// </summary>
		public DlgFlaeche() {
			Load				+= new EventHandler(DlgFlaeche_Load);
			tbFlaeche.TextChanged	+= new EventHandler(tbFlaeche_TextChanged);
			tbPreis.TextChanged		+= new EventHandler(tbPreis_TextChanged);
		}

		private void DlgFlaeche_Load(object sender, EventArgs e) {
			string		sRes	= string.Empty;
			System.Drawing.Icon ico = null;

			try {
				sRes				= "BriraFen.Wohnbau.Resourcen.Images";

				ico					= Resourcer.GetObject(sRes, "ico_app") as System.Drawing.Icon;
				this.Icon			= ico;

				this.ico.Image		= Resourcer.GetBitmap(sRes, "money");

				tt						= new ToolTip();

				tt.SetToolTip(tbBezeichnung, "Bezeichnung der Fläche");
				tt.SetToolTip(tbFlaeche, "Ausmaß der Fläeche");
				tt.SetToolTip(tbNeuherstellungswert, "Neuherstellungswert der Fläche");
				tt.SetToolTip(tbPreis, "Preis der Fläche");

				pbOk.Click			+= new EventHandler(pbOk_Click);
				pbAbbrechen.Click	+= new EventHandler(pbAbbrechen_Click);
			}
			catch (Exception ex)
			{
				throw new WohnbauException("adsfsd", ex);
			}
		}

		/// <summary>
		/// KostenItem must be assigned first, or its getter throws. Setting Text fires the
		/// TextChanged handlers, so Neuherstellungswert is filled from the loaded values.
		/// </summary>
		public void Edit() {

			tbBezeichnung.Text	= this.KostenItem.Bezeichnung;
			tbFlaeche.Text		= this.KostenItem.Multiplikator.ToString();
			tbPreis.Text		= this.KostenItem.Betrag.ToString();
		}

        public string Label
        {
            set
            {
                this.grpKosten.Text = value;
                this.Text           = value + " - Nutzfläche";
            }
        }

		/// <summary>
		/// The getter throws instead of returning null, so using the dialog before assigning an
		/// item fails at once.
		/// </summary>
		public KostenItemAbsolut KostenItem {
			get { 
				if (item == null) {
					throw new NullReferenceException("DlgFlaeche.KostenItem nicht initialisiert.");
				}
				return item; 
			}
			set { item = value; }
		}

		private void pbOk_Click(object sender, EventArgs e) {
			try {
				// A zero area or price counts as missing. For example, area 0 with price 1200
				// shows the message, and the item keeps its old values.
				if(tbBezeichnung.Text == string.Empty ||
					tbFlaeche.Value == 0.0M ||
					tbPreis.Value == 0.0M) {

					MessageBox.Show(this, "Bitte befüllen Sie alle erforderlichen Felder!", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return;
				}

				KostenItem.Bezeichnung	= tbBezeichnung.Text;
				this.KostenItem.Multiplikator = tbFlaeche.Value;
				this.KostenItem.Betrag = tbPreis.Value;

				// For a dialog shown with ShowDialog, setting DialogResult closes it.
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex) {
				throw new WohnbauException("DlgFlaeche.pbOK_Click", ex);
			}
		}

		private void pbAbbrechen_Click(object sender, EventArgs e) {

			// Cancel reports Abort, not Cancel, and writes nothing to the item.
			this.DialogResult = DialogResult.Abort;
		}

		/// <summary>
		/// This handler and the one for price compute the same product, so the derived value
		/// follows either input. For example, area 80 and price 1500 give 120000.
		/// </summary>
		private void tbFlaeche_TextChanged(object sender, EventArgs e) {
			decimal		dFl	= 0.0M;

			dFl						= tbFlaeche.Value * tbPreis.Value;

			tbNeuherstellungswert.Text	= dFl.ToString();
		}

		private void tbPreis_TextChanged(object sender, EventArgs e) {
			decimal	dFl	= 0.0M;

			dFl						= tbFlaeche.Value * tbPreis.Value;

			tbNeuherstellungswert.Text	= dFl.ToString();
		}
	}
}
