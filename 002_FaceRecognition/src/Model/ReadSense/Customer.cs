using System;
using System.Collections.Generic;

namespace FaceRecognition.Model.ReadSense
{
    public class Avatar
    {
        public string url { get; set; }
    }

    /// <summary>
    /// Customer record from ReadSense. The nullable fields may be absent in the response, and
    /// gender is text here, while EventData uses a numeric code.
    /// </summary>
    public class Customer
    {
        public Int64 id { get; set; }
        public string name { get; set; }
        /// <summary>
        /// gender        性别 male 男性 female 女性
        /// </summary>
        public string gender { get; set; }
        /// <summary>
        /// age            年龄
        /// </summary>
        public int? age { get; set; }
        /// <summary>
        /// dob            生日
        /// </summary>
        public string dob { get; set; }
        /// <summary>
        /// card_id        证件号
        /// </summary>
        public string card_id { get; set; }
        /// <summary>
        /// phone          电话号码
        /// </summary>
        public string phone { get; set; }
        /// <summary>
        /// avatar        头像
        /// </summary>
        public Avatar avatar { get; set; }
        /// <summary>
        /// Only a URL reference to the stored face image.
        /// </summary>
        public OriginalFace original_face { get; set; }
        /// <summary>
        /// events_count    人脸识别事件数量
        /// </summary>
        public Int64? events_count { get; set; }
        /// <summary>
        /// capture_at      最早抓取时间
        /// </summary>
        public DateTime? capture_at { get; set; }
        /// <summary>
        /// last_capture_at    最近抓取时间
        /// </summary>
        public DateTime? last_capture_at { get; set; }
        /// <summary>
        /// created_at      入库时间
        /// </summary>
        public DateTime? created_at { get; set; }
        /// <summary>
        /// person_id        设备ID
        /// </summary>
        public string person_id { get; set; }
        /// <summary>
        /// comment        干预保留信息
        /// </summary>
        public string comment { get; set; }

        /// <summary>
        /// Group names of the customer. This may be null when the service omits the field.
        /// </summary>
        public List<string> customer_groups_name { get; set; }
        /// <summary>
        /// last_event_shop_name  最近人脸识别事件发生门店名称
        /// </summary>
        public string last_event_shop_name { get; set; }
        /// <summary>
        /// last_event_device_name 最近人脸识别事件发生设备名称
        /// </summary>
        public string last_event_device_name { get; set; }

        public string status { get; set; }
    }
}
