using System;

namespace Jalvino.eShop.TaskOutLib.Dto
{
    /// <summary>
    /// 提示信息
    /// </summary>
    public class Message
    {
        public String msg { get; set; }
    }
}
