namespace JalviNo.eShop.BaseLib.Toolkit
{
    /// <summary>
    /// 控件公用设置
    /// </summary>
    public static class GFuncHelper
    {
        /// <summary>
        /// 控件默认字体
        /// </summary>
        public const string FontFamily = "微软雅黑";
    }
}
