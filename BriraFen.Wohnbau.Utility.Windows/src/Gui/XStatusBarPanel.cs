/*
 * Paints one status bar panel: its text in a settable brush, aligned as the panel's Alignment says
 * and centered vertically, inside a one-pixel dark border. The constructor sets the owner-draw
 * style, so the status bar raises the draw event that XStatusBar hands to DrawPanel. The standard
 * border is switched off because DrawPanel draws its own.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	public class XStatusBarPanel : StatusBarPanel
	{
		private StringFormat format = new StringFormat();
		private Brush brush = SystemBrushes.ControlText;
		
		public XStatusBarPanel()
		{
			Style = StatusBarPanelStyle.OwnerDraw;
			this.BorderStyle = StatusBarPanelBorderStyle.None;
	    }


		public virtual void DrawPanel(StatusBarDrawItemEventArgs e)
         {
          Graphics g = e.Graphics;
             RectangleF rect;
                Rectangle bounds = e.Bounds;
             // The height reduces to the font height, and the top uses integer division: with
             // bounds Y 2, height 22 and font 13, y = 2 + (22 - 13) / 2 = 6 and the height is 13.
             rect = new RectangleF(Convert.ToInt16(bounds.X + 1),Convert.ToInt16(e.Bounds.Y + (e.Bounds.Height - e.Font.Height) / 2),e.Bounds.Width - 2,e.Bounds.Height - (e.Bounds.Height - e.Font.Height));
             // The single StringFormat is reused across paints, and both of its alignments are
             // reset on every call.
             switch (Alignment)
			 {                     
                            case HorizontalAlignment.Left:
				   format.Alignment = StringAlignment.Near;
                 format.LineAlignment = StringAlignment.Center;
                    break;                       

                case HorizontalAlignment.Right:
                    format.Alignment = StringAlignment.Far;
                    format.LineAlignment = StringAlignment.Center;
                    break;

                    case HorizontalAlignment.Center:
                    format.Alignment = StringAlignment.Center;
                    format.LineAlignment = StringAlignment.Center;
                    break;
             }                 
		//draws text
             g.DrawString(Text, e.Font, brush, rect, format);
            //draws border around panel
             e.Graphics.DrawRectangle(SystemPens.ControlDark, new Rectangle(e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1));
         }

		/// <summary>
		/// A brush set here replaces the default system text brush; the panel never disposes it.
		/// </summary>
		public Brush Brush
		{
			get { return brush; }
			set { brush = value; }
		}
	}
}
