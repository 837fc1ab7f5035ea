-- Plans for the plan editor (FrmSheetProm), one of each rule family, with the records the editor keeps for them.
insert into t_bd_branch_info(branch_no, branch_name) values('0000', '总部'), ('0001', '一店'), ('0002', '二店');
insert into t_rm_vip_type(type_id, type_name) values('01', '普通卡'), ('02', '金卡');
insert into t_bd_item_cls(item_clsno, item_clsname) values('01', '食品'), ('02', '饮料');
insert into t_bd_item_brand(brand_no, brand_name) values('B01', '可口'), ('B02', '乐事');
insert into t_bd_item_info(item_no, item_subno, item_name, item_clsno, item_brand, item_size, unit_no, price, sale_price) values
  ('10001', '1', '可乐', '02', 'B01', '330ml', '罐', 2.00, 3.20),
  ('10002', '2', '雪碧', '02', 'B01', '330ml', '罐', 2.10, 3.00),
  ('10003', '3', '薯片', '01', 'B02', '70g', '袋', 4.00, 6.50),
  ('10004', '4', '面包', '01', '', '100g', '个', 3.00, 5.00);
insert into t_im_branch_stock(branch_no, item_no, stock_qty) values('0001', '10001', 12), ('0002', '10001', 8), ('0001', '10002', 5);

-- DAC 买满多少金额打折（类别），已审核
insert into t_pub_plan_master(plan_no, plan_name, plan_memo, begin_date, end_date, week, vip_type, oper_date, oper_man, confirm_date, confirm_man,
  approve_flag, rule_no, range_flag, oper_branch, is_time, time_begin, time_end, cross_flag, notacc_flag, et_give_qty, mutex_plan, no_paywaylist)
values('DA2612010001', '食品饮料满额折', '十二月', '2026-12-01 00:00:00', '2026-12-31 00:00:00', '1111100', '01', '2026-12-01 09:30:00', '1001',
  '2026-12-01 10:00:00', '1002', '1', 'DA', 'C', '0000', '1', '08:00:00', '20:00:00', '0', '1', 0, 'PS2612010001', '05');
insert into t_pub_plan_branch(plan_no, branch_no) values('DA2612010001', '0001'), ('DA2612010001', '0002');
insert into t_pub_plan_detail(plan_no, row_id, rule_para, rule_val) values
  ('DA2612010001', 1, 'CLS1', '01'), ('DA2612010001', 1, 'R1', '0.90'), ('DA2612010001', 1, 'T1', '100.00'),
  ('DA2612010001', 2, 'CLS1', '02'), ('DA2612010001', 2, 'R1', '0.95'), ('DA2612010001', 2, 'T1', '50.00'),
  ('DA2612010001', 1, 'EXT1', '10003');
insert into t_pub_plan_detail_b(plan_no, row_id, range_flag, item_no, value, extvalue, limit_qty) values
  ('DA2612010001', 1, 'C', '01', 100, 0.9, 0), ('DA2612010001', 2, 'C', '02', 50, 0.95, 0);
insert into t_pub_plan_sendext(plan_no, row_id, item_flag, item_no) values('DA2612010001', 1, 'E', '10003');

-- PSI 直接特价（商品）
insert into t_pub_plan_master(plan_no, plan_name, plan_memo, begin_date, end_date, week, vip_type, oper_date, oper_man, approve_flag, rule_no,
  range_flag, oper_branch, is_time, time_begin, time_end, cross_flag, notacc_flag, et_give_qty, mutex_plan, no_paywaylist)
values('PS2612010001', '饮料特价', '', '2026-12-01 00:00:00', '2026-12-31 00:00:00', '1111111', '01,02', '2026-12-01 09:40:00', '1001', '0',
  'PS', 'I', '0001', '0', '00:00:00', '23:59:59', '0', '0', 0, '', '');
insert into t_pub_plan_branch(plan_no, branch_no) values('PS2612010001', '0001');
insert into t_pub_plan_detail(plan_no, row_id, rule_para, rule_val) values
  ('PS2612010001', 1, 'ITEM1', '10001'), ('PS2612010001', 1, 'R1', '2.50'), ('PS2612010001', 1, 'T1', '2.000'),
  ('PS2612010001', 2, 'ITEM1', '10002'), ('PS2612010001', 2, 'R1', '2.80'), ('PS2612010001', 2, 'T1', '');
