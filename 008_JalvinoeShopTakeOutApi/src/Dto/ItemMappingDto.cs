/*
 * Pairs one platform item and spec (the E-prefixed fields) with a local item number, name, size
 * and price, keyed by Id, for the mapping list.
 */
using System;

namespace Jalvino.eShop.TakeOutApi.Dto
{
    public class ItemMappingDto
    {
        public long Id { get; set; }
        public String EItemId { get; set; }
        public String EItemName { get; set; }
        public String ESpecId { get; set; }
        public String ESpecName { get; set; }

        public String item_no { get; set; }

        public String item_name { get; set; }
        public String item_size { get; set; }
        public decimal? sale_price { get; set; }

    }
}
