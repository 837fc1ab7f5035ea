/*
 * Runs the picking tool's database work through one lazily created shared instance, taking
 * connections from an IDbConnectionFactory resolved from ObjectContainer. CreateFJOutSheet,
 * UploadPackage, SavePackageNo and PrintMuti each open one connection, run all their statements in
 * one transaction on it, and catch exceptions, reporting them through response objects.
 * SavePackageNo is the main chain: it may call CreateNewPackageNo once per branch, then
 * SaveBoxNum, then UpdatePackageForSheetDetail, and all three run on its transaction through
 * trans.Connection. The other methods are single queries or updates that pass this.Connection to
 * Dapper and return DTO lists or DataTables describing detail and package state.
 */
using Dapper;
using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.PosModel;
using JalviNo.eShop.Tools.Picking.Services.Dto;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace JalviNo.eShop.Tools.Picking.Services
{
    public class PickingToolService
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default thread-safe mode builds the single instance the first time
        /// Instance is read; the private constructor keeps other code from creating more.
        /// </summary>
        private static readonly Lazy<PickingToolService> lazy = new Lazy<PickingToolService>(() => new PickingToolService());
        public static  PickingToolService Instance
        {
            get
            {
                return lazy.Value;
            }
        }
        private PickingToolService()
        {

        }
        /// <summary>
        /// Each read resolves the factory from the container again and calls GetConnection with an
        /// empty name; the transactional methods open and dispose the result, while the query
        /// methods pass it straight to Dapper, which opens a closed connection for the call.
        /// </summary>
        private IDbConnection Connection
        {
            get
            {
                IDbConnectionFactory dbConnectionFactory = ObjectContainer.Resolve<IDbConnectionFactory>();
                //注意事项：这里需要客户端手动添加到容器中
                return dbConnectionFactory.GetConnection("");
            }
        }

        /// <summary>
        /// 生成放行单
        /// </summary>
        /// <param name="sheet_no"></param>
        /// <returns></returns>
        public ResponseDto CreateFJOutSheet(string sheet_no)
        {
            // The statements below run on dbConnection and pass trans, so they are covered by it.
            using (IDbConnection dbConnection = PickingToolService.Instance.Connection)
            {
                dbConnection.Open();
                using (var trans = dbConnection.BeginTransaction())
                {
                    try
                    {
                        // Only sheets with approve_flag '1' qualify; FirstOrDefault yields null
                        // when no row matches.
                        string strsql = "select voucher_list from t_jh_sheet_master with(nolock) where sheet_no=@sheet_no and approve_flag='1'";
                        var voucher_list_str = Dapper.SqlMapper.Query<string>(dbConnection, strsql, new
                        {
                            sheet_no = sheet_no
                        }, trans).FirstOrDefault();
                        // Nothing has been written yet, so this commit only ends the transaction
                        // before the failure reply is returned.
                        if (string.IsNullOrEmpty(voucher_list_str))
                        {
                            trans.Commit();
                            return new ResponseDto()
                            {
                                success = false,
                                message = "单据不存在或没有审核."
                            };
                        }
                        // voucher_list holds voucher numbers separated by '|', so "DO001|SS002"
                        // produces two outsheet rows.
                        var voucher_list = voucher_list_str.Split('|');

                        string insertsql = @"insert into t_jh_outsheet(jh_sheetno,out_sheetno,trans_no,out_type) values(@jh_sheetno,@out_sheetno,@trans_no,'0')";
                        foreach (var voucher_no in voucher_list)
                        {
                            // trans_no takes the first two characters, so DO001 stores DO; a
                            // segment shorter than two characters makes Substring throw, and the
                            // catch below turns that into the reply message.
                            SqlMapper.Execute(dbConnection, insertsql, new
                            {
                                jh_sheetno = sheet_no,
                                out_sheetno = voucher_no,
                                trans_no = voucher_no.Substring(0, 2)
                            }, trans);
                        }

                        // Reached only after every voucher row has been inserted.
                        trans.Commit();
                        return new ResponseDto()
                        {
                            success = true
                        };
                    }
                    catch (Exception ex)
                    {
                        return new ResponseDto()
                        {
                            success = false,
                            message = ex.Message
                        };
                    }
                }
            }
        }
        /// <summary>
        /// Copies each dto's package_no onto the t_jh_sheet_detail rows with the same sheet_no,
        /// voucher_no and item_no by staging the dtos in a temp table and running one joined
        /// update.
        /// </summary>
        public ResponseDto UploadPackage(List<UploadPackageDto> dtos)
        {
            // SELECT INTO with the always-false 1=2 creates #t1 with the detail table's column
            // types but no rows.
            string sql = @" select sheet_no,voucher_no,item_no,package_no into #t1 from t_jh_sheet_detail where 1=2";
            string insertsql = "insert into #t1(sheet_no,voucher_no,item_no,package_no) values(@sheet_no,@voucher_no,@item_no,@package_no)";
            string updatesql = @"update t_jh_sheet_detail set package_no=t.package_no  
                        from  #t1 t
                          where  t_jh_sheet_detail.sheet_no=t.sheet_no and t_jh_sheet_detail.voucher_no=t.voucher_no and t_jh_sheet_detail.item_no=t.item_no        
                ";
            string dropsql = "drop table #t1";
            // #t1 exists only in this session, so every statement has to run on this one
            // connection and transaction.
            using (IDbConnection dbConnection = PickingToolService.Instance.Connection)
            {
                dbConnection.Open();
                using (var trans = dbConnection.BeginTransaction())
                {
                    try
                    {
                        Dapper.SqlMapper.Execute(dbConnection, sql, null, trans);
                        // Dapper binds each dto's properties to the parameters of the same name;
                        // an empty list leaves #t1 empty, so the update changes nothing and the
                        // method still reports success.
                        foreach (var item in dtos)
                        {
                            Dapper.SqlMapper.Execute(dbConnection, insertsql, item, trans);
                        }

                        // Staged rows with no matching detail row are ignored, and every detail
                        // row matching a staged row takes that row's package_no.
                        Dapper.SqlMapper.Execute(dbConnection, updatesql, null, trans);
                        Dapper.SqlMapper.Execute(dbConnection, dropsql, null, trans);
                        trans.Commit();
                    }
                    catch (Exception)
                    {
                        // Any failure undoes the update, and the reply carries no message.
                        trans.Rollback();
                        return new ResponseDto() { success = false };
                    }
                }
            }

            return new ResponseDto() { success = true };
        }
        /// <summary>
        /// Assigns package numbers to the items, creates package records when is_create is set,
        /// writes the numbers to t_jh_sheet_detail, and returns one JHDetailItemDto per item, all
        /// inside one transaction.
        /// </summary>
        public  QueryResponseDto<JHDetailItemDto> SavePackageNo(CreateOnePackageNoDto dto)
        {

            // Not in a using block; the finally at the end disposes the connection on every path.
            IDbConnection dbConnection = PickingToolService.Instance.Connection;
            try
            {
                dbConnection.Open();
                using (var trans = dbConnection.BeginTransaction())
                {
                    try
                    {

                        var package_no = dto.package_no;
                        bool rst = true;
                        Dictionary<string, string> branchPackageNos = new Dictionary<string, string>();
                        List<JHDetailItemDto> returnList = new List<JHDetailItemDto>();
                        //有箱号，这里不管是否创建，都创建与箱号关联的关系
                        //没有箱号,创建箱号，需要根据门店区分箱号
                        //没有箱号,并且当前为箱号单时候，需要创建箱号进行核对
                        if (!string.IsNullOrEmpty(dto.package_no))
                        {
                            // A package number supplied in the dto overrides whatever package_no
                            // each item carried.
                            dto.items.ForEach(x => { x.package_no = dto.package_no; });
                        }
                        // With no package number and is_create false, items keep their own
                        // package_no.
                        if (string.IsNullOrEmpty(dto.package_no))
                        {
                            if (dto.is_create)
                            {
                                foreach (var item in dto.items)
                                {
                                    // One new number per distinct non-empty branch_no: items for
                                    // branches B1, B1 and B2 produce two numbers.
                                    if (!string.IsNullOrEmpty(item.branch_no) && !branchPackageNos.ContainsKey(item.branch_no))
                                    {
                                        // CreateNewPackageNo only reads the highest existing
                                        // suffix; the number is not stored until SaveBoxNum
                                        // inserts it below.
                                        var newPackageNo = PickingToolService.Instance.CreateNewPackageNo(trans, item.branch_no, dto.oper_id);
                                        branchPackageNos.Add(item.branch_no, newPackageNo);
                                    }
                                }
                                // Items without a branch_no get the literal package number "0".
                                dto.items.ForEach(x => { x.package_no = !string.IsNullOrEmpty(x.branch_no) && branchPackageNos.ContainsKey(x.branch_no) ? branchPackageNos[x.branch_no] : "0"; });
                            }
                        }
                        // branch_no is not copied, and an item whose package_no is empty falls
                        // back to dto.package_no, which may itself be empty.
                        dto.items.ForEach(x => { returnList.Add(new JHDetailItemDto() { flow_id = x.flow_id, package_no = string.IsNullOrEmpty(x.package_no) ? dto.package_no : x.package_no, item_no = x.item_no, voucher_no = x.voucher_no }); });
                        if (dto.is_create)
                        {
                            // An empty map means either dto.package_no was given or no item had a
                            // branch_no; the single package record then uses dto.package_no.
                            if (branchPackageNos.Keys.Count == 0)
                            {

                                rst = PickingToolService.Instance.SaveBoxNum(trans, package_no, dto.sheet_no, dto.oper_id);
                            }
                            else
                            {
                                // One package record per generated number, one for each branch.
                                branchPackageNos.Values.ToList().ForEach(x => { rst = PickingToolService.Instance.SaveBoxNum(trans, x, dto.sheet_no, dto.oper_id); });
                            }
                        }

                        // Items that match no detail row stop the loop, and the whole save is
                        // rolled back.
                        if (!PickingToolService.Instance.UpdatePackageForSheetDetail(trans, dto))
                        {
                            trans.Rollback();
                            return new QueryResponseDto<JHDetailItemDto>() { success = false };
                        }



                        // Commit happens only after the package records and every detail update
                        // have succeeded.
                        trans.Commit();

                        return new QueryResponseDto<JHDetailItemDto>() { success = true, Result = returnList };

                    }
                    catch (Exception ex)
                    {
                        // Exceptions from the helpers, including the one rethrown by
                        // CreateNewPackageNo, land here and undo every write of this save.
                        trans.Rollback();
                        return new QueryResponseDto<JHDetailItemDto>() { success = false,message=ex.Message };
                    }
                }
            }
            finally
            {
                if (dbConnection != null)
                    dbConnection.Dispose();
            }
        }
        //根据flowids获取箱号
        public QueryResponseDto<GetDetailsPackageInfoDto> GetDetailsPackageInfoReturnList(List<string> flowIds)
        {

            //先获取箱号信息
            string strPackageNosql = @"select flow_id, package_no from t_jh_sheet_detail where flow_id in @flowIds";
            // Dapper expands flowIds into one parameter per element for the IN clause; there is no
            // try block, so database errors reach the caller.
            var packagenos = SqlMapper.Query<GetDetailsPackageInfoDto>(this.Connection, strPackageNosql, new { flowIds = flowIds }).ToList();

            return new QueryResponseDto<GetDetailsPackageInfoDto>() { Result = packagenos, success = true };

        }
        /// <summary>
        /// Runs the same query as GetDetailsPackageInfoReturnList but returns the rows as a
        /// DataTable.
        /// </summary>
        public DataTable GetDetailsPackageInfo(List<string> flowIds)
        {

            //先获取箱号信息
            string strPackageNosql = @"select flow_id, package_no from t_jh_sheet_detail where flow_id in @flowIds";
            DataTable dt = new DataTable();
            // DataTable.Load reads the reader through to its end while filling the table.
            var reader = SqlMapper.ExecuteReader(this.Connection,strPackageNosql, new { flowIds = flowIds });
            dt.Load(reader);
            return dt;

        }
        /// <summary>
        /// For each package of the sheet that has at least one detail row, lists its voucher
        /// numbers, a party label per voucher, and the package's print_flag.
        /// </summary>
        public ResponseDto<List<SheetPackagePrintDto>> GetPrintInfoBySheetNo(string sheet_no)
        {
            // The label depends on the voucher's first two characters: SS and SO give supcust_no
            // with sup_name in parentheses, DO gives d_branch_no from t_im_sheet_master with its
            // branch_name, DY gives branch_no from t_pm_sheet_master with its branch_name, and any
            // other prefix gives an empty string. The left join followed by "voucher is not null"
            // drops packages that have no detail rows, and distinct collapses detail lines that
            // share a package and voucher.
            string strSql = @"

		 select distinct
                     t.flow_id
		            ,(CASE SUBSTRING(t.voucher,1,2)  
						        when 'SS' then  (select rtrim(isnull(m.supcust_no,''))+'('+isnull(s.sup_name,'')+')'  from t_wm_sheet_master m with(nolock) inner join t_bd_supcust_info s  with(nolock) on m.supcust_no=s.supcust_no   where m.sheet_no= voucher )
						        when 'SO' then  (select rtrim(isnull(m.supcust_no,''))+'('+isnull(s.sup_name,'')+')'  from t_wm_sheet_master m  with(nolock) inner join t_bd_supcust_info s  with(nolock) on m.supcust_no=s.supcust_no   where m.sheet_no= voucher )
						        when 'DO' then  (select   rtrim(isnull(m.d_branch_no,''))+'('+isnull(s.branch_name,'')+')' from t_im_sheet_master m  with(nolock) inner join t_bd_branch_info s  with(nolock) on m.d_branch_no=s.branch_no where m.sheet_no= voucher)
						        when 'DY' then   (select  rtrim(isnull(m.branch_no,''))+'('+isnull(s.branch_name,'')+')' from t_pm_sheet_master m  with(nolock) inner join t_bd_branch_info s  with(nolock) on m.branch_no=s.branch_no where sheet_no= voucher)
					         else  '' end
			         ) as branch_no
			         ,t.voucher as voucher_no
			         ,t.package_no
					,t.print_flag
		         from 
			        (
			            select  
                            m.*,d.voucher_no as voucher 
			            from 
				        (
					           		select m.flow_id,sheet_no,package_no,t.branch_no,print_flag from t_jh_package_info  m with(nolock) left join t_sys_operator t with(nolock) on m.oper_id=t.oper_id 
					                where   sheet_no=@sheet_no
					         ) m left join t_jh_sheet_detail  d with(nolock)  on m.sheet_no=d.sheet_no and m.package_no=d.package_no  
			     ) t  where  voucher is not null
";
            try
            {
                // Dapper binds flow_id, branch_no, voucher_no, package_no and print_flag to
                // SheetPackagePrintDto by column name.
                var result = Dapper.SqlMapper.Query<SheetPackagePrintDto>(this.Connection, strSql, new
                {
                    sheet_no = sheet_no
                }).ToList();

                return new ResponseDto<List<SheetPackagePrintDto>>() { Result = result, success = true };

            }
            catch (Exception)
            {

                // Any failure returns a null Result and no message.
                return new ResponseDto<List<SheetPackagePrintDto>>() { Result = null, success = false };
            }
        }

        /// <summary>
        /// 修改箱号打印标记
        /// </summary>
        /// <param name="dtos"></param>
        /// <returns></returns>
        public ResponseDto PrintMuti(List<Int64> dtos)
        {
            // #t1 copies flow_id from t_jh_package_info, and SELECT INTO keeps that column's
            // identity property, so IDENTITY_INSERT must be switched on before explicit ids can be
            // inserted.
            string sql = @" select flow_id into #t1 from t_jh_package_info where 1=2";
            string identityinsertsql = "SET IDENTITY_INSERT #t1 ON";
            string insertsql = "insert into #t1(flow_id) values(@flow_id)";
            // Every listed package gets print_flag 2, while SaveBoxNum creates new packages with
            // print_flag '0'.
            string updatesql = @"update t_jh_package_info set print_flag=2  
                        from  #t1 t
                          where  t_jh_package_info.flow_id=t.flow_id   
                ";
            string dropsql = "drop table #t1";
            // The temp table and the IDENTITY_INSERT setting are tied to the session, so every
            // statement shares this connection.
            using (IDbConnection dbConnection = PickingToolService.Instance.Connection)
            {
                dbConnection.Open();
                using (var trans = dbConnection.BeginTransaction())
                {
                    try
                    {
                        Dapper.SqlMapper.Execute(dbConnection, sql, null, trans);
                        Dapper.SqlMapper.Execute(dbConnection, identityinsertsql, null, trans);
                        foreach (var item in dtos)
                        {
                            Dapper.SqlMapper.Execute(dbConnection, insertsql, new { flow_id = item }, trans);
                        }
                        Dapper.SqlMapper.Execute(dbConnection, updatesql, null, trans);
                        Dapper.SqlMapper.Execute(dbConnection, dropsql, null, trans);
                        trans.Commit();
                    }
                    catch (Exception)
                    {
                        // Any failure undoes the flag change, and the reply carries no message.
                        trans.Rollback();
                        return new ResponseDto() { success = false };
                    }
                }
            }

            return new ResponseDto() { success = true };
        }
        /// <summary>
        /// 根据单号实时获取拣货明细
        /// </summary>
        /// <param name="paramsObj"></param>
        /// <returns></returns>
        public DataTable GetRealTimeJHDetails(List<string> paramsObj)
        {
            // paramsObj is positional: [0] sheet number, [1] filter value, [2] filter mode; a list
            // with fewer than three entries throws.
            string sheetNo = paramsObj[0];
            string itemno = paramsObj[1];
            string queryMode = paramsObj[2];
            // ISNULL returns 0.00 for null quantities and '0' for a null send_flag.
            string strSql = @"
                    SELECT d.flow_id,ISNULL(d.real_qty,0.00) as real_qty,ISNULL(d.large_qty,0.00) as large_qty,d.package_no,d.item_state,d.fj_status,ISNULL(d.send_flag,'0') as send_flag
                    FROM  t_jh_sheet_detail d with(nolock) 
                    where d.sheet_no=@sheet_no ";
            // An empty filter value returns every detail row of the sheet.
            if (!string.IsNullOrEmpty(itemno))
            {
                // Mode 2 matches rows whose auto_custno equals the value, or whose non-empty
                // voucher has a t_wm_sheet_master row with that supcust_no; mode 1 matches
                // d_branch_no; any other mode matches item_no. The codes match the ones
                // GetTagInfoRequest.itemType uses.
                if (queryMode == "2")
                {
                    strSql += " and (ISNULL(d.auto_custno,'')=@item_no or d.voucher_no>'' and exists(select 1 from t_wm_sheet_master with(nolock) where sheet_no=d.voucher_no and supcust_no=@item_no)) ";
                }
                else if (queryMode == "1")
                {
                    strSql += " and d.d_branch_no=@item_no ";
                }
                else
                {
                    strSql += " and d.item_no=@item_no ";
                }
            }

            DataTable dt = new DataTable();
            var reader = Dapper.SqlMapper.ExecuteReader(this.Connection, strSql, new
            {
                sheet_no = sheetNo,
                item_no = itemno
            });
            dt.Load(reader);
            return dt;
        }
        /// <summary>
        /// 实时获取拣货单状态信息
        /// </summary>
        /// <param name="flow_ids"></param>
        /// <returns></returns>
        public DataTable GetRealTimeJHDetailsRealQty(List<decimal> flow_ids)
        {

            // Same columns as GetRealTimeJHDetails, chosen by a list of flow_ids that Dapper
            // expands for the IN clause.
            string strSql = @"SELECT d.flow_id,ISNULL(d.real_qty,0.00) as real_qty,ISNULL(d.large_qty,0.00) as large_qty,d.item_state,d.fj_status,d.package_no,ISNULL(d.send_flag,'0') as send_flag
                FROM  t_jh_sheet_detail d with(nolock)  where flow_id in @flow_ids ";


            DataTable dt = new DataTable();
            var reader = Dapper.SqlMapper.ExecuteReader(this.Connection, strSql, new { flow_ids = flow_ids });
            dt.Load(reader);
            return dt;
        }
        /// <summary>
        /// 获取指定品号的实拣数量
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public DataTable GetTagInfo(GetTagInfoRequest request)
        {
            // Returns per-group counts of the sheet's detail rows, grouped by item_no, d_branch_no
            // or a party number as itemType is 0, 1 or 2, with optional quantity filters.
            string sheetNo = request.sheetNo;
            int itemType = request.itemType;
            List<string> itemNos = request.nos;
            IDataReader reader = null;
            StringBuilder sb = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            // sb and sb2 carry the same extra filter, but sb2 qualifies its columns with d. for
            // the joined subquery of itemType 2; with neither flag set, neither the quantity nor
            // the send_flag and fj_status conditions apply.
            if(request.realQtyGtOrg || request.realQtyGtZero)
            {
                // Either flag limits the count to rows with send_flag '0' and an fj_status other
                // than '1'.
                sb.Append(" and send_flag='0' and fj_status<>'1' ");
                sb2.Append(" and d.send_flag='0' and d.fj_status<>'1' ");
                if (request.realQtyGtOrg)
                {
                    // rate goes into the SQL text, so rate 1.2 adds " and
                    // real_qty>org_real_qty*1.2 ".
                    sb.AppendFormat(" and real_qty>org_real_qty*{0} ",request.rate);
                    sb2.AppendFormat(" and d.real_qty>d.org_real_qty*{0} ",request.rate);
                }
                if (request.realQtyGtZero)
                {
                    sb.Append(" and real_qty>0 ");
                    sb2.Append(" and d.real_qty>0 ");
                }
                
            }
            if(itemType==0) 
            { 
                // Both output columns are counts per group: real_qty counts rows with item_state
                // '1' or a real_qty above 0, and org_real_qty counts rows whose org_real_qty is
                // not null. Rows with state and quantity ('1', 0), ('0', 5) and ('0', 0) give
                // real_qty 2 and org_real_qty 3, and rows with item_state '2' are left out.
                string strSql = @"select item_no as no,sum(case when item_state='1' then 1 when real_qty>0 then 1 else 0 end) as real_qty,count(org_real_qty) as org_real_qty
                        from t_jh_sheet_detail with(nolock)
                        where sheet_no=@sheetNo and item_no in @nos and item_state<>'2' {0}
                        group by item_no";
                // {0} receives sb, which is empty when no flag is set.
                strSql = string.Format(strSql,sb);
                reader = Dapper.SqlMapper.ExecuteReader(this.Connection, strSql, new
                {
                    sheetNo=sheetNo,
                    nos = itemNos
                });
            }else if(itemType == 1) 
            { 
                string strSql = @"select d_branch_no as no,sum(case when item_state='1' then 1 when real_qty>0 then 1 else 0 end) as real_qty,count(org_real_qty) as org_real_qty
                            from t_jh_sheet_detail with(nolock)
                            where sheet_no=@sheetNo and d_branch_no in @nos and item_state<>'2' {0}
                            group by d_branch_no ";
                // An "ALL" entry adds a row named ALL that counts the whole sheet under the same
                // filter, whatever the other nos are.
                if (itemNos.Contains("ALL"))
                {
                    strSql += @"   union all
                            select 'ALL' as no,sum(case when item_state='1' then 1 when real_qty>0 then 1 else 0 end) as real_qty,count(org_real_qty) as org_real_qty
                            from t_jh_sheet_detail with(nolock)
                            where sheet_no=@sheetNo and item_state<>'2' {0} ";
                }
                strSql = string.Format(strSql,sb);
                reader = Dapper.SqlMapper.ExecuteReader(this.Connection, strSql, new
                {
                    sheetNo = sheetNo,
                    nos = itemNos
                });
            }
            else if(itemType == 2) 
            {
                // no is the voucher's t_wm_sheet_master supcust_no when that is non-empty,
                // otherwise auto_custno or ''; the joined subquery takes the d.-qualified filter
                // {1}, while the ALL branch takes the plain {0}.
                string strSql = @"select no,sum(case when item_state='1' then 1 when real_qty>0 then 1 else 0 end) as real_qty,count(org_real_qty) as org_real_qty 
                            from (
	                            select d.*,(case when isnull(r.supcust_no,'')<>'' then r.supcust_no else isnull(d.auto_custno,'') end) as no
	                            from t_jh_sheet_detail d with(nolock)
	                            left join t_wm_sheet_master r with(nolock) on r.sheet_no=d.voucher_no
	                            where d.sheet_no=@sheetNo and d.item_state<>'2' {1}
                            ) t
                            where no in @nos
                            group by no ";
                if (itemNos.Contains("ALL"))
                {
                    strSql += @"   union all
                            select 'ALL' as no,sum(case when item_state='1' then 1 when real_qty>0 then 1 else 0 end) as real_qty,count(org_real_qty) as org_real_qty
                            from t_jh_sheet_detail with(nolock)
                            where sheet_no=@sheetNo and item_state<>'2' {0} ";
                }
                // sb fills {0} and sb2 fills {1}.
                strSql = string.Format(strSql, sb,sb2);
                reader = Dapper.SqlMapper.ExecuteReader(this.Connection, strSql, new
                {
                    sheetNo = sheetNo,
                    nos = itemNos
                });
            }

            // reader stays null for any itemType other than 0, 1 or 2, and the method then returns
            // null.
            if (reader!=null) 
            {
                DataTable dt = new DataTable();
                dt.Load(reader);
                return dt;
            }
            return null;
        }
        /// <summary>
        /// 一次实拣后的批次保存处理(最小的拣货数据)
        /// </summary>
        /// <param name="updatepick"></param>
        /// <returns></returns>
        public ResponseDto SaveMinJHDetailQty(List<RealTimeSaveItemDto> updatepick)
        {
            string update_sql = "UPDATE t_jh_sheet_detail SET real_qty=@real_qty,large_qty=@large_qty,item_state=@item_state where flow_id=@flow_id ";

            try
            {
                // Given a list, Dapper runs the update once per element; with no transaction, rows
                // updated before a failing element keep their new values, and a null large_qty is
                // written as NULL.
                Dapper.SqlMapper.Execute(this.Connection, update_sql, updatepick);
                return new ResponseDto() { success = true };
            }
            catch (Exception ex)
            {
                return new ResponseDto() { success = false, message = ex.Message };

            }
        }

        public  QueryResponseDto<ItemInfoDTO> GetItemInfo(ItemInfoRequestDto dto)
        {
            QueryResponseDto<ItemInfoDTO> result = new QueryResponseDto<ItemInfoDTO>();
            try
            {
                
                // Only branch_no, oper_id and item_nos come from dto, and p_nf is fixed to
                // PickingItem; dto.from and dto.sheet_no are not sent to the procedure.
                var dyparam = new
                {
                    p_nf = "PickingItem",
                    branch_no = dto.branch_no,
                    sheet_no ="",
                    oper_id = dto.oper_id,
                    item_nos = dto.item_nos,
                    barcode =""
                };
                // 调用存储过程
                var list = Dapper.SqlMapper.Query<ItemInfoDTO>(this.Connection, "pr_pbq_get_item_info_Import", dyparam, null, true, null, CommandType.StoredProcedure).ToList();
                result.success = true;
                result.Result = list;
                // ToList never returns null, so Count is simply the number of rows returned, 0
                // when there are none.
                result.Count = (list != null && list.Count > 0) ? list.Count : 0;
                return result;
            }
            catch (Exception ex)
            {
                // Failures come back through success, Count and message instead of an exception.
                result.success = false;
                result.Count = 0;
                result.message = string.Format("{0}",ex.Message);
                return result;
            }
        }
        /// <summary>
        /// Runs on the caller's transaction and inserts a package record with print_flag '0' and
        /// the database's current time unless one already exists for this package_no and sheet_no;
        /// it returns true only when the insert affected a row, so an existing record gives false.
        /// </summary>
        private bool SaveBoxNum(IDbTransaction trans,string package_no, string sheet_no, string oper_id)
        {
            string sql = @"
                        if not exists( select 1 from t_jh_package_info where package_no=@package_no and sheet_no=@sheet_no)
                        begin
                            insert into t_jh_package_info(package_no,oper_id,oper_date,print_flag,sheet_no) values(@package_no,@oper_id,getdate(),'0',@sheet_no)
                        end
                        ";

                        var parameters = new
                        {
                            package_no = package_no,
                            oper_id = oper_id,
                            sheet_no = sheet_no
                        };
            return Dapper.SqlMapper.Execute(trans.Connection, sql,parameters, trans) > 0;
        }
        /// <summary>
        /// Writes each item's package_no to every detail row with the same sheet, voucher_no and
        /// item_no, and stops with false at the first item that matches no row; updates already
        /// made stay pending in the caller's transaction.
        /// </summary>
        private bool UpdatePackageForSheetDetail(IDbTransaction trans,CreateOnePackageNoDto dto)
        {
            string sql = @"
                update t_jh_sheet_detail set package_no=@package_no where sheet_no=@sheet_no and voucher_no=@voucher_no and item_no=@item_no 
    ";
            foreach (JHDetailItemDto dtl in dto.items)
            {
                var parameters = new
                {
                    package_no = dtl.package_no,
                    sheet_no = dto.sheet_no,
                    voucher_no = dtl.voucher_no,
                    item_no = dtl.item_no
                };
                int rst = Dapper.SqlMapper.Execute(trans.Connection, sql, parameters, trans);
                if (rst == 0)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Builds branch_no, today's date as yyMMdd and a five-digit sequence one above the highest
        /// sequence already stored under that prefix.
        /// </summary>
        private string CreateNewPackageNo(IDbTransaction trans, string branch_no, string oper_id)
        {
            // Uses the local clock of the machine running this code.
            string pcdate = DateTime.Now.ToString("yyMMdd");
            string prefix = string.Format("{0}{1}", branch_no, pcdate);

            // Only 15-character package numbers whose first 10 characters equal the prefix are
            // counted, which fits a 4-character branch_no plus 6 date digits; the zero-padded
            // 5-character suffixes sort correctly as strings.
            string selectSql = @"
               

        select top 1 package_no from (
            select  substring(package_no,11,5) as package_no from t_jh_package_info with(nolock) where   left (package_no,10)=@tempStr  and len(package_no)=15
         ) t  order by package_no desc

            ";
            //整体事务已经启动
            try
            {
                var maxPackageNo = Dapper.SqlMapper.Query<string>(trans.Connection, selectSql, new { tempStr = prefix }, trans).ToList().FirstOrDefault() ;
                int newid = 1;
                // With no earlier number, maxPackageNo is null, TryParse fails and newid becomes
                // 0, so the first number ends in 00001; a highest suffix of 00007 gives 00008.
                newid = int.TryParse(maxPackageNo, out newid) ? newid : 0;
                if (newid >= 0) { newid++; }
                // PadLeft only pads, so a sequence past 99999 makes the number longer than 15
                // characters.
                return string.Format("{0}{1}", prefix, newid.ToString().PadLeft(5, '0'));
            }
            catch (Exception ex)
            {
                // Rethrown so that the catch in SavePackageNo rolls the whole transaction back.
                throw ex;

            }

        }

    }
}
