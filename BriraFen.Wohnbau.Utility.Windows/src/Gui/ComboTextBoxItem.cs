/*
 * A menu entry holding a label, a separate value and a tag; setting Label also sets the menu Text.
 * GetItemWidth measures the label in 8.25-point sans serif and adds 40 pixels, so a 60-pixel label
 * gives 100.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	public class ComboTextBoxItem : MenuItem
	{
		private const int OFFSET = 40;
		private object tag;
		private string label = String.Empty;
		private string text	 = String.Empty;

		public ComboTextBoxItem() { }

		public ComboTextBoxItem(string label, string text, object tag)
		{
			Label	= label;
			Value	= text;
			Tag		= tag;
		}

		public string Label
		{
			get { return label; }
			set 
			{
				label = value; 
				Text = value;
			}
		}
		
		public object Tag
		{
			get { return tag; }
			set { tag = value; }
		}

		public string Value
		{
			get { return text; }
			set { text = value; }
		}

		public int GetItemWidth(Graphics g)
		{
			using (Font font = new Font(FontFamily.GenericSansSerif,8.25F))
				return g.MeasureString(Label, font).ToSize().Width + OFFSET;
		}
	}
}
