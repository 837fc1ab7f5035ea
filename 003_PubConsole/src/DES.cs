/*
 * Encrypts a string with DES and returns the ciphertext as Base64. The key comes from the DESKey
 * app setting, and the same bytes serve as both key and IV.
 */
using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PubConsole
{
    /// <summary>
    /// DES 加密（密钥取自程序配置 appSettings 的 DESKey，8 位）
    /// </summary>
    public static class DES
    {
        /// <summary>
        /// 加密，返回 Base64 字符串
        /// </summary>
        public static string Encrypt(string encryptStr)
        {
            // The configured value must encode to exactly 8 UTF-8 bytes, because DES takes a
            // 64-bit key and an IV of one 8-byte block.
            byte[] key = Encoding.UTF8.GetBytes(ConfigurationManager.AppSettings["DESKey"]);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider { Key = key, IV = key })
            using (MemoryStream ms = new MemoryStream())
            {
                // This inner using must end before ms.ToArray, since closing the CryptoStream
                // writes the final padded block. With the default PKCS7 padding, 5 input bytes
                // become 8 cipher bytes (12 Base64 characters), and 13 bytes become 16.
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(encryptStr);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
