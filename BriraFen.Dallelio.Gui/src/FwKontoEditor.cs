/*
 * Edits one foreign-currency Konto held in EditObject and keeps the form's derived fields in step
 * with each other. OnViewerLoad runs once: it binds the lookup combo boxes, wires the default
 * buttons and the change handlers, and subscribes to AppSettings and Konto events.
 * OnViewerActivate then copies the Konto's fields into the controls. OnViewerDeActivate writes
 * them back and validates, and OnNew and OnOpen only proceed when it succeeds. While the user
 * edits, the handlers recompute rate, interest, rounding, the euro and foreign amounts, and the
 * warning label, with the calcID field stopping the two amount handlers from re-triggering each
 * other.
 */
using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;

using BriraFen.Framework.Interfaces;
using BriraFen.Framework.Java;
using BriraFen.Framework.Utility;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.UI.Controls;
using BriraFen.Dallelio.BusinessObjects;
using BriraFen.Dallelio.BusinessObjects.DataLayer;
using BriraFen.Dallelio.BusinessObjects.Initializers;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Viewer for a single Konto, so EditObject must hold a Konto before OnViewerLoad, because that
	/// method subscribes to Konto.NextRollOverDateChanged and every later handler reads Konto.
	/// </summary>
	public class FwKontoEditor : FwKontoEditor_vo, IViewer, IObserver
	{
		#region Fields

		/// <summary>
		/// Write-only binding for the Waehrung combo. OnViewerDeActivate calls ToString on its
		/// SelectedValue, so the bound list must give the combo a selection before the editor is
		/// deactivated.
		/// </summary>
		internal System.Collections.IList Waehrungen
		{
			set { cbWaehrung.DataSource = value; }
		}

		// default values
		private object editObject = null;
		/// <summary>
		/// Shared by setToolTips and getZins; getZins later replaces the static tooltip of tbEZins
		/// with the computed breakdown.
		/// </summary>
		private System.Windows.Forms.ToolTip toolTip = new ToolTip();
		/// <summary>
		/// Empty while idle, "E" while onCalculateEuroBetrag runs and "F" while onCalculateFWBetrag
		/// runs. Each handler returns early when it sees the other's marker, which breaks the
		/// TextChanged loop between tbEBetrag and tbFWBetrag.
		/// </summary>
		private string calcID = string.Empty;
		/// <summary>
		/// Read by getKurs, getZins, getKursspanne and setValuesInKonto. It stays "JPY" until
		/// CurrentWaehrung is set, and nothing here syncs it with the cbWaehrung selection.
		/// </summary>
		private string currentWaehrung = "JPY";

		#endregion Fields

		#region Properties

		public string CurrentWaehrung
		{
			get { return currentWaehrung; }
			set { currentWaehrung = value; }
		}

		/// <summary>
		/// Builds a new collection on every read by concatenating four DallelioMenu arrays in
		/// order; any entry appearing in more than one array is kept twice.
		/// </summary>
		public System.Collections.Specialized.StringCollection EnabledMenuItems
		{
			get 
			{
				System.Collections.Specialized.StringCollection returnValue = new System.Collections.Specialized.StringCollection();
				returnValue.AddRange(DallelioMenu.SureItems);
				returnValue.AddRange(DallelioMenu.KundeItems);
				returnValue.AddRange(DallelioMenu.DataItems);
				returnValue.AddRange(DallelioMenu.AssistItems);
				return returnValue;
			}
		}

		public object EditObject
		{
			get { return editObject; }
			set { editObject = value; }
		}
		#endregion Properties

		#region Methods

		/// <summary>
		/// Guard used before the wizards. It shows the notice itself, so callers only need to
		/// return on false.
		/// </summary>
		public bool checkAlive()
		{
			bool isAlive = Konto.IsAlive;
			
			if (! isAlive)
			{
				MessageBox.Show("Dieses Aktion\r\nkönnen Sie nicht durchführen!\r\nMögliche Ursachen:\r\nKonto ist geschlossen.\r\nKonto wurde bereits zurückgezahlt.", 
					"Hinweis");
			}


			return isAlive;
		}

		/// <summary>
		/// Opens the switch wizard modally for the current Konto, throwing if its OnViewerLoad
		/// reports failure. Dispose is called explicitly because a form shown with ShowDialog is
		/// not disposed when it closes.
		/// </summary>
		public void OnSwitchWizard()
		{
			WizardSwitch switchWizard = null;
			if (! checkAlive())
				return;

			switchWizard = new WizardSwitch();   
			switchWizard.Konto = Konto;   
			if (! switchWizard.OnViewerLoad()) 
				throw new Exception("Fehler beim OnViewerLoad() von SwitzchRollOver");
 
			switchWizard.ShowDialog();
			switchWizard.Dispose();
		}

		/// <summary>
		/// Same flow as OnSwitchWizard, but for the rollover wizard.
		/// </summary>
		public void OnRolloverWizard()
		{
			WizardRollOver rolloverWizard = null;
			if (! checkAlive())
				return;

			rolloverWizard = new WizardRollOver();   
			rolloverWizard.Konto = Konto;   
			
			if (! Konto.IsAlive)
			{
				MessageBox.Show("Für dieses Konto\r\nkönnen Sie keinen Rollover erfassen!\r\nMögliche Ursachen:\r\nKonto ist geschlossen.\r\nKonto wurde bereits zurückgezahlt.", 
					"Hinweis");
				return;
			}

			if (! rolloverWizard.OnViewerLoad()) 
				throw new Exception("Fehler beim OnViewerLoad() von WizardRollOver");
 
			rolloverWizard.ShowDialog();			
			rolloverWizard.Dispose();
		}

		/// <summary>
		/// Commits the visible values into the current Konto first, and asks the owning Konten
		/// collection to create a new entry only when that commit passes validation.
		/// </summary>
		public void OnNew()
		{
			// new object is always includes in collection
			Konten kList = null;
			kList = (Konten) Konto.MyCollection;
			
			if (OnViewerDeActivate())
				kList.OnNew();
		}


		/// <summary>
		/// The "OnOpen" server event is raised only after the current values were written back and
		/// accepted by isValid.
		/// </summary>
		public void OnOpen()
		{
			if (OnViewerDeActivate())
				MessageServer.OnServerEvent(this, "OnOpen"); 
		}


		/// <summary>
		/// Casts EditObject, so it yields null for a null EditObject and throws
		/// InvalidCastException for any non-Konto object.
		/// </summary>
		public Konto Konto
		{
			get
			{
				return (Konto) EditObject;
			}
		}		


		#endregion Methods

	
		#region "Neue Controllermethoden"

		/// <summary>
		/// Suggests a rollover date only while the Konto has no rollovers, treating the ZinsArt
		/// value as a month count. For example, EDatum 31 Jan with value 3 gives 30 Apr, because
		/// AddMonths clamps to the month's last day.
		/// </summary>
		protected void onCalcDatumRO(object sender, System.EventArgs e)
		{
			//kein fixes Datum
			if(Konto.RollOvers.Count == 0)
			{
				picDatumRO.Value = GetCalcDatumRO(picEDatum.Value, (int)cbZinsArt.SelectedValue);
			}
		}

		/// <summary>
		/// A negative periode moves backwards. AddMonths throws ArgumentOutOfRangeException if the
		/// result leaves the DateTime range.
		/// </summary>
		protected DateTime GetCalcDatumRO(DateTime baseDate, int periode)
		{
			DateTime returnValue = DateTime.MinValue;
			returnValue = baseDate.AddMonths(periode);
			return returnValue;
		}

		protected void onGetDKommRO(object sender, System.EventArgs e)
		{
			getDKommRO();
		}

		protected void onGetKurs(object sender, System.EventArgs e)
		{
			getKurs();
		}

		/// <summary>
		/// Copies the opening currency commission into the rollover commission field; also used by
		/// loadDefaultValues_All after tbDKomm got its default.
		/// </summary>
		protected void getDKommRO()
		{
			tbDKommRO.Value = tbDKomm.Value;
		}

		/// <summary>
		/// Removes the Konto from its collection and then tells its observers with
		/// "OnKontoDeleted". There is no alive check or confirmation here, so callers must provide
		/// them.
		/// </summary>
		public void OnDelete()
		{
			Konten kList = null;
			kList = (Konten) Konto.MyCollection;
			
			kList.Delete(Konto);

			Konto.NotifyObservers(new ObserverUpdateEventArgs(Konto, "OnKontoDeleted"));
		}


		/// <summary>
		/// Copies the opening agio into the rollover agio field.
		/// </summary>
		protected void getZinsagioRO()
		{
			tbZinsagioRO.Value = tbZinsagio.Value;
		}

		protected void onGetZins(object sender, System.EventArgs e)
		{
			getZins();
		}

	
		/// <summary>
		/// Persists through the owning Kunde. Control values reach the Konto only through
		/// OnViewerDeActivate or setValuesInKonto, so one of those must run before this.
		/// </summary>
		public void OnSave()
		{
            Konto.Kunde.Save();
		}


		/// <summary>
		/// Asks the Konto for the rate for the opening date, CurrentWaehrung, the selected ZinsArt
		/// and the agio in tbZinsagio, so tbZinsagio must already hold its value. Writing tbEZins
		/// lets its TextChanged handlers re-round and refresh the warning.
		/// </summary>
		protected void getZins() 
		{
			decimal retValue = new decimal(0);
			// zinsen + agio

			retValue = Konto.GetZinsAsValue(picEDatum.Value, CurrentWaehrung, 
				(int) cbZinsArt.SelectedValue, tbZinsagio.Value);

			tbEZins.Value = retValue;
			toolTip.SetToolTip(tbEZins, string.Format("Mittelkurs {0} plus Agio {1}", 
				AppConfig.Format_Betrag(retValue), AppConfig.Format_Betrag(tbZinsagio.Value)));
			
		}


		/// <summary>
		/// Link handler that reloads every default at once.
		/// </summary>
		private void onDefaultLink(object sender, LinkLabelLinkClickedEventArgs e)
		{
			loadDefaultValues_All();
		}


		/// <summary>
		/// Gets the entry rate including the spread in tbKSpanne. It also looks up the Kurs record
		/// for the same date and compares the two dates as short-date strings, so a rate taken from
		/// another day shows a notice in lbInfo and a same-day rate clears it.
		/// </summary>
		protected void getKurs() 
		{
			DateTime datum = DateTime.MinValue;
			string waehrung = string.Empty;
			string msg = string.Empty;
			decimal kurs = new decimal(0);
			Kurs k = null;
			// kurs
			datum = picEDatum.Value;
			waehrung = CurrentWaehrung;

			kurs = Konto.GetKursAsValue(datum, 
				waehrung, tbKSpanne.Value);

			k = Konto.GetKurs(datum);

			// Writing tbEKurs triggers onCalculateEuroBetrag and onSetWarningMessage once
			// OnViewerLoad has wired them.
			tbEKurs.Value = kurs;

			if (k.Datum.ToShortDateString() != datum.ToShortDateString())
			{
				msg = string.Format("Das aktuelle Kursdatum ist {0}, der Kurs wurde für das Datum {1} ermittelt!", 
					datum.ToShortDateString(), k.Datum.ToShortDateString());
				lbInfo.Text = msg;
			}
			else
			{
				lbInfo.Text = "";
			}
		}

		/// <summary>
		/// Wired to both rounding combos and to tbEZins. It reads the combos' current
		/// SelectedValue, so the rounded value always reflects the latest rate and settings
		/// together.
		/// </summary>
		protected void onRoundZins(object sender, System.EventArgs e)
		{
			tbZinsRund.Value = roundZins(tbEZins.Value, 
				(int)cbRundung.SelectedValue, 
				(string)cbRundungsArt.SelectedValue);
		}

		/// <summary>
		/// Euro counterpart of onRoundZins, driven by the Euro rounding combos and tbEZinsEuro.
		/// </summary>
		protected void onRoundZinsEuro(object sender, System.EventArgs e)
		{
			tbZinsRundEuro.Value = roundZins(tbEZinsEuro.Value, 
				(int)cbRundungEuro.SelectedValue, 
				(string)cbRundungsArtEuro.SelectedValue);
		}



		/// <summary>
		/// Delegates to Zinsen.Zinssatz_gerundet; rundung and rundungsArt are the raw SelectedValue
		/// keys of the rounding combos.
		/// </summary>
		protected decimal roundZins(decimal zins, int rundung, string rundungsArt)
		{
			decimal returnValue = new decimal(0);
			returnValue = Zinsen.Zinssatz_gerundet(zins, rundung, rundungsArt);

			return returnValue;
		}

		#endregion

		#region "Viewer Methods"

		/// <summary>
		/// One-time setup; it always returns true. Handlers are attached only after each combo got
		/// its DataSource and default selection, so the initial binding does not fire them. For
		/// tbEZins, onRoundZins is attached before onSetWarningMessage, so on a rate change the
		/// warning reads the freshly rounded tbZinsRund.
		/// </summary>
		public bool OnViewerLoad()
		{
			// init controls

			cbWaehrung.DisplayMember = "TextValue";
			// Only display and value members are set here; the list itself arrives through the
			// Waehrungen setter.
			cbWaehrung.ValueMember = "Value";
		

			// Each combo gets its own clone because WinForms combos bound to the same list object
			// share one CurrencyManager and would move their selections together;
			// updateView(false) relies on exactly that sharing.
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


			// register lists
			cbRundung.SelectedIndexChanged += new System.EventHandler(this.onRoundZins);
			cbRundungsArt.SelectedIndexChanged += new System.EventHandler(this.onRoundZins);
			cbRundungEuro.SelectedIndexChanged += new System.EventHandler(this.onRoundZinsEuro);
			cbRundungsArtEuro.SelectedIndexChanged += new System.EventHandler(this.onRoundZinsEuro);
			tbEZins.TextChanged += new System.EventHandler(this.onRoundZins);
			tbEZinsEuro.TextChanged += new System.EventHandler(this.onRoundZinsEuro);
			

			// register events
			cbWaehrung.SelectedIndexChanged += new EventHandler(this.onKtoNr_changed);

			
			// All seven default buttons share one handler, and setDefaultValue finds the matching
			// row in defaultValues by comparing the sender.
			pb_default_Devisenkommission.Click += new EventHandler(this.onGetDefaultValue);
			pb_default_AbschlussspesenFW.Click += new EventHandler(this.onGetDefaultValue);
			pb_default_AbschlussspesenE.Click += new EventHandler(this.onGetDefaultValue);
			pb_default_KurswarnungO.Click += new EventHandler(this.onGetDefaultValue);
			pb_default_KurswarnungU.Click += new EventHandler(this.onGetDefaultValue);
			pb_default_Zinswarnung.Click += new EventHandler(this.onGetDefaultValue);
			pb_default_Zinsagio.Click += new EventHandler(this.onGetDefaultValue);
			pb_default_Kursspanne.Click += new EventHandler(this.onGetKursspanne);
			pb_EKurs.Click += new EventHandler(this.onGetKurs);
			pb_EZins.Click += new EventHandler(this.onGetZins);

			pb_default_ZinsMargeEuro.Click += new EventHandler(this.onGetZinsMargeEuro);
			pb_default_EZinsEuro.Click += new EventHandler(this.onGetEZinsEuro);

			pb_default_DKommRO.Click += new EventHandler(this.onGetDKommRO);
			pb_default_ZinsagioRO.Click += new EventHandler(this.onGetZinsagioRO);
			pb_default_KursspanneRO.Click += new EventHandler(this.onGetKursspanneRO);
			lnkLoadDefault.LinkClicked += new LinkLabelLinkClickedEventHandler(onDefaultLink);

			pb_calc_datumRO.Click += new EventHandler(onCalcDatumRO);

			// A change of rate or foreign amount recomputes the euro amount, while a change of the
			// euro amount recomputes the foreign amount; calcID stops the ping-pong.
			tbEKurs.TextChanged += new EventHandler(onCalculateEuroBetrag);
			tbFWBetrag.TextChanged += new EventHandler(onCalculateEuroBetrag);

			tbEBetrag.TextChanged += new EventHandler(this.onCalculateFWBetrag);

			// Any input the warning text depends on refreshes it, except tbZinsRund, which is
			// reached through tbEZins via the rounding handler attached above.
			tbEKurs.TextChanged += new EventHandler(onSetWarningMessage);
			tbEZins.TextChanged += new EventHandler(onSetWarningMessage);
			tbZWarnO.TextChanged += new EventHandler(onSetWarningMessage);
			tbKWarnO.TextChanged += new EventHandler(onSetWarningMessage);
			tbKWarnU.TextChanged += new EventHandler(onSetWarningMessage);

			// prepare tooltips
			setToolTips();

			//Einstelungen
			AppSettings.PropertyChanged += new XEventHandler(OnAppSettingsChanged);
			// Without expert mode the Euro combos are disabled and bound to the main lists from
			// the start.
			if(!AppSettings.Konto_ExpertenModus)
			{ 
				updateView(false); 
			}


			//Ändert sich das Eröffnungsdatum
			picEDatum.TextChanged += new EventHandler(OnEDatumChanged);

			//Überwache ob sich das Rückzahlungsdatum geändert hat
			Konto.NextRollOverDateChanged += new XEventHandler(onNextRollOverDateChanged);
			// Unsubscribing on dispose keeps AppSettings and the Konto from holding this editor
			// through their event lists.
			this.Disposed += new EventHandler(onEditorDisposed);

			// Do not alloe changing the WaehrungID
			cbWaehrung.Enabled = false;
			return true;
		}

		protected void tbKontobetreuer_SpecialKeyPressed(object sender, SpecialKeyEventArgs e)
		{
			onAnsprech(null, EventArgs.Empty);
		}

		/// <summary>
		/// Only without rollovers: it pulls the rollover date back to EDatum plus the ZinsArt
		/// months when it lies before EDatum or beyond that limit. For example, EDatum 1 Mar with 6
		/// moves 15 Oct to 1 Sep and leaves 1 Jun unchanged.
		/// </summary>
		protected void OnEDatumChanged(object sender, System.EventArgs e)
		{
			DateTime eDatum = picEDatum.Value;
			DateTime rDatum = picDatumRO.Value;
			
			if(Konto.RollOvers.Count == 0)
			{
				int jahre = (int)cbZinsArt.SelectedValue;

				if(rDatum < eDatum || rDatum > eDatum.AddMonths(jahre))
				{ 
					picDatumRO.Value = eDatum.AddMonths(jahre); 
				} 
			} 
		}


		/// <summary>
		/// Mirrors the Konto's next rollover date whenever the Konto reports a change.
		/// </summary>
		protected void onNextRollOverDateChanged(object sender, XEventArgs e)
		{
			picDatumRO.Value = Konto.DatumRO;
		}

		/// <summary>
		/// Removing with a newly created delegate works because delegates compare equal by target
		/// and method. The Konto null check covers an EditObject cleared before disposal.
		/// </summary>
		private void onEditorDisposed(object sender, EventArgs e)
		{
			AppSettings.PropertyChanged -= new XEventHandler(OnAppSettingsChanged);
			if(Konto != null)
				Konto.NextRollOverDateChanged -= new XEventHandler(onNextRollOverDateChanged);
		}

		/// <summary>
		/// Reacts only to the expert-mode setting; Cargo must be a boxed bool.
		/// </summary>
		protected void OnAppSettingsChanged(object sender, XEventArgs e)
		{
			if(e.Identifier == "Konto_ExpertenModus")
			{	 updateView((bool)e.Cargo);
			}
		}

		/// <summary>
		/// Expert mode enables the Euro combos and gives them their own cloned lists, starting from
		/// the main selections. Otherwise they are disabled and share the main combos' DataSource,
		/// so their selection follows the main combos through the shared CurrencyManager.
		/// </summary>
		protected void updateView(bool expertenModus)
		{
			if(expertenModus)
			{
				cbZinsArtEuro.Enabled = true;
				cbRundungEuro.Enabled = true;
				cbRundungsArtEuro.Enabled = true;
				cbZinsArtEuro.DataSource = DieZinsArten.List.Clone();
				cbZinsArtEuro.SelectedValue = cbZinsArt.SelectedValue;

				cbRundungEuro.DataSource = DieRundungen.List.Clone();
				cbRundungEuro.SelectedValue = cbRundung.SelectedValue;

				cbRundungsArtEuro.DataSource = DieRundungsArten.List.Clone(); 
				cbRundungsArtEuro.SelectedValue = cbRundungsArt.SelectedValue; 
			} 
			else 
			{
				cbZinsArtEuro.Enabled = false;
				cbRundungEuro.Enabled = false;
				cbRundungsArtEuro.Enabled = false;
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
		/// Euro comparison rate, always for "EUR", using the Euro ZinsArt and the Euro margin in
		/// place of the agio.
		/// </summary>
		protected void onGetEZinsEuro(object sender, System.EventArgs e)
		{
			tbEZinsEuro.Value = Konto.GetZinsAsValue(picEDatum.Value, 
				"EUR", 
				(int) cbZinsArtEuro.SelectedValue, tbZinsmargeEuro.Value);
		}


		/// <summary>
		/// Foreign amount = round(euro amount × rate, 2), or 0 when either input is not positive.
		/// For example, 1000 at 130.5 gives 130500.00. Math.Round rounds midpoints to even. Setting
		/// tbFWBetrag fires onCalculateEuroBetrag, which returns because calcID is "F".
		/// </summary>
		protected void onCalculateFWBetrag(object sender, System.EventArgs e)
		{
			decimal eBetrag = new decimal(0);
			decimal kurs = new decimal(0);
			decimal fwBetrag = new decimal(0);
			
			try
			{ 
				if(calcID == "E")
				{ 
					return; 
				}

				calcID = "F";
				
				eBetrag = tbEBetrag.Value;
				kurs = tbEKurs.Value;
				
				if(eBetrag > 0 && kurs > 0)
				{ 
					// Math.Round rounds midpoints to even here, so 2.345 becomes 2.34.
					fwBetrag = Math.Round(eBetrag * kurs, 2); 
				}

				tbFWBetrag.Value = fwBetrag;
			}
			finally
			{	
				// Resetting in finally clears the guard even when a control throws, so later edits
				// still recalculate.
				calcID = "";
			}
		}

		/// <summary>
		/// Euro amount = round(foreign amount / rate, 2), or 0 when either is not positive. For
		/// example, 130500 at 130.5 gives 1000.00. When the rate changes, the foreign amount stays
		/// fixed and the euro side is recomputed.
		/// </summary>
		protected void onCalculateEuroBetrag(object sender, System.EventArgs e)
		{
			decimal fwBetrag = new decimal(0);
			decimal kurs = new decimal(0);
			decimal eBetrag = new decimal(0);
			
			try
			{ 
				if(calcID == "F")
				{ 
					return; 
				}

				calcID = "E";

				fwBetrag = tbFWBetrag.Value;
				kurs = tbEKurs.Value;
				if(fwBetrag > 0 && kurs > 0)
				{ 
					eBetrag = Math.Round(fwBetrag / kurs, 2); 
				}

				tbEBetrag.Value = eBetrag;
			}
			finally
			{	
				calcID = string.Empty;
			}
		}

		/// <summary>
		/// Rollover spread from the same per-currency lookup as the opening spread.
		/// </summary>
		protected void onGetKursspanneRO(object sender, System.EventArgs e)
		{
			getKursspanne(tbKSpanneRO);
		}

		protected void onGetKursspanne(object sender, System.EventArgs e)
		{
			getKursspanne(tbKSpanne);
		}

		protected void onGetZinsMargeEuro(object sender, System.EventArgs e)
		{
			tbZinsmargeEuro.Value = AppSettings.EZinsMarge;
		}


		protected void onGetZinsagioRO(object sender, System.EventArgs e)
		{
			getZinsagioRO();
		}


		/// <summary>
		/// The spread comes from DieKursspannen for CurrentWaehrung, not from the cbWaehrung
		/// selection.
		/// </summary>
		private void getKursspanne(XNumericTextBox tb) 
		{
			//gemäss Währung
			decimal kursspanne = DieKursspannen.GetKSpanne(CurrentWaehrung);
			tb.Value = kursspanne;
		}

		
		/// <summary>
		/// One StringBuilder is reused by resetting Length to 0 between texts. Both rate-warning
		/// boxes share one text.
		/// </summary>
		private void setToolTips()
		{
			StringBuilder sb = null;
			toolTip.SetToolTip(tbEKurs, 
				"Der Einstandskurs beeinhaltet bereits die Kursspanne!");
			toolTip.SetToolTip(tbEZins, 
				"Der Einstiegszinssatz beeinhaltet bereits das Zinsagio!");


			sb = new StringBuilder();

			sb.Append("Bitte tragen Sie hier den Prozentsatz ein");
			sb.Append(Environment.NewLine);
			sb.Append("bis zu dem sich der Zinssatz prozentuell ändern darf, bevor");
			sb.Append(Environment.NewLine);
			sb.Append("das Konto in der Zinswarnliste aufscheint!");

			toolTip.SetToolTip(tbZWarnO, 
				sb.ToString());


			sb.Length = 0;
			sb.Append("Bitte tragen Sie hier den Prozentsatz ein");
			sb.Append(Environment.NewLine);
			sb.Append("bis zu dem sich der Kurs ändern darf, bevor");
			sb.Append(Environment.NewLine);
			sb.Append("das Konto in der Kurswarnliste aufscheint!");

			toolTip.SetToolTip(tbKWarnO, 
				sb.ToString());
			toolTip.SetToolTip(tbKWarnU, 
				sb.ToString());

			sb.Length = 0;
			sb.Append("Bitte tragen Sie den Kreditbetrag in Fremdwährung ein!");

			toolTip.SetToolTip(tbFWBetrag, 
				sb.ToString());

			sb.Length = 0;
			sb.Append("Bitte tragen Sie hier den Eurobetrag ein!");

			toolTip.SetToolTip(tbEBetrag, 
				sb.ToString());

			sb.Length = 0;
			sb.Append("Tragen Sie hier die Rückzahlung zu");
			sb.Append(Environment.NewLine);
			sb.Append("den jeweiligen Zinsterminen in €  ein!");

			toolTip.SetToolTip(tbETilgungRO, 
				sb.ToString());
		}
		/// <summary>
		/// Rebuilt on every read, so it always carries the current AppSettings values. Each of the
		/// seven rows is {text box, default button, value}, and setDefaultValue casts the value to
		/// decimal, so every setting used here must be a decimal.
		/// </summary>
		private object[] defaultValues
		{
			get
			{
				object[] returnValue;

				object[] values = new object[7];
				values[0] = new object[] {tbDKomm, 
											 pb_default_Devisenkommission, 
											 AppSettings.Devisenkommission};

				values[1] = new object[] {tbASpesen, 
											 pb_default_AbschlussspesenFW, 
											 AppSettings.AbschlussspesenFW};

				values[2] = new object[] {tbASpesenV, 
											 pb_default_AbschlussspesenE,
											 AppSettings.AbschlussspesenE};

				values[3] = new object[] {tbKWarnO, 
											 pb_default_KurswarnungO,
											 AppSettings.KurswarnungO};

				values[4] = new object[] {tbKWarnU, 
											 pb_default_KurswarnungU,
											 AppSettings.KurswarnungU};

				values[5] = new object[] {tbZWarnO, 
											 pb_default_Zinswarnung,
											 AppSettings.Zinswarnung};

				values[6] = new object[] {tbZinsagio, 
											 pb_default_Zinsagio,
											 AppSettings.Zinsagio};

				returnValue = values;
				return returnValue;
			}
		}

		private void onGetDefaultValue(object sender, System.EventArgs e)
		{
			setDefaultValue(sender);
		}


		/// <summary>
		/// The order matters. Defaults for agio and commission come first because getZins and the
		/// rollover copies read them. The spread comes before getKurs, which reads tbKSpanne, and
		/// the Euro margin before the Euro rate. Only then is everything written to the Konto and
		/// the warning refreshed.
		/// </summary>
		private void loadDefaultValues_All()
		{
			// read all related default values
			setDefaultValue(null);
			// kursspanne
			getKursspanne(tbKSpanne);
			// kurs
			getKurs();
			Konto.EKurs = tbEKurs.Value;
			// zins
			getZins();
			Konto.EZins = tbEZins.Value;
			// euro marge
			onGetZinsMargeEuro(null, EventArgs.Empty);
			// euro zins
			onGetEZinsEuro(null, EventArgs.Empty);
			// devisenkomm rolloverper
			getDKommRO();
			// zinsagio rolloverper
			getZinsagioRO();
			// kursspanne rolloverper
			getKursspanne(tbKSpanneRO);
			// read all values to persistent object
			setValuesInKonto();
			
			// warning message
			setWarningMessage();
		}

		// current controlvalues to persistent object
		private void setValuesInKonto()
		{
			// Same mapping as OnViewerDeActivate, except that the currency comes from
			// CurrentWaehrung and no validation follows.
			Konto.Datum = picEDatum.Value;
			Konto.Laufzeit = (int) tbLfz.Value;
			Konto.FWBetrag = tbFWBetrag.Value;
			Konto.WaehrungID = CurrentWaehrung;
			Konto.EKurs = tbEKurs.Value;
			Konto.ZinsArtID = (int) cbZinsArt.SelectedValue;
			Konto.EZins = tbEZins.Value;

			Konto.RundungID = (int) cbRundung.SelectedValue;
			Konto.RundungArtID = (string) cbRundungsArt.SelectedValue;

			Konto.EZinsMarge = tbZinsmargeEuro.Value;
			Konto.EuroZins = tbEZinsEuro.Value;
			Konto.ERundungID = (int) cbRundungEuro.SelectedValue;
			Konto.ERundungArtID = (string) cbRundungsArtEuro.SelectedValue;
			Konto.EZinsArtID = (int) cbZinsArtEuro.SelectedValue;
			Konto.IsFixZinsE = chkEFixZins.Checked;
			Konto.DKomm = tbDKomm.Value;

			Konto.KGebuehr = tbKGebuehr.Value;
			Konto.KGebuehrV = tbKGebuehrV.Value;
			Konto.ASpesen = tbASpesen.Value;
			Konto.ASpesenV = tbASpesenV.Value;
			// schwelle kurs
			Konto.KWarnO = tbKWarnO.Value;
			Konto.KWarnU = tbKWarnU.Value;
			// schwelle zins
			Konto.ZWarnO = tbZWarnO.Value;

			Konto.ZinsAgio = tbZinsagio.Value;
			Konto.KSpanne = tbKSpanne.Value;

			Konto.ETilgungRO = tbETilgungRO.Value;
			Konto.DKommRO = tbDKommRO.Value;
			Konto.ZinsAgioRO = tbZinsagioRO.Value;
			Konto.KSpanneRO = tbKSpanneRO.Value;
			Konto.DatumRO = picDatumRO.Value;
		}

		/// <summary>
		/// A null sender applies all seven defaults. A button applies only its own row and returns
		/// at the first match, compared by reference. Any other sender changes nothing.
		/// </summary>
		public void setDefaultValue(object sender)
		{
			object[] values = defaultValues;
			XNumericTextBox tb = null;

			foreach(System.Array item in values)
			{
				
				if(sender == null)
				{
					Button pb = (Button) sender;				
					tb = (XNumericTextBox) item.GetValue(0);
					tb.Value = (decimal) item.GetValue(2);
				} 
				else 
				{
					if(item.GetValue(1) == sender)
					{
						Button pb = (Button) sender;
						tb = (XNumericTextBox) item.GetValue(0);
						tb.Value = (decimal) item.GetValue(2);
						return;
					}
				}
			}
			return;
		}

		/// <summary>
		/// Sets the earliest allowed opening date for the Konto's currency before the stored date
		/// is shown. tbEBetrag is not loaded from the Konto; it is derived from the foreign amount
		/// and rate.
		/// </summary>
		public bool OnViewerActivate()
		{

			
			SetMinEDate();


			picEDatum.Value = Konto.Datum;
			
			tbFWBetrag.Value = Konto.FWBetrag;
			tbEKurs.Value = Konto.EKurs;
			tbEZins.Value = Konto.EZins;

			
			tbLfz.Value = Konto.Laufzeit;

			tbZinsmargeEuro.Value = Konto.EZinsMarge;
			tbEZinsEuro.Value = Konto.EuroZins;
			cbRundungEuro.SelectedValue = Konto.ERundungID;
			cbRundungsArtEuro.SelectedValue = Konto.ERundungArtID;
			cbZinsArtEuro.SelectedValue = Konto.EZinsArtID;

			cbRundung.SelectedValue = Konto.RundungID;
			cbRundungsArt.SelectedValue = Konto.RundungArtID;
			cbZinsArt.SelectedValue = Konto.ZinsArtID;
			
			tbDKomm.Value = Konto.DKomm;

			tbKGebuehr.Value = Konto.KGebuehr;
			tbKGebuehrV.Value = Konto.KGebuehrV;
			tbASpesen.Value = Konto.ASpesen;
			tbASpesenV.Value = Konto.ASpesenV;
			tbKWarnO.Value = Konto.KWarnO;
			tbKWarnU.Value = Konto.KWarnU;
			tbZWarnO.Value = Konto.ZWarnO;
			
			tbZinsagio.Value = Konto.ZinsAgio;
			tbKSpanne.Value = Konto.KSpanne;

			tbETilgungRO.Value = Konto.ETilgungRO;
			tbDKommRO.Value = Konto.DKommRO;
			tbZinsagioRO.Value = Konto.ZinsAgioRO;
			tbKSpanneRO.Value = Konto.KSpanneRO;

			//Rollovertermin muss nicht bekannt sein
			picDatumRO.Value = Konto.DatumRO;

			//Euromargage
			chkEFixZins.Checked = Konto.IsFixZinsE;


			// Once a rollover exists the date is locked, matching the RollOvers.Count == 0 checks
			// in onCalcDatumRO and OnEDatumChanged.
			if (Konto.RollOvers.Count > 0)
			{
				//falls RO vorhanden dann darf RO-Datum nicht mehr ändbar sein
				picDatumRO.Enabled = false;
			} 
			else 
			{
				picDatumRO.Enabled = true;
			}

			
			tcOptions.SelectedIndex = 0;

			setWarningMessage();

			return true;
		}


		// internal change kas no conditions for warning
		internal void WaehrungChanged()
		{
			// Defaults are reloaded only for a Konto not yet persisted; a saved Konto keeps its
			// stored values.
			if(!Konto.IsPersistent)
			{
				loadDefaultValues_All();
			}	
		}

		/// <summary>
		/// WaehrungID must be non-null for ToUpper. Codes other than the seven listed leave MinDate
		/// as it was.
		/// </summary>
		private void SetMinEDate()
		{
			switch(Konto.WaehrungID.ToUpper())
			{
				case "JPY" :
					picEDatum.MinDate = WaehrungDatumChecker.Instance.MinJpy;
					break;

				case "CHF" :
					picEDatum.MinDate = WaehrungDatumChecker.Instance.MinChf;
					break;

				case "USD" :
					picEDatum.MinDate = WaehrungDatumChecker.Instance.MinUsd;
					break;

				case "CAD" :
					picEDatum.MinDate = WaehrungDatumChecker.Instance.MinCad;
					break;

				case "CZK" :
					picEDatum.MinDate = WaehrungDatumChecker.Instance.MinCzk;
					break;

				case "GBP" :
					picEDatum.MinDate = WaehrungDatumChecker.Instance.MinGbp;
					break;

				case "SEK" :
					picEDatum.MinDate = WaehrungDatumChecker.Instance.MinSek;
					break;
			}

		}

		/// <summary>
		/// Gathers every failure before showing a single message box and returning false, so
		/// reading it has a visible side effect. Only RollOvers[0] is checked, and an opening date
		/// equal to its date passes.
		/// </summary>
		private bool isValid
		{
			get
			{
				StringBuilder sb = new StringBuilder();
				bool retValue = false;
				RollOver rollover = null;

				if(!Konto.AnsprechPartner.IsPersistent)
				{
					sb.Append("Kein Ansprechpartner ausgewählt...\r\n");
				}

				if(!Konto.Betreuer.IsPersistent)
				{
					sb.Append("Kein Betreuer ausgewählt...\r\n");
				}

				if(tbFWBetrag.Value <= 0)
				{
					sb.Append("Kreditbetrag muss größer null sein...\r\n");
				}

				if(tbLfz.Value <= 0)
				{
					sb.Append("Laufzeit muss grösser null sein...\r\n");
				}

				if(tbEKurs.Value <= 0)
				{
					sb.Append("Einstandskurs muss größer null sein...\r\n");
				}
				
				if(tbEZins.Value <= 0)
				{
					sb.Append("Eröffnungszinssatz muss größer null sein...\r\n");
				}

				if(tbEZinsEuro.Value <= 0)
				{
					sb.Append("Eröffnungszinsatz für €-Vergleichskredit muss größer null sein...\r\n");
				}

				if( Konto.RollOvers.Count > 0)
				{
					rollover = (RollOver)Konto.RollOvers[0];
					 
					if(picEDatum.Value > rollover.Datum)
					{
						sb.Append("Eröffnungsdatum muss vor " +
							rollover.Datum.ToShortDateString() + " liegen!\r\n"); 
					}
				}

				
				if(sb.Length == 0)
				{ 
					retValue = true; 
				}
				else
				{
					sb.Insert(0, "Folgende Fehler sind aufgetreten:\r\n\r\n");
					MessageBox.Show(this, sb.ToString(), "Hinweis", 
						MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
				return retValue;
			}
		}

		/// <summary>
		/// The Konto is updated before validation, so it keeps the form's values even when this
		/// returns false.
		/// </summary>
		public bool OnViewerDeActivate()
		{
			Konto.Datum = picEDatum.Value;
			Konto.Laufzeit = (int) tbLfz.Value;
			Konto.FWBetrag = tbFWBetrag.Value;
			Konto.WaehrungID = cbWaehrung.SelectedValue.ToString();
			Konto.EKurs = tbEKurs.Value;
			Konto.ZinsArtID = (int) cbZinsArt.SelectedValue;
			Konto.EZins = tbEZins.Value;

			Konto.RundungID = (int) cbRundung.SelectedValue;
			Konto.RundungArtID = (string) cbRundungsArt.SelectedValue;

			
			Konto.EZinsMarge = tbZinsmargeEuro.Value;
			Konto.EuroZins = tbEZinsEuro.Value;
			Konto.ERundungID = (int) cbRundungEuro.SelectedValue;
			Konto.ERundungArtID = (string) cbRundungsArtEuro.SelectedValue;
			Konto.EZinsArtID = (int) cbZinsArtEuro.SelectedValue;
			Konto.IsFixZinsE = chkEFixZins.Checked;


			Konto.DKomm = tbDKomm.Value;
			
			Konto.KGebuehr = tbKGebuehr.Value;
			Konto.KGebuehrV = tbKGebuehrV.Value;
			Konto.ASpesen = tbASpesen.Value;
			Konto.ASpesenV = tbASpesenV.Value;
			// schwelle kurs
			Konto.KWarnO = tbKWarnO.Value;
			Konto.KWarnU = tbKWarnU.Value;
			// schwelle zins
			Konto.ZWarnO = tbZWarnO.Value;

			Konto.ZinsAgio = tbZinsagio.Value;
			Konto.KSpanne = tbKSpanne.Value;

			Konto.ETilgungRO = tbETilgungRO.Value;
			Konto.DKommRO = tbDKommRO.Value;
			Konto.ZinsAgioRO = tbZinsagioRO.Value;
			Konto.KSpanneRO = tbKSpanneRO.Value;

			//Rollovertermin muss nicht unbedingt bekannt sein
			Konto.DatumRO = picDatumRO.Value;

			if(isValid)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Opens the contact dialog at the current partner. On OK it stores the new id and reloads
		/// the partner, so isValid's IsPersistent check sees the new choice. If loading fails the
		/// dialog is closed without being shown. It is disposed on both paths.
		/// </summary>
		protected void onAnsprech(object sender, EventArgs e)
		{
			DlgAnsprech dlg = null;
			
			dlg = new DlgAnsprech();
			dlg.DallelioFactory = (DallelioFactory)Konto.ObjectFactory;
			dlg.InitialID = Konto.AnsprechPartner.ObjectID;

			if(dlg.OnViewerLoad() && dlg.OnViewerActivate())
			{
				dlg.ShowDialog();

				if(dlg.DialogResult == DialogResult.OK)
				{
					Konto.AnsprechID = dlg.AnsprechPartnerID;
					Konto.AnsprechPartner.ReLoad();
				}
			}
			else
			{ 
				dlg.Close();
			}
			dlg.Dispose();
		}

		private void onSetWarningMessage(object sender, System.EventArgs e)
		{
			setWarningMessage();
		}

		/// <summary>
		/// Upper rate = EKurs × (1 + KWarnO/100) and lower rate = EKurs × (1 − KWarnU/100), both
		/// rounded to 4 places. The interest limit = ZinsRund × (1 + ZWarnO/100), rounded to 3
		/// places. For example, rate 130 with 5 and 5 gives 123.5000 and 136.5000, and rate 0.5
		/// with 20 gives 0.600.
		/// </summary>
		private void setWarningMessage()
		{
			StringBuilder msg = null;
			decimal zins = new decimal(0);
			decimal kursu = new decimal(0);
			decimal kurso = new decimal(0);

			// The 3 is only the initial capacity; the builder grows as needed.
			msg = new StringBuilder(3);

			kurso = Math.Round(tbEKurs.Value + tbEKurs.Value * tbKWarnO.Value / 100, 4);
			kursu = Math.Round(tbEKurs.Value - tbEKurs.Value * tbKWarnU.Value / 100, 4);

			zins = Math.Round(tbZinsRund.Value + tbZinsRund.Value * tbZWarnO.Value / 100, 3);
			msg.Append(string.Format("Zinswarnung, wenn Zinssatz auf {0} % steigt.", 
				zins.ToString("#,##0.000")));
			msg.Append(Environment.NewLine);
			msg.Append(string.Format("Kurswarnung, wenn Kurs unter {0} fällt oder über {1} steigt.",
				kursu.ToString("#,##0.0000"),
				kurso.ToString("#,##0.0000")));


			lbWarning.Text = msg.ToString();

		}

		/// <summary>
		/// Wired to the currency combo. It passes the editor's grandparent control, so the editor
		/// must sit two levels below that page or Parent.Parent is null.
		/// </summary>
		private void onKtoNr_changed(object sender, System.EventArgs e)
		{
			Konto k = null;
			k = (Konto) EditObject;
			// the observers read the description of the account page (tabKonto) that holds this editor
			k.NotifyObservers(new ObserverUpdateEventArgs(this.Parent.Parent, "tabKonto_DescriptionChanged"));
		}


		#endregion			

		#region IObserver Members
		/// <summary>
		/// No event types are handled yet, so updates from observed objects have no effect.
		/// </summary>
		public void ObserverUpdate(object sender, BriraFen.Framework.Java.ObserverUpdateEventArgs e)
		{
			switch(e.EventType)
			{
				case "notImplemented": break;
			}
		}
		#endregion

	}
}
