namespace ExamManager.PlanM
{
    partial class PaperShowForm
    {
        /// <summary>
        /// 必需的设计器变量。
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

        private void InitializeComponent()
        {
            this.lvwQuestions = new System.Windows.Forms.ListView();
            this.pbBuilder = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btnBuild = new DevComponents.DotNetBar.ButtonX();
            this.chkShowAnswer = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lvwQuestions
            // 
            this.lvwQuestions.BackColor = System.Drawing.Color.White;
            this.lvwQuestions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvwQuestions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwQuestions.ForeColor = System.Drawing.Color.Black;
            this.lvwQuestions.HideSelection = false;
            this.lvwQuestions.Location = new System.Drawing.Point(0, 0);
            this.lvwQuestions.MultiSelect = false;
            this.lvwQuestions.Name = "lvwQuestions";
            this.lvwQuestions.Size = new System.Drawing.Size(611, 70);
            this.lvwQuestions.TabIndex = 2;
            this.lvwQuestions.UseCompatibleStateImageBehavior = false;
            this.lvwQuestions.Visible = false;
            // 
            // pbBuilder
            // 
            this.pbBuilder.BackColor = System.Drawing.Color.White;
            this.pbBuilder.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pbBuilder.ForeColor = System.Drawing.Color.Black;
            this.pbBuilder.Location = new System.Drawing.Point(12, 12);
            this.pbBuilder.Name = "pbBuilder";
            this.pbBuilder.Size = new System.Drawing.Size(587, 23);
            this.pbBuilder.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pbBuilder.TabIndex = 3;
            // 
            // btnBuild
            // 
            this.btnBuild.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBuild.Location = new System.Drawing.Point(514, 41);
            this.btnBuild.Name = "btnBuild";
            this.btnBuild.Size = new System.Drawing.Size(75, 23);
            this.btnBuild.TabIndex = 4;
            this.btnBuild.Text = "查看";
            this.btnBuild.Click += new System.EventHandler(this.BtnBuild_Click);
            // 
            // chkShowAnswer
            // 
            this.chkShowAnswer.AutoSize = true;
            this.chkShowAnswer.BackColor = System.Drawing.Color.White;
            this.chkShowAnswer.ForeColor = System.Drawing.Color.Black;
            this.chkShowAnswer.Location = new System.Drawing.Point(364, 44);
            this.chkShowAnswer.Name = "chkShowAnswer";
            this.chkShowAnswer.Size = new System.Drawing.Size(124, 18);
            this.chkShowAnswer.TabIndex = 5;
            this.chkShowAnswer.Text = "试卷中显示答案";
            this.chkShowAnswer.UseVisualStyleBackColor = false;
            // 
            // PaperShowForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(611, 70);
            this.Controls.Add(this.chkShowAnswer);
            this.Controls.Add(this.btnBuild);
            this.Controls.Add(this.pbBuilder);
            this.Controls.Add(this.lvwQuestions);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaperShowForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看试卷";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lvwQuestions;
        private DevComponents.DotNetBar.Controls.ProgressBarX pbBuilder;
        private DevComponents.DotNetBar.ButtonX btnBuild;
        private System.Windows.Forms.CheckBox chkShowAnswer;
    }
}
