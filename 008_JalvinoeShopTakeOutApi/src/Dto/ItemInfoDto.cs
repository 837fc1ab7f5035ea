/*
 * Holds one local item row for the paged item query: its identity, size and unit, plus three
 * prices, each of which may be null.
 */
using System;

namespace Jalvino.eShop.TakeOutApi.Dto
{
    public class ItemInfoDto
    {
        public String item_no { get; set; }
        public String item_name { get; set; }
        public String item_size { get; set; }
        public String unit_no { get; set; }
        public decimal? sale_price { get; set; }
        public decimal? vip_price { get; set; }
        public decimal? takeaway_price { get; set; }
    }
}
