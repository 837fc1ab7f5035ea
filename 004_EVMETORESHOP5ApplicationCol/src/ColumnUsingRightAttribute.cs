/*
 * Marker attribute for properties; it carries no data, so only its presence on a property can
 * matter.
 */
using System;

namespace EVMETOR.ESHOP5.Application.Col
{
    /// <summary>
    /// 用于根据“编辑单号”权限来设置某些列只读属性
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnUsingRightAttribute : Attribute
    {
        public ColumnUsingRightAttribute()
        { }
    }
}
