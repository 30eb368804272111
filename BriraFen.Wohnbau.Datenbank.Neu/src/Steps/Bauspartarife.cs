/*
 * Loads Bausparkasse, Tarifvorlage and Tarifkondition data for the current Mandant from one
 * embedded XML resource and inserts it into three related tables. Run looks up the string stored
 * under the key "BausparTarife" in the Mandant resource set. Execute parses that string, copies it
 * into a DataSet and calls the three writers in a fixed order. Each writer builds one
 * parameterised INSERT, refills its parameters for every DataRow and hands it to ExecuteCommand.
 * ExecuteCommand applies the BeforeScriptRun rewrites and runs the statement on the step's
 * connection and transaction. All Ids come from the XML, so the references between the three
 * tables keep their values.
 */
#region Using directives

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Resources;
using System.Xml;

using BriraFen.Wohnbau.Datenbank.Core;

#endregion

namespace BriraFen.Wohnbau.Datenbank.Neu.Steps
{
	public class Bauspartarife : Step {
	
		#region Members
		public override event ScriptEventHandler BeforeScriptRun;
		
		private string ResourceLocation {
			get {  return "BriraFen.Wohnbau.Datenbank.Neu.Mandant.resources"; }
		}		
		#endregion
		
		#region Constructors
	
		public Bauspartarife() : base( "Bauspartarife") {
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

					// The key is spelled "BausparTarife" with a capital T, unlike the class and
					// step name, and the string comparison is case-sensitive.
					if ( current == "BausparTarife"){
						result = enumerator.Value;
						break;
					}
				}


				if ( result == null)
					throw new NullReferenceException( "BausparTarife konnte in Resource nicht gefunden werden!");

