namespace BriraVia.Edit
{
    partial class ProgramAttriPwbute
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
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "程序运行结果",
            "1"}, -1);
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "程序代码检查",
            "1"}, -1);
            this.tabControl1 = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel1 = new DevComponents.DotNetBar.TabControlPanel();
            this.lvwGridItem = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.metroToolbar1 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.tsbGridItemScale = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.tslGridItemProportion = new DevComponents.DotNetBar.LabelItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.tslGridItemProportionCount = new DevComponents.DotNetBar.LabelItem();
            this.tbiScore = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel3 = new DevComponents.DotNetBar.TabControlPanel();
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
            this.nodeMainCode = new DevComponents.AdvTree.Node();
            this.nodeRegExpCode = new DevComponents.AdvTree.Node();
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle3 = new DevComponents.DotNetBar.ElementStyle();
            this.elementStyle4 = new DevComponents.DotNetBar.ElementStyle();
            this.metroToolbar2 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.tsbCodeScale = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.tslCodeProportion = new DevComponents.DotNetBar.LabelItem();
            this.labelItem6 = new DevComponents.DotNetBar.LabelItem();
            this.tslCodeProportionCount = new DevComponents.DotNetBar.LabelItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.tsbGridCode = new DevComponents.DotNetBar.TextBoxItem();
            this.tsbMainCode = new DevComponents.DotNetBar.ButtonItem();
            this.tsbEditMainCode = new DevComponents.DotNetBar.ButtonItem();
            this.tsbDelMainCode = new DevComponents.DotNetBar.ButtonItem();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tabItem2 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel2 = new DevComponents.DotNetBar.TabControlPanel();
            this.lvwResult = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbResultFile = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.cbResultShell = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.txtResultFileName = new System.Windows.Forms.TextBox();
            this.metroToolbar3 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.tsbInportResult = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem7 = new DevComponents.DotNetBar.LabelItem();
            this.tscbResultStyle = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.tsbResultScale = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem8 = new DevComponents.DotNetBar.LabelItem();
            this.tslResultProportion = new DevComponents.DotNetBar.LabelItem();
            this.labelItem10 = new DevComponents.DotNetBar.LabelItem();
            this.tslResultProportionCount = new DevComponents.DotNetBar.LabelItem();
            this.tsbResultPrecision = new DevComponents.DotNetBar.ButtonItem();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.ofdFile = new System.Windows.Forms.OpenFileDialog();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.biExportExamFile = new DevComponents.DotNetBar.ButtonItem();
            this.biSelectFileGrid = new DevComponents.DotNetBar.ButtonItem();
            this.leCode = new LanguageEditor();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.avtCode)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabControl1.CanReorderTabs = false;
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.ForeColor = System.Drawing.Color.Black;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1241, 491);
            this.tabControl1.Style = DevComponents.DotNetBar.eTabStripStyle.VS2008Dock;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FitContainer;
            this.tabControl1.Tabs.Add(this.tbiScore);
            this.tabControl1.Tabs.Add(this.tabItem1);
            this.tabControl1.Tabs.Add(this.tabItem2);
            // 
            // tabControlPanel1
            // 
            this.tabControlPanel1.Controls.Add(this.lvwGridItem);
            this.tabControlPanel1.Controls.Add(this.metroToolbar1);
            this.tabControlPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel1.Location = new System.Drawing.Point(0, 32);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel1.Size = new System.Drawing.Size(1241, 459);
            this.tabControlPanel1.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tabControlPanel1.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.tabControlPanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel1.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 1;
            this.tabControlPanel1.TabItem = this.tbiScore;
            // 
            // lvwGridItem
            // 
            this.lvwGridItem.BackColor = System.Drawing.Color.White;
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
            this.lvwGridItem.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2});
            this.lvwGridItem.Location = new System.Drawing.Point(1, 29);
            this.lvwGridItem.Name = "lvwGridItem";
            this.lvwGridItem.Size = new System.Drawing.Size(1239, 429);
            this.lvwGridItem.TabIndex = 1;
            this.lvwGridItem.UseCompatibleStateImageBehavior = false;
            this.lvwGridItem.View = System.Windows.Forms.View.Details;
            this.lvwGridItem.SelectedIndexChanged += new System.EventHandler(this.lvwGridItem_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "评分项";
            this.columnHeader1.Width = 152;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "分值比例";
            this.columnHeader2.Width = 115;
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
            this.metroToolbar1.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroToolbar1.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tsbGridItemScale,
            this.labelItem1,
            this.tslGridItemProportion,
            this.labelItem3,
            this.labelItem4,
            this.tslGridItemProportionCount});
            this.metroToolbar1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.metroToolbar1.Location = new System.Drawing.Point(1, 1);
            this.metroToolbar1.Name = "metroToolbar1";
            this.metroToolbar1.Size = new System.Drawing.Size(1239, 28);
            this.metroToolbar1.TabIndex = 2;
            this.metroToolbar1.Text = "metroToolbar1";
            // 
            // tsbGridItemScale
            // 
            this.tsbGridItemScale.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tsbGridItemScale.Name = "tsbGridItemScale";
            this.tsbGridItemScale.Symbol = "\uF040";
            this.tsbGridItemScale.SymbolColor = System.Drawing.Color.DarkBlue;
            this.tsbGridItemScale.SymbolSize = 15F;
            this.tsbGridItemScale.Text = "修改分数比例";
            this.tsbGridItemScale.Click += new System.EventHandler(this.tsbGridItemScale_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "当前点所占比例：";
            // 
            // tslGridItemProportion
            // 
            this.tslGridItemProportion.Name = "tslGridItemProportion";
            this.tslGridItemProportion.Text = "0.00";
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = " ";
            // 
            // labelItem4
            // 
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.Text = "比例计算方式：";
            // 
            // tslGridItemProportionCount
            // 
            this.tslGridItemProportionCount.Name = "tslGridItemProportionCount";
            this.tslGridItemProportionCount.Text = "0/0";
            // 
            // tbiScore
            // 
            this.tbiScore.AttachedControl = this.tabControlPanel1;
            this.tbiScore.Name = "tbiScore";
            this.tbiScore.Text = "分数比例";
            // 
            // tabControlPanel3
            // 
            this.tabControlPanel3.Controls.Add(this.panel2);
            this.tabControlPanel3.Controls.Add(this.expandableSplitter1);
            this.tabControlPanel3.Controls.Add(this.panel1);
            this.tabControlPanel3.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel3.Location = new System.Drawing.Point(0, 32);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel3.Size = new System.Drawing.Size(1241, 459);
            this.tabControlPanel3.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tabControlPanel3.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.tabControlPanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel3.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 3;
            this.tabControlPanel3.TabItem = this.tabItem2;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.avtCode);
            this.panel2.Controls.Add(this.metroToolbar2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(392, 1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(848, 457);
            this.panel2.TabIndex = 2;
            // 
            // avtCode
            // 
            this.avtCode.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.avtCode.BackColor = System.Drawing.SystemColors.Window;
            this.avtCode.BackgroundStyle.Class = "TreeBorderKey";
            this.avtCode.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.avtCode.Columns.Add(this.columnHeader7);
            this.avtCode.Columns.Add(this.columnHeader8);
            this.avtCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.avtCode.DragDropEnabled = false;
            this.avtCode.DragDropNodeCopyEnabled = false;
            this.avtCode.GridLinesColor = System.Drawing.Color.Transparent;
            this.avtCode.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.avtCode.Location = new System.Drawing.Point(0, 26);
            this.avtCode.Name = "avtCode";
            this.avtCode.Nodes.AddRange(new DevComponents.AdvTree.Node[] {
            this.nodeLoopCode,
            this.nodeConditionCode,
            this.nodeMainCode,
            this.nodeRegExpCode});
            this.avtCode.NodesConnector = this.nodeConnector1;
            this.avtCode.NodeStyle = this.elementStyle1;
            this.avtCode.PathSeparator = ";";
            this.avtCode.Size = new System.Drawing.Size(848, 431);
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
            this.nodeConditionCode.Tooltip = "if:...elif:...else:";
            // 
            // ConditionCodeScale
            // 
            this.ConditionCodeScale.Name = "ConditionCodeScale";
            this.ConditionCodeScale.StyleMouseOver = null;
            this.ConditionCodeScale.Text = "1";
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
            this.nodeRegExpCode.Name = "nodeRegExpCode";
            this.nodeRegExpCode.Text = "正则表达式";
            this.nodeRegExpCode.Tooltip = "使用正则表达式检测代码规则";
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
            // metroToolbar2
            // 
            this.metroToolbar2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroToolbar2.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.metroToolbar2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar2.ContainerControlProcessDialogKey = true;
            this.metroToolbar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroToolbar2.DragDropSupport = true;
            this.metroToolbar2.ExpandButtonVisible = false;
            this.metroToolbar2.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroToolbar2.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tsbCodeScale,
            this.buttonItem1,
            this.labelItem2,
            this.tslCodeProportion,
            this.labelItem6,
            this.tslCodeProportionCount,
            this.labelItem5,
            this.tsbGridCode,
            this.tsbMainCode,
            this.tsbEditMainCode,
            this.tsbDelMainCode});
            this.metroToolbar2.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.metroToolbar2.Location = new System.Drawing.Point(0, 0);
            this.metroToolbar2.Name = "metroToolbar2";
            this.metroToolbar2.Size = new System.Drawing.Size(848, 26);
            this.metroToolbar2.TabIndex = 1;
            this.metroToolbar2.Text = "metroToolbar2";
            // 
            // tsbCodeScale
            // 
            this.tsbCodeScale.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tsbCodeScale.Name = "tsbCodeScale";
            this.tsbCodeScale.Symbol = "\uF040";
            this.tsbCodeScale.SymbolColor = System.Drawing.Color.DarkBlue;
            this.tsbCodeScale.SymbolSize = 13F;
            this.tsbCodeScale.Text = "修改比例";
            this.tsbCodeScale.Tooltip = "修改分数比例";
            this.tsbCodeScale.Click += new System.EventHandler(this.tsbCodeScale_Click);
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "当前比例:";
            this.labelItem2.Tooltip = "当前比例";
            // 
            // tslCodeProportion
            // 
            this.tslCodeProportion.Name = "tslCodeProportion";
            this.tslCodeProportion.Text = "0.00";
            // 
            // labelItem6
            // 
            this.labelItem6.Name = "labelItem6";
            this.labelItem6.Text = "比例计算:";
            // 
            // tslCodeProportionCount
            // 
            this.tslCodeProportionCount.Name = "tslCodeProportionCount";
            this.tslCodeProportionCount.Text = "0/0";
            // 
            // labelItem5
            // 
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.Text = "代码正确率(%):";
            // 
            // tsbGridCode
            // 
            this.tsbGridCode.MaxLength = 10;
            this.tsbGridCode.Name = "tsbGridCode";
            this.tsbGridCode.Text = "60";
            this.tsbGridCode.TextBoxWidth = 40;
            this.tsbGridCode.Tooltip = "默认为60%，此处填写60";
            this.tsbGridCode.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // tsbMainCode
            // 
            this.tsbMainCode.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tsbMainCode.Name = "tsbMainCode";
            this.tsbMainCode.Symbol = "\uF055";
            this.tsbMainCode.SymbolColor = System.Drawing.Color.DarkBlue;
            this.tsbMainCode.SymbolSize = 13F;
            this.tsbMainCode.Text = "添加代码";
            this.tsbMainCode.Click += new System.EventHandler(this.tsbMainCode_Click);
            // 
            // tsbEditMainCode
            // 
            this.tsbEditMainCode.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tsbEditMainCode.Name = "tsbEditMainCode";
            this.tsbEditMainCode.Symbol = "\uF044";
            this.tsbEditMainCode.SymbolColor = System.Drawing.Color.DarkBlue;
            this.tsbEditMainCode.SymbolSize = 13F;
            this.tsbEditMainCode.Text = "编辑代码";
            this.tsbEditMainCode.Click += new System.EventHandler(this.tsbEditMainCode_Click);
            // 
            // tsbDelMainCode
            // 
            this.tsbDelMainCode.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tsbDelMainCode.Name = "tsbDelMainCode";
            this.tsbDelMainCode.Symbol = "\uF057";
            this.tsbDelMainCode.SymbolColor = System.Drawing.Color.DarkBlue;
            this.tsbDelMainCode.SymbolSize = 13F;
            this.tsbDelMainCode.Text = "删除代码";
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
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(389, 1);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(3, 457);
            this.expandableSplitter1.TabIndex = 1;
            this.expandableSplitter1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.leCode);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(388, 457);
            this.panel1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(388, 25);
            this.panel3.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "参考答案/示例代码";
            // 
            // tabItem2
            // 
            this.tabItem2.AttachedControl = this.tabControlPanel3;
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "程序代码";
            // 
            // tabControlPanel2
            // 
            this.tabControlPanel2.Controls.Add(this.lvwResult);
            this.tabControlPanel2.Controls.Add(this.panel4);
            this.tabControlPanel2.Controls.Add(this.metroToolbar3);
            this.tabControlPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.tabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel2.Location = new System.Drawing.Point(0, 32);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel2.Size = new System.Drawing.Size(1241, 459);
            this.tabControlPanel2.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.tabControlPanel2.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.tabControlPanel2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel2.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right)
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 2;
            this.tabControlPanel2.TabItem = this.tabItem1;
            // 
            // lvwResult
            // 
            this.lvwResult.BackColor = System.Drawing.Color.White;
            this.lvwResult.Border.Class = "ListViewBorder";
            this.lvwResult.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvwResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6});
            this.lvwResult.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvwResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwResult.ForeColor = System.Drawing.Color.Black;
            this.lvwResult.FullRowSelect = true;
            this.lvwResult.GridLines = true;
            this.lvwResult.HideSelection = false;
            this.lvwResult.Location = new System.Drawing.Point(1, 59);
            this.lvwResult.Name = "lvwResult";
            this.lvwResult.Size = new System.Drawing.Size(1239, 399);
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
            this.columnHeader4.Text = "内容";
            this.columnHeader4.Width = 300;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "比例";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "数值精度";
            this.columnHeader6.Width = 100;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.Controls.Add(this.cbResultFile);
            this.panel4.Controls.Add(this.cbResultShell);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.txtResultFileName);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(1, 30);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1239, 29);
            this.panel4.TabIndex = 4;
            // 
            // cbResultFile
            // 
            this.cbResultFile.BackColor = System.Drawing.Color.Transparent;
            this.cbResultFile.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbResultFile.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbResultFile.Location = new System.Drawing.Point(403, 3);
            this.cbResultFile.Name = "cbResultFile";
            this.cbResultFile.Size = new System.Drawing.Size(100, 23);
            this.cbResultFile.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbResultFile.TabIndex = 5;
            this.cbResultFile.Text = "文件输出";
            // 
            // cbResultShell
            // 
            this.cbResultShell.BackColor = System.Drawing.Color.Transparent;
            this.cbResultShell.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbResultShell.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbResultShell.Checked = true;
            this.cbResultShell.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbResultShell.CheckValue = "Y";
            this.cbResultShell.Location = new System.Drawing.Point(253, 3);
            this.cbResultShell.Name = "cbResultShell";
            this.cbResultShell.Size = new System.Drawing.Size(144, 23);
            this.cbResultShell.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbResultShell.TabIndex = 4;
            this.cbResultShell.Text = "Shell窗口输出检测";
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
            this.txtResultFileName.Location = new System.Drawing.Point(96, 1);
            this.txtResultFileName.MaxLength = 255;
            this.txtResultFileName.Name = "txtResultFileName";
            this.txtResultFileName.Size = new System.Drawing.Size(132, 26);
            this.txtResultFileName.TabIndex = 3;
            // 
            // metroToolbar3
            // 
            this.metroToolbar3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroToolbar3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar3.ContainerControlProcessDialogKey = true;
            this.metroToolbar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroToolbar3.DragDropSupport = true;
            this.metroToolbar3.ExpandButtonVisible = false;
            this.metroToolbar3.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroToolbar3.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tsbInportResult,
            this.labelItem7,
            this.tscbResultStyle,
            this.tsbResultScale,
            this.labelItem8,
            this.tslResultProportion,
            this.labelItem10,
            this.tslResultProportionCount,
            this.tsbResultPrecision});
            this.metroToolbar3.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.metroToolbar3.Location = new System.Drawing.Point(1, 1);
            this.metroToolbar3.Name = "metroToolbar3";
            this.metroToolbar3.Size = new System.Drawing.Size(1239, 29);
            this.metroToolbar3.TabIndex = 5;
            this.metroToolbar3.Text = "metroToolbar3";
            // 
            // tsbInportResult
            // 
            this.tsbInportResult.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tsbInportResult.Name = "tsbInportResult";
            this.tsbInportResult.Symbol = "\uF149";
            this.tsbInportResult.SymbolColor = System.Drawing.Color.DarkBlue;
            this.tsbInportResult.SymbolSize = 13F;
            this.tsbInportResult.Text = "导入";
            this.tsbInportResult.Click += new System.EventHandler(this.tsbInportResult_Click);
            // 
            // labelItem7
            // 
            this.labelItem7.Name = "labelItem7";
            this.labelItem7.Text = "检查方式:";
            // 
            // tscbResultStyle
            // 
            this.tscbResultStyle.ComboWidth = 180;
            this.tscbResultStyle.DropDownHeight = 106;
            this.tscbResultStyle.DropDownWidth = 200;
            this.tscbResultStyle.ItemHeight = 21;
            this.tscbResultStyle.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4});
            this.tscbResultStyle.Name = "tscbResultStyle";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "结果内容完全比较(比例无效)";
            // 
            // comboItem2
            // 
            this.comboItem2.BackColor = System.Drawing.Color.OldLace;
            this.comboItem2.Text = "结果按行内容比较";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "结果任意位置比较";
            // 
            // comboItem4
            // 
            this.comboItem4.BackColor = System.Drawing.Color.OldLace;
            this.comboItem4.Text = "结果按行任意位置比较";
            // 
            // tsbResultScale
            // 
            this.tsbResultScale.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tsbResultScale.Name = "tsbResultScale";
            this.tsbResultScale.Symbol = "\uF040";
            this.tsbResultScale.SymbolColor = System.Drawing.Color.DarkBlue;
            this.tsbResultScale.SymbolSize = 13F;
            this.tsbResultScale.Text = "修改分数比例";
            this.tsbResultScale.Click += new System.EventHandler(this.tsbResultScale_Click);
            // 
            // labelItem8
            // 
            this.labelItem8.Name = "labelItem8";
            this.labelItem8.Text = "当前选中所占比例:";
            // 
            // tslResultProportion
            // 
            this.tslResultProportion.Name = "tslResultProportion";
            this.tslResultProportion.Text = "0.00";
            // 
            // labelItem10
            // 
            this.labelItem10.Name = "labelItem10";
            this.labelItem10.Text = "比例计算方式:";
            // 
            // tslResultProportionCount
            // 
            this.tslResultProportionCount.Name = "tslResultProportionCount";
            this.tslResultProportionCount.Text = "0/0";
            // 
            // tsbResultPrecision
            // 
            this.tsbResultPrecision.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tsbResultPrecision.Name = "tsbResultPrecision";
            this.tsbResultPrecision.Symbol = "\uF044";
            this.tsbResultPrecision.SymbolColor = System.Drawing.Color.DarkBlue;
            this.tsbResultPrecision.SymbolSize = 13F;
            this.tsbResultPrecision.Text = "修改数值精度";
            this.tsbResultPrecision.Click += new System.EventHandler(this.tsbResultPrecision_Click);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel2;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "程序运行结果";
            // 
            // ofdFile
            // 
            this.ofdFile.FileName = "openFileDialog1";
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biSelectFileGrid,
            this.biExportExamFile});
            this.buttonItem1.SubItemsExpandWidth = 15;
            this.buttonItem1.Text = "测试评分";
            this.buttonItem1.Tooltip = "选中文件评分";
            // 
            // biExportExamFile
            // 
            this.biExportExamFile.Name = "biExportExamFile";
            this.biExportExamFile.Text = "生成考试文件[带参考答案]";
            this.biExportExamFile.Click += new System.EventHandler(this.biExportExamFile_Click);
            // 
            // biSelectFileGrid
            // 
            this.biSelectFileGrid.Name = "biSelectFileGrid";
            this.biSelectFileGrid.Text = "选择源文件测试评分";
            this.biSelectFileGrid.Click += new System.EventHandler(this.biSelectFileGrid_Click);
            // 
            // leCode
            // 
            this.leCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leCode.LanguageCode = "";
            this.leCode.Location = new System.Drawing.Point(0, 25);
            this.leCode.Name = "leCode";
            this.leCode.Size = new System.Drawing.Size(388, 432);
            this.leCode.TabIndex = 1;
            // 
            // ProgramAttriPwbute
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ProgramAttriPwbute";
            this.Size = new System.Drawing.Size(1241, 491);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.avtCode)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.TabControl tabControl1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel1;
        private DevComponents.DotNetBar.TabItem tbiScore;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel2;
        private DevComponents.DotNetBar.TabItem tabItem1;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel3;
        private DevComponents.DotNetBar.TabItem tabItem2;
        private DevComponents.DotNetBar.Controls.ListViewEx lvwGridItem;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private DevComponents.DotNetBar.Controls.ListViewEx lvwResult;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label1;
        private LanguageEditor leCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.TextBox txtResultFileName;
        private DevComponents.AdvTree.AdvTree avtCode;
        private DevComponents.AdvTree.Node nodeLoopCode;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.AdvTree.ColumnHeader columnHeader7;
        private DevComponents.AdvTree.ColumnHeader columnHeader8;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.DotNetBar.ElementStyle elementStyle3;
        private DevComponents.DotNetBar.ElementStyle elementStyle4;
        private DevComponents.AdvTree.Node nodeConditionCode;
        private DevComponents.AdvTree.Node nodeAllLoopCode;
        private DevComponents.AdvTree.Node nodeSpecifyLoopCode;
        private System.Windows.Forms.OpenFileDialog ofdFile;
        private DevComponents.AdvTree.Cell LoopCodeScale;
        private DevComponents.AdvTree.Cell ConditionCodeScale;
        private DevComponents.AdvTree.Node nodeMainCode;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar1;
        private DevComponents.DotNetBar.ButtonItem tsbGridItemScale;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem tslGridItemProportion;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.LabelItem labelItem4;
        private DevComponents.DotNetBar.LabelItem tslGridItemProportionCount;
        private DevComponents.AdvTree.Node nodeRegExpCode;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar2;
        private DevComponents.DotNetBar.ButtonItem tsbCodeScale;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.LabelItem tslCodeProportion;
        private DevComponents.DotNetBar.LabelItem labelItem6;
        private DevComponents.DotNetBar.LabelItem tslCodeProportionCount;
        private DevComponents.DotNetBar.LabelItem labelItem5;
        private DevComponents.DotNetBar.TextBoxItem tsbGridCode;
        private DevComponents.DotNetBar.ButtonItem tsbMainCode;
        private DevComponents.DotNetBar.ButtonItem tsbEditMainCode;
        private DevComponents.DotNetBar.ButtonItem tsbDelMainCode;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar3;
        private DevComponents.DotNetBar.ButtonItem tsbInportResult;
        private DevComponents.DotNetBar.LabelItem labelItem7;
        private DevComponents.DotNetBar.ComboBoxItem tscbResultStyle;
        private DevComponents.DotNetBar.ButtonItem tsbResultScale;
        private DevComponents.DotNetBar.LabelItem labelItem8;
        private DevComponents.DotNetBar.LabelItem tslResultProportion;
        private DevComponents.DotNetBar.LabelItem labelItem10;
        private DevComponents.DotNetBar.LabelItem tslResultProportionCount;
        private DevComponents.DotNetBar.ButtonItem tsbResultPrecision;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbResultShell;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbResultFile;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        private DevComponents.DotNetBar.ButtonItem biExportExamFile;
        private DevComponents.DotNetBar.ButtonItem biSelectFileGrid;
    }
}
