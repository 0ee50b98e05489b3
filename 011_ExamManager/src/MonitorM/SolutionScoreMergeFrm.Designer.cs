namespace ExamManager.MonitorM
{
    partial class SolutionScoreMergeFrm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Guid _SolutionID;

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonX1 = new DevComponents.DotNetBar.ButtonX();
            this.btnSave = new DevComponents.DotNetBar.ButtonX();
            this.lvExamList = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiDel = new System.Windows.Forms.ToolStripMenuItem();
            this.cboStyle = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.doubleInput1 = new DevComponents.Editors.DoubleInput();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.btnAdd = new DevComponents.DotNetBar.ButtonX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cboSolution = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.cbExamCertificate = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.iiWorkCount = new DevComponents.Editors.IntegerInput();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.iiWorkDoneTimes = new DevComponents.Editors.IntegerInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.iiWorkScore = new DevComponents.Editors.IntegerInput();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiWorkCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiWorkDoneTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiWorkScore)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonX1
            // 
            this.buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.buttonX1.Location = new System.Drawing.Point(906, 444);
            this.buttonX1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.buttonX1.Name = "buttonX1";
            this.buttonX1.Size = new System.Drawing.Size(105, 33);
            this.buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX1.TabIndex = 0;
            this.buttonX1.Text = "退出";
            this.buttonX1.Click += new System.EventHandler(this.buttonX1_Click);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Location = new System.Drawing.Point(760, 444);
            this.btnSave.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(105, 33);
            this.btnSave.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lvExamList
            // 
            this.lvExamList.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.lvExamList.Border.Class = "ListViewBorder";
            this.lvExamList.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvExamList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvExamList.ContextMenuStrip = this.contextMenuStrip1;
            this.lvExamList.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvExamList.ForeColor = System.Drawing.Color.Black;
            this.lvExamList.FullRowSelect = true;
            this.lvExamList.HideSelection = false;
            this.lvExamList.Location = new System.Drawing.Point(17, 54);
            this.lvExamList.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.lvExamList.Name = "lvExamList";
            this.lvExamList.Size = new System.Drawing.Size(678, 369);
            this.lvExamList.TabIndex = 2;
            this.lvExamList.UseCompatibleStateImageBehavior = false;
            this.lvExamList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "模式";
            this.columnHeader1.Width = 100;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "方案名";
            this.columnHeader2.Width = 292;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "所占比例";
            this.columnHeader3.Width = 100;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDel});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(101, 26);
            // 
            // tsmiDel
            // 
            this.tsmiDel.Name = "tsmiDel";
            this.tsmiDel.Size = new System.Drawing.Size(100, 22);
            this.tsmiDel.Text = "删除";
            this.tsmiDel.Click += new System.EventHandler(this.tsmiDel_Click);
            // 
            // cboStyle
            // 
            this.cboStyle.DisplayMember = "Text";
            this.cboStyle.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStyle.ForeColor = System.Drawing.Color.Black;
            this.cboStyle.FormattingEnabled = true;
            this.cboStyle.ItemHeight = 21;
            this.cboStyle.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cboStyle.Location = new System.Drawing.Point(17, 12);
            this.cboStyle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.Size = new System.Drawing.Size(149, 27);
            this.cboStyle.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cboStyle.TabIndex = 4;
            this.cboStyle.SelectedIndexChanged += new System.EventHandler(this.cboStyle_SelectedIndexChanged);
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "考试模式";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "作业模式";
            // 
            // doubleInput1
            // 
            // 
            // 
            // 
            this.doubleInput1.BackgroundStyle.Class = "DateTimeInputBackground";
            this.doubleInput1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.doubleInput1.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.doubleInput1.Increment = 1D;
            this.doubleInput1.Location = new System.Drawing.Point(748, 12);
            this.doubleInput1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.doubleInput1.MaxValue = 99D;
            this.doubleInput1.MinValue = 1D;
            this.doubleInput1.Name = "doubleInput1";
            this.doubleInput1.ShowUpDown = true;
            this.doubleInput1.Size = new System.Drawing.Size(91, 26);
            this.doubleInput1.TabIndex = 5;
            this.doubleInput1.Value = 20D;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(847, 6);
            this.labelX1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(41, 38);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "%";
            // 
            // btnAdd
            // 
            this.btnAdd.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdd.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnAdd.Location = new System.Drawing.Point(882, 6);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(91, 38);
            this.btnAdd.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Text = "追加";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(666, 6);
            this.labelX2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(79, 38);
            this.labelX2.TabIndex = 8;
            this.labelX2.Text = "所占比例：";
            // 
            // cboSolution
            // 
            this.cboSolution.DisplayMember = "Text";
            this.cboSolution.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboSolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSolution.ForeColor = System.Drawing.Color.Black;
            this.cboSolution.FormattingEnabled = true;
            this.cboSolution.ItemHeight = 21;
            this.cboSolution.Location = new System.Drawing.Point(173, 12);
            this.cboSolution.Name = "cboSolution";
            this.cboSolution.Size = new System.Drawing.Size(486, 27);
            this.cboSolution.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cboSolution.TabIndex = 9;
            // 
            // cbExamCertificate
            // 
            this.cbExamCertificate.AutoSize = true;
            // 
            // 
            // 
            this.cbExamCertificate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.cbExamCertificate.Location = new System.Drawing.Point(734, 113);
            this.cbExamCertificate.Name = "cbExamCertificate";
            this.cbExamCertificate.Size = new System.Drawing.Size(114, 23);
            this.cbExamCertificate.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.cbExamCertificate.TabIndex = 10;
            this.cbExamCertificate.Text = "考核证书参数";
            // 
            // iiWorkCount
            // 
            // 
            // 
            // 
            this.iiWorkCount.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiWorkCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiWorkCount.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiWorkCount.Location = new System.Drawing.Point(875, 162);
            this.iiWorkCount.Name = "iiWorkCount";
            this.iiWorkCount.ShowUpDown = true;
            this.iiWorkCount.Size = new System.Drawing.Size(67, 26);
            this.iiWorkCount.TabIndex = 11;
            this.iiWorkCount.Value = 1;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(734, 164);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(136, 23);
            this.labelX3.TabIndex = 12;
            this.labelX3.Text = "1. 参加考核个数 >=";
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(734, 203);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(164, 23);
            this.labelX4.TabIndex = 13;
            this.labelX4.Text = "2. 每个考核参加次数 >=";
            // 
            // iiWorkDoneTimes
            // 
            // 
            // 
            // 
            this.iiWorkDoneTimes.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiWorkDoneTimes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiWorkDoneTimes.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiWorkDoneTimes.Location = new System.Drawing.Point(899, 201);
            this.iiWorkDoneTimes.Name = "iiWorkDoneTimes";
            this.iiWorkDoneTimes.ShowUpDown = true;
            this.iiWorkDoneTimes.Size = new System.Drawing.Size(67, 26);
            this.iiWorkDoneTimes.TabIndex = 14;
            this.iiWorkDoneTimes.Value = 1;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(734, 245);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(136, 23);
            this.labelX5.TabIndex = 15;
            this.labelX5.Text = "3. 各次考核分数 >=";
            // 
            // iiWorkScore
            // 
            // 
            // 
            // 
            this.iiWorkScore.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiWorkScore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiWorkScore.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiWorkScore.Location = new System.Drawing.Point(875, 243);
            this.iiWorkScore.Name = "iiWorkScore";
            this.iiWorkScore.ShowUpDown = true;
            this.iiWorkScore.Size = new System.Drawing.Size(67, 26);
            this.iiWorkScore.TabIndex = 16;
            this.iiWorkScore.Value = 1;
            // 
            // SolutionScoreMergeFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1032, 491);
            this.ControlBox = false;
            this.Controls.Add(this.iiWorkScore);
            this.Controls.Add(this.labelX5);
            this.Controls.Add(this.iiWorkDoneTimes);
            this.Controls.Add(this.labelX4);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.iiWorkCount);
            this.Controls.Add(this.cbExamCertificate);
            this.Controls.Add(this.cboSolution);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.doubleInput1);
            this.Controls.Add(this.cboStyle);
            this.Controls.Add(this.lvExamList);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.buttonX1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "SolutionScoreMergeFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置方案合并参数";
            this.Shown += new System.EventHandler(this.SolutionScoreMergeFrm_Shown);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.doubleInput1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiWorkCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiWorkDoneTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiWorkScore)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevComponents.DotNetBar.ButtonX buttonX1;
        private DevComponents.DotNetBar.ButtonX btnSave;
        private DevComponents.DotNetBar.Controls.ListViewEx lvExamList;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboStyle;
        private DevComponents.Editors.DoubleInput doubleInput1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnAdd;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboSolution;
        private System.Collections.Generic.Dictionary<int, System.Guid> m_SolutionID = new System.Collections.Generic.Dictionary<int, System.Guid>();
        private System.Collections.Generic.Dictionary<int, int> m_SolutionNum = new System.Collections.Generic.Dictionary<int, int>();
        private System.Collections.Generic.Dictionary<System.Guid, string> m_SolutionName = new System.Collections.Generic.Dictionary<System.Guid, string>();
        private Solution.SolutionManage sm = new Solution.SolutionManage(Program._Confige.InfoConnString);
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiDel;
        private DevComponents.DotNetBar.Controls.CheckBoxX cbExamCertificate;
        private DevComponents.Editors.IntegerInput iiWorkCount;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.IntegerInput iiWorkDoneTimes;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.Editors.IntegerInput iiWorkScore;
    }
}
