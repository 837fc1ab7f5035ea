-- The promotion plan tables that the pricing engine's special-price lookup reads (plain form of InitSQL.CreateDbSql's
-- t_pub_plan_master, t_pub_plan_branch and t_pub_plan_detail).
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
  approve_flag varchar(1) not null,
  rule_no      varchar(2) not null,
  range_flag   varchar(1) not null,
  is_time      char(1) null,
  time_begin   varchar(8) null,
  time_end     varchar(8) null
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
