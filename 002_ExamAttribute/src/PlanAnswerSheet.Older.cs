/*
 * Exposes an exam plan's shared answer-sheet settings (typing, programming and Office
 * environments, listening and interpretation options) as properties that read and write the
 * designer controls directly, so the controls themselves hold all the state. The constructor
 * builds the controls and then applies defaults. Change handlers keep dependent inputs enabled or
 * disabled. CheckInfo validates the current values against the plan's exam time before a caller
 * uses them.
 */
using System;
using System.Windows.Forms;

namespace ExamAttribute
{
    /// <summary>
    /// 方案答题卡共有属性统一配置视图
    /// </summary>
    public partial class PlanAnswerSheet : UserControl
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public PlanAnswerSheet()
        {
            // Must run before DefaultAttributeValue, because the defaults are written into
            // controls that only exist after this call.
            InitializeComponent();
            //属性默认值
            DefaultAttributeValue();
        }

        #region 属性

        /// <summary>
        /// 打字时间
        /// </summary>
        public int TypeTime
        {
            // The designer limits this input to 1 through 180, with 5 as the starting value.
            get { return this.iitTypeTime.Value; }
            set { this.iitTypeTime.Value = value; }
        }
        /// <summary>
        /// 打字速度
        /// </summary>
        public int TypeSpeed
        {
            // The designer range is 0 through 1500. The default of 0 is the lowest allowed value.
            get { return this.iitTypeSpeed.Value; }
            set { this.iitTypeSpeed.Value = value; }
        }
        /// <summary>
        /// 打字不受时间限制
        /// </summary>
        public bool TypeNoTime
        {
            get { return this.ckbNoTime.Checked; }
            // Changing Checked raises CheckedChanged, so setting true here also disables the
            // typing-time input through ckbNoTime_CheckedChanged.
            set { this.ckbNoTime.Checked = value; }
        }
        /// <summary>
        /// 禁止错误字符输入
        /// </summary>
        public bool TypeNoErrorChar
        {
            get { return this.ckbNoErrorChar.Checked; }
            set { this.ckbNoErrorChar.Checked = value; }
        }
        /// <summary>
        /// 操作题题干窗口默认不置顶
        /// </summary>
        public bool WindowStick
        {
            get { return this.cbStick.Checked; }
            set { this.cbStick.Checked = value; }
        }
        /// <summary>
        /// 仅Python操作题可打开环境
        /// </summary>
        public bool AllowPyEnv
        {
            get { return cbAllowPyEnv.Checked; }
            set { cbAllowPyEnv.Checked = value; }
        }
        //==C语言配置
        /// <summary>
        /// C编程环境
        /// </summary>
        public int ConditionCLanguageIDE
        {
            // The value is the item's position in the designer list: 0 is Visual C++ 6.0 and 5 is
            // Visual Studio. Reordering the items changes what stored numbers mean.
            get { return this.cboCIDE.SelectedIndex; }
            set { this.cboCIDE.SelectedIndex = value; }
        }
        //==Python配置
        /// <summary>
        /// Python编程环境
        /// </summary>
        public int ConditionPwIDE
        {
            get { return this.cbPwIDE.SelectedIndex; }
            set { this.cbPwIDE.SelectedIndex = value; }
        }
        //===FrontPage
        /// <summary>
        /// FrontPage环境版本
        /// </summary>
        public int FrontPageVersion
        {
            // The FrontPage selector is hidden, but it still carries an index: 0 is FrontPage 2003
            // and 2 is SharePoint 2010.
            get { return this.cboFrontPage.SelectedIndex; }
            set { this.cboFrontPage.SelectedIndex = value; }
        }
        //===Dreamweaver
        /// <summary>
        /// Dreamweaver环境版本
        /// </summary>
        public int DreamweaverVersion
        {
            get { return this.cboDreamweaver.SelectedIndex; }
            set { this.cboDreamweaver.SelectedIndex = value; }
        }
        //===Office
        /// <summary>
        /// Office环境版本
        /// </summary>
        public int ConditionOffice
        {
            // Index 0 means the operating system's default associated program. Indexes 1 to 5 map
            // to Office 2003 through 2016.
            get { return this.cboOffice.SelectedIndex; }
            set { this.cboOffice.SelectedIndex = value; }
        }
        //===数据库
        /// <summary>
        /// SQLServer环境版本
        /// </summary>
        public int ConditionSqlServer
        {
            // The list is not in release order: 0 is SQL Server 2008, 5 is 2005 and 6 is 2000.
            get { return this.cbMSSQLIDE.SelectedIndex; }
            set { this.cbMSSQLIDE.SelectedIndex = value; }
        }
        /// <summary>
        /// VB.Net环境版本
        /// </summary>
        public int ConditionVbNet
        {
            // The list is also out of order here: 0 is Visual Studio 2010, 1 is 2019 and 7 is
            // 2005.
            get { return this.cbVBNETIDE.SelectedIndex; }
            set { this.cbVBNETIDE.SelectedIndex = value; }
        }
        //==Java
        /// <summary>
        /// Java环境版本
        /// </summary>
        public int ConditionJavaIDE
        {
            // Index 0 uses the default association for .java files. Index 1 requires a typed path,
            // and selecting it enables the path and package-name boxes.
            get { return this.cboJava.SelectedIndex; }
            set { this.cboJava.SelectedIndex = value; }
        }
        /// <summary>
        /// Java环境路径
        /// </summary>
        public string ConditionJavaIDEPath
        {
            get { return this.txtJavaPath.Text; }
            set { this.txtJavaPath.Text = value; }
        }
        /// <summary>
        /// 默认包名
        /// </summary>
        public string JavaDefaultPacketName
        {
            // The designer starts this text as "com.exam" in a hidden box.
            get { return this.txtDefaultPacketName.Text; }
            set { this.txtDefaultPacketName.Text = value; }
        }

