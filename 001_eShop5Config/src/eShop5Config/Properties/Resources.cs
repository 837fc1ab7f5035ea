/*
 * Supplies a 12×12 white cross bitmap that is drawn in code on first access and cached in
 * _icClose. Later calls return the same instance, so callers must not dispose it.
 */
using System.Drawing;

namespace eShop5Config.Properties
{
    /// <summary>
    /// 图片资源（ic_close 为代码绘制的关闭图标）
    /// </summary>
    internal class Resources
    {
        private static Bitmap _icClose;

        internal static Bitmap ic_close
        {
            get
            {
                if (_icClose == null)
                {
                    _icClose = new Bitmap(12, 12);
                    using (Graphics g = Graphics.FromImage(_icClose))
                    using (Pen pen = new Pen(Color.White, 2))
                    {
                        g.DrawLine(pen, 1, 1, 10, 10);
                        g.DrawLine(pen, 10, 1, 1, 10);
                    }
                }
                return _icClose;
            }
        }
    }
}
