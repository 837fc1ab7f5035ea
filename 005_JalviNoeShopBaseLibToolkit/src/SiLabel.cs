/*
 * A Label that draws itself. OnPaint clears to the parent's background and picks the drawing
 * rectangle, or a centred square for Circle. It then calls DrawBackground to fill and outline the
 * shape and DrawText to draw the text. The mouse handlers move a private Status between Normal,
 * Hover and Pressed, and a left press also flips _selected; each change calls Invalidate so the
 * next paint reads the new state. Hover and selection change colors, cursor and font only when
 * EnableColorStatus is true; otherwise BackColor, BorderColor and ForeColor are used as set.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;


namespace JalviNo.eShop.BaseLib.Toolkit
{
    [ToolboxBitmap(typeof(Label))]
	public class SiLabel : Label
	{
		private Rectangle rectangle;

        private RoundStyle _roundStyle;

        /// <summary>
        /// Passed to GDIHelper.CreatePath as the style of the outline for non-circle shapes; a new
        /// value triggers a repaint.
        /// </summary>
        [System.ComponentModel.Category("Others"),
     System.ComponentModel.DefaultValue(typeof(RoundStyle), "1")]
        public RoundStyle RoundStyle
        {
            get { return _roundStyle; }
            set
            {
                if (_roundStyle != value)
                {
                    _roundStyle = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Set only by the mouse handlers and read by DrawText and DrawBackground; Pressed has no
        /// case in either switch, so a pressed label keeps its normal colors unless it is selected.
        /// </summary>
        private LabelStatus Status = LabelStatus.Normal;//设计属性状态

        private bool _selected = false;

        /// <summary>
        /// Setting a new value repaints; with EnableColorStatus true, a selected label is drawn
        /// with HoverColor and white text whatever Status is.
        /// </summary>
        [System.ComponentModel.DefaultValue(typeof(bool), "false")]
        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                if (_selected != value)
                {
                    _selected = value;
                    this.Invalidate();
                }
            }
        }


        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(BorderStyle.None)]
        public new BorderStyle BorderStyle { get; set; }

        [System.ComponentModel.Browsable(false), System.ComponentModel.DefaultValue(FlatStyle.Standard)]
        public new FlatStyle FlatStyle { get; set; }

        [System.ComponentModel.Category("Color"),
        System.ComponentModel.DefaultValue(typeof(bool), "false")
        ]
        public Color SelectColor { get; set; }

        /// <summary>
        /// 鼠标停留在控件上时的背景色
        /// </summary>
        [System.ComponentModel.Category("Color"),
        ]
        public Color HoverColor
        {
            get
            {
                return _hoverColor;
            }
            set
            {
                if (_hoverColor != value)
                {
                    _hoverColor = value;
                    this.Invalidate();
                }
            }
        }
        /// <summary>
        /// Border pen color while not hovered or selected; the default Transparent draws no visible
        /// outline even when Border is above zero.
        /// </summary>
        private Color _borderColor = Color.Transparent;

        /// <summary>
        /// Only when this is true do hover and selection swap colors, switch the cursor and enlarge
        /// the font.
        /// </summary>
        [System.ComponentModel.Category("Color"),
     System.ComponentModel.DefaultValue(typeof(bool), "false")]
        public bool EnableColorStatus
        {
            get { return _enableColorStatus; }
            set
            {
                if (_enableColorStatus != value)
                {
                    _enableColorStatus = value;
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Choosing Circle shrinks the larger side to the smaller, e.g. 120x40 becomes 40x40, so
        /// the control starts square.
        /// </summary>
        [System.ComponentModel.Category("Shape"),
		 System.ComponentModel.DefaultValue(typeof(ShapeStyle), "2")]
        public ShapeStyle Shape
        {
            get { return _shape; }
            set
            {
                if (_shape != value)
                {
                    _shape = value;
                    if (value == ShapeStyle.Circle)
                    {
                        this.Height = this.Width = Math.Min(this.Height, this.Width);
                    }
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// Pen width of the outline and also the inset applied to the text rectangle; 0 draws no
        /// border and no inset.
        /// </summary>
        [System.ComponentModel.Category("Border"),
        System.ComponentModel.DefaultValue(typeof(int), "0")]
        public int Border { get; set; }

        [System.ComponentModel.Category("Border")]
        public Color BorderColor
        {
            get
            {
                return _borderColor;
            }
            set
            {
                if (_borderColor != value)
                {
                    _borderColor = value;
                    this.Invalidate();
                }
            }
        }

        private bool _enableColorStatus = false;//启用鼠标指向时除颜色外的属性

        private ShapeStyle _shape = ShapeStyle.Rectangle;

        /// <summary>
        /// Fill and border color while hovered or selected; the default Transparent fills nothing,
        /// so the parent color cleared in OnPaint shows through.
        /// </summary>
        private Color _hoverColor = Color.Transparent;

        /// <summary>
        /// base.BorderStyle is set to None, so the only border is the one DrawBackground draws from
        /// Border and BorderColor.
        /// </summary>
        public SiLabel()
        {
            
            this.FlatStyle = FlatStyle.Flat;
            base.BorderStyle = System.Windows.Forms.BorderStyle.None;
            
        }

        /// <summary>
        /// WinForms raises MouseHover after the pointer rests on the control, so the hover look
        /// appears after that delay, not on entry.
        /// </summary>
        protected override void OnMouseHover(EventArgs e)
        {
            base.OnMouseHover(e);
            if (Status != LabelStatus.Hover)
            {
                Status = LabelStatus.Hover;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Leaving clears any Hover or Pressed state.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (Status != LabelStatus.Normal)
            {
                Status = LabelStatus.Normal;
                this.Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only a left press inside the client area counts, and only when not already pressed,
            // so a repeated down event cannot toggle twice.
            if (this.ClientRectangle.Contains(e.Location) && e.Button == System.Windows.Forms.MouseButtons.Left && Status != LabelStatus.Pressed)
            {
                Status = LabelStatus.Pressed;
                // The field is flipped directly, bypassing the Selected setter; the Invalidate
                // below does the repaint instead.
                _selected = !_selected;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Release always returns Status to Normal, so after a click the hover look returns only
        /// when a new MouseHover event arrives.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (Status != LabelStatus.Normal)
            {
                Status = LabelStatus.Normal;
                this.Invalidate();
            }
        }

        /// <summary>
        /// The base Label painting is not invoked; all text and background come from DrawText and
        /// DrawBackground.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // Clearing to the parent's color makes the corners outside a rounded or circular shape
            // match what is behind the control.
            g.Clear(this.Parent.BackColor);
            g.PageUnit = GraphicsUnit.Pixel;
            GDIHelper.InitializeGraphics(g);
            Rectangle rect = this.ClientRectangle;
            if (_shape == ShapeStyle.Circle)
            {
                //填充圆形控件，需要取小的方向
                int min = Math.Min(this.ClientRectangle.Size.Height,this.ClientRectangle.Size.Width);
                // The square is centred on the longer axis, e.g. a 100x60 client area gives min 60
                // at (20,0), so a 60x60 square.
                var squareLocation = new Point((this.ClientRectangle.Size.Width - min) / 2, (this.ClientRectangle.Size.Height - min) / 2);
                rect = new Rectangle(squareLocation, new Size(min, min));
            }
            // DrawBackground takes its fill and border colors from the fields, not from the
            // arguments passed here.
            DrawBackground(g, rect, this.BackColor, _roundStyle, 4, Color.Gray);
            DrawText(g, rect, this.ForeColor);
        }

        /// <summary>
        /// Any layout pass, such as a resize, forces a full repaint so the shape is redrawn at the
        /// new size.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            this.Invalidate();
        }

        /// <summary>
        /// Text color is ForeColor, or White while hovered or selected with EnableColorStatus true;
        /// the color argument is not read.
        /// </summary>
        internal void DrawText(Graphics g, Rectangle rect, Color color)
        {
            Color foreColor = this.ForeColor;
            if (_enableColorStatus)
            {
                switch (Status)
                {
                    case LabelStatus.Hover:
                        foreColor = Color.White;
                        break;
                    case LabelStatus.Normal:
                        foreColor = this.ForeColor;
                        break;
                }
                if (_selected)
                {
                    foreColor = Color.White;
                }
            }
            // Keeps text clear of the border, e.g. a 60x30 rectangle with Border 2 becomes 56x26.
            if (Border > 0)
                rect.Inflate(-Border, -Border);
            if (this.TextAlign == ContentAlignment.MiddleCenter)
            {
                // An odd width or height is grown by one pixel on each side, e.g. width 57 at X 10
                // becomes 59 at X 9.
                if (rect.Width % 2 != 0)
                    rect.Inflate(1, 0);
                if (rect.Height % 2 != 0)
                    rect.Inflate(0, 1);
            }
            // While hovered with EnableColorStatus, the text uses a new bold font one point larger
            // than Font.
            TextRenderer.DrawText(g, this.Text, 
                _enableColorStatus && LabelStatus.Hover == Status 
                ? new Font(this.Font.FontFamily, this.Font.Size+1, FontStyle.Bold) 
                : this.Font, rect, foreColor, GetTextFormatFlags(this.TextAlign, false));
        }

        /// <summary>
        /// Builds the fill and border colors from Status and _selected, sets the cursor, then fills
        /// and outlines either a path or an ellipse.
        /// </summary>
        internal void DrawBackground(Graphics g, Rectangle rect, Color backgroundColor, RoundStyle style, int roundWidth, Color borderColor)
        {
            Rectangle rc = new Rectangle(rect.Location, rect.Size);
            Color fillColor = this.BackColor;
            Color color = _borderColor;
            if (_enableColorStatus)
            {
                switch (Status)
                {
                    case LabelStatus.Hover:
                        fillColor = _hoverColor;
                        color = _hoverColor;
                        // The cursor is changed here during painting, not in the mouse handlers,
                        // and only when EnableColorStatus is true.
                        this.Cursor = Cursors.Hand;
                        break;
                    case LabelStatus.Normal:
                        fillColor = this.BackColor;
                        color = _borderColor;
                        this.Cursor = Cursors.Default;
                        break;
                }
                if (_selected)
                {
                    fillColor = _hoverColor;
                    color = _hoverColor;
                }
            }
            if (_shape != ShapeStyle.Circle)
            {
                using (SolidBrush fillBrush = new SolidBrush(fillColor))
                {
                    // The fill path is moved one pixel up and left and grown by one, e.g.
                    // (0,0,100,30) becomes (-1,-1,101,31), so it reaches the control edges.
                    rc.Y = rc.Y - 1;
                    rc.X = rc.X - 1;
                    rc.Width = rc.Width + 1;
                    rc.Height = rc.Height + 1;

                    using (GraphicsPath path = GDIHelper.CreatePath(rc, roundWidth, style, false))
                    {
                        g.FillPath(fillBrush, path);
                    }
                }
                if (Border > 0)
                {
                    // Undoes the one-pixel bleed, then shrinks width and height by twice Border
                    // with the location unchanged, e.g. Border 2 gives (0,0,96,26).
                    rc.Y = rc.Y + 1;
                    rc.X = rc.X + 1;
                    rc.Width = rc.Width - 1;
                    rc.Height = rc.Height - 1;
                    rc.Width = rc.Width - 2 * Border;
                    rc.Height = rc.Height - 2 * Border;
                    // A GDI+ pen of width Border is centred on the path, so half its width falls
                    // outside the shrunken rectangle.
                    using (Pen borderPen = new Pen(color, Border))
                    {
                        using (GraphicsPath path = GDIHelper.CreatePath(rc, roundWidth, style, false))
                        {
                            // Draw the path on the Graphics object.
                            g.DrawPath(borderPen, path);
                        }
                    }
                }
            }
            else
            {
                // The circle fill is kept one pixel inside the square on every side.
                rc.Inflate(-1, -1);
                g.FillEllipse(new SolidBrush(fillColor), rc);
                if (Border > 0)
                {
                    // The ring is drawn on the square inset by Border, e.g. (20,0,60,60) with
                    // Border 2 becomes (22,2,56,56).
                    rect.Inflate(-Border, -Border);
                    g.DrawEllipse(new Pen(new SolidBrush(color), Border), rect);
                }
            }

        }

        /// <summary>
        /// Adds each offset to the matching channel of colorBase and clamps the result to 0..255.
        /// For example, (255,200,100,50) plus (0,80,-120,0) gives (255,255,0,50).
        /// </summary>
        private Color GetColor(Color colorBase, int a, int r, int g, int b)
        {
            int orgA = colorBase.A;
            int orgR = colorBase.R;
            int orgG = colorBase.G;
            int orgB = colorBase.B;

            if ((a + orgA) > 255)
                a = 255;
            else
                a = Math.Max((a + orgA), 0);

            if ((r + orgR) > 255)
                r = 255;
            else
                r = Math.Max((r + orgR), 0);

            if ((g + orgG) > 255)
                g = 255;
            else
                g = Math.Max((g + orgG), 0);

            if ((b + orgB) > 255)
                b = 255;
            else
                b = Math.Max((b + orgB), 0);
            return Color.FromArgb(a, r, g, b);
        }

        /// <summary>
        /// Maps a ContentAlignment to TextRenderer flags; the only caller passes false for
        /// right-to-left.
        /// </summary>
        private TextFormatFlags GetTextFormatFlags(ContentAlignment alignment, bool rightToleft)
        {
            // Every alignment starts from these flags, so text is always drawn on one line.
            TextFormatFlags fl = TextFormatFlags.WordBreak | TextFormatFlags.SingleLine;
            //单行显示


            if (rightToleft)
                fl |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
            //从右至左


            switch (alignment)
            {
                //文本显示在底部水平居中
                case ContentAlignment.BottomCenter:
                    fl |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter;
                    break;
                case ContentAlignment.BottomLeft:
                    fl |= TextFormatFlags.Bottom;
                    break;
                case ContentAlignment.BottomRight:
                    fl |= TextFormatFlags.Bottom | TextFormatFlags.Right;
                    break;
                case ContentAlignment.MiddleCenter:
                    fl |= TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.MiddleLeft:
                    fl |= TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.MiddleRight:
                    fl |= TextFormatFlags.Right | TextFormatFlags.VerticalCenter;
                    break;
                case ContentAlignment.TopCenter:
                    fl |= TextFormatFlags.HorizontalCenter;
                    break;
                case ContentAlignment.TopLeft:
                    // Default adds no bits, so top-left is what remains when no alignment flag is
                    // set.
                    fl |= TextFormatFlags.Default;
                    break;
                case ContentAlignment.TopRight:
                    fl |= TextFormatFlags.Right;
                    break;
            }
            return fl;
        }

        /// <summary>
        /// Mouse state of the label, kept in Status.
        /// </summary>
        private enum LabelStatus
        {
            Normal = 0,
            Pressed = 1,
            Hover = 2
        }
		
		/// <summary>
		/// Circle draws an ellipse in a centred square; Rectangle draws the path shaped by
		/// RoundStyle.
		/// </summary>
		public enum ShapeStyle
		{
			Circle = 0,
			Rectangle = 1
		}
       
	}
}
