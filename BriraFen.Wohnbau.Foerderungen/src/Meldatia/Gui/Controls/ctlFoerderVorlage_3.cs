/*
 * Reuses ctlFoerderVorlage_1 with an empty constructor, and only its GuiDataMapping differs. That
 * mapping binds the tbKostenhaushaltsnahegeraete, tbHaushaltsnahegeraetePrProzent,
 * tbKostenbarrieerefreiheit, tbBarrierefreiheitPrProzent, tbEnergiezuschlag and tbFoerderhoehe
 * values to Wohnbau.Bll.FoerderVorlage.
 */
#region Using Directives

using BriraFen.Wohnbau.Foerderungen.Meldatia.Bll.Vorlagen;
using BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Interfaces;
using BriraFen.Wohnbau.Utility;
using BriraFen.Wohnbau.Utility.Windows;
using BriraFen.Wohnbau.Utility.Windows.Interfaces;

#endregion

#pragma warning disable 0105
using System.Windows.Forms;
#pragma warning restore 0105

namespace BriraFen.Wohnbau.Foerderungen.Meldatia.Gui.Controls
{
	[GuiDataMapping(typeof(Wohnbau.Bll.FoerderVorlage), 
						"tbKostenhaushaltsnahegeraete.Value;tbHaushaltsnahegeraetePrProzent.Value;tbKostenbarrieerefreiheit.Value;tbBarrierefreiheitPrProzent.Value;tbEnergiezuschlag.Value;tbFoerderhoehe.Value")]
	public class ctlFoerderVorlage_3 : ctlFoerderVorlage_1
	{
		public ctlFoerderVorlage_3()
		{
		}
    }
}
