/*
 * Abstract base whose subclasses supply OekoPunkte and OekoZuschlag, while it holds a Context and
 * FoerderStichtag that callers must set before reading, as both getters throw when unset.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen
{
	/// <summary>
	/// Summary description for OekoVorlage.
	/// </summary>
	public abstract class OekoVorlage
	{

        private IXmlSlave context;
        private FoerderStichtag foerderStichtag;

		public OekoVorlage()
		{
		}

		public abstract int OekoPunkte { get; }

        public IXmlSlave Context
        {
            get
            {
                // Reads throw NullReferenceException rather than return null; the setter accepts
                // null, which restores this failing state.
                if (this.context == null)
                {
                    throw new NullReferenceException("Context nicht initialisiert!");
                }

                return this.context;
            }
            set
            {
                this.context = value;
            }
        }

        public FoerderStichtag FoerderStichtag
        {
            get
            {
                // Same guard as Context: reading before a non-null value is assigned throws.
                if (this.foerderStichtag == null)
                {
                    throw new NullReferenceException("FoerderStichtag nicht initialisiert!");
                }
                return this.foerderStichtag;
            }
            set
            {
                this.foerderStichtag = value;
            }
        }

        public abstract decimal OekoZuschlag { get; }
	}
}
