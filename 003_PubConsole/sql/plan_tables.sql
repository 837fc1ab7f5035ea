-- The promotion plan tables that the pricing engine's special-price lookup and the plan editor (FrmSheetProm) read and write
-- (plain form of InitSQL.CreateDbSql's t_pub_plan_master, t_pub_plan_branch, t_pub_plan_detail, t_pub_plan_stop_branch,
-- t_pub_plan_detail_b, t_pub_plan_sendext and t_pub_plan_flow, with the columns its ALTERs add).
create table t_pub_plan_master
(
  plan_no      varchar(20) not null primary key,
  plan_name    varchar(50) not null,
  plan_memo    varchar(200) not null,
  begin_date   datetime not null,
  end_date     datetime not null,
  week         varchar(7) not null,
  vip_type     varchar(255) null,
  oper_date    datetime not null,
  oper_man     varchar(6) null,
  confirm_date datetime null,
  confirm_man  varchar(6) null,
  stop_date    datetime null,
  stop_man     varchar(6) null,
  approve_flag varchar(1) not null,
  rule_no      varchar(2) not null,
  range_flag   varchar(1) not null,
  oper_branch  varchar(8) null,
  is_time      char(1) null,
  time_begin   varchar(8) null,
  time_end     varchar(8) null,
  cross_flag   char(1) null default '0',
  notacc_flag  char(1) null,
  et_give_qty  numeric(16,2) null,
  other3       varchar(10) null,
  mutex_plan   varchar(255) null,
  no_paywaylist varchar(255) null
);
create table t_pub_plan_branch
(
  plan_no   varchar(20) not null,
  branch_no varchar(10) not null,
  primary key(plan_no, branch_no)
);
create table t_pub_plan_detail
(
  plan_no   varchar(20) not null,
  row_id    decimal(18,0) not null,
  rule_para varchar(20) not null,
  rule_val  varchar(500) null,
  primary key(plan_no, row_id, rule_para)
);
create table t_pub_plan_stop_branch
(
  com_no    integer primary key autoincrement,
  plan_no   varchar(20) null,
  row_id    numeric(14,0) null,
  detail_id numeric(14,0) null,
  branch_no varchar(10) null,
  item_no   varchar(30) null,
  memo      varchar(255) null
);
create table t_pub_plan_detail_b
(
  flow_id    integer primary key autoincrement,
  plan_no    varchar(20) not null,
  row_id     int not null,
  range_flag varchar(2) not null,
  item_no    varchar(20) not null,
  value      numeric(16,4) null,
  extvalue   numeric(16,4) null,
  limit_qty  numeric(10,2) null,
  group_id   varchar(10) null,
  begin_time varchar(8) null,
  end_time   varchar(8) null,
  num1       numeric(16,4) null,
  num2       numeric(16,4) null,
  num3       numeric(16,4) null,
  other1     varchar(20) null,
  other2     varchar(20) null,
  other3     varchar(20) null
);
create table t_pub_plan_sendext
(
  flow_id          integer primary key autoincrement,
  plan_no          varchar(20) not null,
  row_id           int not null,
  item_flag        char(1) not null,
  item_no          varchar(20) not null,
  qty              numeric(16,4) null,
  amt              numeric(16,4) null,
  valid_day_mode   char(1) null,
  valid_day        int null,
  valid_begin_date datetime null,
  valid_end_date   datetime null,
  start_day        int null default 0
);
create table t_pub_plan_flow
(
  id         integer primary key autoincrement,
  plan_no    varchar(20) null,
  plan_name  varchar(80) null,
  plan_desc  varchar(80) null,
  rule_no    varchar(10) null,
  vip_type   varchar(20) null,
  begin_date datetime null,
  end_date   datetime null,
  week       varchar(7) null,
  begin_time varchar(8) null,
  end_time   varchar(8) null,
  group_no   int null,
  item_clsno varchar(20) null,
  item_brandno varchar(20) null,
  item_no    varchar(20) null,
  branch_no  varchar(100) null,
  amt        decimal(18,2) null,
  ex_amt     decimal(18,2) null,
  rate       decimal(18,2) null,
  sale_price decimal(18,2) null,
  price      decimal(18,2) null,
  [limit]    decimal(18,2) null,
  limit_vip  decimal(18,2) null,
  ex_amt1    numeric(16,4) null default 0,
  gift_type  varchar(4) null
);
