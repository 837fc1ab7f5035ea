// Stand-in for AliTinyAPI, the wrapper of the Alipay Dragonfly (蜻蜓) serial DLL: the calls the managers make, answered
// by the DragonflyDevice simulator on the other end of the "serial line" (no device or vendor DLL can be had here).
using System.Text;

namespace FaceRecognition
{
    public static class AliTinyAPI
    {
        /// <summary>设备回调：指令类型、设备返回的 json</summary>
        public delegate void CallbackDelegate(int cmdType, StringBuilder info);

        /// <summary>回调委托（由调用方保存，避免被回收）</summary>
        public static CallbackDelegate pCbDragonfly;

        /// <summary>注册设备回调</summary>
        public static void SetDragonflyCallback(CallbackDelegate callback)
        {
            DragonflyDevice.Current.Callback = callback;
        }

        /// <summary>异步发送指令（100 发送，5 取消），返回 0 表示已发出</summary>
        public static int AsyncSend2Com(int cmdType, string json)
        {
            return DragonflyDevice.Current.Send(cmdType, json);
        }

        /// <summary>发送指令并等待设备应答，应答写入 buf；返回 0 表示成功</summary>
        public static int Send2comAndRead(int cmdType, string json, StringBuilder buf, int bufLen, int timeoutMs)
        {
            string reply;
            int code = DragonflyDevice.Current.SendAndRead(cmdType, json, timeoutMs, out reply);
            buf.Clear();
            if (reply != null)
            {
                buf.Append(reply.Length > bufLen ? reply.Substring(0, bufLen) : reply);
            }
            return code;
        }
    }
}
