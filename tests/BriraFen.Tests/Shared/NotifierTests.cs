using System.Collections.Generic;
using BriraFen.Wohnbau.Utility;
using Xunit;

namespace BriraFen.Tests.Shared
{
	// Notifier: the screens send under one name what the tree, the pane and the list views listen for
	// under another; both must be the same event, and unrelated events must stay apart.
	public class NotifierTests
	{
		[Fact]
		public void EventsReachTheListenersUnderTheNamesTheyHandle()
		{
			List<NotifyEventArgs> seen = new List<NotifyEventArgs>();
			NotifyEventHandler listener = delegate(object sender, NotifyEventArgs e) { seen.Add(e); };
			Notifier.NotifyEvent += listener;
			try
			{
				object szenario = new object();
				Notifier.Notify(this, new NotifyEventArgs(NotifyEventId.CreateSzenario, szenario));
				Assert.Equal(NotifyEventId.TreeAddSzenario, seen[0].Id);
				Assert.Same(szenario, seen[0].Tag);
			}
			finally
			{
				Notifier.NotifyEvent -= listener;
			}

			// sent by (ViewVorhaben, ViewSzenarien, WohnbauExplorer, ViewVorhabenListe) -> handled by (PaneLeft, list views, PaneContent)
			Assert.Equal(NotifyEventId.TreeAddBeratung, NotifyEventId.ShowBeratung);
			Assert.Equal(NotifyEventId.TreeMarkBeratung, NotifyEventId.SelectedBeratung);
			Assert.Equal(NotifyEventId.TreeRemoveBeratung, NotifyEventId.BeratungDeleted);
			Assert.Equal(NotifyEventId.TreeOpenSzenario, NotifyEventId.ShowSzenario);
			Assert.Equal(NotifyEventId.TreeRemoveSzenario, NotifyEventId.RemoveSzenario);
			Assert.Equal(NotifyEventId.Optionen, NotifyEventId.ConfigChanged);
			Assert.Equal(NotifyEventId.OptionenChanged, NotifyEventId.ConfigChanged);
			Assert.Equal(NotifyEventId.SettingsChanged, NotifyEventId.ConfigChanged);
			Assert.Equal(NotifyEventId.PaneCaption, NotifyEventId.UpdateNavigation);

			NotifyEventId[] distinct = { NotifyEventId.NewKunde, NotifyEventId.TreeAddBeratung, NotifyEventId.TreeMarkBeratung,
				NotifyEventId.TreeRemoveBeratung, NotifyEventId.TreeCloneBeratung, NotifyEventId.TreeCloneBeratungOpen,
				NotifyEventId.TreeAddSzenario, NotifyEventId.TreeOpenSzenario, NotifyEventId.TreeRemoveSzenario,
				NotifyEventId.Optionen, NotifyEventId.PaneCaption, NotifyEventId.TreeView_UpdateNode,
				NotifyEventId.TreeNodeTextChanged, NotifyEventId.VorhabenBezeichnung, NotifyEventId.SzenarioDataChanged };
			Assert.Equal(distinct.Length, new HashSet<NotifyEventId>(distinct).Count);
		}
	}
}
