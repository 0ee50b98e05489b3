namespace ExamClient.Typing
{
    partial class TypingForm
    {
        /// <summary> 
        /// 必需的完处理程序
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TypingForm));
            this.lblInputTime = new System.Windows.Forms.Label();
            this.lblTypingRate = new System.Windows.Forms.Label();
            this.lblTypingSpeed = new System.Windows.Forms.Label();
            this.linkShowDetail = new System.Windows.Forms.LinkLabel();
            this.txtTyping = new ExamClient.Typing.TypingCode();
            this.SuspendLayout();
            // 
            // lblInputTime
            // 
            this.lblInputTime.AutoSize = true;
            this.lblInputTime.Location = new System.Drawing.Point(18, 92);
            this.lblInputTime.Name = "lblInputTime";
            this.lblInputTime.Size = new System.Drawing.Size(84, 14);
            this.lblInputTime.TabIndex = 1;
            this.lblInputTime.Text = "输入用时：0秒";
            this.lblInputTime.Visible = false;
            // 
            // lblTypingRate
            // 
            this.lblTypingRate.AutoSize = true;
            this.lblTypingRate.Location = new System.Drawing.Point(242, 92);
            this.lblTypingRate.Name = "lblTypingRate";
            this.lblTypingRate.Size = new System.Drawing.Size(91, 14);
            this.lblTypingRate.TabIndex = 2;
            this.lblTypingRate.Text = "输入速度：0 次/分";
            this.lblTypingRate.Visible = false;
            // 
            // lblTypingSpeed
            // 
            this.lblTypingSpeed.AutoSize = true;
            this.lblTypingSpeed.Location = new System.Drawing.Point(402, 92);
            this.lblTypingSpeed.Name = "lblTypingSpeed";
            this.lblTypingSpeed.Size = new System.Drawing.Size(91, 14);
            this.lblTypingSpeed.TabIndex = 6;
            this.lblTypingSpeed.Text = "输入时限：0 次/分";
            this.lblTypingSpeed.Visible = false;
            // 
            // linkShowDetail
            // 
            this.linkShowDetail.AutoSize = true;
            this.linkShowDetail.Location = new System.Drawing.Point(675, 92);
            this.linkShowDetail.Name = "linkShowDetail";
            this.linkShowDetail.Size = new System.Drawing.Size(60, 14);
            this.linkShowDetail.TabIndex = 8;
            this.linkShowDetail.TabStop = true;
            this.linkShowDetail.Text = "显示详细";
            this.linkShowDetail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkShowDetail_LinkClicked);
            // 
            // txtTyping
            // 
            this.txtTyping.Location = new System.Drawing.Point(16, 36);
            this.txtTyping.Name = "txtTyping";
            this.txtTyping.Rate = 0;
            this.txtTyping.Second = 0;
            this.txtTyping.SecondCount = 0;
            this.txtTyping.Size = new System.Drawing.Size(792, 500);
            this.txtTyping.Speed = 0;
            this.txtTyping.TabIndex = 9;
            this.txtTyping.TestContent = null;
            this.txtTyping.TypingContent = "";
            this.txtTyping.TypingInfoEvent += new ExamClient.Typing.TypingCode.TypingInfoEventHandler(this.txtTyping_TypingInfoEvent);
            // 
            // TypingForm
            // 
            this.ClientSize = new System.Drawing.Size(824, 552);
            this.Controls.Add(this.linkShowDetail);
            this.Controls.Add(this.lblTypingSpeed);
            this.Controls.Add(this.lblTypingRate);
            this.Controls.Add(this.lblInputTime);
            this.Controls.Add(this.txtTyping);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(828, 364);
            this.Text = "打字题";
            this.Load += new System.EventHandler(this.TypingForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ExamClient.Typing.TypingCode txtTyping;
        private System.Windows.Forms.Label lblInputTime;
        private System.Windows.Forms.Label lblTypingRate;
        private System.Windows.Forms.Label lblTypingSpeed;
        private System.Windows.Forms.LinkLabel linkShowDetail;
    }
}
