/*
 * Returned by GetToken: the token, empty when authorization fails, plus the domain url.
 */
using System;

namespace Jalvino.eShop.TakeOutApi.Dto
{
    public class ReportConfigDto
    {
        public String token { get; set; }
        public String url { get; set; }
    }
}
