/*
 * One rule parameter; detail rows sharing plan_no and row_id form one rule line.
 */
namespace PubConsole
{
    /// <summary>
    /// 促销明细表（规则参数，每行一个参数）
    /// </summary>
    public class t_pub_plan_detail
    {
        public string plan_no { get; set; }
        public int row_id { get; set; }
        public string rule_para { get; set; }
        public string rule_val { get; set; }
    }
}
