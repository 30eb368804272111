/*
 * Collects name/value pairs for one table and builds parameterized single-row SELECT, INSERT,
 * UPDATE and DELETE commands from them. Callers set TableName, call Clear, Add each field, then
 * read a command property; every read builds a fresh SqlCommand with no connection attached.
 * Select, update and delete match on the first item flagged as primary key. Insert and update
 * write each field name once, and all values go through Parameter for their NULL, date, bool and
 * enum handling.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace BriraFen.Framework.Persistence
{
	/// <summary>
	/// erzeugt aus den Feldern eines Objekts die Befehle SELECT, INSERT, UPDATE und DELETE
	/// fuer seine Tabelle; die Werte gehen als Parameter mit.
	/// </summary>
	public class SqlStmntGenerator
	{
		string		tableName	= string.Empty;
		/// <summary>
		/// Items are kept in Add order, and duplicate names stay here until distinctItems merges
		/// them, so Count can exceed the number of columns written.
		/// </summary>
		ArrayList	items		= new ArrayList();

		public SqlStmntGenerator()
		{
		}

		public string TableName
		{
			get { return tableName; }
			set { tableName = value; }
		}

		public void Clear()
		{
			items.Clear();
		}

		public void Add( string fieldName, object fieldValue, bool primaryKey )
		{
			items.Add( new SqlStmntItem( fieldName, fieldValue, primaryKey ) );
		}

		public int Count
		{
			get { return items.Count; }
		}

		/// <summary>
		/// liefert das Feld nach Namen (Gross-/Kleinschreibung egal) oder null
		/// </summary>
		public SqlStmntItem this[ string fieldName ]
		{
			get
			{
				foreach( SqlStmntItem item in items )
				{
					// The comparison ignores case, so "Name" and "NAME" find the same item, and
					// the first match wins.
					if ( string.Compare( item.FieldName, fieldName, true ) == 0 )
					{
						return item;
					}
				}
				return null;
			}
		}

		public SqlStmntItem PrimaryKey
		{
			get
			{
				foreach( SqlStmntItem item in items )
				{
					if ( item.PrimaryKey )
					{
						return item;
					}
				}
				// Select, update and delete all read this, so a generator without any flagged item
				// throws as soon as one of those commands is read.
				throw new Exception( "Kein Primärschlüssel für Tabelle " + tableName + " definiert!" );
			}
		}

		public SqlCommand SelectCommand
		{
			get
			{
				SqlCommand cmd = new SqlCommand();
				cmd.CommandText = "SELECT * FROM [" + tableName + "] WHERE [" + PrimaryKey.FieldName + "]=@pk";
				cmd.Parameters.Add( Parameter( "@pk", PrimaryKey.FieldValue ) );
				return cmd;
			}
		}

		public SqlCommand InsertCommand
		{
			get
			{
				SqlCommand		cmd		= new SqlCommand();
				StringBuilder	fields	= new StringBuilder();
				StringBuilder	values	= new StringBuilder();
				int				i		= 0;

				// Insert writes every distinct field, the primary key included, and numbers
				// parameters by position: fields a, b give "([a], [b]) VALUES (@p0, @p1)".
				foreach( SqlStmntItem item in distinctItems )
				{
					if ( i > 0 )
					{
						fields.Append( ", " );
						values.Append( ", " );
					}
					fields.Append( "[" + item.FieldName + "]" );
					values.Append( "@p" + i );
					cmd.Parameters.Add( Parameter( "@p" + i, item.FieldValue ) );
					i++;
				}
				cmd.CommandText = "INSERT INTO [" + tableName + "] (" + fields + ") VALUES (" + values + ")";
				return cmd;
			}
		}

		public SqlCommand UpdateCommand
		{
			get
			{
				SqlCommand		cmd		= new SqlCommand();
				StringBuilder	sets	= new StringBuilder();
				int				i		= 0;

				foreach( SqlStmntItem item in distinctItems )
				{
					// Key fields go only into the WHERE clause, and i counts only written fields:
					// with Id as key followed by Name and Age, the text is "SET [Name]=@p0,
					// [Age]=@p1 WHERE [Id]=@pk".
					if ( item.PrimaryKey )
					{
						continue;
					}
					if ( i > 0 )
					{
						sets.Append( ", " );
					}
					sets.Append( "[" + item.FieldName + "]=@p" + i );
					cmd.Parameters.Add( Parameter( "@p" + i, item.FieldValue ) );
					i++;
				}
				cmd.CommandText = "UPDATE [" + tableName + "] SET " + sets + " WHERE [" + PrimaryKey.FieldName + "]=@pk";
				cmd.Parameters.Add( Parameter( "@pk", PrimaryKey.FieldValue ) );
				return cmd;
			}
		}

		public SqlCommand DeleteCommand
		{
			get
			{
				SqlCommand cmd = new SqlCommand();
				cmd.CommandText = "DELETE FROM [" + tableName + "] WHERE [" + PrimaryKey.FieldName + "]=@pk";
				cmd.Parameters.Add( Parameter( "@pk", PrimaryKey.FieldValue ) );
				return cmd;
			}
		}

		/// <summary>
		/// jedes Feld einmal (ein Feld kann von mehreren Eigenschaften belegt sein)
		/// </summary>
		private ArrayList distinctItems
		{
			get
			{
				ArrayList	result	= new ArrayList();
				Hashtable	seen	= new Hashtable();

				foreach( SqlStmntItem item in items )
				{
					// The upper-cased key makes "Name" and "NAME" one field; the first item added
					// keeps its value and later ones are dropped.
					string key = item.FieldName.ToUpper();
					if ( !seen.ContainsKey( key ) )
					{
						seen.Add( key, item );
						result.Add( item );
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Parameter fuer einen Wert; null und Datumswerte vor 1753 werden NULL.
		/// </summary>
		public static SqlParameter Parameter( string name, object value )
		{
			if ( value == null || value is DBNull )
			{
				return new SqlParameter( name, DBNull.Value );
			}
			// Dates earlier than SqlDateTime.MinValue fall outside the SqlDateTime range, so they
			// are sent as a NULL typed DateTime.
			if ( value is DateTime && (DateTime)value < (DateTime)System.Data.SqlTypes.SqlDateTime.MinValue )
			{
				SqlParameter p = new SqlParameter( name, SqlDbType.DateTime );
				p.Value = DBNull.Value;
				return p;
			}
			if ( value is bool )
			{
				return new SqlParameter( name, SqlDbType.Bit ) { Value = value };
			}
			if ( value is Enum )
			{
				// Enums are sent as their Int32 number rather than as the enum object.
				return new SqlParameter( name, Convert.ToInt32( value ) );
			}
			return new SqlParameter( name, value );
		}
	}

	/// <summary>
	/// ein Feld eines SQL-Befehls.
	/// </summary>
	public class SqlStmntItem
	{
		string	fieldName	= string.Empty;
		object	fieldValue	= null;
		bool	primaryKey	= false;

		public SqlStmntItem( string fieldName, object fieldValue, bool primaryKey )
		{
			this.fieldName	= fieldName;
			this.fieldValue	= fieldValue;
			this.primaryKey	= primaryKey;
		}

		public string FieldName
		{
			get { return fieldName; }
		}

		public object FieldValue
		{
			get { return fieldValue; }
			set { fieldValue = value; }
		}

		public bool PrimaryKey
		{
			get { return primaryKey; }
		}
	}
}
