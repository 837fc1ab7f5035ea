/*
 * Describes one sku spec of a WM item: its spec id, upc, property and name.
 */
using System;

namespace Jalvino.eShop.TakeOutApi.Dto.WMDto
{
    public class WMItemSkuDto
    {
        public String sku_spec_id { get; set; }
        public String sku_upc { get; set; }
        public String spec_property { get; set; }
        public String spec_name { get; set; }
    }
}
