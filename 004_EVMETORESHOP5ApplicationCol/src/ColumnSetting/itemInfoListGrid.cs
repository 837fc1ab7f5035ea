/*
 * Defines the wide ItemInfoListGrid layout, which shows an item's master data in 51 columns:
 * identifiers and names, category and brand, a block of prices and taxes, status and packing,
 * supplier, dates and commission fields, nine pro_code attributes, and trailing fields such as
 * has_picture. Get builds the whole list anew on every call. Each row sets only flag, field,
 * title, width and orderIndex, plus align for the numeric columns; item_no alone also sets an
 * empty formatter.
 */
using EVMETOR.ESHOP5.Entity;
using System.Collections.Generic;

namespace EVMETOR.ESHOP5.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings like the other grid classes in this folder, so it can be handled
    /// through that interface alongside them. The class holds no fields or state, and every result
    /// comes from the literal list inside Get.
    /// </summary>
    public class ItemInfoListGrid : IColumnSettings
    {
        /// <summary>
        /// Nothing is cached, so each call allocates 51 new setting objects. A caller that hides,
        /// resizes or reorders columns in the returned list changes only that list, and the next
        /// call starts from the values written here.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows run in this order: item_no, item_name, item_subname, item_subno and item_rem;
            // category code and name; brand code and name; price, base_price, base_price1 through
            // base_price5, scheme_price, sale_price, avg_rate and vip_price; purchase_tax and
            // sale_tax; sale_flag, item_size, unit_no and purchase_spec; main_supcust and
            // supcust_name; then product_area, valid_days, branch_price, the two dates, dpfm_type,
            // return_rate, memo, item_englishname, item_supcust, the pro_code set and the trailing
            // fields. Any column added here also needs the same flag string to match its
            // neighbours.
            List<t_sys_grid_column_setting> ColumnSettings = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){
                     // Exactly 14 rows are right-aligned: the ten price fields (price, base_price,
                     // base_price1 to base_price5, scheme_price, sale_price, vip_price), avg_rate,
                     // the two taxes and return_rate. The rest leave align unset and take whatever
                     // t_sys_grid_column_setting defaults to. Widths follow content: 185 for
                     // item_name and item_subname, 110 for item_no, 120 for the dates,
                     // supcust_name, product_area, memo, item_englishname and item_supcust, and 60
                     // for short fields such as item_size, unit_no and the pro_code columns.
                     flag="ItemInfoListGrid", field="item_no", title="货号",width=110,formatter="",orderIndex=0
                }
                ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="item_name", title="品名",width=185,orderIndex=0
                }
                ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="item_subname", title="简称",width=185,orderIndex=0
                }
                 ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="item_subno", title="自编码",width=100,orderIndex=0
                }
                  ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="item_rem", title="助记码",width=100,orderIndex=0
                }
                   ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="item_clsno", title="类别编码",width=80,orderIndex=0
                }
                    ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="item_clsname", title="类别名称",width=100,orderIndex=0
                }
                     ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="item_brand", title="品牌编码",width=80,orderIndex=0
                }
                      ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="brand_name", title="品牌名称",width=100,orderIndex=0
                }
                       ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="price", title="进货价",width=80,align="right",orderIndex=0
                }
                        ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="base_price", title="批发价",width=80,align="right",orderIndex=0
                }
                         ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="base_price1", title="批发价1",width=80,align="right",orderIndex=0
                }
                          ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="base_price2", title="批发价2",width=80,align="right",orderIndex=0
                }
                           ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="base_price3", title="批发价3",width=80,align="right",orderIndex=0
                }
                            ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="base_price4", title="批发价4",width=80,align="right",orderIndex=0
                }
                             ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="base_price5", title="批发价5",width=80,align="right",orderIndex=0
                }
                              ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="scheme_price", title="配送价",width=80,align="right",orderIndex=0
                }
                               ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="sale_price", title="零售价",width=80,align="right",orderIndex=0
                }
                                ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="avg_rate", title="毛利率",width=90,align="right",orderIndex=0
                }
                                 ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="vip_price", title="会员价",width=80,align="right",orderIndex=0
                }
                                  ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="purchase_tax", title="进项税",width=80,align="right",orderIndex=0
                }
                                   ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="sale_tax", title="销项税",width=80,align="right",orderIndex=0
                }
                                    ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="sale_flag", title="商品状态",width=80,orderIndex=0
                }
                                     ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="item_size", title="规格",width=60,orderIndex=0
                }
                                      ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="unit_no", title="单位",width=60,orderIndex=0
                }
                                       ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="purchase_spec", title="进货规格",width=60,orderIndex=0
                }
                                        ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="main_supcust", title="供应商编码",width=90,orderIndex=0
                }
                                         ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="supcust_name", title="供应商名称",width=120,orderIndex=0
                }
                                          ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="product_area", title="产地",width=120,orderIndex=0
                }
                                           ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="valid_days", title="保质期天数",width=80,orderIndex=0
                }
                                            ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="branch_price", title="分店变价",width=60,orderIndex=0
                }
                                             ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="build_date", title="建档日期",width=120,orderIndex=0
                }
                                              ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="modify_date", title="修改日期",width=120,orderIndex=0
                }
                                               ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="dpfm_type", title="提成方式",width=80,orderIndex=0
                }
                                                ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="return_rate", title="提成数值",width=80,align="right",orderIndex=0
                }
                                                 ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="memo", title="商品备注",width=120,orderIndex=0
                }
                                                ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="item_englishname", title="英文名称",width=120,orderIndex=0
                }
                                                 ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="item_supcust", title="第三方编码",width=120,orderIndex=0
                }
                                                  ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="pro_code1", title="属性1",width=60,orderIndex=0
                }
                                                   ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="pro_code2", title="属性2",width=60,orderIndex=0
                }
                                                    ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="pro_code3", title="属性3",width=60,orderIndex=0
                }
                                                     ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="pro_code4", title="属性4",width=60,orderIndex=0
                }
                                                      ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="pro_code5", title="属性5",width=60,orderIndex=0
                }
                                                       ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="pro_code6", title="属性6",width=60,orderIndex=0
                }
                                                        ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="pro_code7", title="属性7",width=60,orderIndex=0
                }
                                                         ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="pro_code8", title="属性8",width=60,orderIndex=0
                }
                                                          ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="pro_code9", title="属性9",width=60,orderIndex=0
                }
                                                           ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="measure_flag", title="计价方式",width=60,orderIndex=0
                }
                                                            ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="package_ratio", title="包装率",width=60,orderIndex=0
                }
                                                             ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="direct", title="采购范围",width=60,orderIndex=0
                }
                                                              ,new t_sys_grid_column_setting(){
                     flag="ItemInfoListGrid", field="has_picture", title="有无图片",width=60,orderIndex=0
                }
            };

            // The nine pro_code columns and the trailing measure_flag, package_ratio, direct and
            // has_picture columns are all 60 wide. The list is returned as built, with no sorting
            // or filtering, so callers receive the columns in the order written above.
            return ColumnSettings;

        }
    }
}
