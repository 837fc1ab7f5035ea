/*
 * Defines the column layout for the per-branch item report grid: Get builds thirty-three
 * t_sys_grid_column_setting entries with flag "RptBranchItemPFQuery" and returns them through
 * IColumnSettings. The columns fall into groups. Item identity comes first (item_no to item_size),
 * then branch (branch_no, branch_name) and the two quantities sale_qty and stock_qty. Supplier,
 * classification, unit and pricing attributes follow, then six flag columns and finally the
 * creation and last-change audit columns. No state is shared and no call order is needed; each
 * call builds a fresh list, so edits to one result never reach another.
 */
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// 列头显示设置
    /// </summary>
    public class RptBranchItemPFQuery : IColumnSettings
    {
        /// <summary>
        /// 获取DataGrid datagrid需要的列头所有属性field,title,width,halign,align,
        /// formatter,editor,sortable,hidden,checkbox,isPrint,styler
        /// </summary>
        /// <returns></returns>
        public List<Entity.t_sys_grid_column_setting> Get()
        {
            // Formatter names are set per column. "qty" is on the two quantities, "price" on
            // sup_rate, and "amount" on purchase_tax, sale_tax and vip_acc_num. "datetime" is on
            // build_date and modify_date, and "myCheckbox" is on the six center-aligned flag
            // columns from vip_acc_flag to branch_price. Every right-aligned entry uses the qty,
            // price or amount formatter. Unlike RentVIPInfo and RentVIPInfoFlowReport, the first
            // entry here starts at orderIndex 0.
            List<Entity.t_sys_grid_column_setting> GridColumnSetting = new List<Entity.t_sys_grid_column_setting>();
            // orderIndex has gaps: 0 to 6, then 12, 13, 22 to 27, and 29 to 46. It still rises
            // down the list, so sale_qty (12) sorts directly after branch_name (6). supcust_no and
            // main_supcust are the only entries with isPrint "0"; every other entry has "1".
            // sortable is "1" on ten entries: the four item code and name columns, item_brand,
            // product_area, sup_rate, both tax columns and vip_acc_num. It is "0" on branch_no,
            // supcust_no and item_clsno, and empty elsewhere. sale_qty and stock_qty never assign
            // editable, so it keeps the default that t_sys_grid_column_setting gives it.
            GridColumnSetting = new List<Entity.t_sys_grid_column_setting>(){
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "item_no",title = "货号",width = 80,align = "left",halign="center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=0,editable = "",operId = ""},

                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "item_subno",title = "自编码",width = 110,align = "left",halign="center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=1,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "item_name",title = "品名",width = 130,align = "left",halign="center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=2,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "item_subname",title = "商品简称",width = 130,align = "left",halign="center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=3,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "item_size",title = "规格",width = 103,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=4,editable = "",operId = ""},

                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "branch_no",title = "机构编码",width = 120,align = "left",halign="center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=5,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "branch_name",title = "机构名称",width = 190,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=6,editable = "",operId = ""},

                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "sale_qty",title = "已售数量",width = 86,align = "right",halign="center",formatter = "qty",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=12,operId = ""},

                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "stock_qty",title = "库存",width = 86,align = "right",halign="center",formatter = "qty",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=13,operId = ""},

                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "supcust_no",title = "供应商编码",width = 100,align = "left",halign="center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "0",styler = "",orderIndex=22,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "main_supcust",title = "供应商名称",width = 120,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "0",styler = "",orderIndex=23,editable = "",operId = ""},

                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "item_clsno",title = "类别编码",width = 90,align = "left",halign="center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=24,editable = "",operId = ""},

                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "item_brand",title = "品牌",width = 90,align = "left",halign="center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=25,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "product_area",title = "产地",width = 90,align = "left",halign="center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=26,editable = "",operId = ""},

                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "unit_no",title = "单位",width = 80,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=27,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "measure_flag",title = "计价方式",width = 90,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=29,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "item_sup_flag",title = "经营方式",width = 90,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=30,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "sup_rate",title = "联营扣率",width = 80,align = "right",halign="center",formatter = "price",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=31,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "sale_flag",title = "商品属性",width = 90,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=32,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "combine_sta",title = "商品类型",width = 90,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=33,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "purchase_tax",title = "进项税",width = 80,align = "right",halign="center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=34,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "sale_tax",title = "销项税",width = 80,align = "right",halign="center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=35,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "vip_acc_flag",title = "是否积分",width = 90,align = "center",halign="center",formatter = "myCheckbox",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=36,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "vip_acc_num",title = "积分值",width = 100,align = "right",halign="center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex=37,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "item_stock",title = "维护库存",width = 90,align = "center",halign="center",formatter = "myCheckbox",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=38,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "en_gift",title = "前台赠送",width = 90,align = "center",halign="center",formatter = "myCheckbox",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=39,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "change_price",title = "前台议价",width = 90,align = "center",halign="center",formatter = "myCheckbox",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=40,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "en_dis",title = "前台打折",width = 90,align = "center",halign="center",formatter = "myCheckbox",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=41,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "branch_price",title = "分店变价",width = 90,align = "center",halign="center",formatter = "myCheckbox",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=42,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "build_man",title = "建档人",width = 90,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=43,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "build_date",title = "建档时间",width = 120,align = "center",halign="center",formatter = "datetime",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=44,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "last_modi_man",title = "最后修改人",width = 90,align = "left",halign="center",formatter = "",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=45,editable = "",operId = ""},
                    new Entity.t_sys_grid_column_setting(){flag = "RptBranchItemPFQuery",field = "modify_date",title = "最后修改时间",width = 120,align = "center",halign="center",formatter = "datetime",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex=46,editable = "",operId = ""},
            };
            // All thirty-three entries are returned. The list is never empty, and its contents
            // depend neither on input nor on earlier calls.
            return GridColumnSetting;

        }
    }
}