        /// <summary>
        /// 外语听力播放次数
        /// </summary>
        public int EngPlayCount
        {
            // The designer range is 1 through 8. The input is disabled while the no-limit box is
            // checked.
            get { return this.iiEngPlayCount.Value; }
            set { this.iiEngPlayCount.Value = value; }
        }

        /// <summary>
        /// 是否不限制播放次数
        /// </summary>
        public bool EngPlayNoLimit
        {
            get { return this.cbAlwaysPlay.Checked; }
            set { this.cbAlwaysPlay.Checked = value; }
        }

        /// <summary>
        /// 是否禁用Win键，Ctrl+C,Ctrl+V
        /// </summary>
        public bool ForbidWinCtrl
        {
            get { return this.cbForbidWinCtrlCV.Checked;}
            set { this.cbForbidWinCtrlCV.Checked = value; }
        }

        /// <summary>
        /// 口译音频播放时长
        /// </summary>
        public int InterpretationTime
        {
            // The designer range is 1 through 3.
            get { return iiInterpretation.Value; }
            set { iiInterpretation.Value = value; }
        }

        /// <summary>
        /// 检查参数是否有效
        /// </summary>
        public bool CheckInfo(int ExamTime)
        {
            //打字时间有效性
            if (iitTypeTime.Value > ExamTime)
            {
                // This check compares against the exam time even when typing is set to ignore
                // time. For example, ExamTime 4 with TypeTime 5 fails here.
                MessageBox.Show("打字时间不能大于当前方案考试时间", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            //Java环境有效性
            if (cboJava.SelectedIndex == 1 &&
                txtJavaPath.Text.Trim().Equals(""))
            {
                // Trim makes a path of only spaces count as empty. Each check returns at its first
                // failure, so the user sees at most one message.
                MessageBox.Show("当前所选Java开发环境，必须指定环境路径", "提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // Reached only when both the typing-time and Java-path checks pass.
            return true;
        }
        #endregion

        /// <summary>
        /// 各属性默认值设置
        /// </summary>
        private void DefaultAttributeValue()
        {
            // The number and check-box defaults match the designer values, so these lines reset
            // them to the same starting state.
            iitTypeTime.Value = 5;
            iitTypeSpeed.Value = 0;
            ckbNoErrorChar.Checked = false;
            ckbNoTime.Checked = false;
            cbStick.Checked = false;
            cboCIDE.SelectedIndex = 0;
            cbPwIDE.SelectedIndex = 0;
            cboFrontPage.SelectedIndex = 0;
            cboDreamweaver.SelectedIndex = 0;
            cboOffice.SelectedIndex = 0;
            // Moving from no selection to index 0 can raise SelectedIndexChanged. The explicit
            // Enabled assignments below set the path and package boxes to disabled either way.
            cboJava.SelectedIndex = 0;
            cbMSSQLIDE.SelectedIndex = 0;
            cbVBNETIDE.SelectedIndex = 0;
            cbTimeLimit.Checked = false;
            txtJavaPath.Enabled = false;
            txtDefaultPacketName.Enabled = false;
            cbForbidWinCtrlCV.Checked = false;
            // AllowPyEnv, the listening play count and the no-limit box are not set here, so they
            // keep their designer values.
            iiInterpretation.Value = 1;
        }

        #region 控件事件
        /// <summary>
        /// 打字不受时间限制的CheckBox值改变事件处理
        /// 选中时，即设置打字时间不可用；反之，设置打字时间可用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckbNoTime_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box disables the typing-time input and unchecking enables it again. The
            // stored value is kept either way.
            iitTypeTime.Enabled = !ckbNoTime.Checked;
        }
       
        /// <summary>
        /// Java环境改变事件处理
        /// 默认关联环境时，环境路径和包名不可用；反之，环境路径和包名则可用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboJava_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the "enter path" option, index 1, needs a path and package name. Every other
            // index, including -1, disables both boxes.
            if (cboJava.SelectedIndex == 1)
            {
                txtJavaPath.Enabled = true;
                txtDefaultPacketName.Enabled = true;
                return;
            }
            txtJavaPath.Enabled = false;
            txtDefaultPacketName.Enabled = false;
        }

        /// <summary>
        /// 外语听力播放不限次数勾选改变事件处理
        /// 勾选时播放次数不可用；反之，播放次数可用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbAlwaysPlay_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box disables the play-count input, and the count keeps its last value.
            iiEngPlayCount.Enabled = !cbAlwaysPlay.Checked;
        }

        #endregion
    }
}
