/*
 * Links local branches and items to takeaway-platform stores and dishes, and keeps the related
 * settings in the database. Every method that takes a platform code first passes it through
 * GetRealBindType, and uses the result as the TakeawayType/type value in
 * t_takeaway_branch_settings and t_takeaway_items. The list methods build one SQL string and one
 * parameter object and use them twice: once with GetTotal to set context.Total, and once with
 * PageQuery to fetch a single page. InsertOnlineItemInfo fills t_takeaway_items from the
 * platform's dish list. BindItem and BindTotalItem then fill in ItemNo, and QueryItemMappingList
 * reads the result back. All database access goes through the inherited Connection and the
 * GetSysValue/SetSysValue helpers.
 */
using Dapper;
using Newtonsoft.Json;
using Jalvino.eShop.TakeOutApi.Dto;
using Jalvino.eShop.TaskOutLib;
using Jalvino.eShop.TaskOutLib.Dto;
using Jalvino.eShop.TaskOutLib.Dto.WMDto;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Data;
using System.Text;

namespace Jalvino.eShop.TakeOutApi.Service
{
    /// <summary>
    /// 第三方外卖相关
    /// </summary>
    public class TakeOutAppService : AppBaseService
    {
        /// <summary>
        ///  保存用户配置
        /// </summary>
        /// <param name="shop_id"></param>
        /// <param name="key"></param>
        /// <param name="offset"></param>
        public bool SaveConfig(string shop_id, string key, string offset)
        {
            // The keys are written in order: shop id, then offset, then secret key. Because &&
            // short-circuits, a false result stops the remaining writes. Values already written
            // are not undone here.
            var _bl = SetSysValue("wmshopid", shop_id) && SetSysValue("wm_SecretOffset", offset) && SetSysValue("wm_SecretKey", key);
            if (_bl)
            {
                // The placeholder item is created only after all three writes have returned true.
                Init();
            }
            return _bl;
        }

        /// <summary>
        /// 临时初始化
        /// </summary>
        private void Init()
        {
            // The "if not exists" guard makes this safe to repeat, so saving the config again
            // never adds a second 'o2owaimai' item.
            var sql_item = @"

if not exists(select 1 from t_bd_item_info where item_no='o2owaimai')
begin
	insert into t_bd_item_info(item_no, item_subno, item_name, item_subname, item_clsno, item_brand, price, base_price, combine_sta, status)
	 values ('o2owaimai','o2owaimai','o2o外卖','o2o外卖','LB','01',0,0,0,1)
end
";
            Connection.Execute(sql_item);
        }

        /// <summary>
        /// 获取真实的分发类型
        /// </summary>
        /// <param name="bind_type"></param>
        /// <returns></returns>
        public int GetRealBindType(int bind_type)
        {
            // Platform code 0 becomes 3 and 1 becomes 4, and any other value passes through
            // unchanged. For example, 0 and 3 both end up as 3, so callers may pass either form.
            if (bind_type == 0)
            {//美团的情况
                return 3;
            }
            if (bind_type == 1)
            {//饿了么的情况
                return 4;
            }
            return bind_type;
        }

        #region  获取绑定门店和外卖门店的映射信息

        /// <summary>
        /// 获取绑定门店和外卖门店的映射信息
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public List<TakeAwayBranchSettingDto> GetBranchSettingInfo(string branch_no, int _TakeawayType, RequestContext context)
        {
            int bind_type = GetRealBindType(_TakeawayType);
            // The TakeawayType filter sits inside the subquery, so the left join still returns
            // every branch whose number is four characters long. A branch with no setting for this
            // platform keeps null setting columns. Its activation status comes from a database
            // function.
            string sql = @"
select b.branch_no  as BranchId,b.branch_name as BranchName,s.TakeawayBranchId as TenantId, b.address as BranchAddress, s.*,dbo.fn_wmorder_activation_status(b.branch_no,@TakeawayType) as ValidDateStr
from 
    t_bd_branch_info b left join  (select * from  t_takeaway_branch_settings with(nolock) where TakeawayType=@TakeawayType)  s on s.BranchNo=b.branch_no
where len(branch_no)=4 
";
            StringBuilder sb = new StringBuilder();
            sb.Append(sql);
            // With an empty branch_no the filter is left out and every four-character branch is
            // listed.
            if (!string.IsNullOrEmpty(branch_no))
            {
                sb.Append(" and b.branch_no=@branch_no ");
            }
            string sql_query = sb.ToString();

            var parms = new { branch_no = branch_no, TakeawayType = bind_type };
            // The total is counted on the unpaged query, so it reflects all matching branches and
            // not just the current page.
            context.Total = GetTotal(sql_query, parms);

            // When the caller gives no sort column, BranchNo is used; it comes from the joined
            // settings row.
            if (string.IsNullOrEmpty(context.orderBy))
            {
                context.orderBy = "BranchNo";
            }

            string _sql = PageQuery(sql_query, context.PageIndex, context.PageSize, context.orderBy, context.IsAsc);
            List<TakeAwayBranchSettingDto> list = Connection.Query<TakeAwayBranchSettingDto>(_sql, parms).ToList();
            // ValidDate is filled from the string the SQL function returned, after Dapper has
            // mapped each row.
            list.ForEach(x =>
            {
                x.ValidDate = x.ValidDateStr;
            });
            return list;
        } 

