/*
 * Read-only description of one selectable renovation measure. It holds a numeric id, a label, a
 * note and the maximum grant amount, all fixed once in the constructor.
 */
namespace BriraFen.Wohnbau.Foerderungen.Oesterreich.Bll.Stichtage
{
	/// <summary>
	/// Summary description for MassnahmenWert.
	/// </summary>
	public class MassnahmenWert
	{
		private int			id						= 0;
		private string		bezeichnung				= string.Empty;
		private string 		hinweis					= string.Empty;
		private decimal		maximalerFoerderbetrag	= 0.0m;

		/// <summary>
		/// Stores the arguments without checking them, so null strings or negative amounts are kept
		/// as given.
		/// </summary>
		public MassnahmenWert(int id, string bezeichnung, string hinweis, decimal maximalerFoerderbetrag)
		{
			this.id = id;
			this.bezeichnung = bezeichnung;
			this.hinweis = hinweis;
			this.maximalerFoerderbetrag = maximalerFoerderbetrag;
		}

		public int Id
		{
			get { return this.id; }
		}

		public string Bezeichnung
		{
			get { return this.bezeichnung; }
		}

		public string Hinweis
		{
			get { return this.hinweis; }
		}

		public decimal MaximalerFoerderbetrag
		{
			get { return this.maximalerFoerderbetrag; }
		}
	}
}
