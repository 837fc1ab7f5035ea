/*
 * Encrypts and decrypts strings with DES in its default CBC mode, using the first eight ASCII
 * characters of a key as both key and IV. Encryption turns UTF-8 text into Base64, and decryption
 * reverses that. Decryption returns an empty string on any failure, so a wrong key or corrupt
 * input looks the same as empty input.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace eShopBigDataService
{
    /// <summary>
    /// 字符串加解密（DES）
    /// </summary>
    public static class SIString
    {
        /// <summary>
        /// 内置密钥
        /// </summary>
        private const string DefaultKey = "eShop5BD";

        /// <summary>
        /// DES加密（内置密钥），空串和null返回空串
        /// </summary>
        public static string DESEncrypt(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            using (var des = CreateDes(DefaultKey))
            using (var ms = new MemoryStream())
            {
                // The CryptoStream must be disposed before ms.ToArray, because disposing writes
                // the final padded block; reading earlier would drop the last bytes.
                using (var cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] data = Encoding.UTF8.GetBytes(text);
                    cs.Write(data, 0, data.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// DES解密（内置密钥）
        /// </summary>
        public static string DESDecrypt(string text)
        {
            return DESDecrypt(text, DefaultKey);
        }

        /// <summary>
        /// DES解密（指定密钥，取前8位），空串、null或无法解密时返回空串
        /// </summary>
        public static string DESDecrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            try
            {
                using (var des = CreateDes(key))
                using (var ms = new MemoryStream())
                {
                    using (var cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                    {
                        byte[] data = Convert.FromBase64String(text);
                        cs.Write(data, 0, data.Length);
                    }
                    return Encoding.UTF8.GetString(ms.ToArray());
                }
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        private static DESCryptoServiceProvider CreateDes(string key)
        {
            // A key shorter than eight characters makes Substring throw. DES needs exactly 8
            // bytes, so characters after the eighth are ignored and non-ASCII characters become
            // '?'.
            byte[] keyBytes = Encoding.ASCII.GetBytes(key.Substring(0, 8));
            return new DESCryptoServiceProvider { Key = keyBytes, IV = keyBytes };
        }
    }
}
