/*
 * Keeps the list of files attached to an exam paper inside a WinForms user control. A toolbar
 * adds, replaces, deletes and exports entries, and each list row keeps its file record in Tag,
 * with columns for name, type label, source and time. Added files are read from disk, compressed
 * and hashed, then checked against the existing rows for duplicate names and duplicate content; a
 * picked folder is first zipped into a TempPaper folder under the startup path. Host code loads
 * stored records with SetFileList, reads back new ones with GetNewFileList, and unpacks exam or
 * result files into the temp folder through GetExamFileName and GetResultfileFile. Whether a
 * folder or a single file is handled is decided by OpenSelectFileFolder from the question type and
 * group type fields, so those fields must hold current values before any of these calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace BriraVia.Edit
{
    /// <summary>
    /// 试卷文件控件
    /// </summary>
    public class PaperFile : UserControl
    {
        #region 常量定义区域
        /// <summary>
        /// 从数据库读取文件的标记文本
        /// </summary>
        private const string DATAFILENAME = "已存服务器";
        /// <summary>
        /// 试卷试题文件存储路径
        /// </summary>
        private const string TEMP_PATH_NAME = "TempPaper";
        #endregion

        #region 私有字段区域
        /// <summary>
        /// 被删除的文件列表
        /// </summary>
        List<Guid> _DeleFileIDList;
        /// <summary>
        /// 主文件的过滤器
        /// </summary>
        string _MainFileFilter;
        /// <summary>
        /// 当前编辑的题型
        /// </summary>
        public Question.QuestionType _SelectedQuestionType;
        /// <summary>
        /// 当前编辑的大题型
        /// </summary>
        public Question.QuestionGroupType _SelectedQuestionGroupType;

        /// <summary>
        /// 控制文件添加窗体上选择的文件或文件夹，是否要求操作
        /// </summary>
        private bool OpenSelectedFile;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbReplaceFile;
        private System.Windows.Forms.ToolStripButton tsbDeleteFile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbExportFile;
        /// <summary>
        /// Shared by SelectedFile for every single-file pick in AddFile and ReplaceFile.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog ofdFile;
        /// <summary>
        /// The file list. Column 0 is the file name, 1 the type label, 2 the source (the stored
        /// marker or a local path) and 3 the added time. Every row's Tag holds a
        /// Question.QuestionFileInfo that the other methods cast back.
        /// </summary>
        private DevComponents.DotNetBar.Controls.ListViewEx lsvFilelist;
        private System.Windows.Forms.ColumnHeader chFileName;
        private System.Windows.Forms.ColumnHeader chFileType;
        private System.Windows.Forms.ColumnHeader chSource;
        /// <summary>
        /// Protected, so derived controls can reach the add drop-down. Its three menu items map to
        /// the paper source, paper-with-answer and answer-sheet categories.
        /// </summary>
        protected System.Windows.Forms.ToolStripDropDownButton tsbAddFile;
        private System.Windows.Forms.ToolStripMenuItem tsmPaperAnswerSheet;
        /// <summary>
        /// Shared by SelectedFolder for folder picks. The export paths create their own
        /// FolderBrowserDialog instances instead.
        /// </summary>
        private System.Windows.Forms.FolderBrowserDialog fBld;
        private System.Windows.Forms.ToolStripMenuItem tsmPaperFile;
        private System.Windows.Forms.ToolStripMenuItem tsmExamAnswerFile;
        private System.Windows.Forms.ToolStripSeparator tss3;
        private System.Windows.Forms.ColumnHeader chTime;
        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化组件
        /// </summary>
        public PaperFile()
        {
            // Designer setup must run first, because the list view and dialogs it creates are used
            // by everything below.
            InitializeComponent();

            _DeleFileIDList = new List<Guid>();
            // Starts from an empty temp folder. Anything left there is removed and the folder
            // recreated, including files written by another instance of this control.
            DeleteExamFolder(Application.StartupPath + "\\" + TEMP_PATH_NAME);
            System.IO.Directory.CreateDirectory(Application.StartupPath + "\\" + TEMP_PATH_NAME);

            // Sets OpenSelectedFile from whatever the type fields hold at construction. AddFile,
            // ReplaceFile and export call it again, so later changes to the fields take effect
            // there.
            OpenSelectFileFolder();
        }
        #endregion

        #region 公有方法区域

        #region 公共特性区域
        /// <summary>
        /// 被删除文件ID列表
        /// </summary>
        public List<Guid> DeleFileIDList
        {
            get { return _DeleFileIDList; }
            // The setter replaces the whole list. tsbDeleteFile_Click then appends to whichever
            // instance was assigned last.
            set { _DeleFileIDList = value; }
        }
        /// <summary>
        /// Set by AddFile to the name of the last added file or folder. It stays empty until then,
        /// and InitializeFileList does not clear it.
        /// </summary>
        private string paperName = "";
        /// <summary>
        /// 试卷名称，以文件名为准
        /// </summary>
        public string PaperName
        {
            get { return paperName; }
        }
        /// <summary>
        /// 主文件的过滤器
        /// </summary>
        public string MainFileFilter
        {
            get { return _MainFileFilter; }
            set { _MainFileFilter = value; }
        }
        /// <summary>
        /// 当前编辑的大题型
        /// </summary>
        public Question.QuestionGroupType SelectedQuestionGroupType
        {
            // Write-only. The backing field is itself public and is read directly by the selection
            // and unpacking methods.
            set { _SelectedQuestionGroupType = value; }
        }
        /// <summary>
        /// 返回包含试卷文件
        /// </summary>
        public bool HasExamFile
        {
            // Scans the rows until one whose record has the exam category is found. An empty list
            // gives false.
            get
            {
                bool hasFile = false;
                foreach (ListViewItem lvi in lsvFilelist.Items)
                {
                    if (((Question.QuestionFileInfo)lvi.Tag).FileType == Question.FileCategory.FC_EXAMFILE)
                    {
                        hasFile = true;
                        break;
                    }
                }
                return hasFile;
            }
        }
        /// <summary>
        /// 返回包含结果文件
        /// </summary>
        public bool HasResultFile
        {
            // Same scan as HasExamFile, but for the result category.
            get
            {
                bool hasFile = false;
                foreach (ListViewItem lvi in lsvFilelist.Items)
                {
                    if (((Question.QuestionFileInfo)lvi.Tag).FileType == Question.FileCategory.FC_RESULTFILE)
                    {
                        hasFile = true;
                        break;
                    }
                }
                return hasFile;
            }
        }
        #endregion

        #region 窗口打开方法区域

        /// <summary>
        /// 初始化文件列表控件
        /// </summary>
        public void InitializeFileList()
        {
            // Resets the control for a new paper: wipes and recreates the temp folder, empties the
            // list and starts a fresh deleted-ID list. Any list reference handed out earlier keeps
            // its old contents.
            DeleteExamFolder(Application.StartupPath + "\\" + TEMP_PATH_NAME);
            System.IO.Directory.CreateDirectory(Application.StartupPath + "\\" + TEMP_PATH_NAME);

            lsvFilelist.Items.Clear();

            _DeleFileIDList = new List<Guid>();
        }
        /// <summary>
        /// 打开选择文件或文件夹的窗体
        /// </summary>
        public void OpenSelectFileFolder()
        {
            // Defaults to single-file mode. Either switch below can change it to folder mode, and
            // nothing changes it back. Example: QT_WORD_OPERCTIVE with group QGT_MSSQL ends false
            // through the second switch.
            OpenSelectedFile = true;
            switch (_SelectedQuestionType)
            {
                case Question.QuestionType.QT_WINDOWS_FILE:
                case Question.QuestionType.QT_INTERNET_EXPLORER:
                case Question.QuestionType.QT_HTML_OPERCTIVE:
                case Question.QuestionType.QT_MSSQL_APPLY:
                    OpenSelectedFile = false;
                    break;
            }
            switch (_SelectedQuestionGroupType)
            {
                case Question.QuestionGroupType.QGT_VISUALBASIC6:
                case Question.QuestionGroupType.QGT_VISUALBASIC_NET:
                case Question.QuestionGroupType.QGT_VISUALFOXPRO6:
                case Question.QuestionGroupType.QGT_VISUALFOXPRO9:
                case Question.QuestionGroupType.QGT_MSSQL:
                    OpenSelectedFile = false;
                    break;
            }
        }
        /// <summary>
        /// 获取新添加的文件信息
        /// </summary>
        public List<Question.QuestionFileInfo> GetNewFileList()
        {
            // Collects the records of rows whose source column is not the stored marker. That
            // holds for rows added or replaced since loading, because those carry a local path in
            // that column.
            List<Question.QuestionFileInfo> filelist = new List<Question.QuestionFileInfo>();
            foreach (ListViewItem lvi in lsvFilelist.Items)
            {
                // Column 2 is the source column filled by AddFileToList or ReplaceList.
                if (!lvi.SubItems[2].Text.Equals(DATAFILENAME))
                {
                    filelist.Add((Question.QuestionFileInfo)lvi.Tag);
                }
            }

            return filelist;
        }
        /// <summary>
        /// 将不是来自已存服务器的文件来源
        /// 改为已存服务器
        /// </summary>
        public void ReferFileDataFileName()
        {
            // After the new records have been saved elsewhere, calling this relabels them so the
            // next GetNewFileList no longer returns them.
            foreach (ListViewItem lvi in lsvFilelist.Items)
            {
                if (!lvi.SubItems[2].Text.Equals(DATAFILENAME))
                {
                    lvi.SubItems[2].Text = DATAFILENAME;
                }
            }
        }
        /// <summary>
        /// 传入文件列表给相应的列表控件
        /// </summary>
        public void SetFileList(ref List<Question.QuestionFileInfo> fil)
        {
            // Every record is added with the stored marker as its source, so none of these rows
            // count as new. The ref on fil is never used to replace the caller's list.
            foreach (Question.QuestionFileInfo qfi in fil)
            {
                Question.QuestionFileInfo tempfi = qfi;
                // Stays empty for any category not listed below, which leaves the type column
                // blank.
                string typeName = "";
                switch (qfi.FileType)
                {
                    case Question.FileCategory.FC_DEMOIMAGE:
                        typeName = "示例文件";
                        break;
                    case Question.FileCategory.FC_EXAMFILE:
                        typeName = "考试文件";
                        break;
                    case Question.FileCategory.FC_IMAGEFILE:
                        typeName = "图像文件";
                        break;
                    case Question.FileCategory.FC_OTHERFILE:
                        typeName = "其他文件";
                        break;
                    case Question.FileCategory.FC_RESULTFILE:
                        typeName = "结果文件";
                        break;
                    case Question.FileCategory.FC_AUDIOFILE:
                        typeName = "音频文件";
                        break;
                    case Question.FileCategory.FC_VIDEOFILE:
                        typeName = "视频文件";
                        break;
                    case Question.FileCategory.FC_PAPERSOURCEFILE:
                        typeName = "试卷文件";
                        break;
                    case Question.FileCategory.FC_PAPERWITHANSWERFILE:
                        typeName = "试卷文件_带答案";
                        break;
                    // Rows added from the menu get the label passed by their click handler
                    // instead, such as 答题卡文件 for the answer sheet. The same category can therefore
                    // show different text depending on how it entered the list.
                    case Question.FileCategory.FC_PAPERANSWERSHEET:
                        typeName = "试卷答题卡文件";
                        break;
                }
                // The record keeps its own aTime, which fills the time column.
                AddFileToList(ref tempfi, DATAFILENAME, typeName);
            }
        }
        #endregion

        #region 数据访问区域
        /// <summary>
        /// 返回临时文件目录
        /// </summary>
        public string GetTempFilePath()
        {
            // Example: with startup path C:\App this returns C:\App\TempPaper, with no trailing
            // backslash.
            return Application.StartupPath + "\\" + TEMP_PATH_NAME;
        }
        /// <summary>
        /// 读出文件内容到指定目录
        /// </summary>
        public string[] GetResultfileFile()
        {
            // Names are gathered comma-separated in stb and split at the end.
            StringBuilder stb = new StringBuilder();
            foreach (ListViewItem lvi in lsvFilelist.Items)
            {
                Question.QuestionFileInfo info = (Question.QuestionFileInfo)lvi.Tag;
                if (info.FileType == Question.FileCategory.FC_RESULTFILE)
                {
                    byte[] fileByte = null;
                    // Reverses the CompressByteArray step that SaveFileInfo applied when the file
                    // was added.
                    Encryption.Compress.ZipComress.DeCompressByteArray(ref info.FileContent, ref fileByte);
                    string strPath = GetTempFilePath() + "\\" + info.FileName;
                    // For these types the stored bytes are a zipped folder, as AddFile produces in
                    // folder mode. They are written to a uniquely named scratch zip and unpacked
                    // into TempPaper\FileName.
                    if (_SelectedQuestionType == Question.QuestionType.QT_WINDOWS_FILE
                        || _SelectedQuestionType == Question.QuestionType.QT_INTERNET_EXPLORER
                        || _SelectedQuestionGroupType == Question.QuestionGroupType.QGT_VISUALBASIC_NET
                        || _SelectedQuestionGroupType == Question.QuestionGroupType.QGT_VISUALBASIC6
                        || _SelectedQuestionGroupType == Question.QuestionGroupType.QGT_VISUALFOXPRO6
                        || _SelectedQuestionGroupType == Question.QuestionGroupType.QGT_VISUALFOXPRO9
                        || _SelectedQuestionGroupType == Question.QuestionGroupType.QGT_FRONTPAGE
                        || _SelectedQuestionGroupType == Question.QuestionGroupType.QGT_DREAMWEAVER
                        || _SelectedQuestionGroupType == Question.QuestionGroupType.QGT_MSSQL)
                    {
                        // A new Guid names the scratch zip, so it cannot clash with the target
                        // folder or with earlier files in the temp folder.
                        Guid tmpG = Guid.NewGuid();
                        string strTmpFile = GetTempFilePath() + "\\" + tmpG + ".zip";
                        DiskIO.FileSystem.CreateFile(strTmpFile, ref fileByte);
                        // Removes a folder left by an earlier call so the unpack starts from an
                        // empty target.
                        if (System.IO.Directory.Exists(strPath))
                        {
                            DeleteExamFolder(strPath);
                        }
                        // The password string must match the one AddFile and ReplaceFile pass to
                        // ZipFile when zipping the folder.
                        Encryption.Compress.ZipComress.UNZipFile(strPath, strTmpFile, "ZIP_PASSWORD");
                        // Deletes the scratch zip once unpacked, leaving only the folder.
                        System.IO.File.Delete(strTmpFile);
                        // QT_WINDOWS_FILE returns the bare name, while the other folder types return the full
                        // unpacked path. Single files always return the bare name.
                        if (_SelectedQuestionType == Question.QuestionType.QT_WINDOWS_FILE)
                        {
                            stb.Append(info.FileName);
                        }
                        else
                        {
                            stb.Append(strPath);
                        }
                        stb.Append(",");
                    }
                    else
                    {
                        // These types store a single file, which is written straight to
                        // TempPaper\FileName and reported by its bare name.
                        DiskIO.FileSystem.CreateFile(strPath, ref fileByte);
                        stb.Append(info.FileName);
                        stb.Append(",");
                    }
                }
                // For Office and WPS question types, other-category rows are also written to the
                // temp folder. They are never added to the returned names, so the caller finds
                // them only by their path there.
                if (info.FileType == Question.FileCategory.FC_OTHERFILE)
                {
                    byte[] fileByte = null;
                    Encryption.Compress.ZipComress.DeCompressByteArray(ref info.FileContent, ref fileByte);
                    string strPath = GetTempFilePath() + "\\" + info.FileName;
                    if (_SelectedQuestionType == Question.QuestionType.QT_OFFICE_OPERCTIVE
                        || _SelectedQuestionType == Question.QuestionType.QT_WORD_OPERCTIVE
                        || _SelectedQuestionType == Question.QuestionType.QT_EXCEL_OPERCTIVE
                        || _SelectedQuestionType == Question.QuestionType.QT_PPT_OPERCTIVE
                        || _SelectedQuestionType == Question.QuestionType.QT_ACCESS_OPERCTIVE
                        || _SelectedQuestionType == Question.QuestionType.QT_WPSWORD
                        || _SelectedQuestionType == Question.QuestionType.QT_WPSEXCEL
                        || _SelectedQuestionType == Question.QuestionType.QT_WPSPPT)
                    {
                        DiskIO.FileSystem.CreateFile(strPath, ref fileByte);
                    }
                }
            }
            // Empty entries are dropped: "a.doc,b.doc," becomes two names, and no matching rows
            // gives an empty array.
            return stb.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// 将文件读出到指定路径中且返回检验文件名
        /// </summary>
        public string[] GetExamFileName()
        {
            // Same write-out flow as GetResultfileFile, applied to exam-category rows.
            StringBuilder stb = new StringBuilder();
            foreach (ListViewItem lvi in lsvFilelist.Items)
            {
                Question.QuestionFileInfo info = (Question.QuestionFileInfo)lvi.Tag;
                if (info.FileType == Question.FileCategory.FC_EXAMFILE)
                {
                    byte[] fileByte = null;
                    Encryption.Compress.ZipComress.DeCompressByteArray(ref info.FileContent, ref fileByte);
                    string strPath = GetTempFilePath() + "\\" + info.FileName;
                    // This list lacks the QGT_FRONTPAGE and QGT_DREAMWEAVER group types that GetResultfileFile unpacks,
                    // so for those types an exam file is written as a single file. Every branch
                    // here returns bare names.
                    if (_SelectedQuestionType == Question.QuestionType.QT_WINDOWS_FILE
                        || _SelectedQuestionType == Question.QuestionType.QT_INTERNET_EXPLORER
                        || _SelectedQuestionGroupType == Question.QuestionGroupType.QGT_VISUALBASIC_NET
                        || _SelectedQuestionGroupType == Question.QuestionGroupType.QGT_VISUALBASIC6
                        || _SelectedQuestionGroupType == Question.QuestionGroupType.QGT_VISUALFOXPRO6
                        || _SelectedQuestionGroupType == Question.QuestionGroupType.QGT_VISUALFOXPRO9
                        || _SelectedQuestionGroupType == Question.QuestionGroupType.QGT_MSSQL)
                    {
                        Guid tmpG = Guid.NewGuid();
                        string strTmpFile = GetTempFilePath() + "\\" + tmpG + ".zip";
                        DiskIO.FileSystem.CreateFile(strTmpFile, ref fileByte);
                        if (System.IO.Directory.Exists(strPath))
                        {
                            DeleteExamFolder(strPath);
                        }
                        Encryption.Compress.ZipComress.UNZipFile(strPath, strTmpFile, "ZIP_PASSWORD");
                        // Deletes the scratch zip after unpacking into TempPaper\FileName.
                        System.IO.File.Delete(strTmpFile);

                        stb.Append(info.FileName);
                        stb.Append(",");
                    }
                    else
                    {
                        DiskIO.FileSystem.CreateFile(strPath, ref fileByte);
                        stb.Append(info.FileName);
                        stb.Append(",");
                    }
                }
            }
            // Same split as GetResultfileFile: the trailing comma leaves no empty name.
            return stb.ToString().Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }
        /// <summary>
        /// 导出考试文件
        /// </summary>
        public bool ExportExamFile(out string filePath, out string fileName)
        {
            // Both outs stay empty unless an exam file is written. The loop stops at the first
            // exam row, so later exam rows are not exported.
            fileName = filePath = "";
            FolderBrowserDialog fileDlg = new FolderBrowserDialog();
            if (fileDlg.ShowDialog() == DialogResult.OK)
            {
                foreach (ListViewItem lvi in lsvFilelist.Items)
                {
                    Question.QuestionFileInfo info = (Question.QuestionFileInfo)lvi.Tag;
                    if (info.FileType == Question.FileCategory.FC_EXAMFILE)
                    {
                        filePath = fileDlg.SelectedPath;
                        fileName = info.FileName;
                        byte[] fileByte = null;
                        Encryption.Compress.ZipComress.DeCompressByteArray(ref info.FileContent, ref fileByte);

                        // In folder mode the bytes are a zip. It is written as FileName.zip,
                        // unpacked straight into the chosen folder, then deleted. Example: D:\out
                        // and FileName site give D:\out\site.zip, whose contents land in D:\out
                        // itself.
                        DiskIO.FileSystem.CreateFile(filePath + "\\" + info.FileName + (OpenSelectedFile ? "" : ".zip"), ref fileByte);
                        if (!OpenSelectedFile)
                        {
                            Encryption.Compress.ZipComress.UNZipFile(fileDlg.SelectedPath, filePath + "\\" + fileName + ".zip", "ZIP_PASSWORD");
                            System.IO.File.Delete(filePath + "\\" + fileName + ".zip");
                        }
                        return true;
                    }
                }
            }
            // Returned when the dialog is cancelled or when no exam row exists.
            return false;
        }
        /// <summary>
        /// 导出其他文件
        /// </summary>
        public void ExportOtherFile(string filePath, string fileName)
        {
            // Writes every other-category row into filePath. In single-file mode each row keeps
            // its own stored name. In folder mode each row is written to the same fileName.zip,
            // unpacked into filePath, and the zip deleted before the next row.
            foreach (ListViewItem lvi in lsvFilelist.Items)
            {
                Question.QuestionFileInfo info = (Question.QuestionFileInfo)lvi.Tag;
                if (info.FileType == Question.FileCategory.FC_OTHERFILE)
                {
                    byte[] fileByte = null;
                    Encryption.Compress.ZipComress.DeCompressByteArray(ref info.FileContent, ref fileByte);

                    DiskIO.FileSystem.CreateFile(filePath + "\\" + (OpenSelectedFile ? info.FileName : fileName + ".zip"), ref fileByte);
                    if (!OpenSelectedFile)
                    {
                        Encryption.Compress.ZipComress.UNZipFile(filePath, filePath + "\\" + fileName + ".zip", "ZIP_PASSWORD");
                        System.IO.File.Delete(filePath + "\\" + fileName + ".zip");
                    }
                }
            }
        }
        /// <summary>
        /// 导出其他文件
        /// </summary>
        public void ExportOtherFile(string filePath, string fileName, out string inFileName)
        {
            // Works like the two-argument overload. It also reports, through inFileName, the
            // stored name of the last other-category row written, and leaves it empty when there
            // is none.
            inFileName = "";
            foreach (ListViewItem lvi in lsvFilelist.Items)
            {
                Question.QuestionFileInfo info = (Question.QuestionFileInfo)lvi.Tag;
                if (info.FileType == Question.FileCategory.FC_OTHERFILE)
                {
                    byte[] fileByte = null;
                    Encryption.Compress.ZipComress.DeCompressByteArray(ref info.FileContent, ref fileByte);

                    DiskIO.FileSystem.CreateFile(filePath + "\\" + (OpenSelectedFile ? info.FileName : fileName + ".zip"), ref fileByte);
                    inFileName = info.FileName;
                    if (!OpenSelectedFile)
                    {
                        Encryption.Compress.ZipComress.UNZipFile(filePath, filePath + "\\" + fileName + ".zip", "ZIP_PASSWORD");
                        System.IO.File.Delete(filePath + "\\" + fileName + ".zip");
                    }
                }
            }
        }
        /// <summary>
        /// 删除动态生成的文件路径
        /// </summary>
        private void DeleteExamFolder(string FolderPath)
        {
            // A missing folder is a no-op. Subfolders are handled depth-first, and each entry's
            // attributes are reset to Normal first, because deletion fails on read-only entries.
            if (System.IO.Directory.Exists(FolderPath))
            {
                foreach (string sub in System.IO.Directory.GetDirectories(FolderPath))
                {
                    System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(sub);
                    di.Attributes = System.IO.FileAttributes.Normal;
                    DeleteExamFolder(sub);
                }
                foreach (string file in System.IO.Directory.GetFiles(FolderPath))
                {
                    System.IO.FileInfo fi = new System.IO.FileInfo(file);
                    fi.Attributes = System.IO.FileAttributes.Normal;
                    System.IO.File.Delete(file);
                }
                // Removes the now-emptied folder itself.
                System.IO.Directory.Delete(FolderPath, true);
            }
        }
        #endregion

        #endregion

        #region 私有方法区域
        /// <summary>
        /// 添加时总是选择单个文件（试卷文件）；试题文件按题型选择文件或文件夹
        /// </summary>
        protected virtual bool AddFileOnly
        {
            // True here, so AddFile always picks a single file. A derived control can return false
            // to let the question type decide between file and folder.
            get { return true; }
        }
        /// <summary>
        /// 检验是否可以添加文件
        /// </summary>
        private void CheckFileType(Question.FileCategory fc)
        {
            // Throws on the first row that already holds category fc. AddFile and ReplaceFile
            // catch this and show the message as a toast, so each checked category appears at most
            // once.
            foreach (ListViewItem lvi in lsvFilelist.Items)
            {
                if (((Question.QuestionFileInfo)lvi.Tag).FileType == fc)
                {
                    throw new Exception("本类型文件不能重复添加");
                }
            }
        }
        /// <summary>
        /// 检验添加的文件是否合法
        /// 文件名称
        /// </summary>
        private void CheckFileName(string fileName, bool noCheckSelected)
        {
            // Compares against column 0 without regard to case, via ToUpper, so Paper.DOC clashes
            // with paper.doc. With noCheckSelected true the selected row is skipped, so a
            // replacement may keep its own name.
            foreach (ListViewItem lvi in lsvFilelist.Items)
            {
                if (!noCheckSelected || !lvi.Selected)
                {
                    // A null name is compared as empty text.
                    string shortName = fileName ?? "";
                    if (lvi.SubItems[0].Text.ToUpper().Equals(shortName.ToUpper()))
                    {
                        throw new Exception("存在相同的文件名称");
                    }
                }
            }
        }
        /// <summary>
        /// 检验文件内容是否重复
        /// </summary>
        private void CheckFileMD5(string MD5, bool noCheckSelected)
        {
            // Compares against the hash of each row's compressed content, so identical content
            // cannot be listed twice. The selected row is skipped when noCheckSelected is true.
            foreach (ListViewItem lvi in lsvFilelist.Items)
            {
                if (!noCheckSelected || !lvi.Selected)
                {
                    if(((Question.QuestionFileInfo)lvi.Tag).FileMD5.Equals(MD5))
                    {
                        throw new Exception("有相同内容的文件存在");
                    }
                }
            }
        }
        /// <summary>
        /// 检验文件夹内是否有IE主文件
        /// </summary>
        private bool CheckIEFile(string Folder)
        {
            // Looks only at the top level of Folder and accepts index.html or index.htm in any
            // letter case. On failure it shows the error itself and returns false, so callers only
            // need the flag.
            foreach (string file in System.IO.Directory.GetFiles(Folder))
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(file);
                if (fi.Name.ToUpper().Equals("INDEX.HTML") || fi.Name.ToUpper().Equals("INDEX.HTM"))
                {
                    return true;
                }
            }
            MessageBox.Show("IE操作试题所选的文件夹内必须包含【index.html】或【index.htm】文件其中之一", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }
        /// <summary>
        /// 保存文件信息到结构体
        /// </summary>
        private void SaveFileInfo(ref Question.QuestionFileInfo fi, Question.FileCategory fc, string fileName, string filePath)
        {
            // Fills fi in place: reads filePath, compresses the bytes into FileContent and hashes
            // that compressed content for FileMD5. QuestionID is reset to Guid.Empty; MediaID and
            // aTime are left to the caller.
            fi.FileType = fc;
            fi.QuestionID = Guid.Empty;
            fi.FileName = fileName;
            byte[] fileByte = null;
            DiskIO.FileSystem.ReadFiltStreamToByteArray(filePath, ref fileByte);
            Encryption.Compress.ZipComress.CompressByteArray(ref fileByte, ref fi.FileContent);
            fi.FileMD5 = Encryption.MD5.MD5Encryptor.Encryptor(fi.FileContent);
        }
        /// <summary>
        /// 打开文件选择对话框
        /// </summary>
        private bool SelectedFile(string Title, string Filter, out string FileName, out string SafeName)
        {
            ofdFile.Title = Title;
            this.ofdFile.FileName = "";
            this.ofdFile.Filter = Filter;
            // Both outs start empty, so a cancelled dialog returns false with empty strings.
            FileName = SafeName = "";
            if (ofdFile.ShowDialog() == DialogResult.OK)
            {
                FileName = ofdFile.FileName;
                // The short name is the text after the last backslash: C:\docs\exam.doc gives
                // exam.doc. A path with no backslash yields the whole string, because LastIndexOf
                // returns -1.
                SafeName = ofdFile.FileName.Substring(ofdFile.FileName.LastIndexOf("\\") + 1);
                ofdFile.Dispose();
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 打开文件夹选择对话框
        /// </summary>
        private bool SelectedFolder(string Title, ref string FolderPath, ref string FolderName)
        {
            fBld.Description = Title;
            if (fBld.ShowDialog() == DialogResult.OK)
            {
                FolderPath = fBld.SelectedPath;
                // The folder name is the last path segment. AddFile and ReplaceFile use it as both
                // the file name and the zip name.
                FolderName = fBld.SelectedPath.Substring(fBld.SelectedPath.LastIndexOf("\\") + 1);
                fBld.Dispose();
                return true;
            }
            else
            {
                return false;
            }
        }

        #region 文件操作方法区域
        /// <summary>
        /// 添加文件
        /// </summary>
        /// <param name="fc">文件类型分类</param>
        /// <param name="typeName">类型名称</param>
        protected void AddFile(Question.FileCategory fc, string typeName)
        {
            //选中的文件（夹）路径，文件过滤器，文件（夹）名称
            string SelectedPath = "", FileFilter = "", FolderName = "";

            // Any exception from the checks or file access below is caught at the end and shown as
            // a red toast with its message. No row is added in that case.
            try
            {
                //获取文件选择方式
                OpenSelectFileFolder();

                //控制选择方式
                if (AddFileOnly) OpenSelectedFile = true;

                // Adding always uses the all-files filter; only ReplaceFile picks filters by
                // category.
                FileFilter = "所有文件|*.*";
                bool selectedSucceed = false;

                //选择文件还是文件夹
                if (OpenSelectedFile == false)
                {
                    //选择文件夹
                    selectedSucceed = this.SelectedFolder("请选择要添加的 " + typeName + " 文件夹", ref SelectedPath, ref FolderName);
                    // Folder mode zips the chosen folder to TempPaper\FolderName.zip and continues
                    // with that zip as the path to read. The stored content is therefore a zip,
                    // which the unpacking methods later expand.
                    if (selectedSucceed)
                    {
                        //检验是否包含IE文件
                        if (_SelectedQuestionType == Question.QuestionType.QT_INTERNET_EXPLORER)
                        {
                            // A false result here still lets the zip step run, but selectedSucceed
                            // stays false, so the block below adds nothing.
                            selectedSucceed = CheckIEFile(SelectedPath);
                        }

                        //压缩文件
                        if (!Encryption.Compress.ZipComress.ZipFile(SelectedPath, GetTempFilePath() + "\\" + FolderName + ".zip", "ZIP_PASSWORD"))
                        {
                            MessageBox.Show("访问所选文件夹失败\r\n源：" + SelectedPath + "\r\n目标：" + GetTempFilePath() + "\\" + FolderName + ".zip",
                                "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Returns without adding a row; the message box has already reported
                            // the failure.
                            return;
                        }
                        // From here on the temp zip, not the chosen folder, is the path that is
                        // read, shown and passed to the event.
                        SelectedPath = GetTempFilePath() + "\\" + FolderName + ".zip";
                    }
                }
                else
                {
                    //选择文件
                    selectedSucceed = this.SelectedFile("请选择要添加的 " + typeName + " 文件", FileFilter, out SelectedPath, out FolderName);
                }

                if (selectedSucceed)
                {
                    //检验文件是否合法
                    if (_SelectedQuestionType != Question.QuestionType.QT_OFFICE_OPERCTIVE
                        && _SelectedQuestionType != Question.QuestionType.QT_WORD_OPERCTIVE
                        && _SelectedQuestionType != Question.QuestionType.QT_EXCEL_OPERCTIVE
                        && _SelectedQuestionType != Question.QuestionType.QT_PPT_OPERCTIVE
                        && _SelectedQuestionType != Question.QuestionType.QT_ACCESS_OPERCTIVE
                        && _SelectedQuestionType != Question.QuestionType.QT_WPSWORD
                        && _SelectedQuestionType != Question.QuestionType.QT_WPSEXCEL
                        && _SelectedQuestionType != Question.QuestionType.QT_WPSPPT)
                    {
                        if (fc == Question.FileCategory.FC_EXAMFILE
                        || fc == Question.FileCategory.FC_RESULTFILE)
                        {
                            CheckFileType(fc);
                        }
                    }
                    // Checks run in this order: category, name, then content hash. The hash check
                    // needs the record that SaveFileInfo fills first.
                    CheckFileName(FolderName, false);
                    //将文件读到结构体里
                    Question.QuestionFileInfo fi = new Question.QuestionFileInfo();
                    // Added files always get MC_NONE; the event below reports that value.
                    fi.MediaType = Question.MediaCategory.MC_NONE;
                    SaveFileInfo(ref fi, fc, FolderName, SelectedPath);
                    CheckFileMD5(fi.FileMD5, false);

                    // The time column shows this value; SaveFileInfo does not set it.
                    fi.aTime = DateTime.Now;
                    //更新列表
                    AddFileToList(ref fi, SelectedPath, typeName);

                    // Subscribers get the path that was read, the short name, the category and the
                    // media category.
                    if (FileUpdateEvent != null)
                    {
                        FileUpdateEvent(SelectedPath, FolderName, fc, fi.MediaType);
                    }
                    // Reached only after a row has been added.
                    paperName = FolderName;
                }
            }
            catch (Exception error)
            {
                string strError = "添加文件失败\r\n" + error.Message;
                DevComponents.DotNetBar.ToastNotification.Show(this, strError, Properties.Resources.ToastTip, 3000,
                         DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }
        /// <summary>
        /// 将添加的文件显示到列表
        /// </summary>
        private void AddFileToList(ref Question.QuestionFileInfo fi, string filePath, string typeName)
        {
            ListViewItem lvi = new ListViewItem();
            lvi.Text = fi.FileName;
            lvi.SubItems.Add(typeName);
            lvi.SubItems.Add(filePath);
            lvi.SubItems.Add(fi.aTime.ToString("yyyy年MM月dd日 HH:mm:ss"));
            lvi.Tag = fi;
            lsvFilelist.Items.Add(lvi);
        }
        #endregion

        #region 文件替换方法
        /// <summary>
        /// 替换文件
        /// </summary>
        private void ReplaceFile()
        {
            // Replaces the content of the selected row while keeping its category and type label.
            // With nothing selected, a blue toast asks for a selection.
            try
            {
                if (lsvFilelist.SelectedItems.Count > 0)
                {
                    // MultiSelect is off, so SelectedItems[0] is the single selected row.
                    Question.QuestionFileInfo fi = (Question.QuestionFileInfo)lsvFilelist.SelectedItems[0].Tag;

                    //获取文件选择方式
                    OpenSelectFileFolder();
                    //选中的文件（夹）路径，文件过滤器，文件（夹）名称
                    string SelectedPath = "", FileFilter = "", FolderName = "";
                    //根据文件的类型添加过滤条件
                    switch (fi.FileType)
                    {
                        // Exam and result rows use the filter supplied through MainFileFilter;
                        // other categories get fixed filters.
                        case Question.FileCategory.FC_EXAMFILE:
                        case Question.FileCategory.FC_RESULTFILE:
                            FileFilter = _MainFileFilter;
                            break;
                        case Question.FileCategory.FC_DEMOIMAGE:
                        case Question.FileCategory.FC_IMAGEFILE:
                            FileFilter = "图像文件(JPG;PNG;GIF)|*.jpg;*.jpeg;*.png;*.gif";
                            break;
                        case Question.FileCategory.FC_AUDIOFILE:
                            FileFilter = "音频文件(MP3;WAV)|*.mp3;*.wav";
                            break;
                        case Question.FileCategory.FC_VIDEOFILE:
                            // Video replacements always pick a single file, overriding folder
                            // mode. AddFileOnly is not consulted here, so other categories may
                            // still open the folder dialog.
                            OpenSelectedFile = true;
                            FileFilter = "视频文件(mp4;avi;rmvb)|*.mp4;*.avi;*.rmvb;";
                            break;
                        default:
                            FileFilter = "所有文件|*.*";
                            break;
                    }

                    bool selectedSucceed = false;
                    //选择文件还是文件夹
                    if (OpenSelectedFile == false)
                    {
                        //选择文件夹
                        selectedSucceed = this.SelectedFolder("请选择要替换文件夹", ref SelectedPath, ref FolderName);
                        if (selectedSucceed)
                        {
                            //检验是否包含IE文件
                            if (_SelectedQuestionType == Question.QuestionType.QT_INTERNET_EXPLORER)
                            {
                                selectedSucceed = CheckIEFile(SelectedPath);
                            }

                            //压缩文件
                            if (!Encryption.Compress.ZipComress.ZipFile(SelectedPath, GetTempFilePath() + "\\" + FolderName + ".zip", "ZIP_PASSWORD"))
                            {
                                MessageBox.Show("访问所选文件夹失败\r\n源：" + SelectedPath + "\r\n目标：" + GetTempFilePath() + "\\" + FolderName + ".zip",
                                    "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                            SelectedPath = GetTempFilePath() + "\\" + FolderName + ".zip";
                        }
                    }
                    else
                    {
                        //选择文件
                        selectedSucceed = this.SelectedFile("请选择要替换文件", FileFilter, out SelectedPath, out FolderName);
                    }
                    // The name and hash checks skip the selected row, so the replacement is
                    // compared only with the other rows.
                    if (selectedSucceed)
                    {
                        //检验文件是否合法
                        CheckFileName(FolderName, true);
                        //修改文件信息
                        SaveFileInfo(ref fi, fi.FileType, FolderName, SelectedPath);
                        // If any check from here on throws, ReplaceList is skipped and the row's
                        // visible columns keep their old text.
                        CheckFileMD5(fi.FileMD5, true);

                        // For the listening question types, CheckFileType is called without
                        // skipping the selected row. Any row already in the audio category,
                        // including the one being replaced, makes it throw first. Otherwise the
                        // file read must be at most 5 × 1048576 = 5,242,880 bytes; one byte more
                        // throws.
                        if (_SelectedQuestionType.Equals(Question.QuestionType.QT_E_LISTEN)
                            || _SelectedQuestionType.Equals(Question.QuestionType.QT_E_LONGLISTEN)
                            || _SelectedQuestionType.Equals(Question.QuestionType.QT_E_NEWSITEMSLISTEN)
                            || _SelectedQuestionType.Equals(Question.QuestionType.QT_E_PASSAGELISTEN))
                        {
                            CheckFileType(Question.FileCategory.FC_AUDIOFILE);
                            System.IO.FileInfo fiTmp = new System.IO.FileInfo(SelectedPath);
                            // The size is measured on SelectedPath, which is the temp zip in
                            // folder mode.
                            if (fiTmp.Length > (5 * 1048576))
                            {
                                throw new Exception("音频文件大小不能超过5MB,请使用工具降低比特率为32kbps");
                            }
                        }

                        //更新列表
                        this.ReplaceList(ref fi, SelectedPath, lsvFilelist.SelectedItems[0].SubItems[1].Text);

                        // Raised with the same arguments as in AddFile, using the row's existing
                        // category and media type.
                        if (FileUpdateEvent != null)
                        {
                            FileUpdateEvent(SelectedPath, FolderName, fi.FileType, fi.MediaType);
                        }
                    }
                }
                else
                {
                    string strError = "请选择需要替换的文件记录!";
                    DevComponents.DotNetBar.ToastNotification.Show(this, strError, Properties.Resources.ToastTip, 3000,
                         DevComponents.DotNetBar.eToastGlowColor.Blue, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                }
            }
            catch (Exception error)
            {
                string strError = "添加文件失败\r\n" + error.Message;
                DevComponents.DotNetBar.ToastNotification.Show(this, strError, Properties.Resources.ToastTip, 3000,
                         DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }
        /// <summary>
        /// 将替换的文件显示到列表
        /// </summary>
        private void ReplaceList(ref Question.QuestionFileInfo fi, string filePath, string typeName)
        {
            // Rewrites the selected row in place; the time column keeps the value from when the
            // row was added. Writing fi back into Tag makes the row carry the updated record.
            ListViewItem lvi = lsvFilelist.SelectedItems[0];
            lvi.Text = fi.FileName;
            lvi.SubItems[1].Text = typeName;
            lvi.SubItems[2].Text = filePath;
            lvi.Tag = fi;
        }
        #endregion

        #endregion

        #region 按钮事件

        private void tsbDeleteFile_Click(object sender, EventArgs e)
        {
            // Removes the single selected row. A record with a non-empty MediaID is also added to
            // DeleFileIDList, which the host reads back through the property. Records built by
            // AddFile never set MediaID.
            if (lsvFilelist.SelectedItems.Count > 0)
            {
                Question.QuestionFileInfo fi = (Question.QuestionFileInfo)lsvFilelist.SelectedItems[0].Tag;
                if (fi.MediaID != Guid.Empty)
                {
                    _DeleFileIDList.Add(fi.MediaID);
                    lsvFilelist.Items.Remove(lsvFilelist.SelectedItems[0]);
                }
                else
                {
                    lsvFilelist.Items.Remove(lsvFilelist.SelectedItems[0]);
                }
            }
            else
            {
                string strError = "请选择需要删除的文件记录!";
                DevComponents.DotNetBar.ToastNotification.Show(this, strError, Properties.Resources.ToastTip, 3000,
                         DevComponents.DotNetBar.eToastGlowColor.Blue, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }

        private void tsbExportFile_Click(object sender, EventArgs e)
        {
            // Exports the selected row into a folder picked from a new dialog.
            // OpenSelectFileFolder runs first so the file-or-folder decision reflects the current
            // type fields.
            if (lsvFilelist.SelectedItems.Count > 0)
            {
                this.OpenSelectFileFolder();
                FolderBrowserDialog fileDlg = new FolderBrowserDialog();
                if (fileDlg.ShowDialog() == DialogResult.OK)
                {
                    foreach (ListViewItem item in lsvFilelist.SelectedItems)
                    {
                        Question.QuestionFileInfo info = (Question.QuestionFileInfo)item.Tag;
                        string filePath = fileDlg.SelectedPath + "\\" + info.FileName;
                        // In folder mode only exam and result rows hold zipped folders, so only
                        // those get the .zip handling. Every other row is written as is under its
                        // own name.
                        if (!OpenSelectedFile)
                        {
                            if (info.FileType == Question.FileCategory.FC_EXAMFILE
                                || info.FileType == Question.FileCategory.FC_RESULTFILE)
                            {
                                // Example: D:\out and FileName site give D:\out\site.zip.
                                filePath += ".zip";
                            }
                        }
                        byte[] fileByte = null;
                        Encryption.Compress.ZipComress.DeCompressByteArray(ref info.FileContent, ref fileByte);
                        DiskIO.FileSystem.CreateFile(filePath, ref fileByte);
                        if (!OpenSelectedFile)
                        {
                            if (info.FileType == Question.FileCategory.FC_EXAMFILE
                                || info.FileType == Question.FileCategory.FC_RESULTFILE)
                            {
                                // Unpacks into the chosen folder itself, not into a subfolder
                                // named after the row, then deletes the zip.
                                Encryption.Compress.ZipComress.UNZipFile(fileDlg.SelectedPath, filePath, "ZIP_PASSWORD");
                                System.IO.File.Delete(filePath);
                            }
                        }
                    }
                    DevComponents.DotNetBar.ToastNotification.Show(this, "选中文件或文件夹已成功导出!", Properties.Resources.ToastTip, 3000,
                            DevComponents.DotNetBar.eToastGlowColor.Green, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
                }
            }
            else
            {
                string strError = "请选中需要导出的文件或文件夹，再进行操作!!!";
                DevComponents.DotNetBar.ToastNotification.Show(this, strError, Properties.Resources.ToastTip, 3000,
                        DevComponents.DotNetBar.eToastGlowColor.Blue, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }

        private void lsvFilelist_ItemActivate(object sender, EventArgs e)
        {
        }

        #region 文件添加方法
        /// <summary>
        /// 添加文件按钮
        /// </summary>
        private void tsmExamAnswerSheetFile_Click(object sender, EventArgs e)
        {
            // Menu handler that adds an answer-sheet file through AddFile.
            this.AddFile(Question.FileCategory.FC_PAPERANSWERSHEET, "答题卡文件");
        }
        #endregion

        #region 文件替换
        private void tsbReplaceFile_Click(object sender, EventArgs e)
        {
            this.ReplaceFile();
        }
        #endregion

        #region 点击菜单加载文件
        private void tsmiExamFile_Click(object sender, EventArgs e)
        {
            // Menu handler that adds the paper source file through AddFile.
            this.AddFile(Question.FileCategory.FC_PAPERSOURCEFILE, "试卷文件");
        }

        private void tsmExamAnswerFile_Click(object sender, EventArgs e)
        {
            // Menu handler that adds the paper-with-answer file through AddFile.
            this.AddFile(Question.FileCategory.FC_PAPERWITHANSWERFILE, "试卷带答案文件");
        }
        #endregion

        #endregion

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container, if any, when disposing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a toolbar holding the add drop-down with three paper file items plus
        /// replace, delete and export buttons, above a four-column list view that fills the rest.
        /// It also wires the click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAddFile = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmPaperFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExamAnswerFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tss3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmPaperAnswerSheet = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbReplaceFile = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteFile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExportFile = new System.Windows.Forms.ToolStripButton();
            this.ofdFile = new System.Windows.Forms.OpenFileDialog();
            this.lsvFilelist = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.chFileName = new System.Windows.Forms.ColumnHeader();
            this.chFileType = new System.Windows.Forms.ColumnHeader();
            this.chSource = new System.Windows.Forms.ColumnHeader();
            this.fBld = new System.Windows.Forms.FolderBrowserDialog();
            this.chTime = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddFile,
            this.tsbReplaceFile,
            this.tsbDeleteFile,
            this.toolStripSeparator1,
            this.tsbExportFile});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(911, 35);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAddFile
            // 
            this.tsbAddFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPaperFile,
            this.tsmExamAnswerFile,
            this.tss3,
            this.tsmPaperAnswerSheet});
            this.tsbAddFile.Image = global::BriraVia.Properties.Resources.新建;
            this.tsbAddFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddFile.Name = "tsbAddFile";
            this.tsbAddFile.Size = new System.Drawing.Size(125, 32);
            this.tsbAddFile.Text = "添加文件";
            // 
            // tsmPaperFile
            // 
            this.tsmPaperFile.Name = "tsmPaperFile";
            this.tsmPaperFile.Size = new System.Drawing.Size(240, 32);
            this.tsmPaperFile.Text = "试卷文件";
            this.tsmPaperFile.Click += new System.EventHandler(this.tsmiExamFile_Click);
            // 
            // tsmExamAnswerFile
            // 
            this.tsmExamAnswerFile.Name = "tsmExamAnswerFile";
            this.tsmExamAnswerFile.Size = new System.Drawing.Size(240, 32);
            this.tsmExamAnswerFile.Text = "试卷文件_带答案";
            this.tsmExamAnswerFile.Click += new System.EventHandler(this.tsmExamAnswerFile_Click);
            // 
            // tss3
            // 
            this.tss3.Name = "tss3";
            this.tss3.Size = new System.Drawing.Size(237, 6);
            // 
            // tsmPaperAnswerSheet
            // 
            this.tsmPaperAnswerSheet.Name = "tsmPaperAnswerSheet";
            this.tsmPaperAnswerSheet.Size = new System.Drawing.Size(240, 32);
            this.tsmPaperAnswerSheet.Text = "试卷答题卡文件";
            this.tsmPaperAnswerSheet.Click += new System.EventHandler(this.tsmExamAnswerSheetFile_Click);
            // 
            // tsbReplaceFile
            // 
            this.tsbReplaceFile.Image = global::BriraVia.Properties.Resources.替换;
            this.tsbReplaceFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReplaceFile.Name = "tsbReplaceFile";
            this.tsbReplaceFile.Size = new System.Drawing.Size(116, 32);
            this.tsbReplaceFile.Text = "替换文件";
            this.tsbReplaceFile.Click += new System.EventHandler(this.tsbReplaceFile_Click);
            // 
            // tsbDeleteFile
            // 
            this.tsbDeleteFile.Image = global::BriraVia.Properties.Resources.删除;
            this.tsbDeleteFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteFile.Name = "tsbDeleteFile";
            this.tsbDeleteFile.Size = new System.Drawing.Size(116, 32);
            this.tsbDeleteFile.Text = "删除文件";
            this.tsbDeleteFile.Click += new System.EventHandler(this.tsbDeleteFile_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 35);
            // 
            // tsbExportFile
            // 
            this.tsbExportFile.Image = global::BriraVia.Properties.Resources.ImportFile;
            this.tsbExportFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExportFile.Name = "tsbExportFile";
            this.tsbExportFile.Size = new System.Drawing.Size(116, 32);
            this.tsbExportFile.Text = "导出文件";
            this.tsbExportFile.Click += new System.EventHandler(this.tsbExportFile_Click);
            // 
            // lsvFilelist
            // 
            this.lsvFilelist.BackColor = System.Drawing.Color.White;
            this.lsvFilelist.Border.Class = "ListViewBorder";
            this.lsvFilelist.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lsvFilelist.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFileName,
            this.chFileType,
            this.chSource,
            this.chTime});
            this.lsvFilelist.DisabledBackColor = System.Drawing.Color.Empty;
            this.lsvFilelist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvFilelist.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lsvFilelist.ForeColor = System.Drawing.Color.Black;
            this.lsvFilelist.FullRowSelect = true;
            this.lsvFilelist.GridLines = true;
            this.lsvFilelist.HideSelection = false;
            this.lsvFilelist.Location = new System.Drawing.Point(0, 35);
            this.lsvFilelist.MultiSelect = false;
            this.lsvFilelist.Name = "lsvFilelist";
            this.lsvFilelist.Size = new System.Drawing.Size(911, 365);
            this.lsvFilelist.TabIndex = 2;
            this.lsvFilelist.UseCompatibleStateImageBehavior = false;
            this.lsvFilelist.View = System.Windows.Forms.View.Details;
            this.lsvFilelist.ItemActivate += new System.EventHandler(this.lsvFilelist_ItemActivate);
            // 
            // chFileName
            // 
            this.chFileName.Text = "文件名";
            this.chFileName.Width = 243;
            // 
            // chFileType
            // 
            this.chFileType.Text = "类型";
            this.chFileType.Width = 175;
            // 
            // chSource
            // 
            this.chSource.Text = "来源";
            this.chSource.Width = 289;
            // 
            // chTime
            // 
            this.chTime.Text = "添加时间";
            this.chTime.Width = 190;
            // 
            // PaperFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lsvFilelist);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PaperFile";
            this.Size = new System.Drawing.Size(911, 400);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Signature for FileUpdateEvent, raised by AddFile and ReplaceFile after the list changes.
        /// fileName is the full path that was read (the chosen file or the temp zip), and safeName
        /// is the short name shown in the list.
        /// </summary>
        public delegate void FileUpdateEventHandler(string fileName, string safeName, Question.FileCategory fc, Question.MediaCategory mc);
        /// <summary>
        /// 文件替换事件
        /// </summary>
        public event FileUpdateEventHandler FileUpdateEvent;
    }
}
