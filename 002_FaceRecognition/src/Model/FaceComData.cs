using System.Collections.Generic;

namespace FaceRecognition.Model
{
    #region 性别统计
    /// <summary>
    /// 性别统计
    /// </summary>
    public class FaceSexData
    {
        /// <summary>
        /// 女性
        /// </summary>
        public long? female { get; set; }

        /// <summary>
        /// 男性
        /// </summary>
        public long? male { get; set; }

        /// <summary>
        /// 未知
        /// </summary>
        public long? unknown { get; set; }
    }
    #endregion

    #region 人脸统计数据
    /// <summary>
    /// 人脸统计数据
    /// </summary>
    public class FaceTotalData
    {
        /// <summary>
        /// Non-nullable total, unlike the nullable counts in FaceSexData and CustomerFlow, so a
        /// missing total reads as 0.
        /// </summary>
        private long _pTotal = 0;
        /// <summary>
        /// 总人数
        /// </summary>
        public long PeopleTotal { get => _pTotal; set => _pTotal = value; }

        /// <summary>
        /// 时间年龄统计数据
        /// </summary>
        public FaceHoursData FaceHoursData { get; set; }

        /// <summary>
        /// 年龄统计数据组
        /// </summary>
        public List<FaceAgeData> FaceAgeDataList { get; set; }

        /// <summary>
        /// 性别统计数据
        /// </summary>
        public FaceSexData FaceSexData { get; set; }

        /// <summary>
        /// 购买金额
        /// </summary>
        public BuyData BuyData { get; set; }

        /// <summary>
        /// 客流量
        /// </summary>
        public CustomerFlow CustomerFlow { get; set; }

        
    }

    /// <summary>
    /// 人脸统计数据
    /// </summary>
    public class FaceTotalData_Ex
    {
        /// <summary>
        /// Same shape as FaceTotalData except the age list holds single ages (FaceAgeData_Ex)
        /// instead of fixed age ranges.
        /// </summary>
        private long _pTotal = 0;
        /// <summary>
        /// 总人数
        /// </summary>
        public long PeopleTotal { get => _pTotal; set => _pTotal = value; }

        /// <summary>
        /// 时间年龄统计数据
        /// </summary>
        public FaceHoursData FaceHoursData { get; set; }

        /// <summary>
        /// 年龄统计数据组
        /// </summary>
        public List<FaceAgeData_Ex> FaceAgeDataList { get; set; }

        /// <summary>
        /// 性别统计数据
        /// </summary>
        public FaceSexData FaceSexData { get; set; }

        /// <summary>
        /// 购买金额
        /// </summary>
        public BuyData BuyData { get; set; }

        /// <summary>
        /// 客流量
        /// </summary>
        public CustomerFlow CustomerFlow { get; set; }
    }


    #endregion
}
