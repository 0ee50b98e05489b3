/*
 * Brings files in the program folder up to date from a list held in the info database. When the
 * form is first shown, it reads the UpdateFile table. For each entry, it compares the local file's
 * version with the listed one and copies the listed file over it when the entry is forced or
 * newer, registering it if asked. Progress goes to the label and the progress bar, and any failure
 * is shown in a message box. The form closes itself either way.
 */
using DataAccessLayer;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Enterprise.Tests")]
namespace AutoUpdate
{
    /// <summary>
    /// 升级界面：从信息库 UpdateFile 表读取升级文件列表，比较程序目录下的文件，复制较新的文件
    /// </summary>
    internal partial class updateInterface : Form
    {
        public updateInterface()
        {
            InitializeComponent();
        }

        private void updateInterface_Shown(object sender, EventArgs e)
        {
            // Lets the form finish painting before the database read and the copying block the UI
            // thread.
            Application.DoEvents();
            try
            {
                // Files are compared in Application.StartupPath, the folder of the running
                // program.
                UpdateFiles(GetUpdateList(), Application.StartupPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("升级失败，原因：\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            // The form closes after both success and failure, so the updater never waits for the
            // user.
            Close();
        }

        /// <summary>
        /// 升级文件列表：Name 为程序目录下的文件名，Path 为新文件所在位置（如服务器共享目录）
        /// </summary>
        private List<UpdateFileInfo> GetUpdateList()
        {
            List<UpdateFileInfo> list = new List<UpdateFileInfo>();
            // Program._Confige must already hold the info connection string before the form is
            // shown.
            SqlData sd = new SqlData(Program._Confige.InfoConnString);
            try
            {
                DataTable dt = sd.ExecuteTSqlDataTable("SELECT ID,[Name],[Version],[Path],Reg,[Force] FROM UpdateFile");
                foreach (DataRow dr in dt.Rows)
                {
                    UpdateFileInfo ufi = new UpdateFileInfo();
                    // The direct cast requires ID to come back as a uniqueidentifier. Reg and
                    // Force go through Convert, so bit or numeric columns both work.
                    ufi.ID = (Guid)dr["ID"];
                    ufi.Name = dr["Name"].ToString();
                    ufi.Version = dr["Version"].ToString();
                    ufi.Path = dr["Path"].ToString();
                    ufi.Reg = Convert.ToBoolean(dr["Reg"]);
                    ufi.Force = Convert.ToBoolean(dr["Force"]);
                    list.Add(ufi);
                }
            }
            finally
            {
                // The connection is closed even when the query or a row conversion throws. The
                // exception then reaches updateInterface_Shown.
                sd.Close();
            }
            return list;
        }

        /// <summary>
        /// 复制比程序目录下的文件新的文件（Force 的总是复制），Reg 的复制后注册
        /// </summary>
        /// <returns>复制的文件数</returns>
        internal int UpdateFiles(List<UpdateFileInfo> list, string folder)
        {
            int count = 0;
            pbUpdate.Minimum = 0;
            // One progress step per list entry, whether or not the file is copied.
            pbUpdate.Maximum = list.Count;
            pbUpdate.Value = 0;
            foreach (UpdateFileInfo ufi in list)
            {
                lblInfo.Text = "正在检查 " + ufi.Name;
                // Repaints the label between files, because the loop runs on the UI thread.
                Application.DoEvents();
                string file = Path.Combine(folder, ufi.Name);
                if (ufi.Force || IsNewer(ufi.Version, file))
                {
                    lblInfo.Text = "正在更新 " + ufi.Name;
                    Application.DoEvents();
                    // Name may include subfolders, so the target folder is created first.
                    // CreateDirectory does nothing when the folder already exists.
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    // Overwrites the local file. A failed copy stops the loop, and files copied
                    // earlier stay updated.
                    File.Copy(ufi.Path, file, true);
                    if (ufi.Reg)
                    {
                        // regsvr32 runs silently, and the loop waits for it to finish before
                        // moving on.
                        Process.Start("regsvr32", "/s \"" + file + "\"").WaitForExit();
                    }
                    count++;
                }
                pbUpdate.Value++;
            }
            lblInfo.Text = "升级完成";
            return count;
        }

        private static bool IsNewer(string version, string file)
        {
            if (!File.Exists(file))
            {
                return true;
            }
            // FileVersion is null when the file carries no version resource, which sends the check
            // to the text comparison below.
            string local = FileVersionInfo.GetVersionInfo(file).FileVersion;
            Version newVer, localVer;
            if (Version.TryParse(version, out newVer) && Version.TryParse(local, out localVer))
            {
                // Versions compare field by field as numbers, so "1.2.10" counts as newer than
                // "1.2.9", which a text comparison would rank the other way.
                return newVer > localVer;
            }
            // When either side does not parse, any difference counts as newer. A listed version
            // that is only different, even lower, is therefore copied.
            return version != local;
        }
    }
}
