/*
 * Inserts the Mandant's default Spesen with their percentage and absolute detail rows from the XML
 * string stored under "Spesen" in the shared resource. Run locates the entry and Execute loads it
 * into a DataSet. PrepareMandant gives each Spesen row a fresh GUID and carries it to detail rows
 * sharing the old id, and the three Write methods then insert master rows before details. Decimal
 * texts from the XML are rewritten to comma form and parsed with WohnbauNumberFormatInfo, and
 * every insert goes through ExecuteCommand and the BeforeScriptRun handlers.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;

using System.Resources;
using System.Reflection;
using System.Collections;
using System.Globalization;

using BriraFen.Wohnbau.Datenbank.Core;

namespace BriraFen.Wohnbau.Datenbank.Neu.Steps
{	
	public class Spesen : Step
	{
		private ScriptEventHandler eventHandlerScriptBeforeRun;

		public override event ScriptEventHandler	BeforeScriptRun
		{
			add	{ this.eventHandlerScriptBeforeRun += value;	}
			remove{ this.eventHandlerScriptBeforeRun -= value;	}
		}		

		public Spesen() : base("Spesen")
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

				// The first entry keyed "Spesen" is used; without one the step throws before any
				// insert.
				while(enumerator.MoveNext())
				{
					key		= (string)enumerator.Key;

					if(key =="Spesen")
					{
						value	= enumerator.Value;
						break;
					}
				}

				if(value == null )
					throw	new NullReferenceException("Spesen konnte in Resource nicht gefunden werden!");
		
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

			ds		= new DataSet("Spesen");

			using(sr	= new StringReader(xml_stream))
			{
				ds.ReadXml(sr, XmlReadMode.Auto);
			}

			// The remap must precede the writes, because each writer sends the row ids exactly as
			// they stand.
			PrepareMandant(ds);

			WriteSpesen(ds.Tables["Spesen"]);
			WriteSpesenProzent(ds.Tables["SpesenProzent"]);
			WriteSpesenAbsolut(ds.Tables["SpesenAbsolut"]);
		}


		/// <summary>
		/// Detail rows are linked by sharing the master's Id. Example: a Spesen row with Id S
		/// becomes S', and every SpesenProzent or SpesenAbsolut row whose Id equals S is set to S'.
		/// Matching is exact string comparison of the stored text.
		/// </summary>
		private void PrepareMandant(DataSet ds)
		{
			string	neuSpesenId		= string.Empty;

			string	spesenId		= string.Empty;
			string	spesenProzentId	= string.Empty;
			string	spesenAbsolutId	= string.Empty;
		

			foreach(DataRow dSpesen in ds.Tables["Spesen"].Rows)
			{
				spesenId				= dSpesen["Id"].ToString();
				neuSpesenId				= System.Guid.NewGuid().ToString();

				dSpesen["Id"]       	= neuSpesenId; //Id aktualisieren

				foreach(DataRow dSpesenProzent	 in ds.Tables["SpesenProzent"].Rows)
				{
					spesenProzentId				= dSpesenProzent["Id"].ToString();

					if( dSpesenProzent["Id"].ToString() ==  spesenId)
					{
						dSpesenProzent["Id"] = neuSpesenId;
					}
				}

				foreach(DataRow dSpesenAbsolut	 in ds.Tables["SpesenAbsolut"].Rows)
				{
					spesenAbsolutId				= dSpesenAbsolut["Id"].ToString();

					if( dSpesenAbsolut["Id"].ToString() == spesenId)
					{
						dSpesenAbsolut["Id"] = neuSpesenId;
					}
				}

			}
		}
		
		private void WriteSpesen(DataTable t)
		{
			SqlCommand		env		= null;

			string			s_query	= string.Empty;

			env				= new SqlCommand();

			env.CommandText	= "INSERT INTO [dbo].[SpesenDefault] ( [Id], [IdMandant], [Bezeichnung], [SpesenTyp], "+

								"[KreditTyp], [Gesamtbelastung] ) Values ( @Id, '{Mandant.Id}', @Bezeichnung, "+

								"@SpesenTyp, @KreditTyp, @Gesamtbelastung )";  
			
			env.Parameters.Add("@Id", SqlDbType.UniqueIdentifier);

			env.Parameters.Add("@Bezeichnung", SqlDbType.VarChar, 35);
			env.Parameters.Add("@SpesenTyp", SqlDbType.Int);

			env.Parameters.Add("@KreditTyp", SqlDbType.UniqueIdentifier);
			env.Parameters.Add("@Gesamtbelastung", SqlDbType.Int);

			foreach(DataRow dr in t.Rows)
			{
				env.Parameters["@Id"].Value				= new Guid(dr["Id"].ToString());

				env.Parameters["@Bezeichnung"].Value	= dr["Bezeichnung"];
				// SpesenTyp and Gesamtbelastung are passed as read from the row, without explicit
				// conversion.
				env.Parameters["@SpesenTyp"].Value		= dr["SpesenTyp"];

				// KreditTyp must be GUID text, or a FormatException aborts the loop before this
				// row is inserted.
				env.Parameters["@KreditTyp"].Value		= new Guid(dr["KreditTyp"].ToString());
				env.Parameters["@Gesamtbelastung"].Value= dr["Gesamtbelastung"];

				this.ExecuteCommand(env);			
			}

		}

		private void WriteSpesenAbsolut(DataTable t)
		{
			SqlCommand	env				= null;

			env				= new SqlCommand();

			env.CommandText	= "INSERT INTO [dbo].[SpesenDefaultAbsolut] ( [Id], [Betrag] ) Values ( @Id, @Betrag  )";

			env.Parameters.Add("@Id", SqlDbType.UniqueIdentifier);

			env.Parameters.Add("@Betrag", SqlDbType.Decimal );

			foreach(DataRow dr in t.Rows)
			{
				// Betrag goes through x2n and the comma-decimal format, e.g. "125.50" becomes
				// "125,50" and then 125.50m.
				env.Parameters["@Id"].Value				= new Guid(dr["Id"].ToString());

				// format vals to match saved number-format in database
				// xml is always in english, db in 
				env.Parameters["@Betrag"].Value	= Convert.ToDecimal(x2n(dr["Betrag"].ToString()), this.WohnbauNumberFormatInfo);

				this.ExecuteCommand(env);			
			}
		}

		/// <summary>
		/// A new instance is built on each access: comma as decimal and dot as group separator for
		/// number and currency formats, all other settings at NumberFormatInfo defaults.
		/// </summary>
		private NumberFormatInfo WohnbauNumberFormatInfo
		{
			get
			{
				NumberFormatInfo numInfo = new NumberFormatInfo();
				numInfo.CurrencyDecimalSeparator	= ",";
				numInfo.CurrencyGroupSeparator		= ".";
				numInfo.NumberDecimalSeparator		= ",";
				numInfo.NumberGroupSeparator		= ".";
				return numInfo;
			}
		}

		private void WriteSpesenProzent(DataTable t)
		{

			SqlCommand	env				= null;

			string sProzent = string.Empty;
			decimal d = 0.0M;

			env				= new SqlCommand();

			env.CommandText	= "INSERT INTO [dbo].[SpesenDefaultProzent] ( [Id], [Prozent] ) Values ( @Id, @Prozent )";

			env.Parameters.Add("@Id", SqlDbType.UniqueIdentifier);

			env.Parameters.Add("@Prozent", SqlDbType.Decimal );

			foreach(DataRow dr in t.Rows)
			{
				env.Parameters["@Id"].Value				= new Guid(dr["Id"].ToString());

				// format vals to match saved number-format in database
				// xml is always in english, db in 
				sProzent = x2n(dr["Prozent"].ToString());
				// Example: "0.75" becomes "0,75" via x2n and parses to 0.75m under
				// WohnbauNumberFormatInfo.
				d = Convert.ToDecimal(sProzent, this.WohnbauNumberFormatInfo);
				env.Parameters["@Prozent"].Value	= d;

				this.ExecuteCommand(env);			
			}

		}

		/// <summary>
		/// Replaces every dot with a comma so that dot-decimal text parses under
		/// WohnbauNumberFormatInfo.
		/// </summary>
		private static string x2n(string x)
		{
			return x.Replace(".", ",");
		}

		private void ExecuteCommand(SqlCommand cmd)
		{
			ScriptEventArgs	args	= null;

			try
			{
				if(this.eventHandlerScriptBeforeRun	!=null )
					this.eventHandlerScriptBeforeRun(this, args	= new ScriptEventArgs(cmd.CommandText));

				// The handler's resulting text replaces CommandText; with the reused command,
				// later rows hand the handler the text already replaced.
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
