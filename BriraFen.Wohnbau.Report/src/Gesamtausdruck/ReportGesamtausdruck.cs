/*
 * Builds the complete printout from a sequence of section items. Render loads the current
 * header/footer template with its macros filled in, applies the current style template, clears any
 * earlier items and adds the sections in a fixed order. base.Render then renders the added
 * sections. The boolean properties hold the print options, which section items read back through
 * Report, for example ProjektkostenDetail. Vorspann, KreditInfo, Nachspann and Szenarien decide
 * whether those sections are added, and all other sections are always added.
 */
using System;
using System.Collections;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Report.Common;

namespace BriraFen.Wohnbau.Report.Gesamtausdruck
{
	public class ReportGesamtausdruck : ReportAbstract
	{
		#region Felder
		private object tag;
		private bool vorspann;
		private bool nachspann;
		private bool einkommen;
		private bool hhbudget;
		private bool projektkosten;
		private bool eigenleistungen;
		private bool szenarien;
		private bool kreditInfo;
		private string description = "Gesamtausdruck";
		#endregion

		public ReportGesamtausdruck(Adam adam) : base ("Adam")
		{}
	
		/// <summary>
		/// Bezeichnung des Reports für die Darstellung im Dialog etc.
		/// </summary>
		public string Description
		{
			set
			{
				description = value;
			}
			get
			{
				return description;
			}
		}
	
		/// <summary>
		/// Unlike ProjektkostenData.Tag, this getter returns null without throwing.
		/// </summary>
		public override object Tag
		{
			get
			{
				return tag;
			}
			set
			{
				tag = value;
			}
		}

		public override bool Vorspann
		{
			get
			{
				return vorspann;
			}
			set
			{
				vorspann = value;
			}
		}
		public override bool Nachspann
		{
			get
			{
				return nachspann;
			}
			set
			{
				nachspann = value;
			}
		}
		public override bool EinkommenDetail
		{
			get
			{
				return einkommen;
			}
			set
			{
				einkommen = value;
			}
		}
		public override bool KreditInfo
		{
			get
			{
				return kreditInfo;
			}
			set
			{
				kreditInfo = value;
			}
		}
		public override bool HhBudgetDetail
		{
			get
			{
				return hhbudget;
			}
			set
			{
				hhbudget = value;
			}
		}

		/// <summary>
		/// Read by ProjektkostenData as its Detailled flag, which switches its footnotes and detail
		/// tables on or off together.
		/// </summary>
		public override bool ProjektkostenDetail
		{
			get
			{
				return projektkosten;
			}
			set
			{
				projektkosten = value;
			}
		}
		
		public override bool EigenleistungenDetail
		{
			get
			{
				return eigenleistungen;
			}
			set
			{
				eigenleistungen = value;
			}
		}

		public override bool Szenarien
		{
			get
			{
				return szenarien;
			}
			set
			{
				szenarien = value;
			}
		}

		#region overrides
		public override string ToString()
		{
			return this.Description;
		}

		public override void Render()
		{
			// Runs first because it loads the template into Doc. The style template is applied
			// afterwards.
			LoadHeaderFooter();
			Doc.ApplyStyle(Adam.Mandant.FormatvorlagenManager.Current);
			// Items are cleared before they are added, so calling Render again does not duplicate
			// the sections.
			RemoveAll();
			AddChilds(Tag);
			base.Render ();
		}

		#endregion

		private void LoadHeaderFooter()
		{
			string buffer = string.Empty;
			HeaderFooterTemplate template = null;

			try
			{
				// Each macro whose Id occurs in the template is replaced by its Value.
				// string.Replace changes every occurrence, so an Id that appears twice is filled
				// in twice. The result is loaded as RTF.
				ArrayList makros = GetAllMakros();
				template = Adam.Mandant.HeaderFooterManager.Current;
				buffer = template.Content;
				foreach(Makro mak in makros)
				{
					if(buffer.IndexOf(mak.Id) > -1)
					{
						buffer = buffer.Replace(mak.Id, mak.Value);
					}
				}
				Doc.Load(buffer, TXTextControl.StringStreamType.RichTextFormat);				
				Doc.Select(-1, 0);
			}
			catch(Exception exc)
			{
				// The original exception is kept as the inner exception.
				throw new WohnbauException("Gesamtausdruck.LoadHeaderFooter", exc);
			}
		}

