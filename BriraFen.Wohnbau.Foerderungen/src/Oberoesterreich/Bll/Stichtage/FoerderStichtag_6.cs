/*
 * Adds typed access to the Context as a Beratung and switches the viewer to ctlFoerderStichtag_6.
 * The energy levels come from FoerderStichtag_5.
 */
using System;
using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage
{
	public class FoerderStichtag_6 : FoerderStichtag_5
	{

        public FoerderStichtag_6()
		{
            this.Bezeichnung = "Oberösterreich, ab 01.01.2010"; 
		}

        /// <summary>
        /// Gibt die Beratung zu diesem Stichtag zurück.
        /// </summary>
        public Beratung Beratung
        {
            get
            {
                // Yields null when Context is not a Beratung. It throws first, through the Context
                // getter, when Context was never set.
                return this.Context as Beratung;
            }
        }

        public override Type ViewerType
        {
            get
            {
                return typeof(ctlFoerderStichtag_6);
            }
        }
    }
}
