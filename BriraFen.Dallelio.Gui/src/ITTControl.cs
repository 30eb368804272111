/*
 * Controls that take a repayment-vehicle object report validity through IsValid.
 */
namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Interface für alle Controls, die ein Tilgungsträgerobjekt erwarten.
	/// </summary>
	internal interface ITTControl
	{
	    bool IsValid { get;}
    }
}
