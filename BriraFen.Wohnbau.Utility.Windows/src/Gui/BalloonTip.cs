/*
 * Shows a rounded hint balloon with a title, text, icon and close button in its own borderless,
 * partly transparent form, with a stem pointing at a target control. SetToolTip drives the whole
 * process. It fills the lazily created labels and icon, builds and shows the host form through
 * Frm, sizes it from the measured labels, places it with the Location getter so the stem tip sits
 * on the control, adds the close button and fades the form in. OnPaint and DrawAnchor draw the
 * body and stem with the same StemHeight and CornerRadius offsets that the layout and Location
 * use, so these values must change together. The balloon hides when its owner form is activated or
 * the close button is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BriraFen.Wohnbau.Utility.Windows.Gui
{
    /// <summary>
    /// The control is both the drawing surface and the only child of its host form; it is docked to
    /// fill that form, so its Width and Height follow the form's size.
    /// </summary>
    public class BalloonTip : System.Windows.Forms.UserControl
    {
        #region Attributes

        /// <summary>
        /// Host form, created on the first use of Frm and never replaced.
        /// </summary>
        private System.Windows.Forms.Form f;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.Label text;
        private System.Windows.Forms.PictureBox icon;
        private System.Windows.Forms.PictureBox bnClose;

        private AnchorPosition anchor;
        /// <summary>
        /// Target control; the Location getter reads its screen position, so it must be set before
        /// Location is read.
        /// </summary>
        private System.Windows.Forms.Control ctrl;

        /// <summary>
        /// Used as the width and height of the corner ellipses, so the real corner radius is half
        /// this value: 20 gives 10-pixel rounding.
        /// </summary>
        private int cornerRadius = 20;
        /// <summary>
        /// Width of the empty margin kept on every side of the body; the stem is drawn inside it,
        /// so 15 gives a 15-pixel stem.
        /// </summary>
        private int stemHeight = 15;

        /// <summary>
        /// Opacity added per redraw of the fade-in; it must be greater than zero or the fade loop
        /// never ends.
        /// </summary>
        private float popupDelay = 0.05F;

        #endregion

        #region AnchorPosition

        /// <summary>
        /// Corner of the balloon that carries the stem; TopLeft and TopRight put it above the body,
        /// BottomLeft and BottomRight below it.
        /// </summary>
        public enum AnchorPosition
        {
            TopLeft,
            TopRight,
            BottomLeft,
            BottomRight
        }

        #endregion

        #region Construction

        public BalloonTip()
        {
            // Matches the host form's TransparencyKey, so every pixel OnPaint leaves untouched,
            // such as the margin around the body, is see-through.
            this.BackColor = SystemColors.Control;
            // Starts tiny and hidden; SetToolTip gives the host form its real size.
            this.Size = new Size(1, 1);
            this.Visible = false;
        }

        #endregion

        #region Properties

        public string Text
        {
            get
            {
                return String.Empty;
            }

            set
            {
                // Title must be set first: the label is placed five pixels below the title label,
                // and it is created only once, so its position stays fixed afterwards.
                if (this.text == null)
                {
                    this.text = new Label();
                    this.text.BackColor = System.Drawing.SystemColors.Info;
                    this.text.ForeColor = SystemColors.InfoText;
                    // With defaults x is 15 + 20 / 2 = 25.
                    this.text.Location = new System.Drawing.Point(this.StemHeight + this.CornerRadius / 2, this.title.Location.Y + this.title.Height + 5);

                    this.Controls.Add(this.text);
                }

                // Each set resizes the label to the measured string in the control's font;
                // SetToolTip derives the balloon's width from this size.
                using (System.Drawing.Graphics g = this.CreateGraphics())
                {
                    this.text.Size = (g.MeasureString(value, this.Font)).ToSize();
                }
                this.text.Text = value;
            }
        }

        /// <summary>
        /// Hides Control.Anchor; chooses the stem corner for both DrawAnchor and the Location
        /// getter.
        /// </summary>
        public AnchorPosition Anchor
        {
            get
            {
                return this.anchor;
            }

            set
            {
                this.anchor = value;
            }
        }

        /// <summary>
        /// Hides Control.Location: the getter returns the screen point the host form should move to
        /// so the stem tip lands on Ctrl, and the setter only passes the value through to the base.
        /// </summary>
        public Point Location
        {
            get
            {
                // base.Location is treated as a point in Ctrl's client coordinates and converted
                // to screen coordinates; this is the spot the stem tip must reach.
                Point p = this.Ctrl.PointToScreen(base.Location);

                switch (this.Anchor)
                {
                    // The stem tip sits StemHeight + CornerRadius / 2 from the balloon's left or
                    // right edge (15 + 10 = 25 with defaults) and at its top or bottom edge, and
                    // each case shifts the origin by that much. For TopLeft with the target point
                    // at (300, 200), the form goes to (275, 200).
                    case AnchorPosition.TopLeft:
                        p = new Point(p.X - this.StemHeight - this.CornerRadius / 2, p.Y);
                        break;
                    case AnchorPosition.TopRight:
                        p = new Point(p.X - this.Frm.Width + this.StemHeight + this.CornerRadius / 2, p.Y);
                        break;

                    // Bottom anchors also move up by the whole form height, so Frm must already
                    // have its final size when this is read.
                    case AnchorPosition.BottomLeft:
                        p = new Point(p.X - this.StemHeight - this.CornerRadius / 2, p.Y - this.Frm.Height);
                        break;
                    case AnchorPosition.BottomRight:
                        p = new Point(p.X - this.Frm.Width + this.StemHeight + this.CornerRadius / 2, p.Y - this.Frm.Height);
                        break;
                }



                return p;
            }

            set
            {
                base.Location = value;
            }
        }

        public System.Windows.Forms.Control Ctrl
        {
            get
            {
                return this.ctrl;
            }

            set
            {
                this.ctrl = value;
            }
        }

        public float PopupDelay
        {
            get
            {
                return this.popupDelay;
            }

            set
            {
                this.popupDelay = value;
            }
        }

        /// <summary>
        /// Write-only; false does nothing, so it never hides a button already shown.
        /// </summary>
        public bool CloseButton
        {
            set
            {
                if (value)
                {
                    if (this.bnClose == null)
                    {
                        this.bnClose = new PictureBox();
                        this.bnClose.Size = new System.Drawing.Size(16, 16);
                        this.bnClose.BackColor = SystemColors.Info;
                        // Positioned from the current Width, once at creation; later size changes
                        // do not move it. With a 275-pixel-wide balloon and defaults, x is 275 -
                        // 30 - 6 = 239 and y is 15 + 6 = 21.
                        this.bnClose.Location = new System.Drawing.Point(this.Width - 2 * this.StemHeight - this.cornerRadius / 3, this.StemHeight + this.CornerRadius / 3);

                        this.bnClose.MouseEnter += new EventHandler(this.bnClose_MouseEnter);
                        this.bnClose.MouseLeave += new EventHandler(this.bnClose_MouseLeave);

                        this.bnClose.MouseDown += new MouseEventHandler(this.bnClose_MouseDown);
                        this.bnClose.MouseUp += new MouseEventHandler(this.bnClose_MouseUp);

                        this.bnClose.Click += new EventHandler(this.bnClose_Click);

                        // The image is loaded by resource name from the named image set; the mouse
                        // handlers below swap between the cold, hot and click images.
                        this.bnClose.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "bncold");
                        this.Controls.Add(this.bnClose);
                    }

                    this.bnClose.Visible = true;
                }
            }
        }

        #endregion

        #region Attribute Properties

        /// <summary>
        /// Created on first read and added to the controls; SetToolTip reads it only to make sure
        /// the icon box exists even without an image.
        /// </summary>
        private PictureBox Icon
        {
            get
            {
                if (this.icon == null)
                {
                    this.icon = new PictureBox();
                    this.icon.BackColor = SystemColors.Info;

                    // With defaults the icon sits at (15 + 40 / 3, 15 + 20 / 3) = (28, 21), using
                    // integer division.
                    this.icon.Location = new System.Drawing.Point(this.StemHeight + 2 * this.CornerRadius / 3, this.StemHeight + this.CornerRadius / 3);
                    this.icon.Size = new System.Drawing.Size(20, 20);

                    this.Controls.Add(this.icon);
                }

                return this.icon;
            }
        }

        private System.Windows.Forms.Form Frm
        {
            get
            {
                // Built once: a borderless form without a taskbar entry, whose TransparencyKey
                // equals this control's BackColor, with this control docked to fill it.
                if (this.f == null)
                {
                    this.f = new Form();
                    this.f.ShowInTaskbar = false;
                    this.f.TransparencyKey = SystemColors.Control;
                    this.f.FormBorderStyle = FormBorderStyle.None;
                    this.Dock = DockStyle.Fill;
                    // Takes the current control size, 1 by 1 from the constructor; SetToolTip
                    // resizes the form afterwards.
                    this.f.Size = this.Size;

                    this.f.Controls.Add(this);
                }

                return this.f;
            }
        }

        #endregion

        #region Special Properties

        /// <summary>
        /// Goes through Icon, so reading or writing the image creates the icon box if needed.
        /// </summary>
        public System.Drawing.Image Image
        {
            get
            {
                return this.Icon.Image;
            }

            set
            {
                this.Icon.Image = value;
            }
        }

        public string Title
        {
            get
            {
                return this.title.Text;
            }

            set
            {
                // Bold 8-point font in the control's font family; it is used both for the label
                // and for measuring the text, so the label fits its string.
                System.Drawing.Font f = new Font(this.Font.FontFamily, 8, FontStyle.Bold);

                if (this.title == null)
                {
                    this.title = new Label();
                    this.title.BackColor = SystemColors.Info;
                    this.title.ForeColor = SystemColors.InfoText;
                    this.title.Font = f;
                    // With defaults the title starts at (2 * 15 + 20, 15 + 7) = (50, 22), to the
                    // right of the icon.
                    this.title.Location = new System.Drawing.Point(2 * this.StemHeight + this.CornerRadius, this.StemHeight + this.StemHeight / 2);
                    this.Controls.Add(this.title);
                }

                using (System.Drawing.Graphics g = this.CreateGraphics())
                {
                    this.title.Size = (g.MeasureString(value, f)).ToSize();
                }

                if (!Object.ReferenceEquals(this.title.Font, f))
                {
                    f.Dispose();
                }
                this.title.Text = value;
            }
        }

        public int StemHeight
        {
            get
            {
                return this.stemHeight;
            }

            set
            {
                this.stemHeight = value;
            }
        }

        public int CornerRadius
        {
            get
            {
                return this.cornerRadius;
            }

            set
            {
                this.cornerRadius = value;
            }
        }

        #endregion

        #region Eventhandler

        /// <summary>
        /// Order matters here. Title comes before Text because the text label is placed under the
        /// title. Ctrl is set before Location because Location reads Ctrl. The size is set before
        /// Location because bottom anchors subtract the form height.
        /// </summary>
        public void SetToolTip(System.Windows.Forms.Control ctrl, string title, string text)
        {
            Form parent = ctrl.FindForm();

            this.Title = title;
            this.Text = text;
            PictureBox i = this.Icon;

            // Setting Owner makes the balloon belong to the control's form and stay above it.
            this.Frm.Owner = parent;
            this.Frm.Show();

            this.Ctrl = ctrl;

            // Width is the text width plus five stem heights; height is the two labels plus four
            // stem heights minus half the corner size. With defaults, a 200-pixel text, a 13-pixel
            // title and a 26-pixel text give 275 by 13 + 26 + 60 - 10 = 89.
            this.Frm.Size = new System.Drawing.Size(this.text.Width + 5 * this.StemHeight, this.title.Height + this.text.Height + 4 * this.StemHeight - this.CornerRadius / 2);
            this.Frm.Location = this.Location;

            this.Visible = true;
            this.Frm.Visible = true;

            // Called after sizing because the button's position is taken from Width.
            this.CloseButton = true;

            // Raises Opacity by PopupDelay per forced redraw; Invalidate and Update repaint
            // synchronously so each step is seen. With 0.05 the form is fully opaque after about
            // 20 steps.
            for (float flo = 0; flo <= 2; flo += this.PopupDelay)
            {
                this.Frm.Opacity = flo;
                this.Frm.Invalidate(true);
                this.Frm.Update();
            }

            // Hides the balloon the next time the owner form is activated, such as when the user
            // returns to it.
            parent.Activated -= new EventHandler(this.owner_Activated);
            parent.Activated += new EventHandler(this.owner_Activated);
        }

        /// <summary>
        /// The body is drawn inside a StemHeight margin on every side, and that margin is left free
        /// for the stem.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;

            System.Drawing.Pen pen = new Pen(System.Drawing.Color.Black, 1);
            System.Drawing.Pen pen2 = new Pen(System.Drawing.Color.Black, 2F);
            System.Drawing.SolidBrush b = new SolidBrush(SystemColors.Info);

            // Corner arcs drawn with a 2-pixel pen: 180 to 270 is top-left, 0 to 90 is
            // bottom-right, 270 to 360 is top-right, and 180 back to 90 is bottom-left.
            g.DrawArc(pen2, this.StemHeight, this.StemHeight, this.CornerRadius, this.CornerRadius, 180, 90);
            g.DrawArc(pen2, this.Width - this.CornerRadius - this.StemHeight, this.Height - this.CornerRadius - this.StemHeight, this.CornerRadius, this.CornerRadius, 360, 90);
            g.DrawArc(pen2, this.Width - this.CornerRadius - this.StemHeight, this.StemHeight, this.CornerRadius, this.CornerRadius, 270, 90);
            g.DrawArc(pen2, this.StemHeight, this.Height - this.CornerRadius - this.StemHeight, this.CornerRadius, this.CornerRadius, 180, -90);

            // Filled circles at the corners plus two overlapping rectangles fill the rounded body
            // with the info colour; one rectangle is narrowed by the corner size horizontally and
            // the other vertically.
            g.FillEllipse(b, this.StemHeight, this.StemHeight, this.CornerRadius, this.CornerRadius);
            g.FillEllipse(b, this.Width - this.CornerRadius - this.StemHeight, this.StemHeight, this.CornerRadius, this.CornerRadius);
            g.FillEllipse(b, this.StemHeight, this.Height - this.StemHeight - this.CornerRadius, this.CornerRadius, this.CornerRadius);
            g.FillEllipse(b, this.Width - this.CornerRadius - this.StemHeight, this.Height - this.StemHeight - this.CornerRadius, this.CornerRadius, this.CornerRadius);

            g.FillRectangle(b, this.CornerRadius / 2 + this.StemHeight, this.StemHeight + 1, this.Width - this.CornerRadius - 2 * this.StemHeight, this.Height - 2 * this.StemHeight - 1);
            g.FillRectangle(b, this.StemHeight + 1, this.CornerRadius / 2 + this.StemHeight, this.Width - 2 * this.StemHeight - 1, this.Height - this.CornerRadius - 2 * this.StemHeight);

            // Straight 1-pixel edges between the corner arcs, in the order top, left, bottom,
            // right.
            g.DrawLine(pen, this.CornerRadius / 2 + this.StemHeight, this.StemHeight, this.Width - this.CornerRadius / 2 - this.StemHeight, this.StemHeight);
            g.DrawLine(pen, this.StemHeight, this.CornerRadius / 2 + this.StemHeight, this.StemHeight, this.Height - this.CornerRadius / 2 - this.StemHeight);
            g.DrawLine(pen, this.CornerRadius / 2 + this.StemHeight, this.Height - this.StemHeight, this.Width - this.StemHeight - this.CornerRadius / 2, this.Height - this.StemHeight);
            g.DrawLine(pen, this.Width - this.StemHeight, this.CornerRadius / 2 + this.StemHeight, this.Width - this.StemHeight, this.Height - this.CornerRadius / 2 - this.StemHeight);

            this.DrawAnchor(g);

            pen.Dispose();
            pen2.Dispose();
            b.Dispose();
        }

        /// <summary>
        /// Draws the stem in the margin at the Anchor corner: a vertical line from the body edge
        /// out to the form edge, then a diagonal back to the body StemHeight further inward. A
        /// filled triangle covers the body border under the stem so the stem opens into the body.
        /// For TopLeft with defaults the lines run from (25, 15) to (25, 0) and on to (40, 15).
        /// </summary>
        private void DrawAnchor(System.Drawing.Graphics g)
        {
            System.Drawing.Pen pen2 = new Pen(System.Drawing.Color.Black, 1);
            System.Drawing.SolidBrush b = new SolidBrush(SystemColors.Info);

            System.Drawing.Point[] arrows = new Point[3];

            switch (this.Anchor)
            {
                case AnchorPosition.TopLeft:
                    g.DrawLine(pen2, this.CornerRadius / 2 + this.StemHeight, this.StemHeight, this.CornerRadius / 2 + this.StemHeight, 0);
                    g.DrawLine(pen2, this.CornerRadius / 2 + this.StemHeight, 0, 2 * this.StemHeight + this.CornerRadius / 2, this.StemHeight);

                    // Triangle points sit one pixel inside the black lines so the fill does not
                    // cover them.
                    arrows[0] = new Point(this.StemHeight + this.CornerRadius / 2 + 1, this.StemHeight + 1);
                    arrows[1] = new Point(this.StemHeight + this.CornerRadius / 2 + 1, 1);
                    arrows[2] = new Point(this.CornerRadius / 2 + 2 * this.StemHeight, this.StemHeight);

                    g.FillPolygon(b, arrows);

                    break;
                case AnchorPosition.TopRight:
                    g.DrawLine(pen2, this.Width - this.CornerRadius / 2 - this.StemHeight, this.StemHeight, this.Width - this.CornerRadius / 2 - this.StemHeight, 0);
                    g.DrawLine(pen2, this.Width - this.CornerRadius / 2 - this.StemHeight, 0, this.Width - 2 * this.StemHeight - this.CornerRadius / 2, this.StemHeight);

                    arrows[0] = new Point(this.Width - this.StemHeight - this.CornerRadius / 2, this.StemHeight + 1);
                    arrows[1] = new Point(this.Width - this.StemHeight - this.CornerRadius / 2, 1);
                    arrows[2] = new Point(this.Width - 2 * this.StemHeight - this.CornerRadius / 2, this.StemHeight + 1);

                    g.FillPolygon(b, arrows);

                    break;

                case AnchorPosition.BottomRight:
                    g.DrawLine(pen2, this.Width - this.CornerRadius / 2 - this.StemHeight, this.Height - this.StemHeight, this.Width - this.CornerRadius / 2 - this.StemHeight, this.Height);
                    g.DrawLine(pen2, this.Width - this.CornerRadius / 2 - this.StemHeight, this.Height, this.Width - 2 * this.StemHeight - this.CornerRadius / 2, this.Height - this.StemHeight);

                    arrows[0] = new Point(this.Width - this.StemHeight - this.CornerRadius / 2, this.Height - this.StemHeight - 1);
                    arrows[1] = new Point(this.Width - this.StemHeight - this.CornerRadius / 2, this.Height - 1);
                    arrows[2] = new Point(this.Width - 2 * this.StemHeight - this.CornerRadius / 2, this.Height - this.StemHeight - 1);

                    g.FillPolygon(b, arrows);

                    break;

                case AnchorPosition.BottomLeft:
                    g.DrawLine(pen2, this.CornerRadius / 2 + this.StemHeight, this.Height - this.StemHeight, this.CornerRadius / 2 + this.StemHeight, this.Height);
                    g.DrawLine(pen2, this.CornerRadius / 2 + this.StemHeight, this.Height, 2 * this.StemHeight + this.CornerRadius / 2, this.Height - this.StemHeight);

                    arrows[0] = new Point(this.StemHeight + this.CornerRadius / 2 + 1, this.Height - this.StemHeight - 1);
                    arrows[1] = new Point(this.StemHeight + this.CornerRadius / 2 + 1, this.Height - 1);
                    arrows[2] = new Point(this.CornerRadius / 2 + 2 * this.StemHeight, this.Height - this.StemHeight - 1);

                    g.FillPolygon(b, arrows);

                    break;
            }

            pen2.Dispose();
            b.Dispose();
        }

        /// <summary>
        /// Only hides the form; the form and its controls stay for reuse.
        /// </summary>
        void owner_Activated(object sender, EventArgs e)
        {
            this.Frm.Hide();
        }

        private void bnClose_MouseEnter(object sender, EventArgs e)
        {
            this.bnClose.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "bnhot");
        }

        private void bnClose_MouseLeave(object sender, EventArgs e)
        {
            this.bnClose.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "bncold");
        }

        private void bnClose_Click(object sender, EventArgs e)
        {
            this.Frm.Hide();
        }

        private void bnClose_MouseDown(object sender, MouseEventArgs e)
        {
            // Shows the pressed image while the button is held; MouseUp returns to the cold image.
            this.bnClose.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "bnclick");
        }

        private void bnClose_MouseUp(object sender, MouseEventArgs e)
        {
            this.bnClose.Image = Resourcer.GetBitmap("BriraFen.Wohnbau.Resourcen.Images", "bncold");
        }

        #endregion
    }
}
