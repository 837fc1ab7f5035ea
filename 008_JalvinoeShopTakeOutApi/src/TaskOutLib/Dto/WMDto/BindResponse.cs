using System;

namespace Jalvino.eShop.TaskOutLib.Dto.WMDto
{
    public class BindResponse
    {
        public String url { get; set; }
    }
}
