/*
 * A dialog that edits one RollOver entry of a Konto. The caller sets Konto and EditObject first,
 * because OnViewerLoad reads the currency and, in some branches, the RollOver. OnViewerLoad fills
 * the combo boxes, wires the handlers and picks the layout of the Euro comparison group.
 * OnViewerActivate copies the RollOver's values into the controls, and OnViewerDeActivate writes
 * them back and validates them. The helper buttons fill rate, interest and cost fields from Konto,
 * while change handlers keep the rounded rates and the balances in step with the inputs.
 */
using System;
using System.Drawing;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;

using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Framework.UI;
using BriraFen.Framework.UI.Controls;
using BriraFen.Framework.Utility;

using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.Initializers;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Acts as both viewer and observer, but ObserverUpdate ignores every notification.
	/// </summary>
	public class DlgRollover : DlgRollover_vo, IViewer, IObserver
	{
		/// <summary>
		/// Holds the RollOver being edited; the RollOver property casts it, so any other object
		/// type throws when that property is read.
		/// </summary>
		private object			editObject = null;
		/// <summary>
		/// Must be set before OnViewerLoad, which dereferences it for the currency ID and the
		/// fixed-rate check; isValid also calls into it.
		/// </summary>
		private Konto			konto = null;
		private ToolTip			toolTip = null;

		public DlgRollover()
		{
			toolTip = new ToolTip();
			toolTip.ShowAlways = true;
		}

		#region Properties
		/// <summary>
		/// Runs every check and collects one message per failure, then shows them all in a single
		/// box. It returns true only when no check failed; each read can open a message box, so
		/// callers evaluate it once.
		/// </summary>
		private bool isValid
		{
			get
			{
				StringBuilder s = new StringBuilder();
				bool			flag = false;

				if(!konto.IsDateValid(picDatum.Value, RollOver.MyPosition))
				{
					s.Append("Bitte Datum überprüfen...\r\n");
				}

				// Zero and negative values both fail, so a Kurs of 0 adds a message.
				if(tbKurs.Value <= 0)
				{
					s.Append("Bitte Kurs eintragen...\r\n");
				}

				if(tbZins.Value <= 0)
				{
					s.Append("Bitte Zinssatz eintragen...\r\n");
				}

				if(s.Length == 0)
				{
					flag = true;
				}
				else
				{
					// The header is prepended only when at least one message was collected.
					s.Insert(0, "Folgende Fehler sind aufgetreten:\r\n\r\n");

					MessageBox.Show(this, s.ToString(), "Hinweis",
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}

				return flag;
			}
		}

		/// <summary>
		/// Each row is {target text box, its default button, value from Konto}. setDefaultValue
		/// matches a button against index 1 and writes index 2 into index 0. A fresh array is built
		/// on each read.
		/// </summary>
		private object[] defaultValues
		{
			get
			{
				object[] o;

				o = new object[5]{
					new object[3]{tbDKomm,		pb_default_DKomm,		Konto.DKommRO},
					new object[3]{tbASpesen,	pb_default_ASpesenFW,	Konto.ASpesen},
					new object[3]{tbASpesenV,	pb_default_ASpesenE,	Konto.ASpesenV},
					new object[3]{tbZinsAgio,	pb_default_ZinsAgio,	Konto.ZinsAgioRO},
					new object[3]{tbKSpanne,	pb_default_KSpanne,		Konto.KSpanneRO}
				};

				return o;
			}
		}
		#endregion

		#region Interface IViewer
		/// <summary>
		/// Returns null, so this viewer contributes no menu items.
		/// </summary>
		public StringCollection	EnabledMenuItems
		{
			get 
			{ 
				return null;
			}
		}

		/// <summary>
		/// Gets or sets the EditObject of the viewer 
		/// </summary>
		public object EditObject
		{
			get
			{
				return editObject;
			}

			set
			{
				editObject = value;
			}
		}

		/// <summary>
		/// Gets RollOver
		/// </summary>
		public RollOver RollOver
		{
			get
			{
				// Throws if EditObject is not a RollOver.
				return (RollOver)EditObject;
			}
		}

		/// <summary>
		/// Gets or sets the konto of the viewer
		/// </summary>
		public Konto Konto
		{
			get
			{
				return konto;
			}
			set
			{
				konto = value;
			}
		}

		/// <summary>
		/// Handles the OnViewerLoad-event
		/// </summary>
		/// <returns></returns>
		public bool OnViewerLoad()
		{
			// Used only in the fixed-rate branch below.
			Label			lab;
			
			// Each combo gets its own clone of the list, so combos bound to the same list type
			// keep independent selections.
			cbZinsArt.DataSource = DieZinsArten.List.Clone();
			cbZinsArt.DisplayMember = "TextValue";
			cbZinsArt.ValueMember = "Value";
			cbZinsArt.SelectedValue = DieZinsArten.DefaultValue;

			cbRundung.DataSource = DieRundungen.List.Clone();
			cbRundung.DisplayMember = "TextValue";
			cbRundung.ValueMember = "Value";
			cbRundung.SelectedValue = DieRundungen.DefaultValue;
			
			cbRundungsArt.DataSource = DieRundungsArten.List.Clone();
			cbRundungsArt.DisplayMember = "TextValue";
			cbRundungsArt.ValueMember = "Value";
			cbRundungsArt.SelectedValue = DieRundungsArten.DefaultValue;

			cbZinsArtEuro.DataSource = DieZinsArten.List.Clone();
			cbZinsArtEuro.DisplayMember = "TextValue";
			cbZinsArtEuro.ValueMember = "Value";
			cbZinsArtEuro.SelectedValue = DieZinsArten.DefaultValue;

			cbRundungEuro.DataSource = DieRundungen.List.Clone();
			cbRundungEuro.DisplayMember = "TextValue";
			cbRundungEuro.ValueMember = "Value";
			cbRundungEuro.SelectedValue = DieRundungen.DefaultValue;
			
			cbRundungsArtEuro.DataSource = DieRundungsArten.List.Clone();
			cbRundungsArtEuro.DisplayMember = "TextValue";
			cbRundungsArtEuro.ValueMember = "Value";
			cbRundungsArtEuro.SelectedValue = DieRundungsArten.DefaultValue;

			pb_Exit.Click += new EventHandler(onExit);
			pb_Ok.Click += new EventHandler(onSave);
			pb_Kurs.Click += new EventHandler(onGetKurs);
			pb_Zins.Click += new EventHandler(onGetZins);
			// Betrag updates both balances only when focus leaves, while Kurs updates the Euro
			// balance on every keystroke as well.
			tbBetrag.Leave += new EventHandler(onBetragChanged);
			tbKurs.Leave += new EventHandler(onKursChanged);
			tbKurs.TextChanged += new EventHandler(onKursChanged);
			
			pb_default_ASpesenE.Click += new EventHandler(onGetDefaultValue);
			pb_default_ASpesenFW.Click += new EventHandler(onGetDefaultValue);
			pb_default_DKomm.Click += new EventHandler(onGetDefaultValue);
			pb_default_KSpanne.Click += new EventHandler(onGetDefaultValue);
			pb_default_ZinsAgio.Click += new EventHandler(onGetDefaultValue);
			pb_Tilgung.Click +=new EventHandler(pb_Tilgung_Click);

			lnkLoadDefault.LinkClicked += new LinkLabelLinkClickedEventHandler(onGetDefaultValue_All);

			// Any change to the rate, agio or rounding choices re-rounds the current tbZins value
			// into tbZinsRund.
			cbRundung.SelectedIndexChanged += new EventHandler(onRoundZins);
			cbRundungsArt.SelectedIndexChanged += new EventHandler(onRoundZins);
			tbZins.TextChanged += new EventHandler(onRoundZins);
			tbZinsAgio.TextChanged += new EventHandler(onRoundZins);

			cbRundungEuro.SelectedIndexChanged += new EventHandler(onRoundZinsEuro);
			cbRundungsArtEuro.SelectedIndexChanged += new EventHandler(onRoundZinsEuro);
			tbEZinsEuro.TextChanged += new EventHandler(onRoundZinsEuro);
			tbZinsmargeEuro.TextChanged += new EventHandler(onRoundZinsEuro);

			pb_default_ZinsMargeEuro.Click += new EventHandler(onGetZinsMargeEuro);
			
			pb_default_EZinsEuro.Click += new EventHandler(onGetEZinsEuro);

			// The label texts carry a format placeholder for the currency ID. Once it is filled,
			// formatting the text again leaves it unchanged.
			lbSaldo.Text = string.Format(lbSaldo.Text, Konto.WaehrungID);
			lbSaldoBisher.Text = string.Format(lbSaldoBisher.Text, Konto.WaehrungID);
			lbTilgungAufstockung.Text = string.Format(lbTilgungAufstockung.Text, Konto.WaehrungID);

			// Three layouts. In expert mode with a variable Euro rate, the Euro combos stay
			// editable and load from the RollOver. In normal mode with a variable rate, they
			// mirror the main combos and are disabled. With a fixed Euro rate, in either mode, the
			// group's controls are hidden and an info label is shown.
			if(AppSettings.Konto_ExpertenModus && !Konto.IsFixZinsE)
			{
				updateView(true);
			}
			else if(!AppSettings.Konto_ExpertenModus && !konto.IsFixZinsE)
			{
				updateView(false);
			}
			else
			{
				{
					foreach(Control ct in grpEuroVergleichskredit.Controls)
					{
						ct.Hide();
					}
				}
				lab = new Label();
				grpEuroVergleichskredit.Controls.Add(lab);
				
				// The label spans the group width minus 12 and starts at x = 6, leaving a 6-pixel
				// margin on each side.
				lab.Size = new Size(grpEuroVergleichskredit.Width - 12, 60);
				lab.Location = new Point(6, 15);
				lab.Name = "lbZinsenInfo";
				// The new label starts with empty text, so += yields just this sentence.
				lab.Text += string.Format("Es wurde ein Fixzinssatz in der Höhe von {0} % vereinbart!", AppConfig.Format_Betrag(this.Konto.Zinssatz_Gerundet_Euro));
				lab.TextAlign = ContentAlignment.TopLeft;
				lab.Show();

				updateView(false);
			}

			this.Icon = Resourcer.GetIcon("BriraFen.Dallelio.Resourcen.Images", "ico_app");

			return true;
		}

		protected void onGetEZinsEuro(object sender, EventArgs e)
		{
			// Computes the EUR comparison rate for the chosen date, Euro rate type and Euro
			// margin; it throws if no rate type is selected.
			this.tbEZinsEuro.Value = Konto.GetZinsAsValue(base.picDatum.Value, "EUR", (int)this.cbZinsArtEuro.SelectedValue, this.tbZinsmargeEuro.Value);
		}

		protected void onGetZinsMargeEuro(object sender, EventArgs e)
		{
			tbZinsmargeEuro.Value = Konto.EZinsMarge;
		}

		/// <summary>
		/// true gives independent, editable Euro combos set from the RollOver; false binds them to
		/// the main combos' lists and copies the main selections.
		/// </summary>
		protected void updateView(bool flag)
		{
			if(flag)
			{
				this.cbZinsArtEuro.Enabled = true;
				this.cbRundungEuro.Enabled = true;
				this.cbRundungsArtEuro.Enabled = true;

				// The lists are cloned again, so the Euro selections stay separate from the main
				// combos.
				this.cbZinsArtEuro.DataSource = DieZinsArten.List.Clone();
				this.cbZinsArtEuro.SelectedValue = RollOver.EZinsArtID;
			
				this.cbRundungEuro.DataSource = DieRundungen.List.Clone();
				this.cbRundungEuro.SelectedValue = RollOver.ERundungID;
			
				this.cbRundungsArtEuro.DataSource = DieRundungsArten.List.Clone();
				this.cbRundungsArtEuro.SelectedValue = RollOver.ERundungArtID;
			}
			else
			{
				this.cbZinsArtEuro.Enabled = false;
				this.cbRundungEuro.Enabled = false;
				this.cbRundungsArtEuro.Enabled = false;

				// Binding to the same list object lets the form's binding context share one
				// position, so the Euro combo follows the main combo.
				cbZinsArtEuro.DataSource = cbZinsArt.DataSource;
				cbZinsArtEuro.DisplayMember = "TextValue";
				cbZinsArtEuro.ValueMember = "Value";
				cbZinsArtEuro.SelectedValue = cbZinsArt.SelectedValue;

				cbRundungEuro.DataSource = cbRundung.DataSource;
				cbRundungEuro.DisplayMember = "TextValue";
				cbRundungEuro.ValueMember = "Value";
				cbRundungEuro.SelectedValue = cbRundung.SelectedValue;
			
				cbRundungsArtEuro.DataSource = cbRundungsArt.DataSource;
				cbRundungsArtEuro.DisplayMember = "TextValue";
				cbRundungsArtEuro.ValueMember = "Value";
				cbRundungsArtEuro.SelectedValue = cbRundungsArt.SelectedValue;

			}
		}

		/// <summary>
		/// Converts the Konto's repayment amount with the current Kurs and enters it negated. For
		/// example, 1000 × 1.5 gives -1500.00. Setting Value raises no Leave event, so the balances
		/// update only once focus leaves tbBetrag.
		/// </summary>
		private void pb_Tilgung_Click(object sender, EventArgs e)
		{
			decimal	tilgung = 0;
			decimal	kurs = 0;
			
			tilgung = Konto.ETilgungRO;
			kurs = tbKurs.Value;

			// With no positive Kurs, the amount is left unchanged.
			if (kurs > 0)
			{
				tilgung *= kurs;
				tilgung *= -1;
				tbBetrag.Value = System.Math.Round(tilgung, 2);
			}
		}
      
		private void onGetDefaultValue(object sender, EventArgs e)
		{
			setDefaultValue( sender );
		}

		/// <summary>
		/// Defaults are written first, so getKurs uses the new tbKSpanne and getZins uses the new
		/// tbZinsAgio.
		/// </summary>
		private void onGetDefaultValue_All(object sender, LinkLabelLinkClickedEventArgs  e)
		{
			setDefaultValue( null );
			getKurs();
			getZins();
		}
      
		/// <summary>
		/// Loads Derfault value from konto 
		/// </summary>
		/// <param name="sender">The sender of the event</param>
		public void setDefaultValue( object sender )
		{
			// A null sender writes every row. Otherwise only the first row whose button is the
			// sender is written, and an unknown sender changes nothing.
			object[]				values = defaultValues;
			XNumericTextBox	tb = null;

			// walk through the defined defaultvalues and select given values
			// by type of control

			foreach(Array children in values)
			{
				if(sender == null)
				{
					Button ctrl;

					ctrl = (Button)sender;
					tb = (XNumericTextBox)children.GetValue(0);
					
					// Unboxing needs the stored value to be a boxed decimal; any other numeric
					// type throws InvalidCastException.
					tb.Value = (decimal)children.GetValue(2);
				}
				else if(children.GetValue(1) == sender)
				{
					Button ctrl;

					ctrl = (Button)sender;
					tb = (XNumericTextBox)children.GetValue(0);
					
					tb.Value = (decimal)children.GetValue(2);
					
					break;
				}
			}

			return;
		}
      
		/// <summary>
		/// Gets the Zinssatz from Konto based on selected values in viewer and values in Konto
		/// </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The eventargs</param>
		protected void onGetZins(object sender, EventArgs e)
		{
			getZins();
		}

		protected void getZins()
		{
			decimal					zins = 0;

			// Uses the Konto's own currency, the selected rate type and the agio; the int cast
			// throws when nothing is selected.
			zins = Konto.GetZinsAsValue(picDatum.Value, Konto.WaehrungID, (int)cbZinsArt.SelectedValue, tbZinsAgio.Value);

			tbZins.Value = zins;
		}

		/// <summary>
		/// Handles the onRoundZins-event (gets values for zinsrund)
		/// </summary>
		/// <param name="sender">The object of the event</param>
		/// <param name="e">The eventargs</param>
		protected void onRoundZins(object sender, EventArgs e)
		{
			// Unboxes the selections as int and string, so both combos need a selection when this
			// fires.
			tbZinsRund.Value = roundZins(tbZins.Value, (int)cbRundung.SelectedValue, (string)cbRundungsArt.SelectedValue);
		}

		/// <summary>
		/// Handles the onRoundZinsEuro-event (gets values for EZinsrund)
		/// </summary>
		/// <param name="sender">The object of the event</param>
		/// <param name="e">The eventargs</param>
		protected void onRoundZinsEuro(object sender, EventArgs e)
		{
			// Works like onRoundZins, but on the Euro comparison rate and the Euro rounding
			// choices.
			tbZinsRundEuro.Value = roundZins(tbEZinsEuro.Value, (int)cbRundungEuro.SelectedValue, (string)cbRundungsArtEuro.SelectedValue);
		}

		/// <summary>
		/// Calculates zins according to values from params
		/// </summary>
		/// <param name="zins">The Zinssatz to round</param>
		/// <param name="rundung">The method of rounding</param>
		/// <param name="rundungsArt">How to round (positive or negative)</param>
		/// <returns>The rounded Zinssatz</returns>
		protected decimal roundZins(decimal zins,  int rundung, string rundungsArt)
		{
			decimal zinssatzGerundet = 0;

			// All rounding rules live in Zinsen.Zinssatz_gerundet; this wrapper only forwards the
			// arguments.
			zinssatzGerundet = Zinsen.Zinssatz_gerundet(zins, rundung, rundungsArt);

			return zinssatzGerundet;
		}

		/// <summary>
		/// Gets the Kurs from Konto based on selected values in viewer and values in Konto
		/// </summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The eventargs</param>
		protected void onGetKurs(object sender, EventArgs e)
		{
			getKurs();
		}

		protected void getKurs()
		{
			decimal								kurs = 0;
			DateTime							valuta = DateTime.MinValue;

			valuta = picDatum.Value;
			// The spread is passed negated, so a KSpanne of 0.5 is sent as -0.5.
			kurs = Konto.GetKursAsValue(valuta, Konto.WaehrungID, -(tbKSpanne.Value));

			tbKurs.Value = kurs;
		}

		/// <summary>
		/// Handles the OnViewerActivate-event, initializes viewers elements
		/// </summary>
		/// <returns>Success of the operation</returns>
		public bool OnViewerActivate()
		{
			this.Text = "Rollover: " + DieWaehrungen.GetBezeichnung(Konto.WaehrungID) + "-Kredit";

			// Combos are set before the rate boxes, so any rounding handler fired by those boxes
			// sees the RollOver's rounding choices.
			cbZinsArtEuro.SelectedValue = RollOver.EZinsArtID;
			cbRundungEuro.SelectedValue = RollOver.ERundungID;
			cbRundungsArtEuro.SelectedValue = RollOver.ERundungArtID;

			cbZinsArt.SelectedValue = RollOver.ZinsartID;
			cbRundung.SelectedValue = RollOver.RundungID;
			cbRundungsArt.SelectedValue = RollOver.RundungArtID;

			// Balance before this rollover, taken from the previous position.
			this.tbFWSaldoPre.Value = RollOver.GetFWSaldo( RollOver.MyPosition - 1 );
			
			picDatum.Value = RollOver.Datum;
			tbBetrag.Value = RollOver.FWBetrag;
			tbKurs.Value = RollOver.Kurs;
			tbKSpanne.Value = RollOver.KSpanne;
			tbZins.Value = RollOver.Zins;
			tbZinsAgio.Value = RollOver.Zinsagio;
			tbDKomm.Value = RollOver.DKomm;
			tbASpesen.Value = RollOver.ASpesen;
			tbASpesenV.Value = RollOver.ASpesenV;
			picDatumRO.Value = RollOver.DatumRO;
			tbFWSaldo.Value = RollOver.GetFWSaldo();
			tbESaldo.Value = RollOver.GetESaldo();

			tbEZinsEuro.Value = RollOver.EuroZins;
			this.tbZinsmargeEuro.Value = this.RollOver.EZinsMarge;

			// For a new RollOver, the margin is fetched first because the Euro rate is computed
			// from tbZinsmargeEuro.
			if(RollOver.IsNew)
			{
				onGetZinsMargeEuro(null, EventArgs.Empty);
				this.onGetEZinsEuro(null, EventArgs.Empty);	
			}

			return true;
		}

		/// <summary>
		/// Transfers the values of the viewer to the RollOver and validates them
		/// </summary>
		/// <returns>Success of operation</returns>
		public bool OnViewerDeActivate()
		{
			// Values are copied before validation, so the RollOver holds the edits even when this
			// returns false.
			RollOver.Datum				= picDatum.Value;
			RollOver.FWBetrag			= tbBetrag.Value;
			RollOver.Kurs				= tbKurs.Value;
			RollOver.KSpanne			= tbKSpanne.Value;
			RollOver.Zins				= tbZins.Value;
			RollOver.Zinsagio			= tbZinsAgio.Value;
			RollOver.ZinsartID			= (int)cbZinsArt.SelectedValue;
			RollOver.RundungID			= (int)cbRundung.SelectedValue;
			RollOver.RundungArtID		= (string)cbRundungsArt.SelectedValue;
			RollOver.DKomm				= tbDKomm.Value;
			RollOver.ASpesen			= tbASpesen.Value;
			RollOver.ASpesenV			= tbASpesenV.Value;
			RollOver.DatumRO			= picDatumRO.Value;

			RollOver.EZinsMarge = this.tbZinsmargeEuro.Value;
			RollOver.EuroZins = this.tbEZinsEuro.Value;
			RollOver.ERundungID = (int)this.cbRundungEuro.SelectedValue;
			RollOver.ERundungArtID = (string)this.cbRundungsArtEuro.SelectedValue;
			RollOver.EZinsArtID = (int)this.cbZinsArtEuro.SelectedValue;


			// isValid is read once here, which shows any error box a single time.
			if(isValid == true)
			{
				if(RollOver.IsChanged == true)
				{
					// Observers are notified only for valid input that actually changed the
					// RollOver.
					RollOver.Konto.NotifyObservers(new ObserverUpdateEventArgs(RollOver.Konto, "RollOverChanged"));
				}

				return true;
			}

			return false;
		}

		public void ObserverUpdate(object sender, ObserverUpdateEventArgs e)
		{
		}

		#endregion

		#region Eventhandling
		private void onSave(object sender, EventArgs e)
		{
			// The dialog stays open when validation fails, so the user can correct the input.
			if(OnViewerDeActivate() == true)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void onExit(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void onBetragChanged(object sender, EventArgs e)
		{
			// The typed amount drives the foreign-currency balance, and together with the current
			// Kurs the Euro balance.
			tbFWSaldo.Value = RollOver.GetFWSaldo(tbBetrag.Value);
			tbESaldo.Value = RollOver.GetESaldo(tbBetrag.Value, tbKurs.Value);
		}

		private void onKursChanged(object sender, EventArgs e)
		{
			tbESaldo.Value = RollOver.GetESaldo(tbBetrag.Value, tbKurs.Value);
		}
		#endregion
	}
}
