/*
 * Loads a saved promotion plan into the promotion settings form and keeps the plan's branch list
 * consistent with the branches the user may pick. InitMaster reads the plan header into the header
 * controls and sets the rule fields `_ruleNo`, `_rangeFlag` and `_currentRuleNo`, and `_master`.
 * InitRuleNo and InitDetail read those fields, so InitMaster has to run first. InitDetail fills
 * the main detail grid column by column according to the rule code, then fills the send-item, gift
 * and extra-item grids from send-extension records, picking each grid's records by `item_flag`.
 * The '|'-separated branch list in `txtBranchList` is shared state: CheckBranch, SetBranchList and
 * InitStockQtybranchList all read it, and the stock branch list is rebuilt after each change made
 * here.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PubConsole.Bll;
using PubPlugin;
using PubConsole.ExControl;
namespace PubConsole
{
    /// <summary>
    /// 促销设置 老画面
    /// </summary>
    public partial class FrmSheetProm : FrmBase
    {
    /// <summary>
    /// Checks that every branch in the plan's list is still one the user may choose. If so it does
    /// nothing; otherwise it resets the branch selector and replaces the plan list with the full
    /// allowed list.
    /// </summary>
    private void CheckBranch(bool isBranch)
    {
      // The plan list is '|'-separated, as InitMaster builds it, e.g. "001|002|".
      string planBranch = SISString.Str2Str(txtBranchList.Text);
      bool flag = true;
      string allBranchList = GetAllBranchList();
      if (planBranch.Length > 0)
      {
        // A trailing '|' is added before splitting, so the last branch number is always split off.
        // Each piece is tested with IndexOf, which is a substring test: "01" counts as present
        // inside "001|002|".
        foreach (string str in (planBranch + "|").Split('|'))
        {
          if (allBranchList.IndexOf(str) < 0)
          {
            flag = false;
            break;
          }
        }
      }
      else
      {
        // An empty plan list is treated like an invalid one, so it also falls through to the reset
        // below.
        flag = false;
      }
      if (flag)
        return;
      // `isBranch` picks the reset target. When true, the selector shows the logged-in branch from
      // the session parameters. When false, SetUCBranch derives the selector from `_dtAllBranch`.
      if (isBranch)
      {
        ucBranch.Value = _comBll.GetBranchName(_spCon.SParam.BranchNo);
        ucBranch.OrgiValue = _spCon.SParam.BranchNo;
        // In both branches of the reset the plan list becomes the full allowed list, and the stock
        // branch list is rebuilt from that new text.
        txtBranchList.Text = allBranchList;
        InitStockQtybranchList();
      }
      else
      {
        SetUCBranch();
        txtBranchList.Text = allBranchList;
        InitStockQtybranchList();
      }
    }

        /// <summary>
        /// Sets the branch selector from the rows of `_dtAllBranch`. The displayed text (`Value`)
        /// and the underlying branch numbers (`OrgiValue`) are set separately.
        /// </summary>
        private void SetUCBranch()
        {
            string branchName = string.Empty;
            // With more than one branch the selector shows the fixed multi-branch label.
            // `OrgiValue` holds the numbers joined by commas, e.g. rows 001 and 002 give
            // "001,002". This is a comma list, unlike the '|' list kept in `txtBranchList`.
            if (_dtAllBranch.Rows.Count > 1)
            {
                branchName = "多门店";
                string branch = string.Empty;
                foreach (DataRow dr in _dtAllBranch.Rows)
                {
                    // The comma is added before every number except the first, so the result has
                    // no leading or trailing separator.
                    if (branch != "")
                        branch += ",";
                    branch += dr["branch_no"].ToString();
                }
                ucBranch.OrgiValue = branch;
            }
            else if (_dtAllBranch.Rows.Count == 1)
            {
                // With exactly one branch, that branch's name is shown and its number is stored.
                string branchNo = _dtAllBranch.Rows[0]["branch_no"].ToString();
                branchName = _comBll.GetBranchName(branchNo);
                ucBranch.OrgiValue = branchNo;
            }
            else
            {
                // With no branches, both the displayed value and the stored value are cleared.
                branchName = "";
                ucBranch.OrgiValue = "";
            }
            ucBranch.Value = branchName;
        }
        /// <summary>
        /// 给UC赋值门店列表参数
        /// </summary>
        private void SetBranchList()
        {
            // Copies the current plan branch list into the three grid controls. The controls only
            // see a new list after this runs, so it must be called again whenever `txtBranchList`
            // changes.
            ucData.BranchList = txtBranchList.Text;            
            ucSendItem.BranchList = txtBranchList.Text;
            ucExtItem.BranchList = txtBranchList.Text;
        }
        /// <summary>
        /// 初使化方案
        /// </summary>
        private void InitMaster()
        {
            // The status banner is hidden first. It is shown again further down only for approved
            // or stopped plans that are not being copied.
            ucPromStats.Visible = false;
            // If `_planNO` matches no record, the else branch at the bottom shows a message and
            // sets `_master` to null.
            t_pub_plan_master master = _bll.GetEntity(_planNO) as t_pub_plan_master;
            if (master != null)
            {
                _ruleNo = master.rule_no.Trim();
                _rangeFlag = master.range_flag.Trim();
                // The rule code and range flag are joined into the key used by all the rule
                // switches in this file, e.g. rule_no "FI" with range_flag "A" gives "FIA".
                _currentRuleNo = _ruleNo + _rangeFlag;
                // The `_last*` copies start out equal to the current values, so at load time the
                // current and last rule code and random mode are the same.
                _lastRuleNo = _currentRuleNo;
                _randMode = master.other3;
                _lastRandMode = _randMode;
                txtPlanNo.Text = master.plan_no;                                                  
                txtPlanName.Text =master.plan_name;
                txtPlanMemo.Text = master.plan_memo;
                ucdtStart.DateValue = master.begin_date;
                ucdtEnd.DateValue = master.end_date;
                // `week` is read as seven characters, one per weekday box, where "1" means
                // checked; e.g. "1111100" checks the first five boxes. Substring needs at least
                // seven characters here.
                chkW1.Checked = master.week.Substring(0, 1) == "1";
                chkW2.Checked = master.week.Substring(1, 1) == "1";
                chkW3.Checked = master.week.Substring(2, 1) == "1";
                chkW4.Checked = master.week.Substring(3, 1) == "1";
                chkW5.Checked = master.week.Substring(4, 1) == "1";
                chkW6.Checked = master.week.Substring(5, 1) == "1";
                chkW7.Checked = master.week.Substring(6, 1) == "1";
                ucscVipType.Value = master.vip_type;
                txtOperDate.Text = master.oper_date.ToString("yyyy-MM-dd HH:mm:ss");
                txtOperMan.Text = master.oper_man;
                txtPlanList.Text = master.mutex_plan;
                txtPaywaylist.Text = master.no_paywaylist;
                // Missing confirm or stop dates show as empty text instead of being formatted.
                if (master.confirm_date!=null)               
                    txtWorkDate.Text = Convert.ToDateTime(master.confirm_date).ToString("yyyy-MM-dd HH:mm:ss");//生效日期
               else               
                    txtWorkDate.Text ="";
                txtConfirmMan.Text = master.confirm_man;
                if (master.stop_date!=null)               
                    txtStopDate.Text = Convert.ToDateTime(master.stop_date).ToString("yyyy-MM-dd HH:mm:ss");//停用日期
               else               
                    txtStopDate.Text = "";                
                txtStopMan.Text = master.stop_man;
                // The time-window checkbox is set here, before SetIsTime runs further down,
                // because SetIsTime runs after this value is in place.
                chkIsTime.Checked = master.is_time == "1";//时段有效
                string today=DateTime.Now.ToString("yyyy-MM-dd");
                DateTime parsedTime;
                // Only the time of day is used. Today's date is prefixed so TryParse accepts it.
                // If parsing fails, parsedTime is DateTime.MinValue, and assigning that to a
                // DateTimePicker below its MinDate throws.
                DateTime.TryParse(today + " " + master.time_begin, out parsedTime);
                tBegin.Value = parsedTime;//开始时段
                DateTime.TryParse(today + " " + master.time_end, out parsedTime);
                tEnd.Value = parsedTime;//结束时段
                chkNotAccFlag.Checked = master.notacc_flag == "1";//不参与累计

                //可参与门店
                DataRow[] drs;
                // The branch name is looked up in the allowed-branch table. If the plan's branch
                // is not in that table, the raw branch number is shown instead.
                drs = _dtAllBranch.Select("branch_no='" + master.oper_branch + "'");
                if (drs.Length > 0)
                    ucBranch.Value = drs[0]["branch_name"].ToString().Trim(); //门店名称
                else
                    ucBranch.Value = master.oper_branch;
                ucBranch.OrgiValue = master.oper_branch;//方案门店号
                // A branch value of "ALL", or an empty one, is shown with the all-branches label,
                // while `OrgiValue` keeps the stored value.
                if (ucBranch.Value == "ALL" || string.IsNullOrEmpty(ucBranch.Value))
                    ucBranch.Value = "所有分店";

                //审核状态
                if ((master.approve_flag == "1" || master.approve_flag == "2") && _operType != "C")
                {
                    // An approved (1) or stopped (2) plan is opened in mode "A" with its status
                    // shown. In copy mode ("C") the mode is left alone so the copy stays editable.
                    _operType = "A";
                    ucPromStats.lbStatus.Text = master.approve_flag == "1" ? "已审核" : "已终止";
                    ucPromStats.Visible = true;
                }
                // `_master` has to be set before `_crossFlag` is read from it below.
                _master = master;

                // The plan's own branches are joined into the '|'-separated list used by
                // CheckBranch and InitStockQtybranchList. E.g. rows 001 and 002 give "001|002|",
                // always ending with '|'.
                _planBranch = _bll.GetPromBranch(_planNO);
                // If the plan has no branch rows, `txtBranchList` is left as it was.
                if (_planBranch != null && _planBranch.Rows.Count > 0)
                {
                    string branch_list = "";
                    string branch_no = "";
                    for (int i = 0; i < _planBranch.Rows.Count; i++)
                    {
                        branch_no = _planBranch.Rows[i]["branch_no"].ToString().Trim();
                        if (branch_list == "")
                            branch_list = branch_no;
                        else
                            branch_list += "|" + branch_no;
                    }
                    branch_list += "|";
                    txtBranchList.Text = branch_list;
                }

                // A comma in `vip_type` means several member levels, shown with the multi-level
                // label. A single level is looked up by its id among all levels, using the "%"
                // like-filter. If it is not found, the text box is left unchanged.
                if (master.vip_type.IndexOf(",") >= 0)
                    ucscVipType.TexBoxObjName.Text = "多等级";
                else
                {
                    ListParams listParams = new ListParams();
                    listParams.Add("type_id", ComparOperators.Like, ParamDataType.String, "%");
                    DataTable dtAllType = _comBll.GetPromVipType2(listParams);
                    if (dtAllType != null && dtAllType.Rows.Count > 0)
                    {
                        drs = dtAllType.Select("type_id ='" + master.vip_type + "'");
                        if (drs.Length > 0)
                        {
                            ucscVipType.TexBoxObjName.Text = drs[0]["type_name"].ToString().Trim();
                        }
                    }
                }
                _crossFlag = _master.cross_flag;
                ///是否显示时段
                SetIsTime();
                // `_currentRuleNo` is matched as a substring of this slash list, so e.g. "FIA" or
                // "MGM" qualify. For these rules the give quantity is shown with no decimals.
                if ("FIA/FII/FIC/FIB/FGA/FGI/FGC/FGB/MIM/MGM/FQI/FQC/FQB".IndexOf(_currentRuleNo) >= 0)
                    ucSendItem.TxtGivQty.Text = _master.et_give_qty.ToString("0");
                // The stock branch list is rebuilt from whatever `txtBranchList` holds now,
                // whether or not the plan had branch rows.
                InitStockQtybranchList();

                // When copying a plan, the audit and status fields are cleared, so the copy starts
                // with no operator, confirm or stop record.
                if (_operType == "C")///复制需要清空部分字段
                {
                    txtOperDate.Text = "";
                    txtOperMan.Text = "";
                    txtWorkDate.Text = "";//生效日期
                    txtConfirmMan.Text = "";
                    txtStopMan.Text = "";//停用日期
                    txtStopDate.Text = "";

                    // A copied plan whose start date has already passed gets today as its start
                    // date. A start date in the future is kept.
                    if (ucdtStart.DateValue < DateTime.Today)
                        ucdtStart.DateValue = DateTime.Today;
                }

            }
            else
            {
                MsgBox.Show("无此促销方案[" + _planNO + "]信息！");
                _master = null;
            }
        }
        /// <summary>
        /// 初使化规则参数
        /// </summary>
        private void InitRuleNo()
        {
            // The first letter of `_ruleNo` chooses which rule control gets the full rule code:
            // "D" goes to `_ucZK`, "P" goes to `_ucTJ`, and anything else goes to `_ucMM`.
            // `_ruleNo` must already be set by InitMaster.
            if (_ruleNo.Substring(0, 1) == "D")
                _ucZK.SetRuleType(_ruleNo);
            else if (_ruleNo.Substring(0, 1) == "P")
                _ucTJ.SetRuleType(_ruleNo);
            else
                _ucMM.SetRuleType(_ruleNo);
        }

        /// <summary>
        /// 初使化明细
        /// </summary>
        private void InitDetail()
        {
            DataGridView dgv = new DataGridView();
            // SetDetail runs before any rows are loaded. The `ExistsCol` checks below only see the
            // columns the detail grid has after this call.
            SetDetail();

            // Detail data and flow data are read for the whole plan. The per-branch detail and
            // send-extension lists below also need a branch number.
            _detailList = _bll.GetDetailData(_planNO);
            _flowList = _bll.GetDetailFlowData(_planNO);
            string branchNo = string.Empty;

            #region 源码
            // ProductId is matched as a substring of this slash list. Matching products read
            // details with the logged-in branch number; all other products use the stock number.
            if ("hbposepro/hbposev9/estore10/hbposv10/hbposv11/hbfsv10/issbakev10/okbh11".IndexOf(_spCon.SParam.ProductId) >= 0)
            {
                ///连锁版本取实际门店号等于查询门店，防止促成中心门店号搞促销
                branchNo = _spCon.SParam.BranchNo;
            }
            else
            {
                branchNo = _spCon.SParam.StockNo;
            }
            // If the plan has its own branch rows, the first plan branch overrides the choice
            // above. For the listed products it is cut to the length of the logged-in branch
            // number, e.g. "00101" with branch "001" gives "001".
            if (_planBranch != null && _planBranch.Rows.Count > 0)///方案不是在自己权限内
            {
                branchNo = SISString.TryStr(_planBranch.Rows[0]["branch_no"]).Trim();
                if ("hbposepro/hbposev9/estore10/hbposv10/hbposv11/hbfsv10/issbakev10/okbh11".IndexOf(_spCon.SParam.ProductId) >= 0)
                {
                    if (branchNo.Length > 0 && branchNo.Length > _spCon.SParam.BranchNo.Length)
                    {
                        branchNo = branchNo.Substring(0, _spCon.SParam.BranchNo.Length);
                    }
                }
            }
            #endregion
            _detailList_b = _bll.GetDetail_bData(_planNO, branchNo);
            _sendExtList = _bll.GetDetailSendExtData(_planNO, branchNo,_spCon.SParam.ProductId);
            // Detail rows are only loaded when there are records and the grid already has a data
            // source.
            if (_detailList_b.Count > 0 && ucData.DgvData.DtSource != null)
            {
                // `l` is a 1-based row counter. Some rules below write it into `row_id`, which
                // renumbers the rows 1..n instead of keeping the stored row ids.
                int l = 0;
                foreach (t_pub_plan_detail_b detailB in _detailList_b)
                {
                    l++;
                    DataRow newDr = ucData.DgvData.DtSource.NewRow();
                    if (ucData.ExistsCol("row_id")) newDr["row_id"] = detailB.row_id;
                    if (ucData.ExistsCol("item_no")) newDr["item_no"] = detailB.item_no;
                    // A detail record holds one code and one name whatever the range. They are
                    // copied into whichever item, class, brand or icb columns this grid has.
                    if (ucData.ExistsCol("item_clsno")) newDr["item_clsno"] = detailB.item_no;
                    if (ucData.ExistsCol("brand_no")) newDr["brand_no"] = detailB.item_no;
                    if (ucData.ExistsCol("icb_no")) newDr["icb_no"] = detailB.item_no;
                    if (ucData.ExistsCol("icb_type")) newDr["icb_type"] = detailB.range_flag;
                    if (ucData.ExistsCol("item_subno")) newDr["item_subno"] = detailB.item_subno;
                    if (ucData.ExistsCol("item_name")) newDr["item_name"] = detailB.item_name;
                    if (ucData.ExistsCol("item_clsname")) newDr["item_clsname"] = detailB.item_name;
                    if (ucData.ExistsCol("brand_name")) newDr["brand_name"] = detailB.item_name;
                    if (ucData.ExistsCol("icb_name")) newDr["icb_name"] = detailB.item_name;
                    if (ucData.ExistsCol("item_size")) newDr["item_size"] = detailB.item_size;
                    if (ucData.ExistsCol("unit_no")) newDr["unit_no"] = detailB.unit_no;
                    if (ucData.ExistsCol("sale_price")) newDr["sale_price"] = SISString.TryDec(detailB.sale_price.ToString(_spCon.SParam.AmountFormat));
                    if (ucData.ExistsCol("in_price")) newDr["in_price"] = SISString.TryDec(detailB.in_price.ToString(_spCon.SParam.AmountFormat));
                    if (ucData.ExistsCol("group_id")) newDr["group_id"] = detailB.group_id;
                    if (ucData.ExistsCol("begin_time")) newDr["begin_time"] = detailB.begin_time;
                    if (ucData.ExistsCol("end_time")) newDr["end_time"] = detailB.end_time;
                    // Fills the rule-specific columns from the generic `value`, `extvalue` and
                    // `limit_qty` fields. What each field means depends on the rule code. Codes
                    // not listed leave only the common columns filled.
                    switch (_currentRuleNo)///rate/value/je/limit/time_limit
                    {
                        #region PDD
                        case "DDI":
                        case "DDA":
                        case "DDC":
                        case "DDB":
                            newDr["rate"] = detailB.value.ToString(_spCon.SParam.RateFormat);
                            break;
                        #endregion
                        #region PDM
                        case "DAI":
                        case "DQI":
                        case "DAA":
                        case "DQA":
                        case "DAC":
                        case "DQC":
                        case "DAB":
                        case "DQB":
                            newDr["value"] = detailB.value.ToString(_spCon.SParam.AmountFormat);
                            newDr["rate"] = detailB.extvalue.ToString(_spCon.SParam.RateFormat);
                            break;
                        #endregion
                        #region PSM
                        // "PSI" has no body of its own, so it falls through to the "PMI" body. The
                        // region markers do not break the case group.
                        case "PSI":
                        #endregion
                        #region PMM
                        case "PMI":
                            newDr["spec_price"] = SISString.TryDec(detailB.value.ToString(_spCon.SParam.AmountFormat));
                            // The per-member limit is only filled when `limit_qty` is positive;
                            // zero leaves the cell empty.
                            if (detailB.limit_qty > 0) newDr["limit_vip"] = detailB.limit_qty.ToString(_spCon.SParam.NumberFormat);
                            if (ucData.ExistsCol("row_id")) newDr["row_id"] = l;
                            // Only "PMI" carries the date range, in `other2` and `other3`, and an
                            // expected sale quantity, in `extvalue`. "PSI" skips these.
                            if (_currentRuleNo == "PMI")
                            {
                                newDr["from_date"] = detailB.other2;
                                newDr["to_date"] = detailB.other3;
                                newDr["exp_sale_qty"] = detailB.extvalue.ToString(_spCon.SParam.NumberFormat);
                            }
                            break;
                        #endregion
                        #region PQM
                        // "PQI" falls through to the "PGI" body, so both get special price,
                        // promotion quantity and limits.
                        case "PQI":
                        #endregion
                        #region PGM
                        case "PGI":
                            newDr["spec_price"] = SISString.TryDec(detailB.value.ToString(_spCon.SParam.AmountFormat));
                            newDr["qty"] = detailB.extvalue.ToString(_spCon.SParam.NumberFormat);//促销数量
                            if (detailB.limit_qty > 0) newDr["limit_vip"] = detailB.limit_qty.ToString(_spCon.SParam.NumberFormat);
                            // `other2` is copied into the limit column only when it is non-empty.
                            if (detailB.other2.Length > 0) newDr["limit"] = detailB.other2;
                            if (ucData.ExistsCol("row_id")) newDr["row_id"] = l;
                            break;
                        #endregion
                        #region PEM/PTM
                        case "PEI":
                        case "PTI":
                            newDr["spec_price"] = SISString.TryDec(detailB.value.ToString(_spCon.SParam.AmountFormat));
                            // For these two rules `limit_qty` fills the time-limit column instead
                            // of the member limit.
                            if (detailB.limit_qty > 0) newDr["time_limit"] = detailB.limit_qty.ToString(_spCon.SParam.NumberFormat);
                            break;
                        #endregion
                        #region PFM
                        case "FMI":
                        case "FSI":
                        case "FHI":
                        case "FRI":
                        case "FSA":
                        case "FRA":
                        case "FMA":
                        case "FHA":
                        case "FMC":
                        case "FSC":
                        case "FRC":
                        case "FHC":
                        case "FMB":
                        case "FSB":
                        case "FRB":
                        case "FHB":
                        #endregion
                            // For these full-amount rules, `value` and `extvalue` go to the
                            // `value` and `je` columns, both with the amount format.
                            newDr["value"] = detailB.value.ToString(_spCon.SParam.AmountFormat);
                            newDr["je"] = detailB.extvalue.ToString(_spCon.SParam.AmountFormat);
                            break;
                        #region PLM
                        case "FLI":
                        case "FLA":
                        case "FLC":
                        case "FLB":
                            newDr["value"] = detailB.value.ToString(_spCon.SParam.AmountFormat);
                            // When the session gift flag is "1", the `je` column is left empty for
                            // these rules.
                            if(_spCon.SParam.giftFlag!="1")
                            newDr["je"] = detailB.extvalue.ToString(_spCon.SParam.AmountFormat);
                            // These rules map a positive `limit_qty` to the per-member time-limit
                            // column.
                            if (detailB.limit_qty > 0) newDr["vip_time_limit"] = detailB.limit_qty.ToString(_spCon.SParam.NumberFormat);
                            break;
                        #endregion
                        #region PVM
                        case "FVI":
                        case "FVA":
                        case "FVC":
                        case "FVB":
                            newDr["value"] = detailB.value.ToString(_spCon.SParam.AmountFormat);
                            if (detailB.limit_qty > 0) newDr["vip_time_limit"] = detailB.limit_qty.ToString(_spCon.SParam.NumberFormat);
                            break;
                        #endregion
                        #region PFA  
                        case "FGI":
                        case "FII":
                        case "FIA":
                        case "FGA":
                        case "FIC":
                        case "FGC":
                        case "FIB":
                        case "FGB":
                            newDr["value"] = detailB.value.ToString(_spCon.SParam.AmountFormat);
                            newDr["je"] = detailB.extvalue.ToString(_spCon.SParam.AmountFormat);
                            if (detailB.limit_qty > 0) newDr["vip_time_limit"] = detailB.limit_qty.ToString(_spCon.SParam.NumberFormat);
                            break;
                            #endregion
                        #region PQM
                        // These rules only fill `value`.
                        case "FQI":
                        case "FQC":
                        case "FQB":
                            newDr["value"] = detailB.value.ToString(_spCon.SParam.AmountFormat);
                            break;
                            #endregion
                        #region PWM
                        case "FWA":
                        case "FWC":
                        case "FWB":
                            // Random mode "0" also fills the number range and the quantity and
                            // money caps from `num1`, `num2`, `limit_qty` and `num3`. Other modes
                            // only fill rate and value.
                            if (_randMode == "0")
                            {
                                newDr["num_start"] = detailB.num1.ToString(_spCon.SParam.AmountFormat);
                                newDr["num_end"] = detailB.num2.ToString(_spCon.SParam.AmountFormat);
                                newDr["max_qty"] = detailB.limit_qty.ToString(_spCon.SParam.NumberFormat);
                                newDr["max_money"] = detailB.num3.ToString(_spCon.SParam.AmountFormat);
                            }
                            newDr["rate"] = detailB.extvalue.ToString(_spCon.SParam.RateFormat);
                            newDr["value"] = detailB.value.ToString(_spCon.SParam.AmountFormat);

                            break;
                            #endregion
                        default:
                            break;
                    }

                    #region 尾数控制
                    // For item-range plans whose special price column is read-only, the special
                    // price is recalculated as rate × sale price. E.g. rate 0.85 and sale price 20
                    // give 17, formatted with the amount format. This replaces any special price
                    // set in the switch.
                    if (_rangeFlag == "I" && ucData.ExistsCol("spec_price") && ucData.DgvData.Columns["spec_price"].ReadOnly &&
                            ucData.ExistsCol("rate") && ucData.ExistsCol("sale_price"))
                    {
                        newDr["spec_price"] = SISString.TryDec(SISString.TryDec(newDr["rate"]) * detailB.sale_price).ToString(_spCon.SParam.AmountFormat);
                    }
                    #endregion
                    #region 联营扣率
                    // The deduction rate is filled only when `num1` is zero or more; negative
                    // values leave the cell empty.
                    if (ucData.ExistsCol("dec_rate"))
                    {
                        if (detailB.num1 >= 0)
                        {
                            // Here ProductId (lower-cased) must be a substring of "/hbposev9/".
                            // For that product, when the column header is the joint-operation
                            // deduction label, the number format is used; otherwise the rate
                            // format is used.
                            if ("/hbposev9/".IndexOf(_spCon.SParam.ProductId.ToLower())>=0 && SISString.Str2Str(ucData.DgvData.Columns["dec_rate"].HeaderText) == "联营扣率")
                            {
                                newDr["dec_rate"] = detailB.num1.ToString(_spCon.SParam.NumberFormat);
                            }
                            else
                            {
                                newDr["dec_rate"] = detailB.num1.ToString(_spCon.SParam.RateFormat);
                            }
                        }
                    }
                    // A null base rate is stored as DBNull, so the cell shows empty instead of
                    // zero.
                    if (ucData.ExistsCol("base_rate"))
                    {
                        if (detailB.base_rate != null)
                        {
                            if ("/hbposev9/".IndexOf(_spCon.SParam.ProductId.ToLower())>=0 && SISString.Str2Str(ucData.DgvData.Columns["base_rate"].HeaderText) == "档案联营扣率")
                            {
                                newDr["base_rate"] = SISString.TryDec(detailB.base_rate).ToString(_spCon.SParam.NumberFormat);
                            }
                            else
                            {
                                newDr["base_rate"] = SISString.TryDec(detailB.base_rate).ToString(_spCon.SParam.RateFormat);
                            }
                        }
                        else
                        {
                            newDr["base_rate"] = DBNull.Value;
                        }
                    }
                    #endregion
                    // Margin is (price − purchase price) / price, using the special price when
                    // that column exists and the sale price otherwise. The result is rounded to
                    // four places, e.g. 10 and 7.5 give 0.2500.
                    if (ucData.ExistsCol("profit_rate") && ucData.ExistsCol("in_price"))
                    {
                        decimal sale_price = 0;
                        if (ucData.ExistsCol("spec_price"))
                            sale_price = SISString.TryDec(newDr["spec_price"]);///特价
                        else if (ucData.ExistsCol("sale_price"))
                            sale_price = SISString.TryDec(newDr["sale_price"]);///价格
                        decimal in_price = SISString.TryDec(newDr["in_price"]);///进价
                        // A zero price would divide by zero, so the margin is set to DBNull
                        // instead.
                        if (sale_price != 0)
                            newDr["profit_rate"] = SISString.TryDec(((sale_price - in_price) / sale_price).ToString("#0.0000"));
                        else
                            newDr["profit_rate"] = DBNull.Value;
                    }
                    ucData.DgvData.DtSource.Rows.Add(newDr);
                    // The mix control's text boxes are overwritten for every row, so after the
                    // loop they show the last row's `value`, `extvalue` and `limit_qty`.
                    if (ucMix.Visible || _currentRuleNo.Substring(0, 1) == "M")
                    {
                        ucMix.TxtValue.Text = detailB.value.ToString(_spCon.SParam.AmountFormat);
                        ucMix.TxtJe.Text = detailB.extvalue.ToString(_spCon.SParam.AmountFormat);
                        ucMix.TxtPrice.Text = detailB.limit_qty.ToString(_spCon.SParam.AmountFormat);
                    }       
                }
                // DataBind runs once after all rows are added, not once per row.
                ucData.DgvData.DataBind();
                if (ucData.DgvData.Rows.Count > 0)
                {
                    // Focus goes to the first editable cell of the first row, and only when the
                    // returned index is above zero, so column 0 is never chosen.
                    int colIndex = ucData.GetFirstEditColIndex();
                    if (colIndex > 0)
                    {
                        if (!ucData.DgvData.Focused)
                            ucData.DgvData.Focus();
                        ucData.DgvData.CurrentCell = ucData.DgvData.Rows[0].Cells[colIndex];
                    }
                }
            }
            #region 获取门店库存
            // Stock quantities are loaded whether or not any detail rows were added.
            InitDetailStockQty();
            #endregion
            // Sale prices are reloaded when either the temporary or the current operation type is
            // copy ("C").
            if (_operTypeTemp == "C" || _operType == "C")
            {
                #region 初始化方案商品零售价
                InitDetailSalePrice();
                #endregion 
            }
            // One send-extension list feeds three grids, and each grid takes only the records
            // whose `item_flag` belongs to it. "I" rows are send items with quantity and price;
            // "R" rows hold value and rate taken from `qty` and `amt`.
            if (_sendExtList.Count > 0 && ucSendItem.DgvData.DtSource != null)
            {
                foreach (t_pub_plan_sendext sendExt in _sendExtList)
                {
                    if (sendExt.item_flag == "I")
                    {
                        DataRow newDr = ucSendItem.DgvData.DtSource.NewRow();
                        if (ucSendItem.ExistsCol("row_id")) newDr["row_id"] = sendExt.row_id;
                        newDr["item_no"] = sendExt.item_no;
                        newDr["item_subno"] = sendExt.item_subno;
                        newDr["item_name"] = sendExt.item_name;
                        newDr["unit_no"] = sendExt.unit_no;
                        newDr["item_size"] = sendExt.item_size;
                        newDr["qty"] = sendExt.qty.ToString(_spCon.SParam.NumberFormat);
                        newDr["sale_price"] = sendExt.sale_price.ToString(_spCon.SParam.AmountFormat);
                        ucSendItem.DgvData.DtSource.Rows.Add(newDr);
                    }
                    else if (sendExt.item_flag == "R")
                    {
                        DataRow newDr = ucSendItem.DgvData.DtSource.NewRow();
                        if (ucSendItem.ExistsCol("row_id")) newDr["row_id"] = sendExt.row_id;
                        newDr["value"] = sendExt.qty.ToString(_spCon.SParam.NumberFormat);
                        newDr["rate"] = sendExt.amt.ToString(_spCon.SParam.RateFormat);
                        ucSendItem.DgvData.DtSource.Rows.Add(newDr);

                    }
                }
                // AcceptChanges gives the loaded rows the Unchanged row state before binding.
                ucSendItem.DgvData.DtSource.AcceptChanges();
                ucSendItem.DgvData.DataBind();
                if (ucSendItem.DgvData.Rows.Count > 0)
                {
                    int colIndex = ucSendItem.GetFirstEditColIndex();
                    if (colIndex > 0)
                    {
                        if (!ucSendItem.DgvData.Focused)
                            ucSendItem.DgvData.Focus();
                        ucSendItem.DgvData.CurrentCell = ucSendItem.DgvData.Rows[0].Cells[colIndex];
                    }
                }
            }
            if (_sendExtList.Count > 0 && ucSendGift.DgvData.DtSource != null)
            {
                foreach (t_pub_plan_sendext sendExt in _sendExtList)
                {
                    // Only "G" records become gift rows. For rule "FV" or "MV" the stored
                    // `item_no` is the send flag; for other rules it is the gift type, and the
                    // quantity is also copied.
                    if (sendExt.item_flag == "G")
                    {
                        DataRow newDr = ucSendGift.DgvData.DtSource.NewRow();
                        if (ucSendGift.ExistsCol("row_id")) newDr["row_id"] = sendExt.row_id;
                        if (_ruleNo == "FV" || _ruleNo == "MV")
                            newDr["send_flag"] = sendExt.item_no;
                        else
                        {
                            newDr["gift_type"] = sendExt.item_no;
                            newDr["qty"] = sendExt.qty;
                        }
                        newDr["sale_price"] = sendExt.amt;
                        newDr["valid_day_mode"] = sendExt.valid_day_mode;
                        // The valid-day count is copied only in validity mode "0". The begin and
                        // end dates are copied only when present.
                        if (sendExt.valid_day_mode == "0")
                            newDr["valid_day"] = sendExt.valid_day;
                        if (sendExt.valid_begin_date != null)
                            newDr["valid_begin_date"] = sendExt.valid_begin_date;
                        if (sendExt.valid_end_date != null)
                            newDr["valid_end_date"] = sendExt.valid_end_date;
                        if (ucSendGift.DgvData.Columns.Contains("start_day"))
                            newDr["start_day"] = sendExt.start_day;
                        // The choose button is hidden, then shown again only when ProductId
                        // (lower-cased) is a substring of "/issabmyv7/62/". That product also gets
                        // the four extra columns, each only if the grid has it. This runs per gift
                        // row, so the button is untouched when there are no "G" records.
                        ucSendGift.btnChoose.Visible = false;
                        if ("/issabmyv7/62/".IndexOf(_spCon.SParam.ProductId.ToLower()) >= 0)
                        {
                            ucSendGift.btnChoose.Visible = true;
                            if (ucSendGift.DgvData.Columns.Contains("is_Specsav"))
                                newDr["is_Specsav"] = sendExt.is_Specsav;
                            if (ucSendGift.DgvData.Columns.Contains("send_Specsav"))
                                newDr["send_Specsav"] = sendExt.send_Specsav;
                            if (ucSendGift.DgvData.Columns.Contains("check_cls"))
                                newDr["check_cls"] = sendExt.check_cls;
                            if (ucSendGift.DgvData.Columns.Contains("pay_rate"))
                                newDr["pay_rate"] = sendExt.pay_rate;
                        }
                        ucSendGift.DgvData.DtSource.Rows.Add(newDr);
                    }
                }
                ucSendGift.DgvData.DtSource.AcceptChanges();
                ucSendGift.DgvData.DataBind();
                if (ucSendGift.DgvData.Rows.Count > 0)
                {
                    int colIndex = ucSendGift.GetFirstEditColIndex();
                    if (colIndex > 0)
                    {
                        if (!ucSendGift.DgvData.Focused)
                            ucSendGift.DgvData.Focus();
                        ucSendGift.DgvData.CurrentCell = ucSendGift.DgvData.Rows[0].Cells[colIndex];
                    }
                }
            }
            if (_sendExtList.Count > 0 && ucExtItem.DgvData.DtSource != null)
            {
                foreach (t_pub_plan_sendext sendExt in _sendExtList)
                {
                    // Both "E" and "F" records go into the extra-item grid, with their flag kept
                    // in the `flag` column.
                    if (sendExt.item_flag == "E" || sendExt.item_flag == "F")
                    {
                        DataRow newDr = ucExtItem.DgvData.DtSource.NewRow();
                        if (ucExtItem.ExistsCol("row_id")) newDr["row_id"] = sendExt.row_id;
                        newDr["item_no"] = sendExt.item_no;
                        newDr["item_subno"] = sendExt.item_subno;
                        newDr["item_name"] = sendExt.item_name;
                        newDr["unit_no"] = sendExt.unit_no;
                        newDr["item_size"] = sendExt.item_size;
                        newDr["flag"] = sendExt.item_flag;
                        newDr["sale_price"] = sendExt.sale_price.ToString(_spCon.SParam.AmountFormat);
                        ucExtItem.DgvData.DtSource.Rows.Add(newDr);
                    }
                }
                ucExtItem.DgvData.DtSource.AcceptChanges();
                ucExtItem.DgvData.DataBind();
                // The flag of the first row sets the radio button: "E" checks `RbExtItem`, and any
                // other flag checks `RbOnlItem`.
                if (ucExtItem.DgvData.DtSource.Rows.Count > 0)
                {
                    string flag = SISString.TryStr(ucExtItem.DgvData.DtSource.Rows[0]["flag"]);
                    if (flag == "E")
                    {
                        ucExtItem.RbExtItem.Checked = true;
                    }
                    else
                    {
                        ucExtItem.RbOnlItem.Checked = true;
                    }
                }
            }
        }
        /// <summary>
        /// 给方案库存参数赋值
        /// </summary>
        void InitStockQtybranchList()
        {
            // Rebuilds the stock branch list from `txtBranchList` with one more '|' appended,
            // together with the length of the head-office branch number and the product id. E.g.
            // "001|002|" is passed as "001|002||".
            StockQtyBranch = _bll.GenBranchList(txtBranchList.Text.Trim() + "|", _spCon.SParam.zbBranchNo.Length,_spCon.SParam.ProductId);
        }
    }
}
