using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;

namespace JalviNo.eShop.BaseLib.Toolkit.Style.Code
{
    /// <summary>
    /// 控件图片资源：checkbox01 为可用且选中的勾，checkbox11 为禁用且选中的勾（图片在代码中绘制）
    /// </summary>
    internal class Resource
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ImageResourceManager();
                }
                return resourceMan;
            }
        }

        private class ImageResourceManager : ResourceManager
        {
            public override object GetObject(string name)
            {
                switch (name)
                {
                    case "checkbox01":
                        return DrawCheck(Color.FromArgb(0, 122, 204));
                    case "checkbox11":
                        return DrawCheck(Color.Gray);
                    default:
                        return null;
                }
            }

            private static Bitmap DrawCheck(Color color)
            {
                Bitmap bmp = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(bmp))
                using (Pen pen = new Pen(color, 2.5f))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.DrawLines(pen, new[] { new Point(3, 8), new Point(7, 12), new Point(13, 4) });
                }
                return bmp;
            }
        }
    }
}
