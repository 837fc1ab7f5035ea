using System.Drawing;

namespace JalviNo.eShop.BaseLib.Toolkit.Style
{
    /// <summary>
    /// 按主题取控件颜色
    /// </summary>
    public static class ColorsFactory
    {
        /// <summary>
        /// 背景色
        /// </summary>
        public static class BackColor
        {
            public static class GridView
            {
                /// <summary>
                /// 交替行的背景色
                /// </summary>
                public static Color AlternatingRowsBackColor(ThemeStyle theme)
                {
                    return Color.FromArgb(245, 248, 252);
                }

                /// <summary>
                /// 选中行的背景色
                /// </summary>
                public static Color SelectionBackColor(ThemeStyle theme)
                {
                    return Color.FromArgb(204, 232, 255);
                }
            }
        }

        /// <summary>
        /// 前景色
        /// </summary>
        public static class ForeColor
        {
            public static class GridView
            {
                /// <summary>
                /// 选中行的字体颜色
                /// </summary>
                public static Color SelectionForeColor(ThemeStyle theme)
                {
                    return Color.Black;
                }
            }
        }
    }
}
