namespace ExamManager.QuestionM {
    partial class QuestionManagerForm {
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.metroToolbar1 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biSelectType = new DevComponents.DotNetBar.ButtonItem();
            this.biQuestionType = new DevComponents.DotNetBar.ButtonItem();
            this.biNewPaper = new DevComponents.DotNetBar.ButtonItem();
            this.biExit = new DevComponents.DotNetBar.ButtonItem();
            this.qtClass = new BriraVia.QuestionTree();
            this.esLeft = new DevComponents.DotNetBar.ExpandableSplitter();
            this.qlQuestion = new BriraVia.QuestionList();
            this.SuspendLayout();
            // 
            // metroToolbar1
            // 
            this.metroToolbar1.BackColor = System.Drawing.Color.White;
            this.metroToolbar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar1.ContainerControlProcessDialogKey = true;
            this.metroToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroToolbar1.ExpandButtonVisible = false;
            this.metroToolbar1.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroToolbar1.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biSelectType,
            this.biQuestionType,
            this.biNewPaper,
            this.biExit});
            this.metroToolbar1.Location = new System.Drawing.Point(0, 0);
            this.metroToolbar1.Name = "metroToolbar1";
            this.metroToolbar1.Size = new System.Drawing.Size(1054, 30);
            this.metroToolbar1.TabIndex = 0;
            this.metroToolbar1.Text = "metroToolbar1";
            // 
            // biSelectType
            // 
            this.biSelectType.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSelectType.Name = "biSelectType";
            this.biSelectType.Symbol = "\uF0CA";
            this.biSelectType.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSelectType.SymbolSize = 15F;
            this.biSelectType.Text = "选择题型";
            this.biSelectType.Click += new System.EventHandler(this.biSelectType_Click);
            // 
            // biQuestionType
            // 
            this.biQuestionType.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biQuestionType.Enabled = false;
            this.biQuestionType.Name = "biQuestionType";
            this.biQuestionType.Symbol = "\uF013";
            this.biQuestionType.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biQuestionType.SymbolSize = 15F;
            this.biQuestionType.Text = "题型管理";
            this.biQuestionType.Click += new System.EventHandler(this.biQuestionType_Click);
            // 
            // biNewPaper
            // 
            this.biNewPaper.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biNewPaper.Enabled = false;
            this.biNewPaper.Name = "biNewPaper";
            this.biNewPaper.Symbol = "\uF0F6";
            this.biNewPaper.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biNewPaper.SymbolSize = 15F;
            this.biNewPaper.Text = "新建试卷";
            this.biNewPaper.Click += new System.EventHandler(this.biNewPaper_Click);
            // 
            // biExit
            // 
            this.biExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExit.Name = "biExit";
            this.biExit.Symbol = "58726";
            this.biExit.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExit.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biExit.SymbolSize = 15F;
            this.biExit.Text = "返回";
            this.biExit.Click += new System.EventHandler(this.biExit_Click);
            // 
            // qtClass
            // 
            this.qtClass.BackColor = System.Drawing.Color.White;
            this.qtClass.Dock = System.Windows.Forms.DockStyle.Left;
            this.qtClass.Enabled = false;
            this.qtClass.Location = new System.Drawing.Point(0, 30);
            this.qtClass.Name = "qtClass";
            this.qtClass.Size = new System.Drawing.Size(280, 588);
            this.qtClass.TabIndex = 1;
            this.qtClass.AfterSelected += new BriraVia.AfterSelectedEventHadler(this.qtClass_AfterSelected);
            // 
            // esLeft
            // 
            this.esLeft.Location = new System.Drawing.Point(280, 30);
            this.esLeft.Name = "esLeft";
            this.esLeft.Size = new System.Drawing.Size(4, 588);
            this.esLeft.TabIndex = 2;
            this.esLeft.TabStop = false;
            // 
            // qlQuestion
            // 
            this.qlQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qlQuestion.Enabled = false;
            this.qlQuestion.Location = new System.Drawing.Point(284, 30);
            this.qlQuestion.Name = "qlQuestion";
            this.qlQuestion.Size = new System.Drawing.Size(770, 588);
            this.qlQuestion.TabIndex = 3;
            this.qlQuestion.CreateQuestion += new BriraVia.CreateQuestionEventHadler(this.qlQuestion_CreateQuestion);
            this.qlQuestion.EditQuestion += new BriraVia.EditQuestionEventHadler(this.qlQuestion_EditQuestion);
            this.qlQuestion.ExportQuestion += new BriraVia.ExportQuestionEventHadler(this.qlQuestion_ExportQuestion);
            this.qlQuestion.ExportSelectNodeQuestion += new BriraVia.ExportSelectNodeQuestionEventHadler(this.qlQuestion_ExportSelectNodeQuestion);
            this.qlQuestion.ExportSelectQuestionKaoDian += new BriraVia.ExportSelectOfficeKaoDianEventHandler(this.qlQuestion_ExportSelectQuestionKaoDian);
            this.qlQuestion.ImportQuestion += new System.EventHandler(this.qlQuestion_ImportQuestion);
            this.qlQuestion.ImportQuestionFromKnow += new System.EventHandler(this.qlQuestion_ImportQuestionFromKnow);
            this.qlQuestion.ReloadQuestionList += new System.EventHandler(this.qlQuestion_ReloadQuestionList);
            // 
            // QuestionManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1054, 618);
            this.Controls.Add(this.qlQuestion);
            this.Controls.Add(this.esLeft);
            this.Controls.Add(this.qtClass);
            this.Controls.Add(this.metroToolbar1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "QuestionManagerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "试题库管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar1;
        private DevComponents.DotNetBar.ButtonItem biSelectType;
        private DevComponents.DotNetBar.ButtonItem biQuestionType;
        private DevComponents.DotNetBar.ButtonItem biNewPaper;
        private DevComponents.DotNetBar.ButtonItem biExit;
        private BriraVia.QuestionTree qtClass;
        private DevComponents.DotNetBar.ExpandableSplitter esLeft;
        private BriraVia.QuestionList qlQuestion;
    }
}
