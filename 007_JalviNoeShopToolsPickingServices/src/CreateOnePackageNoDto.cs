/*
 * Request for SavePackageNo: the sheet, an optional package number, the operator, whether to
 * create package records, and the detail items.
 */
using System.Collections.Generic;

namespace JalviNo.eShop.Tools.Picking.Services.Dto
{
    public class CreateOnePackageNoDto
    {
        public string sheet_no { get; set; }
        public string package_no { get; set; }
        public string oper_id { get; set; }
        public bool is_create { get; set; }
        public List<JHDetailItemDto> items { get; set; }
    }
}
