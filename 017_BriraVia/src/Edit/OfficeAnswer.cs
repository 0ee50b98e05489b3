/*
 * An editor for Office-style grading points with the root GridCode. Its toolbar buttons raise
 * events so the host can run trial grading or export the list of checkpoints. The structure tree
 * lists exam files and result files from FilePath, FileName and ExamFileName, which the host must
 * set before calling Analysis or ClearCodeTree with listFiles. The trial buttons start hidden
 * until the host sets ShowOfficeBtn.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BriraVia.InputTagValue;

namespace BriraVia.Edit
{
    /// <summary>
    /// Office、WPS、网络和电子邮件操作题的考点：结构树列出考试文件和结果文件，
    /// 评分代码为 &lt;GridCode&gt; 下的 SCode 考点；可用考试文件或选定文件夹试评分，导出考察点列表
    /// </summary>
    public class OfficeAnswer : GridCodeEditor
    {
        public delegate void TestQuestionExamFileEventHandler();
        public delegate void TestQuestionSelectFileEventHandler();
        public delegate void ExportKaoDianListEventHandler(float score);
        public event TestQuestionExamFileEventHandler TestQuestionExamFileEvent;
        public event TestQuestionSelectFileEventHandler TestQuestionSelectFileEvent;
        public event ExportKaoDianListEventHandler ExportKaoDianListEvent;

        private ToolStripButton tsbTestExamFile;
        private ToolStripButton tsbTestSelectFile;
        private ToolStripButton tsbExportKaoDian;

        public OfficeAnswer() : base("GridCode")
        {
            Name = "OfficeAnswer";
            // The null check means a button does nothing when no handler is attached.
            tsbTestExamFile = new ToolStripButton("用考试文件试评分", Properties.Resources.officeTest, (s, e) => { if (TestQuestionExamFileEvent != null) TestQuestionExamFileEvent(); });
            tsbTestSelectFile = new ToolStripButton("选择文件夹试评分", Properties.Resources.officetestting, (s, e) => { if (TestQuestionSelectFileEvent != null) TestQuestionSelectFileEvent(); });
            tsbExportKaoDian = new ToolStripButton("导出考察点列表", Properties.Resources.Export, tsbExportKaoDian_Click);
            tsTool.Items.AddRange(new ToolStripItem[] { tsbTestExamFile, tsbTestSelectFile, tsbExportKaoDian });
            // Hides both trial-grading buttons by default.
            ShowOfficeBtn = false;
        }

        public Question.QuestionType SelectedQuestionType { get; set; }
        public Question.QuestionGroupType SelectedQuestionGroupType { get; set; }

        /// <summary>
        /// 显示Office试评分按钮
        /// </summary>
        public bool ShowOfficeBtn
        {
            // Write-only property; one value sets both buttons.
            set { tsbTestExamFile.Visible = tsbTestSelectFile.Visible = value; }
        }

        /// <summary>
        /// 文件所在的临时目录
        /// </summary>
        public string FilePath { get; set; }

        /// <summary>
        /// 结果文件名
        /// </summary>
        public string[] FileName { get; set; }

        /// <summary>
        /// 考试文件名
        /// </summary>
        public string[] ExamFileName { get; set; }

        /// <summary>
        /// 试题知识点（每行一个）
        /// </summary>
        public string[] KnowsSetting { get; set; }

        /// <summary>
        /// 清空结构树；clearGridCode 时一并清空考点，listFiles 时重新列出文件
        /// </summary>
        public void ClearCodeTree(bool clearGridCode, bool listFiles)
        {
            ClearStruct();
            if (clearGridCode) GridCode = "";
            // Runs after ClearStruct so the file list is not added twice.
            if (listFiles) ListFiles();
        }

        /// <summary>
        /// 分析结果文件：列出考试文件、结果文件及结果文件夹中的文件
        /// </summary>
        public void Analysis()
        {
            ClearStruct();
            ListFiles();
        }

        /// <summary>
        /// Office 由评分组件在评分时打开，编辑器本身不保持打开的文档
        /// </summary>
        public void CloseOfficeGrid()
        {
        }

        private void ListFiles()
        {
            string xml = "<Files>";
            // A null array is treated as empty.
            foreach (string name in ExamFileName ?? new string[0])
                xml += "<ExamFile Name=\"" + System.Security.SecurityElement.Escape(name) + "\"/>";
            foreach (string name in FileName ?? new string[0])
            {
                xml += "<ResultFile Name=\"" + System.Security.SecurityElement.Escape(name) + "\">";
                // Each result name is treated as a subfolder of FilePath; for example, FilePath
                // C:\t and name "1" list the files of C:\t\1. A missing folder gives an empty
                // ResultFile node.
                string dir = Path.Combine(FilePath ?? "", name);
                if (Directory.Exists(dir))
                {
                    // Lists only top-level files; subfolders are not included.
                    foreach (string f in Directory.GetFiles(dir))
                        xml += "<File Name=\"" + System.Security.SecurityElement.Escape(Path.GetFileName(f)) + "\"/>";
                }
                xml += "</ResultFile>";
            }
            AddStruct(xml + "</Files>");
        }

        private void tsbExportKaoDian_Click(object sender, EventArgs e)
        {
            // Without a handler, the full-score dialog is never shown.
            if (ExportKaoDianListEvent == null) return;
            IntegerValueForm form = new IntegerValueForm();
            form.Text = "试题满分";
            form.MinValue = 1;
            form.MaxValue = 200;
            // The full score is limited to 1 to 200 and defaults to 10.
            form.Value = 10;
            if (form.ShowDialog() == DialogResult.OK)
            {
                ExportKaoDianListEvent(form.Value);
            }
        }
    }
}
