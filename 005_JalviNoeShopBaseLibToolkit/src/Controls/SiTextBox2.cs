/*
 * A user control that puts a title label on the left and a one-row, three-column table beside it,
 * holding a marker label, the text box and a "..." label, and paints a 2-pixel rounded red border
 * around itself. The designer-facing properties are plain stored values that are read once, in
 * OnCreateControl: the placeholder is written into the text box as real text, and DoLayout sets
 * the column widths and the title from them. Changing these properties later does not re-run that
 * layout. Font is passed through to the inner text box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace JalviNo.eShop.BaseLib.Toolkit.Controls
{
	[Designer(typeof(JalviNo.eShop.BaseLib.Toolkit.Design.SiTextBoxDesigner))]
	public partial class SiTextBox2 : UserControl
	{
		/// <summary>
		/// Backing value for BorderColor, red until set.
		/// </summary>
		private Color borderColor = Color.Red;

		protected override System.Windows.Forms.Padding DefaultPadding
		{
			get
			{
				return new Padding(0);
			}
		}

		#region Defalut Style
		protected override Size DefaultSize
		{
			get
			{
				return new Size(120, 26);
			}
		}
		#endregion

		#region Custom Attributes
		/// <summary>
		/// 字体，宋体、黑体等等
		/// </summary>
		[Browsable(true)]
		public override Font Font
		{
			get
			{
				// Falls back to the base font while textbox is still null, before
				// InitializeComponent has created it.
				if (null != textbox)
					return textbox.Font;
				else
					return base.Font;
			}
			set
			{
				// The inner box gets the font first, and the base control is always updated too,
				// so both report the same font.
				if (null != textbox)
                    textbox.Font = value;
                base.Font = value;
			} 
		}

		/// <summary>
		/// 在左边计算机图标
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(bool), "false")]
		public bool LeftIcon
		{
			get;
			set;
		}

		[Browsable(true)]
		public Image LeftIconImage
		{
			get;
			set;
		}

		/// <summary>
		/// 在右边显示一个...的图标
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(bool),"false")]
		public bool RightIcon
		{
			get;
			set;
		}

		[Browsable(true)]
		public Image RightIconBackgroundImage
		{
			get;
			set;
		}

		/// <summary>
		/// 右边图标文本，默认为三个点
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(string), "...")]
		public string RightIconText
		{
			get;
			set;
		}

		/// <summary>
		/// 标签文本，在文本框左侧显示
		/// </summary>
		[Browsable(true)]
		public string LabelText
		{
			get;
			set;
		}

		[Browsable(true)]
		public Font LabelFont
		{
			get;
			set;
		}

		[Browsable(true)]
		public Color BorderColor
		{
			get
			{
				return borderColor;
			}
			set
			{
				borderColor = value;
			}
		}

		/// <summary>
		/// 提示
		/// </summary>
		[Browsable(true)]
		[DefaultValue(typeof(string), "请输入分店编码")]
		public string PlaceHolder
		{
			get;
			set;
		}

		#endregion


		public SiTextBox2()
		{
			InitializeComponent();
			// With UserPaint and DoubleBuffer, OnPaint draws the border without flicker.
			// ResizeRedraw repaints the whole control on resize so the border follows the new
			// edges.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
			ControlStyles.SupportsTransparentBackColor | ControlStyles.DoubleBuffer, true);
			// Copies the control's back color once, at construction; later BackColor changes are
			// not passed to the text box.
			textbox.BackColor = BackColor;
		}


		protected override void OnCreateControl()
		{
			base.OnCreateControl();

			// Runs after designer values are applied, so the placeholder is written as real text
			// into the box and the icons and label take their settings.
			textbox.Text = PlaceHolder;
			DoLayout();
		}


		#region DoLayout
		private void DoLayout()
		{
			// Only the side columns change: each gets 10 percent or 0 percent, and the middle
			// keeps its designer 80 percent. For example, LeftIcon false and RightIcon true gives
			// 0/80/10.
			if (LeftIcon)
			{
				tableContent.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, 10);
			}
			else
			{
				tableContent.ColumnStyles[0] = new ColumnStyle(SizeType.Percent, 0);
			}

			if (RightIcon)
			{
				tableContent.ColumnStyles[2] = new ColumnStyle(SizeType.Percent, 10);
			}
			else
			{
				tableContent.ColumnStyles[2] = new ColumnStyle(SizeType.Percent, 0);
			}

			// The title is hidden for a null or empty LabelText; since it is docked left, the
			// fill-docked table then takes its width.
			if (string.IsNullOrEmpty(LabelText))
			{
				lblTitle.Visible = false;
			}
			else
			{
				lblTitle.Text = LabelText;
				lblTitle.Visible = true;
			}
		}
		#endregion

		protected override void OnPaint(PaintEventArgs pe)
		{
			Graphics g = pe.Graphics;
			GDIHelper.InitializeGraphics(g);
			Rectangle boxRect = new Rectangle(tableContent.Location, tableContent.Size);
			// The border rectangle covers the whole control, from the origin to its full Size.
			boxRect = new Rectangle(Point.Empty, Size);
			DrawBorder(g, boxRect);
		}

		/// <summary>
		/// 绘制控件的边框
		/// </summary>
		private void DrawBorder(Graphics g, Rectangle boxRect)
		{
			// Shrinks by one pixel on each side so the 2-pixel pen, centred on the path, stays
			// inside the client area: 385x41 becomes (1,1,383,39).
			boxRect.Inflate(-1, -1);
			Pen shadowPen = new Pen(new SolidBrush(Color.Red), 2);
			RoundRectangle boxShape = new RoundRectangle(boxRect, new CornerRadius(2));
			g.DrawPath(shadowPen, boxShape.ToGraphicsBezierPath()); //绘制阴影线
		}

		private void textBox1_TextChanged(object sender, EventArgs e)
		{

		}

		private void richTextBox1_TextChanged(object sender, EventArgs e)
		{

		}

		private void siLabel1_Click(object sender, EventArgs e)
		{

		}

		private void SiTextBox2_Paint(object sender, PaintEventArgs e)
		{

		}

	}
}
