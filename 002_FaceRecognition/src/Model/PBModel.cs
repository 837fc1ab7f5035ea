/*
 * Plain data holders for face statistics, face records and face-service settings. The statistics
 * and record classes use public fields with non-null defaults, so a new instance reads as zero
 * counts and empty strings. FaceSettingDataPB resets an out-of-range TimeSpace to 30. It also
 * guards three token references with separate lock objects, so one thread can replace a token
 * while another reads it.
 */
using Newtonsoft.Json;
using FaceRecognition.Model.Reconova;

namespace FaceRecognition.Model
{
    /// <summary>
    /// 年龄统计PB
    /// </summary>
    public class FaceAgeDataPB
    {
        public string age_range = "0";
        public long count = 0;
    }

    /// <summary>
    /// 人脸数据
    /// </summary>
    public class FaceDataPB
    {
        /// <summary>
        /// FaceDataPB fields all default to empty strings or 0, so an unfilled record has no nulls
        /// to check.
        /// </summary>
        public string FaceID = "";
        public string PicUrl = "";
        public int Age = 0;
        public string ErrMsg = "";
    }

    public class FaceSettingDataPB
    {
        public int ModelType { get; set; }

        public string Url { get; set; }
        public string Url2 { get; set; }
        public string Acc { get; set; }
        public string Pwd { get; set; }
        public string ShopId { get; set; }
        public string DeviceId { get; set; }
        public string FaceKey { get; set; }
        public string FaceSecret { get; set; }
        public int DeviceType { get; set; }
        private int timeSpace = 30;
        public int TimeSpace
        {
            get => timeSpace;
            set
            {
                // Accepts 1 to 86400 inclusive (3600 * 24). Anything else, such as 0, -5 or 90000,
                // becomes 30 rather than the nearest bound, while 600 is stored as 600.
                if (value >= 1 && value <= 3600 * 24) //1秒--24小时
                    timeSpace = value;
                else
                    timeSpace = 30; //Default
            }
        }
        public string VipGroupId { get; set; }

        /// <summary>
        /// 电信token
        /// </summary>
        private object _rsSignDataLock = new object();
        private ReadSense.SignInData _rsSignData = null;
        /// <summary>
        /// 电信token
        /// </summary>
        public ReadSense.SignInData RsSignData
        {
            get
            {
                // The lock orders this read against other gets and sets of the reference. It does
                // not cover the returned SignInData object's own members, which every caller
                // shares.
                lock (_rsSignDataLock)
                {
                    return _rsSignData;
                }
            }
            set
            {
                lock (_rsSignDataLock)
                {
                    _rsSignData = value;
                }
            }
        }


        /// <summary>
        /// 电信 活体token
        /// </summary>
        private object _rsLigSignDataLock = new object();
        /// <summary>
        /// Each token has its own lock object, so reading or replacing one token never waits on
        /// another.
        /// </summary>
        private ReadSense.SignInData _rsLigSignData = null;
        /// <summary>
        /// 电信 活体token
        /// </summary>
        public ReadSense.SignInData RsLigSignData
        {
            get
            {
                lock (_rsLigSignDataLock)
                {
                    return _rsLigSignData;
                }
            }
            set
            {
                lock (_rsLigSignDataLock)
                {
                    _rsLigSignData = value;
                }
            }
        }

        /// <summary>
        /// 云从TOKEN
        /// </summary>
        private object _rnSignDataLock = new object();
        private RnTokenData _rnSignData = null;
        /// <summary>
        /// 云从TOKEN
        /// </summary>
        public RnTokenData RnSignData
        {
            get
            {
                lock (_rnSignDataLock)
                {
                    return _rnSignData;
                }
            }
            set
            {
                lock (_rnSignDataLock)
                {
                    _rnSignData = value;
                }
            }
        }

        /// <summary>
        /// ErrMsg is a public field defaulting to an empty string rather than null.
        /// </summary>
        public string ErrMsg = "";
    }

    /// <summary>
    /// 性别统计PB
    /// </summary>
    public class FaceSexDataPB
    {
        public long female = 0;
        public long male = 0;
        public long unknown = 0;
    }

    /// <summary>
    /// 人脸统计数据
    /// </summary>
    public class FaceTotalDataPB
    {
        /// <summary>
        /// Only PeopleTotal (through this field, 0) and ErrMsg ("") have defaults here;
        /// FaceHoursData, FaceAgeDataArr and FaceSexDataPB stay null until assigned.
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
        public FaceAgeDataPB[] FaceAgeDataArr { get; set; }

        /// <summary>
        /// 性别统计数据
        /// </summary>
        public FaceSexDataPB FaceSexDataPB { get; set; }

        public string ErrMsg = "";
    }
}
