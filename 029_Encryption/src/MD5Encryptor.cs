using System;
using System.Security.Cryptography;
using System.Text;

namespace Encryption.MD5
{
    /// <summary>
    /// MD5 摘要: password hashes (MD5 of ID + password), question fingerprints and file checksums,
    /// stored in the database and compared as text.
    /// </summary>
    public class MD5Encryptor
    {
        /// <summary>
        /// MD5 of the UTF-8 text as 32 upper-case hex digits.
        /// </summary>
        public static string Encryptor(string text)
        {
            return Encryptor(Encoding.UTF8.GetBytes(text));
        }

        /// <summary>
        /// MD5 of the bytes as 32 upper-case hex digits.
        /// </summary>
        public static string Encryptor(byte[] data)
        {
            return ToHex(data).ToUpperInvariant();
        }

        /// <summary>
        /// MD5 of the UTF-8 text as 32 lower-case hex digits, the form web services sign with.
        /// </summary>
        public static string NEUMD5(string text)
        {
            return ToHex(Encoding.UTF8.GetBytes(text));
        }

        private static string ToHex(byte[] data)
        {
            using (MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider())
            {
                StringBuilder hex = new StringBuilder();
                foreach (byte b in md5.ComputeHash(data))
                {
                    hex.Append(b.ToString("x2"));
                }
                return hex.ToString();
            }
        }
    }
}
