using System;
using Newtonsoft.Json;

namespace EVMETOR.ESHOP5.Application.Col
{
    /// <summary>
    ///     Grid用的列信息
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnsAttribute : Attribute
    {
        /// <summary>
        ///     带参构造函数
        /// </summary>
        /// <param name="orderIndex"></param>
        /// <param name="title"></param>
        /// <param name="width"></param>
        /// <param name="formatter"></param>
        public ColumnsAttribute(int orderIndex, string title, int width, string formatter = "")
        {
            // The orderIndex, title, width and formatter arguments are stored as given.
            this.orderIndex = orderIndex;
            this.title = title;
            this.width = width;
            this.formatter = formatter;
            align = "left";
            halign = "center";
            editor = "";
            // The flag-like members are strings holding "1" or "0" rather than booleans.
            sortable = "1";
            hidden = "0";
            checkbox = "0";
            isPrint = "1";
            styler = "";
            editable = "";
            operId = "";
        }

        public ColumnsAttribute()
        {
            width = 110;
            align = "left";
            halign = "center";
            formatter = "";
            editor = "";
            sortable = "1";
            hidden = "0";
            checkbox = "0";
            isPrint = "1";
            styler = "";
            editable = "";
            operId = "";
        }

        /// <summary>
        ///     标志位
        /// </summary>
        public string flag { get; set; }

        /// <summary>
        ///     绑定字段名
        /// </summary>
        public string field { get; set; }

        /// <summary>
        ///     标题名
        /// </summary>
        public string title { get; set; }

        /// <summary>
        ///     宽
        /// </summary>
        public int? width { get; set; }

        /// <summary>
        ///     对齐方式
        /// </summary>
        public string align { get; set; }

        /// <summary>
        ///     标题对齐
        /// </summary>
        public string halign { get; set; }

        /// <summary>
        ///     格式化
        /// </summary>
        public string formatter { get; set; }

        /// <summary>
        ///     编辑器类型
        /// </summary>
        public string editor { get; set; }

        /// <summary>
        ///     是否排序
        /// </summary>
        public string sortable { get; set; }

        /// <summary>
        ///     排序规则
        /// </summary>
        public string sortorder { get; set; }

        /// <summary>
        ///     是否隐藏
        /// </summary>
        public string hidden { get; set; }

        /// <summary>
        ///     是否有复选框
        /// </summary>
        public string checkbox { get; set; }

        /// <summary>
        ///     打印显示
        /// </summary>
        public string isPrint { get; set; }

        /// <summary>
        ///     样式
        /// </summary>
        public string styler { get; set; }

        /// <summary>
        ///     顺序
        /// </summary>
        public int? orderIndex { get; set; }

        /// <summary>
        ///     是否可以修改（业务修改规则，当前字段fee_only_amount 如果为true表示只能改金额，false表示？？可修改费用类型和金额）
        /// </summary>
        public string editable { get; set; }

        /// <summary>
        /// operId is set to "" by both constructors.
        /// </summary>
        public string operId { get; set; }

        /// <summary>
        /// 无需列设置
        /// </summary>
        public string noColSetting { get; set; }
    }
}
