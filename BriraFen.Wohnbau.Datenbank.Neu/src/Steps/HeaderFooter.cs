/*
 * Inserts one HeaderFooter template row for the Mandant from an embedded resource. Run opens the
 * shared manifest resource, scans it for the entry keyed "HeaderFooter" and hands the string array
 * stored there to Execute, which binds four of its elements as SQL parameters. BeforeScriptRun
 * subscribers receive the INSERT text from Script first, and the text left in the event arguments
 * is what runs, on the connection and transaction inherited from Step.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Reflection;
using System.Collections;
using System.Text;

using BriraFen.Wohnbau.Datenbank.Core;

namespace BriraFen.Wohnbau.Datenbank.Neu.Steps
{
	public class HeaderFooter : Step
	{
		/// <summary>
		/// Backing delegate for BeforeScriptRun; Execute invokes it once per Run, before the
		/// command is built.
		/// </summary>
		private ScriptEventHandler eventHandlerScriptBeforeRun;

		public override event ScriptEventHandler	BeforeScriptRun
		{
			add	{ this.eventHandlerScriptBeforeRun += value;	}
			remove{ this.eventHandlerScriptBeforeRun -= value;	}
		}		
		
		public HeaderFooter() : base("Kopf- und Fußzeilen")
		{
			this.Mandant			= true;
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

				// Entries are read in order and the loop stops at the first key equal to
				// "HeaderFooter"; with no match value stays null and the step throws before
				// touching the database.
				while(enumerator.MoveNext())
				{
					key		= (string)enumerator.Key;

					if(key =="HeaderFooter")
					{
						value	= enumerator.Value;
						break;
					}
				}

				if(value == null )
					throw new System.NullReferenceException("HeaderFooter konnte in Resource nicht gefunden werden!");
		
			 	// The stored value is cast to a string array, so the resource entry must hold one
			 	// with at least four elements.
			 	Execute((string[])value);
				

			}
			finally
			{
				if(fs!=null)
					fs.Close();

				if(reader !=null)
					reader.Close();
			}
		}


		private void		Execute(string[] s)
		{
			SqlCommand		env		= null;
			ScriptEventArgs	args	= null;

			if(this.eventHandlerScriptBeforeRun	!=null )
				this.eventHandlerScriptBeforeRun(this, args	= new ScriptEventArgs(this.Script));

			// The command text is taken from the event arguments, not from Script directly, so a
			// handler's change to the text is what gets executed, including the literal
			// '{Mandant.Id}'.
			env				= new SqlCommand(args.Script);

			env.Parameters.Add("@Id", SqlDbType.UniqueIdentifier);
		
			env.Parameters.Add("@Bezeichnung", SqlDbType.VarChar, 30 );
			env.Parameters.Add("@Intern", SqlDbType.Int );
			env.Parameters.Add("@Content", SqlDbType.Text);


			// Element order is fixed: s[0] must parse as a GUID and s[2] as an Int32, otherwise a
			// FormatException is thrown before the insert; s[1] is bound to a 30-character
			// VarChar.
			env.Parameters["@Id"].Value			= new Guid(s[0]);

			env.Parameters["@Bezeichnung"].Value = s[1];
			env.Parameters["@Intern"].Value		= Convert.ToInt32(s[2]);
			env.Parameters["@Content"].Value	= s[3];

			this.ExecuteCommand(env);
		}

		
		private void ExecuteCommand(SqlCommand cmd)
		{
			try
			{
				cmd.CommandTimeout			= this.Connection.ConnectionTimeout;

				cmd.Connection				= this.Connection;
				// Enlisting in the step's transaction ties this insert to whatever commit or
				// rollback Step performs.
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
    
		private string Script
		{
			get
			{
				StringBuilder	sb		= null;

				sb				= new StringBuilder();
	
				sb.Append("INSERT INTO [dbo].[HeaderFooterTemplate] ( [Id], [IdMandant], [Bezeichnung], [Content], [Intern] ) VALUES ");
				sb.Append(Environment.NewLine);
				sb.Append(" ( @Id, '{Mandant.Id}', @Bezeichnung, @Content, @Intern )");
				sb.Append(Environment.NewLine);

				
				return sb.ToString();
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
