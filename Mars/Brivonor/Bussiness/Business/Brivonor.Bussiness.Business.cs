/*
 * Encrypts and decrypts strings with AES (Rijndael, default 128-bit block) in ECB mode with PKCS7
 * padding, with the ciphertext carried as Base64 text. The key string is used as its UTF-8 bytes.
 * AesDecrypt reverses AesEncrypt when both are given the same key.
 */
using System;
using System.Text;
using System.Security.Cryptography;
namespace Brivonor.Bussiness.Business
{
    public static class AESSecurity
    {
        public static string AesEncrypt(string str, string key)
        {
            // Null or empty input gives null, not the ciphertext of an empty string.
            if (string.IsNullOrEmpty(str)) return null;
            Byte[] toEncryptArray = Encoding.UTF8.GetBytes(str);

            // The key's UTF-8 byte length must be 16, 24 or 32, or setting Key throws
            // CryptographicException; ECB mode needs no IV.
            RijndaelManaged rm = new RijndaelManaged
            {
                Key = Encoding.UTF8.GetBytes(key),
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7

            };
            ICryptoTransform cTransform = rm.CreateEncryptor();
            Byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);

            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }
        public static string AesDecrypt(string str, string key)
        {
            if (string.IsNullOrEmpty(str)) return null;
            // Input that is not valid Base64 throws FormatException here, before any decryption.
            Byte[] toEncryptArray = Convert.FromBase64String(str);
            RijndaelManaged rm = new RijndaelManaged
            {
                Key = Encoding.UTF8.GetBytes(key),
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7

            };
            ICryptoTransform cTransform = rm.CreateDecryptor();
            Byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            return Encoding.UTF8.GetString(resultArray);
        }
    }
}
