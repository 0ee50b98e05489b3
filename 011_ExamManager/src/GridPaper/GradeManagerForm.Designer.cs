namespace ExamManager.GridPaper
{
    /// <summary>
    /// Class GradeManagerForm.
    /// </summary>
    public partial class GradeManagerForm
    {
        /// <summary>
        /// The components
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The dg monitor
        /// </summary>
        private DevComponents.DotNetBar.Controls.DataGridViewX dbGridMonitor;                      
        /// <summary>
        /// The metro shell1
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroShell metroShell1;        
        /// <summary>
        /// The metro tab panel1
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel1;
        /// <summary>
        /// The metro tab panel2
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroTabPanel metroTabPanel2;
        /// <summary>
        /// The metro application button1
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroAppButton metroAppButton1;
        /// <summary>
        /// The metro tab solution
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabSolution;
        /// <summary>
        /// The metro tab item2
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroTabItem metroTabItem2;
        /// <summary>
        /// The button item1
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem buttonItem1;
        /// <summary>
        /// The qat customize item1
        /// </summary>
        private DevComponents.DotNetBar.QatCustomizeItem qatCustomizeItem1;
        /// <summary>
        /// The solution toolbar
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroToolbar SolutionToolbar;
        /// <summary>
        /// The label item1
        /// </summary>
        private DevComponents.DotNetBar.LabelItem labelItem1;
        /// <summary>
        /// The tscbo solution
        /// </summary>
        private DevComponents.DotNetBar.ComboBoxItem tscboSolution;
        /// <summary>
        /// The labelitem
        /// </summary>
        private DevComponents.DotNetBar.LabelItem labelitem;
        /// <summary>
        /// The tscb teacher
        /// </summary>
        private DevComponents.DotNetBar.ComboBoxItem tscbTeacher;
        /// <summary>
        /// The bi show by
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem biShowBy;
        /// <summary>
        /// The cbi all
        /// </summary>
        private DevComponents.DotNetBar.CheckBoxItem cbiAll;
        /// <summary>
        /// The cbi none
        /// </summary>
        private DevComponents.DotNetBar.CheckBoxItem cbiNone;
        /// <summary>
        /// The cbi already
        /// </summary>
        private DevComponents.DotNetBar.CheckBoxItem cbiAlready;
        /// <summary>
        /// The find toolbar
        /// </summary>
        private DevComponents.DotNetBar.Metro.MetroToolbar FindToolbar;
        /// <summary>
        /// The label item2
        /// </summary>
        private DevComponents.DotNetBar.LabelItem labelItem2;
        /// <summary>
        /// The tscb condition
        /// </summary>
        private DevComponents.DotNetBar.ComboBoxItem tscbCondition;
        /// <summary>
        /// The tscb symbol
        /// </summary>
        private DevComponents.DotNetBar.ComboBoxItem tscbSymbol;
   
        /// <summary>
        /// The tscb value
        /// </summary>
        private DevComponents.DotNetBar.ComboBoxItem tscbValue;
        /// <summary>
        /// The TSB filter
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem tsbFilter;        
        /// <summary>
        /// The combo item1
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem1;
        /// <summary>
        /// The combo item2
        /// </summary>
        private DevComponents.Editors.ComboItem comboItem2;
        /// <summary>
        /// The bi assign
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem biAssign;
        /// <summary>
        /// The bi revoke
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem biRevoke;
        /// <summary>
        /// The bi handle option
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem biHandleOption;
        /// <summary>
        /// The bar1
        /// </summary>
        private DevComponents.DotNetBar.Bar bar1;
        /// <summary>
        /// The label item3
        /// </summary>
        private DevComponents.DotNetBar.LabelItem labelItem3;
        /// <summary>
        /// The TSS LBL count
        /// </summary>
        private DevComponents.DotNetBar.LabelItem tssLblCount;
        /// <summary>
        /// The label item5
        /// </summary>
        private DevComponents.DotNetBar.LabelItem labelItem5;
        /// <summary>
        /// The TSSL seled count
        /// </summary>
        private DevComponents.DotNetBar.LabelItem tsslSeledCount;
        /// <summary>
        /// The bi assign fm user
        /// </summary>
        private DevComponents.DotNetBar.ButtonItem biAssignFMUser;
        /// <summary>
        /// The label show score
        /// </summary>
        private DevComponents.DotNetBar.LabelItem lblShowScore;
        /// <summary>
        /// The text box show score
        /// </summary>
        private DevComponents.DotNetBar.TextBoxItem tbShowScore;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GradeManagerForm));
            this.dbGridMonitor = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.metroShell1 = new DevComponents.DotNetBar.Metro.MetroShell();
            this.metroTabPanel1 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.SolutionToolbar = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.tscboSolution = new DevComponents.DotNetBar.ComboBoxItem();
            this.labelitem = new DevComponents.DotNetBar.LabelItem();
            this.tscbTeacher = new DevComponents.DotNetBar.ComboBoxItem();
            this.cbiAll = new DevComponents.DotNetBar.CheckBoxItem();
            this.cbiNone = new DevComponents.DotNetBar.CheckBoxItem();
            this.cbiAlready = new DevComponents.DotNetBar.CheckBoxItem();
            this.biShowBy = new DevComponents.DotNetBar.ButtonItem();
            this.metroTabPanel2 = new DevComponents.DotNetBar.Metro.MetroTabPanel();
            this.FindToolbar = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.labelItem2 = new DevComponents.DotNetBar.LabelItem();
            this.tscbCondition = new DevComponents.DotNetBar.ComboBoxItem();
            this.tscbSymbol = new DevComponents.DotNetBar.ComboBoxItem();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.tscbValue = new DevComponents.DotNetBar.ComboBoxItem();
            this.tsbFilter = new DevComponents.DotNetBar.ButtonItem();
            this.biAssign = new DevComponents.DotNetBar.ButtonItem();
            this.biAssignFMUser = new DevComponents.DotNetBar.ButtonItem();
            this.biRevoke = new DevComponents.DotNetBar.ButtonItem();
            this.biHandleOption = new DevComponents.DotNetBar.ButtonItem();
            this.metroAppButton1 = new DevComponents.DotNetBar.Metro.MetroAppButton();
            this.metroTabSolution = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.metroTabItem2 = new DevComponents.DotNetBar.Metro.MetroTabItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.qatCustomizeItem1 = new DevComponents.DotNetBar.QatCustomizeItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.tssLblCount = new DevComponents.DotNetBar.LabelItem();
            this.labelItem5 = new DevComponents.DotNetBar.LabelItem();
            this.tsslSeledCount = new DevComponents.DotNetBar.LabelItem();
            this.lblShowScore = new DevComponents.DotNetBar.LabelItem();
            this.tbShowScore = new DevComponents.DotNetBar.TextBoxItem();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridMonitor)).BeginInit();
            this.metroShell1.SuspendLayout();
            this.metroTabPanel1.SuspendLayout();
            this.metroTabPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // dbGridMonitor
            // 
            this.dbGridMonitor.AllowUserToAddRows = false;
            this.dbGridMonitor.AllowUserToDeleteRows = false;
            this.dbGridMonitor.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbGridMonitor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbGridMonitor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbGridMonitor.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbGridMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbGridMonitor.EnableHeadersVisualStyles = false;
            this.dbGridMonitor.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dbGridMonitor.Location = new System.Drawing.Point(1, 97);
            this.dbGridMonitor.Name = "dbGridMonitor";
            this.dbGridMonitor.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dbGridMonitor.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dbGridMonitor.RowTemplate.Height = 23;
            this.dbGridMonitor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbGridMonitor.Size = new System.Drawing.Size(1043, 504);
            this.dbGridMonitor.TabIndex = 2;
            this.dbGridMonitor.CurrentCellChanged += new System.EventHandler(this.dbGridMonitor_CurrentCellChanged);
            this.dbGridMonitor.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dbGridMonitor_RowPostPaint);
            // 
            // metroShell1
            // 
            this.metroShell1.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.metroShell1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroShell1.CaptionVisible = true;
            this.metroShell1.Controls.Add(this.metroTabPanel1);
            this.metroShell1.Controls.Add(this.metroTabPanel2);
            this.metroShell1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroShell1.ForeColor = System.Drawing.Color.Black;
            this.metroShell1.HelpButtonText = null;
            this.metroShell1.HelpButtonVisible = false;
            this.metroShell1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.metroAppButton1,
            this.metroTabSolution,
            this.metroTabItem2});
            this.metroShell1.KeyTipsFont = new System.Drawing.Font("Tahoma", 7F);
            this.metroShell1.Location = new System.Drawing.Point(1, 1);
            this.metroShell1.Name = "metroShell1";
            this.metroShell1.QuickToolbarItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem1,
            this.qatCustomizeItem1});
            this.metroShell1.SettingsButtonVisible = false;
            this.metroShell1.Size = new System.Drawing.Size(1043, 96);
            // 
            // 
            // 
            this.metroShell1.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            // 
            // 
            // 
            this.metroShell1.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            // 
            // 
            // 
            this.metroShell1.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            // 
            // 
            // 
            this.metroShell1.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            // 
            // 
            // 
            this.metroShell1.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            // 
            // 
            // 
            this.metroShell1.SystemText.QatDialogAddButton = "&Add >>";
            // 
            // 
            // 
            this.metroShell1.SystemText.QatDialogCancelButton = "Cancel";
            // 
            // 
            // 
            this.metroShell1.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            // 
            // 
            // 
            this.metroShell1.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            // 
            // 
            // 
            this.metroShell1.SystemText.QatDialogOkButton = "OK";
            // 
            // 
            // 
            this.metroShell1.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            // 
            // 
            // 
            this.metroShell1.SystemText.QatDialogRemoveButton = "&Remove";
            // 
            // 
            // 
            this.metroShell1.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            // 
            // 
            // 
            this.metroShell1.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            // 
            // 
            // 
            this.metroShell1.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.metroShell1.TabIndex = 3;
            this.metroShell1.TabStripFont = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // metroTabPanel1
            // 
            this.metroTabPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.metroTabPanel1.Controls.Add(this.SolutionToolbar);
            this.metroTabPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel1.Location = new System.Drawing.Point(0, 52);
            this.metroTabPanel1.Name = "metroTabPanel1";
            this.metroTabPanel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.metroTabPanel1.Size = new System.Drawing.Size(1043, 44);
            // 
            // 
            // 
            this.metroTabPanel1.Style.BackColor = System.Drawing.Color.White;
            this.metroTabPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.metroTabPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.metroTabPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel1.TabIndex = 1;
            // 
            // SolutionToolbar
            // 
            this.SolutionToolbar.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.SolutionToolbar.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.SolutionToolbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.SolutionToolbar.ContainerControlProcessDialogKey = true;
            this.SolutionToolbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SolutionToolbar.DragDropSupport = true;
            this.SolutionToolbar.ExpandButtonVisible = false;
            this.SolutionToolbar.Font = new System.Drawing.Font("Segoe UI", 10.25F);
            this.SolutionToolbar.ForeColor = System.Drawing.Color.Black;
            this.SolutionToolbar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.tscboSolution,
            this.labelitem,
            this.tscbTeacher,
            this.cbiAll,
            this.cbiNone,
            this.cbiAlready,
            this.biShowBy,
            this.lblShowScore,
            this.tbShowScore});
            this.SolutionToolbar.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.SolutionToolbar.Location = new System.Drawing.Point(3, 0);
            this.SolutionToolbar.Name = "SolutionToolbar";
            this.SolutionToolbar.Size = new System.Drawing.Size(1037, 29);
            this.SolutionToolbar.TabIndex = 0;
            // 
            // labelItem1
            // 
            this.labelItem1.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "方案：";
            // 
            // tscboSolution
            // 
            this.tscboSolution.ComboWidth = 366;
            this.tscboSolution.DropDownHeight = 106;
            this.tscboSolution.DropDownWidth = 888;
            this.tscboSolution.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.tscboSolution.ItemHeight = 21;
            this.tscboSolution.Name = "tscboSolution";
            this.tscboSolution.SelectedIndexChanged += new System.EventHandler(this.tscboSolution_SelectedIndexChanged);
            // 
            // labelitem
            // 
            this.labelitem.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.labelitem.Name = "labelitem";
            this.labelitem.Text = "评卷人：";
            // 
            // tscbTeacher
            // 
            this.tscbTeacher.ComboWidth = 120;
            this.tscbTeacher.DropDownHeight = 106;
            this.tscbTeacher.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.tscbTeacher.ItemHeight = 21;
            this.tscbTeacher.Name = "tscbTeacher";
            // 
            // cbiAll
            // 
            this.cbiAll.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbiAll.Checked = true;
            this.cbiAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbiAll.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.cbiAll.Name = "cbiAll";
            this.cbiAll.Tag = "-1";
            this.cbiAll.Text = "全部";
            // 
            // cbiNone
            // 
            this.cbiNone.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbiNone.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.cbiNone.Name = "cbiNone";
            this.cbiNone.Tag = "0";
            this.cbiNone.Text = "未批阅";
            // 
            // cbiAlready
            // 
            this.cbiAlready.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.cbiAlready.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.cbiAlready.Name = "cbiAlready";
            this.cbiAlready.Tag = "1";
            this.cbiAlready.Text = "已批阅";
            // 
            // biShowBy
            // 
            this.biShowBy.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.biShowBy.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.biShowBy.Name = "biShowBy";
            this.biShowBy.Symbol = "\uF002";
            this.biShowBy.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biShowBy.SymbolSize = 13F;
            this.biShowBy.Text = "显示";
            this.biShowBy.Click += new System.EventHandler(this.biShowBy_Click);
            // 
            // metroTabPanel2
            // 
            this.metroTabPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.metroTabPanel2.Controls.Add(this.FindToolbar);
            this.metroTabPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.metroTabPanel2.Location = new System.Drawing.Point(0, 52);
            this.metroTabPanel2.Name = "metroTabPanel2";
            this.metroTabPanel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.metroTabPanel2.Size = new System.Drawing.Size(1043, 44);
            this.metroTabPanel2.Style.BackColor = System.Drawing.Color.White;
            this.metroTabPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroTabPanel2.TabIndex = 2;
            this.metroTabPanel2.Visible = false;
            // 
            // FindToolbar
            // 
            this.FindToolbar.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.FindToolbar.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.FindToolbar.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.FindToolbar.ContainerControlProcessDialogKey = true;
            this.FindToolbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FindToolbar.DragDropSupport = true;
            this.FindToolbar.ExpandButtonVisible = false;
            this.FindToolbar.Font = new System.Drawing.Font("Segoe UI", 10.25F);
            this.FindToolbar.ForeColor = System.Drawing.Color.Black;
            this.FindToolbar.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem2,
            this.tscbCondition,
            this.tscbSymbol,
            this.tscbValue,
            this.tsbFilter,
            this.biAssign,
            this.biAssignFMUser,
            this.biRevoke,
            this.biHandleOption});
            this.FindToolbar.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.FindToolbar.Location = new System.Drawing.Point(3, 0);
            this.FindToolbar.Name = "FindToolbar";
            this.FindToolbar.Size = new System.Drawing.Size(1037, 29);
            this.FindToolbar.TabIndex = 0;
            this.FindToolbar.Text = "metroToolbar1";
            // 
            // labelItem2
            // 
            this.labelItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.labelItem2.Name = "labelItem2";
            this.labelItem2.Text = "筛选：";
            // 
            // tscbCondition
            // 
            this.tscbCondition.ComboWidth = 88;
            this.tscbCondition.DropDownHeight = 106;
            this.tscbCondition.DropDownWidth = 150;
            this.tscbCondition.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.tscbCondition.ItemHeight = 21;
            this.tscbCondition.Name = "tscbCondition";
            this.tscbCondition.SelectedIndexChanged += new System.EventHandler(this.tscbCondition_SelectedIndexChanged);
            // 
            // tscbSymbol
            // 
            this.tscbSymbol.DropDownHeight = 106;
            this.tscbSymbol.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.tscbSymbol.ItemHeight = 21;
            this.tscbSymbol.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.tscbSymbol.Name = "tscbSymbol";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "包含";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "等于";
            // 
            // tscbValue
            // 
            this.tscbValue.ComboWidth = 150;
            this.tscbValue.DropDownHeight = 106;
            this.tscbValue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.tscbValue.DropDownWidth = 500;
            this.tscbValue.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.tscbValue.ItemHeight = 21;
            this.tscbValue.Name = "tscbValue";
            // 
            // tsbFilter
            // 
            this.tsbFilter.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.tsbFilter.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.tsbFilter.Name = "tsbFilter";
            this.tsbFilter.Symbol = "\uF018";
            this.tsbFilter.SymbolColor = System.Drawing.Color.DarkBlue;
            this.tsbFilter.SymbolSize = 13F;
            this.tsbFilter.Text = "筛查";
            this.tsbFilter.Click += new System.EventHandler(this.tsbFilter_Click);
            // 
            // biAssign
            // 
            this.biAssign.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.biAssign.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.biAssign.Name = "biAssign";
            this.biAssign.SubItemsExpandWidth = 20;
            this.biAssign.Symbol = "\uF085";
            this.biAssign.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biAssign.SymbolSize = 13F;
            this.biAssign.Text = "分配...";
            this.biAssign.Visible = false;
            // 
            // biAssignFMUser
            // 
            this.biAssignFMUser.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.biAssignFMUser.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.biAssignFMUser.Name = "biAssignFMUser";
            this.biAssignFMUser.Symbol = "\uF0C0";
            this.biAssignFMUser.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biAssignFMUser.SymbolSize = 13F;
            this.biAssignFMUser.Text = "分配";
            this.biAssignFMUser.Tooltip = "按学院和系/组机构分配评卷教师";
            this.biAssignFMUser.Click += new System.EventHandler(this.biAssignFMUser_Click);
            // 
            // biRevoke
            // 
            this.biRevoke.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.biRevoke.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.biRevoke.Name = "biRevoke";
            this.biRevoke.Symbol = "\uF05E";
            this.biRevoke.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biRevoke.SymbolSize = 13F;
            this.biRevoke.Text = "撤销";
            this.biRevoke.Click += new System.EventHandler(this.biRevoke_Click);
            // 
            // biHandleOption
            // 
            this.biHandleOption.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.TextOnlyAlways;
            this.biHandleOption.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.biHandleOption.Name = "biHandleOption";
            this.biHandleOption.Symbol = "\uF013";
            this.biHandleOption.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biHandleOption.SymbolSize = 13F;
            this.biHandleOption.Text = "题型设置";
            this.biHandleOption.Click += new System.EventHandler(this.biHandleOption_Click);
            // 
            // metroAppButton1
            // 
            this.metroAppButton1.AutoExpandOnClick = true;
            this.metroAppButton1.CanCustomize = false;
            this.metroAppButton1.ImageFixedSize = new System.Drawing.Size(16, 16);
            this.metroAppButton1.ImagePaddingHorizontal = 0;
            this.metroAppButton1.ImagePaddingVertical = 0;
            this.metroAppButton1.Name = "metroAppButton1";
            this.metroAppButton1.ShowSubItems = false;
            this.metroAppButton1.Text = "&人工评卷管理";
            this.metroAppButton1.Visible = false;
            // 
            // metroTabSolution
            // 
            this.metroTabSolution.Checked = true;
            this.metroTabSolution.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.metroTabSolution.Name = "metroTabSolution";
            this.metroTabSolution.Panel = this.metroTabPanel1;
            this.metroTabSolution.Text = "&考试方案";
            // 
            // metroTabItem2
            // 
            this.metroTabItem2.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.metroTabItem2.Name = "metroTabItem2";
            this.metroTabItem2.Panel = this.metroTabPanel2;
            this.metroTabItem2.Text = "&筛选分配";
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "人工评卷";
            this.buttonItem1.Visible = false;
            // 
            // qatCustomizeItem1
            // 
            this.qatCustomizeItem1.BeginGroup = true;
            this.qatCustomizeItem1.Name = "qatCustomizeItem1";
            this.qatCustomizeItem1.Visible = false;
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackColor = System.Drawing.Color.White;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bar1.IsMaximized = false;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem3,
            this.tssLblCount,
            this.labelItem5,
            this.tsslSeledCount});
            this.bar1.Location = new System.Drawing.Point(1, 601);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1043, 24);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.bar1.TabIndex = 4;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "显示总数：";
            // 
            // tssLblCount
            // 
            this.tssLblCount.Name = "tssLblCount";
            this.tssLblCount.Text = "0";
            // 
            // labelItem5
            // 
            this.labelItem5.Name = "labelItem5";
            this.labelItem5.Text = "选中总数：";
            // 
            // tsslSeledCount
            // 
            this.tsslSeledCount.Name = "tsslSeledCount";
            this.tsslSeledCount.Text = "0";
            // 
            // lblShowScore
            // 
            this.lblShowScore.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.lblShowScore.Name = "lblShowScore";
            this.lblShowScore.Text = "显示成绩密码：";
            // 
            // tbShowScore
            // 
            this.tbShowScore.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.tbShowScore.Name = "tbShowScore";
            this.tbShowScore.WatermarkColor = System.Drawing.SystemColors.GrayText;
            // 
            // GradeManagerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1045, 626);
            this.Controls.Add(this.dbGridMonitor);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.metroShell1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "GradeManagerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "人工评卷管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.HandlePaperManagerForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dbGridMonitor)).EndInit();
            this.metroShell1.ResumeLayout(false);
            this.metroShell1.PerformLayout();
            this.metroTabPanel1.ResumeLayout(false);
            this.metroTabPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
