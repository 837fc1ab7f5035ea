using System;

namespace Jalvino.eShop.TaskOutLib.Dto.WMDto
{
    public class TokenResponse
    {
        public String token { get; set; }
    }
}
