using System;
using System.IO;
using System.Text;

namespace DiskIO
{
    /// <summary>
    /// 文件读写
    /// </summary>
    public class FileSystem
    {
        /// <summary>
        /// Writes the bytes to a new file (an existing one is replaced).
        /// </summary>
        public static void CreateFile(string filePath, ref byte[] data)
        {
            File.WriteAllBytes(filePath, data);
        }

        /// <summary>
        /// Reads the whole file into data.
        /// </summary>
        public static void ReadFiltStreamToByteArray(string filePath, ref byte[] data)
        {
            data = File.ReadAllBytes(filePath);
        }

        /// <summary>
        /// The file's text: a byte-order mark decides the encoding, else the system's code page.
        /// </summary>
        public static string ReadFile(string filePath)
        {
            return File.ReadAllText(filePath, Encoding.Default);
        }
    }
}
