/*
 * Holds one promotion plan header: validity dates and weekdays, customer types, entry, approval
 * and stop records, rule and range codes, an optional daily time window, and exclusion and gift
 * settings. SGDal.GetPSPrice filters on the same columns in SQL.
 */
using System;

namespace PubConsole
{
    /// <summary>
    /// 促销方案主表
    /// </summary>
    public class t_pub_plan_master
    {
        public string plan_no { get; set; }
        public string plan_name { get; set; }
        public string plan_memo { get; set; }
        /// <summary>
        /// GetPSPrice compares only the date part of begin_date and end_date, so a plan is in force
        /// for the whole of both days.
        /// </summary>
        public DateTime begin_date { get; set; }
        public DateTime end_date { get; set; }
        /// <summary>
        /// 星期一至星期日是否有效，每天一位（1 有效）
        /// </summary>
        public string week { get; set; }
        /// <summary>
        /// 会员类型，多个以逗号分隔
        /// </summary>
        public string vip_type { get; set; }
        public DateTime oper_date { get; set; }
        public string oper_man { get; set; }
        public DateTime? confirm_date { get; set; }
        public string confirm_man { get; set; }
        public DateTime? stop_date { get; set; }
        public string stop_man { get; set; }
        /// <summary>
        /// 审核标志：0 未审核，1 已审核，2 已终止
        /// </summary>
        public string approve_flag { get; set; }
        /// <summary>
        /// GetPSPrice accepts PS, PQ, PE, PT and PM; a PT plan also needs its detail T1 and T2
        /// times to bracket the current time.
        /// </summary>
        public string rule_no { get; set; }
        public string range_flag { get; set; }
        public string oper_branch { get; set; }
        /// <summary>
        /// Only '1' turns on the time_begin to time_end window, and null counts as '0'. The times
        /// are strings compared as text, so both ends need HH:mm:ss form.
        /// </summary>
        public string is_time { get; set; }
        public string time_begin { get; set; }
        public string time_end { get; set; }
        public string cross_flag { get; set; }
        public string notacc_flag { get; set; }
        /// <summary>
        /// 赠送商品数量
        /// </summary>
        public decimal et_give_qty { get; set; }
        /// <summary>
        /// 互斥方案
        /// </summary>
        public string mutex_plan { get; set; }
        /// <summary>
        /// 下列付款方式不触发送券送储值
        /// </summary>
        public string no_paywaylist { get; set; }
        /// <summary>
        /// 随机赠送模式
        /// </summary>
        public string other3 { get; set; }
    }
}
