namespace SystemSetting
{
    partial class TimeLanguage
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pLeft;
        private System.Windows.Forms.Panel pRight;
        private System.Windows.Forms.PictureBox pbReturn;
        private System.Windows.Forms.PictureBox pbDateAndTime;
        private System.Windows.Forms.PictureBox pbVoice;
        private System.Windows.Forms.PictureBox pbLanguage;
        private System.Windows.Forms.PictureBox pbRegion;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.TextBox tbSearch;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pDateAndTime;
        private System.Windows.Forms.Panel pRegion;
        private System.Windows.Forms.Panel pLanguage;
        private System.Windows.Forms.Panel pVoiceContent;
        private System.Windows.Forms.Label lblBackground;
        private System.Windows.Forms.Label lblRegion;
        private System.Windows.Forms.ComboBox cbTimeRegion;
        private System.Windows.Forms.Label lblColor;
        private System.Windows.Forms.ComboBox cbRegionFormat;
        private System.Windows.Forms.Label lblColor2;
        private System.Windows.Forms.Label lblLockscreen;
        private System.Windows.Forms.Label lblLockPreview;
        private System.Windows.Forms.Label lblTaskbarText;
        private System.Windows.Forms.Panel pHelpFeedback;
        private System.Windows.Forms.LinkLabel linkLabel7;
        private System.Windows.Forms.LinkLabel linkLabel8;
        private System.Windows.Forms.PictureBox pbGetHelp;
        private System.Windows.Forms.PictureBox pbPutFeedback;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Panel pMenuBox;
        private System.Windows.Forms.PictureBox pbMinimizeBox;
        private System.Windows.Forms.PictureBox pbCloseBox;
        private System.Windows.Forms.PictureBox pbMaximumBox;
        private System.Windows.Forms.Panel pContent;
        private System.Windows.Forms.Panel pVoice;
        private System.Windows.Forms.ContextMenuStrip cmsFixationStartMenu;
        private System.Windows.Forms.ToolStripMenuItem 固定到开始屏幕ToolStripMenuItem;
        public System.Windows.Forms.Panel pMiddleContent;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblCurrentDateTime;
        private System.Windows.Forms.Label lblTimeRegionSync;
        private System.Windows.Forms.PictureBox pbTimeRegionSync;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblTimeAutoSync;
        private System.Windows.Forms.PictureBox pbTimeAutoSync;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button btnChangeDateTime;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button btnSyncDateTime;
        private System.Windows.Forms.Label lblDaylightSavetime;
        private System.Windows.Forms.PictureBox pbDaylightSavetime;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cbAnotherCalendar;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbRegion;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblChangeNotice;
        private System.Windows.Forms.LinkLabel llChangeDataFormat;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblCalendar;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblFirstDayOfWeek;
        private System.Windows.Forms.Label lblLongDate;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblShortDate;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblLongTime;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblShortTime;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox cbWindowsLanguage;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.PictureBox pbWindowsShow;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox9;
        private System.Windows.Forms.PictureBox pbKeyboard;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pLanguageOP;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.PictureBox pictureBox14;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.ComboBox cbVoiceLanguage;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.PictureBox pbVoiceNonnativeAccentsLanguage;
        private System.Windows.Forms.ComboBox cbVoiceSelect;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Button btnStartMicrophone;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TrackBar tbVoiceSpeed;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Button btnPreListening;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Panel pVoicePackageList;
        private System.Windows.Forms.PictureBox pictureBox16;
        private System.Windows.Forms.PictureBox pictureBox17;
        private System.Windows.Forms.PictureBox pictureBox15;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblVoiceSpeed;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TimeLanguage));
            this.pLeft = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.tbSearch = new System.Windows.Forms.TextBox();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pbVoice = new System.Windows.Forms.PictureBox();
            this.cmsFixationStartMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.固定到开始屏幕ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pbLanguage = new System.Windows.Forms.PictureBox();
            this.pbRegion = new System.Windows.Forms.PictureBox();
            this.pbDateAndTime = new System.Windows.Forms.PictureBox();
            this.pbReturn = new System.Windows.Forms.PictureBox();
            this.pRight = new System.Windows.Forms.Panel();
            this.pMenuBox = new System.Windows.Forms.Panel();
            this.pbCloseBox = new System.Windows.Forms.PictureBox();
            this.pbMaximumBox = new System.Windows.Forms.PictureBox();
            this.pbMinimizeBox = new System.Windows.Forms.PictureBox();
            this.pHelpFeedback = new System.Windows.Forms.Panel();
            this.pbPutFeedback = new System.Windows.Forms.PictureBox();
            this.pbGetHelp = new System.Windows.Forms.PictureBox();
            this.linkLabel7 = new System.Windows.Forms.LinkLabel();
            this.linkLabel8 = new System.Windows.Forms.LinkLabel();
            this.pMiddleContent = new System.Windows.Forms.Panel();
            this.pVoice = new System.Windows.Forms.Panel();
            this.pVoiceContent = new System.Windows.Forms.Panel();
            this.label42 = new System.Windows.Forms.Label();
            this.lblVoiceSpeed = new System.Windows.Forms.Label();
            this.lblTaskbarText = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.cbVoiceSelect = new System.Windows.Forms.ComboBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.cbVoiceLanguage = new System.Windows.Forms.ComboBox();
            this.btnPreListening = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.tbVoiceSpeed = new System.Windows.Forms.TrackBar();
            this.label45 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.btnStartMicrophone = new System.Windows.Forms.Button();
            this.label66 = new System.Windows.Forms.Label();
            this.pbVoiceNonnativeAccentsLanguage = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pVoicePackageList = new System.Windows.Forms.Panel();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label23 = new System.Windows.Forms.Label();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.pDateAndTime = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.cbAnotherCalendar = new System.Windows.Forms.ComboBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cbTimeRegion = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.lblDaylightSavetime = new System.Windows.Forms.Label();
            this.pbDaylightSavetime = new System.Windows.Forms.PictureBox();
            this.label37 = new System.Windows.Forms.Label();
            this.btnSyncDateTime = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.btnChangeDateTime = new System.Windows.Forms.Button();
            this.label33 = new System.Windows.Forms.Label();
            this.lblTimeRegionSync = new System.Windows.Forms.Label();
            this.pbTimeRegionSync = new System.Windows.Forms.PictureBox();
            this.label30 = new System.Windows.Forms.Label();
            this.lblTimeAutoSync = new System.Windows.Forms.Label();
            this.pbTimeAutoSync = new System.Windows.Forms.PictureBox();
            this.label32 = new System.Windows.Forms.Label();
            this.lblCurrentDateTime = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblRegion = new System.Windows.Forms.Label();
            this.lblBackground = new System.Windows.Forms.Label();
            this.pLanguage = new System.Windows.Forms.Panel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.cbWindowsLanguage = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pLanguageOP = new System.Windows.Forms.Panel();
            this.button5 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.label17 = new System.Windows.Forms.Label();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.pbKeyboard = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pbWindowsShow = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblLockPreview = new System.Windows.Forms.Label();
            this.lblLockscreen = new System.Windows.Forms.Label();
            this.pRegion = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.cbRegionFormat = new System.Windows.Forms.ComboBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.cbRegion = new System.Windows.Forms.ComboBox();
            this.llChangeDataFormat = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblLongTime = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.lblShortTime = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.lblLongDate = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblShortDate = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblFirstDayOfWeek = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblCalendar = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblChangeNotice = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblColor2 = new System.Windows.Forms.Label();
            this.lblColor = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.pContent = new System.Windows.Forms.Panel();
            this.pLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVoice)).BeginInit();
            this.cmsFixationStartMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLanguage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDateAndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReturn)).BeginInit();
            this.pRight.SuspendLayout();
            this.pMenuBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaximumBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimizeBox)).BeginInit();
            this.pHelpFeedback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPutFeedback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGetHelp)).BeginInit();
            this.pMiddleContent.SuspendLayout();
            this.pVoice.SuspendLayout();
            this.pVoiceContent.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbVoiceSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVoiceNonnativeAccentsLanguage)).BeginInit();
            this.panel4.SuspendLayout();
            this.pVoicePackageList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            this.pDateAndTime.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDaylightSavetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTimeRegionSync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTimeAutoSync)).BeginInit();
            this.pLanguage.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pLanguageOP.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWindowsShow)).BeginInit();
            this.pRegion.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pLeft
            // 
            this.pLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pLeft.Controls.Add(this.label2);
            this.pLeft.Controls.Add(this.tbSearch);
            this.pLeft.Controls.Add(this.pictureBox8);
            this.pLeft.Controls.Add(this.label1);
            this.pLeft.Controls.Add(this.pictureBox7);
            this.pLeft.Controls.Add(this.pbVoice);
            this.pLeft.Controls.Add(this.pbLanguage);
            this.pLeft.Controls.Add(this.pbRegion);
            this.pLeft.Controls.Add(this.pbDateAndTime);
            this.pLeft.Controls.Add(this.pbReturn);
            this.pLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pLeft.Location = new System.Drawing.Point(0, 0);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(313, 860);
            this.pLeft.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(12, 152);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 19);
            this.label2.TabIndex = 12;
            this.label2.Text = "时间和语言";
            // 
            // tbSearch
            // 
            this.tbSearch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(236)))), ((int)(((byte)(236)))));
            this.tbSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbSearch.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbSearch.ForeColor = System.Drawing.Color.Gray;
            this.tbSearch.Location = new System.Drawing.Point(25, 104);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(250, 19);
            this.tbSearch.TabIndex = 11;
            this.tbSearch.TabStop = false;
            this.tbSearch.Text = "查找设置";
            // 
            // pictureBox8
            // 
            this.pictureBox8.Image = global::SystemSetting.Properties.Resources.searchicon;
            this.pictureBox8.Location = new System.Drawing.Point(10, 95);
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox8.Size = new System.Drawing.Size(301, 40);
            this.pictureBox8.TabIndex = 10;
            this.pictureBox8.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(62, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "设置";
            // 
            // pictureBox7
            // 
            this.pictureBox7.Image = global::SystemSetting.Properties.Resources.mainicon;
            this.pictureBox7.Location = new System.Drawing.Point(10, 50);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(301, 31);
            this.pictureBox7.TabIndex = 8;
            this.pictureBox7.TabStop = false;
            // 
            // pbVoice
            // 
            this.pbVoice.ContextMenuStrip = this.cmsFixationStartMenu;
            this.pbVoice.Image = global::SystemSetting.Properties.Resources.Icon4Voice;
            this.pbVoice.Location = new System.Drawing.Point(10, 344);
            this.pbVoice.Name = "pbVoice";
            this.pbVoice.Size = new System.Drawing.Size(301, 31);
            this.pbVoice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVoice.TabIndex = 4;
            this.pbVoice.TabStop = false;
            this.pbVoice.Tag = "4";
            this.pbVoice.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // cmsFixationStartMenu
            // 
            this.cmsFixationStartMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.固定到开始屏幕ToolStripMenuItem});
            this.cmsFixationStartMenu.Name = "cmsFixationStartMenu";
            this.cmsFixationStartMenu.Size = new System.Drawing.Size(171, 26);
            // 
            // 固定到开始屏幕ToolStripMenuItem
            // 
            this.固定到开始屏幕ToolStripMenuItem.Name = "固定到开始屏幕ToolStripMenuItem";
            this.固定到开始屏幕ToolStripMenuItem.Size = new System.Drawing.Size(170, 22);
            this.固定到开始屏幕ToolStripMenuItem.Text = "固定到\"开始\"屏幕";
            // 
            // pbLanguage
            // 
            this.pbLanguage.ContextMenuStrip = this.cmsFixationStartMenu;
            this.pbLanguage.Image = global::SystemSetting.Properties.Resources.Icon3Language;
            this.pbLanguage.Location = new System.Drawing.Point(10, 297);
            this.pbLanguage.Name = "pbLanguage";
            this.pbLanguage.Size = new System.Drawing.Size(301, 31);
            this.pbLanguage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLanguage.TabIndex = 3;
            this.pbLanguage.TabStop = false;
            this.pbLanguage.Tag = "3";
            this.pbLanguage.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbRegion
            // 
            this.pbRegion.ContextMenuStrip = this.cmsFixationStartMenu;
            this.pbRegion.Image = global::SystemSetting.Properties.Resources.Icon2Region;
            this.pbRegion.Location = new System.Drawing.Point(10, 250);
            this.pbRegion.Name = "pbRegion";
            this.pbRegion.Size = new System.Drawing.Size(301, 31);
            this.pbRegion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRegion.TabIndex = 2;
            this.pbRegion.TabStop = false;
            this.pbRegion.Tag = "2";
            this.pbRegion.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbDateAndTime
            // 
            this.pbDateAndTime.ContextMenuStrip = this.cmsFixationStartMenu;
            this.pbDateAndTime.Image = global::SystemSetting.Properties.Resources.Icon1DateTime;
            this.pbDateAndTime.Location = new System.Drawing.Point(10, 203);
            this.pbDateAndTime.Name = "pbDateAndTime";
            this.pbDateAndTime.Size = new System.Drawing.Size(301, 31);
            this.pbDateAndTime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDateAndTime.TabIndex = 1;
            this.pbDateAndTime.TabStop = false;
            this.pbDateAndTime.Tag = "1";
            this.pbDateAndTime.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbReturn
            // 
            this.pbReturn.Image = global::SystemSetting.Properties.Resources.Return;
            this.pbReturn.Location = new System.Drawing.Point(7, 5);
            this.pbReturn.Name = "pbReturn";
            this.pbReturn.Size = new System.Drawing.Size(46, 30);
            this.pbReturn.TabIndex = 0;
            this.pbReturn.TabStop = false;
            this.pbReturn.MouseLeave += new System.EventHandler(this.pbReturn_MouseLeave);
            this.pbReturn.MouseHover += new System.EventHandler(this.pbReturn_MouseHover);
            // 
            // pRight
            // 
            this.pRight.Controls.Add(this.pMenuBox);
            this.pRight.Controls.Add(this.pHelpFeedback);
            this.pRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pRight.Location = new System.Drawing.Point(833, 0);
            this.pRight.Name = "pRight";
            this.pRight.Size = new System.Drawing.Size(294, 860);
            this.pRight.TabIndex = 1;
            // 
            // pMenuBox
            // 
            this.pMenuBox.Controls.Add(this.pbCloseBox);
            this.pMenuBox.Controls.Add(this.pbMaximumBox);
            this.pMenuBox.Controls.Add(this.pbMinimizeBox);
            this.pMenuBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.pMenuBox.Location = new System.Drawing.Point(0, 0);
            this.pMenuBox.Name = "pMenuBox";
            this.pMenuBox.Size = new System.Drawing.Size(294, 41);
            this.pMenuBox.TabIndex = 6;
            // 
            // pbCloseBox
            // 
            this.pbCloseBox.Image = global::SystemSetting.Properties.Resources.CloseBox;
            this.pbCloseBox.Location = new System.Drawing.Point(247, 2);
            this.pbCloseBox.Name = "pbCloseBox";
            this.pbCloseBox.Size = new System.Drawing.Size(45, 30);
            this.pbCloseBox.TabIndex = 2;
            this.pbCloseBox.TabStop = false;
            this.pbCloseBox.Click += new System.EventHandler(this.pbCloseBox_Click);
            this.pbCloseBox.MouseLeave += new System.EventHandler(this.pbControlBox_MouseLeave);
            this.pbCloseBox.MouseHover += new System.EventHandler(this.pbControlBox_MouseHover);
            // 
            // pbMaximumBox
            // 
            this.pbMaximumBox.Image = global::SystemSetting.Properties.Resources.MaximumBox2;
            this.pbMaximumBox.Location = new System.Drawing.Point(199, 2);
            this.pbMaximumBox.Name = "pbMaximumBox";
            this.pbMaximumBox.Size = new System.Drawing.Size(45, 30);
            this.pbMaximumBox.TabIndex = 1;
            this.pbMaximumBox.TabStop = false;
            this.pbMaximumBox.Click += new System.EventHandler(this.pbMaximumBox_Click);
            this.pbMaximumBox.MouseLeave += new System.EventHandler(this.pbControlBox_MouseLeave);
            this.pbMaximumBox.MouseHover += new System.EventHandler(this.pbControlBox_MouseHover);
            // 
            // pbMinimizeBox
            // 
            this.pbMinimizeBox.Image = global::SystemSetting.Properties.Resources.MinimizeBox;
            this.pbMinimizeBox.Location = new System.Drawing.Point(151, 2);
            this.pbMinimizeBox.Name = "pbMinimizeBox";
            this.pbMinimizeBox.Size = new System.Drawing.Size(45, 30);
            this.pbMinimizeBox.TabIndex = 0;
            this.pbMinimizeBox.TabStop = false;
            this.pbMinimizeBox.Click += new System.EventHandler(this.pbMinimizeBox_Click);
            this.pbMinimizeBox.MouseLeave += new System.EventHandler(this.pbControlBox_MouseLeave);
            this.pbMinimizeBox.MouseHover += new System.EventHandler(this.pbControlBox_MouseHover);
            // 
            // pHelpFeedback
            // 
            this.pHelpFeedback.Controls.Add(this.pbPutFeedback);
            this.pHelpFeedback.Controls.Add(this.pbGetHelp);
            this.pHelpFeedback.Controls.Add(this.linkLabel7);
            this.pHelpFeedback.Controls.Add(this.linkLabel8);
            this.pHelpFeedback.Location = new System.Drawing.Point(78, 62);
            this.pHelpFeedback.Name = "pHelpFeedback";
            this.pHelpFeedback.Size = new System.Drawing.Size(134, 135);
            this.pHelpFeedback.TabIndex = 2;
            // 
            // pbPutFeedback
            // 
            this.pbPutFeedback.Image = global::SystemSetting.Properties.Resources.putfeedback;
            this.pbPutFeedback.Location = new System.Drawing.Point(20, 96);
            this.pbPutFeedback.Name = "pbPutFeedback";
            this.pbPutFeedback.Size = new System.Drawing.Size(28, 27);
            this.pbPutFeedback.TabIndex = 11;
            this.pbPutFeedback.TabStop = false;
            this.pbPutFeedback.Visible = false;
            // 
            // pbGetHelp
            // 
            this.pbGetHelp.Image = global::SystemSetting.Properties.Resources.gethelp;
            this.pbGetHelp.Location = new System.Drawing.Point(20, 66);
            this.pbGetHelp.Name = "pbGetHelp";
            this.pbGetHelp.Size = new System.Drawing.Size(28, 27);
            this.pbGetHelp.TabIndex = 10;
            this.pbGetHelp.TabStop = false;
            // 
            // linkLabel7
            // 
            this.linkLabel7.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.linkLabel7.AutoSize = true;
            this.linkLabel7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel7.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(122)))), ((int)(((byte)(212)))));
            this.linkLabel7.Location = new System.Drawing.Point(55, 99);
            this.linkLabel7.Name = "linkLabel7";
            this.linkLabel7.Size = new System.Drawing.Size(65, 20);
            this.linkLabel7.TabIndex = 9;
            this.linkLabel7.TabStop = true;
            this.linkLabel7.Text = "提供反馈";
            this.linkLabel7.Visible = false;
            this.linkLabel7.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // 
            // linkLabel8
            // 
            this.linkLabel8.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.linkLabel8.AutoSize = true;
            this.linkLabel8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkLabel8.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(19)))), ((int)(((byte)(122)))), ((int)(((byte)(212)))));
            this.linkLabel8.Location = new System.Drawing.Point(55, 69);
            this.linkLabel8.Name = "linkLabel8";
            this.linkLabel8.Size = new System.Drawing.Size(65, 20);
            this.linkLabel8.TabIndex = 8;
            this.linkLabel8.TabStop = true;
            this.linkLabel8.Text = "获取帮助";
            this.linkLabel8.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // 
            // pMiddleContent
            // 
            this.pMiddleContent.AutoScroll = true;
            this.pMiddleContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pMiddleContent.Controls.Add(this.pDateAndTime);
            this.pMiddleContent.Controls.Add(this.pVoice);
            this.pMiddleContent.Controls.Add(this.pLanguage);
            this.pMiddleContent.Controls.Add(this.pRegion);
            this.pMiddleContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMiddleContent.Location = new System.Drawing.Point(0, 0);
            this.pMiddleContent.Name = "pMiddleContent";
            this.pMiddleContent.Size = new System.Drawing.Size(833, 860);
            this.pMiddleContent.TabIndex = 2;
            // 
            // pVoice
            // 
            this.pVoice.Controls.Add(this.pVoiceContent);
            this.pVoice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pVoice.Location = new System.Drawing.Point(0, 0);
            this.pVoice.Name = "pVoice";
            this.pVoice.Size = new System.Drawing.Size(833, 860);
            this.pVoice.TabIndex = 14;
            this.pVoice.Visible = false;
            // 
            // pVoiceContent
            // 
            this.pVoiceContent.AutoScroll = true;
            this.pVoiceContent.Controls.Add(this.label42);
            this.pVoiceContent.Controls.Add(this.lblVoiceSpeed);
            this.pVoiceContent.Controls.Add(this.lblTaskbarText);
            this.pVoiceContent.Controls.Add(this.panel15);
            this.pVoiceContent.Controls.Add(this.panel14);
            this.pVoiceContent.Controls.Add(this.btnPreListening);
            this.pVoiceContent.Controls.Add(this.label46);
            this.pVoiceContent.Controls.Add(this.tbVoiceSpeed);
            this.pVoiceContent.Controls.Add(this.label45);
            this.pVoiceContent.Controls.Add(this.label43);
            this.pVoiceContent.Controls.Add(this.label44);
            this.pVoiceContent.Controls.Add(this.btnStartMicrophone);
            this.pVoiceContent.Controls.Add(this.label66);
            this.pVoiceContent.Controls.Add(this.pbVoiceNonnativeAccentsLanguage);
            this.pVoiceContent.Controls.Add(this.panel4);
            this.pVoiceContent.Controls.Add(this.label25);
            this.pVoiceContent.Controls.Add(this.label29);
            this.pVoiceContent.Controls.Add(this.label40);
            this.pVoiceContent.Controls.Add(this.label41);
            this.pVoiceContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pVoiceContent.Location = new System.Drawing.Point(0, 0);
            this.pVoiceContent.Name = "pVoiceContent";
            this.pVoiceContent.Size = new System.Drawing.Size(833, 860);
            this.pVoiceContent.TabIndex = 6;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label42.Location = new System.Drawing.Point(25, 91);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(401, 20);
            this.label42.TabIndex = 57;
            this.label42.Text = "选择你说的主要语言，管埋设备和应用的语音，并设置麦克风。";
            // 
            // lblVoiceSpeed
            // 
            this.lblVoiceSpeed.AutoSize = true;
            this.lblVoiceSpeed.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVoiceSpeed.Location = new System.Drawing.Point(333, 572);
            this.lblVoiceSpeed.Name = "lblVoiceSpeed";
            this.lblVoiceSpeed.Size = new System.Drawing.Size(34, 25);
            this.lblVoiceSpeed.TabIndex = 73;
            this.lblVoiceSpeed.Text = "10";
            // 
            // lblTaskbarText
            // 
            this.lblTaskbarText.AutoSize = true;
            this.lblTaskbarText.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTaskbarText.Location = new System.Drawing.Point(22, 40);
            this.lblTaskbarText.Name = "lblTaskbarText";
            this.lblTaskbarText.Size = new System.Drawing.Size(75, 38);
            this.lblTaskbarText.TabIndex = 13;
            this.lblTaskbarText.Text = "语音";
            // 
            // panel15
            // 
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel15.Controls.Add(this.cbVoiceSelect);
            this.panel15.Location = new System.Drawing.Point(32, 496);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(187, 30);
            this.panel15.TabIndex = 72;
            // 
            // cbVoiceSelect
            // 
            this.cbVoiceSelect.BackColor = System.Drawing.Color.White;
            this.cbVoiceSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbVoiceSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVoiceSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVoiceSelect.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbVoiceSelect.FormattingEnabled = true;
            this.cbVoiceSelect.ItemHeight = 21;
            this.cbVoiceSelect.Items.AddRange(new object[] {
            "Microsoft David",
            "Microsoft Zira",
            "Microsoft Huihui",
            "Microsoft Yaoyao",
            "Microsoft Kangkang",
            "Microsoft Mark"});
            this.cbVoiceSelect.Location = new System.Drawing.Point(0, 0);
            this.cbVoiceSelect.Name = "cbVoiceSelect";
            this.cbVoiceSelect.Size = new System.Drawing.Size(185, 29);
            this.cbVoiceSelect.TabIndex = 66;
            this.cbVoiceSelect.SelectedIndexChanged += new System.EventHandler(this.cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // panel14
            // 
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel14.Controls.Add(this.cbVoiceLanguage);
            this.panel14.Location = new System.Drawing.Point(30, 198);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(187, 30);
            this.panel14.TabIndex = 71;
            // 
            // cbVoiceLanguage
            // 
            this.cbVoiceLanguage.BackColor = System.Drawing.Color.White;
            this.cbVoiceLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbVoiceLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVoiceLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVoiceLanguage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbVoiceLanguage.FormattingEnabled = true;
            this.cbVoiceLanguage.ItemHeight = 21;
            this.cbVoiceLanguage.Items.AddRange(new object[] {
            "中文(简体，中国)",
            "法语(法国)",
            "德语(德国)",
            "俄语(俄罗斯)",
            "英语(爱尔兰)"});
            this.cbVoiceLanguage.Location = new System.Drawing.Point(0, 0);
            this.cbVoiceLanguage.Name = "cbVoiceLanguage";
            this.cbVoiceLanguage.Size = new System.Drawing.Size(185, 29);
            this.cbVoiceLanguage.TabIndex = 57;
            this.cbVoiceLanguage.SelectedIndexChanged += new System.EventHandler(this.cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // btnPreListening
            // 
            this.btnPreListening.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPreListening.Location = new System.Drawing.Point(27, 628);
            this.btnPreListening.Name = "btnPreListening";
            this.btnPreListening.Size = new System.Drawing.Size(88, 32);
            this.btnPreListening.TabIndex = 70;
            this.btnPreListening.Text = "预听语音";
            this.btnPreListening.UseVisualStyleBackColor = true;
            this.btnPreListening.Click += new System.EventHandler(this.btnMiddleContentButtonClicked_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.Location = new System.Drawing.Point(27, 597);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(93, 20);
            this.label46.TabIndex = 69;
            this.label46.Text = "听取语音样本";
            // 
            // tbVoiceSpeed
            // 
            this.tbVoiceSpeed.LargeChange = 3;
            this.tbVoiceSpeed.Location = new System.Drawing.Point(29, 572);
            this.tbVoiceSpeed.Maximum = 20;
            this.tbVoiceSpeed.Name = "tbVoiceSpeed";
            this.tbVoiceSpeed.Size = new System.Drawing.Size(290, 45);
            this.tbVoiceSpeed.TabIndex = 68;
            this.tbVoiceSpeed.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbVoiceSpeed.Value = 10;
            this.tbVoiceSpeed.Scroll += new System.EventHandler(this.tbMiddleContentTraceBarScrolling_Scroll);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label45.Location = new System.Drawing.Point(27, 541);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(65, 20);
            this.label45.TabIndex = 67;
            this.label45.Text = "语音速度";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label43.Location = new System.Drawing.Point(27, 460);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(65, 20);
            this.label43.TabIndex = 65;
            this.label43.Text = "选择语音";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label44.Location = new System.Drawing.Point(27, 422);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(50, 25);
            this.label44.TabIndex = 64;
            this.label44.Text = "语音";
            // 
            // btnStartMicrophone
            // 
            this.btnStartMicrophone.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnStartMicrophone.Location = new System.Drawing.Point(29, 371);
            this.btnStartMicrophone.Name = "btnStartMicrophone";
            this.btnStartMicrophone.Size = new System.Drawing.Size(88, 31);
            this.btnStartMicrophone.TabIndex = 63;
            this.btnStartMicrophone.Text = "开始";
            this.btnStartMicrophone.UseVisualStyleBackColor = true;
            this.btnStartMicrophone.Click += new System.EventHandler(this.btnMiddleContentButtonClicked_Click);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label66.Location = new System.Drawing.Point(54, 257);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(163, 20);
            this.label66.TabIndex = 62;
            this.label66.Text = "识别此语言的非母语口音";
            // 
            // pbVoiceNonnativeAccentsLanguage
            // 
            this.pbVoiceNonnativeAccentsLanguage.Image = global::SystemSetting.Properties.Resources.CheckBoxUnChecked;
            this.pbVoiceNonnativeAccentsLanguage.Location = new System.Drawing.Point(31, 257);
            this.pbVoiceNonnativeAccentsLanguage.Name = "pbVoiceNonnativeAccentsLanguage";
            this.pbVoiceNonnativeAccentsLanguage.Size = new System.Drawing.Size(20, 20);
            this.pbVoiceNonnativeAccentsLanguage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbVoiceNonnativeAccentsLanguage.TabIndex = 61;
            this.pbVoiceNonnativeAccentsLanguage.TabStop = false;
            this.pbVoiceNonnativeAccentsLanguage.Tag = "true";
            this.pbVoiceNonnativeAccentsLanguage.Visible = false;
            this.pbVoiceNonnativeAccentsLanguage.VisibleChanged += new System.EventHandler(this.pbPictureBoxCheckBox_VisibleChanged);
            this.pbVoiceNonnativeAccentsLanguage.Click += new System.EventHandler(this.pbMiddleContentCheckedUnChecked_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.pVoicePackageList);
            this.panel4.Controls.Add(this.label49);
            this.panel4.Controls.Add(this.label48);
            this.panel4.Controls.Add(this.label47);
            this.panel4.Controls.Add(this.panel6);
            this.panel4.Location = new System.Drawing.Point(17, 670);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(471, 691);
            this.panel4.TabIndex = 60;
            // 
            // pVoicePackageList
            // 
            this.pVoicePackageList.Controls.Add(this.pictureBox15);
            this.pVoicePackageList.Controls.Add(this.pictureBox17);
            this.pVoicePackageList.Controls.Add(this.pictureBox16);
            this.pVoicePackageList.Location = new System.Drawing.Point(8, 205);
            this.pVoicePackageList.Name = "pVoicePackageList";
            this.pVoicePackageList.Size = new System.Drawing.Size(343, 375);
            this.pVoicePackageList.TabIndex = 71;
            // 
            // pictureBox15
            // 
            this.pictureBox15.Image = global::SystemSetting.Properties.Resources.LanguageVoice2;
            this.pictureBox15.InitialImage = null;
            this.pictureBox15.Location = new System.Drawing.Point(0, 62);
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox15.Size = new System.Drawing.Size(343, 45);
            this.pictureBox15.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox15.TabIndex = 43;
            this.pictureBox15.TabStop = false;
            // 
            // pictureBox17
            // 
            this.pictureBox17.Image = global::SystemSetting.Properties.Resources.LanguageVoice3;
            this.pictureBox17.InitialImage = null;
            this.pictureBox17.Location = new System.Drawing.Point(0, 123);
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox17.Size = new System.Drawing.Size(343, 45);
            this.pictureBox17.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox17.TabIndex = 45;
            this.pictureBox17.TabStop = false;
            // 
            // pictureBox16
            // 
            this.pictureBox16.Image = global::SystemSetting.Properties.Resources.LanguageVoice1;
            this.pictureBox16.InitialImage = null;
            this.pictureBox16.Location = new System.Drawing.Point(0, 1);
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox16.Size = new System.Drawing.Size(343, 45);
            this.pictureBox16.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox16.TabIndex = 41;
            this.pictureBox16.TabStop = false;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label49.Location = new System.Drawing.Point(14, 168);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(163, 20);
            this.label49.TabIndex = 70;
            this.label49.Text = "选择语音包以将其删除。";
            this.label49.Visible = false;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label48.Location = new System.Drawing.Point(14, 136);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(145, 25);
            this.label48.TabIndex = 66;
            this.label48.Text = "已安装的语音包";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label47.Location = new System.Drawing.Point(14, 24);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(88, 25);
            this.label47.TabIndex = 65;
            this.label47.Text = "管理语音";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label23);
            this.panel6.Controls.Add(this.pictureBox14);
            this.panel6.Location = new System.Drawing.Point(7, 68);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(344, 59);
            this.panel6.TabIndex = 39;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(57, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 20);
            this.label23.TabIndex = 39;
            this.label23.Text = "添加语音";
            // 
            // pictureBox14
            // 
            this.pictureBox14.Image = global::SystemSetting.Properties.Resources.LanguageAdd;
            this.pictureBox14.Location = new System.Drawing.Point(8, 9);
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox14.Size = new System.Drawing.Size(40, 40);
            this.pictureBox14.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox14.TabIndex = 38;
            this.pictureBox14.TabStop = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(27, 340);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(205, 20);
            this.label25.TabIndex = 59;
            this.label25.Text = "设置进行语音识别所需的麦克风";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(27, 301);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(69, 25);
            this.label29.TabIndex = 58;
            this.label29.Text = "麦克风";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.Location = new System.Drawing.Point(23, 168);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(191, 20);
            this.label40.TabIndex = 56;
            this.label40.Text = "选择你使用设备时所讲的语言";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label41.Location = new System.Drawing.Point(23, 130);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(88, 25);
            this.label41.TabIndex = 55;
            this.label41.Text = "语音语言";
            // 
            // pDateAndTime
            // 
            this.pDateAndTime.AutoScroll = true;
            this.pDateAndTime.Controls.Add(this.panel10);
            this.pDateAndTime.Controls.Add(this.panel7);
            this.pDateAndTime.Controls.Add(this.label38);
            this.pDateAndTime.Controls.Add(this.lblDaylightSavetime);
            this.pDateAndTime.Controls.Add(this.pbDaylightSavetime);
            this.pDateAndTime.Controls.Add(this.label37);
            this.pDateAndTime.Controls.Add(this.btnSyncDateTime);
            this.pDateAndTime.Controls.Add(this.label35);
            this.pDateAndTime.Controls.Add(this.label34);
            this.pDateAndTime.Controls.Add(this.btnChangeDateTime);
            this.pDateAndTime.Controls.Add(this.label33);
            this.pDateAndTime.Controls.Add(this.lblTimeRegionSync);
            this.pDateAndTime.Controls.Add(this.pbTimeRegionSync);
            this.pDateAndTime.Controls.Add(this.label30);
            this.pDateAndTime.Controls.Add(this.lblTimeAutoSync);
            this.pDateAndTime.Controls.Add(this.pbTimeAutoSync);
            this.pDateAndTime.Controls.Add(this.label32);
            this.pDateAndTime.Controls.Add(this.lblCurrentDateTime);
            this.pDateAndTime.Controls.Add(this.label26);
            this.pDateAndTime.Controls.Add(this.lblRegion);
            this.pDateAndTime.Controls.Add(this.lblBackground);
            this.pDateAndTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDateAndTime.Location = new System.Drawing.Point(0, 0);
            this.pDateAndTime.Name = "pDateAndTime";
            this.pDateAndTime.Size = new System.Drawing.Size(833, 860);
            this.pDateAndTime.TabIndex = 0;
            this.pDateAndTime.Visible = false;
            // 
            // panel10
            // 
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel10.Controls.Add(this.cbAnotherCalendar);
            this.panel10.Location = new System.Drawing.Point(34, 705);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(454, 30);
            this.panel10.TabIndex = 29;
            // 
            // cbAnotherCalendar
            // 
            this.cbAnotherCalendar.BackColor = System.Drawing.Color.White;
            this.cbAnotherCalendar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbAnotherCalendar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAnotherCalendar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbAnotherCalendar.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbAnotherCalendar.FormattingEnabled = true;
            this.cbAnotherCalendar.ItemHeight = 21;
            this.cbAnotherCalendar.Items.AddRange(new object[] {
            "不显示其他日历",
            "简体中文(农历)",
            "繁体中文(农历)"});
            this.cbAnotherCalendar.Location = new System.Drawing.Point(0, 0);
            this.cbAnotherCalendar.Name = "cbAnotherCalendar";
            this.cbAnotherCalendar.Size = new System.Drawing.Size(452, 29);
            this.cbAnotherCalendar.TabIndex = 27;
            this.cbAnotherCalendar.SelectedIndexChanged += new System.EventHandler(this.cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.cbTimeRegion);
            this.panel7.Location = new System.Drawing.Point(35, 554);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(451, 30);
            this.panel7.TabIndex = 28;
            // 
            // cbTimeRegion
            // 
            this.cbTimeRegion.BackColor = System.Drawing.Color.White;
            this.cbTimeRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbTimeRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTimeRegion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTimeRegion.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbTimeRegion.FormattingEnabled = true;
            this.cbTimeRegion.ItemHeight = 21;
            this.cbTimeRegion.Items.AddRange(new object[] {
            "(UTC-12:00) 国际日期变更线西",
            "(UTC-11:00) 协调世界时-11",
            "(UTC-10:00) 阿留申群岛",
            "(UTC-10:00) 夏威夷",
            "(UTC-09:30) 马克萨斯群岛",
            "(UTC-09:00) 阿拉斯加",
            "(UTC-09:00) 协调世界时-09",
            "(UTC-08:00) 太平洋时间(美国和加拿大)",
            "(UTC-08:00) 下加利福尼亚州",
            "(UTC-08:00) 协调世界时-08",
            "(UTC-07:00) 奇瓦瓦，拉巴斯，马萨特兰",
            "(UTC-07:00) 山地时间（美国和加拿大)",
            "(UTC-07:00) 亚利桑那",
            "(UTC-07:00) 育空",
            "(UTC-06:00) 复活节岛",
            "(UTC-06:00) 瓜达拉哈拉，墨西哥城，蒙特雷",
            "(UTC-06:00) 萨斯喀彻温",
            "(UTC-06:00) 中部时间(美国和加拿大)",
            "(UTC-06:00) 中美洲",
            "(UTC-05:00) 波哥大，利马，基多，里奥布朗库",
            "(UTC-05:00) 东部时间(美国和加拿大)",
            "(UTC-05:00) 哈瓦那",
            "(UTC-05:00) 海地",
            "(UTC-05:00) 切图马尔",
            "(UTC-05:00) 特克斯和凯科斯群岛",
            "(UTC-05:00) 印地安那州(东部)",
            "(UTC-04:00) 大西洋时间（加拿大)",
            "(UTC-04:00) 加拉力斯",
            "(UTC-04:00) 库亚巴",
            "(UTC-04:00) 乔治敦，拉巴斯，马瑙斯，圣胡安",
            "(UTC-04:00) 圣地亚哥",
            "(UTC-04:00) 亚松森",
            "(UTC-03:30) 纽芬兰",
            "(UTC-03:00) 阿拉瓜伊纳",
            "(UTC-03:00) 巴西利亚",
            "(UTC-03:00) 布宜诺斯艾利斯",
            "(UTC-03:00) 格陵兰",
            "(UTC-03:00) 卡宴，福塔雷萨",
            "(UTC-03:00) 蒙得维的亚",
            "(UTC-03:00) 蓬塔阿雷纳斯",
            "(UTC-03:00) 萨尔瓦多",
            "(UTC-03:00) 圣皮埃尔和密克隆群岛",
            "(UTC-02:00) 协调世界时-02",
            "(UTC-01:00) 佛得角群岛",
            "(UTC-01:00) 亚速尔群岛",
            "(UTC) 协调世界时",
            "(UTC+00:00) 都柏林，爱丁堡，里斯本，伦敦",
            "(UTC+00:00) 蒙罗维亚，雷克雅未克",
            "(UTC+00:00) 圣多美",
            "(UTC+01:00) 卡萨布兰卡",
            "(UTC+01:00) 阿姆斯特丹，柏林，伯尔尼，罗马，斯德哥尔摩，维也纳",
            "(UTC+01:00) 贝尔格莱德，布拉迪斯拉发，布达佩斯，卢布尔雅那，布拉枱",
            "(UTC+01:00) 布鲁塞尔，哥本哈根，马德里，巴黎",
            "(UTC+01:00) 萨拉热窝，斯科普里，华沙，萨格勒布",
            "(UTC+01:00) 中非西部",
            "(UTC+02:00) 安曼",
            "(UTC+02:00) 贝鲁特",
            "(UTC+02:00) 大马士革",
            "(UTC+02:00) 的黎波里",
            "(UTC+02:00) 哈拉雷，比勒陀利亚",
            "(UTC+02:00) 赫尔辛基，基辅，里加，索非亚，塔林，维尔细斯",
            "(UTC+02:00) 基希讷乌",
            "(UTC+02:00) 加里宁格勒",
            "(UTC+O2:00) 加沙，希伯伦",
            "(UTC+02:00) 喀士穆",
            "(UTC+02:00) 开罗",
            "(UTC+02:00) 温得和克",
            "(UTC+02:00) 雅典，布加勒斯特",
            "(UTC+02:00) 耶路撒冷",
            "(UTC+02:00) 朱巴",
            "(UTC+03:00) 巴格达",
            "(UTC+03:00) 伏尔加格勒",
            "(UTC+03:00) 科威特，利雅得",
            "(UTC+03:00) 明斯克",
            "(UTC+03:00) 莫斯科，圣彼得堡",
            "(UTC+03:00) 内罗毕",
            "(UTC+03:00) 伊斯坦布尔",
            "(UTC+03:30) 德黑兰",
            "(UTC+04:00) 阿布扎比，马斯喀特",
            "(UTC+04:00) 阿斯特拉军，乌里扬诺夫斯克",
            "(UTC+04:00) 埃里温",
            "(UTC+04:00) 巴库",
            "(UTC+04:00) 第比利斯",
            "(UTC+04:00) 路易港",
            "(UTC+04:00) 萨拉托夫",
            "(UTC+04:00) 伊热夫斯克，萨马拉",
            "(UTC+04:30) 喀布尔",
            "(UTC+05:00) 阿什哈巴德，塔什干",
            "(UTC+05:00) 克孜洛尔达",
            "(UTC+05:00) 叶卡捷琳堡",
            "(UTC+05:00) 伊斯兰堡，卡拉奇",
            "(UTC+05:30) 钦奈，加尔各答，孟买，新德里",
            "(UTC+05:30) 斯里加亚渥登普拉",
            "(UTC+05:45) 加德满都",
            "(UTC+06:00) 阿斯塔纳",
            "(UTC+06:00) 达卡",
            "(UTC+06:00) 鄂木斯克",
            "(UTC+06:30) 仰光",
            "(UTC+07-00) 巴尔瑙尔，戈尔诺-阿尔泰斯克",
            "(UTC+07:00) 科布多",
            "(UTC+07:00) 克拉斯诺亚尔斯克",
            "(UTC+07:00) 曼谷，河内，雅加达",
            "(UTC+07:00) 托木斯克",
            "(UTC+07:00) 新西伯利亚",
            "(UTC+08:00) 北京，重庆，香港特别行政区，乌魯木齐",
            "(UTC+08:00) 吉隆坡，新加坡",
            "(UTC+08:00) 珀斯",
            "(UTC+08:00) 台北",
            "(UTC+08:00) 乌兰巴托",
            "(UTC+08:00) 伊尔库茨克",
            "(UTC+08:45) 尤克拉",
            "(UTC+09:00) 赤塔市",
            "(UTC+09.00) 大阪，札幌，东京",
            "(UTC+09:00) 平壤",
            "(UTC+09:00) 首尔",
            "(UTC+09:00) 雅库茨克",
            "(UTC+09:30) 阿德菜德",
            "(UTC+09:30) 达尔文",
            "(UTC+10:00) 布里斯班",
            "(UTC+10:00) 符拉迪沃斯托克",
            "(UTC+10:00) 关岛，莫尔兹比港",
            "(UTC+10:00) 霍巴特",
            "(UTC+10:00) 堪培拉，墨尔本，悉尼",
            "(UTC+10:30) 豪勋爵岛",
            "(UTC+11:00) 布干维尔岛",
            "(UTC+11:00) 马加丹",
            "(UTC+11:00) 诺福克岛",
            "(UTC+11:00) 乔库尔达赫",
            "(UTC+11:00) 萨哈林",
            "(UTC+11:00) 所罗门群岛，新喀里多尼亚",
            "(UTC+12:00) 阿纳德尔，堪察加彼得罗巴甫洛夫斯克",
            "(UTC+12.00) 奥克兰，惠灵顿",
            "(UTC+12:00) 斐济",
            "(UTC+12:00) 协调世界时+12",
            "(UTC+12:45) 查塔姆群岛"});
            this.cbTimeRegion.Location = new System.Drawing.Point(0, 0);
            this.cbTimeRegion.Name = "cbTimeRegion";
            this.cbTimeRegion.Size = new System.Drawing.Size(449, 29);
            this.cbTimeRegion.TabIndex = 3;
            this.cbTimeRegion.SelectedIndexChanged += new System.EventHandler(this.cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label38.Location = new System.Drawing.Point(33, 669);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(191, 20);
            this.label38.TabIndex = 26;
            this.label38.Text = "在任务栏中显示其他日历-选1";
            // 
            // lblDaylightSavetime
            // 
            this.lblDaylightSavetime.AutoSize = true;
            this.lblDaylightSavetime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDaylightSavetime.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDaylightSavetime.Location = new System.Drawing.Point(82, 625);
            this.lblDaylightSavetime.Name = "lblDaylightSavetime";
            this.lblDaylightSavetime.Size = new System.Drawing.Size(23, 20);
            this.lblDaylightSavetime.TabIndex = 25;
            this.lblDaylightSavetime.Text = "关";
            // 
            // pbDaylightSavetime
            // 
            this.pbDaylightSavetime.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbDaylightSavetime.Location = new System.Drawing.Point(32, 625);
            this.pbDaylightSavetime.Name = "pbDaylightSavetime";
            this.pbDaylightSavetime.Size = new System.Drawing.Size(44, 20);
            this.pbDaylightSavetime.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDaylightSavetime.TabIndex = 24;
            this.pbDaylightSavetime.TabStop = false;
            this.pbDaylightSavetime.Tag = "false";
            this.pbDaylightSavetime.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbDaylightSavetime.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label37.Location = new System.Drawing.Point(30, 597);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(121, 20);
            this.label37.TabIndex = 23;
            this.label37.Text = "自动调整为夏令时";
            // 
            // btnSyncDateTime
            // 
            this.btnSyncDateTime.Enabled = false;
            this.btnSyncDateTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSyncDateTime.Location = new System.Drawing.Point(34, 466);
            this.btnSyncDateTime.Name = "btnSyncDateTime";
            this.btnSyncDateTime.Size = new System.Drawing.Size(92, 32);
            this.btnSyncDateTime.TabIndex = 22;
            this.btnSyncDateTime.Text = "立即同步";
            this.btnSyncDateTime.UseVisualStyleBackColor = true;
            this.btnSyncDateTime.Click += new System.EventHandler(this.btnMiddleContentButtonClicked_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(102)))), ((int)(((byte)(102)))), ((int)(((byte)(102)))));
            this.label35.Location = new System.Drawing.Point(30, 413);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(254, 40);
            this.label35.TabIndex = 21;
            this.label35.Text = "上次成功同步时间: 2022/09/14 8:13:03\r\n时间服务器: time.windows.com";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label34.Location = new System.Drawing.Point(29, 381);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(65, 20);
            this.label34.TabIndex = 20;
            this.label34.Text = "同步时钟";
            // 
            // btnChangeDateTime
            // 
            this.btnChangeDateTime.Enabled = false;
            this.btnChangeDateTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnChangeDateTime.Location = new System.Drawing.Point(34, 332);
            this.btnChangeDateTime.Name = "btnChangeDateTime";
            this.btnChangeDateTime.Size = new System.Drawing.Size(92, 32);
            this.btnChangeDateTime.TabIndex = 19;
            this.btnChangeDateTime.Text = "更改";
            this.btnChangeDateTime.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label33.Location = new System.Drawing.Point(29, 302);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(135, 20);
            this.label33.TabIndex = 18;
            this.label33.Text = "手动设置日期和时间";
            // 
            // lblTimeRegionSync
            // 
            this.lblTimeRegionSync.AutoSize = true;
            this.lblTimeRegionSync.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTimeRegionSync.Location = new System.Drawing.Point(82, 264);
            this.lblTimeRegionSync.Name = "lblTimeRegionSync";
            this.lblTimeRegionSync.Size = new System.Drawing.Size(23, 20);
            this.lblTimeRegionSync.TabIndex = 17;
            this.lblTimeRegionSync.Text = "开";
            // 
            // pbTimeRegionSync
            // 
            this.pbTimeRegionSync.Image = global::SystemSetting.Properties.Resources.SwitchButtonOpen;
            this.pbTimeRegionSync.Location = new System.Drawing.Point(32, 264);
            this.pbTimeRegionSync.Name = "pbTimeRegionSync";
            this.pbTimeRegionSync.Size = new System.Drawing.Size(44, 21);
            this.pbTimeRegionSync.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbTimeRegionSync.TabIndex = 16;
            this.pbTimeRegionSync.TabStop = false;
            this.pbTimeRegionSync.Tag = "true";
            this.pbTimeRegionSync.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbTimeRegionSync.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(30, 236);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(93, 20);
            this.label30.TabIndex = 15;
            this.label30.Text = "自动设置时区";
            // 
            // lblTimeAutoSync
            // 
            this.lblTimeAutoSync.AutoSize = true;
            this.lblTimeAutoSync.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTimeAutoSync.Location = new System.Drawing.Point(82, 204);
            this.lblTimeAutoSync.Name = "lblTimeAutoSync";
            this.lblTimeAutoSync.Size = new System.Drawing.Size(23, 20);
            this.lblTimeAutoSync.TabIndex = 14;
            this.lblTimeAutoSync.Text = "开";
            // 
            // pbTimeAutoSync
            // 
            this.pbTimeAutoSync.Image = global::SystemSetting.Properties.Resources.SwitchButtonOpen;
            this.pbTimeAutoSync.Location = new System.Drawing.Point(32, 204);
            this.pbTimeAutoSync.Name = "pbTimeAutoSync";
            this.pbTimeAutoSync.Size = new System.Drawing.Size(44, 21);
            this.pbTimeAutoSync.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbTimeAutoSync.TabIndex = 13;
            this.pbTimeAutoSync.TabStop = false;
            this.pbTimeAutoSync.Tag = "true";
            this.pbTimeAutoSync.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbTimeAutoSync.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(30, 177);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(93, 20);
            this.label32.TabIndex = 12;
            this.label32.Text = "自动设置时间";
            // 
            // lblCurrentDateTime
            // 
            this.lblCurrentDateTime.AutoSize = true;
            this.lblCurrentDateTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCurrentDateTime.Location = new System.Drawing.Point(30, 138);
            this.lblCurrentDateTime.Name = "lblCurrentDateTime";
            this.lblCurrentDateTime.Size = new System.Drawing.Size(107, 20);
            this.lblCurrentDateTime.TabIndex = 11;
            this.lblCurrentDateTime.Text = "当前日期和时间";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(28, 95);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(152, 27);
            this.label26.TabIndex = 10;
            this.label26.Text = "当前日期和时间";
            // 
            // lblRegion
            // 
            this.lblRegion.AutoSize = true;
            this.lblRegion.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblRegion.Location = new System.Drawing.Point(30, 523);
            this.lblRegion.Name = "lblRegion";
            this.lblRegion.Size = new System.Drawing.Size(37, 20);
            this.lblRegion.TabIndex = 2;
            this.lblRegion.Text = "时区";
            // 
            // lblBackground
            // 
            this.lblBackground.AutoSize = true;
            this.lblBackground.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBackground.Location = new System.Drawing.Point(21, 40);
            this.lblBackground.Name = "lblBackground";
            this.lblBackground.Size = new System.Drawing.Size(162, 38);
            this.lblBackground.TabIndex = 1;
            this.lblBackground.Text = "日期和时间";
            // 
            // pLanguage
            // 
            this.pLanguage.Controls.Add(this.panel13);
            this.pLanguage.Controls.Add(this.panel2);
            this.pLanguage.Controls.Add(this.label17);
            this.pLanguage.Controls.Add(this.pictureBox9);
            this.pLanguage.Controls.Add(this.pbKeyboard);
            this.pLanguage.Controls.Add(this.pictureBox2);
            this.pLanguage.Controls.Add(this.pictureBox1);
            this.pLanguage.Controls.Add(this.pbWindowsShow);
            this.pLanguage.Controls.Add(this.label16);
            this.pLanguage.Controls.Add(this.label14);
            this.pLanguage.Controls.Add(this.lblLockPreview);
            this.pLanguage.Controls.Add(this.lblLockscreen);
            this.pLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLanguage.Location = new System.Drawing.Point(0, 0);
            this.pLanguage.Name = "pLanguage";
            this.pLanguage.Size = new System.Drawing.Size(833, 860);
            this.pLanguage.TabIndex = 2;
            this.pLanguage.Visible = false;
            // 
            // panel13
            // 
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel13.Controls.Add(this.cbWindowsLanguage);
            this.panel13.Location = new System.Drawing.Point(36, 335);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(425, 30);
            this.panel13.TabIndex = 40;
            // 
            // cbWindowsLanguage
            // 
            this.cbWindowsLanguage.BackColor = System.Drawing.Color.White;
            this.cbWindowsLanguage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbWindowsLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWindowsLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbWindowsLanguage.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbWindowsLanguage.FormattingEnabled = true;
            this.cbWindowsLanguage.ItemHeight = 21;
            this.cbWindowsLanguage.Items.AddRange(new object[] {
            "中文(中华人民共和国)",
            "Deutsch (Deutschland)",
            "English (Ireland)",
            "Français (France)"});
            this.cbWindowsLanguage.Location = new System.Drawing.Point(0, 0);
            this.cbWindowsLanguage.Name = "cbWindowsLanguage";
            this.cbWindowsLanguage.Size = new System.Drawing.Size(423, 29);
            this.cbWindowsLanguage.TabIndex = 29;
            this.cbWindowsLanguage.SelectedIndexChanged += new System.EventHandler(this.cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pLanguageOP);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.pictureBox10);
            this.panel2.Location = new System.Drawing.Point(18, 498);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(471, 185);
            this.panel2.TabIndex = 39;
            // 
            // pLanguageOP
            // 
            this.pLanguageOP.Controls.Add(this.button5);
            this.pLanguageOP.Controls.Add(this.button4);
            this.pLanguageOP.Controls.Add(this.button3);
            this.pLanguageOP.Controls.Add(this.button2);
            this.pLanguageOP.Location = new System.Drawing.Point(6, 131);
            this.pLanguageOP.Name = "pLanguageOP";
            this.pLanguageOP.Size = new System.Drawing.Size(457, 43);
            this.pLanguageOP.TabIndex = 40;
            // 
            // button5
            // 
            this.button5.Enabled = false;
            this.button5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button5.Location = new System.Drawing.Point(355, 6);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(90, 30);
            this.button5.TabIndex = 3;
            this.button5.Text = "删除";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button4.Location = new System.Drawing.Point(257, 6);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(90, 30);
            this.button4.TabIndex = 2;
            this.button4.Text = "选项";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // button3
            // 
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button3.Image = global::SystemSetting.Properties.Resources.Language2Down;
            this.button3.Location = new System.Drawing.Point(46, 8);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(27, 27);
            this.button3.TabIndex = 1;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.button2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button2.Image = global::SystemSetting.Properties.Resources.Language1UP;
            this.button2.Location = new System.Drawing.Point(7, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(27, 27);
            this.button2.TabIndex = 0;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.pictureBox11);
            this.panel3.Location = new System.Drawing.Point(6, 7);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(457, 59);
            this.panel3.TabIndex = 39;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(57, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 20);
            this.label3.TabIndex = 39;
            this.label3.Text = "添加语言";
            // 
            // pictureBox11
            // 
            this.pictureBox11.Image = global::SystemSetting.Properties.Resources.LanguageAdd;
            this.pictureBox11.Location = new System.Drawing.Point(8, 9);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(40, 40);
            this.pictureBox11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox11.TabIndex = 38;
            this.pictureBox11.TabStop = false;
            // 
            // pictureBox10
            // 
            this.pictureBox10.Image = global::SystemSetting.Properties.Resources.LanguageChinese;
            this.pictureBox10.InitialImage = null;
            this.pictureBox10.Location = new System.Drawing.Point(6, 72);
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox10.Size = new System.Drawing.Size(457, 59);
            this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox10.TabIndex = 37;
            this.pictureBox10.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(26, 463);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(345, 20);
            this.label17.TabIndex = 36;
            this.label17.Text = "应用和网站将以列表中受支持的第一种语言进行显示。";
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = global::SystemSetting.Properties.Resources._5Voice;
            this.pictureBox9.Location = new System.Drawing.Point(187, 195);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(140, 85);
            this.pictureBox9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox9.TabIndex = 35;
            this.pictureBox9.TabStop = false;
            // 
            // pbKeyboard
            // 
            this.pbKeyboard.Image = global::SystemSetting.Properties.Resources._4KeyBoard;
            this.pbKeyboard.Location = new System.Drawing.Point(40, 195);
            this.pbKeyboard.Name = "pbKeyboard";
            this.pbKeyboard.Size = new System.Drawing.Size(140, 85);
            this.pbKeyboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbKeyboard.TabIndex = 34;
            this.pbKeyboard.TabStop = false;
            this.pbKeyboard.Click += new System.EventHandler(this.pbKeyboard_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::SystemSetting.Properties.Resources._3RegionFormat;
            this.pictureBox2.Location = new System.Drawing.Point(334, 102);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(120, 85);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 33;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::SystemSetting.Properties.Resources._2AppsWebSites;
            this.pictureBox1.Location = new System.Drawing.Point(187, 102);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(140, 85);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 32;
            this.pictureBox1.TabStop = false;
            // 
            // pbWindowsShow
            // 
            this.pbWindowsShow.Image = global::SystemSetting.Properties.Resources._1WindowsShow;
            this.pbWindowsShow.Location = new System.Drawing.Point(40, 102);
            this.pbWindowsShow.Name = "pbWindowsShow";
            this.pbWindowsShow.Size = new System.Drawing.Size(140, 85);
            this.pbWindowsShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbWindowsShow.TabIndex = 31;
            this.pbWindowsShow.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(25, 426);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(88, 25);
            this.label16.TabIndex = 30;
            this.label16.Text = "首选语言";
            this.label16.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(38, 386);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(411, 20);
            this.label14.TabIndex = 28;
            this.label14.Text = "\"设置\"和\"文件资源管理器\"等 Windows 功能将使用此语言显示。";
            // 
            // lblLockPreview
            // 
            this.lblLockPreview.AutoSize = true;
            this.lblLockPreview.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLockPreview.Location = new System.Drawing.Point(31, 298);
            this.lblLockPreview.Name = "lblLockPreview";
            this.lblLockPreview.Size = new System.Drawing.Size(178, 25);
            this.lblLockPreview.TabIndex = 7;
            this.lblLockPreview.Text = "Windows 显示语言";
            this.lblLockPreview.Visible = false;
            // 
            // lblLockscreen
            // 
            this.lblLockscreen.AutoSize = true;
            this.lblLockscreen.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLockscreen.Location = new System.Drawing.Point(22, 40);
            this.lblLockscreen.Name = "lblLockscreen";
            this.lblLockscreen.Size = new System.Drawing.Size(62, 31);
            this.lblLockscreen.TabIndex = 5;
            this.lblLockscreen.Text = "语言";
            // 
            // pRegion
            // 
            this.pRegion.AutoScroll = true;
            this.pRegion.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pRegion.Controls.Add(this.panel12);
            this.pRegion.Controls.Add(this.panel11);
            this.pRegion.Controls.Add(this.llChangeDataFormat);
            this.pRegion.Controls.Add(this.panel1);
            this.pRegion.Controls.Add(this.lblChangeNotice);
            this.pRegion.Controls.Add(this.label22);
            this.pRegion.Controls.Add(this.label21);
            this.pRegion.Controls.Add(this.label20);
            this.pRegion.Controls.Add(this.label19);
            this.pRegion.Controls.Add(this.lblColor2);
            this.pRegion.Controls.Add(this.lblColor);
            this.pRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pRegion.Location = new System.Drawing.Point(0, 0);
            this.pRegion.Name = "pRegion";
            this.pRegion.Size = new System.Drawing.Size(833, 860);
            this.pRegion.TabIndex = 1;
            this.pRegion.Visible = false;
            // 
            // panel12
            // 
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel12.Controls.Add(this.cbRegionFormat);
            this.panel12.Location = new System.Drawing.Point(34, 282);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(440, 30);
            this.panel12.TabIndex = 40;
            // 
            // cbRegionFormat
            // 
            this.cbRegionFormat.BackColor = System.Drawing.Color.White;
            this.cbRegionFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRegionFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegionFormat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRegionFormat.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbRegionFormat.FormattingEnabled = true;
            this.cbRegionFormat.Items.AddRange(new object[] {
            "推荐[中文(简体，中国)]",
            "德语(奥地利)",
            "德语(比利时)",
            "德语(德国)",
            "德语(列支敦士登)",
            "德语(卢森堡)",
            "德语(瑞士)",
            "德语(意大利)",
            "俄语(白俄罗斯",
            "俄语(俄罗斯)",
            "俄语(哈萨克斯坦)",
            "俄语(吉尔吉斯斯坦)",
            "俄语(摩尔多瓦)",
            "俄语(乌克兰)",
            "法语(阿尔及利山)",
            "法语(贝宁",
            "法语(比利时)",
            "法语(布基纳法索)",
            "法语(布隆迪)",
            "法语(赤道几内亚",
            "法语(多哥)",
            "法语法国)",
            "法语(法属波利尼西亚)",
            "法语(法属圭亚那)",
            "法语(刚果(布)",
            "法语(刚果金)",
            "法语(瓜德罗普)",
            "法语(海地)",
            "法语(吉布提)",
            "法语(几内亚",
            "法语(加勒比海)",
            "法语(加拿大)",
            "法语(加蓬)",
            "法语(喀麦隆)",
            "法语(科摩罗联盟)",
            "法语(科特迪瓦)",
            "法语(留尼汪)",
            "法语(卢森堡)",
            "法语(卢旺达)",
            "法语(马达加斯加",
            "法语(马里)",
            "法语(马提尼克",
            "法语(马约特)",
            "法语(毛里求斯)",
            "法语(毛里塔尼亚)",
            "法语(摩洛哥)",
            "法语(摩纳哥)",
            "法语(尼日尔)",
            "法语(瑞士)",
            "法语(塞内加尔)",
            "法语(塞舌尔)",
            "法语(圣巴泰勒米)",
            "法语(圣马丁",
            "法语(圣皮埃尔和密克隆群岛)",
            "法语(突尼斯)",
            "法语(瓦利斯和富图纳)",
            "法语(瓦努阿图)",
            "法语(新喀里多尼山",
            "法语(叙利亚)",
            "法语(乍得)",
            "法语(中非共和国)",
            "蒙古语(传统蒙古语，蒙古)",
            "蒙古语(传统蒙古语，中国)",
            "英语(阿拉伯联合酋长国)",
            "英语(爱尔兰)",
            "英语(安圭拉)",
            "英语(安提瓜和巴布达)",
            "英语(奥地利)",
            "英语(澳大利亚)",
            "英语(澳门特别行政区)",
            "英语(巴巴多斯)",
            "英语(巴布亚新几内亚)",
            "英语(巴哈马)",
            "英语(巴基斯坦)",
            "英语(百慕大)",
            "英语(北马里亚纳群岛)",
            "英语(比利时)",
            "英语(波多黎各)",
            "英语(伯利兹)",
            "英语(博茨瓦纳)",
            "英语(布隆迪)",
            "英语(丹麦)",
            "英语(德国)",
            "英语(多米尼克)",
            "英语(厄立特里亚)",
            "英语(菲律宾)",
            "英语(斐济)",
            "英语(芬兰)",
            "英语(福克兰群岛)",
            "英语(冈比业",
            "英语(格林纳达)",
            "英语(根西岛)",
            "英语(关岛)",
            "英语(圭亚那)",
            "英语(荷兰)",
            "英语(基里巴斯)",
            "英语(加勒比海)",
            "英语(加拿大)",
            "英语(咖纳",
            "英语(津巴布韦)",
            "英语(喀麦隆)",
            "英语(开曼群岛)",
            "英语(科科斯(基林)群岛)",
            "英语(肯尼亚)",
            "英语(库可群岛)",
            "英语(菜索托)",
            "英语(利比里亚)",
            "英语(卢旺达)",
            "英语(马达加斯加)",
            "英语(马耳他)",
            "英语(马拉维)",
            "英语(马来西亚",
            "英语(马绍尔群岛)",
            "英语(曼岛)",
            "英语(毛里求斯)",
            "英语(美国)",
            "英语(美厲萨摩业)",
            "英语(美属外岛)",
            "英语(美属维尔京群岛)",
            "英语(蒙特塞拉特)",
            "英语(密克罗尼西亚)",
            "英语(纳米比亚",
            "英语(南非)",
            "英语(南苏丹)",
            "英语(瑙鲁)",
            "英语(尼日利亚)",
            "英语(纽埃)",
            "英语(诺福克岛)",
            "英语(欧洲)",
            "英语(帕劳)",
            "英语(皮特凯恩群岛)",
            "英语(瑞典)",
            "英语(瑞士)",
            "英语(萨摩亚",
            "英语(塞拉利昂)",
            "英语(塞浦路斯)",
            "英语(塞舌尔)",
            "英语(圣诞岛)",
            "英语(圣赫勒拿、阿森松与特里斯坦达库尼亚",
            "英语(圣基茨和尼维斯)",
            "英语(圣卢西亚)",
            "英语(圣马丁)",
            "英语(圣文森特和格林纳丁斯)",
            "英语(世界)",
            "英语(斯洛文尼亚)",
            "英语(斯威士兰)",
            "英语(苏丹)",
            "英语(所罗门群岛)",
            "英语(坦桑尼亚)",
            "英语(汤加)",
            "英语(特克斯和凯科斯群岛)",
            "英语(特立尼达和多巴哥)",
            "英语(图瓦卢)",
            "英语(托克芳)",
            "英语(瓦努阿图)",
            "英语(乌干达)",
            "英语(香港特别行政区)",
            "英语(新加坡)",
            "英语(新西兰)",
            "英语(牙买加)",
            "英语(以色列)",
            "英语(印度)",
            "英语(印度尼西亚)",
            "英语(英国)",
            "英语(英属维尔京群岛)",
            "英语(英属印度洋领地)",
            "英语(赞比亚)",
            "英语(泽西岛)",
            "英语(直布罗陀)",
            "中文(简体，新加坡)",
            "中文(简体，中国)",
            "中文(简体汉宇，澳门特别行政区)",
            "中文(简体汉字，香港特别行政区)"});
            this.cbRegionFormat.Location = new System.Drawing.Point(0, 0);
            this.cbRegionFormat.Name = "cbRegionFormat";
            this.cbRegionFormat.Size = new System.Drawing.Size(438, 29);
            this.cbRegionFormat.TabIndex = 6;
            this.cbRegionFormat.SelectedIndexChanged += new System.EventHandler(this.cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // panel11
            // 
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel11.Controls.Add(this.cbRegion);
            this.panel11.Location = new System.Drawing.Point(33, 125);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(440, 30);
            this.panel11.TabIndex = 39;
            // 
            // cbRegion
            // 
            this.cbRegion.BackColor = System.Drawing.Color.White;
            this.cbRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRegion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbRegion.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbRegion.FormattingEnabled = true;
            this.cbRegion.Items.AddRange(new object[] {
            "阿尔巴尼亚",
            "阿尔及利亚",
            "阿富汗",
            "阿根廷",
            "阿拉伯联合酋长国",
            "阿鲁巴",
            "阿曼",
            "阿塞拜疆",
            "埃及",
            "埃塞俄比亚",
            "爱尔兰",
            "爱沙尼亚",
            "安道尔",
            "安哥拉",
            "安圭拉",
            "安提瓜和巴布达",
            "奥地利",
            "奥兰群岛",
            "澳大利亚",
            "澳门特别行政区",
            "巴巴多斯",
            "巴布亚新几内亚",
            "巴哈马",
            "巴基斯坦",
            "巴拉圭",
            "巴勒斯坦民族权力机构",
            "巴林",
            "巴拿马",
            "巴西",
            "白俄罗斯",
            "百慕大",
            "保加利亚",
            "北马里亚纳群岛",
            "北马其顿",
            "贝宁",
            "比利时",
            "冰岛",
            "波多黎各",
            "波兰",
            "波斯尼亚和黑塞哥维那",
            "玻利维亚",
            "伯利兹",
            "博茨瓦纳",
            "博内尔岛、圣九斯特歇斯和萨巴岛",
            "不丹",
            "布某纳法索",
            "布隆迪",
            "布韦岛",
            "朝鲜民主主义人民共和国",
            "赤道几内亚",
            "丹麦",
            "德国",
            "东帝汶",
            "多哥",
            "多米尼加共和国",
            "多米尼克",
            "俄罗斯",
            "厄瓜多尔",
            "厄立特里亚",
            "法国",
            "法罗群岛",
            "法厲波利尼西亚",
            "法属圭亚那",
            "法属南部地区",
            "法属圣马丁",
            "梵蒂冈",
            "菲律宾",
            "斐济",
            "芬兰",
            "佛得角",
            "福克兰群岛",
            "冈比亚",
            "刚果（布）",
            "刚果(金）",
            "哥伦比亚",
            "哥斯达黎加",
            "格林纳达",
            "格陵兰",
            "格鲁吉亚",
            "根西岛",
            "古巴",
            "瓜德罗普",
            "关岛",
            "圭亚那",
            "哈萨克斯坦",
            "海地",
            "韩国",
            "荷兰",
            "荷属圣马丁",
            "赫德岛和麦克唐纳群岛",
            "黑山",
            "洪都拉斯",
            "基里巴斯",
            "吉布提",
            "吉尔吉斯斯坦",
            "几内亚",
            "几内亚比绍",
            "加拿大",
            "加纳",
            "加蓬",
            "柬埔寨",
            "捷克共和国",
            "津巴布韦",
            "喀麦隆",
            "卡塔尔",
            "开曼群岛",
            "科科斯(基林)群岛",
            "科塺罗联盟",
            "科索沃",
            "科特迪瓦",
            "科威特",
            "克克罗地亚",
            "肯尼亚",
            "库克克群岛",
            "库拉索",
            "拉脱维亚",
            "莱索托",
            "老拊",
            "黎巴嫩",
            "立陶宛",
            "利比里亚",
            "利比亚",
            "列支敦士登",
            "留尼汪",
            "卢森堡",
            "卢旺达",
            "罗马尼亚",
            "马达加斯加",
            "马尔代夫",
            "马耳他",
            "马拉维",
            "马来西亚",
            "马里",
            "马绍尔群岛",
            "马提尼克",
            "马约特",
            "曼岛",
            "毛里求斯",
            "毛里塔尼亚",
            "美国",
            "美厲萨犘亚",
            "美属外岛",
            "美属维尔京群岛",
            "蒙古",
            "蒙特塞拉特",
            "孟加拉国",
            "秘鲁",
            "密克罗尼西亚",
            "缅甸",
            "摩尔多瓦",
            "摩洛哥",
            "摩纳哥",
            "莫桑比克",
            "墨西哥",
            "纳米比亚",
            "南非",
            "南极洲",
            "南乔治亚和南德桑威奇群岛",
            "南苏丹",
            "瑙鲁",
            "尼加拉瓜",
            "尼泊尔",
            "尼日尔",
            "尼日利亚",
            "纽埃",
            "挪威",
            "诺福克克岛",
            "帕劳",
            "皮特凯恩群岛",
            "葡萄牙",
            "日本",
            "瑞典",
            "瑞士",
            "萨尔瓦多",
            "萨摩亚",
            "塞尔维亚共和国",
            "塞拉利昂",
            "塞内加尔",
            "塞浦路斯",
            "塞舌尔",
            "沙特阿拉伯",
            "圣巴泰勒米岛",
            "圣诞岛",
            "圣多美和普林西比",
            "圣赫勒拿、阿森松与特里斯坦达库尼亚",
            "圣基茨和尼维斯",
            "圣卢西亚",
            "圣马力诺",
            "圣皮埃尔和密克克隆群岛",
            "圣文森恃和格林纳丁斯",
            "斯里兰卡",
            "斯洛伐克",
            "斯洛文尼亚",
            "斯瓦尔巴岛",
            "斯威士兰",
            "苏丹",
            "苏里南",
            "所罗门群岛",
            "索马里",
            "塔吉克斯坦",
            "台湾",
            "泰国",
            "坦桑尼亚",
            "汤加",
            "特克斯和凯科斯群岛",
            "特立尼达和多巴哥",
            "突尼斯",
            "图瓦卢",
            "土耳其",
            "士库曼斯坦",
            "托克劳",
            "瓦利斯和富图纳",
            "瓦努阿图",
            "危地马拉",
            "委内瑞拉",
            "文菜",
            "乌干达",
            "乌克兰",
            "乌拉圭",
            "乌兹别克斯坦",
            "西班牙",
            "希腊",
            "香港特别行政区",
            "新加坡",
            "新喀里多尼亚",
            "新西兰",
            "匈牙利",
            "叙利亚",
            "牙买加",
            "亚美尼亚",
            "也门",
            "伊拉克",
            "伊朗",
            "以色列",
            "意大利",
            "印度",
            "印度尼西亚",
            "英国",
            "英属维尔京群岛",
            "英属印度洋领地",
            "约旦",
            "越南",
            "赞比I",
            "泽西岛管区",
            "乍得",
            "直布罗陀",
            "智利",
            "中非共和国",
            "中国"});
            this.cbRegion.Location = new System.Drawing.Point(0, 0);
            this.cbRegion.Name = "cbRegion";
            this.cbRegion.Size = new System.Drawing.Size(438, 29);
            this.cbRegion.TabIndex = 32;
            this.cbRegion.SelectedIndexChanged += new System.EventHandler(this.cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // llChangeDataFormat
            // 
            this.llChangeDataFormat.AutoSize = true;
            this.llChangeDataFormat.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.llChangeDataFormat.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(135)))), ((int)(((byte)(216)))));
            this.llChangeDataFormat.Location = new System.Drawing.Point(34, 637);
            this.llChangeDataFormat.Name = "llChangeDataFormat";
            this.llChangeDataFormat.Size = new System.Drawing.Size(93, 20);
            this.llChangeDataFormat.TabIndex = 38;
            this.llChangeDataFormat.TabStop = true;
            this.llChangeDataFormat.Text = "更改数据格式";
            this.llChangeDataFormat.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llChangeDataFormat_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblLongTime);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.lblShortTime);
            this.panel1.Controls.Add(this.label39);
            this.panel1.Controls.Add(this.lblLongDate);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.lblShortDate);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.lblFirstDayOfWeek);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.lblCalendar);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Location = new System.Drawing.Point(29, 388);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(530, 238);
            this.panel1.TabIndex = 37;
            // 
            // lblLongTime
            // 
            this.lblLongTime.AutoSize = true;
            this.lblLongTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLongTime.Location = new System.Drawing.Point(142, 213);
            this.lblLongTime.Name = "lblLongTime";
            this.lblLongTime.Size = new System.Drawing.Size(63, 20);
            this.lblLongTime.TabIndex = 48;
            this.lblLongTime.Text = "17:52:18";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(4, 213);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(54, 20);
            this.label28.TabIndex = 47;
            this.label28.Text = "长日期:";
            // 
            // lblShortTime
            // 
            this.lblShortTime.AutoSize = true;
            this.lblShortTime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShortTime.Location = new System.Drawing.Point(142, 187);
            this.lblShortTime.Name = "lblShortTime";
            this.lblShortTime.Size = new System.Drawing.Size(44, 20);
            this.lblShortTime.TabIndex = 46;
            this.lblShortTime.Text = "17:52";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label39.Location = new System.Drawing.Point(4, 187);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(54, 20);
            this.label39.TabIndex = 45;
            this.label39.Text = "短时间:";
            // 
            // lblLongDate
            // 
            this.lblLongDate.AutoSize = true;
            this.lblLongDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLongDate.Location = new System.Drawing.Point(142, 161);
            this.lblLongDate.Name = "lblLongDate";
            this.lblLongDate.Size = new System.Drawing.Size(107, 20);
            this.lblLongDate.TabIndex = 44;
            this.lblLongDate.Text = "2022年9月15日";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(4, 161);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 20);
            this.label18.TabIndex = 43;
            this.label18.Text = "长日期:";
            // 
            // lblShortDate
            // 
            this.lblShortDate.AutoSize = true;
            this.lblShortDate.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblShortDate.Location = new System.Drawing.Point(142, 135);
            this.lblShortDate.Name = "lblShortDate";
            this.lblShortDate.Size = new System.Drawing.Size(77, 20);
            this.lblShortDate.TabIndex = 42;
            this.lblShortDate.Text = "2022/9/15";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(4, 135);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(54, 20);
            this.label24.TabIndex = 41;
            this.label24.Text = "短日期:";
            // 
            // lblFirstDayOfWeek
            // 
            this.lblFirstDayOfWeek.AutoSize = true;
            this.lblFirstDayOfWeek.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblFirstDayOfWeek.Location = new System.Drawing.Point(142, 109);
            this.lblFirstDayOfWeek.Name = "lblFirstDayOfWeek";
            this.lblFirstDayOfWeek.Size = new System.Drawing.Size(51, 20);
            this.lblFirstDayOfWeek.TabIndex = 40;
            this.lblFirstDayOfWeek.Text = "星期一";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(4, 109);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(96, 20);
            this.label15.TabIndex = 39;
            this.label15.Text = "一周的第一天:";
            // 
            // lblCalendar
            // 
            this.lblCalendar.AutoSize = true;
            this.lblCalendar.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCalendar.Location = new System.Drawing.Point(142, 83);
            this.lblCalendar.Name = "lblCalendar";
            this.lblCalendar.Size = new System.Drawing.Size(37, 20);
            this.lblCalendar.TabIndex = 38;
            this.lblCalendar.Text = "公历";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(4, 83);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 20);
            this.label13.TabIndex = 37;
            this.label13.Text = "日历:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(4, 42);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(455, 20);
            this.label12.TabIndex = 36;
            this.label12.Text = "选择\"更改数据格式\"以在地区所支持的日历、日期和时间格式之间切换。";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(3, 5);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(88, 25);
            this.label11.TabIndex = 35;
            this.label11.Text = "区域格式";
            // 
            // lblChangeNotice
            // 
            this.lblChangeNotice.AutoSize = true;
            this.lblChangeNotice.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblChangeNotice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(12)))), ((int)(((byte)(18)))));
            this.lblChangeNotice.Location = new System.Drawing.Point(29, 350);
            this.lblChangeNotice.Name = "lblChangeNotice";
            this.lblChangeNotice.Size = new System.Drawing.Size(317, 20);
            this.lblChangeNotice.TabIndex = 36;
            this.lblChangeNotice.Text = "某些应用需要关闭后重新打开才能看到格式更改。";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label22.Location = new System.Drawing.Point(29, 322);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(369, 20);
            this.label22.TabIndex = 35;
            this.label22.Text = "Windows 根据语言和区域首选项设置日期和时间的格式。";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label21.Location = new System.Drawing.Point(29, 214);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(88, 25);
            this.label21.TabIndex = 34;
            this.label21.Text = "区域格式";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(29, 168);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(439, 20);
            this.label20.TabIndex = 33;
            this.label20.Text = "Windows 和应用可能会根据您所在的国家或地区向您提供本地内容。";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(29, 95);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(79, 20);
            this.label19.TabIndex = 31;
            this.label19.Text = "国家或地区";
            // 
            // lblColor2
            // 
            this.lblColor2.AutoSize = true;
            this.lblColor2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblColor2.Location = new System.Drawing.Point(29, 256);
            this.lblColor2.Name = "lblColor2";
            this.lblColor2.Size = new System.Drawing.Size(180, 20);
            this.lblColor2.TabIndex = 5;
            this.lblColor2.Text = "当前格式: 中文(简体，中国)";
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblColor.Location = new System.Drawing.Point(22, 40);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(75, 38);
            this.lblColor.TabIndex = 2;
            this.lblColor.Text = "区域";
            // 
            // openFileDialog
            // 
            this.openFileDialog.FileName = "图片文件";
            this.openFileDialog.Filter = resources.GetString("openFileDialog.Filter");
            this.openFileDialog.Title = "打开";
            // 
            // pContent
            // 
            this.pContent.AutoScroll = true;
            this.pContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pContent.Controls.Add(this.pMiddleContent);
            this.pContent.Controls.Add(this.pRight);
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.Location = new System.Drawing.Point(313, 0);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(1127, 860);
            this.pContent.TabIndex = 10;
            // 
            // TimeLanguage
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1440, 860);
            this.ControlBox = false;
            this.Controls.Add(this.pContent);
            this.Controls.Add(this.pLeft);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "TimeLanguage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "时间和语言";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TimeLanguage_FormClosing);
            this.Load += new System.EventHandler(this.TimeLanguage_Load);
            this.Shown += new System.EventHandler(this.TimeLanguage_Shown);
            this.pLeft.ResumeLayout(false);
            this.pLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVoice)).EndInit();
            this.cmsFixationStartMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLanguage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDateAndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReturn)).EndInit();
            this.pRight.ResumeLayout(false);
            this.pMenuBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaximumBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimizeBox)).EndInit();
            this.pHelpFeedback.ResumeLayout(false);
            this.pHelpFeedback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPutFeedback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGetHelp)).EndInit();
            this.pMiddleContent.ResumeLayout(false);
            this.pVoice.ResumeLayout(false);
            this.pVoiceContent.ResumeLayout(false);
            this.pVoiceContent.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbVoiceSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVoiceNonnativeAccentsLanguage)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pVoicePackageList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).EndInit();
            this.pDateAndTime.ResumeLayout(false);
            this.pDateAndTime.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDaylightSavetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTimeRegionSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTimeAutoSync)).EndInit();
            this.pLanguage.ResumeLayout(false);
            this.pLanguage.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.pLanguageOP.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbKeyboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWindowsShow)).EndInit();
            this.pRegion.ResumeLayout(false);
            this.pRegion.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.pContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
