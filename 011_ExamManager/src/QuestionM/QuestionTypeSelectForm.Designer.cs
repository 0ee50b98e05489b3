namespace ExamManager.QuestionM
{
    partial class QuestionTypeSelectForm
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QuestionTypeSelectForm));
            this.lsvType = new System.Windows.Forms.ListView();
            this.imlType = new System.Windows.Forms.ImageList(this.components);
            this.butCancel = new DevComponents.DotNetBar.ButtonX();
            this.butSelect = new DevComponents.DotNetBar.ButtonX();
            this.panel = new DevComponents.DotNetBar.PanelEx();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.cboQuestionGroup = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panel.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lsvType
            // 
            this.lsvType.BackColor = System.Drawing.Color.White;
            this.lsvType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lsvType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvType.ForeColor = System.Drawing.Color.Black;
            this.lsvType.HideSelection = false;
            this.lsvType.LargeImageList = this.imlType;
            this.lsvType.Location = new System.Drawing.Point(0, 0);
            this.lsvType.MultiSelect = false;
            this.lsvType.Name = "lsvType";
            this.lsvType.Size = new System.Drawing.Size(666, 379);
            this.lsvType.SmallImageList = this.imlType;
            this.lsvType.TabIndex = 0;
            this.lsvType.UseCompatibleStateImageBehavior = false;
            this.lsvType.ItemActivate += new System.EventHandler(this.lsvType_ItemActivate);
            // 
            // imlType
            // 
            this.imlType.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlType.ImageStream")));
            this.imlType.TransparentColor = System.Drawing.Color.Transparent;
            this.imlType.Images.SetKeyName(0, "单项选择");
            this.imlType.Images.SetKeyName(1, "判断题");
            this.imlType.Images.SetKeyName(2, "填空题");
            this.imlType.Images.SetKeyName(3, "英文打字");
            this.imlType.Images.SetKeyName(4, "中文打字");
            this.imlType.Images.SetKeyName(5, "中英文打字");
            this.imlType.Images.SetKeyName(6, "OutLook");
            this.imlType.Images.SetKeyName(7, "输入法");
            this.imlType.Images.SetKeyName(8, "IE选项");
            this.imlType.Images.SetKeyName(9, "CError");
            this.imlType.Images.SetKeyName(10, "CProgram");
            this.imlType.Images.SetKeyName(11, "CFull");
            this.imlType.Images.SetKeyName(12, "VBError");
            this.imlType.Images.SetKeyName(13, "VBProgram");
            this.imlType.Images.SetKeyName(14, "VBFull");
            this.imlType.Images.SetKeyName(15, "FormSetting");
            this.imlType.Images.SetKeyName(16, "Custom");
            this.imlType.Images.SetKeyName(17, "VF6");
            this.imlType.Images.SetKeyName(18, "VF9");
            this.imlType.Images.SetKeyName(19, "FrontPage");
            this.imlType.Images.SetKeyName(20, "CPPError");
            this.imlType.Images.SetKeyName(21, "CPPProgram");
            this.imlType.Images.SetKeyName(22, "CPPFull");
            this.imlType.Images.SetKeyName(23, "区域和语言选项");
            this.imlType.Images.SetKeyName(24, "video");
            this.imlType.Images.SetKeyName(25, "IE网页操作");
            this.imlType.Images.SetKeyName(26, "PythonProgram");
            this.imlType.Images.SetKeyName(27, "Access");
            this.imlType.Images.SetKeyName(28, "Excel");
            this.imlType.Images.SetKeyName(29, "PowerPoint");
            this.imlType.Images.SetKeyName(30, "Word");
            this.imlType.Images.SetKeyName(31, "打印机设置");
            this.imlType.Images.SetKeyName(32, "WindowsFile");
            this.imlType.Images.SetKeyName(33, "Java");
            this.imlType.Images.SetKeyName(34, "显示设置");
            this.imlType.Images.SetKeyName(35, "程序和功能");
            this.imlType.Images.SetKeyName(36, "本地连接");
            this.imlType.Images.SetKeyName(37, "任务栏");
            this.imlType.Images.SetKeyName(38, "Dreamweaver");
            this.imlType.Images.SetKeyName(39, "IE");
            this.imlType.Images.SetKeyName(40, "多项选择");
            this.imlType.Images.SetKeyName(41, "SQLServer");
            this.imlType.Images.SetKeyName(42, "WinSystem");
            this.imlType.Images.SetKeyName(43, "WinDevice");
            this.imlType.Images.SetKeyName(44, "WinNetwork");
            this.imlType.Images.SetKeyName(45, "WinPersonalize");
            this.imlType.Images.SetKeyName(46, "WinApplication");
            this.imlType.Images.SetKeyName(47, "WinTimeLanguage");
            this.imlType.Images.SetKeyName(48, "WinEasyUse");
            this.imlType.Images.SetKeyName(49, "WinPrivacy");
            this.imlType.Images.SetKeyName(50, "WinUpdate");
            // 
            // butCancel
            // 
            this.butCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.butCancel.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butCancel.Location = new System.Drawing.Point(562, 8);
            this.butCancel.Name = "butCancel";
            this.butCancel.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.butCancel.Size = new System.Drawing.Size(79, 32);
            this.butCancel.TabIndex = 5;
            this.butCancel.Text = "取消(&C)";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butSelect
            // 
            this.butSelect.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.butSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butSelect.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.butSelect.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.butSelect.Location = new System.Drawing.Point(465, 8);
            this.butSelect.Name = "butSelect";
            this.butSelect.Shape = new DevComponents.DotNetBar.RoundRectangleShapeDescriptor();
            this.butSelect.Size = new System.Drawing.Size(79, 32);
            this.butSelect.TabIndex = 4;
            this.butSelect.Text = "选择(&S)";
            this.butSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // panel
            // 
            this.panel.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panel.Controls.Add(this.lsvType);
            this.panel.DisabledBackColor = System.Drawing.Color.Empty;
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Location = new System.Drawing.Point(0, 53);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(666, 379);
            this.panel.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel.Style.GradientAngle = 90;
            this.panel.TabIndex = 1;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.butSelect);
            this.panelEx1.Controls.Add(this.butCancel);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 432);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(666, 49);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 6;
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx2.Controls.Add(this.buttonX1);
            this.panelEx2.Controls.Add(this.cboQuestionGroup);
            this.panelEx2.Controls.Add(this.labelX1);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(666, 53);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 1;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Location = new System.Drawing.Point(519, 15);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(122, 23);
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "显示所有科目题型";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // cboQuestionGroup
            // 
            this.cboQuestionGroup.DisplayMember = "Text";
            this.cboQuestionGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboQuestionGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuestionGroup.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboQuestionGroup.ForeColor = System.Drawing.Color.Black;
            this.cboQuestionGroup.FormattingEnabled = true;
            this.cboQuestionGroup.ItemHeight = 17;
            this.cboQuestionGroup.Location = new System.Drawing.Point(157, 15);
            this.cboQuestionGroup.Name = "cboQuestionGroup";
            this.cboQuestionGroup.Size = new System.Drawing.Size(341, 23);
            this.cboQuestionGroup.TabIndex = 1;
            this.cboQuestionGroup.SelectedIndexChanged += new System.EventHandler(this.cboQuestionGroup_SelectedIndexChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(31, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(120, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "按科目筛选题型：";
            // 
            // QuestionTypeSelectForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(666, 481);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "QuestionTypeSelectForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "试题类型选择";
            this.Activated += new System.EventHandler(this.QuestionTypeSelectForm_Activated);
            this.Load += new System.EventHandler(this.QuestionTypeSelectForm_Load);
            this.panel.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lsvType;
        private System.Windows.Forms.ImageList imlType;
        private DevComponents.DotNetBar.ButtonX butCancel;
        private DevComponents.DotNetBar.ButtonX butSelect;
        private DevComponents.DotNetBar.PanelEx panel;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboQuestionGroup;
        private DevComponents.DotNetBar.ButtonX buttonX1;
    }
}
