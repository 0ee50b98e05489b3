namespace BriraVia.Edit
{
    partial class ProAttribute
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "程序运行结果",
            "3"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "程序编译通过",
            "2"}, -1);
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "程序代码检查",
            "1"}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProAttribute));
            this.lvwGridItem = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbGridItemScale = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.tslGridItemProportion = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
            this.tslGridItemProportionCount = new System.Windows.Forms.ToolStripLabel();
            this.lvwResult = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtResultFileName = new System.Windows.Forms.TextBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsbInportResult = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.tscbResultStyle = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbResultScale = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel9 = new System.Windows.Forms.ToolStripLabel();
            this.tslResultProportion = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel11 = new System.Windows.Forms.ToolStripLabel();
            this.tslResultProportionCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbResultPrecision = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.avtCode = new DevComponents.AdvTree.AdvTree();
            this.columnHeader7 = new DevComponents.AdvTree.ColumnHeader();
            this.columnHeader8 = new DevComponents.AdvTree.ColumnHeader();
            this.nodeLoopCode = new DevComponents.AdvTree.Node();
            this.LoopCodeScale = new DevComponents.AdvTree.Cell();
            this.nodeAllLoopCode = new DevComponents.AdvTree.Node();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.nodeSpecifyLoopCode = new DevComponents.AdvTree.Node();
            this.nodeConditionCode = new DevComponents.AdvTree.Node();
            this.ConditionCodeScale = new DevComponents.AdvTree.Cell();
            this.nodeBranchesCode = new DevComponents.AdvTree.Node();
            this.BranchesCodeScale = new DevComponents.AdvTree.Cell();
            this.nodeMainCode = new DevComponents.AdvTree.Node();
            this.nodeRegExpCode = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle3 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle4 = new DevComponents.DotNetBar.ElementStyle();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.tsbCodeScale = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tslCodeProportion = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
            this.tslCodeProportionCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsbGridCode = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbMainCode = new System.Windows.Forms.ToolStripButton();
            this.tsbEditMainCode = new System.Windows.Forms.ToolStripButton();
            this.tsbDelMainCode = new System.Windows.Forms.ToolStripButton();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.leCode = new BriraVia.Edit.LanguageEditor();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.ofdFile = new System.Windows.Forms.OpenFileDialog();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tbiScore = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem2 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.superTabItem3 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.rtbScoreDetail = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.metroToolbar1 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biInjectLocation = new DevComponents.DotNetBar.ButtonItem();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.toolStrip1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.avtCode)).BeginInit();
            this.toolStrip3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvwGridItem
            // 
            this.lvwGridItem.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lvwGridItem.Border.Class = "ListViewBorder";
            this.lvwGridItem.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvwGridItem.CheckBoxes = true;
            this.lvwGridItem.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvwGridItem.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvwGridItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwGridItem.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvwGridItem.ForeColor = System.Drawing.Color.Black;
            this.lvwGridItem.FullRowSelect = true;
            this.lvwGridItem.GridLines = true;
            this.lvwGridItem.HideSelection = false;
            listViewItem1.Checked = true;
            listViewItem1.StateImageIndex = 1;
            listViewItem2.Checked = true;
            listViewItem2.StateImageIndex = 1;
            listViewItem3.Checked = true;
            listViewItem3.StateImageIndex = 1;
            this.lvwGridItem.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.lvwGridItem.Location = new System.Drawing.Point(0, 27);
            this.lvwGridItem.Name = "lvwGridItem";
            this.lvwGridItem.Size = new System.Drawing.Size(1315, 538);
            this.lvwGridItem.TabIndex = 1;
            this.lvwGridItem.UseCompatibleStateImageBehavior = false;
            this.lvwGridItem.View = System.Windows.Forms.View.Details;
            this.lvwGridItem.SelectedIndexChanged += new System.EventHandler(this.lvwGridItem_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "评分部分";
            this.columnHeader1.Width = 160;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "分值比例";
            this.columnHeader2.Width = 177;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbGridItemScale,
            this.toolStripSeparator1,
            this.toolStripLabel2,
            this.tslGridItemProportion,
            this.toolStripLabel4,
            this.tslGridItemProportionCount});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1315, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbGridItemScale
            // 
            this.tsbGridItemScale.Image = global::BriraVia.Properties.Resources.分数比例;
            this.tsbGridItemScale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGridItemScale.Name = "tsbGridItemScale";
            this.tsbGridItemScale.Size = new System.Drawing.Size(113, 24);
            this.tsbGridItemScale.Text = "修改分数比例";
            this.tsbGridItemScale.Click += new System.EventHandler(this.tsbGridItemScale_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(121, 24);
            this.toolStripLabel2.Text = "当前点所占比例：";
            // 
            // tslGridItemProportion
            // 
            this.tslGridItemProportion.Name = "tslGridItemProportion";
            this.tslGridItemProportion.Size = new System.Drawing.Size(36, 24);
            this.tslGridItemProportion.Text = "0.00";
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new System.Drawing.Size(107, 24);
            this.toolStripLabel4.Text = "比例计算方式：";
            // 
            // tslGridItemProportionCount
            // 
            this.tslGridItemProportionCount.Name = "tslGridItemProportionCount";
            this.tslGridItemProportionCount.Size = new System.Drawing.Size(31, 24);
            this.tslGridItemProportionCount.Text = "0/0";
            // 
            // lvwResult
            // 
            this.lvwResult.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lvwResult.Border.Class = "ListViewBorder";
            this.lvwResult.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvwResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lvwResult.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvwResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwResult.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvwResult.ForeColor = System.Drawing.Color.Black;
            this.lvwResult.FullRowSelect = true;
            this.lvwResult.GridLines = true;
            this.lvwResult.HideSelection = false;
            this.lvwResult.Location = new System.Drawing.Point(0, 56);
            this.lvwResult.Name = "lvwResult";
            this.lvwResult.Size = new System.Drawing.Size(1315, 509);
            this.lvwResult.TabIndex = 1;
            this.lvwResult.UseCompatibleStateImageBehavior = false;
            this.lvwResult.View = System.Windows.Forms.View.Details;
            this.lvwResult.SelectedIndexChanged += new System.EventHandler(this.lvwResult_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "行号";
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "行内容";
            this.columnHeader4.Width = 300;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "行所占比例";
            this.columnHeader5.Width = 120;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "数值精度";
            this.columnHeader6.Width = 100;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.txtResultFileName);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 27);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1315, 29);
            this.panel4.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(3, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "结果文件名：";
            // 
            // txtResultFileName
            // 
            this.txtResultFileName.Location = new System.Drawing.Point(101, 1);
            this.txtResultFileName.MaxLength = 255;
            this.txtResultFileName.Name = "txtResultFileName";
            this.txtResultFileName.Size = new System.Drawing.Size(164, 21);
            this.txtResultFileName.TabIndex = 3;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbInportResult,
            this.toolStripSeparator2,
            this.toolStripLabel6,
            this.tscbResultStyle,
            this.toolStripSeparator3,
            this.tsbResultScale,
            this.toolStripLabel9,
            this.tslResultProportion,
            this.toolStripLabel11,
            this.tslResultProportionCount,
            this.toolStripSeparator4,
            this.tsbResultPrecision});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1315, 27);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsbInportResult
            // 
            this.tsbInportResult.Image = global::BriraVia.Properties.Resources.替换;
            this.tsbInportResult.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInportResult.Name = "tsbInportResult";
            this.tsbInportResult.Size = new System.Drawing.Size(57, 24);
            this.tsbInportResult.Text = "导入";
            this.tsbInportResult.Click += new System.EventHandler(this.tsbInportResult_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.BackColor = System.Drawing.Color.Transparent;
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(79, 24);
            this.toolStripLabel6.Text = "检查方式：";
            // 
            // tscbResultStyle
            // 
            this.tscbResultStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbResultStyle.Items.AddRange(new object[] {
            "结果内容完全比较(比例无效)",
            "结果按行内容比较",
            "结果任意位置比较",
            "结果按行任意位置比较"});
            this.tscbResultStyle.Name = "tscbResultStyle";
            this.tscbResultStyle.Size = new System.Drawing.Size(180, 27);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbResultScale
            // 
            this.tsbResultScale.Image = global::BriraVia.Properties.Resources.分数比例;
            this.tsbResultScale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbResultScale.Name = "tsbResultScale";
            this.tsbResultScale.Size = new System.Drawing.Size(113, 24);
            this.tsbResultScale.Text = "修改分数比例";
            this.tsbResultScale.Click += new System.EventHandler(this.tsbResultScale_Click);
            // 
            // toolStripLabel9
            // 
            this.toolStripLabel9.Name = "toolStripLabel9";
            this.toolStripLabel9.Size = new System.Drawing.Size(121, 24);
            this.toolStripLabel9.Text = "当前点所占比例：";
            // 
            // tslResultProportion
            // 
            this.tslResultProportion.Name = "tslResultProportion";
            this.tslResultProportion.Size = new System.Drawing.Size(36, 24);
            this.tslResultProportion.Text = "0.00";
            // 
            // toolStripLabel11
            // 
            this.toolStripLabel11.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel11.Name = "toolStripLabel11";
            this.toolStripLabel11.Size = new System.Drawing.Size(107, 24);
            this.toolStripLabel11.Text = "比例计算方式：";
            // 
            // tslResultProportionCount
            // 
            this.tslResultProportionCount.Name = "tslResultProportionCount";
            this.tslResultProportionCount.Size = new System.Drawing.Size(31, 24);
            this.tslResultProportionCount.Text = "0/0";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbResultPrecision
            // 
            this.tsbResultPrecision.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbResultPrecision.Image = ((System.Drawing.Image)(resources.GetObject("tsbResultPrecision.Image")));
            this.tsbResultPrecision.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbResultPrecision.Name = "tsbResultPrecision";
            this.tsbResultPrecision.Size = new System.Drawing.Size(97, 24);
            this.tsbResultPrecision.Text = "修改数值精度";
            this.tsbResultPrecision.Click += new System.EventHandler(this.tsbResultPrecision_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.avtCode);
            this.panel2.Controls.Add(this.toolStrip3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(412, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(903, 565);
            this.panel2.TabIndex = 2;
            // 
            // avtCode
            // 
            this.avtCode.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.avtCode.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.avtCode.BackgroundStyle.Class = "TreeBorderKey";
            this.avtCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.avtCode.Columns.Add(this.columnHeader7);
            this.avtCode.Columns.Add(this.columnHeader8);
            this.avtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.avtCode.DragDropEnabled = false;
            this.avtCode.DragDropNodeCopyEnabled = false;
            this.avtCode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.avtCode.GridLinesColor = System.Drawing.Color.Transparent;
            this.avtCode.LicenseKey = "<DOTNETBAR_LICENSE_KEY>";
            this.avtCode.Location = new System.Drawing.Point(0, 27);
            this.avtCode.Name = "avtCode";
            this.avtCode.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.nodeLoopCode,
            this.nodeConditionCode,
            this.nodeBranchesCode,
            this.nodeMainCode,
            this.nodeRegExpCode});
            this.avtCode.NodesConnector = this.nodeConnector1;
            this.avtCode.NodeStyle = this.elementStyle1;
            this.avtCode.PathSeparator = ";";
            this.avtCode.Size = new System.Drawing.Size(903, 538);
            this.avtCode.Styles.Add(this.elementStyle1);
            this.avtCode.Styles.Add(this.elementStyle2);
            this.avtCode.Styles.Add(this.elementStyle3);
            this.avtCode.Styles.Add(this.elementStyle4);
            this.avtCode.TabIndex = 1;
            this.avtCode.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.avtCode_NodeClick);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Name = "columnHeader7";
            this.columnHeader7.Text = "代码项";
            this.columnHeader7.Width.Absolute = 200;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Name = "columnHeader8";
            this.columnHeader8.Text = "分数比例";
            this.columnHeader8.Width.Absolute = 150;
            // 
            // nodeLoopCode
            // 
            this.nodeLoopCode.Cells.Add(this.LoopCodeScale);
            this.nodeLoopCode.CheckBoxVisible = true;
            this.nodeLoopCode.Expanded = true;
            this.nodeLoopCode.Name = "nodeLoopCode";
            this.nodeLoopCode.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.nodeAllLoopCode,
            this.nodeSpecifyLoopCode});
            this.nodeLoopCode.Style = this.elementStyle1;
            this.nodeLoopCode.Text = "循环代码";
            // 
            // LoopCodeScale
            // 
            this.LoopCodeScale.Name = "LoopCodeScale";
            this.LoopCodeScale.StyleMouseOver = null;
            this.LoopCodeScale.Text = "1";
            // 
            // nodeAllLoopCode
            // 
            this.nodeAllLoopCode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.nodeAllLoopCode.CheckBoxVisible = true;
            this.nodeAllLoopCode.Checked = true;
            this.nodeAllLoopCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.nodeAllLoopCode.Expanded = true;
            this.nodeAllLoopCode.Name = "nodeAllLoopCode";
            this.nodeAllLoopCode.Style = this.elementStyle1;
            this.nodeAllLoopCode.Text = "不限制循环类型";
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // nodeSpecifyLoopCode
            // 
            this.nodeSpecifyLoopCode.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.nodeSpecifyLoopCode.CheckBoxVisible = true;
            this.nodeSpecifyLoopCode.Expanded = true;
            this.nodeSpecifyLoopCode.Name = "nodeSpecifyLoopCode";
            this.nodeSpecifyLoopCode.Style = this.elementStyle1;
            this.nodeSpecifyLoopCode.Text = "使用特定循环类型";
            // 
            // nodeConditionCode
            // 
            this.nodeConditionCode.Cells.Add(this.ConditionCodeScale);
            this.nodeConditionCode.CheckBoxVisible = true;
            this.nodeConditionCode.Expanded = true;
            this.nodeConditionCode.Name = "nodeConditionCode";
            this.nodeConditionCode.Text = "条件代码";
            // 
            // ConditionCodeScale
            // 
            this.ConditionCodeScale.Name = "ConditionCodeScale";
            this.ConditionCodeScale.StyleMouseOver = null;
            this.ConditionCodeScale.Text = "1";
            // 
            // nodeBranchesCode
            // 
            this.nodeBranchesCode.Cells.Add(this.BranchesCodeScale);
            this.nodeBranchesCode.CheckBoxVisible = true;
            this.nodeBranchesCode.Expanded = true;
            this.nodeBranchesCode.Name = "nodeBranchesCode";
            this.nodeBranchesCode.Text = "分支代码";
            // 
            // BranchesCodeScale
            // 
            this.BranchesCodeScale.Name = "BranchesCodeScale";
            this.BranchesCodeScale.StyleMouseOver = null;
            this.BranchesCodeScale.Text = "1";
            // 
            // nodeMainCode
            // 
            this.nodeMainCode.CheckBoxVisible = true;
            this.nodeMainCode.Expanded = true;
            this.nodeMainCode.Name = "nodeMainCode";
            this.nodeMainCode.Text = "主要代码";
            // 
            // nodeRegExpCode
            // 
            this.nodeRegExpCode.CheckBoxVisible = true;
            this.nodeRegExpCode.Expanded = true;
            this.nodeRegExpCode.Name = "nodeRegExpCode";
            this.nodeRegExpCode.Text = "正则表达式";
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle2
            // 
            this.elementStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.elementStyle2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(168)))), ((int)(((byte)(228)))));
            this.elementStyle2.BackColorGradientAngle = 90;
            this.elementStyle2.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderBottomWidth = 1;
            this.elementStyle2.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle2.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderLeftWidth = 1;
            this.elementStyle2.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderRightWidth = 1;
            this.elementStyle2.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle2.BorderTopWidth = 1;
            this.elementStyle2.CornerDiameter = 4;
            this.elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle2.Description = "Blue";
            this.elementStyle2.Name = "elementStyle2";
            this.elementStyle2.PaddingBottom = 1;
            this.elementStyle2.PaddingLeft = 1;
            this.elementStyle2.PaddingRight = 1;
            this.elementStyle2.PaddingTop = 1;
            this.elementStyle2.TextColor = System.Drawing.Color.Black;
            // 
            // elementStyle3
            // 
            this.elementStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.elementStyle3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(168)))), ((int)(((byte)(228)))));
            this.elementStyle3.BackColorGradientAngle = 90;
            this.elementStyle3.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderBottomWidth = 1;
            this.elementStyle3.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle3.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderLeftWidth = 1;
            this.elementStyle3.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderRightWidth = 1;
            this.elementStyle3.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle3.BorderTopWidth = 1;
            this.elementStyle3.CornerDiameter = 4;
            this.elementStyle3.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle3.Description = "Blue";
            this.elementStyle3.Name = "elementStyle3";
            this.elementStyle3.PaddingBottom = 1;
            this.elementStyle3.PaddingLeft = 1;
            this.elementStyle3.PaddingRight = 1;
            this.elementStyle3.PaddingTop = 1;
            this.elementStyle3.TextColor = System.Drawing.Color.Black;
            // 
            // elementStyle4
            // 
            this.elementStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.elementStyle4.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(138)))), ((int)(((byte)(168)))), ((int)(((byte)(228)))));
            this.elementStyle4.BackColorGradientAngle = 90;
            this.elementStyle4.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderBottomWidth = 1;
            this.elementStyle4.BorderColor = System.Drawing.Color.DarkGray;
            this.elementStyle4.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderLeftWidth = 1;
            this.elementStyle4.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderRightWidth = 1;
            this.elementStyle4.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.elementStyle4.BorderTopWidth = 1;
            this.elementStyle4.CornerDiameter = 4;
            this.elementStyle4.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle4.Description = "Blue";
            this.elementStyle4.Name = "elementStyle4";
            this.elementStyle4.PaddingBottom = 1;
            this.elementStyle4.PaddingLeft = 1;
            this.elementStyle4.PaddingRight = 1;
            this.elementStyle4.PaddingTop = 1;
            this.elementStyle4.TextColor = System.Drawing.Color.Black;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCodeScale,
            this.toolStripLabel1,
            this.tslCodeProportion,
            this.toolStripLabel8,
            this.tslCodeProportionCount,
            this.toolStripLabel3,
            this.tsbGridCode,
            this.toolStripSeparator5,
            this.tsbMainCode,
            this.tsbEditMainCode,
            this.tsbDelMainCode});
            this.toolStrip3.Location = new System.Drawing.Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(903, 27);
            this.toolStrip3.TabIndex = 0;
            // 
            // tsbCodeScale
            // 
            this.tsbCodeScale.Image = global::BriraVia.Properties.Resources.分数比例;
            this.tsbCodeScale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCodeScale.Name = "tsbCodeScale";
            this.tsbCodeScale.Size = new System.Drawing.Size(113, 24);
            this.tsbCodeScale.Text = "修改分数比例";
            this.tsbCodeScale.Click += new System.EventHandler(this.tsbCodeScale_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(121, 24);
            this.toolStripLabel1.Text = "当前点所占比例：";
            // 
            // tslCodeProportion
            // 
            this.tslCodeProportion.Name = "tslCodeProportion";
            this.tslCodeProportion.Size = new System.Drawing.Size(36, 24);
            this.tslCodeProportion.Text = "0.00";
            // 
            // toolStripLabel8
            // 
            this.toolStripLabel8.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.Size = new System.Drawing.Size(107, 24);
            this.toolStripLabel8.Text = "比例计算方式：";
            // 
            // tslCodeProportionCount
            // 
            this.tslCodeProportionCount.Name = "tslCodeProportionCount";
            this.tslCodeProportionCount.Size = new System.Drawing.Size(31, 24);
            this.tslCodeProportionCount.Text = "0/0";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(104, 24);
            this.toolStripLabel3.Text = "代码正确率(%):";
            // 
            // tsbGridCode
            // 
            this.tsbGridCode.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F);
            this.tsbGridCode.MaxLength = 3;
            this.tsbGridCode.Name = "tsbGridCode";
            this.tsbGridCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tsbGridCode.Size = new System.Drawing.Size(35, 27);
            this.tsbGridCode.Text = "40";
            this.tsbGridCode.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tsbGridCode.ToolTipText = "填数值即可，无法设置0";
            this.tsbGridCode.TextChanged += new System.EventHandler(this.TsbGridCode_TextChanged);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 27);
            // 
            // tsbMainCode
            // 
            this.tsbMainCode.Image = global::BriraVia.Properties.Resources.新建;
            this.tsbMainCode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMainCode.Name = "tsbMainCode";
            this.tsbMainCode.Size = new System.Drawing.Size(57, 24);
            this.tsbMainCode.Text = "添加";
            this.tsbMainCode.Click += new System.EventHandler(this.tsbMainCode_Click);
            // 
            // tsbEditMainCode
            // 
            this.tsbEditMainCode.Image = global::BriraVia.Properties.Resources.修改;
            this.tsbEditMainCode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditMainCode.Name = "tsbEditMainCode";
            this.tsbEditMainCode.Size = new System.Drawing.Size(57, 24);
            this.tsbEditMainCode.Text = "编辑";
            this.tsbEditMainCode.Click += new System.EventHandler(this.tsbEditMainCode_Click);
            // 
            // tsbDelMainCode
            // 
            this.tsbDelMainCode.Image = global::BriraVia.Properties.Resources.删除;
            this.tsbDelMainCode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelMainCode.Name = "tsbDelMainCode";
            this.tsbDelMainCode.Size = new System.Drawing.Size(57, 24);
            this.tsbDelMainCode.Text = "删除";
            this.tsbDelMainCode.Click += new System.EventHandler(this.tsbDelMainCode_Click);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.ForeColor = System.Drawing.Color.Black;
            this.expandableSplitter1.GripDarkColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(142)))), ((int)(((byte)(75)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(207)))), ((int)(((byte)(139)))));
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemCheckedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(409, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(3, 565);
            this.expandableSplitter1.TabIndex = 1;
            this.expandableSplitter1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.leCode);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(409, 565);
            this.panel1.TabIndex = 0;
            // 
            // leCode
            // 
            this.leCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leCode.LanguageCode = "";
            this.leCode.Location = new System.Drawing.Point(0, 25);
            this.leCode.Name = "leCode";
            this.leCode.Size = new System.Drawing.Size(409, 540);
            this.leCode.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(409, 25);
            this.panel3.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "正确答案的示例代码";
            // 
            // ofdFile
            // 
            this.ofdFile.FileName = "openFileDialog1";
            // 
            // superTabControl1
            // 
            this.superTabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel3);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.ForeColor = System.Drawing.Color.Black;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(1315, 613);
            this.superTabControl1.TabFont = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl1.TabIndex = 2;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tbiScore,
            this.superTabItem2,
            this.superTabItem3,
            this.superTabItem1});
            this.superTabControl1.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.OneNote2007;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.lvwGridItem);
            this.superTabControlPanel1.Controls.Add(this.toolStrip1);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 48);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(1315, 565);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.tbiScore;
            // 
            // tbiScore
            // 
            this.tbiScore.AttachedControl = this.superTabControlPanel1;
            this.tbiScore.GlobalItem = false;
            this.tbiScore.Name = "tbiScore";
            this.tbiScore.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.BlueWithBackground;
            this.tbiScore.Text = "分数比例";
            this.tbiScore.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.lvwResult);
            this.superTabControlPanel2.Controls.Add(this.panel4);
            this.superTabControlPanel2.Controls.Add(this.toolStrip2);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 48);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(1315, 565);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.GreenWithBackground;
            this.superTabItem2.Text = "程序运行结果";
            this.superTabItem2.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.panel2);
            this.superTabControlPanel3.Controls.Add(this.expandableSplitter1);
            this.superTabControlPanel3.Controls.Add(this.panel1);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 48);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(1315, 565);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabItem3;
            // 
            // superTabItem3
            // 
            this.superTabItem3.AttachedControl = this.superTabControlPanel3;
            this.superTabItem3.GlobalItem = false;
            this.superTabItem3.Name = "superTabItem3";
            this.superTabItem3.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.OrangeWithBackground;
            this.superTabItem3.Text = "程序代码";
            this.superTabItem3.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.rtbScoreDetail);
            this.superTabControlPanel4.Controls.Add(this.metroToolbar1);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(0, 48);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(1315, 565);
            this.superTabControlPanel4.TabIndex = 0;
            this.superTabControlPanel4.TabItem = this.superTabItem1;
            // 
            // rtbScoreDetail
            // 
            // 
            // 
            // 
            this.rtbScoreDetail.BackgroundStyle.Class = "RichTextBoxBorder";
            this.rtbScoreDetail.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rtbScoreDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbScoreDetail.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rtbScoreDetail.Location = new System.Drawing.Point(0, 0);
            this.rtbScoreDetail.Name = "rtbScoreDetail";
            this.rtbScoreDetail.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\nouicompat\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}}\r\n{\\*\\generator Riched20 10.0.18362}\\viewkind4\\uc1 \r\n\\pard\\f0\\fs21\\lang2052\\par\r\n}\r\n";
            this.rtbScoreDetail.Size = new System.Drawing.Size(1315, 565);
            this.rtbScoreDetail.TabIndex = 5;
            // 
            // metroToolbar1
            // 
            this.metroToolbar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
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
            this.biInjectLocation});
            this.metroToolbar1.LicenseKey = "<DOTNETBAR_LICENSE_KEY>";
            this.metroToolbar1.Location = new System.Drawing.Point(0, 0);
            this.metroToolbar1.Name = "metroToolbar1";
            this.metroToolbar1.Size = new System.Drawing.Size(1315, 0);
            this.metroToolbar1.TabIndex = 4;
            this.metroToolbar1.Text = "metroToolbar1";
            // 
            // biInjectLocation
            // 
            this.biInjectLocation.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biInjectLocation.Name = "biInjectLocation";
            this.biInjectLocation.Symbol = "\uF090";
            this.biInjectLocation.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biInjectLocation.SymbolSize = 15F;
            this.biInjectLocation.Text = "学生代码注入位置";
            this.biInjectLocation.Click += new System.EventHandler(this.biInjectLocation_Click);
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel4;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.RedWithBackground;
            this.superTabItem1.Text = "结果评分代码";
            this.superTabItem1.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Center;
            // 
            // ProAttribute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.superTabControl1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ProAttribute";
            this.Size = new System.Drawing.Size(1315, 613);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.avtCode)).EndInit();
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel1.PerformLayout();
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel2.PerformLayout();
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.ListViewEx lvwGridItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ToolStripButton tsbGridItemScale;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripLabel tslGridItemProportion;
        private System.Windows.Forms.ToolStripLabel toolStripLabel4;
        private System.Windows.Forms.ToolStripLabel tslGridItemProportionCount;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private DevComponents.DotNetBar.Controls.ListViewEx lvwResult;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ToolStripButton tsbInportResult;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel6;
        private System.Windows.Forms.ToolStripComboBox tscbResultStyle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbResultScale;
        private System.Windows.Forms.ToolStripButton tsbResultPrecision;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private LanguageEditor leCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtResultFileName;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private DevComponents.AdvTree.AdvTree avtCode;
        private DevComponents.AdvTree.Node nodeLoopCode;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.AdvTree.ColumnHeader columnHeader7;
        private DevComponents.AdvTree.ColumnHeader columnHeader8;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.DotNetBar.ElementStyle elementStyle3;
        private DevComponents.DotNetBar.ElementStyle elementStyle4;
        private System.Windows.Forms.ToolStripButton tsbCodeScale;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel tslCodeProportion;
        private System.Windows.Forms.ToolStripLabel toolStripLabel8;
        private System.Windows.Forms.ToolStripLabel tslCodeProportionCount;
        private System.Windows.Forms.ToolStripLabel toolStripLabel9;
        private System.Windows.Forms.ToolStripLabel tslResultProportion;
        private System.Windows.Forms.ToolStripLabel toolStripLabel11;
        private System.Windows.Forms.ToolStripLabel tslResultProportionCount;
        private DevComponents.AdvTree.Node nodeConditionCode;
        private DevComponents.AdvTree.Node nodeBranchesCode;
        private DevComponents.AdvTree.Node nodeAllLoopCode;
        private DevComponents.AdvTree.Node nodeSpecifyLoopCode;
        private System.Windows.Forms.OpenFileDialog ofdFile;
        private DevComponents.AdvTree.Cell LoopCodeScale;
        private DevComponents.AdvTree.Cell ConditionCodeScale;
        private DevComponents.AdvTree.Cell BranchesCodeScale;
        private DevComponents.AdvTree.Node nodeMainCode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbMainCode;
        private System.Windows.Forms.ToolStripButton tsbDelMainCode;
        private System.Windows.Forms.ToolStripButton tsbEditMainCode;
        private System.Windows.Forms.ToolStripTextBox tsbGridCode;
        private DevComponents.AdvTree.Node nodeRegExpCode;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem tbiScore;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem superTabItem3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabItem2;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        protected DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar1;
        private DevComponents.DotNetBar.ButtonItem biInjectLocation;
        protected DevComponents.DotNetBar.Controls.RichTextBoxEx rtbScoreDetail;
    }
}
