namespace BriraVia.Edit
{
    partial class CustomAnswer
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
            this.pnlRadio = new System.Windows.Forms.Panel();
            this.rtE = new System.Windows.Forms.TextBox();
            this.rtD = new System.Windows.Forms.TextBox();
            this.rtC = new System.Windows.Forms.TextBox();
            this.rtB = new System.Windows.Forms.TextBox();
            this.rtA = new System.Windows.Forms.TextBox();
            this.rbE = new System.Windows.Forms.RadioButton();
            this.rbD = new System.Windows.Forms.RadioButton();
            this.rbC = new System.Windows.Forms.RadioButton();
            this.rbB = new System.Windows.Forms.RadioButton();
            this.rbA = new System.Windows.Forms.RadioButton();
            this.pnlQuestion = new System.Windows.Forms.Panel();
            this.cbScale = new System.Windows.Forms.ComboBox();
            this.lScale = new System.Windows.Forms.Label();
            this.questionBox = new System.Windows.Forms.TextBox();
            this.lblQues = new System.Windows.Forms.Label();
            this.pnlFill = new System.Windows.Forms.Panel();
            this.lblFillAnswer = new System.Windows.Forms.Label();
            this.answerBox = new System.Windows.Forms.TextBox();
            this.pnlCheck = new System.Windows.Forms.Panel();
            this.ctE = new System.Windows.Forms.TextBox();
            this.lblsort = new System.Windows.Forms.Label();
            this.ctD = new System.Windows.Forms.TextBox();
            this.ctC = new System.Windows.Forms.TextBox();
            this.ctB = new System.Windows.Forms.TextBox();
            this.ctA = new System.Windows.Forms.TextBox();
            this.cbE = new System.Windows.Forms.CheckBox();
            this.cbD = new System.Windows.Forms.CheckBox();
            this.cbC = new System.Windows.Forms.CheckBox();
            this.cbB = new System.Windows.Forms.CheckBox();
            this.cbA = new System.Windows.Forms.CheckBox();
            this.spl = new RALVIRIACommonControl.SplitLine();
            this.pnlArea = new System.Windows.Forms.Panel();
            this.rtbAnswer = new System.Windows.Forms.RichTextBox();
            this.daTiQu = new System.Windows.Forms.Label();
            this.pnlRadio.SuspendLayout();
            this.pnlQuestion.SuspendLayout();
            this.pnlFill.SuspendLayout();
            this.pnlCheck.SuspendLayout();
            this.pnlArea.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlRadio
            // 
            this.pnlRadio.BackColor = System.Drawing.Color.White;
            this.pnlRadio.Controls.Add(this.rtE);
            this.pnlRadio.Controls.Add(this.rtD);
            this.pnlRadio.Controls.Add(this.rtC);
            this.pnlRadio.Controls.Add(this.rtB);
            this.pnlRadio.Controls.Add(this.rtA);
            this.pnlRadio.Controls.Add(this.rbE);
            this.pnlRadio.Controls.Add(this.rbD);
            this.pnlRadio.Controls.Add(this.rbC);
            this.pnlRadio.Controls.Add(this.rbB);
            this.pnlRadio.Controls.Add(this.rbA);
            this.pnlRadio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRadio.Location = new System.Drawing.Point(0, 66);
            this.pnlRadio.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.pnlRadio.Name = "pnlRadio";
            this.pnlRadio.Size = new System.Drawing.Size(938, 187);
            this.pnlRadio.TabIndex = 9;
            this.pnlRadio.Visible = false;
            // 
            // rtE
            // 
            this.rtE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rtE.Location = new System.Drawing.Point(113, 150);
            this.rtE.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.rtE.MaxLength = 300;
            this.rtE.Multiline = true;
            this.rtE.Name = "rtE";
            this.rtE.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtE.Size = new System.Drawing.Size(680, 32);
            this.rtE.TabIndex = 13;
            // 
            // rtD
            // 
            this.rtD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rtD.Location = new System.Drawing.Point(113, 114);
            this.rtD.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.rtD.MaxLength = 300;
            this.rtD.Multiline = true;
            this.rtD.Name = "rtD";
            this.rtD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtD.Size = new System.Drawing.Size(680, 32);
            this.rtD.TabIndex = 11;
            // 
            // rtC
            // 
            this.rtC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rtC.Location = new System.Drawing.Point(113, 77);
            this.rtC.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.rtC.MaxLength = 300;
            this.rtC.Multiline = true;
            this.rtC.Name = "rtC";
            this.rtC.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtC.Size = new System.Drawing.Size(680, 32);
            this.rtC.TabIndex = 10;
            // 
            // rtB
            // 
            this.rtB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rtB.Location = new System.Drawing.Point(113, 40);
            this.rtB.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.rtB.MaxLength = 300;
            this.rtB.Multiline = true;
            this.rtB.Name = "rtB";
            this.rtB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtB.Size = new System.Drawing.Size(680, 32);
            this.rtB.TabIndex = 9;
            // 
            // rtA
            // 
            this.rtA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rtA.Location = new System.Drawing.Point(113, 3);
            this.rtA.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.rtA.MaxLength = 300;
            this.rtA.Multiline = true;
            this.rtA.Name = "rtA";
            this.rtA.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.rtA.Size = new System.Drawing.Size(680, 32);
            this.rtA.TabIndex = 8;
            // 
            // rbE
            // 
            this.rbE.AutoSize = true;
            this.rbE.BackColor = System.Drawing.Color.Transparent;
            this.rbE.Location = new System.Drawing.Point(68, 154);
            this.rbE.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.rbE.Name = "rbE";
            this.rbE.Size = new System.Drawing.Size(40, 24);
            this.rbE.TabIndex = 12;
            this.rbE.TabStop = true;
            this.rbE.Text = "E)";
            this.rbE.UseVisualStyleBackColor = false;
            // 
            // rbD
            // 
            this.rbD.AutoSize = true;
            this.rbD.BackColor = System.Drawing.Color.Transparent;
            this.rbD.Location = new System.Drawing.Point(68, 118);
            this.rbD.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.rbD.Name = "rbD";
            this.rbD.Size = new System.Drawing.Size(43, 24);
            this.rbD.TabIndex = 3;
            this.rbD.TabStop = true;
            this.rbD.Text = "D)";
            this.rbD.UseVisualStyleBackColor = false;
            // 
            // rbC
            // 
            this.rbC.AutoSize = true;
            this.rbC.BackColor = System.Drawing.Color.Transparent;
            this.rbC.Location = new System.Drawing.Point(68, 81);
            this.rbC.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.rbC.Name = "rbC";
            this.rbC.Size = new System.Drawing.Size(41, 24);
            this.rbC.TabIndex = 2;
            this.rbC.TabStop = true;
            this.rbC.Text = "C)";
            this.rbC.UseVisualStyleBackColor = false;
            // 
            // rbB
            // 
            this.rbB.AutoSize = true;
            this.rbB.BackColor = System.Drawing.Color.Transparent;
            this.rbB.Location = new System.Drawing.Point(68, 44);
            this.rbB.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.rbB.Name = "rbB";
            this.rbB.Size = new System.Drawing.Size(41, 24);
            this.rbB.TabIndex = 1;
            this.rbB.TabStop = true;
            this.rbB.Text = "B)";
            this.rbB.UseVisualStyleBackColor = false;
            // 
            // rbA
            // 
            this.rbA.AutoSize = true;
            this.rbA.BackColor = System.Drawing.Color.Transparent;
            this.rbA.Location = new System.Drawing.Point(68, 7);
            this.rbA.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.rbA.Name = "rbA";
            this.rbA.Size = new System.Drawing.Size(42, 24);
            this.rbA.TabIndex = 0;
            this.rbA.TabStop = true;
            this.rbA.Text = "A)";
            this.rbA.UseVisualStyleBackColor = false;
            // 
            // pnlQuestion
            // 
            this.pnlQuestion.BackColor = System.Drawing.Color.White;
            this.pnlQuestion.Controls.Add(this.cbScale);
            this.pnlQuestion.Controls.Add(this.lScale);
            this.pnlQuestion.Controls.Add(this.questionBox);
            this.pnlQuestion.Controls.Add(this.lblQues);
            this.pnlQuestion.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlQuestion.Location = new System.Drawing.Point(0, 2);
            this.pnlQuestion.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.pnlQuestion.Name = "pnlQuestion";
            this.pnlQuestion.Size = new System.Drawing.Size(938, 64);
            this.pnlQuestion.TabIndex = 8;
            // 
            // cbScale
            // 
            this.cbScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbScale.FormattingEnabled = true;
            this.cbScale.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.cbScale.Location = new System.Drawing.Point(872, 29);
            this.cbScale.Name = "cbScale";
            this.cbScale.Size = new System.Drawing.Size(56, 28);
            this.cbScale.TabIndex = 11;
            // 
            // lScale
            // 
            this.lScale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lScale.AutoSize = true;
            this.lScale.BackColor = System.Drawing.Color.Transparent;
            this.lScale.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lScale.Location = new System.Drawing.Point(878, 8);
            this.lScale.Name = "lScale";
            this.lScale.Size = new System.Drawing.Size(44, 17);
            this.lScale.TabIndex = 12;
            this.lScale.Text = "比例：";
            // 
            // questionBox
            // 
            this.questionBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.questionBox.Location = new System.Drawing.Point(68, 3);
            this.questionBox.MaxLength = 1000;
            this.questionBox.Multiline = true;
            this.questionBox.Name = "questionBox";
            this.questionBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.questionBox.Size = new System.Drawing.Size(793, 58);
            this.questionBox.TabIndex = 3;
            // 
            // lblQues
            // 
            this.lblQues.AutoSize = true;
            this.lblQues.BackColor = System.Drawing.Color.Transparent;
            this.lblQues.Location = new System.Drawing.Point(4, 18);
            this.lblQues.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblQues.Name = "lblQues";
            this.lblQues.Size = new System.Drawing.Size(37, 20);
            this.lblQues.TabIndex = 2;
            this.lblQues.Text = "问题";
            // 
            // pnlFill
            // 
            this.pnlFill.BackColor = System.Drawing.Color.White;
            this.pnlFill.Controls.Add(this.lblFillAnswer);
            this.pnlFill.Controls.Add(this.answerBox);
            this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFill.Location = new System.Drawing.Point(0, 66);
            this.pnlFill.Name = "pnlFill";
            this.pnlFill.Size = new System.Drawing.Size(938, 187);
            this.pnlFill.TabIndex = 10;
            this.pnlFill.Visible = false;
            // 
            // lblFillAnswer
            // 
            this.lblFillAnswer.AutoSize = true;
            this.lblFillAnswer.BackColor = System.Drawing.Color.Transparent;
            this.lblFillAnswer.Location = new System.Drawing.Point(5, 15);
            this.lblFillAnswer.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblFillAnswer.Name = "lblFillAnswer";
            this.lblFillAnswer.Size = new System.Drawing.Size(37, 20);
            this.lblFillAnswer.TabIndex = 5;
            this.lblFillAnswer.Text = "答案";
            // 
            // answerBox
            // 
            this.answerBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.answerBox.Location = new System.Drawing.Point(68, 3);
            this.answerBox.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.answerBox.MaxLength = 20000;
            this.answerBox.Multiline = true;
            this.answerBox.Name = "answerBox";
            this.answerBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.answerBox.Size = new System.Drawing.Size(725, 58);
            this.answerBox.TabIndex = 4;
            // 
            // pnlCheck
            // 
            this.pnlCheck.BackColor = System.Drawing.Color.White;
            this.pnlCheck.Controls.Add(this.ctE);
            this.pnlCheck.Controls.Add(this.lblsort);
            this.pnlCheck.Controls.Add(this.ctD);
            this.pnlCheck.Controls.Add(this.ctC);
            this.pnlCheck.Controls.Add(this.ctB);
            this.pnlCheck.Controls.Add(this.ctA);
            this.pnlCheck.Controls.Add(this.cbE);
            this.pnlCheck.Controls.Add(this.cbD);
            this.pnlCheck.Controls.Add(this.cbC);
            this.pnlCheck.Controls.Add(this.cbB);
            this.pnlCheck.Controls.Add(this.cbA);
            this.pnlCheck.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCheck.Location = new System.Drawing.Point(0, 66);
            this.pnlCheck.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlCheck.Name = "pnlCheck";
            this.pnlCheck.Size = new System.Drawing.Size(938, 187);
            this.pnlCheck.TabIndex = 11;
            this.pnlCheck.Visible = false;
            // 
            // ctE
            // 
            this.ctE.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctE.Location = new System.Drawing.Point(113, 150);
            this.ctE.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.ctE.MaxLength = 200;
            this.ctE.Multiline = true;
            this.ctE.Name = "ctE";
            this.ctE.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ctE.Size = new System.Drawing.Size(748, 32);
            this.ctE.TabIndex = 10;
            // 
            // lblsort
            // 
            this.lblsort.AutoSize = true;
            this.lblsort.BackColor = System.Drawing.Color.Transparent;
            this.lblsort.Location = new System.Drawing.Point(3, 9);
            this.lblsort.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblsort.Name = "lblsort";
            this.lblsort.Size = new System.Drawing.Size(37, 20);
            this.lblsort.TabIndex = 8;
            this.lblsort.Text = "题号";
            this.lblsort.Visible = false;
            // 
            // ctD
            // 
            this.ctD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctD.Location = new System.Drawing.Point(113, 114);
            this.ctD.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.ctD.MaxLength = 200;
            this.ctD.Multiline = true;
            this.ctD.Name = "ctD";
            this.ctD.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ctD.Size = new System.Drawing.Size(748, 32);
            this.ctD.TabIndex = 7;
            // 
            // ctC
            // 
            this.ctC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctC.Location = new System.Drawing.Point(113, 77);
            this.ctC.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.ctC.MaxLength = 200;
            this.ctC.Multiline = true;
            this.ctC.Name = "ctC";
            this.ctC.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ctC.Size = new System.Drawing.Size(748, 32);
            this.ctC.TabIndex = 6;
            // 
            // ctB
            // 
            this.ctB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctB.Location = new System.Drawing.Point(113, 40);
            this.ctB.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.ctB.MaxLength = 200;
            this.ctB.Multiline = true;
            this.ctB.Name = "ctB";
            this.ctB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ctB.Size = new System.Drawing.Size(748, 32);
            this.ctB.TabIndex = 5;
            // 
            // ctA
            // 
            this.ctA.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ctA.Location = new System.Drawing.Point(113, 3);
            this.ctA.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.ctA.MaxLength = 200;
            this.ctA.Multiline = true;
            this.ctA.Name = "ctA";
            this.ctA.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ctA.Size = new System.Drawing.Size(748, 32);
            this.ctA.TabIndex = 4;
            // 
            // cbE
            // 
            this.cbE.AutoSize = true;
            this.cbE.BackColor = System.Drawing.Color.Transparent;
            this.cbE.Location = new System.Drawing.Point(68, 154);
            this.cbE.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbE.Name = "cbE";
            this.cbE.Size = new System.Drawing.Size(41, 24);
            this.cbE.TabIndex = 9;
            this.cbE.Text = "E)";
            this.cbE.UseVisualStyleBackColor = false;
            // 
            // cbD
            // 
            this.cbD.AutoSize = true;
            this.cbD.BackColor = System.Drawing.Color.Transparent;
            this.cbD.Location = new System.Drawing.Point(68, 118);
            this.cbD.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbD.Name = "cbD";
            this.cbD.Size = new System.Drawing.Size(44, 24);
            this.cbD.TabIndex = 3;
            this.cbD.Text = "D)";
            this.cbD.UseVisualStyleBackColor = false;
            // 
            // cbC
            // 
            this.cbC.AutoSize = true;
            this.cbC.BackColor = System.Drawing.Color.Transparent;
            this.cbC.Location = new System.Drawing.Point(68, 81);
            this.cbC.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbC.Name = "cbC";
            this.cbC.Size = new System.Drawing.Size(42, 24);
            this.cbC.TabIndex = 2;
            this.cbC.Text = "C)";
            this.cbC.UseVisualStyleBackColor = false;
            // 
            // cbB
            // 
            this.cbB.AutoSize = true;
            this.cbB.BackColor = System.Drawing.Color.Transparent;
            this.cbB.Location = new System.Drawing.Point(68, 44);
            this.cbB.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbB.Name = "cbB";
            this.cbB.Size = new System.Drawing.Size(42, 24);
            this.cbB.TabIndex = 1;
            this.cbB.Text = "B)";
            this.cbB.UseVisualStyleBackColor = false;
            // 
            // cbA
            // 
            this.cbA.AutoSize = true;
            this.cbA.BackColor = System.Drawing.Color.Transparent;
            this.cbA.Location = new System.Drawing.Point(68, 7);
            this.cbA.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cbA.Name = "cbA";
            this.cbA.Size = new System.Drawing.Size(43, 24);
            this.cbA.TabIndex = 0;
            this.cbA.Text = "A)";
            this.cbA.UseVisualStyleBackColor = false;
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
            this.spl.Size = new System.Drawing.Size(938, 2);
            this.spl.TabIndex = 13;
            // 
            // pnlArea
            // 
            this.pnlArea.BackColor = System.Drawing.Color.White;
            this.pnlArea.Controls.Add(this.rtbAnswer);
            this.pnlArea.Controls.Add(this.daTiQu);
            this.pnlArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlArea.Location = new System.Drawing.Point(0, 66);
            this.pnlArea.Name = "pnlArea";
            this.pnlArea.Size = new System.Drawing.Size(938, 187);
            this.pnlArea.TabIndex = 14;
            this.pnlArea.Visible = false;
            // 
            // rtbAnswer
            // 
            this.rtbAnswer.Location = new System.Drawing.Point(68, 3);
            this.rtbAnswer.MaxLength = 30000;
            this.rtbAnswer.Name = "rtbAnswer";
            this.rtbAnswer.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbAnswer.Size = new System.Drawing.Size(793, 222);
            this.rtbAnswer.TabIndex = 6;
            this.rtbAnswer.Text = "";
            // 
            // daTiQu
            // 
            this.daTiQu.AutoSize = true;
            this.daTiQu.BackColor = System.Drawing.Color.Transparent;
            this.daTiQu.Location = new System.Drawing.Point(4, 104);
            this.daTiQu.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.daTiQu.Name = "daTiQu";
            this.daTiQu.Size = new System.Drawing.Size(51, 20);
            this.daTiQu.TabIndex = 5;
            this.daTiQu.Text = "答题区";
            // 
            // CustomAnswer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlRadio);
            this.Controls.Add(this.pnlArea);
            this.Controls.Add(this.pnlFill);
            this.Controls.Add(this.pnlCheck);
            this.Controls.Add(this.pnlQuestion);
            this.Controls.Add(this.spl);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "CustomAnswer";
            this.Size = new System.Drawing.Size(938, 253);
            this.Load += new System.EventHandler(this.CustomAnswer_Load);
            this.Enter += new System.EventHandler(this.CustomAnswer_Enter);
            this.Leave += new System.EventHandler(this.CustomAnswer_Leave);
            this.pnlRadio.ResumeLayout(false);
            this.pnlRadio.PerformLayout();
            this.pnlQuestion.ResumeLayout(false);
            this.pnlQuestion.PerformLayout();
            this.pnlFill.ResumeLayout(false);
            this.pnlFill.PerformLayout();
            this.pnlCheck.ResumeLayout(false);
            this.pnlCheck.PerformLayout();
            this.pnlArea.ResumeLayout(false);
            this.pnlArea.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlRadio;
        private System.Windows.Forms.RadioButton rbD;
        private System.Windows.Forms.RadioButton rbC;
        private System.Windows.Forms.RadioButton rbB;
        private System.Windows.Forms.RadioButton rbA;
        private System.Windows.Forms.Panel pnlQuestion;
        private System.Windows.Forms.Label lblQues;
        private System.Windows.Forms.Panel pnlFill;
        private System.Windows.Forms.TextBox answerBox;
        private System.Windows.Forms.Panel pnlCheck;
        private System.Windows.Forms.CheckBox cbD;
        private System.Windows.Forms.CheckBox cbC;
        private System.Windows.Forms.CheckBox cbB;
        private System.Windows.Forms.CheckBox cbA;
        private System.Windows.Forms.TextBox ctD;
        private System.Windows.Forms.TextBox ctC;
        private System.Windows.Forms.TextBox ctB;
        private System.Windows.Forms.TextBox ctA;
        private System.Windows.Forms.TextBox rtD;
        private System.Windows.Forms.TextBox rtC;
        private System.Windows.Forms.TextBox rtB;
        private System.Windows.Forms.TextBox rtA;
        private System.Windows.Forms.TextBox questionBox;
        private RALVIRIACommonControl.SplitLine spl;
        private System.Windows.Forms.Label lblsort;
        private System.Windows.Forms.Panel pnlArea;
        private System.Windows.Forms.Label daTiQu;
        private System.Windows.Forms.RichTextBox rtbAnswer;
        private System.Windows.Forms.Label lblFillAnswer;
        private System.Windows.Forms.TextBox rtE;
        private System.Windows.Forms.RadioButton rbE;
        private System.Windows.Forms.TextBox ctE;
        private System.Windows.Forms.CheckBox cbE;
        private System.Windows.Forms.ComboBox cbScale;
        private System.Windows.Forms.Label lScale;
    }
}
