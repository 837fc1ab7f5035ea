namespace JalviNo.eShop.PosModel
{
    /// <summary>
    /// 带数据的返回结果
    /// </summary>
    public class ResponseDto<T> : ResponseDto
    {
        public T Result { get; set; }
    }
}
