/*
 * Builds three grid column layouts for plans. BSPlan lays out the plan list. BSPlanDetailForTime
 * lays out rows keyed by time_guid with birth-day values. BSPlanDetailForCert lays out coupon rows
 * that carry that same time_guid in a hidden column. Each class implements IColumnSettings through
 * one parameterless Get that constructs a fresh list of t_sys_grid_column_setting on every call,
 * so no state is shared between calls or between classes. Every entry's flag equals its class
 * name, and the switch properties (sortable, hidden, checkbox, isPrint, editable) are string
 * literals, using "1", "0" or the empty string.
 */
using System.Collections.Generic;
using EVMETOR.ESHOP5.Entity;
using EVMETOR.ESHOP5.Domain;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// The plan list layout has seventeen columns, all with isPrint "1" and none with an editor or
    /// editable value. List order matches orderIndex 0 through 16 exactly, so inserting a column in
    /// the middle means renumbering every orderIndex after it to keep the two in step.
    /// </summary>
    public class BSPlan:IColumnSettings
    {
        /// <summary>
        /// Every entry is created inside this method, so the result is the same on each call. A
        /// caller may change widths or hidden flags on the returned list without affecting what the
        /// next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // The columns run in this order: plan identity and memo, the begin/end date range,
            // approval and stop status, member level (code hidden, name shown), calculation
            // method, then the operator, approver and stopper columns with their dates. is_approve
            // and is_stop are the only centered columns, both 68 wide and both using formatter
            // "approved".
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting> { 
                    #region 列表列

                    new t_sys_grid_column_setting() {
                        // The flag is the literal "BSPlan" on all seventeen entries. An entry
                        // copied in from another class keeps that class's flag unless it is edited
                        // here.
                        flag="BSPlan" ,
                        field = "plan_no",
                        title = "方案编号",
                        width = 139,
                        align = "left" ,
                        halign="center" ,
                        formatter="sheetNo",
                        editor="" ,
                        sortable="1" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=0,
                        editable="" ,
                        operId=""
                    },
                     new t_sys_grid_column_setting() {
                        flag="BSPlan" ,
                        field = "plan_name",
                        title = "方案名称",
                        width = 120,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="1" ,
                        hidden="0" ,
                        checkbox="0",
                        isPrint = "1",
                        styler="",
                        orderIndex=1,
                        editable="" ,
                        operId=""
                    },
                     new t_sys_grid_column_setting() {
                        flag="BSPlan" ,
                        field = "plan_memo",
                        title = "方案摘要",
                        width = 150,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="1" ,
                        hidden="0" ,
                        checkbox="0",
                        isPrint = "1",
                        styler="",
                        orderIndex=2 ,
                        editable="" ,
                        operId=""
                    },

                     new t_sys_grid_column_setting() {
                        flag="BSPlan" ,
                        field = "begin_date",
                        title = "开始日期",
                        width = 90,
                        align = "left" ,
                        halign="center" ,
                        formatter="date",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=3,
                        editable="" ,
                        operId=""
                    },
                      new t_sys_grid_column_setting() {
                        flag="BSPlan" ,
                        field = "end_date",
                        title = "结束日期",
                        width = 90,
                        align = "left" ,
                        halign="center" ,
                        formatter="date",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=4 ,
                        editable="" ,
                        operId=""
                    },
                    
                 new t_sys_grid_column_setting() {
                        flag="BSPlan" ,
                        field = "is_approve",
                        title = "审核状态",
                        width = 68,
                        align = "center" ,
                        halign="center" ,
                        formatter="approved",
                        editor="" ,
                        sortable="1" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=5,
                        editable="" ,
                        operId=""
                    },
                      new t_sys_grid_column_setting() {
                        flag="BSPlan" ,
                        field = "is_stop",
                        title = "终止状态",
                        width = 68,
                        align = "center" ,
                        halign="center" ,
                        formatter="approved",
                        editor="" ,
                        sortable="1" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=6 ,
                        editable="" ,
                        operId=""
                    },


                     new t_sys_grid_column_setting() {
                        flag="BSPlan" ,
                        field = "vip_type",
                        title = "会员等级编码",
                        width = 100,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="1" ,
                        hidden="1" ,
                        checkbox="0",
                        isPrint = "1",
                        styler="",
                        orderIndex=7,
                        editable="" ,
                        operId=""
                    },
                     new t_sys_grid_column_setting() {
                        flag="BSPlan" ,
                        field = "vip_type_name",
                        title = "会员等级",
                        width = 120,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="1" ,
                        hidden="0" ,
                        checkbox="0",
                        isPrint = "1",
                        styler="",
                        orderIndex=8 ,
                        editable="" ,
                        operId=""
                    },

                     new t_sys_grid_column_setting() {
                        flag="BSPlan" ,
                        field = "cal_type_name",
                        title = "计算方式",
                        width = 100,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="1" ,
                        hidden="0" ,
                        checkbox="0",
                        isPrint = "1",
                        styler="",
                        orderIndex=9 ,
                        editable="" ,
                        operId=""
                    },

                     new t_sys_grid_column_setting() {
                        flag="BSPlan" ,
                        field = "oper_man",
                        title = "操作员编码",
                        width = 100,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=10,
                        editable="" ,
                        operId=""
                    },
                     new t_sys_grid_column_setting() {
                        flag="BSPlan" ,
                        field = "oper_man_name",
                        title = "操作员名称",
                        width = 100,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=11 ,
                        editable="" ,
                        operId=""
                    },

                     new t_sys_grid_column_setting() {
                        flag="BSPlan" ,
                        field = "oper_date",
                        title = "操作日期",
                        width = 90,
                        align = "left" ,
                        halign="center" ,
                        formatter="date",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=12,
                        editable="" ,
                        operId=""
                    },
                      new t_sys_grid_column_setting() {
                        flag="BSPlan" ,
                        field = "confirm_man_name",
                        title = "审核人",
                        width = 64,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=13 ,
                        editable="" ,
                        operId=""
                    },

                     new t_sys_grid_column_setting() {
                        flag="BSPlan" ,
                        field = "confirm_date",
                        title = "审核日期",
                        width = 90,
                        align = "left" ,
                        halign="center" ,
                        formatter="date",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=14,
                        editable="" ,
                        operId=""
                    },
                      new t_sys_grid_column_setting() {
                        flag="BSPlan" ,
                        field = "stop_man_name",
                        title = "终止人",
                        width = 64,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=15 ,
                        editable="" ,
                        operId=""
                    },

                     new t_sys_grid_column_setting() {
                        flag="BSPlan" ,
                        field = "stop_date",
                        title = "终止日期",
                        width = 90,
                        align = "left" ,
                        halign="center" ,
                        formatter="date",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=16,
                        editable="" ,
                        operId=""
                    },
                      
                    #endregion
                };

            // The list is handed back as built. sortable is "1" on plan_no, plan_name, plan_memo,
            // is_approve, is_stop, vip_type, vip_type_name and cal_type_name, and empty on every
            // date column and every operator, approver and stopper column. checkbox is "0" on some
            // entries and empty on others.
            return lst;
        }
    }

    /// <summary>
    /// The coupon detail layout has seven columns. Only send_num and pre_day set editable "1", and
    /// both pair editor edRealQtyNumber with formatter int. time_rowid, cert_code and time_guid set
    /// editable "0", while cert_type and cert_facevalue leave it empty.
    /// </summary>
    public class BSPlanDetailForCert : IColumnSettings
    {
        /// <summary>
        /// Works like BSPlan.Get: there is no input, and a new list with the same seven entries is
        /// built on each call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // orderIndex does not map one-to-one onto list position here. time_rowid and cert_code
            // both carry 0 and the rest run from 1 to 5, so only their place in the list separates
            // the first two entries.
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting> { 
                    #region 列表列

                    new t_sys_grid_column_setting() {
                        // time_rowid is the only column in this file with isPrint "0". It still
                        // has hidden "0", and every other entry in the three layouts sets isPrint
                        // "1".
                        flag="BSPlanDetailForCert" ,
                        field = "time_rowid",
                        title = "上表行号",
                        width = 80,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "0",
                        styler="",
                        orderIndex=0,
                        editable="0" ,
                        operId=""
                    },
                     new t_sys_grid_column_setting() {
                        flag="BSPlanDetailForCert" ,
                        field = "cert_code",
                        title = "券编号",
                        width = 160,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=0,
                        editable="0" ,
                        operId=""
                    },

                     new t_sys_grid_column_setting() {
                        flag="BSPlanDetailForCert" ,
                        field = "cert_type",
                        title = "券类型",
                        width = 100,
                        align = "left" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=1,
                        editable="" ,
                        operId=""
                    },
                      new t_sys_grid_column_setting() {
                        flag="BSPlanDetailForCert" ,
                        field = "cert_facevalue",
                        title = "面值（元/折）",
                        width = 100,
                        align = "right" ,
                        halign="center" ,
                        formatter="price",
                        editor="" ,
                        sortable="0" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=2 ,
                        editable="" ,
                        operId=""
                    },
                  new t_sys_grid_column_setting() {
                        flag="BSPlanDetailForCert" ,
                        field = "send_num",
                        title = "数量",
                        width = 79,
                        align = "right" ,
                        halign="center" ,
                        formatter="int",
                        editor="edRealQtyNumber" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=3 ,
                        editable="1" ,
                        operId=""
                    },
                    new t_sys_grid_column_setting() {
                        flag="BSPlanDetailForCert" ,
                        field = "pre_day",
                        title = "提前几天赠送",
                        width = 100,
                        align = "right" ,
                        halign="center" ,
                        formatter="int",
                        editor="edRealQtyNumber" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=4,
                        editable="1" ,
                        operId=""
                    },
              
                 new t_sys_grid_column_setting() {
                        flag="BSPlanDetailForCert" ,
                        field = "time_guid",
                        title = "对应BSPlanDetailForTime的time_guid",
                        width = 79,
                        align = "right" ,
                        halign="center" ,
                        formatter="",
                        editor="" ,
                        sortable="" ,
                        hidden="1" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=5 ,
                        editable="0" ,
                        operId=""
                    },
                    #endregion
                };

            // The list is returned as built. The right-aligned columns are cert_facevalue
            // (formatter price, sortable "0"), send_num, pre_day and the hidden time_guid. That
            // last column's title says it corresponds to BSPlanDetailForTime's time_guid, which is
            // the field name of that layout's first column, so the two names have to stay
            // identical.
            return lst;
        }
    }

    /// <summary>
    /// The time-row layout has a hidden key column, time_guid, titled 主键, with formatter span and
    /// editable "0". It is followed by a visible birth_days column and two hidden bounds,
    /// birth_range_begin and birth_range_end.
    /// </summary>
    public class BSPlanDetailForTime : IColumnSettings
    {
        /// <summary>
        /// Returns a new four-entry list on each call, with orderIndex running 0 to 3 in list
        /// order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // All three birth columns share width 160, formatter int and editor edRealQtyNumber,
            // the same editor the coupon layout gives send_num and pre_day. Of the three, only
            // birth_days has hidden "0".
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting> { 
                    #region 列表列

                    new t_sys_grid_column_setting() {
                        // time_guid has hidden "1" but isPrint "1". It is the value the coupon
                        // layout's hidden time_guid column refers back to.
                        flag="BSPlanDetailForTime" ,
                        field = "time_guid",
                        title = "主键",
                        width = 80,
                        align = "left" ,
                        halign="center" ,
                        formatter="span",
                        editor="" ,
                        sortable="" ,
                        hidden="1" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=0,
                        editable="0" ,
                        operId=""
                    },
                     new t_sys_grid_column_setting() {
                        flag="BSPlanDetailForTime" ,
                        field = "birth_days",
                        title = "宝宝出生天数/月数",
                        width = 160,
                        align = "left" ,
                        halign="center" ,
                        formatter="int",
                        editor="edRealQtyNumber" ,
                        sortable="" ,
                        hidden="0" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=1,
                        editable="" ,
                        operId=""
                    },
                     new t_sys_grid_column_setting() {
                        flag="BSPlanDetailForTime" ,
                        field = "birth_range_begin",
                        title = "起始天数",
                        width = 160,
                        align = "left" ,
                        halign="center" ,
                        formatter="int",
                        editor="edRealQtyNumber" ,
                        sortable="" ,
                        hidden="1" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=2 ,
                        editable="" ,
                        operId=""
                    },
                     new t_sys_grid_column_setting() {
                        flag="BSPlanDetailForTime" ,
                        field = "birth_range_end",
                        title = "截止天数",
                        width = 160,
                        align = "left" ,
                        halign="center" ,
                        formatter="int",
                        editor="edRealQtyNumber" ,
                        sortable="" ,
                        hidden="1" ,
                        checkbox="",
                        isPrint = "1",
                        styler="",
                        orderIndex=3 ,
                        editable="" ,
                        operId=""
                    },
                    #endregion
                };

            // The list is handed back as built. editable is "0" on time_guid and empty on the
            // three birth columns, whereas the coupon layout marks its edited columns "1".
            return lst;
        }
    }
   
}
