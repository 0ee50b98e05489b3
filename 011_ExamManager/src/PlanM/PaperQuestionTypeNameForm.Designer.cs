namespace ExamManager.PlanM
{
    partial class PaperQuestionTypeNameForm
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
            this.dgvTypeName = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.colItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pBack = new DevComponents.DotNetBar.PanelEx();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTypeName)).BeginInit();
            this.pBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvTypeName
            // 
            this.dgvTypeName.AllowUserToAddRows = false;
            this.dgvTypeName.AllowUserToDeleteRows = false;
            this.dgvTypeName.BackgroundColor = System.Drawing.Color.White;
            this.dgvTypeName.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItem,
            this.colName});
            this.dgvTypeName.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvTypeName.RowHeadersVisible = false;
            this.dgvTypeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTypeName.Name = "dgvTypeName";
            this.dgvTypeName.Size = new System.Drawing.Size(520, 542);
            this.dgvTypeName.TabIndex = 0;
            // 
            // colItem
            // 
            this.colItem.HeaderText = "题型";
            this.colItem.ReadOnly = true;
            this.colItem.Width = 240;
            this.colItem.Name = "colItem";
            // 
            // colName
            // 
            this.colName.HeaderText = "卷面名称";
            this.colName.Width = 260;
            this.colName.Name = "colName";
            // 
            // pBack
            // 
            this.pBack.Controls.Add(this.btnCancel);
            this.pBack.Controls.Add(this.btnOK);
            this.pBack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pBack.DisabledBackColor = System.Drawing.Color.Empty;
            this.pBack.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pBack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pBack.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBack.Name = "pBack";
            this.pBack.Size = new System.Drawing.Size(520, 58);
            this.pBack.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOK.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOK.Location = new System.Drawing.Point(300, 11);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(95, 37);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCancel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCancel.Location = new System.Drawing.Point(405, 11);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(95, 37);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // PaperQuestionTypeNameForm
            // 
            this.ClientSize = new System.Drawing.Size(520, 600);
            this.Controls.Add(this.dgvTypeName);
            this.Controls.Add(this.pBack);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PaperQuestionTypeNameForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "卷面题型名称";
            ((System.ComponentModel.ISupportInitialize)(this.dgvTypeName)).EndInit();
            this.pBack.ResumeLayout(false);
            this.pBack.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgvTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private DevComponents.DotNetBar.PanelEx pBack;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
