using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Linq;

namespace PubConsole
{
    /// <summary>
    /// 单品满X 金额 比
    /// </summary>
    public class PromoteForDD
    {
        /// <summary>
        /// Context obtained when the object is built. Both methods and both checks read their
        /// switches from its SParam: the price flags, UseEqualForPP, IsUnenDisNodis, ProductId,
        /// IsPsNoPu, and the connections used for special-price and member lookups.
        /// </summary>
        SpContext spCont = SpContext.GetMcContext();

        /// <summary>
        /// 单据表达式
        /// </summary>
        /// <param name="listSaleFlow">要执行的单据</param>
        /// <param name="lstPlan">计划数据</param>
        /// <param name="curSale">正在输入的商品</param>
        /// <returns>true：处理成功，false：处理失败</returns>
        public bool ExecForDQ(List<t_rm_saleflow> listSaleFlow, List<t_rm_plan_master> lstPlan, t_rm_saleflow curSale)
        {
            // Holds the units split off a multi-unit line. It is set inside a search loop,
            // appended after that loop ends, and then cleared, so an iteration that finds nothing
            // to split does not append the same clone again.
            t_rm_saleflow newsaleFlow1 = null;
            // Both start from the global switches. Each plan that reaches its threshold replaces
            // them, from its sect_dis and over_nodis fields, before its repricing pass.
            bool isNsNz = spCont.SParam.IsPos_Js_NsNz;
            bool isover = spCont.SParam.IsPos_Js_Overstep;
            //可以参加促销的销售数量
            decimal decSaleQty = 0M;
            decimal decResPrice = 0M;
            // Running 1-based position among eligible lines during a repricing pass. It is
            // compared with Buy_Qty_Money to find the line where the discount starts, and it is
            // reset to 1 after each plan.
            int GiftIndex = 1;

            #region "循环平果 - left"
            // Scans the signs of all quantities before any plan runs. Return lines (sell_way "B")
            // count toward a threshold only when the sale has both positive and negative
            // quantities; in a sale of only purchases or only returns they are ignored.
            bool hasPositiveQty = false;
            bool hasNegativeQty = false;
            // A line with quantity 0 sets neither flag.
            foreach (t_rm_saleflow row in listSaleFlow)
            {
                if (row.sale_qnty > 0)
                {
                    hasPositiveQty = true;
                }
                else if (row.sale_qnty < 0)
                {
                    hasNegativeQty = true;
                }
            }
            // Example: lines with quantities 2 and -1 give true, so in the summing loops the -1
            // return line lowers the counted total from 2 to 1.
            bool hasMixedQty = (hasPositiveQty && hasNegativeQty);
            #endregion

            #region "-- Single Item --"

            // Range A plans restrict only through their OnlItems and ExtItems lists, with no brand
            // or class test. Each plan is evaluated in list order, and a later plan sees the
            // splits and prices left by earlier ones.
            List<t_rm_plan_master> getLstPlan = lstPlan.FindAll(delegate (t_rm_plan_master a)
            {
                return (a.range_flag == "A");
            });

            #region "判断活动的范围是单品还是全场"
            foreach (t_rm_plan_master planRow in getLstPlan)
            {
                // Collects items that matched ExtItems while summing. The split and repricing
                // steps check this list instead of ExtItems, so only excluded items actually
                // present in the sale are skipped later.
                List<string> excludedItems = new List<string>();
                // Reset for each plan, so each plan counts only its own eligible quantity.
                decSaleQty = 0M;
                decResPrice = 0M;

                #region "计算全场满X元金额"
                // Summing pass. The filters below decide which lines count toward Buy_Qty_Money.
                foreach (t_rm_saleflow row in listSaleFlow)
                {
                    if (row.sell_way == "C") continue;//扣回的单不能作为计算的商品
                    if (!hasMixedQty && row.sell_way == "B") continue;//退货的单不能作为计算的商品
                    if (row.promote_flag.Equals("N")) continue;//非促销的单不能作为计算的商品
                    if (planRow.OnlItems.Count > 0 && !planRow.OnlItems.Contains(row.item_no.Trim())) continue;//唯一商品
                    if (planRow.ExtItems.Count > 0 && planRow.ExtItems.Contains(row.item_no.Trim()))//排除商品
                    {
                        excludedItems.Add(row.item_no.Trim());
                        continue;
                    }

                    // Quantities are added with their sign, so a return line in a mixed sale
                    // lowers the total. The threshold test then compares the absolute value.
                    decSaleQty += row.sale_qnty;
                }
                #endregion

                // Threshold test on the absolute total. Example: Buy_Qty_Money 3 with eligible
                // quantities 2 and 2 gives 4, so the plan applies. A total of 2 skips the plan and
                // leaves every price unchanged.
                if (planRow.Buy_Qty_Money <= (Math.Abs(decSaleQty)))
                {
                    #region "拆分加满数量的商品"
                    // The split runs only if some line, eligible or not, has more than one unit.
                    // Each outer iteration splits at most one eligible line into a one-unit line
                    // plus a clone holding the rest, so the counting below can price single units.
                    if (listSaleFlow.FindIndex(delegate (t_rm_saleflow a) { return a.sale_qnty > 1; }) >= 0)
                    {
                        // startIndex moves past the line just split, so the next iteration resumes
                        // after it. The clone is appended at the end of the list, so this forward
                        // search still reaches it.
                        int startIndex = 0;
                        // The bound is the eligible total minus one, the most splits needed to
                        // reduce it to single units. Example: one eligible line of 3 gives two
                        // iterations. The line becomes 1 plus a clone of 2, then the clone becomes
                        // 1 plus a clone of 1, leaving three one-unit lines.
                        for (int i = 0; i < decSaleQty - 1; i++)
                        {
                            for (int j = startIndex; j < listSaleFlow.Count; j++)
                            {
                                t_rm_saleflow row = listSaleFlow[j];

                                if (row.sell_way == "C") continue;
                                // Unlike the summing loop, return lines are never split, even in a
                                // mixed sale.
                                if (row.sell_way == "B") continue;
                                if (row.promote_flag.Equals("N")) continue;
                                if (planRow.OnlItems.Count > 0 && !planRow.OnlItems.Contains(row.item_no.Trim())) continue;
                                // Uses the excluded items recorded while summing instead of
                                // ExtItems.
                                if (excludedItems.Count > 0 && excludedItems.Contains(row.item_no.Trim())) continue;

                                // Only a line with more than one unit is split. One-unit lines are
                                // passed over, and the search goes on.
                                if (row.sale_qnty > 1)
                                {
                                    // The clone takes the extra units and gets flow_id 0. The
                                    // original line is cut to one unit and keeps its place in the
                                    // list, so the positions counted later follow the entry order.
                                    newsaleFlow1 = row.Clone() as t_rm_saleflow;
                                    newsaleFlow1.flow_id = 0;
                                    newsaleFlow1.sale_qnty = row.sale_qnty - 1;
                                    row.sale_qnty = 1;
                                    PromotionHelper.ResetSaleflow(row, false);

                                    startIndex = j + 1;
                                    break;
                                }
                            }

                            // Appended only after the indexed inner loop has finished. The
                            // variable is cleared right away, so an iteration that found nothing
                            // to split adds nothing.
                            if (newsaleFlow1 != null)
                            {
                                PromotionHelper.ResetSaleflow(newsaleFlow1, false);
                                listSaleFlow.Add(newsaleFlow1);
                                newsaleFlow1 = null;
                            }
                        }
                    }
                    #endregion

                    #region "允许参无码与真码示众价同入时计算，则以无码真码示众价计算，不允许，则以正常价计算折扣"
                    // The plan's sect_dis decides only when the global IsPos_Js_NsNz is off and
                    // the plan sets a value. "1" selects per-unit counting; any other value
                    // selects pricing every eligible line.
                    if (string.IsNullOrEmpty(planRow.sect_dis) || spCont.SParam.IsPos_Js_NsNz)
                        isNsNz = spCont.SParam.IsPos_Js_NsNz;
                    else
                        isNsNz = (planRow.sect_dis == "1");
                    #endregion

                    #region "允许参无码与真码在出促销之后的商品时计算，则以无码真码计算"
                    // Same rule for over_nodis against IsPos_Js_Overstep. The result decides
                    // whether counting stops after the first discounted line.
                    if (string.IsNullOrEmpty(planRow.over_nodis) || spCont.SParam.IsPos_Js_Overstep)
                        isover = spCont.SParam.IsPos_Js_Overstep;
                    else
                        isover = (planRow.over_nodis == "1");
                    #endregion

                    #region "如果足量则重新计算价格"
                    // Repricing pass over the whole list, including clones added by the split.
                    foreach (t_rm_saleflow row in listSaleFlow)
                    {
                        // Per-unit counting: eligible lines are numbered from 1, and only those
                        // whose position reaches Buy_Qty_Money are repriced. Example with
                        // Buy_Qty_Money 2 and three one-unit lines: the first is skipped and the
                        // second is repriced. With isover false the third is repriced too; with
                        // isover true the loop stops after the second.
                        if (isNsNz)
                        {
                            if (row.sell_way == "C" || row.sell_way == "B") continue;//扣的单不需要做促销,退货单不需要做促销
                            if (row.promote_flag.Equals("N")) continue;//不参与促销的商品
                            if (excludedItems.Count > 0 && excludedItems.Contains(row.item_no.Trim())) continue;//排除商品
                            if ((planRow.OnlItems.Count > 0 && !planRow.OnlItems.Contains(row.item_no.Trim())) && (planRow.OnlItems.Count != 0)) continue;//单品范围

                            // Post-increment: the comparison uses the position before this line is
                            // counted, so the first eligible line is compared as position 1.
                            if (GiftIndex++ >= planRow.Buy_Qty_Money)
                            {
                                #region 重设或设置促销价格
                                // Result_Price works as a ratio on source_price. Example:
                                // source_price 10 and Result_Price 0.8 give 8. It is written only
                                // when below the current sale_price, so a line already sold
                                // cheaper keeps its price.
                                decResPrice = row.source_price * planRow.Result_Price;

                                if (decResPrice < row.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(row, decResPrice, planRow.plan_no, 2);
                                    // spec_flag "dq" marks lines repriced by this method;
                                    // ExecForDD marks its own lines "dd".
                                    row.spec_flag = "dq";
                                }
                                #endregion

                                // continue keeps pricing every later eligible line; break ends
                                // this plan's pass after the first discounted line.
                                if (!isover)//不累计此商品
                                    continue;
                                else
                                    break;
                            }
                        }
                        else if (row.sell_way != "C" && row.sell_way != "B" &&//拆单和退货单不参与促销
                            !row.promote_flag.Equals("N") &&//不参与促销的商品
                            !(excludedItems.Count > 0 && excludedItems.Contains(row.item_no.Trim())) &&//排除商品
                            (((planRow.OnlItems.Count > 0 && planRow.OnlItems.Contains(row.item_no.Trim()))) || (planRow.OnlItems.Count == 0)))//单品范围
                        {
                            // Without per-unit counting, every eligible line in range is repriced,
                            // whatever its position.
                            decResPrice = row.source_price * planRow.Result_Price;

                            if (decResPrice < row.sale_price)
                            {
                                PromotionHelper.SetResultToSaleflow(row, decResPrice, planRow.plan_no, 2);
                                row.spec_flag = "dq";
                            }
                        }
                    }
                    #endregion

                    // Reset so the next plan counts from position 1.
                    GiftIndex = 1;
                }
            }
            #endregion

            #endregion

            #region "-- Brand Item --"

            // Range B plans match lines by brand. With UseEqualForPP, item_brand must equal
            // Buy_Item ignoring case; otherwise it must start with Buy_Item.
            List<t_rm_plan_master> getLstPlan2 = lstPlan.FindAll(delegate (t_rm_plan_master a)
            {
                return (a.range_flag == "B");
            });

            #region "判断活动的范围是单品还是全场"
            // Brand plans keep no list of excluded items; every step below tests ExtItems
            // directly.
            foreach (t_rm_plan_master planRow in getLstPlan2)
            {
                decResPrice = 0M;
                decSaleQty = 0M;

                #region "计算单品满X元金额"
                foreach (t_rm_saleflow row in listSaleFlow)
                {
                    if (row.sell_way == "C") continue;//扣回的单不能作为计算的商品
                    if (!hasMixedQty && row.sell_way == "B") continue;//退货的单不能作为计算的商品
                    if (row.promote_flag.Equals("N")) continue;//非促销的单不能作为计算的商品
                    if (planRow.OnlItems.Count > 0 && !planRow.OnlItems.Contains(row.item_no.Trim())) continue;//唯一商品 
                    if (planRow.ExtItems.Count > 0 && planRow.ExtItems.Contains(row.item_no.Trim())) continue;//排除商品

                    // Example without UseEqualForPP: Buy_Item "AB" matches brands "AB" and "ABC"
                    // but not "XAB". With UseEqualForPP only "AB" matches.
                    if (spCont.SParam.UseEqualForPP)
                    {
                        if (row.item_brand.ToUpper().Equals(planRow.Buy_Item.ToUpper()))
                            decSaleQty += row.sale_qnty;
                    }
                    else if (row.item_brand.ToUpper().StartsWith(planRow.Buy_Item.ToUpper()))
                        decSaleQty += row.sale_qnty;//满减相同
                }
                #endregion

                // Same threshold rule as range A, with the brand filter applied while summing.
                if (Math.Abs(decSaleQty) >= planRow.Buy_Qty_Money)
                {
                    #region "拆分加满数量的商品"
                    // There is no startIndex here. Each iteration enumerates from the first line
                    // and splits the first matching line with more than one unit, including clones
                    // added by earlier iterations. The clone is added after the foreach ends, so
                    // the list does not change while it is being enumerated.
                    for (int i = 0; i < decSaleQty - 1; i++)
                    {
                        foreach (t_rm_saleflow row in listSaleFlow)
                        {
                            if (row.sell_way == "C") continue;
                            if (row.sell_way == "B") continue;
                            if (row.promote_flag.Equals("N")) continue;
                            if (planRow.OnlItems.Count > 0 && !planRow.OnlItems.Contains(row.item_no.Trim())) continue;
                            if (planRow.ExtItems.Count > 0 && planRow.ExtItems.Contains(row.item_no.Trim())) continue;

                            if (spCont.SParam.UseEqualForPP)
                            {
                                if (row.item_brand.ToUpper().Equals(planRow.Buy_Item.ToUpper()) && row.sale_qnty > 1)
                                {
                                    // Split body as in range A. break ends the scan at the first
                                    // line split.
                                    newsaleFlow1 = row.Clone() as t_rm_saleflow;
                                    newsaleFlow1.flow_id = 0;
                                    newsaleFlow1.sale_qnty = row.sale_qnty - 1;
                                    row.sale_qnty = 1;
                                    PromotionHelper.ResetSaleflow(row, false);
                                    break;
                                }
                            }
                            else if (row.item_brand.ToUpper().StartsWith(planRow.Buy_Item.ToUpper()) && row.sale_qnty > 1)
                            {
                                newsaleFlow1 = row.Clone() as t_rm_saleflow;
                                newsaleFlow1.flow_id = 0;
                                newsaleFlow1.sale_qnty = row.sale_qnty - 1;
                                row.sale_qnty = 1;
                                PromotionHelper.ResetSaleflow(row, false);
                                break;
                            }
                        }

                        if (newsaleFlow1 != null)
                        {
                            PromotionHelper.ResetSaleflow(newsaleFlow1, false);
                            listSaleFlow.Add(newsaleFlow1);
                            newsaleFlow1 = null;
                        }
                    }
                    #endregion

                    #region "允许参无码与真码示众价同入时计算，则以无码真码示众价计算，不允许，则以正常价计算折扣"
                    // Same override rule as range A, applied per plan.
                    if (string.IsNullOrEmpty(planRow.sect_dis) || spCont.SParam.IsPos_Js_NsNz)
                        isNsNz = spCont.SParam.IsPos_Js_NsNz;
                    else
                        isNsNz = (planRow.sect_dis == "1");
                    #endregion

                    #region "允许参无码与真码在出促销之后的商品时计算，则以无码真码计算"
                    if (string.IsNullOrEmpty(planRow.over_nodis) || spCont.SParam.IsPos_Js_Overstep)
                        isover = spCont.SParam.IsPos_Js_Overstep;
                    else
                        isover = (planRow.over_nodis == "1");
                    #endregion

                    #region "如果足量则重新计算价格"
                    foreach (t_rm_saleflow row in listSaleFlow)
                    {
                        if (isNsNz)
                        {
                            if (row.sell_way == "C" || row.sell_way == "B") continue;
                            if (row.promote_flag.Equals("N")) continue;

                            if (planRow.ExtItems.Count > 0 && planRow.ExtItems.Contains(row.item_no.Trim()))
                                continue;
                            if ((planRow.OnlItems.Count > 0 && !planRow.OnlItems.Contains(row.item_no.Trim())) && (planRow.OnlItems.Count != 0))
                                continue;
                            // A line must match the plan's brand under the same rule used when
                            // summing. Lines of other brands do not advance the position counter.
                            if ((!spCont.SParam.UseEqualForPP && !row.item_brand.ToUpper().StartsWith(planRow.Buy_Item.ToUpper()))
                                || (spCont.SParam.UseEqualForPP && !row.item_brand.ToUpper().Equals(planRow.Buy_Item.ToUpper())))
                                continue;

                            // Only lines that pass every filter reach this point, so only they
                            // take a position.
                            if (GiftIndex++ >= planRow.Buy_Qty_Money)
                            {
                                #region 重设或设置促销价格
                                decResPrice = row.source_price * planRow.Result_Price;

                                if (decResPrice < row.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(row, decResPrice, planRow.plan_no, 2);
                                    row.spec_flag = "dq";
                                }
                                #endregion

                                if (!isover)   //不累计此商品
                                    continue;
                                else
                                    break;
                            }
                        }
                        else
                        {
                            // Without per-unit counting, every line that passes the filters and
                            // the brand test is repriced.
                            if (row.sell_way != "C" && row.sell_way != "B" &&//拆单和退货单不参与促销
                                !row.promote_flag.Equals("N")//不参与促销的商品
                                && !(planRow.ExtItems.Count > 0 && planRow.ExtItems.Contains(row.item_no.Trim()))//不参加单品  
                                && (((planRow.OnlItems.Count > 0 && planRow.OnlItems.Contains(row.item_no.Trim()))) || (planRow.OnlItems.Count == 0)))//单品范围
                            {
                                if ((!spCont.SParam.UseEqualForPP && row.item_brand.ToUpper().StartsWith(planRow.Buy_Item.ToUpper()))
                                    || (spCont.SParam.UseEqualForPP && row.item_brand.ToUpper().Equals(planRow.Buy_Item.ToUpper())))
                                {
                                    decResPrice = row.source_price * planRow.Result_Price;

                                    if (decResPrice < row.sale_price)
                                    {
                                        PromotionHelper.SetResultToSaleflow(row, decResPrice, planRow.plan_no, 2);
                                        row.spec_flag = "dq";
                                    }
                                }
                            }
                        }
                    }
                    #endregion

                    // Reset so the next brand plan counts from position 1.
                    GiftIndex = 1;
                }
            }
            #endregion

            #endregion

            #region "-- Classfication Item --"
            // Range C plans match when item_clsno starts with Buy_Item, ignoring case. Example:
            // Buy_Item "01" matches class codes "01" and "0102".
            List<t_rm_plan_master> Clslst = lstPlan.FindAll(delegate (t_rm_plan_master a)
            {
                return (a.range_flag == "C");
            });
            foreach (t_rm_plan_master planRow in Clslst)
            {
                decResPrice = 0M;
                decSaleQty = 0M;

                #region "计算单品满X元金额"
                // Summing uses the same filters as range B, with the class prefix test in place of
                // the brand test.
                foreach (t_rm_saleflow row in listSaleFlow)
                {
                    if (row.sell_way == "C") continue;//扣回的单不能作为计算的商品
                    if (!hasMixedQty && row.sell_way == "B") continue;//退货的单不能作为计算的商品
                    if (row.promote_flag.Equals("N")) continue;//非促销的单不能作为计算的商品
                    if (planRow.OnlItems.Count > 0 && !planRow.OnlItems.Contains(row.item_no.Trim())) continue;//唯一商品 
                    if (planRow.ExtItems.Count > 0 && planRow.ExtItems.Contains(row.item_no.Trim())) continue;//排除商品

                    if (row.item_clsno.ToUpper().StartsWith(planRow.Buy_Item.ToUpper()))
                        decSaleQty += row.sale_qnty;//满减相同
                }
                #endregion

                if (Math.Abs(decSaleQty) >= planRow.Buy_Qty_Money)
                {
                    #region "拆分加满数量的商品"
                    // Splits the first class-matching multi-unit line on each iteration,
                    // restarting from the head of the list; the clone is appended once the foreach
                    // has finished.
                    for (int i = 0; i < decSaleQty - 1; i++)
                    {
                        foreach (t_rm_saleflow row in listSaleFlow)
                        {
                            if (row.sell_way == "C") continue;
                            if (row.sell_way == "B") continue;
                            if (row.promote_flag.Equals("N")) continue;
                            if (planRow.OnlItems.Count > 0 && !planRow.OnlItems.Contains(row.item_no.Trim())) continue;
                            if (planRow.ExtItems.Count > 0 && planRow.ExtItems.Contains(row.item_no.Trim())) continue;

                            if (row.item_clsno.ToUpper().StartsWith(planRow.Buy_Item.ToUpper()) && row.sale_qnty > 1)
                            {
                                newsaleFlow1 = row.Clone() as t_rm_saleflow;
                                newsaleFlow1.flow_id = 0;
                                newsaleFlow1.sale_qnty = row.sale_qnty - 1;
                                row.sale_qnty = 1;
                                PromotionHelper.ResetSaleflow(row, false);
                                break;
                            }
                        }

                        if (newsaleFlow1 != null)
                        {
                            PromotionHelper.ResetSaleflow(newsaleFlow1, false);
                            listSaleFlow.Add(newsaleFlow1);
                            newsaleFlow1 = null;
                        }
                    }
                    #endregion

                    #region "允许参无码与真码示众价同入时计算，则以无码真码示众价计算，不允许，则以正常价计算折扣"
                    if (string.IsNullOrEmpty(planRow.sect_dis) || spCont.SParam.IsPos_Js_NsNz)
                        isNsNz = spCont.SParam.IsPos_Js_NsNz;
                    else
                        isNsNz = (planRow.sect_dis == "1");
                    #endregion

                    #region "允许参无码与真码在出促销之后的商品时计算，则以无码真码计算"
                    if (string.IsNullOrEmpty(planRow.over_nodis) || spCont.SParam.IsPos_Js_Overstep)
                        isover = spCont.SParam.IsPos_Js_Overstep;
                    else
                        isover = (planRow.over_nodis == "1");
                    #endregion

                    #region "如果足量则重新计算价格"
                    foreach (t_rm_saleflow row in listSaleFlow)
                    {
                        if (isNsNz)
                        {
                            if (row.sell_way == "C" || row.sell_way == "B") continue;//扣的单不需要做促销,退货单不需要做促销
                            if (row.promote_flag.Equals("N")) continue;//不参与促销的商品
                            if (planRow.ExtItems.Count > 0 && planRow.ExtItems.Contains(row.item_no.Trim()))//不参加单品
                                continue;
                            if ((planRow.OnlItems.Count > 0 && !planRow.OnlItems.Contains(row.item_no.Trim())) && (planRow.OnlItems.Count != 0))//单品范围
                                continue;
                            // Lines whose class code does not start with Buy_Item do not advance
                            // the position counter.
                            if (!row.item_clsno.ToUpper().StartsWith(planRow.Buy_Item.ToUpper()))
                                continue;


                            if (GiftIndex++ >= planRow.Buy_Qty_Money)
                            {
                                #region 重设或设置促销价格
                                decResPrice = row.source_price * planRow.Result_Price;

                                if (decResPrice < row.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(row, decResPrice, planRow.plan_no, 2);
                                    row.spec_flag = "dq";
                                }
                                #endregion

                                if (!isover)   //不累计此商品
                                    continue;
                                else
                                    break;
                            }
                        }
                        else
                        {
                            // Without per-unit counting, every line that passes the filters and
                            // the class test is repriced.
                            if (row.sell_way != "C" && row.sell_way != "B"//拆单和退货单不参与促销
                                && !row.promote_flag.Equals("N")//不参与促销的商品
                                && !(planRow.ExtItems.Count > 0 && planRow.ExtItems.Contains(row.item_no.Trim()))//不参加单品  
                                && (((planRow.OnlItems.Count > 0 && planRow.OnlItems.Contains(row.item_no.Trim()))) || (planRow.OnlItems.Count == 0))//单品范围
                                && row.item_clsno.ToUpper().StartsWith(planRow.Buy_Item.ToUpper()))
                            {
                                decResPrice = row.source_price * planRow.Result_Price;

                                if (decResPrice < row.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(row, decResPrice, planRow.plan_no, 2);
                                    row.spec_flag = "dq";
                                }
                            }
                        }
                    }
                    #endregion

                    // Reset so the next class plan counts from position 1.
                    GiftIndex = 1;
                }
            }

            #endregion

            // Stops here when the line being entered is not promotable. The range A, B and C
            // results above stay in the list, but no item plan is applied, and false is returned.
            if (curSale.promote_flag.Equals("N"))
            {
                return false;
            }

            #region "按商品编码满X数量"
            // Item total: the quantities of every line whose item_no equals curSale's ignoring
            // case. promote_flag, OnlItems and ExtItems are not consulted here.
            decResPrice = 0M;
            decSaleQty = 0M;
            foreach (t_rm_saleflow row in listSaleFlow)
            {
                if (row.sell_way == "C") continue;
                if (!hasMixedQty && row.sell_way == "B") continue;

                if (row.item_no.ToUpper().Equals(curSale.item_no.ToUpper()))
                    decSaleQty += row.sale_qnty;
            }
            #endregion

            List<t_rm_plan_master> lstPlans = lstPlan.FindAll(a => (a.range_flag == "I" && a.Buy_Qty_Money <= Math.Abs(decSaleQty) && a.Buy_Item.ToUpper() == curSale.item_no.ToUpper()));
            foreach (t_rm_plan_master planRow in lstPlans)
            {
                #region "拆分加满数量的商品"
                // Splits lines of the entered item into single units, as in the brand and class
                // passes.
                for (int i = 0; i < decSaleQty - 1; i++)
                {
                    foreach (t_rm_saleflow row in listSaleFlow)
                    {
                        if (row.sell_way == "C") continue;
                        if (row.sell_way == "B") continue;

                        if (row.item_no.ToUpper().Equals(curSale.item_no.ToUpper()) && row.sale_qnty > 1)
                        {
                            newsaleFlow1 = row.Clone() as t_rm_saleflow;
                            newsaleFlow1.flow_id = 0;
                            newsaleFlow1.sale_qnty = row.sale_qnty - 1;
                            row.sale_qnty = 1;
                            PromotionHelper.ResetSaleflow(row, false);
                            break;
                        }
                    }
                    if (newsaleFlow1 != null)
                    {
                        PromotionHelper.ResetSaleflow(newsaleFlow1, false);
                        listSaleFlow.Add(newsaleFlow1);
                        newsaleFlow1 = null;
                    }
                }
                #endregion

                #region "允许参无码与真码示众价同入时计算，则以无码真码示众价计算，不允许，则以正常价计算折扣"
                if (string.IsNullOrEmpty(planRow.sect_dis) || spCont.SParam.IsPos_Js_NsNz)
                    isNsNz = spCont.SParam.IsPos_Js_NsNz;
                else
                    isNsNz = (planRow.sect_dis == "1");
                #endregion

                #region "允许参无码与真码在出促销之后的商品时计算，则以无码真码计算"
                if (string.IsNullOrEmpty(planRow.over_nodis) || spCont.SParam.IsPos_Js_Overstep)
                    isover = spCont.SParam.IsPos_Js_Overstep;
                else
                    isover = (planRow.over_nodis == "1");
                #endregion

                #region "如果足量则重新计算价格"
                foreach (t_rm_saleflow row in listSaleFlow)
                {
                    if (isNsNz)
                    {
                        if (row.sell_way == "C" || row.sell_way == "B") continue;//扣的单不需要做促销,退货单不需要做促销
                        // Only lines of the plan's item are counted; promote_flag is not checked
                        // in this pass.
                        if (!row.item_no.ToUpper().Equals(planRow.Buy_Item.ToUpper()))
                            continue;

                        if (GiftIndex++ >= planRow.Buy_Qty_Money)
                        {
                            #region 重设或设置促销价格
                            decResPrice = row.source_price * planRow.Result_Price;

                            if (decResPrice < row.sale_price)
                            {
                                PromotionHelper.SetResultToSaleflow(row, decResPrice, planRow.plan_no, 2);
                                row.spec_flag = "dq";
                            }
                            #endregion

                            if (!isover)   //不累计此商品
                                continue;
                            else
                                break;
                        }
                    }
                    else
                    {
                        // Without per-unit counting, every non-return, non-clawback line of the
                        // plan's item is repriced.
                        if (row.sell_way != "C" && row.sell_way != "B" && row.item_no.ToUpper().Equals(planRow.Buy_Item.ToUpper()))
                        {
                            decResPrice = row.source_price * planRow.Result_Price;
                            if (decResPrice < row.sale_price)
                            {
                                PromotionHelper.SetResultToSaleflow(row, decResPrice, planRow.plan_no, 2);
                                row.spec_flag = "dq";
                            }
                        }
                    }
                }
                // Reset so the next qualifying item plan counts from position 1.
                GiftIndex = 1;
                #endregion
            }

            // true means the entered line was promotable, whether or not any plan changed a price.
            return true;
        }

