/*
 * Totals the cost positions of a consultation (construction, renovation, other costs and purchase
 * price) and notifies subscribers on request. The constructor creates the four components, and no
 * code here replaces them. Beratung must be assigned afterwards: its setter passes it down to the
 * components, and Value adds the shares from Barmittel, SonstigeDZ, Kredite and
 * FoerderungenProjektkosten of that Beratung. Changes are not detected here, so callers call
 * SetChanged to notify subscribers.
 */
namespace BriraFen.Wohnbau.Bll
{
	using System;
	using System.Collections.Generic;

	using BriraFen.Wohnbau.Bll.Interfaces;
	using BriraFen.Wohnbau.Bll.Events;

	/// <summary>
	/// Klasse zur Erfassung der Projektkosten, die sich aus folgenden Positionen
	/// zusammensetzen: Baukosten, Sanierungskosten, sonstige Kosten und Kaufpreis.
	/// Die Klasse stellt auch einen Event zur Verfügung, der ausgelöst wird, wenn sich der
	/// Wert der Projektkosten ändert.
	/// </summary>
	public class Projektkosten
	{
		private Baukosten baukosten;
		private Sanierungskosten sanierungskosten;
		private SonstigeKosten sonstigeKosten;
		private Kaufpreis kaufpreis;
		private Beratung beratung;
		private ProjektkostenChangedEvent projektkosten_changed;

		#region Konstructor

		/// <summary>
		/// Konstructor.
		/// </summary>
		public Projektkosten()
		{

			this.kaufpreis = new Kaufpreis();
			this.baukosten = new Baukosten();
			this.sanierungskosten = new Sanierungskosten();
			this.sonstigeKosten = new SonstigeKosten();
		}

		#endregion

		/// <summary>
		/// Wird aufgerufen wenn sich die Werte geändert haben. 
		/// Dann wird ein Event an alle Delegates geschickt.
		/// </summary>
		public void SetChanged()
		{
			if(this.projektkosten_changed != null)
			{
				// Calls the handlers one at a time in registration order, each with this instance
				// as sender and fresh event args.
				foreach(Delegate d in this.projektkosten_changed.GetInvocationList())
				{
					d.DynamicInvoke(new object[] {this, new ProjektkostenChangedEventArgs(this)});
				}
			}
		}
		
		/// <summary>
		/// Hands b to each cost list's Clone; the purchase price takes part only through its
		/// Kaufnebenkosten.
		/// </summary>
		public void Clone(Beratung b)
		{
			this.Baukosten.Clone(b);
			this.Sanierungskosten.Clone(b);
			this.SonstigeKosten.Clone(b);
			this.Kaufpreis.Kaufnebenkosten.Clone(b);
		}
		
		public event ProjektkostenChangedEvent ProjektkostenChanged
		{
			add
			{
				// A handler equal to one already registered (same target and method) is skipped,
				// so subscribing twice still gives one call per SetChanged.
				bool already_added = false;
				if(this.projektkosten_changed != null)
				{								
					foreach(Delegate d in this.projektkosten_changed.GetInvocationList())
					{
						if(d == value)
						{
							already_added = true;
							break;
						}
					}
				}
				if(!already_added)
					this.projektkosten_changed += value;
			}
			remove
			{
				this.projektkosten_changed -= value;
			}
		}

		#region Properties

		public decimal Value
		{
			get 
			{
				decimal value = 0.0M;
				value =
					this.Baukosten.Value +
					this.Sanierungskosten.Value +
					this.SonstigeKosten.Value;

				value += this.Kaufpreis.Value;
				// Reading Value before Beratung is set throws through the Beratung getter.
				// Baukosten 200000, Kaufpreis 50000 and 10000 from Kredite give 260000.
				value += this.Beratung.Barmittel.Projektkosten;
				value += this.Beratung.SonstigeDZ.Projektkosten;
				value += this.Beratung.FoerderungenProjektkosten;
				value += this.Beratung.Kredite.Projektkosten;
				return value;
			}
		}

		public Baukosten Baukosten
		{
			get 
			{
				if(this.baukosten == null)
					throw new NullReferenceException("Projektkosten.Baukosten nicht initialisiert.");
				return this.baukosten;
			}
		}

		public Sanierungskosten Sanierungskosten
		{
			get 
			{
				if(this.sanierungskosten == null)
					throw new NullReferenceException("Projektkosten.Sanierungskosten nicht initialisiert.");
				return this.sanierungskosten;
			}
		}

		public SonstigeKosten SonstigeKosten
		{
			get 
			{
				if(this.sonstigeKosten == null)
					throw new NullReferenceException("Projektkosten.SonstigeKosten nicht initialisiert.");
				return this.sonstigeKosten;
			}
		}

		public Kaufpreis Kaufpreis
		{
			get 
			{
				if(this.kaufpreis == null)
					throw new NullReferenceException("Projektkosten.Kaufpreis nicht initialisiert");
				return this.kaufpreis;
			}
		}

		public Beratung Beratung
		{
			get 
			{
				if(this.beratung == null)
					throw new NullReferenceException("Projektkosten.Beratung nicht initialisiert.");
				return this.beratung;
			}
			set 
			{
				this.beratung = value;
				// Kaufpreis receives the Beratung only through its Kaufnebenkosten, the same path
				// Clone and Clear use.
				this.Baukosten.Beratung = this.beratung;
				this.Sanierungskosten.Beratung = this.beratung;
				this.SonstigeKosten.Beratung = this.beratung;
				this.Kaufpreis.Kaufnebenkosten.Beratung = this.beratung;
			}
		}

		#endregion

		/// <summary>
		/// Alle Projektkosten löschen
		/// </summary>
		public void Clear()
		{
			// Only the Kaufnebenkosten list of Kaufpreis is cleared, not the Kaufpreis itself.
			this.Sanierungskosten.List.Clear();
			this.Baukosten.List.Clear();
			this.SonstigeKosten.List.Clear();
			this.Kaufpreis.Kaufnebenkosten.List.Clear();
		}
	}
}
