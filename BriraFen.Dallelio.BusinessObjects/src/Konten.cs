/*
 * Typed collection of a customer's accounts, configured for table tdKonto with foreign key
 * FK_Kunde, with totals and list views built over its items. KontenAsList rebuilds one shared list
 * of account-number and id pairs on every read. ObligoEuro adds GetESaldo over accounts whose
 * status is "A". TilgungstraegerBetrag adds the amounts of the parent customer's Tilgungstraeger
 * collection, not of the accounts. OnNew creates and adds an account, then notifies observers.
 */
using System;
using BriraFen.Framework.Persistence;
using BriraFen.Framework.Utility;

namespace BriraFen.Dallelio.BusinessObjects
{
	/// <summary>
	/// Summary description for Konten.
	/// </summary>
	public class Konten : PersistentObjectCollection, BriraFen.Framework.Interfaces.IViewerClient, BriraFen.Framework.Java.IObservable
	{
			
		/// <summary>
		/// One list instance is reused: each read of KontenAsList clears and refills it, so a list
		/// returned earlier changes too.
		/// </summary>
		public System.Collections.ArrayList list = new System.Collections.ArrayList();

		public Konten( PersistentObject parentObject ) : base( parentObject )
		{
			this.TableName = "tdKonto";
			this.ForeignKeyName = "FK_Kunde";
		}

		public System.Collections.ArrayList KontenAsList
		{
			get
			{
				if( this.list.Count > 0 )
				{
					this.list.Clear();
				}
				foreach( Konto konto in this )
				{
					this.list.Add( new ListItem( konto.KtoNr, konto.ObjectID ) );
				}
				return this.list;	
			}
		}

		public decimal TilgungstraegerBetrag
		{
			get
			{
				decimal			ergebnis = 0;
				Kunde			kunde = null;
				Tilgungstraeger tele = null;
				TTraeger		tel = null;

				kunde = (Kunde) this.ParentObject;
				tele = kunde.Tilgungstraeger;			
				// Every entry counts regardless of status; an empty collection gives 0.
				for( int i = 0; i < tele.Count; i++ )
				{
					tel = (TTraeger) tele[i];
					ergebnis += tel.Betrag;					
				}
				return ergebnis;
			}
		}

		public decimal ObligoEuro
		{						
			get
			{
				Konto	konto = null;
				decimal	obligo = 0;

				for( int i = 0; i < this.ObjectList.Count; i++ )
				{
					konto = (Konto)this[i];
					// With statuses A, B, A, only the first and third balances count.
					if( konto.Status == "A" )
					{
						obligo += konto.GetESaldo();
					}
				}
				return obligo;
			}
		}

		public Konto NewObject()
		{
			return (Konto) base.ObjectFactory.NewObject("Konto", base.ParentObject);
		}



		public void OnNew()
		{
			Konto	konto = this.NewObject();
			this.Add( konto );
			// Observers receive the new account and the key "OnNewKonto" after it has been added.
			this.NotifyObservers( new BriraFen.Framework.Java.ObserverUpdateEventArgs( konto, "OnNewKonto") );
		}

		#region IViewerClient Member

		public string Description
		{
			get
			{
				return "Konten";
			}
		}

		public string ViewerName
		{
			get
			{
				return "ViewKonten";
			}
		}

		#endregion
	}
}
