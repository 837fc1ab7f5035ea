namespace JalviNo.eShop.PosModel
{
    /// <summary>
    /// 返回结果
    /// </summary>
    public class ResponseDto
    {
        public bool success { get; set; }
        public string message { get; set; }
    }
}
