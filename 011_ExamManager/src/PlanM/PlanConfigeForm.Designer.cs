namespace ExamManager.PlanM
{
    partial class PlanConfigeForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanConfigeForm));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SolutionsuperTab = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.psLoginAttribute = new ExamAttribute.PlanStudentLoginAttribute();
            this.superTabLogin = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.psBaseInfo = new ExamAttribute.PlanBaseInfo();
            this.superTabSolutionInfo = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.psNetAttribute = new ExamAttribute.PlanNetAttribute();
            this.superTabNetWork = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.psSafetyAttribute = new ExamAttribute.PlanSafetyAttribute();
            this.superTabSafe = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.psBaseAttribute = new ExamAttribute.PlanBaseAttribute();
            this.superTabFoundation = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel8 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.psSubmitAttribute = new ExamAttribute.PlanSubmitAttribute();
            this.superTabSubmit = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel7 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.psDrawoffAttribute = new ExamAttribute.PlanDrawoffAttribute();
            this.superTabDrawOff = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel6 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.psAnswerAttribute = new ExamAttribute.PlanAnswerSheet();
            this.superTabAnswerSheet = new DevComponents.DotNetBar.SuperTabItem();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SolutionsuperTab)).BeginInit();
            this.SolutionsuperTab.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.superTabControlPanel8.SuspendLayout();
            this.superTabControlPanel7.SuspendLayout();
            this.superTabControlPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 656);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(957, 56);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx1.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.StyleMouseOver.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx1.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx1.TabIndex = 1;
            this.panelEx1.TextDockConstrained = false;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("Segoe UI Symbol", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(657, 22);
            this.btnOK.Margin = new System.Windows.Forms.Padding(2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(3);
            this.btnOK.Size = new System.Drawing.Size(105, 28);
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI Symbol", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(809, 22);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(3);
            this.btnCancel.Size = new System.Drawing.Size(103, 28);
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SolutionsuperTab
            // 
            this.SolutionsuperTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.SolutionsuperTab.ControlBox.CloseBox.Name = "";
            this.SolutionsuperTab.ControlBox.MenuBox.Name = "";
            this.SolutionsuperTab.ControlBox.Name = "";
            this.SolutionsuperTab.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.SolutionsuperTab.ControlBox.MenuBox,
            this.SolutionsuperTab.ControlBox.CloseBox});
            this.SolutionsuperTab.Controls.Add(this.superTabControlPanel3);
            this.SolutionsuperTab.Controls.Add(this.superTabControlPanel1);
            this.SolutionsuperTab.Controls.Add(this.superTabControlPanel5);
            this.SolutionsuperTab.Controls.Add(this.superTabControlPanel4);
            this.SolutionsuperTab.Controls.Add(this.superTabControlPanel2);
            this.SolutionsuperTab.Controls.Add(this.superTabControlPanel8);
            this.SolutionsuperTab.Controls.Add(this.superTabControlPanel7);
            this.SolutionsuperTab.Controls.Add(this.superTabControlPanel6);
            this.SolutionsuperTab.Dock = System.Windows.Forms.DockStyle.Top;
            this.SolutionsuperTab.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SolutionsuperTab.ForeColor = System.Drawing.Color.Black;
            this.SolutionsuperTab.Location = new System.Drawing.Point(0, 0);
            this.SolutionsuperTab.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.SolutionsuperTab.Name = "SolutionsuperTab";
            this.SolutionsuperTab.ReorderTabsEnabled = true;
            this.SolutionsuperTab.SelectedTabFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SolutionsuperTab.SelectedTabIndex = 0;
            this.SolutionsuperTab.Size = new System.Drawing.Size(957, 656);
            this.SolutionsuperTab.TabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.SolutionsuperTab.TabIndex = 1;
            this.SolutionsuperTab.TabLayoutType = (DevComponents.DotNetBar.eSuperTabLayoutType)1;
            this.SolutionsuperTab.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabSolutionInfo,
            this.superTabFoundation,
            this.superTabLogin,
            this.superTabSafe,
            this.superTabNetWork,
            this.superTabAnswerSheet,
            this.superTabDrawOff,
            this.superTabSubmit});
            this.SolutionsuperTab.TabStyle = (DevComponents.DotNetBar.eSuperTabStyle)2;
            this.SolutionsuperTab.TabVerticalSpacing = 3;
            this.SolutionsuperTab.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.SolutionsuperTab.SelectedTabChanged += new System.EventHandler<DevComponents.DotNetBar.SuperTabStripSelectedTabChangedEventArgs>(this.SolutionsuperTab_SelectedTabChanged);
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.psLoginAttribute);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 42);
            this.superTabControlPanel3.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(957, 614);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabLogin;
            // 
            // psLoginAttribute
            // 
            this.psLoginAttribute.AllowLoginTimeSlot = false;
            this.psLoginAttribute.AutoSequence = false;
            this.psLoginAttribute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.psLoginAttribute.BookSequence = false;
            this.psLoginAttribute.DateVerifyWeek = false;
            this.psLoginAttribute.CancelSequence = false;
            this.psLoginAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.psLoginAttribute.EverySpaceHour = 1;
            this.psLoginAttribute.ExamTime = 0;
            this.psLoginAttribute.FixLogin = true;
            this.psLoginAttribute.IgnoreMac = true;
            this.psLoginAttribute.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.psLoginAttribute.ForeColor = System.Drawing.Color.Black;
            this.psLoginAttribute.iAfter = 0;
            this.psLoginAttribute.iBefore = 0;
            this.psLoginAttribute.iSecondsInput = 30;
            this.psLoginAttribute.iSubmit = 0;
            this.psLoginAttribute.Location = new System.Drawing.Point(0, 0);
            this.psLoginAttribute.LoginEndTime = "2019/10/29 9:01:03";
            this.psLoginAttribute.LoginStartTime = "2019/10/29 09:01:03";
            this.psLoginAttribute.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.psLoginAttribute.MaxTime = 1;
            this.psLoginAttribute.Name = "psLoginAttribute";
            this.psLoginAttribute.NeedStartPassword = false;
            this.psLoginAttribute.NeedValidCode = false;
            this.psLoginAttribute.OnlyProgram = false;
            this.psLoginAttribute.SecondLoginPassword = false;
            this.psLoginAttribute.SecondsLogin = false;
            this.psLoginAttribute.SequenceInfo = "";
            this.psLoginAttribute.SequenceLogin = false;
            this.psLoginAttribute.SessionPassword = false;
            this.psLoginAttribute.ShowPhoto = true;
            this.psLoginAttribute.Size = new System.Drawing.Size(957, 614);
            this.psLoginAttribute.StartPassword = "";
            this.psLoginAttribute.TabIndex = 0;
            this.psLoginAttribute.UseEverySpace = false;
            this.psLoginAttribute.UseMaxTimes = false;
            this.psLoginAttribute.UseSequencePaper = false;
            // 
            // superTabLogin
            // 
            this.superTabLogin.AttachedControl = this.superTabControlPanel3;
            this.superTabLogin.GlobalItem = false;
            this.superTabLogin.Name = "superTabLogin";
            this.superTabLogin.PredefinedColor = (DevComponents.DotNetBar.eTabItemColor)18;
            this.superTabLogin.Text = "登录设置";
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.psBaseInfo);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 42);
            this.superTabControlPanel1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(957, 614);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabSolutionInfo;
            // 
            // psBaseInfo
            // 
            this.psBaseInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.psBaseInfo.Creater = "";
            this.psBaseInfo.CreateTime = new System.DateTime(2018, 2, 28, 17, 22, 12, 0);
            this.psBaseInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.psBaseInfo.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.psBaseInfo.ForeColor = System.Drawing.Color.Black;
            this.psBaseInfo.LastEditTime = new System.DateTime(2022, 5, 7, 13, 38, 27, 223);
            this.psBaseInfo.Location = new System.Drawing.Point(0, 0);
            this.psBaseInfo.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.psBaseInfo.Name = "psBaseInfo";
            this.psBaseInfo.PlanMode = 0;
            this.psBaseInfo.PlanModeEdit = true;
            this.psBaseInfo.PlanName = "";
            this.psBaseInfo.PlanState = false;
            this.psBaseInfo.PrivateStatus = false;
            this.psBaseInfo.PublicStatus = false;
            this.psBaseInfo.Size = new System.Drawing.Size(957, 614);
            this.psBaseInfo.TabIndex = 0;
            // 
            // superTabSolutionInfo
            // 
            this.superTabSolutionInfo.AttachedControl = this.superTabControlPanel1;
            this.superTabSolutionInfo.GlobalItem = false;
            this.superTabSolutionInfo.Name = "superTabSolutionInfo";
            this.superTabSolutionInfo.PredefinedColor = (DevComponents.DotNetBar.eTabItemColor)16;
            this.superTabSolutionInfo.Text = "方案信息";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.psNetAttribute);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 42);
            this.superTabControlPanel5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(965, 576);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.superTabNetWork;
            // 
            // psNetAttribute
            // 
            this.psNetAttribute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.psNetAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.psNetAttribute.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.psNetAttribute.ForeColor = System.Drawing.Color.Black;
            this.psNetAttribute.HostNoList = false;
            this.psNetAttribute.Location = new System.Drawing.Point(0, 0);
            this.psNetAttribute.MacNoList = false;
            this.psNetAttribute.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.psNetAttribute.Name = "psNetAttribute";
            this.psNetAttribute.NetNoList = false;
            this.psNetAttribute.NoHostList = "<NoHostList></NoHostList>";
            this.psNetAttribute.NoList = "<NoIPList></NoIPList>";
            this.psNetAttribute.NoMacList = "<NoMacList></NoMacList>";
            this.psNetAttribute.Size = new System.Drawing.Size(965, 576);
            this.psNetAttribute.TabIndex = 0;
            this.psNetAttribute.YesHostList = "<YesHostList></YesHostList>";
            this.psNetAttribute.YesList = "<YesIPList></YesIPList>";
            this.psNetAttribute.YesMacList = "<YesMacList></YesMacList>";
            // 
            // superTabNetWork
            // 
            this.superTabNetWork.AttachedControl = this.superTabControlPanel5;
            this.superTabNetWork.GlobalItem = false;
            this.superTabNetWork.Name = "superTabNetWork";
            this.superTabNetWork.PredefinedColor = (DevComponents.DotNetBar.eTabItemColor)20;
            this.superTabNetWork.Text = "网络设置";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.psSafetyAttribute);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 42);
            this.superTabControlPanel4.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(965, 576);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabSafe;
            // 
            // psSafetyAttribute
            // 
            this.psSafetyAttribute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.psSafetyAttribute.ChangeSaveFileContent = false;
            this.psSafetyAttribute.CloseShare = false;
            this.psSafetyAttribute.CloseSoft = false;
            this.psSafetyAttribute.CloseSoftList = resources.GetString("psSafetyAttribute.CloseSoftList");
            this.psSafetyAttribute.CloseUSB = false;
            this.psSafetyAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.psSafetyAttribute.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.psSafetyAttribute.ForeColor = System.Drawing.Color.Black;
            this.psSafetyAttribute.HideRenWuLan = false;
            this.psSafetyAttribute.Location = new System.Drawing.Point(0, 0);
            this.psSafetyAttribute.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.psSafetyAttribute.Name = "psSafetyAttribute";
            this.psSafetyAttribute.OKSoft = false;
            this.psSafetyAttribute.OKSoftList = "<OKSoftList></OKSoftList>";
            this.psSafetyAttribute.ShowStuInfo = false;
            this.psSafetyAttribute.Size = new System.Drawing.Size(965, 576);
            this.psSafetyAttribute.TabIndex = 0;
            this.psSafetyAttribute.TickSaveFileContent = false;
            // 
            // superTabSafe
            // 
            this.superTabSafe.AttachedControl = this.superTabControlPanel4;
            this.superTabSafe.GlobalItem = false;
            this.superTabSafe.Name = "superTabSafe";
            this.superTabSafe.PredefinedColor = (DevComponents.DotNetBar.eTabItemColor)19;
            this.superTabSafe.Text = "安全设置";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.psBaseAttribute);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 42);
            this.superTabControlPanel2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(965, 576);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabFoundation;
            // 
            // psBaseAttribute
            // 
            this.psBaseAttribute.AutoUpData = false;
            this.psBaseAttribute.AutoUpDataInterval = 5;
            this.psBaseAttribute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.psBaseAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.psBaseAttribute.EndNoticeTime = 5;
            this.psBaseAttribute.ExamPath = "C:\\Exam\\";
            this.psBaseAttribute.ExamTime = 60;
            this.psBaseAttribute.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.psBaseAttribute.ForeColor = System.Drawing.Color.Black;
            this.psBaseAttribute.InvigilatePassword = "";
            this.psBaseAttribute.KeySign = false;
            this.psBaseAttribute.Location = new System.Drawing.Point(0, 0);
            this.psBaseAttribute.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.psBaseAttribute.Name = "psBaseAttribute";
            this.psBaseAttribute.Notice = resources.GetString("psBaseAttribute.Notice");
            this.psBaseAttribute.Size = new System.Drawing.Size(965, 576);
            this.psBaseAttribute.TabIndex = 0;
            // 
            // superTabFoundation
            // 
            this.superTabFoundation.AttachedControl = this.superTabControlPanel2;
            this.superTabFoundation.GlobalItem = false;
            this.superTabFoundation.Name = "superTabFoundation";
            this.superTabFoundation.PredefinedColor = (DevComponents.DotNetBar.eTabItemColor)17;
            this.superTabFoundation.Text = "基础设置";
            // 
            // superTabControlPanel8
            // 
            this.superTabControlPanel8.Controls.Add(this.psSubmitAttribute);
            this.superTabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel8.Location = new System.Drawing.Point(0, 42);
            this.superTabControlPanel8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.superTabControlPanel8.Name = "superTabControlPanel8";
            this.superTabControlPanel8.Size = new System.Drawing.Size(834, 470);
            this.superTabControlPanel8.TabIndex = 0;
            this.superTabControlPanel8.TabItem = this.superTabSubmit;
            // 
            // psSubmitAttribute
            // 
            this.psSubmitAttribute.AutoSystemControl = false;
            this.psSubmitAttribute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.psSubmitAttribute.ClearExamPath = false;
            this.psSubmitAttribute.CustomState = false;
            this.psSubmitAttribute.czScale = 40;
            this.psSubmitAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.psSubmitAttribute.ExamSavePwd = "";
            this.psSubmitAttribute.ExerciseBuildResult = false;
            this.psSubmitAttribute.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.psSubmitAttribute.ForeColor = System.Drawing.Color.Black;
            this.psSubmitAttribute.HideObjReport = false;
            this.psSubmitAttribute.jkScale = 40;
            this.psSubmitAttribute.JsPass = 0F;
            this.psSubmitAttribute.JZMutiScore = false;
            this.psSubmitAttribute.Location = new System.Drawing.Point(0, 0);
            this.psSubmitAttribute.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.psSubmitAttribute.MutiScore = false;
            this.psSubmitAttribute.Name = "psSubmitAttribute";
            this.psSubmitAttribute.NoAnswerNotice = false;
            this.psSubmitAttribute.NumberUnShowed = false;
            this.psSubmitAttribute.PsPass = 0F;
            this.psSubmitAttribute.psScale = 20;
            this.psSubmitAttribute.SaveExamDir = false;
            this.psSubmitAttribute.ScoreSet = 0F;
            this.psSubmitAttribute.ShowAnswerDetail = false;
            this.psSubmitAttribute.ShowEvalDetail = false;
            this.psSubmitAttribute.ShowPaperDetail = false;
            this.psSubmitAttribute.ShowPSFinalScore = false;
            this.psSubmitAttribute.ShowQAnalyze = false;
            this.psSubmitAttribute.ShowScoreDetail = false;
            this.psSubmitAttribute.Size = new System.Drawing.Size(834, 470);
            this.psSubmitAttribute.SkipOffice = false;
            this.psSubmitAttribute.SubmitContent = 1;
            this.psSubmitAttribute.SubmitNeedPwd = false;
            this.psSubmitAttribute.SubmitTxtPwd = "";
            this.psSubmitAttribute.SumScore = false;
            this.psSubmitAttribute.SystemControl = 0;
            this.psSubmitAttribute.TabIndex = 0;
            // 
            // superTabSubmit
            // 
            this.superTabSubmit.AttachedControl = this.superTabControlPanel8;
            this.superTabSubmit.GlobalItem = false;
            this.superTabSubmit.Name = "superTabSubmit";
            this.superTabSubmit.PredefinedColor = (DevComponents.DotNetBar.eTabItemColor)23;
            this.superTabSubmit.Text = "交卷设置";
            // 
            // superTabControlPanel7
            // 
            this.superTabControlPanel7.Controls.Add(this.psDrawoffAttribute);
            this.superTabControlPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel7.Location = new System.Drawing.Point(0, 42);
            this.superTabControlPanel7.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.superTabControlPanel7.Name = "superTabControlPanel7";
            this.superTabControlPanel7.Size = new System.Drawing.Size(834, 470);
            this.superTabControlPanel7.TabIndex = 0;
            this.superTabControlPanel7.TabItem = this.superTabDrawOff;
            // 
            // psDrawoffAttribute
            // 
            this.psDrawoffAttribute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.psDrawoffAttribute.ContinueAnswer = false;
            this.psDrawoffAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.psDrawoffAttribute.ExcelBtn = false;
            this.psDrawoffAttribute.FileUnique = false;
            this.psDrawoffAttribute.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.psDrawoffAttribute.ForeColor = System.Drawing.Color.Black;
            this.psDrawoffAttribute.Location = new System.Drawing.Point(0, 0);
            this.psDrawoffAttribute.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.psDrawoffAttribute.Name = "psDrawoffAttribute";
            this.psDrawoffAttribute.OfficeBtn = false;
            this.psDrawoffAttribute.OptionalPaper = false;
            this.psDrawoffAttribute.OptionDisOrder = false;
            this.psDrawoffAttribute.PaperContent = false;
            this.psDrawoffAttribute.PaperNoSort = false;
            this.psDrawoffAttribute.PaperNumber = "";
            this.psDrawoffAttribute.ReportIn = false;
            this.psDrawoffAttribute.SelectPaperMethod = 0;
            this.psDrawoffAttribute.Size = new System.Drawing.Size(834, 470);
            this.psDrawoffAttribute.TabIndex = 0;
            this.psDrawoffAttribute.UniqueInfo = "不唯一提示信息，默认：不唯一";
            this.psDrawoffAttribute.WorkHigh = false;
            // 
            // superTabDrawOff
            // 
            this.superTabDrawOff.AttachedControl = this.superTabControlPanel7;
            this.superTabDrawOff.GlobalItem = false;
            this.superTabDrawOff.Name = "superTabDrawOff";
            this.superTabDrawOff.PredefinedColor = (DevComponents.DotNetBar.eTabItemColor)22;
            this.superTabDrawOff.Text = "抽卷设置";
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.psAnswerAttribute);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 42);
            this.superTabControlPanel6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(834, 470);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.superTabAnswerSheet;
            // 
            // psAnswerAttribute
            // 
            this.psAnswerAttribute.AllowPyEnv = false;
            this.psAnswerAttribute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.psAnswerAttribute.CaptureImage = false;
            this.psAnswerAttribute.ConditionCLanguageIDE = 0;
            this.psAnswerAttribute.ConditionJavaIDE = 0;
            this.psAnswerAttribute.ConditionJavaIDEPath = "";
            this.psAnswerAttribute.ConditionOffice = 0;
            this.psAnswerAttribute.ConditionPwIDE = 0;
            this.psAnswerAttribute.ConditionSqlServer = 0;
            this.psAnswerAttribute.ConditionVbNet = 0;
            this.psAnswerAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.psAnswerAttribute.DreamweaverVersion = 0;
            this.psAnswerAttribute.EngPlayCount = 1;
            this.psAnswerAttribute.EngPlayNoLimit = false;
            this.psAnswerAttribute.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.psAnswerAttribute.ForbidWinCtrl = false;
            this.psAnswerAttribute.ForeColor = System.Drawing.Color.Black;
            this.psAnswerAttribute.FrontPageVersion = 0;
            this.psAnswerAttribute.InterpretationTime = 1;
            this.psAnswerAttribute.JavaDefaultPacketName = "com.exam";
            this.psAnswerAttribute.Location = new System.Drawing.Point(0, 0);
            this.psAnswerAttribute.Name = "psAnswerAttribute";
            this.psAnswerAttribute.Size = new System.Drawing.Size(834, 470);
            this.psAnswerAttribute.TabIndex = 0;
            this.psAnswerAttribute.TypeNoErrorChar = false;
            this.psAnswerAttribute.TypeNoTime = false;
            this.psAnswerAttribute.TypeSpeed = 0;
            this.psAnswerAttribute.TypeTime = 5;
            this.psAnswerAttribute.TypingCompletion = 50;
            this.psAnswerAttribute.WindowStick = false;
            // 
            // superTabAnswerSheet
            // 
            this.superTabAnswerSheet.AttachedControl = this.superTabControlPanel6;
            this.superTabAnswerSheet.GlobalItem = false;
            this.superTabAnswerSheet.Name = "superTabAnswerSheet";
            this.superTabAnswerSheet.PredefinedColor = (DevComponents.DotNetBar.eTabItemColor)21;
            this.superTabAnswerSheet.Text = "答题设置";
            // 
            // PlanConfigeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(957, 712);
            this.ControlBox = false;
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.SolutionsuperTab);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PlanConfigeForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "方案参数设置";
            this.TopLeftCornerSize = 10;
            this.TopRightCornerSize = 10;
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SolutionsuperTab)).EndInit();
            this.SolutionsuperTab.ResumeLayout(false);
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel5.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel8.ResumeLayout(false);
            this.superTabControlPanel7.ResumeLayout(false);
            this.superTabControlPanel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.SuperTabControl SolutionsuperTab;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem superTabSolutionInfo;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel8;
        private DevComponents.DotNetBar.SuperTabItem superTabSubmit;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel7;
        private DevComponents.DotNetBar.SuperTabItem superTabDrawOff;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel6;
        private DevComponents.DotNetBar.SuperTabItem superTabAnswerSheet;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private DevComponents.DotNetBar.SuperTabItem superTabNetWork;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private DevComponents.DotNetBar.SuperTabItem superTabSafe;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabLogin;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabFoundation;
    }
}
