/*
 * Hosts one TypingCode control and forwards its own properties to it, so reads show the control's
 * defaults (for example, SecondCount 0 reads as 5). Three detail labels, hidden at start, are
 * rewritten on every timer report and shown or hidden by the link.
 */
using System;
using System.Windows.Forms;

namespace ExamClient.Typing
{
    public partial class TypingForm : Form
    {
        public TypingForm()
        {
            InitializeComponent();    
        }
        /// <summary>
        /// 试题内容固定值
        /// </summary>
        public string TestContent
        {
            // Write-only; the text is stored on the control.
            set { this.txtTyping.TestContent = value; }
        }
        /// <summary>
        /// 指定输入内容
        /// </summary>
        public string TypingContent
        {
            get { return (this.txtTyping.TypingContent); }
            set { this.txtTyping.TypingContent = value; }
        }
   

        /// <summary>
        /// 获取考生输入的内容
        /// </summary>
        public string TypingAnswer
        {
            get { return (this.txtTyping.TypingAnswer); }
        }

        /// <summary>
        /// 指定输入时限
        /// </summary>
        public int SecondCount
        {
            // Reads through the control's getter, so an unset limit comes back as 5.
            get { return (this.txtTyping.SecondCount); }
            set { this.txtTyping.SecondCount = value; }
        }

        /// <summary>
        /// 获取输入用时
        /// </summary>
        public int Second
        {
            get { return (this.txtTyping.Second); }
            set { this.txtTyping.Second = value; }
        }

        /// <summary>
        /// 指定输入速度
        /// </summary>
        public int Rate
        {
            get { return (this.txtTyping.Rate); }
            set { this.txtTyping.Rate = value; }
        }

        /// <summary>
        /// 指定输入速度
        /// </summary>
        public int Speed
        {
            get { return (this.txtTyping.Speed); }
            set { this.txtTyping.Speed = value; }
        }
        /// <summary>
        /// 指定输入字体
        /// </summary>
        public string dFontName
        {
            set { this.txtTyping.dFontName = value; }
        }
        /// <summary>
        /// 输入用时多少秒
        /// </summary>
        /// <param name="pHour"></param>
        /// <param name="pMinute"></param>
        /// <param name="pSecond"></param>
        private void txtTyping_TypingInfoEvent(int pHour, int pMinute, int pSecond)
        {
            // A report of (0, 1, 5) shows "输入用时：0点1分5秒".
            this.lblInputTime.Text = string.Format("输入用时：{0}点{1}分{2}秒", pHour, pMinute, pSecond);
            // Rate and Speed are read at each report, so a stored 0 shows as 1.
            this.lblTypingRate.Text = "输入速度：" + this.txtTyping.Rate + "次/分";
            this.lblTypingSpeed.Text = "输入时限：" + this.txtTyping.Speed + "次/分";
        }
        private void TypingForm_Load(object sender, EventArgs e)
        {
            // Keys go to the typing control, not to the link.
            this.ActiveControl = this.txtTyping;
        }
        /// <summary>
        /// 点击链接执行显示
        /// </summary>
        private void linkShowDetail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            // The link's own text decides which way to toggle, so this string must match the
            // designer's starting text.
            if (this.linkShowDetail.Text == "显示详细")
            {
                this.linkShowDetail.Text = "隐藏详细";
                this.lblInputTime.Visible = true;
                this.lblTypingRate.Visible = true;
                this.lblTypingSpeed.Visible = true;
            }
            else
            {
                this.linkShowDetail.Text = "显示详细";
                this.lblInputTime.Visible = false;
                this.lblTypingRate.Visible = false;
                this.lblTypingSpeed.Visible = false;
            }
        }
    }
}
