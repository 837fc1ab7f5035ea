/*
 * Holds one condition as field, comparison, value type and value; Value stays a string whatever
 * DataType says.
 */
namespace PubPlugin
{
    /// <summary>
    /// 一个查询条件
    /// </summary>
    public class ListParam
    {
        public string Field { get; set; }
        public ComparOperators Oper { get; set; }
        public ParamDataType DataType { get; set; }
        public string Value { get; set; }
    }
}
