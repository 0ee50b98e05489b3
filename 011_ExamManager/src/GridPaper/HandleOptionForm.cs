/*
 * Edits one plan's handle-option XML. Load fetches the stored XML into m_Option, repairs an empty
 * document or a missing Questions node, and shows that value in dbiGap. OK writes the edited
 * number back into the same document and saves its whole OuterXml. Because m_Option is kept
 * between the two steps, any other elements in the stored XML are saved unchanged and only the
 * Questions text is replaced.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar.Metro;

namespace ExamManager
{
    /// <summary>
    /// 评卷选项 of one plan (SOLUTION.HANDLEOPTION), opened from GridPaper's 题型设置 and GradePaper's
    /// 误差分数设置: the score gap within which TeacherGradeForm averages two gradings, stored as
    /// handleoption/Questions.
    /// </summary>
    public class HandleOptionForm : MetroForm
    {
        private Guid m_SolutionID;
        /// <summary>
        /// Filled by Load and reused by btnOK_Click, which expects a handleoption/Questions node to
        /// exist by then.
        /// </summary>
        private XmlDocument m_Option = new XmlDocument();
        private DevComponents.DotNetBar.LabelX lblGap;
        private DevComponents.Editors.DoubleInput dbiGap;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;

        public HandleOptionForm(Guid solutionID)
        {
            m_SolutionID = solutionID;
            InitializeComponent();
        }

        private void HandleOptionForm_Load(object sender, EventArgs e)
        {
            try
            {
                string xml = "";
                new Solution.SolutionManage(Program._Confige.InfoConnString).GetSolutionHandleGridOption(m_SolutionID, ref xml);
                // A null resolver stops the stored text from pulling in external DTDs or entities
                // while it is parsed.
                m_Option.XmlResolver = null;
                // When nothing is stored, the form starts from a document whose gap is 0.
                m_Option.LoadXml(string.IsNullOrEmpty(xml) ? "<handleoption><Questions>0</Questions></handleoption>" : xml);
                // Stored XML without a Questions node gets one set to "0", so both the parse below
                // and the later save find it.
                if (m_Option.SelectSingleNode("handleoption/Questions") == null)
                    m_Option.DocumentElement.AppendChild(m_Option.CreateElement("Questions")).InnerText = "0";
                // Text that is not a number makes Parse throw; the catch then reports the error
                // and closes the form.
                dbiGap.Value = double.Parse(m_Option.SelectSingleNode("handleoption/Questions").InnerText);
            }
            catch (Exception ex)
            {
                MessageBox.Show("读取评卷选项失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Closing here keeps OK from running against a document that failed to load.
                this.Close();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                m_Option.SelectSingleNode("handleoption/Questions").InnerText = dbiGap.Value.ToString();
                new Solution.SolutionManage(Program._Confige.InfoConnString).SaveSolutionHandleGridOption(m_SolutionID, m_Option.OuterXml);
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存评卷选项失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void InitializeComponent()
        {
            this.lblGap = new DevComponents.DotNetBar.LabelX();
            this.dbiGap = new DevComponents.Editors.DoubleInput();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            this.lblGap.Location = new System.Drawing.Point(20, 24);
            this.lblGap.Name = "lblGap";
            this.lblGap.Size = new System.Drawing.Size(260, 24);
            this.lblGap.Text = "误差分数(两次评分相差小于此值取平均)：";
            this.dbiGap.Location = new System.Drawing.Point(284, 22);
            this.dbiGap.MinValue = 0;
            this.dbiGap.Name = "dbiGap";
            this.dbiGap.Size = new System.Drawing.Size(90, 26);
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnOK.Location = new System.Drawing.Point(196, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(86, 30);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(288, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 30);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(394, 114);
            this.Controls.Add(this.lblGap);
            this.Controls.Add(this.dbiGap);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HandleOptionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "评卷选项";
            this.Load += new EventHandler(this.HandleOptionForm_Load);
            this.ResumeLayout(false);
        }
    }
}
