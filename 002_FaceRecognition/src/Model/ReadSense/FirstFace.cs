using System;

namespace FaceRecognition.Model.ReadSense
{
    /// <summary>
    /// First and best capture of one face. The event ids are nullable because the service may leave
    /// them out.
    /// </summary>
    public class FirstFace
    {
        /// <summary>
        /// id
        /// </summary>
        public Int64 id { get; set; }

        public Int64? best_face_event_id { get; set; }

        public Int64? first_face_event_id { get; set; }

        public string face_uuid { get; set; }

        public OriginalFace capture_face { get; set; }
        /// <summary>
        /// age            年龄
        /// </summary>
        public int? age { get; set; }
        /// <summary>
        /// gender           性别
        /// </summary>
        public Int64? gender { get; set; }
        /// <summary>
        /// face_score  人脸置信度
        /// </summary>
        public double face_score { get; set; }
        /// <summary>
        /// capture_at
        /// </summary>
        public DateTime? capture_at { get; set; }
        /// <summary>
        /// created_at      添加时间
        /// </summary>
        public DateTime? created_at { get; set; }
        /// <summary>
        /// updated_at     更新时间
        /// </summary>
        public DateTime? updated_at { get; set; }
    }
}
