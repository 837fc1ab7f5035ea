/*
 * success is a string, not a bool. The data property reads and writes the public _data field, so
 * both expose the same value. RnRegResult holds three strings.
 */
namespace FaceRecognition.Model.Reconova
{
    public class RnFuncResult<T>
    {
        public T data { get { return _data; } set { _data = value; } }

        public string success { get; set; }
        public string message { get; set; }

        public T _data = default(T);
    }

    public class RnRegResult
    {
        public string personCode { get; set; }
        public string customerNo { get; set; }
        public string personName { get; set; }
    }
}
