/*
 * Defines the print layout for the lock-stock query as five PrintGridColumnDTO rows. They hold the
 * same field, title, width, align and formatter values as the ColumnSetting RptStockQueryLock
 * grid, but have no flag, sortable or order settings.
 */
namespace EVMETOR.ESHOP5.Application.Col.PrintSetting
{
    using EVMETOR.ESHOP5.Application.Core;
    using System.Collections.Generic;

    /// <summary>
    /// 要货锁库查询
    /// </summary>
    public class RptStockQueryLock : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // These values are separate literals from the grid version, so a change to either list
            // is not reflected in the other.
            List<PrintGridColumnDTO> columns = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() { field = "branch_name", title = "要货分店", width = 120, align = "left" },
                new PrintGridColumnDTO() { field = "d_branch_name", title = "发货分店", width = 120, align = "left" },
                new PrintGridColumnDTO() { field = "item_no", title = "货号", width = 120, align = "left" },
                new PrintGridColumnDTO() { field = "item_name", title = "品名", width = 120, align = "left" },
                new PrintGridColumnDTO() { field = "lock_qty", title = "锁库数量", width = 90, align = "right",formatter = "qty" },
            };
            return columns;
        }
    }
}
