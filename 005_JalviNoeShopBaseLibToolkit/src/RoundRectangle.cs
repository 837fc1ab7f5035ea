using System.Drawing;
using System.Drawing.Drawing2D;

namespace JalviNo.eShop.BaseLib.Toolkit
{
    /// <summary>
    /// 圆角矩形
    /// </summary>
    public class RoundRectangle
    {
        private Rectangle rect;
        private int radius;

        public RoundRectangle(Rectangle rect, int radius)
        {
            this.rect = rect;
            this.radius = radius;
        }

        public RoundRectangle(Rectangle rect, CornerRadius cornerRadius)
            : this(rect, cornerRadius.Radius)
        {
        }

        /// <summary>
        /// 以贝塞尔曲线画四个圆角的路径，半径为 0 时为直角矩形
        /// </summary>
        public GraphicsPath ToGraphicsBezierPath()
        {
            GraphicsPath path = new GraphicsPath();
            int r = radius;
            int left = rect.Left, top = rect.Top, right = rect.Right, bottom = rect.Bottom;
            path.AddLine(left + r, top, right - r, top);
            path.AddBezier(right - r, top, right, top, right, top, right, top + r);
            path.AddLine(right, top + r, right, bottom - r);
            path.AddBezier(right, bottom - r, right, bottom, right, bottom, right - r, bottom);
            path.AddLine(right - r, bottom, left + r, bottom);
            path.AddBezier(left + r, bottom, left, bottom, left, bottom, left, bottom - r);
            path.AddLine(left, bottom - r, left, top + r);
            path.AddBezier(left, top + r, left, top, left, top, left + r, top);
            path.CloseFigure();
            return path;
        }
    }
}
