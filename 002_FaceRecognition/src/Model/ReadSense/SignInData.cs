/*
 * SignInData holds an auth_token and user details, with Profile nesting Avatar. FaceSettingData
 * keeps two SignInData instances, each behind its own lock. OriginalFace carries only a url.
 */
namespace FaceRecognition.Model.ReadSense
{
   public class Profile
   {
       public Avatar avatar { get; set; }
       public string full_name { get; set; }
   }

    public class OriginalFace
   {
        public string url { get; set; }
   }

    public class SignInData
    {
        public string id { get; set; }
        public string phone { get; set; }
        public string role { get; set; }
        public string auth_token { get; set; }
        public string stuff_status { get; set; }
        public Profile profile { get; set; }
    }
}
