namespace win7displaysetting
{
    partial class MainForm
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.llblTheame = new System.Windows.Forms.LinkLabel();
            this.llblDesktopIcon = new System.Windows.Forms.LinkLabel();
            this.llblDesktopBackground = new System.Windows.Forms.LinkLabel();
            this.llblWindowColor = new System.Windows.Forms.LinkLabel();
            this.llblAudio = new System.Windows.Forms.LinkLabel();
            this.llblScreenSaver = new System.Windows.Forms.LinkLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.llblDisplay = new System.Windows.Forms.LinkLabel();
            this.pTheame = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lsvTheame = new System.Windows.Forms.ListView();
            this.label4 = new System.Windows.Forms.Label();
            this.lblTheameName = new System.Windows.Forms.Label();
            this.pDesktopIcon = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.chkIconComputer = new System.Windows.Forms.CheckBox();
            this.chkIconUser = new System.Windows.Forms.CheckBox();
            this.chkIconNet = new System.Windows.Forms.CheckBox();
            this.chkIconRecycle = new System.Windows.Forms.CheckBox();
            this.chkIconControl = new System.Windows.Forms.CheckBox();
            this.chkIconTheamChange = new System.Windows.Forms.CheckBox();
            this.pDesktopBackground = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cboLoopTimer = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.chkNoLoopPlay = new System.Windows.Forms.CheckBox();
            this.chkStopPlay = new System.Windows.Forms.CheckBox();
            this.pWindowColor = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.lsvWindowColor = new System.Windows.Forms.ListView();
            this.label10 = new System.Windows.Forms.Label();
            this.lblWindowColorINMF = new System.Windows.Forms.Label();
            this.chkWindowColorArga = new System.Windows.Forms.CheckBox();
            this.pAudio = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cboAudioSolution = new System.Windows.Forms.ComboBox();
            this.chkAudioPlayWindowsStart = new System.Windows.Forms.CheckBox();
            this.pScreenSaver = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.cboSafeProgram = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.dudSafeWaitTime = new System.Windows.Forms.DomainUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.chkShowLogin = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.pTheame.SuspendLayout();
            this.pDesktopIcon.SuspendLayout();
            this.pDesktopBackground.SuspendLayout();
            this.pWindowColor.SuspendLayout();
            this.pAudio.SuspendLayout();
            this.pScreenSaver.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.llblTheame);
            this.panel1.Controls.Add(this.llblDesktopIcon);
            this.panel1.Controls.Add(this.llblDesktopBackground);
            this.panel1.Controls.Add(this.llblWindowColor);
            this.panel1.Controls.Add(this.llblAudio);
            this.panel1.Controls.Add(this.llblScreenSaver);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.llblDisplay);
            this.panel1.BackColor = System.Drawing.Color.AliceBlue;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(199, 560);
            this.panel1.TabIndex = 0;
            // 
            // llblTheame
            // 
            this.llblTheame.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblTheame.AutoSize = true;
            this.llblTheame.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblTheame.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblTheame.LinkColor = System.Drawing.Color.MidnightBlue;
            this.llblTheame.TabStop = true;
            this.llblTheame.Tag = "1";
            this.llblTheame.Location = new System.Drawing.Point(33, 20);
            this.llblTheame.Name = "llblTheame";
            this.llblTheame.TabIndex = 0;
            this.llblTheame.Text = "个性化";
            this.llblTheame.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSection_LinkClicked);
            // 
            // llblDesktopIcon
            // 
            this.llblDesktopIcon.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblDesktopIcon.AutoSize = true;
            this.llblDesktopIcon.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblDesktopIcon.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblDesktopIcon.LinkColor = System.Drawing.Color.MidnightBlue;
            this.llblDesktopIcon.TabStop = true;
            this.llblDesktopIcon.Tag = "2";
            this.llblDesktopIcon.Location = new System.Drawing.Point(33, 52);
            this.llblDesktopIcon.Name = "llblDesktopIcon";
            this.llblDesktopIcon.TabIndex = 1;
            this.llblDesktopIcon.Text = "更改桌面图标";
            this.llblDesktopIcon.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSection_LinkClicked);
            // 
            // llblDesktopBackground
            // 
            this.llblDesktopBackground.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblDesktopBackground.AutoSize = true;
            this.llblDesktopBackground.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblDesktopBackground.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblDesktopBackground.LinkColor = System.Drawing.Color.MidnightBlue;
            this.llblDesktopBackground.TabStop = true;
            this.llblDesktopBackground.Tag = "3";
            this.llblDesktopBackground.Location = new System.Drawing.Point(33, 84);
            this.llblDesktopBackground.Name = "llblDesktopBackground";
            this.llblDesktopBackground.TabIndex = 2;
            this.llblDesktopBackground.Text = "桌面背景";
            this.llblDesktopBackground.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSection_LinkClicked);
            // 
            // llblWindowColor
            // 
            this.llblWindowColor.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblWindowColor.AutoSize = true;
            this.llblWindowColor.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblWindowColor.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblWindowColor.LinkColor = System.Drawing.Color.MidnightBlue;
            this.llblWindowColor.TabStop = true;
            this.llblWindowColor.Tag = "4";
            this.llblWindowColor.Location = new System.Drawing.Point(33, 116);
            this.llblWindowColor.Name = "llblWindowColor";
            this.llblWindowColor.TabIndex = 3;
            this.llblWindowColor.Text = "窗口颜色";
            this.llblWindowColor.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSection_LinkClicked);
            // 
            // llblAudio
            // 
            this.llblAudio.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblAudio.AutoSize = true;
            this.llblAudio.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblAudio.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblAudio.LinkColor = System.Drawing.Color.MidnightBlue;
            this.llblAudio.TabStop = true;
            this.llblAudio.Tag = "5";
            this.llblAudio.Location = new System.Drawing.Point(33, 148);
            this.llblAudio.Name = "llblAudio";
            this.llblAudio.TabIndex = 4;
            this.llblAudio.Text = "声音";
            this.llblAudio.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSection_LinkClicked);
            // 
            // llblScreenSaver
            // 
            this.llblScreenSaver.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblScreenSaver.AutoSize = true;
            this.llblScreenSaver.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblScreenSaver.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblScreenSaver.LinkColor = System.Drawing.Color.MidnightBlue;
            this.llblScreenSaver.TabStop = true;
            this.llblScreenSaver.Tag = "6";
            this.llblScreenSaver.Location = new System.Drawing.Point(33, 180);
            this.llblScreenSaver.Name = "llblScreenSaver";
            this.llblScreenSaver.TabIndex = 5;
            this.llblScreenSaver.Text = "屏幕保护程序";
            this.llblScreenSaver.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblSection_LinkClicked);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 470);
            this.label1.Name = "label1";
            this.label1.TabIndex = 6;
            this.label1.Text = "另请参阅";
            // 
            // llblDisplay
            // 
            this.llblDisplay.ActiveLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblDisplay.AutoSize = true;
            this.llblDisplay.DisabledLinkColor = System.Drawing.Color.RoyalBlue;
            this.llblDisplay.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.llblDisplay.LinkColor = System.Drawing.Color.MidnightBlue;
            this.llblDisplay.TabStop = true;
            this.llblDisplay.Location = new System.Drawing.Point(33, 498);
            this.llblDisplay.Name = "llblDisplay";
            this.llblDisplay.TabIndex = 7;
            this.llblDisplay.Text = "显示";
            this.llblDisplay.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblDisplay_LinkClicked);
            // 
            // pTheame
            // 
            this.pTheame.Controls.Add(this.label2);
            this.pTheame.Controls.Add(this.label3);
            this.pTheame.Controls.Add(this.lsvTheame);
            this.pTheame.Controls.Add(this.label4);
            this.pTheame.Controls.Add(this.lblTheameName);
            this.pTheame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTheame.Location = new System.Drawing.Point(199, 0);
            this.pTheame.Name = "pTheame";
            this.pTheame.Size = new System.Drawing.Size(748, 560);
            this.pTheame.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label2.Location = new System.Drawing.Point(30, 20);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "更改计算机上的视觉效果和声音";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 50);
            this.label3.Name = "label3";
            this.label3.TabIndex = 1;
            this.label3.Text = "单击某个主题立即更改桌面背景、窗口颜色、声音和屏幕保护程序。";
            // 
            // lsvTheame
            // 
            this.lsvTheame.HideSelection = false;
            this.lsvTheame.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem("Windows 7"),
            new System.Windows.Forms.ListViewItem("建筑"),
            new System.Windows.Forms.ListViewItem("人物"),
            new System.Windows.Forms.ListViewItem("风景"),
            new System.Windows.Forms.ListViewItem("自然"),
            new System.Windows.Forms.ListViewItem("场景"),
            new System.Windows.Forms.ListViewItem("中国"),
            new System.Windows.Forms.ListViewItem("Windows 7 Basic"),
            new System.Windows.Forms.ListViewItem("Windows 经典"),
            new System.Windows.Forms.ListViewItem("高对比度 #1"),
            new System.Windows.Forms.ListViewItem("高对比度 #2"),
            new System.Windows.Forms.ListViewItem("高对比度黑色"),
            new System.Windows.Forms.ListViewItem("高对比度白色")});
            this.lsvTheame.MultiSelect = false;
            this.lsvTheame.UseCompatibleStateImageBehavior = false;
            this.lsvTheame.View = System.Windows.Forms.View.List;
            this.lsvTheame.Location = new System.Drawing.Point(32, 80);
            this.lsvTheame.Name = "lsvTheame";
            this.lsvTheame.Size = new System.Drawing.Size(660, 300);
            this.lsvTheame.TabIndex = 2;
            this.lsvTheame.SelectedIndexChanged += new System.EventHandler(this.lsvTheame_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 395);
            this.label4.Name = "label4";
            this.label4.TabIndex = 3;
            this.label4.Text = "当前主题:";
            // 
            // lblTheameName
            // 
            this.lblTheameName.AutoSize = true;
            this.lblTheameName.Location = new System.Drawing.Point(100, 395);
            this.lblTheameName.Name = "lblTheameName";
            this.lblTheameName.TabIndex = 4;
            this.lblTheameName.Text = "Windows 7";
            // 
            // pDesktopIcon
            // 
            this.pDesktopIcon.Controls.Add(this.label5);
            this.pDesktopIcon.Controls.Add(this.chkIconComputer);
            this.pDesktopIcon.Controls.Add(this.chkIconUser);
            this.pDesktopIcon.Controls.Add(this.chkIconNet);
            this.pDesktopIcon.Controls.Add(this.chkIconRecycle);
            this.pDesktopIcon.Controls.Add(this.chkIconControl);
            this.pDesktopIcon.Controls.Add(this.chkIconTheamChange);
            this.pDesktopIcon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDesktopIcon.Visible = false;
            this.pDesktopIcon.Location = new System.Drawing.Point(199, 0);
            this.pDesktopIcon.Name = "pDesktopIcon";
            this.pDesktopIcon.Size = new System.Drawing.Size(748, 560);
            this.pDesktopIcon.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label5.Location = new System.Drawing.Point(30, 20);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Text = "桌面图标设置";
            // 
            // chkIconComputer
            // 
            this.chkIconComputer.AutoSize = true;
            this.chkIconComputer.UseVisualStyleBackColor = true;
            this.chkIconComputer.Location = new System.Drawing.Point(32, 60);
            this.chkIconComputer.Name = "chkIconComputer";
            this.chkIconComputer.TabIndex = 1;
            this.chkIconComputer.Text = "计算机";
            // 
            // chkIconUser
            // 
            this.chkIconUser.AutoSize = true;
            this.chkIconUser.UseVisualStyleBackColor = true;
            this.chkIconUser.Location = new System.Drawing.Point(32, 90);
            this.chkIconUser.Name = "chkIconUser";
            this.chkIconUser.TabIndex = 2;
            this.chkIconUser.Text = "用户的文件";
            // 
            // chkIconNet
            // 
            this.chkIconNet.AutoSize = true;
            this.chkIconNet.UseVisualStyleBackColor = true;
            this.chkIconNet.Location = new System.Drawing.Point(32, 120);
            this.chkIconNet.Name = "chkIconNet";
            this.chkIconNet.TabIndex = 3;
            this.chkIconNet.Text = "网络";
            // 
            // chkIconRecycle
            // 
            this.chkIconRecycle.AutoSize = true;
            this.chkIconRecycle.UseVisualStyleBackColor = true;
            this.chkIconRecycle.Location = new System.Drawing.Point(32, 150);
            this.chkIconRecycle.Name = "chkIconRecycle";
            this.chkIconRecycle.TabIndex = 4;
            this.chkIconRecycle.Text = "回收站";
            // 
            // chkIconControl
            // 
            this.chkIconControl.AutoSize = true;
            this.chkIconControl.UseVisualStyleBackColor = true;
            this.chkIconControl.Location = new System.Drawing.Point(32, 180);
            this.chkIconControl.Name = "chkIconControl";
            this.chkIconControl.TabIndex = 5;
            this.chkIconControl.Text = "控制面板";
            // 
            // chkIconTheamChange
            // 
            this.chkIconTheamChange.AutoSize = true;
            this.chkIconTheamChange.UseVisualStyleBackColor = true;
            this.chkIconTheamChange.Location = new System.Drawing.Point(32, 210);
            this.chkIconTheamChange.Name = "chkIconTheamChange";
            this.chkIconTheamChange.TabIndex = 6;
            this.chkIconTheamChange.Text = "允许主题更改桌面图标";
            // 
            // pDesktopBackground
            // 
            this.pDesktopBackground.Controls.Add(this.label6);
            this.pDesktopBackground.Controls.Add(this.label7);
            this.pDesktopBackground.Controls.Add(this.cboLoopTimer);
            this.pDesktopBackground.Controls.Add(this.label8);
            this.pDesktopBackground.Controls.Add(this.chkNoLoopPlay);
            this.pDesktopBackground.Controls.Add(this.chkStopPlay);
            this.pDesktopBackground.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDesktopBackground.Visible = false;
            this.pDesktopBackground.Location = new System.Drawing.Point(199, 0);
            this.pDesktopBackground.Name = "pDesktopBackground";
            this.pDesktopBackground.Size = new System.Drawing.Size(748, 560);
            this.pDesktopBackground.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label6.Location = new System.Drawing.Point(30, 20);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "选择桌面背景";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 60);
            this.label7.Name = "label7";
            this.label7.TabIndex = 1;
            this.label7.Text = "更改图片时间间隔:";
            // 
            // cboLoopTimer
            // 
            this.cboLoopTimer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLoopTimer.FormattingEnabled = true;
            this.cboLoopTimer.Items.AddRange(new object[] {
            "1",
            "3",
            "5",
            "10",
            "15",
            "20",
            "30",
            "60"});
            this.cboLoopTimer.Location = new System.Drawing.Point(32, 80);
            this.cboLoopTimer.Name = "cboLoopTimer";
            this.cboLoopTimer.Size = new System.Drawing.Size(120, 20);
            this.cboLoopTimer.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(160, 84);
            this.label8.Name = "label8";
            this.label8.TabIndex = 3;
            this.label8.Text = "分钟";
            // 
            // chkNoLoopPlay
            // 
            this.chkNoLoopPlay.AutoSize = true;
            this.chkNoLoopPlay.UseVisualStyleBackColor = true;
            this.chkNoLoopPlay.Location = new System.Drawing.Point(32, 115);
            this.chkNoLoopPlay.Name = "chkNoLoopPlay";
            this.chkNoLoopPlay.TabIndex = 4;
            this.chkNoLoopPlay.Text = "无序播放";
            // 
            // chkStopPlay
            // 
            this.chkStopPlay.AutoSize = true;
            this.chkStopPlay.UseVisualStyleBackColor = true;
            this.chkStopPlay.Location = new System.Drawing.Point(32, 145);
            this.chkStopPlay.Name = "chkStopPlay";
            this.chkStopPlay.TabIndex = 5;
            this.chkStopPlay.Text = "使用电池时，暂停幻灯片放映可节省电源";
            // 
            // pWindowColor
            // 
            this.pWindowColor.Controls.Add(this.label9);
            this.pWindowColor.Controls.Add(this.lsvWindowColor);
            this.pWindowColor.Controls.Add(this.label10);
            this.pWindowColor.Controls.Add(this.lblWindowColorINMF);
            this.pWindowColor.Controls.Add(this.chkWindowColorArga);
            this.pWindowColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pWindowColor.Visible = false;
            this.pWindowColor.Location = new System.Drawing.Point(199, 0);
            this.pWindowColor.Name = "pWindowColor";
            this.pWindowColor.Size = new System.Drawing.Size(748, 560);
            this.pWindowColor.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label9.Location = new System.Drawing.Point(30, 20);
            this.label9.Name = "label9";
            this.label9.TabIndex = 0;
            this.label9.Text = "更改窗口边框、「开始」菜单和任务栏的颜色";
            // 
            // lsvWindowColor
            // 
            this.lsvWindowColor.HideSelection = false;
            this.lsvWindowColor.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new System.Windows.Forms.ListViewItem("天空"),
            new System.Windows.Forms.ListViewItem("黄昏"),
            new System.Windows.Forms.ListViewItem("海洋"),
            new System.Windows.Forms.ListViewItem("叶"),
            new System.Windows.Forms.ListViewItem("青柠"),
            new System.Windows.Forms.ListViewItem("阳光"),
            new System.Windows.Forms.ListViewItem("南瓜"),
            new System.Windows.Forms.ListViewItem("红宝石"),
            new System.Windows.Forms.ListViewItem("紫红色"),
            new System.Windows.Forms.ListViewItem("淡紫色"),
            new System.Windows.Forms.ListViewItem("暗灰色"),
            new System.Windows.Forms.ListViewItem("巧克力色"),
            new System.Windows.Forms.ListViewItem("霜")});
            this.lsvWindowColor.MultiSelect = false;
            this.lsvWindowColor.UseCompatibleStateImageBehavior = false;
            this.lsvWindowColor.View = System.Windows.Forms.View.List;
            this.lsvWindowColor.Location = new System.Drawing.Point(32, 55);
            this.lsvWindowColor.Name = "lsvWindowColor";
            this.lsvWindowColor.Size = new System.Drawing.Size(660, 150);
            this.lsvWindowColor.TabIndex = 1;
            this.lsvWindowColor.SelectedIndexChanged += new System.EventHandler(this.lsvWindowColor_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(30, 220);
            this.label10.Name = "label10";
            this.label10.TabIndex = 2;
            this.label10.Text = "当前颜色:";
            // 
            // lblWindowColorINMF
            // 
            this.lblWindowColorINMF.AutoSize = true;
            this.lblWindowColorINMF.Location = new System.Drawing.Point(100, 220);
            this.lblWindowColorINMF.Name = "lblWindowColorINMF";
            this.lblWindowColorINMF.TabIndex = 3;
            this.lblWindowColorINMF.Text = "暗灰色";
            // 
            // chkWindowColorArga
            // 
            this.chkWindowColorArga.AutoSize = true;
            this.chkWindowColorArga.UseVisualStyleBackColor = true;
            this.chkWindowColorArga.Location = new System.Drawing.Point(32, 250);
            this.chkWindowColorArga.Name = "chkWindowColorArga";
            this.chkWindowColorArga.TabIndex = 4;
            this.chkWindowColorArga.Text = "启用透明效果";
            // 
            // pAudio
            // 
            this.pAudio.Controls.Add(this.label11);
            this.pAudio.Controls.Add(this.label12);
            this.pAudio.Controls.Add(this.cboAudioSolution);
            this.pAudio.Controls.Add(this.chkAudioPlayWindowsStart);
            this.pAudio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pAudio.Visible = false;
            this.pAudio.Location = new System.Drawing.Point(199, 0);
            this.pAudio.Name = "pAudio";
            this.pAudio.Size = new System.Drawing.Size(748, 560);
            this.pAudio.TabIndex = 5;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label11.Location = new System.Drawing.Point(30, 20);
            this.label11.Name = "label11";
            this.label11.TabIndex = 0;
            this.label11.Text = "声音";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(30, 60);
            this.label12.Name = "label12";
            this.label12.TabIndex = 1;
            this.label12.Text = "声音方案:";
            // 
            // cboAudioSolution
            // 
            this.cboAudioSolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAudioSolution.FormattingEnabled = true;
            this.cboAudioSolution.Items.AddRange(new object[] {
            "Windows 默认",
            "(无声)",
            "传统",
            "风景",
            "节日",
            "人物",
            "自然"});
            this.cboAudioSolution.Location = new System.Drawing.Point(32, 80);
            this.cboAudioSolution.Name = "cboAudioSolution";
            this.cboAudioSolution.Size = new System.Drawing.Size(200, 20);
            this.cboAudioSolution.TabIndex = 2;
            // 
            // chkAudioPlayWindowsStart
            // 
            this.chkAudioPlayWindowsStart.AutoSize = true;
            this.chkAudioPlayWindowsStart.UseVisualStyleBackColor = true;
            this.chkAudioPlayWindowsStart.Location = new System.Drawing.Point(32, 115);
            this.chkAudioPlayWindowsStart.Name = "chkAudioPlayWindowsStart";
            this.chkAudioPlayWindowsStart.TabIndex = 3;
            this.chkAudioPlayWindowsStart.Text = "播放 Windows 启动声音";
            // 
            // pScreenSaver
            // 
            this.pScreenSaver.Controls.Add(this.label13);
            this.pScreenSaver.Controls.Add(this.cboSafeProgram);
            this.pScreenSaver.Controls.Add(this.label14);
            this.pScreenSaver.Controls.Add(this.dudSafeWaitTime);
            this.pScreenSaver.Controls.Add(this.label15);
            this.pScreenSaver.Controls.Add(this.chkShowLogin);
            this.pScreenSaver.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pScreenSaver.Visible = false;
            this.pScreenSaver.Location = new System.Drawing.Point(199, 0);
            this.pScreenSaver.Name = "pScreenSaver";
            this.pScreenSaver.Size = new System.Drawing.Size(748, 560);
            this.pScreenSaver.TabIndex = 6;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label13.Location = new System.Drawing.Point(30, 20);
            this.label13.Name = "label13";
            this.label13.TabIndex = 0;
            this.label13.Text = "屏幕保护程序";
            // 
            // cboSafeProgram
            // 
            this.cboSafeProgram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafeProgram.FormattingEnabled = true;
            this.cboSafeProgram.Items.AddRange(new object[] {
            "(无)",
            "3D 文字",
            "变幻线",
            "彩带",
            "空白",
            "气泡",
            "照片"});
            this.cboSafeProgram.Location = new System.Drawing.Point(32, 60);
            this.cboSafeProgram.Name = "cboSafeProgram";
            this.cboSafeProgram.Size = new System.Drawing.Size(200, 20);
            this.cboSafeProgram.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(30, 100);
            this.label14.Name = "label14";
            this.label14.TabIndex = 2;
            this.label14.Text = "等待:";
            // 
            // dudSafeWaitTime
            // 
            this.dudSafeWaitTime.Items.Add("1");
            this.dudSafeWaitTime.Items.Add("5");
            this.dudSafeWaitTime.Items.Add("10");
            this.dudSafeWaitTime.Items.Add("15");
            this.dudSafeWaitTime.Items.Add("30");
            this.dudSafeWaitTime.Items.Add("60");
            this.dudSafeWaitTime.Location = new System.Drawing.Point(70, 96);
            this.dudSafeWaitTime.Name = "dudSafeWaitTime";
            this.dudSafeWaitTime.Size = new System.Drawing.Size(60, 21);
            this.dudSafeWaitTime.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(136, 100);
            this.label15.Name = "label15";
            this.label15.TabIndex = 4;
            this.label15.Text = "分钟";
            // 
            // chkShowLogin
            // 
            this.chkShowLogin.AutoSize = true;
            this.chkShowLogin.UseVisualStyleBackColor = true;
            this.chkShowLogin.Location = new System.Drawing.Point(180, 98);
            this.chkShowLogin.Name = "chkShowLogin";
            this.chkShowLogin.TabIndex = 5;
            this.chkShowLogin.Text = "在恢复时显示登录屏幕";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(947, 560);
            this.Text = "个性化";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Controls.Add(this.pScreenSaver);
            this.Controls.Add(this.pAudio);
            this.Controls.Add(this.pWindowColor);
            this.Controls.Add(this.pDesktopBackground);
            this.Controls.Add(this.pDesktopIcon);
            this.Controls.Add(this.pTheame);
            this.Controls.Add(this.panel1);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.pScreenSaver.ResumeLayout(false);
            this.pScreenSaver.PerformLayout();
            this.pAudio.ResumeLayout(false);
            this.pAudio.PerformLayout();
            this.pWindowColor.ResumeLayout(false);
            this.pWindowColor.PerformLayout();
            this.pDesktopBackground.ResumeLayout(false);
            this.pDesktopBackground.PerformLayout();
            this.pDesktopIcon.ResumeLayout(false);
            this.pDesktopIcon.PerformLayout();
            this.pTheame.ResumeLayout(false);
            this.pTheame.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.LinkLabel llblTheame;
        private System.Windows.Forms.LinkLabel llblDesktopIcon;
        private System.Windows.Forms.LinkLabel llblDesktopBackground;
        private System.Windows.Forms.LinkLabel llblWindowColor;
        private System.Windows.Forms.LinkLabel llblAudio;
        private System.Windows.Forms.LinkLabel llblScreenSaver;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel llblDisplay;
        private System.Windows.Forms.Panel pTheame;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView lsvTheame;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblTheameName;
        private System.Windows.Forms.Panel pDesktopIcon;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chkIconComputer;
        private System.Windows.Forms.CheckBox chkIconUser;
        private System.Windows.Forms.CheckBox chkIconNet;
        private System.Windows.Forms.CheckBox chkIconRecycle;
        private System.Windows.Forms.CheckBox chkIconControl;
        private System.Windows.Forms.CheckBox chkIconTheamChange;
        private System.Windows.Forms.Panel pDesktopBackground;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cboLoopTimer;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox chkNoLoopPlay;
        private System.Windows.Forms.CheckBox chkStopPlay;
        private System.Windows.Forms.Panel pWindowColor;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ListView lsvWindowColor;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblWindowColorINMF;
        private System.Windows.Forms.CheckBox chkWindowColorArga;
        private System.Windows.Forms.Panel pAudio;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboAudioSolution;
        private System.Windows.Forms.CheckBox chkAudioPlayWindowsStart;
        private System.Windows.Forms.Panel pScreenSaver;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboSafeProgram;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.DomainUpDown dudSafeWaitTime;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox chkShowLogin;
    }
}
