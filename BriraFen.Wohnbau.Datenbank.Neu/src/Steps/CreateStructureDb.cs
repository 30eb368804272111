/*
 * Runs the "StructureDb" entry of the Global resource set through ResourceScriptStep, labelled as
 * the structure step.
 */
#region Using directives


using BriraFen.Wohnbau.Datenbank.Core;

#endregion

namespace BriraFen.Wohnbau.Datenbank.Neu.Steps
{
	public class CreateStructureDb : ResourceScriptStep
	{
		public CreateStructureDb() : base("Datenbankstruktur erstellen", "BriraFen.Wohnbau.Datenbank.Neu.Global.resources", "StructureDb"){
		}
	}
}
