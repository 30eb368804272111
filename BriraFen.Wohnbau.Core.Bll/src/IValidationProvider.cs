namespace BriraFen.Wohnbau.Core.Bll
{

	/// <summary>
	/// Interface-Beschreibung für Validierungsklassen
	/// </summary>
	public interface IValidationProvider
	{
		string ValidationMessage{get;}
	}

	/// <summary>Delegate für Validierungs-Ereignis</summary>
	public delegate void ValidationEventHandler(object sender, ValidationEventArgs e);
}
