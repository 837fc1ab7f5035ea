/*
 * Supplies the column layout for the branch performance report grid: Get builds twenty-three
 * t_sys_grid_column_setting entries with flag "RptBranchPerformance" and returns them through
 * IColumnSettings. After the two branch identity columns, the entries follow the order of the
 * titles: opening balance, purchases, transfers in, sales, transfers out, other movements, losses,
 * store expense, closing balance, net profit, then sales cost with gross margin. Quantity, amount
 * and rate columns sit next to each other where a measure has more than one, as with loss_qty,
 * loss_amt and loss_rate. Nothing is stored between calls, so no call order is required.
 */
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列头显示设置
    /// </summary>
    public class RptBranchPerformance : IColumnSettings
    {
        /// <summary>
        /// 获取DataGrid datagrid需要的列头所有属性field,title,width,halign,align,
        /// formatter,editor,sortable,hidden,checkbox,isPrint,styler
        /// </summary>
        /// <returns></returns>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // Each call produces new entry objects. orderIndex runs without gaps from 0 to 22, so
            // a column appended at the end takes 23. A column inserted in the middle requires
            // renumbering every later entry to keep orderIndex in step with list order.
            List<Entity.t_sys_grid_column_setting> GridColumnSetting = new List<Entity.t_sys_grid_column_setting>();
            // Formatters split by kind of value. "qty" is on the eight quantity columns, "amount"
            // on the nine money columns, and "percent" on loss_rate, branch_cost_rate, profit_rate
            // and avg_rate. The branch_no column uses a formatter also named "branch_no", and
            // branch_name has none. Every entry has sortable "0", hidden "0" and isPrint "1".
            // Alignment is set per entry: branch_no, branch_name, pi_qty, pi_amt, di_qty, pos_qty,
            // loss_qty and loss_amt are left aligned and carry checkbox "0", while every
            // right-aligned entry leaves checkbox empty. Widths are 120 for the two branch
            // columns, 90 for oo_amt and loss_amt, and 110 for the rest.
            GridColumnSetting = new List<Entity.t_sys_grid_column_setting>(){
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance",field = "branch_no", title = "分店编号",width = 120,align = "left",halign="center",formatter = "branch_no",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=0,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance",field = "branch_name", title = "分店名称",width = 120,align = "left",halign="center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=1,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field= "init_qty",title = "期初数量",width = 110,align = "right",halign="center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=2,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="init_amt", title = "期初金额",width = 110,align = "right",halign="center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=3,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="pi_qty", title = "采购数量",width = 110,align = "left",halign="center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=4,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="pi_amt", title = "采购金额",width = 110,align = "left",halign="center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=5,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="di_qty", title = "调拨入库",width = 110,align = "left",halign="center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=6,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="pos_qty", title = "销售数量",width = 110,align = "left",halign="center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=7,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="pos_amt", title = "销售金额",width = 110,align = "right",halign="center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=8,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="do_qty", title = "调拨出库",width = 110,align = "right",halign="center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=9,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="oo_qty", title = "其他数量",width = 110,align = "right",halign="center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=10,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="oo_amt", title = "其他金额",width = 90,align = "right",halign="center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=11,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="loss_qty", title = "损耗数量",width = 110,align = "left",halign="center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=12,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="loss_amt", title = "损耗金额",width = 90,align = "left",halign="center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=13,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="loss_rate", title = "损耗率",width = 110,align = "right",halign="center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=14,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="branch_cost", title = "门店费用",width = 110,align = "right",halign="center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=15,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="branch_cost_rate", title = "费用率",width = 110,align = "right",halign="center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=16,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="settle_qty", title = "结存数量",width = 110,align = "right",halign="center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=17,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="settle_amt", title = "结存金额",width = 110,align = "right",halign="center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=18,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="profit_amt", title = "净利金额",width = 110,align = "right",halign="center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=19,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="profit_rate", title = "净利率",width = 110,align = "right",halign="center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=20,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="avg_cost_amt", title = "销售成本",width = 110,align = "right",halign="center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=21,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchPerformance", field="avg_rate", title = "销售毛利率",width = 110,align = "right",halign="center",formatter = "percent",editor = "",sortable = "0",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=22,editable = "",operId = ""},
            };
            // The returned list always holds the same twenty-three entries in orderIndex order,
            // whatever the caller does.
            return GridColumnSetting;

        }
    }
}
