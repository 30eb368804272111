// TEMPORARY placeholder of the maintenance client's window (024 Wartung.Client.WartungExplorer, issue 11), so that
// WohnbauExplorer.OnOptions compiles while 024 has no WartungExplorer. The .csproj leaves this file out as soon as
// 024_BriraFenWohnbauWartungClient/src/WartungExplorer.cs exists. It holds only what OnOptions calls.
namespace BriraFen.Wohnbau.Wartung.Client
{
	public class WartungExplorer : System.Windows.Forms.Form
	{
		public WartungExplorer(BriraFen.Wohnbau.Bll.Adam adam)
		{
			this.Text = "Optionen";
		}

		public bool OnViewerLoad()
		{
			return true;
		}
	}
}
