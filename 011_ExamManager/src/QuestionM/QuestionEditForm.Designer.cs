namespace ExamManager.QuestionM {
    partial class QuestionEditForm {
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuestionEditForm));
            this.metroToolbar1 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biPrevious = new DevComponents.DotNetBar.ButtonItem();
            this.biNext = new DevComponents.DotNetBar.ButtonItem();
            this.biSave = new DevComponents.DotNetBar.ButtonItem();
            this.biExit = new DevComponents.DotNetBar.ButtonItem();
            this.QuestionEDIT = new BriraVia.QuestionEdit();
            this.SuspendLayout();
            // 
            // metroToolbar1
            // 
            this.metroToolbar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            this.metroToolbar1.BackgroundStyle.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.metroToolbar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar1.ContainerControlProcessDialogKey = true;
            this.metroToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroToolbar1.DragDropSupport = true;
            this.metroToolbar1.ExpandButtonVisible = false;
            this.metroToolbar1.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroToolbar1.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biPrevious,
            this.biNext,
            this.biSave,
            this.biExit});
            this.metroToolbar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.metroToolbar1.Location = new System.Drawing.Point(0, 0);
            this.metroToolbar1.Name = "metroToolbar1";
            this.metroToolbar1.Size = new System.Drawing.Size(1054, 30);
            this.metroToolbar1.TabIndex = 0;
            this.metroToolbar1.Text = "metroToolbar1";
            // 
            // biPrevious
            // 
            this.biPrevious.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPrevious.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.biPrevious.Name = "biPrevious";
            this.biPrevious.Symbol = "\uF077";
            this.biPrevious.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPrevious.SymbolSize = 15F;
            this.biPrevious.Text = "上一题";
            this.biPrevious.Click += new System.EventHandler(this.biPrevious_Click);
            // 
            // biNext
            // 
            this.biNext.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biNext.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.biNext.Name = "biNext";
            this.biNext.Symbol = "\uF078";
            this.biNext.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biNext.SymbolSize = 15F;
            this.biNext.Text = "下一题";
            this.biNext.Click += new System.EventHandler(this.biNext_Click);
            // 
            // biSave
            // 
            this.biSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSave.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.biSave.Name = "biSave";
            this.biSave.Symbol = "\uF0C7";
            this.biSave.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSave.SymbolSize = 15F;
            this.biSave.Text = "保存";
            this.biSave.Click += new System.EventHandler(this.biSave_Click);
            // 
            // biExit
            // 
            this.biExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.biExit.Name = "biExit";
            this.biExit.Symbol = "58726";
            this.biExit.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExit.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biExit.SymbolSize = 15F;
            this.biExit.Text = "退出";
            this.biExit.Click += new System.EventHandler(this.biExit_Click);
            // 
            // QuestionEDIT
            // 
            this.QuestionEDIT.CustomQuestionGroup = ((short)(0));
            this.QuestionEDIT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.QuestionEDIT.EditState = BriraVia.BriraViaEditState.BKYQCES_ADD;
            this.QuestionEDIT.ExamDataConnectionString = null;
            this.QuestionEDIT.Location = new System.Drawing.Point(0, 30);
            this.QuestionEDIT.Name = "QuestionEDIT";
            this.QuestionEDIT.QuestionLocation = 1;
            this.QuestionEDIT.SelectedQuestionGroupType = Question.QuestionGroupType.QGT_OFFICE_WORD;
            this.QuestionEDIT.SelectedQuestionType = Question.QuestionType.QT_FILL;
            this.QuestionEDIT.ShowQuestionList = ((System.Collections.Generic.Dictionary<int, BriraVia.QuestionMark>)(resources.GetObject("QuestionEDIT.ShowQuestionList")));
            this.QuestionEDIT.Size = new System.Drawing.Size(1054, 588);
            this.QuestionEDIT.TabIndex = 1;
            this.QuestionEDIT.FindDNAQuestionEvent += new BriraVia.ControlFindDNAQuestionEventHandle(this.QuestionEDIT_FindDNAQuestionEvent);
            // 
            // QuestionEditForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1054, 618);
            this.Controls.Add(this.QuestionEDIT);
            this.Controls.Add(this.metroToolbar1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "QuestionEditForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.QuestionEditForm_FormClosing);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "试题编辑";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar1;
        private DevComponents.DotNetBar.ButtonItem biPrevious;
        private DevComponents.DotNetBar.ButtonItem biNext;
        private DevComponents.DotNetBar.ButtonItem biSave;
        private DevComponents.DotNetBar.ButtonItem biExit;
        public BriraVia.QuestionEdit QuestionEDIT;
    }
}
