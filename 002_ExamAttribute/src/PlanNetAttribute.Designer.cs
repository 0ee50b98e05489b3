namespace ExamAttribute
{
    partial class PlanNetAttribute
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pBack = new DevComponents.DotNetBar.PanelEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.sbNetIPList = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pnlList = new System.Windows.Forms.Panel();
            this.ipEnd = new DevComponents.Editors.IpAddressInput();
            this.ipStart = new DevComponents.Editors.IpAddressInput();
            this.btnImportIP = new DevComponents.DotNetBar.ButtonX();
            this.btnExportIP = new DevComponents.DotNetBar.ButtonX();
            this.btnimport = new DevComponents.DotNetBar.ButtonX();
            this.btnExport = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnYesIpClear = new DevComponents.DotNetBar.ButtonX();
            this.btnYesIpDel = new DevComponents.DotNetBar.ButtonX();
            this.btnYesIpAdd = new DevComponents.DotNetBar.ButtonX();
            this.lvwYesIPList = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.btnClearCloseSoft = new DevComponents.DotNetBar.ButtonX();
            this.btnDeleteCloseSoft = new DevComponents.DotNetBar.ButtonX();
            this.btnInsertCloseSoft = new DevComponents.DotNetBar.ButtonX();
            this.lvwNoIPList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.stcNetWork = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.stiNetWork = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.sbHostLimit = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pHost = new System.Windows.Forms.Panel();
            this.tbHostName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btImportYesHost = new DevComponents.DotNetBar.ButtonX();
            this.btExportYesHost = new DevComponents.DotNetBar.ButtonX();
            this.btImportNoHost = new DevComponents.DotNetBar.ButtonX();
            this.btExportNoHost = new DevComponents.DotNetBar.ButtonX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.btClearYesHost = new DevComponents.DotNetBar.ButtonX();
            this.btDelYesHost = new DevComponents.DotNetBar.ButtonX();
            this.btAddYesHost = new DevComponents.DotNetBar.ButtonX();
            this.lvYesHostList = new System.Windows.Forms.ListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.btClearNoHost = new DevComponents.DotNetBar.ButtonX();
            this.btDelNoHost = new DevComponents.DotNetBar.ButtonX();
            this.btAddNoHost = new DevComponents.DotNetBar.ButtonX();
            this.lvNoHostList = new System.Windows.Forms.ListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.label6 = new System.Windows.Forms.Label();
            this.stiComputer = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.sbMacLimit = new DevComponents.DotNetBar.Controls.SwitchButton();
            this.pMac = new System.Windows.Forms.Panel();
            this.tbMac = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btImportYesMac = new DevComponents.DotNetBar.ButtonX();
            this.btExportYesMac = new DevComponents.DotNetBar.ButtonX();
            this.btImportNoMac = new DevComponents.DotNetBar.ButtonX();
            this.btExportNoMac = new DevComponents.DotNetBar.ButtonX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.btClearYesMac = new DevComponents.DotNetBar.ButtonX();
            this.btDelYesMac = new DevComponents.DotNetBar.ButtonX();
            this.btAddYesMac = new DevComponents.DotNetBar.ButtonX();
            this.lvMacYesList = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.btClearNoMac = new DevComponents.DotNetBar.ButtonX();
            this.btDelNoMac = new DevComponents.DotNetBar.ButtonX();
            this.btAddNoMac = new DevComponents.DotNetBar.ButtonX();
            this.lvMacNoList = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.stiMac = new DevComponents.DotNetBar.SuperTabItem();
            this.pBack.SuspendLayout();
            this.pnlList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stcNetWork)).BeginInit();
            this.stcNetWork.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.panelEx2.SuspendLayout();
            this.pHost.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            this.pMac.SuspendLayout();
            this.SuspendLayout();
            // 
            // pBack
            // 
            this.pBack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pBack.Controls.Add(this.labelX3);
            this.pBack.Controls.Add(this.sbNetIPList);
            this.pBack.Controls.Add(this.pnlList);
            this.pBack.DisabledBackColor = System.Drawing.Color.Empty;
            this.pBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBack.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pBack.Location = new System.Drawing.Point(0, 0);
            this.pBack.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pBack.Name = "pBack";
            this.pBack.Size = new System.Drawing.Size(758, 432);
            this.pBack.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pBack.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pBack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pBack.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pBack.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pBack.Style.GradientAngle = 90;
            this.pBack.TabIndex = 0;
            // 
            // labelX3
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(212, 19);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(185, 23);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "考试客户端网络限制功能：";
            // 
            // sbNetIPList
            // 
            this.sbNetIPList.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbNetIPList.Location = new System.Drawing.Point(400, 19);
            this.sbNetIPList.Name = "sbNetIPList";
            this.sbNetIPList.OffBackColor = System.Drawing.Color.LightGray;
            this.sbNetIPList.OffText = "停用";
            this.sbNetIPList.OffTextColor = System.Drawing.Color.Maroon;
            this.sbNetIPList.OnBackColor = System.Drawing.Color.White;
            this.sbNetIPList.OnText = "启用";
            this.sbNetIPList.OnTextColor = System.Drawing.Color.Green;
            this.sbNetIPList.Size = new System.Drawing.Size(75, 22);
            this.sbNetIPList.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbNetIPList.SwitchBackColor = System.Drawing.Color.DarkBlue;
            this.sbNetIPList.SwitchClickTogglesValue = true;
            this.sbNetIPList.SwitchWidth = 33;
            this.sbNetIPList.TabIndex = 3;
            this.sbNetIPList.ValueChanged += new System.EventHandler(this.sbNetNoList_ValueChanged);
            // 
            // pnlList
            // 
            this.pnlList.Controls.Add(this.ipEnd);
            this.pnlList.Controls.Add(this.ipStart);
            this.pnlList.Controls.Add(this.btnImportIP);
            this.pnlList.Controls.Add(this.btnExportIP);
            this.pnlList.Controls.Add(this.btnimport);
            this.pnlList.Controls.Add(this.btnExport);
            this.pnlList.Controls.Add(this.labelX2);
            this.pnlList.Controls.Add(this.labelX1);
            this.pnlList.Controls.Add(this.btnYesIpClear);
            this.pnlList.Controls.Add(this.btnYesIpDel);
            this.pnlList.Controls.Add(this.btnYesIpAdd);
            this.pnlList.Controls.Add(this.lvwYesIPList);
            this.pnlList.Controls.Add(this.btnClearCloseSoft);
            this.pnlList.Controls.Add(this.btnDeleteCloseSoft);
            this.pnlList.Controls.Add(this.btnInsertCloseSoft);
            this.pnlList.Controls.Add(this.lvwNoIPList);
            this.pnlList.Controls.Add(this.label3);
            this.pnlList.Controls.Add(this.label2);
            this.pnlList.Location = new System.Drawing.Point(4, 49);
            this.pnlList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(748, 356);
            this.pnlList.TabIndex = 2;
            // 
            // ipEnd
            // 
            this.ipEnd.AutoOverwrite = true;
            this.ipEnd.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ipEnd.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ipEnd.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ipEnd.ButtonFreeText.Visible = true;
            this.ipEnd.Location = new System.Drawing.Point(440, 8);
            this.ipEnd.Name = "ipEnd";
            this.ipEnd.Size = new System.Drawing.Size(188, 26);
            this.ipEnd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ipEnd.TabIndex = 24;
            // 
            // ipStart
            // 
            this.ipStart.AutoOverwrite = true;
            this.ipStart.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ipStart.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ipStart.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ipStart.ButtonFreeText.Visible = true;
            this.ipStart.Location = new System.Drawing.Point(160, 8);
            this.ipStart.Name = "ipStart";
            this.ipStart.Size = new System.Drawing.Size(188, 26);
            this.ipStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ipStart.TabIndex = 23;
            // 
            // btnImportIP
            // 
            this.btnImportIP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImportIP.Location = new System.Drawing.Point(586, 49);
            this.btnImportIP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnImportIP.Name = "btnImportIP";
            this.btnImportIP.Size = new System.Drawing.Size(67, 31);
            this.btnImportIP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImportIP.TabIndex = 22;
            this.btnImportIP.Text = "导入";
            this.btnImportIP.Tooltip = "进程名按行导入";
            this.btnImportIP.Click += new System.EventHandler(this.btnImportIP_Click);
            // 
            // btnExportIP
            // 
            this.btnExportIP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExportIP.Location = new System.Drawing.Point(658, 49);
            this.btnExportIP.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnExportIP.Name = "btnExportIP";
            this.btnExportIP.Size = new System.Drawing.Size(67, 31);
            this.btnExportIP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExportIP.TabIndex = 21;
            this.btnExportIP.Text = "导出";
            this.btnExportIP.Click += new System.EventHandler(this.btnExportIP_Click);
            // 
            // btnimport
            // 
            this.btnimport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnimport.Location = new System.Drawing.Point(218, 49);
            this.btnimport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnimport.Name = "btnimport";
            this.btnimport.Size = new System.Drawing.Size(67, 31);
            this.btnimport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnimport.TabIndex = 20;
            this.btnimport.Text = "导入";
            this.btnimport.Tooltip = "进程名按行导入";
            this.btnimport.Click += new System.EventHandler(this.btnimport_Click);
            // 
            // btnExport
            // 
            this.btnExport.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnExport.Location = new System.Drawing.Point(289, 49);
            this.btnExport.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(67, 31);
            this.btnExport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnExport.TabIndex = 19;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(476, 309);
            this.labelX2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(152, 28);
            this.labelX2.TabIndex = 18;
            this.labelX2.Text = "允许考试IP段[白名单]";
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(87, 309);
            this.labelX1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(152, 28);
            this.labelX1.TabIndex = 16;
            this.labelX1.Text = "禁止考试IP段[黑名单]";
            // 
            // btnYesIpClear
            // 
            this.btnYesIpClear.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYesIpClear.Location = new System.Drawing.Point(514, 49);
            this.btnYesIpClear.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnYesIpClear.Name = "btnYesIpClear";
            this.btnYesIpClear.Size = new System.Drawing.Size(67, 31);
            this.btnYesIpClear.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnYesIpClear.TabIndex = 15;
            this.btnYesIpClear.Text = "清空";
            this.btnYesIpClear.Click += new System.EventHandler(this.btnYesIpClear_Click);
            // 
            // btnYesIpDel
            // 
            this.btnYesIpDel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYesIpDel.Location = new System.Drawing.Point(442, 49);
            this.btnYesIpDel.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnYesIpDel.Name = "btnYesIpDel";
            this.btnYesIpDel.Size = new System.Drawing.Size(67, 31);
            this.btnYesIpDel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnYesIpDel.TabIndex = 14;
            this.btnYesIpDel.Text = "删除";
            this.btnYesIpDel.Click += new System.EventHandler(this.btnYesIpDel_Click);
            // 
            // btnYesIpAdd
            // 
            this.btnYesIpAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnYesIpAdd.Location = new System.Drawing.Point(370, 49);
            this.btnYesIpAdd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnYesIpAdd.Name = "btnYesIpAdd";
            this.btnYesIpAdd.Size = new System.Drawing.Size(67, 31);
            this.btnYesIpAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnYesIpAdd.TabIndex = 13;
            this.btnYesIpAdd.Text = "添加";
            this.btnYesIpAdd.Click += new System.EventHandler(this.btnYesIpAdd_Click);
            // 
            // lvwYesIPList
            // 
            this.lvwYesIPList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.lvwYesIPList.FullRowSelect = true;
            this.lvwYesIPList.HideSelection = false;
            this.lvwYesIPList.Location = new System.Drawing.Point(370, 87);
            this.lvwYesIPList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvwYesIPList.MultiSelect = false;
            this.lvwYesIPList.Name = "lvwYesIPList";
            this.lvwYesIPList.Size = new System.Drawing.Size(350, 219);
            this.lvwYesIPList.TabIndex = 10;
            this.lvwYesIPList.UseCompatibleStateImageBehavior = false;
            this.lvwYesIPList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "允许考试开始IP";
            this.columnHeader3.Width = 188;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "允许考试结束IP";
            this.columnHeader4.Width = 154;
            // 
            // btnClearCloseSoft
            // 
            this.btnClearCloseSoft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClearCloseSoft.Location = new System.Drawing.Point(147, 49);
            this.btnClearCloseSoft.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnClearCloseSoft.Name = "btnClearCloseSoft";
            this.btnClearCloseSoft.Size = new System.Drawing.Size(67, 31);
            this.btnClearCloseSoft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnClearCloseSoft.TabIndex = 9;
            this.btnClearCloseSoft.Text = "清空";
            this.btnClearCloseSoft.Click += new System.EventHandler(this.btnClearCloseSoft_Click);
            // 
            // btnDeleteCloseSoft
            // 
            this.btnDeleteCloseSoft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteCloseSoft.Location = new System.Drawing.Point(77, 49);
            this.btnDeleteCloseSoft.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnDeleteCloseSoft.Name = "btnDeleteCloseSoft";
            this.btnDeleteCloseSoft.Size = new System.Drawing.Size(67, 31);
            this.btnDeleteCloseSoft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnDeleteCloseSoft.TabIndex = 8;
            this.btnDeleteCloseSoft.Text = "删除";
            this.btnDeleteCloseSoft.Click += new System.EventHandler(this.btnDeleteCloseSoft_Click);
            // 
            // btnInsertCloseSoft
            // 
            this.btnInsertCloseSoft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInsertCloseSoft.Location = new System.Drawing.Point(6, 49);
            this.btnInsertCloseSoft.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnInsertCloseSoft.Name = "btnInsertCloseSoft";
            this.btnInsertCloseSoft.Size = new System.Drawing.Size(67, 31);
            this.btnInsertCloseSoft.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnInsertCloseSoft.TabIndex = 7;
            this.btnInsertCloseSoft.Text = "添加";
            this.btnInsertCloseSoft.Click += new System.EventHandler(this.btnInsertCloseSoft_Click);
            // 
            // lvwNoIPList
            // 
            this.lvwNoIPList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvwNoIPList.FullRowSelect = true;
            this.lvwNoIPList.HideSelection = false;
            this.lvwNoIPList.Location = new System.Drawing.Point(6, 87);
            this.lvwNoIPList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvwNoIPList.MultiSelect = false;
            this.lvwNoIPList.Name = "lvwNoIPList";
            this.lvwNoIPList.Size = new System.Drawing.Size(350, 219);
            this.lvwNoIPList.TabIndex = 6;
            this.lvwNoIPList.UseCompatibleStateImageBehavior = false;
            this.lvwNoIPList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "禁止考试开始IP";
            this.columnHeader1.Width = 173;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "禁止考试结束IP";
            this.columnHeader2.Width = 169;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(361, 11);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 20);
            this.label3.TabIndex = 3;
            this.label3.Text = "至(结束)";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(92, 11);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "从(开始)";
            // 
            // stcNetWork
            // 
            this.stcNetWork.BackColor = System.Drawing.Color.White;
            this.stcNetWork.ControlBox.CloseBox.Name = "";
            this.stcNetWork.ControlBox.MenuBox.Name = "";
            this.stcNetWork.ControlBox.Name = "";
            this.stcNetWork.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stcNetWork.ControlBox.MenuBox,
            this.stcNetWork.ControlBox.CloseBox});
            this.stcNetWork.Controls.Add(this.superTabControlPanel1);
            this.stcNetWork.Controls.Add(this.superTabControlPanel2);
            this.stcNetWork.Controls.Add(this.superTabControlPanel3);
            this.stcNetWork.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stcNetWork.ForeColor = System.Drawing.Color.Black;
            this.stcNetWork.Location = new System.Drawing.Point(0, 0);
            this.stcNetWork.Name = "stcNetWork";
            this.stcNetWork.ReorderTabsEnabled = true;
            this.stcNetWork.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.stcNetWork.SelectedTabIndex = 2;
            this.stcNetWork.Size = new System.Drawing.Size(845, 432);
            this.stcNetWork.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.stcNetWork.TabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.stcNetWork.TabIndex = 25;
            this.stcNetWork.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.stiNetWork,
            this.stiComputer,
            this.stiMac});
            this.stcNetWork.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.pBack);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(87, 0);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(758, 432);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.stiNetWork;
            // 
            // stiNetWork
            // 
            this.stiNetWork.AttachedControl = this.superTabControlPanel1;
            this.stiNetWork.GlobalItem = false;
            this.stiNetWork.Name = "stiNetWork";
            this.stiNetWork.Text = "IP限制";
            this.stiNetWork.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.panelEx2);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(87, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(758, 432);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.stiComputer;
            // 
            // panelEx2
            // 
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.labelX7);
            this.panelEx2.Controls.Add(this.sbHostLimit);
            this.panelEx2.Controls.Add(this.pHost);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(758, 432);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 4;
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(184, 19);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(309, 23);
            this.labelX7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX7.TabIndex = 4;
            this.labelX7.Text = "考试客户端机器名限制功能[<font color=\"#BA1419\">兼容正则表达式</font>]：";
            // 
            // sbHostLimit
            // 
            this.sbHostLimit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbHostLimit.Location = new System.Drawing.Point(496, 19);
            this.sbHostLimit.Name = "sbHostLimit";
            this.sbHostLimit.OffBackColor = System.Drawing.Color.LightGray;
            this.sbHostLimit.OffText = "停用";
            this.sbHostLimit.OffTextColor = System.Drawing.Color.Maroon;
            this.sbHostLimit.OnBackColor = System.Drawing.Color.White;
            this.sbHostLimit.OnText = "启用";
            this.sbHostLimit.OnTextColor = System.Drawing.Color.Green;
            this.sbHostLimit.Size = new System.Drawing.Size(75, 22);
            this.sbHostLimit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbHostLimit.SwitchBackColor = System.Drawing.Color.Maroon;
            this.sbHostLimit.SwitchClickTogglesValue = true;
            this.sbHostLimit.SwitchWidth = 33;
            this.sbHostLimit.TabIndex = 3;
            this.sbHostLimit.ValueChanged += new System.EventHandler(this.sbHostLimit_ValueChanged);
            // 
            // pHost
            // 
            this.pHost.Controls.Add(this.tbHostName);
            this.pHost.Controls.Add(this.btImportYesHost);
            this.pHost.Controls.Add(this.btExportYesHost);
            this.pHost.Controls.Add(this.btImportNoHost);
            this.pHost.Controls.Add(this.btExportNoHost);
            this.pHost.Controls.Add(this.labelX8);
            this.pHost.Controls.Add(this.labelX9);
            this.pHost.Controls.Add(this.btClearYesHost);
            this.pHost.Controls.Add(this.btDelYesHost);
            this.pHost.Controls.Add(this.btAddYesHost);
            this.pHost.Controls.Add(this.lvYesHostList);
            this.pHost.Controls.Add(this.btClearNoHost);
            this.pHost.Controls.Add(this.btDelNoHost);
            this.pHost.Controls.Add(this.btAddNoHost);
            this.pHost.Controls.Add(this.lvNoHostList);
            this.pHost.Controls.Add(this.label6);
            this.pHost.Enabled = false;
            this.pHost.Location = new System.Drawing.Point(4, 49);
            this.pHost.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pHost.Name = "pHost";
            this.pHost.Size = new System.Drawing.Size(748, 356);
            this.pHost.TabIndex = 2;
            // 
            // tbHostName
            // 
            this.tbHostName.BackColor = System.Drawing.Color.White;
            this.tbHostName.Border.Class = "TextBoxBorder";
            this.tbHostName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbHostName.DisabledBackColor = System.Drawing.Color.White;
            this.tbHostName.ForeColor = System.Drawing.Color.Black;
            this.tbHostName.Location = new System.Drawing.Point(272, 13);
            this.tbHostName.MaxLength = 100;
            this.tbHostName.Name = "tbHostName";
            this.tbHostName.PreventEnterBeep = true;
            this.tbHostName.Size = new System.Drawing.Size(248, 26);
            this.tbHostName.TabIndex = 23;
            this.tbHostName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbHostName.WatermarkText = "填写机器名称";
            // 
            // btImportYesHost
            // 
            this.btImportYesHost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btImportYesHost.Location = new System.Drawing.Point(586, 49);
            this.btImportYesHost.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btImportYesHost.Name = "btImportYesHost";
            this.btImportYesHost.Size = new System.Drawing.Size(67, 31);
            this.btImportYesHost.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btImportYesHost.TabIndex = 22;
            this.btImportYesHost.Text = "导入";
            this.btImportYesHost.Tooltip = "进程名按行导入";
            this.btImportYesHost.Click += new System.EventHandler(this.btImportYesHost_Click);
            // 
            // btExportYesHost
            // 
            this.btExportYesHost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btExportYesHost.Location = new System.Drawing.Point(658, 49);
            this.btExportYesHost.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btExportYesHost.Name = "btExportYesHost";
            this.btExportYesHost.Size = new System.Drawing.Size(67, 31);
            this.btExportYesHost.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btExportYesHost.TabIndex = 21;
            this.btExportYesHost.Text = "导出";
            this.btExportYesHost.Click += new System.EventHandler(this.btExportYesHost_Click);
            // 
            // btImportNoHost
            // 
            this.btImportNoHost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btImportNoHost.Location = new System.Drawing.Point(218, 49);
            this.btImportNoHost.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btImportNoHost.Name = "btImportNoHost";
            this.btImportNoHost.Size = new System.Drawing.Size(67, 31);
            this.btImportNoHost.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btImportNoHost.TabIndex = 20;
            this.btImportNoHost.Text = "导入";
            this.btImportNoHost.Tooltip = "进程名按行导入";
            this.btImportNoHost.Click += new System.EventHandler(this.btImportNoHost_Click);
            // 
            // btExportNoHost
            // 
            this.btExportNoHost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btExportNoHost.Location = new System.Drawing.Point(289, 49);
            this.btExportNoHost.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btExportNoHost.Name = "btExportNoHost";
            this.btExportNoHost.Size = new System.Drawing.Size(67, 31);
            this.btExportNoHost.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btExportNoHost.TabIndex = 19;
            this.btExportNoHost.Text = "导出";
            this.btExportNoHost.Click += new System.EventHandler(this.btExportNoHost_Click);
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Location = new System.Drawing.Point(451, 312);
            this.labelX8.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(188, 28);
            this.labelX8.TabIndex = 18;
            this.labelX8.Text = "允许考试机器名列表[白名单]";
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(81, 312);
            this.labelX9.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(201, 28);
            this.labelX9.TabIndex = 16;
            this.labelX9.Text = "禁止考试机器名列表[黑名单]";
            // 
            // btClearYesHost
            // 
            this.btClearYesHost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btClearYesHost.Location = new System.Drawing.Point(514, 49);
            this.btClearYesHost.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btClearYesHost.Name = "btClearYesHost";
            this.btClearYesHost.Size = new System.Drawing.Size(67, 31);
            this.btClearYesHost.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btClearYesHost.TabIndex = 15;
            this.btClearYesHost.Text = "清空";
            this.btClearYesHost.Click += new System.EventHandler(this.btClearYesHost_Click);
            // 
            // btDelYesHost
            // 
            this.btDelYesHost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btDelYesHost.Location = new System.Drawing.Point(442, 49);
            this.btDelYesHost.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btDelYesHost.Name = "btDelYesHost";
            this.btDelYesHost.Size = new System.Drawing.Size(67, 31);
            this.btDelYesHost.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btDelYesHost.TabIndex = 14;
            this.btDelYesHost.Text = "删除";
            this.btDelYesHost.Click += new System.EventHandler(this.btDelYesHost_Click);
            // 
            // btAddYesHost
            // 
            this.btAddYesHost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btAddYesHost.Location = new System.Drawing.Point(370, 49);
            this.btAddYesHost.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btAddYesHost.Name = "btAddYesHost";
            this.btAddYesHost.Size = new System.Drawing.Size(67, 31);
            this.btAddYesHost.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btAddYesHost.TabIndex = 13;
            this.btAddYesHost.Text = "添加";
            this.btAddYesHost.Click += new System.EventHandler(this.btAddYesHost_Click);
            // 
            // lvYesHostList
            // 
            this.lvYesHostList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9});
            this.lvYesHostList.FullRowSelect = true;
            this.lvYesHostList.HideSelection = false;
            this.lvYesHostList.Location = new System.Drawing.Point(370, 87);
            this.lvYesHostList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvYesHostList.MultiSelect = false;
            this.lvYesHostList.Name = "lvYesHostList";
            this.lvYesHostList.Size = new System.Drawing.Size(350, 219);
            this.lvYesHostList.TabIndex = 10;
            this.lvYesHostList.UseCompatibleStateImageBehavior = false;
            this.lvYesHostList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "机器名(计算机属性中计算机名)";
            this.columnHeader9.Width = 334;
            // 
            // btClearNoHost
            // 
            this.btClearNoHost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btClearNoHost.Location = new System.Drawing.Point(147, 49);
            this.btClearNoHost.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btClearNoHost.Name = "btClearNoHost";
            this.btClearNoHost.Size = new System.Drawing.Size(67, 31);
            this.btClearNoHost.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btClearNoHost.TabIndex = 9;
            this.btClearNoHost.Text = "清空";
            this.btClearNoHost.Click += new System.EventHandler(this.btClearNoHost_Click);
            // 
            // btDelNoHost
            // 
            this.btDelNoHost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btDelNoHost.Location = new System.Drawing.Point(77, 49);
            this.btDelNoHost.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btDelNoHost.Name = "btDelNoHost";
            this.btDelNoHost.Size = new System.Drawing.Size(67, 31);
            this.btDelNoHost.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btDelNoHost.TabIndex = 8;
            this.btDelNoHost.Text = "删除";
            this.btDelNoHost.Click += new System.EventHandler(this.btDelNoHost_Click);
            // 
            // btAddNoHost
            // 
            this.btAddNoHost.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btAddNoHost.Location = new System.Drawing.Point(6, 49);
            this.btAddNoHost.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btAddNoHost.Name = "btAddNoHost";
            this.btAddNoHost.Size = new System.Drawing.Size(67, 31);
            this.btAddNoHost.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btAddNoHost.TabIndex = 7;
            this.btAddNoHost.Text = "添加";
            this.btAddNoHost.Click += new System.EventHandler(this.btAddNoHost_Click);
            // 
            // lvNoHostList
            // 
            this.lvNoHostList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11});
            this.lvNoHostList.FullRowSelect = true;
            this.lvNoHostList.HideSelection = false;
            this.lvNoHostList.Location = new System.Drawing.Point(6, 87);
            this.lvNoHostList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvNoHostList.MultiSelect = false;
            this.lvNoHostList.Name = "lvNoHostList";
            this.lvNoHostList.Size = new System.Drawing.Size(350, 219);
            this.lvNoHostList.TabIndex = 6;
            this.lvNoHostList.UseCompatibleStateImageBehavior = false;
            this.lvNoHostList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "机器名(计算机名)";
            this.columnHeader11.Width = 334;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(184, 16);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 2;
            this.label6.Text = "计算机名：";
            // 
            // stiComputer
            // 
            this.stiComputer.AttachedControl = this.superTabControlPanel2;
            this.stiComputer.GlobalItem = false;
            this.stiComputer.Name = "stiComputer";
            this.stiComputer.Text = "机器名";
            this.stiComputer.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.panelEx1);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(87, 0);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(758, 432);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.stiMac;
            // 
            // panelEx1
            // 
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.labelX4);
            this.panelEx1.Controls.Add(this.sbMacLimit);
            this.panelEx1.Controls.Add(this.pMac);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(758, 432);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // labelX4
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(256, 19);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(140, 23);
            this.labelX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.labelX4.TabIndex = 4;
            this.labelX4.Text = "Mac地址限制功能：";
            // 
            // sbMacLimit
            // 
            this.sbMacLimit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbMacLimit.Location = new System.Drawing.Point(396, 19);
            this.sbMacLimit.Name = "sbMacLimit";
            this.sbMacLimit.OffBackColor = System.Drawing.Color.LightGray;
            this.sbMacLimit.OffText = "停用";
            this.sbMacLimit.OffTextColor = System.Drawing.Color.Maroon;
            this.sbMacLimit.OnBackColor = System.Drawing.Color.White;
            this.sbMacLimit.OnText = "启用";
            this.sbMacLimit.OnTextColor = System.Drawing.Color.Green;
            this.sbMacLimit.Size = new System.Drawing.Size(75, 22);
            this.sbMacLimit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbMacLimit.SwitchBackColor = System.Drawing.Color.DarkGreen;
            this.sbMacLimit.SwitchClickTogglesValue = true;
            this.sbMacLimit.SwitchWidth = 33;
            this.sbMacLimit.TabIndex = 3;
            this.sbMacLimit.ValueChanged += new System.EventHandler(this.sbMacLimit_ValueChanged);
            // 
            // pMac
            // 
            this.pMac.Controls.Add(this.tbMac);
            this.pMac.Controls.Add(this.btImportYesMac);
            this.pMac.Controls.Add(this.btExportYesMac);
            this.pMac.Controls.Add(this.btImportNoMac);
            this.pMac.Controls.Add(this.btExportNoMac);
            this.pMac.Controls.Add(this.labelX5);
            this.pMac.Controls.Add(this.labelX6);
            this.pMac.Controls.Add(this.btClearYesMac);
            this.pMac.Controls.Add(this.btDelYesMac);
            this.pMac.Controls.Add(this.btAddYesMac);
            this.pMac.Controls.Add(this.lvMacYesList);
            this.pMac.Controls.Add(this.btClearNoMac);
            this.pMac.Controls.Add(this.btDelNoMac);
            this.pMac.Controls.Add(this.btAddNoMac);
            this.pMac.Controls.Add(this.lvMacNoList);
            this.pMac.Controls.Add(this.label4);
            this.pMac.Enabled = false;
            this.pMac.Location = new System.Drawing.Point(4, 49);
            this.pMac.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pMac.Name = "pMac";
            this.pMac.Size = new System.Drawing.Size(748, 356);
            this.pMac.TabIndex = 2;
            // 
            // tbMac
            // 
            this.tbMac.BackColor = System.Drawing.Color.White;
            this.tbMac.Border.Class = "TextBoxBorder";
            this.tbMac.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.tbMac.DisabledBackColor = System.Drawing.Color.White;
            this.tbMac.ForeColor = System.Drawing.Color.Black;
            this.tbMac.Location = new System.Drawing.Point(296, 13);
            this.tbMac.MaxLength = 17;
            this.tbMac.Name = "tbMac";
            this.tbMac.PreventEnterBeep = true;
            this.tbMac.Size = new System.Drawing.Size(184, 26);
            this.tbMac.TabIndex = 23;
            this.tbMac.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbMac.WatermarkText = "C4-B3-01-C5-DF-DB";
            // 
            // btImportYesMac
            // 
            this.btImportYesMac.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btImportYesMac.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btImportYesMac.Location = new System.Drawing.Point(586, 49);
            this.btImportYesMac.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btImportYesMac.Name = "btImportYesMac";
            this.btImportYesMac.Size = new System.Drawing.Size(67, 31);
            this.btImportYesMac.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btImportYesMac.TabIndex = 22;
            this.btImportYesMac.Text = "导入";
            this.btImportYesMac.Tooltip = "进程名按行导入";
            this.btImportYesMac.Click += new System.EventHandler(this.btImportYesMac_Click);
            // 
            // btExportYesMac
            // 
            this.btExportYesMac.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btExportYesMac.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btExportYesMac.Location = new System.Drawing.Point(658, 49);
            this.btExportYesMac.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btExportYesMac.Name = "btExportYesMac";
            this.btExportYesMac.Size = new System.Drawing.Size(67, 31);
            this.btExportYesMac.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btExportYesMac.TabIndex = 21;
            this.btExportYesMac.Text = "导出";
            this.btExportYesMac.Click += new System.EventHandler(this.btExportYesMac_Click);
            // 
            // btImportNoMac
            // 
            this.btImportNoMac.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btImportNoMac.Location = new System.Drawing.Point(218, 49);
            this.btImportNoMac.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btImportNoMac.Name = "btImportNoMac";
            this.btImportNoMac.Size = new System.Drawing.Size(67, 31);
            this.btImportNoMac.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btImportNoMac.TabIndex = 20;
            this.btImportNoMac.Text = "导入";
            this.btImportNoMac.Tooltip = "进程名按行导入";
            this.btImportNoMac.Click += new System.EventHandler(this.btImportNoMac_Click);
            // 
            // btExportNoMac
            // 
            this.btExportNoMac.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btExportNoMac.Location = new System.Drawing.Point(289, 49);
            this.btExportNoMac.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btExportNoMac.Name = "btExportNoMac";
            this.btExportNoMac.Size = new System.Drawing.Size(67, 31);
            this.btExportNoMac.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btExportNoMac.TabIndex = 19;
            this.btExportNoMac.Text = "导出";
            this.btExportNoMac.Click += new System.EventHandler(this.btExportNoMac_Click);
            // 
            // labelX5
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(443, 309);
            this.labelX5.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(204, 28);
            this.labelX5.TabIndex = 18;
            this.labelX5.Text = "允许考试Mac地址列表[白名单]";
            // 
            // labelX6
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(77, 309);
            this.labelX6.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(209, 28);
            this.labelX6.TabIndex = 16;
            this.labelX6.Text = "禁止考试Mac地址列表[黑名单]";
            // 
            // btClearYesMac
            // 
            this.btClearYesMac.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btClearYesMac.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btClearYesMac.Location = new System.Drawing.Point(514, 49);
            this.btClearYesMac.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btClearYesMac.Name = "btClearYesMac";
            this.btClearYesMac.Size = new System.Drawing.Size(67, 31);
            this.btClearYesMac.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btClearYesMac.TabIndex = 15;
            this.btClearYesMac.Text = "清空";
            this.btClearYesMac.Click += new System.EventHandler(this.btClearYesMac_Click);
            // 
            // btDelYesMac
            // 
            this.btDelYesMac.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btDelYesMac.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btDelYesMac.Location = new System.Drawing.Point(442, 49);
            this.btDelYesMac.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btDelYesMac.Name = "btDelYesMac";
            this.btDelYesMac.Size = new System.Drawing.Size(67, 31);
            this.btDelYesMac.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btDelYesMac.TabIndex = 14;
            this.btDelYesMac.Text = "删除";
            this.btDelYesMac.Click += new System.EventHandler(this.btDelYesMac_Click);
            // 
            // btAddYesMac
            // 
            this.btAddYesMac.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btAddYesMac.ColorTable = DevComponents.DotNetBar.eButtonColor.Flat;
            this.btAddYesMac.Location = new System.Drawing.Point(370, 49);
            this.btAddYesMac.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btAddYesMac.Name = "btAddYesMac";
            this.btAddYesMac.Size = new System.Drawing.Size(67, 31);
            this.btAddYesMac.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btAddYesMac.TabIndex = 13;
            this.btAddYesMac.Text = "添加";
            this.btAddYesMac.Click += new System.EventHandler(this.btAddYesMac_Click);
            // 
            // lvMacYesList
            // 
            this.lvMacYesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5});
            this.lvMacYesList.FullRowSelect = true;
            this.lvMacYesList.HideSelection = false;
            this.lvMacYesList.Location = new System.Drawing.Point(370, 87);
            this.lvMacYesList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvMacYesList.MultiSelect = false;
            this.lvMacYesList.Name = "lvMacYesList";
            this.lvMacYesList.Size = new System.Drawing.Size(350, 219);
            this.lvMacYesList.TabIndex = 10;
            this.lvMacYesList.UseCompatibleStateImageBehavior = false;
            this.lvMacYesList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Mac地址（网卡地址，可从本地连接查看）";
            this.columnHeader5.Width = 338;
            // 
            // btClearNoMac
            // 
            this.btClearNoMac.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btClearNoMac.Location = new System.Drawing.Point(147, 49);
            this.btClearNoMac.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btClearNoMac.Name = "btClearNoMac";
            this.btClearNoMac.Size = new System.Drawing.Size(67, 31);
            this.btClearNoMac.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btClearNoMac.TabIndex = 9;
            this.btClearNoMac.Text = "清空";
            this.btClearNoMac.Click += new System.EventHandler(this.btClearNoMac_Click);
            // 
            // btDelNoMac
            // 
            this.btDelNoMac.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btDelNoMac.Location = new System.Drawing.Point(77, 49);
            this.btDelNoMac.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btDelNoMac.Name = "btDelNoMac";
            this.btDelNoMac.Size = new System.Drawing.Size(67, 31);
            this.btDelNoMac.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btDelNoMac.TabIndex = 8;
            this.btDelNoMac.Text = "删除";
            this.btDelNoMac.Click += new System.EventHandler(this.btDelNoMac_Click);
            // 
            // btAddNoMac
            // 
            this.btAddNoMac.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btAddNoMac.Location = new System.Drawing.Point(6, 49);
            this.btAddNoMac.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btAddNoMac.Name = "btAddNoMac";
            this.btAddNoMac.Size = new System.Drawing.Size(67, 31);
            this.btAddNoMac.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btAddNoMac.TabIndex = 7;
            this.btAddNoMac.Text = "添加";
            this.btAddNoMac.Click += new System.EventHandler(this.btAddNoMac_Click);
            // 
            // lvMacNoList
            // 
            this.lvMacNoList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7});
            this.lvMacNoList.FullRowSelect = true;
            this.lvMacNoList.HideSelection = false;
            this.lvMacNoList.Location = new System.Drawing.Point(6, 87);
            this.lvMacNoList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvMacNoList.MultiSelect = false;
            this.lvMacNoList.Name = "lvMacNoList";
            this.lvMacNoList.Size = new System.Drawing.Size(350, 219);
            this.lvMacNoList.TabIndex = 6;
            this.lvMacNoList.UseCompatibleStateImageBehavior = false;
            this.lvMacNoList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Mac地址(电脑网卡物理地址)";
            this.columnHeader7.Width = 339;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(208, 16);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "Mac地址：";
            // 
            // stiMac
            // 
            this.stiMac.AttachedControl = this.superTabControlPanel3;
            this.stiMac.GlobalItem = false;
            this.stiMac.Name = "stiMac";
            this.stiMac.Text = "Mac地址";
            this.stiMac.TextAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            // 
            // PlanNetAttribute
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.stcNetWork);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "PlanNetAttribute";
            this.Size = new System.Drawing.Size(845, 432);
            this.pBack.ResumeLayout(false);
            this.pnlList.ResumeLayout(false);
            this.pnlList.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ipEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stcNetWork)).EndInit();
            this.stcNetWork.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            this.pHost.ResumeLayout(false);
            this.pHost.PerformLayout();
            this.superTabControlPanel3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.pMac.ResumeLayout(false);
            this.pMac.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pBack;
        private System.Windows.Forms.Panel pnlList;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView lvwNoIPList;
        private DevComponents.DotNetBar.ButtonX btnClearCloseSoft;
        private DevComponents.DotNetBar.ButtonX btnDeleteCloseSoft;
        private DevComponents.DotNetBar.ButtonX btnInsertCloseSoft;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ListView lvwYesIPList;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private DevComponents.DotNetBar.ButtonX btnYesIpClear;
        private DevComponents.DotNetBar.ButtonX btnYesIpDel;
        private DevComponents.DotNetBar.ButtonX btnYesIpAdd;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnimport;
        private DevComponents.DotNetBar.ButtonX btnExport;
        private DevComponents.DotNetBar.ButtonX btnImportIP;
        private DevComponents.DotNetBar.ButtonX btnExportIP;
        private DevComponents.DotNetBar.Controls.SwitchButton sbNetIPList;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.Editors.IpAddressInput ipStart;
        private DevComponents.Editors.IpAddressInput ipEnd;
        private DevComponents.DotNetBar.SuperTabControl stcNetWork;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem stiNetWork;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem stiComputer;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private DevComponents.DotNetBar.SuperTabItem stiMac;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.SwitchButton sbMacLimit;
        private System.Windows.Forms.Panel pMac;
        private DevComponents.DotNetBar.ButtonX btImportYesMac;
        private DevComponents.DotNetBar.ButtonX btExportYesMac;
        private DevComponents.DotNetBar.ButtonX btImportNoMac;
        private DevComponents.DotNetBar.ButtonX btExportNoMac;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.ButtonX btClearYesMac;
        private DevComponents.DotNetBar.ButtonX btDelYesMac;
        private DevComponents.DotNetBar.ButtonX btAddYesMac;
        private System.Windows.Forms.ListView lvMacYesList;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private DevComponents.DotNetBar.ButtonX btClearNoMac;
        private DevComponents.DotNetBar.ButtonX btDelNoMac;
        private DevComponents.DotNetBar.ButtonX btAddNoMac;
        private System.Windows.Forms.ListView lvMacNoList;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.Label label4;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.Controls.SwitchButton sbHostLimit;
        private System.Windows.Forms.Panel pHost;
        private DevComponents.DotNetBar.ButtonX btImportYesHost;
        private DevComponents.DotNetBar.ButtonX btExportYesHost;
        private DevComponents.DotNetBar.ButtonX btImportNoHost;
        private DevComponents.DotNetBar.ButtonX btExportNoHost;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.ButtonX btClearYesHost;
        private DevComponents.DotNetBar.ButtonX btDelYesHost;
        private DevComponents.DotNetBar.ButtonX btAddYesHost;
        private System.Windows.Forms.ListView lvYesHostList;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private DevComponents.DotNetBar.ButtonX btClearNoHost;
        private DevComponents.DotNetBar.ButtonX btDelNoHost;
        private DevComponents.DotNetBar.ButtonX btAddNoHost;
        private System.Windows.Forms.ListView lvNoHostList;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.Controls.TextBoxX tbHostName;
        private DevComponents.DotNetBar.Controls.TextBoxX tbMac;
    }
}
