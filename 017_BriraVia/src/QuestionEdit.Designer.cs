namespace BriraVia
{
    partial class QuestionEdit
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuestionEdit));
            this.sideNavigator = new DevComponents.DotNetBar.Controls.SideNav();
            this.sideNavPanel1 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.topicContentText = new BriraVia.Edit.Topic();
            this.sideNavPanel2 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.tbKnow = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.topicQAnalyze = new System.Windows.Forms.RichTextBox();
            this.lblETime = new System.Windows.Forms.Label();
            this.cboContentType = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.blClass = new RALVIRIACommonControl.BloomClass();
            this.label4 = new System.Windows.Forms.Label();
            this.chkShield = new System.Windows.Forms.CheckBox();
            this.lblCTime = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblQAnalyze = new System.Windows.Forms.Label();
            this.lblCUser = new System.Windows.Forms.Label();
            this.cboDifficultyCoefficient = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.sideNavPanel18 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.pAttPywPTA = new BriraVia.Edit.ProgramPwPTAAttribute();
            this.sideNavPanel13 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.pAttPw = new BriraVia.Edit.ProgramAttriPwbute();
            this.sideNavPanel12 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.arQuestionAnswer = new BriraVia.Edit.Answer();
            this.sideNavPanel17 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.MSSQLStruct = new BriraVia.Edit.MSSQLStruct();
            this.sideNavPanel5 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.otfSource = new BriraVia.Edit.OtherFile();
            this.sideNavPanel16 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.vbnfSetting = new BriraVia.Edit.VBNetFormStruct();
            this.sideNavPanel6 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.vbfsSetting = new BriraVia.Edit.VBFormStruct();
            this.sideNavPanel11 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.fanContent = new BriraVia.Edit.FillAnswer();
            this.sideNavPanel10 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.ofAnswer = new BriraVia.Edit.OfficeAnswer();
            this.sideNavPanel9 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.WinControl = new BriraVia.Edit.WindowsControl();
            this.sideNavPanel8 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.pgmAtt = new BriraVia.Edit.ProgramAttribute();
            this.sideNavPanel3 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.vfpSetting = new BriraVia.Edit.VFProgramStruct();
            this.sideNavPanel15 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.pfaErrorAttribute = new BriraVia.Edit.ProFullAttribute();
            this.sideNavPanel14 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.proCPPAttribute = new BriraVia.Edit.ProAttribute();
            this.sideNavPanel7 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.pfaAttribute = new BriraVia.Edit.ProgramFullAttribute();
            this.sideNavPanel4 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.htmlLanguage = new BriraVia.Edit.Html();
            this.sideQuestionContext = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.separator1 = new DevComponents.DotNetBar.Separator();
            this.sideNavItem2 = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideAttribute = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideFileSource = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideVFProgram = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideHTML = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideVBForm = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideVBNetForm = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideProgramFull = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideProgram = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideProError = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideProCPP = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideWindowsControl = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideOffice = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideFullAttribute = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideObjective = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sidePythonPTA = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sidePython = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideMSSQL = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.epRightContext = new DevComponents.DotNetBar.ExpandablePanel();
            this.rtbQContext = new System.Windows.Forms.RichTextBox();
            this.editStatus = new DevComponents.DotNetBar.Metro.MetroStatusBar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.sbPreview = new DevComponents.DotNetBar.SwitchButtonItem();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.espChange = new DevComponents.DotNetBar.ExpandableSplitter();
            this.sideNavigator.SuspendLayout();
            this.sideNavPanel1.SuspendLayout();
            this.sideNavPanel2.SuspendLayout();
            this.sideNavPanel18.SuspendLayout();
            this.sideNavPanel13.SuspendLayout();
            this.sideNavPanel12.SuspendLayout();
            this.sideNavPanel17.SuspendLayout();
            this.sideNavPanel5.SuspendLayout();
            this.sideNavPanel16.SuspendLayout();
            this.sideNavPanel6.SuspendLayout();
            this.sideNavPanel11.SuspendLayout();
            this.sideNavPanel10.SuspendLayout();
            this.sideNavPanel9.SuspendLayout();
            this.sideNavPanel8.SuspendLayout();
            this.sideNavPanel3.SuspendLayout();
            this.sideNavPanel15.SuspendLayout();
            this.sideNavPanel14.SuspendLayout();
            this.sideNavPanel7.SuspendLayout();
            this.sideNavPanel4.SuspendLayout();
            this.epRightContext.SuspendLayout();
            this.SuspendLayout();
            // 
            // sideNavigator
            // 
            this.sideNavigator.BackColor = System.Drawing.Color.White;
            this.sideNavigator.Controls.Add(this.sideNavPanel1);
            this.sideNavigator.Controls.Add(this.sideNavPanel2);
            this.sideNavigator.Controls.Add(this.sideNavPanel5);
            this.sideNavigator.Controls.Add(this.sideNavPanel18);
            this.sideNavigator.Controls.Add(this.sideNavPanel13);
            this.sideNavigator.Controls.Add(this.sideNavPanel12);
            this.sideNavigator.Controls.Add(this.sideNavPanel17);
            this.sideNavigator.Controls.Add(this.sideNavPanel16);
            this.sideNavigator.Controls.Add(this.sideNavPanel6);
            this.sideNavigator.Controls.Add(this.sideNavPanel11);
            this.sideNavigator.Controls.Add(this.sideNavPanel10);
            this.sideNavigator.Controls.Add(this.sideNavPanel9);
            this.sideNavigator.Controls.Add(this.sideNavPanel8);
            this.sideNavigator.Controls.Add(this.sideNavPanel3);
            this.sideNavigator.Controls.Add(this.sideNavPanel15);
            this.sideNavigator.Controls.Add(this.sideNavPanel14);
            this.sideNavigator.Controls.Add(this.sideNavPanel7);
            this.sideNavigator.Controls.Add(this.sideNavPanel4);
            this.sideNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavigator.EnableClose = false;
            this.sideNavigator.EnableMaximize = false;
            this.sideNavigator.EnableSplitter = false;
            this.sideNavigator.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sideNavigator.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.sideQuestionContext,
            this.separator1,
            this.sideNavItem2,
            this.sideAttribute,
            this.sideFileSource,
            this.sideVFProgram,
            this.sideHTML,
            this.sideVBForm,
            this.sideVBNetForm,
            this.sideProgramFull,
            this.sideProgram,
            this.sideProError,
            this.sideProCPP,
            this.sideWindowsControl,
            this.sideOffice,
            this.sideFullAttribute,
            this.sideObjective,
            this.sidePythonPTA,
            this.sidePython,
            this.sideMSSQL});
            this.sideNavigator.Location = new System.Drawing.Point(0, 0);
            this.sideNavigator.Name = "sideNavigator";
            this.sideNavigator.Padding = new System.Windows.Forms.Padding(1);
            this.sideNavigator.Size = new System.Drawing.Size(1021, 765);
            this.sideNavigator.TabIndex = 4;
            // 
            // sideNavPanel1
            // 
            this.sideNavPanel1.BackColor = System.Drawing.Color.White;
            this.sideNavPanel1.Controls.Add(this.topicContentText);
            this.sideNavPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel1.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel1.Name = "sideNavPanel1";
            this.sideNavPanel1.Size = new System.Drawing.Size(848, 732);
            this.sideNavPanel1.TabIndex = 2;
            // 
            // topicContentText
            // 
            this.topicContentText.AnswerEditor = false;
            this.topicContentText.AnswerIgnoreSpace = false;
            this.topicContentText.AnswerIgnoreUpper = false;
            this.topicContentText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.topicContentText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topicContentText.FillAnswerChecked = false;
            this.topicContentText.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.topicContentText.Location = new System.Drawing.Point(0, 0);
            this.topicContentText.Name = "topicContentText";
            this.topicContentText.Size = new System.Drawing.Size(848, 732);
            this.topicContentText.slWarningVisible = false;
            this.topicContentText.TabIndex = 0;
            this.topicContentText.TextRTF = "{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}}\r\n\\viewkind4\\uc1\\pard\\lang2052\\f0\\fs21 \r\n\\par }\r\n";
            this.topicContentText.ToolboxVisible = true;
            this.topicContentText.UseMode = BriraVia.Edit.TopicMode.NONE;
            // 
            // sideNavPanel2
            // 
            this.sideNavPanel2.BackColor = System.Drawing.Color.White;
            this.sideNavPanel2.Controls.Add(this.tbKnow);
            this.sideNavPanel2.Controls.Add(this.label2);
            this.sideNavPanel2.Controls.Add(this.topicQAnalyze);
            this.sideNavPanel2.Controls.Add(this.lblETime);
            this.sideNavPanel2.Controls.Add(this.cboContentType);
            this.sideNavPanel2.Controls.Add(this.label1);
            this.sideNavPanel2.Controls.Add(this.blClass);
            this.sideNavPanel2.Controls.Add(this.label4);
            this.sideNavPanel2.Controls.Add(this.chkShield);
            this.sideNavPanel2.Controls.Add(this.lblCTime);
            this.sideNavPanel2.Controls.Add(this.label3);
            this.sideNavPanel2.Controls.Add(this.lblQAnalyze);
            this.sideNavPanel2.Controls.Add(this.lblCUser);
            this.sideNavPanel2.Controls.Add(this.cboDifficultyCoefficient);
            this.sideNavPanel2.Controls.Add(this.label6);
            this.sideNavPanel2.Controls.Add(this.label5);
            this.sideNavPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel2.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel2.Name = "sideNavPanel2";
            this.sideNavPanel2.Size = new System.Drawing.Size(848, 732);
            this.sideNavPanel2.TabIndex = 6;
            this.sideNavPanel2.Visible = false;
            // 
            // tbKnow
            // 
            this.tbKnow.Location = new System.Drawing.Point(142, 169);
            this.tbKnow.Multiline = true;
            this.tbKnow.Name = "tbKnow";
            this.tbKnow.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbKnow.Size = new System.Drawing.Size(510, 143);
            this.tbKnow.TabIndex = 28;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(37, 195);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 14);
            this.label2.TabIndex = 27;
            this.label2.Text = "试题知识点：";
            // 
            // topicQAnalyze
            // 
            this.topicQAnalyze.Location = new System.Drawing.Point(142, 330);
            this.topicQAnalyze.MaxLength = 9999;
            this.topicQAnalyze.Name = "topicQAnalyze";
            this.topicQAnalyze.Size = new System.Drawing.Size(552, 245);
            this.topicQAnalyze.TabIndex = 26;
            this.topicQAnalyze.Text = "";
            // 
            // lblETime
            // 
            this.lblETime.AutoSize = true;
            this.lblETime.BackColor = System.Drawing.Color.Transparent;
            this.lblETime.Location = new System.Drawing.Point(464, 88);
            this.lblETime.Name = "lblETime";
            this.lblETime.Size = new System.Drawing.Size(42, 21);
            this.lblETime.TabIndex = 25;
            this.lblETime.Text = "未知";
            // 
            // cboContentType
            // 
            this.cboContentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContentType.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboContentType.FormattingEnabled = true;
            this.cboContentType.Items.AddRange(new object[] {
            "基础题",
            "综合题",
            "提高题"});
            this.cboContentType.Location = new System.Drawing.Point(468, 132);
            this.cboContentType.Name = "cboContentType";
            this.cboContentType.Size = new System.Drawing.Size(184, 22);
            this.cboContentType.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(353, 134);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 14);
            this.label1.TabIndex = 23;
            this.label1.Text = "试题考察类型：";
            // 
            // blClass
            // 
            this.blClass.BackColor = System.Drawing.Color.Transparent;
            this.blClass.BloomClassIndex = 0;
            this.blClass.BloomMainIndex = 0;
            this.blClass.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.blClass.Location = new System.Drawing.Point(70, 617);
            this.blClass.Name = "blClass";
            this.blClass.Size = new System.Drawing.Size(268, 56);
            this.blClass.TabIndex = 22;
            this.blClass.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(67, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 17;
            this.label4.Text = "创建者：";
            // 
            // chkShield
            // 
            this.chkShield.AutoSize = true;
            this.chkShield.BackColor = System.Drawing.Color.Transparent;
            this.chkShield.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkShield.Location = new System.Drawing.Point(356, 53);
            this.chkShield.Name = "chkShield";
            this.chkShield.Size = new System.Drawing.Size(334, 18);
            this.chkShield.TabIndex = 12;
            this.chkShield.Text = "屏蔽试题（被屏蔽的试题将不会出现在试卷当中）";
            this.chkShield.UseVisualStyleBackColor = false;
            // 
            // lblCTime
            // 
            this.lblCTime.AutoSize = true;
            this.lblCTime.BackColor = System.Drawing.Color.Transparent;
            this.lblCTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCTime.Location = new System.Drawing.Point(138, 92);
            this.lblCTime.Name = "lblCTime";
            this.lblCTime.Size = new System.Drawing.Size(35, 14);
            this.lblCTime.TabIndex = 21;
            this.lblCTime.Text = "未知";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(53, 135);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 15;
            this.label3.Text = "试题难度：";
            // 
            // lblQAnalyze
            // 
            this.lblQAnalyze.AutoSize = true;
            this.lblQAnalyze.BackColor = System.Drawing.Color.Transparent;
            this.lblQAnalyze.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblQAnalyze.Location = new System.Drawing.Point(51, 411);
            this.lblQAnalyze.Name = "lblQAnalyze";
            this.lblQAnalyze.Size = new System.Drawing.Size(77, 14);
            this.lblQAnalyze.TabIndex = 13;
            this.lblQAnalyze.Text = "试题分析：";
            // 
            // lblCUser
            // 
            this.lblCUser.AutoSize = true;
            this.lblCUser.BackColor = System.Drawing.Color.Transparent;
            this.lblCUser.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCUser.Location = new System.Drawing.Point(138, 54);
            this.lblCUser.Name = "lblCUser";
            this.lblCUser.Size = new System.Drawing.Size(49, 14);
            this.lblCUser.TabIndex = 20;
            this.lblCUser.Text = "管理员";
            // 
            // cboDifficultyCoefficient
            // 
            this.cboDifficultyCoefficient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDifficultyCoefficient.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboDifficultyCoefficient.FormattingEnabled = true;
            this.cboDifficultyCoefficient.Items.AddRange(new object[] {
            "难",
            "较难",
            "中",
            "较易",
            "易"});
            this.cboDifficultyCoefficient.Location = new System.Drawing.Point(142, 131);
            this.cboDifficultyCoefficient.Name = "cboDifficultyCoefficient";
            this.cboDifficultyCoefficient.Size = new System.Drawing.Size(184, 22);
            this.cboDifficultyCoefficient.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(353, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 14);
            this.label6.TabIndex = 19;
            this.label6.Text = "最后编辑日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(53, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 18;
            this.label5.Text = "创建日期：";
            // 
            // sideNavPanel18
            // 
            this.sideNavPanel18.Controls.Add(this.pAttPywPTA);
            this.sideNavPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel18.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel18.Name = "sideNavPanel18";
            this.sideNavPanel18.Size = new System.Drawing.Size(848, 732);
            this.sideNavPanel18.TabIndex = 208;
            this.sideNavPanel18.Visible = false;
            // 
            // pAttPywPTA
            // 
            this.pAttPywPTA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pAttPywPTA.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pAttPywPTA.Location = new System.Drawing.Point(0, 0);
            this.pAttPywPTA.Name = "pAttPywPTA";
            this.pAttPywPTA.Size = new System.Drawing.Size(848, 732);
            this.pAttPywPTA.TabIndex = 0;
            // 
            // sideNavPanel13
            // 
            this.sideNavPanel13.Controls.Add(this.pAttPw);
            this.sideNavPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel13.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel13.Name = "sideNavPanel13";
            this.sideNavPanel13.Size = new System.Drawing.Size(848, 732);
            this.sideNavPanel13.TabIndex = 65;
            this.sideNavPanel13.Visible = false;
            // 
            // pAttPw
            // 
            this.pAttPw.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pAttPw.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pAttPw.Location = new System.Drawing.Point(0, 0);
            this.pAttPw.Name = "pAttPw";
            this.pAttPw.Size = new System.Drawing.Size(848, 732);
            this.pAttPw.TabIndex = 0;
            this.pAttPw.ExportExamFileEvent += new BriraVia.Edit.ProgramAttriPwbute.ExportExamFileEventHandler(this.pAttPw_ExportExamFileEvent);
            this.pAttPw.GridQuestionSelectFileEvent += new BriraVia.Edit.ProgramAttriPwbute.GridQuestionSelectFileEventHandler(this.pAttPw_GridQuestionSelectFileEvent);
            // 
            // sideNavPanel12
            // 
            this.sideNavPanel12.BackColor = System.Drawing.Color.Transparent;
            this.sideNavPanel12.Controls.Add(this.arQuestionAnswer);
            this.sideNavPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel12.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel12.Name = "sideNavPanel12";
            this.sideNavPanel12.Size = new System.Drawing.Size(848, 732);
            this.sideNavPanel12.TabIndex = 46;
            this.sideNavPanel12.Visible = false;
            // 
            // arQuestionAnswer
            // 
            this.arQuestionAnswer.AutoScroll = true;
            this.arQuestionAnswer.BackColor = System.Drawing.Color.White;
            this.arQuestionAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arQuestionAnswer.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.arQuestionAnswer.Location = new System.Drawing.Point(0, 0);
            this.arQuestionAnswer.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.arQuestionAnswer.Name = "arQuestionAnswer";
            this.arQuestionAnswer.Size = new System.Drawing.Size(848, 732);
            this.arQuestionAnswer.TabIndex = 0;
            // 
            // sideNavPanel17
            // 
            this.sideNavPanel17.Controls.Add(this.MSSQLStruct);
            this.sideNavPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel17.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel17.Name = "sideNavPanel17";
            this.sideNavPanel17.Size = new System.Drawing.Size(848, 732);
            this.sideNavPanel17.TabIndex = 159;
            this.sideNavPanel17.Visible = false;
            // 
            // MSSQLStruct
            // 
            this.MSSQLStruct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MSSQLStruct.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MSSQLStruct.GridCode = "<GridCode></GridCode>";
            this.MSSQLStruct.Location = new System.Drawing.Point(0, 0);
            this.MSSQLStruct.Name = "MSSQLStruct";
            this.MSSQLStruct.Size = new System.Drawing.Size(848, 732);
            this.MSSQLStruct.TabIndex = 0;
            // 
            // sideNavPanel5
            // 
            this.sideNavPanel5.BackColor = System.Drawing.Color.White;
            this.sideNavPanel5.Controls.Add(this.otfSource);
            this.sideNavPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel5.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel5.Name = "sideNavPanel5";
            this.sideNavPanel5.Size = new System.Drawing.Size(848, 732);
            this.sideNavPanel5.TabIndex = 18;
            this.sideNavPanel5.Visible = false;
            // 
            // otfSource
            // 
            this.otfSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otfSource.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.otfSource.Location = new System.Drawing.Point(0, 0);
            this.otfSource.MainFileFilter = null;
            this.otfSource.Name = "otfSource";
            this.otfSource.SelectedQuestionType = Question.QuestionType.QT_FILL;
            this.otfSource.Size = new System.Drawing.Size(848, 732);
            this.otfSource.TabIndex = 0;
            this.otfSource.FileUpdateEvent += new BriraVia.Edit.OtherFile.FileUpdateEventHandler(this.otfSource_FileUpdateEvent);
            // 
            // sideNavPanel16
            // 
            this.sideNavPanel16.Controls.Add(this.vbnfSetting);
            this.sideNavPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel16.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel16.Name = "sideNavPanel16";
            this.sideNavPanel16.Size = new System.Drawing.Size(845, 683);
            this.sideNavPanel16.TabIndex = 116;
            this.sideNavPanel16.Visible = false;
            // 
            // vbnfSetting
            // 
            this.vbnfSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vbnfSetting.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vbnfSetting.GridCode = "<GridCode></GridCode>";
            this.vbnfSetting.Location = new System.Drawing.Point(0, 0);
            this.vbnfSetting.Name = "vbnfSetting";
            this.vbnfSetting.Size = new System.Drawing.Size(845, 683);
            this.vbnfSetting.SolutionPath = null;
            this.vbnfSetting.TabIndex = 0;
            // 
            // sideNavPanel6
            // 
            this.sideNavPanel6.BackColor = System.Drawing.Color.White;
            this.sideNavPanel6.Controls.Add(this.vbfsSetting);
            this.sideNavPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel6.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel6.Name = "sideNavPanel6";
            this.sideNavPanel6.Size = new System.Drawing.Size(845, 683);
            this.sideNavPanel6.TabIndex = 22;
            this.sideNavPanel6.Visible = false;
            // 
            // vbfsSetting
            // 
            this.vbfsSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vbfsSetting.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vbfsSetting.GridCode = "<GridCode></GridCode>";
            this.vbfsSetting.Location = new System.Drawing.Point(0, 0);
            this.vbfsSetting.Name = "vbfsSetting";
            this.vbfsSetting.ProjectPath = null;
            this.vbfsSetting.Size = new System.Drawing.Size(845, 683);
            this.vbfsSetting.TabIndex = 0;
            // 
            // sideNavPanel11
            // 
            this.sideNavPanel11.BackColor = System.Drawing.Color.White;
            this.sideNavPanel11.Controls.Add(this.fanContent);
            this.sideNavPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel11.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel11.Name = "sideNavPanel11";
            this.sideNavPanel11.Size = new System.Drawing.Size(845, 683);
            this.sideNavPanel11.TabIndex = 42;
            this.sideNavPanel11.Visible = false;
            // 
            // fanContent
            // 
            this.fanContent.AutoScroll = true;
            this.fanContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fanContent.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.fanContent.Location = new System.Drawing.Point(0, 0);
            this.fanContent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fanContent.Name = "fanContent";
            this.fanContent.Size = new System.Drawing.Size(845, 683);
            this.fanContent.TabIndex = 0;
            // 
            // sideNavPanel10
            // 
            this.sideNavPanel10.BackColor = System.Drawing.Color.White;
            this.sideNavPanel10.Controls.Add(this.ofAnswer);
            this.sideNavPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel10.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel10.Name = "sideNavPanel10";
            this.sideNavPanel10.Size = new System.Drawing.Size(845, 683);
            this.sideNavPanel10.TabIndex = 38;
            this.sideNavPanel10.Visible = false;
            // 
            // ofAnswer
            // 
            this.ofAnswer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ofAnswer.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ofAnswer.GridCode = "<GridCode Score=\"30\"></GridCode>";
            this.ofAnswer.Location = new System.Drawing.Point(0, 0);
            this.ofAnswer.Name = "ofAnswer";
            this.ofAnswer.SelectedQuestionGroupType = Question.QuestionGroupType.QGT_OFFICE_WORD;
            this.ofAnswer.SelectedQuestionType = Question.QuestionType.QT_FILL;
            this.ofAnswer.Size = new System.Drawing.Size(845, 683);
            this.ofAnswer.TabIndex = 0;
            this.ofAnswer.TestQuestionExamFileEvent += new BriraVia.Edit.OfficeAnswer.TestQuestionExamFileEventHandler(this.ofAnswer_TestQuestionExamFileEvent);
            this.ofAnswer.TestQuestionSelectFileEvent += new BriraVia.Edit.OfficeAnswer.TestQuestionSelectFileEventHandler(this.ofAnswer_TestQuestionSelectFileEvent);
            this.ofAnswer.ExportKaoDianListEvent += new BriraVia.Edit.OfficeAnswer.ExportKaoDianListEventHandler(this.ofAnswer_ExportKaoDianListEvent);
            // 
            // sideNavPanel9
            // 
            this.sideNavPanel9.BackColor = System.Drawing.Color.White;
            this.sideNavPanel9.Controls.Add(this.WinControl);
            this.sideNavPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel9.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel9.Name = "sideNavPanel9";
            this.sideNavPanel9.Size = new System.Drawing.Size(845, 683);
            this.sideNavPanel9.TabIndex = 34;
            this.sideNavPanel9.Visible = false;
            // 
            // WinControl
            // 
            this.WinControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WinControl.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.WinControl.Location = new System.Drawing.Point(0, 0);
            this.WinControl.Name = "WinControl";
            this.WinControl.Size = new System.Drawing.Size(845, 683);
            this.WinControl.TabIndex = 0;
            this.WinControl.TopicRTF = null;
            this.WinControl.OpenUI += new BriraVia.Edit.WindowsControl.OpenUIEventHandler(this.WinControl_OpenUI);
            // 
            // sideNavPanel8
            // 
            this.sideNavPanel8.BackColor = System.Drawing.Color.White;
            this.sideNavPanel8.Controls.Add(this.pgmAtt);
            this.sideNavPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel8.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel8.Name = "sideNavPanel8";
            this.sideNavPanel8.Size = new System.Drawing.Size(845, 683);
            this.sideNavPanel8.TabIndex = 30;
            this.sideNavPanel8.Visible = false;
            // 
            // pgmAtt
            // 
            this.pgmAtt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgmAtt.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pgmAtt.Location = new System.Drawing.Point(0, 0);
            this.pgmAtt.Name = "pgmAtt";
            this.pgmAtt.Size = new System.Drawing.Size(845, 683);
            this.pgmAtt.TabIndex = 0;
            // 
            // sideNavPanel3
            // 
            this.sideNavPanel3.BackColor = System.Drawing.Color.White;
            this.sideNavPanel3.Controls.Add(this.vfpSetting);
            this.sideNavPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel3.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel3.Name = "sideNavPanel3";
            this.sideNavPanel3.Size = new System.Drawing.Size(845, 683);
            this.sideNavPanel3.TabIndex = 10;
            this.sideNavPanel3.Visible = false;
            // 
            // vfpSetting
            // 
            this.vfpSetting.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vfpSetting.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.vfpSetting.GridCode = "<VFGrid></VFGrid>";
            this.vfpSetting.Location = new System.Drawing.Point(0, 0);
            this.vfpSetting.Name = "vfpSetting";
            this.vfpSetting.Size = new System.Drawing.Size(845, 683);
            this.vfpSetting.TabIndex = 0;
            // 
            // sideNavPanel15
            // 
            this.sideNavPanel15.Controls.Add(this.pfaErrorAttribute);
            this.sideNavPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel15.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel15.Name = "sideNavPanel15";
            this.sideNavPanel15.Size = new System.Drawing.Size(845, 683);
            this.sideNavPanel15.TabIndex = 94;
            this.sideNavPanel15.Visible = false;
            // 
            // pfaErrorAttribute
            // 
            this.pfaErrorAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pfaErrorAttribute.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pfaErrorAttribute.Location = new System.Drawing.Point(0, 0);
            this.pfaErrorAttribute.Name = "pfaErrorAttribute";
            this.pfaErrorAttribute.Size = new System.Drawing.Size(845, 683);
            this.pfaErrorAttribute.TabIndex = 0;
            // 
            // sideNavPanel14
            // 
            this.sideNavPanel14.Controls.Add(this.proCPPAttribute);
            this.sideNavPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel14.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel14.Name = "sideNavPanel14";
            this.sideNavPanel14.Size = new System.Drawing.Size(845, 683);
            this.sideNavPanel14.TabIndex = 90;
            this.sideNavPanel14.Visible = false;
            // 
            // proCPPAttribute
            // 
            this.proCPPAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.proCPPAttribute.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.proCPPAttribute.Location = new System.Drawing.Point(0, 0);
            this.proCPPAttribute.Name = "proCPPAttribute";
            this.proCPPAttribute.Size = new System.Drawing.Size(845, 683);
            this.proCPPAttribute.TabIndex = 0;
            // 
            // sideNavPanel7
            // 
            this.sideNavPanel7.BackColor = System.Drawing.Color.White;
            this.sideNavPanel7.Controls.Add(this.pfaAttribute);
            this.sideNavPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel7.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel7.Name = "sideNavPanel7";
            this.sideNavPanel7.Size = new System.Drawing.Size(845, 683);
            this.sideNavPanel7.TabIndex = 26;
            this.sideNavPanel7.Visible = false;
            // 
            // pfaAttribute
            // 
            this.pfaAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pfaAttribute.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pfaAttribute.Location = new System.Drawing.Point(0, 0);
            this.pfaAttribute.Name = "pfaAttribute";
            this.pfaAttribute.Size = new System.Drawing.Size(845, 683);
            this.pfaAttribute.TabIndex = 0;
            // 
            // sideNavPanel4
            // 
            this.sideNavPanel4.BackColor = System.Drawing.Color.White;
            this.sideNavPanel4.Controls.Add(this.htmlLanguage);
            this.sideNavPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel4.Location = new System.Drawing.Point(172, 32);
            this.sideNavPanel4.Name = "sideNavPanel4";
            this.sideNavPanel4.Size = new System.Drawing.Size(845, 683);
            this.sideNavPanel4.TabIndex = 14;
            this.sideNavPanel4.Visible = false;
            // 
            // htmlLanguage
            // 
            this.htmlLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlLanguage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.htmlLanguage.GridCode = "<GridCode></GridCode>";
            this.htmlLanguage.Location = new System.Drawing.Point(0, 0);
            this.htmlLanguage.Name = "htmlLanguage";
            this.htmlLanguage.Size = new System.Drawing.Size(845, 683);
            this.htmlLanguage.TabIndex = 0;
            // 
            // sideQuestionContext
            // 
            this.sideQuestionContext.IsSystemMenu = true;
            this.sideQuestionContext.Name = "sideQuestionContext";
            this.sideQuestionContext.Symbol = "\uf076";
            this.sideQuestionContext.Text = "欢迎使用";
            this.sideQuestionContext.Title = "点击隐藏";
            this.sideQuestionContext.Tooltip = "点击隐藏左侧列表文字";
            // 
            // separator1
            // 
            this.separator1.FixedSize = new System.Drawing.Size(3, 1);
            this.separator1.Name = "separator1";
            this.separator1.Padding.Bottom = 2;
            this.separator1.Padding.Left = 6;
            this.separator1.Padding.Right = 6;
            this.separator1.Padding.Top = 2;
            this.separator1.SeparatorOrientation = DevComponents.DotNetBar.eDesignMarkerOrientation.Vertical;
            // 
            // sideNavItem2
            // 
            this.sideNavItem2.Checked = true;
            this.sideNavItem2.Name = "sideNavItem2";
            this.sideNavItem2.Panel = this.sideNavPanel1;
            this.sideNavItem2.Symbol = "\uf00b";
            this.sideNavItem2.Text = "试题要求";
            this.sideNavItem2.Tooltip = "试题题干内容";
            // 
            // sideAttribute
            // 
            this.sideAttribute.Name = "sideAttribute";
            this.sideAttribute.Panel = this.sideNavPanel2;
            this.sideAttribute.Symbol = "\uf022";
            this.sideAttribute.Text = "试题属性";
            // 
            // sideFileSource
            // 
            this.sideFileSource.Name = "sideFileSource";
            this.sideFileSource.Panel = this.sideNavPanel5;
            this.sideFileSource.Symbol = "\uf1c6";
            this.sideFileSource.SymbolSize = 18F;
            this.sideFileSource.Text = "文件资源";
            this.sideFileSource.Visible = false;
            // 
            // sideVFProgram
            // 
            this.sideVFProgram.Name = "sideVFProgram";
            this.sideVFProgram.Panel = this.sideNavPanel3;
            this.sideVFProgram.Symbol = "\uf194";
            this.sideVFProgram.Text = "VF考点";
            this.sideVFProgram.Tooltip = "VF考点设置";
            this.sideVFProgram.Visible = false;
            // 
            // sideHTML
            // 
            this.sideHTML.Name = "sideHTML";
            this.sideHTML.Panel = this.sideNavPanel4;
            this.sideHTML.Symbol = "\uf13b";
            this.sideHTML.Text = "网页设置";
            this.sideHTML.Visible = false;
            // 
            // sideVBForm
            // 
            this.sideVBForm.Name = "sideVBForm";
            this.sideVBForm.Panel = this.sideNavPanel6;
            this.sideVBForm.Symbol = "\uf181";
            this.sideVBForm.Text = "窗体设计";
            this.sideVBForm.Visible = false;
            // 
            // sideVBNetForm
            // 
            this.sideVBNetForm.Name = "sideVBNetForm";
            this.sideVBNetForm.Panel = this.sideNavPanel16;
            this.sideVBNetForm.Symbol = "\uf181";
            this.sideVBNetForm.Text = "窗体应用";
            this.sideVBNetForm.Visible = false;
            // 
            // sideProgramFull
            // 
            this.sideProgramFull.Name = "sideProgramFull";
            this.sideProgramFull.Panel = this.sideNavPanel7;
            this.sideProgramFull.Symbol = "\uf1c9";
            this.sideProgramFull.Text = "程序填空答案";
            this.sideProgramFull.Visible = false;
            // 
            // sideProgram
            // 
            this.sideProgram.Name = "sideProgram";
            this.sideProgram.Panel = this.sideNavPanel8;
            this.sideProgram.Symbol = "\uf121";
            this.sideProgram.Text = "程序设计属性";
            this.sideProgram.Visible = false;
            // 
            // sideProError
            // 
            this.sideProError.Name = "sideProError";
            this.sideProError.Panel = this.sideNavPanel15;
            this.sideProError.Symbol = "\uf0cc";
            this.sideProError.Text = "程序改错";
            this.sideProError.Visible = false;
            // 
            // sideProCPP
            // 
            this.sideProCPP.Name = "sideProCPP";
            this.sideProCPP.Panel = this.sideNavPanel14;
            this.sideProCPP.Symbol = "\uf09b";
            this.sideProCPP.Text = "程序设计";
            this.sideProCPP.Visible = false;
            // 
            // sideWindowsControl
            // 
            this.sideWindowsControl.Name = "sideWindowsControl";
            this.sideWindowsControl.Panel = this.sideNavPanel9;
            this.sideWindowsControl.Symbol = "\uf17a";
            this.sideWindowsControl.Text = "Windows设置";
            this.sideWindowsControl.Visible = false;
            // 
            // sideOffice
            // 
            this.sideOffice.Name = "sideOffice";
            this.sideOffice.Panel = this.sideNavPanel10;
            this.sideOffice.Symbol = "\uf19a";
            this.sideOffice.Text = "考点设置";
            this.sideOffice.Visible = false;
            // 
            // sideFullAttribute
            // 
            this.sideFullAttribute.Name = "sideFullAttribute";
            this.sideFullAttribute.Panel = this.sideNavPanel11;
            this.sideFullAttribute.Symbol = "\uf120";
            this.sideFullAttribute.Text = "填空答案";
            this.sideFullAttribute.Visible = false;
            // 
            // sideObjective
            // 
            this.sideObjective.Name = "sideObjective";
            this.sideObjective.Panel = this.sideNavPanel12;
            this.sideObjective.Symbol = "\uf0f6";
            this.sideObjective.Text = "答      案";
            this.sideObjective.Visible = false;
            // 
            // sidePythonPTA
            // 
            this.sidePythonPTA.Name = "sidePythonPTA";
            this.sidePythonPTA.Panel = this.sideNavPanel18;
            this.sidePythonPTA.Symbol = "\uf1c4";
            this.sidePythonPTA.Text = "编程题";
            this.sidePythonPTA.Visible = false;
            // 
            // sidePython
            // 
            this.sidePython.Name = "sidePython";
            this.sidePython.Panel = this.sideNavPanel13;
            this.sidePython.Symbol = "\uf1c4";
            this.sidePython.Text = "程序设计属性";
            this.sidePython.Visible = false;
            // 
            // sideMSSQL
            // 
            this.sideMSSQL.Name = "sideMSSQL";
            this.sideMSSQL.Panel = this.sideNavPanel17;
            this.sideMSSQL.Symbol = "\uf1c0";
            this.sideMSSQL.Text = "数据库应用";
            this.sideMSSQL.Visible = false;
            // 
            // epRightContext
            // 
            this.epRightContext.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.epRightContext.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.LeftToRight;
            this.epRightContext.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.epRightContext.Controls.Add(this.rtbQContext);
            this.epRightContext.DisabledBackColor = System.Drawing.Color.Empty;
            this.epRightContext.Dock = System.Windows.Forms.DockStyle.Right;
            this.epRightContext.Expanded = false;
            this.epRightContext.ExpandedBounds = new System.Drawing.Rectangle(781, 0, 266, 716);
            this.epRightContext.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.epRightContext.HideControlsWhenCollapsed = true;
            this.epRightContext.Location = new System.Drawing.Point(1026, 0);
            this.epRightContext.Name = "epRightContext";
            this.epRightContext.Size = new System.Drawing.Size(24, 765);
            this.epRightContext.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.epRightContext.Style.BackColor1.Color = System.Drawing.Color.White;
            this.epRightContext.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.epRightContext.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.epRightContext.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.epRightContext.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.epRightContext.Style.GradientAngle = 90;
            this.epRightContext.TabIndex = 1;
            this.epRightContext.TitleHeight = 20;
            this.epRightContext.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.epRightContext.TitleStyle.BackColor1.Color = System.Drawing.Color.White;
            this.epRightContext.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.epRightContext.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.epRightContext.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.epRightContext.TitleStyle.GradientAngle = 90;
            this.epRightContext.TitleText = "预览 - 试题要求";
            this.epRightContext.Click += new System.EventHandler(this.epRightContext_Click);
            // 
            // rtbQContext
            // 
            this.rtbQContext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbQContext.Location = new System.Drawing.Point(0, 20);
            this.rtbQContext.Name = "rtbQContext";
            this.rtbQContext.Size = new System.Drawing.Size(24, 745);
            this.rtbQContext.TabIndex = 4;
            this.rtbQContext.Text = "";
            // 
            // editStatus
            // 
            this.editStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.editStatus.ContainerControlProcessDialogKey = true;
            this.editStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editStatus.DragDropSupport = true;
            this.editStatus.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editStatus.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.sbPreview});
            this.editStatus.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.editStatus.Location = new System.Drawing.Point(0, 765);
            this.editStatus.Name = "editStatus";
            this.editStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editStatus.Size = new System.Drawing.Size(1050, 21);
            this.editStatus.TabIndex = 1;
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Symbol = "\uf013";
            this.labelItem1.SymbolSize = 15F;
            this.labelItem1.Text = "题干预览";
            // 
            // sbPreview
            // 
            this.sbPreview.Name = "sbPreview";
            this.sbPreview.Value = true;
            this.sbPreview.ValueChanged += new System.EventHandler(this.sbPreview_ValueChanged);
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerColorTint = System.Drawing.Color.Maroon;
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.OfficeMobile2014;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199))))));
            // 
            // espChange
            // 
            this.espChange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.espChange.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.espChange.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.espChange.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.espChange.Dock = System.Windows.Forms.DockStyle.Right;
            this.espChange.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.espChange.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.espChange.ExpandLineColor = System.Drawing.Color.Black;
            this.espChange.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.espChange.ForeColor = System.Drawing.Color.Black;
            this.espChange.GripDarkColor = System.Drawing.Color.Black;
            this.espChange.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.espChange.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.espChange.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.espChange.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199)))));
            this.espChange.HotBackColor2 = System.Drawing.Color.Empty;
            this.espChange.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.espChange.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.espChange.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.espChange.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.espChange.HotExpandLineColor = System.Drawing.Color.Black;
            this.espChange.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.espChange.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.espChange.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.espChange.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.espChange.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.espChange.Location = new System.Drawing.Point(1021, 0);
            this.espChange.Name = "espChange";
            this.espChange.Size = new System.Drawing.Size(5, 765);
            this.espChange.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.espChange.TabIndex = 27;
            this.espChange.TabStop = false;
            // 
            // QuestionEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sideNavigator);
            this.Controls.Add(this.espChange);
            this.Controls.Add(this.epRightContext);
            this.Controls.Add(this.editStatus);
            this.Name = "QuestionEdit";
            this.Size = new System.Drawing.Size(1050, 786);
            this.sideNavigator.ResumeLayout(false);
            this.sideNavigator.PerformLayout();
            this.sideNavPanel1.ResumeLayout(false);
            this.sideNavPanel2.ResumeLayout(false);
            this.sideNavPanel2.PerformLayout();
            this.sideNavPanel18.ResumeLayout(false);
            this.sideNavPanel13.ResumeLayout(false);
            this.sideNavPanel12.ResumeLayout(false);
            this.sideNavPanel17.ResumeLayout(false);
            this.sideNavPanel5.ResumeLayout(false);
            this.sideNavPanel16.ResumeLayout(false);
            this.sideNavPanel6.ResumeLayout(false);
            this.sideNavPanel11.ResumeLayout(false);
            this.sideNavPanel10.ResumeLayout(false);
            this.sideNavPanel9.ResumeLayout(false);
            this.sideNavPanel8.ResumeLayout(false);
            this.sideNavPanel3.ResumeLayout(false);
            this.sideNavPanel15.ResumeLayout(false);
            this.sideNavPanel14.ResumeLayout(false);
            this.sideNavPanel7.ResumeLayout(false);
            this.sideNavPanel4.ResumeLayout(false);
            this.epRightContext.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.SideNav sideNavigator;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel1;
        private DevComponents.DotNetBar.Controls.SideNavItem sideQuestionContext;
        private DevComponents.DotNetBar.Separator separator1;
        private DevComponents.DotNetBar.Controls.SideNavItem sideNavItem2;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel2;
        private DevComponents.DotNetBar.Controls.SideNavItem sideAttribute;
        private System.Windows.Forms.ComboBox cboContentType;
        private System.Windows.Forms.Label label1;
        private RALVIRIACommonControl.BloomClass blClass;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkShield;
        private System.Windows.Forms.Label lblCTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblQAnalyze;
        private System.Windows.Forms.Label lblCUser;
        private System.Windows.Forms.ComboBox cboDifficultyCoefficient;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel3;
        private DevComponents.DotNetBar.Controls.SideNavItem sideVFProgram;
        private BriraVia.Edit.VFProgramStruct vfpSetting;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel4;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel5;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel6;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel7;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel8;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel9;
        private DevComponents.DotNetBar.Controls.SideNavItem sideHTML;
        private DevComponents.DotNetBar.Controls.SideNavItem sideFileSource;
        private DevComponents.DotNetBar.Controls.SideNavItem sideVBForm;
        private DevComponents.DotNetBar.Controls.SideNavItem sideProgramFull;
        private DevComponents.DotNetBar.Controls.SideNavItem sideProgram;
        private DevComponents.DotNetBar.Controls.SideNavItem sideWindowsControl;
        private BriraVia.Edit.Html htmlLanguage;
        private BriraVia.Edit.OtherFile otfSource;
        private BriraVia.Edit.VBFormStruct vbfsSetting;
        private BriraVia.Edit.ProgramFullAttribute pfaAttribute;
        private BriraVia.Edit.ProgramAttribute pgmAtt;
        private BriraVia.Edit.WindowsControl WinControl;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel10;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel11;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel12;
        private DevComponents.DotNetBar.Controls.SideNavItem sideOffice;
        private DevComponents.DotNetBar.Controls.SideNavItem sideFullAttribute;
        private DevComponents.DotNetBar.Controls.SideNavItem sideObjective;
        private BriraVia.Edit.OfficeAnswer ofAnswer;
        private BriraVia.Edit.FillAnswer fanContent;
        private BriraVia.Edit.Answer arQuestionAnswer;
        private System.Windows.Forms.Label lblETime;
        private DevComponents.DotNetBar.ExpandablePanel epRightContext;
        private System.Windows.Forms.RichTextBox rtbQContext;
        private DevComponents.DotNetBar.Metro.MetroStatusBar editStatus;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel13;
        private DevComponents.DotNetBar.Controls.SideNavItem sidePython;
        private BriraVia.Edit.ProgramAttriPwbute pAttPw;
        private DevComponents.DotNetBar.ExpandableSplitter espChange;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.SwitchButtonItem sbPreview;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel14;
        private DevComponents.DotNetBar.Controls.SideNavItem sideProCPP;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel15;
        private DevComponents.DotNetBar.Controls.SideNavItem sideProError;
        private BriraVia.Edit.ProAttribute proCPPAttribute;
        private BriraVia.Edit.ProFullAttribute pfaErrorAttribute;
        private System.Windows.Forms.RichTextBox topicQAnalyze;
        private BriraVia.Edit.Topic topicContentText;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel16;
        private DevComponents.DotNetBar.Controls.SideNavItem sideVBNetForm;
        private BriraVia.Edit.VBNetFormStruct vbnfSetting;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel17;
        private DevComponents.DotNetBar.Controls.SideNavItem sideMSSQL;
        private BriraVia.Edit.MSSQLStruct MSSQLStruct;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel18;
        private DevComponents.DotNetBar.Controls.SideNavItem sidePythonPTA;
        private BriraVia.Edit.ProgramPwPTAAttribute pAttPywPTA;
        private System.Windows.Forms.TextBox tbKnow;
        private System.Windows.Forms.Label label2;
    }
}
