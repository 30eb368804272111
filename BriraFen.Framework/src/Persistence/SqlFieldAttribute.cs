using System;

namespace BriraFen.Framework.Persistence
{
	/// <summary>
	/// ordnet eine Eigenschaft einem Tabellenfeld zu.
	/// PrimaryKey: Primaerschluessel; Verify=false: zaehlt nicht bei der Aenderungspruefung;
	/// ReadOnly: wird bei der Aenderungspruefung nicht gelesen.
	/// </summary>
	[AttributeUsage( AttributeTargets.Property, AllowMultiple=false, Inherited=true )]
	public class SqlFieldAttribute : Attribute
	{
		string	fieldName	= string.Empty;
		bool	primaryKey	= false;
		bool	verify		= true;
		bool	readOnly	= false;

		public SqlFieldAttribute( string fieldName )
		{
			this.fieldName = fieldName;
		}

		public string FieldName
		{
			get { return fieldName; }
		}

		public bool PrimaryKey
		{
			get { return primaryKey; }
			set { primaryKey = value; }
		}

		public bool Verify
		{
			get { return verify; }
			set { verify = value; }
		}

		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; }
		}
	}

	/// <summary>
	/// ordnet eine Klasse einer Tabelle zu.
	/// </summary>
	[AttributeUsage( AttributeTargets.Class, AllowMultiple=false, Inherited=true )]
	public class SqlTableAttribute : Attribute
	{
		string tableName = string.Empty;

		public SqlTableAttribute( string tableName )
		{
			this.tableName = tableName;
		}

		public string TableName
		{
			get { return tableName; }
		}
	}
}
