namespace ExamManager.StudentM
{
    partial class StudentManagerForm
    {
        private System.ComponentModel.IContainer components;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StudentManagerForm));
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.explorerBarForce = new DevComponents.DotNetBar.ExplorerBar();
            this.ebgiForce = new DevComponents.DotNetBar.ExplorerBarGroupItem();
            this.biForce = new DevComponents.DotNetBar.ButtonItem();
            this.btnHavePhoto = new DevComponents.DotNetBar.ExpandablePanel();
            this.btnNoPhoto = new DevComponents.DotNetBar.ButtonX();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.dgvStudent = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.cmsStudent = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAddSolution = new System.Windows.Forms.ToolStripMenuItem();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.反选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUnCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCheck = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pSearch = new DevComponents.DotNetBar.PanelEx();
            this.grade = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.courseno = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.coursename = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.btnHelp = new DevComponents.DotNetBar.ButtonX();
            this.roomno = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.btnSearch = new DevComponents.DotNetBar.ButtonX();
            this.xueqi = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.cteacher = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.Class = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.Campus = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.faculty = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.college = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.name = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.studentNumber = new DevComponents.DotNetBar.Controls.TokenEditor();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.lvwSolution = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.esMiddle = new DevComponents.DotNetBar.ExpandableSplitter();
            this.lvwExercise = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.metroToolbar1 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biAddSolution = new DevComponents.DotNetBar.ButtonItem();
            this.biDelSolution = new DevComponents.DotNetBar.ButtonItem();
            this.biAddExercise = new DevComponents.DotNetBar.ButtonItem();
            this.biDelExercise = new DevComponents.DotNetBar.ButtonItem();
            this.liGroupName = new DevComponents.DotNetBar.LabelItem();
            this.btRelationTeacher = new DevComponents.DotNetBar.ButtonItem();
            this.biCancelStu = new DevComponents.DotNetBar.ButtonItem();
            this.adminTool = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biAdd = new DevComponents.DotNetBar.ButtonItem();
            this.biEdit = new DevComponents.DotNetBar.ButtonItem();
            this.biDelete = new DevComponents.DotNetBar.ButtonItem();
            this.biClearPassword = new DevComponents.DotNetBar.ButtonItem();
            this.biSelectAll = new DevComponents.DotNetBar.ButtonItem();
            this.biBackSelect = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.cboQuestionGroup = new DevComponents.DotNetBar.ComboBoxItem();
            this.cbiCondition = new DevComponents.DotNetBar.ComboBoxItem();
            this.cbQueryStyle = new DevComponents.DotNetBar.ComboBoxItem();
            this.cbiLike = new DevComponents.Editors.ComboItem();
            this.cbiEqual = new DevComponents.Editors.ComboItem();
            this.cbiValue = new DevComponents.DotNetBar.ComboBoxItem();
            this.biFind = new DevComponents.DotNetBar.ButtonItem();
            this.biSearch = new DevComponents.DotNetBar.ButtonItem();
            this.biGetStudent = new DevComponents.DotNetBar.ButtonItem();
            this.biHSPhoto = new DevComponents.DotNetBar.ButtonItem();
            this.btExportPhoto = new DevComponents.DotNetBar.ButtonItem();
            this.biExportStudent = new DevComponents.DotNetBar.ButtonItem();
            this.biExit = new DevComponents.DotNetBar.ButtonItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.tsslTask = new DevComponents.DotNetBar.LabelItem();
            this.tspbProgress = new DevComponents.DotNetBar.ProgressBarItem();
            this.tsslStudentCount = new DevComponents.DotNetBar.LabelItem();
            this.tsslShowCount = new DevComponents.DotNetBar.LabelItem();
            this.tsslSelectStudentCount = new DevComponents.DotNetBar.LabelItem();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.explorerBarForce)).BeginInit();
            this.btnHavePhoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudent)).BeginInit();
            this.cmsStudent.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pSearch.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.explorerBarForce);
            this.panelEx1.Controls.Add(this.btnHavePhoto);
            this.panelEx1.Controls.Add(this.dgvStudent);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1444, 302);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 3;
            // 
            // explorerBarForce
            // 
            this.explorerBarForce.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.explorerBarForce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.explorerBarForce.BackColor = System.Drawing.SystemColors.Control;
            this.explorerBarForce.BackStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ExplorerBarBackground2;
            this.explorerBarForce.BackStyle.BackColorGradientAngle = 90;
            this.explorerBarForce.BackStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ExplorerBarBackground;
            this.explorerBarForce.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.explorerBarForce.Cursor = System.Windows.Forms.Cursors.Default;
            this.explorerBarForce.GroupImages = null;
            this.explorerBarForce.Groups.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.ebgiForce});
            this.explorerBarForce.Images = null;
            this.explorerBarForce.Location = new System.Drawing.Point(1284, 238);
            this.explorerBarForce.Name = "explorerBarForce";
            this.explorerBarForce.Size = new System.Drawing.Size(138, 61);
            this.explorerBarForce.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
            this.explorerBarForce.TabIndex = 6;
            this.explorerBarForce.Visible = false;
            // 
            // ebgiForce
            // 
            this.ebgiForce.BackStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.ebgiForce.BackStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgiForce.BackStyle.BorderBottomWidth = 1;
            this.ebgiForce.BackStyle.BorderColor = System.Drawing.Color.White;
            this.ebgiForce.BackStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgiForce.BackStyle.BorderLeftWidth = 1;
            this.ebgiForce.BackStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ebgiForce.BackStyle.BorderRightWidth = 1;
            this.ebgiForce.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgiForce.Cursor = System.Windows.Forms.Cursors.Default;
            this.ebgiForce.Name = "ebgiForce";
            this.ebgiForce.StockStyle = DevComponents.DotNetBar.eExplorerBarStockStyle.SystemColors;
            this.ebgiForce.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biForce});
            this.ebgiForce.Text = "强制删除";
            this.ebgiForce.TitleHotStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(73)))), ((int)(((byte)(181)))));
            this.ebgiForce.TitleHotStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(93)))), ((int)(((byte)(206)))));
            this.ebgiForce.TitleHotStyle.CornerDiameter = 3;
            this.ebgiForce.TitleHotStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgiForce.TitleHotStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgiForce.TitleHotStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgiForce.TitleHotStyle.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.ebgiForce.TitleStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(73)))), ((int)(((byte)(181)))));
            this.ebgiForce.TitleStyle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(93)))), ((int)(((byte)(206)))));
            this.ebgiForce.TitleStyle.CornerDiameter = 3;
            this.ebgiForce.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ebgiForce.TitleStyle.CornerTypeTopLeft = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgiForce.TitleStyle.CornerTypeTopRight = DevComponents.DotNetBar.eCornerType.Rounded;
            this.ebgiForce.TitleStyle.TextColor = System.Drawing.Color.White;
            this.ebgiForce.XPSpecialGroup = true;
            // 
            // biForce
            // 
            this.biForce.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biForce.Cursor = System.Windows.Forms.Cursors.Hand;
            this.biForce.FontBold = true;
            this.biForce.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(93)))), ((int)(((byte)(198)))));
            this.biForce.HotFontUnderline = true;
            this.biForce.HotForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.biForce.HotTrackingStyle = DevComponents.DotNetBar.eHotTrackingStyle.Color;
            this.biForce.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.biForce.Name = "biForce";
            this.biForce.Symbol = "58829";
            this.biForce.SymbolColor = System.Drawing.Color.Maroon;
            this.biForce.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biForce.SymbolSize = 13F;
            this.biForce.Text = "删除";
            this.biForce.Tooltip = "强制删除左侧选定考生";
            this.biForce.Click += new System.EventHandler(this.biForce_Click);
            // 
            // btnHavePhoto
            // 
            this.btnHavePhoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHavePhoto.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.btnHavePhoto.Controls.Add(this.btnNoPhoto);
            this.btnHavePhoto.Controls.Add(this.buttonX1);
            this.btnHavePhoto.Controls.Add(this.picPhoto);
            this.btnHavePhoto.DisabledBackColor = System.Drawing.Color.Empty;
            this.btnHavePhoto.Location = new System.Drawing.Point(1294, 8);
            this.btnHavePhoto.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnHavePhoto.Name = "btnHavePhoto";
            this.btnHavePhoto.Size = new System.Drawing.Size(115, 196);
            this.btnHavePhoto.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.btnHavePhoto.Style.BackColor1.Color = System.Drawing.Color.White;
            this.btnHavePhoto.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.btnHavePhoto.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.btnHavePhoto.Style.GradientAngle = 90;
            this.btnHavePhoto.TabIndex = 1;
            this.btnHavePhoto.TitleHeight = 30;
            this.btnHavePhoto.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.btnHavePhoto.TitleStyle.BackColor1.Color = System.Drawing.Color.White;
            this.btnHavePhoto.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.btnHavePhoto.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.btnHavePhoto.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.btnHavePhoto.TitleStyle.GradientAngle = 90;
            this.btnHavePhoto.TitleText = "照片";
            // 
            // btnNoPhoto
            // 
            this.btnNoPhoto.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNoPhoto.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnNoPhoto.Location = new System.Drawing.Point(58, 164);
            this.btnNoPhoto.Name = "btnNoPhoto";
            this.btnNoPhoto.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor(2);
            this.btnNoPhoto.Size = new System.Drawing.Size(55, 23);
            this.btnNoPhoto.TabIndex = 13;
            this.btnNoPhoto.Text = "无照片";
            this.btnNoPhoto.Tooltip = "筛选出无照片的学生";
            this.btnNoPhoto.Click += new System.EventHandler(this.btnNoPhoto_Click);
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(4, 164);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.buttonX1.Size = new System.Drawing.Size(48, 23);
            this.buttonX1.TabIndex = 12;
            this.buttonX1.Text = "有照片";
            this.buttonX1.Tooltip = "筛选出有照片的学生";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // picPhoto
            // 
            this.picPhoto.BackColor = System.Drawing.Color.White;
            this.picPhoto.Image = global::ExamManager.Properties.Resources.InitnalPhoto;
            this.picPhoto.Location = new System.Drawing.Point(10, 36);
            this.picPhoto.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.Size = new System.Drawing.Size(96, 120);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picPhoto.TabIndex = 11;
            this.picPhoto.TabStop = false;
            // 
            // dgvStudent
            // 
            this.dgvStudent.AllowUserToAddRows = false;
            this.dgvStudent.AllowUserToDeleteRows = false;
            this.dgvStudent.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStudent.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvStudent.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStudent.ContextMenuStrip = this.cmsStudent;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvStudent.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvStudent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStudent.EnableHeadersVisualStyles = false;
            this.dgvStudent.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvStudent.Location = new System.Drawing.Point(0, 0);
            this.dgvStudent.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.dgvStudent.Name = "dgvStudent";
            this.dgvStudent.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvStudent.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvStudent.RowTemplate.Height = 23;
            this.dgvStudent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStudent.Size = new System.Drawing.Size(1444, 302);
            this.dgvStudent.TabIndex = 0;
            this.dgvStudent.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvStudent_DataBindingComplete);
            this.dgvStudent.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvStudent_RowPostPaint);
            this.dgvStudent.SelectionChanged += new System.EventHandler(this.dgvStudent_SelectionChanged);
            // 
            // cmsStudent
            // 
            this.cmsStudent.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAddSolution,
            this.全选ToolStripMenuItem,
            this.反选ToolStripMenuItem,
            this.tsmiUnCheck,
            this.tsmiCheck});
            this.cmsStudent.Name = "cmsStudent";
            this.cmsStudent.Size = new System.Drawing.Size(183, 114);
            // 
            // tsmiAddSolution
            // 
            this.tsmiAddSolution.Name = "tsmiAddSolution";
            this.tsmiAddSolution.Size = new System.Drawing.Size(182, 22);
            this.tsmiAddSolution.Text = "分配考试/作业/实验";
            this.tsmiAddSolution.Click += new System.EventHandler(this.biAddSolution_Click);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.biSelectAll_Click);
            // 
            // 反选ToolStripMenuItem
            // 
            this.反选ToolStripMenuItem.Name = "反选ToolStripMenuItem";
            this.反选ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.反选ToolStripMenuItem.Text = "反选";
            this.反选ToolStripMenuItem.Click += new System.EventHandler(this.biBackSelect_Click);
            // 
            // tsmiUnCheck
            // 
            this.tsmiUnCheck.Name = "tsmiUnCheck";
            this.tsmiUnCheck.Size = new System.Drawing.Size(182, 22);
            this.tsmiUnCheck.Text = "重置未审核";
            this.tsmiUnCheck.Click += new System.EventHandler(this.TsmiUnCheck_Click);
            // 
            // tsmiCheck
            // 
            this.tsmiCheck.Name = "tsmiCheck";
            this.tsmiCheck.Size = new System.Drawing.Size(182, 22);
            this.tsmiCheck.Text = "审核通过";
            this.tsmiCheck.Click += new System.EventHandler(this.TsmiCheck_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 29);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panelEx1);
            this.splitContainer1.Panel1.Controls.Add(this.pSearch);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panelEx2);
            this.splitContainer1.Panel2.Controls.Add(this.metroToolbar1);
            this.splitContainer1.Size = new System.Drawing.Size(1444, 696);
            this.splitContainer1.SplitterDistance = 406;
            this.splitContainer1.SplitterWidth = 7;
            this.splitContainer1.TabIndex = 4;
            // 
            // pSearch
            // 
            this.pSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pSearch.Controls.Add(this.grade);
            this.pSearch.Controls.Add(this.courseno);
            this.pSearch.Controls.Add(this.coursename);
            this.pSearch.Controls.Add(this.btnHelp);
            this.pSearch.Controls.Add(this.roomno);
            this.pSearch.Controls.Add(this.btnSearch);
            this.pSearch.Controls.Add(this.xueqi);
            this.pSearch.Controls.Add(this.cteacher);
            this.pSearch.Controls.Add(this.Class);
            this.pSearch.Controls.Add(this.Campus);
            this.pSearch.Controls.Add(this.faculty);
            this.pSearch.Controls.Add(this.college);
            this.pSearch.Controls.Add(this.name);
            this.pSearch.Controls.Add(this.studentNumber);
            this.pSearch.DisabledBackColor = System.Drawing.Color.Empty;
            this.pSearch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pSearch.Location = new System.Drawing.Point(0, 302);
            this.pSearch.Name = "pSearch";
            this.pSearch.Size = new System.Drawing.Size(1444, 104);
            this.pSearch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pSearch.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pSearch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pSearch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pSearch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pSearch.Style.GradientAngle = 90;
            this.pSearch.TabIndex = 13;
            this.pSearch.Visible = false;
            // 
            // grade
            // 
            this.grade.BackColor = System.Drawing.Color.White;
            this.grade.BackgroundStyle.Class = "DateTimeInputBackground";
            this.grade.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.grade.CheckBoxesVisible = true;
            this.grade.DropDownButtonVisible = true;
            this.grade.DropDownHeight = 180;
            this.grade.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.grade.ForeColor = System.Drawing.Color.Black;
            this.grade.Location = new System.Drawing.Point(339, 41);
            this.grade.MaxHeightLines = 20;
            this.grade.Name = "grade";
            this.grade.Separators.Add(";");
            this.grade.Separators.Add(",");
            this.grade.Size = new System.Drawing.Size(101, 24);
            this.grade.TabIndex = 61;
            this.grade.Tag = "st.gradeno";
            this.grade.TextSeparator = "○";
            this.grade.WatermarkText = "\u007F年级";
            // 
            // courseno
            // 
            this.courseno.BackColor = System.Drawing.Color.White;
            this.courseno.BackgroundStyle.Class = "DateTimeInputBackground";
            this.courseno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.courseno.CheckBoxesVisible = true;
            this.courseno.DropDownButtonVisible = true;
            this.courseno.DropDownHeight = 180;
            this.courseno.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.courseno.ForeColor = System.Drawing.Color.Black;
            this.courseno.Location = new System.Drawing.Point(737, 41);
            this.courseno.MaxHeightLines = 20;
            this.courseno.Name = "courseno";
            this.courseno.Separators.Add(";");
            this.courseno.Separators.Add(",");
            this.courseno.Size = new System.Drawing.Size(203, 24);
            this.courseno.TabIndex = 60;
            this.courseno.Tag = "st.courseno";
            this.courseno.TextSeparator = "○";
            this.courseno.WatermarkText = "课序号/课程号";
            // 
            // coursename
            // 
            this.coursename.BackColor = System.Drawing.Color.White;
            this.coursename.BackgroundStyle.Class = "DateTimeInputBackground";
            this.coursename.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.coursename.CheckBoxesVisible = true;
            this.coursename.DropDownButtonVisible = true;
            this.coursename.DropDownHeight = 180;
            this.coursename.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.coursename.ForeColor = System.Drawing.Color.Black;
            this.coursename.Location = new System.Drawing.Point(590, 41);
            this.coursename.MaxHeightLines = 20;
            this.coursename.Name = "coursename";
            this.coursename.Separators.Add(";");
            this.coursename.Separators.Add(",");
            this.coursename.Size = new System.Drawing.Size(141, 24);
            this.coursename.TabIndex = 59;
            this.coursename.Tag = "st.coursename";
            this.coursename.TextSeparator = "○";
            this.coursename.WatermarkText = "课程名";
            // 
            // btnHelp
            // 
            this.btnHelp.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnHelp.Location = new System.Drawing.Point(1398, 71);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(43, 30);
            this.btnHelp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnHelp.Symbol = "\uF059";
            this.btnHelp.SymbolColor = System.Drawing.Color.Maroon;
            this.btnHelp.TabIndex = 56;
            this.btnHelp.Tooltip = "1001表示包含匹配，代表包含1001情况\r\n=1001表示精准匹配，代表等于1001情况\r\n!100?!表示模糊匹配，代表查询条件值四位并且以100开头，\r\n?表示一位通配符\r\n123!表示 模糊匹配，代表123结尾";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // roomno
            // 
            this.roomno.BackColor = System.Drawing.Color.White;
            this.roomno.BackgroundStyle.Class = "DateTimeInputBackground";
            this.roomno.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.roomno.CheckBoxesVisible = true;
            this.roomno.DropDownButtonVisible = true;
            this.roomno.DropDownHeight = 180;
            this.roomno.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.roomno.ForeColor = System.Drawing.Color.Black;
            this.roomno.Location = new System.Drawing.Point(446, 41);
            this.roomno.MaxHeightLines = 20;
            this.roomno.Name = "roomno";
            this.roomno.Separators.Add(";");
            this.roomno.Separators.Add(",");
            this.roomno.Size = new System.Drawing.Size(138, 24);
            this.roomno.TabIndex = 54;
            this.roomno.Tag = "st.roomno";
            this.roomno.TextSeparator = "○";
            this.roomno.WatermarkText = "机房";
            // 
            // btnSearch
            // 
            this.btnSearch.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSearch.Location = new System.Drawing.Point(982, 38);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(77, 27);
            this.btnSearch.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSearch.TabIndex = 53;
            this.btnSearch.Text = "显示";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // xueqi
            // 
            this.xueqi.BackColor = System.Drawing.Color.White;
            this.xueqi.BackgroundStyle.Class = "DateTimeInputBackground";
            this.xueqi.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.xueqi.CheckBoxesVisible = true;
            this.xueqi.DropDownButtonVisible = true;
            this.xueqi.DropDownHeight = 180;
            this.xueqi.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xueqi.ForeColor = System.Drawing.Color.Black;
            this.xueqi.Location = new System.Drawing.Point(232, 41);
            this.xueqi.MaxHeightLines = 20;
            this.xueqi.Name = "xueqi";
            this.xueqi.Separators.Add(";");
            this.xueqi.Separators.Add(",");
            this.xueqi.Size = new System.Drawing.Size(101, 24);
            this.xueqi.TabIndex = 51;
            this.xueqi.Tag = "st.examsem";
            this.xueqi.TextSeparator = "○";
            this.xueqi.WatermarkText = "学期";
            // 
            // cteacher
            // 
            this.cteacher.BackColor = System.Drawing.Color.White;
            this.cteacher.BackgroundStyle.Class = "DateTimeInputBackground";
            this.cteacher.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cteacher.CheckBoxesVisible = true;
            this.cteacher.DropDownButtonVisible = true;
            this.cteacher.DropDownHeight = 180;
            this.cteacher.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cteacher.ForeColor = System.Drawing.Color.Black;
            this.cteacher.Location = new System.Drawing.Point(116, 41);
            this.cteacher.MaxHeightLines = 20;
            this.cteacher.Name = "cteacher";
            this.cteacher.Separators.Add(";");
            this.cteacher.Separators.Add(",");
            this.cteacher.Size = new System.Drawing.Size(110, 24);
            this.cteacher.TabIndex = 49;
            this.cteacher.Tag = "st.cteacher";
            this.cteacher.TextSeparator = "○";
            this.cteacher.WatermarkText = "任课教师";
            // 
            // Class
            // 
            this.Class.BackColor = System.Drawing.Color.White;
            this.Class.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Class.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Class.CheckBoxesVisible = true;
            this.Class.DropDownButtonVisible = true;
            this.Class.DropDownHeight = 180;
            this.Class.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Class.ForeColor = System.Drawing.Color.Black;
            this.Class.Location = new System.Drawing.Point(406, 7);
            this.Class.MaxHeightLines = 20;
            this.Class.Name = "Class";
            this.Class.Separators.Add(";");
            this.Class.Separators.Add(",");
            this.Class.Size = new System.Drawing.Size(270, 24);
            this.Class.TabIndex = 47;
            this.Class.Tag = "st.class";
            this.Class.TextSeparator = "○";
            this.Class.WatermarkText = "班级";
            // 
            // Campus
            // 
            this.Campus.BackColor = System.Drawing.Color.White;
            this.Campus.BackgroundStyle.Class = "DateTimeInputBackground";
            this.Campus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.Campus.CheckBoxesVisible = true;
            this.Campus.DropDownButtonVisible = true;
            this.Campus.DropDownHeight = 180;
            this.Campus.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Campus.ForeColor = System.Drawing.Color.Black;
            this.Campus.Location = new System.Drawing.Point(3, 41);
            this.Campus.MaxHeightLines = 20;
            this.Campus.Name = "Campus";
            this.Campus.Separators.Add(";");
            this.Campus.Separators.Add(",");
            this.Campus.Size = new System.Drawing.Size(107, 24);
            this.Campus.TabIndex = 45;
            this.Campus.Tag = "st.campus";
            this.Campus.TextSeparator = "○";
            this.Campus.WatermarkText = "校区";
            // 
            // faculty
            // 
            this.faculty.BackColor = System.Drawing.Color.White;
            this.faculty.BackgroundStyle.Class = "DateTimeInputBackground";
            this.faculty.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.faculty.CheckBoxesVisible = true;
            this.faculty.DropDownButtonVisible = true;
            this.faculty.DropDownHeight = 180;
            this.faculty.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.faculty.ForeColor = System.Drawing.Color.Black;
            this.faculty.Location = new System.Drawing.Point(197, 7);
            this.faculty.MaxHeightLines = 20;
            this.faculty.Name = "faculty";
            this.faculty.Separators.Add(";");
            this.faculty.Separators.Add(",");
            this.faculty.Size = new System.Drawing.Size(203, 24);
            this.faculty.TabIndex = 43;
            this.faculty.Tag = "st.faculty";
            this.faculty.TextSeparator = "○";
            this.faculty.WatermarkText = "专业";
            // 
            // college
            // 
            this.college.BackColor = System.Drawing.Color.White;
            this.college.BackgroundStyle.Class = "DateTimeInputBackground";
            this.college.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.college.CheckBoxesVisible = true;
            this.college.DropDownButtonVisible = true;
            this.college.DropDownHeight = 180;
            this.college.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.college.ForeColor = System.Drawing.Color.Black;
            this.college.Location = new System.Drawing.Point(3, 7);
            this.college.MaxHeightLines = 20;
            this.college.Name = "college";
            this.college.Separators.Add(";");
            this.college.Separators.Add(",");
            this.college.Size = new System.Drawing.Size(188, 24);
            this.college.TabIndex = 41;
            this.college.Tag = "st.college";
            this.college.TextSeparator = "○";
            this.college.WatermarkBehavior = DevComponents.DotNetBar.eWatermarkBehavior.HideNonEmpty;
            this.college.WatermarkText = "学院";
            // 
            // name
            // 
            this.name.BackColor = System.Drawing.Color.White;
            this.name.BackgroundStyle.Class = "DateTimeInputBackground";
            this.name.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.name.CheckBoxesVisible = true;
            this.name.DropDownButtonVisible = true;
            this.name.DropDownHeight = 180;
            this.name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.name.ForeColor = System.Drawing.Color.Black;
            this.name.Location = new System.Drawing.Point(982, 7);
            this.name.MaxHeightLines = 20;
            this.name.Name = "name";
            this.name.Separators.Add(";");
            this.name.Separators.Add(",");
            this.name.Size = new System.Drawing.Size(238, 24);
            this.name.TabIndex = 39;
            this.name.Tag = "st.name";
            this.name.TextSeparator = "○";
            this.name.WatermarkText = "姓名";
            // 
            // studentNumber
            // 
            this.studentNumber.BackColor = System.Drawing.Color.White;
            this.studentNumber.BackgroundStyle.Class = "DateTimeInputBackground";
            this.studentNumber.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.studentNumber.CheckBoxesVisible = true;
            this.studentNumber.DropDownButtonVisible = true;
            this.studentNumber.DropDownHeight = 180;
            this.studentNumber.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.studentNumber.ForeColor = System.Drawing.Color.Black;
            this.studentNumber.Location = new System.Drawing.Point(682, 7);
            this.studentNumber.MaxHeightLines = 20;
            this.studentNumber.Name = "studentNumber";
            this.studentNumber.Separators.Add(";");
            this.studentNumber.Separators.Add(",");
            this.studentNumber.Size = new System.Drawing.Size(294, 24);
            this.studentNumber.TabIndex = 37;
            this.studentNumber.Tag = "st.studentNumber";
            this.studentNumber.TextSeparator = "○";
            this.studentNumber.WatermarkText = "学号";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.lvwSolution);
            this.panelEx2.Controls.Add(this.esMiddle);
            this.panelEx2.Controls.Add(this.lvwExercise);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(0, 28);
            this.panelEx2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1444, 255);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // 
            // lvwSolution
            // 
            this.lvwSolution.BackColor = System.Drawing.Color.White;
            this.lvwSolution.Border.Class = "ListViewBorder";
            this.lvwSolution.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvwSolution.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader5,
            this.columnHeader2,
            this.columnHeader8,
            this.columnHeader6,
            this.columnHeader7});
            this.lvwSolution.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvwSolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSolution.ForeColor = System.Drawing.Color.Black;
            this.lvwSolution.FullRowSelect = true;
            this.lvwSolution.GridLines = true;
            this.lvwSolution.HideSelection = false;
            this.lvwSolution.Location = new System.Drawing.Point(0, 0);
            this.lvwSolution.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvwSolution.MultiSelect = false;
            this.lvwSolution.Name = "lvwSolution";
            this.lvwSolution.Size = new System.Drawing.Size(894, 255);
            this.lvwSolution.TabIndex = 0;
            this.lvwSolution.UseCompatibleStateImageBehavior = false;
            this.lvwSolution.View = System.Windows.Forms.View.Details;
            this.lvwSolution.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvwSolution_MouseDown);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "任务名称";
            this.columnHeader1.Width = 201;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "任务类型";
            this.columnHeader5.Width = 128;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "完成状态";
            this.columnHeader2.Width = 110;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "任务状态";
            this.columnHeader8.Width = 83;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "成绩";
            this.columnHeader6.Width = 63;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "场次";
            // 
            // esMiddle
            // 
            this.esMiddle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.esMiddle.BackColor2 = System.Drawing.Color.AliceBlue;
            this.esMiddle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.esMiddle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.esMiddle.Dock = System.Windows.Forms.DockStyle.Right;
            this.esMiddle.ExpandFillColor = System.Drawing.Color.AliceBlue;
            this.esMiddle.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.esMiddle.ExpandLineColor = System.Drawing.Color.Black;
            this.esMiddle.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.esMiddle.ForeColor = System.Drawing.Color.Black;
            this.esMiddle.GripDarkColor = System.Drawing.Color.Black;
            this.esMiddle.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.esMiddle.GripLightColor = System.Drawing.Color.White;
            this.esMiddle.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.esMiddle.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esMiddle.HotBackColor2 = System.Drawing.Color.Empty;
            this.esMiddle.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.esMiddle.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.esMiddle.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esMiddle.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.esMiddle.HotExpandLineColor = System.Drawing.Color.Black;
            this.esMiddle.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.esMiddle.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esMiddle.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.esMiddle.HotGripLightColor = System.Drawing.Color.White;
            this.esMiddle.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.esMiddle.Location = new System.Drawing.Point(894, 0);
            this.esMiddle.Name = "esMiddle";
            this.esMiddle.Size = new System.Drawing.Size(3, 255);
            this.esMiddle.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.esMiddle.TabIndex = 2;
            this.esMiddle.TabStop = false;
            // 
            // lvwExercise
            // 
            this.lvwExercise.BackColor = System.Drawing.Color.White;
            this.lvwExercise.Border.Class = "ListViewBorder";
            this.lvwExercise.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvwExercise.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lvwExercise.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvwExercise.Dock = System.Windows.Forms.DockStyle.Right;
            this.lvwExercise.ForeColor = System.Drawing.Color.Black;
            this.lvwExercise.FullRowSelect = true;
            this.lvwExercise.GridLines = true;
            this.lvwExercise.HideSelection = false;
            this.lvwExercise.Location = new System.Drawing.Point(897, 0);
            this.lvwExercise.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvwExercise.MultiSelect = false;
            this.lvwExercise.Name = "lvwExercise";
            this.lvwExercise.Size = new System.Drawing.Size(547, 255);
            this.lvwExercise.TabIndex = 1;
            this.lvwExercise.UseCompatibleStateImageBehavior = false;
            this.lvwExercise.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "指定参加的练习";
            this.columnHeader3.Width = 280;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "指定时间";
            this.columnHeader4.Width = 257;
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
            this.biAddSolution,
            this.biDelSolution,
            this.biAddExercise,
            this.biDelExercise,
            this.liGroupName,
            this.btRelationTeacher,
            this.biCancelStu});
            this.metroToolbar1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.metroToolbar1.Location = new System.Drawing.Point(0, 0);
            this.metroToolbar1.Name = "metroToolbar1";
            this.metroToolbar1.Size = new System.Drawing.Size(1444, 28);
            this.metroToolbar1.TabIndex = 1;
            this.metroToolbar1.Text = "metroToolbar1";
            // 
            // biAddSolution
            // 
            this.biAddSolution.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biAddSolution.Name = "biAddSolution";
            this.biAddSolution.Symbol = "\uF046";
            this.biAddSolution.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biAddSolution.SymbolSize = 15F;
            this.biAddSolution.Text = "分配考试/作业/实验";
            this.biAddSolution.Click += new System.EventHandler(this.biAddSolution_Click);
            // 
            // biDelSolution
            // 
            this.biDelSolution.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biDelSolution.Name = "biDelSolution";
            this.biDelSolution.Symbol = "\uF05E";
            this.biDelSolution.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biDelSolution.SymbolSize = 15F;
            this.biDelSolution.Text = "撤销考试/作业/实验";
            this.biDelSolution.Click += new System.EventHandler(this.biDelSolution_Click);
            // 
            // biAddExercise
            // 
            this.biAddExercise.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biAddExercise.Name = "biAddExercise";
            this.biAddExercise.Symbol = "\uF058";
            this.biAddExercise.SymbolColor = System.Drawing.Color.DarkGreen;
            this.biAddExercise.SymbolSize = 15F;
            this.biAddExercise.Text = "指定练习";
            this.biAddExercise.Click += new System.EventHandler(this.biAddExercise_Click);
            // 
            // biDelExercise
            // 
            this.biDelExercise.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biDelExercise.Name = "biDelExercise";
            this.biDelExercise.Symbol = "\uF05C";
            this.biDelExercise.SymbolColor = System.Drawing.Color.DarkGreen;
            this.biDelExercise.SymbolSize = 15F;
            this.biDelExercise.Text = "撤销练习";
            this.biDelExercise.Click += new System.EventHandler(this.biDelExercise_Click);
            // 
            // liGroupName
            // 
            this.liGroupName.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            this.liGroupName.Name = "liGroupName";
            this.liGroupName.Text = "显示学生所属课程";
            // 
            // btRelationTeacher
            // 
            this.btRelationTeacher.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btRelationTeacher.Enabled = false;
            this.btRelationTeacher.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.btRelationTeacher.Name = "btRelationTeacher";
            this.btRelationTeacher.Symbol = "57687";
            this.btRelationTeacher.SymbolColor = System.Drawing.Color.DarkBlue;
            this.btRelationTeacher.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btRelationTeacher.SymbolSize = 15F;
            this.btRelationTeacher.Text = "关联教师用户";
            this.btRelationTeacher.Visible = false;
            this.btRelationTeacher.Click += new System.EventHandler(this.btRelationTeacher_Click);
            // 
            // biCancelStu
            // 
            this.biCancelStu.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biCancelStu.Enabled = false;
            this.biCancelStu.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biCancelStu.Name = "biCancelStu";
            this.biCancelStu.Symbol = "58726";
            this.biCancelStu.SymbolColor = System.Drawing.Color.Maroon;
            this.biCancelStu.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biCancelStu.SymbolSize = 13F;
            this.biCancelStu.Text = "解除关联";
            this.biCancelStu.Visible = false;
            this.biCancelStu.Click += new System.EventHandler(this.biCancelStu_Click);
            // 
            // adminTool
            // 
            this.adminTool.BackColor = System.Drawing.Color.White;
            this.adminTool.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.adminTool.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.adminTool.ContainerControlProcessDialogKey = true;
            this.adminTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.adminTool.DragDropSupport = true;
            this.adminTool.ExpandButtonVisible = false;
            this.adminTool.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.adminTool.ForeColor = System.Drawing.Color.DarkBlue;
            this.adminTool.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biAdd,
            this.biEdit,
            this.biDelete,
            this.biClearPassword,
            this.biSelectAll,
            this.biBackSelect,
            this.labelItem1,
            this.labelItem2,
            this.cboQuestionGroup,
            this.cbiCondition,
            this.cbQueryStyle,
            this.cbiValue,
            this.biFind,
            this.biSearch,
            this.biGetStudent,
            this.biHSPhoto,
            this.btExportPhoto,
            this.biExportStudent,
            this.biExit});
            this.adminTool.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.adminTool.Location = new System.Drawing.Point(0, 0);
            this.adminTool.Name = "adminTool";
            this.adminTool.Size = new System.Drawing.Size(1444, 29);
            this.adminTool.TabIndex = 5;
            // 
            // biAdd
            // 
            this.biAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biAdd.Name = "biAdd";
            this.biAdd.Symbol = "\uF055";
            this.biAdd.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biAdd.SymbolSize = 13F;
            this.biAdd.Text = "添加";
            this.biAdd.Tooltip = "添加学生";
            this.biAdd.Click += new System.EventHandler(this.biAdd_Click);
            // 
            // biEdit
            // 
            this.biEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biEdit.Name = "biEdit";
            this.biEdit.Symbol = "\uF044";
            this.biEdit.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biEdit.SymbolSize = 13F;
            this.biEdit.Text = "修改";
            this.biEdit.Click += new System.EventHandler(this.biEdit_Click);
            // 
            // biDelete
            // 
            this.biDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biDelete.Name = "biDelete";
            this.biDelete.Symbol = "\uF00D";
            this.biDelete.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biDelete.SymbolSize = 13F;
            this.biDelete.Text = "删除";
            this.biDelete.Click += new System.EventHandler(this.biDelete_Click);
            // 
            // biClearPassword
            // 
            this.biClearPassword.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biClearPassword.Name = "biClearPassword";
            this.biClearPassword.Symbol = "\uF158";
            this.biClearPassword.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biClearPassword.SymbolSize = 13F;
            this.biClearPassword.Text = "清空";
            this.biClearPassword.Tooltip = "清空密码";
            this.biClearPassword.Click += new System.EventHandler(this.biClearPassword_Click);
            // 
            // biSelectAll
            // 
            this.biSelectAll.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSelectAll.Name = "biSelectAll";
            this.biSelectAll.SymbolSize = 15F;
            this.biSelectAll.Text = "全选";
            this.biSelectAll.Click += new System.EventHandler(this.biSelectAll_Click);
            // 
            // biBackSelect
            // 
            this.biBackSelect.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biBackSelect.Name = "biBackSelect";
            this.biBackSelect.SymbolSize = 15F;
            this.biBackSelect.Text = "反选";
            this.biBackSelect.Click += new System.EventHandler(this.biBackSelect_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "筛选";
            this.labelItem1.Tooltip = "筛选";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "科目：";
            // 
            // cboQuestionGroup
            // 
            this.cboQuestionGroup.ComboWidth = 180;
            this.cboQuestionGroup.DropDownHeight = 106;
            this.cboQuestionGroup.DropDownWidth = 250;
            this.cboQuestionGroup.ItemHeight = 21;
            this.cboQuestionGroup.Name = "cboQuestionGroup";
            this.cboQuestionGroup.SelectedIndexChanged += new System.EventHandler(this.cboQuestionGroup_SelectedIndexChanged);
            // 
            // cbiCondition
            // 
            this.cbiCondition.ComboWidth = 105;
            this.cbiCondition.DropDownHeight = 106;
            this.cbiCondition.DropDownWidth = 180;
            this.cbiCondition.ItemHeight = 21;
            this.cbiCondition.Name = "cbiCondition";
            this.cbiCondition.SelectedIndexChanged += new System.EventHandler(this.cbiCondition_SelectedIndexChanged);
            // 
            // cbQueryStyle
            // 
            this.cbQueryStyle.DropDownHeight = 106;
            this.cbQueryStyle.ItemHeight = 21;
            this.cbQueryStyle.Items.AddRange(new object[] {
            this.cbiLike,
            this.cbiEqual});
            this.cbQueryStyle.Name = "cbQueryStyle";
            // 
            // cbiLike
            // 
            this.cbiLike.Text = "包含";
            // 
            // cbiEqual
            // 
            this.cbiEqual.Text = "等于";
            // 
            // cbiValue
            // 
            this.cbiValue.ComboWidth = 180;
            this.cbiValue.DropDownHeight = 106;
            this.cbiValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbiValue.DropDownWidth = 600;
            this.cbiValue.ItemHeight = 21;
            this.cbiValue.Name = "cbiValue";
            // 
            // biFind
            // 
            this.biFind.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biFind.Name = "biFind";
            this.biFind.Symbol = "\uF002";
            this.biFind.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biFind.SymbolSize = 13F;
            this.biFind.Text = "显示";
            this.biFind.Tooltip = "显示";
            this.biFind.Click += new System.EventHandler(this.biFind_Click);
            // 
            // biSearch
            // 
            this.biSearch.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSearch.Name = "biSearch";
            this.biSearch.Symbol = "\uF00E";
            this.biSearch.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSearch.SymbolSize = 15F;
            this.biSearch.Text = "高级搜索";
            this.biSearch.Click += new System.EventHandler(this.BiSearch_Click);
            // 
            // biGetStudent
            // 
            this.biGetStudent.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biGetStudent.Name = "biGetStudent";
            this.biGetStudent.Symbol = "\uF063";
            this.biGetStudent.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biGetStudent.SymbolSize = 13F;
            this.biGetStudent.Text = "同步名单";
            this.biGetStudent.Tooltip = "同步学生名单";
            this.biGetStudent.Visible = false;
            this.biGetStudent.Click += new System.EventHandler(this.biGetStudent_Click);
            // 
            // biHSPhoto
            // 
            this.biHSPhoto.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biHSPhoto.Name = "biHSPhoto";
            this.biHSPhoto.Symbol = "\uF03E";
            this.biHSPhoto.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biHSPhoto.SymbolSize = 13F;
            this.biHSPhoto.Text = "隐藏";
            this.biHSPhoto.Tooltip = "隐藏照片";
            this.biHSPhoto.Click += new System.EventHandler(this.biHSPhoto_Click);
            // 
            // btExportPhoto
            // 
            this.btExportPhoto.Name = "btExportPhoto";
            this.btExportPhoto.Text = "照片";
            this.btExportPhoto.Tooltip = "导出照片";
            this.btExportPhoto.Click += new System.EventHandler(this.BtExportPhoto_Click);
            // 
            // biExportStudent
            // 
            this.biExportStudent.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExportStudent.Name = "biExportStudent";
            this.biExportStudent.Symbol = "\uF1C3";
            this.biExportStudent.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExportStudent.SymbolSize = 13F;
            this.biExportStudent.Text = "名单";
            this.biExportStudent.Tooltip = "导出名单";
            this.biExportStudent.Click += new System.EventHandler(this.biExportStudent_Click);
            // 
            // biExit
            // 
            this.biExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExit.Name = "biExit";
            this.biExit.Symbol = "58726";
            this.biExit.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExit.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biExit.SymbolSize = 13F;
            this.biExit.Text = "返回";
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
            this.tsslTask,
            this.tspbProgress,
            this.tsslStudentCount,
            this.tsslShowCount,
            this.tsslSelectStudentCount});
            this.bar1.Location = new System.Drawing.Point(0, 725);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1444, 30);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 1;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // tsslTask
            // 
            this.tsslTask.Name = "tsslTask";
            this.tsslTask.Text = "就绪";
            // 
            // tspbProgress
            // 
            this.tspbProgress.BackStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tspbProgress.ChunkGradientAngle = 0F;
            this.tspbProgress.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tspbProgress.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.tspbProgress.Name = "tspbProgress";
            this.tspbProgress.RecentlyUsed = false;
            this.tspbProgress.Text = "0";
            this.tspbProgress.TextVisible = true;
            this.tspbProgress.Width = 200;
            // 
            // tsslStudentCount
            // 
            this.tsslStudentCount.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tsslStudentCount.Name = "tsslStudentCount";
            this.tsslStudentCount.Text = "  共有学生信息总数：<b>0</b> ";
            // 
            // tsslShowCount
            // 
            this.tsslShowCount.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tsslShowCount.Name = "tsslShowCount";
            this.tsslShowCount.Text = "显示学生总数：<b>0</b> ";
            // 
            // tsslSelectStudentCount
            // 
            this.tsslSelectStudentCount.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.tsslSelectStudentCount.Name = "tsslSelectStudentCount";
            this.tsslSelectStudentCount.Text = "被选学生总数：<b>0</b> ";
            // 
            // StudentManagerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1444, 755);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.adminTool);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "StudentManagerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "学生管理";
            this.TitleText = "学生信息管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StudentManagerForm_FormClosed);
            this.Shown += new System.EventHandler(this.StudentManagerForm_Shown);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.explorerBarForce)).EndInit();
            this.btnHavePhoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStudent)).EndInit();
            this.cmsStudent.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pSearch.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.ListViewEx lvwSolution;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvStudent;
        private DevComponents.DotNetBar.ExpandablePanel btnHavePhoto;
        private System.Windows.Forms.PictureBox picPhoto;
        private DevComponents.DotNetBar.ButtonX btnNoPhoto;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private System.Windows.Forms.ContextMenuStrip cmsStudent;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddSolution;
        private DevComponents.DotNetBar.Metro.MetroToolbar adminTool;
        private DevComponents.DotNetBar.ButtonItem biAdd;
        private DevComponents.DotNetBar.ButtonItem biEdit;
        private DevComponents.DotNetBar.ButtonItem biDelete;
        private DevComponents.DotNetBar.ButtonItem biClearPassword;
        private DevComponents.DotNetBar.ButtonItem biSelectAll;
        private DevComponents.DotNetBar.ButtonItem biBackSelect;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.ComboBoxItem cbiCondition;
        private DevComponents.DotNetBar.ComboBoxItem cbiValue;
        private DevComponents.DotNetBar.ButtonItem biFind;
        private DevComponents.DotNetBar.ButtonItem biHSPhoto;
        private DevComponents.DotNetBar.ButtonItem biExportStudent;
        private DevComponents.DotNetBar.ButtonItem biExit;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 反选ToolStripMenuItem;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar1;
        private DevComponents.DotNetBar.ButtonItem biAddSolution;
        private DevComponents.DotNetBar.ButtonItem biDelSolution;
        private DevComponents.DotNetBar.Bar bar1;
        private DevComponents.DotNetBar.LabelItem tsslTask;
        private DevComponents.DotNetBar.LabelItem tsslStudentCount;
        private DevComponents.DotNetBar.LabelItem tsslShowCount;
        private DevComponents.DotNetBar.LabelItem tsslSelectStudentCount;
        private DevComponents.DotNetBar.ComboBoxItem cbQueryStyle;
        private DevComponents.Editors.ComboItem cbiLike;
        private DevComponents.Editors.ComboItem cbiEqual;
        private DevComponents.DotNetBar.ExplorerBar explorerBarForce;
        private DevComponents.DotNetBar.ExplorerBarGroupItem ebgiForce;
        private DevComponents.DotNetBar.ButtonItem biForce;
        private DevComponents.DotNetBar.ButtonItem biAddExercise;
        private DevComponents.DotNetBar.ButtonItem biDelExercise;
        private DevComponents.DotNetBar.Controls.ListViewEx lvwExercise;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private DevComponents.DotNetBar.ExpandableSplitter esMiddle;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private DevComponents.DotNetBar.ButtonItem btExportPhoto;
        private DevComponents.DotNetBar.ButtonItem biSearch;
        private System.Windows.Forms.ToolStripMenuItem tsmiCheck;
        private System.Windows.Forms.ToolStripMenuItem tsmiUnCheck;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.ComboBoxItem cboQuestionGroup;
        private DevComponents.DotNetBar.LabelItem liGroupName;
        private DevComponents.DotNetBar.PanelEx pSearch;
        private DevComponents.DotNetBar.Controls.TokenEditor coursename;
        private DevComponents.DotNetBar.ButtonX btnHelp;
        private DevComponents.DotNetBar.Controls.TokenEditor roomno;
        private DevComponents.DotNetBar.ButtonX btnSearch;
        private DevComponents.DotNetBar.Controls.TokenEditor cteacher;
        private DevComponents.DotNetBar.Controls.TokenEditor Class;
        private DevComponents.DotNetBar.Controls.TokenEditor Campus;
        private DevComponents.DotNetBar.Controls.TokenEditor faculty;
        private DevComponents.DotNetBar.Controls.TokenEditor college;
        private DevComponents.DotNetBar.Controls.TokenEditor name;
        private DevComponents.DotNetBar.Controls.TokenEditor studentNumber;
        private DevComponents.DotNetBar.Controls.TokenEditor xueqi;
        private DevComponents.DotNetBar.Controls.TokenEditor courseno;
        private DevComponents.DotNetBar.ButtonItem btRelationTeacher;
        private DevComponents.DotNetBar.ButtonItem biCancelStu;
        private DevComponents.DotNetBar.ButtonItem biGetStudent;
        private DevComponents.DotNetBar.ProgressBarItem tspbProgress;
        private DevComponents.DotNetBar.Controls.TokenEditor grade;
    }
}
