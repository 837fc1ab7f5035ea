using System;

namespace FaceRecognition.Model.ReadSense
{
    /// <summary>
    /// 事件
    /// </summary>
    public class EventData
    {
        /// <summary>
        /// id              唯一ID,用于查询历史事件的排序条件。
        /// </summary>
        public Int64 id { get; set; }
        /// <summary>
        /// face_id          人脸ID
        /// </summary>
        public string face_id { get; set; }
        /// <summary>
        /// person_id        设备ID
        /// </summary>
        public string person_id { get; set; }
        /// <summary>
        /// device_id         摄像头ID
        /// </summary>
        public Int64? device_id { get; set; }
        /// <summary>
        /// customer_id       顾客ID
        /// </summary>
        public Int64? customer_id { get; set; }
        /// <summary>
        /// event_type        新老顾客event_type enum[new, old]
        /// </summary>
        public string event_type { get; set; }
        /// <summary>
        /// Face image captured for this event, given as a URL.
        /// </summary>
        public OriginalFace original_face { get; set; }
        /// <summary>
        /// status            状态 enum[success,fail]
        /// </summary>
        public string status { get; set; }
         /// <summary>
        /// age               年龄
        /// </summary>
        public int? age { get; set; }
        /// <summary>
        /// gender            性别码  1 男性  2 女性
        /// </summary>
        public Int64? gender { get; set; }
        /// <summary>
        /// capture_at        抓拍时间
        /// </summary>
        public DateTime? capture_at { get; set; }
        /// <summary>
        /// created_at        数据入库时间
        /// </summary>
        public DateTime? created_at { get; set; }
        /// <summary>
        /// device_name    设备名称
        /// </summary>
        public string device_name { get; set; }
        /// <summary>
        /// shop_id        门店ID
        /// </summary>
        public Int64? shop_id { get; set; }
        /// <summary>
        /// shop_name      门店名称
        /// </summary>
        public string shop_name { get; set; }
        /// <summary>
        /// shop_uuid      门店编码
        /// </summary>
        public string shop_uuid { get; set; }

        /// <summary>
        /// The matched customer. It may be null when the face was not matched to a customer.
        /// </summary>
        public Customer customer { get; set; }
    }
}
