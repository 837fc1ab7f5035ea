namespace PubPlugin
{
    /// <summary>
    /// 条件值的数据类型
    /// </summary>
    public enum ParamDataType
    {
        String
    }
}
