/*
 * Estimates a renovation loan from a set of measures, each switched on by a flag stored as text in
 * the XML Context. GetDarlehen adds the fixed or list-selected amount of every chosen measure,
 * with amounts picked by CurrentGebaeudeTyp (0 for Wohnhaus, otherwise Wohnung), and subtracts an
 * Energieausweis cost. It then raises the sum by 5 % for two measures or 10 % for more.
 * GetFoerderhoehe adds the Öko bonus, caps and scales the total, and GetRate applies the first
 * condition of ZinsenUndRaten to it. Darlehen, Raten and GetZeitlinie turn these results into
 * printable items and a timeline.
 */
using System;
using System.Text;
using System.Collections;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using static BriraFen.Wohnbau.Bll.Zeitlinie;

using BriraFen.Wohnbau.Utility;

using BriraFen.Wohnbau.Foerderungen.Utility;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	public class FoerderVorlage_17 : FoerderVorlage, IPrintableDarlehen, IPrintableRaten, IZeitlinie
	{
		#region Fields

			/// <summary>
			/// Option lists built on first read by the matching list properties and kept for the
			/// life of the instance.
			/// </summary>
			private ArrayList					austauschZentralkessel	= null;
			private	ArrayList					daemmungAussenwand		= null;
			private ArrayList					daemmungFenster			= null;
			private ArrayList					gebaeudeTyp				= null;
			private	ArrayList					laufzeitList			= null;
			private ArrayList					personenaufzugtyp		= null;
			private ArrayList					einbauZentralheizungHaus	= null;
			private ArrayList					einbauZentralheizungWohnung	= null;
			/// <summary>
			/// Replaced by a new list on every read of ZinsenUndRaten.
			/// </summary>
			private Konditionen					zinsenUndRaten				= null;

		#endregion

		#region Tablenames / Column Names

			#region FoerderVorlage_17

				/// <summary>
				/// Cast with as, so the value is null unless FoerderStichtag is a
				/// FoerderStichtag_4. Context, ZinsenUndRaten, GetFoerderhoehe and
				/// GetOekoFoerderung all dereference it.
				/// </summary>
				public BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage.FoerderStichtag_4 Stichtag
				{
					get	{ return this.FoerderStichtag as BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Stichtage.FoerderStichtag_4; }
				}

				public override IXmlSlave Context
				{
					get
					{
						return base.Context;
					}

					// Hands the same XML source to the Stichtag's OekoVorlage, whose OekoPunkte
					// feed GetOekoFoerderung. It throws when Stichtag is null, so FoerderStichtag
					// must be set first.
					set
					{
						base.Context = value;
						Stichtag.OekoVorlage.Context = value;
					}
				}

				public bool AktivSolaranlage
				{
					get	{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "AktivSolaranlage", "false")); }
					set	{ Context.WriteString("FoerderVorlage_17", "AktivSolaranlage", value.ToString()); }
				}

				/// <summary>
				/// Annual annuity percentage for the supported terms of 5, 10 and 15 years; any
				/// other Laufzeit yields 0. It only feeds the label in ZinsenUndRaten.
				/// </summary>
				public decimal Annuitaet
				{
					get
					{
						decimal	retValue	= 0;

						switch (Laufzeit)
						{
							case 5	:	retValue	= 20.51m; break;
							case 10	:	retValue	= 10.51m; break;
							case 15	:	retValue	= 7.18m; break;
						}
						return retValue;
					}
				}

				/// <summary>
				/// Monthly factor for the same terms, equal to Annuitaet / 12, for example 10.51 /
				/// 12 = 0.8758333. It is the first argument of the condition built in
				/// ZinsenUndRaten; any other Laufzeit yields 0.
				/// </summary>
				public decimal AnnuitaetsFaktor
				{
					get
					{
						decimal	retValue	= 0;

						switch (Laufzeit)
						{
							case 5	:	retValue	= 1.7091667m; break;
							case 10	:	retValue	= 0.8758333m; break;
							case 15	:	retValue	= 0.5983333m; break;
						}

						return retValue;
					}
				}

				/// <summary>
				/// Count multiplied by the per-piece BetragDaemmungFenster in GetDarlehen.
				/// </summary>
				public int AnzahlFensterTueren
				{
					get	{ return Convert.ToInt32(Context.GetString("FoerderVorlage_17", "AnzahlFensterTueren", "0")); }
					set	{ Context.WriteString("FoerderVorlage_17", "AnzahlFensterTueren", value.ToString()); }
				}

				public bool AustauschHeizkessel
				{
					get	{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "AustauschHeizkessel", "false")); }
					set	{ Context.WriteString("FoerderVorlage_17", "AustauschHeizkessel", value.ToString()); }
				}

				/// <summary>
				/// Boiler replacement options. The stored index CurrentAustauschZentralkessel
				/// selects an entry, whose BetragWohnhaus or BetragWohnung is used according to
				/// building type; a Wohnung with a Stückholzkessel therefore gets 0.
				/// </summary>
				public ArrayList AustauschZentralKesselList
				{
					get
					{
						if (this.austauschZentralkessel == null)
						{
							this.austauschZentralkessel = new ArrayList();
							this.austauschZentralkessel.Add(new SelectionItem(0, "Ölbrennwertgerät, LEK-Wert < 28", 2500, 1200));
							this.austauschZentralkessel.Add(new SelectionItem(1, "Gas-Berennwertgerät, LEK-Wert < 28", 3500, 1800));
							this.austauschZentralkessel.Add(new SelectionItem(2, "Wärmepumpe", 3500, 1800));
							this.austauschZentralkessel.Add(new SelectionItem(3, "Stückholzkessel", 9000, 0));
							this.austauschZentralkessel.Add(new SelectionItem(4, "Biomasseheizung", 13500, 4500));
						}
						return this.austauschZentralkessel;
					}
				}

				public bool Badeinbau
				{
					get	{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "Badeinbau", "false")); }
					set	{ Context.WriteString("FoerderVorlage_17", "Badeinbau", value.ToString()); }
				}

				public bool Bauernhaus
				{
					get	{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "Bauernhaus", "false")); }
					set	{ Context.WriteString("FoerderVorlage_17", "Bauernhaus", value.ToString()); }
				}

				public bool BehindertengerechteAusstattung
				{
					get	{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "BehindertengerechteAusstattung", "false")); }
					set	{ Context.WriteString("FoerderVorlage_17", "BehindertengerechteAusstattung", value.ToString()); }
				}

				/// <summary>
				/// The fixed amounts follow one pattern: the first value applies when
				/// CurrentGebaeudeTyp is 0 and the second to any other type, here 9000 versus 3000.
				/// </summary>
				public decimal BetragAktivSolaranlage
				{
					get
					{
						if (this.CurrentGebaeudeTyp == 0) return 9000;
						else return 3000;
					}
				}

				/// <summary>
				/// An index outside the list makes the ArrayList indexer throw
				/// ArgumentOutOfRangeException.
				/// </summary>
				public decimal BetragAustauschHeizkessel
				{
					get
					{
						decimal		retValue	= 0;

						if (this.CurrentGebaeudeTyp == 0)
							retValue	= ((SelectionItem) this.AustauschZentralKesselList[this.CurrentAustauschZentralkessel]).BetragWohnhaus;
						else
							retValue	= ((SelectionItem) this.AustauschZentralKesselList[this.CurrentAustauschZentralkessel]).BetragWohnung;

						return retValue;
					}
				}

				public decimal BetragBadEinbau
				{
					get
					{
						if (this.CurrentGebaeudeTyp == 0) return 5000;
						else return 4000;
					}
				}

				public decimal BetragBehindertengerechteAusstattung
				{
					get	{ return 7500; }
				}

				public decimal BetragDachsanierung
				{
					get
					{
						if (this.CurrentGebaeudeTyp == 0) return 8000;
						else return 7300;
					}
				}

				public decimal BetragDaemmungAussenwand
				{
					get
					{
						decimal		retValue	= 0;

						if (this.CurrentGebaeudeTyp == 0)
							retValue	= ((SelectionItem) this.DaemmungAussenwandList[this.CurrentDaemmungAussenwand]).BetragWohnhaus;
						else
							retValue	= ((SelectionItem) this.DaemmungAussenwandList[this.CurrentDaemmungAussenwand]).BetragWohnung;

						return retValue;
					}
				}

				/// <summary>
				/// Amount per window or door, taken from the entry at CurrentDaemmungFenster;
				/// GetDarlehen multiplies it by AnzahlFensterTueren.
				/// </summary>
				public decimal BetragDaemmungFenster
				{
					get
					{
						decimal		retValue	= 0;

						if (this.CurrentGebaeudeTyp == 0)
							retValue	+= ((SelectionItem) this.DaemmungFensterList[this.CurrentDaemmungFenster]).BetragWohnhaus;
						else
							retValue	+= ((SelectionItem) this.DaemmungFensterList[this.CurrentDaemmungFenster]).BetragWohnung;

						return retValue;
					}
				}

				public decimal BetragEinbauZentralheizungMitFw
				{
					get
					{
						if (this.CurrentGebaeudeTyp == 0) return 12000;
						else return 7000;
					}
				}

				/// <summary>
				/// Uses the Haus list for a Wohnhaus and the Wohnung list otherwise, with the same
				/// index CurrentZentralHeizung. The Haus list has five entries and the Wohnung list
				/// four, so index 4 is valid only for a Wohnhaus.
				/// </summary>
				public decimal BetragEinbauZentralheizungOhneFw
				{
					get
					{
						decimal		retValue	= 0;

						if (this.CurrentGebaeudeTyp == 0)
							retValue	= ((SelectionItem) this.EinbauZentralHeizungHausList[this.CurrentZentralHeizung]).BetragWohnhaus;
						else
							retValue	= ((SelectionItem) this.EinbauZentralHeizungWohnungList[this.CurrentZentralHeizung]).BetragWohnung;

						return retValue;
					}
				}

				public decimal BetragEntfernungHeizungKessel
				{
					get
					{
						if (this.CurrentGebaeudeTyp == 0) return 7500;
						else return 2500;
					}
				}

				public decimal BetragEtagenheizung
				{
					get
					{
						if (this.CurrentGebaeudeTyp == 0) return 0;
						else return 3600;
					}
				}

				public decimal BetragSonstiges
				{
					get	{ return 7000; }
				}

				public decimal BetragWaermepumpe
				{
					get	 {	return 2500;	}
				}

				/// <summary>
				/// The Current* integer properties for the option lists store list indices and are
				/// parsed from text on each access.
				/// </summary>
				public int CurrentAustauschZentralkessel
				{
					get	{ return Convert.ToInt32(Context.GetString("FoerderVorlage_17", "CurrentAustauschZentralkessel", "0")); }
					set	{ Context.WriteString("FoerderVorlage_17", "CurrentAustauschZentralkessel", value.ToString()); }
				}

				public int CurrentDaemmungAussenwand
				{
					get	{ return Convert.ToInt32(Context.GetString("FoerderVorlage_17", "CurrentDaemmungAussenwand", "0")); }
					set	{ Context.WriteString("FoerderVorlage_17", "CurrentDaemmungAussenwand", value.ToString()); }
				}

				public int CurrentDaemmungFenster
				{
					get	{ return Convert.ToInt32(Context.GetString("FoerderVorlage_17", "CurrentDaemmungFenster", "0")); }
					set	{ Context.WriteString("FoerderVorlage_17", "CurrentDaemmungFenster", value.ToString()); }
				}

				/// <summary>
				/// A value of 0 selects the Wohnhaus amounts in every Betrag property and in the
				/// limits; any other value selects the Wohnung amounts. The values match those
				/// offered by GebaeudeTyp.
				/// </summary>
				public int CurrentGebaeudeTyp
				{
					get	{ return Convert.ToInt32(Context.GetString("FoerderVorlage_17", "CurrentGebaeudeTyp", "0")); }
					set	{ Context.WriteString("FoerderVorlage_17", "CurrentGebaeudeTyp", value.ToString()); }
				}

				/// <summary>
				/// Stores an amount rather than an index, namely one of the Personenaufzugtyp
				/// values (50000 or 20000). ZuschussPersonenaufzug adds it directly.
				/// </summary>
				public decimal CurrentPersonenaufzugtyp
				{
					get	{ return Convert.ToDecimal(Context.GetString("FoerderVorlage_17", "CurrentPersonenaufzugtyp", "50000,0")); }
					set	{ Context.WriteString("FoerderVorlage_17", "CurrentPersonenaufzugtyp", value.ToString()); }
				}

				public int CurrentZentralHeizung
				{
					get	{ return Convert.ToInt32(Context.GetString("FoerderVorlage_17", "CurrentZentralHeizung", "0")); }
					set	{ Context.WriteString("FoerderVorlage_17", "CurrentZentralHeizung", value.ToString()); }
				}

				public bool Dachsanierung
				{
					get	{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_10", "Dachsanierung", "false")); }
					set	{ Context.WriteString("FoerderVorlage_10", "Dachsanierung", value.ToString()); }
				}

				public bool DaemmungAussenwand
				{
					get	{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "DaemmungAussenwand", "false")); }
					set	{ Context.WriteString("FoerderVorlage_17", "DaemmungAussenwand", value.ToString()); }
				}

				/// <summary>
				/// Exterior wall insulation options, selected by CurrentDaemmungAussenwand.
				/// </summary>
				public ArrayList DaemmungAussenwandList
				{
					get
					{
						if (this.daemmungAussenwand == null)
						{
							this.daemmungAussenwand = new ArrayList();
							this.daemmungAussenwand.Add(new SelectionItem(0, "U-Wert: 0,2", 4000, 1500));
							this.daemmungAussenwand.Add(new SelectionItem(1, "U-Wert: 0,35", 14000, 6000));
							this.daemmungAussenwand.Add(new SelectionItem(2, "U-Wert: 0,4", 3000, 700));
						}
						return this.daemmungAussenwand;
					}
				}

				public bool DaemmungFenster
				{
					get	{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "DaemmungFenster", "false")); }
					set	{ Context.WriteString("FoerderVorlage_17", "DaemmungFenster", value.ToString()); }
				}

				/// <summary>
				/// Window options selected by CurrentDaemmungFenster; both amount columns are
				/// equal, so the building type does not change the per-piece amount.
				/// </summary>
				public ArrayList DaemmungFensterList
				{
					get
					{
						if (this.daemmungFenster == null)
						{
							this.daemmungFenster = new ArrayList();
							this.daemmungFenster.Add(new SelectionItem(0, "U-Wert < 1,5 - 1,1 je Stück", 500, 500));
							this.daemmungFenster.Add(new SelectionItem(1, "U-Wert < 1,1 - 0,8 je Stück", 600, 600));
							this.daemmungFenster.Add(new SelectionItem(2, "U-Wert < 0,8 je Stück", 700, 700));
						}
						return this.daemmungFenster;
					}
				}

				public bool EinbauEtagenheizung
				{
					get	{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "EinbauEtagenheizung", "false")); }
					set	{ Context.WriteString("FoerderVorlage_17", "EinbauEtagenheizung", value.ToString()); }
				}

				public bool EinbauWaermepumpe
				{
					get	{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "Waermepumpe", "false")); }
					set	{ Context.WriteString("FoerderVorlage_17", "Waermepumpe", value.ToString()); }
				}

				/// <summary>
				/// Only the Wohnhaus amounts are filled in; Wohnung amounts come from
				/// EinbauZentralHeizungWohnungList.
				/// </summary>
				public ArrayList EinbauZentralHeizungHausList
				{
					get
					{
						if (this.einbauZentralheizungHaus == null)
						{
							this.einbauZentralheizungHaus = new ArrayList();
							this.einbauZentralheizungHaus.Add(new SelectionItem(0, "Ölbrennwertgerät, LEK < 28", 6500, 0));
							this.einbauZentralheizungHaus.Add(new SelectionItem(1, "Gasbrennwertgerät, LEK < 28", 8000, 0));
							this.einbauZentralheizungHaus.Add(new SelectionItem(2, "Wärmepumpe", 8000, 0));
							this.einbauZentralheizungHaus.Add(new SelectionItem(3, "Stückholzkessel mit Pufferspeicher", 13000, 0));
							this.einbauZentralheizungHaus.Add(new SelectionItem(4, "Biomasse", 16000, 0));
						}
						return this.einbauZentralheizungHaus;
					}
				}

				public bool EinbauZentralHeizungMitFw
				{
					get	{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "EinbauZentralheizungMitFw", "false")); }
					set	{ Context.WriteString("FoerderVorlage_17", "EinbauZentralheizungMitFw", value.ToString()); }
				}

				public bool EinbauZentralHeizungOhneFw
				{
					get	{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "EinbauZentralheizungOhneFw", "false")); }
					set	{ Context.WriteString("FoerderVorlage_17", "EinbauZentralheizungOhneFw", value.ToString()); }
				}

				public ArrayList EinbauZentralHeizungWohnungList
				{
					get
					{
						if (this.einbauZentralheizungWohnung == null)
						{
							this.einbauZentralheizungWohnung = new ArrayList();
							this.einbauZentralheizungWohnung.Add(new SelectionItem(0, "Ölbrennwertgerät, LEK < 28", 0, 4700));
							this.einbauZentralheizungWohnung.Add(new SelectionItem(1, "Gasbrennwertgerät, LEK < 28", 0, 5300));
							this.einbauZentralheizungWohnung.Add(new SelectionItem(2, "Wärmepumpe", 0, 5300));
							this.einbauZentralheizungWohnung.Add(new SelectionItem(3, "Biomasseheizung", 0, 7000));
						}
						return this.einbauZentralheizungWohnung;
					}
				}

				public bool Energieausweis
				{
					get	{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "Energieausweis", "false")); }
					set	{ Context.WriteString("FoerderVorlage_17", "Energieausweis", value.ToString()); }
				}

				public bool EntfernungHeizkessel
				{
					get	{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "EntfernungHeizkessel", "false")); }
					set	{ Context.WriteString("FoerderVorlage_17", "EntfernungHeizkessel", value.ToString()); }
				}

				public override FoerderStichtag FoerderStichtag
				{
					get	{ return base.FoerderStichtag; }
					set	{ base.FoerderStichtag = value; }
				}

				/// <summary>
				/// Choices for CurrentGebaeudeTyp; the numbers are the values stored.
				/// </summary>
				public ArrayList GebaeudeTyp
				{
					get	
					{ 
						if (this.gebaeudeTyp == null)
						{
							this.gebaeudeTyp = new ArrayList();
							this.gebaeudeTyp.Add(new TextValuePair("Wohnhaus", 0));
							this.gebaeudeTyp.Add(new TextValuePair("Wohnung", 1));
						}
						return this.gebaeudeTyp; 
					}
				}
				
				/// <summary>
				/// Subtracted in GetDarlehen when Energieausweis is set: 300 for a Wohnhaus and 50
				/// otherwise.
				/// </summary>
				public decimal KostenEnergieausweis
				{
					get
					{
						decimal retValue	= 0;

						if (this.CurrentGebaeudeTyp == 0) 
							retValue	= 300;
						else 
							retValue	= 50;
						return retValue;
					
					}
				}

				/// <summary>
				/// Term in years, default 5; only 5, 10 and 15 have annuity values.
				/// </summary>
				public int Laufzeit
				{
					get	{ return Convert.ToInt32(Context.GetString("FoerderVorlage_17", "Laufzeit", "5")); }
					set	{ Context.WriteString("FoerderVorlage_17", "Laufzeit", value.ToString()); }
				}

				/// <summary>
				/// Choices for Laufzeit, matching the cases of the annuity switches.
				/// </summary>
				public ArrayList	LaufzeitList
				{
					get
					{
						if( this.laufzeitList == null )
						{

							this.laufzeitList = new ArrayList();
							this.laufzeitList.Add( new TextValuePair( "5 Jahre", 5 ) );
							this.laufzeitList.Add( new TextValuePair( "10 Jahre", 10 ) );
							this.laufzeitList.Add( new TextValuePair( "15 Jahre", 15 ) );
						}
						return this.laufzeitList;
					}
				}

				/// <summary>
				/// Limit checked in GetDarlehen. Exceeding it records a broken rule but does not
				/// cut the amount.
				/// </summary>
				public decimal MaxDarlehen
				{
					get
					{
						if (this.CurrentGebaeudeTyp == 0) return 36400;
						else return 21800;
					}
				}

				/// <summary>
				/// Cap applied in GetFoerderhoehe: 100000 for a Wohnhaus and 50000 otherwise,
				/// raised by 7500 for BehindertengerechteAusstattung and by ZuschussPersonenaufzug
				/// when Personenaufzug is set. For example, a Wohnhaus with a 50000 lift over 5
				/// floors gets 100000 + 50000 + 12000 = 162000.
				/// </summary>
				public decimal MaxSanierungskosten
				{
					get
					{
						decimal	retValue	= 0;

						if (this.CurrentGebaeudeTyp == 0)
							retValue	= 100000;
						else
							retValue	= 50000;

						if (this.BehindertengerechteAusstattung) retValue	+= BetragBehindertengerechteAusstattung;
						if (this.Personenaufzug) retValue	+= ZuschussPersonenaufzug;
						
						return retValue;
					}
				}

				public bool		Personenaufzug
				{
					get	{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "Personenaufzug", "false")); }
					set	{ Context.WriteString("FoerderVorlage_17", "Personenaufzug", value.ToString()); }
				}

				/// <summary>
				/// Lift options whose values are the amounts stored in CurrentPersonenaufzugtyp.
				/// </summary>
				public ArrayList Personenaufzugtyp
				{
					get
					{
						if (this.personenaufzugtyp == null)
						{
							this.personenaufzugtyp = new ArrayList();
							this.personenaufzugtyp.Add(new TextValuePair("nachträglich errichten", 50000.0m));
							this.personenaufzugtyp.Add(new TextValuePair("Umbau", 20000.0m));
						}
						return this.personenaufzugtyp;
					}
				}

				/// <summary>
				/// Annuitaet expressed as a fraction, so 20.51 becomes 0.2051.
				/// </summary>
				public decimal ProzentAnnuität
				{
					get
					{
						decimal retValue	= 0;

						switch (this.Laufzeit)
						{
							case 5	:	retValue	= 0.2051m; break;
							case 10	:	retValue	= 0.1051m; break;
							case 15	:	retValue	= 0.0718m; break;
						}
						return retValue;
					}
				}

				public decimal Rate
				{
					get	{ return Convert.ToDecimal(Context.GetString("FoerderVorlage_17", "Rate", "0")); }
					set	{ Context.WriteString("FoerderVorlage_17", "Rate", value.ToString()); }
				}

				public decimal Zinssatz
				{
					get	{ return Convert.ToDecimal(Context.GetString("FoerderVorlage_17", "Zinssatz", "2")); }
					set	{ Context.WriteString("FoerderVorlage_17", "Zinssatz", value.ToString()); }
				}

				/// <summary>
				/// Lift amount plus floor supplement; for example, a 20000 rebuild in a 4-floor
				/// Wohnung gives 20000 + 2000 = 22000.
				/// </summary>
				public decimal ZuschussPersonenaufzug
				{
					get
					{
						decimal	retValue	= 0;

						retValue	= CurrentPersonenaufzugtyp + ZuschussStockwerke;
						return retValue;
					}
				}

				public decimal ZuschussProStockwerk
				{
					get
					{
						decimal	retValue	= 0;

						if(this.CurrentGebaeudeTyp == 0)
							retValue	= 6000;
						else
							retValue	= 2000;

						return retValue;
					}
				}

				/// <summary>
				/// Only floors above the third count, so 5 floors in a Wohnhaus give (5 - 3) × 6000
				/// = 12000, and 3 or fewer give 0.
				/// </summary>
				public decimal ZuschussStockwerke
				{
					get
					{
						decimal	retValue	= 0;

						if(this.Stockwerke > 3)
							retValue	= (this.ZuschussProStockwerk * (this.Stockwerke - 3));
						return retValue;
					}
				}

				public int Stockwerke
				{
					get	{ return Convert.ToInt32(Context.GetString("FoerderVorlage_17","Stockwerke", "0" )); }
					set	{ Context.WriteString("FoerderVorlage_17","Stockwerke", value.ToString() ); }
				}
				
				public bool		SonstigeMassnahmen
				{
					get	{ return Convert.ToBoolean(Context.GetString("FoerderVorlage_17", "SonstigeMassnahmen", "false")); }
					set	{ Context.WriteString("FoerderVorlage_17", "SonstigeMassnahmen", value.ToString()); }
				}


				public override Type ViewerType
				{
					get	{ return typeof(BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls.ctlFoerderVorlage_17); }
				}
			#endregion

			/// <summary>
			/// Prints the Foerderhoehe, that is, the loan with Öko bonus, cap and area scaling
			/// applied, or an empty array when it is not positive.
			/// </summary>
			public IPrintableItem[] Darlehen
			{
				get
				{
					decimal			foerderHoehe	= 0;
					IPrintableItem[]	retValue		= null;
					PrintableItem	item			= null;

					foerderHoehe	= GetFoerderhoehe();

					if (foerderHoehe > 0)
					{
						retValue	= new IPrintableItem[1];
						item		= new PrintableItem(Bezeichnung, String.Empty, foerderHoehe);
						retValue[0]	= item;
					}
					else
					{
						retValue	= new IPrintableItem[0];
					}

					return retValue;
				}
			}

			/// <summary>
			/// Prints the monthly rate with term and interest rate (three decimals) when it is
			/// positive; otherwise it returns an empty array.
			/// </summary>
			public IPrintableItem[] Raten
			{
				get
				{
					decimal			rate		= 0;
					IPrintableItem[]	retValue	= null;
					PrintableItem	item		= null;
					StringBuilder	description	= null;

					rate		= GetRate();

					if (rate > 0)
					{
						description	= new StringBuilder();

						description.Append(String.Format("{0} Jahre Laufzeit, {1} % Zinssatz\n", this.Laufzeit.ToString(), BriraFen.Wohnbau.Bll.Format.Betrag(this.Zinssatz, 3)));

						item		= new PrintableItem(Bezeichnung, description.ToString(), rate);
						retValue	= new IPrintableItem[1];
						retValue[0]	= item;
					}
					else
					{
						retValue	= new IPrintableItem[0];
					}

					return retValue;
				}
			}

			/// <summary>
			/// Builds a single condition from the month of the Fertigstellungsdatum to Laufzeit *
			/// 12 - 1 months later, so 5 years cover 60 months inclusive. The label's Zinsen is
			/// Annuitaet minus Zinssatz, for example 20.51 - 2 = 18.51.
			/// </summary>
			public Konditionen ZinsenUndRaten
			{
				get
				{
					decimal		zinsen		= 0;
					string		bezeichnung	= String.Empty;
					Monat		von			= null;
					Monat		bis			= null;	

					von					= new Monat(this.Stichtag.Beratung.Fertigstellungsdatum);
					this.zinsenUndRaten	= new Konditionen();

					bis					= von.AddMonths((this.Laufzeit * 12) - 1);
					zinsen				= this.Annuitaet - this.Zinssatz;
					bezeichnung			= "monatliche Rate " + this.Zinssatz + "%, Zinsen " + zinsen + "%";

					this.zinsenUndRaten.Add(new DarlehenZuschussKondition(this.AnnuitaetsFaktor, von, bis, bezeichnung));

					return this.zinsenUndRaten;
				}
			}

		#endregion

			/// <summary>
			/// Counts the switched-on measures for the bonus tier in GetDarlehen. Energieausweis
			/// and Personenaufzug are not counted, so they never move the tier.
			/// </summary>
			private int GetAnzahlSanierungsmassnahmen()
			{
				int retValue = 0;

				if(this.AktivSolaranlage) retValue++;
				if(this.AustauschHeizkessel) retValue++;
				if(this.Badeinbau) retValue++;
				if(this.BehindertengerechteAusstattung) retValue++;
				if(this.Dachsanierung) retValue++;
				if(this.DaemmungAussenwand) retValue++;
				if(this.DaemmungFenster) retValue++;
				if(this.EinbauEtagenheizung) retValue++;
				if(this.EinbauWaermepumpe) retValue++;
				if(this.EinbauZentralHeizungMitFw) retValue++;
				if(this.EinbauZentralHeizungOhneFw) retValue++;
				if(this.EntfernungHeizkessel) retValue++;
				if(this.SonstigeMassnahmen) retValue++;

				return retValue;
			}
		#region MehrfachSanierung
			/// <summary>
			/// Sums the amounts of all chosen measures, then adds the bonus. For a Wohnhaus with
			/// AktivSolaranlage and Badeinbau, 9000 + 5000 = 14000, and two measures add 5 % to
			/// reach 14700. GetFoerderhoehe calls this twice, directly and through
			/// GetOekoFoerderung, so the rule check below runs each time.
			/// </summary>
			public decimal GetDarlehen()
			{
				decimal	retValue	= 0;
				decimal	addend		= 0;
				decimal	prozent		= 0;
				int		anzSanier	= 0;
				
				if(AktivSolaranlage)										retValue	+= BetragAktivSolaranlage;
				if(AustauschHeizkessel)										retValue	+= BetragAustauschHeizkessel;
				if(Badeinbau)												retValue	+= BetragBadEinbau;
				if(BehindertengerechteAusstattung)							retValue	+= BetragBehindertengerechteAusstattung;
				if(Dachsanierung)											retValue	+= BetragDachsanierung;
				if(DaemmungAussenwand)										retValue	+= BetragDaemmungAussenwand;
				// The window total is the per-piece amount times the count; 10 pieces at 600 give
				// 6000.
				if(DaemmungFenster)											retValue	+= (BetragDaemmungFenster * this.AnzahlFensterTueren);
				if(EinbauEtagenheizung)										retValue	+= BetragEtagenheizung;
				if(EinbauWaermepumpe)										retValue	+= BetragWaermepumpe;
				if(EinbauZentralHeizungMitFw)								retValue	+= BetragEinbauZentralheizungMitFw;
				if(EinbauZentralHeizungOhneFw)								retValue	+= BetragEinbauZentralheizungOhneFw;
				// The Energieausweis cost lowers the sum before the bonus, so the bonus is taken
				// on the reduced amount.
				if(Energieausweis)											retValue	-= KostenEnergieausweis;
				if(EntfernungHeizkessel)									retValue	+= BetragEntfernungHeizungKessel;
				if(Personenaufzug)											retValue	+= ZuschussPersonenaufzug;
				if(SonstigeMassnahmen)										retValue	+= BetragSonstiges;
				anzSanier	= this.GetAnzahlSanierungsmassnahmen();

				// One measure or none gets no bonus, and three or more get 10 %.
				if(anzSanier == 2) 
				{
					prozent	= 5m;
					addend	= retValue * (prozent/100);
					retValue	+= addend;
				}
				else if(anzSanier > 2) 
				{
					prozent	= 10;
					addend	= retValue * (prozent/100);
					retValue	+= addend;
				}
				
				// Reports DarlehenZuHoch with the formatted limit when the total exceeds
				// MaxDarlehen, except with BehindertengerechteAusstattung; the total is returned
				// unchanged either way.
				BrokenRules.Assert("DarlehenZuHoch",
					String.Format("Das Darlehen darf {0} nicht überschreiten", BriraFen.Wohnbau.Bll.Format.Betrag(this.MaxDarlehen, 2)),
					retValue > MaxDarlehen
					&& !this.BehindertengerechteAusstattung);

				return retValue;
			}
		#endregion MehrfachSanierungm

			/// <summary>
			/// Loan plus Öko bonus, capped at MaxSanierungskosten, then scaled down when the
			/// Nutzflaeche exceeds 150 and the building is not a Bauernhaus.
			/// </summary>
			public decimal GetFoerderhoehe()
			{
				decimal retValue = 0;
					
				retValue = GetDarlehen() + GetOekoFoerderung();
				
				if (retValue > MaxSanierungskosten)
				{
					retValue	= MaxSanierungskosten;
				}

				// Only 150 units of area are funded: 16170 at a Nutzflaeche of 200 gives 16170 /
				// 200 × 150 = 12127.5. The cap is applied first, so the scaled result can fall
				// below it.
				if (this.Stichtag.Nutzflaeche > 150 && !this.Bauernhaus)
				{
					retValue = retValue / this.Stichtag.Nutzflaeche * 150;
				}
				

				return retValue;
			}
			
			/// <summary>
			/// Each OekoPunkt adds 2 % of GetDarlehen; 5 points on 14700 give 10 %, or 1470.
			/// </summary>
			public decimal GetOekoFoerderung()
			{
				decimal prozent		= 0;
				decimal foerderung	= 0;

				prozent		= Stichtag.OekoVorlage.OekoPunkte * 2;
				foerderung	= GetDarlehen() * prozent / 100;

				return foerderung;	
			}

			/// <summary>
			/// Uses only the first condition of ZinsenUndRaten and then stops. Its Prozentsatz
			/// applied to the Foerderhoehe gives the monthly rate, so 1.7091667 on 12127.5 gives
			/// about 207.28; with no condition the result is 0.
			/// </summary>
			public decimal GetRate()
			{
				decimal retValue	= 0;

				foreach (DarlehenZuschussKondition kondition in this.ZinsenUndRaten)
				{
					retValue	= kondition.Prozentsatz * this.GetFoerderhoehe() / 100;
					break;
				}
				return retValue;
			}

			/// <summary>
			/// Adds each condition as a parameter with the negated amount; a nonzero Prozentsatz is
			/// applied to the Foerderhoehe, and otherwise Betrag is taken.
			/// </summary>
			public Zeitlinie GetZeitlinie()
			{
				decimal		zf			= 0;
				Zeitlinie	zeitlinie	= null;

				zeitlinie	= new Zeitlinie(this.Bezeichnung);

				foreach (DarlehenZuschussKondition	kondition in this.ZinsenUndRaten)
				{
					if (kondition.Prozentsatz != 0)
					{
						zf	= kondition.Prozentsatz * this.GetFoerderhoehe() / 100;
					}
					else
					{
						zf	= kondition.Betrag;
					}

					// Decimal holds no value between -1e-28 and 0, so this test admits zero and
					// every positive amount and drops negative ones.
					if (zf > 0 || zf > -0.0000000000000000000000000001m)
					{
						zeitlinie.AddParameter(new Zeitlinie.Parameter(kondition.Bezeichnung, kondition.Von, kondition.Bis, -zf));
					}
				}

				return zeitlinie;
			}

		/// <summary>
		/// Entry of the measure option lists, holding an index, a label and one amount for each
		/// building type.
		/// </summary>
		public class	SelectionItem
		{
			private int		id				= 0;
			private decimal	betragWohnung	= 0;
			private decimal betragWohnhaus	= 0;
			
			private string	bezeichnung		= String.Empty;
		
			/// <summary>
			/// The Wohnhaus amount comes before the Wohnung amount in the argument order.
			/// </summary>
			public SelectionItem(int id, string bezeichnung, decimal betragWohnhaus, decimal betragWohnung)
			{
				this.id				= id;
				this.bezeichnung	= bezeichnung;
				this.betragWohnhaus	= betragWohnhaus;
				this.betragWohnung	= betragWohnung;
			}
			
			public int			Id				{ get { return this.id;}				}
			public string		Bezeichnung		{ get { return this.bezeichnung; }		}
			public decimal		BetragWohnung	{ get { return this.betragWohnung; }	}
			public decimal		BetragWohnhaus	{ get { return this.betragWohnhaus; }	}
		}
	}
}
