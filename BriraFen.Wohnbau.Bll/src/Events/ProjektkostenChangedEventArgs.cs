/*
 * Wraps the changed Projektkosten. Value reads pk.Value again on each access, so a null
 * Projektkosten makes Value throw.
 */
namespace BriraFen.Wohnbau.Bll.Events
{	
	public class ProjektkostenChangedEventArgs
	{
		private Projektkosten pk;

		#region constructors
		public ProjektkostenChangedEventArgs(Projektkosten pk)
		{
			this.pk = pk;
		}
		#endregion constructors
		#region Properties
		public void SetChanged() {}
		public Projektkosten Projektkosten { get { return pk; } }
		public decimal		 Value { get { return pk.Value; } }
		#endregion Properties
		
	}
}
