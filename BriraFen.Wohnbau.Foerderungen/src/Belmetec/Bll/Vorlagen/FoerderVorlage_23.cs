/*
 * Derives from FoerderVorlage_18, marking the template as Gruppenwohnbau and not Errichtung,
 * choosing its ecological-construction start and end values by Mindestens3Wohneinheiten, and
 * naming ctlFoerderVorlage_23_100401 as its viewer.
 */
using System;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Vorlagen
{

	public class FoerderVorlage_23 : FoerderVorlage_18
	{
		#region Constructors
		public FoerderVorlage_23() : base()
		{

		}
		#endregion

		#region Internal Properties
		/// <summary>
		/// With at least three units the bounds are 650 and 875, otherwise 400 and 625, so both
		/// bounds rise by 250 and the gap stays 225.
		/// </summary>
		internal override decimal EndWertOekologischeBauweise
		{
			get 
			{
				if (this.Mindestens3Wohneinheiten == false)
				{
					return 625;
				}

				return 875;
			}
		}

		internal override bool Errichtung
		{
			get { return false; }
		}

		internal override bool Gruppenwohnbau
		{
			get { return true; }
		}

		internal override decimal StartWertOekologischeBauweise
		{
			get 
			{
				if (this.Mindestens3Wohneinheiten == false)
				{
					return 400;	
				}
				return 650;
			}
		}
		#endregion

		#region Properties
		public override Type ViewerType
		{
			get { return typeof(ctlFoerderVorlage_23_100401); }
		}
		#endregion
	}
}
