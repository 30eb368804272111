/*
 * Lookup record for a contact type, mapped to table tkKontaktTyp with primary key PK and a
 * Bezeichnung column; Kontakt keeps this key in FK_KontaktTyp and shows the name through its
 * KontaktTyp property.
 */
using System;
using BriraFen.Framework.Persistence;

namespace BriraFen.Dallelio.BusinessObjects
{
	/// <summary>
	/// Summary description for KontaktTyp.
	/// </summary>
	[SqlTable("tkKontaktTyp")]
	public class KontaktTyp : PersistentObject
	{
		#region member vars

		private Guid		objectId = Guid.Empty;
		private string		bezeichnung = string.Empty;

		#endregion

		#region constructor

		public KontaktTyp()
		{

		}

		#endregion

		#region Properties
		[SqlField("PK", PrimaryKey=true)]
		public Guid ObjectId
		{
			get
			{
				return objectId;
			}
			set
			{
				objectId = value;
			}
		}
		[SqlField("Bezeichnung")]
		public string Bezeichnung
		{
			get
			{
				return bezeichnung;
			}
			set
			{
				bezeichnung = value;
			}
		}

		#endregion


	}
}
