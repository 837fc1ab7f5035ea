/*
 * One row from GetPrintInfoBySheetNo: a package, one of its vouchers with a party label, and
 * print_flag.
 */
using System;

namespace JalviNo.eShop.Tools.Picking.Services.Dto
{
    public class SheetPackagePrintDto:PrintInfoCopies
    {
        public Int64 flow_id { get; set; }
        public string branch_no { get; set; }
        public string voucher_no { get; set; }
        public string package_no { get; set; }
        public int print_flag { get; set; }
    }
}
