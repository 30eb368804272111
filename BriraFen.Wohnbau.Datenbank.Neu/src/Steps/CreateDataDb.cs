/*
 * Passes the Global resource set and the entry "DataDb" to ResourceScriptStep, which does all the
 * work.
 */
#region Using directives


using BriraFen.Wohnbau.Datenbank.Core;

#endregion

namespace BriraFen.Wohnbau.Datenbank.Neu.Steps
{
	public class CreateDataDb : ResourceScriptStep
	{
		public CreateDataDb() : base("Globale Daten erstellen", "BriraFen.Wohnbau.Datenbank.Neu.Global.resources", "DataDb"){
		}
	}
}
