/*
 * Copies the Kodex template hierarchy for the Mandant: templates, their groups and each group's
 * text blocks. Run pulls the XML string stored under "Kodex" in the shared resource, and Execute
 * loads it into a DataSet. PrepareMandant then swaps template and group ids for fresh GUIDs and
 * repoints the child rows, after which the three Write methods insert the tables parent first.
 * Every insert goes through ExecuteCommand, which lets BeforeScriptRun subscribers replace the SQL
 * and runs it on the step's connection and transaction.
 */
using System;
using System.IO;
using System.Data;
using System.Resources;
using System.Reflection;
using System.Collections;
using System.Data.SqlClient;
using System.Text;

using BriraFen.Wohnbau.Datenbank.Core;

namespace BriraFen.Wohnbau.Datenbank.Neu.Steps
{
	public class Kodex :  Step
	{
		private ScriptEventHandler eventHandlerScriptBeforeRun;

		public override event ScriptEventHandler	BeforeScriptRun
		{
			add	{ this.eventHandlerScriptBeforeRun += value;	}
			remove{ this.eventHandlerScriptBeforeRun -= value;	}
		}		

		
		public Kodex() : base("Kodex")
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

				// Linear scan of the resource entries; the first entry whose key is "Kodex" wins,
				// and a missing entry stops the step before any insert.
				while(enumerator.MoveNext())
				{
					key		= (string)enumerator.Key;

					if(key =="Kodex")
					{
						value	= enumerator.Value;
						break;
					}
				}

				if(value == null )
					throw new System.NullReferenceException("Kodex konnte in Resource nicht gefunden werden!");
		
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
			DataSet	ds		= null;

			StringReader	sr		= null;

			ds		= new DataSet("Kodex");

			// XmlReadMode.Auto takes the table layout from the XML itself, and the tables are
			// later fetched by the names "Kodex", "Gruppe" and "Textbaustein".
			using(sr	= new StringReader(xml_stream))
			{
				ds.ReadXml(sr, XmlReadMode.Auto);
			}

			// Remapping must happen before the writes, because WriteKodex and WriteGruppe send the
			// row ids exactly as they stand.
			PrepareMandant(ds);

			// Inserts go parent to child: templates, then groups whose IdVorlage names a template,
			// then text blocks whose IdGruppe names a group.
			WriteKodex(ds.Tables["Kodex"]);
			WriteGruppe(ds.Tables["Gruppe"]);
			WriteTextbaustein(ds.Tables["Textbaustein"]);
		}


		/// <summary>
		/// Example: a Kodex row with Id A gets new id A'; each Gruppe row with IdVorlage A gets a
		/// new id G' and IdVorlage A', and each Textbaustein whose IdGruppe equals that group's old
		/// id G is set to G'. Groups linked to no template keep their ids. Matching is exact string
		/// equality of the stored text, so ids differing only in case or braces do not match.
		/// </summary>
		private void PrepareMandant(DataSet ds)
		{
			string	neuKodexId		= string.Empty;
			string	neuKodexGruppeId= string.Empty;

			string	kodexId			= string.Empty;
			string	kodexGruppeId	= string.Empty;

			foreach(DataRow dKodex in ds.Tables["Kodex"].Rows)
			{
				kodexId				= dKodex["Id"].ToString();

				Guid g				= Guid.NewGuid();
				neuKodexId			= g.ToString();

				dKodex["Id"]		= neuKodexId; //Id aktualisieren

				foreach(DataRow dGruppe	 in ds.Tables["Gruppe"].Rows)
				{
					// The group's old id is captured before it is overwritten, because the text
					// blocks are matched against the old value.
					kodexGruppeId	= dGruppe["Id"].ToString();

					if(dGruppe["IdVorlage"].ToString() == kodexId)
					{
						neuKodexGruppeId	= System.Guid.NewGuid().ToString();
						dGruppe["Id"]		= neuKodexGruppeId;

						dGruppe["IdVorlage"]= neuKodexId; //Id aktualisieren

						foreach( DataRow dTextbaustein in ds.Tables["Textbaustein"].Rows)
						{
							if(dTextbaustein["IdGruppe"].ToString() ==  kodexGruppeId)
							{
								dTextbaustein["IdGruppe"] = neuKodexGruppeId;
							}
						}
					}
				}
			}
		}
		
