/*
 * Runs the "MandantDb" entry of the Mandant resource set through ResourceScriptStep and sets the
 * step's Mandant flag.
 */
#region Using directives


using BriraFen.Wohnbau.Datenbank.Core;

#endregion

namespace BriraFen.Wohnbau.Datenbank.Neu.Steps
{
	public class CreateMandantDb : ResourceScriptStep
	{
		public CreateMandantDb() : base("Mandanten einrichten", "BriraFen.Wohnbau.Datenbank.Neu.Mandant.resources", "MandantDb")
		{
			Mandant = true;
		}
	}
}
