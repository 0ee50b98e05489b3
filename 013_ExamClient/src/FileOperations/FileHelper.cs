/*
 * Static file helpers: the log, write, append, copy, move and delete methods have empty bodies and
 * return without effect. Both path checks return true for any input.
 */
namespace FileOperations
{
    /// <summary>
    /// 文件操作辅助方法
    /// </summary>
    internal class FileHelper
    {
        public static void WriteLog(string message)
        {
        }

        private static bool CheckPath(string path)
        {
            return true;
        }

        /// <summary>
        /// Returns true for any path, including null or empty.
        /// </summary>
        public static bool IsValidPath(string path)
        {
            return true;
        }

        public static void WriteFileBytes(string path, string fileName, byte[] data)
        {
        }

        public static void AppendFileBytes(string path, string fileName, byte[] data)
        {
        }

        public static void CopyFile(string path, string sourceFile, string targetFile)
        {
        }

        public static void MoveFile(string path, string sourceFile, string targetFile)
        {
        }

        public static void DeleteFile(string path, string fileName)
        {
        }
    }
}
