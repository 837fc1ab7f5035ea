namespace Jalvino.eShop.TaskOutLib.Dto.WMDto
{
    /// <summary>
    /// 外卖云服务返回
    /// </summary>
    public class WMResponseDto<T>
    {
        public T data { get; set; }
    }
}
