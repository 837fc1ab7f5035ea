-- Tables that the plan editor (FrmSheetProm) reads and its InitSQL texts don't create (plain form, loaded into a new database).
-- 门店
create table t_bd_branch_info
(
  branch_no   varchar(10) not null primary key,
  branch_name varchar(60) null
);
-- 商品档案（price 进价，sale_price 零售价）
create table t_bd_item_info
(
  item_no    varchar(30) not null primary key,
  item_subno varchar(30) null,
  item_name  varchar(60) null,
  item_clsno varchar(20) null,
  item_brand varchar(20) null,
  item_size  varchar(30) null,
  unit_no    varchar(10) null,
  price      numeric(16,4) null,
  sale_price numeric(16,4) null
);
-- 商品类别
create table t_bd_item_cls
(
  item_clsno   varchar(20) not null primary key,
  item_clsname varchar(60) null
);
-- 商品品牌
create table t_bd_item_brand
(
  brand_no   varchar(20) not null primary key,
  brand_name varchar(60) null
);
-- 会员类型
create table t_rm_vip_type
(
  type_id   varchar(6) not null primary key,
  type_name varchar(60) null
);
-- 门店库存
create table t_im_branch_stock
(
  branch_no varchar(10) not null,
  item_no   varchar(30) not null,
  stock_qty numeric(16,4) null,
  primary key(branch_no, item_no)
);
