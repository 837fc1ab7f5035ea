/*
 * Reads and writes one promotion plan spread over a master table and four child tables through the
 * injected DbHelper. Each Get method runs one query keyed on the plan number and maps rows to
 * entity objects, joining item, class and brand tables for display names; GetDetail_bData also
 * drops rows stopped for the given branch. SavePlan updates or inserts the master, then deletes
 * all child rows for the plan and reinserts the supplied lists, so every save replaces the
 * children in full. Helper methods build branch lists for stock lookups, sum stock, read current
 * prices and number new plans.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace PubConsole.Bll
{
    /// <summary>
    /// 促销方案的读取与保存（t_pub_plan_master、t_pub_plan_branch、t_pub_plan_detail、t_pub_plan_detail_b、t_pub_plan_sendext）
    /// </summary>
    public class PromPlanBll
    {
        /// <summary>
        /// GenBranchList checks productId against this slash-separated text with a case-sensitive
        /// substring search.
        /// </summary>
        private const string ChainProducts = "hbposepro/hbposev9/estore10/hbposv10/hbposv11/hbfsv10/issbakev10/okbh11";
        private readonly DbHelper _db;

        public PromPlanBll(DbHelper db)
        {
            _db = db;
        }

        /// <summary>
        /// 促销方案主表，没有此方案时为 null
        /// </summary>
        public object GetEntity(string planNo)
        {
            // The selected columns match SavePlan's update list one for one, so a field added to
            // one has to be added to the other.
            DataTable dt = _db.GetDataTable(@"select plan_no, plan_name, plan_memo, begin_date, end_date, week, vip_type, oper_date, oper_man,
  confirm_date, confirm_man, stop_date, stop_man, approve_flag, rule_no, range_flag, oper_branch, is_time, time_begin, time_end,
  cross_flag, notacc_flag, et_give_qty, mutex_plan, no_paywaylist, other3
from t_pub_plan_master where plan_no = @plan_no", Para("@plan_no", planNo));
            // No master row gives null; the return type is object, so callers cast to
            // t_pub_plan_master.
            if (dt.Rows.Count == 0)
                return null;
            DataRow dr = dt.Rows[0];
            // begin_date, end_date and oper_date go through Convert.ToDateTime, which throws on
            // DBNull, so those columns must be filled; confirm_date and stop_date are read as
            // strings and passed to TryDateTime instead.
            return new t_pub_plan_master
            {
                plan_no = SISString.TryStr(dr["plan_no"]),
                plan_name = SISString.TryStr(dr["plan_name"]),
                plan_memo = SISString.TryStr(dr["plan_memo"]),
                begin_date = Convert.ToDateTime(dr["begin_date"]),
                end_date = Convert.ToDateTime(dr["end_date"]),
                week = SISString.TryStr(dr["week"]),
                vip_type = SISString.TryStr(dr["vip_type"]),
                oper_date = Convert.ToDateTime(dr["oper_date"]),
                oper_man = SISString.TryStr(dr["oper_man"]),
                confirm_date = SISString.TryDateTime(SISString.TryStr(dr["confirm_date"])),
                confirm_man = SISString.TryStr(dr["confirm_man"]),
                stop_date = SISString.TryDateTime(SISString.TryStr(dr["stop_date"])),
                stop_man = SISString.TryStr(dr["stop_man"]),
                approve_flag = SISString.TryStr(dr["approve_flag"]),
                rule_no = SISString.TryStr(dr["rule_no"]),
                range_flag = SISString.TryStr(dr["range_flag"]),
                oper_branch = SISString.TryStr(dr["oper_branch"]),
                is_time = SISString.TryStr(dr["is_time"]),
                time_begin = SISString.TryStr(dr["time_begin"]),
                time_end = SISString.TryStr(dr["time_end"]),
                cross_flag = SISString.TryStr(dr["cross_flag"]),
                notacc_flag = SISString.TryStr(dr["notacc_flag"]),
                et_give_qty = SISString.TryDec(dr["et_give_qty"]),
                mutex_plan = SISString.TryStr(dr["mutex_plan"]),
                no_paywaylist = SISString.TryStr(dr["no_paywaylist"]),
                other3 = SISString.TryStr(dr["other3"])
            };
        }

        /// <summary>
        /// 方案的门店（branch_no）
        /// </summary>
        public DataTable GetPromBranch(string planNo)
        {
            // Branches are sorted by branch_no; SavePlan rewrites this table from its
            // pipe-separated branchList.
            return _db.GetDataTable("select branch_no from t_pub_plan_branch where plan_no = @plan_no order by branch_no", Para("@plan_no", planNo));
        }

        /// <summary>
        /// 方案的规则参数
        /// </summary>
        public List<t_pub_plan_detail> GetDetailData(string planNo)
        {
            // Ordering by row_id and then rule_para keeps entries that share a row_id next to each
            // other.
            DataTable dt = _db.GetDataTable("select plan_no, row_id, rule_para, rule_val from t_pub_plan_detail where plan_no = @plan_no order by row_id, rule_para",
                Para("@plan_no", planNo));
            return dt.Rows.Cast<DataRow>().Select(dr => new t_pub_plan_detail
            {
                plan_no = SISString.TryStr(dr["plan_no"]),
                row_id = SISString.TryInt(SISString.TryStr(dr["row_id"])),
                rule_para = SISString.TryStr(dr["rule_para"]),
                rule_val = SISString.TryStr(dr["rule_val"])
            }).ToList();
        }

        /// <summary>
        /// 方案流水（报表用）
        /// </summary>
        public DataTable GetDetailFlowData(string planNo)
        {
            // Returns every column of the flow table for the plan as-is, without mapping it to an
            // entity.
            return _db.GetDataTable("select * from t_pub_plan_flow where plan_no = @plan_no", Para("@plan_no", planNo));
        }

        /// <summary>
        /// 方案的促销对象（不含在此门店已终止的行）；商品的名称、规格、单位取自商品档案，
        /// 售价与进价是保存时记下的（num2、num3）
        /// </summary>
        public List<t_pub_plan_detail_b> GetDetail_bData(string planNo, string branchNo)
        {
            // Each left join applies only to its own range_flag, so a row matches at most one of
            // item, class or brand, and the CASE picks that name. For C and B rows item_subno,
            // item_size and unit_no come back null because the item join is skipped. Rows listed
            // as stopped for this plan, this branch and this row_id are excluded, and the rows are
            // ordered by flow_id, which is not read back.
            DataTable dt = _db.GetDataTable(@"select b.row_id, b.range_flag, b.item_no, b.value, b.extvalue, b.limit_qty, b.group_id, b.begin_time,
  b.end_time, b.num1, b.num2, b.num3, b.other1, b.other2, b.other3, i.item_subno, i.item_size, i.unit_no,
  case b.range_flag when 'I' then i.item_name when 'C' then c.item_clsname when 'B' then r.brand_name end as item_name
from t_pub_plan_detail_b b
left join t_bd_item_info i on b.range_flag = 'I' and i.item_no = b.item_no
left join t_bd_item_cls c on b.range_flag = 'C' and c.item_clsno = b.item_no
left join t_bd_item_brand r on b.range_flag = 'B' and r.brand_no = b.item_no
where b.plan_no = @plan_no
  and not exists (select 1 from t_pub_plan_stop_branch s where s.plan_no = b.plan_no and s.branch_no = @branch_no and s.detail_id = b.row_id)
order by b.flow_id", Para("@plan_no", planNo, "@branch_no", branchNo));
            // plan_no comes from the argument rather than the row. sale_price and in_price are
            // copies of num2 and num3, and SavePlan writes only num2 and num3, so editing
            // sale_price or in_price is not saved.
            return dt.Rows.Cast<DataRow>().Select(dr => new t_pub_plan_detail_b
            {
                plan_no = planNo,
                row_id = SISString.TryInt(SISString.TryStr(dr["row_id"])),
                range_flag = SISString.TryStr(dr["range_flag"]),
                item_no = SISString.TryStr(dr["item_no"]),
                value = SISString.TryDec(dr["value"]),
                extvalue = SISString.TryDec(dr["extvalue"]),
                limit_qty = SISString.TryDec(dr["limit_qty"]),
                group_id = SISString.TryStr(dr["group_id"]),
                begin_time = SISString.TryStr(dr["begin_time"]),
                end_time = SISString.TryStr(dr["end_time"]),
                num1 = SISString.TryDec(dr["num1"]),
                num2 = SISString.TryDec(dr["num2"]),
                num3 = SISString.TryDec(dr["num3"]),
                other1 = SISString.TryStr(dr["other1"]),
                other2 = SISString.TryStr(dr["other2"]),
                other3 = SISString.TryStr(dr["other3"]),
                item_subno = SISString.TryStr(dr["item_subno"]),
                item_name = SISString.TryStr(dr["item_name"]),
                item_size = SISString.TryStr(dr["item_size"]),
                unit_no = SISString.TryStr(dr["unit_no"]),
                sale_price = SISString.TryDec(dr["num2"]),
                in_price = SISString.TryDec(dr["num3"])
            }).ToList();
        }

        /// <summary>
        /// 方案的赠送商品、礼券、例外商品；商品信息与售价取自商品档案。
        /// 特定产品另有储值与核销的列（is_Specsav、send_Specsav、check_cls、pay_rate）
        /// </summary>
        public List<t_pub_plan_sendext> GetDetailSendExtData(string planNo, string branchNo, string productId)
        {
            // The lower-cased productId is searched for inside this slash-delimited text, so
            // productId must not be null. A match adds four columns to the query and fills their
            // properties; otherwise they stay null and pay_rate stays 0.
            bool spec = "/issabmyv7/62/".IndexOf(productId.ToLower()) >= 0;
            // Item details are joined only for item_flag I, E or F, and rows with other flags get
            // null item columns. sale_price here is the item's current price, unlike
            // GetDetail_bData, which uses the saved num2.
            DataTable dt = _db.GetDataTable(@"select s.row_id, s.item_flag, s.item_no, s.qty, s.amt, s.valid_day_mode, s.valid_day, s.valid_begin_date,
  s.valid_end_date, s.start_day, i.item_subno, i.item_name, i.unit_no, i.item_size, i.sale_price"
  + (spec ? ", s.is_Specsav, s.send_Specsav, s.check_cls, s.pay_rate" : "") + @"
from t_pub_plan_sendext s
left join t_bd_item_info i on s.item_flag in ('I', 'E', 'F') and i.item_no = s.item_no
where s.plan_no = @plan_no
order by s.flow_id", Para("@plan_no", planNo));
            // The spec flag guards each read of an extra column, because the DataRow indexer
            // throws when the result has no column of that name.
            return dt.Rows.Cast<DataRow>().Select(dr => new t_pub_plan_sendext
            {
                plan_no = planNo,
                row_id = SISString.TryInt(SISString.TryStr(dr["row_id"])),
                item_flag = SISString.TryStr(dr["item_flag"]),
                item_no = SISString.TryStr(dr["item_no"]),
                qty = SISString.TryDec(dr["qty"]),
                amt = SISString.TryDec(dr["amt"]),
                valid_day_mode = SISString.TryStr(dr["valid_day_mode"]),
                valid_day = SISString.TryInt(SISString.TryStr(dr["valid_day"])),
                valid_begin_date = SISString.TryDateTime(SISString.TryStr(dr["valid_begin_date"])),
                valid_end_date = SISString.TryDateTime(SISString.TryStr(dr["valid_end_date"])),
                start_day = SISString.TryInt(SISString.TryStr(dr["start_day"])),
                is_Specsav = spec ? SISString.TryStr(dr["is_Specsav"]) : null,
                send_Specsav = spec ? SISString.TryStr(dr["send_Specsav"]) : null,
                check_cls = spec ? SISString.TryStr(dr["check_cls"]) : null,
                pay_rate = spec ? SISString.TryInt(SISString.TryStr(dr["pay_rate"])) : 0,
                item_subno = SISString.TryStr(dr["item_subno"]),
                item_name = SISString.TryStr(dr["item_name"]),
                unit_no = SISString.TryStr(dr["unit_no"]),
                item_size = SISString.TryStr(dr["item_size"]),
                sale_price = SISString.TryDec(dr["sale_price"])
            }).ToList();
        }

        /// <summary>
        /// 取库存的门店列表：方案门店列表（001|002|）去重后以逗号连接；连锁产品的门店编码取前 codeLen 位
        /// （分店下属的收银点、仓位编码以分店编码开头）
        /// </summary>
        public string GenBranchList(string list, int codeLen, string productId)
        {
            // RemoveEmptyEntries drops the empty piece after the trailing pipe. Example:
            // 00101|00102|002| with codeLen 3 gives 001,002 for a chain product and
            // 00101,00102,002 otherwise. Codes no longer than codeLen are kept whole.
            bool chain = ChainProducts.IndexOf(productId) >= 0;
            return string.Join(",", list.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(b => chain && b.Length > codeLen ? b.Substring(0, codeLen) : b).Distinct());
        }

        /// <summary>
        /// 商品在这些门店（逗号分隔）的库存合计
        /// </summary>
        public decimal GetStockQty(string itemNo, string branchList)
        {
            // An empty or comma-only list returns 0 without any query.
            string[] branches = branchList.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (branches.Length == 0)
                return 0;
            // @item_no is added first, and the Keys.Skip(1) below expects it to come back first,
            // leaving only @b0, @b1 and so on for the IN list.
            Dictionary<string, object> paras = Para("@item_no", itemNo);
            for (int i = 0; i < branches.Length; i++)
                paras.Add("@b" + i, branches[i]);
            // Example: branches 001,002 produce in (@b0, @b1). When no stock row matches, sum
            // returns NULL.
            return SISString.TryDec(_db.ExecuteScalar("select sum(stock_qty) from t_im_branch_stock where item_no = @item_no and branch_no in ("
                + string.Join(", ", paras.Keys.Skip(1)) + ")", paras));
        }

        /// <summary>
        /// 商品档案的当前零售价与进价（sale_price, in_price），没有此商品时为 null
        /// </summary>
        public DataRow GetItemPrice(string itemNo)
        {
            // in_price is the item's price column renamed; if item_no matches several rows, only
            // the first is returned.
            DataTable dt = _db.GetDataTable("select sale_price, price as in_price from t_bd_item_info where item_no = @item_no", Para("@item_no", itemNo));
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// 新方案单号：促销方式 + 年月日 + 4 位流水号，如 DA2612130001
        /// </summary>
        public string GetNewPlanNo(string ruleNo)
        {
            // The prefix is the rule code plus six date digits in yyMMdd order; the four-digit
            // serial is appended after it.
            string prefix = ruleNo + DateTime.Now.ToString("yyMMdd");
            // max compares the numbers as text, and because serials are zero-padded to four
            // digits, text order matches numeric order for them.
            string maxNo = SISString.TryStr(_db.ExecuteScalar("select max(plan_no) from t_pub_plan_master where plan_no like @prefix",
                Para("@prefix", prefix + "%")));
            // If maxNo is no longer than the prefix, serial is 0 and the new number ends in 0001;
            // if the highest match ends in 0007, the next ends in 0008.
            int serial = maxNo.Length > prefix.Length ? SISString.TryInt(maxNo.Substring(prefix.Length)) : 0;
            return prefix + (serial + 1).ToString("0000");
        }

        /// <summary>
        /// 保存方案：主表有则更新、无则新增；门店、规则参数、促销对象、赠送与例外商品先删后插
        /// </summary>
        public void SavePlan(t_pub_plan_master master, string branchList, List<t_pub_plan_detail> detailList,
            List<t_pub_plan_detail_b> detailList_b, List<t_pub_plan_sendext> sendExtList)
        {
            // One parameter set serves both the update and the insert, so every column named in
            // either statement needs its key here.
            Dictionary<string, object> paras = new Dictionary<string, object>
            {
                { "@plan_no", master.plan_no }, { "@plan_name", master.plan_name }, { "@plan_memo", master.plan_memo },
                { "@begin_date", master.begin_date }, { "@end_date", master.end_date }, { "@week", master.week },
                { "@vip_type", master.vip_type }, { "@oper_date", master.oper_date }, { "@oper_man", master.oper_man },
                { "@confirm_date", master.confirm_date }, { "@confirm_man", master.confirm_man }, { "@stop_date", master.stop_date },
                { "@stop_man", master.stop_man }, { "@approve_flag", master.approve_flag }, { "@rule_no", master.rule_no },
                { "@range_flag", master.range_flag }, { "@oper_branch", master.oper_branch }, { "@is_time", master.is_time },
                { "@time_begin", master.time_begin }, { "@time_end", master.time_end }, { "@cross_flag", master.cross_flag },
                { "@notacc_flag", master.notacc_flag }, { "@et_give_qty", master.et_give_qty }, { "@mutex_plan", master.mutex_plan },
                { "@no_paywaylist", master.no_paywaylist }, { "@other3", master.other3 }
            };
            // The affected-row count decides the path: 0 means no master row has this plan_no, so
            // one is inserted.
            int n = _db.ExecuteNonQuery(@"update t_pub_plan_master set plan_name = @plan_name, plan_memo = @plan_memo, begin_date = @begin_date,
  end_date = @end_date, week = @week, vip_type = @vip_type, oper_date = @oper_date, oper_man = @oper_man, confirm_date = @confirm_date,
  confirm_man = @confirm_man, stop_date = @stop_date, stop_man = @stop_man, approve_flag = @approve_flag, rule_no = @rule_no,
  range_flag = @range_flag, oper_branch = @oper_branch, is_time = @is_time, time_begin = @time_begin, time_end = @time_end,
  cross_flag = @cross_flag, notacc_flag = @notacc_flag, et_give_qty = @et_give_qty, mutex_plan = @mutex_plan,
  no_paywaylist = @no_paywaylist, other3 = @other3
where plan_no = @plan_no", paras);
            if (n == 0)
            {
                _db.ExecuteNonQuery(@"insert into t_pub_plan_master(plan_no, plan_name, plan_memo, begin_date, end_date, week, vip_type, oper_date,
  oper_man, confirm_date, confirm_man, stop_date, stop_man, approve_flag, rule_no, range_flag, oper_branch, is_time, time_begin, time_end,
  cross_flag, notacc_flag, et_give_qty, mutex_plan, no_paywaylist, other3)
values(@plan_no, @plan_name, @plan_memo, @begin_date, @end_date, @week, @vip_type, @oper_date, @oper_man, @confirm_date, @confirm_man,
  @stop_date, @stop_man, @approve_flag, @rule_no, @range_flag, @oper_branch, @is_time, @time_begin, @time_end, @cross_flag, @notacc_flag,
  @et_give_qty, @mutex_plan, @no_paywaylist, @other3)", paras);
            }
            // All four child tables are cleared for the plan before reinsertion, so any row
            // missing from the passed lists is removed; the stop-branch and flow tables are not
            // touched.
            foreach (string table in new[] { "t_pub_plan_branch", "t_pub_plan_detail", "t_pub_plan_detail_b", "t_pub_plan_sendext" })
                _db.ExecuteNonQuery("delete from " + table + " where plan_no = @plan_no", Para("@plan_no", master.plan_no));
            // branchList is pipe-separated like GenBranchList's input; empty pieces are skipped
            // and duplicates are inserted once.
            foreach (string branchNo in branchList.Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries).Distinct())
            {
                _db.ExecuteNonQuery("insert into t_pub_plan_branch(plan_no, branch_no) values(@plan_no, @branch_no)",
                    Para("@plan_no", master.plan_no, "@branch_no", branchNo));
            }
            // Child rows keep the caller's row_id, but plan_no always comes from master, not from
            // each item.
            foreach (t_pub_plan_detail d in detailList)
            {
                _db.ExecuteNonQuery("insert into t_pub_plan_detail(plan_no, row_id, rule_para, rule_val) values(@plan_no, @row_id, @rule_para, @rule_val)",
                    Para("@plan_no", master.plan_no, "@row_id", d.row_id, "@rule_para", d.rule_para, "@rule_val", d.rule_val));
            }
            // Only stored columns are written; display fields filled by GetDetail_bData, such as
            // item_name, sale_price and in_price, are ignored.
            foreach (t_pub_plan_detail_b b in detailList_b)
            {
                _db.ExecuteNonQuery(@"insert into t_pub_plan_detail_b(plan_no, row_id, range_flag, item_no, value, extvalue, limit_qty, group_id,
  begin_time, end_time, num1, num2, num3, other1, other2, other3)
values(@plan_no, @row_id, @range_flag, @item_no, @value, @extvalue, @limit_qty, @group_id, @begin_time, @end_time, @num1, @num2, @num3,
  @other1, @other2, @other3)",
                    Para("@plan_no", master.plan_no, "@row_id", b.row_id, "@range_flag", b.range_flag, "@item_no", b.item_no, "@value", b.value,
                        "@extvalue", b.extvalue, "@limit_qty", b.limit_qty, "@group_id", b.group_id, "@begin_time", b.begin_time,
                        "@end_time", b.end_time, "@num1", b.num1, "@num2", b.num2, "@num3", b.num3, "@other1", b.other1,
                        "@other2", b.other2, "@other3", b.other3));
            }
            foreach (t_pub_plan_sendext s in sendExtList)
            {
                // As with the other lists, display fields such as item_name and sale_price are not
                // written.
                Dictionary<string, object> p = Para("@plan_no", master.plan_no, "@row_id", s.row_id, "@item_flag", s.item_flag,
                    "@item_no", s.item_no, "@qty", s.qty, "@amt", s.amt, "@valid_day_mode", s.valid_day_mode, "@valid_day", s.valid_day,
                    "@valid_begin_date", s.valid_begin_date, "@valid_end_date", s.valid_end_date, "@start_day", s.start_day);
                string cols = "plan_no, row_id, item_flag, item_no, qty, amt, valid_day_mode, valid_day, valid_begin_date, valid_end_date, start_day";
                // The four extra columns are written only when is_Specsav is non-null, which
                // mirrors GetDetailSendExtData leaving them null for other products, so other rows
                // never name those columns.
                if (s.is_Specsav != null)
                {
                    cols += ", is_Specsav, send_Specsav, check_cls, pay_rate";
                    p.Add("@is_Specsav", s.is_Specsav);
                    p.Add("@send_Specsav", s.send_Specsav);
                    p.Add("@check_cls", s.check_cls);
                    p.Add("@pay_rate", s.pay_rate);
                }
                // The values list is built from the column list by putting @ before each name,
                // e.g. plan_no, row_id becomes @plan_no, @row_id, so column names and parameter
                // keys must stay identical.
                _db.ExecuteNonQuery("insert into t_pub_plan_sendext(" + cols + ") values(@" + cols.Replace(", ", ", @") + ")", p);
            }
        }

        /// <summary>
        /// Takes alternating name and value arguments. An odd count throws IndexOutOfRangeException
        /// on the last name, and a repeated name throws from Dictionary.Add.
        /// </summary>
        private static Dictionary<string, object> Para(params object[] nameValues)
        {
            Dictionary<string, object> paras = new Dictionary<string, object>();
            for (int i = 0; i < nameValues.Length; i += 2)
                paras.Add((string)nameValues[i], nameValues[i + 1]);
            return paras;
        }
    }
}
