/*
 * Encrypts and decrypts strings with DES through a CryptoStream, giving Base64 text from
 * encryption and UTF-8 text from decryption. Both methods catch every exception and return their
 * input unchanged, so the result alone does not show whether the conversion happened.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace AutoUpdate
{
    public class DESEncryptor
    {
        private static byte[] Keys = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        public static string DecryptDES(string decryptString, string decryptKey)
        {
            try
            {
                // The whole key string is used here, so its UTF-8 form must be exactly 8 bytes for
                // DES; any other length throws and the catch returns the ciphertext as it came in.
                byte[] rgbKey = Encoding.UTF8.GetBytes(decryptKey);
                byte[] rgbIV = Keys;
                byte[] inputBuffer = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                MemoryStream stream = new MemoryStream();
                CryptoStream stream2 = new CryptoStream(stream, provider.CreateDecryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                stream2.Write(inputBuffer, 0, inputBuffer.Length);
                // FlushFinalBlock writes the last padded block; without it the output would be cut
                // short.
                stream2.FlushFinalBlock();
                return Encoding.UTF8.GetString(stream.ToArray());
            }
            catch
            {
                return decryptString;
            }
        }

        public static string EncryptDES(string encryptString, string encryptKey)
        {
            try
            {
                // Only the first 8 characters are taken; a shorter key makes Substring throw, and
                // non-ASCII characters push the byte count past 8, both ending in the catch.
                byte[] rgbKey = Encoding.UTF8.GetBytes(encryptKey.Substring(0, 8));
                byte[] rgbIV = Keys;
                byte[] bytes = Encoding.UTF8.GetBytes(encryptString);
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                MemoryStream stream = new MemoryStream();
                CryptoStream stream2 = new CryptoStream(stream, provider.CreateEncryptor(rgbKey, rgbIV), CryptoStreamMode.Write);
                stream2.Write(bytes, 0, bytes.Length);
                stream2.FlushFinalBlock();
                return Convert.ToBase64String(stream.ToArray());
            }
            catch
            {
                return encryptString;
            }
        }
    }
}
