namespace ExamManager.PlanM
{
    partial class PlanVisibleList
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanVisibleList));
            this.dgPlanVisibled = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pBack = new DevComponents.DotNetBar.PanelEx();
            this.lblNotice = new DevComponents.DotNetBar.LabelX();
            this.btnShowSelectedPlan = new DevComponents.DotNetBar.ButtonX();
            this.btnClose = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgPlanVisibled)).BeginInit();
            this.pBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgPlanVisibled
            // 
            this.dgPlanVisibled.AllowUserToAddRows = false;
            this.dgPlanVisibled.AllowUserToDeleteRows = false;
            this.dgPlanVisibled.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgPlanVisibled.BackgroundColor = System.Drawing.Color.White;
            this.dgPlanVisibled.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgPlanVisibled.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgPlanVisibled.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPlanVisibled.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.dgPlanVisibled.Location = new System.Drawing.Point(0, 0);
            this.dgPlanVisibled.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgPlanVisibled.MultiSelect = false;
            this.dgPlanVisibled.Name = "dgPlanVisibled";
            this.dgPlanVisibled.ReadOnly = true;
            this.dgPlanVisibled.RowTemplate.Height = 23;
            this.dgPlanVisibled.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPlanVisibled.Size = new System.Drawing.Size(855, 436);
            this.dgPlanVisibled.TabIndex = 0;
            this.dgPlanVisibled.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgPlanVisibled_RowPostPaint);
            // 
            // pBack
            // 
            this.pBack.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pBack.Controls.Add(this.lblNotice);
            this.pBack.Controls.Add(this.btnShowSelectedPlan);
            this.pBack.Controls.Add(this.btnClose);
            this.pBack.DisabledBackColor = System.Drawing.Color.Empty;
            this.pBack.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBack.Location = new System.Drawing.Point(0, 436);
            this.pBack.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pBack.Name = "pBack";
            this.pBack.Size = new System.Drawing.Size(855, 58);
            this.pBack.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pBack.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pBack.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pBack.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pBack.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pBack.Style.GradientAngle = 90;
            this.pBack.TabIndex = 1;
            // 
            // lblNotice
            // 
            this.lblNotice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNotice.ForeColor = System.Drawing.Color.Black;
            this.lblNotice.Location = new System.Drawing.Point(363, 19);
            this.lblNotice.Name = "lblNotice";
            this.lblNotice.Size = new System.Drawing.Size(172, 23);
            this.lblNotice.TabIndex = 2;
            this.lblNotice.Text = "未选中考试方案操作!";
            // 
            // btnShowSelectedPlan
            // 
            this.btnShowSelectedPlan.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnShowSelectedPlan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowSelectedPlan.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnShowSelectedPlan.Location = new System.Drawing.Point(574, 11);
            this.btnShowSelectedPlan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnShowSelectedPlan.Name = "btnShowSelectedPlan";
            this.btnShowSelectedPlan.Size = new System.Drawing.Size(117, 37);
            this.btnShowSelectedPlan.TabIndex = 1;
            this.btnShowSelectedPlan.Text = "显示选中方案";
            this.btnShowSelectedPlan.Click += new System.EventHandler(this.btnShowSelectedPlan_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnClose.Location = new System.Drawing.Point(725, 11);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(99, 37);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "退出";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // PlanVisibleList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(855, 494);
            this.Controls.Add(this.dgPlanVisibled);
            this.Controls.Add(this.pBack);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "PlanVisibleList";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "隐藏方案列表";
            this.Shown += new System.EventHandler(this.PlanVisibleList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgPlanVisibled)).EndInit();
            this.pBack.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.Controls.DataGridViewX dgPlanVisibled;
        private DevComponents.DotNetBar.PanelEx pBack;
        private DevComponents.DotNetBar.ButtonX btnShowSelectedPlan;
        private DevComponents.DotNetBar.ButtonX btnClose;
        private DevComponents.DotNetBar.LabelX lblNotice;
    }
}
