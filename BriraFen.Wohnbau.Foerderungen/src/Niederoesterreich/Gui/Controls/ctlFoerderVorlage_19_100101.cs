/*
 * Binds a heating-investment grant template to this panel. Activation copies the template's
 * amounts and ticks into the controls. After that, every tick or amount change writes straight
 * back to the template and asks it again for the grant, which is shown in a read-only box. Each
 * investment type pairs a checkbox with an amount box: ticking unlocks the box and prefills it,
 * unticking zeroes and locks it. Amounts above a type's maximum raise an error box and are reset
 * to zero. The host sets FoerderVorlage, calls OnViewerLoad once, then OnViewerActivate, and
 * OnViewerDeactivate reports the template's validity.
 */
#region Using Directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
#endregion

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	/// <summary>
	/// Zusammenfassung für ctlFoerderVorlage_19_100101.
	/// </summary>
	public class ctlFoerderVorlage_19_100101 : System.Windows.Forms.UserControl, IViewerVorlage
	{
	
		#region private Member

		/// <summary>
		/// One tooltip component serves every checkbox and amount box; its texts are assigned in
		/// OnViewerLoad.
		/// </summary>
		private System.Windows.Forms.ToolTip tt = new ToolTip();
		/// <summary>
		/// Kept untyped exactly as the host hands it over; Vorlage reads it back with the concrete
		/// template type.
		/// </summary>
		private object foerderVorlage;
		private System.ComponentModel.IContainer components;

		private System.Guid oldSelectedValue = System.Guid.Empty;

		private System.Windows.Forms.GroupBox gbHeizungsanlagen;
		private System.Windows.Forms.GroupBox gbInvestitionsart;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbInvestitionskosten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbInvestitionskosten;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XLabel lbZuschuss;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbZuschuss;
		private System.Windows.Forms.CheckBox chkHackschnitzelanlage;
		private System.Windows.Forms.CheckBox chkStueckholzkessel;
		private System.Windows.Forms.CheckBox chkFernwaerme;
		private System.Windows.Forms.CheckBox chkSolarWarmwasseraufbereitungZusatzheizung;
		private System.Windows.Forms.CheckBox chkSolarWarmwasseraufbereitung;
		private System.Windows.Forms.CheckBox chkOelHeizungsanlage;
		private System.Windows.Forms.CheckBox chkWeitereWohnung;
		private System.Windows.Forms.CheckBox chkEinzelofen;
		/// <summary>
		/// Each of these amount boxes belongs to the checkbox of the same investment type. The
		/// designer code starts them read-only, out of the tab order and at zero, so an amount can
		/// only be typed after its checkbox is ticked.
		/// </summary>
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbFernwaerme;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbStueckholzkessel;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbEinzelofen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbWeitereWohnung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbOelheizungsanlage;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolarWarmwasseraufbereitungZusatzheizung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbSolarWarmwasseraufbereitung;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbHackschnitzelanlage;
		private System.Windows.Forms.GroupBox gbWeitereWohnungen;
		private System.Windows.Forms.Label lbAnzahlWohnungen;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox tbAnzahlWohnungen;
		#endregion
		
		#region public Member
		
		#region public Properties
		public object FoerderVorlage
		{
			set
			{				
				foerderVorlage = value;
			}
			get
			{
				return foerderVorlage;				
			}
		}
		
		/// <summary>
		/// The as cast yields null when FoerderVorlage holds anything other than a
		/// FoerderVorlage_19. Every handler and the activate and deactivate methods dereference
		/// this without a check, so the right template must be set before OnViewerActivate or any
		/// user input.
		/// </summary>
		public BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.FoerderVorlage_19 Vorlage   
		{
			get
			{
				return FoerderVorlage as BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.FoerderVorlage_19;   
			}
		}

		/// <summary>
		/// Returns this control itself, typed as IViewer.
		/// </summary>
		public IViewer Context
		{
			get 
			{
				return this;
				
			}
		}
		#endregion
		#endregion

		#region IViewer implementation
		/// <summary>
		/// Handlers are subscribed here instead of in InitializeComponent, so the initial values
		/// the designer code assigns raise no handlers and never touch a template that may not
		/// exist yet. Call this only once: each call adds every handler again, and a change would
		/// then be written and recalculated once per subscription.
		/// </summary>
		public bool OnViewerLoad()
		{
			tt.SetToolTip(chkEinzelofen, "Investition in einen Einzelofen");
			tt.SetToolTip(chkFernwaerme, "Investition in einen Fernwärmeanschluss");
			tt.SetToolTip(chkHackschnitzelanlage, "Investition in eine Hackschnitzel- oder Pelletsanlage mit automatischer Brennstoffzufuhr");
			tt.SetToolTip(chkOelHeizungsanlage, "Investition in eine Öl- oder Gasheizungsanlage");
			tt.SetToolTip(chkSolarWarmwasseraufbereitung, "Investition in eine Solaranlage zur Warmwasseraufbereitung");
			tt.SetToolTip(chkSolarWarmwasseraufbereitungZusatzheizung, "Investition in eine Solaranlage zur Warmwasseraufbereitung und Zusatzheizung");
			tt.SetToolTip(chkStueckholzkessel, "Investition in eine Stückholzheizung / Ganzhausheizung mit Pufferspeicher");
			tt.SetToolTip(chkWeitereWohnung, "Investition für zumindest eine weitere Wohnung");
            tt.SetToolTip(tbAnzahlWohnungen, "Anzahl der zusätzlich beheizten Wohnungen");
			tt.SetToolTip(tbEinzelofen, "Kosten für einen Einzelofen");
			tt.SetToolTip(tbFernwaerme, "Kosten für einen Fernwärmeanschluss");
			tt.SetToolTip(tbHackschnitzelanlage, "Kosten für eine Hackschnitzel- oder Pelletsanlage mit automatischer Brennstoffzufuhr");
			tt.SetToolTip(tbOelheizungsanlage, "Kosten für eine Öl- oder Gasheizungsanlage");
			tt.SetToolTip(tbSolarWarmwasseraufbereitung, "Kosten für eine Solaranlage zur Warmwasseraufbereitung");
			tt.SetToolTip(tbSolarWarmwasseraufbereitungZusatzheizung, "Kosten für eine Solaranlage zur Warmwasseraufbereitung und Zusatzheizung");
			tt.SetToolTip(tbStueckholzkessel, "Kosten für eine Stückholzheizung / Ganzhausheizung mit Pufferspeicher");
			tt.SetToolTip(tbWeitereWohnung, "Kosten für zumindest eine weitere Wohnung");

            tt.SetToolTip(tbInvestitionskosten, "Investitionskosten");
            tt.SetToolTip(tbZuschuss, "Höhe des Zuschusses");

			
			// Each checkbox and each amount box writes its value into the template and ends in
			// Calculate. The dwelling count and the investment cost boxes follow the same path but
			// have no checkbox of their own.
			this.chkEinzelofen.CheckedChanged += new System.EventHandler(this.chkEinzelofen_Checked);
			this.chkFernwaerme.CheckedChanged += new System.EventHandler(this.chkFernwaerme_Checked);
			this.chkHackschnitzelanlage.CheckedChanged += new System.EventHandler(this.chkHackschnitzelanlage_Checked);
			this.chkOelHeizungsanlage.CheckedChanged += new System.EventHandler(this.chkOelheizungsanlage_Checked);
			this.chkSolarWarmwasseraufbereitung.CheckedChanged += new System.EventHandler(this.chkSolarWarmwasseraufbereitung_Checked);
			this.chkSolarWarmwasseraufbereitungZusatzheizung.CheckedChanged += new System.EventHandler(this.chkSolarWarmwasseraufbereitungZusatzheizung_Checked);
			this.chkStueckholzkessel.CheckedChanged += new System.EventHandler(this.chkStueckholzkessel_Checked);
			this.chkWeitereWohnung.CheckedChanged += new System.EventHandler(this.chkWeitereWohnung_Checked);
			this.tbAnzahlWohnungen.TextChanged += new System.EventHandler(this.tbAnzahlWohnungen_TextChanged);
			this.tbEinzelofen.TextChanged += new System.EventHandler(this.tbEinzelofen_TextChanged);
			this.tbFernwaerme.TextChanged += new System.EventHandler(this.tbFernwaerme_TextChanged);
			this.tbHackschnitzelanlage.TextChanged += new System.EventHandler(this.tbHackschnitzelanlage_TextChanged);
			this.tbInvestitionskosten.TextChanged += new System.EventHandler(this.tbInvestitionskosten_TextChanged);
			this.tbOelheizungsanlage.TextChanged += new System.EventHandler(this.tbOelheizungsanlage_TextChanged);
			this.tbSolarWarmwasseraufbereitung.TextChanged += new System.EventHandler(this.tbSolarWarmwasseraufbereitung_TextChanged);
			this.tbSolarWarmwasseraufbereitungZusatzheizung.TextChanged += new System.EventHandler(this.tbSolarWarmwasseraufbereitungZusatzheizung_TextChanged);
			this.tbStueckholzkessel.TextChanged += new System.EventHandler(this.tbStueckholzkessel_TextChanged);
			this.tbWeitereWohnung.TextChanged += new System.EventHandler(this.tbWeitereWohnung_TextChanged);

			return true;			
		}




		/// <summary>
		/// Lets the template run its own validation and returns the template's resulting validity
		/// flag.
		/// </summary>
		public bool OnViewerDeactivate()
		{
			
			Vorlage.Validate();
			
			return Vorlage.IsValid;
		}

		/// <summary>
		/// Pushes the template's stored state into the controls. Handlers are already wired at this
		/// point, so every Checked assignment that changes a tick fires that checkbox's handler,
		/// which prefills the amount box. The Value assignment that follows then overwrites that
		/// prefill with the stored amount. For this reason each checkbox must be set before its
		/// amount box.
		/// </summary>
		public bool OnViewerActivate()
		{
			
			this.tbInvestitionskosten.Value = Vorlage.Investitionskosten;
			
			decimal einzelofenWert = Vorlage.EinzelofenWert;
			decimal fernwaermeWert = Vorlage.FernwaermeWert;
			decimal stueckholzKesselWert = Vorlage.StueckholzKesselWert;
			decimal hackschnitzelanlageWert = Vorlage.HackschnitzelanlageWert;
			decimal solarWert = Vorlage.SolarWarmwasseraufbereitungWert;
			decimal solarZusatzheizungWert = Vorlage.SolarWarmwasseraufbereitungZusatzheizungWert;
			decimal oelHeizungsanlageWert = Vorlage.OelHeizungsanlageWert;
			decimal weitereWohnungWert = Vorlage.WeitereWohnungWert;
			
			this.chkEinzelofen.Checked = Vorlage.EinzelofenChecked;
			this.tbEinzelofen.Value = einzelofenWert;
			this.chkFernwaerme.Checked = Vorlage.FernwaermeChecked;
			this.tbFernwaerme.Value = fernwaermeWert;
			this.chkStueckholzkessel.Checked = Vorlage.StueckholzKesselChecked;
			this.tbStueckholzkessel.Value = stueckholzKesselWert;
			this.chkHackschnitzelanlage.Checked = Vorlage.HackschnitzelanlageChecked;
			this.tbHackschnitzelanlage.Value = hackschnitzelanlageWert;
			this.chkSolarWarmwasseraufbereitung.Checked = Vorlage.SolarWarmwasseraufbereitungChecked;
			this.tbSolarWarmwasseraufbereitung.Value = solarWert;
			this.chkSolarWarmwasseraufbereitungZusatzheizung.Checked = Vorlage.SolarWarmwasseraufbereitungZusatzheizungChecked;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.Value = solarZusatzheizungWert;
			this.chkOelHeizungsanlage.Checked = Vorlage.OelHeizungsanlageChecked;
			this.tbOelheizungsanlage.Value = oelHeizungsanlageWert;
			this.chkWeitereWohnung.Checked = Vorlage.WeitereWohnungChecked;
            // The WeitereWohnung checkbox handler zeroes the dwelling count, so the count is
            // restored only after the tick has been set above.
            this.tbAnzahlWohnungen.Value = Vorlage.AnzahlWohnungenWert;
			this.tbWeitereWohnung.Value = weitereWohnungWert;
			
			// CheckedChanged fires only when a tick actually changes. Calling Calculate explicitly
			// here keeps the grant box from showing a stale figure when activation changed
			// nothing.
			Calculate();

			
			return true;
		}
		#endregion
		
		/// <summary>
		/// The grant formula lives entirely in the template; this method only displays its result.
		/// Every handler that completes normally ends here, so the display follows each write to
		/// the template.
		/// </summary>
		private void Calculate()        
		{
			
			
			tbZuschuss.Value = Vorlage.GetZuschuss();
        
      
		}

		#region ctor
		/// <summary>
		/// Builds the controls only; no event handlers are attached until OnViewerLoad runs.
		/// </summary>
		public ctlFoerderVorlage_19_100101()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}
		#endregion

		#region Dispose
		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components is disposed only when it was created and when disposal is explicit rather
			// than from a finalizer.
			if( disposing && components != null )
				{
				components.Dispose();
			}
			if( disposing )
			{
				tt.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion


		#region checked
		/// <summary>
		/// All seven checkbox handlers follow this pattern. They store the tick in the template,
		/// put the amount box in the tab order only while it is ticked, then either zero the amount
		/// or prefill it. If the amount box raises TextChanged for these assignments, its own
		/// handler also stores the value and checks it against the cap.
		/// </summary>
		private void chkEinzelofen_Checked(object sender, System.EventArgs e)
		{
			Vorlage.EinzelofenChecked = chkEinzelofen.Checked;

			tbEinzelofen.TabStop = Vorlage.EinzelofenChecked;
			if (!chkEinzelofen.Checked)
			{
				tbEinzelofen.Value = 0;
			}
			else 
			{
				// The prefill keeps a previously stored positive amount and otherwise falls back
				// to the type's maximum. For example, a stored 0 with a maximum of 1000 shows
				// 1000, while a stored 400 shows 400.
				tbEinzelofen.Value = Vorlage.EinzelofenWert > 0 ? Vorlage.EinzelofenWert : Vorlage.MaxFoerderungEinzelofen;
				
			}
			tbEinzelofen.ReadOnly = (!chkEinzelofen.Checked);
			
			Calculate();
		}

		/// <summary>
		/// Same pattern as the Einzelofen handler, using the Fernwaerme amount and maximum.
		/// </summary>
		private void chkFernwaerme_Checked(object sender, System.EventArgs e)
		{
			Vorlage.FernwaermeChecked = chkFernwaerme.Checked;

			tbFernwaerme.TabStop = Vorlage.FernwaermeChecked;
			if (!chkFernwaerme.Checked)
			{
				tbFernwaerme.Value = 0;
			}
			else 
			{
				tbFernwaerme.Value = Vorlage.FernwaermeWert > 0 ? Vorlage.FernwaermeWert : Vorlage.MaxFoerderungFernwaerme;
				
			}
			tbFernwaerme.ReadOnly = (!chkFernwaerme.Checked);
			
			Calculate();
		}

		private void chkHackschnitzelanlage_Checked(object sender, System.EventArgs e)
		{
			Vorlage.HackschnitzelanlageChecked = chkHackschnitzelanlage.Checked;

			tbHackschnitzelanlage.TabStop = Vorlage.HackschnitzelanlageChecked;
			if (!chkHackschnitzelanlage.Checked)
			{
				tbHackschnitzelanlage.Value = 0;
			}
			else 
			{
				tbHackschnitzelanlage.Value = Vorlage.HackschnitzelanlageWert > 0 ? Vorlage.HackschnitzelanlageWert : Vorlage.MaxFoerderungHackschnitzelanlage;
				
			}
			tbHackschnitzelanlage.ReadOnly = (!chkHackschnitzelanlage.Checked);
			
			Calculate();
		}

		/// <summary>
		/// Same pattern as the Einzelofen handler, using the OelHeizungsanlage amount and maximum.
		/// </summary>
		private void chkOelheizungsanlage_Checked(object sender, System.EventArgs e)
		{
			Vorlage.OelHeizungsanlageChecked = chkOelHeizungsanlage.Checked;

			tbOelheizungsanlage.TabStop = Vorlage.OelHeizungsanlageChecked;
			if (!chkOelHeizungsanlage.Checked)
			{
				tbOelheizungsanlage.Value = 0;
			}
			else 
			{
				tbOelheizungsanlage.Value = Vorlage.OelHeizungsanlageWert > 0 ? Vorlage.OelHeizungsanlageWert : Vorlage.MaxFoerderungOelHeizungsanlage;
				
			}
			tbOelheizungsanlage.ReadOnly = (!chkOelHeizungsanlage.Checked);
			
			Calculate();
		}

		private void chkSolarWarmwasseraufbereitung_Checked(object sender, System.EventArgs e)
		{
			Vorlage.SolarWarmwasseraufbereitungChecked = chkSolarWarmwasseraufbereitung.Checked;

			tbSolarWarmwasseraufbereitung.TabStop = Vorlage.SolarWarmwasseraufbereitungChecked;
			if (!chkSolarWarmwasseraufbereitung.Checked)
			{
				tbSolarWarmwasseraufbereitung.Value = 0;
			}
			else 
			{
				tbSolarWarmwasseraufbereitung.Value = Vorlage.SolarWarmwasseraufbereitungWert > 0 ? Vorlage.SolarWarmwasseraufbereitungWert : Vorlage.MaxFoerderungSolarWarmwasseraufbereitung;
				
			}
			tbSolarWarmwasseraufbereitung.ReadOnly = (!chkSolarWarmwasseraufbereitung.Checked);
			
			Calculate();
		}

		private void chkSolarWarmwasseraufbereitungZusatzheizung_Checked(object sender, System.EventArgs e)
		{
			Vorlage.SolarWarmwasseraufbereitungZusatzheizungChecked = chkSolarWarmwasseraufbereitungZusatzheizung.Checked;

			tbSolarWarmwasseraufbereitungZusatzheizung.TabStop = Vorlage.SolarWarmwasseraufbereitungZusatzheizungChecked;
			if (!chkSolarWarmwasseraufbereitungZusatzheizung.Checked)
			{
				tbSolarWarmwasseraufbereitungZusatzheizung.Value = 0;
			}
			else 
			{
				tbSolarWarmwasseraufbereitungZusatzheizung.Value = Vorlage.SolarWarmwasseraufbereitungZusatzheizungWert > 0 ? Vorlage.SolarWarmwasseraufbereitungZusatzheizungWert : Vorlage.MaxFoerderungSolarWarmwasseraufbereitungZusatzheizung;
				
			}
			tbSolarWarmwasseraufbereitungZusatzheizung.ReadOnly = (!chkSolarWarmwasseraufbereitungZusatzheizung.Checked);
			
			Calculate();
		}

		private void chkStueckholzkessel_Checked(object sender, System.EventArgs e)
		{
			Vorlage.StueckholzKesselChecked = chkStueckholzkessel.Checked;

			tbStueckholzkessel.TabStop = Vorlage.StueckholzKesselChecked;
			if (!chkStueckholzkessel.Checked)
			{
				tbStueckholzkessel.Value = 0;
			}
			else 
			{
				tbStueckholzkessel.Value = Vorlage.StueckholzKesselWert > 0 ? Vorlage.StueckholzKesselWert : Vorlage.MaxFoerderungStueckholzKessel;
				
			}
			tbStueckholzkessel.ReadOnly = (!chkStueckholzkessel.Checked);
			
			Calculate();
		}

		/// <summary>
		/// Differs from the other checkbox handlers in two ways. It also locks or unlocks the
		/// dwelling count box. It also resets the count to zero whether ticking or unticking, so
		/// any toggle discards a count entered earlier. The count box's TabStop is never changed
		/// here and stays as the designer code set it.
		/// </summary>
		private void chkWeitereWohnung_Checked(object sender, System.EventArgs e)
		{
			Vorlage.WeitereWohnungChecked = chkWeitereWohnung.Checked;

			tbWeitereWohnung.TabStop = Vorlage.WeitereWohnungChecked;
            tbAnzahlWohnungen.Value = 0;
			if (!chkWeitereWohnung.Checked)
			{
				tbWeitereWohnung.Value = 0;
			}
			else 
			{
				// Prefill works as for the other types: a stored positive amount is kept,
				// otherwise MaxFoerderungWeitereWohnung is used.
				tbWeitereWohnung.Value = Vorlage.WeitereWohnungWert > 0 ? Vorlage.WeitereWohnungWert : Vorlage.MaxFoerderungWeitereWohnung;
				
			}
            tbAnzahlWohnungen.ReadOnly = (!chkWeitereWohnung.Checked);
			tbWeitereWohnung.ReadOnly = (!chkWeitereWohnung.Checked);
			
			Calculate();
		}
		#endregion
       


        /// <summary>
        /// The count box is limited to 9 digits with no decimals, so the value always fits Int32.
        /// Convert.ToInt32 on a decimal rounds to the nearest integer, with ties going to the even
        /// number.
        /// </summary>
        private void tbAnzahlWohnungen_TextChanged(object sender, System.EventArgs e)
        {
            Vorlage.AnzahlWohnungenWert = Convert.ToInt32(tbAnzahlWohnungen.Value);
            Calculate();
        }

		/// <summary>
		/// All six capped amount handlers share this order. The typed amount is stored in the
		/// template first and compared afterwards. The comparison is strict, so an amount equal to
		/// the maximum passes.
		/// </summary>
		private void tbEinzelofen_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.EinzelofenWert = tbEinzelofen.Value;
			// Over the cap, for example 1200 against a maximum of 1000, the 1200 is already in the
			// template when the error shows. The box is then set to 0 and return skips Calculate.
			// From then on, the template and the grant change only through whatever TextChanged
			// that reset raises.
			if (tbEinzelofen.Value > Vorlage.MaxFoerderungEinzelofen)
			{
				System.Windows.Forms.MessageBox.Show(GetMesasgeText(Vorlage.MaxFoerderungEinzelofen), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbEinzelofen.Value = 0;
				return;
			}
			
			Calculate();
		}

		private void tbFernwaerme_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.FernwaermeWert = tbFernwaerme.Value;
			if (tbFernwaerme.Value > Vorlage.MaxFoerderungFernwaerme)
			{
				System.Windows.Forms.MessageBox.Show(GetMesasgeText(Vorlage.MaxFoerderungFernwaerme), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbFernwaerme.Value = 0;
				return;
			}
			
			Calculate();
		}

		private void tbHackschnitzelanlage_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.HackschnitzelanlageWert = tbHackschnitzelanlage.Value;
			if (tbHackschnitzelanlage.Value > Vorlage.MaxFoerderungHackschnitzelanlage)
			{
				System.Windows.Forms.MessageBox.Show(GetMesasgeText(Vorlage.MaxFoerderungHackschnitzelanlage), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbHackschnitzelanlage.Value = 0;
				return;
			}
			
			Calculate();
		}

		/// <summary>
		/// The investment cost has neither a checkbox nor a cap, so every change is stored and
		/// recalculated unconditionally.
		/// </summary>
		private void tbInvestitionskosten_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.Investitionskosten = tbInvestitionskosten.Value;
			Calculate();
		}

		private void tbOelheizungsanlage_TextChanged(object sender, System.EventArgs e)
		{
			// Same store-then-check order as the Einzelofen amount handler, against
			// MaxFoerderungOelHeizungsanlage.
			Vorlage.OelHeizungsanlageWert = tbOelheizungsanlage.Value;
			if (tbOelheizungsanlage.Value > Vorlage.MaxFoerderungOelHeizungsanlage)
			{
				System.Windows.Forms.MessageBox.Show(GetMesasgeText(Vorlage.MaxFoerderungOelHeizungsanlage), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbOelheizungsanlage.Value = 0;
				return;
			}
			
			Calculate();
		}

		private void tbSolarWarmwasseraufbereitung_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.SolarWarmwasseraufbereitungWert = tbSolarWarmwasseraufbereitung.Value;
			if (tbSolarWarmwasseraufbereitung.Value > Vorlage.MaxFoerderungSolarWarmwasseraufbereitung)
			{
				System.Windows.Forms.MessageBox.Show(GetMesasgeText(Vorlage.MaxFoerderungSolarWarmwasseraufbereitung), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbSolarWarmwasseraufbereitung.Value = 0;
				return;
			}
			
			Calculate();
		}

		private void tbSolarWarmwasseraufbereitungZusatzheizung_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.SolarWarmwasseraufbereitungZusatzheizungWert = tbSolarWarmwasseraufbereitungZusatzheizung.Value;
			if (tbSolarWarmwasseraufbereitungZusatzheizung.Value > Vorlage.MaxFoerderungSolarWarmwasseraufbereitungZusatzheizung)
			{
				System.Windows.Forms.MessageBox.Show(GetMesasgeText(Vorlage.MaxFoerderungSolarWarmwasseraufbereitungZusatzheizung), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbSolarWarmwasseraufbereitungZusatzheizung.Value = 0;
				return;
			}
			
			Calculate();
		}

		private void tbStueckholzkessel_TextChanged(object sender, System.EventArgs e)
		{
			Vorlage.StueckholzKesselWert = tbStueckholzkessel.Value;
			if (tbStueckholzkessel.Value > Vorlage.MaxFoerderungStueckholzKessel)
			{
				System.Windows.Forms.MessageBox.Show(GetMesasgeText(Vorlage.MaxFoerderungStueckholzKessel), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbStueckholzkessel.Value = 0;
				return;
			}
			
			Calculate();
		}

		private void tbWeitereWohnung_TextChanged(object sender, System.EventArgs e)
		{
			// Same store-then-check order, against MaxFoerderungWeitereWohnung. Note that no
			// handler in this control checks the dwelling count against any limit.
			Vorlage.WeitereWohnungWert = tbWeitereWohnung.Value;
			if (tbWeitereWohnung.Value > Vorlage.MaxFoerderungWeitereWohnung)
			{
				System.Windows.Forms.MessageBox.Show(GetMesasgeText(Vorlage.MaxFoerderungWeitereWohnung), "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
				tbWeitereWohnung.Value = 0;
				return;
			}
			
			Calculate();
		}
		
		/// <summary>
		/// Formats the exceeded maximum with Convert.ToString, which follows the current culture.
		/// For example, 1500.5 shows as 1500,5 in a comma-decimal culture. The value is placed
		/// between blank lines before the closing text.
		/// </summary>
		private string GetMesasgeText(decimal maxFoerderung)
		{
			return "Der höchste zulässige Wert für diese Förderung von\r\n\r\n" + Convert.ToString(maxFoerderung) + " EUR\r\n\r\nwurde überschritten!";
		}


    #region Windows Form Designer generated code
    /// <summary>
    /// Erforderliche Methode für die Designerunterstützung. 
    /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
    /// </summary>
    private void InitializeComponent()
		{
			this.gbHeizungsanlagen = new System.Windows.Forms.GroupBox();
			this.gbInvestitionsart = new System.Windows.Forms.GroupBox();
			this.gbWeitereWohnungen = new System.Windows.Forms.GroupBox();
			this.lbAnzahlWohnungen = new System.Windows.Forms.Label();
			this.tbAnzahlWohnungen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkWeitereWohnung = new System.Windows.Forms.CheckBox();
			this.tbWeitereWohnung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbOelheizungsanlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbSolarWarmwasseraufbereitungZusatzheizung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbSolarWarmwasseraufbereitung = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbHackschnitzelanlage = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbEinzelofen = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbStueckholzkessel = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.tbFernwaerme = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.chkEinzelofen = new System.Windows.Forms.CheckBox();
			this.chkOelHeizungsanlage = new System.Windows.Forms.CheckBox();
			this.chkSolarWarmwasseraufbereitungZusatzheizung = new System.Windows.Forms.CheckBox();
			this.chkSolarWarmwasseraufbereitung = new System.Windows.Forms.CheckBox();
			this.chkHackschnitzelanlage = new System.Windows.Forms.CheckBox();
			this.chkStueckholzkessel = new System.Windows.Forms.CheckBox();
			this.chkFernwaerme = new System.Windows.Forms.CheckBox();
			this.lbInvestitionskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbInvestitionskosten = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.lbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XLabel();
			this.tbZuschuss = new BriraFen.Wohnbau.Utility.Windows.Gui.XNumericTextBox();
			this.gbHeizungsanlagen.SuspendLayout();
			this.gbInvestitionsart.SuspendLayout();
			this.gbWeitereWohnungen.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbHeizungsanlagen
			// 
			this.gbHeizungsanlagen.Controls.Add(this.gbInvestitionsart);
			this.gbHeizungsanlagen.Controls.Add(this.lbInvestitionskosten);
			this.gbHeizungsanlagen.Controls.Add(this.tbInvestitionskosten);
			this.gbHeizungsanlagen.Controls.Add(this.lbZuschuss);
			this.gbHeizungsanlagen.Controls.Add(this.tbZuschuss);
			this.gbHeizungsanlagen.Location = new System.Drawing.Point(3, 3);
			this.gbHeizungsanlagen.Name = "gbHeizungsanlagen";
			this.gbHeizungsanlagen.Size = new System.Drawing.Size(414, 443);
			this.gbHeizungsanlagen.TabIndex = 0;
			this.gbHeizungsanlagen.TabStop = false;
			// 
			// gbInvestitionsart
			// 
			this.gbInvestitionsart.Controls.Add(this.gbWeitereWohnungen);
			this.gbInvestitionsart.Controls.Add(this.tbOelheizungsanlage);
			this.gbInvestitionsart.Controls.Add(this.tbSolarWarmwasseraufbereitungZusatzheizung);
			this.gbInvestitionsart.Controls.Add(this.tbSolarWarmwasseraufbereitung);
			this.gbInvestitionsart.Controls.Add(this.tbHackschnitzelanlage);
			this.gbInvestitionsart.Controls.Add(this.tbEinzelofen);
			this.gbInvestitionsart.Controls.Add(this.tbStueckholzkessel);
			this.gbInvestitionsart.Controls.Add(this.tbFernwaerme);
			this.gbInvestitionsart.Controls.Add(this.chkEinzelofen);
			this.gbInvestitionsart.Controls.Add(this.chkOelHeizungsanlage);
			this.gbInvestitionsart.Controls.Add(this.chkSolarWarmwasseraufbereitungZusatzheizung);
			this.gbInvestitionsart.Controls.Add(this.chkSolarWarmwasseraufbereitung);
			this.gbInvestitionsart.Controls.Add(this.chkHackschnitzelanlage);
			this.gbInvestitionsart.Controls.Add(this.chkStueckholzkessel);
			this.gbInvestitionsart.Controls.Add(this.chkFernwaerme);
			this.gbInvestitionsart.Location = new System.Drawing.Point(6, 42);
			this.gbInvestitionsart.Name = "gbInvestitionsart";
			this.gbInvestitionsart.Size = new System.Drawing.Size(402, 364);
			this.gbInvestitionsart.TabIndex = 3;
			this.gbInvestitionsart.TabStop = false;
			this.gbInvestitionsart.Text = "Art der Investition";
			// 
			// gbWeitereWohnungen
			// 
			this.gbWeitereWohnungen.Controls.Add(this.lbAnzahlWohnungen);
			this.gbWeitereWohnungen.Controls.Add(this.tbAnzahlWohnungen);
			this.gbWeitereWohnungen.Controls.Add(this.chkWeitereWohnung);
			this.gbWeitereWohnungen.Controls.Add(this.tbWeitereWohnung);
			this.gbWeitereWohnungen.Location = new System.Drawing.Point(7, 249);
			this.gbWeitereWohnungen.Name = "gbWeitereWohnungen";
			this.gbWeitereWohnungen.Size = new System.Drawing.Size(389, 105);
			this.gbWeitereWohnungen.TabIndex = 18;
			this.gbWeitereWohnungen.TabStop = false;
			this.gbWeitereWohnungen.Text = "Weitere Wohnungen";
			// 
			// lbAnzahlWohnungen
			// 
			this.lbAnzahlWohnungen.Location = new System.Drawing.Point(24, 48);
			this.lbAnzahlWohnungen.Name = "lbAnzahlWohnungen";
			this.lbAnzahlWohnungen.Size = new System.Drawing.Size(198, 24);
			this.lbAnzahlWohnungen.TabIndex = 20;
			this.lbAnzahlWohnungen.Text = "Anzahl Wohnungen";
			// 
			// tbAnzahlWohnungen
			// 
			this.tbAnzahlWohnungen.AllowNegativNumbers = false;
			this.tbAnzahlWohnungen.CurrencyDecimalDigits = 0;
			this.tbAnzahlWohnungen.CurrencyDecimalSeparator = ",";
			this.tbAnzahlWohnungen.CurrencyGroupSeparator = ".";
			this.tbAnzahlWohnungen.CurrencyGroupSizes = new int[] {
																		  3};
			this.tbAnzahlWohnungen.ForeColor = System.Drawing.Color.Black;
			this.tbAnzahlWohnungen.Location = new System.Drawing.Point(283, 45);
			this.tbAnzahlWohnungen.MaxLength = 9;
			this.tbAnzahlWohnungen.Name = "tbAnzahlWohnungen";
			this.tbAnzahlWohnungen.NegativeColor = System.Drawing.Color.Red;
			this.tbAnzahlWohnungen.NumberDigits = 9;
			this.tbAnzahlWohnungen.PositiveColor = System.Drawing.Color.Black;
			this.tbAnzahlWohnungen.ReadOnly = true;
			this.tbAnzahlWohnungen.Size = new System.Drawing.Size(100, 20);
			this.tbAnzahlWohnungen.TabIndex = 21;
			this.tbAnzahlWohnungen.TabStop = false;
			this.tbAnzahlWohnungen.Text = "0";
			this.tbAnzahlWohnungen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbAnzahlWohnungen.Value = new decimal(new int[] {
																		 0,
																		 0,
																		 0,
																		 0});
			// 
			// chkWeitereWohnung
			// 
			this.chkWeitereWohnung.Location = new System.Drawing.Point(6, 19);
			this.chkWeitereWohnung.Name = "chkWeitereWohnung";
			this.chkWeitereWohnung.Size = new System.Drawing.Size(205, 22);
			this.chkWeitereWohnung.TabIndex = 19;
			this.chkWeitereWohnung.Text = "Weitere Wohnungen";
			this.chkWeitereWohnung.UseVisualStyleBackColor = true;
			// 
			// tbWeitereWohnung
			// 
			this.tbWeitereWohnung.AllowNegativNumbers = false;
			this.tbWeitereWohnung.CurrencyDecimalDigits = 2;
			this.tbWeitereWohnung.CurrencyDecimalSeparator = ",";
			this.tbWeitereWohnung.CurrencyGroupSeparator = ".";
			this.tbWeitereWohnung.CurrencyGroupSizes = new int[] {
																		 3};
			this.tbWeitereWohnung.ForeColor = System.Drawing.Color.Black;
			this.tbWeitereWohnung.Location = new System.Drawing.Point(283, 71);
			this.tbWeitereWohnung.MaxLength = 9;
			this.tbWeitereWohnung.Name = "tbWeitereWohnung";
			this.tbWeitereWohnung.NegativeColor = System.Drawing.Color.Red;
			this.tbWeitereWohnung.NumberDigits = 9;
			this.tbWeitereWohnung.PositiveColor = System.Drawing.Color.Black;
			this.tbWeitereWohnung.ReadOnly = true;
			this.tbWeitereWohnung.Size = new System.Drawing.Size(100, 20);
			this.tbWeitereWohnung.TabIndex = 22;
			this.tbWeitereWohnung.TabStop = false;
			this.tbWeitereWohnung.Text = "0,00";
			this.tbWeitereWohnung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbWeitereWohnung.Value = new decimal(new int[] {
																	0,
																	0,
																	0,
																	131072});
			// 
			// tbOelheizungsanlage
			// 
			this.tbOelheizungsanlage.AllowNegativNumbers = false;
			this.tbOelheizungsanlage.CurrencyDecimalDigits = 2;
			this.tbOelheizungsanlage.CurrencyDecimalSeparator = ",";
			this.tbOelheizungsanlage.CurrencyGroupSeparator = ".";
			this.tbOelheizungsanlage.CurrencyGroupSizes = new int[] {
																		3};
			this.tbOelheizungsanlage.ForeColor = System.Drawing.Color.Black;
			this.tbOelheizungsanlage.Location = new System.Drawing.Point(296, 222);
			this.tbOelheizungsanlage.MaxLength = 9;
			this.tbOelheizungsanlage.Name = "tbOelheizungsanlage";
			this.tbOelheizungsanlage.NegativeColor = System.Drawing.Color.Red;
			this.tbOelheizungsanlage.NumberDigits = 9;
			this.tbOelheizungsanlage.PositiveColor = System.Drawing.Color.Black;
			this.tbOelheizungsanlage.ReadOnly = true;
			this.tbOelheizungsanlage.Size = new System.Drawing.Size(100, 20);
			this.tbOelheizungsanlage.TabIndex = 17;
			this.tbOelheizungsanlage.TabStop = false;
			this.tbOelheizungsanlage.Text = "0,00";
			this.tbOelheizungsanlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbOelheizungsanlage.Value = new decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   131072});
			// 
			// tbSolarWarmwasseraufbereitungZusatzheizung
			// 
			this.tbSolarWarmwasseraufbereitungZusatzheizung.AllowNegativNumbers = false;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.CurrencyDecimalDigits = 2;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.CurrencyDecimalSeparator = ",";
			this.tbSolarWarmwasseraufbereitungZusatzheizung.CurrencyGroupSeparator = ".";
			this.tbSolarWarmwasseraufbereitungZusatzheizung.CurrencyGroupSizes = new int[] {
																							   3};
			this.tbSolarWarmwasseraufbereitungZusatzheizung.ForeColor = System.Drawing.Color.Black;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.Location = new System.Drawing.Point(296, 188);
			this.tbSolarWarmwasseraufbereitungZusatzheizung.MaxLength = 9;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.Name = "tbSolarWarmwasseraufbereitungZusatzheizung";
			this.tbSolarWarmwasseraufbereitungZusatzheizung.NegativeColor = System.Drawing.Color.Red;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.NumberDigits = 9;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.PositiveColor = System.Drawing.Color.Black;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.ReadOnly = true;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.Size = new System.Drawing.Size(100, 20);
			this.tbSolarWarmwasseraufbereitungZusatzheizung.TabIndex = 15;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.TabStop = false;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.Text = "0,00";
			this.tbSolarWarmwasseraufbereitungZusatzheizung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSolarWarmwasseraufbereitungZusatzheizung.Value = new decimal(new int[] {
																							  0,
																							  0,
																							  0,
																							  131072});
			// 
			// tbSolarWarmwasseraufbereitung
			// 
			this.tbSolarWarmwasseraufbereitung.AllowNegativNumbers = false;
			this.tbSolarWarmwasseraufbereitung.CurrencyDecimalDigits = 2;
			this.tbSolarWarmwasseraufbereitung.CurrencyDecimalSeparator = ",";
			this.tbSolarWarmwasseraufbereitung.CurrencyGroupSeparator = ".";
			this.tbSolarWarmwasseraufbereitung.CurrencyGroupSizes = new int[] {
																				  3};
			this.tbSolarWarmwasseraufbereitung.ForeColor = System.Drawing.Color.Black;
			this.tbSolarWarmwasseraufbereitung.Location = new System.Drawing.Point(296, 148);
			this.tbSolarWarmwasseraufbereitung.MaxLength = 9;
			this.tbSolarWarmwasseraufbereitung.Name = "tbSolarWarmwasseraufbereitung";
			this.tbSolarWarmwasseraufbereitung.NegativeColor = System.Drawing.Color.Red;
			this.tbSolarWarmwasseraufbereitung.NumberDigits = 9;
			this.tbSolarWarmwasseraufbereitung.PositiveColor = System.Drawing.Color.Black;
			this.tbSolarWarmwasseraufbereitung.ReadOnly = true;
			this.tbSolarWarmwasseraufbereitung.Size = new System.Drawing.Size(100, 20);
			this.tbSolarWarmwasseraufbereitung.TabIndex = 13;
			this.tbSolarWarmwasseraufbereitung.TabStop = false;
			this.tbSolarWarmwasseraufbereitung.Text = "0,00";
			this.tbSolarWarmwasseraufbereitung.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbSolarWarmwasseraufbereitung.Value = new decimal(new int[] {
																				 0,
																				 0,
																				 0,
																				 131072});
			// 
			// tbHackschnitzelanlage
			// 
			this.tbHackschnitzelanlage.AllowNegativNumbers = false;
			this.tbHackschnitzelanlage.CurrencyDecimalDigits = 2;
			this.tbHackschnitzelanlage.CurrencyDecimalSeparator = ",";
			this.tbHackschnitzelanlage.CurrencyGroupSeparator = ".";
			this.tbHackschnitzelanlage.CurrencyGroupSizes = new int[] {
																		  3};
			this.tbHackschnitzelanlage.ForeColor = System.Drawing.Color.Black;
			this.tbHackschnitzelanlage.Location = new System.Drawing.Point(296, 110);
			this.tbHackschnitzelanlage.MaxLength = 9;
			this.tbHackschnitzelanlage.Name = "tbHackschnitzelanlage";
			this.tbHackschnitzelanlage.NegativeColor = System.Drawing.Color.Red;
			this.tbHackschnitzelanlage.NumberDigits = 9;
			this.tbHackschnitzelanlage.PositiveColor = System.Drawing.Color.Black;
			this.tbHackschnitzelanlage.ReadOnly = true;
			this.tbHackschnitzelanlage.Size = new System.Drawing.Size(100, 20);
			this.tbHackschnitzelanlage.TabIndex = 11;
			this.tbHackschnitzelanlage.TabStop = false;
			this.tbHackschnitzelanlage.Text = "0,00";
			this.tbHackschnitzelanlage.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbHackschnitzelanlage.Value = new decimal(new int[] {
																		 0,
																		 0,
																		 0,
																		 131072});
			// 
			// tbEinzelofen
			// 
			this.tbEinzelofen.AllowNegativNumbers = false;
			this.tbEinzelofen.CurrencyDecimalDigits = 2;
			this.tbEinzelofen.CurrencyDecimalSeparator = ",";
			this.tbEinzelofen.CurrencyGroupSeparator = ".";
			this.tbEinzelofen.CurrencyGroupSizes = new int[] {
																 3};
			this.tbEinzelofen.ForeColor = System.Drawing.Color.Black;
			this.tbEinzelofen.Location = new System.Drawing.Point(296, 81);
			this.tbEinzelofen.MaxLength = 9;
			this.tbEinzelofen.Name = "tbEinzelofen";
			this.tbEinzelofen.NegativeColor = System.Drawing.Color.Red;
			this.tbEinzelofen.NumberDigits = 9;
			this.tbEinzelofen.PositiveColor = System.Drawing.Color.Black;
			this.tbEinzelofen.ReadOnly = true;
			this.tbEinzelofen.Size = new System.Drawing.Size(100, 20);
			this.tbEinzelofen.TabIndex = 9;
			this.tbEinzelofen.TabStop = false;
			this.tbEinzelofen.Text = "0,00";
			this.tbEinzelofen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbEinzelofen.Value = new decimal(new int[] {
																0,
																0,
																0,
																131072});
			// 
			// tbStueckholzkessel
			// 
			this.tbStueckholzkessel.AllowNegativNumbers = false;
			this.tbStueckholzkessel.CurrencyDecimalDigits = 2;
			this.tbStueckholzkessel.CurrencyDecimalSeparator = ",";
			this.tbStueckholzkessel.CurrencyGroupSeparator = ".";
			this.tbStueckholzkessel.CurrencyGroupSizes = new int[] {
																	   3};
			this.tbStueckholzkessel.ForeColor = System.Drawing.Color.Black;
			this.tbStueckholzkessel.Location = new System.Drawing.Point(296, 52);
			this.tbStueckholzkessel.MaxLength = 9;
			this.tbStueckholzkessel.Name = "tbStueckholzkessel";
			this.tbStueckholzkessel.NegativeColor = System.Drawing.Color.Red;
			this.tbStueckholzkessel.NumberDigits = 9;
			this.tbStueckholzkessel.PositiveColor = System.Drawing.Color.Black;
			this.tbStueckholzkessel.ReadOnly = true;
			this.tbStueckholzkessel.Size = new System.Drawing.Size(100, 20);
			this.tbStueckholzkessel.TabIndex = 7;
			this.tbStueckholzkessel.TabStop = false;
			this.tbStueckholzkessel.Text = "0,00";
			this.tbStueckholzkessel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbStueckholzkessel.Value = new decimal(new int[] {
																	  0,
																	  0,
																	  0,
																	  131072});
			// 
			// tbFernwaerme
			// 
			this.tbFernwaerme.AllowNegativNumbers = false;
			this.tbFernwaerme.CurrencyDecimalDigits = 2;
			this.tbFernwaerme.CurrencyDecimalSeparator = ",";
			this.tbFernwaerme.CurrencyGroupSeparator = ".";
			this.tbFernwaerme.CurrencyGroupSizes = new int[] {
																 3};
			this.tbFernwaerme.ForeColor = System.Drawing.Color.Black;
			this.tbFernwaerme.Location = new System.Drawing.Point(296, 19);
			this.tbFernwaerme.MaxLength = 9;
			this.tbFernwaerme.Name = "tbFernwaerme";
			this.tbFernwaerme.NegativeColor = System.Drawing.Color.Red;
			this.tbFernwaerme.NumberDigits = 9;
			this.tbFernwaerme.PositiveColor = System.Drawing.Color.Black;
			this.tbFernwaerme.ReadOnly = true;
			this.tbFernwaerme.Size = new System.Drawing.Size(100, 20);
			this.tbFernwaerme.TabIndex = 5;
			this.tbFernwaerme.TabStop = false;
			this.tbFernwaerme.Text = "0,00";
			this.tbFernwaerme.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbFernwaerme.Value = new decimal(new int[] {
																0,
																0,
																0,
																131072});
			// 
			// chkEinzelofen
			// 
			this.chkEinzelofen.Location = new System.Drawing.Point(7, 75);
			this.chkEinzelofen.Name = "chkEinzelofen";
			this.chkEinzelofen.Size = new System.Drawing.Size(272, 26);
			this.chkEinzelofen.TabIndex = 8;
			this.chkEinzelofen.Text = "Einzelofen";
			this.chkEinzelofen.UseVisualStyleBackColor = true;
			// 
			// chkOelHeizungsanlage
			// 
			this.chkOelHeizungsanlage.Location = new System.Drawing.Point(7, 221);
			this.chkOelHeizungsanlage.Name = "chkOelHeizungsanlage";
			this.chkOelHeizungsanlage.Size = new System.Drawing.Size(272, 22);
			this.chkOelHeizungsanlage.TabIndex = 16;
			this.chkOelHeizungsanlage.Text = "Öl- oder Gasheizungsanlage";
			this.chkOelHeizungsanlage.UseVisualStyleBackColor = true;
			// 
			// chkSolarWarmwasseraufbereitungZusatzheizung
			// 
			this.chkSolarWarmwasseraufbereitungZusatzheizung.Location = new System.Drawing.Point(7, 180);
			this.chkSolarWarmwasseraufbereitungZusatzheizung.Name = "chkSolarWarmwasseraufbereitungZusatzheizung";
			this.chkSolarWarmwasseraufbereitungZusatzheizung.Size = new System.Drawing.Size(272, 36);
			this.chkSolarWarmwasseraufbereitungZusatzheizung.TabIndex = 14;
			this.chkSolarWarmwasseraufbereitungZusatzheizung.Text = "Thermische Solaranlage zur Warmwasseraufbereitung und Zusatzheizung";
			this.chkSolarWarmwasseraufbereitungZusatzheizung.UseVisualStyleBackColor = true;
			// 
			// chkSolarWarmwasseraufbereitung
			// 
			this.chkSolarWarmwasseraufbereitung.Location = new System.Drawing.Point(7, 142);
			this.chkSolarWarmwasseraufbereitung.Name = "chkSolarWarmwasseraufbereitung";
			this.chkSolarWarmwasseraufbereitung.Size = new System.Drawing.Size(272, 32);
			this.chkSolarWarmwasseraufbereitung.TabIndex = 12;
			this.chkSolarWarmwasseraufbereitung.Text = "Thermische Solaranlage zur Warmwasseraufbereitung";
			this.chkSolarWarmwasseraufbereitung.UseVisualStyleBackColor = true;
			// 
			// chkHackschnitzelanlage
			// 
			this.chkHackschnitzelanlage.Location = new System.Drawing.Point(7, 104);
			this.chkHackschnitzelanlage.Name = "chkHackschnitzelanlage";
			this.chkHackschnitzelanlage.Size = new System.Drawing.Size(272, 32);
			this.chkHackschnitzelanlage.TabIndex = 10;
			this.chkHackschnitzelanlage.Text = "Hackschnitzel- oder Pelletsanlage mit automatischer Brennstoffzufuhr";
			this.chkHackschnitzelanlage.UseVisualStyleBackColor = true;
			// 
			// chkStueckholzkessel
			// 
			this.chkStueckholzkessel.Location = new System.Drawing.Point(7, 46);
			this.chkStueckholzkessel.Name = "chkStueckholzkessel";
			this.chkStueckholzkessel.Size = new System.Drawing.Size(272, 32);
			this.chkStueckholzkessel.TabIndex = 6;
			this.chkStueckholzkessel.Text = "Stückholzkessel / Ganzhausheizung mit Pufferspeicher";
			this.chkStueckholzkessel.UseVisualStyleBackColor = true;
			// 
			// chkFernwaerme
			// 
			this.chkFernwaerme.Location = new System.Drawing.Point(7, 22);
			this.chkFernwaerme.Name = "chkFernwaerme";
			this.chkFernwaerme.Size = new System.Drawing.Size(272, 17);
			this.chkFernwaerme.TabIndex = 4;
			this.chkFernwaerme.Text = "Fernwärmeanschluss";
			this.chkFernwaerme.UseVisualStyleBackColor = true;
			// 
			// lbInvestitionskosten
			// 
			this.lbInvestitionskosten.Location = new System.Drawing.Point(6, 16);
			this.lbInvestitionskosten.Name = "lbInvestitionskosten";
			this.lbInvestitionskosten.Size = new System.Drawing.Size(128, 23);
			this.lbInvestitionskosten.TabIndex = 1;
			this.lbInvestitionskosten.Text = "Investitionskosten";
			this.lbInvestitionskosten.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbInvestitionskosten
			// 
			this.tbInvestitionskosten.AllowNegativNumbers = false;
			this.tbInvestitionskosten.CurrencyDecimalDigits = 2;
			this.tbInvestitionskosten.CurrencyDecimalSeparator = ",";
			this.tbInvestitionskosten.CurrencyGroupSeparator = ".";
			this.tbInvestitionskosten.CurrencyGroupSizes = new int[] {
																		 3};
			this.tbInvestitionskosten.ForeColor = System.Drawing.Color.Black;
			this.tbInvestitionskosten.Location = new System.Drawing.Point(302, 18);
			this.tbInvestitionskosten.MaxLength = 9;
			this.tbInvestitionskosten.Name = "tbInvestitionskosten";
			this.tbInvestitionskosten.NegativeColor = System.Drawing.Color.Red;
			this.tbInvestitionskosten.NumberDigits = 9;
			this.tbInvestitionskosten.PositiveColor = System.Drawing.Color.Black;
			this.tbInvestitionskosten.Size = new System.Drawing.Size(100, 20);
			this.tbInvestitionskosten.TabIndex = 2;
			this.tbInvestitionskosten.Text = "0,00";
			this.tbInvestitionskosten.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbInvestitionskosten.Value = new decimal(new int[] {
																		0,
																		0,
																		0,
																		131072});
			// 
			// lbZuschuss
			// 
			this.lbZuschuss.Location = new System.Drawing.Point(7, 412);
			this.lbZuschuss.Name = "lbZuschuss";
			this.lbZuschuss.Size = new System.Drawing.Size(72, 23);
			this.lbZuschuss.TabIndex = 23;
			this.lbZuschuss.Text = "Zuschuss";
			this.lbZuschuss.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbZuschuss
			// 
			this.tbZuschuss.CurrencyDecimalDigits = 2;
			this.tbZuschuss.CurrencyDecimalSeparator = ",";
			this.tbZuschuss.CurrencyGroupSeparator = ".";
			this.tbZuschuss.CurrencyGroupSizes = new int[] {
															   3};
			this.tbZuschuss.ForeColor = System.Drawing.Color.Black;
			this.tbZuschuss.Location = new System.Drawing.Point(302, 414);
			this.tbZuschuss.MaxLength = 9;
			this.tbZuschuss.Name = "tbZuschuss";
			this.tbZuschuss.NegativeColor = System.Drawing.Color.Red;
			this.tbZuschuss.NumberDigits = 9;
			this.tbZuschuss.PositiveColor = System.Drawing.Color.Black;
			this.tbZuschuss.ReadOnly = true;
			this.tbZuschuss.Size = new System.Drawing.Size(100, 20);
			this.tbZuschuss.TabIndex = 24;
			this.tbZuschuss.TabStop = false;
			this.tbZuschuss.Text = "0,00";
			this.tbZuschuss.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.tbZuschuss.Value = new decimal(new int[] {
															  0,
															  0,
															  0,
															  131072});
			// 
			// ctlFoerderVorlage_19_100101
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbHeizungsanlagen);
			this.Name = "ctlFoerderVorlage_19_100101";
			this.Size = new System.Drawing.Size(420, 456);
			this.gbHeizungsanlagen.ResumeLayout(false);
			this.gbHeizungsanlagen.PerformLayout();
			this.gbInvestitionsart.ResumeLayout(false);
			this.gbInvestitionsart.PerformLayout();
			this.gbWeitereWohnungen.ResumeLayout(false);
			this.gbWeitereWohnungen.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
