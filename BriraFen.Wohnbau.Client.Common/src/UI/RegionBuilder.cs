using System;
using System.ComponentModel;

namespace BriraFen.Wohnbau.Client.Common.UI
{
	/// <summary>
	/// Komponente der Viewer, die die Controls mit AddToFormRegion (IRegionControl) zur Form-Region zusammenfasst.
	/// </summary>
	public class RegionBuilder : Component
	{
		public RegionBuilder()
		{
		}

		public RegionBuilder(IContainer container)
		{
			if (container != null) container.Add(this);
		}
	}
}