        /// <summary>
        /// 单据表达式
        /// </summary>
        /// <param name="listSaleFlow"></param>
        /// <param name="lstPlan"></param>
        /// <param name="curSale"></param>
        /// <returns></returns>
        public bool ExecForDD(List<t_rm_saleflow> listSaleFlow, List<t_rm_plan_master> lstPlan, t_rm_saleflow curSale, string vipType, bool byVipPrice = false, string cardId = "", DataTable specPriceDt = null)
        {
            // decInQty is the member quota still left during the capped passes, and decinQtySum is
            // the total quantity of matching lines under plans with VipNew_Flag "1". decCutQty is
            // the part of the quota used by one line in a pass.
            decimal decResPrice = 0M;
            decimal decResPriceVip = 0M;
            decimal decInQty = 0M;
            decimal decinQtySum = 0M;
            decimal decCutQty = 0M;
            t_rm_saleflow newSaleflow = null;
            t_rm_plan_master planA = lstPlan.Find(a => (a.range_flag == "A"));
            if (planA != null)
            {
                decinQtySum = 0M;
                foreach (t_rm_saleflow row in listSaleFlow)
                {
                    if (row.sell_way == "C") continue;//扣回的单不能作为计算的商品
                    if (row.promote_flag.Equals("N")) continue;//非促销的单不能作为计算的商品
                    // For the three listed product ids, with IsUnenDisNodis on, lines whose en_dis
                    // is not "1" are left out.
                    if (spCont.SParam.ProductId == "hbposv10" || spCont.SParam.ProductId == "hbposv11" || spCont.SParam.ProductId == "okbh11")
                    {
                        if (spCont.SParam.IsUnenDisNodis && row.en_dis != "1")
                            continue;
                    }
                    // Besides the item lists, CheckItemRange drops items that have a special price
                    // when IsPsNoPu is on.
                    if (!CheckItemRange(planA, row, vipType, specPriceDt))
                    {
                        continue;
                    }
                    // Quota plans admit a line only if CheckVipnewFlag accepts the card for range
                    // "A" and this plan.
                    if (planA.VipNew_Flag == "1" && !CheckVipnewFlag(cardId, "A", planA.plan_no))
                    {
                        continue;
                    }
                    // Candidate price is source_price times Result_Price. When byVipPrice is set
                    // and Multiple_Flag is "1", the member price times the same ratio is used
                    // instead if it is lower. Example: source 10, member 9, ratio 0.8 give 8 and
                    // 7.2, so 7.2 is offered.
                    decResPrice = row.source_price * planA.Result_Price;
                    if (byVipPrice && planA.Multiple_Flag.Equals("1"))
                    {
                        decResPriceVip = row.source_vip_price * planA.Result_Price;
                        if (decResPriceVip < decResPrice)
                        {
                            decResPrice = decResPriceVip;
                        }
                    }
                    // Under a quota plan the first pass only sums quantities. Prices are set
                    // afterwards, once the total is known.
                    if (planA.VipNew_Flag == "1")
                    {
                        decinQtySum += row.sale_qnty;
                    }
                    else if (decResPrice < row.sale_price)
                    {
                        PromotionHelper.SetResultToSaleflow(row, decResPrice, planA.plan_no, 2);
                        row.spec_flag = "dd";
                    }
                }
                if (planA.VipNew_Flag == "1")
                {
                    // If the total fits within VipnewInqty, or the quota is 0, every qualifying
                    // line gets the promotion price.
                    if (decinQtySum <= planA.VipnewInqty || planA.VipnewInqty == 0)
                    {
                        foreach (t_rm_saleflow row in listSaleFlow)
                        {
                            if (row.sell_way == "C") continue;//扣回的单不能作为计算的商品
                            if (row.promote_flag.Equals("N")) continue;//非促销的单不能作为计算的商品
                            if (spCont.SParam.ProductId == "hbposv10" || spCont.SParam.ProductId == "hbposv11" || spCont.SParam.ProductId == "okbh11")
                            {
                                if (spCont.SParam.IsUnenDisNodis && row.en_dis != "1")
                                    continue;
                            }
                            if (!CheckItemRange(planA, row, vipType, specPriceDt))
                            {
                                continue;
                            }
                            // In the quota passes CheckVipnewFlag is required for every line.
                            if (!CheckVipnewFlag(cardId, "A", planA.plan_no))
                            {
                                continue;
                            }
                            decResPrice = row.source_price * planA.Result_Price;
                            // In the quota passes, the member price comparison depends on
                            // Multiple_Flag alone, without byVipPrice.
                            if (planA.Multiple_Flag.Equals("1"))
                            {
                                decResPriceVip = row.source_vip_price * planA.Result_Price;
                                if (decResPriceVip < decResPrice)
                                {
                                    decResPrice = decResPriceVip;
                                }
                            }
                            if (decResPrice < row.sale_price)
                            {
                                PromotionHelper.SetResultToSaleflow(row, decResPrice, planA.plan_no, 2);
                                row.spec_flag = "dd";
                            }
                        }
                    }
                    else
                    {
                        // Otherwise the quota is used up across lines in list order. Example with
                        // quota 3 and lines of 2 and 4: the first line takes 2 at the promotion
                        // price, leaving 1. The second is split into 1 at the promotion price and
                        // a clone of 3 offered vip_price. Any later line gets vip_price if lower
                        // than sale_price.
                        decInQty = planA.VipnewInqty;
                        foreach (t_rm_saleflow row in listSaleFlow)
                        {
                            if (row.sell_way == "C") continue;//扣回的单不能作为计算的商品
                            if (row.promote_flag.Equals("N")) continue;//非促销的单不能作为计算的商品
                            if (spCont.SParam.ProductId == "hbposv10" || spCont.SParam.ProductId == "hbposv11" || spCont.SParam.ProductId == "okbh11")
                            {
                                if (spCont.SParam.IsUnenDisNodis && row.en_dis != "1")
                                    continue;
                            }
                            if (!CheckItemRange(planA, row, vipType, specPriceDt))
                            {
                                continue;
                            }
                            if (!CheckVipnewFlag(cardId, "A", planA.plan_no))
                            {
                                continue;
                            }
                            if (row.sale_qnty <= decInQty)
                            {
                                decResPrice = row.source_price * planA.Result_Price;
                                if (planA.Multiple_Flag.Equals("1"))
                                {
                                    decResPriceVip = row.source_vip_price * planA.Result_Price;
                                    if (decResPriceVip < decResPrice)
                                    {
                                        decResPrice = decResPriceVip;
                                    }
                                }
                                if (decResPrice < row.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(row, decResPrice, planA.plan_no, 2);
                                    row.spec_flag = "dd";
                                }
                                // Example: remaining 3 and a line of 2 leave 1 for the next line.
                                decInQty -= row.sale_qnty;
                            }
                            else if (row.sale_qnty > decInQty && decInQty > 0)
                            {
                                // The clone carries the units beyond the quota and gets vip_price
                                // when that is below sale_price. The original line is cut to the
                                // remaining quota and priced as a promotion line.
                                newSaleflow = row.Clone() as t_rm_saleflow;
                                newSaleflow.flow_id = 0;
                                newSaleflow.sale_qnty = row.sale_qnty - decInQty;
                                if (row.vip_price < row.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(newSaleflow, row.vip_price, planA.plan_no, 2);
                                }
                                row.sale_qnty = decInQty;
                                decResPrice = row.source_price * planA.Result_Price;
                                if (planA.Multiple_Flag.Equals("1"))
                                {
                                    decResPriceVip = row.source_vip_price * planA.Result_Price;
                                    if (decResPriceVip < decResPrice)
                                    {
                                        decResPrice = decResPriceVip;
                                    }
                                }
                                if (decResPrice < row.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(row, decResPrice, planA.plan_no, 2);
                                    row.spec_flag = "dd";
                                }
                                // The quota is now used up, so no later line can reach the split
                                // branch, and at most one clone is created in this pass.
                                decInQty = 0;
                            }
                            else if (row.vip_price < row.sale_price)
                            {
                                // Lines past the quota receive vip_price without the "dd" tag.
                                PromotionHelper.SetResultToSaleflow(row, row.vip_price, planA.plan_no, 2);
                            }
                        }
                        // Appended only after the foreach ends, so the list does not change while
                        // it is being enumerated.
                        if (newSaleflow != null)
                        {
                            PromotionHelper.ResetSaleflow(newSaleflow, false);
                            listSaleFlow.Add(newSaleflow);
                            newSaleflow = null;
                        }
                    }
                }
            }
            // Reset so the brand pass sums its own quota total.
            decResPrice = 0M;
            decinQtySum = 0M;
            #region "-- Brand Item --"
            // Every range B plan is applied in order. A later plan can lower a price set by an
            // earlier one, since each write needs a price below the current sale_price.
            List<t_rm_plan_master> lstPlan_B = lstPlan.FindAll(a => (a.range_flag == "B"));
            if (lstPlan_B != null && lstPlan_B.Count > 0)
            {
                foreach (t_rm_plan_master plan in lstPlan_B)
                {
                    foreach (t_rm_saleflow row in listSaleFlow)
                    {
                        if (row.sell_way == "C") continue;//扣回的单不能作为计算的商品
                        if (row.promote_flag.Equals("N")) continue;//非促销的单不能作为计算的商品
                        if (spCont.SParam.ProductId == "hbposv10" || spCont.SParam.ProductId == "hbposv11" || spCont.SParam.ProductId == "okbh11")
                        {
                            if (spCont.SParam.IsUnenDisNodis && row.en_dis != "1")
                                continue;
                        }
                        if (!CheckItemRange(plan, row, vipType, specPriceDt))
                        {
                            continue;
                        }
                        if (plan.VipNew_Flag == "1" && !CheckVipnewFlag(cardId, "B", plan.plan_no))
                        {
                            continue;
                        }
                        // Brand match follows UseEqualForPP, as in ExecForDQ: exact match when it
                        // is set, otherwise prefix match, both ignoring case.
                        if ((!spCont.SParam.UseEqualForPP && row.item_brand.ToUpper().StartsWith(plan.Buy_Item.ToUpper())) || (spCont.SParam.UseEqualForPP && row.item_brand.ToUpper().Equals(plan.Buy_Item.ToUpper())))
                        {
                            decResPrice = row.source_price * plan.Result_Price;
                            if (byVipPrice && plan.Multiple_Flag.Equals("1"))
                            {
                                decResPriceVip = row.source_vip_price * plan.Result_Price;
                                if (decResPriceVip < decResPrice)
                                {
                                    decResPrice = decResPriceVip;
                                }
                            }
                            // For a quota plan the quantity is added to the shared total, and
                            // decInQty takes that plan's VipnewInqty. With several quota plans,
                            // the last matching one sets the starting quota.
                            if (plan.VipNew_Flag == "1")
                            {
                                decinQtySum += row.sale_qnty;
                                decInQty = plan.VipnewInqty;
                            }
                            else if (decResPrice < row.sale_price)
                            {
                                PromotionHelper.SetResultToSaleflow(row, decResPrice, plan.plan_no, 2);
                                row.spec_flag = "dd";
                            }
                        }
                    }
                }
                #region "指定限定量的商品做止特价"
                // The quota pass runs only when some quota plan matched a line. For each line
                // every B plan is tried. decCutQty records the quota used by that line and is
                // subtracted after all plans have been tried.
                if (decinQtySum > 0)
                {
                    foreach (t_rm_saleflow row in listSaleFlow)
                    {
                        decCutQty = 0;
                        foreach (t_rm_plan_master plan in lstPlan_B)
                        {
                            // The whole-total test compares the combined quantity of all B quota
                            // plans with each plan's own VipnewInqty.
                            if (decinQtySum <= plan.VipnewInqty || plan.VipnewInqty == 0)
                            {
                                // The filters sit inside each branch, so a line that fails them
                                // skips only the current plan.
                                if (row.sell_way == "C") continue;//扣回的单不能作为计算的商品
                                if (row.promote_flag.Equals("N")) continue;//非促销的单不能作为计算的商品
                                if (spCont.SParam.ProductId == "hbposv10" || spCont.SParam.ProductId == "hbposv11" || spCont.SParam.ProductId == "okbh11")
                                {
                                    if (spCont.SParam.IsUnenDisNodis && row.en_dis != "1")
                                        continue;
                                }
                                if (!CheckItemRange(plan, row, vipType, specPriceDt))
                                {
                                    continue;
                                }
                                if (!CheckVipnewFlag(cardId, "B", plan.plan_no))
                                {
                                    continue;
                                }
                                if ((!spCont.SParam.UseEqualForPP && row.item_brand.ToUpper().StartsWith(plan.Buy_Item.ToUpper()))
                                    || (spCont.SParam.UseEqualForPP && row.item_brand.ToUpper().Equals(plan.Buy_Item.ToUpper())))
                                {
                                    decResPrice = row.source_price * plan.Result_Price;
                                    if (plan.Multiple_Flag.Equals("1"))
                                    {
                                        decResPriceVip = row.source_vip_price * plan.Result_Price;
                                        if (decResPriceVip < decResPrice)
                                        {
                                            decResPrice = decResPriceVip;
                                        }
                                    }
                                    if (decResPrice < row.sale_price)
                                    {
                                        PromotionHelper.SetResultToSaleflow(row, decResPrice, plan.plan_no, 2);
                                        row.spec_flag = "dd";
                                    }
                                }
                            }
                            else
                            {
                                if (row.sell_way == "C") continue;//扣回的单不能作为计算的商品
                                if (row.promote_flag.Equals("N")) continue;//非促销的单不能作为计算的商品
                                if (spCont.SParam.ProductId == "hbposv10" || spCont.SParam.ProductId == "hbposv11" || spCont.SParam.ProductId == "okbh11")
                                {
                                    if (spCont.SParam.IsUnenDisNodis && row.en_dis != "1")
                                        continue;
                                }
                                if (!CheckItemRange(plan, row, vipType, specPriceDt))
                                {
                                    continue;
                                }
                                if (!CheckVipnewFlag(cardId, "B", plan.plan_no))
                                {
                                    continue;
                                }
                                if ((!spCont.SParam.UseEqualForPP && row.item_brand.ToUpper().StartsWith(plan.Buy_Item.ToUpper()))
                                   || (spCont.SParam.UseEqualForPP && row.item_brand.ToUpper().Equals(plan.Buy_Item.ToUpper())))
                                {
                                    // decInQty is not reduced inside the plan loop; the reduction
                                    // waits until all plans have been tried for this line.
                                    if (row.sale_qnty <= decInQty)
                                    {
                                        decResPrice = row.source_price * plan.Result_Price;
                                        if (plan.Multiple_Flag.Equals("1"))
                                        {
                                            decResPriceVip = row.source_vip_price * plan.Result_Price;
                                            if (decResPriceVip < decResPrice)
                                            {
                                                decResPrice = decResPriceVip;
                                            }
                                        }
                                        if (decResPrice < row.sale_price)
                                        {
                                            PromotionHelper.SetResultToSaleflow(row, decResPrice, plan.plan_no, 2);
                                            row.spec_flag = "dd";
                                        }
                                        decCutQty = row.sale_qnty;
                                    }
                                    else if (row.sale_qnty > decInQty && decInQty > 0)
                                    {
                                        // Split as in range A: the clone holds the units beyond
                                        // the quota at vip_price, and the original keeps the quota
                                        // at the promotion price.
                                        newSaleflow = row.Clone() as t_rm_saleflow;
                                        newSaleflow.flow_id = 0;
                                        newSaleflow.sale_qnty = row.sale_qnty - decInQty;
                                        if (row.vip_price < row.sale_price)
                                        {
                                            PromotionHelper.SetResultToSaleflow(newSaleflow, row.vip_price, plan.plan_no, 2);
                                        }
                                        row.sale_qnty = decInQty;
                                        decResPrice = row.source_price * plan.Result_Price;
                                        if (plan.Multiple_Flag.Equals("1"))
                                        {
                                            decResPriceVip = row.source_vip_price * plan.Result_Price;
                                            if (decResPriceVip < decResPrice)
                                            {
                                                decResPrice = decResPriceVip;
                                            }
                                        }
                                        if (decResPrice < row.sale_price)
                                        {
                                            PromotionHelper.SetResultToSaleflow(row, decResPrice, plan.plan_no, 2);
                                            row.spec_flag = "dd";
                                        }
                                        decCutQty = decInQty;
                                    }
                                    else if (row.vip_price < row.sale_price)
                                    {
                                        PromotionHelper.SetResultToSaleflow(row, row.vip_price, plan.plan_no, 2);
                                    }
                                }
                            }
                        }
                        // Example with one brand quota plan of quota 5 and lines of 3 and 4: the
                        // first line uses 3, leaving 2. The second is split into 2 promoted units
                        // and a clone of 2 at vip_price, leaving 0.
                        decInQty -= decCutQty;
                    }
                    // The clone held in newSaleflow is appended once, after every line has been
                    // processed.
                    if (newSaleflow != null)
                    {
                        PromotionHelper.ResetSaleflow(newSaleflow, false);
                        listSaleFlow.Add(newSaleflow);
                        newSaleflow = null;
                    }
                }
                #endregion
            }
            #endregion
            #region "-- Classfication Item --"
            // Reset so the class pass sums its own quota total.
            decResPrice = 0M;
            decinQtySum = 0M;
            // Class plans: item_clsno must start with Buy_Item, ignoring case.
            List<t_rm_plan_master> lstPlan_C = lstPlan.FindAll(a => (a.range_flag == "C"));
            if (lstPlan_C != null && lstPlan_C.Count > 0)
            {
                foreach (t_rm_plan_master plan in lstPlan_C)
                {
                    foreach (t_rm_saleflow row in listSaleFlow)
                    {
                        if (row.sell_way == "C") continue;//扣回的单不能作为计算的商品
                        if (row.promote_flag.Equals("N")) continue;//非促销的单不能作为计算的商品
                        if (spCont.SParam.ProductId == "hbposv10" || spCont.SParam.ProductId == "hbposv11" || spCont.SParam.ProductId == "okbh11")
                        {
                            if (spCont.SParam.IsUnenDisNodis && row.en_dis != "1")
                                continue;
                        }
                        if (!CheckItemRange(plan, row, vipType, specPriceDt))
                        {
                            continue;
                        }
                        // IsUnenDisNodis is tested again here without the product-id condition, so
                        // in the class pass it applies for every product.
                        if (spCont.SParam.IsUnenDisNodis && row.en_dis != "1")
                            continue;
                        if (plan.VipNew_Flag == "1" && !CheckVipnewFlag(cardId, "C", plan.plan_no))
                        {
                            continue;
                        }
                        // Pricing and quota summing follow the same pattern as the brand pass,
                        // keyed on the class prefix.
                        if (row.item_clsno.ToUpper().StartsWith(plan.Buy_Item.ToUpper()))
                        {
                            decResPrice = row.source_price * plan.Result_Price;
                            if (byVipPrice && plan.Multiple_Flag.Equals("1"))
                            {
                                decResPriceVip = row.source_vip_price * plan.Result_Price;
                                if (decResPriceVip < decResPrice)
                                {
                                    decResPrice = decResPriceVip;
                                }
                            }
                            if (plan.VipNew_Flag == "1")
                            {
                                decinQtySum += row.sale_qnty;
                                decInQty = plan.VipnewInqty;
                            }
                            else if (decResPrice < row.sale_price)
                            {
                                PromotionHelper.SetResultToSaleflow(row, decResPrice, plan.plan_no, 2);
                                row.spec_flag = "dd";
                            }
                        }
                    }
                }
                #region "指定限定量的商品做止特价"
                // Same quota logic as the brand pass, with the filters applied before the
                // whole-total test.
                if (decinQtySum > 0)
                {
                    foreach (t_rm_saleflow row in listSaleFlow)
                    {
                        decCutQty = 0;
                        foreach (t_rm_plan_master plan in lstPlan_C)
                        {
                            if (row.sell_way == "C") continue;//扣回的单不能作为计算的商品
                            if (row.promote_flag.Equals("N")) continue;//非促销的单不能作为计算的商品
                            if (spCont.SParam.ProductId == "hbposv10" || spCont.SParam.ProductId == "hbposv11" || spCont.SParam.ProductId == "okbh11")
                            {
                                if (spCont.SParam.IsUnenDisNodis && row.en_dis != "1")
                                    continue;
                            }
                            if (!CheckItemRange(plan, row, vipType, specPriceDt))
                            {
                                continue;
                            }
                            if (!CheckVipnewFlag(cardId, "C", plan.plan_no))
                            {
                                continue;
                            }
                            if (!row.item_clsno.ToUpper().StartsWith(plan.Buy_Item.ToUpper()))
                            {
                                continue;
                            }
                            // Total within the quota, or quota 0: the line is priced in full and
                            // uses no quota.
                            if (decinQtySum <= plan.VipnewInqty || plan.VipnewInqty == 0)
                            {
                                decResPrice = row.source_price * plan.Result_Price;
                                if (plan.Multiple_Flag.Equals("1"))
                                {
                                    decResPriceVip = row.source_vip_price * plan.Result_Price;
                                    if (decResPriceVip < decResPrice)
                                    {
                                        decResPrice = decResPriceVip;
                                    }
                                }
                                if (decResPrice < row.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(row, decResPrice, plan.plan_no, 2);
                                    row.spec_flag = "dd";
                                }
                            }
                            else if (row.sale_qnty <= decInQty)
                            {
                                // The line fits in the remaining quota: promotion price for all of
                                // it, and its quantity is recorded in decCutQty.
                                decResPrice = row.source_price * plan.Result_Price;
                                if (plan.Multiple_Flag.Equals("1"))
                                {
                                    decResPriceVip = row.source_vip_price * plan.Result_Price;
                                    if (decResPriceVip < decResPrice)
                                    {
                                        decResPrice = decResPriceVip;
                                    }
                                }
                                if (decResPrice < row.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(row, decResPrice, plan.plan_no, 2);
                                    row.spec_flag = "dd";
                                }
                                decCutQty = row.sale_qnty;
                            }
                            else if (row.sale_qnty > decInQty && decInQty > 0)
                            {
                                // The line crosses the quota: the clone takes the excess at
                                // vip_price, and the original is cut to the remaining quota.
                                newSaleflow = row.Clone() as t_rm_saleflow;
                                newSaleflow.flow_id = 0;
                                newSaleflow.sale_qnty = row.sale_qnty - decInQty;
                                if (row.vip_price < row.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(newSaleflow, row.vip_price, plan.plan_no, 2);
                                }
                                row.sale_qnty = decInQty;
                                decResPrice = row.source_price * plan.Result_Price;
                                if (plan.Multiple_Flag.Equals("1"))
                                {
                                    decResPriceVip = row.source_vip_price * plan.Result_Price;
                                    if (decResPriceVip < decResPrice)
                                    {
                                        decResPrice = decResPriceVip;
                                    }
                                }
                                if (decResPrice < row.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(row, decResPrice, plan.plan_no, 2);
                                    row.spec_flag = "dd";
                                }
                                decCutQty = decInQty;
                            }
                            else if (row.vip_price < row.sale_price)
                            {
                                PromotionHelper.SetResultToSaleflow(row, row.vip_price, plan.plan_no, 2);
                            }
                        }
                        // Reduces the quota by what this line used, after all class plans have
                        // been tried for it.
                        decInQty -= decCutQty;
                    }
                    if (newSaleflow != null)
                    {
                        PromotionHelper.ResetSaleflow(newSaleflow, false);
                        listSaleFlow.Add(newSaleflow);
                        newSaleflow = null;
                    }
                }
                #endregion
            }
            #endregion
            #region "指定供应商满性能价"
            // Reset so the supplier pass starts from zero.
            decResPrice = 0M;
            decinQtySum = 0M;
            List<t_rm_plan_master> lstPlan_S = lstPlan.FindAll(a => (a.range_flag == "S"));
            if (lstPlan_S != null && lstPlan_S.Count > 0)
            {
                foreach (t_rm_plan_master plan in lstPlan_S)
                {
                    foreach (t_rm_saleflow row in listSaleFlow)
                    {
                        if (row.sell_way == "C") continue;//扣回的单不能作为计算的商品
                        if (row.promote_flag.Equals("N")) continue;//非促销的单不能作为计算的商品
                        if (spCont.SParam.ProductId == "hbposv10" || spCont.SParam.ProductId == "hbposv11" || spCont.SParam.ProductId == "okbh11")
                        {
                            if (spCont.SParam.IsUnenDisNodis && row.en_dis != "1")
                                continue;
                        }
                        if (!CheckItemRange(plan, row, vipType, specPriceDt))
                        {
                            continue;
                        }
                        if (spCont.SParam.IsUnenDisNodis && row.en_dis != "1")
                            continue;

                        // Supplier plans match when sup_no starts with Buy_Item, ignoring case.
                        // Non-quota plans reprice the line and tag it "dd".
                        if (row.sup_no.ToUpper().StartsWith(plan.Buy_Item.ToUpper()))
                        {
                            decResPrice = row.source_price * plan.Result_Price;
                            if (byVipPrice && plan.Multiple_Flag.Equals("1"))
                            {
                                decResPriceVip = row.source_vip_price * plan.Result_Price;
                                if (decResPriceVip < decResPrice)
                                {
                                    decResPrice = decResPriceVip;
                                }
                            }
                            if (plan.VipNew_Flag == "1")
                            {
                                decinQtySum += row.sale_qnty;
                                decInQty = plan.VipnewInqty;
                            }
                            else if (decResPrice < row.sale_price)
                            {
                                PromotionHelper.SetResultToSaleflow(row, decResPrice, plan.plan_no, 2);
                                row.spec_flag = "dd";
                            }
                        }
                    }
                }
            }
            #endregion
            #region "指定标签满性能价"
            decResPrice = 0M;
            decinQtySum = 0M;
            List<t_rm_plan_master> lstPlan_I = lstPlan.FindAll(a => (a.range_flag == "I"));
            if (lstPlan_I != null && lstPlan_I.Count > 0)
            {
                foreach (t_rm_plan_master plan in lstPlan_I)
                {
                    foreach (t_rm_saleflow row in listSaleFlow)
                    {
                        if (row.sell_way == "C") continue;//扣回的单不能作为计算的商品
                        if (row.promote_flag.Equals("N")) continue;//非促销的单不能作为计算的商品
                        if (spCont.SParam.ProductId == "hbposv10" || spCont.SParam.ProductId == "hbposv11" || spCont.SParam.ProductId == "okbh11")
                        {
                            if (spCont.SParam.IsUnenDisNodis && row.en_dis != "1")
                                continue;
                        }
                        if (!CheckItemRange(plan, row, vipType, specPriceDt))
                        {
                            continue;
                        }
                        if (plan.VipNew_Flag == "1" && !CheckVipnewFlag(cardId, "I", plan.plan_no))
                        {
                            continue;
                        }
                        // Prefix match on the item code, with the same price choice between source
                        // and member price as the other passes.
                        if (row.item_no.ToUpper().StartsWith(plan.Buy_Item.ToUpper()))
                        {
                            decResPrice = row.source_price * plan.Result_Price;
                            if (byVipPrice && plan.Multiple_Flag.Equals("1"))
                            {
                                decResPriceVip = row.source_vip_price * plan.Result_Price;
                                if (decResPriceVip < decResPrice)
                                {
                                    decResPrice = decResPriceVip;
                                }
                            }
                            if (plan.VipNew_Flag == "1")
                            {
                                decinQtySum += row.sale_qnty;
                                decInQty = plan.VipnewInqty;
                            }
                            else if (decResPrice < row.sale_price)
                            {
                                PromotionHelper.SetResultToSaleflow(row, decResPrice, plan.plan_no, 2);
                                row.spec_flag = "dd";
                            }
                        }
                    }
                }
                #region "指定限定量的商品做止特价"
                // Same quota logic as the class pass, keyed on the item-code prefix.
                if (decinQtySum > 0)
                {
                    foreach (t_rm_saleflow row in listSaleFlow)
                    {
                        decCutQty = 0;
                        foreach (t_rm_plan_master plan in lstPlan_I)
                        {
                            if (row.sell_way == "C") continue;//扣回的单不能作为计算的商品
                            if (row.promote_flag.Equals("N")) continue;//非促销的单不能作为计算的商品
                            if (spCont.SParam.ProductId == "hbposv10" || spCont.SParam.ProductId == "hbposv11" || spCont.SParam.ProductId == "okbh11")
                            {
                                if (spCont.SParam.IsUnenDisNodis && row.en_dis != "1")
                                    continue;
                            }
                            if (!CheckItemRange(plan, row, vipType, specPriceDt))
                            {
                                continue;
                            }
                            if (!CheckVipnewFlag(cardId, "I", plan.plan_no))
                            {
                                continue;
                            }
                            if (!row.item_no.ToUpper().StartsWith(plan.Buy_Item.ToUpper()))
                            {
                                continue;
                            }
                            // Total within the quota, or quota 0: every matching line gets the
                            // promotion price.
                            if (decinQtySum <= plan.VipnewInqty || plan.VipnewInqty == 0)
                            {
                                decResPrice = row.source_price * plan.Result_Price;
                                if (plan.Multiple_Flag.Equals("1"))
                                {
                                    decResPriceVip = row.source_vip_price * plan.Result_Price;
                                    if (decResPriceVip < decResPrice)
                                    {
                                        decResPrice = decResPriceVip;
                                    }
                                }
                                if (decResPrice < row.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(row, decResPrice, plan.plan_no, 2);
                                    row.spec_flag = "dd";
                                }
                            }
                            else if (row.sale_qnty <= decInQty)
                            {
                                decResPrice = row.source_price * plan.Result_Price;
                                if (plan.Multiple_Flag.Equals("1"))
                                {
                                    decResPriceVip = row.source_vip_price * plan.Result_Price;
                                    if (decResPriceVip < decResPrice)
                                    {
                                        decResPrice = decResPriceVip;
                                    }
                                }
                                if (decResPrice < row.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(row, decResPrice, plan.plan_no, 2);
                                    row.spec_flag = "dd";
                                }
                                decCutQty = row.sale_qnty;
                            }
                            else if (row.sale_qnty > decInQty && decInQty > 0)
                            {
                                newSaleflow = row.Clone() as t_rm_saleflow;
                                newSaleflow.flow_id = 0;
                                newSaleflow.sale_qnty = row.sale_qnty - decInQty;
                                if (row.vip_price < row.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(newSaleflow, row.vip_price, plan.plan_no, 2);
                                }
                                row.sale_qnty = decInQty;
                                decResPrice = row.source_price * plan.Result_Price;
                                if (plan.Multiple_Flag.Equals("1"))
                                {
                                    decResPriceVip = row.source_vip_price * plan.Result_Price;
                                    if (decResPriceVip < decResPrice)
                                    {
                                        decResPrice = decResPriceVip;
                                    }
                                }
                                if (decResPrice < row.sale_price)
                                {
                                    PromotionHelper.SetResultToSaleflow(row, decResPrice, plan.plan_no, 2);
                                    row.spec_flag = "dd";
                                }
                                decCutQty = decInQty;
                            }
                            else if (row.vip_price < row.sale_price)
                            {
                                PromotionHelper.SetResultToSaleflow(row, row.vip_price, plan.plan_no, 2);
                            }
                        }
                        // Reduces the quota by what this line used, after all item plans have been
                        // tried for it.
                        decInQty -= decCutQty;
                    }
                    if (newSaleflow != null)
                    {
                        PromotionHelper.ResetSaleflow(newSaleflow, false);
                        listSaleFlow.Add(newSaleflow);
                        newSaleflow = null;
                    }
                }
                #endregion
            }

            #endregion
            #region "按商品编码满价格"
            // Same early return as in ExecForDQ; the range passes above have already changed the
            // list.
            if (curSale.promote_flag.Equals("N"))
            {
                return false;
            }
            decResPrice = 0M;
            decinQtySum = 0M;
            t_rm_plan_master planI = lstPlan.Find(a => (a.range_flag == "I" && a.Buy_Item.ToUpper() == curSale.item_no.ToUpper()));
            if (planI != null)
            {
                foreach (t_rm_saleflow row in listSaleFlow)
                {
                    if (row.sell_way == "C") continue;
                    if (row.promote_flag.Equals("N")) continue;//非促销的单不能作为计算的商品
                    if (spCont.SParam.ProductId == "hbposv10" || spCont.SParam.ProductId == "hbposv11" || spCont.SParam.ProductId == "okbh11")
                    {
                        if (spCont.SParam.IsUnenDisNodis && row.en_dis != "1")
                            continue;
                    }
                    if (planI.VipNew_Flag == "1" && !CheckVipnewFlag(cardId, "I", planI.plan_no))
                    {
                        continue;
                    }

                    // Only lines of the entered item are priced; lines of other items pass through
                    // unchanged.
                    if (row.item_no.ToUpper().Equals(curSale.item_no.ToUpper()))
                    {
                        decResPrice = row.source_price * planI.Result_Price;
                        if (byVipPrice && planI.Multiple_Flag.Equals("1"))
                        {
                            decResPriceVip = row.source_vip_price * planI.Result_Price;
                            if (decResPriceVip < decResPrice)
                            {
                                decResPrice = decResPriceVip;
                            }
                        }
                        if (planI.VipNew_Flag == "1")
                        {
                            decinQtySum += row.sale_qnty;
                            decInQty = planI.VipnewInqty;
                        }
                        else if (decResPrice < row.sale_price)
                        {
                            PromotionHelper.SetResultToSaleflow(row, decResPrice, planI.plan_no, 2);
                            row.spec_flag = "dd";
                        }
                    }
                }
            }
            #endregion
            // true means the entered line was promotable, whether or not any price changed.
            return true;
        }

