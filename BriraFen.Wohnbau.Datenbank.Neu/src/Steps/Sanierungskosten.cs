/*
 * Inserts the Sanierungskosten rows for the Mandant from the XML string stored under
 * "Sanierungskosten" in the shared resource. Run finds that entry, Execute loads it into a
 * DataSet, and WriteSanierungskosten inserts each row's Content with a newly generated Id.
 * ExecuteCommand passes the SQL to BeforeScriptRun subscribers and runs what they leave on the
 * step's connection and transaction.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;

using System.Resources;
using System.Reflection;
using System.Collections;

using BriraFen.Wohnbau.Datenbank.Core;

namespace BriraFen.Wohnbau.Datenbank.Neu.Steps
{	
	public class Sanierungskosten : Step
	{
		private ScriptEventHandler eventHandlerScriptBeforeRun;

		public override event ScriptEventHandler	BeforeScriptRun
		{
			add	{ this.eventHandlerScriptBeforeRun += value;	}
			remove{ this.eventHandlerScriptBeforeRun -= value;	}
		}		

		public Sanierungskosten() : base("Sanierungskosten")
		{
			this.Mandant = true;
		}


		public override void Run()
		{
			Stream			fs		= null;
			ResourceReader	reader	= null;
			
			string			key		= string.Empty;
			object			value	= null;

			IDictionaryEnumerator enumerator = null;
				
			try
			{
				fs		= DbCreator.RessourcenAssembly.GetManifestResourceStream(this.ResourceLocation);

				if(fs==null)
					throw	new Exception(string.Format("Manifest Resource '{0}' wurde nicht gefunden!", this.ResourceLocation));

				reader	= new ResourceReader(fs);

				enumerator = reader.GetEnumerator()	;

				// The first entry keyed "Sanierungskosten" is used; without one the step throws
				// before any insert.
				while(enumerator.MoveNext())
				{
					key		= (string)enumerator.Key;

					if(key =="Sanierungskosten")
					{
						value	= enumerator.Value;
						break;
					}
				}

				if(value == null )
					throw new System.NullReferenceException("Sanierungskosten konnte in Resource nicht gefunden werden!");
		
			 	Execute((string)value);
				

			}
			finally
			{
				if(fs!=null)
					fs.Close();

				if(reader !=null)
					reader.Close();
			}
		}


		private void Execute(string xml_stream)
		{
			DataSet			ds		= null;

			StringReader	sr		= null;

			ds		= new DataSet("Sanierungskosten");

			using(sr	= new StringReader(xml_stream))
			{
				ds.ReadXml(sr, XmlReadMode.Auto);
			}
			
			// An XML document that yields no tables leads to no insert at all.
			if(ds.Tables.Count>0)
			{
				WriteSanierungskosten(ds.Tables["Sanierungskosten"]);
			}
		}

		private void WriteSanierungskosten(DataTable t)
		{
			SqlCommand		env		= null;

			string			s_query	= string.Empty;

			// One command is reused for every row; only @Id and @Content change between
			// executions.
			env				= new SqlCommand();

			env.CommandText	= "INSERT INTO [dbo].[Sanierungskostenassistent] ( [Id], [IdMandant], [Content]) "+
				"Values ( @Id, '{Mandant.Id}', @Content )";  
			
			env.Parameters.Add("@Id", SqlDbType.UniqueIdentifier);
			env.Parameters.Add("@Content", SqlDbType.Text);

			foreach(DataRow dr in t.Rows)
			{
				// Each row gets a fresh GUID, so any id present in the XML is ignored.
				env.Parameters["@Id"].Value				= Guid.NewGuid();
				env.Parameters["@Content"].Value= dr["Content"];

				this.ExecuteCommand(env);			
			}

		}

		
		private void ExecuteCommand(SqlCommand cmd)
		{
			ScriptEventArgs	args	= null;

			try
			{
				// The text a handler leaves in the arguments replaces CommandText, so later rows
				// pass the already replaced text to the handler.
				if(this.eventHandlerScriptBeforeRun	!=null )
					this.eventHandlerScriptBeforeRun(this, args	= new ScriptEventArgs(cmd.CommandText));

				cmd.CommandText				= args.Script;

				// The connection's connect timeout, in seconds, is reused as the command timeout,
				// and the command joins the step's transaction.
				cmd.CommandTimeout			= this.Connection.ConnectionTimeout;

				cmd.Connection				= this.Connection;
				cmd.Transaction				= this.Transaction;

				cmd.ExecuteNonQuery();
			}
			catch(SqlException ex)
			{
				throw ex;
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
    
		private string ResourceLocation
		{
			get
			{
				return	"BriraFen.Wohnbau.Datenbank.Neu.Mandant.resources";
			}
		}
	}
}
