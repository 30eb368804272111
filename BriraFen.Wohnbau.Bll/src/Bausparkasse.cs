/*
 * Models building-society lenders, their tariff templates with per-mille rate conditions, and the
 * loans and monthly rate schedules built from them. A Bausparkasse lazily loads its TarifVorlage
 * list through mappers from ObjectFactory.MapperRegistry, and each TarifVorlage lazily loads its
 * TarifKondition list the same way. A Bauspardarlehen turns those conditions, or an external rate
 * list, into Ratenverlauf entries. Most typed collections stamp their owner onto items as they are
 * created or added, and the Ratenverlauf, TarifVorlage and TarifKondition collections give new
 * items the next free Ordinal, which drives sorting. Bauspardarlehen also feeds a month timeline
 * and printable text, and static members import and export the tables as XML.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Bll.Mapper;
using BriraFen.Wohnbau.Core.Bll;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Bausparkasse.
	/// </summary>
	public class Bausparkasse : DomainObject
	{
		#region Nested type: Collection

		/// <summary>
		/// Collection of Bausparkasse objects; lookups here scan the items one by one.
		/// </summary>
		public class Collection : DomainObjectCollection
		{
			private ArrayList list = new ArrayList();

			public Collection()
			{
			}

			/// <summary>
			/// Gibt eine Liste von Bausparkasse Objekten zurück, die über aktive Tarife
			/// verfügen.
			/// </summary>
			public Collection Aktive
			{
				get
				{
					Collection collection = null;

					collection = new Collection();
					collection.ObjectFactory = ObjectFactory;

					// HasActiveTarife loads each lender's tariffs through the mapper on first use,
					// so this may call the mapper once per lender.
					foreach (Bausparkasse bsk in this)
					{
						if (bsk.HasActiveTarife)
							collection.Add(bsk);
					}

					return collection;
				}	
			}

			/// <summary>
			/// Returns the first lender whose Kuerzel equals the key exactly (case-sensitive); a
			/// missing key throws NullReferenceException with the key in the message instead of
			/// returning null.
			/// </summary>
			public Bausparkasse this[string kuerzel]
			{
				get
				{
					Bausparkasse b = null;

					foreach (Bausparkasse bsk in this)
					{
						if (bsk.Kuerzel == kuerzel)
						{
							b = bsk;
							break;
						}	
					}

					if (b == null)
					{
						throw new NullReferenceException(
							String.Format("Bausparkasse.Collection: Kein Bausparkassenobjekt mit Kuerzel {0} verfügbar!", kuerzel));
					}	

					return b;
				}	
			}

			public new void Add(Bausparkasse bsk)
			{
				base.Add(bsk);
			}

			public Bausparkasse Create(Mandant m)
			{
				Bausparkasse b = null;
				
				// Builds the lender through the inherited Create(Type), then assigns the Mandant.
				b = Create(typeof (Bausparkasse)) as Bausparkasse;
				b.Mandant = m;

				return b;
			}

			public void Remove(Bausparkasse b)
			{
				base.Remove(b);
			}
		}

		#endregion

		private string name = String.Empty;
		private string kuerzel = String.Empty;
		/// <summary>
		/// Loaded on the first Tarife read and reused afterwards; sorted by Ordinal on each read.
		/// </summary>
		private TarifVorlage.Collection tarife;
		/// <summary>
		/// Cache shared by Laufzeiten and GetLaufzeiten; GetLaufzeiten may append to it.
		/// </summary>
		private List<int> laufzeiten;
		private Mandant mandant;
		
		private int ordinal;

		#region Nested type: Ratenverlauf

		/// <summary>
		/// One stretch of a repayment schedule: Monate consecutive months, each paying Rate,
		/// numbered by Ordinal within its Bauspardarlehen.
		/// </summary>
		public class Ratenverlauf : DomainObject
		{
			private int monate;
			private decimal rate = new decimal(0.0);
			private TarifVorlage.Bauspardarlehen bsp;
			private int ordinal;

			#region Nested type: Collection

			/// <summary>
			/// Holds the rate stretches of one Bauspardarlehen and puts that loan onto every item
			/// it creates or adds.
			/// </summary>
			public class Collection : DomainObjectCollection
			{
				private TarifVorlage.Bauspardarlehen bsd;

				public Collection(TarifVorlage.Bauspardarlehen bsd)
				{
					this.bsd = bsd;
				}

				/// <summary>
				/// Highest Ordinal plus one, or 1 when empty; ordinals 1 and 4 give 5, so gaps left
				/// by removals are not reused.
				/// </summary>
				private int NextOrdinal
				{
					get
					{
						int i = 0;

						foreach (Ratenverlauf rv in this)
						{
							i = Math.Max(i, rv.Ordinal);
						}

						i++;

						return i;
					}
				}

				public TarifVorlage.Bauspardarlehen Bauspardarlehen
				{
					get { return bsd; }
					set { bsd = value; }
				}

				#region Overrides

				public override DomainObject Create(Type type)
				{
					Ratenverlauf r = base.Create(type) as Ratenverlauf;
					r.Bauspardarlehen = Bauspardarlehen;

					return r;
				}

				public override DomainObject Create(Type type, Key key)
				{
					Ratenverlauf r = base.Create(type, key) as Ratenverlauf;
					r.Bauspardarlehen = Bauspardarlehen;

					return r;
				}

				#endregion
				#region Public Methods

				/// <summary>
				/// Creates the item through ObjectFactory directly, numbers it and adds it; Add
				/// then overwrites Bauspardarlehen with this collection's own loan, so the bsd
				/// argument only holds until that point.
				/// </summary>
				public Ratenverlauf Create(TarifVorlage.Bauspardarlehen bsd)
				{
					Ratenverlauf r = null;

					r = ObjectFactory.CreateObject(typeof (Ratenverlauf)) as Ratenverlauf;
					r.Bauspardarlehen = bsd;
					r.Ordinal = NextOrdinal;

					Add(r);

					return r;
				}

				/// <summary>
				/// The base add comes first, then the item is pointed at this collection's loan,
				/// whatever it referred to before.
				/// </summary>
				public new void Add(Ratenverlauf rate)
				{
					base.Add(rate);
					rate.Bauspardarlehen = Bauspardarlehen;
				}

				public void Remove(Ratenverlauf rate)
				{
					base.Remove(rate);
				}

				#endregion
			}

			#endregion

			public Ratenverlauf()
			{
			}

			[CloneableAttribute]
			public TarifVorlage.Bauspardarlehen Bauspardarlehen
			{
				get { return bsp; }
				set { bsp = value; }
			}

			[CloneableAttribute]
			public int Monate
			{
				get { return monate; }
				set { monate = value; }
			}

			[CloneableAttribute]
			public decimal Rate
			{
				get { return rate; }
				set { rate = value; }
			}

			[CloneableAttribute]
			public int Ordinal
			{
				get { return ordinal; }
				set { ordinal = value; }
			}
		}

		#endregion

		#region Nested type: TarifVorlage

		/// <summary>
		/// A tariff template: a loan amount and a total Laufzeit in months, split into ordered
		/// TarifKondition stretches.
		/// </summary>
		public class TarifVorlage : DomainObject, IComparable
		{
			private string name = String.Empty;
			private string bskName = String.Empty;
			private int laufzeit;
			private decimal darlehen = decimal.Zero;
			private string text = String.Empty;
			private int ordinal;
			/// <summary>
			/// Only 0 or 1, as the Aktiv setter enforces; 1 means the template appears in
			/// Collection.Aktive.
			/// </summary>
			private int aktiv = 0;
			private Bausparkasse bsk;
			private TarifKondition.Collection konditionen;

			[CloneableAttribute]
			public string Name
			{
				get { return name; }
				set { name = value; }
			}

			[CloneableAttribute]
			public decimal Darlehen
			{
				get { return darlehen; }
				set { darlehen = value; }
			}

			[CloneableAttribute]
			public int Laufzeit
			{
				get { return laufzeit; }
				set { laufzeit = value; }
			}

			/// <summary>
			/// Months not yet covered by conditions: Laufzeit 120 with conditions of 24 and 60
			/// leaves 36; the result is negative if the conditions exceed the total. Reading it
			/// loads Konditionen if needed.
			/// </summary>
			public int Restlaufzeit
			{
				get
				{
					int rest = Laufzeit;

					foreach (TarifKondition tk in Konditionen)
					{
						rest -= tk.Laufzeit;
					}

					return rest;
				}
			}

			/// <summary>
			/// Valid only when base validation passes and the conditions cover Laufzeit exactly, so
			/// that Restlaufzeit is 0.
			/// </summary>
			public override bool IsValid
			{
				get
				{
					bool returnValue = false;

					if (base.IsValid)
						returnValue = this.Restlaufzeit == 0;

					return returnValue;
				}
			}

			[CloneableAttribute]
			public string Text
			{
				get { return text; }
				set { text = value; }
			}

			/// <summary>
			/// Throws NullReferenceException while unset; TarifVorlage.Collection.Create fills the
			/// field directly.
			/// </summary>
			[CloneableAttribute]
			public Bausparkasse Bausparkasse
			{
				get
				{
					if (bsk == null)
					{
						throw new NullReferenceException("TarifVorlage.Bausparkasse nicht initialisiert!");
					}

					return bsk;
				}
				set { bsk = value; }
			}

			/// <summary>
			/// Loaded through TarifKonditionMapper on first access, then sorted by Ordinal on every
			/// read, so index 0 holds the lowest ordinal; Matches and GetAnfangsrate depend on that
			/// order.
			/// </summary>
			[CloneableAttribute]
			public TarifKondition.Collection Konditionen
			{
				get
				{
					TarifKonditionMapper m = null;

					if (konditionen == null)
					{
						m = ObjectFactory.MapperRegistry[typeof (TarifKondition)] as TarifKonditionMapper;
						konditionen = m.GetTarifKonditionen(this);
					}

					konditionen.Sort();

					return konditionen;
				}
			}

			[CloneableAttribute]
			public int Ordinal
			{
				get { return ordinal; }
				set { ordinal = value; }
			}

			[CloneableAttribute]
			public int Aktiv
			{
				get { return aktiv; }
				set
				{
					// nur 0 oder 1 erlaubt für zinstarif.aktiv
					if (value == 0 || value == 1)
					{
						aktiv = value;
					}
					else
					{
						throw new System.NotSupportedException("TarifVorlage.Aktiv darf nur den Wert 0 oder 1 annehmen!");
					}
				}
			}

			/// <summary>
			/// Laufzeit 30 gives Name, 2 Jahre 6 Monate; 12 gives Name, 1 Jahr; 0 or a negative
			/// value leaves both parts 0 and gives Name, 0 Jahr. The plural forms are used only for
			/// values above 1.
			/// </summary>
			public string Description
			{
				get
				{
					string s = string.Empty;
					int jahre = 0;
					int monate = 0;

					if (Laufzeit > 0)
					{
						jahre = Convert.ToInt32(Laufzeit/12);
						monate = Convert.ToInt32(Laufzeit%12);
					}

					if (monate > 0)
						s = String.Format("{0}, {1} {2} {3} {4}", Name.Trim(), jahre.ToString(), (jahre > 1 ? "Jahre" : "Jahr"), monate, (monate > 1 ? "Monate" : "Monat"));
					else
						s = String.Format("{0}, {1} {2}", Name.Trim(), jahre.ToString(), (jahre > 1 ? "Jahre" : "Jahr"));

					return s;
				}
			}

			public bool IsActive
			{
				get { return this.aktiv == 1; }
			}

			#region Public Methods

			/// <summary>
			/// The copy comes from the base Clone; afterwards this original, not the copy, is set
			/// inactive and flagged as changed, so the original drops out of Aktive lists.
			/// </summary>
			public override object Clone()
			{
				TarifVorlage tv = null;

				tv = base.Clone() as TarifVorlage;
				this.Aktiv = 0;
				this.SetChanged();

				return tv;
			}

			/// <summary>
			/// Orders by Ordinal only; y is cast with as, so an argument that is not a TarifVorlage
			/// makes _y null and the comparison throws.
			/// </summary>
			public int CompareTo(object y)
			{
				TarifVorlage x = null;
				TarifVorlage _y = null;
				int returnValue = 0;

				x = this;
				_y = y as TarifVorlage;

				if (x.Ordinal < _y.Ordinal)
					returnValue = -1;
				else if (x.Ordinal > _y.Ordinal)
					returnValue = 1;
				else
					returnValue = 0;

				return returnValue;
			}

			/// <summary>
			/// Tells whether another template duplicates this one: it needs a different Id, equal
			/// Darlehen, Laufzeit, condition count and lender Id, and conditions that are equal
			/// pairwise, in Ordinal order, on Faktor and Laufzeit.
			/// </summary>
			public bool Matches(TarifVorlage v)
			{
				bool returnValue = false;
				TarifKondition tk1 = null;
				TarifKondition tk2 = null;

				// Wird die Vorlage selbst verglichen, dann
				// ist sie nicht gleich
				if (this.Id == v.Id)
					return false;

				// Wird ein Objekt mit anderer Id verglichen,
				// werden die relevanten Eigenschaften überprüft:
				if (this.Darlehen == v.Darlehen
					&& this.Laufzeit == v.Laufzeit
					&& this.Konditionen.Count == v.Konditionen.Count
					&& this.Bausparkasse.Id == v.Bausparkasse.Id
					)
				{
					// Returns false at the first pair that differs. When both templates have no
					// conditions the loop never runs and the result stays false, so templates
					// without conditions never match.
					for (int j = 0; j < Konditionen.Count; j++)
					{
						tk1 = Konditionen[j] as TarifKondition;
						tk2 = v.Konditionen[j] as TarifKondition;

						if (tk1.Faktor == tk2.Faktor && tk1.Laufzeit == tk2.Laufzeit)
						{
							returnValue = true;
						}
						else
						{
							return false;
						}
					}
				}

				return returnValue;
			}

			#endregion

			#region Nested type: Bauspardarlehen

			/// <summary>
			/// A concrete loan attached to a Beratung, carrying its own schedule of Ratenverlauf
			/// stretches, its timeline and its printable text.
			/// </summary>
			public class Bauspardarlehen : DomainObject, IZeitlinie, IPrintableItem
			{
				/// <summary>
				/// Loaded through RatenverlaufMapper on the first Raten read unless it was set
				/// before.
				/// </summary>
				private Ratenverlauf.Collection raten;

				[CloneableAttribute]
				public Ratenverlauf.Collection Raten
				{
					get
					{
						if (raten == null)
						{
							RatenverlaufMapper rm = null;

							rm = ObjectFactory.MapperRegistry[typeof (Ratenverlauf)] as RatenverlaufMapper;
							raten = rm.GetRaten(this);
						}

						return raten;
					}
					set { raten = value; }
				}

				private string name = String.Empty;
				private decimal darlehen = decimal.Zero;
				private string bskName = String.Empty;
				private byte[] vki;
				private string text = String.Empty;
				private Beratung beratung;

				[CloneableAttribute]
				public byte[] Vki
				{
					get { return vki; }
					set { vki = value; }
				}

				[CloneableAttribute]
				public string Text
				{
					get { return text; }
					set { text = value; }
				}

				[CloneableAttribute]
				public string Name
				{
					get { return name; }
					set { name = value; }
				}

				[CloneableAttribute]
				public string BskName
				{
					get { return bskName; }
					set { bskName = value; }
				}

				[CloneableAttribute]
				public decimal Darlehen
				{
					get { return darlehen; }
					set { darlehen = value; }
				}

				[CloneableAttribute]
				public Beratung Beratung
				{
					get
					{
						if (beratung == null)
						{
							throw new NullReferenceException("Bausparkasse.Beratung nicht initialisiert!");
						}

						return beratung;
					}
					set { beratung = value; }
				}

				/// <summary>
				/// Rate of the first stretch in the current order of Raten, or 0 when there are no
				/// stretches.
				/// </summary>
				public decimal Anfangsrate
				{
					get
					{
						decimal rate = new decimal(0.0);

						if (Raten.Count > 0)
							rate = ((Ratenverlauf) Raten[0]).Rate;

						return rate;
					}
				}

				#region Collection

				/// <summary>
				/// Loans of one Beratung; Add puts that Beratung onto each loan, and the printable
				/// views read the list in its stored order.
				/// </summary>
				public class Collection : DomainObjectCollection, IPrintableRaten, IPrintableDarlehen
				{
					private Beratung beratung;
					private ArrayList list = new ArrayList();

					public Collection(Beratung b)
					{
						Beratung = b;
					}

					private Beratung Beratung
					{
						get { return beratung; }
						set { beratung = value; }
					}

					#region IPrintableRaten Members

					public IPrintableItem[] Raten
					{
						get
						{
							IPrintableItem[] ret = null;
							PrintableItem pi = null;
							int i = 0;

							// The array is sized from the underlying list, and the loop fills it
							// in enumeration order with the title, wrapped text and first rate of
							// each loan.
							ret = new IPrintableItem[base.List.Count];

							foreach (TarifVorlage.Bauspardarlehen bsd in this)
							{
								pi = new PrintableItem(bsd.Title, bsd.Description, bsd.Anfangsrate);
								ret[i] = pi;
								i++;
							}

							return ret;
						}
					}

					public IPrintableItem[] Darlehen
					{
						get
						{
							IPrintableItem[] ret = null;
							IPrintableItem bd = null;

							ret = new IPrintableItem[base.List.Count];

							for (int i = 0; i < base.List.Count; i++)
							{
								// Cast with as, so any entry that is not an IPrintableItem leaves
								// a null slot.
								bd = base.List[i] as IPrintableItem;
								ret[i] = bd;
							}

							return ret;
						}
					}

					#endregion

					#region Public Methods

					/// <summary>
					/// obj is cast with as; anything other than a Bauspardarlehen becomes null and
					/// fails at the latest on the Beratung assignment.
					/// </summary>
					public override void Add(DomainObject obj)
					{
						Bauspardarlehen bd = null;

						bd = obj as Bauspardarlehen;
						base.Add(bd);

						bd.Beratung = this.Beratung;
					}

					/// <summary>
					/// Removes the loan's rate stretches first, from the last index down so the
					/// remaining indices stay valid, and then removes the loan itself.
					/// </summary>
					public void Remove(Bauspardarlehen bsd)
					{
						Ratenverlauf rv = null;

						if (bsd.Raten != null && bsd.Raten.Count > 0)
						{
							// Bausparraten löschen
							for (int i = bsd.raten.Count - 1; i >= 0; i--)
							{
								rv = bsd.Raten[i] as Ratenverlauf;
								bsd.Raten.Remove(rv);
							}
						}

						base.Remove(bsd);
					}


					/// <summary>
					/// Opens the default lender keyed by Bausparkasse.Default before creating the
					/// loan; the opened object is not kept here. The new loan gets Beratung b, and
					/// Add then sets it again to this collection's Beratung.
					/// </summary>
					public Bauspardarlehen Create(Beratung b)
					{
						Bauspardarlehen bd = null;

						ObjectFactory.OpenObject(typeof (Bausparkasse), new Key(Bausparkasse.Default));

						bd = ObjectFactory.CreateObject(typeof (Bauspardarlehen)) as Bauspardarlehen;
						bd.Beratung = b;

						this.Add(bd);
						return bd;
					}

					#endregion
				}

				#endregion

				#region Public Methods

				/// <summary>
				/// After the base copy, each stretch reachable through the copy's Raten is pointed
				/// back at the copy.
				/// </summary>
				public override object Clone()
				{
					Bauspardarlehen bd = null;

					bd = base.Clone() as Bauspardarlehen;

					foreach (Ratenverlauf rv in bd.Raten)
					{
						rv.Bauspardarlehen = bd;
					}

					return bd;
				}

				/// <summary>
				/// Appends one stretch per condition, in Ordinal order, taking Monate from the
				/// condition's Laufzeit and Rate from Darlehen times its Faktor per thousand.
				/// Existing stretches are kept, so a second call appends a second set.
				/// </summary>
				public void GenerateRatenverlaeufe(TarifVorlage tarifVorlage)
				{
					Ratenverlauf rv = null;

					foreach (TarifKondition tk in tarifVorlage.Konditionen)
					{
						rv = Raten.Create(this);
						rv.Monate = tk.Laufzeit;
						rv.Rate = GetRate(tk.Faktor);
					}
				}

				/// <summary>
				/// Same as the overload above, but from an external rate list: Anzahl becomes
				/// Monate, and Betrag is used unchanged as the rate.
				/// </summary>
				public void GenerateRatenverlaeufe(List<AbvPro.Rate> raten)
				{
					Ratenverlauf rv = null;

					foreach (AbvPro.Rate r in raten)
					{
						rv = Raten.Create(this);
						rv.Monate = r.Anzahl;
						rv.Rate = r.Betrag;
					}
				}

				/// <summary>
				/// Faktor is per thousand of the loan: Darlehen 50000 with Faktor 6 gives
				/// 50000*6/1000 = 300.
				/// </summary>
				private decimal GetRate(decimal faktor)
				{
					decimal rate = new decimal(0.0);

					rate = (this.Darlehen*faktor)/1000;

					return rate;
				}

				#endregion

				#region Private Methods

				/// <summary>
				/// Wraps text for printing: tabs and line breaks become spaces, trailing white
				/// space is cut, and the text is split into lines of about 75 characters, each
				/// starting with a tab and separated by a newline and a tab.
				/// </summary>
				private string FormatText(string s)
				{
					System.Text.StringBuilder text = null;
					char[] ch = null;
					string line = String.Empty;
					string nextString = String.Empty;
					int start = 0;
					int lineLength = 75;
					int lastSpace = 0;

					text = new System.Text.StringBuilder();
					ch = s.ToCharArray();
					
					// tabs und Zeilenschaltungen entfernen
					s = s.Replace("\t\n", " ");
					s = s.Replace("\r\n", " ");
					s = s.Replace("\t", " ");
					s = s.Replace("\n", " ");
					s = s.TrimEnd(null);

					text.Append("\t");
					if (s.Length <= lineLength)
						text.Append(s);
					else
					{
						// Each pass trims leading spaces, takes the first lineLength characters
						// and breaks at the last space inside them, or cuts hard at lineLength
						// when there is no space or it sits at index 0.
						while (s.Length > lineLength)
						{
							s = s.TrimStart(' ');
							if (s.Length <= lineLength)
								break;
							line = s.Substring(start, lineLength);

							// If the two characters just past the cut begin with %, €, ., ; or ),
							// the line is widened by 2 so that sign stays on this line; the larger
							// lineLength carries over to later lines.
							if (s.Length >= lineLength + 2)
							{
								nextString = s.Substring(lineLength, 2);
								if (nextString.StartsWith("%") ||
								    nextString.StartsWith("€") ||
								    nextString.StartsWith(".") ||
								    nextString.StartsWith(";") ||
								    nextString.StartsWith(")")
								    )
								{
									lineLength += 2;
									line = s.Substring(start, lineLength);
								}
							}

							ch = line.ToCharArray();

							lastSpace = line.LastIndexOf(" ");
							if (lastSpace > 0)
							{
								// When the character right after the chosen space is €, %, ., : or
								// ;, the break moves one character later to keep that sign with
								// the line, and lineLength grows by 1 for later lines.
								if (lastSpace < line.Length - 1)
								{
									// sicherstellen, dass unmittelbar nach dem Zeilenumbruch
									// kein euro-, Prozent- o. Satzzeichen steht
									if (ch[lastSpace + 1] == '€' ||
									    ch[lastSpace + 1] == '%' ||
									    ch[lastSpace + 1] == '.' ||
									    ch[lastSpace + 1] == ':' ||
									    ch[lastSpace + 1] == ';'
									    )
									{
										lineLength++;
										line = s.Substring(start, lastSpace + 2);
										text.Append(line);
										text.Append("\n\t");
										s = s.Remove(start, lastSpace + 2);
										continue;
									}
								}

								// Emits the text before the space; the space itself starts the
								// remainder and is trimmed on the next pass.
								line = s.Substring(start, lastSpace);
								text.Append(line);
								text.Append("\n\t");
								s = s.Remove(start, lastSpace);
							}
							else
							{
								// No usable space, so the line is cut hard at lineLength.
								text.Append(line);
								text.Append("\n\t");
								s = s.Remove(start, lineLength);
							}
						}

						// The remainder, now at most lineLength characters, closes the text.
						text.Append(s.TrimStart(' '));
					}

					if (s.Length > 0)
						s = s.TrimStart(' ');
					else if (text.Length >= 5)
					{
						text.Remove(text.Length - 5, 4);
					}

					return text.ToString();
				}

				#endregion
				#region IZeitlinie

				/// <summary>
				/// Computes the first monthly rate of a template for any amount, using its
				/// lowest-ordinal condition: 100000 with Faktor 5 gives 500. A template without
				/// conditions gives 0. Fields of this loan are not used.
				/// </summary>
				public decimal GetAnfangsrate(TarifVorlage v, decimal darlehen)
				{
					TarifKondition tk = null;
					decimal returnValue = decimal.Zero;

					if (v.Konditionen.Count > 0)
					{
						tk = v.Konditionen[0] as TarifKondition;

						// errechnen des monatlichen Bauspardarlehens:
						returnValue = (darlehen*tk.Faktor)/1000;
					}

					return returnValue;
				}

				/// <summary>
				/// Deletes the stretches back to front before removing the loan itself, as
				/// Collection.Remove does.
				/// </summary>
				public override void Remove()
				{
					Ratenverlauf r = null;

					if (this.Raten != null && this.Raten.Count > 0)
					{
						for (int i = raten.Count - 1; i >= 0; i--)
						{
							r = this.Raten[i] as Ratenverlauf;
							this.Raten.Remove(r);
						}
					}

					base.Remove();
				}

				#endregion

				#region IZeitlinie Members

				/// <summary>
				/// Lays the stretches end to end as month ranges: the first starts at the
				/// Beratung's Fertigstellungsdatum, and each later one starts the month after the
				/// previous end. A stretch of 12 months spans from its start to start plus 11. Each
				/// range is added with the rate negated. When any stretch exists, an unset Beratung
				/// throws.
				/// </summary>
				public Zeitlinie GetZeitlinie()
				{
					Zeitlinie z = null;

					Zeitlinie.Monat bis = null;
					Zeitlinie.Monat von = null;
					decimal rate = new decimal(0.0);

					z = new Zeitlinie(this.Name);

					int i = 0;
					foreach (Ratenverlauf r in Raten)
					{
						if (i == 0)
						{
							von = new Zeitlinie.Monat(Beratung.Fertigstellungsdatum);
						}
						else
						{
							von = bis.AddMonths(1);
						}

						bis = von.AddMonths(r.Monate - 1);
						rate = r.Rate;

						z.AddParameter(new Zeitlinie.Parameter("Bauspardarlehen", von, bis, -rate));

						i++;
					}

					return z;
				}

				#endregion

				#region IPrintableItem Members

				public string Title
				{
					get { return Name; }
				}

				/// <summary>
				/// Text wrapped by FormatText.
				/// </summary>
				public string Description
				{
					get
					{
						string s = string.Empty;

						s = FormatText(Text);

						return s;
					}
				}

				public decimal Betrag
				{
					get { return Darlehen; }
				}

				#endregion
			}

			#endregion

			#region Nested type: Collection

			/// <summary>
			/// Templates of one lender; Create numbers and activates new templates, and Aktive
			/// filters the active ones.
			/// </summary>
			public class Collection : DomainObjectCollection
			{
				#region Public Methods

				/// <summary>
				/// New templates start active (Aktiv 1) with the next free Ordinal, so they sort
				/// last; the lender is written straight to the field instead of going through the
				/// throwing getter.
				/// </summary>
				public TarifVorlage Create(Bausparkasse bsk)
				{
					TarifVorlage tv = null;

					tv = ObjectFactory.CreateObject(typeof (TarifVorlage)) as TarifVorlage;
					tv.bsk = bsk;
					tv.Aktiv = 1;
					tv.Ordinal = NextOrdinal;

					Add(tv);
					return tv;
				}

				public new void Add(TarifVorlage tv)
				{
					base.Add(tv);
				}

				public void Remove(TarifVorlage tv)
				{
					base.Remove(tv);
				}

				#endregion

				/// <summary>
				/// Highest Ordinal plus one, or 1 when empty.
				/// </summary>
				private int NextOrdinal
				{
					get
					{
						int i = 0;

						foreach (TarifVorlage tv in this)
						{
							i = Math.Max(i, tv.Ordinal);
						}

						i++;

						return i;
					}
				}

				/// <summary>
				/// A new collection on every read, holding only templates with Aktiv 1, sorted by
				/// Ordinal and sharing this collection's ObjectFactory.
				/// </summary>
				public Collection Aktive
				{
					get
					{
						Collection aktive;
						aktive = new Collection();
						aktive.ObjectFactory = base.ObjectFactory;

						foreach (TarifVorlage tv in this)
						{
							if (tv.Aktiv == 1)
								aktive.Add(tv);
						}

						aktive.Sort();

						return aktive;
					}
				}
			}

			#endregion

			#region Nested type: TarifKondition

			/// <summary>
			/// One stretch of a template: Laufzeit months, each paying Faktor per thousand of the
			/// loan, ordered by Ordinal.
			/// </summary>
			public class TarifKondition : DomainObject, IComparable
			{
				private TarifVorlage tarifVorlage;
				private decimal faktor = new decimal(0.0);
				private int laufzeit;
				private int ordinal;

				#region IComparable Members

				/// <summary>
				/// Orders by Ordinal only; an argument that is not a TarifKondition becomes null
				/// and the comparison throws.
				/// </summary>
				public int CompareTo(object y)
				{
					TarifKondition tk = null;
					TarifKondition other = null;
					int ret = 0;

					tk = this;
					other = y as TarifKondition;

					if (tk.Ordinal < other.Ordinal)
						ret = -1;
					else if (tk.Ordinal > other.Ordinal)
						ret = 1;
					else
						ret = 0;

					return ret;
				}

				#endregion

				[CloneableAttribute]
				public int Ordinal
				{
					get { return ordinal; }
					set { ordinal = value; }
				}

				[CloneableAttribute]
				public decimal Faktor
				{
					get { return faktor; }
					set { faktor = value; }
				}

				[CloneableAttribute]
				public int Laufzeit
				{
					get { return laufzeit; }
					set { laufzeit = value; }
				}

				/// <summary>
				/// Throws NullReferenceException while unset; the collection's Add and Create set
				/// it.
				/// </summary>
				[CloneableAttribute]
				public TarifVorlage TarifVorlage
				{
					get
					{
						if (tarifVorlage == null)
						{
							throw new NullReferenceException("Tarifkondition.TarifVorlage nicht initialisiert!");
						}

						return tarifVorlage;
					}
					set { tarifVorlage = value; }
				}

				#region Collection

				public class Collection : DomainObjectCollection
				{
					private TarifVorlage tarifVorlage;
					private ArrayList list = new ArrayList();

					public Collection(TarifVorlage tv)
					{
						this.TarifVorlage = tv;
					}

					/// <summary>
					/// Highest Ordinal plus one, or 1 when empty.
					/// </summary>
					public int NextOrdinal
					{
						get
						{
							int i = 0;

							foreach (TarifKondition tk in this)
							{
								i = Math.Max(i, tk.Ordinal);
							}

							i++;

							return i;
						}
					}

					public TarifVorlage TarifVorlage
					{
						get
						{
							if (tarifVorlage == null)
							{
								throw new NullReferenceException("Tarifvorlage nicht initialisiert!");
							}

							return tarifVorlage;
						}
						set { tarifVorlage = value; }
					}

					/// <summary>
					/// Puts this collection's template onto the condition before adding it; reading
					/// TarifVorlage throws if the collection was built with null.
					/// </summary>
					public override void Add(DomainObject obj)
					{
						TarifKondition k = obj as TarifKondition;
						k.TarifVorlage = this.TarifVorlage;

						base.Add(k);
					}

					/// <summary>
					/// The new condition takes the template's Restlaufzeit, computed before the
					/// condition is added, so it covers the months that remain: Laufzeit 120 with
					/// 84 already assigned gives 36. With nothing left it gets 0 or a negative
					/// value.
					/// </summary>
					public TarifKondition Create(TarifVorlage tv)
					{
						TarifKondition k = null;

						k = base.ObjectFactory.CreateObject(typeof (TarifKondition)) as TarifKondition;
						k.TarifVorlage = tv;
						k.Laufzeit = tv.Restlaufzeit;
						k.Ordinal = NextOrdinal;

						Add(k);

						return k;
					}

					public void Remove(TarifKondition k)
					{
						base.Remove(k);
					}
				}

				#endregion
			}

			#endregion
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Returns the first active template, in Ordinal order, whose name matches exactly
		/// (case-sensitive) and whose Laufzeit equals the argument; if none is found it throws
		/// ArgumentException.
		/// </summary>
		public TarifVorlage GetTarifAktive(string tarifName, int laufzeit)
		{
			foreach (TarifVorlage tv in Tarife.Aktive)
			{
				if (tv.Name.Equals(tarifName) && tv.Laufzeit == laufzeit)
					return tv;
			}

			throw new ArgumentException(String.Format("Tarif {0} mit Laufzeit {1} wurde nicht gefunden", tarifName, laufzeit));
		}

		/// <summary>
		/// Distinct Laufzeit values of active templates with this name, listed in the Ordinal order
		/// of the templates rather than sorted by value.
		/// </summary>
		public List<int> GetLaufzeitenForTarifAktive(string tarifName)
		{
			List<int> liste = new List<int>();

			foreach (TarifVorlage tv in Tarife.Aktive)
			{
				if (tv.Name.Equals(tarifName) && !liste.Contains(tv.Laufzeit))
					liste.Add(tv.Laufzeit);
			}

			return liste;
		}

		/// <summary>
		/// Queried through TarifVorlageMapper on every call, not taken from the Tarife cache.
		/// </summary>
		public TarifVorlage.Collection GetAktiveTarifeForLaufzeit(int laufzeit)
		{
			TarifVorlage.Collection c = null;
			TarifVorlageMapper m = null;

			m = ObjectFactory.MapperRegistry[typeof (TarifVorlage)] as TarifVorlageMapper;
			c = m.GetTarifVorlagenByLaufzeit(this, laufzeit);

			return c;
		}

		/// <summary>
		/// Makes sure tv is in the result even when the query did not return it, then sorts by
		/// Ordinal.
		/// </summary>
		public TarifVorlage.Collection GetAktiveTarifeForLaufzeit(int laufzeit, TarifVorlage tv)
		{
			TarifVorlage.Collection c = null;
			c = GetAktiveTarifeForLaufzeit(laufzeit);
			if (c.IndexOf(tv) == -1)
			{
				c.Add(tv);
			}

			c.Sort();
			return c;
		}

		/// <summary>
		/// Loads the same cache as Laufzeiten, then inserts tv.Laufzeit if it is missing and sorts
		/// in ascending order; the insert stays in the cache, so later Laufzeiten reads include it.
		/// </summary>
		public List<int> GetLaufzeiten(TarifVorlage tv)
		{
			TarifVorlageMapper m = null;

			if (laufzeiten == null)
			{
				m = ObjectFactory.MapperRegistry[typeof (TarifVorlage)] as TarifVorlageMapper;
				laufzeiten = m.GetLaufzeitenForBausparkasse(this);
			}

			if (laufzeiten.IndexOf(tv.Laufzeit) == -1)
			{
				laufzeiten.Add(tv.Laufzeit);
				laufzeiten.Sort();
			}

			return laufzeiten;
		}
		
		#endregion

		#region Public Properties

		public int Ordinal
		{
			get { return ordinal; }
			set { ordinal = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string Kuerzel
		{
			get { return kuerzel; }
			set { kuerzel = value; }
		}

		public TarifVorlage.Collection Tarife
		{
			get
			{
				TarifVorlageMapper m = null;

				if (tarife == null)
				{
					m = ObjectFactory.MapperRegistry[typeof (TarifVorlage)] as TarifVorlageMapper;
					tarife = m.GetTarifVorlagen(this);
				}

				this.tarife.Sort();
				return tarife;
			}
		}

		public List<int> Laufzeiten
		{
			get
			{
				TarifVorlageMapper m = null;

				if (laufzeiten == null)
				{
					m = ObjectFactory.MapperRegistry[typeof (TarifVorlage)] as TarifVorlageMapper;
					laufzeiten = m.GetLaufzeitenForBausparkasse(this);
				}

				return laufzeiten;
			}
		}

		public Mandant Mandant
		{
			get { return mandant; }
			set { mandant = value; }
		}

		/// <summary>
		/// Fixed key that Bauspardarlehen.Collection.Create uses to open the default lender; a new
		/// Guid is parsed on each read.
		/// </summary>
		public static Guid Default
		{
			get { return new Guid("{9A7A4FFD-1D5C-495D-9EC9-94AF20D3CF84}"); }
		}

		/// <summary>
		/// First active template by Ordinal; each read rebuilds the Aktive collection.
		/// </summary>
		public TarifVorlage DefaultTarif
		{
			get
			{
				return this.Tarife.Aktive[0] as TarifVorlage;
			}
		}

		/// <summary>
		/// Builds a new Aktive collection only to count it.
		/// </summary>
		public bool HasActiveTarife
		{
			get { return this.Tarife.Aktive.Count > 0; }
		}

		/// <summary>
		/// Methode zum Exportieren der Bausparkassen-Tabellen
		/// </summary>
		public static void WriteToXml(Mandant m, string file)
		{
			BausparkasseMapper.WriteToXml(m, file);
		}

		/// <summary>
		/// Methode zum Importieren der Bausparkassen-Tabellen
		/// </summary>
		public static int ReadFromXml(Mandant m, string file)
		{
			return BausparkasseMapper.ReadFromXml(m, file);
		}

		/// <summary>
		/// Downloads the tables through the proxy from the application settings, reads them into a
		/// DataSet, hands that to the mapper and returns the mapper's result. Network and XML
		/// errors propagate as exceptions.
		/// </summary>
		public static int ReadFromUrlWithProxy(Mandant m, string url)
		{
			System.Data.DataSet ds = null;
			ds = new System.Data.DataSet();
			System.Xml.XmlTextReader xmlReader = null;
			System.Net.WebRequest wr = null;
			System.Net.IWebProxy proxy = null;

			proxy = Registry.Instance.Settings.GetProxy();

			wr = System.Net.WebRequest.Create(url);
			wr.Proxy = proxy;

			using (System.Net.WebResponse response = wr.GetResponse())
			using (System.IO.Stream stream = response.GetResponseStream())
			using (xmlReader = new System.Xml.XmlTextReader(stream))
			{
				// With no resolver, the reader fetches no external DTDs or entities referenced by
				// the downloaded XML.
				xmlReader.XmlResolver = null;

				// The DataSet reads its values under de-AT culture settings.
				ds.Locale = new System.Globalization.CultureInfo("de-AT");
				ds.ReadXml(xmlReader);
			}

			return BausparkasseMapper.ReadFromXml(m, ds);
		}

		#endregion
	}
}
