namespace ExamAttribute
{
    partial class PlanAnswerSheet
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
            this.backG = new DevComponents.DotNetBar.PanelEx();
            this.cbForbidWinCtrlCV = new System.Windows.Forms.CheckBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.iiEngPlayCount = new DevComponents.Editors.IntegerInput();
            this.cbAlwaysPlay = new System.Windows.Forms.CheckBox();
            this.cbAllowPyEnv = new System.Windows.Forms.CheckBox();
            this.cbTimeLimit = new System.Windows.Forms.CheckBox();
            this.cbVBNETIDE = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.vs2010 = new DevComponents.Editors.ComboItem();
            this.vs2019 = new DevComponents.Editors.ComboItem();
            this.vs2017 = new DevComponents.Editors.ComboItem();
            this.vs2015 = new DevComponents.Editors.ComboItem();
            this.vs2013 = new DevComponents.Editors.ComboItem();
            this.vs2012 = new DevComponents.Editors.ComboItem();
            this.vs2008 = new DevComponents.Editors.ComboItem();
            this.vs2005 = new DevComponents.Editors.ComboItem();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cbMSSQLIDE = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.MS2008 = new DevComponents.Editors.ComboItem();
            this.MS2012 = new DevComponents.Editors.ComboItem();
            this.MS2014 = new DevComponents.Editors.ComboItem();
            this.MS2016 = new DevComponents.Editors.ComboItem();
            this.MS2017 = new DevComponents.Editors.ComboItem();
            this.MS2005 = new DevComponents.Editors.ComboItem();
            this.MS2000 = new DevComponents.Editors.ComboItem();
            this.cboCIDE = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.comboItem7 = new DevComponents.Editors.ComboItem();
            this.cbPwIDE = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.py3 = new DevComponents.Editors.ComboItem();
            this.jnb = new DevComponents.Editors.ComboItem();
            this.py2 = new DevComponents.Editors.ComboItem();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cbStick = new System.Windows.Forms.CheckBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.txtDefaultPacketName = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtJavaPath = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cboJava = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cboDreamweaver = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboFrontPage = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.cboOffice = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.iitTypeTime = new DevComponents.Editors.IntegerInput();
            this.iitTypeSpeed = new DevComponents.Editors.IntegerInput();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.ckbNoTime = new System.Windows.Forms.CheckBox();
            this.ckbNoErrorChar = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.styleManager1 = new DevComponents.DotNetBar.StyleManager(this.components);
            this.iiInterpretation = new DevComponents.Editors.IntegerInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.backG.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiEngPlayCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iitTypeTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iitTypeSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiInterpretation)).BeginInit();
            this.SuspendLayout();
            // 
            // backG
            // 
            this.backG.CanvasColor = System.Drawing.SystemColors.Control;
            this.backG.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.backG.Controls.Add(this.labelX5);
            this.backG.Controls.Add(this.iiInterpretation);
            this.backG.Controls.Add(this.cbForbidWinCtrlCV);
            this.backG.Controls.Add(this.labelX4);
            this.backG.Controls.Add(this.iiEngPlayCount);
            this.backG.Controls.Add(this.cbAlwaysPlay);
            this.backG.Controls.Add(this.cbAllowPyEnv);
            this.backG.Controls.Add(this.cbTimeLimit);
            this.backG.Controls.Add(this.cbVBNETIDE);
            this.backG.Controls.Add(this.labelX3);
            this.backG.Controls.Add(this.labelX2);
            this.backG.Controls.Add(this.cbMSSQLIDE);
            this.backG.Controls.Add(this.cboCIDE);
            this.backG.Controls.Add(this.cbPwIDE);
            this.backG.Controls.Add(this.labelX1);
            this.backG.Controls.Add(this.cbStick);
            this.backG.Controls.Add(this.textBox1);
            this.backG.Controls.Add(this.linkLabel1);
            this.backG.Controls.Add(this.txtDefaultPacketName);
            this.backG.Controls.Add(this.label18);
            this.backG.Controls.Add(this.checkBox1);
            this.backG.Controls.Add(this.label17);
            this.backG.Controls.Add(this.txtJavaPath);
            this.backG.Controls.Add(this.label16);
            this.backG.Controls.Add(this.cboJava);
            this.backG.Controls.Add(this.label14);
            this.backG.Controls.Add(this.cboDreamweaver);
            this.backG.Controls.Add(this.label13);
            this.backG.Controls.Add(this.cboFrontPage);
            this.backG.Controls.Add(this.label9);
            this.backG.Controls.Add(this.cboOffice);
            this.backG.Controls.Add(this.label10);
            this.backG.Controls.Add(this.iitTypeTime);
            this.backG.Controls.Add(this.iitTypeSpeed);
            this.backG.Controls.Add(this.label6);
            this.backG.Controls.Add(this.label5);
            this.backG.Controls.Add(this.label4);
            this.backG.Controls.Add(this.label3);
            this.backG.Controls.Add(this.ckbNoTime);
            this.backG.Controls.Add(this.ckbNoErrorChar);
            this.backG.Controls.Add(this.label1);
            this.backG.Controls.Add(this.label2);
            this.backG.DisabledBackColor = System.Drawing.Color.Empty;
            this.backG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backG.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.backG.Location = new System.Drawing.Point(0, 0);
            this.backG.Name = "backG";
            this.backG.Size = new System.Drawing.Size(845, 525);
            this.backG.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.backG.Style.BackColor1.Color = System.Drawing.Color.White;
            this.backG.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.backG.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.backG.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.backG.Style.GradientAngle = 90;
            this.backG.TabIndex = 0;
            // 
            // cbForbidWinCtrlCV
            // 
            this.cbForbidWinCtrlCV.AutoSize = true;
            this.cbForbidWinCtrlCV.Location = new System.Drawing.Point(392, 277);
            this.cbForbidWinCtrlCV.Name = "cbForbidWinCtrlCV";
            this.cbForbidWinCtrlCV.Size = new System.Drawing.Size(279, 24);
            this.cbForbidWinCtrlCV.TabIndex = 60;
            this.cbForbidWinCtrlCV.Text = "答题过程中禁用Win键、Ctrl+C和Ctrl+V";
            this.cbForbidWinCtrlCV.UseVisualStyleBackColor = true;
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(410, 297);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(136, 23);
            this.labelX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX4.TabIndex = 59;
            this.labelX4.Text = "外语听力播放次数：";
            this.labelX4.Visible = false;
            // 
            // iiEngPlayCount
            // 
            // 
            // 
            // 
            this.iiEngPlayCount.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiEngPlayCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiEngPlayCount.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiEngPlayCount.Location = new System.Drawing.Point(552, 295);
            this.iiEngPlayCount.MaxValue = 8;
            this.iiEngPlayCount.MinValue = 1;
            this.iiEngPlayCount.Name = "iiEngPlayCount";
            this.iiEngPlayCount.ShowUpDown = true;
            this.iiEngPlayCount.Size = new System.Drawing.Size(63, 26);
            this.iiEngPlayCount.TabIndex = 58;
            this.iiEngPlayCount.Value = 1;
            this.iiEngPlayCount.Visible = false;
            // 
            // cbAlwaysPlay
            // 
            this.cbAlwaysPlay.AutoSize = true;
            this.cbAlwaysPlay.Location = new System.Drawing.Point(392, 228);
            this.cbAlwaysPlay.Name = "cbAlwaysPlay";
            this.cbAlwaysPlay.Size = new System.Drawing.Size(182, 24);
            this.cbAlwaysPlay.TabIndex = 57;
            this.cbAlwaysPlay.Text = "外语听力不限制播放次数";
            this.cbAlwaysPlay.UseVisualStyleBackColor = true;
            this.cbAlwaysPlay.CheckedChanged += new System.EventHandler(this.cbAlwaysPlay_CheckedChanged);
            // 
            // cbAllowPyEnv
            // 
            this.cbAllowPyEnv.AutoSize = true;
            this.cbAllowPyEnv.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAllowPyEnv.ForeColor = System.Drawing.Color.Maroon;
            this.cbAllowPyEnv.Location = new System.Drawing.Point(650, 71);
            this.cbAllowPyEnv.Name = "cbAllowPyEnv";
            this.cbAllowPyEnv.Size = new System.Drawing.Size(168, 16);
            this.cbAllowPyEnv.TabIndex = 56;
            this.cbAllowPyEnv.Text = "仅Python操作题可打开环境";
            this.cbAllowPyEnv.UseVisualStyleBackColor = true;
            // 
            // cbTimeLimit
            // 
            this.cbTimeLimit.AutoSize = true;
            this.cbTimeLimit.Location = new System.Drawing.Point(650, 124);
            this.cbTimeLimit.Name = "cbTimeLimit";
            this.cbTimeLimit.Size = new System.Drawing.Size(140, 24);
            this.cbTimeLimit.TabIndex = 55;
            this.cbTimeLimit.Text = "试题限制答题时间";
            this.cbTimeLimit.UseVisualStyleBackColor = true;
            this.cbTimeLimit.Visible = false;
            // 
            // cbVBNETIDE
            // 
            this.cbVBNETIDE.DisplayMember = "Text";
            this.cbVBNETIDE.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbVBNETIDE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVBNETIDE.ForeColor = System.Drawing.Color.Black;
            this.cbVBNETIDE.FormattingEnabled = true;
            this.cbVBNETIDE.ItemHeight = 21;
            this.cbVBNETIDE.Items.AddRange(new object[] {
            this.vs2010,
            this.vs2019,
            this.vs2017,
            this.vs2015,
            this.vs2013,
            this.vs2012,
            this.vs2008,
            this.vs2005});
            this.cbVBNETIDE.Location = new System.Drawing.Point(442, 174);
            this.cbVBNETIDE.Name = "cbVBNETIDE";
            this.cbVBNETIDE.Size = new System.Drawing.Size(205, 27);
            this.cbVBNETIDE.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbVBNETIDE.TabIndex = 54;
            // 
            // vs2010
            // 
            this.vs2010.Text = "Visual Studio 2010";
            // 
            // vs2019
            // 
            this.vs2019.Text = "Visual Studio 2019";
            // 
            // vs2017
            // 
            this.vs2017.Text = "Visual Studio 2017";
            // 
            // vs2015
            // 
            this.vs2015.Text = "Visual Studio 2015";
            // 
            // vs2013
            // 
            this.vs2013.Text = "Visual Studio 2013";
            // 
            // vs2012
            // 
            this.vs2012.Text = "Visual Studio 2012";
            // 
            // vs2008
            // 
            this.vs2008.Text = "Visual Studio 2008";
            // 
            // vs2005
            // 
            this.vs2005.Text = "Visual Studio 2005";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ForeColor = System.Drawing.Color.Maroon;
            this.labelX3.Location = new System.Drawing.Point(360, 178);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(77, 23);
            this.labelX3.TabIndex = 53;
            this.labelX3.Text = "VB.NET：";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = System.Drawing.Color.Maroon;
            this.labelX2.Location = new System.Drawing.Point(336, 123);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(101, 23);
            this.labelX2.TabIndex = 52;
            this.labelX2.Text = "SQL Server：";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbMSSQLIDE
            // 
            this.cbMSSQLIDE.DisplayMember = "Text";
            this.cbMSSQLIDE.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbMSSQLIDE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMSSQLIDE.ForeColor = System.Drawing.Color.Black;
            this.cbMSSQLIDE.FormattingEnabled = true;
            this.cbMSSQLIDE.ItemHeight = 21;
            this.cbMSSQLIDE.Items.AddRange(new object[] {
            this.MS2008,
            this.MS2012,
            this.MS2014,
            this.MS2016,
            this.MS2017,
            this.MS2005,
            this.MS2000});
            this.cbMSSQLIDE.Location = new System.Drawing.Point(442, 119);
            this.cbMSSQLIDE.Name = "cbMSSQLIDE";
            this.cbMSSQLIDE.Size = new System.Drawing.Size(205, 27);
            this.cbMSSQLIDE.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbMSSQLIDE.TabIndex = 51;
            // 
            // MS2008
            // 
            this.MS2008.Text = "SQL Server 2008";
            // 
            // MS2012
            // 
            this.MS2012.Text = "SQL Server 2012";
            // 
            // MS2014
            // 
            this.MS2014.Text = "SQL Server 2014";
            // 
            // MS2016
            // 
            this.MS2016.Text = "SQL Server 2016";
            // 
            // MS2017
            // 
            this.MS2017.Text = "SQL Server 2017";
            // 
            // MS2005
            // 
            this.MS2005.Text = "SQL Server 2005";
            // 
            // MS2000
            // 
            this.MS2000.Text = "SQL Server 2000";
            // 
            // cboCIDE
            // 
            this.cboCIDE.DisplayMember = "Text";
            this.cboCIDE.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboCIDE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCIDE.ForeColor = System.Drawing.Color.Black;
            this.cboCIDE.FormattingEnabled = true;
            this.cboCIDE.ItemHeight = 21;
            this.cboCIDE.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2,
            this.comboItem3,
            this.comboItem4,
            this.comboItem6,
            this.comboItem7});
            this.cboCIDE.Location = new System.Drawing.Point(99, 62);
            this.cboCIDE.Name = "cboCIDE";
            this.cboCIDE.Size = new System.Drawing.Size(231, 27);
            this.cboCIDE.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboCIDE.TabIndex = 50;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "Microsoft Visual C++ 6.0";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "Bloodshed Dev-C++";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "Code::Blocks";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "Microsoft Visual C++ 2010 Express";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "C-Free 4.0 标准版";
            // 
            // comboItem7
            // 
            this.comboItem7.Text = "Microsoft Visual Studio";
            // 
            // cbPwIDE
            // 
            this.cbPwIDE.DisplayMember = "Text";
            this.cbPwIDE.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cbPwIDE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPwIDE.ForeColor = System.Drawing.Color.Black;
            this.cbPwIDE.FormattingEnabled = true;
            this.cbPwIDE.ItemHeight = 21;
            this.cbPwIDE.Items.AddRange(new object[] {
            this.py3,
            this.jnb,
            this.py2});
            this.cbPwIDE.Location = new System.Drawing.Point(442, 66);
            this.cbPwIDE.Name = "cbPwIDE";
            this.cbPwIDE.Size = new System.Drawing.Size(205, 27);
            this.cbPwIDE.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cbPwIDE.TabIndex = 49;
            // 
            // py3
            // 
            this.py3.Text = "IDLE (Python 3.x)";
            // 
            // jnb
            // 
            this.jnb.Text = "Jupyter Notebook";
            // 
            // py2
            // 
            this.py2.Text = "IDLE [Python 2.x]";
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Maroon;
            this.labelX1.Location = new System.Drawing.Point(356, 69);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(81, 23);
            this.labelX1.TabIndex = 48;
            this.labelX1.Text = "Python：";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // cbStick
            // 
            this.cbStick.AutoSize = true;
            this.cbStick.Location = new System.Drawing.Point(98, 277);
            this.cbStick.Name = "cbStick";
            this.cbStick.Size = new System.Drawing.Size(266, 24);
            this.cbStick.TabIndex = 47;
            this.cbStick.Text = "勾选此项操作题题干窗口将默认不置顶";
            this.cbStick.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(718, 313);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(110, 26);
            this.textBox1.TabIndex = 46;
            this.textBox1.Visible = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel1.Location = new System.Drawing.Point(618, 358);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(103, 17);
            this.linkLabel1.TabIndex = 45;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "例如：com.exam";
            this.linkLabel1.Visible = false;
            // 
            // txtDefaultPacketName
            // 
            this.txtDefaultPacketName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDefaultPacketName.Location = new System.Drawing.Point(494, 355);
            this.txtDefaultPacketName.Name = "txtDefaultPacketName";
            this.txtDefaultPacketName.Size = new System.Drawing.Size(115, 23);
            this.txtDefaultPacketName.TabIndex = 44;
            this.txtDefaultPacketName.Text = "com.exam";
            this.txtDefaultPacketName.Visible = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(431, 356);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 20);
            this.label18.TabIndex = 43;
            this.label18.Text = "包名：";
            this.label18.Visible = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(572, 317);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(140, 24);
            this.checkBox1.TabIndex = 42;
            this.checkBox1.Text = "环境本地配置文件";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.ForeColor = System.Drawing.Color.Maroon;
            this.label17.Location = new System.Drawing.Point(431, 322);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(135, 19);
            this.label17.TabIndex = 41;
            this.label17.Text = "环境路径统一配置：";
            this.label17.Visible = false;
            // 
            // txtJavaPath
            // 
            this.txtJavaPath.Location = new System.Drawing.Point(129, 226);
            this.txtJavaPath.Name = "txtJavaPath";
            this.txtJavaPath.Size = new System.Drawing.Size(198, 26);
            this.txtJavaPath.TabIndex = 40;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(32, 229);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(79, 20);
            this.label16.TabIndex = 39;
            this.label16.Text = "环境路径：";
            // 
            // cboJava
            // 
            this.cboJava.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJava.FormattingEnabled = true;
            this.cboJava.Items.AddRange(new object[] {
            "*.java默认关联环境",
            "输入编程环境路径"});
            this.cboJava.Location = new System.Drawing.Point(99, 169);
            this.cboJava.Name = "cboJava";
            this.cboJava.Size = new System.Drawing.Size(231, 28);
            this.cboJava.TabIndex = 38;
            this.cboJava.SelectedIndexChanged += new System.EventHandler(this.cboJava_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.Maroon;
            this.label14.Location = new System.Drawing.Point(41, 174);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(54, 19);
            this.label14.TabIndex = 36;
            this.label14.Text = "Java：";
            // 
            // cboDreamweaver
            // 
            this.cboDreamweaver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDreamweaver.FormattingEnabled = true;
            this.cboDreamweaver.Items.AddRange(new object[] {
            "系统默认关联程序",
            "2007(9.0)"});
            this.cboDreamweaver.Location = new System.Drawing.Point(599, 383);
            this.cboDreamweaver.Name = "cboDreamweaver";
            this.cboDreamweaver.Size = new System.Drawing.Size(205, 28);
            this.cboDreamweaver.TabIndex = 35;
            this.cboDreamweaver.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.Color.Maroon;
            this.label13.Location = new System.Drawing.Point(450, 388);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(148, 19);
            this.label13.TabIndex = 33;
            this.label13.Text = "Dreamweaver环境：";
            this.label13.Visible = false;
            // 
            // cboFrontPage
            // 
            this.cboFrontPage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrontPage.FormattingEnabled = true;
            this.cboFrontPage.Items.AddRange(new object[] {
            "FrontPage 2003",
            "FrontPage 2007",
            "SharePoint 2010"});
            this.cboFrontPage.Location = new System.Drawing.Point(182, 379);
            this.cboFrontPage.Name = "cboFrontPage";
            this.cboFrontPage.Size = new System.Drawing.Size(205, 28);
            this.cboFrontPage.TabIndex = 32;
            this.cboFrontPage.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.Maroon;
            this.label9.Location = new System.Drawing.Point(78, 383);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 19);
            this.label9.TabIndex = 30;
            this.label9.Text = "FrontPage：";
            this.label9.Visible = false;
            // 
            // cboOffice
            // 
            this.cboOffice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOffice.FormattingEnabled = true;
            this.cboOffice.Items.AddRange(new object[] {
            "操作系统默认关联程序",
            "Microsoft Office 2003",
            "Microsoft Office 2007",
            "Microsoft Office 2010",
            "Microsoft Office 2013",
            "Microsoft Office 2016"});
            this.cboOffice.Location = new System.Drawing.Point(99, 115);
            this.cboOffice.Name = "cboOffice";
            this.cboOffice.Size = new System.Drawing.Size(231, 28);
            this.cboOffice.TabIndex = 29;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.Maroon;
            this.label10.Location = new System.Drawing.Point(30, 120);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 19);
            this.label10.TabIndex = 27;
            this.label10.Text = "Office：";
            // 
            // iitTypeTime
            // 
            // 
            // 
            // 
            this.iitTypeTime.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iitTypeTime.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iitTypeTime.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iitTypeTime.Location = new System.Drawing.Point(178, 9);
            this.iitTypeTime.MaxValue = 180;
            this.iitTypeTime.MinValue = 1;
            this.iitTypeTime.Name = "iitTypeTime";
            this.iitTypeTime.ShowUpDown = true;
            this.iitTypeTime.Size = new System.Drawing.Size(71, 26);
            this.iitTypeTime.TabIndex = 22;
            this.iitTypeTime.Value = 5;
            // 
            // iitTypeSpeed
            // 
            // 
            // 
            // 
            this.iitTypeSpeed.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iitTypeSpeed.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iitTypeSpeed.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iitTypeSpeed.Location = new System.Drawing.Point(392, 9);
            this.iitTypeSpeed.MaxValue = 1500;
            this.iitTypeSpeed.MinValue = 0;
            this.iitTypeSpeed.Name = "iitTypeSpeed";
            this.iitTypeSpeed.ShowUpDown = true;
            this.iitTypeSpeed.Size = new System.Drawing.Size(73, 26);
            this.iitTypeSpeed.TabIndex = 21;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(470, 13);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(43, 20);
            this.label6.TabIndex = 12;
            this.label6.Text = "/分钟";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(310, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 10;
            this.label5.Text = "基础速度：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.ForeColor = System.Drawing.Color.Maroon;
            this.label4.Location = new System.Drawing.Point(35, 66);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 19);
            this.label4.TabIndex = 9;
            this.label4.Text = "C语言：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.Maroon;
            this.label3.Location = new System.Drawing.Point(44, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(51, 19);
            this.label3.TabIndex = 8;
            this.label3.Text = "打字：";
            // 
            // ckbNoTime
            // 
            this.ckbNoTime.AutoSize = true;
            this.ckbNoTime.Location = new System.Drawing.Point(524, 10);
            this.ckbNoTime.Name = "ckbNoTime";
            this.ckbNoTime.Size = new System.Drawing.Size(140, 24);
            this.ckbNoTime.TabIndex = 7;
            this.ckbNoTime.Text = "打字不受时间限制";
            this.ckbNoTime.UseVisualStyleBackColor = true;
            this.ckbNoTime.CheckedChanged += new System.EventHandler(this.ckbNoTime_CheckedChanged);
            // 
            // ckbNoErrorChar
            // 
            this.ckbNoErrorChar.AutoSize = true;
            this.ckbNoErrorChar.Location = new System.Drawing.Point(669, 10);
            this.ckbNoErrorChar.Name = "ckbNoErrorChar";
            this.ckbNoErrorChar.Size = new System.Drawing.Size(140, 24);
            this.ckbNoErrorChar.TabIndex = 6;
            this.ckbNoErrorChar.Text = "禁止错误字符输入";
            this.ckbNoErrorChar.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(101, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "打字时长：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(257, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 20);
            this.label2.TabIndex = 5;
            this.label2.Text = "分钟，";
            // 
            // styleManager1
            // 
            this.styleManager1.ManagerStyle = DevComponents.DotNetBar.eStyle.Metro;
            this.styleManager1.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(115)))), ((int)(((byte)(199))))));
            // 
            // iiInterpretation
            // 
            // 
            // 
            // 
            this.iiInterpretation.BackgroundStyle.Class = "DateTimeInputBackground";
            this.iiInterpretation.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.iiInterpretation.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.iiInterpretation.Location = new System.Drawing.Point(747, 227);
            this.iiInterpretation.MaxValue = 3;
            this.iiInterpretation.MinValue = 1;
            this.iiInterpretation.Name = "iiInterpretation";
            this.iiInterpretation.ShowUpDown = true;
            this.iiInterpretation.Size = new System.Drawing.Size(55, 26);
            this.iiInterpretation.TabIndex = 61;
            this.iiInterpretation.Value = 1;
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(621, 228);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(120, 23);
            this.labelX5.TabIndex = 62;
            this.labelX5.Text = "口译时长[分钟]：";
            // 
            // PlanAnswerSheet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.backG);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "PlanAnswerSheet";
            this.Size = new System.Drawing.Size(845, 525);
            this.backG.ResumeLayout(false);
            this.backG.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.iiEngPlayCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iitTypeTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iitTypeSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iiInterpretation)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx backG;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ckbNoTime;
        private System.Windows.Forms.CheckBox ckbNoErrorChar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private DevComponents.Editors.IntegerInput iitTypeSpeed;
        private DevComponents.Editors.IntegerInput iitTypeTime;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cboOffice;
        private System.Windows.Forms.ComboBox cboDreamweaver;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboFrontPage;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cboJava;
        private System.Windows.Forms.TextBox txtJavaPath;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtDefaultPacketName;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.CheckBox cbStick;
        private DevComponents.DotNetBar.StyleManager styleManager1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbPwIDE;
        private DevComponents.Editors.ComboItem py3;
        private DevComponents.Editors.ComboItem py2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cboCIDE;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.Editors.ComboItem comboItem7;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbMSSQLIDE;
        private DevComponents.Editors.ComboItem MS2008;
        private DevComponents.Editors.ComboItem MS2005;
        private DevComponents.Editors.ComboItem MS2000;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cbVBNETIDE;
        private DevComponents.Editors.ComboItem vs2005;
        private DevComponents.Editors.ComboItem vs2008;
        private DevComponents.Editors.ComboItem vs2010;
        private DevComponents.Editors.ComboItem vs2012;
        private DevComponents.Editors.ComboItem vs2013;
        private DevComponents.Editors.ComboItem vs2015;
        private System.Windows.Forms.CheckBox cbTimeLimit;
        private DevComponents.Editors.ComboItem jnb;
        private DevComponents.Editors.ComboItem vs2019;
        private DevComponents.Editors.ComboItem vs2017;
        private DevComponents.Editors.ComboItem MS2012;
        private DevComponents.Editors.ComboItem MS2014;
        private DevComponents.Editors.ComboItem MS2016;
        private DevComponents.Editors.ComboItem MS2017;
        private System.Windows.Forms.CheckBox cbAllowPyEnv;
        private System.Windows.Forms.CheckBox cbAlwaysPlay;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.Editors.IntegerInput iiEngPlayCount;
        private System.Windows.Forms.CheckBox cbForbidWinCtrlCV;
        private DevComponents.Editors.IntegerInput iiInterpretation;
        private DevComponents.DotNetBar.LabelX labelX5;
    }
}
