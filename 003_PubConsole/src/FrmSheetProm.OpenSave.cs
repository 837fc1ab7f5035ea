/*
 * Backs the promotion plan editor form. The constructor stores the plan number and operation and
 * creates the data helpers. Load reads the plan and enables saving, and Save turns the screen back
 * into a plan master plus detail lists. SetDetail rebuilds every detail grid from _ruleNo,
 * _rangeFlag and _randMode through SetGrid, which takes headers from ColCaptions and read-only
 * flags from ReadOnlyCols. The stock and price helpers then refill ucData cells in place, and
 * after any save the form switches to edit mode so later saves reuse the same plan number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PubConsole.Bll;
using PubConsole.ExControl;

namespace PubConsole
{
    /// <summary>
    /// 促销设置 老画面：构造、打开方案、明细表格的列、保存
    /// </summary>
    public partial class FrmSheetProm : FrmBase
    {
        /// <summary>
        /// Context passed in by the caller; its SParam supplies the database helper and the number
        /// and amount formats used below.
        /// </summary>
        private SpContext _spCon;
        private PromPlanBll _bll;
        private CommonBll _comBll;
        private string _planNO;
        /// <summary>
        /// 操作：C 复制为新方案，A 已审核/已终止只可查看，其他为修改
        /// </summary>
        private string _operType;
        /// <summary>
        /// Keeps the operation passed to the constructor, because _operType itself becomes "E"
        /// after any save.
        /// </summary>
        private string _operTypeTemp;
        private string _ruleNo = "";
        private string _rangeFlag = "";
        private string _currentRuleNo = "";
        private string _lastRuleNo;
        /// <summary>
        /// Random mode: for rule FW, "0" adds the random-number columns and hides the gift grid; it
        /// is also saved as the master's other3.
        /// </summary>
        private string _randMode;
        private string _lastRandMode;
        /// <summary>
        /// Copied into the master's cross_flag on save.
        /// </summary>
        private string _crossFlag;
        /// <summary>
        /// Branch list passed to GetStockQty when filling each item row's stock.
        /// </summary>
        private string StockQtyBranch = "";
        /// <summary>
        /// Loaded in Load before InitMaster; GetAllBranchList reads branch_no from it.
        /// </summary>
        private DataTable _dtAllBranch;
        private DataTable _planBranch;
        private DataTable _flowList;
        private t_pub_plan_master _master;
        /// <summary>
        /// AddDetail writes into this list, keeping one entry per row_id and rule_para; SavePlan
        /// receives it with the other two lists.
        /// </summary>
        private List<t_pub_plan_detail> _detailList = new List<t_pub_plan_detail>();
        private List<t_pub_plan_detail_b> _detailList_b = new List<t_pub_plan_detail_b>();
        private List<t_pub_plan_sendext> _sendExtList = new List<t_pub_plan_sendext>();

        /// <summary>
        /// 打开促销方案
        /// </summary>
        /// <param name="spCon">类库上下文（已 Init）</param>
        /// <param name="planNo">方案单号</param>
        /// <param name="operType">操作：C 复制为新方案，其他为修改</param>
        public FrmSheetProm(SpContext spCon, string planNo, string operType)
        {
            InitializeComponent();
            _spCon = spCon;
            _planNO = planNo;
            _operType = operType;
            _operTypeTemp = operType;
            // Both business objects use the server helper from spCon.SParam, which must already be
            // set or this line throws.
            _bll = new PromPlanBll(spCon.SParam.dbHelper);
            _comBll = new CommonBll(spCon.SParam.dbHelper);
        }

        private void FrmSheetProm_Load(object sender, EventArgs e)
        {
            // Save stays disabled until loading finishes, so when InitMaster leaves _master null
            // the early return keeps it off and btnSave_Click, which reads _master, cannot run.
            btnSave.Enabled = false;
            _dtAllBranch = _comBll.GetAllBranch();
            InitMaster();
            if (_master == null)
                return;
            InitRuleNo();
            InitDetail();
            CheckBranch(false);
            SetBranchList();
            // Any operation other than "A", including "C", enables saving.
            btnSave.Enabled = _operType != "A";
        }

        /// <summary>
        /// 保存：复制时取新单号；表格转为明细记录，与主表、门店一起保存
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Copy mode asks for a new number under the current rule; edit mode keeps the opened
            // one.
            string planNo = _operType == "C" ? _bll.GetNewPlanNo(_ruleNo) : _planNO;
            // Runs before SavePlan, which receives _detailList, _detailList_b and _sendExtList
            // along with the master.
            detailDataToModel(planNo);
            // Week holds one character per checkbox chkW1 to chkW7, "1" when checked; only chkW1
            // and chkW3 checked gives "1010000". Times are saved as HH:mm:ss text even when
            // chkIsTime is off. A copy always starts unapproved ("0"); otherwise approve_flag and
            // oper_branch come from the loaded master.
            t_pub_plan_master master = new t_pub_plan_master
            {
                plan_no = planNo,
                plan_name = txtPlanName.Text.Trim(),
                plan_memo = txtPlanMemo.Text.Trim(),
                begin_date = ucdtStart.DateValue,
                end_date = ucdtEnd.DateValue,
                week = (chkW1.Checked ? "1" : "0") + (chkW2.Checked ? "1" : "0") + (chkW3.Checked ? "1" : "0") + (chkW4.Checked ? "1" : "0")
                    + (chkW5.Checked ? "1" : "0") + (chkW6.Checked ? "1" : "0") + (chkW7.Checked ? "1" : "0"),
                vip_type = ucscVipType.Value,
                oper_date = DateTime.Now,
                oper_man = txtOperMan.Text.Trim(),
                confirm_date = SISString.TryDateTime(txtWorkDate.Text),
                confirm_man = txtConfirmMan.Text.Trim(),
                stop_date = SISString.TryDateTime(txtStopDate.Text),
                stop_man = txtStopMan.Text.Trim(),
                approve_flag = _operType == "C" ? "0" : _master.approve_flag,
                rule_no = _ruleNo,
                range_flag = _rangeFlag,
                oper_branch = _master.oper_branch,
                is_time = chkIsTime.Checked ? "1" : "0",
                time_begin = tBegin.Value.ToString("HH:mm:ss"),
                time_end = tEnd.Value.ToString("HH:mm:ss"),
                cross_flag = _crossFlag,
                notacc_flag = chkNotAccFlag.Checked ? "1" : "0",
                et_give_qty = SISString.TryDec(ucSendItem.TxtGivQty.Text),
                mutex_plan = txtPlanList.Text.Trim(),
                no_paywaylist = txtPaywaylist.Text.Trim(),
                other3 = _randMode
            };
            // Branches are passed as the raw text of txtBranchList.
            _bll.SavePlan(master, txtBranchList.Text, _detailList, _detailList_b, _sendExtList);
            _master = master;
            _planNO = planNo;
            // Switching to "E" makes a second click save under planNo again rather than taking
            // another new number.
            _operType = "E";
            txtPlanNo.Text = planNo;
            txtOperDate.Text = master.oper_date.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void chkIsTime_CheckedChanged(object sender, EventArgs e)
        {
            SetIsTime();
        }

        /// <summary>
        /// 加入一个规则参数；同一行同一参数只留一条（后写的值为准）
        /// </summary>
        private void AddDetail(int idx, string plan_no, int row_id, string rule_para, string rule_val)
        {
            // Example: after AddDetail(-1, p, 1, "rate", "90"), a call AddDetail(0, p, 1, "rate",
            // "85") only changes the value to "85"; the entry keeps its place and its plan_no.
            t_pub_plan_detail detail = _detailList.Find(d => d.row_id == row_id && d.rule_para == rule_para);
            if (detail != null)
            {
                detail.rule_val = rule_val;
                return;
            }
            detail = new t_pub_plan_detail { plan_no = plan_no, row_id = row_id, rule_para = rule_para, rule_val = rule_val };
            // A negative idx appends; otherwise idx must lie within 0..Count or Insert throws.
            if (idx < 0)
                _detailList.Add(detail);
            else
                _detailList.Insert(idx, detail);
        }

        /// <summary>
        /// 礼券行的有效期：按天数（valid_day_mode 0）为天数，否则为“开始日期,结束日期”
        /// </summary>
        private string GetGiftValidDate(int giftRow)
        {
            // giftRow indexes the gift grid's data source and must be in range.
            DataRow dr = ucSendGift.DgvData.DtSource.Rows[giftRow];
            if (SISString.TryStr(dr["valid_day_mode"]) == "0")
                return SISString.TryStr(dr["valid_day"]);
            // Any mode other than "0" uses the date range; dates TryDateTime cannot read take its
            // DateTime.Today default.
            return SISString.TryDateTime(dr["valid_begin_date"], DateTime.Today).ToString("yyyy-MM-dd") + ","
                + SISString.TryDateTime(dr["valid_end_date"], DateTime.Today).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 可选的全部门店，如 001|002|
        /// </summary>
        private string GetAllBranchList()
        {
            string list = "";
            // Each branch number is trimmed and followed by "|", including the last; with no rows
            // the result is an empty string.
            foreach (DataRow dr in _dtAllBranch.Rows)
                list += dr["branch_no"].ToString().Trim() + "|";
            return list;
        }

        /// <summary>
        /// 时段有效时才可录入开始、结束时段
        /// </summary>
        private void SetIsTime()
        {
            tBegin.Enabled = chkIsTime.Checked;
            tEnd.Enabled = chkIsTime.Checked;
        }

        /// <summary>
        /// 按促销方式（_currentRuleNo）建立各表格的列并决定哪些表格显示
        /// </summary>
        private void SetDetail()
        {
            // Every choice below reads _ruleNo, not _currentRuleNo; its first letter is the
            // family. _ruleNo must be non-empty or Substring throws.
            string family = _ruleNo.Substring(0, 1);
            List<string> cols = new List<string> { "row_id" };
            switch (_rangeFlag)
            {
                case "I":
                    cols.AddRange(new[] { "item_no", "item_subno", "item_name", "item_size", "unit_no", "sale_price", "in_price", "stock_qty" });
                    break;
                case "C":
                    cols.AddRange(new[] { "item_clsno", "item_clsname" });
                    break;
                case "B":
                    cols.AddRange(new[] { "brand_no", "brand_name" });
                    break;
                case "M":
                    cols.AddRange(new[] { "icb_type", "icb_no", "icb_name" });
                    break;
            }
            // Rule columns follow; rules not listed, such as DM or the M family, add none here.
            // Example: rule FM with range C gives row_id, item_clsno, item_clsname, value, je.
            switch (_ruleNo)
            {
                case "DD":
                    cols.Add("rate");
                    break;
                case "DA":
                case "DQ":
                    cols.AddRange(new[] { "value", "rate" });
                    break;
                case "PS":
                    cols.AddRange(new[] { "spec_price", "limit_vip", "profit_rate" });
                    break;
                case "PM":
                    cols.AddRange(new[] { "spec_price", "limit_vip", "from_date", "to_date", "exp_sale_qty", "profit_rate" });
                    break;
                case "PQ":
                    cols.AddRange(new[] { "spec_price", "qty", "limit_vip", "limit", "profit_rate" });
                    break;
                case "PG":
                    cols.AddRange(new[] { "group_id", "spec_price", "qty", "limit_vip", "limit", "profit_rate" });
                    break;
                case "PE":
                    cols.AddRange(new[] { "spec_price", "profit_rate" });
                    break;
                case "PT":
                    cols.AddRange(new[] { "spec_price", "begin_time", "end_time", "time_limit", "profit_rate" });
                    break;
                case "FM":
                case "FS":
                case "FH":
                case "FR":
                    cols.AddRange(new[] { "value", "je" });
                    break;
                case "FL":
                case "FI":
                case "FG":
                    cols.AddRange(new[] { "value", "je", "vip_time_limit" });
                    break;
                case "FV":
                    cols.AddRange(new[] { "value", "vip_time_limit" });
                    break;
                case "FQ":
                    cols.Add("value");
                    break;
                case "FW":
                    cols.AddRange(new[] { "value", "rate" });
                    // Random mode "0" adds the random-range and cap columns; in the other modes
                    // the gift grid below is shown for FW instead.
                    if (_randMode == "0")
                        cols.AddRange(new[] { "num_start", "num_end", "max_qty", "max_money" });
                    break;
            }
            // ucData is always visible; SetGrid hides its row_id column.
            SetGrid(ucData, true, cols.ToArray());

            // 赠送商品（满送、加价送、多件送）或任选折的数量档次
            if ("FI/FG/FQ/MG/MI".IndexOf(_ruleNo) >= 0)
                SetGrid(ucSendItem, true, "row_id", "item_no", "item_subno", "item_name", "unit_no", "item_size", "qty", "sale_price");
            else if (_ruleNo == "DM")
                SetGrid(ucSendItem, true, "row_id", "value", "rate");
            else
                SetGrid(ucSendItem, false, "row_id");

            // 赠送礼券（储值类按储值类型）
            bool sendGift = "FL/FV/FG/FQ/ML/MV/MG".IndexOf(_ruleNo) >= 0 || (_ruleNo == "FW" && _randMode != "0");
            // Membership is a substring test against the slash-separated list. FV and MV get
            // send_flag instead of gift_type, qty and start_day.
            if (_ruleNo == "FV" || _ruleNo == "MV")
                SetGrid(ucSendGift, sendGift, "row_id", "send_flag", "sale_price", "valid_day_mode", "valid_day", "valid_begin_date", "valid_end_date");
            else
                SetGrid(ucSendGift, sendGift, "row_id", "gift_type", "qty", "sale_price", "valid_day_mode", "valid_day", "valid_begin_date", "valid_end_date", "start_day");

            // 例外商品：按范围促销时（多件类只有 MP）
            bool extItem = _rangeFlag != "I" && (family == "D" || family == "F" || _ruleNo == "MP");
            SetGrid(ucExtItem, extItem, "row_id", "item_no", "item_subno", "item_name", "unit_no", "item_size", "flag", "sale_price");

            // The mixed grid is only shown or hidden here, not rebuilt.
            ucMix.Visible = family == "M";
        }

        /// <summary>
        /// Every name passed to SetGrid needs an entry here, since the indexer throws
        /// KeyNotFoundException for an unknown column.
        /// </summary>
        private static readonly Dictionary<string, string> ColCaptions = new Dictionary<string, string>
        {
            { "row_id", "行号" }, { "item_no", "商品编码" }, { "item_subno", "自编码" }, { "item_name", "商品名称" }, { "item_size", "规格" },
            { "unit_no", "单位" }, { "sale_price", "零售价" }, { "in_price", "进价" }, { "stock_qty", "库存" }, { "profit_rate", "毛利率" },
            { "item_clsno", "类别编码" }, { "item_clsname", "类别名称" }, { "brand_no", "品牌编码" }, { "brand_name", "品牌名称" },
            { "icb_type", "类别/品牌(C/B)" }, { "icb_no", "编码" }, { "icb_name", "名称" }, { "rate", "折扣" }, { "value", "买满金额/数量" },
            { "je", "金额" }, { "spec_price", "特价" }, { "limit_vip", "会员限量" }, { "limit", "限量" }, { "qty", "数量" },
            { "group_id", "组号" }, { "begin_time", "开始时间" }, { "end_time", "结束时间" }, { "time_limit", "限时限量" },
            { "from_date", "开始日期" }, { "to_date", "结束日期" }, { "exp_sale_qty", "预计销量" }, { "vip_time_limit", "会员限次" },
            { "num_start", "随机数起" }, { "num_end", "随机数止" }, { "max_qty", "最大数量" }, { "max_money", "最大金额" },
            { "gift_type", "礼券类型" }, { "send_flag", "储值类型" }, { "valid_day_mode", "有效期方式" }, { "valid_day", "有效天数" },
            { "valid_begin_date", "有效开始" }, { "valid_end_date", "有效结束" }, { "start_day", "起始天数" }, { "flag", "标志(E/F)" }
        };

        /// <summary>
        /// Names are wrapped in slashes so SetGrid matches whole names, such as "/item_name/",
        /// never part of a longer name.
        /// </summary>
        private const string ReadOnlyCols = "/item_subno/item_name/item_size/unit_no/sale_price/in_price/stock_qty/profit_rate/item_clsname/brand_name/icb_name/";

        /// <summary>
        /// 建立表格的列与空数据源
        /// </summary>
        private static void SetGrid(UCData uc, bool visible, params string[] cols)
        {
            // All columns are strings; numbers are formatted before being written, as the stock
            // and price helpers do.
            DataTable dt = new DataTable();
            // The old source is detached before the columns are cleared, and the new table is
            // bound only after every column exists.
            uc.DgvData.DataSource = null;
            uc.DgvData.Columns.Clear();
            foreach (string col in cols)
            {
                dt.Columns.Add(col, typeof(string));
                uc.DgvData.Columns.Add(new DataGridViewTextBoxColumn
                {
                    Name = col,
                    DataPropertyName = col,
                    HeaderText = ColCaptions[col],
                    Width = 84,
                    Visible = col != "row_id",
                    ReadOnly = ReadOnlyCols.IndexOf("/" + col + "/") >= 0
                });
            }
            // The stock and price helpers and GetGiftValidDate read rows from DtSource; it starts
            // with no rows.
            uc.DgvData.DtSource = dt;
            uc.DgvData.DataBind();
            uc.Visible = visible;
        }

        /// <summary>
        /// 商品行的库存：方案门店（StockQtyBranch）的库存合计
        /// </summary>
        private void InitDetailStockQty()
        {
            if (!ucData.ExistsCol("stock_qty"))
                return;
            // One GetStockQty call per row for StockQtyBranch, written as text in NumberFormat.
            foreach (DataRow dr in ucData.DgvData.DtSource.Rows)
                dr["stock_qty"] = _bll.GetStockQty(SISString.TryStr(dr["item_no"]), StockQtyBranch).ToString(_spCon.SParam.NumberFormat);
        }

        /// <summary>
        /// 商品行改取商品档案的当前零售价与进价
        /// </summary>
        private void InitDetailSalePrice()
        {
            // Both columns are required; in_price is filled only if present.
            if (!ucData.ExistsCol("item_no") || !ucData.ExistsCol("sale_price"))
                return;
            foreach (DataRow dr in ucData.DgvData.DtSource.Rows)
            {
                DataRow price = _bll.GetItemPrice(SISString.TryStr(dr["item_no"]));
                // Items with no price row keep the values already in the grid.
                if (price == null)
                    continue;
                dr["sale_price"] = SISString.TryDec(price["sale_price"]).ToString(_spCon.SParam.AmountFormat);
                if (ucData.ExistsCol("in_price"))
                    dr["in_price"] = SISString.TryDec(price["in_price"]).ToString(_spCon.SParam.AmountFormat);
            }
        }
    }
}
