-- 008 take-away Web API: tables its statements use (SQLite dialect of the SQL Server stand-in).
create table t_sys_system(sys_var_id varchar(50) primary key, sys_var_value varchar(255));
create table t_sys_operator(oper_id varchar(20) primary key, oper_name varchar(40), oper_pw varchar(64), oper_status varchar(10));
create table t_sys_pos_status(pos_id varchar(20), branch_no varchar(20), isTakeaway int default 0, primary key(pos_id, branch_no));
create table t_bd_branch_info(branch_no varchar(20) primary key, branch_name varchar(60), address varchar(200), trade_type varchar(2));
create table t_bd_item_cls(item_clsno varchar(20) primary key, item_clsname varchar(60), cls_parent varchar(20), item_flag varchar(2));
create table t_bd_item_info(item_no varchar(30) primary key, item_subno varchar(30), item_name varchar(60), item_subname varchar(60),
  item_clsno varchar(20), item_brand varchar(20), price decimal(12,4), base_price decimal(12,4), combine_sta int, status int,
  item_size varchar(30), unit_no varchar(10), item_rem varchar(60));
create table t_pc_branch_price(branch_no varchar(20), item_no varchar(30), price decimal(12,4), sale_price decimal(12,4), vip_price decimal(12,4),
  primary key(branch_no, item_no));
create table t_im_branch_stock(branch_no varchar(20), item_no varchar(30), stock_qty decimal(12,4), avg_cost decimal(12,4), primary key(branch_no, item_no));
-- TakeawayType 3 = Meituan, 4 = Ele.me; TakeawayBranchId = the platform's POI id; ValidDate = end of the take-away service (yyyy-MM-dd).
create table t_takeaway_branch_settings(Id integer primary key autoincrement, BranchNo varchar(20), TakeawayType int, TakeawayBranchId varchar(30),
  isSyncStock bit default 0, SyncStockNo varchar(20), ValidDate varchar(10));
create table t_takeaway_items(Id integer primary key autoincrement, BranchNo varchar(20), EItemId varchar(50), EItemName varchar(100), type int,
  ESpecId varchar(50), ESpecName varchar(100), ItemNo varchar(30), operDate datetime);
-- RefundStatus -1 = none, 0 = pending.
create table t_takeaway_orders(Id integer primary key autoincrement, OrderId bigint, OrderTime datetime, BranchNo varchar(20), TakeawayType int,
  OrderStatus int, RefundStatus int default -1, CancelReason varchar(100), TotalPrice decimal(12,2));
create table t_takeaway_order_saleitems(Id integer primary key autoincrement, OrderId bigint, Pid varchar(50), SubPid varchar(50), PName varchar(100),
  Qty decimal(12,4), Price decimal(12,4));
create table t_takeaway_print_status(Id integer primary key autoincrement, branch_no varchar(20), print_type int, OrderId bigint, print_data text,
  insert_time datetime);
