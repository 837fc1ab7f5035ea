using System.Collections.Generic;

namespace FaceRecognition.Model.ReadSense
{
    /// <summary>
    /// Count totals from the ReadSense service. The split counts are reported separately and are
    /// not checked against customer_count here.
    /// </summary>
    public class AllCountData
    {
        /// <summary>
        /// 统计时间
        /// </summary>
        public string time { get; set; }
        /// <summary>
        /// 总顾客数
        /// </summary>
        public long customer_count { get; set; }
        /// <summary>
        /// 男性顾客数
        /// </summary>
        public long male_count { get; set; }
        /// <summary>
        /// 女性顾客数
        /// </summary>
        public long female_count { get; set; }
        /// <summary>
        /// 会员顾客数
        /// </summary>
        public long vip_count { get; set; }

        /// <summary>
        /// 年龄段
        /// </summary>
        public List<FaceAgeData_Ex> age_count { get; set; }
    }

    /// <summary>
    /// 年龄信息
    /// </summary>
    public class AgeData : FaceAgeData
    {

    }
}
