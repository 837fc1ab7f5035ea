/*
 * Holds one item class as a number and name pair.
 */
using System;

namespace Jalvino.eShop.TakeOutApi.Dto
{
    public class ItemClssDto
    {
        public String item_clsno { get; set; }
        public String item_clsname { get; set; }
    }
}
