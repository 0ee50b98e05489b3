namespace SystemSetting
{
    partial class DataFormat
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pMiddleContent;
        private System.Windows.Forms.PictureBox pbReturn;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cbCalendar;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox cbWeekFirstDay;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ComboBox cbShortDateFormat;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox cbLongDateFormat;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ComboBox cbShortTimeFormat;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ComboBox cbLongTimeFormat;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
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
            this.pMiddleContent = new System.Windows.Forms.Panel();
            this.pbReturn = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbCalendar = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cbWeekFirstDay = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cbShortDateFormat = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cbLongDateFormat = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cbShortTimeFormat = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.cbLongTimeFormat = new System.Windows.Forms.ComboBox();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pMiddleContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReturn)).BeginInit();
            this.SuspendLayout();
            // 
            // pMiddleContent
            // 
            this.pMiddleContent.AutoScroll = true;
            this.pMiddleContent.Controls.Add(this.pbReturn);
            this.pMiddleContent.Controls.Add(this.lblTitle);
            this.pMiddleContent.Controls.Add(this.label1);
            this.pMiddleContent.Controls.Add(this.panel1);
            this.pMiddleContent.Controls.Add(this.label2);
            this.pMiddleContent.Controls.Add(this.panel2);
            this.pMiddleContent.Controls.Add(this.label3);
            this.pMiddleContent.Controls.Add(this.panel3);
            this.pMiddleContent.Controls.Add(this.label4);
            this.pMiddleContent.Controls.Add(this.panel4);
            this.pMiddleContent.Controls.Add(this.label5);
            this.pMiddleContent.Controls.Add(this.panel5);
            this.pMiddleContent.Controls.Add(this.label6);
            this.pMiddleContent.Controls.Add(this.panel6);
            this.pMiddleContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMiddleContent.Location = new System.Drawing.Point(0, 0);
            this.pMiddleContent.Name = "pMiddleContent";
            this.pMiddleContent.Size = new System.Drawing.Size(1440, 860);
            this.pMiddleContent.TabIndex = 0;
            // 
            // pbReturn
            // 
            this.pbReturn.Image = global::SystemSetting.Properties.Resources.Return;
            this.pbReturn.Location = new System.Drawing.Point(7, 5);
            this.pbReturn.Name = "pbReturn";
            this.pbReturn.Size = new System.Drawing.Size(46, 30);
            this.pbReturn.TabIndex = 0;
            this.pbReturn.TabStop = false;
            this.pbReturn.Click += new System.EventHandler(this.pbReturn_Click);
            this.pbReturn.MouseLeave += new System.EventHandler(this.pbReturn_MouseLeave);
            this.pbReturn.MouseHover += new System.EventHandler(this.pbReturn_MouseHover);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.Location = new System.Drawing.Point(22, 40);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "更改数据格式";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(29, 110);
            this.label1.Name = "label1";
            this.label1.TabIndex = 2;
            this.label1.Text = "日历";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cbCalendar);
            this.panel1.Location = new System.Drawing.Point(32, 135);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(302, 30);
            this.panel1.TabIndex = 3;
            // 
            // cbCalendar
            // 
            this.cbCalendar.BackColor = System.Drawing.Color.White;
            this.cbCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCalendar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCalendar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbCalendar.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbCalendar.FormattingEnabled = true;
            this.cbCalendar.ItemHeight = 21;
            this.cbCalendar.Items.AddRange(new object[] {
            "公历"});
            this.cbCalendar.Location = new System.Drawing.Point(0, 0);
            this.cbCalendar.Name = "cbCalendar";
            this.cbCalendar.Size = new System.Drawing.Size(300, 29);
            this.cbCalendar.TabIndex = 0;
            this.cbCalendar.SelectedIndexChanged += new System.EventHandler(this.cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(29, 185);
            this.label2.Name = "label2";
            this.label2.TabIndex = 4;
            this.label2.Text = "一周的第一天";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.cbWeekFirstDay);
            this.panel2.Location = new System.Drawing.Point(32, 210);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(302, 30);
            this.panel2.TabIndex = 5;
            // 
            // cbWeekFirstDay
            // 
            this.cbWeekFirstDay.BackColor = System.Drawing.Color.White;
            this.cbWeekFirstDay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbWeekFirstDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWeekFirstDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbWeekFirstDay.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbWeekFirstDay.FormattingEnabled = true;
            this.cbWeekFirstDay.ItemHeight = 21;
            this.cbWeekFirstDay.Items.AddRange(new object[] {
            "星期一",
            "星期二",
            "星期三",
            "星期四",
            "星期五",
            "星期六",
            "星期日"});
            this.cbWeekFirstDay.Location = new System.Drawing.Point(0, 0);
            this.cbWeekFirstDay.Name = "cbWeekFirstDay";
            this.cbWeekFirstDay.Size = new System.Drawing.Size(300, 29);
            this.cbWeekFirstDay.TabIndex = 0;
            this.cbWeekFirstDay.SelectedIndexChanged += new System.EventHandler(this.cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(29, 260);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            this.label3.Text = "短日期";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.cbShortDateFormat);
            this.panel3.Location = new System.Drawing.Point(32, 285);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(302, 30);
            this.panel3.TabIndex = 7;
            // 
            // cbShortDateFormat
            // 
            this.cbShortDateFormat.BackColor = System.Drawing.Color.White;
            this.cbShortDateFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbShortDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShortDateFormat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbShortDateFormat.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbShortDateFormat.FormattingEnabled = true;
            this.cbShortDateFormat.ItemHeight = 21;
            this.cbShortDateFormat.Items.AddRange(new object[] {
            "yyyy/M/d",
            "yyyy-M-d",
            "yyyy/MM/dd",
            "yyyy-MM-dd",
            "yy/M/d",
            "yy-M-d",
            "yy/MM/dd",
            "yy-MM-dd"});
            this.cbShortDateFormat.Location = new System.Drawing.Point(0, 0);
            this.cbShortDateFormat.Name = "cbShortDateFormat";
            this.cbShortDateFormat.Size = new System.Drawing.Size(300, 29);
            this.cbShortDateFormat.TabIndex = 0;
            this.cbShortDateFormat.SelectedIndexChanged += new System.EventHandler(this.cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(29, 335);
            this.label4.Name = "label4";
            this.label4.TabIndex = 8;
            this.label4.Text = "长日期";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.cbLongDateFormat);
            this.panel4.Location = new System.Drawing.Point(32, 360);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(302, 30);
            this.panel4.TabIndex = 9;
            // 
            // cbLongDateFormat
            // 
            this.cbLongDateFormat.BackColor = System.Drawing.Color.White;
            this.cbLongDateFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbLongDateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLongDateFormat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbLongDateFormat.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbLongDateFormat.FormattingEnabled = true;
            this.cbLongDateFormat.ItemHeight = 21;
            this.cbLongDateFormat.Items.AddRange(new object[] {
            "yyyy年M月d日",
            "yyyy年M月d日 dddd",
            "dddd yyyy年M月d日"});
            this.cbLongDateFormat.Location = new System.Drawing.Point(0, 0);
            this.cbLongDateFormat.Name = "cbLongDateFormat";
            this.cbLongDateFormat.Size = new System.Drawing.Size(300, 29);
            this.cbLongDateFormat.TabIndex = 0;
            this.cbLongDateFormat.SelectedIndexChanged += new System.EventHandler(this.cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(29, 410);
            this.label5.Name = "label5";
            this.label5.TabIndex = 10;
            this.label5.Text = "短时间";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.cbShortTimeFormat);
            this.panel5.Location = new System.Drawing.Point(32, 435);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(302, 30);
            this.panel5.TabIndex = 11;
            // 
            // cbShortTimeFormat
            // 
            this.cbShortTimeFormat.BackColor = System.Drawing.Color.White;
            this.cbShortTimeFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbShortTimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShortTimeFormat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbShortTimeFormat.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbShortTimeFormat.FormattingEnabled = true;
            this.cbShortTimeFormat.ItemHeight = 21;
            this.cbShortTimeFormat.Items.AddRange(new object[] {
            "H:mm",
            "HH:mm",
            "tt h:mm",
            "tt hh:mm"});
            this.cbShortTimeFormat.Location = new System.Drawing.Point(0, 0);
            this.cbShortTimeFormat.Name = "cbShortTimeFormat";
            this.cbShortTimeFormat.Size = new System.Drawing.Size(300, 29);
            this.cbShortTimeFormat.TabIndex = 0;
            this.cbShortTimeFormat.SelectedIndexChanged += new System.EventHandler(this.cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(29, 485);
            this.label6.Name = "label6";
            this.label6.TabIndex = 12;
            this.label6.Text = "长时间";
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.cbLongTimeFormat);
            this.panel6.Location = new System.Drawing.Point(32, 510);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(302, 30);
            this.panel6.TabIndex = 13;
            // 
            // cbLongTimeFormat
            // 
            this.cbLongTimeFormat.BackColor = System.Drawing.Color.White;
            this.cbLongTimeFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbLongTimeFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLongTimeFormat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbLongTimeFormat.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbLongTimeFormat.FormattingEnabled = true;
            this.cbLongTimeFormat.ItemHeight = 21;
            this.cbLongTimeFormat.Items.AddRange(new object[] {
            "H:mm:ss",
            "HH:mm:ss",
            "tt h:mm:ss",
            "tt hh:mm:ss"});
            this.cbLongTimeFormat.Location = new System.Drawing.Point(0, 0);
            this.cbLongTimeFormat.Name = "cbLongTimeFormat";
            this.cbLongTimeFormat.Size = new System.Drawing.Size(300, 29);
            this.cbLongTimeFormat.TabIndex = 0;
            this.cbLongTimeFormat.SelectedIndexChanged += new System.EventHandler(this.cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // DataFormat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1440, 860);
            this.ControlBox = false;
            this.Controls.Add(this.pMiddleContent);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "DataFormat";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "更改数据格式";
            this.Load += new System.EventHandler(this.DataFormat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbReturn)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.pMiddleContent.ResumeLayout(false);
            this.pMiddleContent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
