/*
 * Defines the event ids and an EventArgs that carries one of them to NotifyEventHandler
 * subscribers. A sender passes the id to the constructor or sets Id later. The parameterless
 * constructor leaves Id at its default, Empty (0).
 */
using System;

namespace BriraFen.Wohnbau.Utility
{
	public enum NotifyEventId
	{
		Empty				= 0, 
		ListViewStyle		= 1,
		ApplicationLabel	= 2,

		BeratungAdded		= 3,
		VorhabenAdded		= 4,
		KundeAdded			= 5,
		BeratungChanged		= 6,
		BeratungDeleted		= 7,
		BeratungClonedWithOpen = 8,
		BeratungClonedWithOutOpen = 9,

		SzenarioAdded		= 10,
		SzenarioOpened		= 11,
		SzenarioRemoved		= 12,

		// Namen, unter denen der Client sendet und empfängt; gleiche Werte = gleiches Ereignis
		Optionen			= ListViewStyle,
		/// <summary>
		/// Because of the shared numbers, Optionen, OptionenChanged, SettingsChanged and
		/// ConfigChanged all equal ListViewStyle (1). A switch cannot list two of them as separate
		/// cases, and ToString on 1 may return any of these names.
		/// </summary>
		OptionenChanged		= ListViewStyle,
		SettingsChanged		= ListViewStyle,
		ConfigChanged		= ListViewStyle,
		PaneCaption			= ApplicationLabel,
		UpdateNavigation	= ApplicationLabel,
		TreeAddBeratung		= BeratungAdded,
		ShowBeratung		= BeratungAdded,
		TreeRemoveBeratung	= BeratungDeleted,
		TreeCloneBeratungOpen = BeratungClonedWithOpen,
		TreeCloneBeratung	= BeratungClonedWithOutOpen,
		TreeAddSzenario		= SzenarioAdded,
		CreateSzenario		= SzenarioAdded,
		TreeOpenSzenario	= SzenarioOpened,
		ShowSzenario		= SzenarioOpened,
		TreeRemoveSzenario	= SzenarioRemoved,
		RemoveSzenario		= SzenarioRemoved,

		/// <summary>
		/// Numbering resumes at 13 after the aliases, so a new distinct event needs a value not
		/// used above.
		/// </summary>
		NewKunde			= 13,
		TreeMarkBeratung	= 14,
		SelectedBeratung	= TreeMarkBeratung,
		TreeView_UpdateNode	= 15,
		TreeNodeTextChanged	= 16,
		VorhabenBezeichnung	= 17,
		SzenarioDataChanged	= 18
	}

	public delegate void NotifyEventHandler(object sender, NotifyEventArgs e);
	/// <summary>
	/// Summary description for NotifyEventArgs.
	/// </summary>
	public partial class NotifyEventArgs : EventArgs
	{
		#region constructor
		public NotifyEventArgs() : base()
		{
		}
		public NotifyEventArgs(NotifyEventId id) : base()
		{
			this.id = id;
		}
		~NotifyEventArgs()
		{
		}
		#endregion

		#region private memeber
		private NotifyEventId id;
		#endregion

		#region properties
		public NotifyEventId Id
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}
		#endregion
	}
}
