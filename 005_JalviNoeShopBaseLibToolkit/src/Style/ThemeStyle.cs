namespace JalviNo.eShop.BaseLib.Toolkit.Style
{
    /// <summary>
    /// 控件主题
    /// </summary>
    public enum ThemeStyle
    {
        Light = 0
    }
}
