namespace ExamManager.PlanM
{
    partial class PaperRuleForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaperRuleForm));
            this.pnlLeft = new DevComponents.DotNetBar.PanelEx();
            this.qtClass = new BriraVia.QuestionTree();
            this.ppqRule = new BriraVia.PaperQuestion();
            this.exeSplitte = new DevComponents.DotNetBar.ExpandableSplitter();
            this.pnlRight = new DevComponents.DotNetBar.PanelEx();
            this.lvwRule = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.tsslQuestionCount = new DevComponents.DotNetBar.LabelX();
            this.tsslQuestionTypeCount = new DevComponents.DotNetBar.LabelX();
            this.tsslPaperScore = new DevComponents.DotNetBar.LabelX();
            this.btnCreate = new DevComponents.DotNetBar.ButtonX();
            this.cbPaperCount = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.oFDlg = new System.Windows.Forms.OpenFileDialog();
            this.sFDlg = new System.Windows.Forms.SaveFileDialog();
            this.pBack = new DevComponents.DotNetBar.PanelEx();
            this.pContent = new DevComponents.DotNetBar.PanelEx();
            this.ruleTool = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biDelete = new DevComponents.DotNetBar.ButtonItem();
            this.biClear = new DevComponents.DotNetBar.ButtonItem();
            this.biImport = new DevComponents.DotNetBar.ButtonItem();
            this.biExport = new DevComponents.DotNetBar.ButtonItem();
            this.biSave = new DevComponents.DotNetBar.ButtonItem();
            this.biExit = new DevComponents.DotNetBar.ButtonItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.tsslGroup = new DevComponents.DotNetBar.LabelItem();
            this.tsslType = new DevComponents.DotNetBar.LabelItem();
            this.metroToolbar1 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.cboQuestionGroup = new DevComponents.DotNetBar.ComboBoxItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.cboQuestionType = new DevComponents.DotNetBar.ComboBoxItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlLeft.SuspendLayout();
            this.pnlRight.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.pBack.SuspendLayout();
            this.pContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlLeft.Controls.Add(this.qtClass);
            this.pnlLeft.Controls.Add(this.ppqRule);
            this.pnlLeft.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(295, 528);
            this.pnlLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlLeft.Style.GradientAngle = 90;
            this.pnlLeft.TabIndex = 0;
            // 
            // qtClass
            // 
            this.qtClass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.qtClass.CurrentTeacher = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.qtClass.CustomQuestionGroup = ((short)(0));
            this.qtClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qtClass.Enabled = false;
            this.qtClass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qtClass.ForeColor = System.Drawing.Color.Black;
            this.qtClass.Location = new System.Drawing.Point(0, 0);
            this.qtClass.Name = "qtClass";
            this.qtClass.SelectedQuestionGroup = Question.QuestionGroupType.QGT_OFFICE_WORD;
            this.qtClass.ShowToolbox = false;
            this.qtClass.Size = new System.Drawing.Size(295, 528);
            this.qtClass.TabIndex = 1;
            this.qtClass.ClassNodeMouseDoubleClick += new BriraVia.ClassNodeMouseDoubleClickHadler(this.qtClass_ClassNodeMouseDoubleClick);
            // 
            // ppqRule
            // 
            this.ppqRule.BackColor = System.Drawing.Color.Transparent;
            this.ppqRule.Difficulty = 0.6F;
            this.ppqRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppqRule.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ppqRule.ForeColor = System.Drawing.Color.Black;
            this.ppqRule.Location = new System.Drawing.Point(0, 0);
            this.ppqRule.Name = "ppqRule";
            this.ppqRule.QuestionCount = 0;
            this.ppqRule.QuestionScore = 1F;
            this.ppqRule.SelectQuestionContentType = 0;
            this.ppqRule.Size = new System.Drawing.Size(295, 528);
            this.ppqRule.TabIndex = 1;
            this.ppqRule.Visible = false;
            // 
            // exeSplitte
            // 
            this.exeSplitte.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.exeSplitte.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.exeSplitte.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exeSplitte.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exeSplitte.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.exeSplitte.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exeSplitte.ExpandLineColor = System.Drawing.Color.Black;
            this.exeSplitte.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exeSplitte.ForeColor = System.Drawing.Color.Black;
            this.exeSplitte.GripDarkColor = System.Drawing.Color.Black;
            this.exeSplitte.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exeSplitte.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.exeSplitte.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.exeSplitte.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199)))));
            this.exeSplitte.HotBackColor2 = System.Drawing.Color.Empty;
            this.exeSplitte.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.exeSplitte.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.exeSplitte.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.exeSplitte.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exeSplitte.HotExpandLineColor = System.Drawing.Color.Black;
            this.exeSplitte.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exeSplitte.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.exeSplitte.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exeSplitte.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.exeSplitte.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.exeSplitte.Location = new System.Drawing.Point(295, 0);
            this.exeSplitte.Name = "exeSplitte";
            this.exeSplitte.Size = new System.Drawing.Size(3, 528);
            this.exeSplitte.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.exeSplitte.TabIndex = 1;
            this.exeSplitte.TabStop = false;
            // 
            // pnlRight
            // 
            this.pnlRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlRight.Controls.Add(this.lvwRule);
            this.pnlRight.Controls.Add(this.panelEx1);
            this.pnlRight.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(298, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(736, 528);
            this.pnlRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlRight.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlRight.Style.GradientAngle = 90;
            this.pnlRight.TabIndex = 2;
            // 
            // lvwRule
            // 
            this.lvwRule.BackColor = System.Drawing.Color.White;
            this.lvwRule.Border.Class = "ListViewBorder";
            this.lvwRule.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvwRule.CheckBoxes = true;
            this.lvwRule.ColumnHeaderFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvwRule.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader5,
            this.columnHeader4,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.lvwRule.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvwRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwRule.ForeColor = System.Drawing.Color.Black;
            this.lvwRule.FullRowSelect = true;
            this.lvwRule.GridLines = true;
            this.lvwRule.HideSelection = false;
            this.lvwRule.Location = new System.Drawing.Point(0, 0);
            this.lvwRule.MultiSelect = false;
            this.lvwRule.Name = "lvwRule";
            this.lvwRule.Size = new System.Drawing.Size(736, 470);
            this.lvwRule.TabIndex = 1;
            this.lvwRule.UseCompatibleStateImageBehavior = false;
            this.lvwRule.View = System.Windows.Forms.View.Details;
            this.lvwRule.DoubleClick += new System.EventHandler(this.lvwRule_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "题型";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "科目";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "节点";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "试题数";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "每题分数";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "布卢姆主类";
            this.columnHeader6.Width = 0;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "布卢姆子类";
            this.columnHeader7.Width = 0;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "难度";
            this.columnHeader8.Width = 80;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "考察类型";
            this.columnHeader9.Width = 120;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.tsslQuestionCount);
            this.panelEx1.Controls.Add(this.tsslQuestionTypeCount);
            this.panelEx1.Controls.Add(this.tsslPaperScore);
            this.panelEx1.Controls.Add(this.btnCreate);
            this.panelEx1.Controls.Add(this.cbPaperCount);
            this.panelEx1.Controls.Add(this.label1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 470);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(736, 58);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 2;
            // 
            // tsslQuestionCount
            // 
            this.tsslQuestionCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tsslQuestionCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tsslQuestionCount.ForeColor = System.Drawing.Color.Black;
            this.tsslQuestionCount.Location = new System.Drawing.Point(272, 19);
            this.tsslQuestionCount.Name = "tsslQuestionCount";
            this.tsslQuestionCount.Size = new System.Drawing.Size(128, 23);
            this.tsslQuestionCount.TabIndex = 5;
            this.tsslQuestionCount.Text = "试题数：<b>0</b> ";
            // 
            // tsslQuestionTypeCount
            // 
            this.tsslQuestionTypeCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tsslQuestionTypeCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tsslQuestionTypeCount.ForeColor = System.Drawing.Color.Black;
            this.tsslQuestionTypeCount.Location = new System.Drawing.Point(144, 19);
            this.tsslQuestionTypeCount.Name = "tsslQuestionTypeCount";
            this.tsslQuestionTypeCount.Size = new System.Drawing.Size(128, 23);
            this.tsslQuestionTypeCount.TabIndex = 4;
            this.tsslQuestionTypeCount.Text = "题型数：<b>0</b> ";
            // 
            // tsslPaperScore
            // 
            this.tsslPaperScore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tsslPaperScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tsslPaperScore.ForeColor = System.Drawing.Color.Black;
            this.tsslPaperScore.Location = new System.Drawing.Point(11, 19);
            this.tsslPaperScore.Name = "tsslPaperScore";
            this.tsslPaperScore.Size = new System.Drawing.Size(125, 23);
            this.tsslPaperScore.TabIndex = 3;
            this.tsslPaperScore.Text = "卷面总分：<b>0</b> ";
            // 
            // btnCreate
            // 
            this.btnCreate.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCreate.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnCreate.Location = new System.Drawing.Point(613, 14);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(88, 32);
            this.btnCreate.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.btnCreate.TabIndex = 2;
            this.btnCreate.Text = "创建试卷";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // cbPaperCount
            // 
            this.cbPaperCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPaperCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbPaperCount.ForeColor = System.Drawing.Color.Black;
            this.cbPaperCount.FormattingEnabled = true;
            this.cbPaperCount.Location = new System.Drawing.Point(488, 16);
            this.cbPaperCount.MaxLength = 3;
            this.cbPaperCount.Name = "cbPaperCount";
            this.cbPaperCount.Size = new System.Drawing.Size(97, 28);
            this.cbPaperCount.TabIndex = 1;
            this.cbPaperCount.Text = "1";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(416, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "试卷数：";
            // 
            // pBack
            // 
            this.pBack.CanvasColor = System.Drawing.SystemColors.Control;
            this.pBack.Controls.Add(this.pContent);
            this.pBack.DisabledBackColor = System.Drawing.Color.Empty;
            this.pBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBack.Location = new System.Drawing.Point(0, 59);
            this.pBack.Name = "pBack";
            this.pBack.Size = new System.Drawing.Size(1034, 528);
            this.pBack.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pBack.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pBack.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.pBack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pBack.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pBack.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pBack.Style.GradientAngle = 90;
            this.pBack.TabIndex = 3;
            // 
            // pContent
            // 
            this.pContent.CanvasColor = System.Drawing.SystemColors.Control;
            this.pContent.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pContent.Controls.Add(this.pnlRight);
            this.pContent.Controls.Add(this.exeSplitte);
            this.pContent.Controls.Add(this.pnlLeft);
            this.pContent.DisabledBackColor = System.Drawing.Color.Empty;
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.Location = new System.Drawing.Point(0, 0);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(1034, 528);
            this.pContent.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pContent.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pContent.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pContent.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pContent.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pContent.Style.GradientAngle = 90;
            this.pContent.TabIndex = 3;
            // 
            // ruleTool
            // 
            this.ruleTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ruleTool.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.ruleTool.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ruleTool.ContainerControlProcessDialogKey = true;
            this.ruleTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.ruleTool.DragDropSupport = true;
            this.ruleTool.ExpandButtonVisible = false;
            this.ruleTool.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ruleTool.ForeColor = System.Drawing.Color.Black;
            this.ruleTool.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biDelete,
            this.biClear,
            this.biImport,
            this.biExport,
            this.biSave,
            this.biExit});
            this.ruleTool.LicenseKey = "<DotNetBar-License-Key>";
            this.ruleTool.Location = new System.Drawing.Point(0, 0);
            this.ruleTool.Name = "ruleTool";
            this.ruleTool.Size = new System.Drawing.Size(1034, 30);
            this.ruleTool.TabIndex = 7;
            this.ruleTool.Text = "metroToolbar1";
            // 
            // biDelete
            // 
            this.biDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biDelete.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biDelete.Name = "biDelete";
            this.biDelete.Symbol = "\uF00D";
            this.biDelete.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biDelete.SymbolSize = 15F;
            this.biDelete.Text = "删除";
            this.biDelete.Tooltip = "删除选中的组卷规则";
            this.biDelete.Click += new System.EventHandler(this.biDelete_Click);
            // 
            // biClear
            // 
            this.biClear.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biClear.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biClear.Name = "biClear";
            this.biClear.Symbol = "\uF1F8";
            this.biClear.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biClear.SymbolSize = 15F;
            this.biClear.Text = "清空";
            this.biClear.Tooltip = "清空组卷规则";
            this.biClear.Click += new System.EventHandler(this.biClear_Click);
            // 
            // biImport
            // 
            this.biImport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biImport.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biImport.Name = "biImport";
            this.biImport.Symbol = "\uF112";
            this.biImport.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biImport.SymbolSize = 15F;
            this.biImport.Text = "导入规则";
            this.biImport.Tooltip = "导入组卷规则";
            this.biImport.Click += new System.EventHandler(this.biImport_Click);
            // 
            // biExport
            // 
            this.biExport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExport.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biExport.Name = "biExport";
            this.biExport.Symbol = "\uF045";
            this.biExport.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExport.SymbolSize = 15F;
            this.biExport.Text = "导出规则";
            this.biExport.Tooltip = "导出组卷规则";
            this.biExport.Click += new System.EventHandler(this.biExport_Click);
            // 
            // biSave
            // 
            this.biSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSave.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biSave.Name = "biSave";
            this.biSave.Symbol = "\uF0C7";
            this.biSave.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSave.SymbolSize = 15F;
            this.biSave.Text = "保存";
            this.biSave.Tooltip = "保存组卷规则";
            this.biSave.Click += new System.EventHandler(this.biSave_Click);
            // 
            // biExit
            // 
            this.biExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExit.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biExit.Name = "biExit";
            this.biExit.Symbol = "58726";
            this.biExit.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExit.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biExit.SymbolSize = 15F;
            this.biExit.Text = "退出";
            this.biExit.Click += new System.EventHandler(this.biExit_Click);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackColor = System.Drawing.Color.White;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bar1.IsMaximized = false;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.tsslGroup,
            this.tsslType});
            this.bar1.Location = new System.Drawing.Point(0, 587);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1034, 24);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.OfficeMobile2014;
            this.bar1.TabIndex = 6;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "当前选中：";
            // 
            // tsslGroup
            // 
            this.tsslGroup.Name = "tsslGroup";
            this.tsslGroup.Text = "科目：<b>无</b> ";
            // 
            // tsslType
            // 
            this.tsslType.Name = "tsslType";
            this.tsslType.Text = "题型：<b>无</b> ";
            // 
            // metroToolbar1
            // 
            this.metroToolbar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroToolbar1.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.metroToolbar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar1.ContainerControlProcessDialogKey = true;
            this.metroToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroToolbar1.DragDropSupport = true;
            this.metroToolbar1.ExpandButtonVisible = false;
            this.metroToolbar1.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroToolbar1.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.cboQuestionGroup,
            this.labelItem3,
            this.cboQuestionType});
            this.metroToolbar1.LicenseKey = "<DotNetBar-License-Key>";
            this.metroToolbar1.Location = new System.Drawing.Point(0, 30);
            this.metroToolbar1.Name = "metroToolbar1";
            this.metroToolbar1.Size = new System.Drawing.Size(1034, 29);
            this.metroToolbar1.TabIndex = 6;
            this.metroToolbar1.Text = "metroToolbar1";
            // 
            // labelItem2
            // 
            this.labelItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "科目：";
            // 
            // cboQuestionGroup
            // 
            this.cboQuestionGroup.ComboWidth = 236;
            this.cboQuestionGroup.DropDownHeight = 106;
            this.cboQuestionGroup.DropDownWidth = 500;
            this.cboQuestionGroup.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.cboQuestionGroup.ItemHeight = 21;
            this.cboQuestionGroup.Name = "cboQuestionGroup";
            this.cboQuestionGroup.SelectedIndexChanged += new System.EventHandler(this.cboQuestionGroup_SelectedIndexChanged);
            // 
            // labelItem3
            // 
            this.labelItem3.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "题型：";
            // 
            // cboQuestionType
            // 
            this.cboQuestionType.ComboWidth = 236;
            this.cboQuestionType.DropDownHeight = 106;
            this.cboQuestionType.DropDownWidth = 400;
            this.cboQuestionType.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.cboQuestionType.ItemHeight = 21;
            this.cboQuestionType.Name = "cboQuestionType";
            this.cboQuestionType.SelectedIndexChanged += new System.EventHandler(this.cboQuestionType_SelectedIndexChanged);
            // 
            // PaperRuleForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1034, 611);
            this.Controls.Add(this.pBack);
            this.Controls.Add(this.metroToolbar1);
            this.Controls.Add(this.ruleTool);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "PaperRuleForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "创建试卷";
            this.Shown += new System.EventHandler(this.PaperRuleForm_Shown);
            this.pnlLeft.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.pBack.ResumeLayout(false);
            this.pContent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.PanelEx pnlLeft;
        private DevComponents.DotNetBar.ExpandableSplitter exeSplitte;
        private DevComponents.DotNetBar.PanelEx pnlRight;
        private BriraVia.QuestionTree qtClass;
        private DevComponents.DotNetBar.Controls.ListViewEx lvwRule;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.OpenFileDialog oFDlg;
        private System.Windows.Forms.SaveFileDialog sFDlg;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.ComboBox cbPaperCount;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.PanelEx pBack;
        private DevComponents.DotNetBar.PanelEx pContent;
        private DevComponents.DotNetBar.ButtonX btnCreate;
        private BriraVia.PaperQuestion ppqRule;
        private DevComponents.DotNetBar.Metro.MetroToolbar ruleTool;
        private DevComponents.DotNetBar.ButtonItem biDelete;
        private DevComponents.DotNetBar.ButtonItem biClear;
        private DevComponents.DotNetBar.ButtonItem biImport;
        private DevComponents.DotNetBar.ButtonItem biExport;
        private DevComponents.DotNetBar.ButtonItem biSave;
        private DevComponents.DotNetBar.ButtonItem biExit;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem tsslGroup;
        private DevComponents.DotNetBar.LabelItem tsslType;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ComboBoxItem cboQuestionGroup;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.ComboBoxItem cboQuestionType;
        private DevComponents.DotNetBar.LabelX tsslQuestionCount;
        private DevComponents.DotNetBar.LabelX tsslQuestionTypeCount;
        private DevComponents.DotNetBar.LabelX tsslPaperScore;
        private System.Windows.Forms.Timer timer1;
    }
}
