namespace ExamManager.GradePaper
{
    partial class TeacherGradeForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeacherGradeForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tscboSolution = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tscbTeacher = new System.Windows.Forms.ToolStripComboBox();
            this.tsddbShow = new System.Windows.Forms.ToolStripSplitButton();
            this.tsmiShowAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowNoGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiShowGrid = new System.Windows.Forms.ToolStripMenuItem();
            this.tslFind = new System.Windows.Forms.ToolStripLabel();
            this.tscbCondition = new System.Windows.Forms.ToolStripComboBox();
            this.tscbSymbol = new System.Windows.Forms.ToolStripComboBox();
            this.tscbValue = new System.Windows.Forms.ToolStripComboBox();
            this.tsbFilter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tsbAllot = new System.Windows.Forms.ToolStripButton();
            this.tsbAssign = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbRevoke = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbHandleOption = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExit = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsSLblCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslSeledCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.dbGridMonitor = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridMonitor)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tscboSolution,
            this.toolStripLabel3,
            this.tscbTeacher,
            this.tsddbShow,
            this.tslFind,
            this.tscbCondition,
            this.tscbSymbol,
            this.tscbValue,
            this.tsbFilter,
            this.toolStripSeparator1,
            this.tsbRefresh,
            this.tsbAllot,
            this.tsbAssign,
            this.tsbRevoke,
            this.toolStripSeparator2,
            this.tsbHandleOption,
            this.toolStripSeparator3,
            this.tsbExit});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1258, 28);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(51, 25);
            this.toolStripLabel1.Text = "方案：";
            // 
            // tscboSolution
            // 
            this.tscboSolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscboSolution.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tscboSolution.Name = "tscboSolution";
            this.tscboSolution.Size = new System.Drawing.Size(360, 28);
            this.tscboSolution.SelectedIndexChanged += new System.EventHandler(this.tscboSolution_SelectedIndexChanged);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(65, 25);
            this.toolStripLabel3.Text = "评卷人：";
            this.toolStripLabel3.Visible = false;
            // 
            // tscbTeacher
            // 
            this.tscbTeacher.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbTeacher.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tscbTeacher.Name = "tscbTeacher";
            this.tscbTeacher.Size = new System.Drawing.Size(121, 28);
            this.tscbTeacher.Visible = false;
            // 
            // tsddbShow
            // 
            this.tsddbShow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiShowAll,
            this.tsmiShowNoGrid,
            this.tsmiShowGrid});
            this.tsddbShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsddbShow.Name = "tsddbShow";
            this.tsddbShow.Size = new System.Drawing.Size(91, 25);
            this.tsddbShow.Tag = "-1";
            this.tsddbShow.Text = "显示(全部)";
            this.tsddbShow.ButtonClick += new System.EventHandler(this.tsddbShow_ButtonClick);
            // 
            // tsmiShowAll
            // 
            this.tsmiShowAll.Name = "tsmiShowAll";
            this.tsmiShowAll.Size = new System.Drawing.Size(120, 24);
            this.tsmiShowAll.Tag = "-1";
            this.tsmiShowAll.Text = "全部";
            this.tsmiShowAll.Click += new System.EventHandler(this.tsmiShowAll_Click);
            // 
            // tsmiShowNoGrid
            // 
            this.tsmiShowNoGrid.Name = "tsmiShowNoGrid";
            this.tsmiShowNoGrid.Size = new System.Drawing.Size(120, 24);
            this.tsmiShowNoGrid.Tag = "0";
            this.tsmiShowNoGrid.Text = "未批阅";
            this.tsmiShowNoGrid.Visible = false;
            this.tsmiShowNoGrid.Click += new System.EventHandler(this.tsmiShowAll_Click);
            // 
            // tsmiShowGrid
            // 
            this.tsmiShowGrid.Name = "tsmiShowGrid";
            this.tsmiShowGrid.Size = new System.Drawing.Size(120, 24);
            this.tsmiShowGrid.Tag = "1";
            this.tsmiShowGrid.Text = "已批阅";
            this.tsmiShowGrid.Visible = false;
            this.tsmiShowGrid.Click += new System.EventHandler(this.tsmiShowAll_Click);
            // 
            // tslFind
            // 
            this.tslFind.Name = "tslFind";
            this.tslFind.Size = new System.Drawing.Size(40, 25);
            this.tslFind.Text = "筛选:";
            this.tslFind.Visible = false;
            // 
            // tscbCondition
            // 
            this.tscbCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbCondition.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tscbCondition.Name = "tscbCondition";
            this.tscbCondition.Size = new System.Drawing.Size(80, 28);
            this.tscbCondition.Visible = false;
            this.tscbCondition.SelectedIndexChanged += new System.EventHandler(this.tscbCondition_SelectedIndexChanged);
            // 
            // tscbSymbol
            // 
            this.tscbSymbol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbSymbol.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tscbSymbol.Items.AddRange(new object[] {
            "包含",
            "等于"});
            this.tscbSymbol.Name = "tscbSymbol";
            this.tscbSymbol.Size = new System.Drawing.Size(75, 28);
            this.tscbSymbol.Visible = false;
            // 
            // tscbValue
            // 
            this.tscbValue.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tscbValue.Name = "tscbValue";
            this.tscbValue.Size = new System.Drawing.Size(121, 28);
            this.tscbValue.Visible = false;
            // 
            // tsbFilter
            // 
            this.tsbFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFilter.Name = "tsbFilter";
            this.tsbFilter.Size = new System.Drawing.Size(41, 25);
            this.tsbFilter.Text = "筛查";
            this.tsbFilter.Visible = false;
            this.tsbFilter.Click += new System.EventHandler(this.tsbFilter_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(69, 25);
            this.tsbRefresh.Text = "汇总计算";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tsbAllot
            // 
            this.tsbAllot.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAllot.Name = "tsbAllot";
            this.tsbAllot.Size = new System.Drawing.Size(64, 25);
            this.tsbAllot.Text = "分配到...";
            this.tsbAllot.Click += new System.EventHandler(this.tsbAllot_Click);
            // 
            // tsbAssign
            // 
            this.tsbAssign.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAssign.Name = "tsbAssign";
            this.tsbAssign.Size = new System.Drawing.Size(50, 25);
            this.tsbAssign.Text = "分配";
            this.tsbAssign.Visible = false;
            // 
            // tsbRevoke
            // 
            this.tsbRevoke.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRevoke.Name = "tsbRevoke";
            this.tsbRevoke.Size = new System.Drawing.Size(41, 25);
            this.tsbRevoke.Text = "撤销";
            this.tsbRevoke.Visible = false;
            this.tsbRevoke.Click += new System.EventHandler(this.tsbRevoke_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 28);
            // 
            // tsbHandleOption
            // 
            this.tsbHandleOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHandleOption.Name = "tsbHandleOption";
            this.tsbHandleOption.Size = new System.Drawing.Size(97, 25);
            this.tsbHandleOption.Text = "误差分数设置";
            this.tsbHandleOption.Click += new System.EventHandler(this.tsbHandleOption_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 28);
            // 
            // tsbExit
            // 
            this.tsbExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExit.Name = "tsbExit";
            this.tsbExit.Size = new System.Drawing.Size(41, 25);
            this.tsbExit.Text = "返回";
            this.tsbExit.Click += new System.EventHandler(this.tsbExit_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tsSLblCount,
            this.toolStripStatusLabel3,
            this.tsslSeledCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 520);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1258, 25);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(79, 20);
            this.toolStripStatusLabel1.Text = "显示总数：";
            // 
            // tsSLblCount
            // 
            this.tsSLblCount.Name = "tsSLblCount";
            this.tsSLblCount.Size = new System.Drawing.Size(17, 20);
            this.tsSLblCount.Text = "0";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(79, 20);
            this.toolStripStatusLabel3.Text = "选中总数：";
            // 
            // tsslSeledCount
            // 
            this.tsslSeledCount.Name = "tsslSeledCount";
            this.tsslSeledCount.Size = new System.Drawing.Size(17, 20);
            this.tsslSeledCount.Text = "0";
            // 
            // dbGridMonitor
            // 
            this.dbGridMonitor.AllowUserToAddRows = false;
            this.dbGridMonitor.AllowUserToDeleteRows = false;
            this.dbGridMonitor.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbGridMonitor.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbGridMonitor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dbGridMonitor.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbGridMonitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbGridMonitor.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dbGridMonitor.Location = new System.Drawing.Point(0, 28);
            this.dbGridMonitor.Name = "dbGridMonitor";
            this.dbGridMonitor.ReadOnly = true;
            this.dbGridMonitor.RowTemplate.Height = 23;
            this.dbGridMonitor.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dbGridMonitor.Size = new System.Drawing.Size(1258, 492);
            this.dbGridMonitor.TabIndex = 2;
            this.dbGridMonitor.CurrentCellChanged += new System.EventHandler(this.dbGridMonitor_CurrentCellChanged);
            this.dbGridMonitor.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dbGridMonitor_RowPostPaint);
            // 
            // TeacherGradeForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1258, 545);
            this.Controls.Add(this.dbGridMonitor);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "TeacherGradeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "阅卷分配管理";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.HandlePaperManagerForm_Shown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridMonitor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripComboBox tscboSolution;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.ToolStripComboBox tscbTeacher;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel tsSLblCount;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel tsslSeledCount;
        private DevComponents.DotNetBar.Controls.DataGridViewX dbGridMonitor;
        private System.Windows.Forms.ToolStripButton tsbRevoke;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbExit;
        private System.Windows.Forms.ToolStripDropDownButton tsbAssign;
        private System.Windows.Forms.ToolStripSplitButton tsddbShow;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowNoGrid;
        private System.Windows.Forms.ToolStripMenuItem tsmiShowGrid;
        private System.Windows.Forms.ToolStripButton tsbHandleOption;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripLabel tslFind;
        private System.Windows.Forms.ToolStripComboBox tscbCondition;
        private System.Windows.Forms.ToolStripComboBox tscbSymbol;
        private System.Windows.Forms.ToolStripComboBox tscbValue;
        private System.Windows.Forms.ToolStripButton tsbFilter;
        private System.Windows.Forms.ToolStripButton tsbAllot;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
    }
}
