namespace ExamManager.MonitorM
{
    partial class ExportStudentCsvForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportStudentCsvForm));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] { "学号" }, -1, System.Drawing.Color.Red, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] { "姓名" }, -1, System.Drawing.Color.Red, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] { "学院" }, -1, System.Drawing.Color.Red, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] { "系" }, -1, System.Drawing.Color.Red, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] { "班级" }, -1, System.Drawing.Color.Red, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] { "机试成绩" }, -1, System.Drawing.Color.Red, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] { "人工成绩" }, -1, System.Drawing.Color.Red, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("自定义总成绩");
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("考试状态");
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("试卷号");
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("登录时间");
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("剩余时间");
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("考试时间");
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem("年级");
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem("学年");
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem("考试学期");
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem("机房");
            System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem("机器IP");
            System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem("机器名称");
            System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem("平时成绩");
            System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem("附加信息");
            System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem("课序号");
            System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem("课程名");
            System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem("任课教师");
            System.Windows.Forms.ListViewItem listViewItem25 = new System.Windows.Forms.ListViewItem("校区");
            System.Windows.Forms.ListViewItem listViewItem26 = new System.Windows.Forms.ListViewItem("说明");
            System.Windows.Forms.ListViewItem listViewItem27 = new System.Windows.Forms.ListViewItem("场次");
            System.Windows.Forms.ListViewItem listViewItem28 = new System.Windows.Forms.ListViewItem("备注");
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.sfdExcelFile = new System.Windows.Forms.SaveFileDialog();
            this.pgbTarget = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.wzdExcel = new DevComponents.DotNetBar.Wizard();
            this.wdpExcelFile = new DevComponents.DotNetBar.WizardPage();
            this.txtExcelFile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.wdpExcelField = new DevComponents.DotNetBar.WizardPage();
            this.cbScoreSum = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkJPSS = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnAllSelectedToHas = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectedToHas = new DevComponents.DotNetBar.ButtonX();
            this.btnHasToSelected = new DevComponents.DotNetBar.ButtonX();
            this.btnAllHasToSelected = new DevComponents.DotNetBar.ButtonX();
            this.lvwExcelSelectedField = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.label3 = new System.Windows.Forms.Label();
            this.lvwExcelHasField = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.label2 = new System.Windows.Forms.Label();
            this.wzdExcel.SuspendLayout();
            this.wdpExcelFile.SuspendLayout();
            this.wdpExcelField.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "默认";
            // 
            // sfdExcelFile
            // 
            this.sfdExcelFile.FileName = "成绩单";
            // 
            // pgbTarget
            // 
            this.pgbTarget.BackColor = System.Drawing.Color.White;
            this.pgbTarget.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pgbTarget.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgbTarget.ForeColor = System.Drawing.Color.Black;
            this.pgbTarget.Location = new System.Drawing.Point(0, 465);
            this.pgbTarget.Name = "pgbTarget";
            this.pgbTarget.Size = new System.Drawing.Size(769, 23);
            this.pgbTarget.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pgbTarget.TabIndex = 1;
            this.pgbTarget.TextVisible = true;
            // 
            // wzdExcel
            // 
            this.wzdExcel.BackButtonText = "< 上一步";
            this.wzdExcel.BackColor = System.Drawing.Color.White;
            this.wzdExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wzdExcel.BackgroundImage")));
            this.wzdExcel.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wzdExcel.CancelButtonText = "取消";
            this.wzdExcel.Cursor = System.Windows.Forms.Cursors.Default;
            this.wzdExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wzdExcel.FinishButtonTabIndex = 3;
            this.wzdExcel.FinishButtonText = "开始";
            this.wzdExcel.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wzdExcel.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzdExcel.ForeColor = System.Drawing.Color.Black;
            this.wzdExcel.HeaderCaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.wzdExcel.HeaderDescriptionFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wzdExcel.HeaderDescriptionIndent = 78;
            this.wzdExcel.HeaderDescriptionVisible = false;
            this.wzdExcel.HeaderHeight = 90;
            this.wzdExcel.HeaderImage = global::ExamManager.Properties.Resources.ExcelXls;
            this.wzdExcel.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.wzdExcel.HeaderImageSize = new System.Drawing.Size(64, 64);
            this.wzdExcel.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wzdExcel.HeaderStyle.BackColorGradientAngle = 90;
            this.wzdExcel.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wzdExcel.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(157)))), ((int)(((byte)(182)))));
            this.wzdExcel.HeaderStyle.BorderBottomWidth = 1;
            this.wzdExcel.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzdExcel.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wzdExcel.HeaderTitleIndent = 78;
            this.wzdExcel.HelpButtonVisible = false;
            this.wzdExcel.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.wzdExcel.Location = new System.Drawing.Point(0, 0);
            this.wzdExcel.Name = "wzdExcel";
            this.wzdExcel.NextButtonText = "下一步 >";
            this.wzdExcel.Size = new System.Drawing.Size(769, 465);
            this.wzdExcel.TabIndex = 0;
            this.wzdExcel.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wdpExcelFile,
            this.wdpExcelField});
            this.wzdExcel.NextButtonClick += new System.ComponentModel.CancelEventHandler(this.wzdExcel_NextButtonClick);
            this.wzdExcel.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wzdExcel_FinishButtonClick);
            this.wzdExcel.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wzdExcel_CancelButtonClick);
            // 
            // wdpExcelFile
            // 
            this.wdpExcelFile.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wdpExcelFile.AntiAlias = false;
            this.wdpExcelFile.BackColor = System.Drawing.Color.Transparent;
            this.wdpExcelFile.Controls.Add(this.txtExcelFile);
            this.wdpExcelFile.Controls.Add(this.label1);
            this.wdpExcelFile.Location = new System.Drawing.Point(7, 102);
            this.wdpExcelFile.Name = "wdpExcelFile";
            this.wdpExcelFile.PageDescription = "< Wizard step description >";
            this.wdpExcelFile.PageTitle = "1.选择预保存CSV文件位置";
            this.wdpExcelFile.Size = new System.Drawing.Size(755, 305);
            this.wdpExcelFile.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wdpExcelFile.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wdpExcelFile.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wdpExcelFile.TabIndex = 7;
            // 
            // txtExcelFile
            // 
            this.txtExcelFile.BackColor = System.Drawing.Color.White;
            this.txtExcelFile.Border.Class = "TextBoxBorder";
            this.txtExcelFile.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtExcelFile.ButtonCustom.Symbol = "\uF118";
            this.txtExcelFile.ButtonCustom.SymbolColor = System.Drawing.Color.DarkBlue;
            this.txtExcelFile.ButtonCustom.Text = "选择保存位置";
            this.txtExcelFile.ButtonCustom.Visible = true;
            this.txtExcelFile.DisabledBackColor = System.Drawing.Color.White;
            this.txtExcelFile.ForeColor = System.Drawing.Color.Black;
            this.txtExcelFile.Location = new System.Drawing.Point(183, 27);
            this.txtExcelFile.Name = "txtExcelFile";
            this.txtExcelFile.ReadOnly = true;
            this.txtExcelFile.Size = new System.Drawing.Size(527, 26);
            this.txtExcelFile.TabIndex = 1;
            this.txtExcelFile.ButtonCustomClick += new System.EventHandler(this.txtExcelFile_ButtonCustomClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(70, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "文件保存路径：";
            // 
            // wdpExcelField
            // 
            this.wdpExcelField.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wdpExcelField.AntiAlias = false;
            this.wdpExcelField.BackColor = System.Drawing.Color.Transparent;
            this.wdpExcelField.Controls.Add(this.cbScoreSum);
            this.wdpExcelField.Controls.Add(this.chkJPSS);
            this.wdpExcelField.Controls.Add(this.btnAllSelectedToHas);
            this.wdpExcelField.Controls.Add(this.btnSelectedToHas);
            this.wdpExcelField.Controls.Add(this.btnHasToSelected);
            this.wdpExcelField.Controls.Add(this.btnAllHasToSelected);
            this.wdpExcelField.Controls.Add(this.lvwExcelSelectedField);
            this.wdpExcelField.Controls.Add(this.label3);
            this.wdpExcelField.Controls.Add(this.lvwExcelHasField);
            this.wdpExcelField.Controls.Add(this.label2);
            this.wdpExcelField.Location = new System.Drawing.Point(7, 102);
            this.wdpExcelField.Name = "wdpExcelField";
            this.wdpExcelField.PageDescription = "< Wizard step description >";
            this.wdpExcelField.PageTitle = "2.选择导出信息列";
            this.wdpExcelField.Size = new System.Drawing.Size(755, 305);
            this.wdpExcelField.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wdpExcelField.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wdpExcelField.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wdpExcelField.TabIndex = 8;
            // 
            // cbScoreSum
            // 
            this.cbScoreSum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbScoreSum.ForeColor = System.Drawing.Color.Black;
            this.cbScoreSum.Location = new System.Drawing.Point(61, 293);
            this.cbScoreSum.Name = "cbScoreSum";
            this.cbScoreSum.Size = new System.Drawing.Size(256, 21);
            this.cbScoreSum.TabIndex = 8;
            this.cbScoreSum.Text = "机试成绩成绩按分项成绩重新计算";
            this.cbScoreSum.Visible = false;
            // 
            // chkJPSS
            // 
            this.chkJPSS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkJPSS.ForeColor = System.Drawing.Color.Black;
            this.chkJPSS.Location = new System.Drawing.Point(412, 293);
            this.chkJPSS.Name = "chkJPSS";
            this.chkJPSS.Size = new System.Drawing.Size(246, 21);
            this.chkJPSS.TabIndex = 3;
            this.chkJPSS.Text = "总成绩按平时成绩和机试成绩计算";
            // 
            // btnAllSelectedToHas
            // 
            this.btnAllSelectedToHas.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAllSelectedToHas.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAllSelectedToHas.Location = new System.Drawing.Point(374, 190);
            this.btnAllSelectedToHas.Name = "btnAllSelectedToHas";
            this.btnAllSelectedToHas.Size = new System.Drawing.Size(32, 23);
            this.btnAllSelectedToHas.TabIndex = 7;
            this.btnAllSelectedToHas.Text = "<<";
            this.btnAllSelectedToHas.Click += new System.EventHandler(this.btnAllSelectedToHas_Click);
            // 
            // btnSelectedToHas
            // 
            this.btnSelectedToHas.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectedToHas.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSelectedToHas.Location = new System.Drawing.Point(374, 159);
            this.btnSelectedToHas.Name = "btnSelectedToHas";
            this.btnSelectedToHas.Size = new System.Drawing.Size(32, 23);
            this.btnSelectedToHas.TabIndex = 6;
            this.btnSelectedToHas.Text = "<";
            this.btnSelectedToHas.Click += new System.EventHandler(this.btnSelectedToHas_Click);
            // 
            // btnHasToSelected
            // 
            this.btnHasToSelected.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHasToSelected.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHasToSelected.Location = new System.Drawing.Point(374, 129);
            this.btnHasToSelected.Name = "btnHasToSelected";
            this.btnHasToSelected.Size = new System.Drawing.Size(32, 23);
            this.btnHasToSelected.TabIndex = 5;
            this.btnHasToSelected.Text = ">";
            this.btnHasToSelected.Click += new System.EventHandler(this.btnHasToSelected_Click);
            // 
            // btnAllHasToSelected
            // 
            this.btnAllHasToSelected.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAllHasToSelected.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAllHasToSelected.Location = new System.Drawing.Point(374, 96);
            this.btnAllHasToSelected.Name = "btnAllHasToSelected";
            this.btnAllHasToSelected.Size = new System.Drawing.Size(32, 23);
            this.btnAllHasToSelected.TabIndex = 4;
            this.btnAllHasToSelected.Text = ">>";
            this.btnAllHasToSelected.Click += new System.EventHandler(this.btnAllHasToSelected_Click);
            // 
            // lvwExcelSelectedField
            // 
            this.lvwExcelSelectedField.BackColor = System.Drawing.Color.White;
            this.lvwExcelSelectedField.Border.Class = "ListViewBorder";
            this.lvwExcelSelectedField.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvwExcelSelectedField.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvwExcelSelectedField.ForeColor = System.Drawing.Color.Black;
            this.lvwExcelSelectedField.FullRowSelect = true;
            listViewItem1.Checked = true;
            listViewItem1.StateImageIndex = 1;
            listViewItem1.Tag = "StudentNumber";
            listViewItem2.Checked = true;
            listViewItem2.StateImageIndex = 1;
            listViewItem2.Tag = "Name";
            listViewItem3.Checked = true;
            listViewItem3.StateImageIndex = 1;
            listViewItem3.Tag = "College";
            listViewItem4.Checked = true;
            listViewItem4.StateImageIndex = 1;
            listViewItem4.Tag = "Faculty";
            listViewItem5.Checked = true;
            listViewItem5.StateImageIndex = 1;
            listViewItem5.Tag = "Class";
            listViewItem6.Checked = true;
            listViewItem6.StateImageIndex = 1;
            listViewItem6.Tag = "Score";
            listViewItem7.Checked = true;
            listViewItem7.StateImageIndex = 1;
            listViewItem7.Tag = "HandleScore";
            this.lvwExcelSelectedField.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7});
            this.lvwExcelSelectedField.Location = new System.Drawing.Point(412, 16);
            this.lvwExcelSelectedField.Name = "lvwExcelSelectedField";
            this.lvwExcelSelectedField.Size = new System.Drawing.Size(310, 271);
            this.lvwExcelSelectedField.TabIndex = 3;
            this.lvwExcelSelectedField.UseCompatibleStateImageBehavior = false;
            this.lvwExcelSelectedField.View = System.Windows.Forms.View.List;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(405, -5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(187, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "已选字段(红色字段为必选项)";
            // 
            // lvwExcelHasField
            // 
            this.lvwExcelHasField.BackColor = System.Drawing.Color.White;
            this.lvwExcelHasField.Border.Class = "ListViewBorder";
            this.lvwExcelHasField.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvwExcelHasField.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvwExcelHasField.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvwExcelHasField.ForeColor = System.Drawing.Color.Black;
            this.lvwExcelHasField.FullRowSelect = true;
            listViewItem8.Tag = "SesCusGrade";
            listViewItem9.Tag = "State";
            listViewItem10.Tag = "PaperNum";
            listViewItem11.Tag = "StartTime";
            listViewItem12.Tag = "LeftTime";
            listViewItem13.Tag = "ExamTime";
            listViewItem14.Tag = "gradeno";
            listViewItem15.Tag = "acayear";
            listViewItem16.Tag = "examsem";
            listViewItem17.Tag = "roomno";
            listViewItem18.Tag = "ClientIP";
            listViewItem19.Tag = "ClientName";
            listViewItem20.Tag = "psScore";
            listViewItem21.Tag = "Addition";
            listViewItem22.Tag = "courseno";
            listViewItem23.Tag = "coursename";
            listViewItem24.Tag = "cteacher";
            listViewItem25.Tag = "campus";
            listViewItem26.Tag = "accfor";
            listViewItem27.Tag = "Sequence";
            listViewItem28.Tag = "Remark";
            this.lvwExcelHasField.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11,
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16,
            listViewItem17,
            listViewItem18,
            listViewItem19,
            listViewItem20,
            listViewItem21,
            listViewItem22,
            listViewItem23,
            listViewItem24,
            listViewItem25,
            listViewItem26,
            listViewItem27,
            listViewItem28});
            this.lvwExcelHasField.Location = new System.Drawing.Point(61, 18);
            this.lvwExcelHasField.Name = "lvwExcelHasField";
            this.lvwExcelHasField.Size = new System.Drawing.Size(305, 269);
            this.lvwExcelHasField.TabIndex = 1;
            this.lvwExcelHasField.UseCompatibleStateImageBehavior = false;
            this.lvwExcelHasField.View = System.Windows.Forms.View.List;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(38, -5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "可用字段";
            // 
            // ExportStudentCsvForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(769, 488);
            this.ControlBox = false;
            this.Controls.Add(this.wzdExcel);
            this.Controls.Add(this.pgbTarget);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ExportStudentCsvForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "导出学生考试信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportStudentForm_FormClosing);
            this.Shown += new System.EventHandler(this.ExportStudentForm_Shown);
            this.wzdExcel.ResumeLayout(false);
            this.wdpExcelFile.ResumeLayout(false);
            this.wdpExcelFile.PerformLayout();
            this.wdpExcelField.ResumeLayout(false);
            this.wdpExcelField.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Wizard wzdExcel;
        private DevComponents.DotNetBar.WizardPage wdpExcelFile;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtExcelFile;
        private System.Windows.Forms.SaveFileDialog sfdExcelFile;
        private DevComponents.DotNetBar.WizardPage wdpExcelField;
        private DevComponents.DotNetBar.Controls.ListViewEx lvwExcelHasField;
        private System.Windows.Forms.Label label2;
        private DevComponents.DotNetBar.Controls.ListViewEx lvwExcelSelectedField;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.ButtonX btnAllSelectedToHas;
        private DevComponents.DotNetBar.ButtonX btnSelectedToHas;
        private DevComponents.DotNetBar.ButtonX btnHasToSelected;
        private DevComponents.DotNetBar.ButtonX btnAllHasToSelected;
        private DevComponents.DotNetBar.Controls.ProgressBarX pgbTarget;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkJPSS;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbScoreSum;
    }
}
