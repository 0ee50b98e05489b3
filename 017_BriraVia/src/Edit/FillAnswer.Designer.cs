using DevComponents.DotNetBar;
namespace BriraVia.Edit
{
	partial class FillAnswer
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FillAnswer));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbCreateAnswer = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteAnswer = new System.Windows.Forms.ToolStripButton();
            this.imlIcon = new System.Windows.Forms.ImageList(this.components);
            this.pnlTianKong = new System.Windows.Forms.Panel();
            this.mtTop = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biCreateAnswer = new DevComponents.DotNetBar.ButtonItem();
            this.biDeleteAnswer = new DevComponents.DotNetBar.ButtonItem();
            this.cbIgnoreSort = new DevComponents.DotNetBar.CheckBoxItem();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCreateAnswer,
            this.tsbDeleteAnswer});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(842, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.Visible = false;
            // 
            // tsbCreateAnswer
            // 
            this.tsbCreateAnswer.Image = global::BriraVia.Properties.Resources.新建;
            this.tsbCreateAnswer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCreateAnswer.Name = "tsbCreateAnswer";
            this.tsbCreateAnswer.Size = new System.Drawing.Size(64, 22);
            this.tsbCreateAnswer.Text = "新建空";
            this.tsbCreateAnswer.Click += new System.EventHandler(this.tsbCreateAnswer_Click);
            // 
            // tsbDeleteAnswer
            // 
            this.tsbDeleteAnswer.Enabled = false;
            this.tsbDeleteAnswer.Image = global::BriraVia.Properties.Resources.删除;
            this.tsbDeleteAnswer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteAnswer.Name = "tsbDeleteAnswer";
            this.tsbDeleteAnswer.Size = new System.Drawing.Size(64, 22);
            this.tsbDeleteAnswer.Text = "删除空";
            this.tsbDeleteAnswer.Click += new System.EventHandler(this.tsbDeleteAnswer_Click);
            // 
            // imlIcon
            // 
            this.imlIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlIcon.ImageStream")));
            this.imlIcon.TransparentColor = System.Drawing.Color.Transparent;
            this.imlIcon.Images.SetKeyName(0, "AnswerGroup");
            this.imlIcon.Images.SetKeyName(1, "Answer");
            // 
            // pnlTianKong
            // 
            this.pnlTianKong.AutoScroll = true;
            this.pnlTianKong.BackColor = System.Drawing.Color.White;
            this.pnlTianKong.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTianKong.Location = new System.Drawing.Point(0, 28);
            this.pnlTianKong.Name = "pnlTianKong";
            this.pnlTianKong.Size = new System.Drawing.Size(842, 399);
            this.pnlTianKong.TabIndex = 5;
            // 
            // mtTop
            // 
            this.mtTop.BackColor = System.Drawing.Color.White;
            this.mtTop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.mtTop.ContainerControlProcessDialogKey = true;
            this.mtTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.mtTop.DragDropSupport = true;
            this.mtTop.ExpandButtonVisible = false;
            this.mtTop.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.mtTop.ForeColor = System.Drawing.Color.Black;
            this.mtTop.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biCreateAnswer,
            this.biDeleteAnswer,
            this.cbIgnoreSort});
            this.mtTop.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.mtTop.Location = new System.Drawing.Point(0, 0);
            this.mtTop.Name = "mtTop";
            this.mtTop.Size = new System.Drawing.Size(842, 28);
            this.mtTop.TabIndex = 0;
            // 
            // biCreateAnswer
            // 
            this.biCreateAnswer.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biCreateAnswer.Name = "biCreateAnswer";
            this.biCreateAnswer.Symbol = "\uF055";
            this.biCreateAnswer.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biCreateAnswer.SymbolSize = 15F;
            this.biCreateAnswer.Text = "新建空";
            this.biCreateAnswer.Click += new System.EventHandler(this.tsbCreateAnswer_Click);
            // 
            // biDeleteAnswer
            // 
            this.biDeleteAnswer.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biDeleteAnswer.Enabled = false;
            this.biDeleteAnswer.Name = "biDeleteAnswer";
            this.biDeleteAnswer.Symbol = "\uF056";
            this.biDeleteAnswer.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biDeleteAnswer.SymbolSize = 15F;
            this.biDeleteAnswer.Text = "删除空";
            this.biDeleteAnswer.Click += new System.EventHandler(this.tsbDeleteAnswer_Click);
            // 
            // cbIgnoreSort
            // 
            this.cbIgnoreSort.CheckSignSize = new System.Drawing.Size(15, 15);
            this.cbIgnoreSort.ItemAlignment = DevComponents.DotNetBar.eItemAlignment.Far;
            this.cbIgnoreSort.Name = "cbIgnoreSort";
            this.cbIgnoreSort.Text = "多空评分忽略顺序";
            this.cbIgnoreSort.TextColor = System.Drawing.Color.Maroon;
            // 
            // FillAnswer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.Controls.Add(this.pnlTianKong);
            this.Controls.Add(this.mtTop);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FillAnswer";
            this.Size = new System.Drawing.Size(842, 427);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbCreateAnswer;
        private System.Windows.Forms.ToolStripButton tsbDeleteAnswer;
        private System.Windows.Forms.ImageList imlIcon;
        private System.Windows.Forms.Panel pnlTianKong;
        private DevComponents.DotNetBar.Metro.MetroToolbar mtTop;
        private ButtonItem biCreateAnswer;
        private ButtonItem biDeleteAnswer;
        private CheckBoxItem cbIgnoreSort;
	}
}
