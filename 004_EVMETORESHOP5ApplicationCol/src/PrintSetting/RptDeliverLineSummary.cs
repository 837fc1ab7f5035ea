/*
 * Supplies a three-column print layout for the delivery-route item summary through IPrintSettings.
 * Each call to Get builds it afresh, with item number, item name and a total quantity column.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using Newtonsoft.Json;
using EVMETOR.ESHOP5.Application.Core;

namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    /// <summary>
    /// 配送线路商品汇总打印设置
    /// </summary>
    public class RptDeliverLineSummary : IPrintSettings
    {
        /// <summary>
        /// 打印表列
        /// </summary>
        /// <returns></returns>  
        public List<PrintGridColumnDTO> Get()
        {
            // Columns are appended one at a time with Add, so the list order follows the order of
            // the calls below.
            var list = new List<PrintGridColumnDTO>();

            //临时列号
            decimal temp = 0;

            // Every column takes temp_no from the local temp, which stays 0 throughout. The other
            // layouts here write -1 instead.
            list.Add(new PrintGridColumnDTO
            {
                temp_no = temp,
                hidden = false,
                orderIndex = 0,
                width = 110,
                field = "item_no",
                title = "货号",
                align = "left",
                halign = "center",
                formatter = "",
                sum="0"
            });

            list.Add(new PrintGridColumnDTO
            {
                temp_no = temp,
                hidden = false,
                orderIndex = 1,
                width = 130,
                field = "item_name",
                title = "商品名称",
                align = "left",
                halign = "center",
                formatter = "",
                sum="0"
            });

            // total_qty is the only column with a formatter key, "qty". At width 50 it is the
            // narrowest column in this layout.
            list.Add(new PrintGridColumnDTO
            {
                temp_no = temp,
                hidden = false,
                orderIndex = 2,
                width = 50,
                field = "total_qty",
                title = "合计",
                align = "left",
                halign = "center",
                formatter = "qty",
                sum="0"
            });

            // Returns the new three-entry list. Each call gives an independent list.
            return list;
        }
    }
}
