namespace ExamManager.StudentM
{
    partial class AddExerciseFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.prbTarget = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.dgvSolution = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.sortID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnSolution = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnRemark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSolution)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.prbTarget);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 415);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(653, 43);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 4;
            // 
            // prbTarget
            // 
            // 
            // 
            // 
            this.prbTarget.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.prbTarget.Location = new System.Drawing.Point(8, 5);
            this.prbTarget.Name = "prbTarget";
            this.prbTarget.Size = new System.Drawing.Size(640, 33);
            this.prbTarget.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.prbTarget.TabIndex = 2;
            this.prbTarget.Text = "正在指定练习/实验方案...";
            this.prbTarget.TextVisible = true;
            this.prbTarget.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnCancel.Location = new System.Drawing.Point(560, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(86, 30);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnOK.Location = new System.Drawing.Point(464, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(86, 30);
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
            this.sortID,
            this.clnSolution,
            this.clnRemark});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSolution.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSolution.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            this.dgvSolution.Location = new System.Drawing.Point(0, 0);
            this.dgvSolution.MultiSelect = false;
            this.dgvSolution.Name = "dgvSolution";
            this.dgvSolution.RowTemplate.Height = 23;
            this.dgvSolution.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSolution.Size = new System.Drawing.Size(653, 415);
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
            this.clnCheck.Width = 62;
            // 
            // sortID
            // 
            this.sortID.HeaderText = "序号";
            this.sortID.Name = "sortID";
            this.sortID.Width = 60;
            // 
            // clnSolution
            // 
            this.clnSolution.HeaderText = "练习方案";
            this.clnSolution.Name = "clnSolution";
            this.clnSolution.ReadOnly = true;
            this.clnSolution.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clnSolution.Width = 300;
            // 
            // clnRemark
            // 
            this.clnRemark.HeaderText = "备注(双击可输入)";
            this.clnRemark.Name = "clnRemark";
            this.clnRemark.Width = 180;
            // 
            // AddExerciseFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(653, 458);
            this.ControlBox = false;
            this.Controls.Add(this.dgvSolution);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "AddExerciseFrm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "练习/实验方案指定";
            this.Load += new System.EventHandler(this.SelectedSolutionForm_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSolution)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.Controls.ProgressBarX prbTarget;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSolution;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clnCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn sortID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnSolution;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnRemark;
    }
}
