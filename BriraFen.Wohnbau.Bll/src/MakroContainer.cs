using BriraFen.Wohnbau.Utility;

namespace BriraFen.Wohnbau.Bll
{
	/// <summary>
	/// Basis der Makro-Hilfsklassen (Kunde.MyMakros, Beratung.MyMakros, Benutzer.MyMakros):
	/// liest die Eigenschaften des Besitzers als Platzhalterwerte für die Dokumenterstellung.
	/// </summary>
	public abstract class MakroContainer
	{
		private object owner;

		protected MakroContainer(object owner)
		{
			this.owner = owner;
		}

		protected object PropertyGet(string property)
		{
			return Prober.NoIVarGet(owner, property);
		}
	}
}
