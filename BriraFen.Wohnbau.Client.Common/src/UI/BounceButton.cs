/*
 * A button that draws an image and makes it pulse while the mouse hovers over it. Mouse events
 * call ProcessState, which picks a scale factor from the button state. On hover a 70 ms timer
 * starts and timerTick moves percentGrowth up by BounceRate to BounceMaxSize, then back down to
 * 1.0, over and over. OnPaint scales the image rectangle by percentGrowth around its center. A
 * disabled button draws the image in gray and unscaled. Animated images advance through
 * ImageAnimator while the button is visible and enabled.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;

namespace BriraFen.Wohnbau.Client.Common.UI
{
	public class BounceButton : StateButtonBase 
	{
		bool automatischeGroesse;
		float bouncingMaximaleAmplitude;
		float bouncingGeschwindigkeit;
		bool bouncingIsAllowed;
		
		/// <summary>
		/// Set through the Image property, which repaints and stops any frame animation when it is
		/// cleared or replaced.
		/// </summary>
		Image bild;
		
		Timer tmr;
		/// <summary>
		/// The current scale factor: 1.0 at rest, 0.8 while pressed, and between 1.0 and
		/// BounceMaxSize while bouncing.
		/// </summary>
		float percentGrowth;
		bool growing;

		bool currentlyAnimating;

		public BounceButton()
		{
			SetStyle( ControlStyles.ResizeRedraw | 
				ControlStyles.SupportsTransparentBackColor |
				ControlStyles.DoubleBuffer, true );
			
			tmr = new Timer();
			tmr.Enabled = false;
			tmr.Interval = 70;
			tmr.Tick += new EventHandler(timerTick);
			
			percentGrowth = 1.0f;
			growing = true;
			
			bouncingIsAllowed = true;
			bouncingMaximaleAmplitude = 1.3f;
			bouncingGeschwindigkeit = 0.05f;
			this.BackColor = Color.Transparent;

			currentlyAnimating = false;

			automatischeGroesse = true;
		}

		[Category("Appearance")]
		[Description("Determines whether the image is stretched to fit the size of the button")]
		[DefaultValue(true)]
		public bool AutoSizeImage
		{
			get
			{
				return automatischeGroesse;
			}
			set
			{
				automatischeGroesse = value;
				Invalidate();
			}
		}

		[Category("Appearance")]
		[DefaultValue(typeof(Color),"Color.Transparent")]
		public override Color BackColor
		{
			get
			{
				return base.BackColor;
			}
			set
			{
				base.BackColor = value;
			}
		}
		
		[Category("Behavior")]
		[Description("Specifies the multiplier for the maximum size the button will grow to when bouncing")]
		[DefaultValue(1.3f)]
		public float BounceMaxSize 
		{
			get 
			{
				return bouncingMaximaleAmplitude;
			}
			// Values below 1.0 are ignored, so the image never bounces smaller than its resting
			// size.
			set 
			{
				if( value >= 1.0 )
				{
					bouncingMaximaleAmplitude = value;
				}
			}
		}
		
		[Category("Behavior")]
		[Description("Specifies the rate at which the size mulitplier grows when bouncing")]
		[DefaultValue(0.05f)]
		public float BounceRate 
		{
			get 
			{
				return bouncingGeschwindigkeit;
			}
			// Negative values are ignored. A rate of 0 keeps the image at rest size while
			// hovering.
			set 
			{
				if( value >= 0.0 )
				{
					bouncingGeschwindigkeit = value;
				}
			}
		}
		
		[Category("Behavior")]
		[Description("Specifies whether the image bounces when the mouse is over the button")]
		[DefaultValue(true)]
		public bool EnableBounce 
		{
			get 
			{
				return bouncingIsAllowed;
			}
			set 
			{
				bouncingIsAllowed = value;
			}
		}
		
		[Category("Appearance")]
		[Description("The image displayed by the button")]
		[DefaultValue(null)]
		public Image Image 
		{
			get 
			{
				return bild;
			}
			set 
			{
				if(value != bild)
				{
					StopAnimate();
				}

				bild = value;

				Invalidate();
			}
		}

		internal void Animate()
		{
			Animate(Visible && Enabled);
		}

		/// <summary>
		/// currentlyAnimating keeps the handler from being registered with ImageAnimator twice. It
		/// only changes when an image is set, so without an image the state stays as it is.
		/// </summary>
		private void Animate(bool animate)
		{
			if (animate != currentlyAnimating) 
			{
				if (animate) 
				{
					if (bild != null)
					{
						ImageAnimator.Animate(bild, new EventHandler(OnFrameChanged));
						currentlyAnimating = animate;
					}
				}
				else 
				{
					if (bild != null)
					{
						ImageAnimator.StopAnimate(bild, new EventHandler(OnFrameChanged));
						currentlyAnimating = animate;
					}
				}
			}
		}

		public void DrawImageDisabled(Graphics graphics, Image image, int x, int y, int width, int height)
		{
			// Get the size of the image.
			Size size = image.Size;
			ImageAttributes grayscaleImageAttributes = null;
			
			// Create the gray scale color matrix (although the black colors will 
			//   not be gray, only the luminesence).
			if (grayscaleImageAttributes == null)
			{
				// The first three columns are equal, so each pixel gets the same red, green and
				// blue value and comes out gray.
				ColorMatrix grayscaleColorMatrix = new ColorMatrix(
					new float[][] {
																 new float[] {0.2125f, 0.2125f, 0.2125f, 0, 0}, 
																 new float[] {0.2577f, 0.2577f, 0.2577f, 0, 0}, 
																 new float[] {0.0361f, 0.0361f, 0.0361f, 0, 0}, 
																 new float[] {0,       0,       0,       1, 0}, 
																 new float[] {0.38f,   0.38f,   0.38f,   0, 1}
															 });
				
				// Create image attributes and set the color matrix.
				grayscaleImageAttributes = new ImageAttributes();
				grayscaleImageAttributes.ClearColorKey();
				grayscaleImageAttributes.SetColorMatrix(grayscaleColorMatrix);
			}

			// Draw the image using the gray scale image attributes.
			graphics.DrawImage(image, new Rectangle(x, y, width, height), 
				0, 0, size.Width, size.Height, GraphicsUnit.Pixel, 
				grayscaleImageAttributes);
			grayscaleImageAttributes.Dispose();
		}

		private void OnFrameChanged(object o, EventArgs e)
		{
			Invalidate();
		}

		protected override void OnLocationChanged(EventArgs e)
		{
			base.OnLocationChanged (e);
			Invalidate();
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown (e);
			ProcessState();
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter (e);
			ProcessState();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave (e);
			ProcessState();
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp (e);
			ProcessState();
		}

		/// <summary>
		/// Animate is called on every paint, so frame animation starts or stops as Visible and
		/// Enabled change.
		/// </summary>
		protected override void OnPaint(PaintEventArgs ev)
		{
			Animate();
			ImageAnimator.UpdateFrames();
			
			InvokePaintBackground(this, new PaintEventArgs(ev.Graphics, this.ClientRectangle));
			RectangleF imageSize = RectangleF.Empty;
			// The resting rectangle is the client area divided by BounceMaxSize and centered, so
			// the image fills the client area at full bounce. Example: for a 130x130 client and
			// 1.3 it is 100x100 at (15,15). At a factor of 1.3 it grows to 130x130 at (0,0);
			// pressed at 0.8 it is 80x80 at (25,25).
			if( AutoSizeImage )
			{
				System.Drawing.Size clientSize = ClientSize;
				imageSize = new RectangleF( (float)(clientSize.Width - (ClientSize.Width * (1 / BounceMaxSize))) / 2.0f,
					(ClientSize.Height - (ClientSize.Height * (1 / BounceMaxSize))) / 2.0f, 
					ClientSize.Width * (1 / BounceMaxSize), ClientSize.Height * (1 / BounceMaxSize) );
			}
			else if (bild != null)
			{
				// Without auto size the image keeps its own size and is centered. The integer
				// division can round the position down by one pixel.
				imageSize = new RectangleF( (Width - bild.Width)/2, (Height - bild.Height)/2, bild.Width, bild.Height );
			}

			if (bild != null)
			{
				if (Enabled)
				{
					// Moves the corner up and left by half of the added size, so the image grows
					// around its center.
					imageSize.Offset(-(imageSize.Width * percentGrowth - imageSize.Width) / 2.0f, -(imageSize.Height * percentGrowth - imageSize.Height) / 2.0f);
					imageSize.Width *= percentGrowth;
					imageSize.Height *=  percentGrowth;
					ev.Graphics.DrawImage(bild, imageSize);
				}
				else
				{
					DrawImageDisabled(ev.Graphics, bild, (int)imageSize.X, (int)imageSize.Y, (int)imageSize.Width, (int)imageSize.Height);
				}
			}

			base.OnPaint (ev);
		}

		/// <summary>
		/// Pressed is tested first, so a press during hover shrinks the image instead of bouncing
		/// it. With EnableBounce off the timer is left alone, but the scale factor still changes.
		/// </summary>
		void ProcessState()
		{
			if((State & StateButtonState.Pressed) != 0)
			{
				if(EnableBounce)
					tmr.Enabled = false;
					
				percentGrowth = 0.8f; 
			}
			else if((State & StateButtonState.MouseHover) != 0)
			{
				if(EnableBounce)
				{
					tmr.Enabled = true;
					// Each new hover starts by growing from 1.0.
					growing = true;
				}

				percentGrowth = 1.0f; 
			}
			else
			{
				if(EnableBounce)
					tmr.Enabled = false;

				percentGrowth = 1.0f; 
			}
			Invalidate();
		}

		/// <summary>
		/// With the defaults, 0.05 per 70 ms tick, the image needs about six ticks, roughly 420 ms,
		/// to go from 1.0 to 1.3. The overshoot is cut to the limit before the direction turns.
		/// </summary>
		void timerTick(
			object sender,
			EventArgs e)
		{
			if( growing )
			{
				percentGrowth += BounceRate;
				if( percentGrowth > BounceMaxSize )
				{
					percentGrowth = BounceMaxSize;
					growing = false;
				}
			}
			else
			{
				percentGrowth -= BounceRate;
				if( percentGrowth < 1.0f )
				{
					percentGrowth = 1.0f;
					growing = true;
				}
			}
			Invalidate();
		}

		internal void StopAnimate()
		{
			Animate(false);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				StopAnimate();
				tmr.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
