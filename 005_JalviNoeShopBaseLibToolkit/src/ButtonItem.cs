using System;

namespace JalviNo.eShop.BaseLib.Toolkit
{
    /// <summary>
    /// 按钮项结构
    /// </summary>
    public class ButtonItem
    {
        /// <summary>
        /// 按钮名称
        /// </summary>
        public string DisplayName { get; set; }
        /// <summary>
        /// 按钮相关标签值
        /// </summary>
        public string TagValue { get; set; }
        /// <summary>
        /// 按钮是否已选中
        /// </summary>
        public bool Selected { get; set; }
        /// <summary>
        /// button索引
        /// </summary>
        public int Index { get; set; }
    }
}
