/*
 * Internal record of id, name, avatar and person_id. The avatar carries just a url.
 */
using System;

namespace FaceRecognition.Model.ReadSense
{
    internal class RegisterResult
    {
        public Int64 id { get; set; }
        public string name { get; set; }
        public Avatar avatar { get; set; }
        public string person_id { get; set; }
    }
}
