/*
 * Validity flag passed to handlers, which may overwrite the constructor value through IsValid.
 */
namespace BriraFen.Wohnbau.Bll.Events
{
	public class IsValidEventArgs
	{
		private bool isValid=true;
		public IsValidEventArgs(bool isValid)
		{
			this.isValid = isValid;
		}
		public bool IsValid
		{
			get { return isValid; }
			set { isValid = value; }
		}
	}
}
