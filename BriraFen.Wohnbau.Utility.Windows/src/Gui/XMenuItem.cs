/*
 * Menu item that carries a method name, used as a lookup key by the menu, and an integer status
 * that SetMenuItemState turns into Enabled (0 disabled, 1 enabled). Setting an icon switches the
 * item to owner drawing. After that, OnMeasureItem and OnDrawItem lay out an icon column, the text
 * and a right-aligned shortcut.
 */
namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>
	/// Menüeintrag, der den Namen der Methode trägt, die ein Klick auslöst (MethodName), und einen
	/// virtuellen Status (Status), den XMainMenu/XContextMenu.SetMenuItemState in Enabled umsetzt:
	/// 0 = gesperrt, 1 = freigegeben. Ein Bild (Icon) wird links neben den Text gezeichnet.
	/// </summary>
	public class XMenuItem : MenuItem
	{
		#region Status-Werte
		public sealed class MenuItemState
		{
			public const int Disabled = 0;
			public const int Enabled = 1;
		}

		public sealed class StateVirtual
		{
			public const int Disabled = 0;
			public const int Enabled = 1;
		}

		public sealed class XMenuItemState
		{
			public const int Disabled = 0;
			public const int Default = 1;
		}
		#endregion

		#region Members
		/// <summary>
		/// The icon is drawn at 16 by 16 pixels with 4 pixel gaps around it.
		/// </summary>
		private const int IconSize = 16;
		private const int IconMargin = 4;

		private string methodName = String.Empty;
		private int status;
		private Image icon;
		#endregion

		#region Konstruktoren
		public XMenuItem() : base()
		{
		}

		public XMenuItem(string text) : base(text)
		{
		}

		public XMenuItem(string text, EventHandler onClick) : base(text, onClick)
		{
		}

		public XMenuItem(string text, EventHandler onClick, Shortcut shortcut) : base(text, onClick, shortcut)
		{
		}

		public XMenuItem(string text, EventHandler onClick, Shortcut shortcut, Bitmap bitmap) : base(text, onClick, shortcut)
		{
			this.Icon = bitmap;
		}
		#endregion

		#region Properties
		public string MethodName
		{
			get
			{
				return this.methodName;
			}
			set
			{
				this.methodName = value;
			}
		}

		public int Status
		{
			get
			{
				return this.status;
			}
			set
			{
				this.status = value;
			}
		}

		public Image Icon
		{
			get
			{
				return this.icon;
			}
			set
			{
				this.icon = value;
				// Only an item with an icon is owner-drawn; setting null hands drawing back to the
				// system.
				this.OwnerDraw = (value != null);
			}
		}
		#endregion

		#region Zeichnen
		protected override void OnMeasureItem(MeasureItemEventArgs e)
		{
			SizeF size = e.Graphics.MeasureString(this.Text + this.ShortcutText, SystemInformation.MenuFont);
			// The width adds the icon, four margins and the measured text plus shortcut; text 80.3
			// pixels wide gives 16 + 16 + 81 = 113. The height is never below the system menu
			// height.
			e.ItemWidth = IconSize + 4 * IconMargin + (int)Math.Ceiling(size.Width);
			e.ItemHeight = Math.Max(IconSize + IconMargin, SystemInformation.MenuHeight);
			base.OnMeasureItem(e);
		}

		protected override void OnDrawItem(DrawItemEventArgs e)
		{
			bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
			Rectangle r = e.Bounds;
			// The text area starts right of the icon and its two margins and leaves one margin
			// free at the right edge.
			RectangleF text = new RectangleF(r.Left + IconSize + 2 * IconMargin, r.Top, r.Width - IconSize - 3 * IconMargin, r.Height);
			Brush brush = !this.Enabled ? SystemBrushes.GrayText : (selected ? SystemBrushes.HighlightText : SystemBrushes.MenuText);

			e.Graphics.FillRectangle(selected ? SystemBrushes.Highlight : SystemBrushes.Menu, r);
			e.Graphics.DrawImage(this.icon, r.Left + IconMargin, r.Top + (r.Height - IconSize) / 2, IconSize, IconSize);
			using (StringFormat sf = new StringFormat())
			{
				sf.LineAlignment = StringAlignment.Center;
				sf.HotkeyPrefix = System.Drawing.Text.HotkeyPrefix.Show;
				e.Graphics.DrawString(this.Text, SystemInformation.MenuFont, brush, text, sf);
				// The second draw uses the same rectangle aligned to the far side, so the shortcut
				// ends at the right of the text area.
				sf.Alignment = StringAlignment.Far;
				e.Graphics.DrawString(this.ShortcutText, SystemInformation.MenuFont, brush, text, sf);
			}
			base.OnDrawItem(e);
		}

		private string ShortcutText
		{
			get
			{
				if (this.Shortcut == Shortcut.None || !this.ShowShortcut)
				{
					return String.Empty;
				}
				// The four leading spaces also count in OnMeasureItem, keeping a gap between text
				// and shortcut. The Keys converter supplies the shortcut's display name.
				return "    " + System.ComponentModel.TypeDescriptor.GetConverter(typeof(Keys)).ConvertToString((Keys)this.Shortcut);
			}
		}
		#endregion
	}
}
