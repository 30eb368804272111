// Example: creates a new Wohnbau database with the data of the default Mandant through WohnbauEngine.
// Usage: mono NeueWohnbauDatenbank.exe "server=127.0.0.1,<port>;uid=sa;pwd=" [Datenbank, Standard: Wohnbau]
using System;
using BriraFen.Wohnbau.Datenbank.Core;

namespace BriraFen.Wohnbau.Datenbank.Neu
{
	class NeueWohnbauDatenbank
	{
		static int Main(string[] args)
		{
			if (args.Length < 1)
			{
				Console.Error.WriteLine("Aufruf: NeueWohnbauDatenbank.exe \"server=127.0.0.1,<port>;uid=sa;pwd=\" [Datenbank]");
				return 2;
			}
			string database = args.Length > 1 ? args[1] : "Wohnbau";

			DbCreator.RessourcenAssembly = typeof(WohnbauEngine).Assembly;
			WohnbauEngine engine = new WohnbauEngine(args[0], database, WohnbauEngine.DefaultMandant);
			engine.Step_Before += delegate(object sender, StepEventArgs e) { Console.WriteLine(e.Step.Name); };
			try
			{
				// Without an Error handler the first failing step ends the creation with its exception.
				engine.Connect();
				engine.Execute();
				engine.Commit();
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine(ex.Message);
				Console.WriteLine("Fehler beim Anlegen der Datenbank.");
				return 1;
			}
			Console.WriteLine(string.Format("Datenbank '{0}' angelegt.", database));
			return 0;
		}
	}
}
