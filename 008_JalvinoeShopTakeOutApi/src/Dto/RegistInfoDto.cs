/*
 * Returned by GetRegistInfo with the bound shop id, or a url when none exists.
 */
using System;

namespace Jalvino.eShop.TakeOutApi.Dto
{
    public class RegistInfoDto
    {
        public String url { get; set; }
        public String shop_id { get; set; }

        public String branch_no { get; set; }
    }
}
