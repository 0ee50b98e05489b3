using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;

namespace Encryption.Compress
{
    /// <summary>
    /// 压缩: strings as Base64 of GZip-compressed UTF-8 (they are stored in text columns), byte
    /// arrays as GZip, folders as (optionally password-protected) zip archives.
    /// </summary>
    public class ZipComress
    {
        /// <summary>
        /// GZip of the UTF-8 text, as Base64; "" for null or "".
        /// </summary>
        public static string CompressString(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            byte[] source = Encoding.UTF8.GetBytes(text);
            byte[] compressed = null;
            CompressByteArray(ref source, ref compressed);
            return Convert.ToBase64String(compressed);
        }

        /// <summary>
        /// Reverses CompressString; "" for null or "". Text that CompressString did not write
        /// throws (FormatException or InvalidDataException).
        /// </summary>
        public static string DeCompressString(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return "";
            }
            byte[] source = Convert.FromBase64String(text);
            byte[] data = null;
            DeCompressByteArray(ref source, ref data);
            return Encoding.UTF8.GetString(data);
        }

        /// <summary>
        /// GZip of source into target.
        /// </summary>
        public static void CompressByteArray(ref byte[] source, ref byte[] target)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
                {
                    zip.Write(source, 0, source.Length);
                }
                target = ms.ToArray();
            }
        }

        /// <summary>
        /// Reverses CompressByteArray.
        /// </summary>
        public static void DeCompressByteArray(ref byte[] source, ref byte[] target)
        {
            using (GZipStream zip = new GZipStream(new MemoryStream(source), CompressionMode.Decompress))
            using (MemoryStream ms = new MemoryStream())
            {
                zip.CopyTo(ms);
                target = ms.ToArray();
            }
        }

        /// <summary>
        /// Zips the contents of folder into zipFile.
        /// </summary>
        public static bool ZipFile(string folder, string zipFile)
        {
            return ZipFile(folder, zipFile, null);
        }

        /// <summary>
        /// Zips the contents of folder into zipFile, protected by password when one is given;
        /// false when the folder cannot be read or the file not written.
        /// </summary>
        public static bool ZipFile(string folder, string zipFile, string password)
        {
            try
            {
                FastZip zip = new FastZip();
                zip.Password = password;
                zip.CreateEmptyDirectories = true;
                zip.CreateZip(zipFile, folder, true, null);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Extracts zipFile into folder (created when missing).
        /// </summary>
        public static void UNZipFile(string folder, string zipFile)
        {
            UNZipFile(folder, zipFile, null);
        }

        public static void UNZipFile(string folder, string zipFile, string password)
        {
            FastZip zip = new FastZip();
            zip.Password = password;
            zip.CreateEmptyDirectories = true;
            zip.ExtractZip(zipFile, folder, null);
        }
    }
}
