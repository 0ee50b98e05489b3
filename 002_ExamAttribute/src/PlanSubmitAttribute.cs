/*
 * A Windows Forms user control for an exam plan's submission settings: what is submitted, what
 * happens to the computer afterwards, a submission password, which score and report details
 * students see, pass lines, and the weights of a combined grade. Each public property reads or
 * writes one designer control directly, so the controls are the only storage and a host loads and
 * saves settings through these properties. The constructor applies defaults and disables dependent
 * inputs. Three CheckedChanged handlers enable each dependent input again while its checkbox is
 * ticked. CheckInfo is meant to run before the settings are saved; it shows a message for the
 * first rule that fails and returns false.
 */
using System;
using System.Windows.Forms;

namespace ExamAttribute
{
    /// <summary>
    /// 交卷设置：提交内容、交卷后的操作、成绩显示与总评比例
    /// </summary>
    public partial class PlanSubmitAttribute : UserControl
    {
        public PlanSubmitAttribute()
        {
            InitializeComponent();
            // InitializeComponent must run first because DefaultAttributeValue writes to the
            // controls it creates.
            DefaultAttributeValue();
        }

        #region 交卷相关属性
        /// <summary>
        /// 提交内容，按 SolutionSubmitContent 的顺序
        /// </summary>
        public int SubmitContent
        {
            // Returns -1 when nothing is selected; assigning an index outside the item range makes
            // the ComboBox throw, so stored values must stay within the designer's item list.
            get { return cboSubmitContent.SelectedIndex; }
            set { cboSubmitContent.SelectedIndex = value; }
        }
        public bool AutoSystemControl
        {
            get { return cbAutoSystemControl.Checked; }
            set { cbAutoSystemControl.Checked = value; }
        }
        /// <summary>
        /// 交卷后对计算机的操作，按 SolutionSystemControl 的顺序
        /// </summary>
        public int SystemControl
        {
            // Like SubmitContent, this is the raw combo index; the combo is usable only while
            // AutoSystemControl is ticked, but the value is read and written whatever that state
            // is.
            get { return cboSystemControl.SelectedIndex; }
            set { cboSystemControl.SelectedIndex = value; }
        }
        public bool SubmitNeedPwd
        {
            get { return cbSubmitNeedPwd.Checked; }
            set { cbSubmitNeedPwd.Checked = value; }
        }
        public string SubmitTxtPwd
        {
            // Returned untrimmed as typed; CheckInfo is where a blank or all-space password is
            // rejected, and only when SubmitNeedPwd is ticked.
            get { return tbSubmitTxtPwd.Text; }
            set { tbSubmitTxtPwd.Text = value; }
        }
        public bool SaveExamDir
        {
            get { return cbSaveExamDir.Checked; }
            set { cbSaveExamDir.Checked = value; }
        }
        public string ExamSavePwd
        {
            get { return tbExamSavePwd.Text; }
            set { tbExamSavePwd.Text = value; }
        }
        public bool ClearExamPath
        {
            get { return cbClearExamPath.Checked; }
            set { cbClearExamPath.Checked = value; }
        }
        public bool NoAnswerNotice
        {
            get { return cbNoAnswerNotice.Checked; }
            set { cbNoAnswerNotice.Checked = value; }
        }
        public bool SkipOffice
        {
            get { return cbSkipOffice.Checked; }
            set { cbSkipOffice.Checked = value; }
        }
        public bool MutiScore
        {
            get { return cbMutiScore.Checked; }
            set { cbMutiScore.Checked = value; }
        }
        public bool JZMutiScore
        {
            get { return cbJZMutiScore.Checked; }
            set { cbJZMutiScore.Checked = value; }
        }
        public bool NumberUnShowed
        {
            get { return cbNumberUnShowed.Checked; }
            set { cbNumberUnShowed.Checked = value; }
        }
        /// <summary>
        /// 将实训的成绩直接显示为教考的成绩
        /// </summary>
        public bool ExerciseBuildResult
        {
            get { return cbExerciseBuildResult.Checked; }
            set { cbExerciseBuildResult.Checked = value; }
        }
        public bool AppointScore
        {
            get { return cbAppointScore.Checked; }
            set { cbAppointScore.Checked = value; }
        }
        public bool ShowScoreDetail
        {
            get { return cbShowScoreDetail.Checked; }
            set { cbShowScoreDetail.Checked = value; }
        }
        public bool ShowEvalDetail
        {
            get { return cbShowEvalDetail.Checked; }
            set { cbShowEvalDetail.Checked = value; }
        }
        public bool ShowQScoreDetail
        {
            get { return cbShowQScoreDetail.Checked; }
            set { cbShowQScoreDetail.Checked = value; }
        }
        public bool ShowPaperDetail
        {
            get { return cbShowPaperDetail.Checked; }
            set { cbShowPaperDetail.Checked = value; }
        }
        public bool ShowAnswerDetail
        {
            get { return cbShowAnswerDetail.Checked; }
            set { cbShowAnswerDetail.Checked = value; }
        }
        public bool ShowQAnalyze
        {
            get { return cbShowQAnalyze.Checked; }
            set { cbShowQAnalyze.Checked = value; }
        }
        public bool HideObjReport
        {
            get { return cbHideObjReport.Checked; }
            set { cbHideObjReport.Checked = value; }
        }
        public bool ShowPSFinalScore
        {
            get { return cbShowPSFinalScore.Checked; }
            set { cbShowPSFinalScore.Checked = value; }
        }
        public bool CustomState
        {
            get { return cbCustomState.Checked; }
            set { cbCustomState.Checked = value; }
        }
        public float PsPass
        {
            // The control's Value is cast to float on read, so precision beyond float is dropped;
            // on write, any range limits come from the control, not from this class.
            get { return (float)diPsPass.Value; }
            set { diPsPass.Value = value; }
        }
        public float JsPass
        {
            get { return (float)diJsPass.Value; }
            set { diJsPass.Value = value; }
        }
        public float ScoreSet
        {
            // Read and written like PsPass and JsPass, as a float through the same kind of input
            // control.
            get { return (float)diScoreSet.Value; }
            set { diScoreSet.Value = value; }
        }
        /// <summary>
        /// 计算总评成绩
        /// </summary>
        public bool SumScore
        {
            get { return cbSumScore.Checked; }
            set { cbSumScore.Checked = value; }
        }
        /// <summary>
        /// 总评中平时成绩的比例
        /// </summary>
        public int psScale
        {
            // psScale, czScale and jkScale are whole-number percentages; CheckInfo requires them
            // to total 100 while SumScore is ticked.
            get { return iipsScale.Value; }
            set { iipsScale.Value = value; }
        }
        /// <summary>
        /// 总评中操作成绩的比例
        /// </summary>
        public int czScale
        {
            get { return iiczScale.Value; }
            set { iiczScale.Value = value; }
        }
        /// <summary>
        /// 总评中机考成绩的比例
        /// </summary>
        public int jkScale
        {
            get { return iijkScale.Value; }
            set { iijkScale.Value = value; }
        }
        #endregion

