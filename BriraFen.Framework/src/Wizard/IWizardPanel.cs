/*
 * Contract for a wizard page: owner form, titles, validity and a load hook.
 */
using System.Windows.Forms;

namespace BriraFen.Framework.Wizard
{
	/// <summary>
	/// Seite eines WizardDialog.
	/// </summary>
	public interface IWizardPanel
	{
		Form Wizard { get; set; }
		string Title { get; }
		string SubTitle { get; }
		bool IsValid { get; }

		bool OnViewerLoad();
	}
}
