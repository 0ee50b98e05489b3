namespace ExamManager.UserM
{
    partial class FacultyMajorFrm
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FacultyMajorFrm));
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("教师用户", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("兼职教师", System.Windows.Forms.HorizontalAlignment.Left);
            this.FMStruct = new DevComponents.AdvTree.AdvTree();
            this.imlFacultyMajor = new System.Windows.Forms.ImageList(this.components);
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.bottomBar = new DevComponents.DotNetBar.Bar();
            this.liSelected = new DevComponents.DotNetBar.LabelItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.liSelectedFMCount = new DevComponents.DotNetBar.LabelItem();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.liFacultyCount = new DevComponents.DotNetBar.LabelItem();
            this.liMajorCount = new DevComponents.DotNetBar.LabelItem();
            this.metroToolbar1 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biAddFaculty = new DevComponents.DotNetBar.ButtonItem();
            this.biAddMajor = new DevComponents.DotNetBar.ButtonItem();
            this.biEdit = new DevComponents.DotNetBar.ButtonItem();
            this.biCollapse = new DevComponents.DotNetBar.ButtonItem();
            this.biCollapseAll = new DevComponents.DotNetBar.ButtonItem();
            this.biExpand = new DevComponents.DotNetBar.ButtonItem();
            this.biExpandAll = new DevComponents.DotNetBar.ButtonItem();
            this.biDelete = new DevComponents.DotNetBar.ButtonItem();
            this.biRefresh = new DevComponents.DotNetBar.ButtonItem();
            this.biNotice = new DevComponents.DotNetBar.ButtonItem();
            this.biGetJZGList = new DevComponents.DotNetBar.ButtonItem();
            this.pLeft = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.gpUserList = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.lsvUser = new System.Windows.Forms.ListView();
            this.imlUser = new System.Windows.Forms.ImageList(this.components);
            this.esTopBottom = new DevComponents.DotNetBar.ExpandableSplitter();
            this.epPartTimeRegion = new DevComponents.DotNetBar.ExpandablePanel();
            this.lvPartTime = new System.Windows.Forms.ListView();
            this.mtAdminTool = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biAddPartUser = new DevComponents.DotNetBar.ButtonItem();
            this.biEditPartTimeUser = new DevComponents.DotNetBar.ButtonItem();
            this.biDelPartUser = new DevComponents.DotNetBar.ButtonItem();
            this.biResetPartPwd = new DevComponents.DotNetBar.ButtonItem();
            this.UserBottomBar = new DevComponents.DotNetBar.Bar();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.liUserName = new DevComponents.DotNetBar.LabelItem();
            this.mtTop = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biAddUser = new DevComponents.DotNetBar.ButtonItem();
            this.biEditUser = new DevComponents.DotNetBar.ButtonItem();
            this.biDelUser = new DevComponents.DotNetBar.ButtonItem();
            this.biResetPwd = new DevComponents.DotNetBar.ButtonItem();
            this.biUserMove = new DevComponents.DotNetBar.ButtonItem();
            this.biSelected = new DevComponents.DotNetBar.ButtonItem();
            this.biSelectMore = new DevComponents.DotNetBar.ButtonItem();
            this.esLeftRight = new DevComponents.DotNetBar.ExpandableSplitter();
            ((System.ComponentModel.ISupportInitialize)(this.FMStruct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomBar)).BeginInit();
            this.pLeft.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.gpUserList.SuspendLayout();
            this.epPartTimeRegion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UserBottomBar)).BeginInit();
            this.SuspendLayout();
            // 
            // FMStruct
            // 
            this.FMStruct.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.FMStruct.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.FMStruct.BackgroundStyle.Class = "TreeBorderKey";
            this.FMStruct.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FMStruct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FMStruct.DragDropEnabled = false;
            this.FMStruct.DragDropNodeCopyEnabled = false;
            this.FMStruct.ImageIndex = 0;
            this.FMStruct.ImageList = this.imlFacultyMajor;
            this.FMStruct.Indent = 50;
            this.FMStruct.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.FMStruct.Location = new System.Drawing.Point(0, 28);
            this.FMStruct.Name = "FMStruct";
            this.FMStruct.NodesConnector = this.nodeConnector1;
            this.FMStruct.NodeStyle = this.elementStyle1;
            this.FMStruct.PathSeparator = ";";
            this.FMStruct.Size = new System.Drawing.Size(540, 609);
            this.FMStruct.Styles.Add(this.elementStyle1);
            this.FMStruct.TabIndex = 4;
            this.FMStruct.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.FMStruct_NodeClick);
            this.FMStruct.SelectedIndexChanged += new System.EventHandler(this.FMStruct_SelectedIndexChanged);
            // 
            // imlFacultyMajor
            // 
            this.imlFacultyMajor.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlFacultyMajor.ImageStream")));
            this.imlFacultyMajor.TransparentColor = System.Drawing.Color.Transparent;
            this.imlFacultyMajor.Images.SetKeyName(0, "Faculty");
            this.imlFacultyMajor.Images.SetKeyName(1, "Major");
            this.imlFacultyMajor.Images.SetKeyName(2, "FacultyCol");
            this.imlFacultyMajor.Images.SetKeyName(3, "MajorGroup");
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.SystemColors.ControlText;
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // bottomBar
            // 
            this.bottomBar.AntiAlias = true;
            this.bottomBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomBar.DockSide = DevComponents.DotNetBar.eDockSide.Left;
            this.bottomBar.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bottomBar.IsMaximized = false;
            this.bottomBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.liSelected,
            this.labelItem1,
            this.liSelectedFMCount,
            this.labelItem2,
            this.liFacultyCount,
            this.liMajorCount});
            this.bottomBar.ItemSpacing = 2;
            this.bottomBar.Location = new System.Drawing.Point(0, 637);
            this.bottomBar.Name = "bottomBar";
            this.bottomBar.Size = new System.Drawing.Size(540, 23);
            this.bottomBar.Stretch = true;
            this.bottomBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bottomBar.TabIndex = 0;
            this.bottomBar.TabStop = false;
            // 
            // liSelected
            // 
            this.liSelected.Name = "liSelected";
            this.liSelected.Text = " 当前选中：<b>无</b> ";
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = " | ";
            // 
            // liSelectedFMCount
            // 
            this.liSelectedFMCount.Name = "liSelectedFMCount";
            this.liSelectedFMCount.Text = "下属系/组数：<b>0</b> ";
            // 
            // labelItem2
            // 
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = " | ";
            // 
            // liFacultyCount
            // 
            this.liFacultyCount.Name = "liFacultyCount";
            this.liFacultyCount.Text = "学院数：<b>0</b> ";
            // 
            // liMajorCount
            // 
            this.liMajorCount.Name = "liMajorCount";
            this.liMajorCount.Text = " 系组总数：<b>0</b> ";
            // 
            // metroToolbar1
            // 
            this.metroToolbar1.BackColor = System.Drawing.Color.White;
            this.metroToolbar1.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.metroToolbar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar1.ContainerControlProcessDialogKey = true;
            this.metroToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroToolbar1.DragDropSupport = true;
            this.metroToolbar1.ExpandButtonVisible = false;
            this.metroToolbar1.Font = new System.Drawing.Font("Segoe UI", 10.25F);
            this.metroToolbar1.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biAddFaculty,
            this.biAddMajor,
            this.biEdit,
            this.biCollapse,
            this.biExpand,
            this.biDelete,
            this.biRefresh,
            this.biNotice,
            this.biGetJZGList});
            this.metroToolbar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.metroToolbar1.Location = new System.Drawing.Point(0, 0);
            this.metroToolbar1.Name = "metroToolbar1";
            this.metroToolbar1.Size = new System.Drawing.Size(540, 28);
            this.metroToolbar1.TabIndex = 0;
            // 
            // biAddFaculty
            // 
            this.biAddFaculty.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biAddFaculty.Name = "biAddFaculty";
            this.biAddFaculty.Symbol = "\uF055";
            this.biAddFaculty.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biAddFaculty.SymbolSize = 13F;
            this.biAddFaculty.Text = "学院";
            this.biAddFaculty.Tooltip = "添加学院";
            this.biAddFaculty.Visible = false;
            this.biAddFaculty.Click += new System.EventHandler(this.biAddFaculty_Click);
            // 
            // biAddMajor
            // 
            this.biAddMajor.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biAddMajor.Name = "biAddMajor";
            this.biAddMajor.Symbol = "57670";
            this.biAddMajor.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biAddMajor.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biAddMajor.SymbolSize = 15F;
            this.biAddMajor.Text = "系/组";
            this.biAddMajor.Tooltip = "添加分组/系";
            this.biAddMajor.Click += new System.EventHandler(this.biAddMajor_Click);
            // 
            // biEdit
            // 
            this.biEdit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biEdit.Name = "biEdit";
            this.biEdit.Symbol = "\uF040";
            this.biEdit.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biEdit.SymbolSize = 13F;
            this.biEdit.Text = "修改";
            this.biEdit.Tooltip = "修改学院或系/组信息";
            this.biEdit.Click += new System.EventHandler(this.biEdit_Click);
            // 
            // biCollapse
            // 
            this.biCollapse.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biCollapse.Name = "biCollapse";
            this.biCollapse.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biCollapseAll});
            this.biCollapse.SubItemsExpandWidth = 20;
            this.biCollapse.Symbol = "\uF102";
            this.biCollapse.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biCollapse.SymbolSize = 13F;
            this.biCollapse.Tooltip = "折叠选中学院";
            this.biCollapse.Click += new System.EventHandler(this.biCollapse_Click);
            // 
            // biCollapseAll
            // 
            this.biCollapseAll.Name = "biCollapseAll";
            this.biCollapseAll.Text = "全部";
            this.biCollapseAll.Tooltip = "折叠全部学院";
            this.biCollapseAll.Click += new System.EventHandler(this.biCollapseAll_Click);
            // 
            // biExpand
            // 
            this.biExpand.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExpand.Name = "biExpand";
            this.biExpand.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biExpandAll});
            this.biExpand.SubItemsExpandWidth = 20;
            this.biExpand.Symbol = "\uF103";
            this.biExpand.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExpand.SymbolSize = 13F;
            this.biExpand.Tooltip = "展开选中学院";
            this.biExpand.Click += new System.EventHandler(this.biExpand_Click);
            // 
            // biExpandAll
            // 
            this.biExpandAll.Name = "biExpandAll";
            this.biExpandAll.Text = "全部";
            this.biExpandAll.Tooltip = "展开全部学院";
            this.biExpandAll.Click += new System.EventHandler(this.biExpandAll_Click);
            // 
            // biDelete
            // 
            this.biDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biDelete.Name = "biDelete";
            this.biDelete.Symbol = "\uF057";
            this.biDelete.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biDelete.SymbolSize = 13F;
            this.biDelete.Text = "删除";
            this.biDelete.Tooltip = "删除学院或系/组";
            this.biDelete.Visible = false;
            this.biDelete.Click += new System.EventHandler(this.biDelete_Click);
            // 
            // biRefresh
            // 
            this.biRefresh.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biRefresh.Name = "biRefresh";
            this.biRefresh.Symbol = "\uF021";
            this.biRefresh.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biRefresh.SymbolSize = 13F;
            this.biRefresh.Tooltip = "刷新当前学院系/组结构";
            this.biRefresh.Click += new System.EventHandler(this.biRefresh_Click);
            // 
            // biNotice
            // 
            this.biNotice.Name = "biNotice";
            this.biNotice.Text = "提示";
            this.biNotice.Click += new System.EventHandler(this.biNotice_Click);
            // 
            // biGetJZGList
            // 
            this.biGetJZGList.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biGetJZGList.Name = "biGetJZGList";
            this.biGetJZGList.Symbol = "\uF063";
            this.biGetJZGList.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biGetJZGList.SymbolSize = 13F;
            this.biGetJZGList.Text = "同步用户";
            this.biGetJZGList.Visible = false;
            this.biGetJZGList.Click += new System.EventHandler(this.biGetJZGList_Click);
            // 
            // pLeft
            // 
            this.pLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.pLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pLeft.Controls.Add(this.FMStruct);
            this.pLeft.Controls.Add(this.metroToolbar1);
            this.pLeft.Controls.Add(this.bottomBar);
            this.pLeft.DisabledBackColor = System.Drawing.Color.Empty;
            this.pLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pLeft.Location = new System.Drawing.Point(0, 0);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(540, 660);
            this.pLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pLeft.Style.GradientAngle = 90;
            this.pLeft.TabIndex = 0;
            this.pLeft.Text = "panelEx1";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.gpUserList);
            this.panelEx2.Controls.Add(this.esTopBottom);
            this.panelEx2.Controls.Add(this.epPartTimeRegion);
            this.panelEx2.Controls.Add(this.UserBottomBar);
            this.panelEx2.Controls.Add(this.mtTop);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Location = new System.Drawing.Point(543, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(704, 660);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 5;
            // 
            // gpUserList
            // 
            this.gpUserList.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.gpUserList.CanvasColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.gpUserList.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.gpUserList.Controls.Add(this.lsvUser);
            this.gpUserList.DisabledBackColor = System.Drawing.Color.Empty;
            this.gpUserList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpUserList.Location = new System.Drawing.Point(0, 28);
            this.gpUserList.Name = "gpUserList";
            this.gpUserList.Size = new System.Drawing.Size(704, 348);
            // 
            // 
            // 
            this.gpUserList.Style.BackColor = System.Drawing.Color.White;
            this.gpUserList.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.gpUserList.Style.BackColorGradientAngle = 90;
            this.gpUserList.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpUserList.Style.BorderBottomWidth = 1;
            this.gpUserList.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.gpUserList.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpUserList.Style.BorderLeftWidth = 1;
            this.gpUserList.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpUserList.Style.BorderRightWidth = 1;
            this.gpUserList.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.gpUserList.Style.BorderTopWidth = 1;
            this.gpUserList.Style.CornerDiameter = 4;
            this.gpUserList.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.gpUserList.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.gpUserList.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.gpUserList.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            // 
            // 
            // 
            this.gpUserList.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.gpUserList.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.gpUserList.TabIndex = 6;
            this.gpUserList.Text = "教师用户列表";
            // 
            // lsvUser
            // 
            this.lsvUser.BackColor = System.Drawing.Color.White;
            this.lsvUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvUser.ForeColor = System.Drawing.Color.Black;
            listViewGroup1.Header = "教师用户";
            listViewGroup1.Name = "User";
            this.lsvUser.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1});
            this.lsvUser.HideSelection = false;
            this.lsvUser.LargeImageList = this.imlUser;
            this.lsvUser.Location = new System.Drawing.Point(0, 0);
            this.lsvUser.MultiSelect = false;
            this.lsvUser.Name = "lsvUser";
            this.lsvUser.ShowItemToolTips = true;
            this.lsvUser.Size = new System.Drawing.Size(698, 322);
            this.lsvUser.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lsvUser.TabIndex = 1;
            this.lsvUser.UseCompatibleStateImageBehavior = false;
            this.lsvUser.SelectedIndexChanged += new System.EventHandler(this.lsvUser_SelectedIndexChanged);
            // 
            // imlUser
            // 
            this.imlUser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlUser.ImageStream")));
            this.imlUser.TransparentColor = System.Drawing.Color.Transparent;
            this.imlUser.Images.SetKeyName(0, "UserOrange");
            this.imlUser.Images.SetKeyName(1, "UserGreen");
            this.imlUser.Images.SetKeyName(2, "UserBlue");
            this.imlUser.Images.SetKeyName(3, "Teacher");
            // 
            // esTopBottom
            // 
            this.esTopBottom.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.esTopBottom.BackColor2 = System.Drawing.Color.Transparent;
            this.esTopBottom.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.esTopBottom.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.esTopBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.esTopBottom.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esTopBottom.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.esTopBottom.ExpandLineColor = System.Drawing.Color.Black;
            this.esTopBottom.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.esTopBottom.ForeColor = System.Drawing.Color.Black;
            this.esTopBottom.GripDarkColor = System.Drawing.Color.Black;
            this.esTopBottom.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.esTopBottom.GripLightColor = System.Drawing.Color.White;
            this.esTopBottom.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.esTopBottom.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esTopBottom.HotBackColor2 = System.Drawing.Color.Empty;
            this.esTopBottom.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.esTopBottom.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.esTopBottom.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esTopBottom.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.esTopBottom.HotExpandLineColor = System.Drawing.Color.Black;
            this.esTopBottom.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.esTopBottom.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esTopBottom.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.esTopBottom.HotGripLightColor = System.Drawing.Color.White;
            this.esTopBottom.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.esTopBottom.Location = new System.Drawing.Point(0, 376);
            this.esTopBottom.Name = "esTopBottom";
            this.esTopBottom.Size = new System.Drawing.Size(704, 3);
            this.esTopBottom.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.esTopBottom.TabIndex = 6;
            this.esTopBottom.TabStop = false;
            this.esTopBottom.Visible = false;
            // 
            // epPartTimeRegion
            // 
            this.epPartTimeRegion.CanvasColor = System.Drawing.SystemColors.Control;
            this.epPartTimeRegion.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.epPartTimeRegion.Controls.Add(this.lvPartTime);
            this.epPartTimeRegion.Controls.Add(this.mtAdminTool);
            this.epPartTimeRegion.DisabledBackColor = System.Drawing.Color.Empty;
            this.epPartTimeRegion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.epPartTimeRegion.ExpandButtonVisible = false;
            this.epPartTimeRegion.HideControlsWhenCollapsed = true;
            this.epPartTimeRegion.Location = new System.Drawing.Point(0, 379);
            this.epPartTimeRegion.Name = "epPartTimeRegion";
            this.epPartTimeRegion.Size = new System.Drawing.Size(704, 258);
            this.epPartTimeRegion.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.epPartTimeRegion.Style.BackColor1.Color = System.Drawing.Color.White;
            this.epPartTimeRegion.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.epPartTimeRegion.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.epPartTimeRegion.Style.GradientAngle = 90;
            this.epPartTimeRegion.TabIndex = 7;
            // 
            // 
            // 
            this.epPartTimeRegion.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.epPartTimeRegion.TitleStyle.BackColor1.Color = System.Drawing.Color.White;
            this.epPartTimeRegion.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.epPartTimeRegion.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.epPartTimeRegion.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.epPartTimeRegion.TitleStyle.GradientAngle = 90;
            this.epPartTimeRegion.TitleText = "兼职教师列表（全局）";
            this.epPartTimeRegion.Visible = false;
            // 
            // lvPartTime
            // 
            this.lvPartTime.BackColor = System.Drawing.Color.White;
            this.lvPartTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPartTime.ForeColor = System.Drawing.Color.Black;
            listViewGroup2.Header = "兼职教师";
            listViewGroup2.Name = "PartUser";
            this.lvPartTime.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup2});
            this.lvPartTime.HideSelection = false;
            this.lvPartTime.LargeImageList = this.imlUser;
            this.lvPartTime.Location = new System.Drawing.Point(0, 54);
            this.lvPartTime.MultiSelect = false;
            this.lvPartTime.Name = "lvPartTime";
            this.lvPartTime.ShowItemToolTips = true;
            this.lvPartTime.Size = new System.Drawing.Size(704, 204);
            this.lvPartTime.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvPartTime.TabIndex = 4;
            this.lvPartTime.UseCompatibleStateImageBehavior = false;
            this.lvPartTime.SelectedIndexChanged += new System.EventHandler(this.lvAdmin_SelectedIndexChanged);
            // 
            // mtAdminTool
            // 
            this.mtAdminTool.BackColor = System.Drawing.Color.White;
            this.mtAdminTool.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.mtAdminTool.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mtAdminTool.ContainerControlProcessDialogKey = true;
            this.mtAdminTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.mtAdminTool.DragDropSupport = true;
            this.mtAdminTool.ExpandButtonVisible = false;
            this.mtAdminTool.Font = new System.Drawing.Font("Segoe UI", 10.25F);
            this.mtAdminTool.ForeColor = System.Drawing.Color.Black;
            this.mtAdminTool.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biAddPartUser,
            this.biEditPartTimeUser,
            this.biDelPartUser,
            this.biResetPartPwd});
            this.mtAdminTool.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.mtAdminTool.Location = new System.Drawing.Point(0, 26);
            this.mtAdminTool.Name = "mtAdminTool";
            this.mtAdminTool.Size = new System.Drawing.Size(704, 28);
            this.mtAdminTool.TabIndex = 5;
            this.mtAdminTool.Text = "metroToolbar2";
            // 
            // biAddPartUser
            // 
            this.biAddPartUser.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biAddPartUser.Name = "biAddPartUser";
            this.biAddPartUser.Symbol = "57669";
            this.biAddPartUser.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biAddPartUser.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biAddPartUser.SymbolSize = 13F;
            this.biAddPartUser.Text = "兼职教师";
            this.biAddPartUser.Tooltip = "添加兼职教师";
            this.biAddPartUser.Click += new System.EventHandler(this.biAddAdmin_Click);
            // 
            // biEditPartTimeUser
            // 
            this.biEditPartTimeUser.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biEditPartTimeUser.Name = "biEditPartTimeUser";
            this.biEditPartTimeUser.Symbol = "57899";
            this.biEditPartTimeUser.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biEditPartTimeUser.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biEditPartTimeUser.SymbolSize = 13F;
            this.biEditPartTimeUser.Text = "修改";
            this.biEditPartTimeUser.Tooltip = "修改兼职教师信息";
            this.biEditPartTimeUser.Click += new System.EventHandler(this.biEditPartTimeUser_Click);
            // 
            // biDelPartUser
            // 
            this.biDelPartUser.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biDelPartUser.Name = "biDelPartUser";
            this.biDelPartUser.Symbol = "57691";
            this.biDelPartUser.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biDelPartUser.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biDelPartUser.SymbolSize = 13F;
            this.biDelPartUser.Text = "删除";
            this.biDelPartUser.Tooltip = "删除兼职教师用户";
            this.biDelPartUser.Click += new System.EventHandler(this.biDeleteAdmin_Click);
            // 
            // biResetPartPwd
            // 
            this.biResetPartPwd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biResetPartPwd.Name = "biResetPartPwd";
            this.biResetPartPwd.Symbol = "58044";
            this.biResetPartPwd.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biResetPartPwd.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biResetPartPwd.SymbolSize = 15F;
            this.biResetPartPwd.Text = "重置密码";
            this.biResetPartPwd.Tooltip = "重置密码";
            this.biResetPartPwd.Click += new System.EventHandler(this.biResetPartPwd_Click);
            // 
            // UserBottomBar
            // 
            this.UserBottomBar.AntiAlias = true;
            this.UserBottomBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.UserBottomBar.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.UserBottomBar.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UserBottomBar.IsMaximized = false;
            this.UserBottomBar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem3,
            this.liUserName});
            this.UserBottomBar.Location = new System.Drawing.Point(0, 637);
            this.UserBottomBar.Name = "UserBottomBar";
            this.UserBottomBar.Size = new System.Drawing.Size(704, 23);
            this.UserBottomBar.Stretch = true;
            this.UserBottomBar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.UserBottomBar.TabIndex = 5;
            this.UserBottomBar.TabStop = false;
            this.UserBottomBar.Text = "bar1";
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "当前选中：";
            // 
            // liUserName
            // 
            this.liUserName.Name = "liUserName";
            this.liUserName.Text = "<b>无</b>";
            // 
            // mtTop
            // 
            this.mtTop.BackColor = System.Drawing.Color.White;
            this.mtTop.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.mtTop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mtTop.ContainerControlProcessDialogKey = true;
            this.mtTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.mtTop.DragDropSupport = true;
            this.mtTop.ExpandButtonVisible = false;
            this.mtTop.Font = new System.Drawing.Font("Segoe UI", 10.25F);
            this.mtTop.ForeColor = System.Drawing.Color.Black;
            this.mtTop.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biAddUser,
            this.biEditUser,
            this.biDelUser,
            this.biResetPwd,
            this.biUserMove,
            this.biSelected,
            this.biSelectMore});
            this.mtTop.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.mtTop.Location = new System.Drawing.Point(0, 0);
            this.mtTop.Name = "mtTop";
            this.mtTop.Size = new System.Drawing.Size(704, 28);
            this.mtTop.TabIndex = 4;
            // 
            // biAddUser
            // 
            this.biAddUser.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biAddUser.Name = "biAddUser";
            this.biAddUser.Symbol = "57672";
            this.biAddUser.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biAddUser.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biAddUser.SymbolSize = 14F;
            this.biAddUser.Text = "教师";
            this.biAddUser.Tooltip = "添加教师用户";
            this.biAddUser.Click += new System.EventHandler(this.biAddUser_Click);
            // 
            // biEditUser
            // 
            this.biEditUser.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biEditUser.Name = "biEditUser";
            this.biEditUser.Symbol = "57678";
            this.biEditUser.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biEditUser.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biEditUser.SymbolSize = 13F;
            this.biEditUser.Text = "修改";
            this.biEditUser.Tooltip = "修改教师信息";
            this.biEditUser.Click += new System.EventHandler(this.biEditUser_Click);
            // 
            // biDelUser
            // 
            this.biDelUser.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biDelUser.Name = "biDelUser";
            this.biDelUser.Symbol = "57693";
            this.biDelUser.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biDelUser.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biDelUser.SymbolSize = 14F;
            this.biDelUser.Text = "删除";
            this.biDelUser.Click += new System.EventHandler(this.biDelUser_Click);
            // 
            // biResetPwd
            // 
            this.biResetPwd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biResetPwd.Name = "biResetPwd";
            this.biResetPwd.Symbol = "59544";
            this.biResetPwd.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biResetPwd.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biResetPwd.SymbolSize = 14F;
            this.biResetPwd.Text = "重置";
            this.biResetPwd.Tooltip = "重置密码";
            this.biResetPwd.Click += new System.EventHandler(this.biResetPwd_Click);
            // 
            // biUserMove
            // 
            this.biUserMove.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biUserMove.Name = "biUserMove";
            this.biUserMove.Symbol = "\uF0D1";
            this.biUserMove.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biUserMove.SymbolSize = 15F;
            this.biUserMove.Text = "移动";
            this.biUserMove.Tooltip = "将教师用户转移到其它院系";
            this.biUserMove.Click += new System.EventHandler(this.biUserMove_Click);
            // 
            // biSelected
            // 
            this.biSelected.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biSelected.Name = "biSelected";
            this.biSelected.Text = "多选";
            this.biSelected.Tooltip = "按下Ctrl，多选教师用户";
            this.biSelected.Click += new System.EventHandler(this.biSelected_Click);
            // 
            // biSelectMore
            // 
            this.biSelectMore.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSelectMore.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biSelectMore.Name = "biSelectMore";
            this.biSelectMore.Symbol = "\uF014";
            this.biSelectMore.SymbolColor = System.Drawing.Color.Maroon;
            this.biSelectMore.SymbolSize = 13F;
            this.biSelectMore.Text = "批量删除";
            this.biSelectMore.Click += new System.EventHandler(this.biSelectMore_Click);
            // 
            // esLeftRight
            // 
            this.esLeftRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.esLeftRight.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esLeftRight.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.esLeftRight.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.esLeftRight.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esLeftRight.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.esLeftRight.ExpandLineColor = System.Drawing.Color.Black;
            this.esLeftRight.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.esLeftRight.ForeColor = System.Drawing.Color.Black;
            this.esLeftRight.GripDarkColor = System.Drawing.Color.Black;
            this.esLeftRight.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.esLeftRight.GripLightColor = System.Drawing.Color.White;
            this.esLeftRight.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.esLeftRight.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esLeftRight.HotBackColor2 = System.Drawing.Color.Empty;
            this.esLeftRight.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.esLeftRight.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.esLeftRight.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esLeftRight.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.esLeftRight.HotExpandLineColor = System.Drawing.Color.Black;
            this.esLeftRight.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.esLeftRight.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.esLeftRight.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.esLeftRight.HotGripLightColor = System.Drawing.Color.White;
            this.esLeftRight.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.esLeftRight.Location = new System.Drawing.Point(540, 0);
            this.esLeftRight.Name = "esLeftRight";
            this.esLeftRight.Size = new System.Drawing.Size(3, 660);
            this.esLeftRight.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.esLeftRight.TabIndex = 0;
            this.esLeftRight.TabStop = false;
            // 
            // FacultyMajorFrm
            // 
            this.ClientSize = new System.Drawing.Size(1247, 660);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.esLeftRight);
            this.Controls.Add(this.pLeft);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FacultyMajorFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "教师管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FacultyMajorFrm_Load);
            this.Shown += new System.EventHandler(this.FacultyMajorFrm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.FMStruct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bottomBar)).EndInit();
            this.pLeft.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.gpUserList.ResumeLayout(false);
            this.epPartTimeRegion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UserBottomBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.AdvTree.AdvTree FMStruct;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar1;
        private DevComponents.DotNetBar.ButtonItem biAddFaculty;
        private DevComponents.DotNetBar.ButtonItem biEdit;
        private DevComponents.DotNetBar.ButtonItem biDelete;
        private DevComponents.DotNetBar.ButtonItem biRefresh;
        private DevComponents.DotNetBar.ButtonItem biAddMajor;
        private System.Windows.Forms.ImageList imlFacultyMajor;
        private DevComponents.DotNetBar.Bar bottomBar;
        private DevComponents.DotNetBar.LabelItem liSelected;
        private DevComponents.DotNetBar.LabelItem liSelectedFMCount;
        private DevComponents.DotNetBar.LabelItem liFacultyCount;
        private DevComponents.DotNetBar.LabelItem liMajorCount;
        private DevComponents.DotNetBar.ButtonItem biCollapse;
        private DevComponents.DotNetBar.ButtonItem biExpand;
        private DevComponents.DotNetBar.ButtonItem biCollapseAll;
        private DevComponents.DotNetBar.ButtonItem biExpandAll;
        private DevComponents.DotNetBar.LabelItem labelItem1;
        private DevComponents.DotNetBar.LabelItem labelItem2;
        private DevComponents.DotNetBar.PanelEx pLeft;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.ExpandableSplitter esLeftRight;
        private DevComponents.DotNetBar.Metro.MetroToolbar mtTop;
        private DevComponents.DotNetBar.ButtonItem biAddUser;
        private DevComponents.DotNetBar.ButtonItem biEditUser;
        private DevComponents.DotNetBar.ButtonItem biDelUser;
        private DevComponents.DotNetBar.ButtonItem biResetPwd;
        private DevComponents.DotNetBar.ButtonItem biUserMove;
        private DevComponents.DotNetBar.Bar UserBottomBar;
        private DevComponents.DotNetBar.LabelItem liUserName;
        private DevComponents.DotNetBar.LabelItem labelItem3;
        private DevComponents.DotNetBar.Controls.GroupPanel gpUserList;
        private System.Windows.Forms.ListView lsvUser;
        private DevComponents.DotNetBar.ExpandablePanel epPartTimeRegion;
        private System.Windows.Forms.ImageList imlUser;
        private System.Windows.Forms.ListView lvPartTime;
        private DevComponents.DotNetBar.Metro.MetroToolbar mtAdminTool;
        private DevComponents.DotNetBar.ButtonItem biAddPartUser;
        private DevComponents.DotNetBar.ButtonItem biDelPartUser;
        private DevComponents.DotNetBar.ExpandableSplitter esTopBottom;
        private DevComponents.DotNetBar.ButtonItem biNotice;
        private DevComponents.DotNetBar.ButtonItem biEditPartTimeUser;
        private DevComponents.DotNetBar.ButtonItem biResetPartPwd;
        private DevComponents.DotNetBar.ButtonItem biGetJZGList;
        private DevComponents.DotNetBar.ButtonItem biSelectMore;
        private DevComponents.DotNetBar.ButtonItem biSelected;

    }
}
