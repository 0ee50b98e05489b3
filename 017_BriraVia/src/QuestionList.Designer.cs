namespace BriraVia
{
    partial class QuestionList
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuestionList));
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.dgvQuestionList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cmsQuestionOP = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiCopyContent = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.epPreview = new DevComponents.DotNetBar.ExpandablePanel();
            this.txtBrowseQC = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.QuestionTool = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.biCreateQuestion = new DevComponents.DotNetBar.ButtonItem();
            this.biEditQuestion = new DevComponents.DotNetBar.ButtonItem();
            this.biImport = new DevComponents.DotNetBar.ButtonItem();
            this.biImportExcel = new DevComponents.DotNetBar.ButtonItem();
            this.biImportFrom = new DevComponents.DotNetBar.ButtonItem();
            this.biExport = new DevComponents.DotNetBar.ButtonItem();
            this.biExportSelectNode = new DevComponents.DotNetBar.ButtonItem();
            this.biExportAllNodes = new DevComponents.DotNetBar.ButtonItem();
            this.biExportOffice = new DevComponents.DotNetBar.ButtonItem();
            this.biCopyQuestion = new DevComponents.DotNetBar.ButtonItem();
            this.biReplaceClass = new DevComponents.DotNetBar.ButtonItem();
            this.biAssign = new DevComponents.DotNetBar.ButtonItem();
            this.biModiDiff = new DevComponents.DotNetBar.ButtonItem();
            this.biAdjust = new DevComponents.DotNetBar.ButtonItem();
            this.biUseCountZero = new DevComponents.DotNetBar.ButtonItem();
            this.biLockOP = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.biUnLocked = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.biSelectAll = new DevComponents.DotNetBar.ButtonItem();
            this.biUnSelect = new DevComponents.DotNetBar.ButtonItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.tsslQCount = new DevComponents.DotNetBar.LabelItem();
            this.tsslQSCount = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.sbPreview = new DevComponents.DotNetBar.SwitchButtonItem();
            this.pbItem = new DevComponents.DotNetBar.ProgressBarItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.biDeleteQuestion = new DevComponents.DotNetBar.ButtonItem();
            this.biProgramScale = new DevComponents.DotNetBar.ButtonItem();
            this.esBar = new DevComponents.DotNetBar.ExpandableSplitter();
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuestionList)).BeginInit();
            this.cmsQuestionOP.SuspendLayout();
            this.epPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // dgvQuestionList
            // 
            this.dgvQuestionList.AllowUserToAddRows = false;
            this.dgvQuestionList.AllowUserToDeleteRows = false;
            this.dgvQuestionList.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvQuestionList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvQuestionList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvQuestionList.ContextMenuStrip = this.cmsQuestionOP;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvQuestionList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvQuestionList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvQuestionList.EnableHeadersVisualStyles = false;
            this.dgvQuestionList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvQuestionList.Location = new System.Drawing.Point(0, 26);
            this.dgvQuestionList.Name = "dgvQuestionList";
            this.dgvQuestionList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvQuestionList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvQuestionList.RowTemplate.Height = 23;
            this.dgvQuestionList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvQuestionList.Size = new System.Drawing.Size(888, 559);
            this.dgvQuestionList.TabIndex = 5;
            this.dgvQuestionList.TabStop = false;
            this.dgvQuestionList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQuestionList_RowEnter);
            this.dgvQuestionList.CurrentCellChanged += new System.EventHandler(this.dgvQuestionList_CurrentCellChanged);
            this.dgvQuestionList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQuestionList_RowEnter);
            this.dgvQuestionList.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvQuestionList_RowLeave);
            this.dgvQuestionList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvQuestionList_RowPostPaint);
            // 
            // cmsQuestionOP
            // 
            this.cmsQuestionOP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCopyContent});
            this.cmsQuestionOP.Name = "cmsQuestionOP";
            this.cmsQuestionOP.Size = new System.Drawing.Size(117, 26);
            // 
            // tsmiCopyContent
            // 
            this.tsmiCopyContent.Name = "tsmiCopyContent";
            this.tsmiCopyContent.Size = new System.Drawing.Size(116, 22);
            this.tsmiCopyContent.Text = "复制(&C)";
            this.tsmiCopyContent.Click += new System.EventHandler(this.tsmiCopyContent_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // epPreview
            // 
            this.epPreview.CollapseDirection = DevComponents.DotNetBar.eCollapseDirection.RightToLeft;
            this.epPreview.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.epPreview.Controls.Add(this.txtBrowseQC);
            this.epPreview.DisabledBackColor = System.Drawing.Color.Empty;
            this.epPreview.Dock = System.Windows.Forms.DockStyle.Right;
            this.epPreview.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.epPreview.Location = new System.Drawing.Point(893, 26);
            this.epPreview.Name = "epPreview";
            this.epPreview.Size = new System.Drawing.Size(266, 559);
            this.epPreview.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.epPreview.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.epPreview.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.epPreview.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.epPreview.Style.GradientAngle = 90;
            this.epPreview.TabIndex = 6;
            this.epPreview.TitleHeight = 20;
            this.epPreview.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.epPreview.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.epPreview.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.epPreview.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.epPreview.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.epPreview.TitleStyle.GradientAngle = 90;
            this.epPreview.TitleText = "预览 - 题干文字内容";
            this.epPreview.Visible = false;
            // 
            // txtBrowseQC
            // 
            this.txtBrowseQC.BackColor = System.Drawing.Color.White;
            this.txtBrowseQC.Border.Class = "TextBoxBorder";
            this.txtBrowseQC.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBrowseQC.DisabledBackColor = System.Drawing.Color.White;
            this.txtBrowseQC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtBrowseQC.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtBrowseQC.ForeColor = System.Drawing.Color.Black;
            this.txtBrowseQC.Location = new System.Drawing.Point(0, 20);
            this.txtBrowseQC.Multiline = true;
            this.txtBrowseQC.Name = "txtBrowseQC";
            this.txtBrowseQC.ReadOnly = true;
            this.txtBrowseQC.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBrowseQC.Size = new System.Drawing.Size(266, 539);
            this.txtBrowseQC.TabIndex = 1;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            // 
            // QuestionTool
            // 
            this.QuestionTool.BackColor = System.Drawing.Color.White;
            this.QuestionTool.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.QuestionTool.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.QuestionTool.ContainerControlProcessDialogKey = true;
            this.QuestionTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.QuestionTool.DragDropSupport = true;
            this.QuestionTool.ExpandButtonVisible = false;
            this.QuestionTool.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.QuestionTool.ForeColor = System.Drawing.Color.Black;
            this.QuestionTool.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.biCreateQuestion,
            this.biEditQuestion,
            this.biImport,
            this.biExport,
            this.biCopyQuestion,
            this.biReplaceClass,
            this.biAssign,
            this.biModiDiff,
            this.biAdjust,
            this.biUseCountZero,
            this.biLockOP,
            this.biSelectAll,
            this.biUnSelect});
            this.QuestionTool.LicenseKey = "LICENSE_KEY_PLACEHOLDER";
            this.QuestionTool.Location = new System.Drawing.Point(0, 0);
            this.QuestionTool.Name = "QuestionTool";
            this.QuestionTool.Size = new System.Drawing.Size(1159, 26);
            this.QuestionTool.TabIndex = 10;
            this.QuestionTool.Text = "试题操作工具栏";
            // 
            // labelItem1
            // 
            this.labelItem1.FontBold = true;
            this.labelItem1.ForeColor = System.Drawing.Color.DarkBlue;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "菜单：";
            this.labelItem1.Tooltip = "操作菜单";
            // 
            // biCreateQuestion
            // 
            this.biCreateQuestion.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biCreateQuestion.ForeColor = System.Drawing.Color.DarkBlue;
            this.biCreateQuestion.Name = "biCreateQuestion";
            this.biCreateQuestion.Symbol = "\uf055";
            this.biCreateQuestion.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biCreateQuestion.SymbolSize = 12F;
            this.biCreateQuestion.Text = "新建";
            this.biCreateQuestion.Tooltip = "新建试题";
            this.biCreateQuestion.Click += new System.EventHandler(this.biCreateQuestion_Click);
            // 
            // biEditQuestion
            // 
            this.biEditQuestion.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biEditQuestion.ForeColor = System.Drawing.Color.DarkBlue;
            this.biEditQuestion.Name = "biEditQuestion";
            this.biEditQuestion.Symbol = "\uf044";
            this.biEditQuestion.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biEditQuestion.SymbolSize = 12F;
            this.biEditQuestion.Text = "编辑";
            this.biEditQuestion.Tooltip = "编辑选中试题";
            this.biEditQuestion.Click += new System.EventHandler(this.biEditQuestion_Click);
            // 
            // biImport
            // 
            this.biImport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biImport.ForeColor = System.Drawing.Color.DarkBlue;
            this.biImport.Name = "biImport";
            this.biImport.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biImportExcel,
            this.biImportFrom});
            this.biImport.SubItemsExpandWidth = 15;
            this.biImport.Symbol = "57673";
            this.biImport.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biImport.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biImport.SymbolSize = 12F;
            this.biImport.Text = "导入";
            this.biImport.Tooltip = "导入试题(可下拉)";
            // 
            // biImportExcel
            // 
            this.biImportExcel.Name = "biImportExcel";
            this.biImportExcel.Symbol = "\uf1c3";
            this.biImportExcel.SymbolColor = System.Drawing.Color.DarkGreen;
            this.biImportExcel.SymbolSize = 12F;
            this.biImportExcel.Text = "从Excel表中导入";
            this.biImportExcel.Click += new System.EventHandler(this.biImportExcel_Click);
            // 
            // biImportFrom
            // 
            this.biImportFrom.Name = "biImportFrom";
            this.biImportFrom.Symbol = "\uf1c3";
            this.biImportFrom.SymbolColor = System.Drawing.Color.DarkGreen;
            this.biImportFrom.SymbolSize = 12F;
            this.biImportFrom.Text = "按章节导入试题";
            this.biImportFrom.Tooltip = "Excel";
            this.biImportFrom.Click += new System.EventHandler(this.biImportFrom_Click);
            // 
            // biExport
            // 
            this.biExport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExport.ForeColor = System.Drawing.Color.DarkBlue;
            this.biExport.Name = "biExport";
            this.biExport.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biExportSelectNode,
            this.biExportAllNodes,
            this.biExportOffice});
            this.biExport.SubItemsExpandWidth = 15;
            this.biExport.Symbol = "57567";
            this.biExport.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExport.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biExport.SymbolSize = 12F;
            this.biExport.Text = "导出";
            this.biExport.Tooltip = "导出试题";
            // 
            // biExportSelectNode
            // 
            this.biExportSelectNode.Enabled = false;
            this.biExportSelectNode.Name = "biExportSelectNode";
            this.biExportSelectNode.Symbol = "58293";
            this.biExportSelectNode.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExportSelectNode.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biExportSelectNode.SymbolSize = 12F;
            this.biExportSelectNode.Text = "选中节点";
            this.biExportSelectNode.Tooltip = "导出左侧选中节点试题";
            this.biExportSelectNode.Click += new System.EventHandler(this.biExportSelectNode_Click);
            // 
            // biExportAllNodes
            // 
            this.biExportAllNodes.Name = "biExportAllNodes";
            this.biExportAllNodes.Symbol = "\uf00b";
            this.biExportAllNodes.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExportAllNodes.SymbolSize = 12F;
            this.biExportAllNodes.Text = "所有节点(&E)";
            this.biExportAllNodes.Tooltip = "导出左侧所有节点试题";
            this.biExportAllNodes.Click += new System.EventHandler(this.biExportAllNodes_Click);
            // 
            // biExportOffice
            // 
            this.biExportOffice.Name = "biExportOffice";
            this.biExportOffice.Symbol = "\uf009";
            this.biExportOffice.SymbolSize = 12F;
            this.biExportOffice.Text = "导出试题库(包含素材、Office试题包括考察列表)";
            this.biExportOffice.Click += new System.EventHandler(this.biExportOffice_Click);
            // 
            // biCopyQuestion
            // 
            this.biCopyQuestion.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biCopyQuestion.ForeColor = System.Drawing.Color.DarkBlue;
            this.biCopyQuestion.Name = "biCopyQuestion";
            this.biCopyQuestion.Symbol = "\uf0c5";
            this.biCopyQuestion.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biCopyQuestion.SymbolSize = 12F;
            this.biCopyQuestion.Text = "复制";
            this.biCopyQuestion.Tooltip = "复制试题到其它节点";
            this.biCopyQuestion.Click += new System.EventHandler(this.biCopyQuestion_Click);
            // 
            // biReplaceClass
            // 
            this.biReplaceClass.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biReplaceClass.ForeColor = System.Drawing.Color.DarkBlue;
            this.biReplaceClass.Name = "biReplaceClass";
            this.biReplaceClass.Symbol = "\uf14d";
            this.biReplaceClass.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biReplaceClass.SymbolSize = 12F;
            this.biReplaceClass.Text = "章节";
            this.biReplaceClass.Tooltip = "修改试题所在章节";
            this.biReplaceClass.Click += new System.EventHandler(this.biReplaceClass_Click);
            // 
            // biAssign
            // 
            this.biAssign.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biAssign.ForeColor = System.Drawing.Color.DarkBlue;
            this.biAssign.Name = "biAssign";
            this.biAssign.SubItemsExpandWidth = 20;
            this.biAssign.Symbol = "57530";
            this.biAssign.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biAssign.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biAssign.SymbolSize = 12F;
            this.biAssign.Text = "分配";
            this.biAssign.Tooltip = "分配试题所属教师";
            this.biAssign.Click += new System.EventHandler(this.biAssign_Click);
            // 
            // biModiDiff
            // 
            this.biModiDiff.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biModiDiff.ForeColor = System.Drawing.Color.DarkBlue;
            this.biModiDiff.Name = "biModiDiff";
            this.biModiDiff.SubItemsExpandWidth = 20;
            this.biModiDiff.Symbol = "59584";
            this.biModiDiff.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biModiDiff.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biModiDiff.SymbolSize = 12F;
            this.biModiDiff.Text = "难度";
            this.biModiDiff.Tooltip = "调整所选试题难度";
            // 
            // biAdjust
            // 
            this.biAdjust.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biAdjust.ForeColor = System.Drawing.Color.DarkBlue;
            this.biAdjust.Name = "biAdjust";
            this.biAdjust.Symbol = "\uf002";
            this.biAdjust.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biAdjust.SymbolSize = 12F;
            this.biAdjust.Text = "查询";
            this.biAdjust.Click += new System.EventHandler(this.biAdjust_Click);
            // 
            // biUseCountZero
            // 
            this.biUseCountZero.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biUseCountZero.ForeColor = System.Drawing.Color.DarkBlue;
            this.biUseCountZero.Name = "biUseCountZero";
            this.biUseCountZero.Symbol = "\uf118";
            this.biUseCountZero.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biUseCountZero.SymbolSize = 12F;
            this.biUseCountZero.Text = "清零";
            this.biUseCountZero.Tooltip = "使用次数清零，生成试卷时会优先使用次数少的试题";
            this.biUseCountZero.Click += new System.EventHandler(this.biuseCountZero_Click);
            // 
            // biLockOP
            // 
            this.biLockOP.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biLockOP.Name = "biLockOP";
            this.biLockOP.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2,
            this.biUnLocked,
            this.buttonItem1});
            this.biLockOP.SubItemsExpandWidth = 20;
            this.biLockOP.Symbol = "\uf023";
            this.biLockOP.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biLockOP.SymbolSize = 12F;
            this.biLockOP.Text = "锁定";
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Symbol = "\uf070";
            this.buttonItem2.SymbolColor = System.Drawing.Color.DarkBlue;
            this.buttonItem2.SymbolSize = 12F;
            this.buttonItem2.Text = "锁定";
            this.buttonItem2.Click += new System.EventHandler(this.bibLocked_Click);
            // 
            // biUnLocked
            // 
            this.biUnLocked.Name = "biUnLocked";
            this.biUnLocked.Symbol = "\uf06e";
            this.biUnLocked.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biUnLocked.SymbolSize = 12F;
            this.biUnLocked.Text = "解锁";
            this.biUnLocked.Click += new System.EventHandler(this.biUnlock_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Symbol = "\uf1de";
            this.buttonItem1.SymbolColor = System.Drawing.Color.DarkBlue;
            this.buttonItem1.SymbolSize = 12F;
            this.buttonItem1.Text = "反锁";
            this.buttonItem1.Click += new System.EventHandler(this.biLockUnSelected_Click);
            // 
            // biSelectAll
            // 
            this.biSelectAll.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSelectAll.ForeColor = System.Drawing.Color.DarkBlue;
            this.biSelectAll.Name = "biSelectAll";
            this.biSelectAll.Symbol = "\uf046";
            this.biSelectAll.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSelectAll.SymbolSize = 13F;
            this.biSelectAll.Text = "全选";
            this.biSelectAll.Click += new System.EventHandler(this.biSelectAll_Click);
            // 
            // biUnSelect
            // 
            this.biUnSelect.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biUnSelect.ForeColor = System.Drawing.Color.DarkBlue;
            this.biUnSelect.Name = "biUnSelect";
            this.biUnSelect.Symbol = "\uf147";
            this.biUnSelect.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biUnSelect.SymbolSize = 13F;
            this.biUnSelect.Text = "反选";
            this.biUnSelect.Click += new System.EventHandler(this.biUnSelect_Click);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackColor = System.Drawing.Color.White;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bar1.IsMaximized = false;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tsslQCount,
            this.tsslQSCount,
            this.labelItem2,
            this.sbPreview,
            this.pbItem,
            this.labelItem3,
            this.biDeleteQuestion,
            this.biProgramScale});
            this.bar1.Location = new System.Drawing.Point(0, 585);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1159, 30);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 15;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // tsslQCount
            // 
            this.tsslQCount.Name = "tsslQCount";
            this.tsslQCount.Text = "总数";
            // 
            // tsslQSCount
            // 
            this.tsslQSCount.Name = "tsslQSCount";
            this.tsslQSCount.Text = "屏蔽数";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "预览题干：";
            // 
            // sbPreview
            // 
            this.sbPreview.ButtonWidth = 75;
            this.sbPreview.Name = "sbPreview";
            this.sbPreview.OffText = "隐藏";
            this.sbPreview.OnText = "预览";
            this.sbPreview.SwitchWidth = 33;
            this.sbPreview.Tooltip = "预览题干";
            this.sbPreview.ValueChanged += new System.EventHandler(this.sbPreview_ValueChanged);
            // 
            // pbItem
            // 
            this.pbItem.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pbItem.ChunkGradientAngle = 0F;
            this.pbItem.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.pbItem.Name = "pbItem";
            this.pbItem.RecentlyUsed = false;
            this.pbItem.TextVisible = true;
            this.pbItem.Width = 120;
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "   ";
            // 
            // biDeleteQuestion
            // 
            this.biDeleteQuestion.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biDeleteQuestion.ForeColor = System.Drawing.Color.DarkBlue;
            this.biDeleteQuestion.Name = "biDeleteQuestion";
            this.biDeleteQuestion.Symbol = "\uf00d";
            this.biDeleteQuestion.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biDeleteQuestion.SymbolSize = 12F;
            this.biDeleteQuestion.Text = "删除试题";
            this.biDeleteQuestion.Tooltip = "删除列表中选中试题";
            this.biDeleteQuestion.Click += new System.EventHandler(this.biDeleteQuestion_Click);
            // 
            // biProgramScale
            // 
            this.biProgramScale.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biProgramScale.ForeColor = System.Drawing.Color.DarkBlue;
            this.biProgramScale.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biProgramScale.Name = "biProgramScale";
            this.biProgramScale.Symbol = "\uf0e8";
            this.biProgramScale.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biProgramScale.SymbolSize = 13F;
            this.biProgramScale.Text = "修改比例";
            this.biProgramScale.Tooltip = "程序设计评分各项比例修改";
            this.biProgramScale.Visible = false;
            this.biProgramScale.Click += new System.EventHandler(this.biProgramScale_Click);
            // 
            // esBar
            // 
            this.esBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.esBar.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esBar.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.esBar.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.esBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.esBar.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esBar.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.esBar.ExpandLineColor = System.Drawing.Color.Black;
            this.esBar.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.esBar.ForeColor = System.Drawing.Color.Black;
            this.esBar.GripDarkColor = System.Drawing.Color.Black;
            this.esBar.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.esBar.GripLightColor = System.Drawing.Color.White;
            this.esBar.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.esBar.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esBar.HotBackColor2 = System.Drawing.Color.Empty;
            this.esBar.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.esBar.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.esBar.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esBar.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.esBar.HotExpandLineColor = System.Drawing.Color.Black;
            this.esBar.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.esBar.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esBar.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.esBar.HotGripLightColor = System.Drawing.Color.White;
            this.esBar.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.esBar.Location = new System.Drawing.Point(888, 26);
            this.esBar.Name = "esBar";
            this.esBar.Size = new System.Drawing.Size(5, 559);
            this.esBar.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.esBar.TabIndex = 16;
            this.esBar.TabStop = false;
            this.esBar.Visible = false;
            // 
            // QuestionList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.dgvQuestionList);
            this.Controls.Add(this.esBar);
            this.Controls.Add(this.epPreview);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.QuestionTool);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "QuestionList";
            this.Size = new System.Drawing.Size(1159, 615);
            ((System.ComponentModel.ISupportInitialize)(this.dgvQuestionList)).EndInit();
            this.cmsQuestionOP.ResumeLayout(false);
            this.epPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvQuestionList;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private DevComponents.DotNetBar.ExpandablePanel epPreview;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBrowseQC;
        private DevComponents.DotNetBar.Metro.MetroToolbar QuestionTool;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ButtonItem biCreateQuestion;
        private DevComponents.DotNetBar.ButtonItem biImport;
        private DevComponents.DotNetBar.ButtonItem biExport;
        private DevComponents.DotNetBar.ButtonItem biEditQuestion;
        private DevComponents.DotNetBar.ButtonItem biCopyQuestion;
        private DevComponents.DotNetBar.ButtonItem biReplaceClass;
        private DevComponents.DotNetBar.ButtonItem biAssign;
        private DevComponents.DotNetBar.ButtonItem biImportExcel;
        private DevComponents.DotNetBar.ButtonItem biExportSelectNode;
        private DevComponents.DotNetBar.ButtonItem biExportAllNodes;
        private System.Windows.Forms.ContextMenuStrip cmsQuestionOP;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopyContent;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem tsslQCount;
        private DevComponents.DotNetBar.LabelItem tsslQSCount;
        private DevComponents.DotNetBar.SwitchButtonItem sbPreview;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ProgressBarItem pbItem;
        private DevComponents.DotNetBar.ExpandableSplitter esBar;
        private DevComponents.DotNetBar.ButtonItem biModiDiff;
        private DevComponents.DotNetBar.ButtonItem biUseCountZero;
        private DevComponents.DotNetBar.ButtonItem biDeleteQuestion;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.ButtonItem biSelectAll;
        private DevComponents.DotNetBar.ButtonItem biUnSelect;
        private DevComponents.DotNetBar.ButtonItem biAdjust;
        private DevComponents.DotNetBar.ButtonItem biImportFrom;
        private DevComponents.DotNetBar.ButtonItem biLockOP;
        private DevComponents.DotNetBar.ButtonItem biUnLocked;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem buttonItem2;
        private DevComponents.DotNetBar.ButtonItem biProgramScale;
        private DevComponents.DotNetBar.ButtonItem biExportOffice;
    }
}
