/*
 * Writes the Baukostenaufteilung templates of the current Mandant from an embedded XML resource.
 * Run finds the string stored under the key "Baukostenaufteilung" in the Mandant resource set.
 * Execute loads that string into a DataSet, and WriteBaukostenaufteilung inserts one database row
 * for each record of the table with the same name. Every INSERT goes through ExecuteCommand, which
 * lets BeforeScriptRun subscribers rewrite the text before it runs on the step's connection and
 * transaction.
 */
#region Using directives

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Resources;


using BriraFen.Wohnbau.Datenbank.Core;

#endregion

namespace BriraFen.Wohnbau.Datenbank.Neu.Steps
{
	public class Baukostenaufteilung : Step {

		#region Members
		public override event ScriptEventHandler BeforeScriptRun;
		
		private string ResourceLocation {
			get {  return "BriraFen.Wohnbau.Datenbank.Neu.Mandant.resources"; }
		}
		#endregion
		
		#region Constructors
	
		public Baukostenaufteilung() : base( "Baukostenaufteilung") {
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

				while ( enumerator.MoveNext() ){
					current = (string)enumerator.Key;

					if ( current == "Baukostenaufteilung"){
						result = enumerator.Value;
						break;
					}
				}


				if ( result == null)
					throw new NullReferenceException( "Baukostenaufteilung konnte in Resource nicht gefunden werden!");

				// Here the resource value is cast to a single string holding XML, not to an array.
				Execute( (string)result );
				
			}
			finally {
				if ( stream != null ) 	stream.Close();
				if ( reader != null ) 	reader.Close();
				
			}
		}
		
		
		
		
		private void Execute( string xml_stream )
		{
			DataSet ds = null;
			
			System.IO.StringReader sr = null;

			ds = new DataSet("Baukostenaufteilung");
			

			using( sr = new StringReader(xml_stream))
			{
				// XmlReadMode.Auto uses an inline schema if the XML has one; otherwise it infers
				// tables and columns from the element names.
				ds.ReadXml( sr, XmlReadMode.Auto);
			}
			
			
			
			// If the XML yields no tables, nothing is written.
			if ( ds.Tables.Count > 0 )
			{
				WriteBaukostenaufteilung( ds.Tables["Baukostenaufteilung"] );
			}
			
		}

		
		
		private void WriteBaukostenaufteilung( DataTable t)
		{
			SqlCommand cmd = null;
			string sql = string.Empty;
			
			// One command object serves all rows; only the parameter values change from row to
			// row.
			cmd = new SqlCommand();
			cmd.CommandText = "INSERT INTO [dbo].[Baukostenaufteilung] ( [Id], [IdMandant], [Bezeichnung], [Content]) Values ( @Id, '{Mandant.Id}', @Bezeichnung, @Content )";
			cmd.Parameters.Add("@Id", SqlDbType.UniqueIdentifier);
			cmd.Parameters.Add("@Bezeichnung", SqlDbType.VarChar, 35);
			cmd.Parameters.Add("@Content", SqlDbType.Text);

			
			foreach( DataRow r in t.Rows )
			{
				// Each row gets a fresh Guid, so any Id column in the XML is ignored.
				cmd.Parameters["@Id"].Value 		= Guid.NewGuid();
				// Each row must have Bezeichnung and Content columns, otherwise the indexer throws
				// ArgumentException. The Bezeichnung parameter is sized 35.
				cmd.Parameters["@Bezeichnung"].Value	= r["Bezeichnung"];
				cmd.Parameters["@Content"].Value	= r["Content"];

				ExecuteCommand(cmd);
			}
		} 

		
		
		
		
		private void ExecuteCommand( SqlCommand cmd )
		{
			ScriptEventArgs args = null;
			
			try {
				if ( this.BeforeScriptRun != null)
					this.BeforeScriptRun( this, args = new ScriptEventArgs( cmd.CommandText ) );
				
				// The rewritten text is stored back into the shared command. From the second row
				// on, the handlers therefore receive the text as the previous row left it.
				cmd.CommandText 	= args.Script;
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
