namespace ExamManager.QuestionM
{
    partial class StatisticsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatisticsForm));
            this.sta = new BriraVia.Statistics();
            this.pnlStatistics = new System.Windows.Forms.Panel();
            this.pBottom = new DevComponents.DotNetBar.PanelEx();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.pbExport = new DevComponents.DotNetBar.Controls.ProgressBarX();
            this.pTop = new DevComponents.DotNetBar.PanelEx();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.cboQuestionGroup = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.pnlStatistics.SuspendLayout();
            this.pBottom.SuspendLayout();
            this.pTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // sta
            // 
            this.sta.BackColor = System.Drawing.Color.White;
            this.sta.Location = new System.Drawing.Point(12, 12);
            this.sta.Name = "sta";
            this.sta.Size = new System.Drawing.Size(768, 91);
            this.sta.TabIndex = 0;
            // 
            // pnlStatistics
            // 
            this.pnlStatistics.AutoScroll = true;
            this.pnlStatistics.BackColor = System.Drawing.Color.White;
            this.pnlStatistics.Controls.Add(this.sta);
            this.pnlStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlStatistics.Location = new System.Drawing.Point(0, 60);
            this.pnlStatistics.Name = "pnlStatistics";
            this.pnlStatistics.Size = new System.Drawing.Size(788, 506);
            this.pnlStatistics.TabIndex = 1;
            // 
            // pBottom
            // 
            this.pBottom.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pBottom.Controls.Add(this.buttonX2);
            this.pBottom.DisabledBackColor = System.Drawing.Color.Empty;
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 566);
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(788, 42);
            this.pBottom.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pBottom.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pBottom.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pBottom.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pBottom.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pBottom.Style.GradientAngle = 90;
            this.pBottom.TabIndex = 1;
            this.pBottom.Visible = false;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.Location = new System.Drawing.Point(620, 7);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(116, 26);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 3;
            this.buttonX2.Text = "导出统计结果";
            this.buttonX2.Click += new System.EventHandler(this.buttonX2_Click);
            // 
            // pbExport
            // 
            this.pbExport.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pbExport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbExport.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pbExport.Location = new System.Drawing.Point(0, 608);
            this.pbExport.Name = "pbExport";
            this.pbExport.Size = new System.Drawing.Size(788, 25);
            this.pbExport.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pbExport.TabIndex = 4;
            this.pbExport.TextVisible = true;
            this.pbExport.Visible = false;
            // 
            // pTop
            // 
            this.pTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.pTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pTop.Controls.Add(this.buttonX1);
            this.pTop.Controls.Add(this.cboQuestionGroup);
            this.pTop.Controls.Add(this.labelX1);
            this.pTop.DisabledBackColor = System.Drawing.Color.Empty;
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(788, 60);
            this.pTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pTop.Style.BackColor1.Color = System.Drawing.Color.White;
            this.pTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pTop.Style.GradientAngle = 90;
            this.pTop.TabIndex = 1;
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(620, 16);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(116, 26);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX1.TabIndex = 2;
            this.buttonX1.Text = "显示全部课程";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // cboQuestionGroup
            // 
            this.cboQuestionGroup.DisplayMember = "Text";
            this.cboQuestionGroup.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboQuestionGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboQuestionGroup.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboQuestionGroup.ForeColor = System.Drawing.Color.Black;
            this.cboQuestionGroup.FormattingEnabled = true;
            this.cboQuestionGroup.ItemHeight = 17;
            this.cboQuestionGroup.Location = new System.Drawing.Point(247, 18);
            this.cboQuestionGroup.Name = "cboQuestionGroup";
            this.cboQuestionGroup.Size = new System.Drawing.Size(367, 23);
            this.cboQuestionGroup.TabIndex = 1;
            this.cboQuestionGroup.SelectedIndexChanged += new System.EventHandler(this.cboQuestionGroup_SelectedIndexChanged);
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.Location = new System.Drawing.Point(60, 18);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(181, 23);
            this.labelX1.TabIndex = 0;
            this.labelX1.Text = "按科目筛选查看统计结果：";
            // 
            // StatisticsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 633);
            this.Controls.Add(this.pnlStatistics);
            this.Controls.Add(this.pBottom);
            this.Controls.Add(this.pbExport);
            this.Controls.Add(this.pTop);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "StatisticsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "试题情况统计";
            this.pnlStatistics.ResumeLayout(false);
            this.pBottom.ResumeLayout(false);
            this.pTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BriraVia.Statistics sta;
        private System.Windows.Forms.Panel pnlStatistics;
        private DevComponents.DotNetBar.PanelEx pTop;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboQuestionGroup;
        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.PanelEx pBottom;
        private DevComponents.DotNetBar.Controls.ProgressBarX pbExport;
    }
}