				// The resource value must be one XML string; any other type makes this cast throw.
				Execute( (string)result );
				
			}
			finally {
				if ( stream != null ) 	stream.Close();
				if ( reader != null ) 	reader.Close();
				
			}
		}
		
		
		
		
		private void Execute( string xml)
		{
			DataSet ds = null;
			XmlDataDocument doc = null;
			
			
			doc = new XmlDataDocument();
			// With no resolver set, no external DTDs or entities are fetched while the XML loads.
			doc.XmlResolver = null;
			doc.LoadXml( xml );

			
			
			// The document is saved to memory and rewound to position 0, so ReadXml reads the
			// serialized text from its start.
			using( MemoryStream ms = new MemoryStream()){
				doc.Save( ms );
				ms.Position = 0;
			
				ds = new DataSet();
				// Auto mode takes the tables from an inline schema or infers them. The table names
				// used below must match the element names in the XML.
				ds.ReadXml( ms, XmlReadMode.Auto);
			}
			
			
			// Order matters: Tarifvorlage rows carry an IdBausparkasse and Tarifkondition rows an
			// IdTarifVorlage, so each parent table is written before the rows that refer to it.
			WriteBausparkassen(ds.Tables["Bausparkasse"]);
			WriteTarifVorlagen( ds.Tables["Tarifvorlage"]);
			WriteTarifKonditionen( ds.Tables["Tarifkondition"]);
			
			
			
			
		}
		
		
		
		private void WriteBausparkassen( DataTable dt)
		{
			SqlCommand cmd = null;
			string sql = string.Empty;
			SqlParameter p = null;
			
			// Only this INSERT has an IdMandant column, filled from the literal '{Mandant.Id}'
			// text; the two tariff INSERTs have none.
			sql = "INSERT INTO [dbo].[Bausparkasse] ( [Id], [IdMandant], [Name], [Kuerzel], [Ordinal] ) VALUES ( @Id, '{Mandant.Id}', @Name, @Kuerzel, @Ordinal )";
			
			cmd = new SqlCommand( sql );
			
			p = new SqlParameter("@Id", System.Data.SqlDbType.UniqueIdentifier);
			cmd.Parameters.Add( p );
			// These VarChar parameters have no explicit size, so SqlClient takes the size from
			// each assigned value.
			p = new SqlParameter("@Name", System.Data.SqlDbType.VarChar);
			cmd.Parameters.Add( p );
			p = new SqlParameter("@Kuerzel", System.Data.SqlDbType.VarChar);
			cmd.Parameters.Add( p );
			p = new SqlParameter("@Ordinal", System.Data.SqlDbType.Int);
			cmd.Parameters.Add( p );
			
			
			foreach( DataRow r in dt.Rows )
			{
				// Ids are copied from the XML, not generated, so the IdBausparkasse values in
				// Tarifvorlage still match these rows.
				cmd.Parameters["@Id"].Value = r["Id"];
				cmd.Parameters["@Name"].Value = r["Name"];
				cmd.Parameters["@Kuerzel"].Value = r["Kuerzel"];
				cmd.Parameters["@Ordinal"].Value = r["Ordinal"];
				
				ExecuteCommand( cmd );
			}
				
		}
		
		
		
		private void WriteTarifVorlagen( DataTable dt )
		{
			SqlCommand cmd = null;
			string sql = string.Empty;
			SqlParameter p = null;
			
			sql = "INSERT INTO [dbo].[TarifVorlage] ( [Id], [IdBausparkasse], [Name], [Darlehen], [Laufzeit], [Text], [Ordinal], [Aktiv] ) VALUES ( @Id, @IdBausparkasse, @Name, @Darlehen, @Laufzeit, @Text, @Ordinal, @Aktiv )";
			
			cmd = new SqlCommand( sql );
			
			p = new SqlParameter("@Id", System.Data.SqlDbType.UniqueIdentifier);
			cmd.Parameters.Add( p );
			p = new SqlParameter("@IdBausparkasse", System.Data.SqlDbType.UniqueIdentifier);
			cmd.Parameters.Add( p );
			p = new SqlParameter("@Name", System.Data.SqlDbType.VarChar);
			cmd.Parameters.Add( p );
			// Darlehen is sent as Decimal; Laufzeit, Ordinal and Aktiv are sent as Int.
			p = new SqlParameter("@Darlehen", System.Data.SqlDbType.Decimal);
			cmd.Parameters.Add( p );
			p = new SqlParameter("@Laufzeit", System.Data.SqlDbType.Int);
			cmd.Parameters.Add( p );
			p = new SqlParameter("@Text", System.Data.SqlDbType.VarChar);
			cmd.Parameters.Add( p );
			p = new SqlParameter("@Ordinal", System.Data.SqlDbType.Int);
			cmd.Parameters.Add( p );
			p = new SqlParameter("@Aktiv", System.Data.SqlDbType.Int);
			cmd.Parameters.Add( p );
			
			
			foreach( DataRow r in dt.Rows )
			{
				// Every column named here must exist in the inferred table, otherwise the DataRow
				// indexer throws ArgumentException.
				cmd.Parameters["@Id"].Value = r["Id"];
				cmd.Parameters["@IdBausparkasse"].Value = r["IdBausparkasse"];
				cmd.Parameters["@Name"].Value = r["Name"];
				cmd.Parameters["@Darlehen"].Value = r["Darlehen"];
				cmd.Parameters["@Laufzeit"].Value = r["Laufzeit"];
				cmd.Parameters["@Text"].Value = r["Text"];
				cmd.Parameters["@Ordinal"].Value = r["Ordinal"];
				cmd.Parameters["@Aktiv"].Value = r["Aktiv"];
				
				ExecuteCommand(cmd);
			}
		}
		
		
		
		private void WriteTarifKonditionen( DataTable dt)
		{
			SqlCommand cmd = null;
			string sql = string.Empty;
			SqlParameter p = null;
			
			sql = "INSERT INTO [dbo].[TarifKondition] ( [Id], [IdTarifVorlage], [Faktor], [Laufzeit], [Ordinal] ) VALUES ( @Id, @IdTarifVorlage, @Faktor, @Laufzeit, @Ordinal )";
			
			
			cmd = new SqlCommand( sql );
			
			p = new SqlParameter("@Id", System.Data.SqlDbType.UniqueIdentifier);
			cmd.Parameters.Add( p );
			p = new SqlParameter("@IdTarifVorlage", System.Data.SqlDbType.UniqueIdentifier);
			cmd.Parameters.Add( p );
			p = new SqlParameter("@Faktor", System.Data.SqlDbType.Decimal);
			cmd.Parameters.Add( p );
			p = new SqlParameter("@Laufzeit", System.Data.SqlDbType.Int);
			cmd.Parameters.Add( p );
			p = new SqlParameter("@Ordinal", System.Data.SqlDbType.Int);
			cmd.Parameters.Add( p );
			
			
			foreach( DataRow r in dt.Rows )
			{
				cmd.Parameters["@Id"].Value = r["Id"];
				// IdTarifVorlage points to a Tarifvorlage Id written by WriteTarifVorlagen just
				// before.
				cmd.Parameters["@IdTarifVorlage"].Value = r["IdTarifVorlage"];
				cmd.Parameters["@Faktor"].Value = r["Faktor"];
				cmd.Parameters["@Laufzeit"].Value = r["Laufzeit"];
				cmd.Parameters["@Ordinal"].Value = r["Ordinal"];
				
				ExecuteCommand(cmd);
			}
		}
	
	
	
	
		private void ExecuteCommand( SqlCommand cmd )
		{
			ScriptEventArgs args = null;
			
			try {
				if ( this.BeforeScriptRun != null)
					this.BeforeScriptRun( this, args = new ScriptEventArgs( cmd.CommandText ) );
				
				// The rewritten text goes back into the same command, so the next row's handlers
				// start from the previous row's rewritten text.
				cmd.CommandText 	= args.Script;
				// The command timeout is taken from the connection's ConnectionTimeout value.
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
