namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
	using System.Drawing;

	public class XTheme
	{
		private Color _BackgroundColor;
		private Color _BorderColor;
		private Color _SelectionColor;
		private Color _StripeColor;

		public Color BackgroundColor
		{
			get{return(_BackgroundColor);}
		}
		public Color BorderColor
		{
			get{return(_BorderColor);}
		}
		public Color SelectionColor
		{
			get{return(_SelectionColor);}
		}
		public Color StripeColor
		{
			get{return(_StripeColor);}
		}

		public XTheme()
		{
			updateColors();
		}


		private void updateColors()
		{
			//update the background color for the grid and comboboxes
			//a 220/35 black-to-white ratio seems to work the best
			_BackgroundColor = CalculateColor(SystemColors.Window, SystemColors.Control, 220);
			_SelectionColor = CalculateColor(SystemColors.Highlight, SystemColors.Window, 70);
			//the stripes have to be reasonably close to the main background color to look appealing.
			//a 195/60 black-to-white ratio seems to work the best
			_StripeColor = CalculateColor(SystemColors.Control, _BackgroundColor, 195);
			_BorderColor = SystemColors.Highlight;
		}

		//we need to calculate these colors as we don't always have access to the alpha level
		private static Color CalculateColor(Color front, Color back, int alpha)
		{
			//solid color obtained as a result of alpha blending
			Color frontColor = Color.FromArgb(255, front);
			Color backColor = Color.FromArgb(255, back);

			float frontRed = frontColor.R;
			float frontGreen = frontColor.G;
			float frontBlue = frontColor.B;
			float backRed = backColor.R;
			float backGreen = backColor.G;
			float backBlue = backColor.B;

			float fRed = frontRed * alpha / 255 + backRed * ((255 - alpha) / 255f);
			byte newRed = (byte)fRed;
			float fGreen = frontGreen * alpha / 255 + backGreen * ((255 - alpha) / 255f);
			byte newGreen = (byte)fGreen;
			float fBlue = frontBlue * alpha / 255 + backBlue * ((255 - alpha) / 255f);
			byte newBlue = (byte)fBlue;

			return Color.FromArgb(255, newRed, newGreen, newBlue);
		}
    }
}
