/*
 * Runs the "ProceduresDb" entry of the Global resource set through ResourceScriptStep, labelled as
 * the procedures/triggers step.
 */
#region Using directives


using BriraFen.Wohnbau.Datenbank.Core;

#endregion

namespace BriraFen.Wohnbau.Datenbank.Neu.Steps
{
	public class CreateProcedureDb : ResourceScriptStep
	{
		public CreateProcedureDb() : base("Prozeduren/Trigger erstellen", "BriraFen.Wohnbau.Datenbank.Neu.Global.resources", "ProceduresDb"){
		}
	}
}
