/*
 * Holds the typing, programming-environment, listening and proctoring settings of an exam plan and
 * exposes them as public properties. The properties have no backing fields: each one reads and
 * writes the matching child control, so the controls are the only state. The constructor builds
 * the controls and then applies defaults. Event handlers keep dependent inputs enabled or disabled
 * as their checkbox or combo box changes. Callers use CheckInfo to validate the settings against
 * the plan's exam time before accepting them.
 */
using System;
using System.Windows.Forms;

namespace ExamAttribute
{
    public partial class PlanAnswerSheet : UserControl
    {
        /// <summary>
        /// The order matters: DefaultAttributeValue uses controls that InitializeComponent creates.
        /// The change handlers are already wired at that point, so setting a default can run them.
        /// </summary>
        public PlanAnswerSheet()
        {
            InitializeComponent();
            DefaultAttributeValue();
        }

        #region 答题卡相关属性
        /// <summary>
        /// 打字时长
        /// </summary>
        public int TypeTime
        {
            // The designer limits this input to 1–180 minutes, with a default of 5.
            get { return iitTypeTime.Value; }
            set { iitTypeTime.Value = value; }
        }
        /// <summary>
        /// 打字速度
        /// </summary>
        public int TypeSpeed
        {
            // The designer range is 0–1500 per minute.
            get { return iitTypeSpeed.Value; }
            set { iitTypeSpeed.Value = value; }
        }
        /// <summary>
        /// 打字不受时间限制
        /// </summary>
        public bool TypeNoTime
        {
            get { return ckbNoTime.Checked; }
            set { ckbNoTime.Checked = value; }
        }
        /// <summary>
        /// 错误字母禁止输入
        /// </summary>
        public bool TypeNoErrorChar
        {
            get { return ckbNoErrorChar.Checked; }
            set { ckbNoErrorChar.Checked = value; }
        }
        /// <summary>
        /// 题目完成度
        /// </summary>
        public int TypingCompletion
        {
            // The range is 0–100. Setting it raises ValueChanged, which shows the speed share as
            // the remainder. For example, 70 shows "30%】".
            get { return iiTypingCompletion.Value; }
            set { iiTypingCompletion.Value = value; }
        }
        /// <summary>
        /// 操作题题干窗口不置顶
        /// </summary>
        public bool WindowStick
        {
            get { return cbStick.Checked; }
            set { cbStick.Checked = value; }
        }
        /// <summary>
        /// 允许打开Py环境
        /// </summary>
        public bool AllowPyEnv
        {
            get { return cbAllowPyEnv.Checked; }
            set { cbAllowPyEnv.Checked = value; }
        }
        /// <summary>
        /// 编程条件的C/C++编程环境
        /// </summary>
        public int ConditionCLanguageIDE
        {
            // Index-based properties store the item's position in the designer list, not its text.
            // Reordering or inserting items changes what saved values mean, and -1 means nothing
            // is selected.
            get { return cboCIDE.SelectedIndex; }
            set { cboCIDE.SelectedIndex = value; }
        }
        /// <summary>
        /// 编程条件的Python编程环境
        /// </summary>
        public int ConditionPwIDE
        {
            get { return cbPwIDE.SelectedIndex; }
            set { cbPwIDE.SelectedIndex = value; }
        }
        /// <summary>
        /// 编程条件的FrontPage编程环境
        /// </summary>
        public int FrontPageVersion
        {
            get { return cboFrontPage.SelectedIndex; }
            set { cboFrontPage.SelectedIndex = value; }
        }
        /// <summary>
        /// 编程条件的Dreamweaver编程环境
        /// </summary>
        public int DreamweaverVersion
        {
            get { return cboDreamweaver.SelectedIndex; }
            set { cboDreamweaver.SelectedIndex = value; }
        }
        /// <summary>
        /// 编程条件的Office编程环境
        /// </summary>
        public int ConditionOffice
        {
            get { return cboOffice.SelectedIndex; }
            set { cboOffice.SelectedIndex = value; }
        }
        /// <summary>
        /// 编程条件的SQLSERVER编程环境
        /// </summary>
        public int ConditionSqlServer
        {
            get { return cbMSSQLIDE.SelectedIndex; }
            set { cbMSSQLIDE.SelectedIndex = value; }
        }
        /// <summary>
        /// 编程条件的SQLSERVER实例
        /// </summary>
        public string MSSQLExample
        {
            // The getter trims but the setter stores the value as given, so surrounding spaces
            // show in the box but never come back out.
            get { return tbMSSQLExample.Text.Trim(); }
            set { tbMSSQLExample.Text = value; }
        }

        /// <summary>
        /// 编程条件的SQLSERVER端口号
        /// </summary>
        public string MSSQLPort
        {
            get { return tbMSSQLPort.Text.Trim(); }
            set { tbMSSQLPort.Text = value; }
        }

