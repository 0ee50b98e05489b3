/*
 * Exports each paper in PapersDict to its own RTF file in a chosen folder. Browse fills the
 * read-only path box. Export checks that the folder exists, then for each entry creates a
 * PaperShowForm, sets its ID and number, and calls SavePaper with the file path, heading and
 * answer choice. The progress bar advances after each save.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace ExamManager.PlanM
{
    /// <summary>
    /// 批量导出选中的试卷，每张试卷一个 RTF 文档
    /// </summary>
    public partial class PaperExportForm : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Key is the paper number, used in the heading and the file name; value is the paper ID.
        /// </summary>
        private Dictionary<int, Guid> _PapersDict = new Dictionary<int, Guid>();

        public PaperExportForm()
        {
            InitializeComponent();
            // 普通导出的卷头只有试卷号
            lblTitle.Visible = tbTitle.Visible = false;
        }

        /// <summary>
        /// 试卷号与试卷ID
        /// </summary>
        public Dictionary<int, Guid> PapersDict
        {
            get { return _PapersDict; }
            set { _PapersDict = value; }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (fbdPath.ShowDialog() == DialogResult.OK)
            {
                tbPath.Text = fbdPath.SelectedPath;
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            if (!Directory.Exists(tbPath.Text))
            {
                MessageBox.Show("请选择试卷保存的文件夹", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The title applies only when the title box is visible; otherwise it is empty.
            string title = tbTitle.Visible ? tbTitle.Text.Trim() : "";
            pbExport.Maximum = _PapersDict.Count;
            pbExport.Value = 0;
            try
            {
                foreach (KeyValuePair<int, Guid> kv in _PapersDict)
                {
                    using (PaperShowForm psf = new PaperShowForm())
                    {
                        psf.PaperID = kv.Value;
                        psf.PaperNum = kv.Key;
                        // E.g. title "期中" and paper 3 give heading "期中 试卷号：3" and file "期中-3.rtf";
                        // no title gives "试卷号：3" and "试卷3.rtf".
                        string heading = (title + " 试卷号：" + kv.Key).Trim();
                        psf.SavePaper(Path.Combine(tbPath.Text, (title == "" ? "试卷" : title + "-") + kv.Key + ".rtf"), heading, chkShowAnswer.Checked);
                    }
                    // An exception stops the loop; files already saved stay and the bar keeps its
                    // count.
                    pbExport.Value++;
                }
                MessageBox.Show(string.Format("已导出 {0} 张试卷到\r\n{1}", _PapersDict.Count, tbPath.Text), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("导出试卷失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
