/*
 * Flat record: age, id and type are ints that read 0 when unset, and the other five fields are
 * strings.
 */
namespace FaceRecognition.Model.Reconova
{
    public class RnDataInfo
    {
        public string msgid { get; set; }

        public string faceFrame { get; set; }

        public string imageTime { get; set; }
        public string equno { get; set; }

        public int age { get; set; }

        public int id { get; set; }

        public string sex { get; set; }

        public int type { get; set; }
    }
}
