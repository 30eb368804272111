/*
 * A Windows Forms control that mirrors a FoerderVorlage_6's check flags and numeric values into
 * checkboxes and value fields and shows the resulting point sum. OnViewerLoad fills eight value
 * fields from the template and attaches the change handlers. OnViewerActivate then pushes the
 * flags and the two checkbox-dependent values into the controls and shows both point labels. Each
 * handler writes its control's state back into the template and refreshes the sum label through
 * Calculate. Vorlage must be assigned before any of these run, or they throw.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Utility.Windows;

using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Controls
{
	public class ctlOeko : ctlOeko_vo, IViewer
	{
		/// <summary>
		/// Stays null until the Vorlage setter runs, and every template access goes through that
		/// property's check.
		/// </summary>
		private FoerderVorlage_6 vorlage;

		public ctlOeko()
		{
		}

		#region IViewer Members
		/// <summary>
		/// The viewer context is the control itself.
		/// </summary>
		public IViewer Context
		{
			get { return this; }
		}

		/// <summary>
		/// Reading this throws NullReferenceException while no template is set. The setter also
		/// accepts null, which only fails at the next read.
		/// </summary>
		public FoerderVorlage_6 Vorlage
		{
			get
			{
				if (vorlage == null)
					throw new NullReferenceException("FoerderVorlage nicht initialisiert!");
				else
					return vorlage;
			}
			set
			{
				vorlage = value;
			}
		}


		public bool OnViewerLoad()
		{

			// These eight values are copied only here. No change handler is attached to these
			// fields, so edits in them are not written back to the template by this control.
			tbGartengestaltung.Value = Vorlage.GartenWert;
			tbBerechnung.Value = Vorlage.BerechnungWert;
			tbHeizung.Value = Vorlage.HeizungsanlageWert;
			tbKachelofen.Value = Vorlage.KachelofenWert;
			tbRegenwasser.Value = Vorlage.RegenwasserWert;
			tbSicherheitspaket.Value = Vorlage.SicherheitspaketWert;
			tbWaermepumpe.Value = Vorlage.WaermepumpeWert;
			tbWohnraumlueftung.Value = Vorlage.WohnraumlueftungWert;

			// Handlers are attached at load. Once they are attached, checkbox assignments in
			// OnViewerActivate that change a state raise CheckedChanged, write the same value back
			// and recalculate.
			tbOekoBaustoffe.TextChanged += new EventHandler(tbOekoBaustoffe_TextChanged);
			tbBegruentesDach.TextChanged += new EventHandler(tbBegruentesDach_TextChanged);
			chkbegruentesDach.CheckedChanged += new EventHandler(chkbegruentesDach_CheckedChanged);

			chkBerechnung.CheckedChanged += new EventHandler(chkBerechnung_CheckedChanged);
			chkGartengestaltung.CheckedChanged += new EventHandler(chkGartengestaltung_CheckedChanged);
			chkHeizung.CheckedChanged += new EventHandler(chkHeizung_CheckedChanged);
			chkKachelofen.CheckedChanged += new EventHandler(chkKachelofen_CheckedChanged);
			chkOekoBaustoffe.CheckedChanged += new EventHandler(chkOekoBaustoffe_CheckedChanged);
			chkRegenwasser.CheckedChanged += new EventHandler(chkRegenwasser_CheckedChanged);
			chkSicherheitspaket.CheckedChanged += new EventHandler(chkSicherheitspaket_CheckedChanged);
			chkWaermepumpe.CheckedChanged += new EventHandler(chkWaermepumpe_CheckedChanged);
			chkWohnraumlueftung.CheckedChanged += new EventHandler(chkWohnraumlueftung_CheckedChanged);

			return true;
		}

		public bool OnViewerDeactivate()
		{
			return true;
		}

		public bool OnViewerActivate()
		{
			chkbegruentesDach.Checked = Vorlage.GruenesDach;
			chkBerechnung.Checked = Vorlage.Berechnung;
			chkGartengestaltung.Checked = Vorlage.Gartengestaltung;
			chkHeizung.Checked = Vorlage.Heizung;
			chkKachelofen.Checked = Vorlage.Kachelofen;
			chkOekoBaustoffe.Checked = Vorlage.OekoBaustoffe;
			chkRegenwasser.Checked = Vorlage.Regenwasser;
			chkSicherheitspaket.Checked = Vorlage.Sicherheitspaket;
			chkWaermepumpe.Checked = Vorlage.Waermepumpe;
			chkWohnraumlueftung.Checked = Vorlage.Wohnraumlueftung;

			// Only these two value fields depend on a checkbox. Each is editable only while its
			// checkbox is ticked, and the matching handlers keep this in step.
			tbOekoBaustoffe.Enabled = chkOekoBaustoffe.Checked;
			tbBegruentesDach.Enabled = chkbegruentesDach.Checked;

			tbOekoBaustoffe.Value = Vorlage.OekoBaustoffeWert;
			tbBegruentesDach.Value = Vorlage.GruenesDachWert;

			lbSummePunkte.Text = string.Format("Summe Punkte: {0}", Vorlage.GetPunkte());
			// The base points are shown only on activation. Calculate updates the sum label alone.
			lbBasisPunkte.Text = string.Format("Punkte für EKZ: {0}", Vorlage.BasisPunkte);
			return true;
		}
		#endregion

		#region Events

		private void tbOekoBaustoffe_TextChanged(object sender, EventArgs e)
		{
			Vorlage.OekoBaustoffeWert = (int) tbOekoBaustoffe.Value;
			Calculate();
		}

		private void tbBegruentesDach_TextChanged(object sender, EventArgs e)
		{
			Vorlage.GruenesDachWert = (int) tbBegruentesDach.Value;
			Calculate();
		}

		/// <summary>
		/// Enables or disables the green-roof value field along with the flag, so a value is
		/// editable only while it counts.
		/// </summary>
		private void chkbegruentesDach_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.GruenesDach = chkbegruentesDach.Checked;
			tbBegruentesDach.Enabled = chkbegruentesDach.Checked;
			Calculate();
		}

		private void chkBerechnung_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Berechnung = chkBerechnung.Checked;
			Calculate();
		}

		private void chkGartengestaltung_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Gartengestaltung = chkGartengestaltung.Checked;
			Calculate();
		}

		private void chkHeizung_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Heizung = chkHeizung.Checked;
			Calculate();
		}

		private void chkKachelofen_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Kachelofen = chkKachelofen.Checked;
			Calculate();
		}

		/// <summary>
		/// Toggles the eco-building-materials flag, enables or disables its value field in step,
		/// and refreshes the sum.
		/// </summary>
		private void chkOekoBaustoffe_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.OekoBaustoffe = chkOekoBaustoffe.Checked;
			tbOekoBaustoffe.Enabled = chkOekoBaustoffe.Checked;
			Calculate();
		}

		private void chkRegenwasser_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Regenwasser = chkRegenwasser.Checked;
			Calculate();
		}

		private void chkSicherheitspaket_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Sicherheitspaket = chkSicherheitspaket.Checked;
			Calculate();
		}

		private void chkWaermepumpe_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Waermepumpe = chkWaermepumpe.Checked;
			Calculate();
		}

		private void chkWohnraumlueftung_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Wohnraumlueftung = chkWohnraumlueftung.Checked;
			Calculate();
		}

		#endregion

		/// <summary>
		/// Recomputes the sum from the template's current state. Every handler has already written
		/// its change to the template before calling this, so the label reflects the latest edit.
		/// </summary>
		private void Calculate()
		{
			lbSummePunkte.Text = string.Format("Summe Punkte: {0}", Vorlage.GetPunkte());
		}
	}
}
