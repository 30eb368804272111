/*
 * Draws a group box as its caption text followed by a horizontal line, instead of the usual framed
 * border. OnPaint reads the two color fields. Each property setter calls Invalidate so a change
 * repaints at once, and the constructor sets both colors before the first paint.
 */
namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	
	[System.ComponentModel.Designer(typeof(GroupBoxLineDesigner))]
	
	public class GroupBoxLine : GroupBox
	{
		protected System.Drawing.Color lineColor;
		protected System.Drawing.Color textColor;
		private System.ComponentModel.Container components = null;
		
		[Description("The line color."),
		Category("Appearance")]
		public Color LineColor
		{
			get
			{
				return lineColor;
			}
			set
			{
				lineColor = value;
				Invalidate();
			}
		}
		
		[Category("Appearance")]
		[Description("The text color.")]
		public Color TextColor
		{
			get
			{
				return textColor;
			}
			set
			{
				textColor = value;
				Invalidate();
			}
		}
		
		public GroupBoxLine()
		{
			// The textColor was chosen to match WindowXP
			textColor = Color.FromArgb(0, 70, 213);
			
			// the lineColor was chosen to match WindowXP
			lineColor = Color.FromArgb(208, 208, 191);
		}
		
		/// <summary>
		/// The base OnPaint is never called, so the standard frame is not drawn. The line starts
		/// where the measured text ends and sits at half the text height: text measuring 60 by 14
		/// gives a line from x 60 to the right edge at y 7.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics graph = e.Graphics;

    
			SolidBrush sbrush = new SolidBrush(textColor);
			// Overide the color attribute, instead of using ForeColor
			
			Pen spen = new Pen(lineColor);

			// measure the string to see how big the rectangle should be
			SizeF strSize = graph.MeasureString(this.Text, this.Font);
			graph.DrawString(this.Text, Font, sbrush , new PointF(0,0));

			
			// Draw the Line to accompany the groupbox
			graph.DrawLine(spen, strSize.Width, strSize.Height / 2, this.Width, strSize.Height / 2);
			
			
			// Clean up any resources being used.
			sbrush.Dispose();
			spen.Dispose();
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	}
}
