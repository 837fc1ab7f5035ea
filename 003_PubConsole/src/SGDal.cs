/*
 * Runs parameterized SQL through the DbHelper supplied at construction. GetPSPrice returns the
 * special-price rows that apply to one item at one store at the given time and customer type.
 * CheckVipisnew looks for any purchase-history row for a card.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace PubConsole
{
    /// <summary>
    /// 前台促销计算用的数据访问（服务器库与本地库同一结构）
    /// </summary>
    public class SGDal
    {
        private readonly DbHelper _db;

        public SGDal(DbHelper db)
        {
            _db = db;
        }

        /// <summary>
        /// 取商品当前生效的特价（已审核、门店适用、日期、星期、时段与会员类型都符合的特价促销）
        /// </summary>
        /// <param name="stockNo">门店</param>
        /// <param name="itemNo">商品编码</param>
        /// <param name="nowTime">当前时间 HH:mm:ss</param>
        /// <param name="vipType">会员类型（非会员为空）</param>
        public DataTable GetPSPrice(string stockNo, string itemNo, string nowTime, string vipType)
        {
            // Returns one row per matching ITEM1 detail row, so several plans can match at once;
            // spec_price is null when that row has no R1 parameter. Dates compare as yyyy-mm-dd
            // text, so end_date counts for its whole day. Times compare as text, so nowTime must
            // be zero-padded HH:mm:ss. vip_type ALL or 无 matches anyone; a list such as A,B is
            // wrapped to ,A,B, so %,B,% matches whole codes only.
            string sql = @"select m.plan_no, m.rule_no, d.rule_val as item_no, p.rule_val as spec_price
from t_pub_plan_master m
inner join t_pub_plan_branch b on b.plan_no = m.plan_no
inner join t_pub_plan_detail d on d.plan_no = m.plan_no and d.rule_para = 'ITEM1'
left join t_pub_plan_detail p on p.plan_no = d.plan_no and p.row_id = d.row_id and p.rule_para = 'R1'
left join t_pub_plan_detail t1 on t1.plan_no = d.plan_no and t1.row_id = d.row_id and t1.rule_para = 'T1'
left join t_pub_plan_detail t2 on t2.plan_no = d.plan_no and t2.row_id = d.row_id and t2.rule_para = 'T2'
where m.approve_flag = '1' and m.rule_no in ('PS','PQ','PE','PT','PM')
  and b.branch_no = @branch_no and d.rule_val = @item_no
  and convert(char(10), m.begin_date, 121) <= @today and convert(char(10), m.end_date, 121) >= @today
  and substring(m.week, @week_day, 1) = '1'
  and (isnull(m.is_time, '0') <> '1' or (m.time_begin <= @now_time and m.time_end >= @now_time))
  and (m.rule_no <> 'PT' or (t1.rule_val <= @now_time and t2.rule_val >= @now_time))
  and (m.vip_type = 'ALL' or m.vip_type = '无' or m.vip_type = @vip_flag or ',' + isnull(m.vip_type, '') + ',' like @vip_like)";
            // Read once so @today and @week_day come from the same instant; Wednesday gives
            // (3+6)%7+1 = 3, the 1-based position that substring reads in week.
            DateTime now = DateTime.Now;
            return _db.GetDataTable(sql, new Dictionary<string, object>
            {
                { "@branch_no", stockNo },
                { "@item_no", itemNo },
                { "@today", now.ToString("yyyy-MM-dd") },
                // 星期一为 1，星期日为 7（与 week 字段的位置一致）
                { "@week_day", ((int)now.DayOfWeek + 6) % 7 + 1 },
                { "@now_time", nowTime },
                { "@vip_flag", string.IsNullOrEmpty(vipType) ? "N" : "Y" },
                { "@vip_like", "%," + vipType + ",%" }
            });
        }

        /// <summary>
        /// 检查会员是否新客：已有消费记录时返回该卡号，新客返回 null
        /// </summary>
        /// <param name="cardId">会员卡号</param>
        /// <param name="range">促销范围</param>
        /// <param name="planNo">促销单号</param>
        public object CheckVipisnew(string cardId, string range, string planNo)
        {
            return _db.ExecuteScalar("select top 1 card_id from t_rm_vip_buy_his where card_id = @card_id",
                new Dictionary<string, object> { { "@card_id", cardId } });
        }
    }
}
