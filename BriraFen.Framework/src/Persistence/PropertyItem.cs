using System;

namespace BriraFen.Framework.Persistence
{
	/// <summary>
	/// 
	/// </summary>
	public class PropertyItem
	{
		private string propertyName = string.Empty;
		private object propertyValue = null;
		
		/// <summary>
		/// erstellt einen Propertyeintrag 
		/// </summary>
		/// <param name="propertyName"> Name der Eigenschaft </param>
		/// <param name="propertyValue"> Wert der Eigenschaft ( alle strings werden getrimmt ) </param>
		public PropertyItem( string propertyName, object propertyValue )
		{
			this.propertyName = propertyName;

			if ( propertyValue != null )
			{
				if ( propertyValue.GetType().Name == "String" )
				{
					this.propertyValue = propertyValue.ToString().Trim();
				}
				else
				{
					this.propertyValue = propertyValue;
				}
			}
			else
			{
				this.propertyValue = null;
			}
		}

		/// <summary>
		/// 
		/// </summary>
		public string PropertyName
		{
			get
			{
				return propertyName;
			}
		} 

		/// <summary>
		/// 
		/// </summary>
		public object PropertyValue
		{
			get
			{ 
				return propertyValue;
			}
		} 
	}
}
