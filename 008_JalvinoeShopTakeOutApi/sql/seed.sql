-- 008 seed. wmshopid stays unset until the shop registers (RegistSave); wmplatform points at stubs/wmplatform.
insert into t_sys_system(sys_var_id, sys_var_value) values('wmplatform', 'http://127.0.0.1:18080'), ('TradeVersions', 'eShop5'), ('customer', '佳味餐饮');
-- Operator passwords are SIConverter.Encrypt of the plain password: 1001 / 1234 (正常), 1002 / 8888 (停用).
insert into t_sys_operator values('1001', '张三', '81DC9BDB52D04DC20036DBD8313ED055', '正常'), ('1002', '李四', 'CF79AE6ADDBA60AD018347359BD144D2', '停用');
insert into t_sys_pos_status(pos_id, branch_no, isTakeaway) values('01', '0001', 0), ('02', '0001', 0), ('01', '0002', 0), ('02', '0002', 0);
insert into t_bd_branch_info values('00', '总部', '人民路1号', '0'), ('0001', '中山路店', '中山路18号', '2'), ('0002', '解放路店', '解放路66号', '2'),
  ('CK001', '中心仓', '工业园3号', '5');
insert into t_bd_item_cls values('01', '食品', '', '0'), ('0101', '面食', '01', '0'), ('02', '饮料', '', '1'), ('0201', '碳酸饮料', '02', '1');
insert into t_bd_item_info values('10001', '10001', '红烧牛肉面', '牛肉面', '0101', '01', 18, 9, 0, 1, '大份', '碗', 'hsnrm'),
  ('10002', '10002', '可口可乐', '可乐', '0201', '01', 3, 1.8, 0, 1, '330ml', '罐', 'kkkl'),
  ('10003', '10003', '雪碧', '雪碧', '0201', '01', 3, 1.8, 0, 1, '330ml', '罐', 'xb'),
  ('10004', '10004', '阳春面', '阳春面', '0101', '01', 10, 4, 0, 1, '中份', '碗', 'ycm');
insert into t_pc_branch_price values('0001', '10001', 9, 18, 16), ('0001', '10002', 1.8, 3, 2.5), ('0001', '10003', 1.8, 3, 2.5), ('0001', '10004', 4, 10, 9),
  ('0002', '10001', 9, 19, 17), ('0002', '10002', 1.8, 3.5, 3);
insert into t_im_branch_stock values('0001', '10001', 50, 8.5), ('0001', '10002', 200, 1.7), ('0002', '10001', 30, 8.6);
insert into t_takeaway_branch_settings(BranchNo, TakeawayType, TakeawayBranchId, isSyncStock, SyncStockNo, ValidDate) values
  ('0001', 3, '880001', 0, null, '2099-12-31'), ('0001', 4, '990001', 0, null, '2020-06-30'), ('0002', 3, '880002', 0, null, null);
insert into t_takeaway_items(BranchNo, EItemId, EItemName, type, ESpecId, ESpecName, ItemNo) values
  ('0001', 'M001', '红烧牛肉面', 3, 'S001', '大份', '10001'),
  ('0002', 'M001', '红烧牛肉面', 3, 'S001', '大份', '10001'), ('0002', 'M002', '可口可乐', 3, null, null, ''), ('0002', 'M005', '酸梅汤', 3, null, null, '');
-- Orders and print jobs are written by the platform's order push, which is not part of this repo.
insert into t_takeaway_orders(OrderId, OrderTime, BranchNo, TakeawayType, OrderStatus, RefundStatus, CancelReason, TotalPrice) values
  (26121300001, datetime('now', 'localtime', '-1 minutes'), '0001', 3, 4, -1, null, 21),
  (26121300002, datetime('now', 'localtime', '-1 minutes'), '0001', 4, 2, -1, null, 3),
  (26121300003, datetime('now', 'localtime', '-1 minutes'), '0001', 3, 4, 0, null, 18),
  (26121300004, datetime('now', 'localtime', '-1 minutes'), '0001', 3, 8, -1, null, 36),
  (26121300005, datetime('now', 'localtime', '-1 minutes'), '0002', 3, 4, -1, null, 19),
  (26121300006, datetime('now', 'localtime', '-1 minutes'), '0002', 4, 4, -1, null, 19);
insert into t_takeaway_order_saleitems(OrderId, Pid, SubPid, PName, Qty, Price) values
  (26121300001, 'M001', 'S001', '红烧牛肉面', 1, 18), (26121300001, 'M002', null, '可口可乐', 1, 3),
  (26121300002, 'E002', null, '雪碧', 1, 3), (26121300003, 'M001', 'S001', '红烧牛肉面', 1, 18), (26121300004, 'M001', 'S001', '红烧牛肉面', 2, 18),
  (26121300005, 'M001', 'S001', '红烧牛肉面', 1, 19), (26121300006, 'E001', 'ES01', '红烧牛肉面', 1, 19);
insert into t_takeaway_print_status(branch_no, print_type, OrderId, print_data, insert_time) values
  ('0001', 1, 26121300004, '{"order":26121300004,"copies":1}', datetime('now', 'localtime', '-2 days')),
  ('0001', 1, 26121300001, '{"order":26121300001,"copies":1}', datetime('now', 'localtime', '-3 minutes')),
  ('0001', 1, 26121300002, '{"order":26121300002,"copies":1}', datetime('now', 'localtime', '-2 minutes')),
  ('0001', 1, 26121300003, '{"order":26121300003,"copies":1}', datetime('now', 'localtime', '-1 minutes')),
  ('0001', 2, 26121300001, '{"order":26121300001,"copies":2}', datetime('now', 'localtime', '-1 minutes'));
