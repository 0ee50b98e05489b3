/*
 * Both methods run the same pipeline in opposite directions: text as UTF-8 bytes goes through a
 * CryptoStream over a MemoryStream, and the ciphertext is carried as Base64. Each call builds its
 * own provider and streams.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Encryption.DES
{
    /// <summary>
    /// DES 加解密 (the algorithm of AutoUpdate.DESEncryptor): the first 8 characters of the key,
    /// a zero IV, Base64 text. On failure the input comes back unchanged.
    /// </summary>
    public class DESEncryptor
    {
        private static byte[] Keys = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        public static string DecryptDES(string decryptString, string decryptKey)
        {
            try
            {
                // A key under 8 characters makes Substring throw. A key whose first 8 characters
                // take more than 8 UTF-8 bytes fails DES's 8-byte key size check. Either way the
                // input comes back.
                byte[] rgbKey = Encoding.UTF8.GetBytes(decryptKey.Substring(0, 8));
                byte[] inputBuffer = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                MemoryStream stream = new MemoryStream();
                CryptoStream stream2 = new CryptoStream(stream, provider.CreateDecryptor(rgbKey, Keys), CryptoStreamMode.Write);
                stream2.Write(inputBuffer, 0, inputBuffer.Length);
                stream2.FlushFinalBlock();
                return Encoding.UTF8.GetString(stream.ToArray());
            }
            catch
            {
                // Non-Base64 input and a wrong key, which usually fails on padding at
                // FlushFinalBlock, also end here. The caller then gets the ciphertext back as if
                // it were plain text.
                return decryptString;
            }
        }

        public static string EncryptDES(string encryptString, string encryptKey)
        {
            try
            {
                byte[] rgbKey = Encoding.UTF8.GetBytes(encryptKey.Substring(0, 8));
                byte[] bytes = Encoding.UTF8.GetBytes(encryptString);
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                MemoryStream stream = new MemoryStream();
                CryptoStream stream2 = new CryptoStream(stream, provider.CreateEncryptor(rgbKey, Keys), CryptoStreamMode.Write);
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