        /// <summary>
        /// 更新仓库同步库存
        /// </summary>
        /// <param name="dto"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        public bool UpdateBranchSyncStock(List<TakeAwayBranchSettingDto> dto, out string err)
        {
            err = string.Empty;

            // A stock-sync target counts as valid only if it is a branch with trade_type '5'.
            string sql_wh = @" SELECT branch_no FROM t_bd_branch_info WHERE branch_no = @branch_no AND trade_type = '5' ";
            // Validation runs over the whole list before anything is written. Only rows with
            // isSyncStock set are checked, and the message for every missing warehouse is appended
            // to err.
            for(int i = 0; i < dto.Count; i++)
            {
                TakeAwayBranchSettingDto item = dto[i];
                if(item.isSyncStock)
                {
                    string chk_wh = Connection.QueryFirstOrDefault<string>(sql_wh, new { branch_no = item.SyncStockNo });
                    if(string.IsNullOrEmpty(chk_wh))
                    {
                        err += $"{item.SyncStockNo}仓库不存在！";
                    }
                }
            }
            // If any target is missing, the method returns false and no setting row is updated.
            if(!string.IsNullOrEmpty(err))
            {
                return false;
            }

            int r = 0;
            string sql = @" UPDATE t_takeaway_branch_settings SET isSyncStock = @isSyncStock ,SyncStockNo = @SyncStockNo WHERE Id = @Id ";
            // All rows are updated inside one transaction. Any exception rolls back every update
            // already made and is thrown on to the caller.
            using (IDbConnection conn = Connection)
            {
                conn.Open();
                using (IDbTransaction trans = conn.BeginTransaction())
                {
                    try
                    {
                        for (int i = 0; i < dto.Count; i++)
                        {
                            TakeAwayBranchSettingDto item = dto[i];

                            // r is overwritten on each pass, so it holds only the affected-row
                            // count of the last item.
                            r = conn.Execute(sql, new 
                            { 
                                Id = item.Id,
                                isSyncStock = item.isSyncStock,
                                SyncStockNo = item.SyncStockNo
                            }, trans);
                        }
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        throw ex;
                    }
                }
            }

            // The result reflects only the last row's update. An empty list commits nothing and
            // returns false.
            return r > 0;
        }

        /// <summary>
        /// 根据附近的PoiId获取分店编号
        /// </summary>
        /// <param name="PoiId"></param>
        /// <returns></returns>
        public string GetBranchNoByPoiId(string PoiId, int _bind_type)
        {
            int bind_type = GetRealBindType(_bind_type);
            // Returns null when no setting row has this platform store id for the platform; when
            // several match, it returns the first.
            return Connection.QueryFirstOrDefault<string>("select BranchNo from t_takeaway_branch_settings where TakeawayBranchId=@TakeawayBranchId and TakeawayType=@TakeawayType",
                new { TakeawayBranchId = PoiId, TakeawayType = bind_type });
        }
        #endregion

