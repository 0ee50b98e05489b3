namespace BriraVia.Edit
{
    partial class WindowsControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private DevComponents.DotNetBar.Controls.ListViewEx lsvPoint;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ToolStripButton tsbOpenUI;
        private System.Windows.Forms.ColumnHeader columnHeader1;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbOpenUI = new System.Windows.Forms.ToolStripButton();
            this.lsvPoint = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOpenUI});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(925, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbOpenUI
            // 
            this.tsbOpenUI.Image = global::BriraVia.Properties.Resources.插入图像;
            this.tsbOpenUI.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOpenUI.Name = "tsbOpenUI";
            this.tsbOpenUI.Size = new System.Drawing.Size(85, 24);
            this.tsbOpenUI.Text = "打开界面";
            this.tsbOpenUI.Click += new System.EventHandler(this.tsbOpenUI_Click);
            // 
            // lsvPoint
            // 
            this.lsvPoint.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lsvPoint.Border.Class = "ListViewBorder";
            this.lsvPoint.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lsvPoint.CheckBoxes = true;
            this.lsvPoint.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader1});
            this.lsvPoint.DisabledBackColor = System.Drawing.Color.Empty;
            this.lsvPoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvPoint.ForeColor = System.Drawing.Color.Black;
            this.lsvPoint.FullRowSelect = true;
            this.lsvPoint.GridLines = true;
            this.lsvPoint.HideSelection = false;
            this.lsvPoint.Location = new System.Drawing.Point(0, 27);
            this.lsvPoint.Name = "lsvPoint";
            this.lsvPoint.Size = new System.Drawing.Size(925, 243);
            this.lsvPoint.TabIndex = 2;
            this.lsvPoint.UseCompatibleStateImageBehavior = false;
            this.lsvPoint.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "考点";
            this.columnHeader4.Width = 400;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "属性名";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "属性值";
            this.columnHeader6.Width = 150;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "位置";
            this.columnHeader1.Width = 150;
            // 
            // WindowsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.lsvPoint);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "WindowsControl";
            this.Size = new System.Drawing.Size(925, 270);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
