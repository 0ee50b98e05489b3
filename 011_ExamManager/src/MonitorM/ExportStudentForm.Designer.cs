namespace ExamManager.MonitorM
{
    partial class ExportStudentForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportStudentForm));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "学号"}, -1, System.Drawing.Color.Red, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "姓名"}, -1, System.Drawing.Color.Red, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "学院"}, -1, System.Drawing.Color.Red, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "专业"}, -1, System.Drawing.Color.Red, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "班级"}, -1, System.Drawing.Color.Red, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "机试成绩"}, -1, System.Drawing.Color.Red, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "人工成绩"}, -1, System.Drawing.Color.Red, System.Drawing.Color.Empty, null);
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("自定义总成绩");
            System.Windows.Forms.ListViewItem listViewItem9 = new System.Windows.Forms.ListViewItem("考试状态");
            System.Windows.Forms.ListViewItem listViewItem10 = new System.Windows.Forms.ListViewItem("试卷号");
            System.Windows.Forms.ListViewItem listViewItem11 = new System.Windows.Forms.ListViewItem("考试密码");
            System.Windows.Forms.ListViewItem listViewItem12 = new System.Windows.Forms.ListViewItem("登录时间");
            System.Windows.Forms.ListViewItem listViewItem13 = new System.Windows.Forms.ListViewItem("剩余时间");
            System.Windows.Forms.ListViewItem listViewItem14 = new System.Windows.Forms.ListViewItem("考试时间");
            System.Windows.Forms.ListViewItem listViewItem15 = new System.Windows.Forms.ListViewItem("年级");
            System.Windows.Forms.ListViewItem listViewItem16 = new System.Windows.Forms.ListViewItem("学年");
            System.Windows.Forms.ListViewItem listViewItem17 = new System.Windows.Forms.ListViewItem("考试学期");
            System.Windows.Forms.ListViewItem listViewItem18 = new System.Windows.Forms.ListViewItem("机房");
            System.Windows.Forms.ListViewItem listViewItem19 = new System.Windows.Forms.ListViewItem("机器IP");
            System.Windows.Forms.ListViewItem listViewItem20 = new System.Windows.Forms.ListViewItem("机器名称");
            System.Windows.Forms.ListViewItem listViewItem21 = new System.Windows.Forms.ListViewItem("平时成绩");
            System.Windows.Forms.ListViewItem listViewItem22 = new System.Windows.Forms.ListViewItem("附加信息");
            System.Windows.Forms.ListViewItem listViewItem23 = new System.Windows.Forms.ListViewItem("课序号");
            System.Windows.Forms.ListViewItem listViewItem24 = new System.Windows.Forms.ListViewItem("课程名");
            System.Windows.Forms.ListViewItem listViewItem25 = new System.Windows.Forms.ListViewItem("任课教师");
            System.Windows.Forms.ListViewItem listViewItem26 = new System.Windows.Forms.ListViewItem("校区");
            System.Windows.Forms.ListViewItem listViewItem27 = new System.Windows.Forms.ListViewItem("说明");
            System.Windows.Forms.ListViewItem listViewItem28 = new System.Windows.Forms.ListViewItem("场次");
            System.Windows.Forms.ListViewItem listViewItem29 = new System.Windows.Forms.ListViewItem("备注");
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.sfdExcelFile = new System.Windows.Forms.SaveFileDialog();
            this.fbdHtmlPath = new System.Windows.Forms.FolderBrowserDialog();
            this.pgbTarget = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.wzdHtml = new DevComponents.DotNetBar.Wizard();
            this.wizardPage1 = new DevComponents.DotNetBar.WizardPage();
            this.cbUnRar = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbVarietyList = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.ciCollege = new DevComponents.Editors.ComboItem();
            this.ciFaculty = new DevComponents.Editors.ComboItem();
            this.ciClass = new DevComponents.Editors.ComboItem();
            this.ciCourseno = new DevComponents.Editors.ComboItem();
            this.ciTeacher = new DevComponents.Editors.ComboItem();
            this.ciSelviZa = new DevComponents.Editors.ComboItem();
            this.cbClass = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbTLogOption = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbPaperQuestionScore = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtHTMLExportFolder = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbPaperTitleScore = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.label5 = new System.Windows.Forms.Label();
            this.wzdExcel = new DevComponents.DotNetBar.Wizard();
            this.wdpExcelFile = new DevComponents.DotNetBar.WizardPage();
            this.txtExcelFile = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.label1 = new System.Windows.Forms.Label();
            this.wdpExcelField = new DevComponents.DotNetBar.WizardPage();
            this.cbScoreSum = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPCJSS = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnAllSelectedToHas = new DevComponents.DotNetBar.ButtonX();
            this.btnSelectedToHas = new DevComponents.DotNetBar.ButtonX();
            this.btnHasToSelected = new DevComponents.DotNetBar.ButtonX();
            this.btnAllHasToSelected = new DevComponents.DotNetBar.ButtonX();
            this.lvwExcelSelectedField = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.label3 = new System.Windows.Forms.Label();
            this.lvwExcelHasField = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.label2 = new System.Windows.Forms.Label();
            this.wdpExcelExport = new DevComponents.DotNetBar.WizardPage();
            this.btnEditScale = new DevComponents.DotNetBar.ButtonX();
            this.cbMutiSolutionMerge = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbShowQS = new System.Windows.Forms.CheckBox();
            this.cboExcelClass = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.label4 = new System.Windows.Forms.Label();
            this.wzdHtml.SuspendLayout();
            this.wizardPage1.SuspendLayout();
            this.wzdExcel.SuspendLayout();
            this.wdpExcelFile.SuspendLayout();
            this.wdpExcelField.SuspendLayout();
            this.wdpExcelExport.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "不分类";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "学院";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "专业";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "班级";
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
            this.pgbTarget.Location = new System.Drawing.Point(0, 464);
            this.pgbTarget.Name = "pgbTarget";
            this.pgbTarget.Size = new System.Drawing.Size(820, 23);
            this.pgbTarget.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pgbTarget.TabIndex = 1;
            this.pgbTarget.TextVisible = true;
            // 
            // wzdHtml
            // 
            this.wzdHtml.BackButtonText = "< 上一步";
            this.wzdHtml.BackColor = System.Drawing.Color.White;
            this.wzdHtml.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("wzdHtml.BackgroundImage")));
            this.wzdHtml.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wzdHtml.CancelButtonText = "取消";
            this.wzdHtml.Cursor = System.Windows.Forms.Cursors.Default;
            this.wzdHtml.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wzdHtml.FinishButtonTabIndex = 3;
            this.wzdHtml.FinishButtonText = "开始";
            this.wzdHtml.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wzdHtml.FooterHeight = 32;
            this.wzdHtml.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wzdHtml.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzdHtml.ForeColor = System.Drawing.Color.Black;
            this.wzdHtml.HeaderCaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.wzdHtml.HeaderDescriptionFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wzdHtml.HeaderDescriptionIndent = 78;
            this.wzdHtml.HeaderDescriptionVisible = false;
            this.wzdHtml.HeaderHeight = 90;
            this.wzdHtml.HeaderImage = global::ExamManager.Properties.Resources.ImportPacket;
            this.wzdHtml.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.wzdHtml.HeaderImageSize = new System.Drawing.Size(64, 64);
            this.wzdHtml.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wzdHtml.HeaderStyle.BackColorGradientAngle = 90;
            this.wzdHtml.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wzdHtml.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(157)))), ((int)(((byte)(182)))));
            this.wzdHtml.HeaderStyle.BorderBottomWidth = 1;
            this.wzdHtml.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzdHtml.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wzdHtml.HeaderTitleIndent = 78;
            this.wzdHtml.HelpButtonVisible = false;
            this.wzdHtml.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.wzdHtml.Location = new System.Drawing.Point(0, 0);
            this.wzdHtml.Name = "wzdHtml";
            this.wzdHtml.NextButtonText = "下一步 >";
            this.wzdHtml.Size = new System.Drawing.Size(820, 464);
            this.wzdHtml.TabIndex = 2;
            this.wzdHtml.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wizardPage1});
            this.wzdHtml.FinishButtonClick += new System.ComponentModel.CancelEventHandler(this.wzdHtml_FinishButtonClick);
            this.wzdHtml.CancelButtonClick += new System.ComponentModel.CancelEventHandler(this.wzdExcel_CancelButtonClick);
            // 
            // wizardPage1
            // 
            this.wizardPage1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wizardPage1.AntiAlias = false;
            this.wizardPage1.BackColor = System.Drawing.Color.Transparent;
            this.wizardPage1.Controls.Add(this.cbUnRar);
            this.wizardPage1.Controls.Add(this.cbVarietyList);
            this.wizardPage1.Controls.Add(this.cbClass);
            this.wizardPage1.Controls.Add(this.cbTLogOption);
            this.wizardPage1.Controls.Add(this.cbPaperQuestionScore);
            this.wizardPage1.Controls.Add(this.txtHTMLExportFolder);
            this.wizardPage1.Controls.Add(this.cbPaperTitleScore);
            this.wizardPage1.Controls.Add(this.label5);
            this.wizardPage1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wizardPage1.Location = new System.Drawing.Point(7, 102);
            this.wizardPage1.Name = "wizardPage1";
            this.wizardPage1.PageDescription = "< Wizard step description >";
            this.wizardPage1.PageTitle = "选择导出到目录";
            this.wizardPage1.Size = new System.Drawing.Size(806, 318);
            this.wizardPage1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wizardPage1.TabIndex = 7;
            // 
            // cbUnRar
            // 
            this.cbUnRar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbUnRar.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbUnRar.ForeColor = System.Drawing.Color.Black;
            this.cbUnRar.Location = new System.Drawing.Point(432, 135);
            this.cbUnRar.Name = "cbUnRar";
            this.cbUnRar.Size = new System.Drawing.Size(131, 24);
            this.cbUnRar.TabIndex = 9;
            this.cbUnRar.Text = "试卷包自动解压";
            // 
            // cbVarietyList
            // 
            this.cbVarietyList.DisplayMember = "Text";
            this.cbVarietyList.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbVarietyList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVarietyList.Enabled = false;
            this.cbVarietyList.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbVarietyList.ForeColor = System.Drawing.Color.Black;
            this.cbVarietyList.FormattingEnabled = true;
            this.cbVarietyList.ItemHeight = 18;
            this.cbVarietyList.Items.AddRange(new object[] {
            this.ciCollege,
            this.ciFaculty,
            this.ciClass,
            this.ciCourseno,
            this.ciTeacher,
            this.ciSelviZa});
            this.cbVarietyList.Location = new System.Drawing.Point(289, 90);
            this.cbVarietyList.Name = "cbVarietyList";
            this.cbVarietyList.Size = new System.Drawing.Size(174, 24);
            this.cbVarietyList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbVarietyList.TabIndex = 8;
            // 
            // ciCollege
            // 
            this.ciCollege.Text = "学院";
            this.ciCollege.Value = "0";
            // 
            // ciFaculty
            // 
            this.ciFaculty.Text = "专业(系)";
            this.ciFaculty.Value = "1";
            // 
            // ciClass
            // 
            this.ciClass.Text = "班级";
            this.ciClass.Value = "2";
            // 
            // ciCourseno
            // 
            this.ciCourseno.Text = "课程号";
            this.ciCourseno.Value = "3";
            // 
            // ciTeacher
            // 
            this.ciTeacher.Text = "教师/班级/试卷号/学号";
            this.ciTeacher.Value = "4";
            // 
            // ciSelviZa
            // 
            this.ciSelviZa.Text = "试卷号/学号";
            // 
            // cbClass
            // 
            this.cbClass.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbClass.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbClass.ForeColor = System.Drawing.Color.Black;
            this.cbClass.Location = new System.Drawing.Point(161, 90);
            this.cbClass.Name = "cbClass";
            this.cbClass.Size = new System.Drawing.Size(131, 24);
            this.cbClass.TabIndex = 7;
            this.cbClass.Text = "按文件夹存放：";
            this.cbClass.CheckValueChanged += new System.EventHandler(this.cbClass_CheckValueChanged);
            // 
            // cbTLogOption
            // 
            this.cbTLogOption.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbTLogOption.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbTLogOption.ForeColor = System.Drawing.Color.Black;
            this.cbTLogOption.Location = new System.Drawing.Point(161, 135);
            this.cbTLogOption.Name = "cbTLogOption";
            this.cbTLogOption.Size = new System.Drawing.Size(249, 24);
            this.cbTLogOption.TabIndex = 6;
            this.cbTLogOption.Text = "试卷包中导出学生考试操作过程";
            // 
            // cbPaperQuestionScore
            // 
            this.cbPaperQuestionScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbPaperQuestionScore.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbPaperQuestionScore.ForeColor = System.Drawing.Color.Black;
            this.cbPaperQuestionScore.Location = new System.Drawing.Point(161, 228);
            this.cbPaperQuestionScore.Name = "cbPaperQuestionScore";
            this.cbPaperQuestionScore.Size = new System.Drawing.Size(260, 24);
            this.cbPaperQuestionScore.TabIndex = 5;
            this.cbPaperQuestionScore.Text = "试卷包中试卷文档隐藏小题分项成绩";
            // 
            // txtHTMLExportFolder
            // 
            this.txtHTMLExportFolder.BackColor = System.Drawing.Color.White;
            this.txtHTMLExportFolder.Border.Class = "TextBoxBorder";
            this.txtHTMLExportFolder.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtHTMLExportFolder.ButtonCustom.Symbol = "\uF115";
            this.txtHTMLExportFolder.ButtonCustom.Text = "选择文件夹";
            this.txtHTMLExportFolder.ButtonCustom.Visible = true;
            this.txtHTMLExportFolder.DisabledBackColor = System.Drawing.Color.White;
            this.txtHTMLExportFolder.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHTMLExportFolder.ForeColor = System.Drawing.Color.Black;
            this.txtHTMLExportFolder.Location = new System.Drawing.Point(161, 20);
            this.txtHTMLExportFolder.Name = "txtHTMLExportFolder";
            this.txtHTMLExportFolder.ReadOnly = true;
            this.txtHTMLExportFolder.Size = new System.Drawing.Size(561, 23);
            this.txtHTMLExportFolder.TabIndex = 1;
            this.txtHTMLExportFolder.ButtonCustomClick += new System.EventHandler(this.txtHTMLExportFolder_ButtonCustomClick);
            // 
            // cbPaperTitleScore
            // 
            this.cbPaperTitleScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbPaperTitleScore.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbPaperTitleScore.ForeColor = System.Drawing.Color.Black;
            this.cbPaperTitleScore.Location = new System.Drawing.Point(161, 181);
            this.cbPaperTitleScore.Name = "cbPaperTitleScore";
            this.cbPaperTitleScore.Size = new System.Drawing.Size(249, 24);
            this.cbPaperTitleScore.TabIndex = 4;
            this.cbPaperTitleScore.Text = "试卷包中试卷文档隐藏试卷头成绩";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(66, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 20);
            this.label5.TabIndex = 0;
            this.label5.Text = "导出到目录：";
            // 
            // wzdExcel
            // 
            this.wzdExcel.BackButtonText = "< 上一步";
            this.wzdExcel.BackColor = System.Drawing.Color.White;
            this.wzdExcel.ButtonStyle = DevComponents.DotNetBar.eWizardStyle.Office2007;
            this.wzdExcel.CancelButtonText = "取消";
            this.wzdExcel.Cursor = System.Windows.Forms.Cursors.Default;
            this.wzdExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wzdExcel.FinishButtonTabIndex = 3;
            this.wzdExcel.FinishButtonText = "开始导出";
            this.wzdExcel.FooterStyle.BackColor = System.Drawing.Color.Transparent;
            this.wzdExcel.FooterStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzdExcel.ForeColor = System.Drawing.Color.Black;
            this.wzdExcel.HeaderCaptionFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.wzdExcel.HeaderDescriptionFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.wzdExcel.HeaderDescriptionIndent = 62;
            this.wzdExcel.HeaderDescriptionVisible = false;
            this.wzdExcel.HeaderHeight = 90;
            this.wzdExcel.HeaderImage = global::ExamManager.Properties.Resources.Excel201348px;
            this.wzdExcel.HeaderImageAlignment = DevComponents.DotNetBar.eWizardTitleImageAlignment.Left;
            this.wzdExcel.HeaderStyle.BackColor = System.Drawing.Color.Transparent;
            this.wzdExcel.HeaderStyle.BackColorGradientAngle = 90;
            this.wzdExcel.HeaderStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.wzdExcel.HeaderStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(121)))), ((int)(((byte)(157)))), ((int)(((byte)(182)))));
            this.wzdExcel.HeaderStyle.BorderBottomWidth = 1;
            this.wzdExcel.HeaderStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wzdExcel.HeaderStyle.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.wzdExcel.HeaderTitleIndent = 62;
            this.wzdExcel.HelpButtonVisible = false;
            this.wzdExcel.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.wzdExcel.Location = new System.Drawing.Point(0, 0);
            this.wzdExcel.Name = "wzdExcel";
            this.wzdExcel.NextButtonText = "下一步 >";
            this.wzdExcel.Size = new System.Drawing.Size(820, 464);
            this.wzdExcel.TabIndex = 0;
            this.wzdExcel.WizardPages.AddRange(new DevComponents.DotNetBar.WizardPage[] {
            this.wdpExcelFile,
            this.wdpExcelField,
            this.wdpExcelExport});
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
            this.wdpExcelFile.PageTitle = "1.选择预保存Excel文件位置";
            this.wdpExcelFile.Size = new System.Drawing.Size(806, 304);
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
            this.txtExcelFile.ButtonCustom.Symbol = "\uF1C3";
            this.txtExcelFile.ButtonCustom.Text = "选择保存位置";
            this.txtExcelFile.ButtonCustom.Visible = true;
            this.txtExcelFile.DisabledBackColor = System.Drawing.Color.White;
            this.txtExcelFile.ForeColor = System.Drawing.Color.Black;
            this.txtExcelFile.Location = new System.Drawing.Point(183, 27);
            this.txtExcelFile.Name = "txtExcelFile";
            this.txtExcelFile.ReadOnly = true;
            this.txtExcelFile.Size = new System.Drawing.Size(582, 26);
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
            this.wdpExcelField.Controls.Add(this.chkPCJSS);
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
            this.wdpExcelField.Size = new System.Drawing.Size(806, 304);
            this.wdpExcelField.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wdpExcelField.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wdpExcelField.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wdpExcelField.TabIndex = 8;
            // 
            // cbScoreSum
            // 
            this.cbScoreSum.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbScoreSum.ForeColor = System.Drawing.Color.Black;
            this.cbScoreSum.Location = new System.Drawing.Point(70, 234);
            this.cbScoreSum.Name = "cbScoreSum";
            this.cbScoreSum.Size = new System.Drawing.Size(256, 21);
            this.cbScoreSum.TabIndex = 8;
            this.cbScoreSum.Text = "机试成绩成绩按分项成绩重新计算";
            this.cbScoreSum.Visible = false;
            // 
            // chkPCJSS
            // 
            this.chkPCJSS.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkPCJSS.ForeColor = System.Drawing.Color.Black;
            this.chkPCJSS.Location = new System.Drawing.Point(405, 234);
            this.chkPCJSS.Name = "chkPCJSS";
            this.chkPCJSS.Size = new System.Drawing.Size(334, 21);
            this.chkPCJSS.TabIndex = 3;
            this.chkPCJSS.Text = "总成绩按平时、操作和机试成绩按比例计算";
            // 
            // btnAllSelectedToHas
            // 
            this.btnAllSelectedToHas.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAllSelectedToHas.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAllSelectedToHas.Location = new System.Drawing.Point(358, 155);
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
            this.btnSelectedToHas.Location = new System.Drawing.Point(358, 124);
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
            this.btnHasToSelected.Location = new System.Drawing.Point(358, 94);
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
            this.btnAllHasToSelected.Location = new System.Drawing.Point(358, 61);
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
            this.lvwExcelSelectedField.HideSelection = false;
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
            this.lvwExcelSelectedField.Location = new System.Drawing.Point(396, 21);
            this.lvwExcelSelectedField.Name = "lvwExcelSelectedField";
            this.lvwExcelSelectedField.Size = new System.Drawing.Size(343, 204);
            this.lvwExcelSelectedField.TabIndex = 3;
            this.lvwExcelSelectedField.UseCompatibleStateImageBehavior = false;
            this.lvwExcelSelectedField.View = System.Windows.Forms.View.List;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(483, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(173, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "已选列(红色字段为必选项)";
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
            this.lvwExcelHasField.HideSelection = false;
            listViewItem8.Tag = "SesCusGrade";
            listViewItem9.Tag = "State";
            listViewItem10.Tag = "PaperNum";
            listViewItem11.Tag = "SessionPassword";
            listViewItem12.Tag = "StartTime";
            listViewItem13.Tag = "LeftTime";
            listViewItem14.Tag = "ExamTime";
            listViewItem15.Tag = "gradeno";
            listViewItem16.Tag = "acayear";
            listViewItem17.Tag = "examsem";
            listViewItem18.Tag = "roomno";
            listViewItem19.Tag = "ClientIP";
            listViewItem20.Tag = "ClientName";
            listViewItem21.Tag = "psScore";
            listViewItem22.Tag = "Addition";
            listViewItem23.Tag = "courseno";
            listViewItem24.Tag = "coursename";
            listViewItem25.Tag = "cteacher";
            listViewItem26.Tag = "campus";
            listViewItem27.Tag = "accfor";
            listViewItem28.Tag = "Sequence";
            listViewItem29.Tag = "Remark";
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
            listViewItem28,
            listViewItem29});
            this.lvwExcelHasField.Location = new System.Drawing.Point(61, 18);
            this.lvwExcelHasField.Name = "lvwExcelHasField";
            this.lvwExcelHasField.Size = new System.Drawing.Size(291, 207);
            this.lvwExcelHasField.TabIndex = 1;
            this.lvwExcelHasField.UseCompatibleStateImageBehavior = false;
            this.lvwExcelHasField.View = System.Windows.Forms.View.List;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(66, -5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 20);
            this.label2.TabIndex = 0;
            this.label2.Text = "可用列";
            // 
            // wdpExcelExport
            // 
            this.wdpExcelExport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wdpExcelExport.AntiAlias = false;
            this.wdpExcelExport.BackColor = System.Drawing.Color.Transparent;
            this.wdpExcelExport.Controls.Add(this.btnEditScale);
            this.wdpExcelExport.Controls.Add(this.cbMutiSolutionMerge);
            this.wdpExcelExport.Controls.Add(this.cbShowQS);
            this.wdpExcelExport.Controls.Add(this.cboExcelClass);
            this.wdpExcelExport.Controls.Add(this.label4);
            this.wdpExcelExport.Location = new System.Drawing.Point(7, 102);
            this.wdpExcelExport.Name = "wdpExcelExport";
            this.wdpExcelExport.PageDescription = "< Wizard step description >";
            this.wdpExcelExport.PageTitle = "3.配置导出信息分类格式";
            this.wdpExcelExport.Size = new System.Drawing.Size(806, 304);
            this.wdpExcelExport.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wdpExcelExport.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wdpExcelExport.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.wdpExcelExport.TabIndex = 9;
            // 
            // btnEditScale
            // 
            this.btnEditScale.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEditScale.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEditScale.Enabled = false;
            this.btnEditScale.Location = new System.Drawing.Point(377, 167);
            this.btnEditScale.Name = "btnEditScale";
            this.btnEditScale.Size = new System.Drawing.Size(123, 23);
            this.btnEditScale.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEditScale.TabIndex = 4;
            this.btnEditScale.Text = "编辑各方案比例";
            this.btnEditScale.Click += new System.EventHandler(this.btnEditScale_Click);
            // 
            // cbMutiSolutionMerge
            // 
            this.cbMutiSolutionMerge.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbMutiSolutionMerge.ForeColor = System.Drawing.Color.Black;
            this.cbMutiSolutionMerge.Location = new System.Drawing.Point(198, 167);
            this.cbMutiSolutionMerge.Name = "cbMutiSolutionMerge";
            this.cbMutiSolutionMerge.Size = new System.Drawing.Size(173, 23);
            this.cbMutiSolutionMerge.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbMutiSolutionMerge.TabIndex = 3;
            this.cbMutiSolutionMerge.Text = "合并方案计算总成绩";
            this.cbMutiSolutionMerge.CheckedChanged += new System.EventHandler(this.cbMutiSolutionMerge_CheckedChanged);
            // 
            // cbShowQS
            // 
            this.cbShowQS.AutoSize = true;
            this.cbShowQS.ForeColor = System.Drawing.Color.Black;
            this.cbShowQS.Location = new System.Drawing.Point(198, 107);
            this.cbShowQS.Name = "cbShowQS";
            this.cbShowQS.Size = new System.Drawing.Size(196, 24);
            this.cbShowQS.TabIndex = 2;
            this.cbShowQS.Text = "同时导出主观题得分明细表";
            this.cbShowQS.UseVisualStyleBackColor = true;
            // 
            // cboExcelClass
            // 
            this.cboExcelClass.DisplayMember = "Text";
            this.cboExcelClass.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboExcelClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboExcelClass.ForeColor = System.Drawing.Color.Black;
            this.cboExcelClass.FormattingEnabled = true;
            this.cboExcelClass.ItemHeight = 21;
            this.cboExcelClass.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem5,
            this.comboItem6,
            this.comboItem7});
            this.cboExcelClass.Location = new System.Drawing.Point(198, 23);
            this.cboExcelClass.Name = "cboExcelClass";
            this.cboExcelClass.Size = new System.Drawing.Size(488, 27);
            this.cboExcelClass.TabIndex = 1;
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "课序号";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "课程名";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "任课教师";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(71, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "导出工作表分类：";
            // 
            // ExportStudentForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(820, 487);
            this.ControlBox = false;
            this.Controls.Add(this.wzdHtml);
            this.Controls.Add(this.wzdExcel);
            this.Controls.Add(this.pgbTarget);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "ExportStudentForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导出学生考试信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ExportStudentForm_FormClosing);
            this.Shown += new System.EventHandler(this.ExportStudentForm_Shown);
            this.wzdHtml.ResumeLayout(false);
            this.wizardPage1.ResumeLayout(false);
            this.wizardPage1.PerformLayout();
            this.wzdExcel.ResumeLayout(false);
            this.wdpExcelFile.ResumeLayout(false);
            this.wdpExcelFile.PerformLayout();
            this.wdpExcelField.ResumeLayout(false);
            this.wdpExcelField.PerformLayout();
            this.wdpExcelExport.ResumeLayout(false);
            this.wdpExcelExport.PerformLayout();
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
        private DevComponents.DotNetBar.WizardPage wdpExcelExport;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboExcelClass;
        private System.Windows.Forms.FolderBrowserDialog fbdHtmlPath;
        private DevComponents.DotNetBar.Controls.ProgressBarX pgbTarget;
        private DevComponents.DotNetBar.Wizard wzdHtml;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.WizardPage wizardPage1;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtHTMLExportFolder;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPCJSS;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbPaperTitleScore;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbPaperQuestionScore;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbScoreSum;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbTLogOption;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbClass;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbVarietyList;
        private DevComponents.Editors.ComboItem ciCollege;
        private DevComponents.Editors.ComboItem ciFaculty;
        private DevComponents.Editors.ComboItem ciClass;
        private DevComponents.Editors.ComboItem ciCourseno;
        private DevComponents.Editors.ComboItem ciTeacher;
        private System.Windows.Forms.CheckBox cbShowQS;
        private DevComponents.Editors.ComboItem ciSelviZa;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.ButtonX btnEditScale;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbMutiSolutionMerge;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbUnRar;
    }
}
