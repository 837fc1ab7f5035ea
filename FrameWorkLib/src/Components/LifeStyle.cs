namespace JalviNo.eShop.FrameWorkLib.Components
{
    /// <summary>
    /// 对象生命周期
    /// </summary>
    public enum LifeStyle
    {
        /// <summary>
        /// 每次解析都创建新实例
        /// </summary>
        Transient
    }
}
