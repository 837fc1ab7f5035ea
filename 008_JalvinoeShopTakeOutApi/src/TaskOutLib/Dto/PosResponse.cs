using System;

namespace Jalvino.eShop.TaskOutLib.Dto
{
    /// <summary>
    /// POS 端返回结果（默认成功）
    /// </summary>
    public class PosResponse<T>
    {
        public PosResponse()
        {
            success = true;
        }

        public bool success { get; set; }
        public String message { get; set; }
        public int code { get; set; }
        public T data { get; set; }
        public int total { get; set; }
    }
}
