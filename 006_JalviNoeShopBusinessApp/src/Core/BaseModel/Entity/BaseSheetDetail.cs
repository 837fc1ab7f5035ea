/*
 * Base row for sheet detail lines. It holds a flow id, a row id and a sheet number, and both
 * equality and hashing are keyed on flow_id alone.
 */
namespace JalviNo.eShop.BusinessApp.Core.BaseModel.Entity
{
    public class BaseSheetDetail : IBaseSheetDetail
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public decimal flow_id { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        public decimal? row_id { get; set; }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string sheet_no { get; set; }

        /// <summary>
        /// Two rows are equal only when the other object is a BaseSheetDetail (or derived) with the
        /// same flow_id. A null or another type gives false, and row_id and sheet_no are ignored.
        /// </summary>
        public override bool Equals(object obj)
        {
            var instance = obj as BaseSheetDetail;
            if (instance != null)
            {
                if (instance.flow_id == this.flow_id)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Hashes flow_id alone, so hashing agrees with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return this.flow_id.GetHashCode();
        }
    }
}
