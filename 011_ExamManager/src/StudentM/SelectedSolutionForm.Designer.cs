namespace ExamManager.StudentM
{
    partial class SelectedSolutionForm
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.prbStudent = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.prbTarget = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.dgvSolution = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clnSolution = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnSequence = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.clnRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsbSelectAll = new System.Windows.Forms.ToolStripButton();
            this.tsbUnSelect = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSolution)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = ((DevComponents.DotNetBar.eDotNetBarStyle)(4));
            this.panelEx1.Controls.Add(this.prbStudent);
            this.panelEx1.Controls.Add(this.prbTarget);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 496);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(856, 43);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(51));
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(53));
            this.panelEx1.Style.ForeColor.ColorSchemePart = ((DevComponents.DotNetBar.eColorSchemePart)(54));
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // prbStudent
            // 
            this.prbStudent.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.prbStudent.Location = new System.Drawing.Point(340, 9);
            this.prbStudent.Name = "prbStudent";
            this.prbStudent.Size = new System.Drawing.Size(517, 27);
            this.prbStudent.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(9));
            this.prbStudent.TabIndex = 4;
            this.prbStudent.Text = "学生分配进度";
            this.prbStudent.TextVisible = true;
            this.prbStudent.Visible = false;
            // 
            // prbTarget
            // 
            this.prbTarget.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.prbTarget.Location = new System.Drawing.Point(12, 9);
            this.prbTarget.Name = "prbTarget";
            this.prbTarget.Size = new System.Drawing.Size(322, 27);
            this.prbTarget.Style = ((DevComponents.DotNetBar.eDotNetBarStyle)(9));
            this.prbTarget.TabIndex = 2;
            this.prbTarget.Text = "方案";
            this.prbTarget.TextVisible = true;
            this.prbTarget.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(7));
            this.btnCancel.Location = new System.Drawing.Point(762, 9);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = ((DevComponents.DotNetBar.eButtonColor)(7));
            this.btnOK.Location = new System.Drawing.Point(675, 9);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dgvSolution
            // 
            this.dgvSolution.AllowUserToAddRows = false;
            this.dgvSolution.AllowUserToDeleteRows = false;
            this.dgvSolution.BackgroundColor = System.Drawing.Color.White;
            this.dgvSolution.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSolution.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clnID,
            this.clnCheck,
            this.clnSolution,
            this.clnSequence,
            this.clnRemark});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSolution.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSolution.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgvSolution.Location = new System.Drawing.Point(0, 25);
            this.dgvSolution.Name = "dgvSolution";
            this.dgvSolution.RowTemplate.Height = 23;
            this.dgvSolution.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSolution.Size = new System.Drawing.Size(856, 471);
            this.dgvSolution.TabIndex = 5;
            // 
            // clnID
            // 
            this.clnID.HeaderText = "方案ID";
            this.clnID.Name = "clnID";
            this.clnID.Visible = false;
            // 
            // clnCheck
            // 
            this.clnCheck.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.clnCheck.FillWeight = 50F;
            this.clnCheck.HeaderText = "选择";
            this.clnCheck.Name = "clnCheck";
            this.clnCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clnCheck.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clnCheck.Width = 67;
            // 
            // clnSolution
            // 
            this.clnSolution.HeaderText = "考试方案";
            this.clnSolution.Name = "clnSolution";
            this.clnSolution.ReadOnly = true;
            this.clnSolution.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clnSolution.Width = 350;
            // 
            // clnSequence
            // 
            this.clnSequence.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.clnSequence.HeaderText = "场次";
            this.clnSequence.Name = "clnSequence";
            this.clnSequence.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clnSequence.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clnSequence.Width = 250;
            // 
            // clnRemark
            // 
            this.clnRemark.HeaderText = "备注";
            this.clnRemark.Name = "clnRemark";
            this.clnRemark.Width = 150;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tsbSelectAll,
            this.toolStripLabel2,
            this.tsbUnSelect});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(856, 25);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(40, 22);
            this.toolStripLabel1.Text = "        ";
            // 
            // tsbSelectAll
            // 
            this.tsbSelectAll.Image = global::ExamManager.Properties.Resources.全选;
            this.tsbSelectAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSelectAll.Name = "tsbSelectAll";
            this.tsbSelectAll.Size = new System.Drawing.Size(52, 22);
            this.tsbSelectAll.Text = "全选";
            this.tsbSelectAll.Click += new System.EventHandler(this.tsbSelectAll_Click);
            // 
            // tsbUnSelect
            // 
            this.tsbUnSelect.Image = global::ExamManager.Properties.Resources.反选;
            this.tsbUnSelect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUnSelect.Name = "tsbUnSelect";
            this.tsbUnSelect.Size = new System.Drawing.Size(52, 22);
            this.tsbUnSelect.Text = "反选";
            this.tsbUnSelect.Click += new System.EventHandler(this.tsbUnSelect_Click);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(24, 22);
            this.toolStripLabel2.Text = "    ";
            // 
            // SelectedSolutionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(856, 539);
            this.ControlBox = false;
            this.Controls.Add(this.dgvSolution);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "SelectedSolutionForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "方案分配选择";
            this.Load += new System.EventHandler(this.SelectedSolutionForm_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSolution)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.Controls.ProgressBarX prbTarget;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSolution;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton tsbSelectAll;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clnCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnSolution;
        private System.Windows.Forms.DataGridViewComboBoxColumn clnSequence;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnRemark;
        private DevComponents.DotNetBar.Controls.ProgressBarX prbStudent;
        private System.Windows.Forms.ToolStripButton tsbUnSelect;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
    }
}
