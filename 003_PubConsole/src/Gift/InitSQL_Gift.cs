/*
 * Holds the T-SQL that sets up a gift certificate (礼券) schema on SQL Server and the stored
 * procedures that query, issue, redeem and reverse certificates. CreateTbSql creates the class,
 * type, type-branch, extra-item, exclusion, certificate, column-settings and certificate-branch
 * tables and two indexes, each behind an existence check. InitProcList fills the shared static
 * procDic with one create script per procedure, keyed by procedure name, for other code to run
 * against the database. The procedures read and write t_pub_gift_certificate, whose status column
 * these scripts move between '1' (available), '2' (used) and '4' (voided). Nothing here opens a
 * connection: every member is a static string, a flag or the dictionary.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PubConsole.Gift
{
    /// <summary>
    /// Static container that other code reads. builDate is taken from DateTime.Now when the type is
    /// first initialised, so it changes with every process run rather than naming a fixed schema
    /// version, and NeedReExec starts true. CreateTbSql can be run repeatedly: each CREATE TABLE is
    /// guarded by a sysobjects lookup with type 'U' and each index by a sysindexes name lookup, so
    /// existing objects are skipped and never altered. A column added to a script therefore never
    /// reaches a table that already exists. CreateProcSql and upgradeSQL are empty strings. procDic
    /// is shared mutable state that only InitProcList fills.
    /// </summary>
    internal static class InitSQL_Gift
    {
        //sql内容有变化，可以修改builDate，标准产品会自动升级
        public static string builDate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        //需要重新执行sql
        public static Boolean NeedReExec = true;

        /// <summary>
        /// 初始化创建表格脚本
        /// </summary>
        public static string CreateTbSql = @"
--礼券类别
if not exists(select 1 from sysobjects where name='t_pub_gift_class' and type='U')
 CREATE TABLE t_pub_gift_class(
	[gift_class_id] [varchar](4) NOT NULL,
	[gift_class_name] [varchar](20) NOT NULL,
	[memo] [varchar](50) NULL,
	primary key(gift_class_id)
) ;
--礼券类型
if not exists(select 1 from sysobjects where name='t_pub_gift_type' and type='U')
  CREATE TABLE t_pub_gift_type(
	[gift_type_id] [varchar](4) NOT NULL,
	[gift_type_name] [varchar](20) NULL,
	[type_flag] [char](1) NULL,
	[gift_range] [varchar](255) NULL,
	[Gift_cond] [char](1) NULL,
	[Gift_sum] [numeric](16, 2) NULL,
    [not_giftflag] [varchar](1) NOT NULL  default('0'),
	[not_promotion_item] [varchar](1) NULL,
	[gift_class_id] [varchar](4) NULL,
	[gift_type] [char](1) NOT NULL default('0'),
	[iorgi_flag] [char](1) NULL,
	[double_use] [char](1) NULL,
	[not_spec_item] [varchar](1) NULL,
	[vipsale_ispv] [char](1) NULL,
	[keep_send_lqorgift] [char](1) NOT NULL  default('0'),
	[everyday_usernum] [int] NULL,
    PRIMARY KEY (gift_type_id)
) ;
if not exists(select 1 from sysobjects where name='t_pub_gift_type_branch' and type='U')
  CREATE TABLE t_pub_gift_type_branch(
	[gift_type_id] [varchar](4) NOT NULL,
	[use_branch] [varchar](6) NOT NULL,
PRIMARY KEY ([gift_type_id],[use_branch])
);
if not exists(select 1 from sysobjects where name='t_pub_gift_type_extitem' and type='U')
  CREATE TABLE t_pub_gift_type_extitem(
	[gift_type_id] [varchar](4) NOT NULL,
	[item_no] [varchar](20) NOT NULL,
PRIMARY KEY ([gift_type_id],[item_no])
);
if not exists(select 1 from sysobjects where name='t_pub_gift_type_cnotgift' and type='U')
  CREATE TABLE t_pub_gift_type_cnotgift(
	[gift_type_id] [varchar](4) NOT NULL,
	[gift_type_no] [varchar](4) NOT NULL,
   PRIMARY KEY ([gift_type_id],[gift_type_no])
);
if not exists(select 1 from sysobjects where name='t_pub_gift_certificate' and type='U')
  CREATE TABLE t_pub_gift_certificate(
	[giftcert_no] [char](20) NOT NULL,
	[gift_type] [char](4) NULL,
	[gift_money] [numeric](18, 2) NULL,
	[oper_id] [char](6) NULL,
	[oper_date] [datetime] NULL,
	[status] [char](1) NULL,
	[begin_date] [datetime] NULL,
	[end_date] [datetime] NULL,
    [send_branch] [char](6) NULL,
	[flow_no] [varchar](30) NULL,
	[pay_oper] [char](6) NULL,
	[pay_date] [datetime] NULL,
	[pay_branch] [char](6) NULL,
	[card_id] [varchar](20) NULL,
    [vmplan_no] [varchar](20) NULL,
    [sale_flow_no] [varchar](30) NULL,
    [bag_no] [varchar](20) NULL,
    [Savelist_flowno] [varchar](20) NULL,
	[memo] [varchar](255) NULL,
	[memo1] [varchar](255) NULL,
	primary key (giftcert_no)
);
if not exists(select 1 from sysindexes where [name]='t_pub_gift_card_id_index')
   CREATE NONCLUSTERED INDEX [t_pub_gift_card_id_index] ON [dbo].[t_pub_gift_certificate] ([card_id]);
if not exists(select 1 from sysindexes where [name]='t_pub_gift_type_index')
   CREATE NONCLUSTERED INDEX [t_pub_gift_type_index] ON [dbo].[t_pub_gift_certificate] ([gift_type]);
--列设置表
if not exists(select 1 from sysobjects where name='t_pub_sys_columns' and type='U')
   CREATE TABLE [dbo].t_pub_sys_columns(
	[frm_id] [varchar](100) NOT NULL,
	[table_id] [smallint] NOT NULL,
	[oper_id] [char](6) NOT NULL,
	[frm_name] [varchar](100) NULL,
	[oper_date] [datetime] NULL,
	[page_size] [int] NULL,
	[def_page_size] [int] NULL,
	[col_id] [varchar](1000) NULL,
	[col_order] [varchar](200) NULL,
	[col_name] [varchar](1500) NULL,
	[col_flag] [varchar](200) NULL,
	[col_format] [varchar](200) NULL,
	[col_defname] [varchar](1500) NULL,
	[col_width] [varchar](1000) NULL,
	[col_defwidth] [varchar](1000) NULL,
	[col_visible] [varchar](200) NULL,
	[col_defvisible] [varchar](200) NULL,
	[col_print] [varchar](200) NULL,
	primary key([frm_id],[table_id],[oper_id])
) ;

if not exists(select 1 from sysobjects where name='t_pub_gift_branch' and type='U')
CREATE TABLE t_pub_gift_branch(
	[flow_id] [decimal](16, 0) IDENTITY(1,1) NOT NULL,
	[Gift_no] [varchar](20) NOT NULL,
	[Gift_flow] [varchar](20) NOT NULL,
	[Gift_branch] [varchar](6) NOT NULL,
	[Use_branch] [varchar](6) NOT NULL,
	primary key([flow_id])
);
";
        /// <summary>
        /// 如果需要重新创建存储过程，请先删除数据库里所有"pr_Pub_"开头的存储过程，然后填入SQL
        /// </summary>
        public static string CreateProcSql = @"";

        /// <summary>
        /// 初始化存储过程脚本
        /// </summary>
        public static string upgradeSQL = @"";
        /// <summary>
        /// 从系统中刷新存储过程
        /// </summary>
        public static Dictionary<string, string> procDic = new Dictionary<string, string>();
        /// <summary>
        /// Rebuilds procDic from scratch. After the clear, one local string is reassigned per
        /// procedure and added under that procedure's own name, so callers can look up or iterate
        /// name/script pairs. Each script starts with a plain CREATE PROC or CREATE PROCEDURE, and
        /// SQL Server raises an error when a procedure of that name already exists, so whatever
        /// executes these scripts has to drop or skip existing procedures first. Adding a procedure
        /// means appending another assignment and Add with a name not used above, because
        /// Dictionary.Add throws ArgumentException on a repeated key.
        /// </summary>
        public static void InitProcList()
        {
            // Clearing first lets repeated calls rebuild the same set. Without it, the first Add
            // would find its key already present and throw ArgumentException, leaving the earlier
            // entries in place and the rest of the method unrun.
            procDic.Clear();
            // pr_Pub_VipGiftCertQuery returns the number, type, money and validity window of the
            // member's certificates that are available (status '1') and whose window contains the
            // current moment. BETWEEN is inclusive and compares full datetimes, so an end_date
            // stored at 00:00 stops matching as soon as that day begins. A card_id with no
            // certificates yields an empty result set, not an error.
            string procSql = @"
            --返回会员可用礼券列表
            --@card_id：会员ID
            create proc pr_Pub_VipGiftCertQuery(@card_id varchar(40))
            WITH ENCRYPTION
            as
            begin
               SELECT giftcert_no,gift_type,gift_money,begin_date,end_date
                FROM t_pub_gift_certificate
                where card_id = @card_id and status = '1' 
                and GETDATE() between begin_date and end_date
            end;";
            // The key repeats the procedure name from the CREATE line with the same casing. Unlike
            // the add and use procedures below, this one returns only data rows and no
            // result/message status pair, so a caller can only read an empty set as meaning the
            // member has no usable certificates right now.
            procDic.Add("pr_Pub_VipGiftCertQuery", procSql);

            // pr_Pub_GiftClass_query treats an empty id as meaning all classes by replacing it
            // with the LIKE wildcard '%'. A non-empty id is used as a LIKE pattern, so '01'
            // matches only class '01', while a caller-supplied '0%' matches every class starting
            // with 0. A NULL id makes LEN return NULL, so the IF is not taken, and LIKE NULL
            // matches no row, which gives an empty result.
            procSql = @"
            --返回礼券类别
            create proc pr_Pub_GiftClass_query(@gift_class_id varchar(4))
            WITH ENCRYPTION
            as
            begin
	            if LEN(@gift_class_id) = 0
		            set @gift_class_id = '%'
               SELECT gift_class_id,gift_class_name,memo
                FROM t_pub_gift_class
                where gift_class_id like @gift_class_id
            end;";
            // The result columns are gift_class_id, gift_class_name and memo from
            // t_pub_gift_class, with no ORDER BY, so rows come back in no guaranteed order.
            // pr_Pub_GiftType_query below uses the same call shape: an empty id lists every row
            // and a full id fetches one record.
            procDic.Add("pr_Pub_GiftClass_query", procSql);

            // pr_Pub_GiftType_query applies the same empty-to-'%' rule and returns all sixteen
            // columns of t_pub_gift_type. The inline notes list type_flag values 0 to 3, but the
            // usage procedures further down also accept '4' and treat it like the general '0'
            // range. Those procedures also treat any Gift_cond other than '1' as a quantity
            // threshold, not only '2'.
            procSql = @"
            --返回礼券类型
            create proc pr_Pub_GiftType_query(@gift_type_id varchar(4))
            WITH ENCRYPTION
            as
            begin
               if len(@gift_type_id) = 0 
	              set @gift_type_id = '%'
               SELECT gift_type_id,--类型编码
		            gift_type_name,--类型名称
		            type_flag,	--0 通用,1 品类,2 品牌,3 商品
		            gift_range, --券范围
		            Gift_cond,	--券使用条件 按金额 1/按数量 2
		            Gift_sum,	--买满X个可用
		            not_giftflag, --不可与其他礼券同时使用
		            not_promotion_item,--不可购买促销商品
		            gift_class_id, --类别编码
		            gift_type,--0 代金券，1折扣券
		            iorgi_flag, --前台使用此类型礼券付款时，商品恢复原价
		            double_use, --翻倍使用
		            not_spec_item, --不可购买特价商品（售价小于原价即认为特价）
		            vipsale_ispv, --如为会员消费，则恢复会员价
		            keep_send_lqorgift,--保留销售单中赠送的礼券及赠品
		            everyday_usernum --每会员每天可使用礼券X张
                FROM t_pub_gift_type 
                where gift_type_id like @gift_type_id
            end;";
            // Only type_flag, gift_range, Gift_cond, Gift_sum and gift_type are read by the usage
            // checks in pr_pub_wxsf_use_certificate_query and
            // pr_pub_wxsf_gift_certificate_ordercan. The other flags returned by this query are
            // left for the caller to apply.
            procDic.Add("pr_Pub_GiftType_query", procSql);

            // pr_Pub_GiftCertAdd issues one certificate. It first rejects a number already present
            // in t_pub_gift_certificate and a type id missing from t_pub_gift_type. Each rejection
            // returns one row with result '0' and a message naming the offending value, and no
            // transaction is started. Otherwise it inserts the row with status '1', oper_date set
            // to server time, and flow_no, pay_oper, pay_date, pay_branch and memo1 NULL, so the
            // certificate is usable at once. With XACT_ABORT ON, a run-time error rolls back the
            // whole transaction and ends the procedure. The @@error branch covers failures that
            // leave execution running.
            procSql = @"
            --礼券添加
            --@giftcert_no：券号
            --@gift_type:券类型
            --@gift_money:券面值/折扣
            --@oper_id:操作员ID
            --@begin_date:起始日期
            --@end_date:截止日期
            --@send_branch:发送门店
            --@card_id:会员ID
            --@vmplan_no:会员营销方案号
            --@sale_flow_no:销售流水号
            --@bag_no:券包号
            --@Savelist_flowno:储值流水号
            --@memo:备注
            create proc pr_Pub_GiftCertAdd(
	            @giftcert_no char(20),
	            @gift_type char(4),
	            @gift_money numeric(18,2),
	            @oper_id char(6),
	            @begin_date datetime,
	            @end_date datetime,
	            @send_branch char(6),		
	            @card_id varchar(20),
	            @vmplan_no varchar(20),
	            @sale_flow_no varchar(30),
	            @bag_no varchar(20),
	            @Savelist_flowno varchar(20),
	            @memo varchar(255)
            )
            WITH ENCRYPTION
            as
            begin
	
	            if exists(select 1 from t_pub_gift_certificate where giftcert_no=@giftcert_no)
	            begin
		            select '0' AS [result],'礼券号码['+@giftcert_no+']已经存在，添加失败' AS [message]
		            return 
	            end
	
	            if not exists(select 1 from t_pub_gift_type where gift_type_id = @gift_type)
	            begin
		            select '0' AS [result],'礼券类型['+@gift_type+']不存在，添加失败' AS [message]
		            return 
	            end
	
	            set xact_abort on 
	            BEGIN TRANSACTION
	
               INSERT INTO t_pub_gift_certificate
		               (giftcert_no,gift_type,gift_money,oper_id,oper_date,
		               status,begin_date,end_date,send_branch,flow_no,
		               pay_oper,pay_date,pay_branch,card_id,vmplan_no,
		               sale_flow_no,bag_no,Savelist_flowno,memo,memo1)
	             VALUES
		               (@giftcert_no,@gift_type,@gift_money,@oper_id,getdate(),
		               '1',@begin_date,@end_date,@send_branch,NULL,
		               NULL,NULL,NULL,@card_id,@vmplan_no,
		               @sale_flow_no,@bag_no,@Savelist_flowno,@memo,NULL)
	            if @@error<>0 
		            begin 
			            rollback tran 
			            select '0' AS [result],'礼券添加失败' AS [message]
			            return 
		            end
		            else   
		            begin 
			            commit tran 
			            select '1' AS [result],'礼券添加成功' AS [message]
			            return 
		            end		   
			   
            end;";
            // Callers read the single row's result column, '1' for success and '0' for failure,
            // and can show its message. For example, adding number A with type T when A already
            // exists returns '0' and a message containing [A]; the type check is never reached
            // because of the early RETURN.
            procDic.Add("pr_Pub_GiftCertAdd", procSql);

            // pr_Pub_GiftCertUse switches on @optType. With '0' it redeems one certificate,
            // setting status '2' with the sale flow, operator, branch and server time. With '1' it
            // voids, setting status '4' on every still-available certificate whose Savelist_flowno
            // equals @flow_no, so one call can void several certificates from the same
            // stored-value transaction while leaving used ones alone. With '2' it reverses a
            // redemption to status '1', setting flow_no, pay_oper and pay_branch to empty strings
            // and pay_date to NULL. Each update replaces memo with @memo. The closing check
            // returns a result/message row.
            procSql = @"
            create proc pr_Pub_GiftCertUse(
	            @optType char(1),
	            @giftcert_no char(20),
	            @flow_no varchar(30),
	            @pay_oper char(6),
	            @pay_branch char(6),
	            @memo varchar(255)
            )
            WITH ENCRYPTION
            as
            begin
	            if @optType = '0'
	            UPDATE t_pub_gift_certificate SET status = '2', flow_no = @flow_no, pay_oper = @pay_oper, pay_date = GETDATE(), pay_branch = @pay_branch,memo = @memo WHERE giftcert_no = @giftcert_no
	            else if @optType = '1'
	            UPDATE t_pub_gift_certificate SET status = '4', memo = @memo
                                    WHERE savelist_flowno = @flow_no AND status = '1'
	            else if @optType = '2'					
	            UPDATE t_pub_gift_certificate SET status = '1', flow_no = '', pay_oper = '', pay_date = null, pay_branch = '',memo = @memo WHERE giftcert_no = @giftcert_no
	
	            if @@error<>0 or @@rowcount = 0
		            select '0' AS [result],'可能礼券已被删除或状态已发生变化!' AS [message]
	            else
		            select '1' AS [result],'礼券核销成功' AS [message]	
            end;";
            // OptTypes '0' and '2' locate the row by giftcert_no alone and put no condition on its
            // current status. OptType '1' locates rows by Savelist_flowno and requires status '1'.
            // Status preconditions for redeeming and undoing therefore rest with the caller.
            procDic.Add("pr_Pub_GiftCertUse", procSql);

            // pr_pub_wxsf_orderback_return_giftcert puts certificates consumed by an online order
            // back to status '1' and clears pay_oper, pay_date, flow_no, pay_branch and memo1,
            // which undoes what pr_pub_wxsf_gift_certificate_use writes. With an empty or NULL
            // @giftcert_no it restores every certificate whose flow_no is @orderno; with a number
            // it restores only that one. An order that used no certificate is not an error: the
            // update matches nothing and the procedure still commits with @code '1'. On an update
            // error it jumps to my_err, rolls back, sets @code '0' and raises @message at severity
            // 16, so the caller gets both the output values and an exception.
            procSql = @"
            /*
              此过程用于礼券中台原路退线上订单礼券状态更新,
              当启用礼券中台的情况下,由标准产品pr_wxsf_orderback_return_giftcert调用
            */
            CREATE PROCEDURE pr_pub_wxsf_orderback_return_giftcert
            (
	            @orderno VARCHAR(50),		--线上订单号
	            @giftcert_no VARCHAR(50),	--礼品号
	            @code CHAR(1) OUT,			--（0：失败  1：成功）
	            @message VARCHAR(100) OUT	--（失败message）
            )	
            WITH encryption
            AS 
            BEGIN
	            /*
	            --[status]:1 可用；2 已用；4 作废 3不可用 0 搁置5已过期
	            */
	            --SET XACT_ABORT ON
	            BEGIN TRANSACTION
	            IF @giftcert_no = '' OR @giftcert_no IS NULL
	            BEGIN
		            IF exists (SELECT 1 FROM t_pub_gift_certificate WHERE flow_no = @orderno)
		            BEGIN
			            update t_pub_gift_certificate 
			            set [status]='1',pay_oper= null,pay_date=null,flow_no=null,pay_branch=null,memo1=null
			            WHERE flow_no=@orderno  			
			            IF @@ERROR <> 0
			            BEGIN
				            SET @message = '更新礼券状态失败，请检查['+@orderno+']单是否使用了礼券!'
				            GOTO my_err
			            END
		            END	 
	            END
	            ELSE
	            BEGIN
		            update t_pub_gift_certificate 
		            set [status]='1',pay_oper= null,pay_date=null,flow_no=null,pay_branch=null,memo1=null
		            WHERE flow_no=@orderno 
		            AND giftcert_no = @giftcert_no		
		            IF @@ERROR <> 0
		            BEGIN
			            SET @message = '更新礼券状态失败，请检查['+@orderno+']单是否使用了礼券['+@orderno+']!'
			            GOTO my_err
		            END
	            END
	
	            COMMIT TRANSACTION
	            SET @code = '1'
	            SET @message = '处理礼券成功！'	
	            RETURN
	
	            my_err:
		            ROLLBACK TRANSACTION
		            SET @code = '0'
		            RAISERROR(@message,16,1)
		            RETURN
            END;
            ";
            // The transaction opens before any branch, so each path has to end in the COMMIT or in
            // the my_err ROLLBACK; an added early RETURN would leave it open. @code and @message
            // are OUTPUT parameters, and this procedure returns no result set.
            procDic.Add("pr_pub_wxsf_orderback_return_giftcert", procSql);

            // pr_pub_wxsf_use_certificate_query validates and redeems one member certificate
            // against an online sale in a single call. Checks run in order, and the first failure
            // returns one row with n_status '2' and an error text. The certificate must belong to
            // @card_id, have status '1', and have today inside its window. CONVERT style 121 cut
            // to char(10) reduces the dates to yyyy-mm-dd, so the window is inclusive by whole
            // days. Next come the t_pub_gift_branch restriction, the rejection of discount types
            // (gift_type '1'), and the range and threshold checks on the parsed sale lines.
            // Success sets status '2' and returns n_status '1'.
            procSql = @"
            --功能:线上使用会员礼券
            create proc pr_pub_wxsf_use_certificate_query--礼券发放信息查询
            (  
	            @giftcert_no char(20),	--礼券号码
	            @flow_no char(18),		--礼券使用 单号
	            @card_id varchar(20),	--礼券发放会员卡号
	            @pay_oper char(6),		--券使用操作人
	            @pay_branch char(6),	--券使用门店
	            @sale_flow varchar(255) --以(货号,数量,金额|)形式；将销售单商品一条条拼接 例: 01001,1.00,5.00|
            )
            as
            begin
	            declare
		            @n_gift_type	char(4),	  --券类别
		            @n_gift_money	numeric(16,2),--券面值
		            @n_oper_id		char(6),	--券发放人
		            @n_oper_date	datetime,	--礼券发放日期
		            @n_status		char(1),	--券状态，1:成功 ;2:失败
		            @n_begin_date	datetime,	--券发放日期
		            @n_end_date		datetime,	--券有效期截止日期
		            @n_send_branch	char(6),	--券发放门店
		            @n_pay_oper		char(6),	--券使用操作人
		            @n_flow_no		char(18),	--礼券使用单号
		            @n_pay_date		datetime,	--券使用日期
		            @n_pay_branch	char(6),	--券使用门店
		            @n_card_id		varchar(20),	--礼券发放会员卡号
		            @n_type_flag	char(1),	--礼券类型
		            @n_gift_range	varchar(255), --礼券范围
		            @n_gift_cond	char(1),	--使用条件
		            @n_gift_sum		numeric(16,2),--买满数量/金额		

		            @para			varchar(255),		--拆分单条记录
		            @pos			int,
		            @pos_old		int,
		            @pos1			int,
		            @pos2			int,
		            @start			int,
		            @item_no		varchar(20),		--商品编码	
		            @item_qty		numeric(16,2),	--商品数量
		            @item_money		numeric(16,2),	--商品金额
		            @item_clsno		varchar(20),	--商品类别	
		            @item_brand		varchar(20),	--商品品牌
		            @count			int,				--统计个数
		            @sum_qty		numeric(16,2),	--单笔总数量
		            @sum_amt		numeric(16,2),	--单笔总金额
		            @error			varchar(50),		--返回信息
		            @n_gift_type_flag	char(1)		--liming 20180320 券类型 0.代金券 1.折扣券

	            --临时表
	            CREATE TABLE #sale_item(
		            Id bigint IDENTITY(1,1) NOT NULL,	
		            item_no	   varchar(20) NULL,	 
		            item_clsno varchar(20) NULL,
		            item_brand varchar(20) NULL,
		            qty			numeric(18, 4) NULL,	
		            amount		numeric(18, 4) NULL
	            )	

	            if @giftcert_no is null set @giftcert_no = ''
	            if @card_id is null set @card_id = ''
	            if @flow_no is null set @flow_no = ''
	            if @sale_flow is null set @flow_no = ''

	            set @n_pay_date = GETDATE()	--当前系统时间
	            set @n_status = ''	--券使用状态返回值		


	            if exists(select 1 from t_pub_gift_certificate with(nolock) where card_id = @card_id and giftcert_no = @giftcert_no)
	            begin
		            if exists(select 1 from t_pub_gift_certificate with(nolock) where card_id = @card_id and giftcert_no = @giftcert_no and status ='1')
		            begin
			            if exists(select 1 from t_pub_gift_certificate with(nolock) where card_id = @card_id and giftcert_no = @giftcert_no and 
										            status ='1' and (convert(char(10),@n_pay_date,121) between convert(char(10),begin_date,121) and convert(char(10),end_date,121)))
			            begin
				            if @pay_branch is null set @pay_branch = ''
				            if @pay_oper is null set @pay_oper = ''

				            --对使用门店的权限判断--begin
				            if @pay_branch <> '' and exists(select 1 from t_pub_gift_branch where Gift_no = @giftcert_no)
				            begin
					            if not exists(select 1 from t_pub_gift_branch with(nolock) where Gift_no = @giftcert_no and (use_branch = @pay_branch or use_branch = 'ALL'))--如果有使用门店范围
					            begin
						            set @error = '该门店没有此礼券的使用权限'
						            set @n_status = '2'
						            select @n_status as n_status,@error as error 
						            return
					            end
				            end
				            --对使用门店的权限判断--end

				            --对礼券的类型判断 begin
				            select @n_gift_type = gift_type from t_pub_gift_certificate with(nolock) where giftcert_no = @giftcert_no--查出该券号的[券类别]
				            if exists(select 1 from t_pub_gift_type with(nolock) where gift_type_id = @n_gift_type )
				            begin
					            --取出 该券类别的设置项：type_flag:券范围,gift_range:券使用范围,Gift_cond 券使用条件,Gift_sum 买满数量/金额 ，gift_type 券类型
					            select @n_type_flag = type_flag ,@n_gift_range =gift_range ,@n_gift_cond = Gift_cond ,@n_gift_sum = Gift_sum,@n_gift_type_flag = gift_type
					            from t_pub_gift_type with(nolock) where gift_type_id = @n_gift_type 
					
					            --liming 20180320
					            if @n_gift_type_flag = '1' 
					            begin
						            set @error = '暂无法使用折扣券'
						            set @n_status = '2'
						            select @n_status as n_status ,@error as error
						            return
					            end	
					
					            ------@n_type_flag	'0'--[通用券]	'1'--[品类券]	'2'--[品牌券]	'3'--[单品券]	'4'--[计次项目]   //zhoukai 20210303 210222-143440
					            if @n_type_flag = '0' or @n_type_flag = '1' or @n_type_flag = '2' or @n_type_flag = '3' or @n_type_flag = '4'
					            begin
										
						            set @count = 0
						            set @item_qty = 0
						            set @item_money = 0
						            set @pos = CHARINDEX('|',@sale_flow)
						            set @pos_old = 0
						
						            while @pos > 1 --分割数据符号|(1)
						            begin
							            if @pos_old = 0		--拆出单条记录
									            set @para = SUBSTRING(@sale_flow,1 ,@pos - 1) 
							            else
									            set @para = SUBSTRING(@sale_flow,@pos_old + 1 ,@pos - @pos_old - 1) 
							
							            set @pos1 = CHARINDEX(',',@para)
							
							            if  @pos1 > 1 --字段分隔符号,(2)
							            begin
									            set @pos2 = CHARINDEX(',',@para,@pos1 + 1)
									            set @item_no = SUBSTRING(@para,1,@pos1 - 1)
									            set @item_qty = cast(SUBSTRING(@para,@pos1 + 1 ,@pos2 - @pos1 - 1) as numeric(16,2))
									            set @item_money = cast(SUBSTRING(@para,@pos2 + 1,datalength(@para) - @pos2) as numeric(16,2))
									
									            if len(@item_no)>0
									            begin
										            SELECT @item_clsno = item_clsno,@item_brand = item_brand FROM t_bd_item_info with(nolock) 
										            left join 	t_bd_item_multi_unit on t_bd_item_info.item_no = t_bd_item_multi_unit.unit_id
										            WHERE t_bd_item_info.item_no = @item_no or t_bd_item_multi_unit.item_no = @item_no
										
										            insert into #sale_item(item_no,item_clsno,item_brand,qty,amount)
										            values(@item_no,@item_clsno,@item_brand,@item_qty,@item_money)
								            end
							            end
							            else
							            begin
									            set @error = '数据格式提供错误'
									            set @n_status = '2'
									            select @n_status as n_status,@error as error
									            return
							            end

							            set @pos_old = @pos
							            set @start = @pos + 1
							            set @pos = CHARINDEX('|',@sale_flow,@start)--查找下一个
						            end 

						            if @n_type_flag = '0' or @n_type_flag = '4' --通用券
						            begin
							            select @count = count(1),@sum_qty = sum(qty),@sum_amt = sum(amount) from #sale_item
						            end 
						            if @n_type_flag = '1' --品类券
						            begin
							            select @count = count(1),@sum_qty = sum(qty),@sum_amt = sum(amount) from #sale_item 
							            where #sale_item.item_clsno in(select rangeno from dbo.fn_sxstr_tab(@n_gift_range))
						            end 
						            if @n_type_flag = '2' --品牌券
						            begin
							            select @count = count(1),@sum_qty = sum(qty),@sum_amt = sum(amount) from #sale_item 
							            where #sale_item.item_brand in(select rangeno from dbo.fn_sxstr_tab(@n_gift_range))
						            end 
						            if @n_type_flag = '3' --商品券
						            begin
							            select @count = count(1),@sum_qty = sum(qty),@sum_amt = sum(amount) from #sale_item 
							            where #sale_item.item_no in(select rangeno from dbo.fn_sxstr_tab(@n_gift_range))
						            end 
						
						            --满足条件记录
						            if @count <= 0 
						            begin
							            set @error = '不满足礼券使用条件'
							            set @n_status = '2'
							            select @n_status as n_status ,@error as error
							            return
						            end	
						            --判断券是否可用 按买满金额/数量可用

						            if isnull(@n_gift_sum,0) > 0 
						            begin
							            if @n_gift_cond = '1' 
							            begin
								            if isnull(@n_gift_sum,0) > @sum_amt 
								            begin
									            set @error = '不满足礼券使用条件'
									            set @n_status = '2'
									            select @n_status as n_status ,@error as error
									            return
								            end
							            end 
							            else
							            begin
								            if isnull(@n_gift_sum,0) > @sum_qty 
								            begin
									            set @error = '不满足礼券使用条件'
									            set @n_status = '2'
									            select @n_status as n_status,@error as error
									            return
								            end 
							            end 	 
						            end 
					            end					
				            end
				            else
				            begin
					            set @error = '礼券的券类别不存在'
					            set @n_status = '2'
					            select @n_status as n_status,@error as error
					            return 
				            end
				            --对礼券的类型判断 end

				            --礼券使用后更新表 
				            update t_pub_gift_certificate 
				            set status ='2',flow_no = @flow_no,pay_date = @n_pay_date,pay_oper = @pay_oper,pay_branch = @pay_branch
				            where card_id = @card_id and giftcert_no = @giftcert_no 
				
				            set @n_status = '1'
				            select @n_status as n_status,'礼券使用成功' as error
				            return	
			            end
			            else
			            begin
				            set @error = '礼券不在使用有效期内'
				            set @n_status = '2'
				            select @n_status as n_status,@error as error
				            return
			            end
		            end
		            else
		            begin
			            set @error = '礼券已使用'
			            set @n_status = '2'
			            select @n_status as n_status,@error as error
			            return
		            end
	            end
	            else
	            begin
		            set @error = '礼券不存在或不属于此会员卡'
		            set @n_status = '2'
		            select @n_status as n_status,@error as error
		            return
	            end
                drop table #sale_item
            end
            ";
            // @sale_flow is split on '|' into records and each record on ',' into item, quantity
            // and amount. Tracing '01001,1.00,5.00|': the first '|' is at 16, so the record is
            // characters 1 to 15; its commas sit at 6 and 11, giving item 01001, quantity 1.00 and
            // amount 5.00. Text after the last '|' is never read. A string starting with '|' ends
            // the loop at once and leaves #sale_item empty, so for type_flag 0 to 4 the count is
            // zero and the condition is reported unmet. A record whose first comma is missing or
            // at position 1 returns the data-format error.
            procDic.Add("pr_pub_wxsf_use_certificate_query", procSql);

            // pr_pub_wxsf_vip_course summarises a member's certificates for a profile view. With
            // 'C' it returns one row of three counts. Used means status '2'; unused means status
            // '1' with end_date after now; expired means status '1' with end_date before now, so a
            // certificate ending exactly at the current instant falls in neither of the last two.
            // Every count joins t_rm_vip_info and t_pub_gift_type, so discount types (gift_type
            // '1') and cards without a member row are left out. @oper_id is applied with LIKE to
            // the member's oper_id, with NULL read as '', so '%' covers every salesperson and an
            // empty value covers only members without one.
            procSql = @"
            --功能:会员画像
            create proc pr_pub_wxsf_vip_course
            (  
	            @oper_type	char(1),		--C.礼券使用情况(张数)  G.礼券使用情况明细	
	            @begin_date	datetime,		--预留
	            @end_date	datetime,		--预留
	            @oper_id	varchar(4),		--营销员编码
	            @card_id	varchar(20)		--会员卡号
            )
            as
            begin
	            set nocount on -- 

	            declare		@oper_date_gi	datetime,
					            @birthday		datetime,
					            @cur_birthday	datetime,
					            @li_year		int,
					            @li_dfmonth		int,
					            @li_month		int,
					            @li_day			int,
					            @vip_age		varchar(50),
					            @vip_birthday	varchar(50)
						
	            set @card_id = LTRIM(RTRIM(@card_id)) 
	            set @oper_id = LTRIM(RTRIM(@oper_id)) 
 
	
	            declare		@li_use			int,
					            @li_notuse		int,
					            @li_past		int

	            if @oper_type = 'C'		--C.礼券使用情况
	            begin
		            select @li_use = isnull(count(1),0) from t_pub_gift_certificate g with(nolock),t_rm_vip_info v with(nolock),t_pub_gift_type t with(nolock) 
					            where g.card_id = v.card_id and g.gift_type = t.gift_type_id and status= '2' and g.card_id=@card_id and isnull(v.oper_id,'') like @oper_id and t.gift_type <> '1'
		            select @li_notuse = isnull(count(1),0) from t_pub_gift_certificate g with(nolock),t_rm_vip_info v with(nolock),t_pub_gift_type t with(nolock)  
					            where g.card_id = v.card_id and g.gift_type = t.gift_type_id and status= '1' and end_date > getdate() and 
						              g.card_id=@card_id and isnull(v.oper_id,'') like @oper_id and t.gift_type <> '1'
		            select @li_past = isnull(count(1),0) from t_pub_gift_certificate g with(nolock),t_rm_vip_info v with(nolock),t_pub_gift_type t with(nolock) 
					            where g.card_id = v.card_id and g.gift_type = t.gift_type_id and status= '1' and end_date < getdate() and g.card_id=@card_id and isnull(v.oper_id,'') like @oper_id and t.gift_type <> '1'

		            select @li_use as use_num,		--已使用张数
					               @li_notuse as not_usenum,--未使用张数
					               @li_past	as past_num		--已过期张数 
	            end

	            if @oper_type = 'G'		--G.礼券使用情况明细
	            begin
		            select x.giftcert_no,		--券号
					               t.gift_type_name, ---券类型名称
					               x.gift_money,		--券面额
					               x.begin_date,		--有效期始
					               x.end_date,			--有效期止
					               x.status,			--状态
					               (case when isnull(gift_sum,0)>0 then (case gift_cond when '1' then '买满'+cast(gift_sum as varchar(10))+'元' else '买满'+cast(gift_sum as varchar(10))+'件' end   ) 
						            else '' end) as Gift_sum,  --金额/数量限制
					               (case when isnull(gift_range,'')<>'' then (case type_flag when '1' then '购买类别('+dbo.fn_sxstr_cls(gift_range,'1')+')' when '2' then '购买品牌('+dbo.fn_sxstr_cls(gift_range,'2')+')' 
					            when '3' then '购买商品('+dbo.fn_sxstr_cls(gift_range,'3')+')' else '全场' end ) else '全场' end) as 	gift_range --券类别/品牌/商品限制
		            from(	
		            select g.giftcert_no,g.gift_type,g.gift_money,g.begin_date,g.end_date,g.oper_date,'已使用' as status 
		            from t_pub_gift_certificate g with(nolock),t_rm_vip_info v with(nolock) 
		            where g.card_id = v.card_id and status= '2' and g.card_id like @card_id and isnull(v.oper_id,'') like @oper_id
		            union all
		            select g.giftcert_no,g.gift_type,g.gift_money,g.begin_date,g.end_date,g.oper_date,'未使用' as status 
		            from t_pub_gift_certificate g with(nolock),t_rm_vip_info v with(nolock) 
		            where g.card_id = v.card_id and status= '1' and end_date > getdate() and g.card_id like @card_id and isnull(v.oper_id,'') like @oper_id
		            union all
		            select g.giftcert_no,g.gift_type,g.gift_money,g.begin_date,g.end_date,g.oper_date,'已过期' as status
		            from t_pub_gift_certificate g with(nolock),t_rm_vip_info v with(nolock)  
		            where g.card_id = v.card_id and status= '1' and end_date < getdate() and g.card_id like @card_id and isnull(v.oper_id,'') like @oper_id
		            ) x,t_pub_gift_type t with(nolock)
		            where x.gift_type = t.gift_type_id and t.gift_type <> '1'
		            order by status
	            end

	            set nocount off --
            end
            ";
            // 'G' lists the same three groups as rows labelled 已使用, 未使用 and 已过期, but it matches
            // @card_id with LIKE instead of equality, so one pattern can span several cards.
            // Gift_sum becomes text such as 买满100.00元 for an amount threshold of 100 with cond
            // '1', or the 件 form for a quantity. A non-empty gift_range is rendered through
            // dbo.fn_sxstr_cls with the type_flag as its second argument; otherwise it shows 全场.
            // Rows sort by the status label text. An @oper_type other than 'C' or 'G' returns
            // nothing.
            procDic.Add("pr_pub_wxsf_vip_course", procSql);

            // pr_pub_wxsf_gift_certificate_use marks one member certificate as used by an online
            // order. It sets status '2', pay_oper '1001', the server time, the order's flow number
            // and branch, and a memo1 marker that pr_pub_wxsf_orderback_return_giftcert later
            // clears. The WHERE requires status '1' and the matching card, so a second call for
            // the same certificate updates nothing. In that case, or on an error, RAISERROR at
            // severity 16 signals failure; success returns no result set. The operator-log row is
            // inserted first, and the procedure opens no transaction of its own, so the log
            // records the attempt whether or not the update matched.
            procSql = @"
            --功能:线上使用券 
            create proc pr_pub_wxsf_gift_certificate_use --会员礼券发放信息查询
            (  
	            @flow_no varchar(30),
	            @branch_no varchar(20),
	            @card_id varchar(20),
	            @giftcert_no varchar(20)	--礼券发放会员卡号
            )
            as
            begin
                 --sunlei 20210108   有些产品没有branch_no 列，故去掉
                 insert t_sys_operator_log(oper_date,oper_id,computer_name,trans_no,description,memo)
                       values(getdate(),'1001','线上调用','更新礼券状态','线上使用线下礼券，更新状态为已用',@giftcert_no)
		
	             update t_pub_gift_certificate set [status]='2'
	             ,pay_oper='1001'
	             ,pay_date=getdate()
	             ,flow_no=@flow_no
	             ,pay_branch=@branch_no
	             ,memo1='线上使用了此券'
	              where [status]='1' and card_id = @card_id and giftcert_no=@giftcert_no
	  
	            IF @@error <> 0 OR @@ROWCOUNT = 0
	            BEGIN
		            RAISERROR('更新礼券状态失败！',16,1)
	            END	
            end";
            // A certificate consumed here can be reversed by calling
            // pr_pub_wxsf_orderback_return_giftcert with the same order number, because that
            // procedure finds rows by flow_no, which this update sets to @flow_no. The certificate
            // number also goes into the log's memo column, so log rows can be matched to
            // certificates.
            procDic.Add("pr_pub_wxsf_gift_certificate_use", procSql);


            // pr_pub_wxsf_gift_certificate_ordercan lists which of a member's certificates could
            // pay for a given online order. It loads the order's lines from wxsf_gift_cert_item
            // into #sale_item, inner-joined to t_bd_item_info so lines with unknown items drop
            // out. It then walks a cursor over the card's status '1' certificates whose datetime
            // window contains now. A certificate is skipped when a branch list on the certificate
            // (t_pub_gift_branch) or on its type (t_pub_gift_type_branch) exists and names neither
            // @pay_branch nor 'ALL'. It is also skipped when no line falls in its range or when
            // the matching lines miss its threshold. Certificates that pass go into #ues_gift with
            // a condition text and a branch list.
            procSql = @"
            --功能:会员本单可用优惠券 
            create proc pr_pub_wxsf_gift_certificate_ordercan--会员礼券发放信息查询
            (  
	            @flow_no	varchar(30),--线上券号
	            @card_id	varchar(20),--礼券归属会员卡号
	            @pay_branch	varchar(6)	--券使用门店	
            )
            as
            begin
	            declare	@giftcert_no	varchar(20),
			            @gift_type		varchar(4),
			            @gift_money		numeric(16,4),
			            @status			char(1),
			            @begin_date		datetime,
			            @end_date		datetime,
			            @card_no		varchar(20),
			            @type_flag		char(1),	--礼券类型
			            @gift_range		varchar(255), --礼券范围
			            @gift_ranname	varchar(1000), --礼券范围中文显示 		
			            @gift_cond		char(1),	--使用条件
			            @gift_sum		numeric(16,2),--买满数量/金额
			            @sum_qty		numeric(16,2),	--单笔总数量
			            @sum_amt		numeric(16,2),	--单笔总金额	
			            @count			int,			--统计个数
			            @condstr1		varchar(100),	--券范围	
			            @condstr2		varchar(100),	--券范围	
			            @condition		varchar(300),	--券使用条件
			            @ll_row			int,
			            @ll_cnt			int,
			            @use_branchstr	varchar(1000),
			            @branch_name	varchar(30),
			            @gift_type_flag	varchar(1),
						@gift_range_temp varchar(1000)

	            CREATE TABLE #sale_item(
		            Id bigint IDENTITY(1,1) NOT NULL,	
		            item_no	   varchar(20) NULL,	 
		            item_clsno varchar(20) NULL,
		            item_brand varchar(20) NULL,
		            qty			numeric(18, 4) NULL,	
		            amount		numeric(18, 4) NULL
		            )
	
	            CREATE TABLE #ues_gift(
		            giftcert_no varchar(20) NOT NULL,	
		            gift_type	varchar(4) NULL,	 
		            gift_money  numeric(16,4) NULL,
		            begin_date  datetime NULL,
		            end_date	datetime NULL,
		            condition   varchar(300) NULL,
		            use_branch	varchar(1000) NULL
		            )


	            CREATE TABLE #gift_usebranch(
		            flow_id		  int	IDENTITY(1,1) NOT NULL,	
		            branch_no	  varchar(6)  NOT NULL,	
		            branch_name   varchar(30) NULL
	            )

	            set nocount on --	

	            set @flow_no = RTRIM(LTRIM(@flow_no))

	            if exists(select 1 from wxsf_gift_cert_item  with(nolock) where flow_no = @flow_no)
	            begin
		            if exists(select 1 from t_pub_gift_certificate  with(nolock) where card_id = @card_id) 
		            begin

			            insert into #sale_item(item_no,item_clsno,item_brand,qty,amount)
			            select a.item_no,b.item_clsno,b.item_brand,a.qty,a.amount
			            from wxsf_gift_cert_item a with(nolock),t_bd_item_info b with(nolock) where a.item_no = b.item_no and a.flow_no = @flow_no

			            declare ordercan_gift cursor for
				            select giftcert_no,gift_type,gift_money,status,begin_date,end_date,card_id from t_pub_gift_certificate with(nolock)
				            where  status = '1' and card_id = @card_id and (getdate() >= begin_date and getdate() <= end_date)

			            OPEN ordercan_gift
			
			            FETCH NEXT FROM ordercan_gift INTO @giftcert_no, @gift_type,@gift_money,@status,@begin_date,@end_date,@card_no
			            WHILE @@FETCH_STATUS = 0
			            BEGIN
				            set @count = 0
				            set @sum_qty = 0
				            set @sum_amt = 0
				
				            set @gift_type = ltrim(rtrim(@gift_type))

				            --检查是否有门店使用权限
				            if @pay_branch <> '' and exists(select 1 from t_pub_gift_branch with(nolock) where Gift_no = @giftcert_no)
				            begin
					            if not exists(select 1 from t_pub_gift_branch with(nolock) where Gift_no = @giftcert_no and (use_branch = @pay_branch or use_branch = 'ALL'))--如果有使用门店范围
					            begin
						            FETCH NEXT FROM ordercan_gift INTO @giftcert_no, @gift_type,@gift_money,@status,@begin_date,@end_date,@card_no
						            continue
					            end
				            end
                            
                            --检查是否有门店使用权限
				            if @pay_branch <> '' and exists(select 1 from t_pub_gift_type_branch with(nolock) where gift_type_id = @gift_type)
				            begin
					            if not exists(select 1 from t_pub_gift_type_branch with(nolock) where gift_type_id = @gift_type and (use_branch = @pay_branch or use_branch = 'ALL'))--如果有使用门店范围
					            begin
						            FETCH NEXT FROM ordercan_gift INTO @giftcert_no, @gift_type,@gift_money,@status,@begin_date,@end_date,@card_no
						            continue
					            end
				            end
				
				            set @condstr1 = ''
				            set @condstr2 = ''
				            --券使用条件
				            select @type_flag = type_flag ,@gift_range =gift_range ,@gift_cond = Gift_cond ,@gift_sum = Gift_sum,@gift_type_flag = gift_type
				            from t_pub_gift_type with(nolock) where gift_type_id = @gift_type 
				
				            -- gift_type 0.代金券  1.折扣券 过滤折扣券 liming 20180323
				            --if @gift_type_flag = '1'
				            --begin
				            --	FETCH NEXT FROM ordercan_gift INTO @giftcert_no, @gift_type,@gift_money,@status,@begin_date,@end_date,@card_no
				            --	continue
				            --end
				
				            ---@type_flag	'0'--[通用券]	'1'--[品类券]	'2'--[品牌券]	'3'--[单品券]	'4'--[计次项目]   //zhoukai 20210303 210222-143440
				            if @type_flag = '0' or @type_flag = '4'
				            begin
					            select @count = count(1),@sum_qty = sum(qty),@sum_amt = sum(amount) from #sale_item
					            set @condstr1 = '全场'
				            end 
				            if @type_flag = '1'
				            begin
								--220515-1246615 中台礼券查询不到的问题
								set @gift_range_temp=@gift_range
								if Right(@gift_range_temp,1) <> '|'
									begin
										set @gift_range_temp=@gift_range+'|'
									end
					            --20200520 设置券可用类别为0101(二级类别)，如商品所属类别为010101（三级类别），券不可用，需优化
					            select @count = count(1),@sum_qty = sum(qty),@sum_amt = sum(amount) from #sale_item 
