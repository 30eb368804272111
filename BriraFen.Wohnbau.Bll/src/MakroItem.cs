/*
 * Named group of Makro objects sharing one context. Setting Context pushes it to every contained
 * macro, and Add gives each new macro the current context, so the order of the two calls does not
 * matter.
 */
using System.Collections;

namespace BriraFen.Wohnbau.Bll
{
	public class MakroItem
	{
		private object context;
		
		private ArrayList makros = new ArrayList();
		private string title = string.Empty;
		private string description = string.Empty;

		public MakroItem(string title, string description)
		{
			this.title = title;
			this.description = description;
		}
		
		public ArrayList List
		{
			get
			{
				return makros;
			}
		}
		public string Title
		{
			get
			{
				return title;
			}
		}
		public string Description
		{
			get
			{
				return description;
			}
		}
		
		public object Context
		{
			get
			{
				return context;
			}
			set
			{
				context = value;
				foreach (Makro m in List)
				{
					m.Context = value;
				}
			}
		}

		
		
		public void Add(Makro makro)
		{
			// Macros put straight into List skip this step and get a context only at the next
			// Context assignment.
			makro.Context = Context;
			makros.Add(makro);
		}
		
		/// <summary>
		/// Linear search that returns the first macro with a matching Id and throws
		/// WohnbauException rather than return null.
		/// </summary>
		public Makro this [string id]
		{
			get
			{
				Makro erg = null;
				
				foreach (Makro m in makros)
				{
					if (m.Id == id)
					{
						erg = m;
						break;
					}
				}
				if (erg == null)
				{
					throw new WohnbauException(string.Format("Makro {0} wurde in Auflistung nicht gefunden!", id));
				}
				
				return erg;
			}
		}
	}
}
