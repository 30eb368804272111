/*
 * Lets staff enter home-security costs and shows the resulting grant, keeping a FoerderVorlage_21
 * model and the form's controls in step. OnViewerLoad sets tooltips and attaches the change
 * handlers, OnViewerActivate copies the model into the controls, and OnViewerDeactivate validates
 * the model. In between, each checkbox or amount change writes straight into Vorlage and then
 * recomputes the grant through Calculate. The model object is the only state the handlers share,
 * and FoerderVorlage must be set before the panel is activated.
 */
#region Imports

using System;
using System.Collections.Generic;

using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;

using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

#endregion

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	#region class ctlFoerderVorlage_21_100101
	
	/// <summary>
	/// Summary description for ctlFoerderVorlage_21_100101.
	/// </summary>
	// ************************************************************************
	public class ctlFoerderVorlage_21_100101 : System.Windows.Forms.UserControl, IViewerVorlage
	{
		#region private fields

		/// <summary>
		/// Holds the model as a plain object; Vorlage casts it on every access. Each lifecycle
		/// method and handler dereferences Vorlage, so this must hold a FoerderVorlage_21 before
		/// OnViewerActivate or any user input runs.
		/// </summary>
		private object foerderVorlage;

		private System.ComponentModel.IContainer components;	

		/// <summary>
		/// Outer container holding gbSicheresWohnen together with the grant label and its read-only
		/// box.
		/// </summary>
		private System.Windows.Forms.GroupBox gbHeizungsanlagen;
		private System.Windows.Forms.GroupBox gbSicheresWohnen;
		/// <summary>
		/// tbInvestitionskosten is the only amount box that starts editable; tbZuschuss only
		/// displays the computed grant.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbInvestitionskosten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbInvestitionskosten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
		/// <summary>
		/// Each measure is a checkbox paired with a numeric box; the CheckedChanged handlers decide
		/// whether the box is editable.
		/// </summary>
		private System.Windows.Forms.CheckBox chkVideoueberwachung;
		private System.Windows.Forms.CheckBox chkAlarmanlage;
		private System.Windows.Forms.CheckBox chkSicherheitstuerenWohnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSicherheitstuerenWohnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbVideoueberwachung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAlarmanlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSicherheitstuerenEigenheim;
		private System.Windows.Forms.CheckBox chkSicherheitstuerenEigenheim;
		
		/// <summary>
		/// One ToolTip serves all inputs; its texts are assigned in OnViewerLoad rather than by the
		/// designer.
		/// </summary>
		private ToolTip				tt  = new ToolTip();

		#endregion

		#region public fields

		#endregion

		#region constructors

		// --------------------------------------------------------------
		public ctlFoerderVorlage_21_100101()
		// --------------------------------------------------------------
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion

		#region public properties

		// --------------------------------------------------------------
		public object FoerderVorlage
		{
			// --------------------------------------------------------------
			get 
			{ 
				return foerderVorlage;
			}
			
			// --------------------------------------------------------------
			set 
			{ 
				// Setting the model does not refresh the controls; OnViewerActivate performs that
				// copy.
				foerderVorlage = value;
			}
		}

		// --------------------------------------------------------------
		public FoerderVorlage_21 Vorlage
		// --------------------------------------------------------------
		{
			get 
			{ 
				// The as-cast yields null when the stored object is of another type, and every
				// caller would then fail on the first member access.
				return FoerderVorlage as FoerderVorlage_21;
			}
		}
		

		// --------------------------------------------------------------
		public IViewer Context
		{
			get 
			{ 
				return this;
			}
		}

		#endregion

		#region public methods

		

		// --------------------------------------------------------------
		public bool OnViewerLoad()
		// --------------------------------------------------------------
		{

			// per Code setzen, da die Maus an den Text (zB. Investitionskosten <Enter>) nicht sauber funktioniert hat
			// Tooltip
			tt.SetToolTip(this.chkAlarmanlage,					"Investition in Alarmanlage"); 
			tt.SetToolTip(this.chkSicherheitstuerenEigenheim,	"Investition in Sicherheitstüren in einem Eigenheim oder Wohnhaus"); 
			tt.SetToolTip(this.chkSicherheitstuerenWohnung,		"Investition in Sicherheitstüren für eine Wohnung in einem Mehrfamilienhaus"); 
			tt.SetToolTip(this.chkVideoueberwachung,			"Investition in eine Anlage für die Videoüberwachung"); 

			tt.SetToolTip(this.tbAlarmanlage,					"Kosten für eine Alarmanlage"); 
			tt.SetToolTip(this.tbSicherheitstuerenEigenheim,	"Kosten für Sicherheitstüren in einem Eigenheim oder Wohnhaus"); 
			tt.SetToolTip(this.tbSicherheitstuerenWohnung,		"Kosten für Sicherheitstüren für eine Wohnung in einem Mehrfamilienhaus"); 
			tt.SetToolTip(this.tbVideoueberwachung,				"Kosten für eine Anlage für die Videoüberwachung"); 
			
			tt.SetToolTip(this.tbInvestitionskosten,			"Investitionskosten für Sicheres Wohnen"); 
			tt.SetToolTip(this.tbZuschuss,						"Höhe des Zuschusses"); 
			
			// EventHandler registrieren
			this.chkAlarmanlage.CheckedChanged += new EventHandler(chkAlarmanlage_Checked);
			// Handlers are attached here rather than in InitializeComponent, so the designer's
			// initial values are assigned while no handler is listening and Vorlage may still be
			// null. This method must run only once; a second call would subscribe every handler
			// twice, so each change would be processed and any error message shown twice.
			this.chkSicherheitstuerenEigenheim.CheckedChanged += new EventHandler(chkSicherheitstuerenEigenheim_Checked);
			this.chkSicherheitstuerenWohnung.CheckedChanged += new EventHandler(chkSicherheitstuerenWohnung_Checked);
			this.chkVideoueberwachung.CheckedChanged += new EventHandler(chkVideoueberwachung_Checked);

			this.tbAlarmanlage.TextChanged += new EventHandler(tbAlarmanlage_TextChanged);
			this.tbInvestitionskosten.TextChanged += new EventHandler(tbInvestitionskosten_TextChanged);
			this.tbSicherheitstuerenEigenheim.TextChanged += new EventHandler(tbSicherheitstuerenEigenheim_TextChanged);
			this.tbSicherheitstuerenWohnung.TextChanged += new EventHandler(tbSicherheitstuerenWohnung_TextChanged);
			this.tbVideoueberwachung.TextChanged += new EventHandler(tbVideoueberwachung_TextChanged);

			return true;
		}

		#endregion

		// --------------------------------------------------------------
		public bool OnViewerDeactivate()
		// --------------------------------------------------------------
		{
			// By the time this runs, the handlers have already written every edit into Vorlage, so
			// validation sees the current input; the caller receives IsValid unchanged.
			this.Vorlage.Validate();
			return this.Vorlage.IsValid;
		}

		// --------------------------------------------------------------
		public bool OnViewerActivate()
		// --------------------------------------------------------------
		{
			// The model is copied into the controls here, and the handlers attached in
			// OnViewerLoad may react to these assignments.
			this.tbInvestitionskosten.Value = this.Vorlage.Investitionskosten;

			// Each checkbox is set before its amount. Setting Checked can fire the CheckedChanged
			// handler, which fills the box with a default, and the following line then overwrites
			// that with the amount read from Vorlage.
			this.chkAlarmanlage.Checked = this.Vorlage.AlarmanlageChecked;
			this.tbAlarmanlage.Value = this.Vorlage.AlarmanlageWert;

			this.chkSicherheitstuerenEigenheim.Checked = this.Vorlage.SicherheitstuerenEigenheimChecked;
			this.tbSicherheitstuerenEigenheim.Value = this.Vorlage.SicherheitstuerenEigenheimWert;

			this.chkSicherheitstuerenWohnung.Checked = this.Vorlage.SicherheitstuerenWohnungChecked;
			this.tbSicherheitstuerenWohnung.Value = this.Vorlage.SicherheitstuerenWohnungWert;

			this.chkVideoueberwachung.Checked = this.Vorlage.VideoueberwachungChecked;
			this.tbVideoueberwachung.Value = this.Vorlage.VideoueberwachungWert;

			
			// The grant is computed once more at the end, because CheckedChanged does not fire
			// when a checkbox keeps its current state.
			this.Calculate();
			
			return true;
		}

		#region private methods

		//
		// ************************************************************************
		// ***   Private methods
		// ************************************************************************
		//
		
		// --------------------------------------------------------------
		private void Calculate()
		// --------------------------------------------------------------
		{
			// The grant comes entirely from Vorlage.GetZuschuss, so every handler must update
			// Vorlage before calling this.
			this.tbZuschuss.Value = Vorlage.GetZuschuss();
		}
		
		//
		// CheckBox Events
		// -----------------------------------------------------------------------
		//
		
		private void chkAlarmanlage_Checked(object sender, System.EventArgs e)
		{
			// The model is updated first, and TabStop then follows the checkbox, so only active
			// amounts are reachable with Tab.
			Vorlage.AlarmanlageChecked = this.chkAlarmanlage.Checked;
			this.tbAlarmanlage.TabStop = Vorlage.AlarmanlageChecked;

			if (!this.chkAlarmanlage.Checked)
			{
				// Unticking a measure clears its amount to 0.
				this.tbAlarmanlage.Value = 0; 
			}
			else
			{
				// Ticking restores a previously stored amount or, when none is above 0, pre-fills
				// the maximum. For example, with AlarmanlageWert 0 and a maximum of 500, the box
				// shows 500.
				this.tbAlarmanlage.Value = (Vorlage.AlarmanlageWert > 0 ? Vorlage.AlarmanlageWert : Vorlage.MaxFoerderungAlarmanlage);
			}

			// The designer starts this box read-only; from here on it is editable exactly while
			// the checkbox is ticked.
			this.tbAlarmanlage.ReadOnly = !chkAlarmanlage.Checked;

			Calculate();
		}

		// --------------------------------------------------------------
		private void chkSicherheitstuerenEigenheim_Checked(object sender, System.EventArgs e)
		// -----------------------------------------------------------------------
		{
			// Same sequence as the alarm-system handler: model, tab stop, amount, read-only state,
			// then recalculation.
			Vorlage.SicherheitstuerenEigenheimChecked = this.chkSicherheitstuerenEigenheim.Checked;
			this.tbSicherheitstuerenEigenheim.TabStop = Vorlage.SicherheitstuerenEigenheimChecked;		

			if (!this.chkSicherheitstuerenEigenheim.Checked)
			{
				this.tbSicherheitstuerenEigenheim.Value = 0; 
			}
			else
			{
				// Pre-fills from MaxFoerderungSicherheitstuerenEigemheim, the same limit the
				// matching TextChanged handler enforces.
				this.tbSicherheitstuerenEigenheim.Value = (Vorlage.SicherheitstuerenEigenheimWert > 0 ? Vorlage.SicherheitstuerenEigenheimWert : Vorlage.MaxFoerderungSicherheitstuerenEigemheim);				
			}
			this.tbSicherheitstuerenEigenheim.ReadOnly = !chkSicherheitstuerenEigenheim.Checked;

			Calculate();
		}

		// --------------------------------------------------------------
		private void chkSicherheitstuerenWohnung_Checked(object sender, System.EventArgs e)
		// --------------------------------------------------------------
		{
			// Same sequence as the alarm-system handler, applied to the apartment security doors.
			Vorlage.SicherheitstuerenWohnungChecked = this.chkSicherheitstuerenWohnung.Checked;
			this.tbSicherheitstuerenWohnung.TabStop = Vorlage.SicherheitstuerenWohnungChecked;		

			if (!this.chkSicherheitstuerenWohnung.Checked)
			{
				this.tbSicherheitstuerenWohnung.Value = 0; 
			}
			else
			{
				this.tbSicherheitstuerenWohnung.Value = (Vorlage.SicherheitstuerenWohnungWert > 0 ? Vorlage.SicherheitstuerenWohnungWert : Vorlage.MaxFoerderungSicherheitstuerenWohnung);				
			}
			this.tbSicherheitstuerenWohnung.ReadOnly = !chkSicherheitstuerenWohnung.Checked;

			Calculate();		
		}

		// --------------------------------------------------------------
		private void chkVideoueberwachung_Checked(object sender, System.EventArgs e)
		// --------------------------------------------------------------
		{
			// Same sequence as the alarm-system handler, applied to video surveillance.
			Vorlage.VideoueberwachungChecked = this.chkVideoueberwachung.Checked;
			this.tbVideoueberwachung.TabStop = Vorlage.VideoueberwachungChecked;		

			if (!this.chkVideoueberwachung.Checked)
			{
				this.tbVideoueberwachung.Value = 0; 
			}
			else
			{
				this.tbVideoueberwachung.Value = (Vorlage.VideoueberwachungWert > 0 ? Vorlage.VideoueberwachungWert : Vorlage.MaxFoerderungVideoueberwachung);				
			}
			this.tbVideoueberwachung.ReadOnly = !chkVideoueberwachung.Checked;

			Calculate();		
		}

		//
		//	TextBox Events
		// -----------------------------------------------------------------------
		//
				
		// --------------------------------------------------------------
		private void tbAlarmanlage_TextChanged(object sender, System.EventArgs e)
		// --------------------------------------------------------------
		{
			// The entered amount is stored in Vorlage before the limit check. The comparison is
			// strict, so an amount equal to the maximum is accepted: with a maximum of 1000,
			// entering 1000 recalculates, while 1500 shows the message, resets the box to 0 and
			// returns without calling Calculate in this call.
			Vorlage.AlarmanlageWert = this.tbAlarmanlage.Value;
			if (this.tbAlarmanlage.Value > Vorlage.MaxFoerderungAlarmanlage)
			{
				MessageBox.Show(GetMessageText(Vorlage.MaxFoerderungAlarmanlage), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.tbAlarmanlage.Value = 0;
				return;				
			}

			Calculate();		
		}
		
		// --------------------------------------------------------------
		private void tbInvestitionskosten_TextChanged(object sender, System.EventArgs e)
		// --------------------------------------------------------------
		{
			// Investment costs have no upper limit here; every change is stored and recalculated
			// at once.
			Vorlage.Investitionskosten = this.tbInvestitionskosten.Value;
			Calculate();		
		}
		
		// --------------------------------------------------------------
		private void tbSicherheitstuerenEigenheim_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.SicherheitstuerenEigenheimWert = this.tbSicherheitstuerenEigenheim.Value;
			// Same limit rule as for the alarm system, checked against the Eigemheim maximum.
			if (this.tbSicherheitstuerenEigenheim.Value > Vorlage.MaxFoerderungSicherheitstuerenEigemheim)
			{
				MessageBox.Show(GetMessageText(Vorlage.MaxFoerderungSicherheitstuerenEigemheim), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.tbSicherheitstuerenEigenheim.Value = 0;
				return;				
			}

			Calculate();		

		}

		// --------------------------------------------------------------
		private void tbSicherheitstuerenWohnung_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.SicherheitstuerenWohnungWert = this.tbSicherheitstuerenWohnung.Value;
			// Same limit rule as for the alarm system, checked against the apartment-door maximum.
			if (this.tbSicherheitstuerenWohnung.Value > Vorlage.MaxFoerderungSicherheitstuerenWohnung)
			{
				MessageBox.Show(GetMessageText(Vorlage.MaxFoerderungSicherheitstuerenWohnung), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.tbSicherheitstuerenWohnung.Value = 0;
				return;				
			}

			Calculate();		

		}

		// --------------------------------------------------------------
		private void tbVideoueberwachung_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.VideoueberwachungWert = this.tbVideoueberwachung.Value;
			// Same limit rule as for the alarm system, checked against the video-surveillance
			// maximum.
			if (this.tbVideoueberwachung.Value > Vorlage.MaxFoerderungVideoueberwachung)
			{
				MessageBox.Show(GetMessageText(Vorlage.MaxFoerderungVideoueberwachung), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.tbVideoueberwachung.Value = 0;
				return;				
			}

			Calculate();		
		}

		// --------------------------------------------------------------
		private string GetMessageText(decimal maxFoerderung)
		// --------------------------------------------------------------
		{
			// Convert.ToString formats the decimal with the current culture and without group
			// separators, unlike the boxes' fixed "," and "." settings. For example, 1500.00
			// appears as "1500,00" under a German culture, and the scale of the decimal is kept,
			// so 1500 appears as "1500".
			return "Der höchste zulässige Wert für diese Förderung von\r\n\r\n" + System.Convert.ToString(maxFoerderung) + " EUR\r\n\r\nwurde überschritten!";
		}

		#endregion

		#region protected methods

		// ------------------------------------------------------------
		protected override void Dispose( bool disposing )
		// ------------------------------------------------------------
		{
			// Designer components are released only on an explicit dispose, not during
			// finalization; the base class then disposes the child controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				tt.Dispose();
			}
			base.Dispose( disposing );
		}


		#endregion

		#region Component Designer generated code
		
		// ------------------------------------------------------------
		private void InitializeComponent()
		// ------------------------------------------------------------
		{
			this.gbHeizungsanlagen			= new System.Windows.Forms.GroupBox();
			this.gbSicheresWohnen			= new System.Windows.Forms.GroupBox();
			this.tbSicherheitstuerenEigenheim = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkSicherheitstuerenEigenheim			= new System.Windows.Forms.CheckBox();
			this.lbInvestitionskosten		= new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbSicherheitstuerenWohnung	= new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbInvestitionskosten		= new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbVideoueberwachung		= new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbAlarmanlage				= new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkSicherheitstuerenWohnung= new System.Windows.Forms.CheckBox();
			this.chkVideoueberwachung		= new System.Windows.Forms.CheckBox();
			this.chkAlarmanlage				= new System.Windows.Forms.CheckBox();
			this.lbZuschuss					= new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschuss					= new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbHeizungsanlagen.SuspendLayout();
			this.gbSicheresWohnen.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbHeizungsanlagen
			// 
			this.gbHeizungsanlagen.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.gbSicheresWohnen,
																							 this.lbZuschuss,
																							 this.tbZuschuss});
			this.gbHeizungsanlagen.Location		= new System.Drawing.Point(3, 3);
			this.gbHeizungsanlagen.Name			= "gbHeizungsanlagen";
			this.gbHeizungsanlagen.Size			= new System.Drawing.Size(414, 205);
			this.gbHeizungsanlagen.TabIndex	= 0;
			this.gbHeizungsanlagen.TabStop		= false;
			// 
			// gbSicheresWohnen
			// 
			this.gbSicheresWohnen.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.tbSicherheitstuerenEigenheim,
																						   this.chkSicherheitstuerenEigenheim,
																						   this.lbInvestitionskosten,
																						   this.tbSicherheitstuerenWohnung,
																						   this.tbInvestitionskosten,
																						   this.tbVideoueberwachung,
																						   this.tbAlarmanlage,
																						   this.chkSicherheitstuerenWohnung,
																						   this.chkVideoueberwachung,
																						   this.chkAlarmanlage});
			this.gbSicheresWohnen.Location		= new System.Drawing.Point(6, 10);
			this.gbSicheresWohnen.Name			= "gbSicheresWohnen";
			this.gbSicheresWohnen.Size			= new System.Drawing.Size(402, 157);
			this.gbSicheresWohnen.TabIndex	= 1;
			this.gbSicheresWohnen.TabStop		= false;
			// 
			// tbSicherheitstuerenEigenheim
			// 
			this.tbSicherheitstuerenEigenheim.AllowNegativNumbers		= false;
			this.tbSicherheitstuerenEigenheim.CurrencyDecimalDigits		= 2;
			this.tbSicherheitstuerenEigenheim.CurrencyDecimalSeparator	= ",";
			this.tbSicherheitstuerenEigenheim.CurrencyGroupSeparator	= ".";
			this.tbSicherheitstuerenEigenheim.CurrencyGroupSizes		= new int[] {3};
			this.tbSicherheitstuerenEigenheim.ForeColor					= System.Drawing.Color.Black;
			this.tbSicherheitstuerenEigenheim.Location					= new System.Drawing.Point(297, 127);
			this.tbSicherheitstuerenEigenheim.MaxLength					= 9;
			this.tbSicherheitstuerenEigenheim.Name						= "tbSicherheitstuerenEigenheim";
			this.tbSicherheitstuerenEigenheim.NegativeColor				= System.Drawing.Color.Red;
			this.tbSicherheitstuerenEigenheim.NumberDigits				= 9;
			this.tbSicherheitstuerenEigenheim.PositiveColor				= System.Drawing.Color.Black;
			this.tbSicherheitstuerenEigenheim.ReadOnly					= true;
			this.tbSicherheitstuerenEigenheim.Size						= new System.Drawing.Size(100, 20);
			this.tbSicherheitstuerenEigenheim.TabIndex					= 11;
			this.tbSicherheitstuerenEigenheim.TabStop					= false;
			this.tbSicherheitstuerenEigenheim.Text						= "0,00";
			this.tbSicherheitstuerenEigenheim.TextAlign					= System.Windows.Forms.HorizontalAlignment.Right;
			
			this.tbSicherheitstuerenEigenheim.Value						= new decimal(new int[] {0, 0, 0, 131072});
			// 
			// chkSicherheitstuerenEigenheim
			// 
			this.chkSicherheitstuerenEigenheim.Location = new System.Drawing.Point(7, 126);
			this.chkSicherheitstuerenEigenheim.Name = "chkSicherheitstuerenEigenheim";
			this.chkSicherheitstuerenEigenheim.Size = new System.Drawing.Size(272, 22);
			this.chkSicherheitstuerenEigenheim.TabIndex = 10;
			this.chkSicherheitstuerenEigenheim.Text = "Sicherheitstüren (Eigenheim oder Wohnhaus)";
			this.chkSicherheitstuerenEigenheim.UseVisualStyleBackColor = true;
			// 
			// lbInvestitionskosten
			// 
			this.lbInvestitionskosten.Location	= new System.Drawing.Point(7, 17);
			this.lbInvestitionskosten.Name		= "lbInvestitionskosten";
			this.lbInvestitionskosten.Size		= new System.Drawing.Size(128, 23);
			this.lbInvestitionskosten.TabIndex = 2;
			this.lbInvestitionskosten.Text		= "Investitionskosten";
			this.lbInvestitionskosten.TextAlign	= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbSicherheitstuerenWohnung
			// 
			this.tbSicherheitstuerenWohnung.AllowNegativNumbers			= false;
			this.tbSicherheitstuerenWohnung.CurrencyDecimalDigits		= 2;
			this.tbSicherheitstuerenWohnung.CurrencyDecimalSeparator	= ",";
			this.tbSicherheitstuerenWohnung.CurrencyGroupSeparator		= ".";
			this.tbSicherheitstuerenWohnung.CurrencyGroupSizes			= new int[] {3};
			this.tbSicherheitstuerenWohnung.ForeColor					= System.Drawing.Color.Black;
			this.tbSicherheitstuerenWohnung.Location					= new System.Drawing.Point(297, 101);
			this.tbSicherheitstuerenWohnung.MaxLength					= 9;
			this.tbSicherheitstuerenWohnung.Name						= "tbSicherheitstuerenWohnung";
			this.tbSicherheitstuerenWohnung.NegativeColor				= System.Drawing.Color.Red;
			this.tbSicherheitstuerenWohnung.NumberDigits				= 9;
			this.tbSicherheitstuerenWohnung.PositiveColor				= System.Drawing.Color.Black;
			this.tbSicherheitstuerenWohnung.ReadOnly					= true;
			this.tbSicherheitstuerenWohnung.Size						= new System.Drawing.Size(100, 20);
			this.tbSicherheitstuerenWohnung.TabIndex					= 9;
			this.tbSicherheitstuerenWohnung.TabStop						= false;
			this.tbSicherheitstuerenWohnung.Text						= "0,00";
			this.tbSicherheitstuerenWohnung.TextAlign					= System.Windows.Forms.HorizontalAlignment.Right;
			
			this.tbSicherheitstuerenWohnung.Value						= new decimal(new int[] {0, 0, 0, 131072});
			// 
			// tbInvestitionskosten
			// 
			this.tbInvestitionskosten.AllowNegativNumbers				= false;
			this.tbInvestitionskosten.CurrencyDecimalDigits				= 2;
			this.tbInvestitionskosten.CurrencyDecimalSeparator			= ",";
			this.tbInvestitionskosten.CurrencyGroupSeparator			= ".";
			this.tbInvestitionskosten.CurrencyGroupSizes				= new int[] {3};
			this.tbInvestitionskosten.ForeColor							= System.Drawing.Color.Black;
			this.tbInvestitionskosten.Location							= new System.Drawing.Point(296, 19);
			this.tbInvestitionskosten.MaxLength							= 9;
			this.tbInvestitionskosten.Name								= "tbInvestitionskosten";
			this.tbInvestitionskosten.NegativeColor						= System.Drawing.Color.Red;
			this.tbInvestitionskosten.NumberDigits						= 9;
			this.tbInvestitionskosten.PositiveColor						= System.Drawing.Color.Black;
			this.tbInvestitionskosten.Size								= new System.Drawing.Size(100, 20);
			this.tbInvestitionskosten.TabIndex							= 3;
			this.tbInvestitionskosten.Text								= "0,00";
			this.tbInvestitionskosten.TextAlign							= System.Windows.Forms.HorizontalAlignment.Right;
			
			this.tbInvestitionskosten.Value								= new decimal(new int[] {0, 0, 0, 131072});
			// 
			// tbVideoueberwachung
			// 
			this.tbVideoueberwachung.AllowNegativNumbers				= false;
			this.tbVideoueberwachung.CurrencyDecimalDigits				= 2;
			this.tbVideoueberwachung.CurrencyDecimalSeparator			= ",";
			this.tbVideoueberwachung.CurrencyGroupSeparator				= ".";
			this.tbVideoueberwachung.CurrencyGroupSizes					= new int[] {3};
			this.tbVideoueberwachung.ForeColor							= System.Drawing.Color.Black;
			this.tbVideoueberwachung.Location							= new System.Drawing.Point(296, 75);
			this.tbVideoueberwachung.MaxLength							= 9;
			this.tbVideoueberwachung.Name								= "tbVideoueberwachung";
			this.tbVideoueberwachung.NegativeColor						= System.Drawing.Color.Red;
			this.tbVideoueberwachung.NumberDigits						= 9;
			this.tbVideoueberwachung.PositiveColor						= System.Drawing.Color.Black;
			this.tbVideoueberwachung.ReadOnly							= true;
			this.tbVideoueberwachung.Size								= new System.Drawing.Size(100, 20);
			this.tbVideoueberwachung.TabIndex							= 7;
			this.tbVideoueberwachung.TabStop							= false;
			this.tbVideoueberwachung.Text								= "0,00";
			this.tbVideoueberwachung.TextAlign							= System.Windows.Forms.HorizontalAlignment.Right;
			
			this.tbVideoueberwachung.Value								= new decimal(new int[] {0, 0, 0, 131072});
			// 
			// tbAlarmanlage
			// 
			this.tbAlarmanlage.AllowNegativNumbers						= false;
			this.tbAlarmanlage.CurrencyDecimalDigits					= 2;
			this.tbAlarmanlage.CurrencyDecimalSeparator					= ",";
			this.tbAlarmanlage.CurrencyGroupSeparator					= ".";
			this.tbAlarmanlage.CurrencyGroupSizes						= new int[] {3};
			this.tbAlarmanlage.ForeColor								= System.Drawing.Color.Black;
			this.tbAlarmanlage.Location									= new System.Drawing.Point(296, 49);
			this.tbAlarmanlage.MaxLength								= 9;
			this.tbAlarmanlage.Name										= "tbAlarmanlage";
			this.tbAlarmanlage.NegativeColor							= System.Drawing.Color.Red;
			this.tbAlarmanlage.NumberDigits								= 9;
			this.tbAlarmanlage.PositiveColor							= System.Drawing.Color.Black;
			this.tbAlarmanlage.ReadOnly									= true;
			this.tbAlarmanlage.Size										= new System.Drawing.Size(100, 20);
			this.tbAlarmanlage.TabIndex									= 5;
			this.tbAlarmanlage.TabStop									= false;
			this.tbAlarmanlage.Text										= "0,00";
			this.tbAlarmanlage.TextAlign								= System.Windows.Forms.HorizontalAlignment.Right;
			
			this.tbAlarmanlage.Value									= new decimal(new int[] {0, 0, 0, 131072});
			// 
			// chkSicherheitstuerenWohnung
			// 
			this.chkSicherheitstuerenWohnung.Location = new System.Drawing.Point(7, 100);
			this.chkSicherheitstuerenWohnung.Name = "chkSicherheitstuerenWohnung";
			this.chkSicherheitstuerenWohnung.Size = new System.Drawing.Size(272, 22);
			this.chkSicherheitstuerenWohnung.TabIndex = 8;
			this.chkSicherheitstuerenWohnung.Text = "Sicherheitstüren (Wohnung)";
			this.chkSicherheitstuerenWohnung.UseVisualStyleBackColor = true;
			// 
			// chkVideoueberwachung
			// 
			this.chkVideoueberwachung.Location = new System.Drawing.Point(7, 74);
			this.chkVideoueberwachung.Name = "chkVideoueberwachung";
			this.chkVideoueberwachung.Size = new System.Drawing.Size(272, 22);
			this.chkVideoueberwachung.TabIndex = 6;
			this.chkVideoueberwachung.Text = "Videoüberwachung";
			this.chkVideoueberwachung.UseVisualStyleBackColor = true;
			// 
			// chkAlarmanlage
			// 
			this.chkAlarmanlage.Location = new System.Drawing.Point(7, 48);
			this.chkAlarmanlage.Name = "chkAlarmanlage";
			this.chkAlarmanlage.Size = new System.Drawing.Size(272, 22);
			this.chkAlarmanlage.TabIndex = 4;
			this.chkAlarmanlage.Text = "Alarmanlage";
			this.chkAlarmanlage.UseVisualStyleBackColor = true;
			// 
			// lbZuschuss
			// 
			this.lbZuschuss.Location							= new System.Drawing.Point(8, 171);
			this.lbZuschuss.Name								= "lbZuschuss";
			this.lbZuschuss.Size								= new System.Drawing.Size(72, 23);
			this.lbZuschuss.TabIndex						= 12;
			this.lbZuschuss.Text								= "Zuschuss";
			this.lbZuschuss.TextAlign							= System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.CurrencyDecimalDigits				= 2;
			this.tbZuschuss.CurrencyDecimalSeparator			= ",";
			this.tbZuschuss.CurrencyGroupSeparator				= ".";
			this.tbZuschuss.CurrencyGroupSizes					= new int[] {3};
			this.tbZuschuss.ForeColor							= System.Drawing.Color.Black;
			this.tbZuschuss.Location							= new System.Drawing.Point(303, 173);
			this.tbZuschuss.MaxLength							= 9;
			this.tbZuschuss.Name								= "tbZuschuss";
			this.tbZuschuss.NegativeColor						= System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits						= 9;
			this.tbZuschuss.PositiveColor						= System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly							= true;
			this.tbZuschuss.Size								= new System.Drawing.Size(100, 20);
			this.tbZuschuss.TabIndex							= 13;
			this.tbZuschuss.TabStop								= false;
			this.tbZuschuss.Text								= "0,00";
			this.tbZuschuss.TextAlign							= System.Windows.Forms.HorizontalAlignment.Right;
			
			this.tbZuschuss.Value								= new decimal(new int[] {0, 0, 0, 131072});
			// 
			// ctlFoerderVorlage_21_100101
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbHeizungsanlagen);
			this.Name = "ctlFoerderVorlage_21_100101";
			this.Size = new System.Drawing.Size(420, 215);
			this.gbHeizungsanlagen.ResumeLayout(false);
			this.gbHeizungsanlagen.PerformLayout();
			this.gbSicheresWohnen.ResumeLayout(false);
			this.gbSicheresWohnen.PerformLayout();
			this.ResumeLayout(false);
		}
		
		#endregion
	}

	#endregion
}
