namespace BriraVia.Edit
{
    partial class QuestionItem
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.spTop = new System.Windows.Forms.Splitter();
            this.pTitle = new System.Windows.Forms.Panel();
            this.biUnderLine = new System.Windows.Forms.Button();
            this.biBrace = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cbWeight = new System.Windows.Forms.ComboBox();
            this.QuestionNum = new DevComponents.Editors.IntegerInput();
            this.splBottom = new System.Windows.Forms.Splitter();
            this.rtbQuestion = new System.Windows.Forms.RichTextBox();
            this.pRadio = new System.Windows.Forms.Panel();
            this.rtbD = new System.Windows.Forms.RichTextBox();
            this.rtbC = new System.Windows.Forms.RichTextBox();
            this.rtbB = new System.Windows.Forms.RichTextBox();
            this.rtbA = new System.Windows.Forms.RichTextBox();
            this.rbD = new System.Windows.Forms.RadioButton();
            this.rbC = new System.Windows.Forms.RadioButton();
            this.rbB = new System.Windows.Forms.RadioButton();
            this.rbA = new System.Windows.Forms.RadioButton();
            this.pBlank = new System.Windows.Forms.Panel();
            this.btnMutl = new System.Windows.Forms.Button();
            this.btnSep = new System.Windows.Forms.Button();
            this.rtbAnswerBlank = new System.Windows.Forms.RichTextBox();
            this.lblAnswer = new System.Windows.Forms.Label();
            this.pToF = new System.Windows.Forms.Panel();
            this.rbFalse = new System.Windows.Forms.RadioButton();
            this.rbTrue = new System.Windows.Forms.RadioButton();
            this.pArea = new System.Windows.Forms.Panel();
            this.lblAnswerBox = new System.Windows.Forms.Label();
            this.rtbArea = new System.Windows.Forms.RichTextBox();
            this.pTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionNum)).BeginInit();
            this.pRadio.SuspendLayout();
            this.pBlank.SuspendLayout();
            this.pToF.SuspendLayout();
            this.pArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // spTop
            // 
            this.spTop.BackColor = System.Drawing.SystemColors.Control;
            this.spTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.spTop.Location = new System.Drawing.Point(0, 0);
            this.spTop.Name = "spTop";
            this.spTop.Size = new System.Drawing.Size(1173, 1);
            this.spTop.TabIndex = 1;
            this.spTop.TabStop = false;
            // 
            // pTitle
            // 
            this.pTitle.BackColor = System.Drawing.Color.White;
            this.pTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pTitle.Controls.Add(this.biUnderLine);
            this.pTitle.Controls.Add(this.biBrace);
            this.pTitle.Controls.Add(this.label1);
            this.pTitle.Controls.Add(this.cbWeight);
            this.pTitle.Controls.Add(this.QuestionNum);
            this.pTitle.Controls.Add(this.splBottom);
            this.pTitle.Controls.Add(this.rtbQuestion);
            this.pTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTitle.Location = new System.Drawing.Point(0, 1);
            this.pTitle.Name = "pTitle";
            this.pTitle.Size = new System.Drawing.Size(1173, 50);
            this.pTitle.TabIndex = 2;
            // 
            // biUnderLine
            // 
            this.biUnderLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.biUnderLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.biUnderLine.Location = new System.Drawing.Point(1105, 13);
            this.biUnderLine.Name = "biUnderLine";
            this.biUnderLine.Size = new System.Drawing.Size(64, 25);
            this.biUnderLine.TabIndex = 10;
            this.biUnderLine.Text = "下划线";
            this.biUnderLine.UseVisualStyleBackColor = true;
            this.biUnderLine.Click += new System.EventHandler(this.biUnderLine_Click);
            // 
            // biBrace
            // 
            this.biBrace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.biBrace.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.biBrace.Location = new System.Drawing.Point(1053, 13);
            this.biBrace.Name = "biBrace";
            this.biBrace.Size = new System.Drawing.Size(49, 25);
            this.biBrace.TabIndex = 9;
            this.biBrace.Text = "括号";
            this.biBrace.UseVisualStyleBackColor = true;
            this.biBrace.Click += new System.EventHandler(this.biBrace_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(936, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 14);
            this.label1.TabIndex = 8;
            this.label1.Text = "分值：";
            // 
            // cbWeight
            // 
            this.cbWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbWeight.BackColor = System.Drawing.Color.White;
            this.cbWeight.DropDownHeight = 266;
            this.cbWeight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWeight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cbWeight.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbWeight.FormattingEnabled = true;
            this.cbWeight.IntegralHeight = false;
            this.cbWeight.Location = new System.Drawing.Point(988, 13);
            this.cbWeight.MaxLength = 3;
            this.cbWeight.Name = "cbWeight";
            this.cbWeight.Size = new System.Drawing.Size(57, 22);
            this.cbWeight.TabIndex = 7;
            // 
            // QuestionNum
            // 
            this.QuestionNum.BackgroundStyle.Class = "DateTimeInputBackground";
            this.QuestionNum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.QuestionNum.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.QuestionNum.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.QuestionNum.Location = new System.Drawing.Point(8, 11);
            this.QuestionNum.Name = "QuestionNum";
            this.QuestionNum.ShowUpDown = true;
            this.QuestionNum.Size = new System.Drawing.Size(54, 26);
            this.QuestionNum.TabIndex = 6;
            this.QuestionNum.Value = 1;
            this.QuestionNum.WatermarkAlignment = DevComponents.Editors.eTextAlignment.Right;
            this.QuestionNum.WatermarkText = "题号";
            // 
            // splBottom
            // 
            this.splBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splBottom.Location = new System.Drawing.Point(0, 47);
            this.splBottom.Name = "splBottom";
            this.splBottom.Size = new System.Drawing.Size(1171, 1);
            this.splBottom.TabIndex = 5;
            this.splBottom.TabStop = false;
            // 
            // rtbQuestion
            // 
            this.rtbQuestion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbQuestion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbQuestion.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbQuestion.Location = new System.Drawing.Point(68, 3);
            this.rtbQuestion.Name = "rtbQuestion";
            this.rtbQuestion.Size = new System.Drawing.Size(865, 42);
            this.rtbQuestion.TabIndex = 4;
            this.rtbQuestion.Text = "";
            this.rtbQuestion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtb_KeyPress);
            // 
            // pRadio
            // 
            this.pRadio.BackColor = System.Drawing.Color.White;
            this.pRadio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pRadio.Controls.Add(this.rtbD);
            this.pRadio.Controls.Add(this.rtbC);
            this.pRadio.Controls.Add(this.rtbB);
            this.pRadio.Controls.Add(this.rtbA);
            this.pRadio.Controls.Add(this.rbD);
            this.pRadio.Controls.Add(this.rbC);
            this.pRadio.Controls.Add(this.rbB);
            this.pRadio.Controls.Add(this.rbA);
            this.pRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pRadio.Location = new System.Drawing.Point(0, 51);
            this.pRadio.Name = "pRadio";
            this.pRadio.Size = new System.Drawing.Size(1173, 183);
            this.pRadio.TabIndex = 3;
            this.pRadio.Visible = false;
            // 
            // rtbD
            // 
            this.rtbD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbD.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbD.Location = new System.Drawing.Point(138, 135);
            this.rtbD.Name = "rtbD";
            this.rtbD.Size = new System.Drawing.Size(795, 42);
            this.rtbD.TabIndex = 10;
            this.rtbD.Text = "";
            this.rtbD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtb_KeyPress);
            // 
            // rtbC
            // 
            this.rtbC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbC.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbC.Location = new System.Drawing.Point(138, 91);
            this.rtbC.Name = "rtbC";
            this.rtbC.Size = new System.Drawing.Size(795, 42);
            this.rtbC.TabIndex = 9;
            this.rtbC.Text = "";
            this.rtbC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtb_KeyPress);
            // 
            // rtbB
            // 
            this.rtbB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbB.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbB.Location = new System.Drawing.Point(138, 47);
            this.rtbB.Name = "rtbB";
            this.rtbB.Size = new System.Drawing.Size(795, 42);
            this.rtbB.TabIndex = 8;
            this.rtbB.Text = "";
            this.rtbB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtb_KeyPress);
            // 
            // rtbA
            // 
            this.rtbA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.rtbA.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbA.Location = new System.Drawing.Point(138, 3);
            this.rtbA.Name = "rtbA";
            this.rtbA.Size = new System.Drawing.Size(795, 42);
            this.rtbA.TabIndex = 7;
            this.rtbA.Text = "";
            this.rtbA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rtb_KeyPress);
            // 
            // rbD
            // 
            this.rbD.AutoSize = true;
            this.rbD.BackColor = System.Drawing.Color.Transparent;
            this.rbD.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbD.Location = new System.Drawing.Point(72, 145);
            this.rbD.Name = "rbD";
            this.rbD.Size = new System.Drawing.Size(66, 23);
            this.rbD.TabIndex = 6;
            this.rbD.TabStop = true;
            this.rbD.Text = "D选项";
            this.rbD.UseVisualStyleBackColor = false;
            this.rbD.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbC
            // 
            this.rbC.AutoSize = true;
            this.rbC.BackColor = System.Drawing.Color.Transparent;
            this.rbC.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbC.Location = new System.Drawing.Point(72, 101);
            this.rbC.Name = "rbC";
            this.rbC.Size = new System.Drawing.Size(64, 23);
            this.rbC.TabIndex = 4;
            this.rbC.TabStop = true;
            this.rbC.Text = "C选项";
            this.rbC.UseVisualStyleBackColor = false;
            this.rbC.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbB
            // 
            this.rbB.AutoSize = true;
            this.rbB.BackColor = System.Drawing.Color.Transparent;
            this.rbB.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbB.Location = new System.Drawing.Point(72, 57);
            this.rbB.Name = "rbB";
            this.rbB.Size = new System.Drawing.Size(65, 23);
            this.rbB.TabIndex = 2;
            this.rbB.TabStop = true;
            this.rbB.Text = "B选项";
            this.rbB.UseVisualStyleBackColor = false;
            this.rbB.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbA
            // 
            this.rbA.AutoSize = true;
            this.rbA.BackColor = System.Drawing.Color.Transparent;
            this.rbA.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbA.Location = new System.Drawing.Point(72, 13);
            this.rbA.Name = "rbA";
            this.rbA.Size = new System.Drawing.Size(66, 23);
            this.rbA.TabIndex = 0;
            this.rbA.TabStop = true;
            this.rbA.Text = "A选项";
            this.rbA.UseVisualStyleBackColor = false;
            this.rbA.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // pBlank
            // 
            this.pBlank.BackColor = System.Drawing.Color.White;
            this.pBlank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pBlank.Controls.Add(this.btnMutl);
            this.pBlank.Controls.Add(this.btnSep);
            this.pBlank.Controls.Add(this.rtbAnswerBlank);
            this.pBlank.Controls.Add(this.lblAnswer);
            this.pBlank.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBlank.Location = new System.Drawing.Point(0, 51);
            this.pBlank.Name = "pBlank";
            this.pBlank.Size = new System.Drawing.Size(1173, 183);
            this.pBlank.TabIndex = 4;
            this.pBlank.Visible = false;
            // 
            // btnMutl
            // 
            this.btnMutl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMutl.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMutl.Location = new System.Drawing.Point(1047, 11);
            this.btnMutl.Name = "btnMutl";
            this.btnMutl.Size = new System.Drawing.Size(102, 25);
            this.btnMutl.TabIndex = 3;
            this.btnMutl.Text = "空多答案间隔";
            this.btnMutl.UseVisualStyleBackColor = true;
            this.btnMutl.Click += new System.EventHandler(this.btnMutl_Click);
            // 
            // btnSep
            // 
            this.btnSep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSep.Location = new System.Drawing.Point(951, 11);
            this.btnSep.Name = "btnSep";
            this.btnSep.Size = new System.Drawing.Size(75, 25);
            this.btnSep.TabIndex = 2;
            this.btnSep.Text = "多空间隔";
            this.btnSep.UseVisualStyleBackColor = true;
            this.btnSep.Click += new System.EventHandler(this.btnSep_Click);
            // 
            // rtbAnswerBlank
            // 
            this.rtbAnswerBlank.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbAnswerBlank.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbAnswerBlank.Location = new System.Drawing.Point(154, 2);
            this.rtbAnswerBlank.MaxLength = 200;
            this.rtbAnswerBlank.Name = "rtbAnswerBlank";
            this.rtbAnswerBlank.Size = new System.Drawing.Size(779, 42);
            this.rtbAnswerBlank.TabIndex = 1;
            this.rtbAnswerBlank.Text = "";
            // 
            // lblAnswer
            // 
            this.lblAnswer.AutoSize = true;
            this.lblAnswer.BackColor = System.Drawing.Color.Transparent;
            this.lblAnswer.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAnswer.Location = new System.Drawing.Point(69, 13);
            this.lblAnswer.Name = "lblAnswer";
            this.lblAnswer.Size = new System.Drawing.Size(67, 20);
            this.lblAnswer.TabIndex = 0;
            this.lblAnswer.Text = "答    案：";
            // 
            // pToF
            // 
            this.pToF.BackColor = System.Drawing.Color.White;
            this.pToF.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pToF.Controls.Add(this.rbFalse);
            this.pToF.Controls.Add(this.rbTrue);
            this.pToF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pToF.Location = new System.Drawing.Point(0, 51);
            this.pToF.Name = "pToF";
            this.pToF.Size = new System.Drawing.Size(1173, 183);
            this.pToF.TabIndex = 2;
            this.pToF.Visible = false;
            // 
            // rbFalse
            // 
            this.rbFalse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rbFalse.AutoSize = true;
            this.rbFalse.BackColor = System.Drawing.Color.Transparent;
            this.rbFalse.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbFalse.ForeColor = System.Drawing.Color.Red;
            this.rbFalse.Location = new System.Drawing.Point(526, 10);
            this.rbFalse.Name = "rbFalse";
            this.rbFalse.Size = new System.Drawing.Size(87, 25);
            this.rbFalse.TabIndex = 1;
            this.rbFalse.TabStop = true;
            this.rbFalse.Text = "错误(.F.)";
            this.rbFalse.UseVisualStyleBackColor = false;
            // 
            // rbTrue
            // 
            this.rbTrue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rbTrue.AutoSize = true;
            this.rbTrue.BackColor = System.Drawing.Color.Transparent;
            this.rbTrue.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rbTrue.ForeColor = System.Drawing.Color.Green;
            this.rbTrue.Location = new System.Drawing.Point(359, 10);
            this.rbTrue.Name = "rbTrue";
            this.rbTrue.Size = new System.Drawing.Size(87, 25);
            this.rbTrue.TabIndex = 0;
            this.rbTrue.Text = "正确(.T.)";
            this.rbTrue.UseVisualStyleBackColor = false;
            // 
            // pArea
            // 
            this.pArea.BackColor = System.Drawing.Color.White;
            this.pArea.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pArea.Controls.Add(this.lblAnswerBox);
            this.pArea.Controls.Add(this.rtbArea);
            this.pArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pArea.Location = new System.Drawing.Point(0, 51);
            this.pArea.Name = "pArea";
            this.pArea.Size = new System.Drawing.Size(1173, 183);
            this.pArea.TabIndex = 2;
            this.pArea.Visible = false;
            // 
            // lblAnswerBox
            // 
            this.lblAnswerBox.AutoSize = true;
            this.lblAnswerBox.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAnswerBox.Location = new System.Drawing.Point(5, 4);
            this.lblAnswerBox.Name = "lblAnswerBox";
            this.lblAnswerBox.Size = new System.Drawing.Size(51, 20);
            this.lblAnswerBox.TabIndex = 1;
            this.lblAnswerBox.Text = "答案区";
            // 
            // rtbArea
            // 
            this.rtbArea.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbArea.Location = new System.Drawing.Point(68, 4);
            this.rtbArea.Name = "rtbArea";
            this.rtbArea.Size = new System.Drawing.Size(670, 155);
            this.rtbArea.TabIndex = 0;
            this.rtbArea.Text = "";
            // 
            // QuestionItem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pRadio);
            this.Controls.Add(this.pBlank);
            this.Controls.Add(this.pToF);
            this.Controls.Add(this.pArea);
            this.Controls.Add(this.pTitle);
            this.Controls.Add(this.spTop);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "QuestionItem";
            this.Size = new System.Drawing.Size(1173, 234);
            this.Load += new System.EventHandler(this.QuesitonItem_Load);
            this.Enter += new System.EventHandler(this.QuesitonItem_Enter);
            this.Leave += new System.EventHandler(this.QuesitonItem_Leave);
            this.pTitle.ResumeLayout(false);
            this.pTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.QuestionNum)).EndInit();
            this.pRadio.ResumeLayout(false);
            this.pRadio.PerformLayout();
            this.pBlank.ResumeLayout(false);
            this.pBlank.PerformLayout();
            this.pToF.ResumeLayout(false);
            this.pToF.PerformLayout();
            this.pArea.ResumeLayout(false);
            this.pArea.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Splitter spTop;
        private System.Windows.Forms.Panel pTitle;
        private System.Windows.Forms.Panel pRadio;
        private System.Windows.Forms.RadioButton rbA;
        private System.Windows.Forms.RadioButton rbD;
        private System.Windows.Forms.RadioButton rbC;
        private System.Windows.Forms.RadioButton rbB;
        private System.Windows.Forms.RichTextBox rtbQuestion;
        private System.Windows.Forms.Panel pBlank;
        private System.Windows.Forms.Label lblAnswer;
        private System.Windows.Forms.RichTextBox rtbAnswerBlank;
        private System.Windows.Forms.RichTextBox rtbA;
        private System.Windows.Forms.RichTextBox rtbC;
        private System.Windows.Forms.RichTextBox rtbB;
        private System.Windows.Forms.RichTextBox rtbD;
        private System.Windows.Forms.Splitter splBottom;
        private System.Windows.Forms.Panel pToF;
        private System.Windows.Forms.RadioButton rbFalse;
        private System.Windows.Forms.RadioButton rbTrue;
        private System.Windows.Forms.Panel pArea;
        private System.Windows.Forms.RichTextBox rtbArea;
        private System.Windows.Forms.Label lblAnswerBox;
        private DevComponents.Editors.IntegerInput QuestionNum;
        private System.Windows.Forms.ComboBox cbWeight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button biUnderLine;
        private System.Windows.Forms.Button biBrace;
        private System.Windows.Forms.Button btnSep;
        private System.Windows.Forms.Button btnMutl;
    }
}
