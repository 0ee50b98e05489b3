namespace ExamManager.StudentM
{
    partial class StudentRelationTeacher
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
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("教师用户", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("兼职教师", System.Windows.Forms.HorizontalAlignment.Left);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StudentRelationTeacher));
            this.pFill = new DevComponents.DotNetBar.PanelEx();
            this.lsvUser = new System.Windows.Forms.ListView();
            this.epPartTimeRegion = new DevComponents.DotNetBar.ExpandablePanel();
            this.lvPartTime = new System.Windows.Forms.ListView();
            this.expandableSplitter1 = new DevComponents.DotNetBar.ExpandableSplitter();
            this.epLeft = new DevComponents.DotNetBar.ExpandablePanel();
            this.FMStruct = new DevComponents.AdvTree.AdvTree();
            this.imlFacultyMajor = new System.Windows.Forms.ImageList(this.components);
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.pBottom = new DevComponents.DotNetBar.PanelEx();
            this.btnExit = new DevComponents.DotNetBar.ButtonX();
            this.btnAssign = new DevComponents.DotNetBar.ButtonX();
            this.imlUser = new System.Windows.Forms.ImageList(this.components);
            this.pFill.SuspendLayout();
            this.epPartTimeRegion.SuspendLayout();
            this.epLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.FMStruct)).BeginInit();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pFill
            // 
            this.pFill.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pFill.Controls.Add(this.lsvUser);
            this.pFill.Controls.Add(this.epPartTimeRegion);
            this.pFill.Controls.Add(this.expandableSplitter1);
            this.pFill.Controls.Add(this.epLeft);
            this.pFill.DisabledBackColor = System.Drawing.Color.Empty;
            this.pFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFill.Location = new System.Drawing.Point(0, 0);
            this.pFill.Name = "pFill";
            this.pFill.Size = new System.Drawing.Size(947, 580);
            this.pFill.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pFill.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pFill.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pFill.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pFill.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pFill.Style.GradientAngle = 90;
            this.pFill.TabIndex = 0;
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
            this.lsvUser.Location = new System.Drawing.Point(384, 0);
            this.lsvUser.MultiSelect = false;
            this.lsvUser.Name = "lsvUser";
            this.lsvUser.Size = new System.Drawing.Size(563, 322);
            this.lsvUser.TabIndex = 6;
            this.lsvUser.UseCompatibleStateImageBehavior = false;
            // 
            // epPartTimeRegion
            // 
            this.epPartTimeRegion.CanvasColor = System.Drawing.SystemColors.Control;
            this.epPartTimeRegion.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.epPartTimeRegion.Controls.Add(this.lvPartTime);
            this.epPartTimeRegion.DisabledBackColor = System.Drawing.Color.Empty;
            this.epPartTimeRegion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.epPartTimeRegion.ExpandButtonVisible = false;
            this.epPartTimeRegion.HideControlsWhenCollapsed = true;
            this.epPartTimeRegion.Location = new System.Drawing.Point(384, 322);
            this.epPartTimeRegion.Name = "epPartTimeRegion";
            this.epPartTimeRegion.Size = new System.Drawing.Size(563, 258);
            this.epPartTimeRegion.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.epPartTimeRegion.Style.BackColor1.Color = System.Drawing.Color.White;
            this.epPartTimeRegion.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.epPartTimeRegion.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.epPartTimeRegion.Style.GradientAngle = 90;
            this.epPartTimeRegion.TabIndex = 13;
            this.epPartTimeRegion.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.epPartTimeRegion.TitleStyle.BackColor1.Color = System.Drawing.Color.White;
            this.epPartTimeRegion.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.epPartTimeRegion.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.epPartTimeRegion.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.epPartTimeRegion.TitleStyle.GradientAngle = 90;
            this.epPartTimeRegion.TitleText = "兼职教师";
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
            this.lvPartTime.Location = new System.Drawing.Point(0, 26);
            this.lvPartTime.MultiSelect = false;
            this.lvPartTime.Name = "lvPartTime";
            this.lvPartTime.ShowItemToolTips = true;
            this.lvPartTime.Size = new System.Drawing.Size(563, 232);
            this.lvPartTime.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvPartTime.TabIndex = 4;
            this.lvPartTime.UseCompatibleStateImageBehavior = false;
            // 
            // expandableSplitter1
            // 
            this.expandableSplitter1.BackColor = System.Drawing.Color.White;
            this.expandableSplitter1.BackColor2 = System.Drawing.Color.AliceBlue;
            this.expandableSplitter1.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandableSplitter1.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.expandableSplitter1.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.ExpandLineColor = System.Drawing.Color.Black;
            this.expandableSplitter1.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.ForeColor = System.Drawing.Color.Black;
            this.expandableSplitter1.GripDarkColor = System.Drawing.Color.Black;
            this.expandableSplitter1.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.GripLightColor = System.Drawing.Color.White;
            this.expandableSplitter1.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.expandableSplitter1.HotBackColor2 = System.Drawing.Color.Empty;
            this.expandableSplitter1.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.expandableSplitter1.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.expandableSplitter1.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.expandableSplitter1.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotExpandLineColor = System.Drawing.Color.Black;
            this.expandableSplitter1.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandableSplitter1.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.expandableSplitter1.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandableSplitter1.HotGripLightColor = System.Drawing.Color.White;
            this.expandableSplitter1.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandableSplitter1.Location = new System.Drawing.Point(381, 0);
            this.expandableSplitter1.Name = "expandableSplitter1";
            this.expandableSplitter1.Size = new System.Drawing.Size(3, 580);
            this.expandableSplitter1.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.expandableSplitter1.TabIndex = 0;
            this.expandableSplitter1.TabStop = false;
            // 
            // epLeft
            // 
            this.epLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.epLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.epLeft.Controls.Add(this.FMStruct);
            this.epLeft.DisabledBackColor = System.Drawing.Color.Empty;
            this.epLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.epLeft.ExpandButtonVisible = false;
            this.epLeft.HideControlsWhenCollapsed = true;
            this.epLeft.Location = new System.Drawing.Point(0, 0);
            this.epLeft.Name = "epLeft";
            this.epLeft.Size = new System.Drawing.Size(381, 580);
            this.epLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.epLeft.Style.BackColor1.Color = System.Drawing.Color.White;
            this.epLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.epLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.epLeft.Style.GradientAngle = 90;
            this.epLeft.TabIndex = 2;
            this.epLeft.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.epLeft.TitleStyle.BackColor1.Color = System.Drawing.Color.White;
            this.epLeft.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.epLeft.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.epLeft.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.epLeft.TitleStyle.GradientAngle = 90;
            this.epLeft.TitleText = "教师分组";
            // 
            // FMStruct
            // 
            this.FMStruct.AccessibleRole = System.Windows.Forms.AccessibleRole.Outline;
            this.FMStruct.BackColor = System.Drawing.Color.White;
            this.FMStruct.BackgroundStyle.Class = "TreeBorderKey";
            this.FMStruct.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FMStruct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FMStruct.ForeColor = System.Drawing.Color.Black;
            this.FMStruct.ImageList = this.imlFacultyMajor;
            this.FMStruct.Indent = 36;
            this.FMStruct.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.FMStruct.Location = new System.Drawing.Point(0, 26);
            this.FMStruct.Name = "FMStruct";
            this.FMStruct.NodesConnector = this.nodeConnector1;
            this.FMStruct.NodeStyle = this.elementStyle1;
            this.FMStruct.PathSeparator = ";";
            this.FMStruct.Size = new System.Drawing.Size(381, 554);
            this.FMStruct.Styles.Add(this.elementStyle1);
            this.FMStruct.TabIndex = 4;
            this.FMStruct.NodeClick += new DevComponents.AdvTree.TreeNodeMouseEventHandler(this.FMStruct_NodeClick);
            // 
            // imlFacultyMajor
            // 
            this.imlFacultyMajor.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlFacultyMajor.ImageStream")));
            this.imlFacultyMajor.TransparentColor = System.Drawing.Color.Transparent;
            this.imlFacultyMajor.Images.SetKeyName(0, "FacultyCol");
            this.imlFacultyMajor.Images.SetKeyName(1, "MajorGroup");
            // 
            // nodeConnector1
            // 
            this.nodeConnector1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(135)))), ((int)(((byte)(135)))));
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.Color.Black;
            // 
            // pBottom
            // 
            this.pBottom.CanvasColor = System.Drawing.SystemColors.Control;
            this.pBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pBottom.Controls.Add(this.btnExit);
            this.pBottom.Controls.Add(this.btnAssign);
            this.pBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 580);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(947, 47);
            this.pBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pBottom.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pBottom.Style.GradientAngle = 90;
            this.pBottom.TabIndex = 4;
            // 
            // btnExit
            // 
            this.btnExit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(814, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(89, 32);
            this.btnExit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnAssign
            // 
            this.btnAssign.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAssign.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAssign.Location = new System.Drawing.Point(675, 8);
            this.btnAssign.Name = "btnAssign";
            this.btnAssign.Size = new System.Drawing.Size(89, 32);
            this.btnAssign.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAssign.TabIndex = 0;
            this.btnAssign.Text = "关联";
            this.btnAssign.Click += new System.EventHandler(this.btnAssign_Click);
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
            // StudentRelationTeacher
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(947, 627);
            this.Controls.Add(this.pFill);
            this.Controls.Add(this.pBottom);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "StudentRelationTeacher";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关联任课教师";
            this.Load += new System.EventHandler(this.UserAssignFrm_Load);
            this.Shown += new System.EventHandler(this.UserAssignFrm_Shown);
            this.pFill.ResumeLayout(false);
            this.epPartTimeRegion.ResumeLayout(false);
            this.epLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.FMStruct)).EndInit();
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.PanelEx pFill;
        private DevComponents.DotNetBar.PanelEx pBottom;
        private DevComponents.DotNetBar.ButtonX btnExit;
        private DevComponents.DotNetBar.ButtonX btnAssign;
        private DevComponents.DotNetBar.ExpandablePanel epLeft;
        private System.Windows.Forms.ListView lsvUser;
        private System.Windows.Forms.ImageList imlFacultyMajor;
        private DevComponents.AdvTree.AdvTree FMStruct;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.DotNetBar.ExpandableSplitter expandableSplitter1;
        private DevComponents.DotNetBar.ExpandablePanel epPartTimeRegion;
        private System.Windows.Forms.ListView lvPartTime;
        private System.Windows.Forms.ImageList imlUser;
    }
}
