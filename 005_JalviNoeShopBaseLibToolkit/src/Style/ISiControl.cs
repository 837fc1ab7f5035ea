namespace JalviNo.eShop.BaseLib.Toolkit.Style
{
    /// <summary>
    /// 自定义控件标记接口
    /// </summary>
    public interface ISiControl
    {
    }
}
