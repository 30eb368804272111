/*
 * Lets the user edit a subsidy template's sustainability flags and point values, and shows the
 * point total the template computes. A caller must assign the template through Vorlage before the
 * form loads. The Load handler copies every flag and value from the template into the check boxes
 * and numeric boxes, then attaches the change handlers. After that, each checkbox handler writes
 * its flag back to the template. Each of the three editable boxes writes its value only when it
 * stays within the template's maximum, and both kinds of handler then call Calculate to refresh
 * the total. The template is the only shared state, and the dialog keeps no totals of its own.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows.Gui;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
	public partial class HouseSubsidyDialog : System.Windows.Forms.Form
	{
		/// <summary>
		/// Backing field for Vorlage; it stays null until a caller assigns the template, and every
		/// handler reaches it only through the property.
		/// </summary>
		private FoerderVorlage_11 vorlage = null;
		protected XLabel lbSummePunkte;
		protected XLabel lbBasisPunkte;
		protected XLabel lbMaxDach;
		protected BriraFen.Wohnbau.Utility.Windows.Gui.XButton pbEnde;
		protected XLabel lbMaxOekoBau;
		private XLabel xLabel4;
		protected XNumericTextBox tbOekoBaustoffe;
		protected CheckBox chkOekoBaustoffe;
		protected CheckBox chkBegruentesDach;
		protected XNumericTextBox tbBegruentesDach;
		private XLabel xLabel6;
		protected XNumericTextBox tbRegenwassernutzung;
		protected CheckBox chkRegenwassernutzung;
		private XLabel xLabel5;
		protected CheckBox chkBerechnung;
		protected XNumericTextBox tbBerechnung;
		private Label label1;
		private XLabel xLabel7;
		protected GroupBox gbPunkte;
		protected CheckBox chkSicherheitspaket;
		private XLabel xLabel3;
		protected XNumericTextBox tbWohnraumlueftung;
		protected CheckBox chkWohnraumlueftung;
		private XLabel xLabel2;
		protected XNumericTextBox tbKachelofen;
		protected CheckBox chkKachelofen;
		private XLabel xLabel1;
		protected XNumericTextBox tbWaermepumpe;
		protected CheckBox chkWaermepumpe;
		private XLabel lbPunkte;
		protected XNumericTextBox tbHeizung;
		protected CheckBox chkHeizung;
		private XLabel xLabel10;
		private XLabel xLabel8;
		protected XNumericTextBox tbWohnraumlueftungOhneWrg;
		protected CheckBox chkWohnraumlueftungOhneWrg;
		private XLabel xLabel9;
		protected XNumericTextBox tbBarrierefreiheit;
		protected XLabel lbMaxSicherheitspaket;
		private XLabel xLabel11;
		protected XNumericTextBox tbGartenFreiraumgestaltung;
		protected CheckBox chkGartenFreiraumgestaltung;
		protected CheckBox chkBarrierefreiheit;
		protected XButton pbTooltipOekoBaustoffe;
		protected XNumericTextBox tbSicherheitspaket;

		public HouseSubsidyDialog()
		{
			InitializeComponent();
			this.Load += new System.EventHandler(this.DlgOekoSanierungHaus_090301_Load);
		}

		/// <summary>
		/// The template the dialog reads from and writes into; the handlers change the caller's
		/// object in place, so the edits are visible to the caller after the dialog closes.
		/// </summary>
		public FoerderVorlage_11 Vorlage
		{
			get
			{
				// Reading before assignment throws, so a caller must set Vorlage before the form
				// is shown; the Load handler is the first reader.
				if(this.vorlage == null)
				{
					throw new NullReferenceException("Vorlage nicht initialisiert!");
				}
				return this.vorlage;
			}
			set
			{
				this.vorlage = value;
			}
		}

		/// <summary>
		/// Runs when the form first shows. Controls are filled from the template before any
		/// CheckedChanged or TextChanged handler is attached, so setting Checked and Value here
		/// neither writes back into the template nor triggers the range checks and message boxes.
		/// </summary>
		private void DlgOekoSanierungHaus_090301_Load(object sender, System.EventArgs e)
		{
           
			Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images","ico_app") as System.Drawing.Icon;
			this.pbEnde.Click += new System.EventHandler(this.pbEnde_Click);
			pbTooltipOekoBaustoffe.Click += new EventHandler(pbTooltipOekoBaustoffe_Click);

			this.chkBarrierefreiheit.Checked = this.Vorlage.Barrierefreiheit;
			this.chkBegruentesDach.Checked = this.Vorlage.GruenesDach;
			this.chkBerechnung.Checked = this.Vorlage.Berechnung;
			this.chkGartenFreiraumgestaltung.Checked = this.Vorlage.Gartengestaltung;
			this.chkHeizung.Checked = this.Vorlage.Heizung;
			this.chkKachelofen.Checked = this.Vorlage.Kachelofen;
			this.chkOekoBaustoffe.Checked = this.Vorlage.OekoBaustoffe;
			this.chkRegenwassernutzung.Checked = this.Vorlage.Regenwasser;
			this.chkSicherheitspaket.Checked = this.Vorlage.Sicherheitspaket;
			this.chkWaermepumpe.Checked = this.Vorlage.Waermepumpe;
			this.chkWohnraumlueftung.Checked = this.Vorlage.Wohnraumlueftung;
			this.chkWohnraumlueftungOhneWrg.Checked = this.Vorlage.WohnraumlueftungOhneWrg;
			this.tbBegruentesDach.ReadOnly = !this.chkBegruentesDach.Checked;
			this.tbBegruentesDach.TabStop = this.chkBegruentesDach.Checked;
			this.tbOekoBaustoffe.ReadOnly = !this.chkOekoBaustoffe.Checked;
			this.tbOekoBaustoffe.TabStop = this.chkOekoBaustoffe.Checked;
			this.tbSicherheitspaket.ReadOnly = !this.chkSicherheitspaket.Checked;
			this.tbSicherheitspaket.TabStop = this.chkSicherheitspaket.Checked;

			this.tbBarrierefreiheit.Value = this.Vorlage.BarrierefreiheitWert;
			this.tbBegruentesDach.Value = this.Vorlage.GruenesDachWert;
			this.tbBerechnung.Value = this.Vorlage.BerechnungWert;
			this.tbGartenFreiraumgestaltung.Value = this.Vorlage.GartenFreiraumgestaltungWert;
			this.tbHeizung.Value = this.Vorlage.HeizungsanlageWert;
			this.tbKachelofen.Value = this.Vorlage.KachelofenWert;
			this.tbOekoBaustoffe.Value = this.Vorlage.OekoBaustoffeWert;
			this.tbRegenwassernutzung.Value = this.Vorlage.RegenwasserWert;
			this.tbSicherheitspaket.Value = this.Vorlage.SicherheitspaketWert;
			this.tbWaermepumpe.Value = this.Vorlage.WaermepumpeWert;
			this.tbWohnraumlueftung.Value = this.Vorlage.WohnraumlueftungWert;
			this.tbWohnraumlueftungOhneWrg.Value = this.Vorlage.WohnraumlueftungOhneWrgWert;

			this.chkBarrierefreiheit.CheckedChanged += new EventHandler(chkBarrierefreiheit_CheckedChanged);
			this.chkBegruentesDach.CheckedChanged += new EventHandler(chkBegruentesDach_CheckedChanged);
			this.chkBerechnung.CheckedChanged += new EventHandler(chkBerechnung_CheckedChanged);
			this.chkGartenFreiraumgestaltung.CheckedChanged += new EventHandler(chkGartenFreiraumgestaltung_CheckedChanged);
			this.chkHeizung.CheckedChanged += new EventHandler(chkHeizung_CheckedChanged);
			this.chkKachelofen.CheckedChanged += new EventHandler(chkKachelofen_CheckedChanged);
			this.chkOekoBaustoffe.CheckedChanged += new EventHandler(chkOekoBaustoffe_CheckedChanged);
			this.chkRegenwassernutzung.CheckedChanged += new EventHandler(chkRegenwassernutzung_CheckedChanged);
			this.chkSicherheitspaket.CheckedChanged += new EventHandler(chkSicherheitspaket_CheckedChanged);
			this.chkWaermepumpe.CheckedChanged += new EventHandler(chkWaermepumpe_CheckedChanged);
			this.chkWohnraumlueftung.CheckedChanged += new EventHandler(chkWohnraumlueftung_CheckedChanged);
			this.chkWohnraumlueftungOhneWrg.CheckedChanged += new EventHandler(chkWohnraumlueftungOhneWrg_CheckedChanged);

			// Only the green roof, ecological materials and security package boxes get range
			// checks and write back. The other numeric boxes start read-only in the designer and
			// are never unlocked, so they only display the template's values.
			this.tbBegruentesDach.Leave += new EventHandler(tbBegruentesDach_Leave);
			this.tbOekoBaustoffe.Leave += new EventHandler(tbOekoBaustoffe_Leave);
			this.tbSicherheitspaket.Leave += new EventHandler(tbSicherheitspaket_Leave);
			this.tbBegruentesDach.TextChanged += new EventHandler(tbBegruentesDach_TextChanged);
			this.tbOekoBaustoffe.TextChanged += new EventHandler(tbOekoBaustoffe_TextChanged);
			this.tbSicherheitspaket.TextChanged += new EventHandler(tbSicherheitspaket_TextChanged);

			// Both labels read the same GetPunkte result at load. lbBasisPunkte is set only here,
			// so it keeps the total as it was when the dialog opened, while Calculate keeps
			// updating lbSummePunkte.
			this.SetlbBasisPunkte();
			this.Calculate();
		}
		
		private void chkBarrierefreiheit_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Barrierefreiheit = this.chkBarrierefreiheit.Checked;
			this.Calculate();
		}

		/// <summary>
		/// Ticking unlocks the points box and puts it in the tab order. Unticking locks it again
		/// but leaves the entered value both in the box and in the template's GruenesDachWert.
		/// </summary>
		private void chkBegruentesDach_CheckedChanged(object sender, EventArgs e)
		{
			this.tbBegruentesDach.ReadOnly = !this.chkBegruentesDach.Checked;
			this.tbBegruentesDach.TabStop = this.chkBegruentesDach.Checked;
			this.Vorlage.GruenesDach = this.chkBegruentesDach.Checked;
			this.Calculate();
		}
		
		private void chkBerechnung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Berechnung = this.chkBerechnung.Checked;
			this.Calculate();
		}

		private void chkGartenFreiraumgestaltung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Gartengestaltung = this.chkGartenFreiraumgestaltung.Checked;
			this.Calculate();
		}

		private void chkHeizung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Heizung = this.chkHeizung.Checked;
			this.Calculate();
		}

		private void chkKachelofen_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Kachelofen = this.chkKachelofen.Checked;
			this.Calculate();
		}

		/// <summary>
		/// Same unlock and lock behaviour as the green roof box, for the ecological materials
		/// points.
		/// </summary>
		private void chkOekoBaustoffe_CheckedChanged(object sender, EventArgs e)
		{
			this.tbOekoBaustoffe.ReadOnly = !this.chkOekoBaustoffe.Checked;
			this.tbOekoBaustoffe.TabStop = this.chkOekoBaustoffe.Checked;
			this.Vorlage.OekoBaustoffe = this.chkOekoBaustoffe.Checked;
			this.Calculate();
		}

		private void chkRegenwassernutzung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Regenwasser = this.chkRegenwassernutzung.Checked;
			this.Calculate();
		}

		/// <summary>
		/// Same unlock and lock behaviour as the green roof box, for the security package points.
		/// </summary>
		private void chkSicherheitspaket_CheckedChanged(object sender, EventArgs e)
		{
			this.tbSicherheitspaket.ReadOnly = !this.chkSicherheitspaket.Checked;
			this.tbSicherheitspaket.TabStop = this.chkSicherheitspaket.Checked;
			this.Vorlage.Sicherheitspaket = this.chkSicherheitspaket.Checked;
			this.Calculate();
		}

		private void chkSolaranlage_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Solar = this.chkRegenwassernutzung.Checked;
			this.Calculate();
		}

		private void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Waermepumpe = this.chkWaermepumpe.Checked;
			this.Calculate();
		}

		private void chkWohnraumlueftung_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.Wohnraumlueftung = this.chkWohnraumlueftung.Checked;
			this.Calculate();
		}

		private void chkWohnraumlueftungOhneWrg_CheckedChanged(object sender, EventArgs e)
		{
			this.Vorlage.WohnraumlueftungOhneWrg = this.chkWohnraumlueftungOhneWrg.Checked;
			this.Calculate();
		}

		/// <summary>
		/// Setting DialogResult closes the form when it was opened with ShowDialog. The handlers
		/// have already written every change into the template, so nothing is saved here.
		/// </summary>
		private void pbEnde_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Each click creates and shows a new non-modal tooltip window, so several can be open at
		/// once. The title is also stored on the template.
		/// </summary>
		private void pbTooltipOekoBaustoffe_Click(object sender, System.EventArgs e)
		{
			DlgTooltip dlg = new DlgTooltip();
			this.Vorlage.TooltipTitle = "ökologische Baustoffe";
			dlg.TooltipTitle = "ökologische Baustoffe";
			dlg.TooltipText = this.Vorlage.TooltipOekoBaustoffe;
			dlg.Show();
		}

		/// <summary>
		/// Runs when focus leaves the box. An over-limit value shows the error again and pulls
		/// focus back to the box; the template value is not touched here.
		/// </summary>
		private void tbBegruentesDach_Leave(object sender, EventArgs e)
		{
			if(this.tbBegruentesDach.Value > this.Vorlage.GruenesDachMaxWert)
			{
				MessageBox.Show(this,"Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbBegruentesDach.Focus();
			}
		}

		/// <summary>
		/// Checks the value on every text change. For example, with GruenesDachMaxWert of 5, typing
		/// 7 shows the error and leaves GruenesDachWert at its previous value, so the total does
		/// not move. Typing 4 stores 4, and Calculate shows the new total. Only values above the
		/// maximum are refused.
		/// </summary>
		private void tbBegruentesDach_TextChanged(object sender, EventArgs e)
		{
			if(this.tbBegruentesDach.Value > this.Vorlage.GruenesDachMaxWert)
			{
				MessageBox.Show(this,"Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbBegruentesDach.Focus();
			}
			else
			{
				// The designer limits the box to two characters and no decimals, so the cast
				// yields a whole number of at most two digits.
				this.Vorlage.GruenesDachWert = (int)tbBegruentesDach.Value;
				this.Calculate();
			}
		}

		private void tbOekoBaustoffe_Leave(object sender, EventArgs e)
		{
			if(this.tbOekoBaustoffe.Value > this.Vorlage.OekoBaustoffeMaxWert)
			{
				MessageBox.Show(this,"Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbOekoBaustoffe.Focus();
			}
		}

		/// <summary>
		/// Same check-and-store pattern as the green roof box, with OekoBaustoffeMaxWert as the
		/// limit.
		/// </summary>
		private void tbOekoBaustoffe_TextChanged(object sender, EventArgs e)
		{
			if(this.tbOekoBaustoffe.Value > this.Vorlage.OekoBaustoffeMaxWert)
			{
				MessageBox.Show(this,"Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbOekoBaustoffe.Focus();
			}
			else
			{
				this.Vorlage.OekoBaustoffeWert = (int)tbOekoBaustoffe.Value;
				this.Calculate();
			}
		}
		

		private void tbSicherheitspaket_Leave(object sender, EventArgs e)
		{
			if(this.tbSicherheitspaket.Value > this.Vorlage.SicherheitspaketMaxWert)
			{
				MessageBox.Show(this,"Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbSicherheitspaket.Focus();
			}
		}

		/// <summary>
		/// Same check-and-store pattern, with SicherheitspaketMaxWert as the limit.
		/// </summary>
		private void tbSicherheitspaket_TextChanged(object sender, EventArgs e)
		{
			if(this.tbSicherheitspaket.Value > this.Vorlage.SicherheitspaketMaxWert)
			{
				MessageBox.Show("Der höchste zulässige Eingabewert wurde überschritten!", "Fehler",MessageBoxButtons.OK,MessageBoxIcon.Error);
				this.tbSicherheitspaket.Focus();
			}
			else
			{
				this.Vorlage.SicherheitspaketWert = (int)tbSicherheitspaket.Value;
				this.Calculate();
			}
		}

		/// <summary>
		/// The template computes the total from its current flags and values. Every handler updates
		/// the template first and calls this afterwards; otherwise the label would show the
		/// previous sum.
		/// </summary>
		private void Calculate()
		{
			this.lbSummePunkte.Text = string.Format("Summe Punkte: {0}", this.Vorlage.GetPunkte());
		}

		/// <summary>
		/// Called only from the Load handler, before any edits are made.
		/// </summary>
		private void SetlbBasisPunkte()
		{
			this.lbBasisPunkte.Text = string.Format("Summe Basispunkte: {0}", this.Vorlage.GetPunkte());
		}

	}
}
