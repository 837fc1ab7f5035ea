/*
 * Same three fields as SettingDataNew's first three, but DeviceType is the ModelTypeNew enum
 * instead of a string.
 */
using FaceRecognition.Common;

namespace FaceRecognition.Model.WXFrog
{
    internal class DeviceSettingData
    {
        internal ModelTypeNew DeviceType { get; set; }

        internal string ipAddress { get; set; }

        internal string ComPort { get; set; }
    }
}
