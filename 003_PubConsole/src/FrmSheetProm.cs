 /*
  * Turns what a user has entered in the promotion form's grids and text boxes into three lists
  * that describe one plan. Key/value detail entries go through AddDetail into _detailList, one
  * t_pub_plan_detail_b per main data row goes into _detailList_b, and t_pub_plan_sendext records
  * for sent items, gifts and extra items go into _sendExtList. The rule code in _currentRuleNo
  * picks which branch builds the key/value entries, while _ruleNo and _rangeFlag pick sub-cases
  * inside a branch. Each list is cleared just before it is refilled, so calling again replaces the
  * earlier result. Every entry carries the plan_no passed in and a row id read from a row_id
  * column when one exists.
  */
 using System;
using System.Linq;
using System.Windows.Forms;


using System.Data.SqlClient;
using Newtonsoft.Json;

namespace PubConsole
{
    public partial class FrmSheetProm : FrmBase
    {
        /// <summary>
        /// Fills _detailList, _detailList_b and _sendExtList for plan_no from the current grid
        /// contents and returns nothing; callers read those fields afterwards. Cells are read by
        /// column name from each grid's DtSource table. A DataRow indexer throws when the column is
        /// absent, so each column read here must exist for the active rule. Some optional columns
        /// (dec_rate, je, vip_time_limit, sale_price, in_price) are guarded first with ExistsCol or
        /// Columns.Contains.
        /// </summary>
        private void detailDataToModel(string plan_no)
        {
            try
            {
                // These scratch variables are shared by every branch and reused for unrelated
                // values. sItemNo, for example, holds an item number, then dec_rate text, then
                // limit text at different points. Only trust a variable's value right after the
                // line that assigns it.
                string value;
                string sText;
                string sCoupon;
                string sItemFlag;
                string sItemNo;
                string sIcbType;
                int Row_idVal;
                decimal sValue;

                bool bHasRowId;
                bool bHasIcbType;

                // sRange starts as the plan-level range flag. In the second section it is replaced
                // per row by that row's icb_type whenever ucData has an icb_type column.
                string sRange = this._rangeFlag;
                // Clearing first makes the method rebuild the key/value list from scratch on each
                // call instead of appending to an earlier build.
                _detailList.Clear();
                // bHasRowId is taken from ucData only, but the ucExtItem, ucSendGift and
                // ucSendItem loops in the first section also use it to decide whether to read
                // their own row_id column. Those grids therefore need a row_id column whenever
                // ucData has one.
                bHasRowId = this.ucData.ExistsCol("row_id");
                // In the DDA branch only the first data row is used. Its rate becomes a single R1
                // entry under row id 1, so the data grid must hold at least one row here, and any
                // later rows are ignored in this section.
                if (_currentRuleNo == "DDA")
                {
                    //规则
                    value = SISString.Str2Str(this.ucData.DgvData.Rows[0].Cells["rate"].Value.ToString());
                    AddDetail(-1, plan_no, 1, "R1", value);
                    //附加商品                                                               
                    for (int i = 0; i < this.ucExtItem.DgvData.DtSource.Rows.Count; i++)
                    {
                        // Each extra-item row becomes one entry keyed by a flag prefix plus its
                        // 1-based grid position. For example, rows with flags "e" and "O" give
                        // EXT1 and ONL2. The ToUpper comparison makes "e" and "E" equal. The
                        // number counts grid rows, not rows per prefix, so EXT and ONL keys share
                        // one sequence.
                        sItemFlag = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                        sItemNo = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                        if (sItemFlag.ToUpper() == "E")
                        {
                            sItemFlag = "EXT";
                        }
                        else
                        {
                            sItemFlag = "ONL";
                        }
                        // Under DDA every extra item is filed under row id 1, whatever row_id
                        // column the extra-item grid may have.
                        AddDetail(-1, plan_no, 1, sItemFlag + (i + 1).ToString(), sItemNo);
                    }
                }
                else if (_currentRuleNo == "DAA" || _currentRuleNo == "DQA")
                {
                    // For DAA and DQA, each data row yields a T1 entry from its value cell and an
                    // R1 entry from its rate cell, filed under that row's row id. Rows are told
                    // apart only by row id, since the key suffix stays 1.
                    for (int i = 0; i < this.ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        value = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                        sText = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["rate"].ToString());

                        if (bHasRowId)
                        {
                            // The row_id cell text is converted with SISString.TryInt. Whatever
                            // that conversion returns for blank or non-numeric text becomes the
                            // row id that groups this row's entries.
                            Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        }
                        else
                        {
                            // Without a row_id column, every data row falls back to row id 1.
                            // Several rows then add the same T1 and R1 keys under one row id, and
                            // those entries are told apart only by their order in the list.
                            Row_idVal = 1;
                        }
                        //规则
                        AddDetail(-1, plan_no, Row_idVal, "T1", value);
                        AddDetail(-1, plan_no, Row_idVal, "R1", sText);
                    }
                    //附加商品 
                    for (int i = 0; i < this.ucExtItem.DgvData.DtSource.Rows.Count; i++)
                    {
                        // Extra items for DAA and DQA use the same flag-to-prefix rule as DDA.
                        // Here, though, they follow the row_id column of the extra-item grid when
                        // ucData has one.
                        sItemFlag = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                        sItemNo = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                        if (sItemFlag.ToUpper() == "E")
                        {
                            sItemFlag = "EXT";
                        }
                        else
                        {
                            sItemFlag = "ONL";
                        }

                        if (bHasRowId)
                        {
                            Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        }
                        else
                        {
                            Row_idVal = 1;
                        }
                        AddDetail(-1, plan_no, Row_idVal, sItemFlag + (i + 1).ToString(), sItemNo);
                    }
                }
                else if ("DDC/DAC/DQC/DDB/DAB/DQB/DDI/DAI/DQI".IndexOf(_currentRuleNo) >= 0)
                {
                    #region 95折、折扣、指定金额/数量/重量优惠商品

                    // The branch is entered when _currentRuleNo occurs as a substring of the
                    // slash-joined code list. For example, "DAC" is found at index 4. Every data
                    // row then yields an identity entry, an R1 rate entry and, for the A and Q
                    // variants, a T1 value entry.
                    for (int i = 0; i < this.ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        if (bHasRowId)
                        {
                            Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        }
                        else
                        {
                            Row_idVal = 1;
                        }
                        // The plan's range flag chooses which column identifies the row: "C" gives
                        // a CLS1 entry from item_clsno, "B" gives BRAND1 from brand_no, and any
                        // other flag gives ITEM1 from item_no. The suffix is always 1, so the row
                        // id is what separates one row from the next.
                        if (_rangeFlag == "C")
                        {
                            AddDetail(-1, plan_no, Row_idVal, "CLS1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["item_clsno"].ToString()));
                        }
                        else if (_rangeFlag == "B")
                        {
                            AddDetail(-1, plan_no, Row_idVal, "BRAND1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["brand_no"].ToString()));

                        }
                        else
                        {
                            AddDetail(-1, plan_no, Row_idVal, "ITEM1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["item_no"].ToString()));
                        }
                        // R1 carries the rate cell for all nine codes in this group. Only the
                        // codes in the next list also need a threshold value, so the DD variants
                        // get no T1 entry.
                        value = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["rate"].ToString()); //rate
                        AddDetail(-1, plan_no, Row_idVal, "R1", value);
                        if ("DAC/DQC/DAB/DQB/DAI/DQI".IndexOf(_currentRuleNo) >= 0)
                        {
                            sText = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                            AddDetail(-1, plan_no, Row_idVal, "T1", sText);
                        }

                        //加入价格属性
                        if (this.ucData.ExistsCol("dec_rate"))
                        {
                            sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["dec_rate"].ToString());
                            if (sItemNo != "")
                            {
                                AddDetail(-1, plan_no, Row_idVal, "DR1", sItemNo);
                            }
                        }
                    }

                    //附加商品 
                    if ("DDC/DAC/DQC/DDB/DAB/DQB".IndexOf(_currentRuleNo) >= 0)
                    {
                        // Extra items are added only for the C and B variants of this group. DDI,
                        // DAI and DQI, which work on single items, skip the extra-item grid here.
                        // They still reach _sendExtList later if that grid is visible.
                        for (int i = 0; i < this.ucExtItem.DgvData.DtSource.Rows.Count; i++)
                        {
                            sItemFlag = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                            sItemNo = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            if (sItemFlag.ToUpper() == "E")
                            {
                                sItemFlag = "EXT";
                            }
                            else
                            {
                                sItemFlag = "ONL";
                            }
                            if (bHasRowId)
                            {
                                Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            }
                            else
                            {
                                Row_idVal = 1;
                            }
                            AddDetail(-1, plan_no, Row_idVal, sItemFlag + (i + 1).ToString(), sItemNo);
                        }
                    }

                    #endregion
                }
                else if ("PSI/PQI/PEI/PTI/PMI".IndexOf(_currentRuleNo) >= 0)
                {
                    #region 特价
                    //商品数据
                    for (int i = 0; i < this.ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        // In this special-price group, a missing row_id column falls back to the
                        // 1-based row position rather than 1. The third row therefore gets row id
                        // 3, and each item keeps its own ITEM1/R1 pair apart from the others.
                        if (bHasRowId)
                        {
                            Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        }
                        else
                        {
                            Row_idVal = i + 1;
                        }
                        // Every P code writes the item number as ITEM1 and the special price as
                        // R1. PEI adds nothing beyond these and the optional DR1, while the other
                        // codes add the extra keys chosen below.
                        AddDetail(-1, plan_no, Row_idVal, "ITEM1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["item_no"].ToString()));
                        AddDetail(-1, plan_no, Row_idVal, "R1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["spec_price"].ToString()));
                        if (_currentRuleNo == "PSI")
                        {
                            // PSI stores its member limit under T1, while PQI uses T1 for the qty
                            // and files the member limit under VLIM1 and the plain limit under
                            // LIMI1.
                            AddDetail(-1, plan_no, Row_idVal, "T1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["limit_vip"].ToString()));
                        }
                        else if (_currentRuleNo == "PQI")
                        {
                            AddDetail(-1, plan_no, Row_idVal, "T1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["qty"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "VLIM1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["limit_vip"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "LIMI1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["limit"].ToString()));
                        }
                        else if (_currentRuleNo == "PTI")
                        {
                            // PTI stores begin_time and end_time text as T1 and T2 unchanged, and
                            // the time_limit amount as VLIM1.
                            AddDetail(-1, plan_no, Row_idVal, "T1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["begin_time"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "T2", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["end_time"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "VLIM1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["time_limit"].ToString()));
                        }
                        else if (_currentRuleNo == "PMI")
                        {
                            // now is captured once so both date conversions below get the same
                            // fallback instant. Each date is cut to yyyy-MM-dd, and then T2 gets
                            // 00:00:00 and T3 gets 23:59:59 appended. The stored range therefore
                            // covers both whole days inclusively.
                            DateTime now = DateTime.Now;
                            AddDetail(-1, plan_no, Row_idVal, "T1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["limit_vip"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "T2", SISString.Str2Str(SISString.TryDateTime(this.ucData.DgvData.DtSource.Rows[i]["from_date"], now).ToString("yyyy-MM-dd")) + " 00:00:00");
                            AddDetail(-1, plan_no, Row_idVal, "T3", SISString.Str2Str(SISString.TryDateTime(this.ucData.DgvData.DtSource.Rows[i]["to_date"], now).ToString("yyyy-MM-dd")) + " 23:59:59");
                            // T4 holds exp_sale_qty as text. The same cell is also parsed into
                            // extvalue in the second section for PMI.
                            AddDetail(-1, plan_no, Row_idVal, "T4", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["exp_sale_qty"].ToString()));
                        }

                        // As in the discount group, DR1 is written only for a non-empty dec_rate
                        // cell, after the rule-specific keys for the row.
                        if (this.ucData.ExistsCol("dec_rate"))
                        {
                            sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["dec_rate"].ToString());
                            if (sItemNo != "")
                            {
                                AddDetail(-1, plan_no, Row_idVal, "DR1", sItemNo);
                            }
                        }
                    }
                    #endregion
                }
                else if ("PGI".IndexOf(_currentRuleNo) >= 0)
                {
                    #region 特价
                    //商品数据
                    for (int i = 0; i < this.ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        // PGI numbers every key by the 1-based grid position instead of using
                        // suffix 1. The second row, for example, produces ITEM2, T2, R2, G2,
                        // VLIM2, LIMI2 and possibly DR2, all under that row's row id or 1.
                        if (bHasRowId)
                        {
                            Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        }
                        else
                        {
                            Row_idVal = 1;
                        }
                        AddDetail(-1, plan_no, Row_idVal, "ITEM" + (i + 1).ToString(), SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["item_no"].ToString()));
                        // T carries the qty cell, which pairs with the price in R. The G entry
                        // carries group_id, which the second section also copies into
                        // model.group_id.
                        AddDetail(-1, plan_no, Row_idVal, "T" + (i + 1).ToString(), SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["qty"].ToString())); //一般特价QTY=1
                        AddDetail(-1, plan_no, Row_idVal, "R" + (i + 1).ToString(), SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["spec_price"].ToString()));
                        AddDetail(-1, plan_no, Row_idVal, "G" + (i + 1).ToString(), SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["group_id"].ToString()));
                        AddDetail(-1, plan_no, Row_idVal, "VLIM" + (i + 1).ToString(), SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["limit_vip"].ToString()));
                        AddDetail(-1, plan_no, Row_idVal, "LIMI" + (i + 1).ToString(), SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["limit"].ToString()));
                        if (this.ucData.ExistsCol("dec_rate"))
                        {
                            sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["dec_rate"].ToString());
                            if (sItemNo != "")
                            {
                                AddDetail(-1, plan_no, Row_idVal, "DR" + (i + 1).ToString(), sItemNo);
                            }
                        }
                    }
                    #endregion
                }
                else if ("FSA/FRA/FLA/FMA/FHA/FVA".IndexOf(_currentRuleNo) >= 0)
                {
                    #region 满金额/数量/重量优惠赠送商品

                    //规则
                    for (int i = 0; i < this.ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        // For the F*A group, each data row gives a T1 threshold from value. R1 is
                        // added from je only when the grid has a je column, so rule layouts
                        // without that column omit R1.
                        if (bHasRowId)
                        {
                            Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        }
                        else
                        {
                            Row_idVal = 1;
                        }
                        AddDetail(-1, plan_no, Row_idVal, "T1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["value"].ToString()));
                        if (this.ucData.ExistsCol("je"))
                        {
                            AddDetail(-1, plan_no, Row_idVal, "R1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["je"].ToString()));
                        }

                        // Only FLA and FVA write a VLIM1 entry, and only when the grid has a
                        // vip_time_limit column. The key suffix stays 1 whatever the row id is.
                        if (_currentRuleNo == "FLA" || _currentRuleNo == "FVA")
                        {
                            if (this.ucData.ExistsCol("vip_time_limit"))
                            {
                                AddDetail(-1, plan_no, Row_idVal, "VLIM1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["vip_time_limit"].ToString()));
                            }
                        }
                    }

                    // For FLA with a visible gift grid, each gift row gives GIDn, GQTn, GAMn,
                    // GSTARDAYn and GDATEn, where n is the 1-based gift row position. GDATE is
                    // whatever GetGiftValidDate returns for that gift row index.
                    if (_currentRuleNo == "FLA")
                    {
                        if (this.ucSendGift.Visible)
                        { //赠品数据
                            for (int i = 0; i < this.ucSendGift.DgvData.DtSource.Rows.Count; i++)
                            {
                                if (bHasRowId)
                                {
                                    Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                                }
                                else
                                {
                                    Row_idVal = 1;
                                }
                                AddDetail(-1, plan_no, Row_idVal, "GID" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["gift_type"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "GQT" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["qty"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "GAM" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "GSTARDAY" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["start_day"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "GDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                            }
                        }
                    }

                    // For FVA the gift grid is read through different columns. send_flag goes to
                    // SFLn, sale_price to SAMn and the GetGiftValidDate result to SDATEn. No qty
                    // or gift_type is written.
                    if (_currentRuleNo == "FVA")
                    {
                        if (this.ucSendGift.Visible)
                        {
                            for (int i = 0; i < this.ucSendGift.DgvData.DtSource.Rows.Count; i++)
                            {
                                if (bHasRowId)
                                {
                                    Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                                }
                                else
                                {
                                    Row_idVal = 1;
                                }
                                AddDetail(-1, plan_no, Row_idVal, "SFL" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["send_flag"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "SAM" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                                //赠品有效期
                                AddDetail(-1, plan_no, Row_idVal, "SDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                            }
                        }
                    }
                    //附加商品
                    if ("FSA/FRA/FLA/FMA/FHA/FVA".IndexOf(_currentRuleNo) >= 0)
                    {
                        // Extra items for this group follow the shared EXT/ONL prefix and
                        // numbering rule. They are read whether or not the extra-item grid is
                        // visible.
                        for (int i = 0; i < this.ucExtItem.DgvData.DtSource.Rows.Count; i++)
                        {
                            sItemFlag = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                            sItemNo = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            if (sItemFlag.ToUpper() == "E")
                            {
                                sItemFlag = "EXT";
                            }
                            else
                            {
                                sItemFlag = "ONL";
                            }
                            if (bHasRowId)
                            {
                                Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            }
                            else
                            {
                                Row_idVal = 1;
                            }
                            AddDetail(-1, plan_no, Row_idVal, sItemFlag + (i + 1).ToString(), sItemNo);
                        }
                    }
                    #endregion
                }
                else if ("FIA/FGA".IndexOf(_currentRuleNo) >= 0)
                {
                    #region 满金额/数量优惠返现/减商品

                    //规则
                    for (int i = 0; i < this.ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        // The FIA/FGA rule rows always read a vip_time_limit cell without checking
                        // that the column exists, so the data grid must carry it for these codes.
                        if (bHasRowId)
                        {
                            Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        }
                        else
                        {
                            Row_idVal = 1;
                        }
                        // FIA and FGA fill T1 and T2 in opposite order. Take a row with value 100
                        // and je 10: FIA writes T1 10 and T2 100, while FGA writes T1 100 and T2
                        // 10.
                        if (_currentRuleNo == "FIA")
                        {
                            value = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                            sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["je"].ToString());
                        }
                        else
                        {
                            sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["value"].ToString());
                            value = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["je"].ToString());
                        }
                        AddDetail(-1, plan_no, Row_idVal, "T1", sItemNo);
                        AddDetail(-1, plan_no, Row_idVal, "T2", value);
                        // The VLIM key is built from the row id rather than from 1. A row with
                        // row_id 3 gives VLIM3, and without a row_id column every row gives VLIM1.
                        AddDetail(-1, plan_no, Row_idVal, "VLIM" + Row_idVal.ToString(), SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["vip_time_limit"].ToString()));
                    }

                    //商品数据
                    for (int i = 0; i < this.ucSendItem.DgvData.DtSource.Rows.Count; i++)
                    {
                        // Each row of the send-item grid gives a BARCODEn entry from item_no and
                        // an Rn entry from qty, numbered by its grid position. These rows become
                        // item_flag "I" records in _sendExtList later.
                        if (bHasRowId)
                        {
                            Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        }
                        else
                        {
                            Row_idVal = 1;
                        }
                        AddDetail(-1, plan_no, Row_idVal, "BARCODE" + (i + 1).ToString(), SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["item_no"].ToString()));  //itemflag始终为I
                        AddDetail(-1, plan_no, Row_idVal, "R" + (i + 1).ToString(), SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["qty"].ToString()));
                    }

                    //赠品数据
                    if (_currentRuleNo == "FGA")
                    {
                        // Only FGA adds gift keys, and only when the gift grid is visible. FIA
                        // writes its rule and send-item entries but never reads the gift grid in
                        // this section.
                        if (this.ucSendGift.Visible)
                        {
                            for (int i = 0; i < this.ucSendGift.DgvData.DtSource.Rows.Count; i++)
                            {
                                if (bHasRowId)
                                {
                                    Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                                }
                                else
                                {
                                    Row_idVal = 1;
                                }
                                AddDetail(-1, plan_no, Row_idVal, "GID" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["gift_type"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "GQT" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["qty"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "GAM" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                                //满赠的礼品赠送有效期类型为指定天数
                                AddDetail(-1, plan_no, Row_idVal, "GSTARDAY" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["start_day"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "GDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                            }
                        }
                    }

                    //附加商品                                  
                    if ("FG/FI".IndexOf(_ruleNo) >= 0 && ucExtItem.Visible)
                    {
                        // Extra items for FIA/FGA depend on _ruleNo being found in the "FG/FI"
                        // list and on the extra-item grid being visible. A hidden grid adds no
                        // EXT/ONL keys.
                        for (int i = 0; i < this.ucExtItem.DgvData.DtSource.Rows.Count; i++)
                        {
                            sItemFlag = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                            sItemNo = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            if (sItemFlag.ToUpper() == "E")
                            {
                                sItemFlag = "EXT";
                            }
                            else
                            {
                                sItemFlag = "ONL";
                            }
                            if (bHasRowId)
                            {
                                Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            }
                            else
                            {
                                Row_idVal = 1;
                            }
                            AddDetail(-1, plan_no, Row_idVal, sItemFlag + (i + 1).ToString(), sItemNo);
                        }
                    }
                    #endregion
                }
                else if ("FSC/FRC/FSB/FRB/FSI/FRI/FLI/FLB/FLC/FMC/FMB/FMI/FHC/FHB/FHI/FVI/FVB/FVC".IndexOf(_currentRuleNo) >= 0)
                {
                    #region 满金额/数量优惠打指定折/低于某特价/以特价销售 满金额/数量/重量优惠赠送商品

                    //规则
                    for (int i = 0; i < this.ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        // This F group covers discount, special-price and gift rules over a brand,
                        // class or item range. Each data row writes one identity entry (BRAND1,
                        // CLS1 or ITEM1 according to _rangeFlag) before its amounts.
                        if (bHasRowId)
                        {
                            Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        }
                        else
                        {
                            Row_idVal = 1;
                        }
                        if (_rangeFlag == "B")
                        {
                            sItemFlag = "BRAND1";
                            sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["brand_no"].ToString());
                        }
                        else if (_rangeFlag == "C")
                        {
                            sItemFlag = "CLS1";
                            sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["item_clsno"].ToString());
                        }
                        else
                        {
                            sItemFlag = "ITEM1";
                            sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["item_no"].ToString());
                        }
                        AddDetail(-1, plan_no, Row_idVal, sItemFlag, sItemNo);

                        // R1 from je and VLIM from vip_time_limit are optional and depend on the
                        // columns the current layout has. T1 from value is always written. The
                        // VLIM suffix is the row id: row_id 2 gives VLIM2.
                        if (this.ucData.ExistsCol("je"))
                        {
                            AddDetail(-1, plan_no, Row_idVal, "R1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["je"].ToString()));
                        }
                        if (this.ucData.ExistsCol("vip_time_limit"))
                        {
                            AddDetail(-1, plan_no, Row_idVal, "VLIM" + Row_idVal.ToString(), SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["vip_time_limit"].ToString()));
                        }
                        AddDetail(-1, plan_no, Row_idVal, "T1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["value"].ToString()));
                        // The dec_rate check writes DR1 only for a non-empty cell. It reuses
                        // sItemNo, so the identity value read above is no longer held there
                        // afterwards.
                        if (this.ucData.ExistsCol("dec_rate"))
                        {
                            sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["dec_rate"].ToString());
                            if (sItemNo != "")
                            {
                                AddDetail(-1, plan_no, Row_idVal, "DR1", sItemNo);
                            }
                        }
                    }

                    // FLI, FLB and FLC add the same five numbered gift keys as FLA, taken from the
                    // visible gift grid.
                    if ("FLI/FLB/FLC".IndexOf(_currentRuleNo) >= 0)
                    {
                        #region
                        if (this.ucSendGift.Visible)
                        { //赠品数据
                            for (int i = 0; i < this.ucSendGift.DgvData.DtSource.Rows.Count; i++)
                            {
                                if (bHasRowId)
                                {
                                    Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                                }
                                else
                                {
                                    Row_idVal = 1;
                                }
                                AddDetail(-1, plan_no, Row_idVal, "GID" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["gift_type"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "GQT" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["qty"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "GAM" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "GSTARDAY" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["start_day"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "GDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                            }
                        }
                        #endregion
                    }

                    // FVI, FVB and FVC add SFLn, SAMn and SDATEn from the visible gift grid,
                    // matching the FVA layout.
                    if ("FVI/FVB/FVC".IndexOf(_currentRuleNo) >= 0)
                    {
                        #region
                        if (this.ucSendGift.Visible)
                        {
                            for (int i = 0; i < this.ucSendGift.DgvData.DtSource.Rows.Count; i++)
                            {
                                if (bHasRowId)
                                {
                                    Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                                }
                                else
                                {
                                    Row_idVal = 1;
                                }
                                AddDetail(-1, plan_no, Row_idVal, "SFL" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["send_flag"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "SAM" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "SDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                            }
                        }
                        #endregion
                    }

                    // Extra items are added here when _ruleNo is found in the listed short codes
                    // and the extra-item grid is visible.
                    if ("FH/FS/FR/FL/FM/FV".IndexOf(_ruleNo) >= 0 && ucExtItem.Visible)
                    {
                        //附加商品                         
                        for (int i = 0; i < this.ucExtItem.DgvData.DtSource.Rows.Count; i++)
                        {
                            sItemFlag = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                            sItemNo = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            if (sItemFlag.ToUpper() == "E")
                            {
                                sItemFlag = "EXT";
                            }
                            else
                            {
                                sItemFlag = "ONL";
                            }
                            if (bHasRowId)
                            {
                                Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            }
                            else
                            {
                                Row_idVal = 1;
                            }
                            AddDetail(-1, plan_no, Row_idVal, sItemFlag + (i + 1).ToString(), sItemNo);
                        }
                    }

                    #endregion
                }
                else if ("FIC/FGC/FQC/FIB/FGB/FQB/FII/FGI/FQI".IndexOf(_currentRuleNo) >= 0)
                {
                    #region 满金额/数量优惠打指定折/低于某特价/以特价销售 满金额/数量/重量优惠赠送商品

                    //规则

                    for (int i = 0; i < this.ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        // In the FIC…FQI group each data row writes its identity entry, then
                        // threshold entries whose order depends on _ruleNo, followed by send-item,
                        // gift and extra-item entries.
                        if (bHasRowId)
                        {
                            Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        }
                        else
                        {
                            Row_idVal = 1;
                        }
                        if (_rangeFlag == "B")
                        {
                            sItemFlag = "BRAND1";
                            sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["brand_no"].ToString());
                        }
                        else if (_rangeFlag == "C")
                        {
                            sItemFlag = "CLS1";
                            sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["item_clsno"].ToString());
                        }
                        else
                        {
                            sItemFlag = "ITEM1";
                            sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["item_no"].ToString());
                        }
                        AddDetail(-1, plan_no, Row_idVal, sItemFlag, sItemNo);

                        // With _ruleNo "FI", T1 is je and T2 is value, plus a VLIM entry keyed by
                        // row id. With "FG", T1 is value and T2 is je, again with VLIM. Any other
                        // _ruleNo writes only T1 from value. A row with value 200 and je 20 gives
                        // FI: T1 20, T2 200; FG: T1 200, T2 20; otherwise T1 200.
                        if (_ruleNo == "FI")
                        {
                            AddDetail(-1, plan_no, Row_idVal, "T1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["je"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "T2", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["value"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "VLIM" + Row_idVal.ToString(), SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["vip_time_limit"].ToString()));
                        }
                        else
                        {
                            AddDetail(-1, plan_no, Row_idVal, "T1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["value"].ToString()));
                            if (_ruleNo == "FG")
                            {
                                AddDetail(-1, plan_no, Row_idVal, "T2", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["je"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "VLIM" + Row_idVal.ToString(), SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["vip_time_limit"].ToString()));
                            }
                        }
                    }

                    //商品数据
                    for (int i = 0; i < this.ucSendItem.DgvData.DtSource.Rows.Count; i++)
                    {
                        // Send-item rows become BARCODEn and Rn pairs numbered by grid position.
                        // When no row_id column exists, all pairs share row id 1.
                        if (bHasRowId)
                        {
                            Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        }
                        else
                        {
                            Row_idVal = 1;
                        }
                        AddDetail(-1, plan_no, Row_idVal, "BARCODE" + (i + 1).ToString(), SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["item_no"].ToString()));  //itemflag始终为I
                        AddDetail(-1, plan_no, Row_idVal, "R" + (i + 1).ToString(), SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["qty"].ToString()));
                    }

                    //赠品数据  
                    if ("FG/FQ".IndexOf(_ruleNo) >= 0 && ucSendGift.Visible)
                    {
                        // Gift keys are written only for _ruleNo values found in "FG/FQ" while the
                        // gift grid is visible.
                        for (int i = 0; i < this.ucSendGift.DgvData.DtSource.Rows.Count; i++)
                        {
                            if (bHasRowId)
                            {
                                Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            }
                            else
                            {
                                Row_idVal = 1;
                            }
                            AddDetail(-1, plan_no, Row_idVal, "GID" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["gift_type"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "GQT" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["qty"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "GAM" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "GSTARDAY" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["start_day"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "GDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                        }
                    }



                    //附加商品                         
                    if ("FG/FI".IndexOf(_ruleNo) >= 0 && ucExtItem.Visible)
                    {
                        // Extra items for this group follow the same _ruleNo and visibility test
                        // as the FIA/FGA branch.
                        for (int i = 0; i < this.ucExtItem.DgvData.DtSource.Rows.Count; i++)
                        {
                            sItemFlag = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                            sItemNo = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            if (sItemFlag.ToUpper() == "E")
                            {
                                sItemFlag = "EXT";
                            }
                            else
                            {
                                sItemFlag = "ONL";
                            }
                            if (bHasRowId)
                            {
                                Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            }
                            else
                            {
                                Row_idVal = 1;
                            }
                            AddDetail(-1, plan_no, Row_idVal, sItemFlag + (i + 1).ToString(), sItemNo);
                        }
                    }

                    #endregion
                }
                else if ("FWA/FWC/FWB".IndexOf(_currentRuleNo) >= 0)
                {
                    #region
                    // The FW group skips the identity entry when _rangeFlag is "A". Any other flag
                    // writes BRAND1, CLS1 or ITEM1 first, and T1 from value always follows.
                    for (int i = 0; i < this.ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        if (bHasRowId)
                        {
                            Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        }
                        else
                        {
                            Row_idVal = 1;
                        }

                        if (_rangeFlag != "A")
                        {
                            if (_rangeFlag == "B")
                            {
                                sItemFlag = "BRAND1";
                                sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["brand_no"].ToString());
                            }
                            else if (_rangeFlag == "C")
                            {
                                sItemFlag = "CLS1";
                                sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["item_clsno"].ToString());
                            }
                            else
                            {
                                sItemFlag = "ITEM1";
                                sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            }
                            AddDetail(-1, plan_no, Row_idVal, sItemFlag, sItemNo);
                        }
                        AddDetail(-1, plan_no, Row_idVal, "T1", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["value"].ToString()));

                        // When the gift grid is visible, the gift row at the same position i as
                        // the data row is read. Data row i is therefore paired with gift row i,
                        // and the gift grid needs at least as many rows as the data grid.
                        if (this.ucSendGift.Visible)
                        {
                            AddDetail(-1, plan_no, Row_idVal, "GID" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["gift_type"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "GQT" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["qty"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "GAM" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "GSTARDAY" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["start_day"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "GDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                        }
                        else
                        {
                            // With the gift grid hidden, the random-range fields num_start,
                            // num_end, max_qty and max_money are stored as RN_NUM_S, RN_NUM_E,
                            // RN_MAX_Q and RN_MAX_M under the row's row id.
                            AddDetail(-1, plan_no, Row_idVal, "RN_NUM_S", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["num_start"].ToString())); //随机数起始
                            AddDetail(-1, plan_no, Row_idVal, "RN_NUM_E", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["num_end"].ToString())); //随机数结束
                            AddDetail(-1, plan_no, Row_idVal, "RN_MAX_Q", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["max_qty"].ToString()));  //赠送商品总数量 
                            AddDetail(-1, plan_no, Row_idVal, "RN_MAX_M", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["max_money"].ToString()));  //赠送商品总金额 
                        }
                        // RN_RATE is written for every FW row, whether or not gift keys or
                        // random-range keys were written just before.
                        AddDetail(-1, plan_no, Row_idVal, "RN_RATE", SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["rate"].ToString()));         //赠送规则

                    }

                    //附加商品                                             
                    if (ucExtItem.Visible)
                    {
                        // FW extra items are added only when the extra-item grid is visible, with
                        // the shared EXT/ONL numbering.
                        for (int i = 0; i < this.ucExtItem.DgvData.DtSource.Rows.Count; i++)
                        {
                            sItemFlag = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                            sItemNo = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            if (sItemFlag.ToUpper() == "E")
                            {
                                sItemFlag = "EXT";
                            }
                            else
                            {
                                sItemFlag = "ONL";
                            }
                            if (bHasRowId)
                            {
                                Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            }
                            else
                            {
                                Row_idVal = 1;
                            }
                            AddDetail(-1, plan_no, Row_idVal, sItemFlag + (i + 1).ToString(), sItemNo);
                        }
                    }
                    #endregion
                }
                else if ("MGB/MGC/MIB/MIC/MLB/MLC/MRB/MRC/MSB/MSC/MGM/MIM/MLM/MRM/MSM/MPB/MPC/MPM/MAB/MAC/MAM/MQB/MQC/MQM/MMM/MHB/MHC/MHM/MVB/MVC/MVM".IndexOf(_currentRuleNo) >= 0)
                {
                    #region  多件/多类多品牌促销

                    //价格区域数据
                    sCoupon = SISString.Str2Str(this.ucMix.TxtJe.Text);
                    // The M group reads its amounts from the ucMix text boxes instead of grid
                    // rows. TxtJe goes to T and TxtValue to R, both under row id 1. value keeps
                    // the TxtValue text for later steps unless a branch below replaces it.
                    value = SISString.Str2Str(this.ucMix.TxtValue.Text);
                    AddDetail(-1, plan_no, 1, "T", sCoupon);
                    AddDetail(-1, plan_no, 1, "R", value);

                    //如果是多件赠送红利点数，附加赠送礼品
                    if (_currentRuleNo == "MLM" || _ruleNo == "MG")
                    {
                        // Gift keys are added for MLM or when _ruleNo is "MG", provided the gift
                        // grid is visible. They use the same five numbered keys as the F gift
                        // branches.
                        if (this.ucSendGift.Visible)
                        {
                            for (int i = 0; i < this.ucSendGift.DgvData.DtSource.Rows.Count; i++)
                            {
                                if (bHasRowId)
                                {
                                    Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                                }
                                else
                                {
                                    Row_idVal = 1;
                                }
                                AddDetail(-1, plan_no, Row_idVal, "GID" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["gift_type"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "GQT" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["qty"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "GAM" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "GSTARDAY" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["start_day"].ToString()));
                                AddDetail(-1, plan_no, Row_idVal, "GDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                            }
                        }
                    }
                    //规则加入SFA/SAM/SDATE 标记，商品卡      
                    if (_currentRuleNo == "MVM" && ucSendGift.Visible)
                    {
                        // MVM with a visible gift grid writes SFAn from send_flag, SAMn from
                        // sale_price and SDATEn from GetGiftValidDate for each gift row.
                        for (int i = 0; i < this.ucSendGift.DgvData.DtSource.Rows.Count; i++)
                        {
                            if (bHasRowId)
                            {
                                Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            }
                            else
                            {
                                Row_idVal = 1;
                            }
                            AddDetail(-1, plan_no, Row_idVal, "SFA" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["send_flag"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "SAM" + (i + 1).ToString(), SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                            AddDetail(-1, plan_no, Row_idVal, "SDATE" + (i + 1).ToString(), GetGiftValidDate(i));
                        }
                    }
                    //如果是特价，增加规则数据
                    if ("MA/MQ".IndexOf(_ruleNo) >= 0)
                    {
                        // When _ruleNo is found in "MA/MQ", TxtPrice becomes a P entry under row
                        // 1, and value now holds the price text instead of TxtValue. Each
                        // send-item row then yields a key built from ICB, its icb_type and its
                        // position; a type "C" in the second row gives ICBC2.
                        value = SISString.Str2Str(this.ucMix.TxtPrice.Text);
                        AddDetail(-1, plan_no, 1, "P", value);
                        //商品卡数据
                        for (int i = 0; i < this.ucSendItem.DgvData.DtSource.Rows.Count; i++)
                        {
                            if (bHasRowId)
                            {
                                Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            }
                            else
                            {
                                Row_idVal = 1;
                            }
                            sIcbType = SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["icb_type"].ToString());
                            AddDetail(-1, plan_no, Row_idVal, "ICB" + (sIcbType) + (i + 1).ToString(), SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["icb_no"].ToString()));
                        }
                    }
                    //附加商品                                  
                    else if (_ruleNo == "MP")
                    {
                        // Only one of the MA/MQ, MP and MG/MI cases runs, because they form an
                        // else-if chain. MP reads the extra-item grid whether or not it is
                        // visible.
                        for (int i = 0; i < this.ucExtItem.DgvData.DtSource.Rows.Count; i++)
                        {
                            sItemFlag = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                            sItemNo = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            if (sItemFlag.ToUpper() == "E")
                            {
                                sItemFlag = "EXT";
                            }
                            else
                            {
                                sItemFlag = "ONL";
                            }
                            if (bHasRowId)
                            {
                                Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            }
                            else
                            {
                                Row_idVal = 1;
                            }
                            AddDetail(-1, plan_no, Row_idVal, sItemFlag + (i + 1).ToString(), sItemNo);
                        }
                    }
                    //多件赠品
                    else if (_ruleNo == "MG" || _ruleNo == "MI")
                    {
                        // MG and MI write send-item rows as numbered BARCODE and R pairs, like the
                        // F gift-item branches.
                        for (int i = 0; i < this.ucSendItem.DgvData.DtSource.Rows.Count; i++)
                        {
                            if (bHasRowId)
                            {
                                Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            }
                            else
                            {
                                Row_idVal = 1;
                            }
                            AddDetail(-1, plan_no, Row_idVal, "BARCODE" + (i + 1).ToString(), SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["item_no"].ToString()));  //itemflag始终为I
                            AddDetail(-1, plan_no, Row_idVal, "R" + (i + 1).ToString(), SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["qty"].ToString()));
                        }
                    }

                    //分类/品牌范围
                    if (_rangeFlag == "M")
                    {
                        // With range "M", each row's icb_type chooses the prefix: "C" gives CLS
                        // and anything else gives BRAND. The number is the row position, and the
                        // value is icb_no.
                        for (int i = 0; i < this.ucData.DgvData.DtSource.Rows.Count; i++)
                        {
                            if (bHasRowId)
                            {
                                Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            }
                            else
                            {
                                Row_idVal = 1;
                            }
                            sIcbType = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["icb_type"].ToString());
                            if (sIcbType == "C")
                            {
                                sItemFlag = "CLS";
                            }
                            else
                            {
                                sItemFlag = "BRAND";
                            }
                            AddDetail(-1, plan_no, Row_idVal, sItemFlag + (i + 1).ToString(), SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["icb_no"].ToString()));
                            // For MPM only the first data row adds R1 from TxtPrice, filed under
                            // row id i + 1, which is 1 when i is 0, rather than under the row's
                            // row_id.
                            if (_currentRuleNo == "MPM" && i == 0) //多件特价
                            {
                                value = SISString.Str2Str(this.ucMix.TxtPrice.Text);
                                AddDetail(-1, plan_no, i + 1, "R1", value);
                            }
                        }
                    }
                    else
                    {
                        // For other ranges, the rule code decides the identity column. Codes in
                        // the B list read brand_no as BRANDn, and every other code reads
                        // item_clsno as CLSn, numbered by row position.
                        for (int i = 0; i < this.ucData.DgvData.DtSource.Rows.Count; i++)
                        {
                            if (bHasRowId)
                            {
                                Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            }
                            else
                            {
                                Row_idVal = 1;
                            }
                            if ("MGB/MIB/MLB/MRB/MSB/MPB/MAB/MQB/MHB/MVB" .IndexOf(_currentRuleNo) >= 0)
                            {
                                sItemFlag = "BRAND";
                                sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["brand_no"].ToString());
                            }
                            else
                            {
                                sItemFlag = "CLS";
                                sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["item_clsno"].ToString());
                            }
                            AddDetail(-1, plan_no, Row_idVal, sItemFlag + (i + 1).ToString(), sItemNo);
                            //多类特价
                            if (_currentRuleNo == "MPB" || _currentRuleNo == "MPC")
                            {
                                // MPB and MPC repeat T, R and R1 for every range row under its row
                                // id. R uses whatever value holds at this point, and R1 reads
                                // TxtPrice directly.
                                AddDetail(-1, plan_no, Row_idVal, "T", sCoupon);
                                AddDetail(-1, plan_no, Row_idVal, "R", value);
                                AddDetail(-1, plan_no, Row_idVal, "R1", SISString.Str2Str(this.ucMix.TxtPrice.Text));
                            }
                        }
                    }
                    #endregion
                }
                else if ("DMB/DMC/DMI".IndexOf(_currentRuleNo) >= 0)
                {
                    #region 多件优惠加折扣
                    // DMB, DMC and DMI write numbered identity keys (BRANDn, CLSn or ITEMn
                    // according to _rangeFlag) and numbered DRn entries for non-empty dec_rate
                    // cells.
                    for (int i = 0; i < this.ucData.DgvData.DtSource.Rows.Count; i++)
                    {
                        if (bHasRowId)
                        {
                            Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        }
                        else
                        {
                            Row_idVal = 1;
                        }
                        if (_rangeFlag == "B")
                        {
                            sItemFlag = "BRAND";
                            sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["brand_no"].ToString());
                        }
                        else if (_rangeFlag == "C")
                        {
                            sItemFlag = "CLS";
                            sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["item_clsno"].ToString());
                        }
                        else
                        {
                            sItemFlag = "ITEM";
                            sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["item_no"].ToString());
                        }
                        AddDetail(-1, plan_no, Row_idVal, sItemFlag + (i + 1).ToString(), sItemNo);

                        //加入价格属性
                        if (this.ucData.ExistsCol("dec_rate"))
                        {
                            sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["dec_rate"].ToString());
                            if (sItemNo != "")
                            {
                                AddDetail(-1, plan_no, Row_idVal, "DR" + (i + 1).ToString(), sItemNo);
                            }
                        }
                    }

                    //T=单品数量 R=折扣比率
                    for (int i = 0; i < this.ucSendItem.DgvData.DtSource.Rows.Count; i++)
                    {
                        // Each send-item row gives a quantity step Tn from value and a rate Rn
                        // from rate. The same grid later becomes item_flag "R" records when it has
                        // no item_no column.
                        if (bHasRowId)
                        {
                            Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        }
                        else
                        {
                            Row_idVal = 1;
                        }
                        AddDetail(-1, plan_no, Row_idVal, "T" + (i + 1).ToString(), SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["value"].ToString())); //数量
                        AddDetail(-1, plan_no, Row_idVal, "R" + (i + 1).ToString(), SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["rate"].ToString()));  //折扣额
                    }

                    //附加商品                                  
                    if (_rangeFlag != "I")
                    {
                        // Extra items for the DM group are skipped only when the range flag is
                        // "I". Other ranges add them from the grid even when it is hidden.
                        for (int i = 0; i < this.ucExtItem.DgvData.DtSource.Rows.Count; i++)
                        {
                            sItemFlag = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                            sItemNo = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            if (sItemFlag.ToUpper() == "E")
                            {
                                sItemFlag = "EXT";
                            }
                            else
                            {
                                sItemFlag = "ONL";
                            }
                            if (bHasRowId)
                            {
                                Row_idVal = SISString.TryInt(SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            }
                            else
                            {
                                Row_idVal = 1;
                            }
                            AddDetail(-1, plan_no, Row_idVal, sItemFlag + (i + 1).ToString(), sItemNo);
                        }
                    }
                    #endregion
                }
                #region 附加数据

                // The second list gets exactly one t_pub_plan_detail_b per data-grid row, whatever
                // rule is active, and is rebuilt from empty on each call.
                _detailList_b.Clear();
                // bHasRowId is set again from ucData after the first section. The grid is the same
                // one, so the result matches the first check.
                bHasRowId = this.ucData.ExistsCol("row_id");
                bHasIcbType = this.ucData.ExistsCol("icb_type");
                for (int i = 0; i < this.ucData.DgvData.DtSource.Rows.Count; i++)
                {
                    // Each model collects the row id, plan number, range flag, identity value,
                    // optional dec_rate fields and rule-specific amounts for one data row. It is
                    // added to the list only after the rule switch has run.
                    t_pub_plan_detail_b model = new t_pub_plan_detail_b();
                    //行号
                    if (!bHasRowId)
                    {
                        model.row_id = 1;
                    }
                    else
                    {
                        model.row_id = SISString.TryInt(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                    }
                    model.plan_no = plan_no;

                    //分类
                    if (bHasIcbType)
                    {
                        // When the grid has an icb_type column, the row's own type becomes
                        // range_flag, and a blank type becomes "C". Without that column every row
                        // keeps the plan-level _rangeFlag. sRange is reassigned every row in the
                        // first case, so no value carries over between rows.
                        sIcbType = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["icb_type"].ToString());
                        if (sIcbType == "")
                        {
                            sIcbType = "C";
                        }
                        sRange = sIcbType;
                    }
                    model.range_flag = sRange;
                    //商品范围
                    if (_rangeFlag == "A")
                    {
                        // item_no is chosen from _rangeFlag, not from the per-row range_flag: "A"
                        // gives empty, "I" gives item_no, "C" gives item_clsno, "B" gives
                        // brand_no, "M" gives icb_no, and any other flag gives empty.
                        sItemNo = "";
                    }
                    else if (_rangeFlag == "I")
                    {
                        // For an item range, num2 and num3 take the parsed sale_price and in_price
                        // only when those columns exist. Otherwise they keep the model's defaults.
                        sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["item_no"].ToString());
                        if (this.ucData.DgvData.DtSource.Columns.Contains("sale_price"))
                        {
                            model.num2 = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["sale_price"].ToString()));//所选商品的固定售价
                        }
                        if (this.ucData.DgvData.DtSource.Columns.Contains("in_price"))
                        {
                            model.num3 = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["in_price"].ToString()));
                        }
                    }
                    else if (_rangeFlag == "C")
                    {
                        sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["item_clsno"].ToString());
                    }
                    else if (_rangeFlag == "B")
                    {
                        sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["brand_no"].ToString());
                    }
                    else if (_rangeFlag == "M")
                    {
                        sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["icb_no"].ToString());
                    }
                    else
                    {
                        sItemNo = "";
                    }
                    model.item_no = sItemNo;

                    // PGI copies group_id, and PTI copies the begin and end time text, into their
                    // own model fields. PMI builds the same whole-day range strings in other2 and
                    // other3 that the T2 and T3 keys received.
                    if (_currentRuleNo == "PGI")
                    {
                        model.group_id = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["group_id"].ToString());  //特价组号
                    }
                    else if (_currentRuleNo == "PTI")
                    {
                        model.begin_time = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["begin_time"].ToString());  //特价开始时间
                        model.end_time = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["end_time"].ToString());  //特价结束时间
                    }
                    else if (_currentRuleNo == "PMI")
                    {
                        DateTime now = DateTime.Now;
                        model.other2 = SISString.TryDateTime(this.ucData.DgvData.DtSource.Rows[i]["from_date"], now).ToString("yyyy-MM-dd") + " 00:00:00";
                        model.other3 = SISString.TryDateTime(this.ucData.DgvData.DtSource.Rows[i]["to_date"], now).ToString("yyyy-MM-dd") + " 23:59:59";
                    }

                    // When a dec_rate column exists, other1 becomes "1". num1 takes the parsed
                    // text, or -1 when the cell is blank, so -1 marks a blank rate in a grid that
                    // has the column. For FW rules in random mode, num1 is overwritten below.
                    if (this.ucData.ExistsCol("dec_rate"))
                    {
                        sItemNo = SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["dec_rate"].ToString());
                        if (sItemNo.Length > 0)
                        {
                            model.num1 = SISString.TryDec(sItemNo);
                        }
                        else
                        {
                            model.num1 = -1;
                        }
                        model.other1 = "1";
                    }
                    //其它信息
                    switch (_currentRuleNo)
                    {
                        // Each case reads the columns that its rule's grid layout provides. The DD
                        // codes keep only the rate as value.
                        case "DDI":
                        case "DDA":
                        case "DDC":
                        case "DDB":
                            //56添加DDI规则
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["rate"].ToString()));
                            model.value = sValue;
                            break;
                        case "DAI":
                        case "DQI":
                        case "DAA":
                        case "DQA":
                        case "DAC":
                        case "DQC":
                        case "DAB":
                        case "DQB":
                            //56添加DAI DQI规则
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["value"].ToString()));
                            // The DA and DQ codes store the threshold cell as value and the rate
                            // as extvalue. A row with value 3 and rate 90 gives value 3 and
                            // extvalue 90.
                            model.value = sValue;
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["rate"].ToString()));
                            model.extvalue = sValue;
                            break;
                        case "PSI": 
                        case "PMI": 
                            // PSI and PMI store the special price as value and the member limit as
                            // limit_qty. Only PMI adds exp_sale_qty as extvalue.
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["spec_price"].ToString()));
                            model.value = sValue;//固定售价
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["limit_vip"].ToString()));
                            model.limit_qty = sValue;//会员限量
                            if(_currentRuleNo == "PMI")
                            {
                                sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["exp_sale_qty"].ToString()));
                                model.extvalue = sValue;
                            }
                            break;
                        case "PGI":
                        case "PQI": 
                            //56添加PQI规则
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["spec_price"].ToString()));
                            // PGI and PQI store price, qty and member limit as numbers. The limit
                            // column is copied as raw cell text into other2 without numeric
                            // conversion.
                            model.value = sValue; //固定售价
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["qty"].ToString()));
                            model.extvalue = sValue; //购买数量
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["limit_vip"].ToString()));
                            model.limit_qty = sValue; //会员限量
                            // The limit cell's raw ToString text is used directly, without the
                            // Str2Str call the other reads go through, and that text is what
                            // other2 receives.
                            sItemNo = ucData.DgvData.DtSource.Rows[i]["limit"].ToString();//会员限量
                            if (sItemNo == string.Empty || sItemNo == "")
                            {
                                sItemNo = "";
                            }
                            model.other2 = sItemNo;
                            break;
                        case "PEI":
                        case "PTI": //时间特价
                            // PEI stores only the special price, and PTI also stores time_limit in
                            // limit_qty.
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["spec_price"].ToString()));
                            model.value = sValue;                        //固定售价
                            if (_currentRuleNo == "PTI")
                            {
                                sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["time_limit"].ToString()));
                                model.limit_qty = sValue;                  //限时限量
                            }
                            break;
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
                            // These F codes store the threshold from value and the amount from je
                            // as value and extvalue.
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["value"].ToString()));
                            model.value = sValue;                               //金额
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["je"].ToString()));
                            model.extvalue = sValue;
                            break;
                        case "FLI":
                        case "FLA":
                        case "FLC":
                        case "FLB":
                            // For the FL codes, extvalue takes je only when the giftFlag parameter
                            // in _spCon.SParam is not "1". Otherwise extvalue keeps the model's
                            // default, while vip_time_limit always goes to limit_qty.
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["value"].ToString()));
                            model.value = sValue;                               //起始金额或数量或重量
                            if (_spCon.SParam.giftFlag != "1")
                            {
                                sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["je"].ToString()));
                                model.extvalue = sValue;    //赠送积分
                            }
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["vip_time_limit"].ToString()));
                            model.limit_qty = sValue;
                            break;
                        case "FVI":
                        case "FVA":
                        case "FVC":
                        case "FVB":
                            // The FV codes store only the threshold and the member time limit.
                            // Their gift data is carried by the sendext records built later.
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["value"].ToString()));    //起始金额或数量或
                            model.value = sValue;                    
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["vip_time_limit"].ToString()));
                            model.limit_qty = sValue; 
                            break;
                        case "FGB":
                        case "FGC":
                        case "FGI":
                        case "FIB":
                        case "FIC":
                        case "FII":
                        case "FGA":
                        case "FIA":
                            // The FG and FI codes store threshold, je and vip_time_limit. The je
                            // and vip_time_limit cells are read without a column check, so the
                            // grid must carry both.
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["value"].ToString()));
                            model.value = sValue;                //起始金额或数量或    
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["je"].ToString()));
                            model.extvalue = sValue;             //赠券金额或商品优惠金额          
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["vip_time_limit"].ToString()));
                            model.limit_qty = sValue;              //限会员    
                            break;
                        case "FQB":
                        case "FQC":
                        case "FQI":
                            // The FQ codes store only the threshold value.
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["value"].ToString()));
                            model.value = sValue;                    //起始金额或数量或      
                            break;
                        case "FWC":
                        case "FWB":
                        case "FWA":                           
                            // The FW codes always store the threshold as value and the rate as
                            // extvalue.
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["value"].ToString()));
                            model.value = sValue;                    //起始金额或数量或    
                            // Only when _randMode is "0" are the random-range cells parsed into
                            // num1, num2, limit_qty and num3. num1 here replaces any dec_rate
                            // value set above.
                            if (_randMode == "0")
                            {
                                //随机赠送模式
                                sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["num_start"].ToString()));
                                model.num1 = sValue;                 //数量或金额起始                                 
                                sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["num_end"].ToString()));
                                model.num2 = sValue;                 //数量或金额结束                                 
                                sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["max_qty"].ToString()));
                                model.limit_qty = sValue;                 //限止最大的数量 
                                sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["max_money"].ToString()));
                                model.num3 = sValue;                 //限止最大的金额  
                            }
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucData.DgvData.DtSource.Rows[i]["rate"].ToString()));
                            model.extvalue = sValue;                 //赠送规则 
                            break;
                        //----------------  多件/多类多品牌优惠
                        default:
                            // Every code not listed, such as the M group and DMB, DMC and DMI,
                            // reads the three ucMix text boxes. Every row of the plan therefore
                            // gets the same value, extvalue and limit_qty.
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucMix.TxtValue.Text));
                            model.value = sValue;                    //起始金额或数量或
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucMix.TxtJe.Text));
                            model.extvalue = sValue;                 //赠券金额或商品优惠金额
                            sValue = SISString.TryDec(SISString.Str2Str(this.ucMix.TxtPrice.Text));
                            model.limit_qty = sValue;                 //折扣比例（A,C,P）或固定价格特价（M,Q,B）
                            break;
                    }
                    // The model is added only after the switch, so each row appears once in
                    // _detailList_b, in grid order.
                    _detailList_b.Add(model);
                }
                // _sendExtList is rebuilt from empty and receives, in order, send-item records,
                // gift records and extra-item records, each part only while its grid is visible.
                _sendExtList.Clear();
                t_pub_plan_sendext model_s;
                //商品赠送
                if (ucSendItem.Visible)
                {
                    // The send-item grid is checked for its own row_id and item_no columns here. A
                    // layout switch can leave either column out, so no column is assumed.
                    bHasRowId = ucSendItem.ExistsCol("row_id");
                    //有些规则切换时可能会没有这些字段
                    bool bHasItemNo = ucSendItem.ExistsCol("item_no");
                    for (int i = 0; i < this.ucSendItem.DgvData.DtSource.Rows.Count; i++)
                    {
                        model_s = new t_pub_plan_sendext();
                        //行号
                        if (!bHasRowId)
                        {
                            model_s.row_id = 1;
                        }
                        else
                        {
                            model_s.row_id = SISString.TryInt(SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        }
                        model_s.plan_no = plan_no;
                        // A grid with item_no gives item_flag "I" records carrying the item number
                        // and qty.
                        if (bHasItemNo)
                        {
                            model_s.item_flag = "I";
                            model_s.item_no = SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                            model_s.qty = SISString.TryDec(SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["qty"].ToString()));
                        }
                        else
                        {
                            // A grid without item_no is treated as quantity/rate steps: item_flag
                            // "R", an empty item number, qty from value and amt from rate.
                            model_s.item_flag = "R";
                            model_s.item_no = "";
                            model_s.qty = SISString.TryDec(SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["value"].ToString()));
                            model_s.amt = SISString.TryDec(SISString.Str2Str(this.ucSendItem.DgvData.DtSource.Rows[i]["rate"].ToString()));
                        }
                        _sendExtList.Add(model_s);
                    }
                }
                //礼品赠送
                if (ucSendGift.Visible)
                {
                    // For _ruleNo "FV" or "MV", a gift record stores send_flag as item_no, plus
                    // the sale price, validity mode, day count and date range. qty is not set.
                    if (_ruleNo == "FV" || _ruleNo == "MV")
                    {
                        bHasRowId = ucSendGift.ExistsCol("row_id");
                        for (int i = 0; i < this.ucSendGift.DgvData.DtSource.Rows.Count; i++)
                        {
                            model_s = new t_pub_plan_sendext();
                            //行号
                            if (!bHasRowId)
                            {
                                model_s.row_id = 1;
                            }
                            else
                            {
                                model_s.row_id = SISString.TryInt(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            }
                            model_s.plan_no = plan_no;
                            model_s.item_flag = "G";
                            model_s.item_no = SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["send_flag"].ToString());
                            model_s.amt = SISString.TryDec(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                            model_s.valid_day_mode = SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["valid_day_mode"].ToString());
                            model_s.valid_day = SISString.TryInt(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["valid_day"].ToString()));
                            model_s.valid_begin_date = SISString.TryDateTime(this.ucSendGift.DgvData.DtSource.Rows[i]["valid_begin_date"].ToString());
                            model_s.valid_end_date = SISString.TryDateTime(this.ucSendGift.DgvData.DtSource.Rows[i]["valid_end_date"].ToString());
                            // The four extra gift fields are filled only when the product id in
                            // _spCon.SParam, lower-cased, occurs in the fixed list string.
                            if ("/issabmyv7/62/".IndexOf(_spCon.SParam.ProductId.ToLower()) >= 0)
                            {
                                model_s.is_Specsav = SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["is_Specsav"].ToString());
                                model_s.send_Specsav = SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["send_Specsav"].ToString());
                                model_s.check_cls = SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["check_cls"].ToString());
                                model_s.pay_rate = SISString.TryInt(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["pay_rate"].ToString()));
                            }
                            _sendExtList.Add(model_s);
                        }
                    }
                    else
                    {
                        // For other rules a gift record stores gift_type as item_no, along with
                        // qty, sale price, validity settings and start_day.
                        bHasRowId = ucSendGift.ExistsCol("row_id");
                        for (int i = 0; i < this.ucSendGift.DgvData.DtSource.Rows.Count; i++)
                        {
                            model_s = new t_pub_plan_sendext();
                            //行号
                            if (!bHasRowId)
                            {
                                model_s.row_id = 1;
                            }
                            else
                            {
                                model_s.row_id = SISString.TryInt(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                            }
                            model_s.plan_no = plan_no;
                            model_s.item_flag = "G";
                            model_s.item_no = SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["gift_type"].ToString());
                            model_s.qty = SISString.TryDec(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["qty"].ToString()));
                            model_s.amt = SISString.TryDec(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["sale_price"].ToString()));
                            model_s.valid_day_mode = SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["valid_day_mode"].ToString());
                            model_s.valid_day = SISString.TryInt(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["valid_day"].ToString()));
                            model_s.valid_begin_date = SISString.TryDateTime(this.ucSendGift.DgvData.DtSource.Rows[i]["valid_begin_date"].ToString());
                            model_s.valid_end_date = SISString.TryDateTime(this.ucSendGift.DgvData.DtSource.Rows[i]["valid_end_date"].ToString());
                            model_s.start_day = SISString.TryInt(SISString.Str2Str(this.ucSendGift.DgvData.DtSource.Rows[i]["start_day"].ToString()));
                            _sendExtList.Add(model_s);
                        }
                    }
                }

                // Visible extra-item rows become records whose item_flag is the grid's raw flag
                // text. The key/value entries instead mapped that flag to EXT or ONL.
                if (ucExtItem.Visible)
                {
                    bHasRowId = ucExtItem.ExistsCol("row_id");
                    for (int i = 0; i < this.ucExtItem.DgvData.DtSource.Rows.Count; i++)
                    {
                        model_s = new t_pub_plan_sendext();
                        //行号
                        if (!bHasRowId)
                        {
                            model_s.row_id = 1;
                        }
                        else
                        {
                            model_s.row_id = SISString.TryInt(SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["row_id"].ToString()));
                        }
                        model_s.plan_no = plan_no;
                        model_s.item_flag = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["flag"].ToString());
                        model_s.item_no = SISString.Str2Str(this.ucExtItem.DgvData.DtSource.Rows[i]["item_no"].ToString());
                        _sendExtList.Add(model_s);
                    }
                }

                #endregion
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing column or Rows[0] on an empty grid, goes on to
                // the caller. Lists already cleared and partly refilled before the failure stay in
                // that state.
                throw ex;
            }
        }
    }
}
