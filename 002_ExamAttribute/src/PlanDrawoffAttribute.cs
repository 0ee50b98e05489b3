/*
 * Exposes the exam paper-drawing settings as properties that read and write the designer-built
 * controls directly, so the controls themselves hold all state. The constructor builds the
 * controls and then applies defaults, and two event handlers keep the paper-number box and the
 * message box enabled only while their governing option is chosen.
 */
using System;
using System.Windows.Forms;

namespace ExamAttribute
{
    /// <summary>
    /// 抽卷设置
    /// </summary>
    public partial class PlanDrawoffAttribute : UserControl
    {
        public PlanDrawoffAttribute()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the controls it touches are created there.
            DefaultAttributeValue();
        }

        #region 抽卷相关属性
        /// <summary>
        /// 抽卷方式，按 SolutionSelectPaperMethod 的顺序：随机、AB卷、学号轮循、固定试卷
        /// </summary>
        public int SelectPaperMethod
        {
            get { return cboSelectPaperMethod.SelectedIndex; }
            set { cboSelectPaperMethod.SelectedIndex = value; }
        }
        /// <summary>
        /// 固定单一试卷的试卷号
        /// </summary>
        public string PaperNumber
        {
            // Trims on read, so "  P01 " comes back as "P01", while the setter stores text
            // unchanged.
            get { return tbPaperNumber.Text.Trim(); }
            set { tbPaperNumber.Text = value; }
        }
        public bool OptionalPaper
        {
            get { return cbOptionalPaper.Checked; }
            set { cbOptionalPaper.Checked = value; }
        }
        public bool PaperContent
        {
            get { return cbPaperContent.Checked; }
            set { cbPaperContent.Checked = value; }
        }
        public bool PaperNoSort
        {
            get { return cbPaperNoSort.Checked; }
            set { cbPaperNoSort.Checked = value; }
        }
        public bool OptionDisOrder
        {
            get { return cbOptionDisOrder.Checked; }
            set { cbOptionDisOrder.Checked = value; }
        }
        public bool WorkHigh
        {
            get { return cbWorkHigh.Checked; }
            set { cbWorkHigh.Checked = value; }
        }
        public bool ContinueAnswer
        {
            get { return cbContinueAnswer.Checked; }
            set { cbContinueAnswer.Checked = value; }
        }
        public bool FileUnique
        {
            get { return cbFileUnique.Checked; }
            set { cbFileUnique.Checked = value; }
        }
        public bool ReportIn
        {
            get { return cbReportIn.Checked; }
            set { cbReportIn.Checked = value; }
        }
        public bool OfficeBtn
        {
            get { return cbOfficeBtn.Checked; }
            set { cbOfficeBtn.Checked = value; }
        }
        public bool ExcelBtn
        {
            get { return cbExcelBtn.Checked; }
            set { cbExcelBtn.Checked = value; }
        }
        /// <summary>
        /// 考生文件不唯一时的提示信息
        /// </summary>
        public string UniqueInfo
        {
            // Returned untrimmed, unlike PaperNumber.
            get { return tbUniqueInfo.Text; }
            set { tbUniqueInfo.Text = value; }
        }
        #endregion

        private void DefaultAttributeValue()
        {
            // This assignment raises SelectedIndexChanged, which disables the paper-number box
            // from the start.
            cboSelectPaperMethod.SelectedIndex = 0;
            // Matches cbFileUnique starting unchecked, and setting FileUnique to true later
            // enables the box through cbFileUnique_CheckedChanged.
            tbUniqueInfo.Enabled = false;
        }

        /// <summary>
        /// Index 3 is the fourth list item, the fixed single paper. Any other index, such as 0,
        /// disables the box but keeps its text, so PaperNumber still returns what was typed.
        /// </summary>
        private void cboSelectPaperMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 只有固定单一试卷方式需要试卷号
            tbPaperNumber.Enabled = cboSelectPaperMethod.SelectedIndex == 3;
        }

        private void cbFileUnique_CheckedChanged(object sender, EventArgs e)
        {
            // Disabling leaves the text in place, so UniqueInfo still returns it.
            tbUniqueInfo.Enabled = cbFileUnique.Checked;
        }
    }
}
