/*
 * Holds one item detail record as a flat, mutable bag of values, with a private backing field for
 * each value and a public property that stores and returns it unchanged. Nothing in the class
 * computes, validates or links one value to another. Identity, classification, supplier, date,
 * price, cost, stock and unit values stay independent, so any consistency among them is up to
 * whoever fills the object. There is no constructor, so a new instance has every string, nullable
 * number and nullable date set to null, and the one non-nullable decimal, multiunit_qty, set to 0.
 * Properties can be set in any order, and a later set overwrites the earlier value.
 */
using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    /// <summary>
    /// 库存明细信息
    /// </summary>
    public class DistinctInnerItemInfo
    {
        #region Model

        /// <summary>
        /// Each backing field is named after its property with a leading underscore, and each
        /// property reads and writes only that field. A rename has to change both together, or the
        /// property will compile against a different field or fail to compile.
        /// </summary>
        string _item_no;
        string _item_subno;
        string _item_name;
        string _item_subname;
        string _item_clsno;
        string _item_clsname;
        string _item_brand;
        string _item_brandname;
        string _unit_no;
        string _item_size;
        /// <summary>
        /// Nullable decimal, so "not set" (null) stays distinct from a price of 0, and callers must
        /// handle both cases before doing arithmetic.
        /// </summary>
        decimal? _item_price;
        /// <summary>
        /// The flag-like values here and below are stored as strings. Any character or word is
        /// accepted, and no set of allowed values is checked anywhere in this class.
        /// </summary>
        string _combine_sta;
        string _measure_flag;
        string _status;
        string _sale_flag;
        string _display_flag;
        /// <summary>
        /// short? holds -32768 to 32767. Assigning an int needs an explicit cast, and in an
        /// unchecked context a value such as 40000 wraps to -25536 instead of failing.
        /// </summary>
        short? _po_cycle;
        short? _so_cycle;
        string _automin_flag;
        string _en_gift;
        string _change_price;
        string _en_dis;
        string _branch_price;
        string _item_com;
        /// <summary>
        /// The tax, spec and rate values are plain nullable decimals. No range, such as 0 to 1 or 0
        /// to 100, is enforced, so the scale is whatever the filler uses.
        /// </summary>
        decimal? _purchase_tax;
        decimal? _sale_tax;
        decimal? _purchase_spec;
        decimal? _shipment_spec;
        string _item_supcust;
        string _main_supcust;
        string _main_supcust_name;
        string _item_sup_flag;
        decimal? _sup_rate;
        string _item_stock;
        /// <summary>
        /// These three dates are DateTime? and start as null. No time zone kind or ordering is
        /// enforced, so a stop_date earlier than build_date is stored as given.
        /// </summary>
        DateTime? _build_date;
        DateTime? _modify_date;
        DateTime? _stop_date;
        string _abc;
        string _item_rem;
        decimal? _sale_min_price;
        string _vip_acc_flag;
        decimal? _vip_acc_num;
        string _dpfm_type;
        decimal? _return_rate;
        /// <summary>
        /// Unlike the DateTime? fields above, _update_date is a string. It is neither parsed nor
        /// checked, so comparing or sorting it as a date needs an explicit conversion by the
        /// caller.
        /// </summary>
        string _update_date;
        /// <summary>
        /// The nine pro_code slots are separate string fields rather than a collection. Adding
        /// another slot means adding both a field and a property, and code that loops over them has
        /// to name each one.
        /// </summary>
        string _pro_code1;
        string _pro_code2;
        string _pro_code3;
        string _pro_code4;
        string _pro_code5;
        string _pro_code6;
        string _pro_code7;
        string _pro_code8;
        string _pro_code9;
        decimal? _valid_days;
        string _product_area;
        string _memo;
        string _item_picture;
        string _picture_type;
        string _new_oper_id;
        string _modify_oper_id;
        string _base_sn_flag;
        string _com_flag;
        /// <summary>
        /// Another short?, with the same range and cast rules as the cycle fields above.
        /// </summary>
        short? _used_days;
        string _try_flag;
        string _stock_type;
        decimal? _package_ratio;
        string _sup_name;
        string _supcust_no;
        string _item_day_clear;
        string _item_englishname;
        decimal? _profit_rate;
        string _direct;
        string _branch_no;
        /// <summary>
        /// The many price fields are stored side by side with no rule tying them together. For
        /// example, sale_price may be set below sale_min_price, or vip_price above sale_price, and
        /// the object keeps both as given.
        /// </summary>
        decimal? _price;
        decimal? _base_price;
        decimal? _sale_price;
        decimal? _vip_price;
        decimal? _scheme_price;
        decimal? _vip_price2;
        decimal? _vip_price3;
        decimal? _vip_price4;
        decimal? _vip_price5;
        decimal? _base_price1;
        decimal? _base_price2;
        decimal? _base_price3;
        decimal? _base_price4;
        decimal? _base_price5;
        decimal? _base_price6;
        decimal? _base_price7;
        decimal? _base_price8;
        /// <summary>
        /// avg_cost and stock_qty are stored values, not recalculated here. Changing stock_qty
        /// leaves avg_cost, cost_amt and sale_amt exactly as they were.
        /// </summary>
        decimal? _avg_cost;
        decimal? _stock_qty;
        short? _not_sale_days;
        string _place_no;
        string _place_name;
        decimal? _cr_stock_qty;
        decimal? _num1;
        /// <summary>
        /// _box_conn_qty is a string, not a number. Arithmetic on it needs parsing first, and an
        /// empty or non-numeric value will make that parse fail in the caller, not here.
        /// </summary>
        string _box_conn_qty;
        decimal? _cost_price;
        /// <summary>
        /// Amounts are not derived from unit values. With cost_price 2.50 and stock_qty 4, cost_amt
        /// does not become 10.00 on its own; it stays null until something sets it.
        /// </summary>
        decimal? _cost_amt;
        decimal? _sale_amt;
        decimal? _ly_rate;
        string _multiunit_no;
        string _multiunit_name;
        decimal? _unit_spec;
        /// <summary>
        /// The only non-nullable value type among the numeric fields. It starts at 0 and cannot
        /// hold null, so "never set" and "set to zero" look the same to a reader.
        /// </summary>
        decimal _multiunit_qty;
        string _sale_way;
        string _sup_type;
        /// <summary>
        /// Plain pass-through property. Null, empty and whitespace strings are all stored as given,
        /// so code that treats item_no as a key must check it itself.
        /// </summary>
        public string item_no
        {
            set { _item_no = value; }
            get { return _item_no; }
        }
        public string item_subno
        {
            set { _item_subno = value; }
            get { return _item_subno; }
        }
        public string item_name
        {
            set { _item_name = value; }
            get { return _item_name; }
        }
        public string item_subname
        {
            set { _item_subname = value; }
            get { return _item_subname; }
        }
        public string item_clsno
        {
            set { _item_clsno = value; }
            get { return _item_clsno; }
        }
        public string item_clsname
        {
            set { _item_clsname = value; }
            get { return _item_clsname; }
        }
        public string item_brand
        {
            set { _item_brand = value; }
            get { return _item_brand; }
        }
        public string item_brandname
        {
            set { _item_brandname = value; }
            get { return _item_brandname; }
        }
        public string unit_no
        {
            set { _unit_no = value; }
            get { return _unit_no; }
        }
        public string item_size
        {
            set { _item_size = value; }
            get { return _item_size; }
        }
        /// <summary>
        /// Returns the stored decimal? as is. Callers reading .Value on a null item_price get an
        /// InvalidOperationException, so use HasValue or ?? first.
        /// </summary>
        public decimal? item_price
        {
            set { _item_price = value; }
            get { return _item_price; }
        }
        public string combine_sta
        {
            set { _combine_sta = value; }
            get { return _combine_sta; }
        }
        public string measure_flag
        {
            set { _measure_flag = value; }
            get { return _measure_flag; }
        }
        public string status
        {
            set { _status = value; }
            get { return _status; }
        }
        public string sale_flag
        {
            set { _sale_flag = value; }
            get { return _sale_flag; }
        }
        public string display_flag
        {
            set { _display_flag = value; }
            get { return _display_flag; }
        }
        /// <summary>
        /// Assigning a larger integer type needs a cast, because short? has no implicit conversion
        /// from int.
        /// </summary>
        public short? po_cycle
        {
            set { _po_cycle = value; }
            get { return _po_cycle; }
        }
        public short? so_cycle
        {
            set { _so_cycle = value; }
            get { return _so_cycle; }
        }
        public string automin_flag
        {
            set { _automin_flag = value; }
            get { return _automin_flag; }
        }
        public string en_gift
        {
            set { _en_gift = value; }
            get { return _en_gift; }
        }
        public string change_price
        {
            set { _change_price = value; }
            get { return _change_price; }
        }
        public string en_dis
        {
            set { _en_dis = value; }
            get { return _en_dis; }
        }
        public string branch_price
        {
            set { _branch_price = value; }
            get { return _branch_price; }
        }
        public string item_com
        {
            set { _item_com = value; }
            get { return _item_com; }
        }
        public decimal? purchase_tax
        {
            set { _purchase_tax = value; }
            get { return _purchase_tax; }
        }
        public decimal? sale_tax
        {
            set { _sale_tax = value; }
            get { return _sale_tax; }
        }
        public decimal? purchase_spec
        {
            set { _purchase_spec = value; }
            get { return _purchase_spec; }
        }
        public decimal? shipment_spec
        {
            set { _shipment_spec = value; }
            get { return _shipment_spec; }
        }
        public string item_supcust
        {
            set { _item_supcust = value; }
            get { return _item_supcust; }
        }
        public string main_supcust
        {
            set { _main_supcust = value; }
            get { return _main_supcust; }
        }
        public string main_supcust_name
        {
            set { _main_supcust_name = value; }
            get { return _main_supcust_name; }
        }
        public string item_sup_flag
        {
            set { _item_sup_flag = value; }
            get { return _item_sup_flag; }
        }
        public decimal? sup_rate
        {
            set { _sup_rate = value; }
            get { return _sup_rate; }
        }
        public string item_stock
        {
            set { _item_stock = value; }
            get { return _item_stock; }
        }
        /// <summary>
        /// Returns null until assigned. The getter adds no default date, so formatting code must
        /// handle the null case.
        /// </summary>
        public DateTime? build_date
        {
            set { _build_date = value; }
            get { return _build_date; }
        }
        public DateTime? modify_date
        {
            set { _modify_date = value; }
            get { return _modify_date; }
        }
        public DateTime? stop_date
        {
            set { _stop_date = value; }
            get { return _stop_date; }
        }
        public string abc
        {
            set { _abc = value; }
            get { return _abc; }
        }
        public string item_rem
        {
            set { _item_rem = value; }
            get { return _item_rem; }
        }
        public decimal? sale_min_price
        {
            set { _sale_min_price = value; }
            get { return _sale_min_price; }
        }
        public string vip_acc_flag
        {
            set { _vip_acc_flag = value; }
            get { return _vip_acc_flag; }
        }
        public decimal? vip_acc_num
        {
            set { _vip_acc_num = value; }
            get { return _vip_acc_num; }
        }
        public string dpfm_type
        {
            set { _dpfm_type = value; }
            get { return _dpfm_type; }
        }
        public decimal? return_rate
        {
            set { _return_rate = value; }
            get { return _return_rate; }
        }
        /// <summary>
        /// Accepts any string, including one that no date parser can read. The value only becomes a
        /// date where a caller converts it.
        /// </summary>
        public string update_date
        {
            set { _update_date = value; }
            get { return _update_date; }
        }
        /// <summary>
        /// Each pro_code property maps to its own field alone. Setting pro_code1 has no effect on
        /// pro_code2 through pro_code9.
        /// </summary>
        public string pro_code1
        {
            set { _pro_code1 = value; }
            get { return _pro_code1; }
        }
        public string pro_code2
        {
            set { _pro_code2 = value; }
            get { return _pro_code2; }
        }
        public string pro_code3
        {
            set { _pro_code3 = value; }
            get { return _pro_code3; }
        }
        public string pro_code4
        {
            set { _pro_code4 = value; }
            get { return _pro_code4; }
        }
        public string pro_code5
        {
            set { _pro_code5 = value; }
            get { return _pro_code5; }
        }
        public string pro_code6
        {
            set { _pro_code6 = value; }
            get { return _pro_code6; }
        }
        public string pro_code7
        {
            set { _pro_code7 = value; }
            get { return _pro_code7; }
        }
        public string pro_code8
        {
            set { _pro_code8 = value; }
            get { return _pro_code8; }
        }
        public string pro_code9
        {
            set { _pro_code9 = value; }
            get { return _pro_code9; }
        }
        public decimal? valid_days
        {
            set { _valid_days = value; }
            get { return _valid_days; }
        }
        public string product_area
        {
            set { _product_area = value; }
            get { return _product_area; }
        }
        public string memo
        {
            set { _memo = value; }
            get { return _memo; }
        }
        public string item_picture
        {
            set { _item_picture = value; }
            get { return _item_picture; }
        }
        public string picture_type
        {
            set { _picture_type = value; }
            get { return _picture_type; }
        }
        public string new_oper_id
        {
            set { _new_oper_id = value; }
            get { return _new_oper_id; }
        }
        public string modify_oper_id
        {
            set { _modify_oper_id = value; }
            get { return _modify_oper_id; }
        }
        public string base_sn_flag
        {
            set { _base_sn_flag = value; }
            get { return _base_sn_flag; }
        }
        public string com_flag
        {
            set { _com_flag = value; }
            get { return _com_flag; }
        }
        public short? used_days
        {
            set { _used_days = value; }
            get { return _used_days; }
        }
        public string try_flag
        {
            set { _try_flag = value; }
            get { return _try_flag; }
        }
        public string stock_type
        {
            set { _stock_type = value; }
            get { return _stock_type; }
        }
        /// <summary>
        /// Stored independently of the unit and spec values. No conversion between units uses it
        /// inside this class.
        /// </summary>
        public decimal? package_ratio
        {
            set { _package_ratio = value; }
            get { return _package_ratio; }
        }
        public string sup_name
        {
            set { _sup_name = value; }
            get { return _sup_name; }
        }
        public string supcust_no
        {
            set { _supcust_no = value; }
            get { return _supcust_no; }
        }
        public string item_day_clear
        {
            set { _item_day_clear = value; }
            get { return _item_day_clear; }
        }
        public string item_englishname
        {
            set { _item_englishname = value; }
            get { return _item_englishname; }
        }
        public decimal? profit_rate
        {
            set { _profit_rate = value; }
            get { return _profit_rate; }
        }
        public string direct
        {
            set { _direct = value; }
            get { return _direct; }
        }
        /// <summary>
        /// Just a stored string. Nothing checks it against the price or stock values held in the
        /// same object.
        /// </summary>
        public string branch_no
        {
            set { _branch_no = value; }
            get { return _branch_no; }
        }
        /// <summary>
        /// price and the following price properties simply return what was last set. None falls
        /// back to another price when it is null.
        /// </summary>
        public decimal? price
        {
            set { _price = value; }
            get { return _price; }
        }
        public decimal? base_price
        {
            set { _base_price = value; }
            get { return _base_price; }
        }
        public decimal? sale_price
        {
            set { _sale_price = value; }
            get { return _sale_price; }
        }
        public decimal? vip_price
        {
            set { _vip_price = value; }
            get { return _vip_price; }
        }
        public decimal? scheme_price
        {
            set { _scheme_price = value; }
            get { return _scheme_price; }
        }
        public decimal? vip_price2
        {
            set { _vip_price2 = value; }
            get { return _vip_price2; }
        }
        public decimal? vip_price3
        {
            set { _vip_price3 = value; }
            get { return _vip_price3; }
        }
        public decimal? vip_price4
        {
            set { _vip_price4 = value; }
            get { return _vip_price4; }
        }
        public decimal? vip_price5
        {
            set { _vip_price5 = value; }
            get { return _vip_price5; }
        }
        /// <summary>
        /// base_price1 through base_price8 are eight separate nullable values. A null in one does
        /// not affect the others, and none is derived from base_price.
        /// </summary>
        public decimal? base_price1
        {
            set { _base_price1 = value; }
            get { return _base_price1; }
        }
        public decimal? base_price2
        {
            set { _base_price2 = value; }
            get { return _base_price2; }
        }
        public decimal? base_price3
        {
            set { _base_price3 = value; }
            get { return _base_price3; }
        }
        public decimal? base_price4
        {
            set { _base_price4 = value; }
            get { return _base_price4; }
        }
        public decimal? base_price5
        {
            set { _base_price5 = value; }
            get { return _base_price5; }
        }
        public decimal? base_price6
        {
            set { _base_price6 = value; }
            get { return _base_price6; }
        }
        public decimal? base_price7
        {
            set { _base_price7 = value; }
            get { return _base_price7; }
        }
        public decimal? base_price8
        {
            set { _base_price8 = value; }
            get { return _base_price8; }
        }
        public decimal? avg_cost
        {
            set { _avg_cost = value; }
            get { return _avg_cost; }
        }
        /// <summary>
        /// Can be negative, zero or null, since the setter accepts any decimal? without checks.
        /// </summary>
        public decimal? stock_qty
        {
            set { _stock_qty = value; }
            get { return _stock_qty; }
        }
        public short? not_sale_days
        {
            set { _not_sale_days = value; }
            get { return _not_sale_days; }
        }
        public string place_no
        {
            set { _place_no = value; }
            get { return _place_no; }
        }
        public string place_name
        {
            set { _place_name = value; }
            get { return _place_name; }
        }
        /// <summary>
        /// Kept apart from stock_qty. Setting one never adjusts the other.
        /// </summary>
        public decimal? cr_stock_qty
        {
            set { _cr_stock_qty = value; }
            get { return _cr_stock_qty; }
        }
        /// <summary>
        /// Nullable decimal pass-through, like its neighbours, with no default value beyond null.
        /// </summary>
        public decimal? num1
        {
            set { _num1 = value; }
            get { return _num1; }
        }
        public string box_conn_qty
        {
            set { _box_conn_qty = value; }
            get { return _box_conn_qty; }
        }
        /// <summary>
        /// cost_price, cost_amt and sale_amt are set separately. Keeping amount = unit value ×
        /// quantity is the caller's job.
        /// </summary>
        public decimal? cost_price
        {
            set { _cost_price = value; }
            get { return _cost_price; }
        }
        public decimal? cost_amt
        {
            set { _cost_amt = value; }
            get { return _cost_amt; }
        }
        public decimal? sale_amt
        {
            set { _sale_amt = value; }
            get { return _sale_amt; }
        }
        /// <summary>
        /// Stored as given, with no scale or range applied.
        /// </summary>
        public decimal? ly_rate
        {
            set { _ly_rate = value; }
            get { return _ly_rate; }
        }
        /// <summary>
        /// multiunit_no and multiunit_name are separate strings. Setting one does not look up or
        /// change the other.
        /// </summary>
        public string multiunit_no
        {
            set { _multiunit_no = value; }
            get { return _multiunit_no; }
        }
        public string multiunit_name
        {
            set { _multiunit_name = value; }
            get { return _multiunit_name; }
        }
        /// <summary>
        /// Nullable, while multiunit_qty below is not. Any multiplication between them has to deal
        /// with unit_spec being null.
        /// </summary>
        public decimal? unit_spec
        {
            set { _unit_spec = value; }
            get { return _unit_spec; }
        }
        /// <summary>
        /// Because the property is a plain decimal, assigning a decimal? source needs .Value or a
        /// ?? fallback such as ?? 0m, or the code will not compile.
        /// </summary>
        public decimal multiunit_qty
        {
            set { _multiunit_qty = value; }
            get { return _multiunit_qty; }
        }
        /// <summary>
        /// Any string is accepted. No list of allowed values is checked here.
        /// </summary>
        public string sale_way
        {
            set { _sale_way = value; }
            get { return _sale_way; }
        }
        /// <summary>
        /// Last property in the model. Like every other property, it only stores and returns its
        /// backing field.
        /// </summary>
        public string sup_type
        {
            set { _sup_type = value; }
            get { return _sup_type; }
        }

        #endregion Model
    }
}
