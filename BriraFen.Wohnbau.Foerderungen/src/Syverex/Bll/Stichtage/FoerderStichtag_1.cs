/*
 * Business object for one funding cut-off. Household and area inputs are read from and written to
 * Context under the section "Syverex", and each write is checked against BrokenRules. Maintenance
 * rates and terms live in Template under "Wartung", and the class also names the GUI control types
 * that display it. Later cut-off classes derive from it and change only the label or the fallback
 * values of the virtual Wartung properties.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Core;

namespace BriraFen.Wohnbau.Foerderungen.Syverex.Bll.Stichtage
{
	public class FoerderStichtag_1 : FoerderStichtag
	{
		public FoerderStichtag_1() : base()
		{
			this.Bezeichnung = "Syverex";
		}

		public Beratung Beratung
		{
			// Returns null when Context is not a Beratung, because it uses the as operator.
			get{return Context as Beratung;}
		}

		public override Type ViewerType
		{
            get { return typeof(BriraFen.Wohnbau.Foerderungen.Syverex.Gui.Controls.ctlFoerderStichtag_1); }
		}

		public override Type ViewerWartung
		{
			get{return typeof(Foerderungen.Syverex.Gui.Controls.WartungFoerderStichtag_1);}
		}


		/// <summary>
		/// Five persons give 130, six or more give 150.
		/// </summary>
		public decimal MaxNutzflaeche
		{
			get
			{
				if(Personen < 6)
				{
					return 130M;
				}
				else
				{
					return 150m;
				}
			}
		}

		public int  Personen
		{
			// Stored as text with the fallback "0"; Convert.ToInt16 throws FormatException for
			// non-numeric text and OverflowException above 32767.
			get{return Convert.ToInt16(Context.GetString("Syverex", "Personen" , "0"));}
			set
			{
				Context.WriteString("Syverex", "Personen", value.ToString());
                BrokenRules.Assert("FoerderPersonen", "In den Stammdaten sind keine Personen eingetragen", value == 0);
			}
		}


		public int  Kinder
		{
			get{return Convert.ToInt16(Context.GetString("Syverex", "Kinder", "0"));}
			set
			{
				Context.WriteString("Syverex", "Kinder", value.ToString());
				// Checks against the stored Personen, so setting Personen after Kinder does not
				// re-run this check.
				BrokenRules.Assert("FoerderKinder", "Anzahl der Kinder kann nicht größer oder gleich der Anzahl der Personen sein", value >= Personen);

			}
		}

		public decimal  Nutzflaeche
		{
			get{return Convert.ToDecimal(Context.GetString("Syverex", "Nutzflaeche", "0"));}
			set
			{
				Context.WriteString("Syverex", "Nutzflaeche", value.ToString());
				// value.ToString() and the getter's Convert.ToDecimal both use the current
				// culture.
				BrokenRules.Assert("NutzflaecheReq", "Nutzfläche muß größer 0 sein", value <= 0);
			}
		}

		/// <summary>
		/// Virtual so later cut-off classes can change the fallback of 4.0; every override shown
		/// keeps the same Template key.
		/// </summary>
		internal virtual decimal  WartungZinssatzSanierung
		{
			get{return Template.GetDecimal("Wartung", "WartungZinssatzSanierung" , 4.0M);}
			set{Template.WriteDecimal("Wartung", "WartungZinssatzSanierung", value);}
		}

		internal virtual int  WartungLaufzeitSanierung
		{
			get{return Convert.ToInt32(Template.GetString("Wartung", "WartungLaufzeitSanierung", "15"));}
			set{Template.WriteString("Wartung", "WartungLaufzeitSanierung", value.ToString());}
		}

		internal virtual decimal  WartungZinssatzSanierungWohnungen
		{
			get{return Template.GetDecimal("Wartung", "WartungZinssatzSanierungWohnungen" , 4.0M);}
			set{Template.WriteDecimal("Wartung", "WartungZinssatzSanierungWohnungen", value);}
		}

		internal virtual decimal  WartungZinssatzKleingartenhaus
		{
			get{return Template.GetDecimal("Wartung", "WartungZinssatzKleingartenhaus" , 4.0M);}
			set{Template.WriteDecimal("Wartung", "WartungZinssatzKleingartenhaus", value);}
		}

		/// <summary>
		/// This property is not virtual, so its fallback of 15 holds for every subclass.
		/// </summary>
		internal int  WartungLaufzeitKleingartenhaus
		{
			get{return Convert.ToInt32(Template.GetString("Wartung", "WartungLaufzeitKleingartenhaus", "15"));}
			set{Template.WriteString("Wartung", "WartungLaufzeitKleingartenhaus", value.ToString());}
		}

		/// <summary>
		/// Immutable id, name and amount record; the nested Collection looks items up by Id.
		/// </summary>
		internal class MaxFoerderBetrag
		{
			private int id;
			private string bezeichnung = string.Empty;
			private decimal betrag = 0.0M;

			internal MaxFoerderBetrag(int id, string bezeichnung, decimal betrag)
			{
				this.id = id;
				this.bezeichnung = bezeichnung;
				this.betrag = betrag;
			}


			public int Id
			{
				get{return id;}
			}

			public string Name
			{
				get{return bezeichnung;}
			}

			public decimal Betrag
			{
				get{return betrag;}
			}

			internal class Collection: IEnumerable
			{
				private ArrayList list = new ArrayList();

				public ArrayList List
				{
					get{return list;}
				}

				/// <summary>
				/// Linear search that returns the first item with the given Id, so among duplicates
				/// only the earliest added is found; a missing Id throws NullReferenceException
				/// instead of returning null.
				/// </summary>
				public MaxFoerderBetrag this[int id]
				{  
					get
					{   
						MaxFoerderBetrag retVal = null;
						foreach(MaxFoerderBetrag item in List)
						{
							if(item.Id == id)
							{
								retVal = item;
								break;
							}
						}
						if(retVal == null)
						{
							throw new NullReferenceException(string.Format("Kein Item mit Id{0} in FoerderVorlage_5.MaxFoerderbetrag.Collection gefunden!", id));
						}
						else
						{
							return retVal;
						}
					}
				}

				public void Add(MaxFoerderBetrag item)
				{
					this.List.Add(item);
				}

				#region IEnumerable Members

				public IEnumerator GetEnumerator()
				{
					return this.List.GetEnumerator();
				}

				#endregion
			}

		}
	}
}
