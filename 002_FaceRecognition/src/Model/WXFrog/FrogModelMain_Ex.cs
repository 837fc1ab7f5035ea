/*
 * These wrappers add a CmdType string next to Data. The internal third class fixes Data to
 * FrogVipCharge and has no CmdType.
 */
namespace FaceRecognition.Model.WXFrog
{
    public class FrogModelMain_Ex<T>
    {
        public string CmdType { get; set; }
        public T Data { get; set; }
    }

    public class FrogModelMainForPB_Ex
    {
        public string CmdType { get; set; }
        public FrogItemData Data { get; set; }
    }

    internal class FrogModelMainChargeForPB
    {
        public FrogVipCharge Data { get; set; }
    }
}