        /// <summary>
        /// 检查交卷设置
        /// </summary>
        public bool CheckInfo()
        {
            // An empty message after the checks means every rule passed.
            string msg = "";
            // The checks are chained with else-if, so only the first failing rule is reported:
            // with a missing password and bad ratios, the user sees the password message first.
            if (cbSubmitNeedPwd.Checked && tbSubmitTxtPwd.Text.Trim().Equals(""))
                msg = "已选择交卷需要密码，请输入交卷密码";
            else if (cbSumScore.Checked && iipsScale.Value + iiczScale.Value + iijkScale.Value != 100)
                msg = "总评成绩中平时、操作、机考的比例之和必须为100%";
            // Returning false after the message lets the caller cancel saving without its own
            // dialog.
            if (msg != "")
            {
                MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the starting values and disables every input that depends on a checkbox; each one
        /// is enabled again only through its CheckedChanged handler.
        /// </summary>
        private void DefaultAttributeValue()
        {
            // Index 1 selects the second submit-content item and index 0 the first system-control
            // item, so both combos must hold at least that many items.
            cboSubmitContent.SelectedIndex = 1;
            cboSystemControl.SelectedIndex = 0;
            // The default weights 20/40/40 already total 100, so ticking SumScore without editing
            // them still passes CheckInfo.
            iipsScale.Value = 20;
            iiczScale.Value = 40;
            iijkScale.Value = 40;
            // Setting a checkbox's Checked through a property raises CheckedChanged only when the
            // value actually changes, which is what enables these inputs again.
            cboSystemControl.Enabled = false;
            tbSubmitTxtPwd.Enabled = false;
            iipsScale.Enabled = iiczScale.Enabled = iijkScale.Enabled = false;
        }

        private void cbAutoSystemControl_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the after-submit action selectable only while automatic system control is
            // ticked.
            cboSystemControl.Enabled = cbAutoSystemControl.Checked;
        }

        private void cbSubmitNeedPwd_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the password box editable only while a submission password is required.
            tbSubmitTxtPwd.Enabled = cbSubmitNeedPwd.Checked;
        }

        private void cbSumScore_CheckedChanged(object sender, EventArgs e)
        {
            // All three ratio inputs are enabled or disabled together so that the total of 100 can
            // be adjusted as a set.
            iipsScale.Enabled = iiczScale.Enabled = iijkScale.Enabled = cbSumScore.Checked;
        }
    }
}
