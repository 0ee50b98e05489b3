using System;
using System.Windows.Forms;

namespace ExamAttribute
{
    /// <summary>
    /// 基础设置：考试路径、时长、监考密码、考试须知
    /// </summary>
    public partial class PlanBaseAttribute : UserControl
    {
        public PlanBaseAttribute()
        {
            InitializeComponent();
            DefaultAttributeValue();
        }

        #region 基础设置相关属性
        /// <summary>
        /// 考试文件路径
        /// </summary>
        public string ExamPath
        {
            get { return tbExamPath.Text.Trim(); }
            set { tbExamPath.Text = value; }
        }
        /// <summary>
        /// 考试时长（分钟）
        /// </summary>
        public int ExamTime
        {
            get { return iiExamTime.Value; }
            set { iiExamTime.Value = value; }
        }
        /// <summary>
        /// 考试结束前提示时间（分钟）
        /// </summary>
        public int EndNoticeTime
        {
            get { return iiEndNoticeTime.Value; }
            set { iiEndNoticeTime.Value = value; }
        }
        /// <summary>
        /// 考试前签到
        /// </summary>
        public bool KeySign
        {
            get { return cbKeySign.Checked; }
            set { cbKeySign.Checked = value; }
        }
        /// <summary>
        /// 考试前拍照
        /// </summary>
        public bool ExamBeforeCapture
        {
            get { return cbExamBeforeCapture.Checked; }
            set { cbExamBeforeCapture.Checked = value; }
        }
        /// <summary>
        /// 结束考试密码
        /// </summary>
        public string InvigilatePassword
        {
            get { return tbInvigilatePassword.Text.Trim(); }
            set { tbInvigilatePassword.Text = value; }
        }
        /// <summary>
        /// 考试须知（RTF）
        /// </summary>
        public string Notice
        {
            get { return rtbNotice.Rtf; }
            set
            {
                // 旧方案的须知可能是纯文本
                if (value != null && value.StartsWith("{\\rtf"))
                    rtbNotice.Rtf = value;
                else
                    rtbNotice.Text = value ?? "";
            }
        }
        /// <summary>
        /// 自动上传考试数据
        /// </summary>
        public bool AutoUpData
        {
            get { return cbAutoUpData.Checked; }
            set { cbAutoUpData.Checked = value; }
        }
        /// <summary>
        /// 自动上传间隔（分钟）
        /// </summary>
        public int AutoUpDataInterval
        {
            get { return iiAutoUpDataInterval.Value; }
            set { iiAutoUpDataInterval.Value = value; }
        }
        #endregion

        /// <summary>
        /// 检查基础设置：考试时长必须大于0，考试路径不能为空
        /// </summary>
        public bool CheckInfo()
        {
            if (iiExamTime.Value <= 0)
            {
                MessageBox.Show("考试时长必须大于0分钟", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                iiExamTime.Focus();
                return false;
            }
            if (ExamPath.Equals(""))
            {
                MessageBox.Show("考试文件路径不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tbExamPath.Focus();
                return false;
            }
            return true;
        }

        private void DefaultAttributeValue()
        {
            tbExamPath.Text = "C:\\Exam\\";
            iiExamTime.Value = 60;
            iiEndNoticeTime.Value = 5;
            iiAutoUpDataInterval.Value = 5;
            cbAutoUpData.Checked = false;
            iiAutoUpDataInterval.Enabled = false;
        }

        private void cbAutoUpData_CheckedChanged(object sender, EventArgs e)
        {
            iiAutoUpDataInterval.Enabled = cbAutoUpData.Checked;
        }
    }
}
