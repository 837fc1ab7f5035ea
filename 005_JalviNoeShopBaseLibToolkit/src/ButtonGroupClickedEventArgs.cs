using System;
using System.Windows.Forms;

namespace JalviNo.eShop.BaseLib.Toolkit
{
    /// <summary>
    /// 代表事件参数对象
    /// </summary>
    public class ButtonGroupClickedEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor, with no check, so TagValue may be null or empty.
        /// </summary>
        private string _tagValue; //关联的值

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="tagValue">关联的值</param>
        public ButtonGroupClickedEventArgs(string tagValue)
        {
            this._tagValue = tagValue;
        }

        /// <summary>
        /// 获取关联的值
        /// </summary>
        public string TagValue
        {
            get { return _tagValue; }
        }
    }
}
