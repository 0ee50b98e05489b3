namespace ExamManager.PlanM
{
    partial class PlanSignFileForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanSignFileForm));
            this.pBottom = new DevComponents.DotNetBar.PanelEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.lvSignFile = new System.Windows.Forms.ListView();
            this.ch1 = new System.Windows.Forms.ColumnHeader();
            this.ch2 = new System.Windows.Forms.ColumnHeader();
            this.ch3 = new System.Windows.Forms.ColumnHeader();
            this.imlFile = new System.Windows.Forms.ImageList(this.components);
            this.mtTop = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biFileAdd = new DevComponents.DotNetBar.ButtonItem();
            this.biFileRemove = new DevComponents.DotNetBar.ButtonItem();
            this.biFileExport = new DevComponents.DotNetBar.ButtonItem();
            this.ofdSignFile = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
            this.pBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBottom
            // 
            this.pBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pBottom.Controls.Add(this.labelX1);
            this.pBottom.Controls.Add(this.btnSave);
            this.pBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 321);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(674, 50);
            this.pBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pBottom.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pBottom.Style.GradientAngle = 90;
            this.pBottom.StyleMouseDown.BackColor1.Color = System.Drawing.Color.White;
            this.pBottom.StyleMouseOver.BackColor1.Color = System.Drawing.Color.White;
            this.pBottom.TabIndex = 0;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(26, 13);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(361, 23);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "<b><font color=\"#903C39\">目前：文件个数上限为3个；单个文件大小限制为 1M</font></b>";
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(563, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(98, 35);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSave.Symbol = "\uF058";
            this.btnSave.SymbolSize = 16F;
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保  存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lvSignFile
            // 
            this.lvSignFile.BackColor = System.Drawing.Color.White;
            this.lvSignFile.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ch1,
            this.ch2,
            this.ch3});
            this.lvSignFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSignFile.ForeColor = System.Drawing.Color.Black;
            this.lvSignFile.FullRowSelect = true;
            this.lvSignFile.HideSelection = false;
            this.lvSignFile.HoverSelection = true;
            this.lvSignFile.LargeImageList = this.imlFile;
            this.lvSignFile.Location = new System.Drawing.Point(0, 28);
            this.lvSignFile.MultiSelect = false;
            this.lvSignFile.Name = "lvSignFile";
            this.lvSignFile.Size = new System.Drawing.Size(674, 293);
            this.lvSignFile.TabIndex = 4;
            this.lvSignFile.TabStop = false;
            this.lvSignFile.UseCompatibleStateImageBehavior = false;
            this.lvSignFile.View = System.Windows.Forms.View.Details;
            // 
            // ch1
            // 
            this.ch1.Text = "文件名";
            this.ch1.Width = 220;
            // 
            // ch2
            // 
            this.ch2.Text = "添加时间";
            this.ch2.Width = 150;
            // 
            // ch3
            // 
            this.ch3.Text = "来源";
            this.ch3.Width = 300;
            // 
            // imlFile
            // 
            this.imlFile.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlFile.ImageStream")));
            this.imlFile.TransparentColor = System.Drawing.Color.Transparent;
            this.imlFile.Images.SetKeyName(0, "SignFile");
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
            this.mtTop.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtTop.ForeColor = System.Drawing.Color.Black;
            this.mtTop.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biFileAdd,
            this.biFileRemove,
            this.biFileExport});
            this.mtTop.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.mtTop.Location = new System.Drawing.Point(0, 0);
            this.mtTop.Name = "mtTop";
            this.mtTop.Size = new System.Drawing.Size(674, 28);
            this.mtTop.TabIndex = 8;
            // 
            // biFileAdd
            // 
            this.biFileAdd.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biFileAdd.Name = "biFileAdd";
            this.biFileAdd.Symbol = "\uF055";
            this.biFileAdd.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biFileAdd.SymbolSize = 15F;
            this.biFileAdd.Text = "添加文件";
            this.biFileAdd.Click += new System.EventHandler(this.biFileAdd_Click);
            // 
            // biFileRemove
            // 
            this.biFileRemove.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biFileRemove.Name = "biFileRemove";
            this.biFileRemove.Symbol = "\uF056";
            this.biFileRemove.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biFileRemove.SymbolSize = 15F;
            this.biFileRemove.Text = "删除文件";
            this.biFileRemove.Click += new System.EventHandler(this.biFileRemove_Click);
            // 
            // biFileExport
            // 
            this.biFileExport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biFileExport.Name = "biFileExport";
            this.biFileExport.Symbol = "\uF045";
            this.biFileExport.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biFileExport.SymbolSize = 15F;
            this.biFileExport.Text = "导出文件";
            this.biFileExport.Click += new System.EventHandler(this.biFileExport_Click);
            // 
            // ofdSignFile
            // 
            this.ofdSignFile.Filter = "Word文件|*.doc;*.docx|所有文件(*.*)|*.*";
            this.ofdSignFile.Title = "请选择添加文件";
            // 
            // PlanSignFileForm
            // 
            this.ClientSize = new System.Drawing.Size(674, 371);
            this.Controls.Add(this.lvSignFile);
            this.Controls.Add(this.mtTop);
            this.Controls.Add(this.pBottom);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PlanSignFileForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "考前阅读签字文件";
            this.Shown += new System.EventHandler(this.PlanSignFileForm_Shown);
            this.pBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private DevComponents.DotNetBar.PanelEx pBottom;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private System.Windows.Forms.ListView lvSignFile;
        private DevComponents.DotNetBar.Metro.MetroToolbar mtTop;
        private DevComponents.DotNetBar.ButtonItem biFileAdd;
        private DevComponents.DotNetBar.ButtonItem biFileRemove;
        private System.Windows.Forms.OpenFileDialog ofdSignFile;
        private DevComponents.DotNetBar.ButtonItem biFileExport;
        private System.Windows.Forms.ImageList imlFile;
        private System.Windows.Forms.FolderBrowserDialog folderBrowser;
        private System.Windows.Forms.ColumnHeader ch1;
        private System.Windows.Forms.ColumnHeader ch2;
        private System.Windows.Forms.ColumnHeader ch3;
        private DevComponents.DotNetBar.LabelX labelX1;
    }
}
