namespace BriraFen.Wohnbau.Utility.Windows.Help
{
	/// <summary>
	/// Represents a HelpFile und is associated by the HelpContexges
	/// </summary>
	public class HelpFile
	{
		private int id;
		private string name = string.Empty;
		private string hf = string.Empty;

		public HelpFile()
		{
		}

		public string FileName
		{
			set
			{
				name = value;
			}
			get
			{
				return name;
			}
		}

		public int Id
		{
			set
			{
				id = value;
			}
			get
			{
				return id;
			}
		}
	}
}
