/*
 * Groups serial port settings; Parity and StopBits use System.IO.Ports enum types, matching
 * SerialPort's own properties.
 */
using System.IO.Ports;

namespace FaceRecognition.Model
{
    /// <summary>
    /// 串口配置参数
    /// </summary>
    public class PortData
    {
        public string PortName { get; set; }
        public int BaudRate { get; set; }
        public Parity Parity { get; set; }
        public int DataBits { get; set; }
        public StopBits StopBits { get; set; }
    }
}
