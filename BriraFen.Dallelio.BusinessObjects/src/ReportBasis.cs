/*
 * Supplies the report-basis choices as a shared static list.
 */
using BriraFen.Framework.Utility;
using System;
using System.Collections;

namespace BriraFen.Dallelio.BusinessObjects
{
	public class ReportBasis
	{
		static ArrayList list = new ArrayList();

		public ReportBasis()
		{}

		public static ArrayList List
		{
			get
			{
				// Fills lazily on first access with values 1 and 2, and refills if a caller has
				// cleared it.
				if( list.Count <= 0 )
				{
					list.Add( new ListItem( "Basis Eurokreditsaldo zu Eröffnungsdatum", 1 ) );
					list.Add( new ListItem( "Basis aktueller Eurokreditsaldo", 2 ) );
				}
				return list;

			}
		}

	}
}
