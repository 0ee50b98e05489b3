namespace BriraVia.Edit {
    partial class EngAnswer {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // No non-visual components are added here, so components stays null. Child controls
            // are released by base.Dispose.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.spl = new RALVIRIACommonControl.SplitLine();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblQues = new System.Windows.Forms.Label();
            this.pnlArea = new System.Windows.Forms.Panel();
            this.lblArea = new System.Windows.Forms.Label();
            this.rtbAnswer = new System.Windows.Forms.RichTextBox();
            this.pnlCheck = new System.Windows.Forms.Panel();
            this.lblSort = new System.Windows.Forms.Label();
            this.pnlFill = new System.Windows.Forms.Panel();
            this.lblBlank = new System.Windows.Forms.Label();
            this.answerBox = new System.Windows.Forms.TextBox();
            this.pnlRadio = new System.Windows.Forms.Panel();
            this.qSort = new System.Windows.Forms.Label();
            this.pnlTitle.SuspendLayout();
            this.pnlArea.SuspendLayout();
            this.pnlCheck.SuspendLayout();
            this.pnlFill.SuspendLayout();
            this.pnlRadio.SuspendLayout();
            this.SuspendLayout();
            // 
            // spl
            // 
            this.spl.BackColor = System.Drawing.Color.Transparent;
            this.spl.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.spl.Dock = System.Windows.Forms.DockStyle.Top;
            this.spl.LightColor = System.Drawing.Color.White;
            this.spl.LineOrient = RALVIRIACommonControl.LineOrientation.Horizontal;
            this.spl.Location = new System.Drawing.Point(0, 0);
            this.spl.Name = "spl";
            this.spl.Size = new System.Drawing.Size(888, 2);
            this.spl.TabIndex = 14;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.White;
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Controls.Add(this.lblQues);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 2);
            this.pnlTitle.Margin = new System.Windows.Forms.Padding(6, 9, 6, 9);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(888, 56);
            this.pnlTitle.TabIndex = 15;
            this.pnlTitle.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlQuestion_Paint);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(76, 8);
            this.lblTitle.MinimumSize = new System.Drawing.Size(666, 25);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(666, 25);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "问题问题问题问题问题问题问题问题问题问题";
            // 
            // lblQues
            // 
            this.lblQues.AutoSize = true;
            this.lblQues.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQues.Location = new System.Drawing.Point(5, 8);
            this.lblQues.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblQues.Name = "lblQues";
            this.lblQues.Size = new System.Drawing.Size(37, 19);
            this.lblQues.TabIndex = 2;
            this.lblQues.Text = "问题";
            // 
            // pnlArea
            // 
            this.pnlArea.BackColor = System.Drawing.Color.White;
            this.pnlArea.Controls.Add(this.lblArea);
            this.pnlArea.Controls.Add(this.rtbAnswer);
            this.pnlArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlArea.Location = new System.Drawing.Point(0, 58);
            this.pnlArea.Name = "pnlArea";
            this.pnlArea.Size = new System.Drawing.Size(888, 160);
            this.pnlArea.TabIndex = 16;
            this.pnlArea.Visible = false;
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblArea.Location = new System.Drawing.Point(4, 104);
            this.lblArea.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(51, 19);
            this.lblArea.TabIndex = 7;
            this.lblArea.Text = "答题区";
            this.lblArea.Visible = false;
            // 
            // rtbAnswer
            // 
            this.rtbAnswer.Location = new System.Drawing.Point(79, 3);
            this.rtbAnswer.MaxLength = 30000;
            this.rtbAnswer.Name = "rtbAnswer";
            this.rtbAnswer.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbAnswer.Size = new System.Drawing.Size(754, 222);
            this.rtbAnswer.TabIndex = 6;
            this.rtbAnswer.Text = "";
            // 
            // pnlCheck
            // 
            this.pnlCheck.BackColor = System.Drawing.Color.White;
            this.pnlCheck.Controls.Add(this.lblSort);
            this.pnlCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCheck.Location = new System.Drawing.Point(0, 58);
            this.pnlCheck.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.pnlCheck.Name = "pnlCheck";
            this.pnlCheck.Size = new System.Drawing.Size(888, 160);
            this.pnlCheck.TabIndex = 17;
            this.pnlCheck.Visible = false;
            // 
            // lblSort
            // 
            this.lblSort.AutoSize = true;
            this.lblSort.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSort.Location = new System.Drawing.Point(3, 5);
            this.lblSort.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblSort.Name = "lblSort";
            this.lblSort.Size = new System.Drawing.Size(37, 19);
            this.lblSort.TabIndex = 8;
            this.lblSort.Text = "题号";
            this.lblSort.Visible = false;
            // 
            // pnlFill
            // 
            this.pnlFill.BackColor = System.Drawing.Color.White;
            this.pnlFill.Controls.Add(this.lblBlank);
            this.pnlFill.Controls.Add(this.answerBox);
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(0, 58);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Size = new System.Drawing.Size(888, 160);
            this.pnlFill.TabIndex = 18;
            this.pnlFill.Visible = false;
            // 
            // lblBlank
            // 
            this.lblBlank.AutoSize = true;
            this.lblBlank.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBlank.Location = new System.Drawing.Point(6, 18);
            this.lblBlank.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.lblBlank.Name = "lblBlank";
            this.lblBlank.Size = new System.Drawing.Size(23, 19);
            this.lblBlank.TabIndex = 5;
            this.lblBlank.Text = "空";
            // 
            // answerBox
            // 
            this.answerBox.Location = new System.Drawing.Point(79, 3);
            this.answerBox.Margin = new System.Windows.Forms.Padding(6, 9, 6, 9);
            this.answerBox.MaxLength = 20000;
            this.answerBox.Multiline = true;
            this.answerBox.Name = "answerBox";
            this.answerBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.answerBox.Size = new System.Drawing.Size(803, 50);
            this.answerBox.TabIndex = 4;
            // 
            // pnlRadio
            // 
            this.pnlRadio.BackColor = System.Drawing.Color.White;
            this.pnlRadio.Controls.Add(this.qSort);
            this.pnlRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRadio.Location = new System.Drawing.Point(0, 58);
            this.pnlRadio.Margin = new System.Windows.Forms.Padding(6, 9, 6, 9);
            this.pnlRadio.Name = "pnlRadio";
            this.pnlRadio.Size = new System.Drawing.Size(888, 160);
            this.pnlRadio.TabIndex = 19;
            this.pnlRadio.Visible = false;
            // 
            // qSort
            // 
            this.qSort.AutoSize = true;
            this.qSort.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qSort.Location = new System.Drawing.Point(4, 5);
            this.qSort.Name = "qSort";
            this.qSort.Size = new System.Drawing.Size(37, 19);
            this.qSort.TabIndex = 12;
            this.qSort.Text = "题号";
            this.qSort.Visible = false;
            // 
            // EngAnswer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCheck);
            this.Controls.Add(this.pnlArea);
            this.Controls.Add(this.pnlRadio);
            this.Controls.Add(this.pnlFill);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.spl);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "EngAnswer";
            this.Size = new System.Drawing.Size(888, 218);
            this.Load += new System.EventHandler(this.ClientAnswer_Load);
            this.Enter += new System.EventHandler(this.ClientAnswer_Enter);
            this.Leave += new System.EventHandler(this.ClientAnswer_Leave);
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.pnlArea.ResumeLayout(false);
            this.pnlArea.PerformLayout();
            this.pnlCheck.ResumeLayout(false);
            this.pnlCheck.PerformLayout();
            this.pnlFill.ResumeLayout(false);
            this.pnlFill.PerformLayout();
            this.pnlRadio.ResumeLayout(false);
            this.pnlRadio.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// spl is added last, so it docks first at the very top. pnlTitle docks under it and the
        /// Fill panel takes the rest.
        /// </summary>
        private RALVIRIACommonControl.SplitLine spl;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label lblQues;
        private System.Windows.Forms.Panel pnlArea;
        private System.Windows.Forms.RichTextBox rtbAnswer;
        private System.Windows.Forms.Panel pnlCheck;
        private System.Windows.Forms.Label lblSort;
        private System.Windows.Forms.Panel pnlFill;
        private System.Windows.Forms.Label lblBlank;
        private System.Windows.Forms.TextBox answerBox;
        private System.Windows.Forms.Panel pnlRadio;
        private System.Windows.Forms.Label qSort;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblArea;
    }
}
