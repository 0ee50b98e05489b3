/*
 * A trial-grading dialog. The caller fills the public fields with the question type, grading
 * style, file paths and the grading code being edited, then shows the form. When the form is
 * shown, it grades synchronously on the UI thread under a wait cursor. Python questions (GridStyle
 * 2) go through the PwProgram steps, and every other style goes through the Office grader. The
 * score is a fraction that is shown as a percentage, and the report is shown below it. Any
 * exception replaces both with a failure message.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BriraVia.Classification
{
    /// <summary>
    /// 试评分：用编辑中的评分代码（GridCode）评出所选文件，显示得分和评分报告。
    /// GridStyle 1 为 Office/WPS 类操作题（FilePath 为答案文件夹），2 为 Python 程序题（pwFilePath 为源文件）。
    /// </summary>
    public class TestForm : OfficeForm
    {
        public Question.QuestionType currentQuestionType;
        public int GridStyle;
        public string FilePath = "";
        public string pwFilePath = "";
        public string inFile = "";
        public string GridCode = "";

        private RichTextBox rtbReport;
        private LabelX lblScore;
        private ButtonX btnClose;

        public TestForm()
        {
            InitializeComponent();
        }

        private void TestForm_Shown(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                float score = 0;
                string report = "";
                // Only 2 selects Python; any other GridStyle value takes the Office path.
                if (GridStyle == 2)
                {
                    GridPython(out score, out report);
                }
                else
                {
                    int errorCount = 0;
                    new BaseGrid.QuestionGrid().GridOfficeCount(currentQuestionType, GridCode, FilePath, 100, out report, out score,
                        false, false, "", new Dictionary<string, int>(), ref errorCount);
                }
                // score is a fraction, so 0.875 shows as "得分率：87.50%".
                lblScore.Text = string.Format("得分率：{0:0.00}%", score * 100);
                rtbReport.Text = report;
            }
            catch (Exception ex)
            {
                lblScore.Text = "评分失败";
                rtbReport.Text = ex.Message;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Python程序：运行结果和代码两部分按评分比例合计
        /// </summary>
        private void GridPython(out float score, out string report)
        {
            ProgramGrid.Pw.PwProgram program = new ProgramGrid.Pw.PwProgram();
            // Called first with the edited grading code; every later call and ProgramPwFormat use
            // this same program instance.
            program.BuilderProgramFormat(GridCode);
            string studentCode, studentFullCode;
            program.GetStudentCode(pwFilePath, out studentCode, out studentFullCode);
            float resultScore, codeScore, bilv;
            bool resultCheck, codeCheck;
            string code;
            program.GridResult(FilePath, out resultScore, Path.GetFileName(pwFilePath), inFile, out resultCheck, studentCode, Guid.NewGuid());
            program.GridCode(pwFilePath, out codeScore, out code, out bilv, out codeCheck);
            ProgramGrid.ProgramPwCheckFormat format = program.ProgramPwFormat;
            // The result is a weighted average over only the enabled parts. For example, with
            // result scale 60 and code scale 40, a result score of 1.0 and a code score of 0.5
            // give (60 + 20) / 100 = 0.8. With only the result part enabled, the score is simply
            // resultScore. With no part enabled, sum is 0 and the score is 0, which avoids
            // dividing by zero.
            float sum = (resultCheck ? format.ProgramResult.Scale : 0) + (codeCheck ? format.ProgramCode.Scale : 0);
            score = sum > 0 ? ((resultCheck ? resultScore * format.ProgramResult.Scale : 0) + (codeCheck ? codeScore * format.ProgramCode.Scale : 0)) / sum : 0;
            report = string.Format("运行结果：{0}\r\n程序代码：{1}\r\n{2}",
                resultCheck ? resultScore.ToString("0.00") : "不评分", codeCheck ? codeScore.ToString("0.00") : "不评分", code);
        }

        private void InitializeComponent()
        {
            lblScore = new LabelX();
            rtbReport = new RichTextBox();
            btnClose = new ButtonX();
            SuspendLayout();
            // lblScore
            lblScore.Location = new Point(12, 8);
            lblScore.Size = new Size(400, 23);
            lblScore.Name = "lblScore";
            lblScore.Text = "正在评分...";
            // rtbReport
            rtbReport.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            rtbReport.Location = new Point(12, 36);
            rtbReport.Size = new Size(576, 360);
            rtbReport.Name = "rtbReport";
            rtbReport.ReadOnly = true;
            // btnClose
            btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(508, 404);
            btnClose.Size = new Size(80, 28);
            btnClose.Name = "btnClose";
            btnClose.Text = "关闭";
            // TestForm
            CancelButton = btnClose;
            ClientSize = new Size(600, 444);
            Controls.Add(lblScore);
            Controls.Add(rtbReport);
            Controls.Add(btnClose);
            Font = new Font("微软雅黑", 9F);
            Name = "TestForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "试评分";
            Shown += new EventHandler(TestForm_Shown);
            ResumeLayout(false);
        }
    }
}
