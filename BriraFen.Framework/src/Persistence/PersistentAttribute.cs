/*
 * Property attribute, allowed several times on one property, that carries a column name, a
 * primary-key flag and a Type.
 */
using System;

namespace BriraFen.Framework.Persistence
{
	/// ==========
	/// <summary>
	/// 
	/// </summary>
	[AttributeUsage( AttributeTargets.Property, AllowMultiple=true )]	
	public class PersistentAttribute : Attribute
	{
		string	_fieldName		= string.Empty;
		bool	_primaryKey		= false;
		/// <summary>
		/// Null unless the attribute usage sets Type by name.
		/// </summary>
		Type	_type			= null;

		/// <summary>
		/// 
		/// </summary>
		/// <param name="fieldName"></param>
		public PersistentAttribute( string fieldName )
		{
			_fieldName = fieldName;
		}

		/// <summary>
		/// 
		/// </summary>
		public string FieldName
		{
			get
			{
				return _fieldName;
			}
		} 

		/// <summary>
		/// 
		/// </summary>
		public bool PrimaryKey
		{
			get
			{ 
				return _primaryKey;
			}
			set
			{
				_primaryKey = value;
			}
		} 

		/// <summary>
		/// 
		/// </summary>
		public Type Type
		{
			get
			{ 
				return _type;
			}
			set
			{
				_type = value;
			}
		} 
	}
}
