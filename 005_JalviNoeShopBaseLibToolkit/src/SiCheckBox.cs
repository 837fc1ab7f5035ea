/*
 * Draws a check box entirely by hand. The constructor turns on user painting with double
 * buffering. OnPaint then clears to BackColor, draws a white box with a rounded border near the
 * left edge, overlays a resource bitmap when checked, and writes the text to the right of the box.
 * Style and Theme come from the attached StyleManager whenever one is set, otherwise from local
 * fields. Setters for Text, BoxSize and CornerRadius invalidate the control, so the next paint
 * uses the new value.
 */
using JalviNo.eShop.BaseLib.Toolkit.Style;
using JalviNo.eShop.BaseLib.Toolkit.Style.Code;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalviNo.eShop.BaseLib.Toolkit
{
    [ToolboxBitmap(typeof(CheckBox))]
    public class SiCheckBox : CheckBox, ISiControl
    {
        /// <summary>
        /// Fallback color style, returned by Style only while StyleManager is null.
        /// </summary>
        ColorStyle _style = ColorStyle.Blue;

        /// <summary>
        /// The getter prefers the manager, so a value assigned here is stored but not returned
        /// until StyleManager is set back to null.
        /// </summary>
        public ColorStyle Style
        {
            get
            {
                if (this.StyleManager != null)
                {
                    return this.StyleManager.Style;
                }
                return this._style;
            }
            set
            {
                _style = value;
            }
        }

        private ThemeStyle _theme;
        /// <summary>
        /// Same pattern as Style: an attached manager's theme takes precedence over the local
        /// field.
        /// </summary>
        public ThemeStyle Theme
        {
            get
            {
                if (this.StyleManager != null)
                {
                    return this.StyleManager.Theme;
                }
                return this._theme;
            }
            set
            {
                this._theme = value;
            }
        }

        private StyleManager _styleManager;
        /// <summary>
        /// Plain holder that does not repaint when assigned; it only changes what Style and Theme
        /// return from then on.
        /// </summary>
        public StyleManager StyleManager
        {
            get
            {
                return _styleManager;
            }
            set
            {
                _styleManager = value;
            }
        }

        /// <summary>
        /// The getter returns the _Text copy, not base.Text; the setter writes both and repaints,
        /// so the two stay equal while set through this property.
        /// </summary>
        [DefaultValue("checkBox")]
        public override string Text
        {
            get
            {
                return _Text;
            }
            set
            {
                _Text = value;
                base.Text = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Checked, ForeColor, BackColor and Font forward straight to the base members and only add
        /// designer attributes.
        /// </summary>
        [DefaultValue(false)]
        [Description("是否选中")]
        public new bool Checked
        {
            get
            {
                return base.Checked;
            }
            set
            {
                base.Checked = value;
            }
        }

        [Description("字体颜色")]
        public new Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; }
        }

        public new Color BackColor
        {
            get { return base.BackColor; }
            set { base.BackColor = value; }
        }


        [Description("字体")]
        public new Font Font
        {
            get { return base.Font; }
            set { base.Font = value; }
        }

        /// <summary>
        /// OnPaint centres the box vertically at this size, and the text starts just after its
        /// right edge, so changing it moves the text too.
        /// </summary>
        [DefaultValue(typeof(Size), "16,16")]
        [Description("复选框的大小")]
        public Size BoxSize
        {
            get { return _BoxSize; }
            set
            {
                _BoxSize = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Radius handed to RoundRectangle when OnPaint draws the box border.
        /// </summary>
        [Description("圆角的半径值")]
        [DefaultValue(1)]
        public int CornerRadius
        {
            get { return _CornerRadius; }
            set
            {
                _CornerRadius = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Read-only and recomputed at the start of every paint: gray while disabled, red while
        /// enabled.
        /// </summary>
        [Browsable(false)]
        public Color BorderColor
        {
            get { return _borderColor; }
        }

        Size _BoxSize = new Size(14, 14);
        /// <summary>
        /// Pixel gap used three ways: from the left edge to the box, from the box to the text, and
        /// as the text area's top and bottom inset.
        /// </summary>
        int _Margin = 2;
        Color _ForeColor = Color.Black;
        Color _BackColor = Color.FromArgb(240, 240, 240);
        Color _borderColor = Color.Red;
        string _Text = "checkBox";
        int _CornerRadius;


        public SiCheckBox()
            : base()
        {
            // UserPaint routes all drawing through OnPaint, ResizeRedraw repaints after resizing,
            // and AllPaintingInWmPaint with OptimizedDoubleBuffer paints into a buffer to avoid
            // flicker.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.MinimumSize = new Size(100, 16);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            GDIHelper.InitializeGraphics(e.Graphics);
            e.Graphics.Clear(this.BackColor);
            // The border color is decided on each paint, so enabling or disabling takes effect at
            // the next repaint.
            if (!this.Enabled)
            {
                _borderColor = Color.Gray;
            }
            else
            {
                _borderColor = Color.Red;
            }
            // The box is centred vertically: with Height 24 and a 14-pixel box, Y = 12 - 7 = 5,
            // giving a box at (2, 5, 14, 14).
            Rectangle rBox = new Rectangle(_Margin, this.Height / 2 - _BoxSize.Height / 2, _BoxSize.Width, _BoxSize.Height);
            Size sText = e.Graphics.MeasureString(Text, this.Font).ToSize();
            Rectangle rText = new Rectangle();
            // With the default margin and box, the text starts at x = 2 + 14 + 2 = 18.
            rText.X = rBox.Right + _Margin;
            rText.Y = _Margin;
            rText.Height = this.Height - _Margin * 2;
            // The text rectangle is exactly as wide as the measured string and spans the control's
            // height minus both margins.
            rText.Width = sText.Width;

            RoundRectangle rpBorder = new RoundRectangle(rBox, _CornerRadius);
            // The box interior is always white, whatever BackColor is. It is filled before the
            // border so the border is drawn on top.
            GDIHelper.FillRectangle(e.Graphics, rBox, Color.White);
            GDIHelper.DrawPathBorder(e.Graphics, rpBorder, _borderColor);
            // Enabled and checked uses checkbox01, disabled and checked uses checkbox11, and
            // unchecked draws no mark, each scaled into rBox.
            if (this.Enabled && this.Checked)
            {
                Bitmap bmpCorrect = Resource.ResourceManager.GetObject($"checkbox01") as Bitmap;
                GDIHelper.DrawImage(e.Graphics, rBox, bmpCorrect);
            }
            if (!this.Enabled && this.Checked)
            {
                Bitmap bmp = Resource.ResourceManager.GetObject("checkbox11") as Bitmap;
                GDIHelper.DrawImage(e.Graphics, rBox, bmp);
            }
            // The text is drawn with no image and an empty image size, so only the string appears
            // in rText.
            GDIHelper.DrawImageAndString(e.Graphics, rText, null, Size.Empty, this.Text, this.Font, this.ForeColor);
        }
        /// <summary>
        /// Toggled by OnMouseEnter and OnMouseLeave, each of which also requests a repaint.
        /// </summary>
        bool isHovered = false;
        protected override void OnMouseEnter(EventArgs e)
        {
            this.isHovered = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            this.isHovered = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }

    }
}