        /// <summary>
        /// 编程条件的VB编程环境
        /// </summary>
        public int ConditionVbNet
        {
            // The list order is not chronological: index 0 is Visual Studio 2010 and index 7 is
            // Visual Studio 2005.
            get { return cbVBNETIDE.SelectedIndex; }
            set { cbVBNETIDE.SelectedIndex = value; }
        }
        /// <summary>
        /// 编程条件的Java编程环境
        /// </summary>
        public int ConditionJavaIDE
        {
            get { return cboJava.SelectedIndex; }
            set { cboJava.SelectedIndex = value; }
        }
        /// <summary>
        /// 编程条件的Java编程环境自定义路径
        /// </summary>
        public string ConditionJavaIDEPath
        {
            // Returned untrimmed. CheckInfo trims only to test for emptiness.
            get { return txtJavaPath.Text; }
            set { txtJavaPath.Text = value; }
        }
        //Java运行没有缺省包名时采用的默认包名
        public string JavaDefaultPacketName
        {
            get { return txtDefaultPacketName.Text; }
            set { txtDefaultPacketName.Text = value; }
        }
        /// <summary>
        /// 英语听力播放次数
        /// </summary>
        public int EngPlayCount
        {
            // The range is 1–8. The input is disabled while EngPlayNoLimit is checked, but its
            // value is still returned.
            get { return iiEngPlayCount.Value; }
            set { iiEngPlayCount.Value = value; }
        }
        /// <summary>
        /// 无限次英语听力播放
        /// </summary>
        public bool EngPlayNoLimit
        {
            get { return cbAlwaysPlay.Checked; }
            set { cbAlwaysPlay.Checked = value; }
        }
        /// <summary>
        /// 禁用复制粘贴、Win键、Ctrl+CV
        /// </summary>
        public bool ForbidWinCtrl
        {
            get { return cbForbidWinCtrlCV.Checked; }
            set { cbForbidWinCtrlCV.Checked = value; }
        }

        /// <summary>
        /// 同传时长
        /// </summary>
        public int InterpretationTime
        {
            // The range is 1–3 minutes.
            get { return iiInterpretation.Value; }
            set { iiInterpretation.Value = value; }
        }
        /// <summary>
        /// 是否考试时拍照
        /// </summary>
        public bool CaptureImage
        {
            get { return cbCapture.Checked; }
            set { cbCapture.Checked = value; }
        }
        public bool MainTopMost
        {
            get { return cbTopMost.Checked; }
            set { cbTopMost.Checked = value; }
        }
        public int PhotoTimeNumber
        {
            // The range is 3–15, with a designer default of 6.
            get { return iiTimeNodeNumber.Value; }
            set { iiTimeNodeNumber.Value = value; }
        }
        #endregion

        /// <summary>
        /// 检查附属文档属性
        /// </summary>
        public bool CheckInfo(int ExamTime)
        {
            // Checks run in order and stop at the first failure, showing one message and returning
            // false. For example, TypeTime 5 with ExamTime 4 fails here, even if the Java check
            // would also fail.
            if (iitTypeTime.Value > ExamTime)
            { MessageBox.Show("打字时间不能大于当前方案考试时间", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); return false; }
            // Index 1 is the custom-path option, which needs a path that is not empty or
            // whitespace-only.
            if (cboJava.SelectedIndex == 1 && txtJavaPath.Text.Trim().Equals(""))
            { MessageBox.Show("当前所选Java开发环境，必须指定环境路径", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); return false; }
            return true;
        }

        /// <summary>
        /// This does not set every property. TypingCompletion, EngPlayCount, PhotoTimeNumber and
        /// several checkboxes keep their designer values.
        /// </summary>
        private void DefaultAttributeValue()
        {
            iitTypeTime.Value = 5;
            iitTypeSpeed.Value = 18;

            this.ckbNoErrorChar.Checked = true;
            this.ckbNoTime.Checked = false;
            this.cbStick.Checked = false;

            this.cboCIDE.SelectedIndex = 0;
            this.cbPwIDE.SelectedIndex = 0;
            this.cboFrontPage.SelectedIndex = 0;
            this.cboDreamweaver.SelectedIndex = 0;
            this.cboOffice.SelectedIndex = 0;

            // Moving from the initial -1 to 0 raises cboJava_SelectedIndexChanged, which disables
            // both Java text boxes.
            this.cboJava.SelectedIndex = 0;
            this.cbMSSQLIDE.SelectedIndex = 0;
            this.cbVBNETIDE.SelectedIndex = 0;
            this.cbTimeLimit.Checked = false;
            // This disable is repeated here so the box starts disabled even if the index-change
            // event did not fire.
            this.txtJavaPath.Enabled = false;

            this.txtDefaultPacketName.Enabled = false;
            this.cbForbidWinCtrlCV.Checked = false;

            this.iiInterpretation.Value = 1;
            this.cbCapture.Checked = false;
        }

        private void ckbNoTime_CheckedChanged(object sender, EventArgs e)
        {
            // Only the enabled state changes. TypeTime keeps its value and still returns it.
            iitTypeTime.Enabled = !ckbNoTime.Checked;
        }

        private void cboJava_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The path box and the package-name box are usable only with the custom-path option
            // (index 1).
            txtJavaPath.Enabled = cboJava.SelectedIndex == 1;
            txtDefaultPacketName.Enabled = cboJava.SelectedIndex == 1;
        }

        private void cbAlwaysPlay_CheckedChanged(object sender, EventArgs e)
        {
            // An unlimited play count makes the count input irrelevant, so it is disabled but
            // keeps its value.
            iiEngPlayCount.Enabled = !cbAlwaysPlay.Checked;
        }

        private void iiTypingCompletion_ValueChanged(object sender, EventArgs e)
        {
            // Completion and speed shares add up to 100, so the label shows the remainder.
            lblSpeedPercent.Text = (100 - iiTypingCompletion.Value).ToString() + "%】";
        }
    }
}
