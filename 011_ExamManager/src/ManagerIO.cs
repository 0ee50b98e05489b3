/*
 * Static helpers that create directories, write files and delete folder trees. Each write first
 * calls CreateDir, so the target directory exists, and then writes raw bytes, text, or bytes
 * decompressed through ZipComress. CreateDir rethrows any failure with the original message plus a
 * disk and permission hint. Deletion clears attributes on every entry and leaves the root folder
 * itself in place.
 */
using Encryption.Compress;
using System;
using System.IO;
namespace ExamManager
{
    /// <summary>文件操作，专为考试系统服务</summary>
    internal class ManagerIO
    {
        /// <summary>
        /// 创建考试路径
        /// </summary>
        public static void CreateExamDir(string Path)
        {
            if (!Directory.Exists(Path))
            {
                CreateDir(Path);
            }
        }
        /// <summary>
        /// 创建路径
        /// </summary>
        private static bool CreateDir(string Path)
        {
            try
            {
                Directory.CreateDirectory(Path);
                // Callers ignore this result, so a failure shows only as the thrown exception.
                return true;
            }
            catch (Exception e)
            {
                throw new Exception("消息：" + e.Message + "\r\n创建本地路径 " + Path + " 失败\r\n\r\n请确认磁盘分区存在并正确格式化且用户对磁盘有写入权限");
            }
        }
        /// <summary>文件是否存在</summary>
        public static bool FileExists(string Path)
        {
            return File.Exists(Path);
        }
        public static void BuilderFile_DeCom(string Path, string fileName, byte[] fileContent)
        {
            CreateDir(Path);

            byte[] file = null;
            // file starts null and receives the decompressed bytes through the ref call.
            ZipComress.DeCompressByteArray(ref fileContent, ref file);

            // Path and name are joined with a literal backslash, so "C:\Exam" and "a.txt" give
            // "C:\Exam\a.txt"; an existing file is overwritten.
            File.WriteAllBytes(Path + @"\" + fileName, file);//生成文件 
            file = null;
        }
        public static void BuilderFile(string Path, string fileName, byte[] fileContent)
        {
            CreateDir(Path);
            File.WriteAllBytes(Path + @"\" + fileName, fileContent);//生成文件 
        }
        public static void BuilderFile(string Path, string fileName, string fileContent)
        {
            CreateDir(Path);
            File.WriteAllText(Path + @"\" + fileName, fileContent, System.Text.Encoding.Default);
        }
        /// <summary>
        /// 删除文件夹
        /// </summary>
        /// <param name="FolderPath">文件夹路径</param>
        /// <param name="rootPath">根目录</param>
        public static void DeleteExamFolder(string FolderPath, string rootPath)
        {
            if (Directory.Exists(FolderPath))
            {
                foreach (string d in Directory.GetDirectories(FolderPath))
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(d);
                    // A read-only entry would make the delete fail, so attributes are reset to
                    // Normal first.
                    dirInfo.Attributes = FileAttributes.Normal;
                    // Subfolders are emptied and removed in their own call, since they differ from
                    // rootPath.
                    DeleteExamFolder(d, rootPath);
                }
                foreach (string d in Directory.GetFiles(FolderPath))
                {
                    FileInfo fileinfo = new FileInfo(d);
                    fileinfo.Attributes = FileAttributes.Normal;
                    File.Delete(d);
                }
                // The comparison ignores case but not trailing separators, so "C:\Exam\" and
                // "C:\Exam" count as different paths.
                if (!(FolderPath.ToUpper()).Equals(rootPath.ToUpper()))
                {
                    Directory.Delete(FolderPath, true);
                }
            }
        }
    }
}
