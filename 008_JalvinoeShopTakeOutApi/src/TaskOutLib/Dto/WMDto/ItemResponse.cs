using System;
using Jalvino.eShop.TakeOutApi.Dto.WMDto;

namespace Jalvino.eShop.TaskOutLib.Dto.WMDto
{
    /// <summary>
    /// 平台菜品（无规格时直接带规格编号和名称）
    /// </summary>
    public class ItemResponse : WMItemInfoDto
    {
        public String sku_spec_id { get; set; }
        public String spec_name { get; set; }
    }
}
