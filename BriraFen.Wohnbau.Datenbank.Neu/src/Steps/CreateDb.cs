/*
 * Creates the database from a CreateDb.sql file in the current directory if that file exists.
 * Otherwise it falls back to the "CreateDb" entry of the global resources through
 * ResourceScriptStep.
 */
#region Using directives

using System;
using System.IO;
using System.Text;

using BriraFen.Wohnbau.Datenbank.Core;

#endregion

namespace BriraFen.Wohnbau.Datenbank.Neu.Steps
{
	public class CreateDb : ResourceScriptStep
	{
		#region members
		
		private string file = string.Empty;
		
		#endregion
		

		#region constructors
		public CreateDb() : base("Datenbank erstellen", "BriraFen.Wohnbau.Datenbank.Neu.Global.resources", "CreateDb")
		{
			file = string.Format("{0}\\CreateDb.sql", System.Environment.CurrentDirectory );
		}
		#endregion
		
		#region Properties
		
		private string File {
			get { return file; }
		}
		#endregion

		public override void Run()
		{
			ScriptParser p = null;
			
			// The file's existence is checked at run time. The file is read with the system
			// default encoding, ScriptParser splits it into scripts, and these are executed one by
			// one in file order.
			if ( System.IO.File.Exists( this.File)){
				using ( StreamReader r = new StreamReader( this.File, Encoding.Default))
				{
					p = new ScriptParser( r.ReadToEnd());
					p.Parse();
				}

				foreach ( Script s in p){
					base.ExecuteScript( s.Text );
				}
			}
			else
				base.Run();
		}

	}
}
