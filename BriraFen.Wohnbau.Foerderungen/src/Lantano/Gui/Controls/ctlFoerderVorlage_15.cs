/*
 * Subclass of ctlFoerderVorlage_12 that replaces the eco-subsidy button handler. It opens
 * DlgOeko_1 on the FoerderVorlage_15 model and copies its FoerderSumme into tbOeko only when
 * tbHoehe is nonzero and the dialog returns OK.
 */
namespace BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Controls
{
	using System;
	using System.Windows.Forms;

	using BriraFen.Wohnbau.Foerderungen.Lantano.Gui.Dialogs;
	using BriraFen.Wohnbau.Foerderungen.Lantano.Bll.Vorlagen;

	internal class ctlFoerderVorlage_15 : ctlFoerderVorlage_12
	{
		private FoerderVorlage_15 Vorlage
		{
			get
			{
				return FoerderVorlage as FoerderVorlage_15;
			}
		}

		protected override void pb_Oeko_Click(object sender, System.EventArgs e)
		{
			DlgOeko_1 frm = null;

			frm = new DlgOeko_1();
			frm.Vorlage = Vorlage;

			if( tbHoehe.Value != 0.0m) // wenn es sich nicht um einen abgelehnten Antrag handelt
			{
				if(frm.ShowDialog() == DialogResult.OK)
				{
					tbOeko.Value = frm.FoerderSumme;
				}
			}
			else
			{
				MessageBox.Show(this, "Keine Gewährung der Förderung,\ndaher auch kein Ökozuschuss!", "Ungültige Eingabe",
					MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}

			// Disposed after either branch, because the dialog is created before the loan check.
			frm.Dispose();
		}
	}
}
