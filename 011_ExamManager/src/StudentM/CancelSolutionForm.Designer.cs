namespace ExamManager.StudentM
{
    partial class CancelSolutionForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.chkAllState = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.dgvSolution = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.clnID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clnCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clnSolution = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSolution)).BeginInit();
            this.SuspendLayout();
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.chkAllState);
            this.panelEx1.Controls.Add(this.btnCancel);
            this.panelEx1.Controls.Add(this.btnOK);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 415);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(653, 43);
            this.panelEx1.TabIndex = 1;
            // 
            // chkAllState
            // 
            this.chkAllState.Location = new System.Drawing.Point(8, 10);
            this.chkAllState.Name = "chkAllState";
            this.chkAllState.Size = new System.Drawing.Size(420, 24);
            this.chkAllState.TabIndex = 2;
            this.chkAllState.Text = "同时撤销已开始或已结束的考试";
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
            this.clnSolution});
            this.dgvSolution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSolution.Location = new System.Drawing.Point(0, 0);
            this.dgvSolution.MultiSelect = false;
            this.dgvSolution.Name = "dgvSolution";
            this.dgvSolution.RowTemplate.Height = 23;
            this.dgvSolution.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvSolution.Size = new System.Drawing.Size(653, 415);
            this.dgvSolution.TabIndex = 0;
            // 
            // clnID
            // 
            this.clnID.HeaderText = "方案ID";
            this.clnID.Name = "clnID";
            this.clnID.Visible = false;
            // 
            // clnCheck
            // 
            this.clnCheck.HeaderText = "选择";
            this.clnCheck.Name = "clnCheck";
            this.clnCheck.Width = 62;
            // 
            // clnSolution
            // 
            this.clnSolution.HeaderText = "方案";
            this.clnSolution.Name = "clnSolution";
            this.clnSolution.ReadOnly = true;
            this.clnSolution.Width = 480;
            // 
            // CancelSolutionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(653, 458);
            this.ControlBox = false;
            this.Controls.Add(this.dgvSolution);
            this.Controls.Add(this.panelEx1);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "CancelSolutionForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "撤销考试/作业/实验方案";
            this.Load += new System.EventHandler(this.CancelSolutionForm_Load);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSolution)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelEx1;
        protected DevComponents.DotNetBar.Controls.CheckBoxX chkAllState;
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSolution;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clnCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn clnSolution;
    }
}
