/*
 * Relabels the Stichtag. Its Beratung and ViewerType repeat those of FoerderStichtag_6, so all
 * other behaviour is inherited.
 */
using System;
using BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Gui.Controls;
using BriraFen.Wohnbau.Bll;

namespace BriraFen.Wohnbau.Foerderungen.Oberoesterreich.Bll.Stichtage
{
	public class FoerderStichtag_7 : FoerderStichtag_6
	{

        public FoerderStichtag_7()
		{
            this.Bezeichnung = "Oberösterreich, ab 01.07.2010"; 
		}

		/// <summary>
        /// Gibt die Beratung zu diesem Stichtag zurück.
        /// </summary>
        public Beratung Beratung
        {
            // Hides the inherited Beratung with the same cast, which yields null when Context is
            // not a Beratung.
            get
            {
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
