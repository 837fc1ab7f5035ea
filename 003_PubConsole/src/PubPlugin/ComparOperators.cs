namespace PubPlugin
{
    /// <summary>
    /// 比较方式
    /// </summary>
    public enum ComparOperators
    {
        Like
    }
}
