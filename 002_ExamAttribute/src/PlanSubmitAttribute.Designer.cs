namespace ExamAttribute
{
    partial class PlanSubmitAttribute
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
            this.lblSubmitContent = new System.Windows.Forms.Label();
            this.cboSubmitContent = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbAutoSystemControl = new System.Windows.Forms.CheckBox();
            this.cboSystemControl = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbSubmitNeedPwd = new System.Windows.Forms.CheckBox();
            this.tbSubmitTxtPwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbSaveExamDir = new System.Windows.Forms.CheckBox();
            this.tbExamSavePwd = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.cbClearExamPath = new System.Windows.Forms.CheckBox();
            this.cbNoAnswerNotice = new System.Windows.Forms.CheckBox();
            this.cbSkipOffice = new System.Windows.Forms.CheckBox();
            this.cbMutiScore = new System.Windows.Forms.CheckBox();
            this.cbJZMutiScore = new System.Windows.Forms.CheckBox();
            this.cbNumberUnShowed = new System.Windows.Forms.CheckBox();
            this.cbExerciseBuildResult = new System.Windows.Forms.CheckBox();
            this.cbAppointScore = new System.Windows.Forms.CheckBox();
            this.cbShowScoreDetail = new System.Windows.Forms.CheckBox();
            this.cbShowEvalDetail = new System.Windows.Forms.CheckBox();
            this.cbShowQScoreDetail = new System.Windows.Forms.CheckBox();
            this.cbShowPaperDetail = new System.Windows.Forms.CheckBox();
            this.cbShowAnswerDetail = new System.Windows.Forms.CheckBox();
            this.cbShowQAnalyze = new System.Windows.Forms.CheckBox();
            this.cbHideObjReport = new System.Windows.Forms.CheckBox();
            this.cbShowPSFinalScore = new System.Windows.Forms.CheckBox();
            this.cbCustomState = new System.Windows.Forms.CheckBox();
            this.lblPsPass = new System.Windows.Forms.Label();
            this.diPsPass = new DevComponents.Editors.DoubleInput();
            this.lblJsPass = new System.Windows.Forms.Label();
            this.diJsPass = new DevComponents.Editors.DoubleInput();
            this.lblScoreSet = new System.Windows.Forms.Label();
            this.diScoreSet = new DevComponents.Editors.DoubleInput();
            this.cbSumScore = new System.Windows.Forms.CheckBox();
            this.lblpsScale = new System.Windows.Forms.Label();
            this.iipsScale = new DevComponents.Editors.IntegerInput();
            this.lblczScale = new System.Windows.Forms.Label();
            this.iiczScale = new DevComponents.Editors.IntegerInput();
            this.lbljkScale = new System.Windows.Forms.Label();
            this.iijkScale = new DevComponents.Editors.IntegerInput();
            this.backG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diPsPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diJsPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diScoreSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iipsScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiczScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iijkScale)).BeginInit();
            this.SuspendLayout();
            // 
            // backG
            // 
            this.backG.CanvasColor = System.Drawing.SystemColors.Control;
            this.backG.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.backG.Controls.Add(this.iijkScale);
            this.backG.Controls.Add(this.lbljkScale);
            this.backG.Controls.Add(this.iiczScale);
            this.backG.Controls.Add(this.lblczScale);
            this.backG.Controls.Add(this.iipsScale);
            this.backG.Controls.Add(this.lblpsScale);
            this.backG.Controls.Add(this.cbSumScore);
            this.backG.Controls.Add(this.diScoreSet);
            this.backG.Controls.Add(this.lblScoreSet);
            this.backG.Controls.Add(this.diJsPass);
            this.backG.Controls.Add(this.lblJsPass);
            this.backG.Controls.Add(this.diPsPass);
            this.backG.Controls.Add(this.lblPsPass);
            this.backG.Controls.Add(this.cbCustomState);
            this.backG.Controls.Add(this.cbShowPSFinalScore);
            this.backG.Controls.Add(this.cbHideObjReport);
            this.backG.Controls.Add(this.cbShowQAnalyze);
            this.backG.Controls.Add(this.cbShowAnswerDetail);
            this.backG.Controls.Add(this.cbShowPaperDetail);
            this.backG.Controls.Add(this.cbShowQScoreDetail);
            this.backG.Controls.Add(this.cbShowEvalDetail);
            this.backG.Controls.Add(this.cbShowScoreDetail);
            this.backG.Controls.Add(this.cbAppointScore);
            this.backG.Controls.Add(this.cbExerciseBuildResult);
            this.backG.Controls.Add(this.cbNumberUnShowed);
            this.backG.Controls.Add(this.cbJZMutiScore);
            this.backG.Controls.Add(this.cbMutiScore);
            this.backG.Controls.Add(this.cbSkipOffice);
            this.backG.Controls.Add(this.cbNoAnswerNotice);
            this.backG.Controls.Add(this.cbClearExamPath);
            this.backG.Controls.Add(this.tbExamSavePwd);
            this.backG.Controls.Add(this.cbSaveExamDir);
            this.backG.Controls.Add(this.tbSubmitTxtPwd);
            this.backG.Controls.Add(this.cbSubmitNeedPwd);
            this.backG.Controls.Add(this.cboSystemControl);
            this.backG.Controls.Add(this.cbAutoSystemControl);
            this.backG.Controls.Add(this.cboSubmitContent);
            this.backG.Controls.Add(this.lblSubmitContent);
            this.backG.DisabledBackColor = System.Drawing.Color.Empty;
            this.backG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backG.Location = new System.Drawing.Point(0, 0);
            this.backG.Name = "backG";
            this.backG.Size = new System.Drawing.Size(834, 470);
            this.backG.Style.BackColor1.Color = System.Drawing.Color.White;
            this.backG.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.backG.TabIndex = 0;
            // 
            // lblSubmitContent
            // 
            this.lblSubmitContent.AutoSize = true;
            this.lblSubmitContent.Location = new System.Drawing.Point(20, 15);
            this.lblSubmitContent.Name = "lblSubmitContent";
            this.lblSubmitContent.Size = new System.Drawing.Size(0, 20);
            this.lblSubmitContent.TabIndex = 1;
            this.lblSubmitContent.Text = "提交内容：";
            // 
            // cboSubmitContent
            // 
            this.cboSubmitContent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubmitContent.Items.AddRange(new object[] {
            "只提交成绩",
            "提交成绩和试卷"});
            this.cboSubmitContent.Location = new System.Drawing.Point(110, 12);
            this.cboSubmitContent.Name = "cboSubmitContent";
            this.cboSubmitContent.Size = new System.Drawing.Size(180, 26);
            this.cboSubmitContent.TabIndex = 2;
            // 
            // cbAutoSystemControl
            // 
            this.cbAutoSystemControl.AutoSize = true;
            this.cbAutoSystemControl.Location = new System.Drawing.Point(330, 14);
            this.cbAutoSystemControl.Name = "cbAutoSystemControl";
            this.cbAutoSystemControl.Size = new System.Drawing.Size(0, 24);
            this.cbAutoSystemControl.TabIndex = 3;
            this.cbAutoSystemControl.Text = "交卷后自动：";
            this.cbAutoSystemControl.UseVisualStyleBackColor = true;
            this.cbAutoSystemControl.CheckedChanged += new System.EventHandler(this.cbAutoSystemControl_CheckedChanged);
            // 
            // cboSystemControl
            // 
            this.cboSystemControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSystemControl.Items.AddRange(new object[] {
            "返回登录界面",
            "关闭计算机",
            "重新启动计算机",
            "锁定计算机屏幕",
            "不对计算机进行任何操作"});
            this.cboSystemControl.Location = new System.Drawing.Point(450, 12);
            this.cboSystemControl.Name = "cboSystemControl";
            this.cboSystemControl.Size = new System.Drawing.Size(220, 26);
            this.cboSystemControl.TabIndex = 4;
            // 
            // cbSubmitNeedPwd
            // 
            this.cbSubmitNeedPwd.AutoSize = true;
            this.cbSubmitNeedPwd.Location = new System.Drawing.Point(20, 50);
            this.cbSubmitNeedPwd.Name = "cbSubmitNeedPwd";
            this.cbSubmitNeedPwd.Size = new System.Drawing.Size(0, 24);
            this.cbSubmitNeedPwd.TabIndex = 5;
            this.cbSubmitNeedPwd.Text = "交卷需要密码：";
            this.cbSubmitNeedPwd.UseVisualStyleBackColor = true;
            this.cbSubmitNeedPwd.CheckedChanged += new System.EventHandler(this.cbSubmitNeedPwd_CheckedChanged);
            // 
            // tbSubmitTxtPwd
            // 
            this.tbSubmitTxtPwd.Border.Class = "TextBoxBorder";
            this.tbSubmitTxtPwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbSubmitTxtPwd.Location = new System.Drawing.Point(160, 48);
            this.tbSubmitTxtPwd.Name = "tbSubmitTxtPwd";
            this.tbSubmitTxtPwd.Size = new System.Drawing.Size(130, 26);
            this.tbSubmitTxtPwd.TabIndex = 6;
            // 
            // cbSaveExamDir
            // 
            this.cbSaveExamDir.AutoSize = true;
            this.cbSaveExamDir.Location = new System.Drawing.Point(330, 50);
            this.cbSaveExamDir.Name = "cbSaveExamDir";
            this.cbSaveExamDir.Size = new System.Drawing.Size(0, 24);
            this.cbSaveExamDir.TabIndex = 7;
            this.cbSaveExamDir.Text = "交卷后保存考试目录，密码：";
            this.cbSaveExamDir.UseVisualStyleBackColor = true;
            // 
            // tbExamSavePwd
            // 
            this.tbExamSavePwd.Border.Class = "TextBoxBorder";
            this.tbExamSavePwd.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbExamSavePwd.Location = new System.Drawing.Point(560, 48);
            this.tbExamSavePwd.Name = "tbExamSavePwd";
            this.tbExamSavePwd.Size = new System.Drawing.Size(130, 26);
            this.tbExamSavePwd.TabIndex = 8;
            // 
            // cbClearExamPath
            // 
            this.cbClearExamPath.AutoSize = true;
            this.cbClearExamPath.Location = new System.Drawing.Point(20, 85);
            this.cbClearExamPath.Name = "cbClearExamPath";
            this.cbClearExamPath.Size = new System.Drawing.Size(0, 24);
            this.cbClearExamPath.TabIndex = 9;
            this.cbClearExamPath.Text = "交卷后清空考试目录";
            this.cbClearExamPath.UseVisualStyleBackColor = true;
            // 
            // cbNoAnswerNotice
            // 
            this.cbNoAnswerNotice.AutoSize = true;
            this.cbNoAnswerNotice.Location = new System.Drawing.Point(240, 85);
            this.cbNoAnswerNotice.Name = "cbNoAnswerNotice";
            this.cbNoAnswerNotice.Size = new System.Drawing.Size(0, 24);
            this.cbNoAnswerNotice.TabIndex = 10;
            this.cbNoAnswerNotice.Text = "有未答试题时提示";
            this.cbNoAnswerNotice.UseVisualStyleBackColor = true;
            // 
            // cbSkipOffice
            // 
            this.cbSkipOffice.AutoSize = true;
            this.cbSkipOffice.Location = new System.Drawing.Point(460, 85);
            this.cbSkipOffice.Name = "cbSkipOffice";
            this.cbSkipOffice.Size = new System.Drawing.Size(0, 24);
            this.cbSkipOffice.TabIndex = 11;
            this.cbSkipOffice.Text = "交卷时不评Office题";
            this.cbSkipOffice.UseVisualStyleBackColor = true;
            // 
            // cbMutiScore
            // 
            this.cbMutiScore.AutoSize = true;
            this.cbMutiScore.Location = new System.Drawing.Point(20, 120);
            this.cbMutiScore.Name = "cbMutiScore";
            this.cbMutiScore.Size = new System.Drawing.Size(0, 24);
            this.cbMutiScore.TabIndex = 12;
            this.cbMutiScore.Text = "多次提交取最高分";
            this.cbMutiScore.UseVisualStyleBackColor = true;
            // 
            // cbJZMutiScore
            // 
            this.cbJZMutiScore.AutoSize = true;
            this.cbJZMutiScore.Location = new System.Drawing.Point(240, 120);
            this.cbJZMutiScore.Name = "cbJZMutiScore";
            this.cbJZMutiScore.Size = new System.Drawing.Size(0, 24);
            this.cbJZMutiScore.TabIndex = 13;
            this.cbJZMutiScore.Text = "机考多次提交取最高分";
            this.cbJZMutiScore.UseVisualStyleBackColor = true;
            // 
            // cbNumberUnShowed
            // 
            this.cbNumberUnShowed.AutoSize = true;
            this.cbNumberUnShowed.Location = new System.Drawing.Point(460, 120);
            this.cbNumberUnShowed.Name = "cbNumberUnShowed";
            this.cbNumberUnShowed.Size = new System.Drawing.Size(0, 24);
            this.cbNumberUnShowed.TabIndex = 14;
            this.cbNumberUnShowed.Text = "成绩中不显示题号";
            this.cbNumberUnShowed.UseVisualStyleBackColor = true;
            // 
            // cbExerciseBuildResult
            // 
            this.cbExerciseBuildResult.AutoSize = true;
            this.cbExerciseBuildResult.Location = new System.Drawing.Point(20, 155);
            this.cbExerciseBuildResult.Name = "cbExerciseBuildResult";
            this.cbExerciseBuildResult.Size = new System.Drawing.Size(0, 24);
            this.cbExerciseBuildResult.TabIndex = 15;
            this.cbExerciseBuildResult.Text = "实训成绩直接作为教考成绩";
            this.cbExerciseBuildResult.UseVisualStyleBackColor = true;
            // 
            // cbAppointScore
            // 
            this.cbAppointScore.AutoSize = true;
            this.cbAppointScore.Location = new System.Drawing.Point(460, 155);
            this.cbAppointScore.Name = "cbAppointScore";
            this.cbAppointScore.Size = new System.Drawing.Size(0, 24);
            this.cbAppointScore.TabIndex = 16;
            this.cbAppointScore.Text = "允许指定成绩";
            this.cbAppointScore.UseVisualStyleBackColor = true;
            // 
            // cbShowScoreDetail
            // 
            this.cbShowScoreDetail.AutoSize = true;
            this.cbShowScoreDetail.Location = new System.Drawing.Point(20, 195);
            this.cbShowScoreDetail.Name = "cbShowScoreDetail";
            this.cbShowScoreDetail.Size = new System.Drawing.Size(0, 24);
            this.cbShowScoreDetail.TabIndex = 17;
            this.cbShowScoreDetail.Text = "显示成绩明细";
            this.cbShowScoreDetail.UseVisualStyleBackColor = true;
            // 
            // cbShowEvalDetail
            // 
            this.cbShowEvalDetail.AutoSize = true;
            this.cbShowEvalDetail.Location = new System.Drawing.Point(240, 195);
            this.cbShowEvalDetail.Name = "cbShowEvalDetail";
            this.cbShowEvalDetail.Size = new System.Drawing.Size(0, 24);
            this.cbShowEvalDetail.TabIndex = 18;
            this.cbShowEvalDetail.Text = "显示评分详情";
            this.cbShowEvalDetail.UseVisualStyleBackColor = true;
            // 
            // cbShowQScoreDetail
            // 
            this.cbShowQScoreDetail.AutoSize = true;
            this.cbShowQScoreDetail.Location = new System.Drawing.Point(460, 195);
            this.cbShowQScoreDetail.Name = "cbShowQScoreDetail";
            this.cbShowQScoreDetail.Size = new System.Drawing.Size(0, 24);
            this.cbShowQScoreDetail.TabIndex = 19;
            this.cbShowQScoreDetail.Text = "显示每题得分";
            this.cbShowQScoreDetail.UseVisualStyleBackColor = true;
            // 
            // cbShowPaperDetail
            // 
            this.cbShowPaperDetail.AutoSize = true;
            this.cbShowPaperDetail.Location = new System.Drawing.Point(20, 230);
            this.cbShowPaperDetail.Name = "cbShowPaperDetail";
            this.cbShowPaperDetail.Size = new System.Drawing.Size(0, 24);
            this.cbShowPaperDetail.TabIndex = 20;
            this.cbShowPaperDetail.Text = "显示试卷";
            this.cbShowPaperDetail.UseVisualStyleBackColor = true;
            // 
            // cbShowAnswerDetail
            // 
            this.cbShowAnswerDetail.AutoSize = true;
            this.cbShowAnswerDetail.Location = new System.Drawing.Point(240, 230);
            this.cbShowAnswerDetail.Name = "cbShowAnswerDetail";
            this.cbShowAnswerDetail.Size = new System.Drawing.Size(0, 24);
            this.cbShowAnswerDetail.TabIndex = 21;
            this.cbShowAnswerDetail.Text = "显示正确答案";
            this.cbShowAnswerDetail.UseVisualStyleBackColor = true;
            // 
            // cbShowQAnalyze
            // 
            this.cbShowQAnalyze.AutoSize = true;
            this.cbShowQAnalyze.Location = new System.Drawing.Point(460, 230);
            this.cbShowQAnalyze.Name = "cbShowQAnalyze";
            this.cbShowQAnalyze.Size = new System.Drawing.Size(0, 24);
            this.cbShowQAnalyze.TabIndex = 22;
            this.cbShowQAnalyze.Text = "显示试题解析";
            this.cbShowQAnalyze.UseVisualStyleBackColor = true;
            // 
            // cbHideObjReport
            // 
            this.cbHideObjReport.AutoSize = true;
            this.cbHideObjReport.Location = new System.Drawing.Point(20, 265);
            this.cbHideObjReport.Name = "cbHideObjReport";
            this.cbHideObjReport.Size = new System.Drawing.Size(0, 24);
            this.cbHideObjReport.TabIndex = 23;
            this.cbHideObjReport.Text = "隐藏客观题报告";
            this.cbHideObjReport.UseVisualStyleBackColor = true;
            // 
            // cbShowPSFinalScore
            // 
            this.cbShowPSFinalScore.AutoSize = true;
            this.cbShowPSFinalScore.Location = new System.Drawing.Point(240, 265);
            this.cbShowPSFinalScore.Name = "cbShowPSFinalScore";
            this.cbShowPSFinalScore.Size = new System.Drawing.Size(0, 24);
            this.cbShowPSFinalScore.TabIndex = 24;
            this.cbShowPSFinalScore.Text = "显示平时与总评成绩";
            this.cbShowPSFinalScore.UseVisualStyleBackColor = true;
            // 
            // cbCustomState
            // 
            this.cbCustomState.AutoSize = true;
            this.cbCustomState.Location = new System.Drawing.Point(460, 265);
            this.cbCustomState.Name = "cbCustomState";
            this.cbCustomState.Size = new System.Drawing.Size(0, 24);
            this.cbCustomState.TabIndex = 25;
            this.cbCustomState.Text = "自定义成绩状态";
            this.cbCustomState.UseVisualStyleBackColor = true;
            // 
            // lblPsPass
            // 
            this.lblPsPass.AutoSize = true;
            this.lblPsPass.Location = new System.Drawing.Point(20, 305);
            this.lblPsPass.Name = "lblPsPass";
            this.lblPsPass.Size = new System.Drawing.Size(0, 20);
            this.lblPsPass.TabIndex = 26;
            this.lblPsPass.Text = "平时及格分：";
            // 
            // diPsPass
            // 
            this.diPsPass.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diPsPass.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diPsPass.MinValue = 0D;
            this.diPsPass.MaxValue = 1000D;
            this.diPsPass.ShowUpDown = true;
            this.diPsPass.Location = new System.Drawing.Point(120, 302);
            this.diPsPass.Name = "diPsPass";
            this.diPsPass.Size = new System.Drawing.Size(80, 26);
            this.diPsPass.TabIndex = 27;
            // 
            // lblJsPass
            // 
            this.lblJsPass.AutoSize = true;
            this.lblJsPass.Location = new System.Drawing.Point(240, 305);
            this.lblJsPass.Name = "lblJsPass";
            this.lblJsPass.Size = new System.Drawing.Size(0, 20);
            this.lblJsPass.TabIndex = 28;
            this.lblJsPass.Text = "机考及格分：";
            // 
            // diJsPass
            // 
            this.diJsPass.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diJsPass.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diJsPass.MinValue = 0D;
            this.diJsPass.MaxValue = 1000D;
            this.diJsPass.ShowUpDown = true;
            this.diJsPass.Location = new System.Drawing.Point(340, 302);
            this.diJsPass.Name = "diJsPass";
            this.diJsPass.Size = new System.Drawing.Size(80, 26);
            this.diJsPass.TabIndex = 29;
            // 
            // lblScoreSet
            // 
            this.lblScoreSet.AutoSize = true;
            this.lblScoreSet.Location = new System.Drawing.Point(460, 305);
            this.lblScoreSet.Name = "lblScoreSet";
            this.lblScoreSet.Size = new System.Drawing.Size(0, 20);
            this.lblScoreSet.TabIndex = 30;
            this.lblScoreSet.Text = "成绩设定：";
            // 
            // diScoreSet
            // 
            this.diScoreSet.BackgroundStyle.Class = "DateTimeInputBackground";
            this.diScoreSet.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.diScoreSet.MinValue = 0D;
            this.diScoreSet.MaxValue = 1000D;
            this.diScoreSet.ShowUpDown = true;
            this.diScoreSet.Location = new System.Drawing.Point(550, 302);
            this.diScoreSet.Name = "diScoreSet";
            this.diScoreSet.Size = new System.Drawing.Size(80, 26);
            this.diScoreSet.TabIndex = 31;
            // 
            // cbSumScore
            // 
            this.cbSumScore.AutoSize = true;
            this.cbSumScore.Location = new System.Drawing.Point(20, 345);
            this.cbSumScore.Name = "cbSumScore";
            this.cbSumScore.Size = new System.Drawing.Size(0, 24);
            this.cbSumScore.TabIndex = 32;
            this.cbSumScore.Text = "计算总评成绩，比例[%]：";
            this.cbSumScore.UseVisualStyleBackColor = true;
            this.cbSumScore.CheckedChanged += new System.EventHandler(this.cbSumScore_CheckedChanged);
            // 
            // lblpsScale
            // 
            this.lblpsScale.AutoSize = true;
            this.lblpsScale.Location = new System.Drawing.Point(240, 347);
            this.lblpsScale.Name = "lblpsScale";
            this.lblpsScale.Size = new System.Drawing.Size(0, 20);
            this.lblpsScale.TabIndex = 33;
            this.lblpsScale.Text = "平时";
            // 
            // iipsScale
            // 
            this.iipsScale.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iipsScale.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iipsScale.MinValue = 0;
            this.iipsScale.MaxValue = 100;
            this.iipsScale.ShowUpDown = true;
            this.iipsScale.Location = new System.Drawing.Point(285, 344);
            this.iipsScale.Name = "iipsScale";
            this.iipsScale.Size = new System.Drawing.Size(60, 26);
            this.iipsScale.TabIndex = 34;
            // 
            // lblczScale
            // 
            this.lblczScale.AutoSize = true;
            this.lblczScale.Location = new System.Drawing.Point(360, 347);
            this.lblczScale.Name = "lblczScale";
            this.lblczScale.Size = new System.Drawing.Size(0, 20);
            this.lblczScale.TabIndex = 35;
            this.lblczScale.Text = "操作";
            // 
            // iiczScale
            // 
            this.iiczScale.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiczScale.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiczScale.MinValue = 0;
            this.iiczScale.MaxValue = 100;
            this.iiczScale.ShowUpDown = true;
            this.iiczScale.Location = new System.Drawing.Point(405, 344);
            this.iiczScale.Name = "iiczScale";
            this.iiczScale.Size = new System.Drawing.Size(60, 26);
            this.iiczScale.TabIndex = 36;
            // 
            // lbljkScale
            // 
            this.lbljkScale.AutoSize = true;
            this.lbljkScale.Location = new System.Drawing.Point(480, 347);
            this.lbljkScale.Name = "lbljkScale";
            this.lbljkScale.Size = new System.Drawing.Size(0, 20);
            this.lbljkScale.TabIndex = 37;
            this.lbljkScale.Text = "机考";
            // 
            // iijkScale
            // 
            this.iijkScale.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iijkScale.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iijkScale.MinValue = 0;
            this.iijkScale.MaxValue = 100;
            this.iijkScale.ShowUpDown = true;
            this.iijkScale.Location = new System.Drawing.Point(525, 344);
            this.iijkScale.Name = "iijkScale";
            this.iijkScale.Size = new System.Drawing.Size(60, 26);
            this.iijkScale.TabIndex = 38;
            // 
            // PlanSubmitAttribute
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.backG);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PlanSubmitAttribute";
            this.Size = new System.Drawing.Size(834, 470);
            this.backG.ResumeLayout(false);
            this.backG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.diPsPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diJsPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diScoreSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iipsScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiczScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iijkScale)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx backG;
        private System.Windows.Forms.Label lblSubmitContent;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboSubmitContent;
        private System.Windows.Forms.CheckBox cbAutoSystemControl;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboSystemControl;
        private System.Windows.Forms.CheckBox cbSubmitNeedPwd;
        private DevComponents.DotNetBar.Controls.TextBoxX tbSubmitTxtPwd;
        private System.Windows.Forms.CheckBox cbSaveExamDir;
        private DevComponents.DotNetBar.Controls.TextBoxX tbExamSavePwd;
        private System.Windows.Forms.CheckBox cbClearExamPath;
        private System.Windows.Forms.CheckBox cbNoAnswerNotice;
        private System.Windows.Forms.CheckBox cbSkipOffice;
        private System.Windows.Forms.CheckBox cbMutiScore;
        private System.Windows.Forms.CheckBox cbJZMutiScore;
        private System.Windows.Forms.CheckBox cbNumberUnShowed;
        private System.Windows.Forms.CheckBox cbExerciseBuildResult;
        private System.Windows.Forms.CheckBox cbAppointScore;
        private System.Windows.Forms.CheckBox cbShowScoreDetail;
        private System.Windows.Forms.CheckBox cbShowEvalDetail;
        private System.Windows.Forms.CheckBox cbShowQScoreDetail;
        private System.Windows.Forms.CheckBox cbShowPaperDetail;
        private System.Windows.Forms.CheckBox cbShowAnswerDetail;
        private System.Windows.Forms.CheckBox cbShowQAnalyze;
        private System.Windows.Forms.CheckBox cbHideObjReport;
        private System.Windows.Forms.CheckBox cbShowPSFinalScore;
        private System.Windows.Forms.CheckBox cbCustomState;
        private System.Windows.Forms.Label lblPsPass;
        private DevComponents.Editors.DoubleInput diPsPass;
        private System.Windows.Forms.Label lblJsPass;
        private DevComponents.Editors.DoubleInput diJsPass;
        private System.Windows.Forms.Label lblScoreSet;
        private DevComponents.Editors.DoubleInput diScoreSet;
        private System.Windows.Forms.CheckBox cbSumScore;
        private System.Windows.Forms.Label lblpsScale;
        private DevComponents.Editors.IntegerInput iipsScale;
        private System.Windows.Forms.Label lblczScale;
        private DevComponents.Editors.IntegerInput iiczScale;
        private System.Windows.Forms.Label lbljkScale;
        private DevComponents.Editors.IntegerInput iijkScale;
    }
}
