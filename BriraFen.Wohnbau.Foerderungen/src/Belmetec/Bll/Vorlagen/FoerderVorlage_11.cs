/*
 * Specialises FoerderVorlage_10 by supplying its own viewer control, reporting group housing as
 * true, and keeping eco points in the Context settings.
 */
namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{
	using System;
	using System.Text;
	using BriraFen.Wohnbau.Bll;
	using BriraFen.Wohnbau.Bll.Interfaces;

	// ReSharper disable once UnusedMember.Global
	public class FoerderVorlage_11 : FoerderVorlage_10
	{
		public FoerderVorlage_11()
		{

		}

		public override Type ViewerType
		{
			get { return typeof(Foerderungen.Belmetec.Gui.Controls.ctlFoerderVorlage_11); }
		}

		internal override bool Gruppenwohnbau
		{
			get { return true; }
		}

		public override decimal OekoPunkte
		{
			// Reads the stored text and parses it as a decimal, falling back to "8" when the
			// FoerderVorlage/Oekopunkte entry is absent.
			get { return Convert.ToDecimal(Context.GetString("FoerderVorlage", "Oekopunkte", "8")); }
			set { Context.WriteString("FoerderVorlage", "Oekopunkte", value.ToString()); }
		}


	}
}
