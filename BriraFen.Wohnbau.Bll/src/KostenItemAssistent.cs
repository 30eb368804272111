/*
 * Collects a Mandant's default cost items for one KostenTyp and holds its settings as an XML
 * content string. DefaultItems loads lazily on first read. Absolute defaults come from
 * KostenItemDefaultAbsolutMapper; for the Kaufnebenkosten type, percentage defaults from
 * KostenItemDefaultProzentMapper are appended after them. The create methods give a new item a
 * fresh Guid, point it back to this assistant and add it to that list. Removing an item first
 * calls its own Remove and then drops it from the list. XmlDoc parses Content once into a cached
 * XmlDocument.
 */
using System;
using System.Xml;

using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Bll.Mapper;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Zusammenfassung für KostenItemAssistent.
	/// </summary>
	public class KostenItemAssistent : DomainObject
	{
		#region private members

		private KostenTyp typ = null;
		private Mandant mandant = null;
		/// <summary>
		/// Parsed form of content; built on first XmlDoc read and kept afterwards, so later changes
		/// to Content do not reach it.
		/// </summary>
		private XmlDocument doc = null;

		/// <summary>
		/// Null until DefaultItems is first read; the create and remove methods go through
		/// DefaultItems, so they trigger this load.
		/// </summary>
		private System.Collections.ArrayList items = null;
		private string bezeichnung = string.Empty;
		private string content = string.Empty;

		#endregion

		#region constructors

		public KostenItemAssistent():base()
		{
		}
		#endregion

		#region public properties

		/// <summary>
		/// Alle im Assistenten gespeicherten Items.
		/// </summary>
		public System.Collections.ArrayList DefaultItems
		{
			get
			{
				if (items == null)
				{					
					items = new System.Collections.ArrayList();
					
					// Absolute Kosten
					KostenItemDefaultAbsolutMapper mapper = new KostenItemDefaultAbsolutMapper();
					// The list returned by the mapper replaces the empty list created just above
					// and becomes the cached one.
					items = mapper.AbsolutItemsByKategorien(this);
					
					// Prozentuale Kaufnebenkosten
					if (this.Typ == KostenTyp.GetKostenTyp(KostenTyp.ID_Kaufnebenkosten))
					{												
						// Despite its name, this list receives the percentage defaults; each entry
						// is cast to KostenItemDefaultProzent in the loop below.
						System.Collections.ArrayList absolutItems = new System.Collections.ArrayList();
												
						KostenItemDefaultProzentMapper pMapper = new KostenItemDefaultProzentMapper();
						absolutItems = pMapper.ProzentItemsByKategorien(this);
						
						foreach (KostenItemDefaultProzent kp in absolutItems)
						{
							items.Add(kp);
						}
					}
				}

				return items;				
			}
		}

		/// <summary>
		/// Xml Dokument des Assistenten.
		/// </summary>
		public XmlDocument XmlDoc
		{
			get
			{
				if (doc == null)
				{
					doc = new XmlDocument();
					// With no resolver, LoadXml does not fetch external resources such as DTDs
					// referenced by the content.
					doc.XmlResolver = null;

					// Empty content is replaced by a minimal document with an empty Assistent
					// root, and that text is also stored back into content.
					if (content == string.Empty)
					{
						content = "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n\r" +
									"<Assistent>\n\r" +
									"</Assistent>";
					}
					doc.LoadXml(content);
				}

				return doc;
			}
		}

		/// <summary>
		/// Der initialisierte Mandant oder eine Ausnahme.
		/// </summary>
		public Mandant Mandant
		{
			get
			{
				// Throws instead of returning null, so code that needs the Mandant fails at the
				// point of use when it was never assigned.
				if (mandant == null)
				{
					throw new NullReferenceException("KostenItemAssistent.Mandant nicht initialisiert");
				}
				return mandant;
			}

			set
			{
				mandant = value;
			}
		}


		#region db properties

		/// <summary>
		/// Bezeichnung.
		/// </summary>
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

		/// <summary>
		/// KostenTyp.
		/// </summary>
		public KostenTyp Typ
		{
			get
			{
				return typ;
			}
			set
			{
				typ = value;
			}
		}

		/// <summary>
		/// Content.
		/// </summary>
		public string Content
		{
			get
			{
				return content;
			}
			set
			{
				content = value;
			}
		}

		#endregion

		#endregion

		#region public methods

		/// <summary>
		/// Factory - methode zum erstellen eines Prozentualen KostenItems.
		/// </summary>
		/// <returns></returns>
		public KostenItemDefaultProzent CreateDefaultProzentItem()
		{
			KostenItemDefaultProzent item = null;

			try
			{
				item = new KostenItemDefaultProzent();
				// Each new item gets a fresh Guid here, so its Id is no longer Guid.Empty when it
				// is added.
				item.Id = Guid.NewGuid();
				item.Assistent = this;

				// Adding goes through DefaultItems, so the stored defaults are loaded before the
				// new item is appended after them.
				AddDefaultItem(item);

				return item;
			}
			catch (Exception e)
			{
				// Any failure, including one from the lazy mapper load inside AddDefaultItem, is
				// wrapped with the method name and the original exception.
				throw new WohnbauException("KostenItemAssistent.CreateDefaultProzentItem", e);
			}
		}

		/// <summary>
		/// Factory - methode zum erstellen eines Absoluten KostenItems.
		/// </summary>
		/// <returns></returns>
		public KostenItemDefaultAbsolut CreateDefaultAbsolutItem()
		{
			KostenItemDefaultAbsolut item = null;

			try
			{
				item = new KostenItemDefaultAbsolut();
				item.Id = Guid.NewGuid();
				item.Assistent = this;

				AddDefaultItem(item);

				return item;
			}
			catch (Exception e)
			{
				throw new WohnbauException("KostenItemAssistent.CreateDefaultAbsolutItem", e);
			}
		}

		/// <summary>
		/// Hinzufügen der Items in die Collection.
		/// </summary>
		/// <param name="item"></param>
		public void AddDefaultItem(Interfaces.IKostenItemDefault item)
		{
			DefaultItems.Add(item);
		}

		/// <summary>
		/// Entfernen eines KostenItems aus der Collection.
		/// </summary>
		/// <param name="item"></param>
		public void RemoveDefaultem(Interfaces.IKostenItemDefault item)
		{
			// The item's own Remove runs before it is taken out of the list; if that call throws,
			// the item stays in DefaultItems.
			item.Remove();
			DefaultItems.Remove(item);
		}
		#endregion
	}
}
