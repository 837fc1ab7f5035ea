-- Seed data of the picking service (007): picking sheet JH0001 (approved) with vouchers of the four kinds
-- (SS/SO supplier, DO branch transfer, DY branch order), JH0002 (not approved), operators, branches, items.
insert into t_sys_operator(oper_id, branch_no) values ('1001', '0001'), ('1002', '0002');
insert into t_bd_branch_info(branch_no, branch_name) values
    ('0001', 'Head office'), ('0002', 'North store'), ('0003', 'South store'), ('0004', 'East store');
insert into t_bd_supcust_info(supcust_no, sup_name) values ('S001', 'Green Farm'), ('S002', 'Blue Dairy');
insert into t_wm_sheet_master(sheet_no, supcust_no) values ('SS0001', 'S001'), ('SO0001', 'S002');
insert into t_im_sheet_master(sheet_no, d_branch_no) values ('DO0001', '0003');
insert into t_pm_sheet_master(sheet_no, branch_no) values ('DY0001', '0004');

insert into t_jh_sheet_master(sheet_no, voucher_list, approve_flag) values
    ('JH0001', 'SS0001|SO0001|DO0001|DY0001', '1'),
    ('JH0002', 'DO0001', '0');

insert into t_jh_sheet_detail(flow_id, sheet_no, voucher_no, item_no, package_no, real_qty, large_qty, org_real_qty,
                              item_state, fj_status, send_flag, auto_custno, d_branch_no) values
    (1, 'JH0001', 'SS0001', '10001', 'P0001', 10,   1,    10, '1', '0', '0',  null,   '0002'),
    (2, 'JH0001', 'SS0001', '10002', 'P0001', 0,    0,    5,  '0', '0', '0',  null,   '0002'),
    (3, 'JH0001', 'SO0001', '10001', null,    null, null, 4,  '0', '0', null, null,   '0002'),
    (4, 'JH0001', 'DO0001', '10001', 'P0002', 8.5,  0,    6,  '1', '0', '0',  'C001', '0003'),
    (5, 'JH0001', 'DY0001', '10003', 'P0003', 0,    0,    2,  '0', '0', '0',  'C002', '0004'),
    (6, 'JH0001', 'DY0001', '10004', null,    0,    0,    3,  '2', '0', '0',  'C002', '0004'),
    (7, 'JH0002', 'DO0001', '10001', null,    0,    0,    1,  '0', '0', '0',  null,   '0003');

insert into t_jh_package_info(flow_id, package_no, oper_id, oper_date, print_flag, sheet_no) values
    (1, 'P0001', '1001', '2026-12-01 09:00:00', 0, 'JH0001'),
    (2, 'P0002', '1001', '2026-12-01 09:05:00', 0, 'JH0001'),
    (3, 'P0003', '1002', '2026-12-01 09:10:00', 0, 'JH0001'),
    (4, 'P0009', '1001', '2026-12-01 09:15:00', 0, 'JH0001');

insert into t_bd_item_info(item_no, item_name, barcode, brand_no, type_no, unit_id, spec, price_in, price, item_aging, item_desc) values
    ('10001', 'Apple', '6900000000011', 'B01', 'T01', 'kg',  '1kg',  5.2, 8.8,  7,  'Red apple'),
    ('10002', 'Milk',  '6900000000028', 'B02', 'T02', 'box', '250ml', 2.1, 3.5,  30, 'Whole milk'),
    ('10003', 'Bread', '6900000000035', 'B03', 'T03', 'pcs', '400g', 4,   6.5,  3,  'Wheat bread');
insert into t_im_branch_stock(branch_no, item_no, stock_qty) values ('0001', '10001', 120), ('0001', '10002', 48), ('0002', '10001', 7);
