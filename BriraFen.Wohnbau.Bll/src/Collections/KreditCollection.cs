/*
 * Holds the Kredit objects of one Beratung, assigns that Beratung to every Kredit it creates or
 * adds, and derives totals and printable line lists from them. New loans must come from
 * Create(Type) with a concrete loan type, because the parameterless Create only throws.
 * KreditRaten gives one monthly amount per loan, taken according to whether it is a
 * KreditAnnuitaet, KreditEndfaellig or KreditKapitalraten. Projektkosten and SpesenProjektkosten
 * apply the same rule: they sum one-off fees and skip each KreditAnnuitaet whose Current id equals
 * Spesenberechnung.IdVarianteZwei.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Bll.Collections
{
	public class KreditCollection : BriraFen.Wohnbau.Core.Bll.DomainObjectCollection
	{
		private Beratung beratung;

		public KreditCollection(Beratung b)
		{
			beratung = b;
		}

		public override Core.Bll.DomainObject Create(Type type)
		{         
            Kredit kredit = base.Create(type) as Kredit; 
            // The Beratung getter throws when none is set, so creation fails in that case.
            kredit.Beratung = this.Beratung;

            return kredit;
		}

		public Kredit Create()
		{
			throw new NotImplementedException("Kredit kann nur mit einem entsprechenden Typ übergeben werden!");
		}


		internal void Remove()
		{
			foreach (Kredit kr in this)
			{
				kr.Remove();
			}
		}


		public override void Add(Core.Bll.DomainObject obj)
		{
			Kredit kredit = null;
			kredit = obj as Kredit;
			base.Add (kredit);
			kredit.Beratung = this.Beratung;
		}
		/// <summary>
		/// Stops at the first KreditAnnuitaet; an empty collection gives false.
		/// </summary>
		public bool HasAnnuitaetenKredit
		{
			get
			{
				bool isAnnWohn = false;
				foreach (Kredit kr in this)
				{
					KreditAnnuitaet kreditAnn = null;
					kreditAnn = kr as KreditAnnuitaet;
					if (kreditAnn != null)
					{
						isAnnWohn = true;
						break;
					}
				}
				return isAnnWohn;
			}
		}

		
		/// <summary>
		/// Stops at the first KreditEndfaellig; an empty collection gives false.
		/// </summary>
		public bool HasEndfaelligenKredit
		{
			get
			{
				bool isEndfWohn = false;
				foreach (Kredit kr in this)
				{
					KreditEndfaellig kreditEndf = null;
					kreditEndf = kr as KreditEndfaellig;
					if (kreditEndf != null)
					{
						isEndfWohn = true;
						break;
					}
				}
				return isEndfWohn;
			}
		}


		public IPrintableItem[] KreditRaten
		{
			get
			{  
				ArrayList al = new ArrayList();
				IPrintableItem[] array = new IPrintableItem[]{};
				IPrintableItem pr = null;
				PrintableItem item = null;
				
				KreditAnnuitaet krAnn = null;
				KreditEndfaellig krEndf = null;
				KreditKapitalraten krKapi = null;

				foreach (Kredit kr in this)
				{
					item = null;
					pr = kr;
					if (pr != null)
					{
						krAnn = kr as KreditAnnuitaet;
						if (krAnn != null)
						{
							// A KreditAnnuitaet without Raten contributes no line; otherwise its
							// first rate serves as the monthly amount.
							if (krAnn.Raten.Length >= 1)
							{
								item = new PrintableItem(pr.Title, pr.Description, krAnn.Raten[0].Betrag);							
							}   
						}
						// Only non-annuity loans reach this point. If a loan matched both
						// following types, the KreditKapitalraten amount would win because it is
						// assigned last.
						if (krAnn == null)
						{
							krEndf = kr as KreditEndfaellig;
							if (krEndf != null)
							{
								item = new PrintableItem(pr.Title, pr.Description, krEndf.MonatlicheBelastung);
							}
							krKapi = kr as KreditKapitalraten;
							if (krKapi != null)
							{
								item = new PrintableItem(pr.Title, pr.Description, krKapi.MonatlicheBelastung);
							}
						}

						// Loans of any other type leave item null and are left out.
						if (item != null)
						{
							al.Add(item);
						}
					}
				}
				// The result is an empty array, not null, when no loan produced a line.
				array = new IPrintableItem[al.Count];
				if (al.Count > 0)
				{
					array = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				return array;
			}
		}
		public Beratung Beratung
		{
			get
			{
				if(beratung == null)
				{
					throw new Exception("KreditCollection.Beratung ist nicht initialisiert!");
				}
				else
				{
					return beratung;
				}
				
			}
			set{beratung = value;}
		}


		public Kredit this [BriraFen.Wohnbau.Core.Bll.Key key]
		{
			get{return base[key] as Kredit;}
			set{base[key] = value;}
		}
	
		
		public Kredit this[int index]
		{
			get{return base[index] as Kredit;}
			set{base[index] = value;}
		}

		public decimal Value
		{
			get
			{
				decimal betrag = new decimal(0);
				foreach(Kredit kre in this)
				{
					// Sums Kreditbetrag over all loans; an empty collection gives 0.
					betrag += kre.Kreditbetrag;
				}
				return betrag;
			}
		}

		public decimal Projektkosten
		{
			get
			{
				decimal projektKosten = new decimal();
				foreach (Kredit kr in this)
				{
					if (kr is KreditAnnuitaet) 
					{
						Guid idVar = (kr as KreditAnnuitaet).Current.Id;
						// The ids are compared by their string form. Example: two loans with
						// one-off fees of 500 and 300, where the second is a KreditAnnuitaet on
						// variant two, give 500.
						if (idVar.ToString() == KreditAnnuitaet.Spesenberechnung.IdVarianteZwei.ToString())
						{
							continue;
						}
					}
					projektKosten += kr.SpesenEinmalig.Value;
				}
				return projektKosten;
			}
		}

		public IPrintableItem[] SpesenProjektkosten
		{
			get
			{
				IPrintableItem[] array = new IPrintableItem[]{};
				PrintableItem item = null;
				ArrayList al = new ArrayList();

				foreach (Kredit kr in this)
				{
					if (kr is KreditAnnuitaet) 
					{
						Guid idVar = (kr as KreditAnnuitaet).Current.Id;
						if (idVar.ToString() == KreditAnnuitaet.Spesenberechnung.IdVarianteZwei.ToString())
						{
							continue;
						}
					}
					// Only positive one-off fees get a line, while Projektkosten adds the fees
					// whatever their sign.
					if (kr.SpesenEinmalig.Value > 0) 
					{
						// The title is the loan's Bezeichnung with a fixed suffix, and the
						// description is left empty.
						item = new PrintableItem(kr.Bezeichnung+", einmalige Spesen",string.Empty , kr.SpesenEinmalig.Value);
						al.Add(item);
					}
				}

				array = new IPrintableItem[al.Count];
				if (al.Count > 0)
				{
					array = al.ToArray(typeof(IPrintableItem)) as IPrintableItem[];
				}
				return array;
			}
		}
	}
}
