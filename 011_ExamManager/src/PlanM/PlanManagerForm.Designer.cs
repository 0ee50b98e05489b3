using DataAccessLayer;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using ExamAttribute;
using ExamManager.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace ExamManager.PlanM
{
    public partial class PlanManagerForm : DevComponents.DotNetBar.OfficeForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanManagerForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgvPaper = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.paperTool = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biPaperConfige = new DevComponents.DotNetBar.ButtonItem();
            this.cbiPaperNewCount = new DevComponents.DotNetBar.ComboBoxItem();
            this.biPaperCreate = new DevComponents.DotNetBar.ButtonItem();
            this.biBuildRule = new DevComponents.DotNetBar.ButtonItem();
            this.biSeePaper = new DevComponents.DotNetBar.ButtonItem();
            this.biHandPaper = new DevComponents.DotNetBar.ButtonItem();
            this.biSomeToOne = new DevComponents.DotNetBar.ButtonItem();
            this.biNomalPaper = new DevComponents.DotNetBar.ButtonItem();
            this.biSetPaperName = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem1 = new DevComponents.DotNetBar.ButtonItem();
            this.biLockPaper = new DevComponents.DotNetBar.ButtonItem();
            this.biUnlockPaper = new DevComponents.DotNetBar.ButtonItem();
            this.biSelect = new DevComponents.DotNetBar.ButtonItem();
            this.biSelectAll = new DevComponents.DotNetBar.ButtonItem();
            this.biUnSelect = new DevComponents.DotNetBar.ButtonItem();
            this.biPaperReplaceQuestion = new DevComponents.DotNetBar.ButtonItem();
            this.biGAPaper = new DevComponents.DotNetBar.ButtonItem();
            this.biExportDifficult = new DevComponents.DotNetBar.ButtonItem();
            this.biPaperDelete = new DevComponents.DotNetBar.ButtonItem();
            this.biPaperDeleteSelected = new DevComponents.DotNetBar.ButtonItem();
            this.biPaperDeleteAll = new DevComponents.DotNetBar.ButtonItem();
            this.biPaperUseCountClear = new DevComponents.DotNetBar.ButtonItem();
            this.biReCreatePaper = new DevComponents.DotNetBar.ButtonItem();
            this.biPaperAssign = new DevComponents.DotNetBar.ButtonItem();
            this.biPaper_A = new DevComponents.DotNetBar.ButtonItem();
            this.biPaper_B = new DevComponents.DotNetBar.ButtonItem();
            this.biABConvert = new DevComponents.DotNetBar.ButtonItem();
            this.biPaperAB = new DevComponents.DotNetBar.ButtonItem();
            this.biPaperA = new DevComponents.DotNetBar.ButtonItem();
            this.biPaperB = new DevComponents.DotNetBar.ButtonItem();
            this.biConverPaperAB = new DevComponents.DotNetBar.ButtonItem();
            this.buttonItem2 = new DevComponents.DotNetBar.ButtonItem();
            this.btExportPaper = new DevComponents.DotNetBar.ButtonItem();
            this.btName = new DevComponents.DotNetBar.ButtonItem();
            this.btFind = new DevComponents.DotNetBar.ButtonItem();
            this.btCount = new DevComponents.DotNetBar.ButtonItem();
            this.btZero = new DevComponents.DotNetBar.ButtonItem();
            this.btReBuildPaper = new DevComponents.DotNetBar.ButtonItem();
            this.ptop = new DevComponents.DotNetBar.PanelEx();
            this.dgvSolution = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pgbTarget = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.eSplitMiddle = new DevComponents.DotNetBar.ExpandableSplitter();
            this.solutionTool = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biPlanNew = new DevComponents.DotNetBar.ButtonItem();
            this.biPlanConfige = new DevComponents.DotNetBar.ButtonItem();
            this.biPlanDelete = new DevComponents.DotNetBar.ButtonItem();
            this.biCopySolution = new DevComponents.DotNetBar.ButtonItem();
            this.biImportStudent = new DevComponents.DotNetBar.ButtonItem();
            this.biOnly = new DevComponents.DotNetBar.ButtonItem();
            this.biSessionPassword = new DevComponents.DotNetBar.ButtonItem();
            this.biBuildSessionPassword = new DevComponents.DotNetBar.ButtonItem();
            this.biBuildSessionPasswordNull = new DevComponents.DotNetBar.ButtonItem();
            this.biExportSessionPassword = new DevComponents.DotNetBar.ButtonItem();
            this.biBeforeExamFile = new DevComponents.DotNetBar.ButtonItem();
            this.biSolutionAll = new DevComponents.DotNetBar.ButtonItem();
            this.biSolutionStopAll = new DevComponents.DotNetBar.ButtonItem();
            this.biSolutionStartAll = new DevComponents.DotNetBar.ButtonItem();
            this.biPlanStart = new DevComponents.DotNetBar.ButtonItem();
            this.biPlanStop = new DevComponents.DotNetBar.ButtonItem();
            this.biReRight = new DevComponents.DotNetBar.ButtonItem();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.llGetPaperStyle = new DevComponents.DotNetBar.LabelItem();
            this.biVisible = new DevComponents.DotNetBar.ButtonItem();
            this.biSolutionShow = new DevComponents.DotNetBar.ButtonItem();
            this.biPlanExport = new DevComponents.DotNetBar.ButtonItem();
            this.biPlanImport = new DevComponents.DotNetBar.ButtonItem();
            this.biPlanImportNew = new DevComponents.DotNetBar.ButtonItem();
            this.biPlanImportCheck = new DevComponents.DotNetBar.ButtonItem();
            this.biExit = new DevComponents.DotNetBar.ButtonItem();
            this.biExportData = new DevComponents.DotNetBar.ButtonItem();
            this.biNewSolutionPaper = new DevComponents.DotNetBar.ButtonItem();
            this.biClearSolution = new DevComponents.DotNetBar.ButtonItem();
            this.btnInit = new DevComponents.DotNetBar.ButtonItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.liPaperCount = new DevComponents.DotNetBar.LabelItem();
            this.liPaperLockCount = new DevComponents.DotNetBar.LabelItem();
            this.labelItem3 = new DevComponents.DotNetBar.LabelItem();
            this.liSolutionCount = new DevComponents.DotNetBar.LabelItem();
            this.liStartCount = new DevComponents.DotNetBar.LabelItem();
            this.liStopCount = new DevComponents.DotNetBar.LabelItem();
            this.labelItem4 = new DevComponents.DotNetBar.LabelItem();
            this.liExamCount = new DevComponents.DotNetBar.LabelItem();
            this.liTaskCount = new DevComponents.DotNetBar.LabelItem();
            this.liPracCount = new DevComponents.DotNetBar.LabelItem();
            this.liTestCount = new DevComponents.DotNetBar.LabelItem();
            this.biClear = new DevComponents.DotNetBar.ButtonItem();
            this.partTool = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biStart = new DevComponents.DotNetBar.ButtonItem();
            this.biStop = new DevComponents.DotNetBar.ButtonItem();
            this.biImport = new DevComponents.DotNetBar.ButtonItem();
            this.biQuit = new DevComponents.DotNetBar.ButtonItem();
            this.sfd = new System.Windows.Forms.SaveFileDialog();
            this.ofd = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaper)).BeginInit();
            this.ptop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSolution)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.panel1.Controls.Add(this.dgvPaper);
            this.panel1.Controls.Add(this.paperTool);
            this.panel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 347);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1550, 425);
            this.panel1.TabIndex = 3;
            // 
            // dgvPaper
            // 
            this.dgvPaper.AllowUserToAddRows = false;
            this.dgvPaper.AllowUserToDeleteRows = false;
            this.dgvPaper.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvPaper.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPaper.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvPaper.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPaper.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvPaper.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPaper.EnableHeadersVisualStyles = false;
            this.dgvPaper.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvPaper.Location = new System.Drawing.Point(0, 29);
            this.dgvPaper.Name = "dgvPaper";
            this.dgvPaper.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvPaper.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPaper.RowHeadersWidth = 82;
            this.dgvPaper.RowTemplate.Height = 23;
            this.dgvPaper.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPaper.Size = new System.Drawing.Size(1550, 396);
            this.dgvPaper.TabIndex = 1;
            this.dgvPaper.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvPaper_RowPostPaint);
            // 
            // paperTool
            // 
            this.paperTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.paperTool.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.paperTool.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.paperTool.ContainerControlProcessDialogKey = true;
            this.paperTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.paperTool.DragDropSupport = true;
            this.paperTool.ExpandButtonVisible = false;
            this.paperTool.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.paperTool.ForeColor = System.Drawing.Color.Black;
            this.paperTool.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biPaperConfige,
            this.cbiPaperNewCount,
            this.biPaperCreate,
            this.biBuildRule,
            this.biSeePaper,
            this.biHandPaper,
            this.biSomeToOne,
            this.biNomalPaper,
            this.biSetPaperName,
            this.buttonItem1,
            this.biLockPaper,
            this.biUnlockPaper,
            this.biSelect,
            this.biPaperReplaceQuestion,
            this.biGAPaper,
            this.biExportDifficult,
            this.biPaperDelete,
            this.biPaperUseCountClear,
            this.biReCreatePaper,
            this.biPaperAssign,
            this.biPaperAB,
            this.buttonItem2});
            this.paperTool.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.paperTool.Location = new System.Drawing.Point(0, 0);
            this.paperTool.Name = "paperTool";
            this.paperTool.Size = new System.Drawing.Size(1550, 29);
            this.paperTool.TabIndex = 2;
            this.paperTool.Text = "metroToolbar1";
            // 
            // biPaperConfige
            // 
            this.biPaperConfige.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPaperConfige.Name = "biPaperConfige";
            this.biPaperConfige.Symbol = "\uF0EA";
            this.biPaperConfige.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPaperConfige.SymbolSize = 14F;
            this.biPaperConfige.Text = "规则";
            this.biPaperConfige.Click += new System.EventHandler(this.biPaperConfige_Click);
            // 
            // cbiPaperNewCount
            // 
            this.cbiPaperNewCount.ComboWidth = 66;
            this.cbiPaperNewCount.DropDownHeight = 106;
            this.cbiPaperNewCount.ItemHeight = 21;
            this.cbiPaperNewCount.Name = "cbiPaperNewCount";
            this.cbiPaperNewCount.Tooltip = "试卷数量";
            // 
            // biPaperCreate
            // 
            this.biPaperCreate.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPaperCreate.Name = "biPaperCreate";
            this.biPaperCreate.Symbol = "\uF0F6";
            this.biPaperCreate.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPaperCreate.SymbolSize = 14F;
            this.biPaperCreate.Text = "生成";
            this.biPaperCreate.Tooltip = "按已定义的规则生成试卷";
            this.biPaperCreate.Click += new System.EventHandler(this.biPaperCreate_Click);
            // 
            // biBuildRule
            // 
            this.biBuildRule.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biBuildRule.Name = "biBuildRule";
            this.biBuildRule.Symbol = "\uF05B";
            this.biBuildRule.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biBuildRule.SymbolSize = 14F;
            this.biBuildRule.Text = "新建";
            this.biBuildRule.Tooltip = "新建试卷";
            this.biBuildRule.Click += new System.EventHandler(this.biBuildRule_Click);
            // 
            // biSeePaper
            // 
            this.biSeePaper.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSeePaper.Name = "biSeePaper";
            this.biSeePaper.Symbol = "\uF00E";
            this.biSeePaper.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSeePaper.SymbolSize = 14F;
            this.biSeePaper.Text = "查看";
            this.biSeePaper.Tooltip = "查看试卷";
            this.biSeePaper.Click += new System.EventHandler(this.biSeePaper_Click);
            // 
            // biHandPaper
            // 
            this.biHandPaper.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biHandPaper.Name = "biHandPaper";
            this.biHandPaper.Symbol = "58138";
            this.biHandPaper.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biHandPaper.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biHandPaper.SymbolSize = 16F;
            this.biHandPaper.Text = "选题";
            this.biHandPaper.Tooltip = "选题组卷";
            this.biHandPaper.Click += new System.EventHandler(this.biHandPaper_Click);
            // 
            // biSomeToOne
            // 
            this.biSomeToOne.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSomeToOne.Name = "biSomeToOne";
            this.biSomeToOne.Symbol = "\uF0C4";
            this.biSomeToOne.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSomeToOne.SymbolSize = 15F;
            this.biSomeToOne.Text = "范围";
            this.biSomeToOne.Tooltip = "选定范围生成试卷";
            this.biSomeToOne.Visible = false;
            this.biSomeToOne.Click += new System.EventHandler(this.BiSomeToOne_Click);
            // 
            // biNomalPaper
            // 
            this.biNomalPaper.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biNomalPaper.Name = "biNomalPaper";
            this.biNomalPaper.Symbol = "\uF1C3";
            this.biNomalPaper.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biNomalPaper.SymbolSize = 14F;
            this.biNomalPaper.Text = "导出";
            this.biNomalPaper.Tooltip = "导出选中试卷";
            this.biNomalPaper.Click += new System.EventHandler(this.biNomalPaper_Click);
            // 
            // biSetPaperName
            // 
            this.biSetPaperName.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSetPaperName.Name = "biSetPaperName";
            this.biSetPaperName.Symbol = "57529";
            this.biSetPaperName.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSetPaperName.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biSetPaperName.SymbolSize = 15F;
            this.biSetPaperName.Text = "名称";
            this.biSetPaperName.Tooltip = "设置试卷名称";
            this.biSetPaperName.Click += new System.EventHandler(this.biSetPaperNum_Click);
            // 
            // buttonItem1
            // 
            this.buttonItem1.Name = "buttonItem1";
            this.buttonItem1.Text = "搜索";
            this.buttonItem1.Tooltip = "按题号搜索出试题列表";
            this.buttonItem1.Click += new System.EventHandler(this.ButtonItem1_Click);
            // 
            // biLockPaper
            // 
            this.biLockPaper.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biLockPaper.Name = "biLockPaper";
            this.biLockPaper.Symbol = "\uF023";
            this.biLockPaper.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biLockPaper.SymbolSize = 15F;
            this.biLockPaper.Text = "屏蔽";
            this.biLockPaper.Tooltip = "屏蔽试卷后，学生登录抽卷将跳过";
            this.biLockPaper.Click += new System.EventHandler(this.biLockPaper_Click);
            // 
            // biUnlockPaper
            // 
            this.biUnlockPaper.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biUnlockPaper.Name = "biUnlockPaper";
            this.biUnlockPaper.Symbol = "\uF09C";
            this.biUnlockPaper.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biUnlockPaper.SymbolSize = 15F;
            this.biUnlockPaper.Text = "启用";
            this.biUnlockPaper.Click += new System.EventHandler(this.biUnlockPaper_Click);
            // 
            // biSelect
            // 
            this.biSelect.Name = "biSelect";
            this.biSelect.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biSelectAll,
            this.biUnSelect});
            this.biSelect.Text = "全选";
            this.biSelect.Click += new System.EventHandler(this.biSelectAll_Click);
            // 
            // biSelectAll
            // 
            this.biSelectAll.Name = "biSelectAll";
            this.biSelectAll.Text = "全选";
            this.biSelectAll.Click += new System.EventHandler(this.biSelectAll_Click);
            // 
            // biUnSelect
            // 
            this.biUnSelect.Name = "biUnSelect";
            this.biUnSelect.Text = "反选";
            this.biUnSelect.Click += new System.EventHandler(this.biInvertSelect_Click);
            // 
            // biPaperReplaceQuestion
            // 
            this.biPaperReplaceQuestion.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPaperReplaceQuestion.Name = "biPaperReplaceQuestion";
            this.biPaperReplaceQuestion.Symbol = "\uF021";
            this.biPaperReplaceQuestion.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPaperReplaceQuestion.SymbolSize = 14F;
            this.biPaperReplaceQuestion.Text = "换题";
            this.biPaperReplaceQuestion.Tooltip = "可进行换题和修改试题分数操作";
            this.biPaperReplaceQuestion.Click += new System.EventHandler(this.biPaperReplaceQuestion_Click);
            // 
            // biGAPaper
            // 
            this.biGAPaper.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biGAPaper.Name = "biGAPaper";
            this.biGAPaper.Symbol = "\uF0AE";
            this.biGAPaper.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biGAPaper.SymbolSize = 14F;
            this.biGAPaper.Text = "导出";
            this.biGAPaper.Tooltip = "导出自定义试卷";
            this.biGAPaper.Click += new System.EventHandler(this.biGAPaper_Click);
            // 
            // biExportDifficult
            // 
            this.biExportDifficult.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExportDifficult.Name = "biExportDifficult";
            this.biExportDifficult.Symbol = "\uF0E4";
            this.biExportDifficult.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExportDifficult.SymbolSize = 14F;
            this.biExportDifficult.Text = "题量";
            this.biExportDifficult.Tooltip = "试题数量";
            this.biExportDifficult.Visible = false;
            this.biExportDifficult.Click += new System.EventHandler(this.biExportDifficult_Click);
            // 
            // biPaperDelete
            // 
            this.biPaperDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPaperDelete.Name = "biPaperDelete";
            this.biPaperDelete.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biPaperDeleteSelected,
            this.biPaperDeleteAll});
            this.biPaperDelete.SubItemsExpandWidth = 20;
            this.biPaperDelete.Symbol = "\uF1F8";
            this.biPaperDelete.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPaperDelete.SymbolSize = 14F;
            this.biPaperDelete.Text = "删除";
            this.biPaperDelete.Tooltip = "删除试卷";
            // 
            // biPaperDeleteSelected
            // 
            this.biPaperDeleteSelected.Name = "biPaperDeleteSelected";
            this.biPaperDeleteSelected.Text = "删除当前所选";
            this.biPaperDeleteSelected.Click += new System.EventHandler(this.biPaperDeleteSelected_Click);
            // 
            // biPaperDeleteAll
            // 
            this.biPaperDeleteAll.Name = "biPaperDeleteAll";
            this.biPaperDeleteAll.Text = "删除全部试卷";
            this.biPaperDeleteAll.Click += new System.EventHandler(this.biPaperDeleteAll_Click);
            // 
            // biPaperUseCountClear
            // 
            this.biPaperUseCountClear.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPaperUseCountClear.Name = "biPaperUseCountClear";
            this.biPaperUseCountClear.Symbol = "59616";
            this.biPaperUseCountClear.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPaperUseCountClear.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biPaperUseCountClear.SymbolSize = 14F;
            this.biPaperUseCountClear.Text = "清零";
            this.biPaperUseCountClear.Tooltip = "试卷使用次数清零，随机抽卷时候用处大";
            this.biPaperUseCountClear.Click += new System.EventHandler(this.biPaperUseCountClear_Click);
            // 
            // biReCreatePaper
            // 
            this.biReCreatePaper.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biReCreatePaper.Name = "biReCreatePaper";
            this.biReCreatePaper.Symbol = "\uF0E8";
            this.biReCreatePaper.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biReCreatePaper.SymbolSize = 14F;
            this.biReCreatePaper.Text = "衍生";
            this.biReCreatePaper.Tooltip = "题型内乱序重新生成试卷";
            this.biReCreatePaper.Click += new System.EventHandler(this.biReCreatePaper_Click);
            // 
            // biPaperAssign
            // 
            this.biPaperAssign.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPaperAssign.Name = "biPaperAssign";
            this.biPaperAssign.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biPaper_A,
            this.biPaper_B,
            this.biABConvert});
            this.biPaperAssign.SubItemsExpandWidth = 20;
            this.biPaperAssign.Symbol = "\uF0CB";
            this.biPaperAssign.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPaperAssign.SymbolSize = 14F;
            this.biPaperAssign.Text = "场次";
            this.biPaperAssign.Tooltip = "场次试卷";
            // 
            // biPaper_A
            // 
            this.biPaper_A.Name = "biPaper_A";
            this.biPaper_A.Tag = "A";
            this.biPaper_A.Text = "A卷";
            this.biPaper_A.Click += new System.EventHandler(this.biPaper_A_Click);
            // 
            // biPaper_B
            // 
            this.biPaper_B.Name = "biPaper_B";
            this.biPaper_B.Tag = "B";
            this.biPaper_B.Text = "B卷";
            this.biPaper_B.Click += new System.EventHandler(this.biPaper_A_Click);
            // 
            // biABConvert
            // 
            this.biABConvert.Name = "biABConvert";
            this.biABConvert.Text = "A/B卷互换";
            this.biABConvert.Visible = false;
            // 
            // biPaperAB
            // 
            this.biPaperAB.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPaperAB.Name = "biPaperAB";
            this.biPaperAB.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biPaperA,
            this.biPaperB,
            this.biConverPaperAB});
            this.biPaperAB.SubItemsExpandWidth = 20;
            this.biPaperAB.Symbol = "\uF0DB";
            this.biPaperAB.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPaperAB.SymbolSize = 14F;
            this.biPaperAB.Text = "AB卷";
            // 
            // biPaperA
            // 
            this.biPaperA.Name = "biPaperA";
            this.biPaperA.Text = "A卷试卷号(无)";
            this.biPaperA.Click += new System.EventHandler(this.biPaperA_Click);
            // 
            // biPaperB
            // 
            this.biPaperB.Name = "biPaperB";
            this.biPaperB.Text = "B卷试卷号(无)";
            this.biPaperB.Click += new System.EventHandler(this.biPaperB_Click);
            // 
            // biConverPaperAB
            // 
            this.biConverPaperAB.Name = "biConverPaperAB";
            this.biConverPaperAB.Text = "A/B卷互换";
            this.biConverPaperAB.Click += new System.EventHandler(this.biConverPaperAB_Click);
            // 
            // buttonItem2
            // 
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btExportPaper,
            this.btName,
            this.btFind,
            this.btCount,
            this.btZero,
            this.btReBuildPaper});
            this.buttonItem2.Text = "高级选项";
            this.buttonItem2.Visible = false;
            // 
            // btExportPaper
            // 
            this.btExportPaper.Name = "btExportPaper";
            this.btExportPaper.Text = "导出试卷";
            this.btExportPaper.Tooltip = "批量导出选中试卷";
            this.btExportPaper.Click += new System.EventHandler(this.biNomalPaper_Click);
            // 
            // btName
            // 
            this.btName.Name = "btName";
            this.btName.Text = "试卷命名";
            this.btName.Tooltip = "给试卷重命名";
            // 
            // btFind
            // 
            this.btFind.Name = "btFind";
            this.btFind.Text = "题号搜索";
            this.btFind.Tooltip = "根据题号搜索试卷";
            // 
            // btCount
            // 
            this.btCount.Name = "btCount";
            this.btCount.Text = "题量";
            this.btCount.Tooltip = "统计各难度试题数量";
            // 
            // btZero
            // 
            this.btZero.Name = "btZero";
            this.btZero.Text = "清零";
            this.btZero.Tooltip = "试卷使用次数清零";
            // 
            // btReBuildPaper
            // 
            this.btReBuildPaper.Name = "btReBuildPaper";
            this.btReBuildPaper.Text = "试卷衍生";
            // 
            // ptop
            // 
            this.ptop.CanvasColor = System.Drawing.SystemColors.Control;
            this.ptop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ptop.Controls.Add(this.dgvSolution);
            this.ptop.Controls.Add(this.pgbTarget);
            this.ptop.DisabledBackColor = System.Drawing.Color.Empty;
            this.ptop.Dock = System.Windows.Forms.DockStyle.Top;
            this.ptop.Location = new System.Drawing.Point(0, 55);
            this.ptop.Name = "ptop";
            this.ptop.Size = new System.Drawing.Size(1550, 286);
            this.ptop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.ptop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.ptop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.ptop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.ptop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.ptop.Style.GradientAngle = 90;
            this.ptop.TabIndex = 5;
            // 
            // dgvSolution
            // 
            this.dgvSolution.AllowUserToAddRows = false;
            this.dgvSolution.AllowUserToDeleteRows = false;
            this.dgvSolution.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvSolution.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSolution.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgvSolution.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSolution.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgvSolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSolution.EnableHeadersVisualStyles = false;
            this.dgvSolution.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvSolution.Location = new System.Drawing.Point(0, 0);
            this.dgvSolution.MultiSelect = false;
            this.dgvSolution.Name = "dgvSolution";
            this.dgvSolution.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSolution.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvSolution.RowHeadersWidth = 82;
            this.dgvSolution.RowTemplate.Height = 23;
            this.dgvSolution.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSolution.Size = new System.Drawing.Size(1550, 266);
            this.dgvSolution.TabIndex = 0;
            this.dgvSolution.CurrentCellChanged += new System.EventHandler(this.dgvSolution_CurrentCellChanged);
            this.dgvSolution.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvSolution_DataBindingComplete);
            this.dgvSolution.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvSolution_RowPostPaint);
            // 
            // pgbTarget
            // 
            this.pgbTarget.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pgbTarget.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pgbTarget.Location = new System.Drawing.Point(0, 266);
            this.pgbTarget.Name = "pgbTarget";
            this.pgbTarget.Size = new System.Drawing.Size(1550, 20);
            this.pgbTarget.TabIndex = 2;
            this.pgbTarget.Text = "当前：{0}，进度：{0}%";
            this.pgbTarget.TextVisible = true;
            this.pgbTarget.Visible = false;
            // 
            // eSplitMiddle
            // 
            this.eSplitMiddle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.eSplitMiddle.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.eSplitMiddle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.eSplitMiddle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.eSplitMiddle.Dock = System.Windows.Forms.DockStyle.Top;
            this.eSplitMiddle.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.eSplitMiddle.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.eSplitMiddle.ExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.eSplitMiddle.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.eSplitMiddle.ForeColor = System.Drawing.Color.Black;
            this.eSplitMiddle.GripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.eSplitMiddle.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.eSplitMiddle.GripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.eSplitMiddle.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.eSplitMiddle.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(151)))), ((int)(((byte)(61)))));
            this.eSplitMiddle.HotBackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(184)))), ((int)(((byte)(94)))));
            this.eSplitMiddle.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.eSplitMiddle.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.eSplitMiddle.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.eSplitMiddle.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.eSplitMiddle.HotExpandLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.eSplitMiddle.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.eSplitMiddle.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207)))));
            this.eSplitMiddle.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.eSplitMiddle.HotGripLightColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.eSplitMiddle.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.None;
            this.eSplitMiddle.Location = new System.Drawing.Point(0, 341);
            this.eSplitMiddle.Name = "eSplitMiddle";
            this.eSplitMiddle.Size = new System.Drawing.Size(1550, 6);
            this.eSplitMiddle.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.eSplitMiddle.TabIndex = 6;
            this.eSplitMiddle.TabStop = false;
            // 
            // solutionTool
            // 
            this.solutionTool.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.solutionTool.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.solutionTool.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.solutionTool.ContainerControlProcessDialogKey = true;
            this.solutionTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.solutionTool.DragDropSupport = true;
            this.solutionTool.ExpandButtonVisible = false;
            this.solutionTool.Font = new System.Drawing.Font("Segoe UI", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.solutionTool.ForeColor = System.Drawing.Color.Black;
            this.solutionTool.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biPlanNew,
            this.biPlanConfige,
            this.biPlanDelete,
            this.biCopySolution,
            this.biImportStudent,
            this.biSessionPassword,
            this.biBeforeExamFile,
            this.biSolutionAll,
            this.biPlanStart,
            this.biPlanStop,
            this.biReRight,
            this.labelItem1,
            this.llGetPaperStyle,
            this.biVisible,
            this.biSolutionShow,
            this.biExportData,
            this.biPlanExport,
            this.biPlanImport,
            this.biExit,
            this.biNewSolutionPaper,
            this.biClearSolution,
            this.btnInit});
            this.solutionTool.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.solutionTool.Location = new System.Drawing.Point(0, 0);
            this.solutionTool.Name = "solutionTool";
            this.solutionTool.Size = new System.Drawing.Size(1550, 27);
            this.solutionTool.TabIndex = 1;
            // 
            // biPlanNew
            // 
            this.biPlanNew.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPlanNew.Name = "biPlanNew";
            this.biPlanNew.Symbol = "\uF055";
            this.biPlanNew.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPlanNew.SymbolSize = 12F;
            this.biPlanNew.Text = "新建";
            this.biPlanNew.Tooltip = "新建考试/作业/练习方案";
            this.biPlanNew.Click += new System.EventHandler(this.biPlanNew_Click);
            // 
            // biPlanConfige
            // 
            this.biPlanConfige.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPlanConfige.Name = "biPlanConfige";
            this.biPlanConfige.Symbol = "\uF013";
            this.biPlanConfige.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPlanConfige.SymbolSize = 12F;
            this.biPlanConfige.Text = "配置";
            this.biPlanConfige.Tooltip = "修改方案设置";
            this.biPlanConfige.Click += new System.EventHandler(this.biPlanConfige_Click);
            // 
            // biPlanDelete
            // 
            this.biPlanDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPlanDelete.Name = "biPlanDelete";
            this.biPlanDelete.Symbol = "\uF014";
            this.biPlanDelete.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPlanDelete.SymbolSize = 12F;
            this.biPlanDelete.Text = "删除";
            this.biPlanDelete.Tooltip = "删除选中方案";
            this.biPlanDelete.Click += new System.EventHandler(this.biPlanDelete_Click);
            // 
            // biCopySolution
            // 
            this.biCopySolution.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biCopySolution.Name = "biCopySolution";
            this.biCopySolution.SubItemsExpandWidth = 20;
            this.biCopySolution.Symbol = "\uF0C5";
            this.biCopySolution.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biCopySolution.SymbolSize = 12F;
            this.biCopySolution.Text = "复制";
            this.biCopySolution.Tooltip = "复制方案";
            this.biCopySolution.Click += new System.EventHandler(this.biCopySolution_Click);
            // 
            // biImportStudent
            // 
            this.biImportStudent.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biImportStudent.Name = "biImportStudent";
            this.biImportStudent.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biOnly});
            this.biImportStudent.SubItemsExpandWidth = 20;
            this.biImportStudent.Symbol = "\uF0C0";
            this.biImportStudent.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biImportStudent.SymbolSize = 12F;
            this.biImportStudent.Text = "分配";
            this.biImportStudent.Tooltip = "分配Excel中的学生到方案";
            this.biImportStudent.Click += new System.EventHandler(this.biImportStudent_Click);
            // 
            // biOnly
            // 
            this.biOnly.Name = "biOnly";
            this.biOnly.Text = "学号分配";
            this.biOnly.Tooltip = "仅使用学号分配";
            this.biOnly.Click += new System.EventHandler(this.biOnly_Click);
            // 
            // biSessionPassword
            // 
            this.biSessionPassword.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSessionPassword.Name = "biSessionPassword";
            this.biSessionPassword.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biBuildSessionPassword,
            this.biBuildSessionPasswordNull,
            this.biExportSessionPassword});
            this.biSessionPassword.SubItemsExpandWidth = 20;
            this.biSessionPassword.Symbol = "58819";
            this.biSessionPassword.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSessionPassword.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biSessionPassword.SymbolSize = 12F;
            this.biSessionPassword.Text = "密码";
            this.biSessionPassword.Tooltip = "考试密码";
            // 
            // biBuildSessionPassword
            // 
            this.biBuildSessionPassword.Name = "biBuildSessionPassword";
            this.biBuildSessionPassword.Text = "为方案下学生重新生成密码";
            this.biBuildSessionPassword.Click += new System.EventHandler(this.biBuildSessionPassword_Click);
            // 
            // biBuildSessionPasswordNull
            // 
            this.biBuildSessionPasswordNull.Name = "biBuildSessionPasswordNull";
            this.biBuildSessionPasswordNull.Text = "为方案下无密码学生生成密码";
            this.biBuildSessionPasswordNull.Click += new System.EventHandler(this.biBuildSessionPasswordNull_Click);
            // 
            // biExportSessionPassword
            // 
            this.biExportSessionPassword.Name = "biExportSessionPassword";
            this.biExportSessionPassword.Text = "导出方案中学生密码";
            this.biExportSessionPassword.Visible = false;
            // 
            // biBeforeExamFile
            // 
            this.biBeforeExamFile.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biBeforeExamFile.Enabled = false;
            this.biBeforeExamFile.Name = "biBeforeExamFile";
            this.biBeforeExamFile.Symbol = "\uF0E3";
            this.biBeforeExamFile.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biBeforeExamFile.SymbolSize = 14F;
            this.biBeforeExamFile.Text = "签字";
            this.biBeforeExamFile.Tooltip = "考前阅读/签字文件";
            this.biBeforeExamFile.Click += new System.EventHandler(this.biBeforeExamFile_Click);
            // 
            // biSolutionAll
            // 
            this.biSolutionAll.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSolutionAll.Name = "biSolutionAll";
            this.biSolutionAll.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biSolutionStopAll,
            this.biSolutionStartAll});
            this.biSolutionAll.SubItemsExpandWidth = 20;
            this.biSolutionAll.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSolutionAll.SymbolSize = 14F;
            this.biSolutionAll.Text = "全部";
            this.biSolutionAll.Tooltip = "方案统一操作";
            // 
            // biSolutionStopAll
            // 
            this.biSolutionStopAll.Name = "biSolutionStopAll";
            this.biSolutionStopAll.Symbol = "\uF192";
            this.biSolutionStopAll.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSolutionStopAll.SymbolSize = 14F;
            this.biSolutionStopAll.Text = "停止";
            this.biSolutionStopAll.Tooltip = "方案全部停止";
            this.biSolutionStopAll.Click += new System.EventHandler(this.biSolutionStopAll_Click);
            // 
            // biSolutionStartAll
            // 
            this.biSolutionStartAll.Name = "biSolutionStartAll";
            this.biSolutionStartAll.Symbol = "\uF01D";
            this.biSolutionStartAll.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSolutionStartAll.SymbolSize = 14F;
            this.biSolutionStartAll.Text = "启动";
            this.biSolutionStartAll.Tooltip = "方案全部启动";
            this.biSolutionStartAll.Click += new System.EventHandler(this.biSolutionStartAll_Click);
            // 
            // biPlanStart
            // 
            this.biPlanStart.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPlanStart.Name = "biPlanStart";
            this.biPlanStart.Symbol = "\uF01D";
            this.biPlanStart.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPlanStart.SymbolSize = 12F;
            this.biPlanStart.Text = "启动";
            this.biPlanStart.Tooltip = "启动方案";
            this.biPlanStart.Click += new System.EventHandler(this.biPlanStart_Click);
            // 
            // biPlanStop
            // 
            this.biPlanStop.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPlanStop.Name = "biPlanStop";
            this.biPlanStop.Symbol = "\uF192";
            this.biPlanStop.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPlanStop.SymbolSize = 12F;
            this.biPlanStop.Text = "停止";
            this.biPlanStop.Tooltip = "停止方案";
            this.biPlanStop.Click += new System.EventHandler(this.biPlanStop_Click);
            // 
            // biReRight
            // 
            this.biReRight.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biReRight.Name = "biReRight";
            this.biReRight.Symbol = "\uF1DE";
            this.biReRight.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biReRight.SymbolSize = 12F;
            this.biReRight.Text = "准备";
            this.biReRight.Tooltip = "准备方案检测";
            this.biReRight.Visible = false;
            this.biReRight.Click += new System.EventHandler(this.biReRight_Click);
            // 
            // labelItem1
            // 
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "抽卷：";
            // 
            // llGetPaperStyle
            // 
            this.llGetPaperStyle.Name = "llGetPaperStyle";
            this.llGetPaperStyle.Text = "[无]";
            // 
            // biVisible
            // 
            this.biVisible.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biVisible.Name = "biVisible";
            this.biVisible.Symbol = "\uF070";
            this.biVisible.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biVisible.SymbolSize = 12F;
            this.biVisible.Text = "隐藏";
            this.biVisible.Click += new System.EventHandler(this.biVisible_Click);
            // 
            // biSolutionShow
            // 
            this.biSolutionShow.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSolutionShow.Name = "biSolutionShow";
            this.biSolutionShow.Symbol = "\uF06E";
            this.biSolutionShow.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSolutionShow.SymbolSize = 12F;
            this.biSolutionShow.Text = "显示";
            this.biSolutionShow.Tooltip = "显示方案";
            this.biSolutionShow.Click += new System.EventHandler(this.biSolutionShow_Click);
            // 
            // biPlanExport
            // 
            this.biPlanExport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPlanExport.Name = "biPlanExport";
            this.biPlanExport.Symbol = "\uF064";
            this.biPlanExport.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPlanExport.SymbolSize = 12F;
            this.biPlanExport.Text = "导出";
            this.biPlanExport.Tooltip = "导出方案";
            this.biPlanExport.Click += new System.EventHandler(this.biPlanExport_Click);
            // 
            // biPlanImport
            // 
            this.biPlanImport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biPlanImport.Name = "biPlanImport";
            this.biPlanImport.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biPlanImportNew,
            this.biPlanImportCheck});
            this.biPlanImport.SubItemsExpandWidth = 20;
            this.biPlanImport.Symbol = "\uF122";
            this.biPlanImport.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biPlanImport.SymbolSize = 12F;
            this.biPlanImport.Text = "导入";
            this.biPlanImport.Tooltip = "导入方案";
            // 
            // biPlanImportNew
            // 
            this.biPlanImportNew.Name = "biPlanImportNew";
            this.biPlanImportNew.Text = "全新方案导入";
            this.biPlanImportNew.Click += new System.EventHandler(this.biPlanImportNew_Click);
            // 
            // biPlanImportCheck
            // 
            this.biPlanImportCheck.Name = "biPlanImportCheck";
            this.biPlanImportCheck.Text = "覆盖方案导入";
            this.biPlanImportCheck.Click += new System.EventHandler(this.biPlanImportCheck_Click);
            // 
            // biExit
            // 
            this.biExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExit.Name = "biExit";
            this.biExit.Symbol = "58678";
            this.biExit.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExit.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biExit.SymbolSize = 12F;
            this.biExit.Text = "返回";
            this.biExit.Click += new System.EventHandler(this.biExit_Click);
            // 
            // biExportData
            // 
            this.biExportData.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExportData.Name = "biExportData";
            this.biExportData.Symbol = "\uF064";
            this.biExportData.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExportData.SymbolSize = 13F;
            this.biExportData.Text = "导出方案数据";
            this.biExportData.Tooltip = "导出考前数据包，可做为离线版数据使用";
            this.biExportData.Click += new System.EventHandler(this.biExport_Click);
            // 
            // biNewSolutionPaper
            // 
            this.biNewSolutionPaper.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biNewSolutionPaper.Name = "biNewSolutionPaper";
            this.biNewSolutionPaper.Symbol = "57429";
            this.biNewSolutionPaper.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biNewSolutionPaper.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biNewSolutionPaper.SymbolSize = 12F;
            this.biNewSolutionPaper.Text = "组卷建立考试";
            this.biNewSolutionPaper.Tooltip = "选择试题组卷，同时自动建立一场考试";
            this.biNewSolutionPaper.Visible = false;
            this.biNewSolutionPaper.Click += new System.EventHandler(this.BiNewSolutionPaper_Click);
            // 
            // biClearSolution
            // 
            this.biClearSolution.Name = "biClearSolution";
            this.biClearSolution.Text = "清除";
            this.biClearSolution.Tooltip = "清除无数据方案";
            this.biClearSolution.Visible = false;
            // 
            // btnInit
            // 
            this.btnInit.Name = "btnInit";
            this.btnInit.Text = "初始化";
            this.btnInit.Visible = false;
            this.btnInit.Click += new System.EventHandler(this.BtnInit_Click);
            // 
            // bar1
            // 
            this.bar1.AntiAlias = true;
            this.bar1.BackColor = System.Drawing.Color.White;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bar1.IsMaximized = false;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.liPaperCount,
            this.liPaperLockCount,
            this.labelItem3,
            this.liSolutionCount,
            this.liStartCount,
            this.liStopCount,
            this.labelItem4,
            this.liExamCount,
            this.liTaskCount,
            this.liPracCount,
            this.liTestCount,
            this.biClear});
            this.bar1.Location = new System.Drawing.Point(0, 772);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1550, 27);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.bar1.TabIndex = 3;
            this.bar1.TabStop = false;
            // 
            // liPaperCount
            // 
            this.liPaperCount.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.liPaperCount.Name = "liPaperCount";
            this.liPaperCount.Text = "试卷数：0";
            // 
            // liPaperLockCount
            // 
            this.liPaperLockCount.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.liPaperLockCount.Name = "liPaperLockCount";
            this.liPaperLockCount.Text = "屏蔽：0";
            // 
            // labelItem3
            // 
            this.labelItem3.Name = "labelItem3";
            this.labelItem3.Text = "|";
            // 
            // liSolutionCount
            // 
            this.liSolutionCount.Name = "liSolutionCount";
            this.liSolutionCount.Text = "方案数：0";
            // 
            // liStartCount
            // 
            this.liStartCount.Name = "liStartCount";
            this.liStartCount.Text = "启动：0";
            // 
            // liStopCount
            // 
            this.liStopCount.Name = "liStopCount";
            this.liStopCount.Text = "停止：0";
            // 
            // labelItem4
            // 
            this.labelItem4.Name = "labelItem4";
            this.labelItem4.Text = "|";
            // 
            // liExamCount
            // 
            this.liExamCount.Name = "liExamCount";
            this.liExamCount.Text = "考试：<b><font color=\"#BA1419\">0</font></b> ";
            // 
            // liTaskCount
            // 
            this.liTaskCount.Name = "liTaskCount";
            this.liTaskCount.Text = "作业：<font color=\"#2F3699\"><b>0</b></font> ";
            // 
            // liPracCount
            // 
            this.liPracCount.Name = "liPracCount";
            this.liPracCount.Text = "练习：<font color=\"#22B14C\"><b>0</b></font>";
            // 
            // liTestCount
            // 
            this.liTestCount.Name = "liTestCount";
            this.liTestCount.Text = " 实验：<font color=\"#6F3198\"><b>0</b></font>";
            // 
            // biClear
            // 
            this.biClear.ForeColor = System.Drawing.Color.Red;
            this.biClear.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.biClear.Name = "biClear";
            this.biClear.Text = "清空";
            this.biClear.Tooltip = "清空并删除方案";
            this.biClear.Visible = false;
            this.biClear.Click += new System.EventHandler(this.biClear_Click);
            // 
            // partTool
            // 
            this.partTool.BackColor = System.Drawing.Color.White;
            this.partTool.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.partTool.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.partTool.ContainerControlProcessDialogKey = true;
            this.partTool.Dock = System.Windows.Forms.DockStyle.Top;
            this.partTool.DragDropSupport = true;
            this.partTool.ExpandButtonVisible = false;
            this.partTool.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.partTool.ForeColor = System.Drawing.Color.Black;
            this.partTool.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biStart,
            this.biStop,
            this.biImport,
            this.biQuit});
            this.partTool.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.partTool.Location = new System.Drawing.Point(0, 27);
            this.partTool.Name = "partTool";
            this.partTool.Size = new System.Drawing.Size(1550, 28);
            this.partTool.TabIndex = 1;
            this.partTool.Visible = false;
            // 
            // biStart
            // 
            this.biStart.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biStart.Name = "biStart";
            this.biStart.Symbol = "57401";
            this.biStart.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biStart.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biStart.SymbolSize = 15F;
            this.biStart.Text = "启动方案";
            this.biStart.Click += new System.EventHandler(this.biPlanStart_Click);
            // 
            // biStop
            // 
            this.biStop.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biStop.Name = "biStop";
            this.biStop.Symbol = "58270";
            this.biStop.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biStop.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biStop.SymbolSize = 15F;
            this.biStop.Text = "停止方案";
            this.biStop.Click += new System.EventHandler(this.biPlanStop_Click);
            // 
            // biImport
            // 
            this.biImport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biImport.Name = "biImport";
            this.biImport.Symbol = "59375";
            this.biImport.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biImport.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biImport.SymbolSize = 15F;
            this.biImport.Text = "分配学生";
            this.biImport.Click += new System.EventHandler(this.biImportStudent_Click);
            // 
            // biQuit
            // 
            this.biQuit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biQuit.Name = "biQuit";
            this.biQuit.Symbol = "58671";
            this.biQuit.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biQuit.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biQuit.SymbolSize = 15F;
            this.biQuit.Text = "返回";
            this.biQuit.Click += new System.EventHandler(this.biExit_Click);
            // 
            // sfd
            // 
            this.sfd.Filter = "[考前数据资源包]|*.ExamBefore";
            // 
            // ofd
            // 
            this.ofd.Filter = "[考前数据资源包]|*.ExamBefore";
            // 
            // PlanManagerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1550, 799);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.bar1);
            this.Controls.Add(this.eSplitMiddle);
            this.Controls.Add(this.ptop);
            this.Controls.Add(this.partTool);
            this.Controls.Add(this.solutionTool);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "PlanManagerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "考试方案管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.PlanManagerForm_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PlanManagerForm_KeyDown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPaper)).EndInit();
            this.ptop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSolution)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
