/*
 * Holds one platform item id and name together with one spec id and name.
 */
using System;

namespace Jalvino.eShop.TakeOutApi.Dto
{
    public class ItemSku
    {
        public String EItemId { get; set; }
        public String EItemName { get; set; }

        public String ESpecId { get; set; }
        public String ESpecName { get; set; }
    }
}