        /// <summary>
        /// Returns false when a line must stay out of a plan. With IsPsNoPu on, an item that has a
        /// special price is excluded: it is looked up in specPriceDt when that is supplied,
        /// otherwise queried with the stock number, the current time of day and the member type.
        /// Then ExtItems excludes, and a non-empty OnlItems restricts by the trimmed item_no.
        /// </summary>
        private bool CheckItemRange(t_rm_plan_master plan, t_rm_saleflow item, string vipType, DataTable specPriceDt = null)
        {
            if (spCont.SParam.IsPsNoPu)
            {
                if (specPriceDt != null)
                {
                    // Single quotes in item_no are doubled so the value stays inside the
                    // DataTable.Select filter literal. A null item_no becomes an empty string.
                    if (specPriceDt.Select("item_no = '" + (item.item_no ?? string.Empty).Replace("'", "''") + "'").Length > 0)
                    {
                        return false;
                    }
                }
                else
                {
                    // Time of day only, in 24-hour HH:mm:ss form; no date is passed to the query.
                    string strNowTime = DateTime.Now.ToString("HH:mm:ss");
                    DataTable dtPs = new DataTable();
                    // The server answers when it is connected and IsItemQLocal is off; otherwise
                    // the local store answers the same query.
                    if (spCont.SParam.SGConn.IsConnectServer && !spCont.SParam.IsItemQLocal)
                    {
                        dtPs = spCont.SParam.SGConn.ServerDal.GetPSPrice(spCont.SParam.StockNo, item.item_no, strNowTime, vipType);
                    }
                    else
                    {
                        dtPs = spCont.SParam.SGConn.LocalDal.GetPSPrice(spCont.SParam.StockNo, item.item_no, strNowTime, vipType);
                    }
                    if (dtPs != null && dtPs.Rows.Count > 0)
                    {
                        return false;
                    }
                }
            }
            // Contains on an empty list finds nothing, so no count check is needed for exclusion.
            if (plan.ExtItems != null && plan.ExtItems.Contains(item.item_no.Trim()))//排除商品
            {
                return false;
            }
            if (plan.OnlItems != null && plan.OnlItems.Count > 0 && !plan.OnlItems.Contains(item.item_no.Trim()))//排除商品
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Decides whether a card may take part in a quota plan. It returns false for an empty
        /// cardId or when no server connection is up. Otherwise it asks the server with the card,
        /// the range letter and the plan number, and returns false when the answer, read as a
        /// string, equals cardId, and true for any other answer.
        /// </summary>
        private bool CheckVipnewFlag(string cardId, string range, string planNo)
        {
            if (cardId == string.Empty) return false;
            if (spCont.SParam.SGConn.IsConnectServer)
            {
                object cardNo = spCont.SParam.SGConn.ServerDal.CheckVipisnew(cardId, range, planNo);
                if (SISString.TryStr(cardNo) == cardId)
                    return false;
            }
            else
            {
                // Without a server connection no card is admitted, so quota plans promote nothing
                // offline.
                return false;
            }
            return true;
        }
    }
}
