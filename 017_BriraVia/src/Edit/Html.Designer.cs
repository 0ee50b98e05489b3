namespace BriraVia.Edit
{
    partial class Html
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
            this.tsmiSetAnswerHandWord = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlViewMode = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.expandablePanel3 = new DevComponents.DotNetBar.ExpandablePanel();
            this.lvwSelectedProperty = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.clhSelProSort = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader13 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbDelAnswer = new System.Windows.Forms.ToolStripButton();
            this.tsbPropertyScale = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tslPropertyScale = new System.Windows.Forms.ToolStripLabel();
            this.tslProportionCount = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSASProperty = new System.Windows.Forms.ToolStripButton();
            this.tsbBSSPorperty = new System.Windows.Forms.ToolStripButton();
            this.expandableSplitter2 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.eppPointList = new DevComponents.DotNetBar.ExpandablePanel();
            this.lvwAttribute = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsbSetAnswer = new System.Windows.Forms.ToolStripSplitButton();
            this.tsmiSetAnswerAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSelectAllProperty = new System.Windows.Forms.ToolStripButton();
            this.tsbBackSelectProperty = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbEditPath = new System.Windows.Forms.ToolStripButton();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.tvwDocument = new System.Windows.Forms.TreeView();
            this.pnlViewMode.SuspendLayout();
            this.panel1.SuspendLayout();
            this.expandablePanel3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.eppPointList.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.expandablePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsmiSetAnswerHandWord
            // 
            this.tsmiSetAnswerHandWord.Name = "tsmiSetAnswerHandWord";
            this.tsmiSetAnswerHandWord.Size = new System.Drawing.Size(124, 22);
            this.tsmiSetAnswerHandWord.Tag = "0";
            this.tsmiSetAnswerHandWord.Text = "手动添加";
            this.tsmiSetAnswerHandWord.Click += new System.EventHandler(this.tsmiSetAnswerHandWord_Click);
            // 
            // pnlViewMode
            // 
            this.pnlViewMode.Controls.Add(this.panel1);
            this.pnlViewMode.Controls.Add(this.expandableSplitter1);
            this.pnlViewMode.Controls.Add(this.expandablePanel1);
            this.pnlViewMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlViewMode.Location = new System.Drawing.Point(0, 0);
            this.pnlViewMode.Name = "pnlViewMode";
            this.pnlViewMode.Size = new System.Drawing.Size(834, 473);
            this.pnlViewMode.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.expandablePanel3);
            this.panel1.Controls.Add(this.expandableSplitter2);
            this.panel1.Controls.Add(this.eppPointList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(212, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(622, 473);
            this.panel1.TabIndex = 7;
            // 
            // expandablePanel3
            // 
            this.expandablePanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandablePanel3.Controls.Add(this.lvwSelectedProperty);
            this.expandablePanel3.Controls.Add(this.toolStrip1);
            this.expandablePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.expandablePanel3.ExpandButtonVisible = false;
            this.expandablePanel3.Location = new System.Drawing.Point(0, 163);
            this.expandablePanel3.Name = "expandablePanel3";
            this.expandablePanel3.Size = new System.Drawing.Size(622, 310);
            this.expandablePanel3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel3.Style.GradientAngle = 90;
            this.expandablePanel3.TabIndex = 8;
            this.expandablePanel3.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel3.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel3.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel3.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel3.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel3.TitleStyle.GradientAngle = 90;
            this.expandablePanel3.TitleText = "已选考点";
            // 
            // lvwSelectedProperty
            // 
            this.lvwSelectedProperty.AllowDrop = true;
            // 
            // 
            // 
            this.lvwSelectedProperty.Border.Class = "ListViewBorder";
            this.lvwSelectedProperty.CheckBoxes = true;
            this.lvwSelectedProperty.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader8,
            this.clhSelProSort,
            this.columnHeader13});
            this.lvwSelectedProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwSelectedProperty.FullRowSelect = true;
            this.lvwSelectedProperty.GridLines = true;
            this.lvwSelectedProperty.Location = new System.Drawing.Point(0, 51);
            this.lvwSelectedProperty.MultiSelect = false;
            this.lvwSelectedProperty.Name = "lvwSelectedProperty";
            this.lvwSelectedProperty.ShowItemToolTips = true;
            this.lvwSelectedProperty.Size = new System.Drawing.Size(622, 259);
            this.lvwSelectedProperty.TabIndex = 3;
            this.lvwSelectedProperty.UseCompatibleStateImageBehavior = false;
            this.lvwSelectedProperty.View = System.Windows.Forms.View.Details;
            this.lvwSelectedProperty.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvwSelectedProperty_ItemChecked);
            this.lvwSelectedProperty.SelectedIndexChanged += new System.EventHandler(this.lvwSelectedProperty_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "属性名";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "属性值";
            this.columnHeader8.Width = 150;
            // 
            // clhSelProSort
            // 
            this.clhSelProSort.Text = "位置";
            this.clhSelProSort.Width = 200;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "分数比例";
            this.columnHeader13.Width = 80;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDelAnswer,
            this.tsbPropertyScale,
            this.toolStripSeparator2,
            this.toolStripLabel1,
            this.tslPropertyScale,
            this.tslProportionCount,
            this.toolStripSeparator3,
            this.tsbSASProperty,
            this.tsbBSSPorperty});
            this.toolStrip1.Location = new System.Drawing.Point(0, 26);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(622, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbDelAnswer
            // 
            this.tsbDelAnswer.Enabled = false;
            this.tsbDelAnswer.Image = global::BriraVia.Properties.Resources.UpArrow;
            this.tsbDelAnswer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelAnswer.Name = "tsbDelAnswer";
            this.tsbDelAnswer.Size = new System.Drawing.Size(100, 22);
            this.tsbDelAnswer.Text = "删除勾选属性";
            this.tsbDelAnswer.Click += new System.EventHandler(this.tsbDelAnswer_Click);
            // 
            // tsbPropertyScale
            // 
            this.tsbPropertyScale.Enabled = false;
            this.tsbPropertyScale.Image = global::BriraVia.Properties.Resources.分数比例;
            this.tsbPropertyScale.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPropertyScale.Name = "tsbPropertyScale";
            this.tsbPropertyScale.Size = new System.Drawing.Size(124, 22);
            this.tsbPropertyScale.Text = "设置勾选属性比例";
            this.tsbPropertyScale.Click += new System.EventHandler(this.tsbPropertyScale_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(92, 22);
            this.toolStripLabel1.Text = "当前考点比例：";
            // 
            // tslPropertyScale
            // 
            this.tslPropertyScale.Name = "tslPropertyScale";
            this.tslPropertyScale.Size = new System.Drawing.Size(32, 22);
            this.tslPropertyScale.Text = "0.00";
            // 
            // tslProportionCount
            // 
            this.tslProportionCount.Name = "tslProportionCount";
            this.tslProportionCount.Size = new System.Drawing.Size(78, 22);
            this.tslProportionCount.Text = "比例计算:0/0";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSASProperty
            // 
            this.tsbSASProperty.Image = global::BriraVia.Properties.Resources.全选;
            this.tsbSASProperty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSASProperty.Name = "tsbSASProperty";
            this.tsbSASProperty.Size = new System.Drawing.Size(52, 22);
            this.tsbSASProperty.Text = "全选";
            this.tsbSASProperty.Click += new System.EventHandler(this.tsbSASProperty_Click);
            // 
            // tsbBSSPorperty
            // 
            this.tsbBSSPorperty.Image = global::BriraVia.Properties.Resources.反选;
            this.tsbBSSPorperty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBSSPorperty.Name = "tsbBSSPorperty";
            this.tsbBSSPorperty.Size = new System.Drawing.Size(52, 22);
            this.tsbBSSPorperty.Text = "反选";
            this.tsbBSSPorperty.Click += new System.EventHandler(this.tsbBSSPorperty_Click);
            // 
            // expandableSplitter2
            // 
            this.expandableSplitter2.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter2.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter2.Dock = System.Windows.Forms.DockStyle.Top;
            this.expandableSplitter2.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter2.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripDarkColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter2.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(142)))), ((int)(((byte)(75)))));
            this.expandableSplitter2.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(207)))), ((int)(((byte)(139)))));
            this.expandableSplitter2.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter2.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter2.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter2.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter2.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter2.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter2.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter2.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(254)))));
            this.expandableSplitter2.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter2.Location = new System.Drawing.Point(0, 160);
            this.expandableSplitter2.Name = "expandableSplitter2";
            this.expandableSplitter2.Size = new System.Drawing.Size(622, 3);
            this.expandableSplitter2.TabIndex = 7;
            this.expandableSplitter2.TabStop = false;
            // 
            // eppPointList
            // 
            this.eppPointList.CanvasColor = System.Drawing.SystemColors.Control;
            this.eppPointList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.eppPointList.Controls.Add(this.lvwAttribute);
            this.eppPointList.Controls.Add(this.toolStrip2);
            this.eppPointList.Dock = System.Windows.Forms.DockStyle.Top;
            this.eppPointList.ExpandButtonVisible = false;
            this.eppPointList.Location = new System.Drawing.Point(0, 0);
            this.eppPointList.Name = "eppPointList";
            this.eppPointList.Size = new System.Drawing.Size(622, 160);
            this.eppPointList.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.eppPointList.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.eppPointList.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.eppPointList.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.eppPointList.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.eppPointList.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.eppPointList.Style.GradientAngle = 90;
            this.eppPointList.TabIndex = 6;
            this.eppPointList.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.eppPointList.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.eppPointList.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.eppPointList.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.eppPointList.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.eppPointList.TitleStyle.GradientAngle = 90;
            this.eppPointList.TitleText = "可选考点";
            // 
            // lvwAttribute
            // 
            // 
            // 
            // 
            this.lvwAttribute.Border.Class = "ListViewBorder";
            this.lvwAttribute.CheckBoxes = true;
            this.lvwAttribute.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader10,
            this.columnHeader2});
            this.lvwAttribute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwAttribute.FullRowSelect = true;
            this.lvwAttribute.GridLines = true;
            this.lvwAttribute.Location = new System.Drawing.Point(0, 51);
            this.lvwAttribute.MultiSelect = false;
            this.lvwAttribute.Name = "lvwAttribute";
            this.lvwAttribute.Size = new System.Drawing.Size(622, 109);
            this.lvwAttribute.TabIndex = 4;
            this.lvwAttribute.UseCompatibleStateImageBehavior = false;
            this.lvwAttribute.View = System.Windows.Forms.View.Details;
            this.lvwAttribute.ItemActivate += new System.EventHandler(this.lvwAttribute_ItemActivate);
            this.lvwAttribute.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvwAttribute_ItemChecked);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "属性名";
            this.columnHeader7.Width = 100;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "属性值";
            this.columnHeader10.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "位置";
            this.columnHeader2.Width = 200;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSetAnswer,
            this.toolStripSeparator1,
            this.tsbSelectAllProperty,
            this.tsbBackSelectProperty,
            this.toolStripSeparator4,
            this.tsbEditPath});
            this.toolStrip2.Location = new System.Drawing.Point(0, 26);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(622, 25);
            this.toolStrip2.TabIndex = 2;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsbSetAnswer
            // 
            this.tsbSetAnswer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSetAnswerHandWord,
            this.tsmiSetAnswerAuto});
            this.tsbSetAnswer.Image = global::BriraVia.Properties.Resources.向下箭头;
            this.tsbSetAnswer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetAnswer.Name = "tsbSetAnswer";
            this.tsbSetAnswer.Size = new System.Drawing.Size(144, 22);
            this.tsbSetAnswer.Tag = "1";
            this.tsbSetAnswer.Text = "考察勾选属性(自动)";
            this.tsbSetAnswer.ButtonClick += new System.EventHandler(this.tsbSetAnswer_ButtonClick);
            // 
            // tsmiSetAnswerAuto
            // 
            this.tsmiSetAnswerAuto.Name = "tsmiSetAnswerAuto";
            this.tsmiSetAnswerAuto.Size = new System.Drawing.Size(124, 22);
            this.tsmiSetAnswerAuto.Tag = "1";
            this.tsmiSetAnswerAuto.Text = "自动添加";
            this.tsmiSetAnswerAuto.Click += new System.EventHandler(this.tsmiSetAnswerAuto_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbSelectAllProperty
            // 
            this.tsbSelectAllProperty.Image = global::BriraVia.Properties.Resources.全选;
            this.tsbSelectAllProperty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelectAllProperty.Name = "tsbSelectAllProperty";
            this.tsbSelectAllProperty.Size = new System.Drawing.Size(52, 22);
            this.tsbSelectAllProperty.Text = "全选";
            this.tsbSelectAllProperty.Click += new System.EventHandler(this.tsbSelectAllProperty_Click);
            // 
            // tsbBackSelectProperty
            // 
            this.tsbBackSelectProperty.Image = global::BriraVia.Properties.Resources.反选;
            this.tsbBackSelectProperty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBackSelectProperty.Name = "tsbBackSelectProperty";
            this.tsbBackSelectProperty.Size = new System.Drawing.Size(52, 22);
            this.tsbBackSelectProperty.Text = "反选";
            this.tsbBackSelectProperty.Click += new System.EventHandler(this.tsbBackSelectProperty_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbEditPath
            // 
            this.tsbEditPath.Image = global::BriraVia.Properties.Resources.修改;
            this.tsbEditPath.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditPath.Name = "tsbEditPath";
            this.tsbEditPath.Size = new System.Drawing.Size(136, 22);
            this.tsbEditPath.Text = "编辑该标签全部位置";
            this.tsbEditPath.Click += new System.EventHandler(this.tsbEditPath_Click);
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(45)))), ((int)(((byte)(150)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.SystemColors.ControlText;
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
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
            this.expandableSplitter1.Location = new System.Drawing.Point(209, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(3, 473);
            this.expandableSplitter1.TabIndex = 5;
            this.expandableSplitter1.TabStop = false;
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.expandablePanel1.Controls.Add(this.tvwDocument);
            this.expandablePanel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.expandablePanel1.ExpandButtonVisible = false;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 0);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(209, 473);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 4;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "页面结构";
            // 
            // tvwDocument
            // 
            this.tvwDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvwDocument.HideSelection = false;
            this.tvwDocument.Location = new System.Drawing.Point(0, 26);
            this.tvwDocument.Name = "tvwDocument";
            this.tvwDocument.Size = new System.Drawing.Size(209, 447);
            this.tvwDocument.TabIndex = 2;
            this.tvwDocument.TabStop = false;
            this.tvwDocument.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwDocument_NodeMouseClick);
            // 
            // Html
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlViewMode);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Html";
            this.Size = new System.Drawing.Size(834, 473);
            this.pnlViewMode.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.expandablePanel3.ResumeLayout(false);
            this.expandablePanel3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.eppPointList.ResumeLayout(false);
            this.eppPointList.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.expandablePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem tsmiSetAnswerHandWord;
        private System.Windows.Forms.Panel pnlViewMode;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel3;
        private DevComponents.DotNetBar.Controls.ListViewEx lvwSelectedProperty;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader clhSelProSort;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbDelAnswer;
        private System.Windows.Forms.ToolStripButton tsbPropertyScale;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripLabel tslPropertyScale;
        private System.Windows.Forms.ToolStripLabel tslProportionCount;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tsbSASProperty;
        private System.Windows.Forms.ToolStripButton tsbBSSPorperty;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter2;
        private DevComponents.DotNetBar.ExpandablePanel eppPointList;
        private DevComponents.DotNetBar.Controls.ListViewEx lvwAttribute;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripSplitButton tsbSetAnswer;
        private System.Windows.Forms.ToolStripMenuItem tsmiSetAnswerAuto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tsbSelectAllProperty;
        private System.Windows.Forms.ToolStripButton tsbBackSelectProperty;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        private System.Windows.Forms.TreeView tvwDocument;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ToolStripButton tsbEditPath;


    }
}
