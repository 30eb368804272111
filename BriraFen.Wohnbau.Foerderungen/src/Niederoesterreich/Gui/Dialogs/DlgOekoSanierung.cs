/*
 * Edits a FoerderVorlage_8 through a form. On Load it copies the template's basis-point choice,
 * option flags and numeric values into the controls, and only then attaches the change handlers,
 * so filling the controls writes nothing back. Each later change to a checkbox, the combo box or
 * one of the two handled numeric fields writes its value into the template and refreshes the
 * displayed point sum. The template is state shared with the caller and must be assigned through
 * Vorlage before the form loads. The Ende button closes the form with OK.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Bll.Vorlagen;
using System.Windows.Forms;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Niederoesterreich.Gui.Dialogs
{
	/// <summary>
	/// Zusammenfassung für DlgÖkosanierung.
	/// </summary>
	public class DlgOekoSanierung : DlgOekoSanierung_vo
	{
		#region Member

		/// <summary>
		/// Backing field for Vorlage; it stays null until a caller assigns it.
		/// </summary>
		private FoerderVorlage_8 vorlage;
		#endregion Member

		#region Constructors

		public DlgOekoSanierung()
		{
			this.Load += new EventHandler(DlgOekoSanierung_Load);
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// The getter throws NullReferenceException while no template is set, so Load and every
		/// handler depend on the caller assigning one first; the setter itself also accepts null.
		/// </summary>
		public FoerderVorlage_8 Vorlage
		{
			get
			{
				if (vorlage == null) throw
					new NullReferenceException("Vorlage nicht initialisiert!");
				return vorlage;
			}
			set
			{
				vorlage = value;
			}
		}

		#endregion Properties

		#region Methods

		/// <summary>
		/// Order matters here: the controls are filled before any handler is attached, otherwise
		/// each initial assignment would write the same value back into the template and trigger a
		/// recalculation.
		/// </summary>
		private void DlgOekoSanierung_Load(object sender, EventArgs e)
		{
			Icon = Resourcer.GetObject("BriraFen.Wohnbau.Resourcen.Images","ico_app") as System.Drawing.Icon;

			pb_Ende.Click += new EventHandler(pb_Ende_Click);		

			// The combo shows each entry's Bezeichnung and yields its Id as SelectedValue; the
			// selection is then set to the template's current basis point.
			cboEnergieItem.DataSource	= Vorlage.PunkteList;
			cboEnergieItem.DisplayMember="Bezeichnung";
			cboEnergieItem.ValueMember	= "Id";
			cboEnergieItem.SelectedValue	= Vorlage.CurrentBasisPunkt;


			chkbegruentesDach.Checked	= Vorlage.GruenesDach;
			chkBerechnung.Checked		= Vorlage.Berechnung;
			chkHeizung.Checked			= Vorlage.Heizung;
			chkKachelofen.Checked		= Vorlage.Kachelofen;
			chkOekoBaustoffe.Checked	= Vorlage.OekoBaustoffe;
			chkSicherheitspaket.Checked	= Vorlage.Sicherheitspaket;
			chkSolaranlage.Checked		= Vorlage.Solaranlage;
			chkWaermepumpe.Checked		= Vorlage.Waermepumpe;
			chkWohnraumlueftung.Checked = Vorlage.Wohnraumlueftung;

			tbBerechnung.Value			=Vorlage.BerechnungWert;
			tbHeizung.Value				=Vorlage.HeizungsanlageWert;
			tbKachelofen.Value			=Vorlage.KachelofenWert;
			tbSolaranlage.Value			=Vorlage.SolaranlageWert;
			tbSicherheitspaket.Value	=Vorlage.SicherheitspaketWert;
			tbWaermepumpe.Value			=Vorlage.WaermepumpeWert;
			tbWohnraumlueftung.Value	=Vorlage.WohnraumlueftungWert;
			tbBegruentesDach.Value		=Vorlage.GruenesDachWert;
			tbOekoBaustoffe.Value		=Vorlage.OekoBaustoffeWert;

			chkbegruentesDach.CheckedChanged +=new EventHandler(chkbegruentesDach_CheckedChanged);
			chkBerechnung.CheckedChanged +=new EventHandler(chkBerechnung_CheckedChanged);
			chkHeizung.CheckedChanged +=new EventHandler(chkHeizung_CheckedChanged);
			chkKachelofen.CheckedChanged +=new EventHandler(chkKachelofen_CheckedChanged);
			chkOekoBaustoffe.CheckedChanged +=new EventHandler(chkOekoBaustoffe_CheckedChanged);
			chkSicherheitspaket.CheckedChanged +=new EventHandler(chkSicherheitspaket_CheckedChanged);
			chkSolaranlage.CheckedChanged +=new EventHandler(chkSolaranlage_CheckedChanged);
			chkWaermepumpe.CheckedChanged +=new EventHandler(chkWaermepumpe_CheckedChanged);
			chkWohnraumlueftung.CheckedChanged +=new EventHandler(chkWohnraumlueftung_CheckedChanged);

			cboEnergieItem.SelectedIndexChanged +=new EventHandler(cboEnergieItem_SelectedIndexChanged);

			tbBegruentesDach.TextChanged +=new EventHandler(tbBegruentesDach_TextChanged);
			tbOekoBaustoffe.TextChanged +=new EventHandler(tbOekoBaustoffe_TextChanged);

			// Both labels are filled once here because the handlers fire only on later user
			// changes.
			SetlbBasisPunkte();
			Calculate();
		}

		private void SetlbBasisPunkte()
		{
			// Both branches show BasisPunkteInklDenkmal; Denkmal changes only the caption text.
			if (Vorlage.Denkmal)
				lbBasisPunkte.Text = "Summe Basispunkte/Denkmalschutz: "+Vorlage.BasisPunkteInklDenkmal;
			else
				lbBasisPunkte.Text = "Summe Basispunkte "+Vorlage.BasisPunkteInklDenkmal;

		}

		private void Calculate()
		{
			// The point sum comes from GetPunkte on the template; this dialog does no arithmetic
			// of its own.
			lbSummePunkte.Text = "Summe Punkte: "+Vorlage.GetPunkte();
		}


		#endregion Methods

		#region Events

		private void pb_Ende_Click(object sender, EventArgs e)
		{
			// Setting DialogResult on a modally shown form closes it. The handlers have already
			// written every change into the template, so nothing is copied on exit.
			DialogResult = DialogResult.OK;
		}

		private void chkbegruentesDach_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.GruenesDach = chkbegruentesDach.Checked;
			Calculate();
		}

		private void chkBerechnung_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Berechnung = chkBerechnung.Checked;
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

		private void chkOekoBaustoffe_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.OekoBaustoffe = chkOekoBaustoffe.Checked;
			Calculate();
		}

		private void chkSicherheitspaket_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Sicherheitspaket = chkSicherheitspaket.Checked;
			Calculate();
		}

		private void chkSolaranlage_CheckedChanged(object sender, EventArgs e)
		{
			Vorlage.Solaranlage = chkSolaranlage.Checked;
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

		private void cboEnergieItem_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedValue is the bound Id and is unboxed to int, so the Id values must be ints.
			// The basis label is refreshed before the sum because the basis itself has changed.
			Vorlage.CurrentBasisPunkt = (int)cboEnergieItem.SelectedValue;
			SetlbBasisPunkte();
			Calculate();
		}

		private void tbBegruentesDach_TextChanged(object sender, EventArgs e)
		{
			// The control's Value is cast to int before it is stored in the template.
			Vorlage.GruenesDachWert =(int) tbBegruentesDach.Value;
			Calculate();
		}

		private void tbOekoBaustoffe_TextChanged(object sender, EventArgs e)
		{
			Vorlage.OekoBaustoffeWert=(int) tbOekoBaustoffe.Value;
			Calculate();
		}

		#endregion Events
	}
}