insert into t_pub_plan_detail_b(plan_no, row_id, range_flag, item_no, value, extvalue, limit_qty, num2, num3) values
  ('PS2612010001', 1, 'I', '10001', 2.5, 0, 2, 3.00, 2.00), ('PS2612010001', 2, 'I', '10002', 2.8, 0, 0, 3.00, 2.10);

-- FGA 买满N个数量商品加M元送赠品/礼券（全场）
insert into t_pub_plan_master(plan_no, plan_name, plan_memo, begin_date, end_date, week, vip_type, oper_date, oper_man, approve_flag, rule_no,
  range_flag, oper_branch, is_time, time_begin, time_end, cross_flag, notacc_flag, et_give_qty, mutex_plan, no_paywaylist)
values('FG2612010001', '满三件送面包', '送礼券', '2026-12-01 00:00:00', '2026-12-31 00:00:00', '0000011', '02', '2026-12-01 09:50:00', '1001', '0',
  'FG', 'A', '0000', '0', '00:00:00', '23:59:59', '0', '0', 1, '', '');
insert into t_pub_plan_branch(plan_no, branch_no) values('FG2612010001', '0001'), ('FG2612010001', '0002');
insert into t_pub_plan_detail(plan_no, row_id, rule_para, rule_val) values
  ('FG2612010001', 1, 'T1', '3.00'), ('FG2612010001', 1, 'T2', '5.00'), ('FG2612010001', 1, 'VLIM1', '1.000'),
  ('FG2612010001', 1, 'BARCODE1', '10004'), ('FG2612010001', 1, 'R1', '1.000'),
  ('FG2612010001', 1, 'GID1', 'Q1'), ('FG2612010001', 1, 'GQT1', '1'), ('FG2612010001', 1, 'GAM1', '10'),
  ('FG2612010001', 1, 'GSTARDAY1', '1'), ('FG2612010001', 1, 'GDATE1', '30'), ('FG2612010001', 1, 'EXT1', '10003');
insert into t_pub_plan_detail_b(plan_no, row_id, range_flag, item_no, value, extvalue, limit_qty) values
  ('FG2612010001', 1, 'A', '', 3, 5, 1);
insert into t_pub_plan_sendext(plan_no, row_id, item_flag, item_no, qty, amt, valid_day_mode, valid_day, start_day) values
  ('FG2612010001', 1, 'I', '10004', 1, 0, null, 0, 0),
  ('FG2612010001', 1, 'G', 'Q1', 1, 10, '0', 30, 1),
  ('FG2612010001', 1, 'E', '10003', 0, 0, null, 0, 0);

-- MVM 混合买满N元送储值（类别与品牌），由旧版保存，未存规则参数
insert into t_pub_plan_master(plan_no, plan_name, plan_memo, begin_date, end_date, week, vip_type, oper_date, oper_man, approve_flag, rule_no,
  range_flag, oper_branch, is_time, time_begin, time_end, cross_flag, notacc_flag, et_give_qty, mutex_plan, no_paywaylist)
values('MV2612010001', '混合满额送储值', '', '2026-12-01 00:00:00', '2026-12-31 00:00:00', '1111111', '02', '2026-12-01 10:10:00', '1001', '0',
  'MV', 'M', '0000', '0', '00:00:00', '23:59:59', '0', '0', 0, '', '');
insert into t_pub_plan_branch(plan_no, branch_no) values('MV2612010001', '0002');
insert into t_pub_plan_detail_b(plan_no, row_id, range_flag, item_no, value, extvalue, limit_qty) values
  ('MV2612010001', 1, 'C', '01', 200, 20, 0), ('MV2612010001', 2, 'B', 'B01', 200, 20, 0);
insert into t_pub_plan_sendext(plan_no, row_id, item_flag, item_no, qty, amt, valid_day_mode, valid_day, valid_begin_date, valid_end_date) values
  ('MV2612010001', 1, 'G', '1', 0, 20, '1', 0, '2026-12-01 00:00:00', '2027-01-31 00:00:00');
