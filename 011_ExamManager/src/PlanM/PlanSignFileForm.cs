/*
 * Manages the reading and sign files attached to one solution, keeping a working copy in the list
 * view, where each row's Tag holds its SignFileInfo record. Showing the form loads the stored
 * records through SolutionManage. Adding a file reads, compresses and hashes it, and export writes
 * the decompressed bytes of the selected row to a folder. Adding and removing change only the list
 * until Save, which deletes every stored record for the solution and writes back the rows. The
 * caller should set sID, sName and uMode before showing the form, because Shown uses them at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using DevComponents.AdvTree;

using Question;
using Solution;
using Encryption.Compress;
using Encryption.MD5;
using DiskIO;

namespace ExamManager.PlanM
{
    public partial class PlanSignFileForm : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// new Guid() is Guid.Empty, so until sID is set, loading, saving and new records all use
        /// the empty id.
        /// </summary>
        private Guid solutionID = new Guid();
        /// <summary>
        /// Goes in the source column for rows loaded from the store; newly added rows show their
        /// local path there instead.
        /// </summary>
        string ShowSource = "已成功保存";
        Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);

        /// <summary>
        /// Write-only; Shown loads by this id and btnSave deletes and re-adds under it.
        /// </summary>
        public Guid sID
        {
            set
            {
                this.solutionID = value;
            }
        }
        string solutionName;
        /// <summary>
        /// Used only in the window title.
        /// </summary>
        public string sName
        {
            set
            {
                this.solutionName = value;
            }
        }

        private string modeName;
        /// <summary>
        /// Used only in the window title.
        /// </summary>
        public string uMode
        {
            set
            {
                this.modeName = value;
            }
        }

        public PlanSignFileForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 加载SolutionSignFile表，展示试卷的签字文件
        /// </summary>
        public void LoadSolutionSignFile()
        {
            List<SignFileInfo> list = new List<SignFileInfo>();
            //读取服务器SolutionFile表到客户端
            sm.ExamSignGet(solutionID, ref list);
            // Clearing first keeps repeated loads from duplicating rows, but it also drops any
            // unsaved additions.
            this.lvSignFile.Items.Clear();

            foreach (SignFileInfo ssfi in list)
            {
                // FileAddTime is formatted with the current culture's default date and time
                // format.
                AddFileToList(ssfi, ssfi.FileAddTime.ToString(), this.ShowSource);
            }

        }

        private void PlanSignFileForm_Shown(object sender, EventArgs e)
        {
            this.Text = string.Format("考前阅读/签字文件：[{0}]-[{1}]", this.modeName, this.solutionName);

            //试卷考前阅读/签字文件加载
            this.LoadSolutionSignFile();
        }

        #region 考前文件
        #region 添加文件
        private void biFileAdd_Click(object sender, EventArgs e)
        {
            try
            {
                #region 添加文件
                //判断文件个数是否大于3个
                if (this.lvSignFile.Items.Count >= 3)
                {
                    // The limit counts every row in the list, loaded or unsaved; with three rows
                    // the dialog is not opened and the catch shows the toast.
                    throw new Exception("文件个数超过上限！");
                }

                if (ofdSignFile.ShowDialog() == DialogResult.OK)
                {
                    //添加方式为：个人添加文件
                    string fileName = ofdSignFile.SafeFileName;
                    string filePath = ofdSignFile.FileName;

                    //大小判断，单位：Byte，限定不得有超过1M文件
                    FileInfo fi = new FileInfo(filePath);
                    // 1048576 is 1024 × 1024 bytes, measured on the file before compression; a
                    // file of exactly 1048576 bytes passes and one of 1048577 is rejected.
                    if (fi.Length > 1048576)
                    {
                        throw new Exception("文件超过1M限制，请更换！");
                    }

                    //文件名检测
                    CheckFileName(fileName, false);

                    //将文件转换为文件记录
                    SignFileInfo ssfi = new SignFileInfo();
                    ssfi.MediaType = Question.MediaCategory.MC_OFFICE;
                    ssfi.FileType = Question.FileCategory.FC_SIGNFILE;
                    // The name check has already run before the file is read; the content check
                    // must follow this call because it needs the hash that SaveFileInfo computes.
                    SaveFileInfo(ref ssfi, fileName, filePath);
                    //Md5检测
                    CheckFileMD5(ssfi.FileMD5, false);

                    // This is the last step, so any earlier failure leaves the list unchanged.
                    AddFileToList(ssfi, ssfi.FileAddTime.ToString(), filePath);
                }
                #endregion

            }
            catch (Exception ex)
            {
                // Limit, size, duplicate and read errors all end here as a three-second toast with
                // the exception message.
                ToastNotification.Show(this, "添加文件失败\r\n" + ex.Message, ExamManager.Properties.Resources.ToastTip, 3000, DevComponents.DotNetBar.eToastGlowColor.Blue, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }
        #endregion

        #region 删除文件
        private void biFileRemove_Click(object sender, EventArgs e)
        {
            if (this.lvSignFile.SelectedItems.Count > 0)
            {
                SignFileInfo ssfi = (SignFileInfo)this.lvSignFile.SelectedItems[0].Tag;
                // Removal affects only the list; the stored record stays until btnSave rewrites
                // the whole set.
                this.lvSignFile.Items.Remove(this.lvSignFile.SelectedItems[0]);
            }
            else
            {
                string msg = "请选择需要删除的文件记录!";
                ToastNotification.Show(this, msg, ExamManager.Properties.Resources.ToastTip, 3000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }
        #endregion

        /// <summary>
        /// 将文件信息写入文件记录
        /// </summary>
        private void SaveFileInfo(ref SignFileInfo fi, string fileName, string filePath)
        {
            // Each add creates a new FileID, so removing a file and adding it again gives it a new
            // id.
            fi.FileID = Guid.NewGuid();
            fi.SolutionID = solutionID;
            fi.FileName = fileName;
            fi.FileAddTime = DateTime.Now;

            // t1 receives the raw file bytes, which are compressed into FileContent; the MD5 is
            // then taken over the compressed bytes, not the original file.
            byte[] t1 = null;
            //读取文件
            FileSystem.ReadFiltStreamToByteArray(filePath, ref t1);
            //压缩
            ZipComress.CompressByteArray(ref t1, ref fi.FileContent);

            //计算MD5
            fi.FileMD5 = MD5Encryptor.Encryptor(fi.FileContent);
            //备注：文件来源路径
            fi.FileMemo = filePath;
        }
        #endregion

        #region 私有方法
        //md5检测
        private void CheckFileMD5(string MD5, bool noCheckSelected)
        {
            // With noCheckSelected true, the selected row would be skipped; the only caller here
            // passes false, so every row is compared.
            foreach (ListViewItem lvi in this.lvSignFile.Items)
            {
                if (!noCheckSelected || !lvi.Selected)
                {
                    // Compares the hash strings with ordinal, case-sensitive Equals.
                    if (((SignFileInfo)lvi.Tag).FileMD5.Equals(MD5))
                    {
                        throw new Exception("有相同内容的文件存在");
                    }
                }
            }
        }

        //将附件加入附件列表
        private void AddFileToList(SignFileInfo ssfi, string addTime, string filePath)
        {
            // The Tag keeps the full record, which the remove, export, save and duplicate checks
            // all read back.
            ListViewItem lvi = new ListViewItem();
            lvi.Text = ssfi.FileName;
            lvi.SubItems.Add(addTime);
            lvi.SubItems.Add(filePath);
            lvi.Tag = ssfi;
            this.lvSignFile.Items.Add(lvi);
        }

        private void CheckFileName(string fileName, bool noCheckSelected)
        {
            foreach (ListViewItem lvi in this.lvSignFile.Items)
            {
                if (!noCheckSelected || !lvi.Selected)
                {
                    // SubItems[0] is the item's Text, the file name; comparing the upper-cased
                    // forms makes "A.docx" and "a.DOCX" count as the same name.
                    if (lvi.SubItems[0].Text.ToUpper().Equals(fileName.ToUpper()))
                    {
                        throw new Exception("存在相同的文件名称");
                    }
                }
            }
        }
        #endregion

        #region 导出文件
        private void biFileExport_Click(object sender, EventArgs e)
        {
            //当选中文件时
            if (this.lvSignFile.SelectedItems.Count > 0)
            {
                //选中导出路径
                if (this.folderBrowser.ShowDialog() == DialogResult.OK)
                {
                    //路径不存在时，跳出报错
                    string filePath = this.folderBrowser.SelectedPath;
                    // Shows a toast and returns before writing anything.
                    if (!Directory.Exists(filePath))
                    {
                        //跳出报错
                        ToastNotification.Show(this, string.Format("路径{0}不存在", this.folderBrowser.SelectedPath), ExamManager.Properties.Resources.ToastTip, 3000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                        return;
                    }

                    //遍历项
                    foreach (ListViewItem Item in this.lvSignFile.SelectedItems)
                    {
                        //数据结构中，设置file
                        SignFileInfo file = (SignFileInfo)Item.Tag;

                        //设置输出路径
                        string outFilePath = this.folderBrowser.SelectedPath + "\\" + file.FileName;
                        //文件解压缩输出
                        byte[] t1 = null;
                        // Reverses the compression applied in SaveFileInfo, giving back the
                        // original file bytes.
                        ZipComress.DeCompressByteArray(ref file.FileContent, ref t1);
                        FileSystem.CreateFile(outFilePath, ref t1);
                    }
                    ToastNotification.Show(this, "选中文件或文件夹已成功导出!", ExamManager.Properties.Resources.ToastTip, 3000, DevComponents.DotNetBar.eToastGlowColor.Green, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                }
            }
            //当没有选中内容时，跳出提示框
            else
            {
                ToastNotification.Show(this, "请选中需要导出的文件或文件夹，再进行操作!!!", ExamManager.Properties.Resources.ToastTip, 3000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }           
        }
        #endregion

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Delete-all comes before re-adding, so after a successful Save the store matches the
            // list exactly; an empty list leaves no records.
            sm.ExamSignDel(this.solutionID);
            List<SignFileInfo> msc = new List<SignFileInfo>();
            foreach (ListViewItem lvi in this.lvSignFile.Items)
            {
                SignFileInfo ssfi = (SignFileInfo)lvi.Tag;
                msc.Add(ssfi);
            }
            sm.ExamSignAdd(msc);
            MessageBox.Show("当前文件列表已成功保存!!!", "提示");
            // The form closes only after the message box is dismissed.
            base.Close();
        }
    }
}
