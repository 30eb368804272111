namespace BriraFen.Dallelio.Gui
{
	/// <summary>
	/// tabQuickKontakte
	/// </summary>
	public class tabQuickKontakte
	{
		#region constructors/destructors
		//**************************************************-
		public tabQuickKontakte()
		{
		}
		#endregion
	}
}
