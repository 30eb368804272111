/*
 * Edits a RollOver, held in EditObject, against the Konto it belongs to, and both must be set
 * before OnViewerLoad runs. Loading binds the interest-type and rounding lists, wires the buttons
 * and fields, and writes the account currency into the labels. Activation copies the rollover into
 * the controls. Deactivation copies them back, validates them and, if the rollover changed,
 * notifies the account's observers. The rate can be fetched for the chosen date, and its rounded
 * value is recomputed whenever the rate, margin or rounding choices change.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Collections.Specialized;

using BriraFen.Framework;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Framework.Utility;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.Initializers;

namespace BriraFen.Dallelio.Gui 
{
	/// <summary>
	/// Summary description for DlgRolloverEuro.
	/// </summary>
	public class DlgRolloverEuro : DlgRolloverEuro_vo, IViewer, IObserver
	{
		#region " private members "
		/// <summary>
		/// Holds the rollover under edit; the RollOver property casts it, so every use expects a
		/// RollOver here.
		/// </summary>
		private object editObject = null;
		/// <summary>
		/// Supplies date validation, currency, default repayment and rate lookup; OnViewerLoad
		/// already reads its WaehrungID, so it must be set first.
		/// </summary>
		private Konto konto = null;

		private System.Windows.Forms.ToolTip toolTip = null;
		#endregion
		
		#region Konstruktion & Destruktion
		public DlgRolloverEuro()
		{
			toolTip = new System.Windows.Forms.ToolTip();
			// ShowAlways lets tips appear even when the dialog is not the active window.
			toolTip.ShowAlways = true;
		}
		#endregion
		
		#region " properties "
		/// <summary>
		/// Collects one message per failed check and shows them all in a single box, returning true
		/// only when no check failed; reading it can therefore open a message box.
		/// </summary>
		private bool isValid
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				bool valid = false;

                // The account decides whether the date is valid for this rollover's position in
                // its sequence.
                if (!konto.IsDateValid(picDatum.Value, this.RollOver.MyPosition))
                {
                    sb.Append("Bitte Datum überprüfen...\r\n");
                }

                // A zero or negative rate counts as missing.
                if (tbZins.Value <= 0)
                {
                    sb.Append("Bitte Zinssatz eintragen...\r\n");
                }

				if (sb.Length == 0)
				{
					valid = true;
				}
				else
				{
					// The heading is inserted only after all checks have run, so it appears once
					// above every message.
					sb.Insert(0, "Folgende Fehler sind aufgetreten:\r\n\r\n");
					MessageBox.Show(this, sb.ToString(), "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}

				return valid;
			}
		}


		public StringCollection EnabledMenuItems 
		{
			get 
			{
				return null;
			}
		}


		public object EditObject 
		{
			get { return editObject; }
			set { editObject = value; }
		}

		public RollOver RollOver
		{
			get { return ((RollOver)this.EditObject); }
		}

		public Konto Konto
		{
			get { return this.konto; }
			set { this.konto = value; }
		}
		#endregion
		
		#region " methods "
		
		#region " viewer implementation "
		/// <summary>
		/// Each list gets its DataSource, DisplayMember and ValueMember before SelectedValue,
		/// because the default is matched against the ValueMember of the bound items.
		/// </summary>
		public bool OnViewerLoad() 
		{
			// Datasource
			this.cbZinsArt.DataSource			= DieZinsArten.List.Clone();
			this.cbZinsArt.DisplayMember		= "TextValue";
			this.cbZinsArt.ValueMember			= "Value";
            this.cbZinsArt.SelectedValue        = DieZinsArten.DefaultValue;

			this.cbRundung.DataSource			= DieRundungen.List.Clone();
			this.cbRundung.DisplayMember		= "TextValue";
			this.cbRundung.ValueMember			= "Value";
			this.cbRundung.SelectedValue		= DieRundungen.DefaultValue;

			this.cbRundungsArt.DataSource		= DieRundungsArten.List.Clone();
			this.cbRundungsArt.DisplayMember	= "TextValue";
			this.cbRundungsArt.ValueMember		= "Value";
			this.cbRundungsArt.SelectedValue	= DieRundungsArten.DefaultValue;

			// EventHandler
			pb_Exit.Click	+= new EventHandler(this.onExit);
			pb_Ok.Click		+= new EventHandler(this.onSave);

			pb_Zins.Click	+= new EventHandler(this.onGetZins);

			// The balance preview is refreshed when focus leaves the amount field, not on every
			// keystroke.
			tbBetrag.Leave	+= new EventHandler(this.onBetragChanged);
			pb_Tilgung.Click+= new EventHandler(pb_Tilgung_Click);
			
			//Events zum automatischen Runden und Holen des Zinssatzes

			cbRundung.SelectedIndexChanged		+= new EventHandler(this.onRoundZins);
			cbRundungsArt.SelectedIndexChanged	+= new EventHandler(this.onRoundZins);

			tbZins.TextChanged		+= new EventHandler(this.onRoundZins);
			tbZinsAgio.TextChanged	+= new EventHandler(this.onRoundZins);
            tbZins.TextChanged      += new EventHandler(this.onRoundZins);

			pb_Zins.Click += new System.EventHandler(onGetZins);
			#region " PictureButtons "
			this.pb_default_ASpesenFW.Click	+= new EventHandler(this.pb_default_AbschlussspesenFW_Click);
			this.pb_default_ZinsAgio.Click	+= new EventHandler(this.pb_default_Zinsagio_Click);
			#endregion
			// Zusätzliche Labels mit Item[1] belegen
			this.lbSaldo.Text				= string.Format(this.lbSaldo.Text, this.Konto.WaehrungID);
			this.lbSaldoBisher.Text			= string.Format(this.lbSaldoBisher.Text, this.Konto.WaehrungID);
			this.lbTilgungAufstockung.Text	= string.Format(this.lbTilgungAufstockung.Text, this.Konto.WaehrungID);
		

            // AppIcon
            this.Icon = Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images", "ico_app");

            // Always returns true; failures surface as exceptions.
            return true;
		}

		protected void pb_default_Zinsagio_Click(object sender, System.EventArgs e)
		{
			// Resets the margin to the application-wide default.
			this.tbZinsAgio.Value = AppSettings.EZinsMarge;
        }

        protected void pb_default_AbschlussspesenFW_Click(object sender, System.EventArgs e)
		{
			this.tbASpesen.Value = AppSettings.AbschlussspesenE;
        }

		private void pb_Tilgung_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Rounds to two decimals with the default to-even midpoint rule, so 2.345 becomes
				// 2.34 and 2.355 becomes 2.36.
				tbBetrag.Value = Math.Round(this.Konto.ETilgungRO,2);
			}
			catch(Exception ex)
			{
				throw ex;
			} 
		}

		#region " View Event Handler "
		protected void onGetZins(object sender, System.EventArgs e)
		{
			this.getZins();
		}

		/// <summary>
		/// Holt den Zins-Satz und setzt ihn in das Feld.
		/// </summary>
		protected void getZins()
		{
			decimal retZins = 0;

			try
			{
				// Zinssatz holen: vom Vortrag ausgehend da Saldo am Rolloverd noch nicht existent
                retZins = this.Konto.GetZinsAsValue(this.picDatum.Value, this.Konto.WaehrungID, (int) this.cbZinsArt.SelectedValue, this.tbZinsAgio.Value);
				// Euro - Zins (EURIBOR) anzeigen
				tbZins.Value = retZins;	
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		protected void onRoundZins(object sender, System.EventArgs e)
		{
			// The casts unbox the combo selections, so an empty selection makes the unboxing
			// throw; only tbZins is rounded, and the margin is not added.
			this.tbZinsRund.Value = this.roundZins(this.tbZins.Value, (int) this.cbRundung.SelectedValue, (string) this.cbRundungsArt.SelectedValue);
		}

		protected decimal roundZins(decimal zins, int rundung, string rundungsArt)
		{
			decimal retValue = 0;

			try
			{
                // The rounding step and method come straight from the two combo boxes.
                retValue = Zinsen.Zinssatz_gerundet(zins, rundung, rundungsArt);
				return retValue;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion

		public bool OnViewerActivate() 
		{
			try
			{
				// Fektisch in Abhängigkeit der Konto - ID !!! nomen est omen
				this.Text = "Rollover: " + DieWaehrungen.GetBezeichnung(this.Konto.WaehrungID) + "-Kredit";

				// The combo boxes are set before the value fields so that the rounding rule is in
				// place when the rate field changes.
				cbZinsArt.SelectedValue		= RollOver.ZinsartID;
				cbRundung.SelectedValue		= RollOver.RundungID;
				cbRundungsArt.SelectedValue	= RollOver.RundungArtID;

				// The earlier balance is taken at the preceding position (MyPosition - 1) and the
				// new one at the current position.
				tbFWSaldoPre.Value	= RollOver.GetFWSaldo(this.RollOver.MyPosition -1);
				picDatum.Value		= RollOver.Datum;
				tbBetrag.Value		= RollOver.FWBetrag;
				tbZins.Value		= RollOver.Zins;
				tbZinsAgio.Value	= RollOver.Zinsagio;
				tbASpesen.Value		= RollOver.ASpesen;
				picDatumRO.Value	= RollOver.DatumRO;
				tbFWSaldo.Value		= RollOver.GetFWSaldo();

				// The exchange rate is fixed to 1 here and again on deactivation.
				RollOver.Kurs = 1;
				return true;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public bool OnViewerDeActivate()  
		{
			try
			{
				// Values are written back before validation, so the rollover holds the edited
				// values even when false is returned.
				RollOver.Datum		= picDatum.Value;
				RollOver.FWBetrag	= tbBetrag.Value;
				RollOver.Zins		= tbZins.Value;
				RollOver.Zinsagio	= tbZinsAgio.Value;
				RollOver.ZinsartID	= (int)		cbZinsArt.SelectedValue;
				RollOver.RundungID	= (int)		cbRundung.SelectedValue;
				RollOver.RundungArtID= (string)	cbRundungsArt.SelectedValue;
				RollOver.ASpesen	= tbASpesen.Value;
				RollOver.DatumRO	= picDatumRO.Value;

				RollOver.Kurs		= 1;
				
				if (this.isValid == true) 
				{
					// Observers hear of the change only when the input is valid and the rollover
					// reports itself changed.
					if (this.RollOver.IsChanged == true)
					{
						// if a RollOver change is made (netAmount)
						this.RollOver.Konto.NotifyObservers(new ObserverUpdateEventArgs(this.RollOver.Konto, "RollOverChanged"));
					}

					return true;
				}
				else
				{
					return false;
				}	
			}
			catch (Exception ex)
			{
				throw ex;
			} 
		}

		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e) 
		{
			switch(e.EventType)
			{
				case "put your changes here" : break;
			}
		}
		#endregion

		#region " control event handling "
		/// <summary>
		/// On failed validation the message box has already been shown, and the dialog stays open
		/// for correction.
		/// </summary>
		private void onSave(object sender, System.EventArgs e)
		{
			if (this.OnViewerDeActivate() == true)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void onExit(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void onBetragChanged(object sender, System.EventArgs e)
		{
			// GetFWSaldo with the entered amount gives the balance that would follow this
			// rollover.
			tbFWSaldo.Value = this.RollOver.GetFWSaldo(tbBetrag.Value);;
		}

		#endregion
		#endregion
	}
}
