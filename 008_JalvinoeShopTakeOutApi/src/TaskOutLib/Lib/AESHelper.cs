using System;
using System.Security.Cryptography;
using System.Text;

namespace Jalvino.eShop.TaskOutLib.Lib
{
    /// <summary>
    /// AES 加密
    /// </summary>
    public static class AESHelper
    {
        /// <summary>
        /// AES-CBC/PKCS7 加密，key 和 iv（偏移量）取 UTF-8 字节，结果 Base64
        /// </summary>
        public static string EncodeAES(string text, string key, string iv)
        {
            using (var aes = Aes.Create())
            {
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = Encoding.UTF8.GetBytes(iv);
                byte[] data = Encoding.UTF8.GetBytes(text);
                using (var enc = aes.CreateEncryptor())
                {
                    return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
                }
            }
        }
    }
}
