/*
 * Later Kärnten profile, labelled from 01.07.2006, that keeps all household, Context and
 * maintenance logic of FoerderStichtag_1 and only swaps in new floor-area and income tables and
 * its own maintenance control.
 */
using System;
using System.Windows.Forms;

using BriraFen.Wohnbau.Bll;
using BriraFen.Wohnbau.Bll.Interfaces;
using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Foerderungen.Belmetec.Bll.Stichtage
{
	public class FoerderStichtag_2 : FoerderStichtag_1
	{
		
		public FoerderStichtag_2()
		{
			Bezeichnung = "Kärnten, ab 01.07.2006";

			#region NutzflaechenCollection
			// The base constructor has already filled its table, so a fresh collection is
			// assigned; adding rows instead would leave the base rows beside these.
			NfCollection = new NutzflaecheCollection();
			NfCollection.Add(new NutzflaechenItem(1, 70, 30000));
			NfCollection.Add(new NutzflaechenItem(2, 70, 45000));
			NfCollection.Add(new NutzflaechenItem(3, 80, 49000));
			NfCollection.Add(new NutzflaechenItem(4, 95, 53000));
			NfCollection.Add(new NutzflaechenItem(5, 105, 57000));
			NfCollection.Add(new NutzflaechenItem(6, 115, 61000));
			NfCollection.Add(new NutzflaechenItem(7, 125, 65000));
			#endregion
			#region EinkommmenCollection
			// The income table is replaced the same way; each row's two amounts differ by 2500,
			// matching the constructor argument.
			EinkommenCollection = new EinkommenCollection(2500.0M);
			EinkommenCollection.Add(new EinkommenItem(1, 30000 , 32500));
			EinkommenCollection.Add(new EinkommenItem(2, 45000, 47500));
			EinkommenCollection.Add(new EinkommenItem(3, 49000, 51500));
			EinkommenCollection.Add(new EinkommenItem(4, 53000, 55500));
			#endregion
		}




		#region FoerderBll
        /// <summary>
        /// Only the maintenance viewer changes; ViewerType is still the base control.
        /// </summary>
        public override Type ViewerWartung {get {return typeof(BriraFen.Wohnbau.Foerderungen.Belmetec.Gui.Controls.WartungFoerderStichtag_2);}}
        #endregion

    }
}
