/*
 * Typed collection of contacts, configured for table tdKontakt with foreign key FK_Kunde;
 * NewObject creates a Kontakt that shares the collection's parent object.
 */
using BriraFen.Framework.Persistence;

namespace BriraFen.Dallelio.BusinessObjects
{
	public class Kontakte : PersistentObjectCollection
	{
		public Kontakte( PersistentObject parentObject ) : base( parentObject )
		{
			this.TableName = "tdKontakt";
			this.ForeignKeyName = "FK_Kunde";
		}


		public Kontakt this[int i]
		{
			get
			{
				return (Kontakt)base[i];
			}
		}

		public Kontakt NewObject()
		{			
			return (Kontakt) base.ObjectFactory.NewObject("Kontakt", base.ParentObject);
		}

	}

}
