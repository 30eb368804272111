/*
 * Lays out one details-mode list that fills the whole view, with grid lines and single full-row
 * selection that stays visible without focus; no columns are added here.
 */
namespace BriraFen.Wohnbau.Wartung.Client.Viewers
{
	using System.Windows.Forms;
	using BriraFen.Wohnbau.Wartung.Client.Helpers;

	/// <summary>
	/// Layout von ViewHeaderFooter: eine Liste über die ganze Fläche.
	/// </summary>
	public class ViewHeaderFooter_vo : BriraFen.Wohnbau.Client.Common.Viewers.ViewerBase
	{
		#region GUI
		protected WartungListView lv;

		public ViewHeaderFooter_vo()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.lv = new WartungListView();
			this.SuspendLayout();
			this.lv.Dock = DockStyle.Fill;
			this.lv.FullRowSelect = true;
			this.lv.GridLines = true;
			this.lv.HideSelection = false;
			this.lv.MultiSelect = false;
			this.lv.View = View.Details;
			this.lv.Name = "lv";
			this.Controls.Add(this.lv);
			this.Name = "ViewHeaderFooter";
			this.ResumeLayout(false);
		}
		#endregion
	}
}
