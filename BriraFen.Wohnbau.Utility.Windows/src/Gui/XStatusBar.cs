/*
 * Routes owner-draw requests to panels that paint themselves: an XStatusBarPanel draws its own
 * content through DrawPanel, while any other panel gets the standard handling.
 */
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	public class XStatusBar : StatusBar
	{
		public XStatusBar()
		{
		}
		protected override void OnDrawItem(StatusBarDrawItemEventArgs e)
	 	{
		    XStatusBarPanel item = null;
            //Check if panel is owner drawn
		    if ((e.Panel) is XStatusBarPanel) 
                    {
                            item = (XStatusBarPanel)e.Panel;
                            item.DrawPanel(e);
                    }
                   else
                   {
                    base.OnDrawItem(e);    
                   } 
                 
		  }


	}
}