        #region 保存外卖门店菜品数据
        /// <summary>
        /// 保存外卖门店菜品数据
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="itemDots"></param>
        /// <returns></returns>
        public int InsertOnlineItemInfo(string branch_no, int _type, List<ItemResponse> itemDots)
        {
            int type = GetRealBindType(_type);
            //先得到已经有的外卖门店商品，不再重复插入，然后根据不存在的数据插入新商品
            string q_sql = "select EItemId,EItemName,ESpecId,ESpecName from t_takeaway_items where BranchNo=@branch_no and type=@type";

            // Existing rows for this branch and platform are loaded once and matched in memory, so
            // the loop below issues no queries.
            var exist_item_sku_list = Connection.Query<ItemSku>(q_sql, new { branch_no = branch_no, type = type }).ToList();

            var add_items = new List<ItemResponse>();
            var edit_items = new List<ItemSku>();
            foreach (var r_item in itemDots)
            {
                // A dish with skus becomes one candidate per sku. Each candidate takes the dish's
                // id and name and the sku's upc, spec id and spec name. A dish without skus is
                // used as it is.
                if (r_item.retailsku != null && r_item.retailsku.Count > 0)
                {
                    foreach (var sku_sub in r_item.retailsku)
                    {
                        ItemResponse new_item1 = new ItemResponse();
                        new_item1.custom_sku_id = r_item.custom_sku_id;
                        new_item1.name = r_item.name;
                        new_item1.upc = sku_sub.sku_upc;
                        new_item1.sku_spec_id = sku_sub.sku_spec_id;
                        new_item1.spec_name = sku_sub.spec_name;

                        // Matches an existing row by platform item id plus spec id; a missing spec
                        // id on either side compares as an empty string, so a platform sku with a
                        // null spec id matches its stored row.
                        ItemSku chk_item1 = exist_item_sku_list.Where(a => a.EItemId == new_item1.custom_sku_id && a.ESpecId.TryStr("") == new_item1.sku_spec_id.TryStr("")).FirstOrDefault();
                        // No stored row with this id and spec means the candidate is queued for
                        // insert.
                        if (chk_item1 == null)
                        {
                            add_items.Add(new_item1);
                        }
                        else if (chk_item1.EItemName.TryStr("") != r_item.name.TryStr("") || chk_item1.ESpecName.TryStr("") != new_item1.spec_name.TryStr(""))
                        {
                            chk_item1.EItemName = r_item.name;
                            chk_item1.ESpecName = new_item1.spec_name;
                            edit_items.Add(chk_item1);
                        }
                    }
                }
                else
                {
                    var chk_item = exist_item_sku_list.Where(a => a.EItemId == r_item.custom_sku_id && a.ESpecId.TryStr("") == r_item.sku_spec_id.TryStr("")).FirstOrDefault();
                    if (chk_item == null)
                    {
                        add_items.Add(r_item);
                    }
                    else if (chk_item.EItemName.TryStr("") != r_item.name.TryStr("") || chk_item.ESpecName.TryStr("") != r_item.spec_name.TryStr(""))
                    {
                        chk_item.EItemName = r_item.name;
                        chk_item.ESpecName = r_item.spec_name;
                        edit_items.Add(chk_item);
                    }
                }
            }

            // With nothing to insert or update, the method returns 0 without opening a connection
            // or transaction.
            if (add_items.Count == 0 && edit_items.Count == 0)
            {
                return 0;
            }

            // ItemNo starts as an empty string. That makes a new row count as unbound for
            // QueryItemMappingList's "0" filter and for BindTotalItem.
            const string insertsql = "insert into t_takeaway_items(BranchNo,EItemId,EItemName,type,ESpecId,ESpecName,ItemNo) values(@BranchNo,@EItemId,@EItemName,@type1,@ESpecId,@ESpecName,'')";

            // The update is keyed by branch, platform type, platform item id and spec id, the same
            // rows that were read above.
            const string editsql = " UPDATE t_takeaway_items SET EItemName = @EItemName,ESpecName = @ESpecName WHERE BranchNo = @BranchNo AND type = @type1 AND ISNULL(EItemId,'') = ISNULL(@EItemId,'') AND ISNULL(ESpecId,'') = ISNULL(@ESpecId,'') ";
            // Inserts run first and updates second, all in one transaction. If any statement
            // throws, the exception leaves the using block before Commit, and the transaction is
            // rolled back when it is disposed.
            using (IDbConnection conn = Connection)
            {
                conn.Open();
                using (IDbTransaction trans = conn.BeginTransaction())
                {
                    //先插入不存在的菜
                    for (int i = 0; i < add_items.Count; i++)
                    {
                        ItemResponse item = add_items[i];
                        try
                        {
                            conn.Execute(insertsql, new { BranchNo = branch_no, EItemId = item.custom_sku_id, EItemName = item.name, type1 = type, ESpecId = item.sku_spec_id, ESpecName = item.spec_name }, trans);
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                    //再更新门店菜名
                    for (int z = 0; z < edit_items.Count; z++)
                    {
                        ItemSku item = edit_items[z];
                        try
                        {
                            conn.Execute(editsql, new { BranchNo = branch_no, type1 = type, EItemId = item.EItemId, EItemName = item.EItemName, ESpecId = item.ESpecId, ESpecName = item.ESpecName }, trans);
                        }
                        catch (Exception)
                        {
                            throw;
                        }
                    }
                    trans.Commit();
                }
            }

            // Only inserted rows are counted. For example, a sync that renames two dishes and adds
            // none updates two rows but returns 0.
            return add_items.Count;
        }
        #endregion

        #region  查询门店外卖菜品映射关系（餐道item_no）

        /// <summary>
        /// 查询门店外卖菜品映射关系
        /// </summary>
        /// <param name="branch_no"></param>
        /// <param name="_bind_type"></param>
        /// <param name="item_range">1:已绑定 0：未绑定</param>
        /// <param name="item_name"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        public List<ItemMappingDto> QueryItemMappingList(string branch_no, int _bind_type, string item_range, string item_name, RequestContext context)
        {
            int bind_type = GetRealBindType(_bind_type);
            string sql = @"
        select Id,EItemId,EItemName,ESpecId, ESpecName,ItemNo as item_no,item.item_name as item_name, item.item_size as item_size,pc.sale_price from t_takeaway_items t_item with(nolock)
        left join t_bd_item_info item with(nolock) on item.item_no=t_item.ItemNo
        left join t_pc_branch_price pc with(nolock) on pc.branch_no=@branch_no and pc.item_no=t_item.ItemNo  where type=@bind_type and BranchNo=@branch_no
";
            // The appended conditions rely on the base query already ending with a where clause.
            StringBuilder sb = new StringBuilder();
            sb.Append(sql);

            if (!string.IsNullOrEmpty(item_name))
            {
                // The name is wrapped in % for a contains match. It is tested against both the
                // local item name and the platform dish name.
                item_name = string.Format("%{0}%", item_name);
                sb.Append(" and  (item.item_name like @item_name or EItemName like @item_name )");
            }

            // item_range "1" keeps only bound rows and "0" keeps only unbound rows. Any other
            // value, including null, applies no filter.
            if (item_range == "1")
            {
                sb.Append(" and  isnull(ItemNo,'')<>''  ");
            }
            if (item_range == "0")
            {
                sb.Append(" and  isnull(ItemNo,'')=''  ");
            }

            string sql_query = sb.ToString();

            // item_name is passed even when it is empty, but it is referenced only if the name
            // condition was appended.
            var parms = new { bind_type = bind_type, branch_no = branch_no, item_name = item_name };
            context.Total = GetTotal(sql_query, parms);

            if (string.IsNullOrEmpty(context.orderBy))
            {
                context.orderBy = "Id";
            }
            string _sql = PageQuery(sql_query, context.PageIndex, context.PageSize, context.orderBy, context.IsAsc);
            return Connection.Query<ItemMappingDto>(_sql, parms).ToList();
        }

        #endregion

        #region  获取菜品的分类信息

        /// <summary>
        /// 获取菜品的分类信息
        /// </summary>
        /// <param name="cls_no"></param>
        /// <returns></returns>
        public List<ItemClssDto> QueryItemClsInfo(string cls_no)
        {
            string sql = string.Empty;
            // An empty cls_no returns the top-level classes, those whose parent is null or empty.
            // Otherwise it returns only the direct children of cls_no.
            if (string.IsNullOrEmpty(cls_no))
            {
                sql = "select item_clsno, item_clsname from t_bd_item_cls where isnull(cls_parent,'')=''";
                return Connection.Query<ItemClssDto>(sql).ToList();
            }
            else
            {
                sql = "select item_clsno, item_clsname from t_bd_item_cls where cls_parent=@cls_no";
                return Connection.Query<ItemClssDto>(sql, new { cls_no = cls_no }).ToList();
            }
        }

        /// <summary>
        /// 获取菜品信息
        /// </summary>
        /// <param name="cls_no"></param>
        /// <returns></returns>
        public List<ItemInfoDto> QueryItemInfo(string branch_no, string cls_no, string search_data, RequestContext context)
        {
            // Because both joins are inner joins, only items that have a class row and a price row
            // for this branch are listed. takeaway_price is always returned as 0 here.
            string sql = @"select item.item_no,item_name, item_size,unit_no,pc.sale_price,pc.vip_price, 0 as takeaway_price from t_bd_item_info item with(nolock) 
inner join   t_bd_item_cls cls with(nolock) on item.item_clsno=cls.item_clsno
inner join t_pc_branch_price pc with(nolock) on pc.item_no=item.item_no and pc.branch_no=@branch_no
where 1=1 
";

            StringBuilder sb = new StringBuilder();
            sb.Append(sql);

            if(!string.IsNullOrEmpty(cls_no))
            {
                sb.Append(" and item.item_clsno=@cls_no ");
            }

            if (!string.IsNullOrEmpty(search_data))
            {
                // The search matches item number, sub number, remark or name.
                sb.Append(" and (item.item_no like @search_data or item_subno like @search_data or item_rem like @search_data or item_name like @search_data) ");
            }
                
            string sql_query = sb.ToString();

            // search_data is always wrapped in %, even when empty, but it is referenced only if
            // the search condition was appended.
            var parms = new { branch_no = branch_no, cls_no = cls_no, search_data = "%" + search_data + "%" };
            context.Total = GetTotal(sql_query, parms);

            if (string.IsNullOrEmpty(context.orderBy))
            {
                context.orderBy = "item_no";
            }
            string _sql = PageQuery(sql_query, context.PageIndex, context.PageSize, context.orderBy, context.IsAsc);
            return Connection.Query<ItemInfoDto>(_sql, parms).ToList();
        }

        #endregion

        /// <summary>
        /// 绑定菜品
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="item_no"></param>
        /// <returns></returns>
        public bool BindItem(long Id, string item_no)
        {
            // Binding is by the mapping row's Id and also stamps operDate. Passing an empty
            // item_no makes the row count as unbound again. The method returns false when no row
            // has that Id.
            const string sql = " Update t_takeaway_items Set ItemNo=@ItemNo , operDate=getdate() where Id=@Id ";
            return Connection.Execute(sql, new { ItemNo = item_no, Id = Id }) > 0;
        }

        /// <summary>
        /// 一键绑定
        /// </summary>
        /// <param name="_bind_type"></param>
        /// <param name="branch_no"></param>
        /// <returns></returns>
        public int BindTotalItem(int _bind_type, string branch_no)
        {
            int bind_type = GetRealBindType(_bind_type);
            // Only unbound rows for this branch and platform are touched. Each takes the item_no
            // of a local item whose name exactly equals the platform dish name. When several local
            // items share that name, SQL Server's UPDATE ... FROM does not specify which one is
            // used. The return value is the number of rows bound.
            string sql = @"  update t_takeaway_items  set t_takeaway_items.ItemNo = t_bd_item_info.item_no from t_takeaway_items ,t_bd_item_info 
where t_takeaway_items.EItemName = t_bd_item_info.item_name and isnull(ItemNo,'')='' and t_takeaway_items.BranchNo=@branch_no and t_takeaway_items.Type=@bind_type
";
            return Connection.Execute(sql, new { branch_no = branch_no, bind_type = bind_type });
        }
        #region  各种获取配置信息
        /// <summary>
        /// 获取各种传递参数
        /// </summary>
        /// <returns></returns>
        public wm_params_dto GetParams(string branch_no)
        {
            // The four values are read separately from system settings. The first three are the
            // ones SaveConfig writes.
            var wm_SecretKey = GetSysValue("wm_SecretKey");
            var wm_SecretOffset = GetSysValue("wm_SecretOffset");
            var wmshopid = GetSysValue("wmshopid");
            var wmplatform = GetSysValue("wmplatform");
            var r = new wm_params_dto()
            {
                wm_SecretKey = wm_SecretKey,
                wm_SecretOffset = wm_SecretOffset,
                wmplatform = wmplatform,
                wmshopid = wmshopid,
            };
            // The store ids are looked up directly with types 3 and 4, the values GetRealBindType
            // produces for 0 and 1. Each one is null when the branch has no setting row for that
            // platform.
            r.mt_poiId = Connection.QueryFirstOrDefault<string>("select TakeawayBranchId from t_takeaway_branch_settings where BranchNo=@branch_no and TakeawayType=3", new { branch_no = branch_no });
            r.ele_poiId = Connection.QueryFirstOrDefault<string>("select TakeawayBranchId from t_takeaway_branch_settings where BranchNo=@branch_no and TakeawayType=4", new { branch_no = branch_no });
            return r;
        }
        #endregion
    }
}
