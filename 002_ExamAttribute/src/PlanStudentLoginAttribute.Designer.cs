namespace ExamAttribute
{
    partial class PlanStudentLoginAttribute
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.backG = new DevComponents.DotNetBar.PanelEx();
            this.cbFixLogin = new System.Windows.Forms.CheckBox();
            this.cbIgnoreMac = new System.Windows.Forms.CheckBox();
            this.cbSecondsLogin = new System.Windows.Forms.CheckBox();
            this.iiSecondsInput = new DevComponents.Editors.IntegerInput();
            this.cbSecondLoginPassword = new System.Windows.Forms.CheckBox();
            this.cbShowPhoto = new System.Windows.Forms.CheckBox();
            this.cbNeedStartPassword = new System.Windows.Forms.CheckBox();
            this.tbStartPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbSessionPassword = new System.Windows.Forms.CheckBox();
            this.cbNeedValidCode = new System.Windows.Forms.CheckBox();
            this.cbOnlyProgram = new System.Windows.Forms.CheckBox();
            this.cbUseMaxTimes = new System.Windows.Forms.CheckBox();
            this.iiMaxTime = new DevComponents.Editors.IntegerInput();
            this.cbUseEverySpace = new System.Windows.Forms.CheckBox();
            this.iiEverySpaceHour = new DevComponents.Editors.IntegerInput();
            this.cbAllowLoginTimeSlot = new System.Windows.Forms.CheckBox();
            this.dtiLoginStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblLoginTo = new System.Windows.Forms.Label();
            this.dtiLoginEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.cbSequenceLogin = new System.Windows.Forms.CheckBox();
            this.pnlSequence = new DevComponents.DotNetBar.PanelEx();
            this.cbBookSequence = new System.Windows.Forms.CheckBox();
            this.cbCancelSequence = new System.Windows.Forms.CheckBox();
            this.cbUseSequencePaper = new System.Windows.Forms.CheckBox();
            this.cbAutoSequence = new System.Windows.Forms.CheckBox();
            this.cbDateVerifyWeek = new System.Windows.Forms.CheckBox();
            this.lblBefore = new System.Windows.Forms.Label();
            this.iiBefore = new DevComponents.Editors.IntegerInput();
            this.lblAfter = new System.Windows.Forms.Label();
            this.iiAfter = new DevComponents.Editors.IntegerInput();
            this.lblSubmit = new System.Windows.Forms.Label();
            this.iiSubmit = new DevComponents.Editors.IntegerInput();
            this.lblSeqStart = new System.Windows.Forms.Label();
            this.dtiSeqStart = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblSeqTo = new System.Windows.Forms.Label();
            this.dtiSeqEnd = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblSeqLimit = new System.Windows.Forms.Label();
            this.iiSeqLimit = new DevComponents.Editors.IntegerInput();
            this.lblSeqRoom = new System.Windows.Forms.Label();
            this.tbSeqRoom = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnSeqAdd = new DevComponents.DotNetBar.ButtonX();
            this.btnSeqDel = new DevComponents.DotNetBar.ButtonX();
            this.lvSequence = new System.Windows.Forms.ListView();
            this.chSeqNo = new System.Windows.Forms.ColumnHeader();
            this.chSeqStart = new System.Windows.Forms.ColumnHeader();
            this.chSeqEnd = new System.Windows.Forms.ColumnHeader();
            this.chSeqLimit = new System.Windows.Forms.ColumnHeader();
            this.chSeqRoom = new System.Windows.Forms.ColumnHeader();
            this.backG.SuspendLayout();
            this.pnlSequence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiSecondsInput)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiMaxTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiEverySpaceHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiLoginStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiLoginEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiBefore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiAfter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiSubmit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiSeqStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiSeqEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiSeqLimit)).BeginInit();
            this.SuspendLayout();
            // 
            // backG
            // 
            this.backG.CanvasColor = System.Drawing.SystemColors.Control;
            this.backG.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.backG.Controls.Add(this.pnlSequence);
            this.backG.Controls.Add(this.cbSequenceLogin);
            this.backG.Controls.Add(this.dtiLoginEnd);
            this.backG.Controls.Add(this.lblLoginTo);
            this.backG.Controls.Add(this.dtiLoginStart);
            this.backG.Controls.Add(this.cbAllowLoginTimeSlot);
            this.backG.Controls.Add(this.iiEverySpaceHour);
            this.backG.Controls.Add(this.cbUseEverySpace);
            this.backG.Controls.Add(this.iiMaxTime);
            this.backG.Controls.Add(this.cbUseMaxTimes);
            this.backG.Controls.Add(this.cbOnlyProgram);
            this.backG.Controls.Add(this.cbNeedValidCode);
            this.backG.Controls.Add(this.cbSessionPassword);
            this.backG.Controls.Add(this.tbStartPassword);
            this.backG.Controls.Add(this.cbNeedStartPassword);
            this.backG.Controls.Add(this.cbShowPhoto);
            this.backG.Controls.Add(this.cbSecondLoginPassword);
            this.backG.Controls.Add(this.iiSecondsInput);
            this.backG.Controls.Add(this.cbSecondsLogin);
            this.backG.Controls.Add(this.cbIgnoreMac);
            this.backG.Controls.Add(this.cbFixLogin);
            this.backG.DisabledBackColor = System.Drawing.Color.Empty;
            this.backG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backG.Location = new System.Drawing.Point(0, 0);
            this.backG.Name = "backG";
            this.backG.Size = new System.Drawing.Size(957, 614);
            this.backG.Style.BackColor1.Color = System.Drawing.Color.White;
            this.backG.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.backG.TabIndex = 0;
            // 
            // cbFixLogin
            // 
            this.cbFixLogin.AutoSize = true;
            this.cbFixLogin.Location = new System.Drawing.Point(20, 15);
            this.cbFixLogin.Name = "cbFixLogin";
            this.cbFixLogin.Size = new System.Drawing.Size(0, 24);
            this.cbFixLogin.TabIndex = 1;
            this.cbFixLogin.Text = "固定机器登录（再次登录须在原机器上）";
            this.cbFixLogin.UseVisualStyleBackColor = true;
            // 
            // cbIgnoreMac
            // 
            this.cbIgnoreMac.AutoSize = true;
            this.cbIgnoreMac.Location = new System.Drawing.Point(380, 15);
            this.cbIgnoreMac.Name = "cbIgnoreMac";
            this.cbIgnoreMac.Size = new System.Drawing.Size(0, 24);
            this.cbIgnoreMac.TabIndex = 2;
            this.cbIgnoreMac.Text = "固定机器时忽略Mac地址";
            this.cbIgnoreMac.UseVisualStyleBackColor = true;
            // 
            // cbSecondsLogin
            // 
            this.cbSecondsLogin.AutoSize = true;
            this.cbSecondsLogin.Location = new System.Drawing.Point(20, 50);
            this.cbSecondsLogin.Name = "cbSecondsLogin";
            this.cbSecondsLogin.Size = new System.Drawing.Size(0, 24);
            this.cbSecondsLogin.TabIndex = 3;
            this.cbSecondsLogin.Text = "再次登录等待[秒]：";
            this.cbSecondsLogin.UseVisualStyleBackColor = true;
            this.cbSecondsLogin.CheckedChanged += new System.EventHandler(this.cbSecondsLogin_CheckedChanged);
            // 
            // iiSecondsInput
            // 
            this.iiSecondsInput.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiSecondsInput.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiSecondsInput.MinValue = 0;
            this.iiSecondsInput.MaxValue = 3600;
            this.iiSecondsInput.ShowUpDown = true;
            this.iiSecondsInput.Location = new System.Drawing.Point(200, 48);
            this.iiSecondsInput.Name = "iiSecondsInput";
            this.iiSecondsInput.Size = new System.Drawing.Size(70, 26);
            this.iiSecondsInput.TabIndex = 4;
            // 
            // cbSecondLoginPassword
            // 
            this.cbSecondLoginPassword.AutoSize = true;
            this.cbSecondLoginPassword.Location = new System.Drawing.Point(380, 50);
            this.cbSecondLoginPassword.Name = "cbSecondLoginPassword";
            this.cbSecondLoginPassword.Size = new System.Drawing.Size(0, 24);
            this.cbSecondLoginPassword.TabIndex = 5;
            this.cbSecondLoginPassword.Text = "再次登录需要监考密码";
            this.cbSecondLoginPassword.UseVisualStyleBackColor = true;
            // 
            // cbShowPhoto
            // 
            this.cbShowPhoto.AutoSize = true;
            this.cbShowPhoto.Location = new System.Drawing.Point(660, 50);
            this.cbShowPhoto.Name = "cbShowPhoto";
            this.cbShowPhoto.Size = new System.Drawing.Size(0, 24);
            this.cbShowPhoto.TabIndex = 6;
            this.cbShowPhoto.Text = "登录时显示考生照片";
            this.cbShowPhoto.UseVisualStyleBackColor = true;
            // 
            // cbNeedStartPassword
            // 
            this.cbNeedStartPassword.AutoSize = true;
            this.cbNeedStartPassword.Location = new System.Drawing.Point(20, 85);
            this.cbNeedStartPassword.Name = "cbNeedStartPassword";
            this.cbNeedStartPassword.Size = new System.Drawing.Size(0, 24);
            this.cbNeedStartPassword.TabIndex = 7;
            this.cbNeedStartPassword.Text = "开考需要密码：";
            this.cbNeedStartPassword.UseVisualStyleBackColor = true;
            this.cbNeedStartPassword.CheckedChanged += new System.EventHandler(this.cbNeedStartPassword_CheckedChanged);
            // 
            // tbStartPassword
            // 
            this.tbStartPassword.Border.Class = "TextBoxBorder";
            this.tbStartPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbStartPassword.Location = new System.Drawing.Point(200, 83);
            this.tbStartPassword.Name = "tbStartPassword";
            this.tbStartPassword.Size = new System.Drawing.Size(150, 26);
            this.tbStartPassword.TabIndex = 8;
            // 
            // cbSessionPassword
            // 
            this.cbSessionPassword.AutoSize = true;
            this.cbSessionPassword.Location = new System.Drawing.Point(380, 85);
            this.cbSessionPassword.Name = "cbSessionPassword";
            this.cbSessionPassword.Size = new System.Drawing.Size(0, 24);
            this.cbSessionPassword.TabIndex = 9;
            this.cbSessionPassword.Text = "使用考生场次密码登录";
            this.cbSessionPassword.UseVisualStyleBackColor = true;
            // 
            // cbNeedValidCode
            // 
            this.cbNeedValidCode.AutoSize = true;
            this.cbNeedValidCode.Location = new System.Drawing.Point(660, 85);
            this.cbNeedValidCode.Name = "cbNeedValidCode";
            this.cbNeedValidCode.Size = new System.Drawing.Size(0, 24);
            this.cbNeedValidCode.TabIndex = 10;
            this.cbNeedValidCode.Text = "登录需要验证码";
            this.cbNeedValidCode.UseVisualStyleBackColor = true;
            // 
            // cbOnlyProgram
            // 
            this.cbOnlyProgram.AutoSize = true;
            this.cbOnlyProgram.Location = new System.Drawing.Point(20, 120);
            this.cbOnlyProgram.Name = "cbOnlyProgram";
            this.cbOnlyProgram.Size = new System.Drawing.Size(0, 24);
            this.cbOnlyProgram.TabIndex = 11;
            this.cbOnlyProgram.Text = "只允许编程环境登录";
            this.cbOnlyProgram.UseVisualStyleBackColor = true;
            // 
            // cbUseMaxTimes
            // 
            this.cbUseMaxTimes.AutoSize = true;
            this.cbUseMaxTimes.Location = new System.Drawing.Point(380, 120);
            this.cbUseMaxTimes.Name = "cbUseMaxTimes";
            this.cbUseMaxTimes.Size = new System.Drawing.Size(0, 24);
            this.cbUseMaxTimes.TabIndex = 12;
            this.cbUseMaxTimes.Text = "限制登录次数：";
            this.cbUseMaxTimes.UseVisualStyleBackColor = true;
            this.cbUseMaxTimes.CheckedChanged += new System.EventHandler(this.cbUseMaxTimes_CheckedChanged);
            // 
            // iiMaxTime
            // 
            this.iiMaxTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiMaxTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiMaxTime.MinValue = 1;
            this.iiMaxTime.MaxValue = 100;
            this.iiMaxTime.ShowUpDown = true;
            this.iiMaxTime.Location = new System.Drawing.Point(530, 118);
            this.iiMaxTime.Name = "iiMaxTime";
            this.iiMaxTime.Size = new System.Drawing.Size(70, 26);
            this.iiMaxTime.TabIndex = 13;
            // 
            // cbUseEverySpace
            // 
            this.cbUseEverySpace.AutoSize = true;
            this.cbUseEverySpace.Location = new System.Drawing.Point(20, 155);
            this.cbUseEverySpace.Name = "cbUseEverySpace";
            this.cbUseEverySpace.Size = new System.Drawing.Size(0, 24);
            this.cbUseEverySpace.TabIndex = 14;
            this.cbUseEverySpace.Text = "两次登录间隔[小时]：";
            this.cbUseEverySpace.UseVisualStyleBackColor = true;
            this.cbUseEverySpace.CheckedChanged += new System.EventHandler(this.cbUseEverySpace_CheckedChanged);
            // 
            // iiEverySpaceHour
            // 
            this.iiEverySpaceHour.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiEverySpaceHour.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiEverySpaceHour.MinValue = 1;
            this.iiEverySpaceHour.MaxValue = 720;
            this.iiEverySpaceHour.ShowUpDown = true;
            this.iiEverySpaceHour.Location = new System.Drawing.Point(200, 153);
            this.iiEverySpaceHour.Name = "iiEverySpaceHour";
            this.iiEverySpaceHour.Size = new System.Drawing.Size(70, 26);
            this.iiEverySpaceHour.TabIndex = 15;
            // 
            // cbAllowLoginTimeSlot
            // 
            this.cbAllowLoginTimeSlot.AutoSize = true;
            this.cbAllowLoginTimeSlot.Location = new System.Drawing.Point(380, 155);
            this.cbAllowLoginTimeSlot.Name = "cbAllowLoginTimeSlot";
            this.cbAllowLoginTimeSlot.Size = new System.Drawing.Size(0, 24);
            this.cbAllowLoginTimeSlot.TabIndex = 16;
            this.cbAllowLoginTimeSlot.Text = "限定登录时间段：";
            this.cbAllowLoginTimeSlot.UseVisualStyleBackColor = true;
            this.cbAllowLoginTimeSlot.CheckedChanged += new System.EventHandler(this.cbAllowLoginTimeSlot_CheckedChanged);
            // 
            // dtiLoginStart
            // 
            this.dtiLoginStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtiLoginStart.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtiLoginStart.Location = new System.Drawing.Point(380, 185);
            this.dtiLoginStart.Name = "dtiLoginStart";
            this.dtiLoginStart.Size = new System.Drawing.Size(190, 26);
            this.dtiLoginStart.TabIndex = 17;
            // 
            // lblLoginTo
            // 
            this.lblLoginTo.AutoSize = true;
            this.lblLoginTo.Location = new System.Drawing.Point(580, 188);
            this.lblLoginTo.Name = "lblLoginTo";
            this.lblLoginTo.Size = new System.Drawing.Size(0, 20);
            this.lblLoginTo.TabIndex = 18;
            this.lblLoginTo.Text = "至";
            // 
            // dtiLoginEnd
            // 
            this.dtiLoginEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtiLoginEnd.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtiLoginEnd.Location = new System.Drawing.Point(610, 185);
            this.dtiLoginEnd.Name = "dtiLoginEnd";
            this.dtiLoginEnd.Size = new System.Drawing.Size(190, 26);
            this.dtiLoginEnd.TabIndex = 19;
            // 
            // cbSequenceLogin
            // 
            this.cbSequenceLogin.AutoSize = true;
            this.cbSequenceLogin.Location = new System.Drawing.Point(20, 225);
            this.cbSequenceLogin.Name = "cbSequenceLogin";
            this.cbSequenceLogin.Size = new System.Drawing.Size(0, 24);
            this.cbSequenceLogin.TabIndex = 20;
            this.cbSequenceLogin.Text = "按场次登录";
            this.cbSequenceLogin.UseVisualStyleBackColor = true;
            this.cbSequenceLogin.CheckedChanged += new System.EventHandler(this.cbSequenceLogin_CheckedChanged);
            // 
            // pnlSequence
            // 
            this.pnlSequence.Controls.Add(this.lvSequence);
            this.pnlSequence.Controls.Add(this.btnSeqDel);
            this.pnlSequence.Controls.Add(this.btnSeqAdd);
            this.pnlSequence.Controls.Add(this.tbSeqRoom);
            this.pnlSequence.Controls.Add(this.lblSeqRoom);
            this.pnlSequence.Controls.Add(this.iiSeqLimit);
            this.pnlSequence.Controls.Add(this.lblSeqLimit);
            this.pnlSequence.Controls.Add(this.dtiSeqEnd);
            this.pnlSequence.Controls.Add(this.lblSeqTo);
            this.pnlSequence.Controls.Add(this.dtiSeqStart);
            this.pnlSequence.Controls.Add(this.lblSeqStart);
            this.pnlSequence.Controls.Add(this.iiSubmit);
            this.pnlSequence.Controls.Add(this.lblSubmit);
            this.pnlSequence.Controls.Add(this.iiAfter);
            this.pnlSequence.Controls.Add(this.lblAfter);
            this.pnlSequence.Controls.Add(this.iiBefore);
            this.pnlSequence.Controls.Add(this.lblBefore);
            this.pnlSequence.Controls.Add(this.cbDateVerifyWeek);
            this.pnlSequence.Controls.Add(this.cbAutoSequence);
            this.pnlSequence.Controls.Add(this.cbUseSequencePaper);
            this.pnlSequence.Controls.Add(this.cbCancelSequence);
            this.pnlSequence.Controls.Add(this.cbBookSequence);
            this.pnlSequence.Location = new System.Drawing.Point(20, 255);
            this.pnlSequence.Name = "pnlSequence";
            this.pnlSequence.Size = new System.Drawing.Size(910, 350);
            this.pnlSequence.TabIndex = 21;
            // 
            // cbBookSequence
            // 
            this.cbBookSequence.AutoSize = true;
            this.cbBookSequence.Location = new System.Drawing.Point(0, 0);
            this.cbBookSequence.Name = "cbBookSequence";
            this.cbBookSequence.Size = new System.Drawing.Size(0, 24);
            this.cbBookSequence.TabIndex = 22;
            this.cbBookSequence.Text = "允许考生预约场次";
            this.cbBookSequence.UseVisualStyleBackColor = true;
            // 
            // cbCancelSequence
            // 
            this.cbCancelSequence.AutoSize = true;
            this.cbCancelSequence.Location = new System.Drawing.Point(180, 0);
            this.cbCancelSequence.Name = "cbCancelSequence";
            this.cbCancelSequence.Size = new System.Drawing.Size(0, 24);
            this.cbCancelSequence.TabIndex = 23;
            this.cbCancelSequence.Text = "允许考生取消预约";
            this.cbCancelSequence.UseVisualStyleBackColor = true;
            // 
            // cbUseSequencePaper
            // 
            this.cbUseSequencePaper.AutoSize = true;
            this.cbUseSequencePaper.Location = new System.Drawing.Point(360, 0);
            this.cbUseSequencePaper.Name = "cbUseSequencePaper";
            this.cbUseSequencePaper.Size = new System.Drawing.Size(0, 24);
            this.cbUseSequencePaper.TabIndex = 24;
            this.cbUseSequencePaper.Text = "按场次抽取试卷";
            this.cbUseSequencePaper.UseVisualStyleBackColor = true;
            // 
            // cbAutoSequence
            // 
            this.cbAutoSequence.AutoSize = true;
            this.cbAutoSequence.Location = new System.Drawing.Point(540, 0);
            this.cbAutoSequence.Name = "cbAutoSequence";
            this.cbAutoSequence.Size = new System.Drawing.Size(0, 24);
            this.cbAutoSequence.TabIndex = 25;
            this.cbAutoSequence.Text = "自动分配场次";
            this.cbAutoSequence.UseVisualStyleBackColor = true;
            // 
            // cbDateVerifyWeek
            // 
            this.cbDateVerifyWeek.AutoSize = true;
            this.cbDateVerifyWeek.Location = new System.Drawing.Point(720, 0);
            this.cbDateVerifyWeek.Name = "cbDateVerifyWeek";
            this.cbDateVerifyWeek.Size = new System.Drawing.Size(0, 24);
            this.cbDateVerifyWeek.TabIndex = 26;
            this.cbDateVerifyWeek.Text = "按星期验证日期";
            this.cbDateVerifyWeek.UseVisualStyleBackColor = true;
            // 
            // lblBefore
            // 
            this.lblBefore.AutoSize = true;
            this.lblBefore.Location = new System.Drawing.Point(0, 35);
            this.lblBefore.Name = "lblBefore";
            this.lblBefore.Size = new System.Drawing.Size(0, 20);
            this.lblBefore.TabIndex = 27;
            this.lblBefore.Text = "开始前可登录[分钟]：";
            // 
            // iiBefore
            // 
            this.iiBefore.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiBefore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiBefore.MinValue = 0;
            this.iiBefore.MaxValue = 1440;
            this.iiBefore.ShowUpDown = true;
            this.iiBefore.Location = new System.Drawing.Point(160, 32);
            this.iiBefore.Name = "iiBefore";
            this.iiBefore.Size = new System.Drawing.Size(70, 26);
            this.iiBefore.TabIndex = 28;
            // 
            // lblAfter
            // 
            this.lblAfter.AutoSize = true;
            this.lblAfter.Location = new System.Drawing.Point(250, 35);
            this.lblAfter.Name = "lblAfter";
            this.lblAfter.Size = new System.Drawing.Size(0, 20);
            this.lblAfter.TabIndex = 29;
            this.lblAfter.Text = "开始后可登录[分钟]：";
            // 
            // iiAfter
            // 
            this.iiAfter.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiAfter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiAfter.MinValue = 0;
            this.iiAfter.MaxValue = 1440;
            this.iiAfter.ShowUpDown = true;
            this.iiAfter.Location = new System.Drawing.Point(410, 32);
            this.iiAfter.Name = "iiAfter";
            this.iiAfter.Size = new System.Drawing.Size(70, 26);
            this.iiAfter.TabIndex = 30;
            // 
            // lblSubmit
            // 
            this.lblSubmit.AutoSize = true;
            this.lblSubmit.Location = new System.Drawing.Point(500, 35);
            this.lblSubmit.Name = "lblSubmit";
            this.lblSubmit.Size = new System.Drawing.Size(0, 20);
            this.lblSubmit.TabIndex = 31;
            this.lblSubmit.Text = "开考后可交卷[分钟]：";
            // 
            // iiSubmit
            // 
            this.iiSubmit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiSubmit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiSubmit.MinValue = 0;
            this.iiSubmit.MaxValue = 1440;
            this.iiSubmit.ShowUpDown = true;
            this.iiSubmit.Location = new System.Drawing.Point(660, 32);
            this.iiSubmit.Name = "iiSubmit";
            this.iiSubmit.Size = new System.Drawing.Size(70, 26);
            this.iiSubmit.TabIndex = 32;
            // 
            // lblSeqStart
            // 
            this.lblSeqStart.AutoSize = true;
            this.lblSeqStart.Location = new System.Drawing.Point(0, 72);
            this.lblSeqStart.Name = "lblSeqStart";
            this.lblSeqStart.Size = new System.Drawing.Size(0, 20);
            this.lblSeqStart.TabIndex = 33;
            this.lblSeqStart.Text = "场次时间：";
            // 
            // dtiSeqStart
            // 
            this.dtiSeqStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtiSeqStart.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtiSeqStart.Location = new System.Drawing.Point(90, 69);
            this.dtiSeqStart.Name = "dtiSeqStart";
            this.dtiSeqStart.Size = new System.Drawing.Size(190, 26);
            this.dtiSeqStart.TabIndex = 34;
            // 
            // lblSeqTo
            // 
            this.lblSeqTo.AutoSize = true;
            this.lblSeqTo.Location = new System.Drawing.Point(285, 72);
            this.lblSeqTo.Name = "lblSeqTo";
            this.lblSeqTo.Size = new System.Drawing.Size(0, 20);
            this.lblSeqTo.TabIndex = 35;
            this.lblSeqTo.Text = "至";
            // 
            // dtiSeqEnd
            // 
            this.dtiSeqEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtiSeqEnd.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtiSeqEnd.Location = new System.Drawing.Point(310, 69);
            this.dtiSeqEnd.Name = "dtiSeqEnd";
            this.dtiSeqEnd.Size = new System.Drawing.Size(190, 26);
            this.dtiSeqEnd.TabIndex = 36;
            // 
            // lblSeqLimit
            // 
            this.lblSeqLimit.AutoSize = true;
            this.lblSeqLimit.Location = new System.Drawing.Point(510, 72);
            this.lblSeqLimit.Name = "lblSeqLimit";
            this.lblSeqLimit.Size = new System.Drawing.Size(0, 20);
            this.lblSeqLimit.TabIndex = 37;
            this.lblSeqLimit.Text = "人数：";
            // 
            // iiSeqLimit
            // 
            this.iiSeqLimit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiSeqLimit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiSeqLimit.MinValue = 0;
            this.iiSeqLimit.MaxValue = 10000;
            this.iiSeqLimit.ShowUpDown = true;
            this.iiSeqLimit.Location = new System.Drawing.Point(560, 69);
            this.iiSeqLimit.Name = "iiSeqLimit";
            this.iiSeqLimit.Size = new System.Drawing.Size(70, 26);
            this.iiSeqLimit.TabIndex = 38;
            // 
            // lblSeqRoom
            // 
            this.lblSeqRoom.AutoSize = true;
            this.lblSeqRoom.Location = new System.Drawing.Point(640, 72);
            this.lblSeqRoom.Name = "lblSeqRoom";
            this.lblSeqRoom.Size = new System.Drawing.Size(0, 20);
            this.lblSeqRoom.TabIndex = 39;
            this.lblSeqRoom.Text = "考场：";
            // 
            // tbSeqRoom
            // 
            this.tbSeqRoom.Border.Class = "TextBoxBorder";
            this.tbSeqRoom.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbSeqRoom.Location = new System.Drawing.Point(690, 69);
            this.tbSeqRoom.Name = "tbSeqRoom";
            this.tbSeqRoom.Size = new System.Drawing.Size(100, 26);
            this.tbSeqRoom.TabIndex = 40;
            // 
            // btnSeqAdd
            // 
            this.btnSeqAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSeqAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSeqAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSeqAdd.Location = new System.Drawing.Point(800, 68);
            this.btnSeqAdd.Name = "btnSeqAdd";
            this.btnSeqAdd.Size = new System.Drawing.Size(50, 28);
            this.btnSeqAdd.TabIndex = 41;
            this.btnSeqAdd.Text = "添加";
            this.btnSeqAdd.Click += new System.EventHandler(this.btnSeqAdd_Click);
            // 
            // btnSeqDel
            // 
            this.btnSeqDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSeqDel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSeqDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSeqDel.Location = new System.Drawing.Point(855, 68);
            this.btnSeqDel.Name = "btnSeqDel";
            this.btnSeqDel.Size = new System.Drawing.Size(50, 28);
            this.btnSeqDel.TabIndex = 42;
            this.btnSeqDel.Text = "删除";
            this.btnSeqDel.Click += new System.EventHandler(this.btnSeqDel_Click);
            // 
            // lvSequence
            // 
            this.lvSequence.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSeqNo,
            this.chSeqStart,
            this.chSeqEnd,
            this.chSeqLimit,
            this.chSeqRoom});
            this.lvSequence.FullRowSelect = true;
            this.lvSequence.HideSelection = false;
            this.lvSequence.UseCompatibleStateImageBehavior = false;
            this.lvSequence.View = System.Windows.Forms.View.Details;
            this.lvSequence.Location = new System.Drawing.Point(0, 105);
            this.lvSequence.Name = "lvSequence";
            this.lvSequence.Size = new System.Drawing.Size(905, 240);
            this.lvSequence.TabIndex = 43;
            // 
            // chSeqNo
            // 
            this.chSeqNo.Text = "场次";
            this.chSeqNo.Width = 60;
            // 
            // chSeqStart
            // 
            this.chSeqStart.Text = "开始时间";
            this.chSeqStart.Width = 200;
            // 
            // chSeqEnd
            // 
            this.chSeqEnd.Text = "结束时间";
            this.chSeqEnd.Width = 200;
            // 
            // chSeqLimit
            // 
            this.chSeqLimit.Text = "人数限制";
            this.chSeqLimit.Width = 100;
            // 
            // chSeqRoom
            // 
            this.chSeqRoom.Text = "考场";
            this.chSeqRoom.Width = 200;
            // 
            // PlanStudentLoginAttribute
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.backG);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PlanStudentLoginAttribute";
            this.Size = new System.Drawing.Size(957, 614);
            this.pnlSequence.ResumeLayout(false);
            this.pnlSequence.PerformLayout();
            this.backG.ResumeLayout(false);
            this.backG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiSecondsInput)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiMaxTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiEverySpaceHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiLoginStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiLoginEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiBefore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiAfter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiSubmit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiSeqStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtiSeqEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiSeqLimit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx backG;
        private System.Windows.Forms.CheckBox cbFixLogin;
        private System.Windows.Forms.CheckBox cbIgnoreMac;
        private System.Windows.Forms.CheckBox cbSecondsLogin;
        private DevComponents.Editors.IntegerInput iiSecondsInput;
        private System.Windows.Forms.CheckBox cbSecondLoginPassword;
        private System.Windows.Forms.CheckBox cbShowPhoto;
        private System.Windows.Forms.CheckBox cbNeedStartPassword;
        private DevComponents.DotNetBar.Controls.TextBoxX tbStartPassword;
        private System.Windows.Forms.CheckBox cbSessionPassword;
        private System.Windows.Forms.CheckBox cbNeedValidCode;
        private System.Windows.Forms.CheckBox cbOnlyProgram;
        private System.Windows.Forms.CheckBox cbUseMaxTimes;
        private DevComponents.Editors.IntegerInput iiMaxTime;
        private System.Windows.Forms.CheckBox cbUseEverySpace;
        private DevComponents.Editors.IntegerInput iiEverySpaceHour;
        private System.Windows.Forms.CheckBox cbAllowLoginTimeSlot;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiLoginStart;
        private System.Windows.Forms.Label lblLoginTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiLoginEnd;
        private System.Windows.Forms.CheckBox cbSequenceLogin;
        private DevComponents.DotNetBar.PanelEx pnlSequence;
        private System.Windows.Forms.CheckBox cbBookSequence;
        private System.Windows.Forms.CheckBox cbCancelSequence;
        private System.Windows.Forms.CheckBox cbUseSequencePaper;
        private System.Windows.Forms.CheckBox cbAutoSequence;
        private System.Windows.Forms.CheckBox cbDateVerifyWeek;
        private System.Windows.Forms.Label lblBefore;
        private DevComponents.Editors.IntegerInput iiBefore;
        private System.Windows.Forms.Label lblAfter;
        private DevComponents.Editors.IntegerInput iiAfter;
        private System.Windows.Forms.Label lblSubmit;
        private DevComponents.Editors.IntegerInput iiSubmit;
        private System.Windows.Forms.Label lblSeqStart;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiSeqStart;
        private System.Windows.Forms.Label lblSeqTo;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtiSeqEnd;
        private System.Windows.Forms.Label lblSeqLimit;
        private DevComponents.Editors.IntegerInput iiSeqLimit;
        private System.Windows.Forms.Label lblSeqRoom;
        private DevComponents.DotNetBar.Controls.TextBoxX tbSeqRoom;
        private DevComponents.DotNetBar.ButtonX btnSeqAdd;
        private DevComponents.DotNetBar.ButtonX btnSeqDel;
        private System.Windows.Forms.ListView lvSequence;
        private System.Windows.Forms.ColumnHeader chSeqNo;
        private System.Windows.Forms.ColumnHeader chSeqStart;
        private System.Windows.Forms.ColumnHeader chSeqEnd;
        private System.Windows.Forms.ColumnHeader chSeqLimit;
        private System.Windows.Forms.ColumnHeader chSeqRoom;
    }
}
