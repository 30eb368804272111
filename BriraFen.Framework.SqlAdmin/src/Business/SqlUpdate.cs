/*
 * Update node that turns an XML list of versions into SqlScriptItem objects. Update loads the
 * string into one reused XmlDocument and creates one item per version element, in document order.
 * Each item is filled with the trimmed text of that version's script elements. Malformed input is
 * logged and yields an empty array, never null.
 */
using System;
using System.Xml;
using BriraFen.Framework.Utility;

namespace BriraFen.Framework.SqlAdmin.Business
{
	/// <summary>
	/// Summary description for SqlUpdate.
	/// </summary>
	public class SqlUpdate: SqlNode
	{
		private XmlDocument doc = null;
		public SqlUpdate():base("Update","viewSqlUpdate")
		{
			doc=new XmlDocument();
			// With no resolver set, LoadXml fetches no external resources that the document refers
			// to.
			doc.XmlResolver=null;
		}
		/// <summary>
		/// Reads the update scripts of each version from the given XML
		/// </summary>
		public SqlScriptItem[] Update(string stream)
		{
			XmlNodeList versions=null;
			XmlNodeList scripts=null;
			XmlElement version = null;
			SqlScriptItem[] sqlScripts=null;
			SqlScriptItem scriptItem=null;

			try
			{
				doc.LoadXml(stream);
				// Example: <versions><version number="2"><script> X </script></version></versions>
				// gives one item with Version "2" and Scripts ["X"].
				versions=doc.SelectNodes("versions/version");
				sqlScripts=new SqlScriptItem[versions.Count];
				for(int i=0;i<versions.Count;i++)
				{
					version=(XmlElement)versions[i];
					scriptItem=new SqlScriptItem(version.GetAttribute("number"));
					sqlScripts[i]=scriptItem;
					// Scripts are looked up beneath this version element only, so each version
					// receives only its own scripts.
					scripts=version.SelectNodes(".//script");
					foreach(XmlElement script in scripts)
						scriptItem.Scripts.Add(script.InnerText.Trim());
				}
				return sqlScripts;
			}
			catch(Exception e)
			{
				XLog.WriteLine("Fehler beim Datenbankupdate -> "+e.Message,e.InnerException);
				return new SqlScriptItem[0];
			}
			finally
			{
			}
		}
	}
}
