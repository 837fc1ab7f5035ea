namespace JalviNo.eShop.BaseLib.Toolkit.Style.Code
{
    /// <summary>
    /// 表格列类型
    /// </summary>
    public enum GridColumnTypeEnum
    {
        Text = 0,
        CheckBox = 1,
        Link = 2
    }
}