		/// <summary>
		/// The order of the Add calls is the print order. Every item gets Adam as its Tag before it
		/// is added, which ProjektkostenData needs because its Tag getter throws while unset.
		/// </summary>
		private void AddChilds(object val)
		{
			UebersichtData uebersicht = null;
			VorspannData vorspann = null;
			ProjektkostenData projektkosten = null;
			EigenleistungData eigen = null;
			BarmittelData barmittel = null;
			ZuschuesseData zuschuesse = null;
			HhBudgetData hhBudget = null;
			KodexData kodex = null;
			VkiData vki = null;
			Uebersicht2Data uebersicht2 = null;
			FremdmittelData fremd = null;
			FinanzierungData finanz = null;
			MtlRatenData ratenu = null;
			MtlRatenData ratenr = null;
			NachspannData nachspann = null;
			KreditinformationData kredit = null;
			ReportSzenarien szenarien = null;
			
			#region Vorspann

			if(Vorspann)
			{
				vorspann = new VorspannData(this);
				vorspann.Tag = this.Adam;
				Add(vorspann);
			}

			#endregion

			#region Kunde Übersicht			
	
			uebersicht = new UebersichtData(this);
			uebersicht.Tag = this.Adam;		
			Add(uebersicht);
			uebersicht2 = new Uebersicht2Data(this);
			uebersicht2.Tag = this.Adam;		
			Add(uebersicht2);
			
			#endregion

			#region Projektkosten
			projektkosten = new ProjektkostenData(this);
			// False selects the detailed mode with footnotes and tables.
			projektkosten.IsUebersicht = false;
			projektkosten.Tag = this.Adam;
			Add(projektkosten);
			#endregion

			#region Barmittel
			barmittel = new BarmittelData(this);
			barmittel.Tag = this.Adam;
			Add(barmittel);
			#endregion
			
			#region Eigenleistungen
			eigen = new EigenleistungData(this);
			eigen.Tag = this.Adam;
			Add(eigen);
			#endregion

			#region Fremdmittel
			fremd = new FremdmittelData(this);
			fremd.Tag = this.Adam;
			fremd.IsUebersicht = false;
			Add(fremd);
			#endregion
			
			#region Finanzierung
			finanz = new FinanzierungData(this);
			finanz.Tag = this.Adam;
			Add(finanz);
			#endregion

			#region Raten
			ratenu = new MtlRatenData(this);
			ratenu.Tag = this.Adam;
			// Monthly rates are added twice: the detailed form here and, after Zuschüsse, the
			// summary form.
			ratenu.IsUebersicht = false;
			Add(ratenu);
			#endregion

			#region Zuschüsse

			zuschuesse = new ZuschuesseData(this);
			zuschuesse.Tag = this.Adam;
			Add(zuschuesse);

			#endregion

			#region Raten Übersicht
			ratenr = new MtlRatenData(this);
			ratenr.Tag = this.Adam;
			ratenr.IsUebersicht = true;
			Add(ratenr);
			#endregion

			#region HhBudget
			hhBudget = new HhBudgetData(this);
			hhBudget.Tag = this.Adam;
			hhBudget.IsUebersicht = false;
			Add(hhBudget);
			#endregion

			#region Kodex
			kodex = new KodexData(this);
			kodex.Tag = this.Adam;
			Add(kodex);
			#endregion
			
			#region VKI
			vki = new VkiData(this);
			vki.Tag = this.Adam;
			Add(vki);
			#endregion	

			#region KreditInfo
			if(KreditInfo)
			{
				kredit = new KreditinformationData(this);
				kredit.Tag = this.Adam;
				Add(kredit);
			}

			#endregion
			#region Nachspann
			if(Nachspann)
			{
				nachspann = new NachspannData(this);
				nachspann.Tag = this.Adam;
				Add(nachspann);
			}
			#endregion
			
			#region Szenarien

			if(Szenarien)
			{
				szenarien = new ReportSzenarien(this);
				szenarien.Tag = this.Adam;
				Add(szenarien);
			}

			#endregion

		}
	}
}
