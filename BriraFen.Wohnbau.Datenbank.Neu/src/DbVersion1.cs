/*
 * Builds the ordered list of steps for database version 1 on the given SQL connection. Global
 * steps come first: they create the database, then its structure, procedures and data. The
 * per-Mandant steps follow and fill template tables from embedded resources. Optional SQL files in
 * the current working directory can replace the create step or add customising scripts at the end
 * of either group. Whether those files exist is checked once, while the object is constructed.
 */
using System.IO;

using BriraFen.Wohnbau.Datenbank.Core;
using BriraFen.Wohnbau.Datenbank.Neu.Steps;

namespace BriraFen.Wohnbau.Datenbank.Neu
{
	public class DbVersion1 : DatabaseVersion {

		/// <summary>
		/// Every global step is added to the list before any Mandant step.
		/// </summary>
		public DbVersion1( System.Data.SqlClient.SqlConnection conn) : base (conn) {
			ConfigureGlobal();
			ConfigureMandant();
		}
		
		
		private void ConfigureGlobal()
		{
			//if File Exists, use FileScriptStep Class
			if ( File.Exists( FileCreateDb) ){
				this.Add( new FileScriptStep( "Datenbank erstellen", FileCreateDb ) );
				
			}
			//normal create db
			else {
				this.Add( new CreateDb() );
			}
			
			// Structure, procedures and data follow in this order, whichever create step was
			// chosen above.
			this.Add( new CreateStructureDb() );
			this.Add( new CreateProcedureDb() );
			this.Add( new CreateDataDb() );
			
			
			if ( File.Exists( FileCustomDb ) )
				this.Add( new FileScriptStep( "Datenbank personalisieren", FileCustomDb ) );
				
		}
		
		
		private void ConfigureMandant()
		{
			string file = string.Empty;
			file = string.Format("{0}\\CustomDB.sql", System.Environment.CurrentDirectory);
			
			// The Mandant setup script comes before all the template-filling steps listed after
			// it.
			this.Add( new CreateMandantDb() );
			this.Add( new HeaderFooter() );
			this.Add( new Formatvorlage() );
			this.Add( new Steps.Baukostenassistent() );
			this.Add( new Steps.Baukostenaufteilung() );
			this.Add( new Steps.Sanierungskosten());
			this.Add( new Steps.SonstigeKosten() );
			this.Add( new Steps.Spesen());
			this.Add( new Steps.Haushaltbudget() );
			this.Add( new Steps.Textbaustein() );
			this.Add( new Steps.Vorhabenliste() );
			this.Add( new Steps.Kodex() );
			this.Add( new Steps.Bauspartarife() );
			
			// The file's existence is checked only here, at construction, so a file created later
			// is not picked up.
			if ( File.Exists( file ) )
				this.Add( new FileScriptStep( "Personalisiere Datenbank....", file) );
				
				
		}
		
		
		private string FileCreateDb {
			get{ return string.Format("{0}\\CreateDb.sql", System.Environment.CurrentDirectory ); }
		}
		
		private string FileCustomDb {
			get{ return string.Format("{0}\\CustomDb.sql", System.Environment.CurrentDirectory ); }
		}
		
		
		
		/// <summary>
		/// The version number reported through the DatabaseVersion base is fixed at 1.
		/// </summary>
		public override int Id {
			get { return 1; }
		}
		
		
	}
}
