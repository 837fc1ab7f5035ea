-- procedure pr_pbq_get_item_info_Import
-- Body of the stored procedure as the SQL Server stand-in runs it (a parameterised SELECT in SQLite's dialect).
-- Parameters: @p_nf, @branch_no, @sheet_no, @oper_id, @item_nos (item numbers separated by ','), @barcode.
-- One row per listed item; qty is the stock of @branch_no.
select i.barcode, i.brand_no, i.type_no, i.item_no, i.item_name, i.unit_id,
       '0' as newflag, '0' as lightflag, '0' as expireflag, '0' as shopexpiredtype,
       i.price_in, i.price, '0' as mutipictureflag, '' as pictureposurl, '' as manual, '' as pictureurl,
       i.spec, i.item_aging, '' as shelf_note, '0' as branch_return_flag, '0' as shoppoint, '0' as couponflag,
       '0' as verifymode, '0' as cancelpart, '0' as cancelbranch, i.item_desc, i.barcode as s_barcode,
       @branch_no as branch_no, ifnull(s.stock_qty, 0.0) as qty, '0' as shopsupplyflag, null as propertyid,
       '' as s_dimension, '0' as barcodeqrcheck, case when s.item_no is null then '0' else '1' end as existenceflag,
       '' as boxmodel, '0' as boxflag
from t_bd_item_info i
left join t_im_branch_stock s on s.item_no = i.item_no and s.branch_no = @branch_no
where ',' || @item_nos || ',' like '%,' || i.item_no || ',%'
  and (@barcode = '' or i.barcode = @barcode)
order by i.item_no
