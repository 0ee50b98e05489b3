namespace BriraVia.Edit
{
    partial class PywInput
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblSort = new System.Windows.Forms.Label();
            this.InputContent = new System.Windows.Forms.TextBox();
            this.lScale = new System.Windows.Forms.Label();
            this.iiScore = new DevComponents.Editors.IntegerInput();
            this.rbShell = new System.Windows.Forms.RadioButton();
            this.rbFile = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.spl = new RALVIRIACommonControl.SplitLine();
            this.cbIgnoreMidSpace = new System.Windows.Forms.CheckBox();
            this.cbIgnoreSideSpace = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.iiScore)).BeginInit();
            this.SuspendLayout();
            // 
            // lScale
            // 
            this.lScale.AutoSize = true;
            this.lScale.BackColor = System.Drawing.Color.Transparent;
            this.lScale.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lScale.Location = new System.Drawing.Point(91, 11);
            this.lScale.Name = "lScale";
            this.lScale.Size = new System.Drawing.Size(78, 17);
            this.lScale.TabIndex = 12;
            this.lScale.Text = "分数(比例)：";
            // 
            // InputContent
            // 
            this.InputContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.InputContent.Location = new System.Drawing.Point(260, 3);
            this.InputContent.MaxLength = 1000;
            this.InputContent.Multiline = true;
            this.InputContent.Name = "InputContent";
            this.InputContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.InputContent.Size = new System.Drawing.Size(368, 65);
            this.InputContent.TabIndex = 3;
            // 
            // lblSort
            // 
            this.lblSort.AutoSize = true;
            this.lblSort.BackColor = System.Drawing.Color.Transparent;
            this.lblSort.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSort.Location = new System.Drawing.Point(5, 9);
            this.lblSort.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblSort.Name = "lblSort";
            this.lblSort.Size = new System.Drawing.Size(78, 19);
            this.lblSort.TabIndex = 2;
            this.lblSort.Text = "第 {0} 组：";
            // 
            // iiScore
            // 
            // 
            // 
            // 
            this.iiScore.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.iiScore.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiScore.Location = new System.Drawing.Point(172, 6);
            this.iiScore.Name = "iiScore";
            this.iiScore.ShowUpDown = true;
            this.iiScore.Size = new System.Drawing.Size(63, 26);
            this.iiScore.TabIndex = 13;
            this.iiScore.Value = 1;
            // 
            // rbShell
            // 
            this.rbShell.AutoSize = true;
            this.rbShell.Checked = true;
            this.rbShell.Location = new System.Drawing.Point(94, 38);
            this.rbShell.Name = "rbShell";
            this.rbShell.Size = new System.Drawing.Size(60, 24);
            this.rbShell.TabIndex = 14;
            this.rbShell.TabStop = true;
            this.rbShell.Text = "Shell";
            this.rbShell.UseVisualStyleBackColor = true;
            // 
            // rbFile
            // 
            this.rbFile.AutoSize = true;
            this.rbFile.Location = new System.Drawing.Point(167, 38);
            this.rbFile.Name = "rbFile";
            this.rbFile.Size = new System.Drawing.Size(55, 24);
            this.rbFile.TabIndex = 15;
            this.rbFile.Text = "文件";
            this.rbFile.UseVisualStyleBackColor = true;
            this.rbFile.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 16;
            this.label1.Text = "输入类型：";
            // 
            // spl
            // 
            this.spl.BackColor = System.Drawing.Color.Transparent;
            this.spl.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.spl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.spl.LightColor = System.Drawing.Color.White;
            this.spl.LineOrient = RALVIRIACommonControl.LineOrientation.Horizontal;
            this.spl.Location = new System.Drawing.Point(0, 70);
            this.spl.Name = "spl";
            this.spl.Size = new System.Drawing.Size(816, 2);
            this.spl.TabIndex = 17;
            this.spl.TabStop = false;
            // 
            // cbIgnoreMidSpace
            // 
            this.cbIgnoreMidSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIgnoreMidSpace.AutoSize = true;
            this.cbIgnoreMidSpace.Location = new System.Drawing.Point(729, 5);
            this.cbIgnoreMidSpace.Name = "cbIgnoreMidSpace";
            this.cbIgnoreMidSpace.Size = new System.Drawing.Size(84, 24);
            this.cbIgnoreMidSpace.TabIndex = 18;
            this.cbIgnoreMidSpace.Text = "中间空格";
            this.cbIgnoreMidSpace.UseVisualStyleBackColor = true;
            // 
            // cbIgnoreSideSpace
            // 
            this.cbIgnoreSideSpace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbIgnoreSideSpace.AutoSize = true;
            this.cbIgnoreSideSpace.Location = new System.Drawing.Point(729, 38);
            this.cbIgnoreSideSpace.Name = "cbIgnoreSideSpace";
            this.cbIgnoreSideSpace.Size = new System.Drawing.Size(84, 24);
            this.cbIgnoreSideSpace.TabIndex = 19;
            this.cbIgnoreSideSpace.Text = "两边空格";
            this.cbIgnoreSideSpace.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(660, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.TabIndex = 20;
            this.label2.Text = "不忽略：";
            // 
            // PywInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbIgnoreSideSpace);
            this.Controls.Add(this.cbIgnoreMidSpace);
            this.Controls.Add(this.spl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rbFile);
            this.Controls.Add(this.rbShell);
            this.Controls.Add(this.iiScore);
            this.Controls.Add(this.lScale);
            this.Controls.Add(this.InputContent);
            this.Controls.Add(this.lblSort);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PywInput";
            this.Size = new System.Drawing.Size(816, 72);
            this.Load += new System.EventHandler(this.CustomAnswer_Load);
            this.Enter += new System.EventHandler(this.CustomAnswer_Enter);
            this.Leave += new System.EventHandler(this.CustomAnswer_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.iiScore)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblSort;
        private System.Windows.Forms.TextBox InputContent;
        private System.Windows.Forms.Label lScale;
        private DevComponents.Editors.IntegerInput iiScore;
        private System.Windows.Forms.RadioButton rbShell;
        private System.Windows.Forms.RadioButton rbFile;
        private System.Windows.Forms.Label label1;
        private RALVIRIACommonControl.SplitLine spl;
        private System.Windows.Forms.CheckBox cbIgnoreMidSpace;
        private System.Windows.Forms.CheckBox cbIgnoreSideSpace;
        private System.Windows.Forms.Label label2;
    }
}
