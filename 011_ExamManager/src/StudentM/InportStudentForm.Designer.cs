namespace ExamManager.StudentM
{
    partial class InportStudentForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InportStudentForm));
            this.ofdExcelFile = new System.Windows.Forms.OpenFileDialog();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.cboQuestionGroup = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtExcel = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.pnlImage = new DevComponents.DotNetBar.PanelEx();
            this.previewImage = new System.Windows.Forms.PictureBox();
            this.llTemplate = new System.Windows.Forms.LinkLabel();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            this.btnStarImport = new DevComponents.DotNetBar.ButtonX();
            this.cboSheetName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.prbValue = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.panelEx1.SuspendLayout();
            this.pnlImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewImage)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ofdExcelFile
            // 
            this.ofdExcelFile.FileName = "选择Excel文件";
            this.ofdExcelFile.Filter = "Excel表格|*.xls;*.xlsx";
            this.ofdExcelFile.Title = "选择包含名单的Excel文件";
            // 
            // panelEx1
            // 
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.cboQuestionGroup);
            this.panelEx1.Controls.Add(this.labelX2);
            this.panelEx1.Controls.Add(this.txtExcel);
            this.panelEx1.Controls.Add(this.labelX1);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(972, 64);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // 
            // cboQuestionGroup
            // 
            this.cboQuestionGroup.DisplayMember = "Text";
            this.cboQuestionGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboQuestionGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuestionGroup.DropDownWidth = 300;
            this.cboQuestionGroup.ForeColor = System.Drawing.Color.Black;
            this.cboQuestionGroup.FormattingEnabled = true;
            this.cboQuestionGroup.ItemHeight = 21;
            this.cboQuestionGroup.Location = new System.Drawing.Point(74, 18);
            this.cboQuestionGroup.Name = "cboQuestionGroup";
            this.cboQuestionGroup.Size = new System.Drawing.Size(222, 27);
            this.cboQuestionGroup.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboQuestionGroup.TabIndex = 7;
            this.cboQuestionGroup.WatermarkText = "指定课程或默认科目";
            this.cboQuestionGroup.SelectedIndexChanged += new System.EventHandler(this.cboQuestionGroup_SelectedIndexChanged);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(14, 20);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(54, 23);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "课程：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtExcel
            // 
            this.txtExcel.BackColor = System.Drawing.Color.White;
            this.txtExcel.Border.Class = "TextBoxBorder";
            this.txtExcel.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtExcel.ButtonCustom.Text = "选择Excel";
            this.txtExcel.ButtonCustom.Visible = true;
            this.txtExcel.DisabledBackColor = System.Drawing.Color.White;
            this.txtExcel.ForeColor = System.Drawing.Color.Black;
            this.txtExcel.Location = new System.Drawing.Point(408, 19);
            this.txtExcel.Name = "txtExcel";
            this.txtExcel.Size = new System.Drawing.Size(545, 26);
            this.txtExcel.TabIndex = 1;
            this.txtExcel.ButtonCustomClick += new System.EventHandler(this.txtExcel_ButtonCustomClick);
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(317, 19);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(85, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "Excel文件：";
            // 
            // pnlImage
            // 
            this.pnlImage.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlImage.Controls.Add(this.previewImage);
            this.pnlImage.Controls.Add(this.llTemplate);
            this.pnlImage.Controls.Add(this.btnClose);
            this.pnlImage.Controls.Add(this.btnStarImport);
            this.pnlImage.Controls.Add(this.cboSheetName);
            this.pnlImage.Controls.Add(this.label1);
            this.pnlImage.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlImage.Location = new System.Drawing.Point(0, 64);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Size = new System.Drawing.Size(972, 358);
            this.pnlImage.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlImage.Style.BackColor1.Color = System.Drawing.Color.DarkBlue;
            this.pnlImage.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlImage.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlImage.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlImage.Style.GradientAngle = 90;
            this.pnlImage.TabIndex = 1;
            // 
            // previewImage
            // 
            this.previewImage.ForeColor = System.Drawing.Color.Black;
            this.previewImage.Image = global::ExamManager.Properties.Resources.importStudent;
            this.previewImage.Location = new System.Drawing.Point(40, 19);
            this.previewImage.Name = "previewImage";
            this.previewImage.Size = new System.Drawing.Size(901, 259);
            this.previewImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.previewImage.TabIndex = 6;
            this.previewImage.TabStop = false;
            // 
            // llTemplate
            // 
            this.llTemplate.AutoSize = true;
            this.llTemplate.ForeColor = System.Drawing.Color.Black;
            this.llTemplate.LinkColor = System.Drawing.Color.AliceBlue;
            this.llTemplate.Location = new System.Drawing.Point(479, 310);
            this.llTemplate.Name = "llTemplate";
            this.llTemplate.Size = new System.Drawing.Size(65, 20);
            this.llTemplate.TabIndex = 5;
            this.llTemplate.TabStop = true;
            this.llTemplate.Text = "模板下载";
            this.llTemplate.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llTemplate_LinkClicked);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(859, 306);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(82, 29);
            this.btnClose.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnStarImport
            // 
            this.btnStarImport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStarImport.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStarImport.Enabled = false;
            this.btnStarImport.Location = new System.Drawing.Point(767, 306);
            this.btnStarImport.Name = "btnStarImport";
            this.btnStarImport.Size = new System.Drawing.Size(82, 29);
            this.btnStarImport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnStarImport.TabIndex = 3;
            this.btnStarImport.Text = "开始导入";
            this.btnStarImport.Click += new System.EventHandler(this.btnStarImport_Click);
            // 
            // cboSheetName
            // 
            this.cboSheetName.BackColor = System.Drawing.Color.White;
            this.cboSheetName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSheetName.ForeColor = System.Drawing.Color.Black;
            this.cboSheetName.FormattingEnabled = true;
            this.cboSheetName.Location = new System.Drawing.Point(178, 306);
            this.cboSheetName.Name = "cboSheetName";
            this.cboSheetName.Size = new System.Drawing.Size(267, 28);
            this.cboSheetName.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(47, 310);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(121, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "选择数据工作表：";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.Controls.Add(this.prbValue);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 422);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(972, 30);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 3;
            // 
            // prbValue
            // 
            this.prbValue.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.prbValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prbValue.ForeColor = System.Drawing.Color.Black;
            this.prbValue.Location = new System.Drawing.Point(0, 0);
            this.prbValue.Name = "prbValue";
            this.prbValue.Size = new System.Drawing.Size(972, 30);
            this.prbValue.TabIndex = 0;
            this.prbValue.Text = "0/0";
            this.prbValue.TextVisible = true;
            // 
            // InportStudentForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(972, 452);
            this.ControlBox = false;
            this.Controls.Add(this.pnlImage);
            this.Controls.Add(this.panelEx2);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InportStudentForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "导入学生信息";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InportStudentForm_FormClosing);
            this.Shown += new System.EventHandler(this.InportStudentForm_Shown);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.pnlImage.ResumeLayout(false);
            this.pnlImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.previewImage)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.OpenFileDialog ofdExcelFile;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtExcel;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.PanelEx pnlImage;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.Controls.ProgressBarX prbValue;
        private System.Windows.Forms.ComboBox cboSheetName;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btnStarImport;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private System.Windows.Forms.LinkLabel llTemplate;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboQuestionGroup;
        private DevComponents.DotNetBar.LabelX labelX2;
        private System.Windows.Forms.PictureBox previewImage;
    }
}
