/*
 * Resolves one named placeholder to text by walking a dotted property path from a context object
 * and formatting the final value according to a picture code. Context is set from outside,
 * typically by the owning MakroItem.
 */
using System;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll
{
	public class Makro
	{
		private object context;
		private string bezeichnung = string.Empty;
		private string id = string.Empty;
		private string property = string.Empty;
		private string picture = string.Empty; 
		
		public Makro(string bezeichnung, string id, string property, string picture)
		{
			this.bezeichnung = bezeichnung;
			this.id = id;
			this.property = property;
			this.picture = picture;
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
			}
		}
		
		public string Bezeichnung
		{
			get
			{
				return bezeichnung;
			}
		}

		public string Id
		{
			get
			{
				return id;
			}
		}
		
		public string Value
		{
			get
			{
				string erg = null;
				object obj = null;
				string[] items = null;

				try
				{
					if (Context != null)
					{
						// A path such as "Beratung.Datum" is split into segments, and each segment
						// steps one object deeper after Prober.IsAccess confirms it.
						items = property.Split(".".ToCharArray());
						obj = Context;
						for (int i = 0; i < items.Length; i++)
						{
							if (!Prober.IsAccess(obj, items[i]))
							{
								throw new WohnbauException(string.Format("Der Getter {0} wurde im Objekt {1} nicht gefunden!", items[i].ToString(), obj.GetType().Name));
							}
							obj = Prober.NoIVarGet(obj, items[i]);
						}
						erg = FormatValue(obj);
					}
					else
					{
						// Without a context a fixed marker text is returned instead of throwing.
						erg = "<nicht verfügbar>";
					}
				}
				catch (Exception ex)
				{
					// Every failure, including the missing-getter error above, is rethrown as
					// WohnbauException carrying the inner exception's text.
					throw new WohnbauException(string.Format("Fehler in {0}.GetValue() -> {1}",GetType ().FullName, ex.ToString())); 
				}
					
				return erg;
			}
		}
		
		public string FormatValue(object obj)
		{
			string erg = string.Empty;
			
			try
			{
				// "S" expects a string and "D" a DateTime. Any other picture must parse as an
				// integer: "2" passes 2 to Format.Betrag, and a non-numeric picture throws.
				switch (picture)
				{
					case "S":
						erg = (string)obj;
						break;
					case "D":
						erg = ((DateTime)obj).ToShortDateString();
						break;
					default:
						erg = Format.Betrag(Convert.ToDecimal(obj), Convert.ToInt32(picture)).ToString();
						break;
				}
			}
			catch (Exception ex)
			{
				throw new WohnbauException(string.Format("Fehler in {0}.FormatValue() -> {1}",GetType ().FullName, ex.ToString())); 
			}
			
			return erg;
		}
		
	}
}
