-- Tables of the picking service (007), in SQLite's dialect for the SQL Server stand-in (stubs/SqlServer).
-- Columns as the service's statements use them; flow_id is the identity.
create table t_jh_sheet_master (
    sheet_no      varchar(20) primary key,
    voucher_list  varchar(500),
    approve_flag  char(1) default '0'
);
create table t_jh_outsheet (
    jh_sheetno   varchar(20),
    out_sheetno  varchar(20),
    trans_no     varchar(2),
    out_type     char(1)
);
create table t_jh_sheet_detail (
    flow_id       integer primary key autoincrement,
    sheet_no      varchar(20),
    voucher_no    varchar(20),
    item_no       varchar(20),
    package_no    varchar(30),
    real_qty      real,
    large_qty     real,
    org_real_qty  real,
    item_state    char(1) default '0',
    fj_status     char(1) default '0',
    send_flag     char(1),
    auto_custno   varchar(20),
    d_branch_no   varchar(10)
);
create table t_jh_package_info (
    flow_id     integer primary key autoincrement,
    package_no  varchar(30),
    oper_id     varchar(20),
    oper_date   datetime,
    print_flag  int,
    sheet_no    varchar(20)
);
create table t_sys_operator (
    oper_id    varchar(20) primary key,
    branch_no  varchar(10)
);
create table t_wm_sheet_master (
    sheet_no    varchar(20) primary key,
    supcust_no  varchar(20)
);
create table t_bd_supcust_info (
    supcust_no  varchar(20) primary key,
    sup_name    varchar(100)
);
create table t_im_sheet_master (
    sheet_no     varchar(20) primary key,
    d_branch_no  varchar(10)
);
create table t_pm_sheet_master (
    sheet_no   varchar(20) primary key,
    branch_no  varchar(10)
);
create table t_bd_branch_info (
    branch_no    varchar(10) primary key,
    branch_name  varchar(100)
);
-- Items and branch stock, read by the procedure pr_pbq_get_item_info_Import.
create table t_bd_item_info (
    item_no     varchar(20) primary key,
    item_name   varchar(100),
    barcode     varchar(30),
    brand_no    varchar(20),
    type_no     varchar(20),
    unit_id     varchar(10),
    spec        varchar(50),
    price_in    real,
    price       real,
    item_aging  real,
    item_desc   varchar(200)
);
create table t_im_branch_stock (
    branch_no  varchar(10),
    item_no    varchar(20),
    stock_qty  real,
    primary key (branch_no, item_no)
);
