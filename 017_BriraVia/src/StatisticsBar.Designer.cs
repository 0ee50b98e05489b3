namespace BriraVia 
{
    partial class StatisticsBar 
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTypeName = new DevComponents.DotNetBar.LabelX();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCount = new System.Windows.Forms.Label();
            this.pbCount = new System.Windows.Forms.ProgressBar();
            this.lklClear = new System.Windows.Forms.LinkLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTypeName
            // 
            // 
            // 
            // 
            this.lblTypeName.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblTypeName.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTypeName.Location = new System.Drawing.Point(8, 8);
            this.lblTypeName.Name = "lblTypeName";
            this.lblTypeName.Size = new System.Drawing.Size(177, 29);
            this.lblTypeName.TabIndex = 0;
            this.lblTypeName.Text = "Windows综合应用类型试题";
            this.lblTypeName.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblCount);
            this.panel1.Controls.Add(this.pbCount);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(185, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(291, 29);
            this.panel1.TabIndex = 3;
            // 
            // lblCount
            // 
            this.lblCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCount.Location = new System.Drawing.Point(0, 0);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(291, 17);
            this.lblCount.TabIndex = 1;
            this.lblCount.Text = "试题数：{0} 道 , 比例 {1}%";
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pbCount
            // 
            this.pbCount.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbCount.Location = new System.Drawing.Point(0, 17);
            this.pbCount.Name = "pbCount";
            this.pbCount.Size = new System.Drawing.Size(291, 12);
            this.pbCount.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pbCount.TabIndex = 0;
            // 
            // lklClear
            // 
            this.lklClear.Dock = System.Windows.Forms.DockStyle.Right;
            this.lklClear.Location = new System.Drawing.Point(476, 8);
            this.lklClear.Name = "lklClear";
            this.lklClear.Size = new System.Drawing.Size(53, 29);
            this.lklClear.TabIndex = 4;
            this.lklClear.TabStop = true;
            this.lklClear.Text = "删除试题";
            this.lklClear.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lklClear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklClear_LinkClicked);
            // 
            // StatisticsBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lklClear);
            this.Controls.Add(this.lblTypeName);
            this.Name = "StatisticsBar";
            this.Padding = new System.Windows.Forms.Padding(8);
            this.Size = new System.Drawing.Size(537, 45);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX lblTypeName;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.ProgressBar pbCount;
        private System.Windows.Forms.LinkLabel lklClear;
    }
}
