-- Tables that the library reads and writes but its InitSQL texts don't create (plain form, loaded into a new database).
-- 消息推送记录（PromManager.SendMpMessage）
create table t_msp_mess_flow
(
  flow_id   integer primary key,
  cust_no   varchar(20) null,
  mobile    varchar(20) null,
  openid    varchar(50) null,
  oper_id   varchar(10) null,
  oper_date datetime null,
  mess      varchar(500) null,
  region    varchar(10) null,
  memo      varchar(200) null,
  error     varchar(200) null,
  first     varchar(200) null,
  keyword1  varchar(200) null,
  keyword2  varchar(200) null,
  keyword3  varchar(200) null,
  keyword4  varchar(200) null,
  keyword5  varchar(200) null,
  remark    varchar(200) null
);
-- 会员消费记录（会员新客判断）
create table t_rm_vip_buy_his
(
  card_id   varchar(20) not null,
  item_no   varchar(30) not null,
  last_time datetime null
);
