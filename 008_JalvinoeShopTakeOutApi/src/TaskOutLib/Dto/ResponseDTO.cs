using System;

namespace Jalvino.eShop.TaskOutLib.Dto
{
    /// <summary>
    /// 后台页面返回结果
    /// </summary>
    public class ResponseDTO<T>
    {
        public ResponseDTO()
        {
            message = new Message();
        }

        public Result<T> data { get; set; }
        public String status { get; set; }
        public Message message { get; set; }
    }
}
