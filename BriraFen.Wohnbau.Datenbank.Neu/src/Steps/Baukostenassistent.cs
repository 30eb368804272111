/*
 * Inserts one Baukostenassistent row for the current Mandant, taken from an embedded resource. Run
 * opens the Mandant resource set through DbCreator.RessourcenAssembly, looks for the key
 * "Baukostenassistent" and passes the string array stored there to Execute. Execute lets
 * BeforeScriptRun subscribers rewrite the INSERT text and binds a new Id and the two array
 * entries. ExecuteCommand then runs the statement on the step's connection inside its transaction.
 */
#region Using directives

using System;
using System.Collections;
using System.Data.SqlClient;
using System.IO;
using System.Resources;
using System.Text;

using BriraFen.Wohnbau.Datenbank.Core;

#endregion

namespace BriraFen.Wohnbau.Datenbank.Neu.Steps
{
	public class Baukostenassistent : Step {

		#region Members
		public override event ScriptEventHandler BeforeScriptRun;
		
		private string Script {
			get {
				StringBuilder sb = null;
				
				
				
				sb = new StringBuilder();
				sb.Append("INSERT INTO [dbo].[Baukostenassistent] ( [Id], [IdMandant], [Bezeichnung], [Content] ) VALUES ");
				sb.Append( Environment.NewLine);
				
				
				// '{Mandant.Id}' is literal text, not a bound parameter; the statement that runs
				// is whatever args.Script holds after the BeforeScriptRun handlers.
				sb.Append("( @Id, '{Mandant.Id}', @Bezeichnung, @Content )");
				
				return sb.ToString();
			}
		}
		
		
		private string ResourceLocation {
			get {  return "BriraFen.Wohnbau.Datenbank.Neu.Mandant.resources"; }
		}
		
		#endregion
		
		#region Constructors
	
		public Baukostenassistent() : base( "Baukostenassistent") {
			Mandant = true;
		}

		#endregion
		
		
		#region Methods
		public override void Run()
		{
			Stream stream = null;
			ResourceReader reader = null;
			IDictionaryEnumerator enumerator = null;
			string current = string.Empty;
			
			object result = null;
			
			
			try {
				stream = DbCreator.RessourcenAssembly.GetManifestResourceStream( ResourceLocation );
				
				
				if ( stream == null )
					throw new Exception( string.Format("Manifest Resource '{0}' wurde nicht gefunden!", ResourceLocation ) );

				
				//read resource content - dictionary strings:
				//each dictionary string key represent an ressource file

				reader = new ResourceReader( stream );
				enumerator = reader.GetEnumerator();

				// This is a linear scan: the first entry whose key matches wins, and the cast
				// assumes every key read before it is a string.
				while ( enumerator.MoveNext() ){
					current = (string)enumerator.Key;

					if ( current == "Baukostenassistent"){
						result = enumerator.Value;
						break;
					}
				}


				if ( result == null)
					throw new NullReferenceException( "Baukostenassistent konnte in Resource nicht gefunden werden!");

				// The resource value must be a string array, otherwise this cast throws
				// InvalidCastException.
				Execute( (string[])result );
				
			}
			finally {
				if ( stream != null ) 	stream.Close();
				if ( reader != null ) 	reader.Close();
				
			}
		}
		
		
		
		private void Execute( string[] s)
		{
			SqlCommand cmd = null;
			ScriptEventArgs args = null;
			
			if ( this.BeforeScriptRun != null)
				this.BeforeScriptRun( this, args = new ScriptEventArgs( Script ) ); 
			
			
			cmd = new SqlCommand( args.Script );
			cmd.Parameters.Add("@Id", System.Data.SqlDbType.UniqueIdentifier);
			cmd.Parameters.Add("@Bezeichnung", System.Data.SqlDbType.VarChar, 30);
			cmd.Parameters.Add("@Content", System.Data.SqlDbType.Text);
			
			// A new Guid is generated on every run, so no Id is ever taken from the resource.
			cmd.Parameters["@Id"].Value = Guid.NewGuid();
			// Array layout: index 0 is the Bezeichnung, capped at 30 characters by the parameter
			// size, and index 1 is the content. An array with fewer than two entries throws
			// IndexOutOfRangeException.
			cmd.Parameters["@Bezeichnung"].Value 		= s[0];
			cmd.Parameters["@Content"].Value			= s[1];
			
			
			ExecuteCommand( cmd );
		}

		
		
		private void ExecuteCommand( SqlCommand cmd )
		{
			try {
				// The command timeout is taken from the connection's own ConnectionTimeout value.
				cmd.CommandTimeout 	= this.Connection.ConnectionTimeout;
				cmd.Connection 		= this.Connection;
				cmd.Transaction 	= this.Transaction;
				
				cmd.ExecuteNonQuery();
			}
			
			
			catch ( SqlException sqlex ){
				throw sqlex;
			}
			
			catch ( Exception ex ){
				throw ex;
			}
		}
		#endregion
		
	}
}
