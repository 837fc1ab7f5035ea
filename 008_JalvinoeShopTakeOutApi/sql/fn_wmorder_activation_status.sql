-- function fn_wmorder_activation_status(@branch_no, @TakeawayType)
select isnull((select case when ValidDate is null then '未开通' when ValidDate < convert(char(10), getdate(), 121) then '已过期' else ValidDate end
  from t_takeaway_branch_settings where BranchNo = @branch_no and TakeawayType = @TakeawayType), '未开通')
