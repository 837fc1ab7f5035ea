/*
 * Keeps conditions in insertion order; the four-argument Add builds one ListParam and appends it
 * through the inherited List Add.
 */
using System.Collections.Generic;

namespace PubPlugin
{
    /// <summary>
    /// 查询条件列表（字段、比较方式、数据类型、值），由数据访问层拼成带参数的 where 条件
    /// </summary>
    public class ListParams : List<ListParam>
    {
        /// <summary>
        /// 加入一个条件
        /// </summary>
        public void Add(string field, ComparOperators oper, ParamDataType dataType, string value)
        {
            Add(new ListParam { Field = field, Oper = oper, DataType = dataType, Value = value });
        }
    }
}
