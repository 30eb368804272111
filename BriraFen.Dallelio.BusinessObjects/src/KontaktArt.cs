/*
 * Lookup record for a contact kind, mapped to table tkKontaktArt with a primary key and a name;
 * Kontakt stores this key in FK_KontaktArt.
 */
using System;
using BriraFen.Framework.Persistence;

namespace BriraFen.Dallelio.BusinessObjects
{
	[SqlTable("tkKontaktArt")]
	public class KontaktArt : PersistentObject
	{
		private Guid		objectId = Guid.Empty;
		private string		bezeichnung = string.Empty;	

		public KontaktArt()
		{
		}

		#region Properties
		[SqlField("Bezeichnung")]
		public string Bezeichnung
		{
			get
			{
				return bezeichnung ;
			}
			set
			{
				bezeichnung = value;
			}
		}

		[SqlField("PK", PrimaryKey=true)]
		public Guid ObjectId
		{
			get
			{
				return objectId ;
			}
			set
			{
				objectId = value;
			}
		}

		#endregion

	}
}
