/*
 * Holds one version string and the SQL scripts that belong to it. Scripts returns the live
 * collection, so callers such as SqlUpdate.Update fill it by adding to it, and the order of adding
 * is kept.
 */
using System;
using System.Collections.Specialized;

namespace BriraFen.Framework.SqlAdmin.Business
{
	/// <summary>
	/// Summary description for SqlScriptItem.
	/// </summary>
	public class SqlScriptItem
	{
		private StringCollection scripts=new StringCollection();
		private string version = string.Empty;
		public SqlScriptItem(string version)
		{
			this.version=version;
		}
		/// <summary>
		/// Retrieves the scripts for an item
		/// </summary>
		public StringCollection Scripts
		{
			get 
			{
				return scripts;
			}
		}
		/// <summary>
		/// The version of Script set
		/// </summary>
		public string Version
		{
			get 
			{
				return version;
			}
		}
	}
}
