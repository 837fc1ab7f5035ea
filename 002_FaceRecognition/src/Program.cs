/*
 * Sends a face-identify request, addressed to target "ix" with method "vip/identify", through
 * AliTinyAPI.
 */
using FaceRecognition;
using System.Management;
using System.Net.Sockets;
using ZenvariaOrionDll.TradeServer;
using OrionUIPortal;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using ZenvariaOrionDll;

namespace FaceRecognition
{
    public class TinyMiniTradeDLL
    {
        public TinyMiniTradeDLL()
        {

        }

        /// <summary>
        /// MINI刷脸
        /// </summary>
        public int FaceVerify()
        {
            string sendContent = "{" +
                    " \"target\":  \"ix\"," +
                    " \"content\": { " +
                    " \"method\":  \"vip/identify\"" +
                    "}" +
                    "}";

            // The JSON is built as a literal string and passed with 100 as the first argument; the
            // int result is returned unchanged.
            return AliTinyAPI.AsyncSend2Com(100, sendContent);
        }
    }
}