--					            where left(#sale_item.item_clsno,2) in(select rangeno from dbo.fn_sxstr_tab(@gift_range))
					            where exists(select 1 from dbo.fn_sxstr_tab(@gift_range_temp) r where charindex(r.rangeno,#sale_item.item_clsno) = 1)

					            if len(@gift_range) > 0
						            set @gift_ranname = dbo.fn_sxstr_cls(@gift_range,'1') 
						            set @condstr1 = '购买类别('+@gift_ranname+')下商品'
				            end 
				            if @type_flag = '2'
				            begin
								set @gift_range_temp=@gift_range
								if Right(@gift_range_temp,1) <> '|'
									begin
										set @gift_range_temp=@gift_range+'|'
									end
					            select @count = count(1),@sum_qty = sum(qty),@sum_amt = sum(amount) from #sale_item 
--					            where left(#sale_item.item_brand,2) in(select rangeno from dbo.fn_sxstr_tab(@gift_range))
					            where exists(select 1 from dbo.fn_sxstr_tab(@gift_range_temp) r where charindex(r.rangeno,#sale_item.item_brand) = 1)
					            if len(@gift_range) > 0
						            set @gift_ranname = dbo.fn_sxstr_brand(@gift_range,'2') 
						            set @condstr1 = '购买品牌('+@gift_ranname+')下商品'
				            end 
				            if @type_flag = '3'
				            begin
					            if len(@gift_range) > 0
					            begin
						            if CHARINDEX('|',@gift_range) = 1 
						            set @gift_range = SUBSTRING(@gift_range,2,LEN(@gift_range)-1) + '|'
						
						            select @count = count(1),@sum_qty = sum(qty),@sum_amt = sum(amount) from #sale_item 
						            where #sale_item.item_no in(select rangeno from dbo.fn_sxstr_tab(@gift_range))
						
						            set @gift_ranname = dbo.fn_sxstr_cls(@gift_range,'3') 
					            end
					            else
					            begin
						            set @count = 0
						            set @gift_ranname = ''
					            end
					
					            set @condstr1 = '购买商品('+@gift_ranname+')'
				            end 
				
				            --满足条件记录
				            if @count <= 0 
				            begin
					            FETCH NEXT FROM ordercan_gift INTO @giftcert_no, @gift_type,@gift_money,@status,@begin_date,@end_date,@card_no
					            continue
				            end	
				            --判断券是否可用 按买满金额/数量可用
				            if isnull(@gift_sum,0) > 0 
				            begin
					            if @gift_cond = '1' 
					            begin
						            if isnull(@gift_sum,0) > @sum_amt 
						            begin
							            FETCH NEXT FROM ordercan_gift INTO @giftcert_no, @gift_type,@gift_money,@status,@begin_date,@end_date,@card_no
							            continue
						            end		
						            else
							            set @condstr2 = ',买满'+RTRIM(LTRIM(CAST(@gift_sum as varchar(15))))+'元可用'	
					            end 
					            else
					            begin
						            if isnull(@gift_sum,0) > @sum_qty 
						            begin
							            FETCH NEXT FROM ordercan_gift INTO @giftcert_no, @gift_type,@gift_money,@status,@begin_date,@end_date,@card_no
							            continue
						            end		
						            else
							            set @condstr2 = ',买满'+RTRIM(LTRIM(CAST(@gift_sum as varchar(15))))+'件可用'	
					            end 	 
				            end 
				
				            set @condition = @condstr1 + @condstr2
				
				            --增加使用门店
				
				            set @use_branchstr = ''
				
				            if exists(select 1 from t_pub_gift_type_branch with(nolock) where gift_type_id = @gift_type)
				            begin	
					            insert into #gift_usebranch(branch_no,branch_name)
					            select t.use_branch, b.branch_name 
					            from t_pub_gift_type_branch t,t_bd_branch_info b where (t.use_branch = b.branch_no )
					            and gift_type_id like @gift_type
					            union 
					            select t.use_branch,'所有门店' as branch_name
					            from t_pub_gift_type_branch t where t.use_branch ='ALL' 
					            and gift_type_id like @gift_type
					
					
					            select @ll_cnt = COUNT(1) from #gift_usebranch
					            set @ll_row = 1 
					            set @use_branchstr = ''
					
					            while @ll_row <=@ll_cnt
					            begin
						            set @branch_name = ''
						            select @branch_name = branch_name from #gift_usebranch where flow_id = @ll_row
						            set @use_branchstr = @use_branchstr + '|' + LTRIM(RTRIM(@branch_name))
						            set @ll_row = @ll_row + 1
					            end
	
					            TRUNCATE TABLE #gift_usebranch
				            end
				            else
				            begin
					            set @use_branchstr = '|所有门店'
				            end
				
				
				            --可用的写入临时表
				            insert into #ues_gift(giftcert_no,gift_type,gift_money,begin_date,end_date,condition,use_branch)
				            values(@giftcert_no,@gift_type,@gift_money,@begin_date,@end_date,@condition,@use_branchstr)
				
				            FETCH NEXT FROM ordercan_gift INTO @giftcert_no, @gift_type,@gift_money,@status,@begin_date,@end_date,@card_no
			            END	
			            CLOSE ordercan_gift
			            DEALLOCATE ordercan_gift	
		            end
	            end	
	
	            set nocount off --


	            select RTRIM(LTRIM(#ues_gift.giftcert_no)) as giftcert_no,
			            t_pub_gift_type.gift_type_name,
			            #ues_gift.gift_type,
			            #ues_gift.gift_money,
			            t_pub_gift_certificate.status,
			            #ues_gift.begin_date,
			            #ues_gift.end_date,
			            t_pub_gift_certificate.send_branch,
			            send_branch_name = (select branch_name from t_bd_branch_info where t_bd_branch_info.branch_no =t_pub_gift_certificate.send_branch),
			            #ues_gift.condition,
			            t_pub_gift_type.type_flag,
			            #ues_gift.use_branch,
			            gift_type_flag = t_pub_gift_type.gift_type, --券类型
			            item_list = case when  t_pub_gift_type.type_flag in ('1','2','3') then replace(t_pub_gift_type.gift_range,'|',',') end
			            from #ues_gift,t_pub_gift_certificate,t_pub_gift_type
			            where #ues_gift.giftcert_no = t_pub_gift_certificate.giftcert_no
			            and t_pub_gift_type.gift_type_id = #ues_gift.gift_type
			
                drop table #sale_item
                drop table #ues_gift
                drop table #gift_usebranch
	            return 
            end";
            // Each skip is done by FETCH NEXT followed by CONTINUE, so any new skip path needs the
            // same fetch; otherwise @@FETCH_STATUS stays 0 and the loop re-tests the same row
            // forever. Category and brand ranges match by prefix: the range gets a trailing '|',
            // dbo.fn_sxstr_tab splits it, and a line qualifies when a range code starts its class
            // or brand, so range 01 covers class 0101. Item ranges drop a leading '|' and gain a
            // trailing one, turning |A|B into A|B|. A threshold of 100 with Gift_cond '1' rejects
            // matching lines totalling 80, accepts 120, and appends ,买满100.00元可用 to the condition.
            procDic.Add("pr_pub_wxsf_gift_certificate_ordercan", procSql);

            // pr_pub_wxsf_gift_certificate_query describes every status '1' certificate of a card,
            // with no check of dates, branches or a sale. Through a cursor it builds a condition
            // text and a use-branch string for each certificate, then returns them joined to their
            // type. The branch string numbers the type's branches in #gift_usebranch and reads
            // flow_id 1 up to the count. TRUNCATE after each certificate resets the identity seed,
            // so the next certificate's rows start again at 1. Two named branches give
            // |name1|name2, and a type with no branch rows gets |所有门店. Type_flag '4' and empty
            // ranges add no range text, so the condition can hold only the threshold part or be
            // empty.
            procSql = @"
            --功能:线上会员礼券查询 
            create proc pr_pub_wxsf_gift_certificate_query--会员礼券发放信息查询
            (  
	            @card_id varchar(20)	--礼券发放会员卡号
            )
            as
            begin
	
	            declare	@giftcert_no	varchar(20),
			            @gift_type		varchar(4),
			            @gift_money		numeric(16,4),
			            @status			char(1),
			            @begin_date		datetime,
			            @end_date		datetime,
			            @card_no		varchar(20),
			            @type_flag		char(1),	--礼券类型
			            @gift_range		varchar(255), --礼券范围
			            @gift_ranname	varchar(1000), --礼券范围中文显示 		
			            @gift_cond		char(1),	--使用条件
			            @gift_sum		numeric(16,2),--买满数量/金额
            --			@sum_qty		numeric(16,2),	--单笔总数量
            --			@sum_amt		numeric(16,2),	--单笔总金额	
			            @count			int,			--统计个数
			            @condstr1		varchar(1000),	--券范围	
			            @condstr2		varchar(1000),	--券范围	
			            @condition		varchar(2000),	--券使用条件
			            @ll_row			int,
			            @ll_cnt			int,
			            @use_branchstr	varchar(1000),
			            @branch_name	varchar(30),
			            @gift_type_flag	varchar(1)
		
	            CREATE TABLE #gift_condstr(
		            giftcert_no varchar(20) NOT NULL,	
		            condition   varchar(2000) NULL,
		            use_branch	varchar(1000) NULL
	            )
	
	            CREATE TABLE #gift_usebranch(
		            flow_id		  int	IDENTITY(1,1) NOT NULL,	
		            branch_no	  varchar(6)  NOT NULL,	
		            branch_name   varchar(30) NULL
	            )
	

	            if exists(select 1 from t_pub_gift_certificate with(nolock) where card_id = @card_id)--存在会员卡@card_id的礼券
	            begin

		            set nocount on --

		            declare card_gift cursor for
				            select giftcert_no,gift_type from t_pub_gift_certificate with(nolock) where  status = '1' and card_id = @card_id

		            OPEN card_gift

		            FETCH NEXT FROM card_gift INTO @giftcert_no, @gift_type
		            WHILE @@FETCH_STATUS = 0
		            BEGIN
			            set @condstr1 = ''
			            set @condstr2 = ''
			
			            set @gift_type = ltrim(rtrim(@gift_type))
			
			            --券使用条件
			            select @type_flag = type_flag ,@gift_range =gift_range ,@gift_cond = Gift_cond ,@gift_sum = Gift_sum,@gift_type_flag = gift_type
			            from t_pub_gift_type with(nolock) where gift_type_id = @gift_type
			
			            -- gift_type 0.代金券  1.折扣券 过滤折扣券 liming 20180323
			            --if @gift_type_flag = '1'
			            --begin
			            --	FETCH NEXT FROM card_gift INTO @giftcert_no, @gift_type
			            --	continue
			            --end
				
			            if @type_flag = '0'
			            begin
				            set @condstr1 = '全场'
			            end 
			            if @type_flag = '1'
			            begin
				            if len(@gift_range) > 0
				            begin
					            set @gift_ranname = dbo.fn_sxstr_cls(@gift_range,'1') 
					            set @condstr1 = '购买类别('+@gift_ranname+')下商品'
				            end
			            end 
			            if @type_flag = '2'
			            begin
				            if len(@gift_range) > 0
				            begin
					            set @gift_ranname = dbo.fn_sxstr_brand(@gift_range,'2') 
					            set @condstr1 = '购买品牌('+@gift_ranname+')下商品'
				            end
			            end 
			            if @type_flag = '3'
			            begin
				            if len(@gift_range) > 0
				            begin
					
					            if CHARINDEX('|',@gift_range) = 1 
							            set @gift_range = SUBSTRING(@gift_range,2,LEN(@gift_range)-1) + '|'
							
					            set @gift_ranname = dbo.fn_sxstr_cls(@gift_range,'3') 
					
					            --select @gift_ranname = item_name from t_bd_item_info where item_no = @gift_range
					            set @condstr1 = '购买商品('+@gift_ranname+')'
				            end
			            end 
			            if isnull(@gift_sum,0) > 0 
					            begin
						            if @gift_cond = '1' 
							            set @condstr2 = ',买满'+RTRIM(LTRIM(CAST(@gift_sum as varchar(15))))+'元可用'	
					
						            else
							            set @condstr2 = ',买满'+RTRIM(LTRIM(CAST(@gift_sum as varchar(15))))+'件可用'	
					            end 

			            set @condition = @condstr1 + @condstr2

			
			            --增加试用门店
			
			            set @use_branchstr = ''
			
			            if exists(select 1 from t_pub_gift_type_branch with(nolock) where gift_type_id = @gift_type)
			            begin
				
				            insert into #gift_usebranch(branch_no,branch_name)
				            select t.use_branch, b.branch_name 
				            from t_pub_gift_type_branch t,t_bd_branch_info b where (t.use_branch = b.branch_no )
				            and gift_type_id like @gift_type
				            union 
				            select t.use_branch,'所有门店' as branch_name
				            from t_pub_gift_type_branch t where t.use_branch ='ALL' 
				            and gift_type_id like @gift_type
				
				
				            select @ll_cnt = COUNT(1) from #gift_usebranch
				            set @ll_row = 1 
				            set @use_branchstr = ''
				
				            while @ll_row <=@ll_cnt
				            begin
					            set @branch_name = ''
					            select @branch_name = branch_name from #gift_usebranch where flow_id = @ll_row
					            set @use_branchstr = @use_branchstr + '|' + LTRIM(RTRIM(@branch_name))
					            set @ll_row = @ll_row + 1
				            end
				
				            TRUNCATE TABLE #gift_usebranch
			            end
			            else
			            begin
				            set @use_branchstr = '|所有门店'
			            end
			
			            insert into #gift_condstr(giftcert_no,condition,use_branch)
			            values(@giftcert_no,@condition,@use_branchstr)
			 
			            FETCH NEXT FROM card_gift INTO @giftcert_no, @gift_type
		            END
		
		            CLOSE card_gift
		            DEALLOCATE card_gift

		            set nocount off --

		            SELECT  RTRIM(LTRIM(t_pub_gift_certificate.giftcert_no)) as giftcert_no,
				            t_pub_gift_type.gift_type_name,
				            t_pub_gift_certificate.gift_type,
				            gift_money,
				            status,
				            begin_date,
				            end_date,
				            send_branch,
				            send_branch_name = (select branch_name from t_bd_branch_info where t_bd_branch_info.branch_no =t_pub_gift_certificate.send_branch),
				            #gift_condstr.condition,
				            t_pub_gift_type.type_flag, --券范围
				            #gift_condstr.use_branch , --使用门店
				            gift_type_flag = t_pub_gift_type.gift_type, --券类型
				            item_list = case when  t_pub_gift_type.type_flag in ('1','2','3') then replace(t_pub_gift_type.gift_range,'|',',') end
		            from    t_pub_gift_certificate with(nolock),#gift_condstr,t_pub_gift_type
		            where t_pub_gift_certificate.giftcert_no = #gift_condstr.giftcert_no 
			            and t_pub_gift_type.gift_type_id = t_pub_gift_certificate.gift_type and card_id = @card_id 	
	            end
	            
                drop table #gift_condstr
                drop table #gift_usebranch
	            return 
            end";
            // After this Add the dictionary holds eleven entries, one per script above.
            // pr_pub_wxsf_gift_certificate_ordercan runs its final SELECT even when the order or
            // card has no data, so it returns an empty set. This procedure selects only inside its
            // existence check, so a card with no certificates at all yields no result set, and a
            // reader expecting a first result set must allow for that.
            procDic.Add("pr_pub_wxsf_gift_certificate_query", procSql);
      }
    }
}
