namespace JalviNo.eShop.BaseLib.Toolkit.Style
{
    /// <summary>
    /// 统一管理控件的配色与主题，指定后优先于控件自身的设置
    /// </summary>
    public class StyleManager
    {
        /// <summary>
        /// 配色
        /// </summary>
        public ColorStyle Style { get; set; }

        /// <summary>
        /// 主题
        /// </summary>
        public ThemeStyle Theme { get; set; }
    }
}
