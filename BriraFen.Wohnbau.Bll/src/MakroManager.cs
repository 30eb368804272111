/*
 * Parses an XML string of macro lists into MakroItem groups and hands out their macros bound to a
 * given context. The constructor loads everything at once. Each liste element becomes one
 * MakroItem titled by its name attribute, and each element child of it becomes a Makro.
 */
using System;
using System.Collections;
using System.Xml;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll
{
	public class MakroManager
	{
		private ArrayList lists = new ArrayList();
		
		public MakroManager (string xml)
		{
			XmlDocument doc = null;
			
			try
			{
				doc = new XmlDocument();
				// With no resolver, external entities or DTDs referenced by the document are not
				// fetched.
				doc.XmlResolver = null;
				doc.LoadXml(xml);
				loadMakros(doc);
			}
			catch (Exception ex)
			{
				throw new WohnbauException(string.Format("Fehler in MakroManager.LoadXml {0}", ex.ToString())); 
			}
		}

		public ArrayList Items
		{
			get
			{
				ArrayList erg = new ArrayList();

				foreach (MakroItem item in lists)
				{
					erg.Add(new TextValuePair(item.Description, item));
				}

				return erg;
			}

		}


		internal void loadMakros(XmlDocument doc)
		{
			XmlNodeList liste = null;
			
			try
			{
				liste = doc.SelectNodes("//makrolisten/liste");
				foreach (XmlNode node in liste)
				{
					// A liste without a name attribute throws NullReferenceException here, which
					// loadMakros and then the constructor each wrap again.
					AddList(node, node.Attributes["name"].Value);
				}
			}
			catch (Exception ex)
			{
				throw new WohnbauException(string.Format("Fehler in MakroManager.loadMakros: {0}", ex.ToString())); 
			}
		}
		
		internal void AddList(XmlNode node, string name)
		{
			MakroItem ml = null;

			try
			{
				ml = new MakroItem(name, node.Attributes["description"].Value);
				lists.Add(ml);
				foreach (XmlNode n in node.ChildNodes)
				{
					// Comments, text and whitespace children are skipped, and each element child
					// needs name, id, property and picture attributes.
					if (n.NodeType != XmlNodeType.Element)
						continue;
					ml.Add(new Makro(n.Attributes["name"].Value, n.Attributes["id"].Value, n.Attributes["property"].Value, n.Attributes["picture"].Value));
				}
			}
			catch (Exception ex)
			{
				throw new WohnbauException(string.Format("Fehler in {0}.AddList() -> {1}",GetType ().FullName, ex.ToString())); 
			}
		}

		/// <summary>
		/// Matches by the list's name attribute (stored as Title), not by its description, and the
		/// first match wins on duplicates.
		/// </summary>
		public MakroItem this[string id]
		{
			get
			{
				MakroItem erg = null;
				
				foreach (MakroItem ml in lists)
				{
					if (ml.Title == id)
					{
						erg = ml;
						break;
					}
				}
				if (erg == null)
				{
					throw new WohnbauException(string.Format("Makroliste mit der Id {0} existiert nicht!", id));
				}
				return erg;
			
			}
		}

		public ArrayList GetMakrosFromList(string id, object context)
		{
			MakroItem erg = null;

			try
			{	
				erg = this[id];
				// The context is set on the shared MakroItem, and the returned ArrayList is a
				// shallow copy holding the same Makro instances, so a later call for the same list
				// with another context changes them too.
				erg.Context = context;

				return erg.List.Clone() as ArrayList;
			}
			catch (Exception ex)
			{
				throw new WohnbauException(string.Format("Fehler in {0}.GetMakrosFromList() -> {1}",GetType ().FullName, ex.ToString())); 
			}
		}
		/// <summary>
		/// Both Today and Now are formatted with the current culture.
		/// </summary>
		public string Today
		{
			get
			{
				return DateTime.Today.ToShortDateString();
			}
		}

		public string Now
		{
			get
			{
				return DateTime.Now.ToLongTimeString();
			}
		}
	}
}
