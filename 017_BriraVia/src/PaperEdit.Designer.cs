namespace BriraVia
{
    partial class PaperEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PaperEdit));
            this.sideNavigator = new DevComponents.DotNetBar.Controls.SideNav();
            this.sideNavPanel5 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.otfSource = new BriraVia.Edit.PaperFile();
            this.sideNavPanel1 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.topicContentText = new System.Windows.Forms.RichTextBox();
            this.sideNavPanel2 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.lblETime = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.chkShield = new System.Windows.Forms.CheckBox();
            this.lblCTime = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCUser = new System.Windows.Forms.Label();
            this.cboDifficultyCoefficient = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.sideNavPanel18 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.sideNavPanel17 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.sideNavPanel16 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.sideNavPanel6 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.sideNavPanel9 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.sideNavPanel8 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.sideNavPanel3 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.sideNavPanel7 = new DevComponents.DotNetBar.Controls.SideNavPanel();
            this.sideQuestionContext = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideNavItem2 = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideAttribute = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.sideFileSource = new DevComponents.DotNetBar.Controls.SideNavItem();
            this.editStatus = new DevComponents.DotNetBar.Metro.MetroStatusBar();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.espChange = new DevComponents.DotNetBar.ExpandableSplitter();
            this.sideNavigator.SuspendLayout();
            this.sideNavPanel5.SuspendLayout();
            this.sideNavPanel1.SuspendLayout();
            this.sideNavPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // sideNavigator
            // 
            this.sideNavigator.BackColor = System.Drawing.Color.White;
            this.sideNavigator.Controls.Add(this.sideNavPanel5);
            this.sideNavigator.Controls.Add(this.sideNavPanel2);
            this.sideNavigator.Controls.Add(this.sideNavPanel1);
            this.sideNavigator.Controls.Add(this.sideNavPanel18);
            this.sideNavigator.Controls.Add(this.sideNavPanel17);
            this.sideNavigator.Controls.Add(this.sideNavPanel16);
            this.sideNavigator.Controls.Add(this.sideNavPanel6);
            this.sideNavigator.Controls.Add(this.sideNavPanel9);
            this.sideNavigator.Controls.Add(this.sideNavPanel8);
            this.sideNavigator.Controls.Add(this.sideNavPanel3);
            this.sideNavigator.Controls.Add(this.sideNavPanel7);
            this.sideNavigator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavigator.EnableClose = false;
            this.sideNavigator.EnableMaximize = false;
            this.sideNavigator.EnableSplitter = false;
            this.sideNavigator.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sideNavigator.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.sideQuestionContext,
            this.sideNavItem2,
            this.sideAttribute,
            this.sideFileSource});
            this.sideNavigator.Location = new System.Drawing.Point(0, 0);
            this.sideNavigator.Name = "sideNavigator";
            this.sideNavigator.Padding = new System.Windows.Forms.Padding(1);
            this.sideNavigator.Size = new System.Drawing.Size(1045, 765);
            this.sideNavigator.TabIndex = 4;
            // 
            // sideNavPanel5
            // 
            this.sideNavPanel5.BackColor = System.Drawing.Color.White;
            this.sideNavPanel5.Controls.Add(this.otfSource);
            this.sideNavPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel5.Location = new System.Drawing.Point(132, 32);
            this.sideNavPanel5.Name = "sideNavPanel5";
            this.sideNavPanel5.Size = new System.Drawing.Size(912, 732);
            this.sideNavPanel5.TabIndex = 18;
            // 
            // otfSource
            // 
            this.otfSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.otfSource.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.otfSource.Location = new System.Drawing.Point(0, 0);
            this.otfSource.MainFileFilter = null;
            this.otfSource.Name = "otfSource";
            this.otfSource.Size = new System.Drawing.Size(912, 732);
            this.otfSource.TabIndex = 0;
            // 
            // sideNavPanel1
            // 
            this.sideNavPanel1.BackColor = System.Drawing.Color.White;
            this.sideNavPanel1.Controls.Add(this.topicContentText);
            this.sideNavPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel1.Location = new System.Drawing.Point(132, 32);
            this.sideNavPanel1.Name = "sideNavPanel1";
            this.sideNavPanel1.Size = new System.Drawing.Size(912, 732);
            this.sideNavPanel1.TabIndex = 2;
            this.sideNavPanel1.Visible = false;
            // 
            // topicContentText
            // 
            this.topicContentText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topicContentText.Location = new System.Drawing.Point(0, 0);
            this.topicContentText.Name = "topicContentText";
            this.topicContentText.Size = new System.Drawing.Size(912, 732);
            this.topicContentText.TabIndex = 0;
            this.topicContentText.Text = "";
            // 
            // sideNavPanel2
            // 
            this.sideNavPanel2.BackColor = System.Drawing.Color.White;
            this.sideNavPanel2.Controls.Add(this.lblETime);
            this.sideNavPanel2.Controls.Add(this.label4);
            this.sideNavPanel2.Controls.Add(this.chkShield);
            this.sideNavPanel2.Controls.Add(this.lblCTime);
            this.sideNavPanel2.Controls.Add(this.label3);
            this.sideNavPanel2.Controls.Add(this.lblCUser);
            this.sideNavPanel2.Controls.Add(this.cboDifficultyCoefficient);
            this.sideNavPanel2.Controls.Add(this.label6);
            this.sideNavPanel2.Controls.Add(this.label5);
            this.sideNavPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel2.Location = new System.Drawing.Point(132, 32);
            this.sideNavPanel2.Name = "sideNavPanel2";
            this.sideNavPanel2.Size = new System.Drawing.Size(912, 732);
            this.sideNavPanel2.TabIndex = 6;
            this.sideNavPanel2.Visible = false;
            // 
            // lblETime
            // 
            this.lblETime.AutoSize = true;
            this.lblETime.BackColor = System.Drawing.Color.Transparent;
            this.lblETime.Location = new System.Drawing.Point(136, 129);
            this.lblETime.Name = "lblETime";
            this.lblETime.Size = new System.Drawing.Size(42, 21);
            this.lblETime.TabIndex = 25;
            this.lblETime.Text = "未知";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(67, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 14);
            this.label4.TabIndex = 17;
            this.label4.Text = "创建者：";
            // 
            // chkShield
            // 
            this.chkShield.AutoSize = true;
            this.chkShield.BackColor = System.Drawing.Color.Transparent;
            this.chkShield.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkShield.Location = new System.Drawing.Point(356, 53);
            this.chkShield.Name = "chkShield";
            this.chkShield.Size = new System.Drawing.Size(264, 18);
            this.chkShield.TabIndex = 12;
            this.chkShield.Text = "屏蔽试卷[被屏蔽的试卷将不会被抽取]";
            this.chkShield.UseVisualStyleBackColor = false;
            // 
            // lblCTime
            // 
            this.lblCTime.AutoSize = true;
            this.lblCTime.BackColor = System.Drawing.Color.Transparent;
            this.lblCTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCTime.Location = new System.Drawing.Point(138, 92);
            this.lblCTime.Name = "lblCTime";
            this.lblCTime.Size = new System.Drawing.Size(35, 14);
            this.lblCTime.TabIndex = 21;
            this.lblCTime.Text = "未知";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(53, 180);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 14);
            this.label3.TabIndex = 15;
            this.label3.Text = "试卷类型：";
            // 
            // lblCUser
            // 
            this.lblCUser.AutoSize = true;
            this.lblCUser.BackColor = System.Drawing.Color.Transparent;
            this.lblCUser.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCUser.Location = new System.Drawing.Point(138, 54);
            this.lblCUser.Name = "lblCUser";
            this.lblCUser.Size = new System.Drawing.Size(49, 14);
            this.lblCUser.TabIndex = 20;
            this.lblCUser.Text = "管理员";
            // 
            // cboDifficultyCoefficient
            // 
            this.cboDifficultyCoefficient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDifficultyCoefficient.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboDifficultyCoefficient.FormattingEnabled = true;
            this.cboDifficultyCoefficient.Items.AddRange(new object[] {
            "A卷",
            "B卷",
            "C卷",
            "D卷"});
            this.cboDifficultyCoefficient.Location = new System.Drawing.Point(142, 176);
            this.cboDifficultyCoefficient.Name = "cboDifficultyCoefficient";
            this.cboDifficultyCoefficient.Size = new System.Drawing.Size(184, 22);
            this.cboDifficultyCoefficient.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(25, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(105, 14);
            this.label6.TabIndex = 19;
            this.label6.Text = "最后编辑日期：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(53, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 14);
            this.label5.TabIndex = 18;
            this.label5.Text = "创建日期：";
            // 
            // sideNavPanel18
            // 
            this.sideNavPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel18.Location = new System.Drawing.Point(1, 1);
            this.sideNavPanel18.Name = "sideNavPanel18";
            this.sideNavPanel18.Size = new System.Drawing.Size(1043, 763);
            this.sideNavPanel18.TabIndex = 208;
            this.sideNavPanel18.Visible = false;
            // 
            // sideNavPanel17
            // 
            this.sideNavPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel17.Location = new System.Drawing.Point(1, 1);
            this.sideNavPanel17.Name = "sideNavPanel17";
            this.sideNavPanel17.Size = new System.Drawing.Size(1043, 763);
            this.sideNavPanel17.TabIndex = 159;
            this.sideNavPanel17.Visible = false;
            // 
            // sideNavPanel16
            // 
            this.sideNavPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel16.Location = new System.Drawing.Point(1, 1);
            this.sideNavPanel16.Name = "sideNavPanel16";
            this.sideNavPanel16.Size = new System.Drawing.Size(1043, 763);
            this.sideNavPanel16.TabIndex = 116;
            this.sideNavPanel16.Visible = false;
            // 
            // sideNavPanel6
            // 
            this.sideNavPanel6.BackColor = System.Drawing.Color.White;
            this.sideNavPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel6.Location = new System.Drawing.Point(1, 1);
            this.sideNavPanel6.Name = "sideNavPanel6";
            this.sideNavPanel6.Size = new System.Drawing.Size(1043, 763);
            this.sideNavPanel6.TabIndex = 22;
            this.sideNavPanel6.Visible = false;
            // 
            // sideNavPanel9
            // 
            this.sideNavPanel9.Location = new System.Drawing.Point(0, 0);
            this.sideNavPanel9.Name = "sideNavPanel9";
            this.sideNavPanel9.Size = new System.Drawing.Size(200, 100);
            this.sideNavPanel9.TabIndex = 221;
            // 
            // sideNavPanel8
            // 
            this.sideNavPanel8.Location = new System.Drawing.Point(0, 0);
            this.sideNavPanel8.Name = "sideNavPanel8";
            this.sideNavPanel8.Size = new System.Drawing.Size(200, 100);
            this.sideNavPanel8.TabIndex = 225;
            // 
            // sideNavPanel3
            // 
            this.sideNavPanel3.BackColor = System.Drawing.Color.White;
            this.sideNavPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideNavPanel3.Location = new System.Drawing.Point(1, 1);
            this.sideNavPanel3.Name = "sideNavPanel3";
            this.sideNavPanel3.Size = new System.Drawing.Size(1043, 763);
            this.sideNavPanel3.TabIndex = 10;
            this.sideNavPanel3.Visible = false;
            // 
            // sideNavPanel7
            // 
            this.sideNavPanel7.Location = new System.Drawing.Point(0, 0);
            this.sideNavPanel7.Name = "sideNavPanel7";
            this.sideNavPanel7.Size = new System.Drawing.Size(200, 100);
            this.sideNavPanel7.TabIndex = 232;
            // 
            // sideQuestionContext
            // 
            this.sideQuestionContext.IsSystemMenu = true;
            this.sideQuestionContext.Name = "sideQuestionContext";
            this.sideQuestionContext.Symbol = "\uf076";
            this.sideQuestionContext.Text = "试卷信息";
            this.sideQuestionContext.Title = "点击隐藏";
            this.sideQuestionContext.Tooltip = "点击隐藏左侧列表文字";
            // 
            // sideNavItem2
            // 
            this.sideNavItem2.Name = "sideNavItem2";
            this.sideNavItem2.Panel = this.sideNavPanel1;
            this.sideNavItem2.Symbol = "\uf00b";
            this.sideNavItem2.Text = "试卷备注";
            this.sideNavItem2.Tooltip = "试题题干内容";
            this.sideNavItem2.Visible = false;
            // 
            // sideAttribute
            // 
            this.sideAttribute.Name = "sideAttribute";
            this.sideAttribute.Panel = this.sideNavPanel2;
            this.sideAttribute.Symbol = "\uf022";
            this.sideAttribute.Text = "附加属性";
            // 
            // sideFileSource
            // 
            this.sideFileSource.Checked = true;
            this.sideFileSource.Name = "sideFileSource";
            this.sideFileSource.Panel = this.sideNavPanel5;
            this.sideFileSource.Symbol = "\uf1c6";
            this.sideFileSource.SymbolSize = 18F;
            this.sideFileSource.Text = "试卷文件";
            // 
            // editStatus
            // 
            // 
            // 
            // 
            this.editStatus.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.editStatus.ContainerControlProcessDialogKey = true;
            this.editStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.editStatus.DragDropSupport = true;
            this.editStatus.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.editStatus.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.editStatus.Location = new System.Drawing.Point(0, 765);
            this.editStatus.Name = "editStatus";
            this.editStatus.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.editStatus.Size = new System.Drawing.Size(1050, 21);
            this.editStatus.TabIndex = 1;
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerColorTint = System.Drawing.Color.Maroon;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199))))));
            // 
            // espChange
            // 
            this.espChange.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.espChange.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.espChange.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.espChange.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.espChange.Dock = System.Windows.Forms.DockStyle.Right;
            this.espChange.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.espChange.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.espChange.ExpandLineColor = System.Drawing.Color.Black;
            this.espChange.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.espChange.ForeColor = System.Drawing.Color.Black;
            this.espChange.GripDarkColor = System.Drawing.Color.Black;
            this.espChange.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.espChange.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.espChange.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.espChange.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199)))));
            this.espChange.HotBackColor2 = System.Drawing.Color.Empty;
            this.espChange.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.espChange.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.espChange.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.espChange.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.espChange.HotExpandLineColor = System.Drawing.Color.Black;
            this.espChange.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.espChange.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.espChange.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.espChange.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(241)))), ((int)(((byte)(241)))));
            this.espChange.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.espChange.Location = new System.Drawing.Point(1045, 0);
            this.espChange.Name = "espChange";
            this.espChange.Size = new System.Drawing.Size(5, 765);
            this.espChange.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.espChange.TabIndex = 27;
            this.espChange.TabStop = false;
            // 
            // PaperEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sideNavigator);
            this.Controls.Add(this.espChange);
            this.Controls.Add(this.editStatus);
            this.Name = "PaperEdit";
            this.Size = new System.Drawing.Size(1050, 786);
            this.sideNavigator.ResumeLayout(false);
            this.sideNavigator.PerformLayout();
            this.sideNavPanel5.ResumeLayout(false);
            this.sideNavPanel1.ResumeLayout(false);
            this.sideNavPanel2.ResumeLayout(false);
            this.sideNavPanel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.SideNav sideNavigator;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel1;
        private DevComponents.DotNetBar.Controls.SideNavItem sideQuestionContext;
        private DevComponents.DotNetBar.Controls.SideNavItem sideNavItem2;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel2;
        private DevComponents.DotNetBar.Controls.SideNavItem sideAttribute;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chkShield;
        private System.Windows.Forms.Label lblCTime;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCUser;
        private System.Windows.Forms.ComboBox cboDifficultyCoefficient;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel3;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel5;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel6;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel7;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel8;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel9;
        private DevComponents.DotNetBar.Controls.SideNavItem sideFileSource;
        private System.Windows.Forms.Label lblETime;
        private DevComponents.DotNetBar.Metro.MetroStatusBar editStatus;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.ExpandableSplitter espChange;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel16;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel17;
        private DevComponents.DotNetBar.Controls.SideNavPanel sideNavPanel18;
        private System.Windows.Forms.RichTextBox topicContentText;
        private BriraVia.Edit.PaperFile otfSource;
    }
}
