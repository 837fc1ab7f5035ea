/*
 * Defines the grid for a detail list of unusual stored-value top-up and spending records. Get
 * returns a new list of fourteen t_sys_grid_column_setting rows, each with every setting written
 * out and the flag RptVipUnusualSaveAndPayDetail. orderIndex runs 0 to 13 in list order. Every
 * column is sortable, visible and printable, and each header is centred through halign.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;


namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    ///非正常充值消费流水
    /// </summary>
    public class RptVipUnusualSaveAndPayDetail : IColumnSettings
    {
        /// <summary>
        /// No input is read, so the result depends only on this code. Each call builds new row
        /// objects, so edits made by one caller are not seen by another.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // field names must match the columns the report data supplies. Text columns are
            // left-aligned. cons_amt and remain_amt are right-aligned with the amount formatter.
            // flow_no uses sheetNo, oper_date is centred with datetime, and type_flag is
            // right-aligned with no formatter. Widths range from 90 to 150, with flow_no the
            // widest.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){ flag="RptVipUnusualSaveAndPayDetail", field="branch_no", title="分店编码", width=100,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptVipUnusualSaveAndPayDetail", field="branch_name", title="分店名称", width=100,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptVipUnusualSaveAndPayDetail", field="card_no", title="会员卡号", width=100,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptVipUnusualSaveAndPayDetail", field="vip_name", title="姓名", width=100,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptVipUnusualSaveAndPayDetail", field="flow_no", title="单号", width=150,align="left", halign="center", formatter="sheetNo", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptVipUnusualSaveAndPayDetail", field="type_flag", title="交易类型", width=90,align="right", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptVipUnusualSaveAndPayDetail", field="cons_amt", title="金额", width=90,align="right", halign="center", formatter="amount", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptVipUnusualSaveAndPayDetail", field="remain_amt", title="储值卡余额", width=90,align="right", halign="center", formatter="amount", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptVipUnusualSaveAndPayDetail", field="oper_id", title="操作员", width=90,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=8, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptVipUnusualSaveAndPayDetail", field="oper_date", title="交易时间", width=130,align="center", halign="center", formatter="datetime", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptVipUnusualSaveAndPayDetail", field="type_name", title="卡等级", width=90,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=10, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptVipUnusualSaveAndPayDetail", field="card_id", title="会员ID", width=90,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=11, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptVipUnusualSaveAndPayDetail", field="memo", title="备注", width=100,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=12, editable="",operId=""},
                new t_sys_grid_column_setting(){ flag="RptVipUnusualSaveAndPayDetail", field="fakabranch_no", title="发卡门店", width=100,align="left", halign="center", formatter="", editor ="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=13, editable="",operId=""},
            };

            // To add a column, append it with the same flag and orderIndex 14 so the list order
            // and orderIndex keep agreeing. Moving a row means renumbering every orderIndex after
            // it by hand, since nothing here recomputes them.
            return list;
        }
    }
}
