/*
 * The account and token sit two levels down, at data.user. Each level is a separate class and can
 * be null.
 */
namespace FaceRecognition.Model.ReadSense
{
    public class SignInDataV2_sub2
    {
        public string account { get; set; }
        public string token { get; set; }
    }
    public class SignInDataV2_sub1
    {
        public SignInDataV2_sub2 user { get; set; }
    }

    public class SignInDataV2
    {
        public SignInDataV2_sub1 data { get; set; }
    }
}
