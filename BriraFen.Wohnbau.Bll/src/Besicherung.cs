/*
 * Holds the Positionen of a Besicherung in an ArrayList that is created on first read, so
 * Positionen never returns null.
 */
namespace BriraFen.Wohnbau.Bll
{
	using System;
	using System.Collections;

	public class Besicherung
	{
		#region Attribute

		private ArrayList items;

		#endregion

		#region Konstruktoren
		public Besicherung()
		{

		}
		#endregion

		#region Eigenschaften

		public ArrayList Positionen
		{
			get
			{
				if(items == null)
				{
					items = new ArrayList();
				}

				return items;
			}
		}
		#endregion
	}
}