		private void WriteKodex(DataTable t)
		{
			SqlCommand		env		= null;

			string			s_query	= string.Empty;

			// One command object serves all rows; only the parameter values change per row, and
			// each row is executed immediately.
			env				= new SqlCommand();

			env.CommandText	= "INSERT INTO [dbo].[KodexVorlage] ( [Id], [IdMandant], [IdKreditTyp], [Name], [Content], [Ordinal] ) Values ( @Id, '{Mandant.Id}', "+

								"@IdKreditTyp, @Name, @Content, @Ordinal )";  
			
			env.Parameters.Add("@Id", SqlDbType.UniqueIdentifier);
			env.Parameters.Add("@IdKreditTyp", SqlDbType.UniqueIdentifier);

			env.Parameters.Add("@Name", SqlDbType.VarChar, 35);
			env.Parameters.Add("@Content", SqlDbType.Text);
			env.Parameters.Add("@Ordinal", SqlDbType.Int);

			foreach(DataRow dr in t.Rows)
			{
				// Id and IdKreditTyp must be GUID text and Ordinal must convert to Int32, or the
				// row fails with a FormatException.
				env.Parameters["@Id"].Value				= new Guid(dr["Id"].ToString());
				env.Parameters["@IdKreditTyp"].Value	= new Guid(dr["IdKreditTyp"].ToString());


				env.Parameters["@Name"].Value	= dr["Name"];
				env.Parameters["@Content"].Value= dr["Content"];
				env.Parameters["@Ordinal"].Value= Convert.ToInt32(dr["Ordinal"]);

				this.ExecuteCommand(env);			
			}

		}

		
		private void WriteGruppe(DataTable t)
		{

			SqlCommand	env				= null;

			env				= new SqlCommand();

			env.CommandText	= "INSERT INTO [dbo].[KodexGroupVorlage] ( [Id], [IdVorlage], [Kuerzel], [Name], [Ordinal] ) Values ( " +

								"@Id, @IdVorlage, @Kuerzel, @Name, @Ordinal  )";

			env.Parameters.Add("@Id", SqlDbType.UniqueIdentifier);
			env.Parameters.Add("@IdVorlage", SqlDbType.UniqueIdentifier);

			env.Parameters.Add("@Kuerzel", SqlDbType.VarChar, 5);
			env.Parameters.Add("@Name", SqlDbType.VarChar, 35 );
			env.Parameters.Add("@Ordinal", SqlDbType.Int );

			foreach(DataRow dr in t.Rows)
			{
				env.Parameters["@Id"].Value				= new Guid(dr["Id"].ToString());
				env.Parameters["@IdVorlage"].Value		= new Guid(dr["IdVorlage"].ToString());

				env.Parameters["@Kuerzel"].Value		= dr["Kuerzel"].ToString();
				env.Parameters["@Name"].Value			= dr["Name"];
				env.Parameters["@Ordinal"].Value		= Convert.ToInt32(dr["Ordinal"]);

				this.ExecuteCommand(env);			
			}

		}

		
		private void WriteTextbaustein(DataTable t)
		{

			SqlCommand	env				= null;

			env				= new SqlCommand();

			env.CommandText	= "INSERT INTO [dbo].[KodexTextbausteinVorlage] ( [Id], [IdGruppe], [Name], [Content], [Standard], [Ordinal] ) Values ( "+

								"@Id, @IdGruppe, @Name, @Content, @Standard, @Ordinal )";

			env.Parameters.Add("@Id", SqlDbType.UniqueIdentifier );
			env.Parameters.Add("@IdGruppe", SqlDbType.UniqueIdentifier );

			env.Parameters.Add("@Name", SqlDbType.VarChar, 35);
			env.Parameters.Add("@Content", SqlDbType.Text );
			env.Parameters.Add("@Standard", SqlDbType.Int );
			env.Parameters.Add("@Ordinal", SqlDbType.Int );

			foreach(DataRow dr in t.Rows)
			{
				// Text block ids are generated here instead of read from the row; nothing else in
				// this step refers to them.
				env.Parameters["@Id"].Value			= Guid.NewGuid();
				env.Parameters["@IdGruppe"].Value	= new Guid(dr["IdGruppe"].ToString());

				env.Parameters["@Name"].Value		= dr["Name"];
				env.Parameters["@Content"].Value	 = dr["Content"];
				env.Parameters["@Standard"].Value	 = Convert.ToInt32(dr["Standard"].ToString());
				env.Parameters["@Ordinal"].Value	 = Convert.ToInt32(dr["Ordinal"]);

				this.ExecuteCommand(env);			
			}

		}

		
		/// <summary>
		/// The handler receives the command's current text and its result replaces CommandText.
		/// Because the Write methods reuse one command, from the second row on the handler sees the
		/// text left by the previous call.
		/// </summary>
		private void ExecuteCommand(SqlCommand cmd)
		{
			ScriptEventArgs	args	= null;

			try
			{
				if(this.eventHandlerScriptBeforeRun	!=null )
					this.eventHandlerScriptBeforeRun(this, args	= new ScriptEventArgs(cmd.CommandText));

				cmd.CommandText				= args.Script;

				// The connection's connect timeout, in seconds, is reused as the command timeout.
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
    
		private string Script
		{
			get
			{
				StringBuilder	sb		= null;

				sb				= new StringBuilder();

				sb.Append("INSERT INTO [dbo].[Kodex] ( [Id], [IdMandant], [Bezeichnung], [Content] ) VALUES ");
				sb.Append(Environment.NewLine);
				sb.Append("( @Id, '{Mandant.Id}', @Bezeichnung, @Content )");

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
