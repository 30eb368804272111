/*
 * A dialog for choosing an LEK band and ticking ecological building measures, which shows a
 * running point total and writes the choices back into a FoerderVorlage_1 on OK. On load it fills
 * the combo box and check boxes from Vorlage and wires the handlers. Any later change to the combo
 * box or a check box reruns CalculatePunkte, which updates SummePunkte, SummeFoerderung and the
 * label together. Vorlage must be assigned before the form loads. Cancelling sets Abort and leaves
 * Vorlage unchanged.
 */
namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Dialogs {

	using System;
	using BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen;
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Utility;
	using System.Drawing;

	public class DlgOekoMassnahmen_1 : DlgOekoMassnahmen_1_vo {
		private FoerderVorlage_1 vorlage;
		private int summePunkte = 0;
		private decimal summeFoerderung = 0.0m;
		private LekItem currentLek = null;

		public DlgOekoMassnahmen_1() {
			this.Load +=new EventHandler(DlgOekoMassnahmen_1_Load);
		}

		#region Properties

		public int SummePunkte {
			get { return summePunkte; }
			set { summePunkte = value; }
		}

		public decimal SummeFoerderung {
			get { return summeFoerderung; }
			set { summeFoerderung = value; }
		}

		private LekItem CurrentLek {
			get { return currentLek; }
			set { currentLek = value; }
		}

		/// <summary>
		/// Throws while unassigned, so both loading and every recalculation fail until a caller
		/// sets it.
		/// </summary>
		public FoerderVorlage_1 Vorlage {
			get {
				if (vorlage == null) {
					throw new NullReferenceException("DlgOekoMassnahmen.Vorlage nicht initialisiert!");
				}
				return vorlage;
			}
			set { vorlage = value; }
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Starts from the selected LEK band's points and, for each checked measure, adds that
		/// measure's EnergieTabelle entry looked up by those points. For example, with a band worth
		/// 10 and two checked measures whose entries give 3 and 5 at 10, the total is 18.
		/// </summary>
		private void CalculatePunkte() {
			EnergieItem eItem = null;
			int iLek = 0;
			int iSum = 0;

			// A band with zero or negative points skips every measure, so the total stays 0
			// whatever is checked.
			if (CurrentLek.Punkte > 0) {
				iLek = CurrentLek.Punkte;
				iSum = iLek;

				if (chkDaemmstoffe.Checked) {
					eItem = Vorlage.EnergieTabelle[EnergieTabelle.IdDaemmstoffe];
					iSum += eItem[iLek];
				}
				if (chkHolzfenster.Checked) {
					eItem = Vorlage.EnergieTabelle[EnergieTabelle.IdHolzfenster];
					iSum += eItem[iLek];
				}
				if (chkHolzmassivbauweise.Checked) {
					eItem = Vorlage.EnergieTabelle[EnergieTabelle.IdHolzmassivhaus];
					iSum += eItem[iLek];
				}
				if (chkLueftung.Checked) {
					eItem = Vorlage.EnergieTabelle[EnergieTabelle.IdLueftung];
					iSum += eItem[iLek];
				}
				if (chkRegenwasser.Checked) {
					eItem = Vorlage.EnergieTabelle[EnergieTabelle.IdRegenwassernutzung];
					iSum += eItem[iLek];
				}
				if (chkSolaranlage.Checked) {
					eItem = Vorlage.EnergieTabelle[EnergieTabelle.IdSolaranlage];
					iSum += eItem[iLek];
				}
				if (chkSolaranlageHeizung.Checked) {
					eItem = Vorlage.EnergieTabelle[EnergieTabelle.IdSolaranlageHeizung];
					iSum += eItem[iLek];
				}
				if (chkWaermepumpe.Checked) {
					eItem = Vorlage.EnergieTabelle[EnergieTabelle.IdWaermepumpe];
					iSum += eItem[iLek];
				}
				if (chkWaermeversorgung.Checked) {
					eItem = Vorlage.EnergieTabelle[EnergieTabelle.IdWaermeversorgung];
					iSum += eItem[iLek];
				}
			}

			SummePunkte = iSum;
			// The subsidy amount is derived from the point total through the template, so the two
			// stay in step after every recalculation.
			SummeFoerderung = Vorlage.GetOeko(SummePunkte);
			lbPunkte.Text = string.Format("Summe der Punkte: {0}", iSum);
		}

		#endregion

		#region Events

		private void DlgOekoMassnahmen_1_Load(object sender, EventArgs e) {
			try {
				this.pb_OK.Click += new EventHandler(pb_OK_Click);
				this.pb_Abbrechen.Click += new EventHandler(pb_Abbrechen_Click);
				
				cboLEK.DataSource = Vorlage.EnergieTabelle.LekItem.List;
				cboLEK.DisplayMember = "Intervall";
				cboLEK.ValueMember = "Punkte";
				// Selection is by value, matching the stored Vorlage.Lek against each item's
				// Punkte, and CurrentLek is read back from whatever that selected.
				cboLEK.SelectedValue = Vorlage.Lek;
				CurrentLek = cboLEK.SelectedItem as LekItem;
				// Attached only after the initial binding and selection, so filling the combo box
				// does not trigger a recalculation.
				cboLEK.SelectedIndexChanged += new EventHandler(cboLEK_SelectedIndexChanged);
				
				// Attached before the boxes are restored, so each restore that changes a box
				// recalculates with CurrentLek already set. The explicit call below covers the
				// case where no box changes.
				chkDaemmstoffe.CheckedChanged += new EventHandler(chk_CheckedChanged);
				chkHolzfenster.CheckedChanged += new EventHandler(chk_CheckedChanged);
				chkHolzmassivbauweise.CheckedChanged += new EventHandler(chk_CheckedChanged);
				chkLueftung.CheckedChanged += new EventHandler(chk_CheckedChanged);
				chkRegenwasser.CheckedChanged += new EventHandler(chk_CheckedChanged);
				chkSolaranlage.CheckedChanged += new EventHandler(chk_CheckedChanged);
				chkSolaranlageHeizung.CheckedChanged += new EventHandler(chk_CheckedChanged);
				chkWaermepumpe.CheckedChanged += new EventHandler(chk_CheckedChanged);
				chkWaermeversorgung.CheckedChanged += new EventHandler(chk_CheckedChanged);

				chkWaermeversorgung.Checked = this.Vorlage.Waermeversorgung;
				chkWaermepumpe.Checked = this.Vorlage.Waermepumpe;
				chkSolaranlage.Checked = this.Vorlage.Solaranlage;
				chkSolaranlageHeizung.Checked = this.Vorlage.SolaranlageHeizung;
				chkLueftung.Checked = this.Vorlage.Lueftung;
				chkHolzmassivbauweise.Checked = this.Vorlage.Holzmassivbauweise;
				chkHolzfenster.Checked = this.Vorlage.Holzfenster;
				chkDaemmstoffe.Checked = this.Vorlage.Daemmstoffe;
				chkRegenwasser.Checked = this.Vorlage.Regenwassernutzung;

				CalculatePunkte();
				
				lbPunkte.Text = string.Format("Summe der Punkte: {0}", this.SummePunkte);

                this.Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images", "ico_app") as Icon;
			} catch(Exception exc) { throw exc; }
		}

		private void pb_OK_Click(object sender, EventArgs e) {
			LekItem lei = cboLEK.SelectedItem as LekItem;
			// Stores the band's Punkte, the same value the combo box matches against on load.
			Vorlage.Lek = lei.Punkte;
			Vorlage.Waermepumpe = chkWaermepumpe.Checked;
			Vorlage.Solaranlage = chkSolaranlage.Checked;
			Vorlage.SolaranlageHeizung = chkSolaranlageHeizung.Checked;
			Vorlage.Waermeversorgung = chkWaermeversorgung.Checked;
			Vorlage.Lueftung = chkLueftung.Checked;
			Vorlage.Holzmassivbauweise = chkHolzmassivbauweise.Checked;
			Vorlage.Holzfenster = chkHolzfenster.Checked;
			Vorlage.Daemmstoffe = chkDaemmstoffe.Checked;
			Vorlage.Regenwassernutzung = chkRegenwasser.Checked;

			this.DialogResult = DialogResult.OK;
		}

		private void pb_Abbrechen_Click(object sender, EventArgs e) {
			// Vorlage is not written here, so no choices made in the dialog are kept.
			this.DialogResult = DialogResult.Abort;
		}

		private void cboLEK_SelectedIndexChanged(object sender, EventArgs e) {
			CurrentLek = cboLEK.SelectedItem as LekItem;
			CalculatePunkte();
		}

		/// <summary>
		/// Shared by all nine check boxes, because the total is always rebuilt from every box's
		/// current state.
		/// </summary>
		private void chk_CheckedChanged(object sender, EventArgs e) {
			CalculatePunkte();
		}
		#endregion
	}
}
