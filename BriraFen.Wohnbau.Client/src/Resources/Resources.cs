using System.Drawing;

namespace BriraFen.Wohnbau.Client.Resources
{
	/// <summary>
	/// Bilder des Clients nach Namen (leere Platzhalter).
	/// </summary>
	internal class Resources
	{
		internal static Bitmap Image_Checked_16x16
		{
			get { return new Bitmap(16, 16); }
		}

		internal static Bitmap Image_Unchecked_16x16
		{
			get { return new Bitmap(16, 16); }
		}
	}
}

namespace BriraFen.Wohnbau.Client
{
	/// <summary>
	/// Positionen der Bilder in der Bildliste einer Liste (in der Reihenfolge, in der sie hinzugefügt werden).
	/// </summary>
	internal enum eIndex
	{
		Image_Unchecked_16x16 = 0,
		Image_Checked_16x16 = 1
	}
}
