namespace JalviNo.eShop.BaseLib.Toolkit.Style
{
    /// <summary>
    /// 控件配色
    /// </summary>
    public enum ColorStyle
    {
        Blue = 0
    }
}
