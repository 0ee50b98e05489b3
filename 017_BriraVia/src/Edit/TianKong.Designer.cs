namespace BriraVia.Edit
{
    partial class TianKong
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TianKong));
            this.lblShowNum = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAddAnswer = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteAnswer = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tslScale = new System.Windows.Forms.ToolStripLabel();
            this.tscbScale = new System.Windows.Forms.ToolStripComboBox();
            this.pnlAnswerList = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblShowNum
            // 
            this.lblShowNum.BackColor = System.Drawing.Color.White;
            this.lblShowNum.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblShowNum.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShowNum.Location = new System.Drawing.Point(0, 0);
            this.lblShowNum.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblShowNum.Name = "lblShowNum";
            this.lblShowNum.Size = new System.Drawing.Size(754, 38);
            this.lblShowNum.TabIndex = 0;
            this.lblShowNum.Text = "第 {0} 空的答案列表";
            this.lblShowNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddAnswer,
            this.tsbDeleteAnswer,
            this.toolStripLabel1,
            this.tslScale,
            this.tscbScale});
            this.toolStrip1.Location = new System.Drawing.Point(0, 38);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(754, 27);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAddAnswer
            // 
            this.tsbAddAnswer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAddAnswer.Image = ((System.Drawing.Image)(resources.GetObject("tsbAddAnswer.Image")));
            this.tsbAddAnswer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddAnswer.Name = "tsbAddAnswer";
            this.tsbAddAnswer.Size = new System.Drawing.Size(83, 24);
            this.tsbAddAnswer.Text = "追加子答案";
            this.tsbAddAnswer.Click += new System.EventHandler(this.tsbAddAnswer_Click);
            // 
            // tsbDeleteAnswer
            // 
            this.tsbDeleteAnswer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDeleteAnswer.Image = ((System.Drawing.Image)(resources.GetObject("tsbDeleteAnswer.Image")));
            this.tsbDeleteAnswer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteAnswer.Name = "tsbDeleteAnswer";
            this.tsbDeleteAnswer.Size = new System.Drawing.Size(83, 24);
            this.tsbDeleteAnswer.Text = "删除子答案";
            this.tsbDeleteAnswer.Click += new System.EventHandler(this.tsbDeleteAnswer_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(21, 24);
            this.toolStripLabel1.Text = " | ";
            // 
            // tslScale
            // 
            this.tslScale.Name = "tslScale";
            this.tslScale.Size = new System.Drawing.Size(93, 24);
            this.tslScale.Text = "当前空比例：";
            // 
            // tscbScale
            // 
            this.tscbScale.AutoSize = false;
            this.tscbScale.DropDownHeight = 260;
            this.tscbScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tscbScale.Font = new System.Drawing.Font("Microsoft YaHei UI", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tscbScale.IntegralHeight = false;
            this.tscbScale.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.tscbScale.Name = "tscbScale";
            this.tscbScale.Size = new System.Drawing.Size(75, 27);
            this.tscbScale.ToolTipText = "多个空时有效";
            // 
            // pnlAnswerList
            // 
            this.pnlAnswerList.BackColor = System.Drawing.Color.White;
            this.pnlAnswerList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAnswerList.Location = new System.Drawing.Point(0, 65);
            this.pnlAnswerList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.pnlAnswerList.Name = "pnlAnswerList";
            this.pnlAnswerList.Size = new System.Drawing.Size(754, 188);
            this.pnlAnswerList.TabIndex = 3;
            // 
            // TianKong
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.pnlAnswerList);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.lblShowNum);
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "TianKong";
            this.Size = new System.Drawing.Size(754, 253);
            this.Load += new System.EventHandler(this.TianKong_Load);
            this.Enter += new System.EventHandler(this.TianKong_Enter);
            this.Leave += new System.EventHandler(this.TianKong_Leave);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblShowNum;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAddAnswer;
        private System.Windows.Forms.ToolStripButton tsbDeleteAnswer;
        private System.Windows.Forms.Panel pnlAnswerList;
        private System.Windows.Forms.ToolStripComboBox tscbScale;
        private System.Windows.Forms.ToolStripLabel tslScale;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
    }
}
