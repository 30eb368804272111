/*
 * Extends the labelled base with a drop-down of labelled values, all edited through one external
 * text box. Adding items rebuilds the menu, and the arrow button opens it. Picking an item shows
 * its label and value and raises SelectedIndexChanged, and typing writes back into the selected
 * item. The host must assign TextBox before use.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	public class ComboTextBox : ComboTextBox_vo
	{
		private ComboTextBoxItemCollection items;
		private ContextMenu context;

		private EventHandler h = null;
		private ComboTextBoxItem selectedItem;
		private int maxItemWidth;
		private System.Windows.Forms.TextBox textBox;
		private Font textBoxFont;

		/// <summary>
		/// Custom accessors store handlers in h, which OnItemClick invokes with the clicked item as
		/// sender.
		/// </summary>
		public event System.EventHandler SelectedIndexChanged
		{
			add { h += value; }
			remove { h -= value; }
		}

		public ComboTextBox()
		{		
			// Button handlers are attached in Load, so the arrow does nothing before the control
			// has loaded.
			this.Load +=new EventHandler(ComboTextBox_Load);
		}

		public System.Windows.Forms.TextBox TextBox
		{
			get
			{
				if (textBox == null)
				{
					// Must be assigned by the host before any item is clicked or typed into.
					throw (new NullReferenceException("ComboTextBox.TextBox nicht initialisiert."));
				}
				
				return textBox;
			}

			set
			{
				textBox = value;

				if (textBox != null)
				{
					// KeyPress marks typing by underlining the font; TextChanged copies the text
					// into the selected item.
					TextBox.KeyPress += new KeyPressEventHandler(TextBox_KeyPress);
					textBox.TextChanged += new EventHandler(OnItemTextEdit);
				}
			}
		}

		protected int MaxItemWidth
		{
			get
			{
				return maxItemWidth;
			}

			set
			{
				maxItemWidth = value;
			}
		}

		public ComboTextBoxItem SelectedItem
		{
			get
			{
				return selectedItem;
			}

			set
			{
				selectedItem = value;

				if (selectedItem != null)
				{
					// Simulates a menu pick, so OnItemClick updates the label and the text box and
					// raises the event. Index is the item's position in the menu.
					Menu.MenuItems[selectedItem.Index].PerformSelect();
					Menu.MenuItems[selectedItem.Index].PerformClick();
				}
			}
		}

		public int SelectedIndex
		{
			get
			{
				// Requires a selection; with none, selectedItem is null.
				return selectedItem.Index;
			}
			set
			{
				SelectedItem = (Menu.MenuItems[value] as ComboTextBoxItem);
			}
		}

		public ComboTextBoxItemCollection Items
		{
			get
			{
				if (items == null)
				{
					items = new ComboTextBoxItemCollection();
					items.AfterItemAdd += new EventHandler(items_AfterItemAdd);
				}
				return items;
			}
		}

		protected System.Windows.Forms.ContextMenu Menu
		{
			get
			{
				if (context == null)
				{
					context = new ContextMenu();
				}
				return context;
			}

			set
			{
				context = value;
			}
		}
			
		private void ComboTextBox_Load(object sender, EventArgs e)
		{
			pbDown.Click += new EventHandler(OnBnDownClick);
			this.pbDown.Paint += new System.Windows.Forms.PaintEventHandler(this.pbDown_Paint);
		}

		private void OnBnDownClick(object sender, System.EventArgs e)
		{
			Point downBnPoint;
			
			Point downButton	= this.pbDown.Location;
			// Places the menu below the button, with x at the button's right edge minus the widest
			// item so the menu's right side lines up with the button: 78 + 13 - 120 = -29 for a
			// 120-pixel item.
			downBnPoint			= new Point(downButton.X + pbDown.Width - MaxItemWidth, pbDown.Location.Y + pbDown.Height);

			Menu.Show(this, downBnPoint);
		}

		private void OnItemClick(object sender, EventArgs e)
		{
			// The regular font clears the underline set while typing.
			SetTextBoxFont(FontStyle.Regular);
			selectedItem = sender as ComboTextBoxItem;
			this.lbLabel.Text = SelectedItem.Label;
			
			// Setting Text fires TextChanged, so OnItemTextEdit writes the same value back and
			// sets the tick from whether the value is empty.
			TextBox.Text = SelectedItem.Value;
			TextBox.Focus();
			TextBox.Select(TextBox.Text.Length, 0);

			if (h != null) h(sender, EventArgs.Empty);
		}

		private void OnItemTextEdit(object sender, EventArgs e)
		{
			if (SelectedItem != null)
			{
				// Items tick when they hold a value and untick when emptied, so the menu shows
				// which labels are filled.
				SelectedItem.Value = TextBox.Text;
				if (TextBox.Text == String.Empty)
				{
					SelectedItem.Checked = false;
					return;
				}
				SelectedItem.Checked = true;
			}		
		}

		private void TextBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			SetTextBoxFont(FontStyle.Underline);
		}

		private void SetTextBoxFont(FontStyle style)
		{
			System.Windows.Forms.TextBox tb = TextBox;
			Font old = textBoxFont;
			Font font = new Font(this.Font.FontFamily, this.Font.Size, style);
			tb.Font = font;
			// The text box keeps its font when the new one is equal; that one stays in use then.
			if (!Object.ReferenceEquals(tb.Font, font))
			{
				font.Dispose();
				return;
			}
			textBoxFont = font;
			if (old != null) old.Dispose();
		}

		private void items_AfterItemAdd(object sender, EventArgs e)
		{
			// Rebuilds the whole menu from the collection on every add; MaxItemWidth only ever
			// grows.
			Menu.MenuItems.Clear();
			
			foreach (ComboTextBoxItem i in Items)
			{
				using (Graphics gr = this.CreateGraphics())
				{
					if (i.GetItemWidth(gr) > maxItemWidth) MaxItemWidth = i.GetItemWidth(gr);
				}
				i.Click -=new EventHandler(OnItemClick);
				i.Click +=new EventHandler(OnItemClick);

				if (i.Value!=String.Empty) i.Checked = true;
				
				Menu.MenuItems.Add(i);
			}
		}

		private void pbDown_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Graphics g = e.Graphics;

			System.Drawing.Point[] arrows = new Point[3];

			// A small downward triangle centred on the button, 4 pixels wide and 2 high.
			arrows[0] = new Point(pbDown.Width / 2 - 2, pbDown.Height / 2 - 1);
			arrows[1] = new Point(pbDown.Width / 2 + 2, pbDown.Height / 2 - 1);
			arrows[2] = new Point(pbDown.Width / 2, pbDown.Height / 2 + 1);

			
			using (Pen pen = new Pen(System.Drawing.Color.Black, 1)) g.DrawPolygon(pen, arrows);
			g.FillPolygon(Brushes.Black, arrows);
		}
	}
}
