-- Example data: special price plan PS001 (item 1002 at 5.00 in branch 0001, every day) and the buy history of member
-- V0001 (V0002 has none: a new member).
insert into t_pub_plan_master(plan_no, plan_name, plan_memo, begin_date, end_date, week, vip_type, oper_date, approve_flag, rule_no, range_flag, is_time)
  values('PS001', '特价', '', '2020-01-01', '2099-12-31', '1111111', 'ALL', '2020-01-01', '1', 'PS', 'I', '0');
insert into t_pub_plan_branch(plan_no, branch_no) values('PS001', '0001');
insert into t_pub_plan_detail(plan_no, row_id, rule_para, rule_val) values('PS001', 1, 'ITEM1', '1002');
insert into t_pub_plan_detail(plan_no, row_id, rule_para, rule_val) values('PS001', 1, 'R1', '5.00');
insert into t_rm_vip_buy_his(card_id, item_no, last_time) values('V0001', '1001', '2024-05-01');
