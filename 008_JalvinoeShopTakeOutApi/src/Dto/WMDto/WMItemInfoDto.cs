/*
 * Describes one item for the WM platform by name, custom sku id and upc, together with its list of
 * sku specs.
 */
using System;
using System.Collections.Generic;

namespace Jalvino.eShop.TakeOutApi.Dto.WMDto
{
    public class WMItemInfoDto
    {
        public String name { get; set; }
        public String custom_sku_id { get; set; }
        public List<WMItemSkuDto> retailsku { get; set; }
        public String upc { get; set; }
    }
}
