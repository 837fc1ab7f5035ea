using System;
using System.Windows.Forms;

namespace JalviNo.eShop.BaseLib.Toolkit
{
    /// <summary>
    /// 代表事件参数对象
    /// </summary>
    internal class DateEventArgs : EventArgs
    {
        /// <summary>
        /// Set only by the constructor. Being internal, this type is raised and handled only inside
        /// this assembly.
        /// </summary>
        private DateTime _date; //关联的值

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="date">关联的日期</param>
        public DateEventArgs(DateTime date)
        {
            this._date = date;
        }

        /// <summary>
        /// 获取关联的日期
        /// </summary>
        public DateTime DateTime
        {
            get { return _date; }
        }
    }
}
