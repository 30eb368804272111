/*
 * First wizard page: it shows the ROStepA resource text, and IsValid always returns true.
 */
using BriraFen.Framework.Wizard;

namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// Interaction Control RO_StepA.
	/// </summary>
	public class ROStepA : RODescription,IWizardPanel
	{
		public ROStepA() : base()
		{
			resourceName = "ROStepA";
		}

		#region IWizardPanel

		public string Title
		{
			get{return "Rollover Wizard";}
		}

		public string SubTitle
		{
			get{return "Schritt 1";}
		}

		public bool IsValid
		{
			get{return true;}
		}

		public string ImageResourceName
		{
			get{return string.Empty;}
		}

		#endregion
	}
}
