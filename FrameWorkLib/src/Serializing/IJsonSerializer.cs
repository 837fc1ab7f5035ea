namespace JalviNo.eShop.FrameWorkLib.Serializing
{
    /// <summary>
    /// JSON序列化
    /// </summary>
    public interface IJsonSerializer
    {
        string Serialize(object obj);

        /// <summary>
        /// 把请求参数中的JSON值转换为指定类型
        /// </summary>
        T GetObjFromToken<T>(object token);
    }
}
