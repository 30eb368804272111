/*
 * The panel edits the building-savings loan in the Bauspardarlehen property, which must be set
 * before either button is clicked. The "<" button fills the amount with the open financing gap.
 * The link opens a dialog on the calculator URL for amount and term; on OK it calls the service,
 * parses the reply and shows its info in green or red. On success it copies amount, first rate,
 * Vki and info into the loan and locks the numeric fields, while Gather copies amount and name
 * back on demand.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using static BriraFen.Wohnbau.Bll.Bausparkasse.TarifVorlage;
using BriraFen.Wohnbau.Client.Dialogs;
using BriraFen.Wohnbau.Core;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using static BriraFen.Wohnbau.Bll.Bausparkasse;

namespace BriraFen.Wohnbau.Client.Controls {
	public partial class ctlBauspardarlehenABV : UserControl {
		
		private Bauspardarlehen bsd;

		private bool isValid;
		
		public ctlBauspardarlehenABV() {
			InitializeComponent();
			Load += new EventHandler( ctlBauspardarlehenABV_Load );
		}

		private void ctlBauspardarlehenABV_Load( object sender, EventArgs e ) {
			lbBerechnung.Click += new EventHandler( lbBerechnung_Click );
			pb_zufinanzieren.Click += new EventHandler( pb_zufinanzieren_Click );
		}

		private void pb_zufinanzieren_Click( object sender, EventArgs e ) {
			tbDarlehen.Value = FinanzierenderBetrag;
			tbDarlehen.Focus();
		}

		private decimal FinanzierenderBetrag {
			get {
				decimal d = 0.0M;

				decimal darlehen = 0.0M;
				darlehen = Bauspardarlehen.Darlehen;
				// The gap is read with this loan's amount at zero, then the amount is restored; if
				// the read throws, the amount stays zero.
				Bauspardarlehen.Darlehen = 0;
				d = Bauspardarlehen.Beratung.BeratungStatus.FinanzierenderBetrag;
				Bauspardarlehen.Darlehen = darlehen;
				
				// A negative gap clamps to zero, so -500 fills in 0,00.
				d = (d >= 0) ? d : 0.0M;

				return d;
			}
		}
		
		#region public definitions

		public Bauspardarlehen Bauspardarlehen {
			get { return bsd; }
			set { bsd = value; }
		}

		public bool IsValid {
			get { return isValid; }
			set { isValid = value; }
		}

		#endregion

		#region private functions

		private bool ValidControls() {
			return ( tbBezeichnung.Text.Length > 0 ) && 
				( tbLaufzeit.Text.Length > 0 ) &&
				( tbDarlehen.Text.Length > 0 );
		}

		#endregion

		public void Gather() {
			Bauspardarlehen.Darlehen = tbDarlehen.Value;
			Bauspardarlehen.Name = tbBezeichnung.Text;
		}

		private void lbBerechnung_Click( object sender, EventArgs e ) {
			DlgAbv xdlg = null;
			AbvPro abv = null;

			AbvPro.Parser parser = null;
			
			string result = string.Empty;

			// define new abvPro
			abv = new AbvPro();
			abv.Darlehen = tbDarlehen.Value;
			// The term is truncated to whole months.
			abv.Laufzeit = (int)tbLaufzeit.Value;

			
			// show web browser with abvpro url
			xdlg = new DlgAbv();
			DialogResult dlgResult;
			using ( xdlg ) {
				xdlg.Url = abv.GetFullUrl( tbDarlehen.Value, (int)tbLaufzeit.Value );
				dlgResult = xdlg.ShowDialog();
			}
			
			if ( dlgResult == DialogResult.OK ) {

				// invoke abvPro web service
				result = abv.Invoke();


				// parse the result
				parser = new AbvPro.Parser( result );

				parser.Parse();

				// setup info
				lbInfo.ForeColor = ( parser.IsError ) ? Color.Red : Color.Green;
				lbInfo.Text = parser.Info;

				// set valid flag
				IsValid = ! parser.IsError;
				
				if ( IsValid ) {

					Bauspardarlehen.BskName = "ABV";

					// setup the control for external access and display
					tbDarlehen.Value = parser.Darlehen;
					tbAnfangsrate.Value = ( parser.Raten.Count > 0 ) ? parser.Raten[ 0 ].Betrag : 0.0M;

					// setup the contained bsd class
					Bauspardarlehen.Darlehen = parser.Darlehen;
					Bauspardarlehen.Name = tbBezeichnung.Text;

					// Existing rate schedules are kept, so loading again does not regenerate them.
					if ( Bauspardarlehen.Raten.Count == 0 ) {
						Bauspardarlehen.GenerateRatenverlaeufe( parser.Raten );
					}

					tbAnfangsrate.Value = Bauspardarlehen.Anfangsrate;

					Bauspardarlehen.Vki = parser.Vki;

					// Amount, rate and term stay locked to the loaded tariff; the name stays
					// editable.
					DisableControls();

					Bauspardarlehen.Text = parser.Info;
				}
			}
		}

		private void DisableControls() {
			tbDarlehen.Enabled = false;
			tbAnfangsrate.Enabled = false;
			tbLaufzeit.Enabled = false;
		}
	}
}
