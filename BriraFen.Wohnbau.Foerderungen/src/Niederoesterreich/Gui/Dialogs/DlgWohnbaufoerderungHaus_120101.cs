/*
 * Lets the user edit the sustainability and location points of a subsidy template held in Vorlage,
 * mirroring every change into that template. Load copies the template's flags and point values
 * into the check boxes and numeric boxes first and only then attaches the change handlers, so
 * filling the form writes nothing back. After that, every toggle or typed value is written
 * straight to the template, and Calculate redraws the total from the template's GetPunkte. Four
 * entries (green roof, location, ecological materials, safety package) take typed points and are
 * checked against maximum values supplied by the template.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs {
	/// <summary>
	/// DlgWohnbaufoerderungHaus_120101.
	/// </summary>
	public partial class DlgWohnbaufoerderungHaus_120101: Form {
		/// <summary>
		/// Backing store for Vorlage; the form never creates it, so the caller has to assign it
		/// before the form loads.
		/// </summary>
		private BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.FoerderVorlage_34 vorlage;

		/// <summary>
		/// Konstructor
		/// </summary>
		public DlgWohnbaufoerderungHaus_120101() {
			
			InitializeComponent();

			this.Load+=new System.EventHandler(this.DlgWohnbaufoerderungHaus_120101_Load);
		}

		/// <summary>
		/// Guarded access to the template; every handler and Load go through this getter, so
		/// showing the form without assigning it first throws a NullReferenceException at Load.
		/// </summary>
		public BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen.FoerderVorlage_34 Vorlage {
			get {
				if (vorlage==null)
					throw new System.NullReferenceException("Vorlage nicht initialisiert!");
				return vorlage;
			}
			set { vorlage=value; }
		}

		#region Load
		/// <summary>
		/// Das Fenster wird geladen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DlgWohnbaufoerderungHaus_120101_Load(object sender, EventArgs e) {
			// The icon is looked up by resource name; the "as" cast yields null if the object
			// found is not an Icon.
			this.Icon=Wohnbau.Utility.Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;

			this.pbEnde.Click+=new System.EventHandler(this.pbEnde_Click);
			this.pbTooltipOekoBaustoffe.Click+=new System.EventHandler(this.pbTooltipOekoBaustoffe_Click);

			// Handlers are not attached yet, so these assignments only copy the template's flags
			// and raise no CheckedChanged work.
			this.chkBarrierefreiheit.Checked=this.Vorlage.Barrierefreiheit;
			this.chkBegruentesDach.Checked=this.Vorlage.GruenesDach;
			this.chkBerechnung.Checked=this.Vorlage.Berechnung;
			this.chkGartenFreiraumgestaltung.Checked=this.Vorlage.Gartengestaltung;
			this.chkHeizung.Checked=this.Vorlage.Heizung;
			this.chkLage.Checked=this.Vorlage.Lagequalitaet;
			this.chkOekoBaustoffe.Checked=this.Vorlage.OekoBaustoffe;
			this.chkPhotovoltaik.Checked=this.Vorlage.Photovoltaik;
			this.chkSicherheitspaket.Checked=this.Vorlage.Sicherheitspaket;
			this.chkWaermepumpe.Checked=this.Vorlage.Waermepumpe;
 			this.chkWarmwasseraufbereitung.Checked=this.Vorlage.Warmwasseraufbereitung;
			this.chkWohnraumlueftung.Checked=this.Vorlage.Wohnraumlueftung;
			this.chkZusatzheizung.Checked=this.Vorlage.Zusatzheizung;
			this.tbBegruentesDach.ReadOnly=!this.chkBegruentesDach.Checked;
			this.tbBegruentesDach.TabStop=this.chkBegruentesDach.Checked;
			this.tbLage.ReadOnly=!this.chkLage.Checked;
			this.tbLage.TabStop=this.chkLage.Checked;
			this.tbOekoBaustoffe.ReadOnly=!this.chkOekoBaustoffe.Checked;
			this.tbOekoBaustoffe.TabStop=this.chkOekoBaustoffe.Checked;
			this.tbSicherheitspaket.ReadOnly=!this.chkSicherheitspaket.Checked;
			this.tbSicherheitspaket.TabStop=this.chkSicherheitspaket.Checked;

			// Numeric boxes are filled before their TextChanged handlers exist, so a stored value
			// above a maximum shows no message here and is not written back.
			this.tbBarrierefreiheit.Value=this.Vorlage.BarrierefreiheitWert;
			this.tbBegruentesDach.Value=this.Vorlage.GruenesDachWert;
			this.tbBerechnung.Value=this.Vorlage.BerechnungWert;
			this.tbGartenFreiraumgestaltung.Value=this.Vorlage.GartenFreiraumgestaltungWert;
			this.tbHeizung.Value=this.Vorlage.HeizungsanlageWert;
			this.tbLage.Value=this.Vorlage.LagequalitaetOekoWert;
			this.tbOekoBaustoffe.Value=this.Vorlage.OekoBaustoffeWert;
			this.tbPhotovoltaik.Value=this.Vorlage.PhotovoltaikOekoWert;
			this.tbSicherheitspaket.Value=this.Vorlage.SicherheitspaketWert;
			this.tbWaermepumpe.Value=this.Vorlage.WaermepumpeWert;
 			this.tbWarmwasseraufbereitung.Value=this.Vorlage.WarmwasseraufbereitungWert;
			this.tbWohnraumlueftung.Value=this.Vorlage.WohnraumlueftungWert;
			this.tbZusatzheizung.Value=this.Vorlage.ZusatzheizungWert;

			// From here on each toggle writes its flag to the template and recomputes the total.
			this.chkBarrierefreiheit.CheckedChanged+=new System.EventHandler(this.chkBarrierefreiheit_CheckedChanged);
			this.chkBegruentesDach.CheckedChanged+=new System.EventHandler(this.chkBegruentesDach_CheckedChanged);
			this.chkBerechnung.CheckedChanged+=new System.EventHandler(this.chkBerechnung_CheckedChanged);
			this.chkGartenFreiraumgestaltung.CheckedChanged+=new System.EventHandler(this.chkGartenFreiraumgestaltung_CheckedChanged);
			this.chkHeizung.CheckedChanged+=new System.EventHandler(this.chkHeizung_CheckedChanged);
			this.chkLage.CheckedChanged+=new System.EventHandler(this.chkLage_CheckedChanged);
			this.chkOekoBaustoffe.CheckedChanged+=new System.EventHandler(this.chkOekoBaustoffe_CheckedChanged);
			this.chkPhotovoltaik.CheckedChanged+=new System.EventHandler(this.chkPhotovoltaik_CheckedChanged);
			this.chkSicherheitspaket.CheckedChanged+=new System.EventHandler(this.chkSicherheitspaket_CheckedChanged);
			this.chkWaermepumpe.CheckedChanged+=new System.EventHandler(this.chkWaermepumpe_CheckedChanged);
			this.chkWarmwasseraufbereitung.CheckedChanged+=new System.EventHandler(this.chkWarmwasseraufbereitung_CheckedChanged);
			this.chkWohnraumlueftung.CheckedChanged+=new System.EventHandler(this.chkWohnraumlueftung_CheckedChanged);
			this.chkZusatzheizung.CheckedChanged+=new System.EventHandler(this.chkZusatzheizung_CheckedChanged);
 
			// Leave re-checks the maximum when focus moves away and pulls focus back if the value
			// is still too high.
			this.tbBegruentesDach.Leave+=new System.EventHandler(this.tbBegruentesDach_Leave);
			this.tbLage.Leave+=new System.EventHandler(this.tbLage_Leave);
			this.tbOekoBaustoffe.Leave+=new System.EventHandler(this.tbOekoBaustoffe_Leave);
			this.tbSicherheitspaket.Leave+=new System.EventHandler(this.tbSicherheitspaket_Leave);

			// TextChanged validates on every edit and is the only path that writes typed points to
			// the template.
			this.tbBegruentesDach.TextChanged+=new System.EventHandler(this.tbBegruentesDach_TextChanged);
			this.tbLage.TextChanged+=new System.EventHandler(this.tbLage_TextChanged);
			this.tbOekoBaustoffe.TextChanged+=new System.EventHandler(this.tbOekoBaustoffe_TextChanged);
			this.tbSicherheitspaket.TextChanged+=new System.EventHandler(this.tbSicherheitspaket_TextChanged);
 
			// Both labels are filled once from the template's current GetPunkte; afterwards only
			// the total label is kept up to date.
			this.SetlbBasisPunkte();
			this.Calculate();

			return;
		}
		#endregion

		#region Button-Events

		#region chkBarrierefreiheit_CheckedChanged 
		/// <summary>
		/// Toggles whose points are not typed in only set the boolean in the template; their point
		/// boxes stay read-only and show the value loaded at start.
		/// </summary>
		private void chkBarrierefreiheit_CheckedChanged(object sender, EventArgs e) {
			this.Vorlage.Barrierefreiheit=this.chkBarrierefreiheit.Checked;
			this.Calculate();
			return;
		}
		#endregion chkBarrierefreiheit_CheckedChanged

		#region chkBegruentesDach_CheckedChanged 
		/// <summary>
		/// Checking the box makes its point box editable and reachable by Tab; unchecking makes it
		/// read-only again but leaves its value and the template's GruenesDachWert as they are.
		/// </summary>
		private void chkBegruentesDach_CheckedChanged(object sender, EventArgs e) {
			this.tbBegruentesDach.ReadOnly=!this.chkBegruentesDach.Checked;
			this.tbBegruentesDach.TabStop=this.chkBegruentesDach.Checked;
			this.Vorlage.GruenesDach=this.chkBegruentesDach.Checked;
			this.Calculate();
			return;
		}
		#endregion chkBegruentesDach_CheckedChanged

		#region chkBerechnung_CheckedChanged 
		private void chkBerechnung_CheckedChanged(object sender, EventArgs e) {
			this.Vorlage.Berechnung=this.chkBerechnung.Checked;
			this.Calculate();
			return;
		}
		#endregion chkBerechnung_CheckedChanged

		#region chkGartenFreiraumgestaltung_CheckedChanged 
		private void chkGartenFreiraumgestaltung_CheckedChanged(object sender, EventArgs e) {
			this.Vorlage.Gartengestaltung=this.chkGartenFreiraumgestaltung.Checked;
			this.Calculate();
			return;
		}
		#endregion chkGartenFreiraumgestaltung_CheckedChanged

		#region chkHeizung_CheckedChanged 
		private void chkHeizung_CheckedChanged(object sender, EventArgs e) {
			this.Vorlage.Heizung=this.chkHeizung.Checked;
			this.Calculate();
			return;
		}
		#endregion chkHeizung_CheckedChanged

		#region chkLage_CheckedChanged 
		/// <summary>
		/// Same pattern as the green roof: the check box decides whether tbLage can be edited, and
		/// the flag goes to Lagequalitaet.
		/// </summary>
		private void chkLage_CheckedChanged(object sender, EventArgs e) {
			this.tbLage.ReadOnly=!this.chkLage.Checked;
			this.tbLage.TabStop=this.chkLage.Checked;
			this.Vorlage.Lagequalitaet=this.chkLage.Checked;
			this.Calculate();
			return;
		}
		#endregion chkLage_CheckedChanged

		#region chkOekoBaustoffe_CheckedChanged 
		/// <summary>
		/// Unlocks tbOekoBaustoffe for typing while checked and stores the flag in OekoBaustoffe.
		/// </summary>
		private void chkOekoBaustoffe_CheckedChanged(object sender, EventArgs e) {
			this.tbOekoBaustoffe.ReadOnly=!this.chkOekoBaustoffe.Checked;
			this.tbOekoBaustoffe.TabStop=this.chkOekoBaustoffe.Checked;
			this.Vorlage.OekoBaustoffe=this.chkOekoBaustoffe.Checked;
			this.Calculate();
			return;
		}
		#endregion chkOekoBaustoffe_CheckedChanged

		#region chkPhotovoltaik_CheckedChanged 
		private void chkPhotovoltaik_CheckedChanged(object sender, EventArgs e) {
			this.Vorlage.Photovoltaik=this.chkPhotovoltaik.Checked;
			this.Calculate();
			return;
		}
		#endregion chkPhotovoltaik_CheckedChanged

		#region chkSicherheitspaket_CheckedChanged 
		/// <summary>
		/// Unlocks tbSicherheitspaket for typing while checked and stores the flag in
		/// Sicherheitspaket.
		/// </summary>
		private void chkSicherheitspaket_CheckedChanged(object sender, EventArgs e) {
			this.tbSicherheitspaket.ReadOnly=!this.chkSicherheitspaket.Checked;
			this.tbSicherheitspaket.TabStop=this.chkSicherheitspaket.Checked;
			this.Vorlage.Sicherheitspaket=this.chkSicherheitspaket.Checked;
			this.Calculate();
			return;
		}
		#endregion chkSicherheitspaket_CheckedChanged

		#region chkWaermepumpe_CheckedChanged 
		private void chkWaermepumpe_CheckedChanged(object sender, EventArgs e) {
			this.Vorlage.Waermepumpe=this.chkWaermepumpe.Checked;
			this.Calculate();
			return;
		}
		#endregion chkWaermepumpe_CheckedChanged

		#region chkWarmwasseraufbereitung_CheckedChanged 
		private void chkWarmwasseraufbereitung_CheckedChanged(object sender, EventArgs e) {
			this.Vorlage.Warmwasseraufbereitung=this.chkWarmwasseraufbereitung.Checked;
			this.Calculate();
			return;
		}
		#endregion chkWarmwasseraufbereitung_CheckedChanged

		#region chkWohnraumlueftung_CheckedChanged 
		private void chkWohnraumlueftung_CheckedChanged(object sender, EventArgs e) {
			this.Vorlage.Wohnraumlueftung=this.chkWohnraumlueftung.Checked;
			this.Calculate();
			return;
		}
		#endregion chkWohnraumlueftung_CheckedChanged

		#region chkZusatzheizung_CheckedChanged 
		private void chkZusatzheizung_CheckedChanged(object sender, EventArgs e) {
			this.Vorlage.Zusatzheizung=this.chkZusatzheizung.Checked;
			this.Calculate();
			return;
		}
		#endregion chkZusatzheizung_CheckedChanged

		#region pbEnde_Click 
		/// <summary>
		/// Setting DialogResult closes a form shown with ShowDialog and hands OK back to the
		/// caller; all edits already sit in the template, so nothing is saved here.
		/// </summary>
		private void pbEnde_Click(object sender, EventArgs e) {
			this.DialogResult=DialogResult.OK;
			return;
		}
		#endregion pbEnde_Click

		#region pbTooltip_Click 
		/// <summary>
		/// Each click opens a new modeless DlgTooltip with the help text taken from the template;
		/// earlier tooltip windows stay open.
		/// </summary>
		private void pbTooltipOekoBaustoffe_Click(object sender, EventArgs e) {
			DlgTooltip frmDlg=new DlgTooltip();

			// The title is also stored in the template, besides being passed to the tooltip
			// dialog.
			this.Vorlage.TooltipTitle="ökologische Baustoffe";
			
			frmDlg.TooltipTitle="ökologische Baustoffe";
			frmDlg.TooltipText=this.Vorlage.TooltipOekoBaustoffe;
			frmDlg.Show();
			return;
		}
		#endregion pbTooltip_Click

		#endregion Button-Events

		#region Textbox-Events
		#region tbBegruentesDach_Leave 
		/// <summary>
		/// Shows the error and refocuses only; the value is neither cleared nor written, because
		/// TextChanged has already refused an over-limit value.
		/// </summary>
		private void tbBegruentesDach_Leave(object sender, EventArgs e) {
			if (this.tbBegruentesDach.Value>this.Vorlage.GruenesDachMaxWert) {
				System.Windows.Forms.MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				this.tbBegruentesDach.Focus();
			}
			return;
		}
		#endregion tbBegruentesDach_Leave

		#region tbBegruentesDach_TextChanged 
		/// <summary>
		/// If the value is above GruenesDachMaxWert, the template keeps its last accepted value and
		/// the total does not change. Example: with a maximum of 5 and a stored 3, typing 7 shows
		/// the message and GruenesDachWert stays 3; typing 4 stores 4 and updates the sum.
		/// </summary>
		private void tbBegruentesDach_TextChanged(object sender, EventArgs e) {
			if (this.tbBegruentesDach.Value>this.Vorlage.GruenesDachMaxWert) {
				System.Windows.Forms.MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				this.tbBegruentesDach.Focus();
				return;
			}

			// The (int) cast drops any fractional part of the decimal Value.
			this.Vorlage.GruenesDachWert=(int) this.tbBegruentesDach.Value; 
			this.Calculate();
			return;
		}
		#endregion tbBegruentesDach_TextChanged

		#region tbLage_Leave 
		/// <summary>
		/// Same refocus check as for the green roof, against LagequalitaetMaxWert.
		/// </summary>
		private void tbLage_Leave(object sender, EventArgs e) {
			if (this.tbLage.Value>this.Vorlage.LagequalitaetMaxWert) {
				System.Windows.Forms.MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				this.tbLage.Focus();
			}
			return;
		}
		#endregion tbLage_Leave

		#region tbLage_TextChanged 
		/// <summary>
		/// The location points are validated against LagequalitaetMaxWert but stored in
		/// LagequalitaetOekoWert, the same property Load read them from.
		/// </summary>
		private void tbLage_TextChanged(object sender, EventArgs e) {
			if (this.tbLage.Value>this.Vorlage.LagequalitaetMaxWert) {
				System.Windows.Forms.MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				this.tbLage.Focus();
				return;
			}

			this.Vorlage.LagequalitaetOekoWert=(int) this.tbLage.Value; 
			this.Calculate();
			return;
		}
		#endregion tbLage_TextChanged

		#region tbOekoBaustoffe_Leave 
		/// <summary>
		/// Refocuses tbOekoBaustoffe while its value exceeds OekoBaustoffeMaxWert.
		/// </summary>
		private void tbOekoBaustoffe_Leave(object sender, EventArgs e) {

			if (this.tbOekoBaustoffe.Value>this.Vorlage.OekoBaustoffeMaxWert) {
				System.Windows.Forms.MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				this.tbOekoBaustoffe.Focus();
			}
			return;
		}
		#endregion tbOekoBaustoffe_Leave

		#region tbOekoBaustoffe_TextChanged 
		/// <summary>
		/// Writes OekoBaustoffeWert only when the value is within OekoBaustoffeMaxWert; otherwise
		/// the earlier template value stays in force.
		/// </summary>
		private void tbOekoBaustoffe_TextChanged(object sender, EventArgs e) {

			if (this.tbOekoBaustoffe.Value>this.Vorlage.OekoBaustoffeMaxWert) {
				System.Windows.Forms.MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				this.tbOekoBaustoffe.Focus();
				return;
			}

			this.Vorlage.OekoBaustoffeWert=(int)this.tbOekoBaustoffe.Value;
			this.Calculate();
			return;
		}
		#endregion tbOekoBaustoffe_TextChanged

		#region tbSicherheitspaket_Leave 
		/// <summary>
		/// Refocuses tbSicherheitspaket while its value exceeds SicherheitspaketMaxWert.
		/// </summary>
		private void tbSicherheitspaket_Leave(object sender, EventArgs e) {
			if (this.tbSicherheitspaket.Value>this.Vorlage.SicherheitspaketMaxWert) {
				System.Windows.Forms.MessageBox.Show(this, "Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				this.tbSicherheitspaket.Focus();
			}
			return;
		}
		#endregion tbSicherheitspaket_Leave

		#region tbSicherheitspaket_TextChanged 
		/// <summary>
		/// Unlike the other three boxes, this message box is shown without the form as owner.
		/// </summary>
		private void tbSicherheitspaket_TextChanged(object sender, EventArgs e) {
			if (this.tbSicherheitspaket.Value>this.Vorlage.SicherheitspaketMaxWert) {
				MessageBox.Show("Der höchste zulässige Eingabewert wurde überschritten!", "Fehler", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				this.tbSicherheitspaket.Focus();
				return;
			}

			// Only values up to SicherheitspaketMaxWert reach the template.
			this.Vorlage.SicherheitspaketWert=(int)this.tbSicherheitspaket.Value;
			this.Calculate();
			return;
		}
		#endregion tbSicherheitspaket_TextChanged

		#endregion Textbox-Events
		#region private methods

		#region Calculate 
		/// <summary>
		/// The total is not summed here: the template computes it from the flags and values written
		/// so far, so the label is only correct if every change reaches the template before this
		/// call.
		/// </summary>
		private void Calculate() {
			this.lbSummePunkte.Text=string.Format("Summe Punkte: {0}", this.Vorlage.GetPunkte()); 
		}
		#endregion Calculate

		#region SetlbBasisPunkte 
		/// <summary>
		/// Fills the base-points label once at load with the template's current GetPunkte, the same
		/// value Calculate shows at that moment.
		/// </summary>
		private void SetlbBasisPunkte() {
			this.lbBasisPunkte.Text=string.Format("Summe Basispunkte: {0}", this.Vorlage.GetPunkte()); 
		}
		#endregion SetlbBasisPunkte

		#endregion
	}
}
