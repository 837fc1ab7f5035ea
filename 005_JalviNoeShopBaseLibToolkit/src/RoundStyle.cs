namespace JalviNo.eShop.BaseLib.Toolkit
{
    /// <summary>
    /// 圆角样式
    /// </summary>
    public enum RoundStyle
    {
        /// <summary>
        /// 直角
        /// </summary>
        None = 0,
        /// <summary>
        /// 四个角都是圆角
        /// </summary>
        All = 1
    }
}
