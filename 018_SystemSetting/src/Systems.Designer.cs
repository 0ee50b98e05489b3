namespace SystemSetting
{
    partial class Systems
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pLeft;
        private System.Windows.Forms.PictureBox pbReturn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbScreen;
        private System.Windows.Forms.PictureBox pbSound;
        private System.Windows.Forms.PictureBox pbNotificationAction;
        private System.Windows.Forms.PictureBox pbFocusToAssistant;
        private System.Windows.Forms.PictureBox pbPowerAndSleep;
        private System.Windows.Forms.PictureBox pbBattery;
        private System.Windows.Forms.PictureBox pbStorage;
        private System.Windows.Forms.PictureBox pbTabletPC;
        private System.Windows.Forms.PictureBox pbMultitasking;
        private System.Windows.Forms.PictureBox pbToThisComputer;
        private System.Windows.Forms.PictureBox pbExperienceSharing;
        private System.Windows.Forms.PictureBox pbClipboard;
        private System.Windows.Forms.PictureBox pbRemoteDesktop;
        private System.Windows.Forms.PictureBox pbAbout;
        private System.Windows.Forms.Panel pContent;
        public System.Windows.Forms.Panel pMiddleContent;
        private System.Windows.Forms.Panel pRight;
        private System.Windows.Forms.Panel pMenuBox;
        private System.Windows.Forms.PictureBox pbCloseBox;
        private System.Windows.Forms.PictureBox pbMaximumBox;
        private System.Windows.Forms.PictureBox pbMinimizeBox;
        private System.Windows.Forms.Panel pScreen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pSound;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pNotificationAction;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pFocusToAssistant;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pPowerAndSleep;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pBattery;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel pStorage;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel pTabletPC;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel pMultitasking;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel pToThisComputer;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel pExperienceSharing;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel pClipboard;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel pRemoteDesktop;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel pAbout;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.PictureBox pbNightMode;
        private System.Windows.Forms.Label lblNightMode;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cbScaleLayoutTextSize;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cbMonitorResolution;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cbNVRotate;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnMultipleDisplayDetection;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cbVoiceOutputDevice;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TrackBar tbVolume;
        private System.Windows.Forms.Label lblVolume;
        private System.Windows.Forms.Button btnOutputTroubleShoot;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cbVoiceInputDevice;
        private System.Windows.Forms.Button btnInputTroubleShoot;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.PictureBox pbGetNotification;
        private System.Windows.Forms.Label lblGetNotification;
        private System.Windows.Forms.PictureBox pbLockscreenShowNotification;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.PictureBox pbLockscreenShowVoIP;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.PictureBox pbAllowNotificationPlaySound;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox pbUpdatedShowWelcome;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.PictureBox pbUseWindowsGetAdvise;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cbSenderSort;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.PictureBox pbNotificationAutoPlay;
        private System.Windows.Forms.Label lblNotificationAutoPlay;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.PictureBox pbNotificationSecurity;
        private System.Windows.Forms.Label lblNotificationSecurity;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.PictureBox pbNotificationGit;
        private System.Windows.Forms.Label lblNotificationGit;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.PictureBox pbNotificationSetting;
        private System.Windows.Forms.Label lblNotificationSetting;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.PictureBox pbNotificationExplorer;
        private System.Windows.Forms.Label lblNotificationExplorer;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.PictureBox pbNotificationKeyboard;
        private System.Windows.Forms.Label lblNotificationKeyboard;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.PictureBox pbNotificationKeyWifi;
        private System.Windows.Forms.Label lblNotificationKeyWifi;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.PictureBox pbFocusAssistantStatus;
        private System.Windows.Forms.Label lblFocusAssistantStatus;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.PictureBox pbFocusTimeQuartum;
        private System.Windows.Forms.Label lblFocusTimeQuartum;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.PictureBox pbFocusToScreen;
        private System.Windows.Forms.Label lblFocusToScreen;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.PictureBox pbFocusGaming;
        private System.Windows.Forms.Label lblFocusGaming;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.PictureBox pbFocusFullscreen;
        private System.Windows.Forms.Label lblFocusFullscreen;
        private System.Windows.Forms.PictureBox pbFocusMisscontent;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.ComboBox cbPowerUseBatteryScreenClose;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox cbPowerUsePowerScreenClose;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.ComboBox cbSleepUseBatteryToSleep;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox cbSleepUsePowerToSleep;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.PictureBox pbBatteryPowersaveMode;
        private System.Windows.Forms.Label lblBatteryPowersaveMode;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox cbBatteryAutoPowersaveMode;
        private System.Windows.Forms.PictureBox pbBatteryReduceScreenBright;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.ComboBox cbBatteryTimeQuantum;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.PictureBox pbStorageSense;
        private System.Windows.Forms.Label lblStorageSense;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.ComboBox cbTabletPCWhenLogin;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.ComboBox cbTabletPCWhenUseTablet;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.PictureBox pbMutitaskingStickWindow;
        private System.Windows.Forms.Label lblMutitaskingStickWindow;
        private System.Windows.Forms.PictureBox pbMutiStickWindowAutoChangeSize;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.PictureBox pbMutiShowStickContent;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.PictureBox pbMutiChangeAdjoinStickWindow;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.PictureBox pbMutiTimelineShowAdvise;
        private System.Windows.Forms.Label lblMutiTimelineShowAdvise;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.ComboBox cbMutiAltTabShow;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.ComboBox cbMutiShowWindowTaskbar;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.ComboBox cbMutiAltTabShowWindow;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.ComboBox cbProjectionAgree;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.ComboBox cbProjectionRequire;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.ComboBox cbProjectionNeedPIN;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.PictureBox pbProjectionWhenPower;
        private System.Windows.Forms.Label lblProjectionWhenPower;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.PictureBox pbShareAcrossDevice;
        private System.Windows.Forms.Label lblShareAcrossDevice;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.ComboBox cbShareFromWhere;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.PictureBox pbClipboardHistory;
        private System.Windows.Forms.Label lblClilbloardHistory;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.PictureBox pbClipboardAcrossDevice;
        private System.Windows.Forms.Label lblClilbloardAcrossDevice;
        private System.Windows.Forms.PictureBox pbClipboardAutoSync;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Button btnClipboardClearData;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.PictureBox pbRemoteDesktopEnable;
        private System.Windows.Forms.Label lblRemoteDesktopEnable;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label lblComputerName;
        private System.Windows.Forms.Button btnDeviceInfoCopy;
        private System.Windows.Forms.Button btnRenameThiscomputer;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Button btnWindowsInfoCopy;
        private System.Windows.Forms.LinkLabel llMicrosoftService;
        private System.Windows.Forms.LinkLabel llPravicyShow;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pLeft = new System.Windows.Forms.Panel();
            this.pbReturn = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.pbScreen = new System.Windows.Forms.PictureBox();
            this.pbSound = new System.Windows.Forms.PictureBox();
            this.pbNotificationAction = new System.Windows.Forms.PictureBox();
            this.pbFocusToAssistant = new System.Windows.Forms.PictureBox();
            this.pbPowerAndSleep = new System.Windows.Forms.PictureBox();
            this.pbBattery = new System.Windows.Forms.PictureBox();
            this.pbStorage = new System.Windows.Forms.PictureBox();
            this.pbTabletPC = new System.Windows.Forms.PictureBox();
            this.pbMultitasking = new System.Windows.Forms.PictureBox();
            this.pbToThisComputer = new System.Windows.Forms.PictureBox();
            this.pbExperienceSharing = new System.Windows.Forms.PictureBox();
            this.pbClipboard = new System.Windows.Forms.PictureBox();
            this.pbRemoteDesktop = new System.Windows.Forms.PictureBox();
            this.pbAbout = new System.Windows.Forms.PictureBox();
            this.pContent = new System.Windows.Forms.Panel();
            this.pMiddleContent = new System.Windows.Forms.Panel();
            this.pRight = new System.Windows.Forms.Panel();
            this.pMenuBox = new System.Windows.Forms.Panel();
            this.pbCloseBox = new System.Windows.Forms.PictureBox();
            this.pbMaximumBox = new System.Windows.Forms.PictureBox();
            this.pbMinimizeBox = new System.Windows.Forms.PictureBox();
            this.pScreen = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pSound = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pNotificationAction = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.pFocusToAssistant = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.pPowerAndSleep = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.pBattery = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.pStorage = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.pTabletPC = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.pMultitasking = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.pToThisComputer = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.pExperienceSharing = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.pClipboard = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.pRemoteDesktop = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.pAbout = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.pbNightMode = new System.Windows.Forms.PictureBox();
            this.lblNightMode = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.cbScaleLayoutTextSize = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbMonitorResolution = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cbNVRotate = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.btnMultipleDisplayDetection = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cbVoiceOutputDevice = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tbVolume = new System.Windows.Forms.TrackBar();
            this.lblVolume = new System.Windows.Forms.Label();
            this.btnOutputTroubleShoot = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cbVoiceInputDevice = new System.Windows.Forms.ComboBox();
            this.btnInputTroubleShoot = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.pbGetNotification = new System.Windows.Forms.PictureBox();
            this.lblGetNotification = new System.Windows.Forms.Label();
            this.pbLockscreenShowNotification = new System.Windows.Forms.PictureBox();
            this.label31 = new System.Windows.Forms.Label();
            this.pbLockscreenShowVoIP = new System.Windows.Forms.PictureBox();
            this.label32 = new System.Windows.Forms.Label();
            this.pbAllowNotificationPlaySound = new System.Windows.Forms.PictureBox();
            this.label33 = new System.Windows.Forms.Label();
            this.pbUpdatedShowWelcome = new System.Windows.Forms.PictureBox();
            this.label34 = new System.Windows.Forms.Label();
            this.pbUseWindowsGetAdvise = new System.Windows.Forms.PictureBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.cbSenderSort = new System.Windows.Forms.ComboBox();
            this.label38 = new System.Windows.Forms.Label();
            this.pbNotificationAutoPlay = new System.Windows.Forms.PictureBox();
            this.lblNotificationAutoPlay = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.pbNotificationSecurity = new System.Windows.Forms.PictureBox();
            this.lblNotificationSecurity = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.pbNotificationGit = new System.Windows.Forms.PictureBox();
            this.lblNotificationGit = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.pbNotificationSetting = new System.Windows.Forms.PictureBox();
            this.lblNotificationSetting = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.pbNotificationExplorer = new System.Windows.Forms.PictureBox();
            this.lblNotificationExplorer = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.pbNotificationKeyboard = new System.Windows.Forms.PictureBox();
            this.lblNotificationKeyboard = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.pbNotificationKeyWifi = new System.Windows.Forms.PictureBox();
            this.lblNotificationKeyWifi = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.pbFocusAssistantStatus = new System.Windows.Forms.PictureBox();
            this.lblFocusAssistantStatus = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.pbFocusTimeQuartum = new System.Windows.Forms.PictureBox();
            this.lblFocusTimeQuartum = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.pbFocusToScreen = new System.Windows.Forms.PictureBox();
            this.lblFocusToScreen = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.pbFocusGaming = new System.Windows.Forms.PictureBox();
            this.lblFocusGaming = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.pbFocusFullscreen = new System.Windows.Forms.PictureBox();
            this.lblFocusFullscreen = new System.Windows.Forms.Label();
            this.pbFocusMisscontent = new System.Windows.Forms.PictureBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.cbPowerUseBatteryScreenClose = new System.Windows.Forms.ComboBox();
            this.label54 = new System.Windows.Forms.Label();
            this.cbPowerUsePowerScreenClose = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.cbSleepUseBatteryToSleep = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.cbSleepUsePowerToSleep = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.pbBatteryPowersaveMode = new System.Windows.Forms.PictureBox();
            this.lblBatteryPowersaveMode = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.cbBatteryAutoPowersaveMode = new System.Windows.Forms.ComboBox();
            this.pbBatteryReduceScreenBright = new System.Windows.Forms.PictureBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.cbBatteryTimeQuantum = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.pbStorageSense = new System.Windows.Forms.PictureBox();
            this.lblStorageSense = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.cbTabletPCWhenLogin = new System.Windows.Forms.ComboBox();
            this.label66 = new System.Windows.Forms.Label();
            this.cbTabletPCWhenUseTablet = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.pbMutitaskingStickWindow = new System.Windows.Forms.PictureBox();
            this.lblMutitaskingStickWindow = new System.Windows.Forms.Label();
            this.pbMutiStickWindowAutoChangeSize = new System.Windows.Forms.PictureBox();
            this.label69 = new System.Windows.Forms.Label();
            this.pbMutiShowStickContent = new System.Windows.Forms.PictureBox();
            this.label70 = new System.Windows.Forms.Label();
            this.pbMutiChangeAdjoinStickWindow = new System.Windows.Forms.PictureBox();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.pbMutiTimelineShowAdvise = new System.Windows.Forms.PictureBox();
            this.lblMutiTimelineShowAdvise = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.cbMutiAltTabShow = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.cbMutiShowWindowTaskbar = new System.Windows.Forms.ComboBox();
            this.label78 = new System.Windows.Forms.Label();
            this.cbMutiAltTabShowWindow = new System.Windows.Forms.ComboBox();
            this.label79 = new System.Windows.Forms.Label();
            this.cbProjectionAgree = new System.Windows.Forms.ComboBox();
            this.label80 = new System.Windows.Forms.Label();
            this.cbProjectionRequire = new System.Windows.Forms.ComboBox();
            this.label81 = new System.Windows.Forms.Label();
            this.cbProjectionNeedPIN = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.pbProjectionWhenPower = new System.Windows.Forms.PictureBox();
            this.lblProjectionWhenPower = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.pbShareAcrossDevice = new System.Windows.Forms.PictureBox();
            this.lblShareAcrossDevice = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.cbShareFromWhere = new System.Windows.Forms.ComboBox();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.pbClipboardHistory = new System.Windows.Forms.PictureBox();
            this.lblClilbloardHistory = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.pbClipboardAcrossDevice = new System.Windows.Forms.PictureBox();
            this.lblClilbloardAcrossDevice = new System.Windows.Forms.Label();
            this.pbClipboardAutoSync = new System.Windows.Forms.PictureBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.btnClipboardClearData = new System.Windows.Forms.Button();
            this.label92 = new System.Windows.Forms.Label();
            this.pbRemoteDesktopEnable = new System.Windows.Forms.PictureBox();
            this.lblRemoteDesktopEnable = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.lblComputerName = new System.Windows.Forms.Label();
            this.btnDeviceInfoCopy = new System.Windows.Forms.Button();
            this.btnRenameThiscomputer = new System.Windows.Forms.Button();
            this.label95 = new System.Windows.Forms.Label();
            this.btnWindowsInfoCopy = new System.Windows.Forms.Button();
            this.llMicrosoftService = new System.Windows.Forms.LinkLabel();
            this.llPravicyShow = new System.Windows.Forms.LinkLabel();
            this.pLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFocusToAssistant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPowerAndSleep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBattery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTabletPC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMultitasking)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbToThisComputer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExperienceSharing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClipboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRemoteDesktop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbout)).BeginInit();
            this.pContent.SuspendLayout();
            this.pMiddleContent.SuspendLayout();
            this.pRight.SuspendLayout();
            this.pMenuBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaximumBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimizeBox)).BeginInit();
            this.pScreen.SuspendLayout();
            this.pSound.SuspendLayout();
            this.pNotificationAction.SuspendLayout();
            this.pFocusToAssistant.SuspendLayout();
            this.pPowerAndSleep.SuspendLayout();
            this.pBattery.SuspendLayout();
            this.pStorage.SuspendLayout();
            this.pTabletPC.SuspendLayout();
            this.pMultitasking.SuspendLayout();
            this.pToThisComputer.SuspendLayout();
            this.pExperienceSharing.SuspendLayout();
            this.pClipboard.SuspendLayout();
            this.pRemoteDesktop.SuspendLayout();
            this.pAbout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNightMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGetNotification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLockscreenShowNotification)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLockscreenShowVoIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAllowNotificationPlaySound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpdatedShowWelcome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUseWindowsGetAdvise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationAutoPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationGit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationExplorer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationKeyboard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationKeyWifi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFocusAssistantStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFocusTimeQuartum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFocusToScreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFocusGaming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFocusFullscreen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFocusMisscontent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryPowersaveMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryReduceScreenBright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStorageSense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMutitaskingStickWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMutiStickWindowAutoChangeSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMutiShowStickContent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMutiChangeAdjoinStickWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMutiTimelineShowAdvise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProjectionWhenPower)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbShareAcrossDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClipboardHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClipboardAcrossDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClipboardAutoSync)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRemoteDesktopEnable)).BeginInit();
            this.SuspendLayout();
            // 
            // pLeft
            // 
            this.pLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pLeft.Controls.Add(this.pbReturn);
            this.pLeft.Controls.Add(this.label1);
            this.pLeft.Controls.Add(this.label2);
            this.pLeft.Controls.Add(this.pbScreen);
            this.pLeft.Controls.Add(this.pbSound);
            this.pLeft.Controls.Add(this.pbNotificationAction);
            this.pLeft.Controls.Add(this.pbFocusToAssistant);
            this.pLeft.Controls.Add(this.pbPowerAndSleep);
            this.pLeft.Controls.Add(this.pbBattery);
            this.pLeft.Controls.Add(this.pbStorage);
            this.pLeft.Controls.Add(this.pbTabletPC);
            this.pLeft.Controls.Add(this.pbMultitasking);
            this.pLeft.Controls.Add(this.pbToThisComputer);
            this.pLeft.Controls.Add(this.pbExperienceSharing);
            this.pLeft.Controls.Add(this.pbClipboard);
            this.pLeft.Controls.Add(this.pbRemoteDesktop);
            this.pLeft.Controls.Add(this.pbAbout);
            this.pLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pLeft.Location = new System.Drawing.Point(0, 0);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(313, 860);
            // 
            // pbReturn
            // 
            this.pbReturn.Image = global::SystemSetting.Properties.Resources.Return;
            this.pbReturn.Location = new System.Drawing.Point(7, 5);
            this.pbReturn.Name = "pbReturn";
            this.pbReturn.Size = new System.Drawing.Size(46, 30);
            this.pbReturn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbReturn.TabIndex = 0;
            this.pbReturn.TabStop = false;
            this.pbReturn.MouseLeave += new System.EventHandler(this.pbReturn_MouseLeave);
            this.pbReturn.MouseHover += new System.EventHandler(this.pbReturn_MouseHover);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(62, 11);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "设置";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(12, 100);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "系统";
            // 
            // pbScreen
            // 
            this.pbScreen.Image = global::SystemSetting.Properties.Resources.Icon01Screen;
            this.pbScreen.Location = new System.Drawing.Point(10, 140);
            this.pbScreen.Name = "pbScreen";
            this.pbScreen.Size = new System.Drawing.Size(301, 31);
            this.pbScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbScreen.TabIndex = 3;
            this.pbScreen.TabStop = false;
            this.pbScreen.Tag = "1";
            this.pbScreen.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbSound
            // 
            this.pbSound.Image = global::SystemSetting.Properties.Resources.Icon02Voice;
            this.pbSound.Location = new System.Drawing.Point(10, 186);
            this.pbSound.Name = "pbSound";
            this.pbSound.Size = new System.Drawing.Size(301, 31);
            this.pbSound.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSound.TabIndex = 4;
            this.pbSound.TabStop = false;
            this.pbSound.Tag = "2";
            this.pbSound.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbNotificationAction
            // 
            this.pbNotificationAction.Image = global::SystemSetting.Properties.Resources.Icon03NotificationAction;
            this.pbNotificationAction.Location = new System.Drawing.Point(10, 232);
            this.pbNotificationAction.Name = "pbNotificationAction";
            this.pbNotificationAction.Size = new System.Drawing.Size(301, 31);
            this.pbNotificationAction.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNotificationAction.TabIndex = 5;
            this.pbNotificationAction.TabStop = false;
            this.pbNotificationAction.Tag = "3";
            this.pbNotificationAction.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbFocusToAssistant
            // 
            this.pbFocusToAssistant.Image = global::SystemSetting.Properties.Resources.Icon04FocusOnAssistant;
            this.pbFocusToAssistant.Location = new System.Drawing.Point(10, 278);
            this.pbFocusToAssistant.Name = "pbFocusToAssistant";
            this.pbFocusToAssistant.Size = new System.Drawing.Size(301, 31);
            this.pbFocusToAssistant.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFocusToAssistant.TabIndex = 6;
            this.pbFocusToAssistant.TabStop = false;
            this.pbFocusToAssistant.Tag = "4";
            this.pbFocusToAssistant.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbPowerAndSleep
            // 
            this.pbPowerAndSleep.Image = global::SystemSetting.Properties.Resources.Icon05PowerAndSleep;
            this.pbPowerAndSleep.Location = new System.Drawing.Point(10, 324);
            this.pbPowerAndSleep.Name = "pbPowerAndSleep";
            this.pbPowerAndSleep.Size = new System.Drawing.Size(301, 31);
            this.pbPowerAndSleep.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbPowerAndSleep.TabIndex = 7;
            this.pbPowerAndSleep.TabStop = false;
            this.pbPowerAndSleep.Tag = "5";
            this.pbPowerAndSleep.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbBattery
            // 
            this.pbBattery.Image = global::SystemSetting.Properties.Resources.Icon06Battery;
            this.pbBattery.Location = new System.Drawing.Point(10, 370);
            this.pbBattery.Name = "pbBattery";
            this.pbBattery.Size = new System.Drawing.Size(301, 31);
            this.pbBattery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBattery.TabIndex = 8;
            this.pbBattery.TabStop = false;
            this.pbBattery.Tag = "6";
            this.pbBattery.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbStorage
            // 
            this.pbStorage.Image = global::SystemSetting.Properties.Resources.Icon07Storage;
            this.pbStorage.Location = new System.Drawing.Point(10, 416);
            this.pbStorage.Name = "pbStorage";
            this.pbStorage.Size = new System.Drawing.Size(301, 31);
            this.pbStorage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStorage.TabIndex = 9;
            this.pbStorage.TabStop = false;
            this.pbStorage.Tag = "7";
            this.pbStorage.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbTabletPC
            // 
            this.pbTabletPC.Image = global::SystemSetting.Properties.Resources.Icon08TabletPC;
            this.pbTabletPC.Location = new System.Drawing.Point(10, 462);
            this.pbTabletPC.Name = "pbTabletPC";
            this.pbTabletPC.Size = new System.Drawing.Size(301, 31);
            this.pbTabletPC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbTabletPC.TabIndex = 10;
            this.pbTabletPC.TabStop = false;
            this.pbTabletPC.Tag = "8";
            this.pbTabletPC.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbMultitasking
            // 
            this.pbMultitasking.Image = global::SystemSetting.Properties.Resources.Icon09Multitasking;
            this.pbMultitasking.Location = new System.Drawing.Point(10, 508);
            this.pbMultitasking.Name = "pbMultitasking";
            this.pbMultitasking.Size = new System.Drawing.Size(301, 31);
            this.pbMultitasking.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMultitasking.TabIndex = 11;
            this.pbMultitasking.TabStop = false;
            this.pbMultitasking.Tag = "9";
            this.pbMultitasking.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbToThisComputer
            // 
            this.pbToThisComputer.Image = global::SystemSetting.Properties.Resources.Icon10ToThisComputer;
            this.pbToThisComputer.Location = new System.Drawing.Point(10, 554);
            this.pbToThisComputer.Name = "pbToThisComputer";
            this.pbToThisComputer.Size = new System.Drawing.Size(301, 31);
            this.pbToThisComputer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbToThisComputer.TabIndex = 12;
            this.pbToThisComputer.TabStop = false;
            this.pbToThisComputer.Tag = "10";
            this.pbToThisComputer.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbExperienceSharing
            // 
            this.pbExperienceSharing.Image = global::SystemSetting.Properties.Resources.Icon11ExperienceSharing;
            this.pbExperienceSharing.Location = new System.Drawing.Point(10, 600);
            this.pbExperienceSharing.Name = "pbExperienceSharing";
            this.pbExperienceSharing.Size = new System.Drawing.Size(301, 31);
            this.pbExperienceSharing.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbExperienceSharing.TabIndex = 13;
            this.pbExperienceSharing.TabStop = false;
            this.pbExperienceSharing.Tag = "11";
            this.pbExperienceSharing.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbClipboard
            // 
            this.pbClipboard.Image = global::SystemSetting.Properties.Resources.Icon12Clipboard;
            this.pbClipboard.Location = new System.Drawing.Point(10, 646);
            this.pbClipboard.Name = "pbClipboard";
            this.pbClipboard.Size = new System.Drawing.Size(301, 31);
            this.pbClipboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbClipboard.TabIndex = 14;
            this.pbClipboard.TabStop = false;
            this.pbClipboard.Tag = "12";
            this.pbClipboard.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbRemoteDesktop
            // 
            this.pbRemoteDesktop.Image = global::SystemSetting.Properties.Resources.Icon13RemoteDesktop;
            this.pbRemoteDesktop.Location = new System.Drawing.Point(10, 692);
            this.pbRemoteDesktop.Name = "pbRemoteDesktop";
            this.pbRemoteDesktop.Size = new System.Drawing.Size(301, 31);
            this.pbRemoteDesktop.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRemoteDesktop.TabIndex = 15;
            this.pbRemoteDesktop.TabStop = false;
            this.pbRemoteDesktop.Tag = "13";
            this.pbRemoteDesktop.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbAbout
            // 
            this.pbAbout.Image = global::SystemSetting.Properties.Resources.Icon14About;
            this.pbAbout.Location = new System.Drawing.Point(10, 738);
            this.pbAbout.Name = "pbAbout";
            this.pbAbout.Size = new System.Drawing.Size(301, 31);
            this.pbAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAbout.TabIndex = 16;
            this.pbAbout.TabStop = false;
            this.pbAbout.Tag = "14";
            this.pbAbout.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pContent
            // 
            this.pContent.AutoScroll = true;
            this.pContent.Controls.Add(this.pMiddleContent);
            this.pContent.Controls.Add(this.pRight);
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.Location = new System.Drawing.Point(313, 0);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(1127, 860);
            // 
            // pMiddleContent
            // 
            this.pMiddleContent.AutoScroll = true;
            this.pMiddleContent.Controls.Add(this.pScreen);
            this.pMiddleContent.Controls.Add(this.pSound);
            this.pMiddleContent.Controls.Add(this.pNotificationAction);
            this.pMiddleContent.Controls.Add(this.pFocusToAssistant);
            this.pMiddleContent.Controls.Add(this.pPowerAndSleep);
            this.pMiddleContent.Controls.Add(this.pBattery);
            this.pMiddleContent.Controls.Add(this.pStorage);
            this.pMiddleContent.Controls.Add(this.pTabletPC);
            this.pMiddleContent.Controls.Add(this.pMultitasking);
            this.pMiddleContent.Controls.Add(this.pToThisComputer);
            this.pMiddleContent.Controls.Add(this.pExperienceSharing);
            this.pMiddleContent.Controls.Add(this.pClipboard);
            this.pMiddleContent.Controls.Add(this.pRemoteDesktop);
            this.pMiddleContent.Controls.Add(this.pAbout);
            this.pMiddleContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMiddleContent.Location = new System.Drawing.Point(0, 0);
            this.pMiddleContent.Name = "pMiddleContent";
            this.pMiddleContent.Size = new System.Drawing.Size(833, 860);
            // 
            // pRight
            // 
            this.pRight.Controls.Add(this.pMenuBox);
            this.pRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pRight.Location = new System.Drawing.Point(833, 0);
            this.pRight.Name = "pRight";
            this.pRight.Size = new System.Drawing.Size(294, 860);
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
            // 
            // pbCloseBox
            // 
            this.pbCloseBox.Image = global::SystemSetting.Properties.Resources.CloseBox;
            this.pbCloseBox.Location = new System.Drawing.Point(247, 2);
            this.pbCloseBox.Name = "pbCloseBox";
            this.pbCloseBox.Size = new System.Drawing.Size(45, 30);
            this.pbCloseBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbCloseBox.TabIndex = 17;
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
            this.pbMaximumBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMaximumBox.TabIndex = 18;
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
            this.pbMinimizeBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMinimizeBox.TabIndex = 19;
            this.pbMinimizeBox.TabStop = false;
            this.pbMinimizeBox.Click += new System.EventHandler(this.pbMinimizeBox_Click);
            this.pbMinimizeBox.MouseLeave += new System.EventHandler(this.pbControlBox_MouseLeave);
            this.pbMinimizeBox.MouseHover += new System.EventHandler(this.pbControlBox_MouseHover);
            // 
            // pScreen
            // 
            this.pScreen.AutoScroll = true;
            this.pScreen.Controls.Add(this.label3);
            this.pScreen.Controls.Add(this.label17);
            this.pScreen.Controls.Add(this.label18);
            this.pScreen.Controls.Add(this.pbNightMode);
            this.pScreen.Controls.Add(this.lblNightMode);
            this.pScreen.Controls.Add(this.label19);
            this.pScreen.Controls.Add(this.label20);
            this.pScreen.Controls.Add(this.cbScaleLayoutTextSize);
            this.pScreen.Controls.Add(this.label21);
            this.pScreen.Controls.Add(this.cbMonitorResolution);
            this.pScreen.Controls.Add(this.label22);
            this.pScreen.Controls.Add(this.cbNVRotate);
            this.pScreen.Controls.Add(this.label23);
            this.pScreen.Controls.Add(this.btnMultipleDisplayDetection);
            this.pScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pScreen.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pScreen.Location = new System.Drawing.Point(0, 0);
            this.pScreen.Name = "pScreen";
            this.pScreen.Size = new System.Drawing.Size(833, 860);
            this.pScreen.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(22, 40);
            this.label3.Name = "label3";
            this.label3.TabIndex = 20;
            this.label3.Text = "屏幕";
            // 
            // pSound
            // 
            this.pSound.AutoScroll = true;
            this.pSound.Controls.Add(this.label4);
            this.pSound.Controls.Add(this.label24);
            this.pSound.Controls.Add(this.label25);
            this.pSound.Controls.Add(this.cbVoiceOutputDevice);
            this.pSound.Controls.Add(this.label26);
            this.pSound.Controls.Add(this.tbVolume);
            this.pSound.Controls.Add(this.lblVolume);
            this.pSound.Controls.Add(this.btnOutputTroubleShoot);
            this.pSound.Controls.Add(this.label27);
            this.pSound.Controls.Add(this.label28);
            this.pSound.Controls.Add(this.cbVoiceInputDevice);
            this.pSound.Controls.Add(this.btnInputTroubleShoot);
            this.pSound.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pSound.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pSound.Location = new System.Drawing.Point(0, 0);
            this.pSound.Name = "pSound";
            this.pSound.Size = new System.Drawing.Size(833, 860);
            this.pSound.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(22, 40);
            this.label4.Name = "label4";
            this.label4.TabIndex = 21;
            this.label4.Text = "声音";
            // 
            // pNotificationAction
            // 
            this.pNotificationAction.AutoScroll = true;
            this.pNotificationAction.Controls.Add(this.label5);
            this.pNotificationAction.Controls.Add(this.label29);
            this.pNotificationAction.Controls.Add(this.label30);
            this.pNotificationAction.Controls.Add(this.pbGetNotification);
            this.pNotificationAction.Controls.Add(this.lblGetNotification);
            this.pNotificationAction.Controls.Add(this.pbLockscreenShowNotification);
            this.pNotificationAction.Controls.Add(this.label31);
            this.pNotificationAction.Controls.Add(this.pbLockscreenShowVoIP);
            this.pNotificationAction.Controls.Add(this.label32);
            this.pNotificationAction.Controls.Add(this.pbAllowNotificationPlaySound);
            this.pNotificationAction.Controls.Add(this.label33);
            this.pNotificationAction.Controls.Add(this.pbUpdatedShowWelcome);
            this.pNotificationAction.Controls.Add(this.label34);
            this.pNotificationAction.Controls.Add(this.pbUseWindowsGetAdvise);
            this.pNotificationAction.Controls.Add(this.label35);
            this.pNotificationAction.Controls.Add(this.label36);
            this.pNotificationAction.Controls.Add(this.label37);
            this.pNotificationAction.Controls.Add(this.cbSenderSort);
            this.pNotificationAction.Controls.Add(this.label38);
            this.pNotificationAction.Controls.Add(this.pbNotificationAutoPlay);
            this.pNotificationAction.Controls.Add(this.lblNotificationAutoPlay);
            this.pNotificationAction.Controls.Add(this.label39);
            this.pNotificationAction.Controls.Add(this.pbNotificationSecurity);
            this.pNotificationAction.Controls.Add(this.lblNotificationSecurity);
            this.pNotificationAction.Controls.Add(this.label40);
            this.pNotificationAction.Controls.Add(this.pbNotificationGit);
            this.pNotificationAction.Controls.Add(this.lblNotificationGit);
            this.pNotificationAction.Controls.Add(this.label41);
            this.pNotificationAction.Controls.Add(this.pbNotificationSetting);
            this.pNotificationAction.Controls.Add(this.lblNotificationSetting);
            this.pNotificationAction.Controls.Add(this.label42);
            this.pNotificationAction.Controls.Add(this.pbNotificationExplorer);
            this.pNotificationAction.Controls.Add(this.lblNotificationExplorer);
            this.pNotificationAction.Controls.Add(this.label43);
            this.pNotificationAction.Controls.Add(this.pbNotificationKeyboard);
            this.pNotificationAction.Controls.Add(this.lblNotificationKeyboard);
            this.pNotificationAction.Controls.Add(this.label44);
            this.pNotificationAction.Controls.Add(this.pbNotificationKeyWifi);
            this.pNotificationAction.Controls.Add(this.lblNotificationKeyWifi);
            this.pNotificationAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pNotificationAction.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pNotificationAction.Location = new System.Drawing.Point(0, 0);
            this.pNotificationAction.Name = "pNotificationAction";
            this.pNotificationAction.Size = new System.Drawing.Size(833, 860);
            this.pNotificationAction.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(22, 40);
            this.label5.Name = "label5";
            this.label5.TabIndex = 22;
            this.label5.Text = "通知和操作";
            // 
            // pFocusToAssistant
            // 
            this.pFocusToAssistant.AutoScroll = true;
            this.pFocusToAssistant.Controls.Add(this.label6);
            this.pFocusToAssistant.Controls.Add(this.label45);
            this.pFocusToAssistant.Controls.Add(this.pbFocusAssistantStatus);
            this.pFocusToAssistant.Controls.Add(this.lblFocusAssistantStatus);
            this.pFocusToAssistant.Controls.Add(this.label46);
            this.pFocusToAssistant.Controls.Add(this.label47);
            this.pFocusToAssistant.Controls.Add(this.pbFocusTimeQuartum);
            this.pFocusToAssistant.Controls.Add(this.lblFocusTimeQuartum);
            this.pFocusToAssistant.Controls.Add(this.label48);
            this.pFocusToAssistant.Controls.Add(this.pbFocusToScreen);
            this.pFocusToAssistant.Controls.Add(this.lblFocusToScreen);
            this.pFocusToAssistant.Controls.Add(this.label49);
            this.pFocusToAssistant.Controls.Add(this.pbFocusGaming);
            this.pFocusToAssistant.Controls.Add(this.lblFocusGaming);
            this.pFocusToAssistant.Controls.Add(this.label50);
            this.pFocusToAssistant.Controls.Add(this.pbFocusFullscreen);
            this.pFocusToAssistant.Controls.Add(this.lblFocusFullscreen);
            this.pFocusToAssistant.Controls.Add(this.pbFocusMisscontent);
            this.pFocusToAssistant.Controls.Add(this.label51);
            this.pFocusToAssistant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFocusToAssistant.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pFocusToAssistant.Location = new System.Drawing.Point(0, 0);
            this.pFocusToAssistant.Name = "pFocusToAssistant";
            this.pFocusToAssistant.Size = new System.Drawing.Size(833, 860);
            this.pFocusToAssistant.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(22, 40);
            this.label6.Name = "label6";
            this.label6.TabIndex = 23;
            this.label6.Text = "专注助手";
            // 
            // pPowerAndSleep
            // 
            this.pPowerAndSleep.AutoScroll = true;
            this.pPowerAndSleep.Controls.Add(this.label7);
            this.pPowerAndSleep.Controls.Add(this.label52);
            this.pPowerAndSleep.Controls.Add(this.label53);
            this.pPowerAndSleep.Controls.Add(this.cbPowerUseBatteryScreenClose);
            this.pPowerAndSleep.Controls.Add(this.label54);
            this.pPowerAndSleep.Controls.Add(this.cbPowerUsePowerScreenClose);
            this.pPowerAndSleep.Controls.Add(this.label55);
            this.pPowerAndSleep.Controls.Add(this.label56);
            this.pPowerAndSleep.Controls.Add(this.cbSleepUseBatteryToSleep);
            this.pPowerAndSleep.Controls.Add(this.label57);
            this.pPowerAndSleep.Controls.Add(this.cbSleepUsePowerToSleep);
            this.pPowerAndSleep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPowerAndSleep.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pPowerAndSleep.Location = new System.Drawing.Point(0, 0);
            this.pPowerAndSleep.Name = "pPowerAndSleep";
            this.pPowerAndSleep.Size = new System.Drawing.Size(833, 860);
            this.pPowerAndSleep.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(22, 40);
            this.label7.Name = "label7";
            this.label7.TabIndex = 24;
            this.label7.Text = "电源和睡眠";
            // 
            // pBattery
            // 
            this.pBattery.AutoScroll = true;
            this.pBattery.Controls.Add(this.label8);
            this.pBattery.Controls.Add(this.label58);
            this.pBattery.Controls.Add(this.label59);
            this.pBattery.Controls.Add(this.pbBatteryPowersaveMode);
            this.pBattery.Controls.Add(this.lblBatteryPowersaveMode);
            this.pBattery.Controls.Add(this.label60);
            this.pBattery.Controls.Add(this.cbBatteryAutoPowersaveMode);
            this.pBattery.Controls.Add(this.pbBatteryReduceScreenBright);
            this.pBattery.Controls.Add(this.label61);
            this.pBattery.Controls.Add(this.label62);
            this.pBattery.Controls.Add(this.label63);
            this.pBattery.Controls.Add(this.cbBatteryTimeQuantum);
            this.pBattery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBattery.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pBattery.Location = new System.Drawing.Point(0, 0);
            this.pBattery.Name = "pBattery";
            this.pBattery.Size = new System.Drawing.Size(833, 860);
            this.pBattery.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(22, 40);
            this.label8.Name = "label8";
            this.label8.TabIndex = 25;
            this.label8.Text = "电池";
            // 
            // pStorage
            // 
            this.pStorage.AutoScroll = true;
            this.pStorage.Controls.Add(this.label9);
            this.pStorage.Controls.Add(this.label64);
            this.pStorage.Controls.Add(this.pbStorageSense);
            this.pStorage.Controls.Add(this.lblStorageSense);
            this.pStorage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pStorage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pStorage.Location = new System.Drawing.Point(0, 0);
            this.pStorage.Name = "pStorage";
            this.pStorage.Size = new System.Drawing.Size(833, 860);
            this.pStorage.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(22, 40);
            this.label9.Name = "label9";
            this.label9.TabIndex = 26;
            this.label9.Text = "储存";
            // 
            // pTabletPC
            // 
            this.pTabletPC.AutoScroll = true;
            this.pTabletPC.Controls.Add(this.label10);
            this.pTabletPC.Controls.Add(this.label65);
            this.pTabletPC.Controls.Add(this.cbTabletPCWhenLogin);
            this.pTabletPC.Controls.Add(this.label66);
            this.pTabletPC.Controls.Add(this.cbTabletPCWhenUseTablet);
            this.pTabletPC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pTabletPC.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pTabletPC.Location = new System.Drawing.Point(0, 0);
            this.pTabletPC.Name = "pTabletPC";
            this.pTabletPC.Size = new System.Drawing.Size(833, 860);
            this.pTabletPC.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(22, 40);
            this.label10.Name = "label10";
            this.label10.TabIndex = 27;
            this.label10.Text = "平板电脑";
            // 
            // pMultitasking
            // 
            this.pMultitasking.AutoScroll = true;
            this.pMultitasking.Controls.Add(this.label11);
            this.pMultitasking.Controls.Add(this.label67);
            this.pMultitasking.Controls.Add(this.label68);
            this.pMultitasking.Controls.Add(this.pbMutitaskingStickWindow);
            this.pMultitasking.Controls.Add(this.lblMutitaskingStickWindow);
            this.pMultitasking.Controls.Add(this.pbMutiStickWindowAutoChangeSize);
            this.pMultitasking.Controls.Add(this.label69);
            this.pMultitasking.Controls.Add(this.pbMutiShowStickContent);
            this.pMultitasking.Controls.Add(this.label70);
            this.pMultitasking.Controls.Add(this.pbMutiChangeAdjoinStickWindow);
            this.pMultitasking.Controls.Add(this.label71);
            this.pMultitasking.Controls.Add(this.label72);
            this.pMultitasking.Controls.Add(this.label73);
            this.pMultitasking.Controls.Add(this.pbMutiTimelineShowAdvise);
            this.pMultitasking.Controls.Add(this.lblMutiTimelineShowAdvise);
            this.pMultitasking.Controls.Add(this.label74);
            this.pMultitasking.Controls.Add(this.label75);
            this.pMultitasking.Controls.Add(this.cbMutiAltTabShow);
            this.pMultitasking.Controls.Add(this.label76);
            this.pMultitasking.Controls.Add(this.label77);
            this.pMultitasking.Controls.Add(this.cbMutiShowWindowTaskbar);
            this.pMultitasking.Controls.Add(this.label78);
            this.pMultitasking.Controls.Add(this.cbMutiAltTabShowWindow);
            this.pMultitasking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pMultitasking.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pMultitasking.Location = new System.Drawing.Point(0, 0);
            this.pMultitasking.Name = "pMultitasking";
            this.pMultitasking.Size = new System.Drawing.Size(833, 860);
            this.pMultitasking.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(22, 40);
            this.label11.Name = "label11";
            this.label11.TabIndex = 28;
            this.label11.Text = "多任务处理";
            // 
            // pToThisComputer
            // 
            this.pToThisComputer.AutoScroll = true;
            this.pToThisComputer.Controls.Add(this.label12);
            this.pToThisComputer.Controls.Add(this.label79);
            this.pToThisComputer.Controls.Add(this.cbProjectionAgree);
            this.pToThisComputer.Controls.Add(this.label80);
            this.pToThisComputer.Controls.Add(this.cbProjectionRequire);
            this.pToThisComputer.Controls.Add(this.label81);
            this.pToThisComputer.Controls.Add(this.cbProjectionNeedPIN);
            this.pToThisComputer.Controls.Add(this.label82);
            this.pToThisComputer.Controls.Add(this.pbProjectionWhenPower);
            this.pToThisComputer.Controls.Add(this.lblProjectionWhenPower);
            this.pToThisComputer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pToThisComputer.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pToThisComputer.Location = new System.Drawing.Point(0, 0);
            this.pToThisComputer.Name = "pToThisComputer";
            this.pToThisComputer.Size = new System.Drawing.Size(833, 860);
            this.pToThisComputer.Visible = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(22, 40);
            this.label12.Name = "label12";
            this.label12.TabIndex = 29;
            this.label12.Text = "投影到此电脑";
            // 
            // pExperienceSharing
            // 
            this.pExperienceSharing.AutoScroll = true;
            this.pExperienceSharing.Controls.Add(this.label13);
            this.pExperienceSharing.Controls.Add(this.label83);
            this.pExperienceSharing.Controls.Add(this.label84);
            this.pExperienceSharing.Controls.Add(this.pbShareAcrossDevice);
            this.pExperienceSharing.Controls.Add(this.lblShareAcrossDevice);
            this.pExperienceSharing.Controls.Add(this.label85);
            this.pExperienceSharing.Controls.Add(this.cbShareFromWhere);
            this.pExperienceSharing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pExperienceSharing.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pExperienceSharing.Location = new System.Drawing.Point(0, 0);
            this.pExperienceSharing.Name = "pExperienceSharing";
            this.pExperienceSharing.Size = new System.Drawing.Size(833, 860);
            this.pExperienceSharing.Visible = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(22, 40);
            this.label13.Name = "label13";
            this.label13.TabIndex = 30;
            this.label13.Text = "体验共享";
            // 
            // pClipboard
            // 
            this.pClipboard.AutoScroll = true;
            this.pClipboard.Controls.Add(this.label14);
            this.pClipboard.Controls.Add(this.label86);
            this.pClipboard.Controls.Add(this.label87);
            this.pClipboard.Controls.Add(this.pbClipboardHistory);
            this.pClipboard.Controls.Add(this.lblClilbloardHistory);
            this.pClipboard.Controls.Add(this.label88);
            this.pClipboard.Controls.Add(this.label89);
            this.pClipboard.Controls.Add(this.pbClipboardAcrossDevice);
            this.pClipboard.Controls.Add(this.lblClilbloardAcrossDevice);
            this.pClipboard.Controls.Add(this.pbClipboardAutoSync);
            this.pClipboard.Controls.Add(this.label90);
            this.pClipboard.Controls.Add(this.label91);
            this.pClipboard.Controls.Add(this.btnClipboardClearData);
            this.pClipboard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pClipboard.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pClipboard.Location = new System.Drawing.Point(0, 0);
            this.pClipboard.Name = "pClipboard";
            this.pClipboard.Size = new System.Drawing.Size(833, 860);
            this.pClipboard.Visible = false;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(22, 40);
            this.label14.Name = "label14";
            this.label14.TabIndex = 31;
            this.label14.Text = "剪贴板";
            // 
            // pRemoteDesktop
            // 
            this.pRemoteDesktop.AutoScroll = true;
            this.pRemoteDesktop.Controls.Add(this.label15);
            this.pRemoteDesktop.Controls.Add(this.label92);
            this.pRemoteDesktop.Controls.Add(this.pbRemoteDesktopEnable);
            this.pRemoteDesktop.Controls.Add(this.lblRemoteDesktopEnable);
            this.pRemoteDesktop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pRemoteDesktop.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pRemoteDesktop.Location = new System.Drawing.Point(0, 0);
            this.pRemoteDesktop.Name = "pRemoteDesktop";
            this.pRemoteDesktop.Size = new System.Drawing.Size(833, 860);
            this.pRemoteDesktop.Visible = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.Location = new System.Drawing.Point(22, 40);
            this.label15.Name = "label15";
            this.label15.TabIndex = 32;
            this.label15.Text = "远程桌面";
            // 
            // pAbout
            // 
            this.pAbout.AutoScroll = true;
            this.pAbout.Controls.Add(this.label16);
            this.pAbout.Controls.Add(this.label93);
            this.pAbout.Controls.Add(this.label94);
            this.pAbout.Controls.Add(this.lblComputerName);
            this.pAbout.Controls.Add(this.btnDeviceInfoCopy);
            this.pAbout.Controls.Add(this.btnRenameThiscomputer);
            this.pAbout.Controls.Add(this.label95);
            this.pAbout.Controls.Add(this.btnWindowsInfoCopy);
            this.pAbout.Controls.Add(this.llMicrosoftService);
            this.pAbout.Controls.Add(this.llPravicyShow);
            this.pAbout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pAbout.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pAbout.Location = new System.Drawing.Point(0, 0);
            this.pAbout.Name = "pAbout";
            this.pAbout.Size = new System.Drawing.Size(833, 860);
            this.pAbout.Visible = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(22, 40);
            this.label16.Name = "label16";
            this.label16.TabIndex = 33;
            this.label16.Text = "关于";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(28, 100);
            this.label17.Name = "label17";
            this.label17.TabIndex = 34;
            this.label17.Text = "颜色";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(30, 140);
            this.label18.Name = "label18";
            this.label18.TabIndex = 35;
            this.label18.Text = "夜间模式";
            // 
            // pbNightMode
            // 
            this.pbNightMode.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbNightMode.Location = new System.Drawing.Point(32, 168);
            this.pbNightMode.Name = "pbNightMode";
            this.pbNightMode.Size = new System.Drawing.Size(44, 21);
            this.pbNightMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNightMode.TabIndex = 36;
            this.pbNightMode.TabStop = false;
            this.pbNightMode.Tag = "false";
            this.pbNightMode.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbNightMode.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblNightMode
            // 
            this.lblNightMode.AutoSize = true;
            this.lblNightMode.Location = new System.Drawing.Point(82, 168);
            this.lblNightMode.Name = "lblNightMode";
            this.lblNightMode.TabIndex = 37;
            this.lblNightMode.Text = "关";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(28, 205);
            this.label19.Name = "label19";
            this.label19.TabIndex = 38;
            this.label19.Text = "缩放与布局";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(30, 245);
            this.label20.Name = "label20";
            this.label20.TabIndex = 39;
            this.label20.Text = "更改文本、应用等项目的大小";
            // 
            // cbScaleLayoutTextSize
            // 
            this.cbScaleLayoutTextSize.BackColor = System.Drawing.Color.White;
            this.cbScaleLayoutTextSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbScaleLayoutTextSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbScaleLayoutTextSize.FormattingEnabled = true;
            this.cbScaleLayoutTextSize.Items.AddRange(new object[] {
            "100% (推荐)",
            "125%",
            "150%",
            "175%"});
            this.cbScaleLayoutTextSize.Location = new System.Drawing.Point(34, 272);
            this.cbScaleLayoutTextSize.Name = "cbScaleLayoutTextSize";
            this.cbScaleLayoutTextSize.Size = new System.Drawing.Size(450, 29);
            this.cbScaleLayoutTextSize.TabIndex = 40;
            this.cbScaleLayoutTextSize.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(30, 320);
            this.label21.Name = "label21";
            this.label21.TabIndex = 41;
            this.label21.Text = "显示器分辨率";
            // 
            // cbMonitorResolution
            // 
            this.cbMonitorResolution.BackColor = System.Drawing.Color.White;
            this.cbMonitorResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMonitorResolution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMonitorResolution.FormattingEnabled = true;
            this.cbMonitorResolution.Items.AddRange(new object[] {
            "1920 × 1080 (推荐)",
            "1680 × 1050",
            "1600 × 900",
            "1440 × 900",
            "1366 × 768",
            "1280 × 1024",
            "1280 × 720",
            "1024 × 768",
            "800 × 600"});
            this.cbMonitorResolution.Location = new System.Drawing.Point(34, 347);
            this.cbMonitorResolution.Name = "cbMonitorResolution";
            this.cbMonitorResolution.Size = new System.Drawing.Size(450, 29);
            this.cbMonitorResolution.TabIndex = 42;
            this.cbMonitorResolution.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(30, 395);
            this.label22.Name = "label22";
            this.label22.TabIndex = 43;
            this.label22.Text = "显示方向";
            // 
            // cbNVRotate
            // 
            this.cbNVRotate.BackColor = System.Drawing.Color.White;
            this.cbNVRotate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNVRotate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbNVRotate.FormattingEnabled = true;
            this.cbNVRotate.Items.AddRange(new object[] {
            "横向",
            "纵向",
            "横向(翻转)",
            "纵向(翻转)"});
            this.cbNVRotate.Location = new System.Drawing.Point(34, 422);
            this.cbNVRotate.Name = "cbNVRotate";
            this.cbNVRotate.Size = new System.Drawing.Size(450, 29);
            this.cbNVRotate.TabIndex = 44;
            this.cbNVRotate.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label23.Location = new System.Drawing.Point(28, 470);
            this.label23.Name = "label23";
            this.label23.TabIndex = 45;
            this.label23.Text = "多显示器";
            // 
            // btnMultipleDisplayDetection
            // 
            this.btnMultipleDisplayDetection.Location = new System.Drawing.Point(34, 510);
            this.btnMultipleDisplayDetection.Name = "btnMultipleDisplayDetection";
            this.btnMultipleDisplayDetection.Size = new System.Drawing.Size(140, 32);
            this.btnMultipleDisplayDetection.TabIndex = 46;
            this.btnMultipleDisplayDetection.Text = "检测";
            this.btnMultipleDisplayDetection.UseVisualStyleBackColor = true;
            this.btnMultipleDisplayDetection.Click += new System.EventHandler(this.btnMiddleContentButtonClicked_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label24.Location = new System.Drawing.Point(28, 100);
            this.label24.Name = "label24";
            this.label24.TabIndex = 47;
            this.label24.Text = "输出";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(30, 140);
            this.label25.Name = "label25";
            this.label25.TabIndex = 48;
            this.label25.Text = "选择输出设备";
            // 
            // cbVoiceOutputDevice
            // 
            this.cbVoiceOutputDevice.BackColor = System.Drawing.Color.White;
            this.cbVoiceOutputDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVoiceOutputDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVoiceOutputDevice.FormattingEnabled = true;
            this.cbVoiceOutputDevice.Items.AddRange(new object[] {
            "扬声器 (Realtek High Definition Audio)",
            "耳机 (Realtek High Definition Audio)"});
            this.cbVoiceOutputDevice.Location = new System.Drawing.Point(34, 167);
            this.cbVoiceOutputDevice.Name = "cbVoiceOutputDevice";
            this.cbVoiceOutputDevice.Size = new System.Drawing.Size(450, 29);
            this.cbVoiceOutputDevice.TabIndex = 49;
            this.cbVoiceOutputDevice.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(30, 215);
            this.label26.Name = "label26";
            this.label26.TabIndex = 50;
            this.label26.Text = "主音量";
            // 
            // tbVolume
            // 
            this.tbVolume.LargeChange = 10;
            this.tbVolume.Location = new System.Drawing.Point(29, 242);
            this.tbVolume.Maximum = 100;
            this.tbVolume.Name = "tbVolume";
            this.tbVolume.Size = new System.Drawing.Size(290, 45);
            this.tbVolume.TabIndex = 51;
            this.tbVolume.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbVolume.Value = 16;
            this.tbVolume.Scroll += new System.EventHandler(this.tbMiddleContentTraceBarScrolling_Scroll);
            // 
            // lblVolume
            // 
            this.lblVolume.AutoSize = true;
            this.lblVolume.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblVolume.Location = new System.Drawing.Point(333, 242);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.TabIndex = 52;
            this.lblVolume.Text = "16";
            // 
            // btnOutputTroubleShoot
            // 
            this.btnOutputTroubleShoot.Location = new System.Drawing.Point(34, 300);
            this.btnOutputTroubleShoot.Name = "btnOutputTroubleShoot";
            this.btnOutputTroubleShoot.Size = new System.Drawing.Size(140, 32);
            this.btnOutputTroubleShoot.TabIndex = 53;
            this.btnOutputTroubleShoot.Text = "疑难解答";
            this.btnOutputTroubleShoot.UseVisualStyleBackColor = true;
            this.btnOutputTroubleShoot.Click += new System.EventHandler(this.btnMiddleContentButtonClicked_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(28, 350);
            this.label27.Name = "label27";
            this.label27.TabIndex = 54;
            this.label27.Text = "输入";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(30, 390);
            this.label28.Name = "label28";
            this.label28.TabIndex = 55;
            this.label28.Text = "选择输入设备";
            // 
            // cbVoiceInputDevice
            // 
            this.cbVoiceInputDevice.BackColor = System.Drawing.Color.White;
            this.cbVoiceInputDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVoiceInputDevice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbVoiceInputDevice.FormattingEnabled = true;
            this.cbVoiceInputDevice.Items.AddRange(new object[] {
            "麦克风 (Realtek High Definition Audio)",
            "立体声混音 (Realtek High Definition Audio)"});
            this.cbVoiceInputDevice.Location = new System.Drawing.Point(34, 417);
            this.cbVoiceInputDevice.Name = "cbVoiceInputDevice";
            this.cbVoiceInputDevice.Size = new System.Drawing.Size(450, 29);
            this.cbVoiceInputDevice.TabIndex = 56;
            this.cbVoiceInputDevice.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // btnInputTroubleShoot
            // 
            this.btnInputTroubleShoot.Location = new System.Drawing.Point(34, 465);
            this.btnInputTroubleShoot.Name = "btnInputTroubleShoot";
            this.btnInputTroubleShoot.Size = new System.Drawing.Size(140, 32);
            this.btnInputTroubleShoot.TabIndex = 57;
            this.btnInputTroubleShoot.Text = "疑难解答";
            this.btnInputTroubleShoot.UseVisualStyleBackColor = true;
            this.btnInputTroubleShoot.Click += new System.EventHandler(this.btnMiddleContentButtonClicked_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(28, 100);
            this.label29.Name = "label29";
            this.label29.TabIndex = 58;
            this.label29.Text = "通知";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(30, 140);
            this.label30.Name = "label30";
            this.label30.TabIndex = 59;
            this.label30.Text = "获取来自应用和其他发送者的通知";
            // 
            // pbGetNotification
            // 
            this.pbGetNotification.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbGetNotification.Location = new System.Drawing.Point(32, 168);
            this.pbGetNotification.Name = "pbGetNotification";
            this.pbGetNotification.Size = new System.Drawing.Size(44, 21);
            this.pbGetNotification.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbGetNotification.TabIndex = 60;
            this.pbGetNotification.TabStop = false;
            this.pbGetNotification.Tag = "false";
            this.pbGetNotification.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbGetNotification.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblGetNotification
            // 
            this.lblGetNotification.AutoSize = true;
            this.lblGetNotification.Location = new System.Drawing.Point(82, 168);
            this.lblGetNotification.Name = "lblGetNotification";
            this.lblGetNotification.TabIndex = 61;
            this.lblGetNotification.Text = "关";
            // 
            // pbLockscreenShowNotification
            // 
            this.pbLockscreenShowNotification.Image = global::SystemSetting.Properties.Resources.CheckBoxUnChecked;
            this.pbLockscreenShowNotification.Location = new System.Drawing.Point(32, 205);
            this.pbLockscreenShowNotification.Name = "pbLockscreenShowNotification";
            this.pbLockscreenShowNotification.Size = new System.Drawing.Size(20, 20);
            this.pbLockscreenShowNotification.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLockscreenShowNotification.TabIndex = 62;
            this.pbLockscreenShowNotification.TabStop = false;
            this.pbLockscreenShowNotification.Tag = "false";
            this.pbLockscreenShowNotification.Visible = false;
            this.pbLockscreenShowNotification.VisibleChanged += new System.EventHandler(this.pbPictureBoxCheckBox_VisibleChanged);
            this.pbLockscreenShowNotification.Click += new System.EventHandler(this.pbMiddleContentCheckedUnChecked_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(56, 205);
            this.label31.Name = "label31";
            this.label31.TabIndex = 63;
            this.label31.Text = "在锁屏界面上显示通知";
            // 
            // pbLockscreenShowVoIP
            // 
            this.pbLockscreenShowVoIP.Image = global::SystemSetting.Properties.Resources.CheckBoxUnChecked;
            this.pbLockscreenShowVoIP.Location = new System.Drawing.Point(32, 240);
            this.pbLockscreenShowVoIP.Name = "pbLockscreenShowVoIP";
            this.pbLockscreenShowVoIP.Size = new System.Drawing.Size(20, 20);
            this.pbLockscreenShowVoIP.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLockscreenShowVoIP.TabIndex = 64;
            this.pbLockscreenShowVoIP.TabStop = false;
            this.pbLockscreenShowVoIP.Tag = "false";
            this.pbLockscreenShowVoIP.Visible = false;
            this.pbLockscreenShowVoIP.VisibleChanged += new System.EventHandler(this.pbPictureBoxCheckBox_VisibleChanged);
            this.pbLockscreenShowVoIP.Click += new System.EventHandler(this.pbMiddleContentCheckedUnChecked_Click);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(56, 240);
            this.label32.Name = "label32";
            this.label32.TabIndex = 65;
            this.label32.Text = "在锁屏界面上显示提醒和 VoIP 来电";
            // 
            // pbAllowNotificationPlaySound
            // 
            this.pbAllowNotificationPlaySound.Image = global::SystemSetting.Properties.Resources.CheckBoxUnChecked;
            this.pbAllowNotificationPlaySound.Location = new System.Drawing.Point(32, 275);
            this.pbAllowNotificationPlaySound.Name = "pbAllowNotificationPlaySound";
            this.pbAllowNotificationPlaySound.Size = new System.Drawing.Size(20, 20);
            this.pbAllowNotificationPlaySound.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAllowNotificationPlaySound.TabIndex = 66;
            this.pbAllowNotificationPlaySound.TabStop = false;
            this.pbAllowNotificationPlaySound.Tag = "false";
            this.pbAllowNotificationPlaySound.Visible = false;
            this.pbAllowNotificationPlaySound.VisibleChanged += new System.EventHandler(this.pbPictureBoxCheckBox_VisibleChanged);
            this.pbAllowNotificationPlaySound.Click += new System.EventHandler(this.pbMiddleContentCheckedUnChecked_Click);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(56, 275);
            this.label33.Name = "label33";
            this.label33.TabIndex = 67;
            this.label33.Text = "允许通知播放声音";
            // 
            // pbUpdatedShowWelcome
            // 
            this.pbUpdatedShowWelcome.Image = global::SystemSetting.Properties.Resources.CheckBoxUnChecked;
            this.pbUpdatedShowWelcome.Location = new System.Drawing.Point(32, 310);
            this.pbUpdatedShowWelcome.Name = "pbUpdatedShowWelcome";
            this.pbUpdatedShowWelcome.Size = new System.Drawing.Size(20, 20);
            this.pbUpdatedShowWelcome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUpdatedShowWelcome.TabIndex = 68;
            this.pbUpdatedShowWelcome.TabStop = false;
            this.pbUpdatedShowWelcome.Tag = "false";
            this.pbUpdatedShowWelcome.Visible = false;
            this.pbUpdatedShowWelcome.VisibleChanged += new System.EventHandler(this.pbPictureBoxCheckBox_VisibleChanged);
            this.pbUpdatedShowWelcome.Click += new System.EventHandler(this.pbMiddleContentCheckedUnChecked_Click);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(56, 310);
            this.label34.Name = "label34";
            this.label34.TabIndex = 69;
            this.label34.Text = "更新后向我显示\"欢迎使用 Windows\"体验，并在我登录时突出显示新增内容和建议的内容";
            // 
            // pbUseWindowsGetAdvise
            // 
            this.pbUseWindowsGetAdvise.Image = global::SystemSetting.Properties.Resources.CheckBoxUnChecked;
            this.pbUseWindowsGetAdvise.Location = new System.Drawing.Point(32, 345);
            this.pbUseWindowsGetAdvise.Name = "pbUseWindowsGetAdvise";
            this.pbUseWindowsGetAdvise.Size = new System.Drawing.Size(20, 20);
            this.pbUseWindowsGetAdvise.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUseWindowsGetAdvise.TabIndex = 70;
            this.pbUseWindowsGetAdvise.TabStop = false;
            this.pbUseWindowsGetAdvise.Tag = "false";
            this.pbUseWindowsGetAdvise.Visible = false;
            this.pbUseWindowsGetAdvise.VisibleChanged += new System.EventHandler(this.pbPictureBoxCheckBox_VisibleChanged);
            this.pbUseWindowsGetAdvise.Click += new System.EventHandler(this.pbMiddleContentCheckedUnChecked_Click);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(56, 345);
            this.label35.Name = "label35";
            this.label35.TabIndex = 71;
            this.label35.Text = "在使用 Windows 时获取提示、技巧和建议";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(28, 380);
            this.label36.Name = "label36";
            this.label36.TabIndex = 72;
            this.label36.Text = "获取来自这些发送者的通知";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(30, 420);
            this.label37.Name = "label37";
            this.label37.TabIndex = 73;
            this.label37.Text = "排序依据";
            // 
            // cbSenderSort
            // 
            this.cbSenderSort.BackColor = System.Drawing.Color.White;
            this.cbSenderSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSenderSort.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSenderSort.FormattingEnabled = true;
            this.cbSenderSort.Items.AddRange(new object[] {
            "最新",
            "名称"});
            this.cbSenderSort.Location = new System.Drawing.Point(34, 447);
            this.cbSenderSort.Name = "cbSenderSort";
            this.cbSenderSort.Size = new System.Drawing.Size(450, 29);
            this.cbSenderSort.TabIndex = 74;
            this.cbSenderSort.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(30, 495);
            this.label38.Name = "label38";
            this.label38.TabIndex = 75;
            this.label38.Text = "自动播放";
            // 
            // pbNotificationAutoPlay
            // 
            this.pbNotificationAutoPlay.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbNotificationAutoPlay.Location = new System.Drawing.Point(32, 523);
            this.pbNotificationAutoPlay.Name = "pbNotificationAutoPlay";
            this.pbNotificationAutoPlay.Size = new System.Drawing.Size(44, 21);
            this.pbNotificationAutoPlay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNotificationAutoPlay.TabIndex = 76;
            this.pbNotificationAutoPlay.TabStop = false;
            this.pbNotificationAutoPlay.Tag = "false";
            this.pbNotificationAutoPlay.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbNotificationAutoPlay.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblNotificationAutoPlay
            // 
            this.lblNotificationAutoPlay.AutoSize = true;
            this.lblNotificationAutoPlay.Location = new System.Drawing.Point(82, 523);
            this.lblNotificationAutoPlay.Name = "lblNotificationAutoPlay";
            this.lblNotificationAutoPlay.TabIndex = 77;
            this.lblNotificationAutoPlay.Text = "关";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(30, 560);
            this.label39.Name = "label39";
            this.label39.TabIndex = 78;
            this.label39.Text = "安全和维护";
            // 
            // pbNotificationSecurity
            // 
            this.pbNotificationSecurity.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbNotificationSecurity.Location = new System.Drawing.Point(32, 588);
            this.pbNotificationSecurity.Name = "pbNotificationSecurity";
            this.pbNotificationSecurity.Size = new System.Drawing.Size(44, 21);
            this.pbNotificationSecurity.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNotificationSecurity.TabIndex = 79;
            this.pbNotificationSecurity.TabStop = false;
            this.pbNotificationSecurity.Tag = "false";
            this.pbNotificationSecurity.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbNotificationSecurity.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblNotificationSecurity
            // 
            this.lblNotificationSecurity.AutoSize = true;
            this.lblNotificationSecurity.Location = new System.Drawing.Point(82, 588);
            this.lblNotificationSecurity.Name = "lblNotificationSecurity";
            this.lblNotificationSecurity.TabIndex = 80;
            this.lblNotificationSecurity.Text = "关";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(30, 625);
            this.label40.Name = "label40";
            this.label40.TabIndex = 81;
            this.label40.Text = "Git for Windows";
            // 
            // pbNotificationGit
            // 
            this.pbNotificationGit.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbNotificationGit.Location = new System.Drawing.Point(32, 653);
            this.pbNotificationGit.Name = "pbNotificationGit";
            this.pbNotificationGit.Size = new System.Drawing.Size(44, 21);
            this.pbNotificationGit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNotificationGit.TabIndex = 82;
            this.pbNotificationGit.TabStop = false;
            this.pbNotificationGit.Tag = "false";
            this.pbNotificationGit.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbNotificationGit.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblNotificationGit
            // 
            this.lblNotificationGit.AutoSize = true;
            this.lblNotificationGit.Location = new System.Drawing.Point(82, 653);
            this.lblNotificationGit.Name = "lblNotificationGit";
            this.lblNotificationGit.TabIndex = 83;
            this.lblNotificationGit.Text = "关";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(30, 690);
            this.label41.Name = "label41";
            this.label41.TabIndex = 84;
            this.label41.Text = "设置";
            // 
            // pbNotificationSetting
            // 
            this.pbNotificationSetting.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbNotificationSetting.Location = new System.Drawing.Point(32, 718);
            this.pbNotificationSetting.Name = "pbNotificationSetting";
            this.pbNotificationSetting.Size = new System.Drawing.Size(44, 21);
            this.pbNotificationSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNotificationSetting.TabIndex = 85;
            this.pbNotificationSetting.TabStop = false;
            this.pbNotificationSetting.Tag = "false";
            this.pbNotificationSetting.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbNotificationSetting.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblNotificationSetting
            // 
            this.lblNotificationSetting.AutoSize = true;
            this.lblNotificationSetting.Location = new System.Drawing.Point(82, 718);
            this.lblNotificationSetting.Name = "lblNotificationSetting";
            this.lblNotificationSetting.TabIndex = 86;
            this.lblNotificationSetting.Text = "关";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(30, 755);
            this.label42.Name = "label42";
            this.label42.TabIndex = 87;
            this.label42.Text = "文件资源管理器";
            // 
            // pbNotificationExplorer
            // 
            this.pbNotificationExplorer.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbNotificationExplorer.Location = new System.Drawing.Point(32, 783);
            this.pbNotificationExplorer.Name = "pbNotificationExplorer";
            this.pbNotificationExplorer.Size = new System.Drawing.Size(44, 21);
            this.pbNotificationExplorer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNotificationExplorer.TabIndex = 88;
            this.pbNotificationExplorer.TabStop = false;
            this.pbNotificationExplorer.Tag = "false";
            this.pbNotificationExplorer.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbNotificationExplorer.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblNotificationExplorer
            // 
            this.lblNotificationExplorer.AutoSize = true;
            this.lblNotificationExplorer.Location = new System.Drawing.Point(82, 783);
            this.lblNotificationExplorer.Name = "lblNotificationExplorer";
            this.lblNotificationExplorer.TabIndex = 89;
            this.lblNotificationExplorer.Text = "关";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(30, 820);
            this.label43.Name = "label43";
            this.label43.TabIndex = 90;
            this.label43.Text = "输入切换通知";
            // 
            // pbNotificationKeyboard
            // 
            this.pbNotificationKeyboard.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbNotificationKeyboard.Location = new System.Drawing.Point(32, 848);
            this.pbNotificationKeyboard.Name = "pbNotificationKeyboard";
            this.pbNotificationKeyboard.Size = new System.Drawing.Size(44, 21);
            this.pbNotificationKeyboard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNotificationKeyboard.TabIndex = 91;
            this.pbNotificationKeyboard.TabStop = false;
            this.pbNotificationKeyboard.Tag = "false";
            this.pbNotificationKeyboard.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbNotificationKeyboard.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblNotificationKeyboard
            // 
            this.lblNotificationKeyboard.AutoSize = true;
            this.lblNotificationKeyboard.Location = new System.Drawing.Point(82, 848);
            this.lblNotificationKeyboard.Name = "lblNotificationKeyboard";
            this.lblNotificationKeyboard.TabIndex = 92;
            this.lblNotificationKeyboard.Text = "关";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(30, 885);
            this.label44.Name = "label44";
            this.label44.TabIndex = 93;
            this.label44.Text = "无线";
            // 
            // pbNotificationKeyWifi
            // 
            this.pbNotificationKeyWifi.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbNotificationKeyWifi.Location = new System.Drawing.Point(32, 913);
            this.pbNotificationKeyWifi.Name = "pbNotificationKeyWifi";
            this.pbNotificationKeyWifi.Size = new System.Drawing.Size(44, 21);
            this.pbNotificationKeyWifi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNotificationKeyWifi.TabIndex = 94;
            this.pbNotificationKeyWifi.TabStop = false;
            this.pbNotificationKeyWifi.Tag = "false";
            this.pbNotificationKeyWifi.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbNotificationKeyWifi.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblNotificationKeyWifi
            // 
            this.lblNotificationKeyWifi.AutoSize = true;
            this.lblNotificationKeyWifi.Location = new System.Drawing.Point(82, 913);
            this.lblNotificationKeyWifi.Name = "lblNotificationKeyWifi";
            this.lblNotificationKeyWifi.TabIndex = 95;
            this.lblNotificationKeyWifi.Text = "关";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(30, 100);
            this.label45.Name = "label45";
            this.label45.TabIndex = 96;
            this.label45.Text = "专注助手：选择你希望看到和听到的通知";
            // 
            // pbFocusAssistantStatus
            // 
            this.pbFocusAssistantStatus.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbFocusAssistantStatus.Location = new System.Drawing.Point(32, 128);
            this.pbFocusAssistantStatus.Name = "pbFocusAssistantStatus";
            this.pbFocusAssistantStatus.Size = new System.Drawing.Size(44, 21);
            this.pbFocusAssistantStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFocusAssistantStatus.TabIndex = 97;
            this.pbFocusAssistantStatus.TabStop = false;
            this.pbFocusAssistantStatus.Tag = "false";
            this.pbFocusAssistantStatus.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbFocusAssistantStatus.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblFocusAssistantStatus
            // 
            this.lblFocusAssistantStatus.AutoSize = true;
            this.lblFocusAssistantStatus.Location = new System.Drawing.Point(82, 128);
            this.lblFocusAssistantStatus.Name = "lblFocusAssistantStatus";
            this.lblFocusAssistantStatus.TabIndex = 98;
            this.lblFocusAssistantStatus.Text = "关";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.Location = new System.Drawing.Point(28, 165);
            this.label46.Name = "label46";
            this.label46.TabIndex = 99;
            this.label46.Text = "自动规则";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(30, 205);
            this.label47.Name = "label47";
            this.label47.TabIndex = 100;
            this.label47.Text = "在这些时间段内";
            // 
            // pbFocusTimeQuartum
            // 
            this.pbFocusTimeQuartum.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbFocusTimeQuartum.Location = new System.Drawing.Point(32, 233);
            this.pbFocusTimeQuartum.Name = "pbFocusTimeQuartum";
            this.pbFocusTimeQuartum.Size = new System.Drawing.Size(44, 21);
            this.pbFocusTimeQuartum.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFocusTimeQuartum.TabIndex = 101;
            this.pbFocusTimeQuartum.TabStop = false;
            this.pbFocusTimeQuartum.Tag = "false";
            this.pbFocusTimeQuartum.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbFocusTimeQuartum.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblFocusTimeQuartum
            // 
            this.lblFocusTimeQuartum.AutoSize = true;
            this.lblFocusTimeQuartum.Location = new System.Drawing.Point(82, 233);
            this.lblFocusTimeQuartum.Name = "lblFocusTimeQuartum";
            this.lblFocusTimeQuartum.TabIndex = 102;
            this.lblFocusTimeQuartum.Text = "关";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(30, 270);
            this.label48.Name = "label48";
            this.label48.TabIndex = 103;
            this.label48.Text = "当我投影屏幕时";
            // 
            // pbFocusToScreen
            // 
            this.pbFocusToScreen.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbFocusToScreen.Location = new System.Drawing.Point(32, 298);
            this.pbFocusToScreen.Name = "pbFocusToScreen";
            this.pbFocusToScreen.Size = new System.Drawing.Size(44, 21);
            this.pbFocusToScreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFocusToScreen.TabIndex = 104;
            this.pbFocusToScreen.TabStop = false;
            this.pbFocusToScreen.Tag = "false";
            this.pbFocusToScreen.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbFocusToScreen.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblFocusToScreen
            // 
            this.lblFocusToScreen.AutoSize = true;
            this.lblFocusToScreen.Location = new System.Drawing.Point(82, 298);
            this.lblFocusToScreen.Name = "lblFocusToScreen";
            this.lblFocusToScreen.TabIndex = 105;
            this.lblFocusToScreen.Text = "关";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(30, 335);
            this.label49.Name = "label49";
            this.label49.TabIndex = 106;
            this.label49.Text = "当我玩游戏时";
            // 
            // pbFocusGaming
            // 
            this.pbFocusGaming.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbFocusGaming.Location = new System.Drawing.Point(32, 363);
            this.pbFocusGaming.Name = "pbFocusGaming";
            this.pbFocusGaming.Size = new System.Drawing.Size(44, 21);
            this.pbFocusGaming.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFocusGaming.TabIndex = 107;
            this.pbFocusGaming.TabStop = false;
            this.pbFocusGaming.Tag = "false";
            this.pbFocusGaming.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbFocusGaming.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblFocusGaming
            // 
            this.lblFocusGaming.AutoSize = true;
            this.lblFocusGaming.Location = new System.Drawing.Point(82, 363);
            this.lblFocusGaming.Name = "lblFocusGaming";
            this.lblFocusGaming.TabIndex = 108;
            this.lblFocusGaming.Text = "关";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(30, 400);
            this.label50.Name = "label50";
            this.label50.TabIndex = 109;
            this.label50.Text = "在全屏模式下使用应用时";
            // 
            // pbFocusFullscreen
            // 
            this.pbFocusFullscreen.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbFocusFullscreen.Location = new System.Drawing.Point(32, 428);
            this.pbFocusFullscreen.Name = "pbFocusFullscreen";
            this.pbFocusFullscreen.Size = new System.Drawing.Size(44, 21);
            this.pbFocusFullscreen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFocusFullscreen.TabIndex = 110;
            this.pbFocusFullscreen.TabStop = false;
            this.pbFocusFullscreen.Tag = "false";
            this.pbFocusFullscreen.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbFocusFullscreen.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblFocusFullscreen
            // 
            this.lblFocusFullscreen.AutoSize = true;
            this.lblFocusFullscreen.Location = new System.Drawing.Point(82, 428);
            this.lblFocusFullscreen.Name = "lblFocusFullscreen";
            this.lblFocusFullscreen.TabIndex = 111;
            this.lblFocusFullscreen.Text = "关";
            // 
            // pbFocusMisscontent
            // 
            this.pbFocusMisscontent.Image = global::SystemSetting.Properties.Resources.CheckBoxUnChecked;
            this.pbFocusMisscontent.Location = new System.Drawing.Point(32, 465);
            this.pbFocusMisscontent.Name = "pbFocusMisscontent";
            this.pbFocusMisscontent.Size = new System.Drawing.Size(20, 20);
            this.pbFocusMisscontent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFocusMisscontent.TabIndex = 112;
            this.pbFocusMisscontent.TabStop = false;
            this.pbFocusMisscontent.Tag = "false";
            this.pbFocusMisscontent.Visible = false;
            this.pbFocusMisscontent.VisibleChanged += new System.EventHandler(this.pbPictureBoxCheckBox_VisibleChanged);
            this.pbFocusMisscontent.Click += new System.EventHandler(this.pbMiddleContentCheckedUnChecked_Click);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(56, 465);
            this.label51.Name = "label51";
            this.label51.TabIndex = 113;
            this.label51.Text = "向我展示我在专注助手打开时错过的内容";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label52.Location = new System.Drawing.Point(28, 100);
            this.label52.Name = "label52";
            this.label52.TabIndex = 114;
            this.label52.Text = "屏幕";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(30, 140);
            this.label53.Name = "label53";
            this.label53.TabIndex = 115;
            this.label53.Text = "在使用电池电源的情况下，经过以下时间后关闭";
            // 
            // cbPowerUseBatteryScreenClose
            // 
            this.cbPowerUseBatteryScreenClose.BackColor = System.Drawing.Color.White;
            this.cbPowerUseBatteryScreenClose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPowerUseBatteryScreenClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPowerUseBatteryScreenClose.FormattingEnabled = true;
            this.cbPowerUseBatteryScreenClose.Items.AddRange(new object[] {
            "1 分钟",
            "2 分钟",
            "3 分钟",
            "5 分钟",
            "10 分钟",
            "15 分钟",
            "20 分钟",
            "25 分钟",
            "30 分钟",
            "45 分钟",
            "1 小时",
            "2 小时",
            "3 小时",
            "4 小时",
            "5 小时",
            "从不"});
            this.cbPowerUseBatteryScreenClose.Location = new System.Drawing.Point(34, 167);
            this.cbPowerUseBatteryScreenClose.Name = "cbPowerUseBatteryScreenClose";
            this.cbPowerUseBatteryScreenClose.Size = new System.Drawing.Size(450, 29);
            this.cbPowerUseBatteryScreenClose.TabIndex = 116;
            this.cbPowerUseBatteryScreenClose.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(30, 215);
            this.label54.Name = "label54";
            this.label54.TabIndex = 117;
            this.label54.Text = "在接通电源的情况下，经过以下时间后关闭";
            // 
            // cbPowerUsePowerScreenClose
            // 
            this.cbPowerUsePowerScreenClose.BackColor = System.Drawing.Color.White;
            this.cbPowerUsePowerScreenClose.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPowerUsePowerScreenClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbPowerUsePowerScreenClose.FormattingEnabled = true;
            this.cbPowerUsePowerScreenClose.Items.AddRange(new object[] {
            "1 分钟",
            "2 分钟",
            "3 分钟",
            "5 分钟",
            "10 分钟",
            "15 分钟",
            "20 分钟",
            "25 分钟",
            "30 分钟",
            "45 分钟",
            "1 小时",
            "2 小时",
            "3 小时",
            "4 小时",
            "5 小时",
            "从不"});
            this.cbPowerUsePowerScreenClose.Location = new System.Drawing.Point(34, 242);
            this.cbPowerUsePowerScreenClose.Name = "cbPowerUsePowerScreenClose";
            this.cbPowerUsePowerScreenClose.Size = new System.Drawing.Size(450, 29);
            this.cbPowerUsePowerScreenClose.TabIndex = 118;
            this.cbPowerUsePowerScreenClose.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label55.Location = new System.Drawing.Point(28, 290);
            this.label55.Name = "label55";
            this.label55.TabIndex = 119;
            this.label55.Text = "睡眠";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(30, 330);
            this.label56.Name = "label56";
            this.label56.TabIndex = 120;
            this.label56.Text = "在使用电池电源的情况下，电脑在经过以下时间后进入睡眠状态";
            // 
            // cbSleepUseBatteryToSleep
            // 
            this.cbSleepUseBatteryToSleep.BackColor = System.Drawing.Color.White;
            this.cbSleepUseBatteryToSleep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSleepUseBatteryToSleep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSleepUseBatteryToSleep.FormattingEnabled = true;
            this.cbSleepUseBatteryToSleep.Items.AddRange(new object[] {
            "1 分钟",
            "2 分钟",
            "3 分钟",
            "5 分钟",
            "10 分钟",
            "15 分钟",
            "20 分钟",
            "25 分钟",
            "30 分钟",
            "45 分钟",
            "1 小时",
            "2 小时",
            "3 小时",
            "4 小时",
            "5 小时",
            "从不"});
            this.cbSleepUseBatteryToSleep.Location = new System.Drawing.Point(34, 357);
            this.cbSleepUseBatteryToSleep.Name = "cbSleepUseBatteryToSleep";
            this.cbSleepUseBatteryToSleep.Size = new System.Drawing.Size(450, 29);
            this.cbSleepUseBatteryToSleep.TabIndex = 121;
            this.cbSleepUseBatteryToSleep.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(30, 405);
            this.label57.Name = "label57";
            this.label57.TabIndex = 122;
            this.label57.Text = "在接通电源的情况下，电脑在经过以下时间后进入睡眠状态";
            // 
            // cbSleepUsePowerToSleep
            // 
            this.cbSleepUsePowerToSleep.BackColor = System.Drawing.Color.White;
            this.cbSleepUsePowerToSleep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSleepUsePowerToSleep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSleepUsePowerToSleep.FormattingEnabled = true;
            this.cbSleepUsePowerToSleep.Items.AddRange(new object[] {
            "1 分钟",
            "2 分钟",
            "3 分钟",
            "5 分钟",
            "10 分钟",
            "15 分钟",
            "20 分钟",
            "25 分钟",
            "30 分钟",
            "45 分钟",
            "1 小时",
            "2 小时",
            "3 小时",
            "4 小时",
            "5 小时",
            "从不"});
            this.cbSleepUsePowerToSleep.Location = new System.Drawing.Point(34, 432);
            this.cbSleepUsePowerToSleep.Name = "cbSleepUsePowerToSleep";
            this.cbSleepUsePowerToSleep.Size = new System.Drawing.Size(450, 29);
            this.cbSleepUsePowerToSleep.TabIndex = 123;
            this.cbSleepUsePowerToSleep.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label58.Location = new System.Drawing.Point(28, 100);
            this.label58.Name = "label58";
            this.label58.TabIndex = 124;
            this.label58.Text = "节电模式";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(30, 140);
            this.label59.Name = "label59";
            this.label59.TabIndex = 125;
            this.label59.Text = "若要在电池电量不足时更有效地利用电池，请限制通知和后台活动。";
            // 
            // pbBatteryPowersaveMode
            // 
            this.pbBatteryPowersaveMode.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbBatteryPowersaveMode.Location = new System.Drawing.Point(32, 168);
            this.pbBatteryPowersaveMode.Name = "pbBatteryPowersaveMode";
            this.pbBatteryPowersaveMode.Size = new System.Drawing.Size(44, 21);
            this.pbBatteryPowersaveMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBatteryPowersaveMode.TabIndex = 126;
            this.pbBatteryPowersaveMode.TabStop = false;
            this.pbBatteryPowersaveMode.Tag = "false";
            this.pbBatteryPowersaveMode.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbBatteryPowersaveMode.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblBatteryPowersaveMode
            // 
            this.lblBatteryPowersaveMode.AutoSize = true;
            this.lblBatteryPowersaveMode.Location = new System.Drawing.Point(82, 168);
            this.lblBatteryPowersaveMode.Name = "lblBatteryPowersaveMode";
            this.lblBatteryPowersaveMode.TabIndex = 127;
            this.lblBatteryPowersaveMode.Text = "关";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(30, 205);
            this.label60.Name = "label60";
            this.label60.TabIndex = 128;
            this.label60.Text = "自动开启节电模式";
            // 
            // cbBatteryAutoPowersaveMode
            // 
            this.cbBatteryAutoPowersaveMode.BackColor = System.Drawing.Color.White;
            this.cbBatteryAutoPowersaveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatteryAutoPowersaveMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBatteryAutoPowersaveMode.FormattingEnabled = true;
            this.cbBatteryAutoPowersaveMode.Items.AddRange(new object[] {
            "从不",
            "10%",
            "20%",
            "30%",
            "40%",
            "50%"});
            this.cbBatteryAutoPowersaveMode.Location = new System.Drawing.Point(34, 232);
            this.cbBatteryAutoPowersaveMode.Name = "cbBatteryAutoPowersaveMode";
            this.cbBatteryAutoPowersaveMode.Size = new System.Drawing.Size(450, 29);
            this.cbBatteryAutoPowersaveMode.TabIndex = 129;
            this.cbBatteryAutoPowersaveMode.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // pbBatteryReduceScreenBright
            // 
            this.pbBatteryReduceScreenBright.Image = global::SystemSetting.Properties.Resources.CheckBoxUnChecked;
            this.pbBatteryReduceScreenBright.Location = new System.Drawing.Point(32, 280);
            this.pbBatteryReduceScreenBright.Name = "pbBatteryReduceScreenBright";
            this.pbBatteryReduceScreenBright.Size = new System.Drawing.Size(20, 20);
            this.pbBatteryReduceScreenBright.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbBatteryReduceScreenBright.TabIndex = 130;
            this.pbBatteryReduceScreenBright.TabStop = false;
            this.pbBatteryReduceScreenBright.Tag = "false";
            this.pbBatteryReduceScreenBright.Visible = false;
            this.pbBatteryReduceScreenBright.VisibleChanged += new System.EventHandler(this.pbPictureBoxCheckBox_VisibleChanged);
            this.pbBatteryReduceScreenBright.Click += new System.EventHandler(this.pbMiddleContentCheckedUnChecked_Click);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(56, 280);
            this.label61.Name = "label61";
            this.label61.TabIndex = 131;
            this.label61.Text = "在节电模式下降低屏幕亮度";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label62.Location = new System.Drawing.Point(28, 315);
            this.label62.Name = "label62";
            this.label62.TabIndex = 132;
            this.label62.Text = "按应用的电池使用情况";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(30, 355);
            this.label63.Name = "label63";
            this.label63.TabIndex = 133;
            this.label63.Text = "时间段";
            // 
            // cbBatteryTimeQuantum
            // 
            this.cbBatteryTimeQuantum.BackColor = System.Drawing.Color.White;
            this.cbBatteryTimeQuantum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBatteryTimeQuantum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbBatteryTimeQuantum.FormattingEnabled = true;
            this.cbBatteryTimeQuantum.Items.AddRange(new object[] {
            "6 小时",
            "24 小时",
            "1 周"});
            this.cbBatteryTimeQuantum.Location = new System.Drawing.Point(34, 382);
            this.cbBatteryTimeQuantum.Name = "cbBatteryTimeQuantum";
            this.cbBatteryTimeQuantum.Size = new System.Drawing.Size(450, 29);
            this.cbBatteryTimeQuantum.TabIndex = 134;
            this.cbBatteryTimeQuantum.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(30, 100);
            this.label64.Name = "label64";
            this.label64.TabIndex = 135;
            this.label64.Text = "储存感知";
            // 
            // pbStorageSense
            // 
            this.pbStorageSense.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbStorageSense.Location = new System.Drawing.Point(32, 128);
            this.pbStorageSense.Name = "pbStorageSense";
            this.pbStorageSense.Size = new System.Drawing.Size(44, 21);
            this.pbStorageSense.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStorageSense.TabIndex = 136;
            this.pbStorageSense.TabStop = false;
            this.pbStorageSense.Tag = "false";
            this.pbStorageSense.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbStorageSense.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblStorageSense
            // 
            this.lblStorageSense.AutoSize = true;
            this.lblStorageSense.Location = new System.Drawing.Point(82, 128);
            this.lblStorageSense.Name = "lblStorageSense";
            this.lblStorageSense.TabIndex = 137;
            this.lblStorageSense.Text = "关";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(30, 100);
            this.label65.Name = "label65";
            this.label65.TabIndex = 138;
            this.label65.Text = "当我登录时";
            // 
            // cbTabletPCWhenLogin
            // 
            this.cbTabletPCWhenLogin.BackColor = System.Drawing.Color.White;
            this.cbTabletPCWhenLogin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTabletPCWhenLogin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTabletPCWhenLogin.FormattingEnabled = true;
            this.cbTabletPCWhenLogin.Items.AddRange(new object[] {
            "始终使用平板电脑模式",
            "从不使用平板电脑模式",
            "为硬件使用合适的模式"});
            this.cbTabletPCWhenLogin.Location = new System.Drawing.Point(34, 127);
            this.cbTabletPCWhenLogin.Name = "cbTabletPCWhenLogin";
            this.cbTabletPCWhenLogin.Size = new System.Drawing.Size(450, 29);
            this.cbTabletPCWhenLogin.TabIndex = 139;
            this.cbTabletPCWhenLogin.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(30, 175);
            this.label66.Name = "label66";
            this.label66.TabIndex = 140;
            this.label66.Text = "当我将此设备用作平板电脑时";
            // 
            // cbTabletPCWhenUseTablet
            // 
            this.cbTabletPCWhenUseTablet.BackColor = System.Drawing.Color.White;
            this.cbTabletPCWhenUseTablet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTabletPCWhenUseTablet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbTabletPCWhenUseTablet.FormattingEnabled = true;
            this.cbTabletPCWhenUseTablet.Items.AddRange(new object[] {
            "不要切换到平板电脑模式",
            "切换前询问我",
            "始终切换到平板电脑模式"});
            this.cbTabletPCWhenUseTablet.Location = new System.Drawing.Point(34, 202);
            this.cbTabletPCWhenUseTablet.Name = "cbTabletPCWhenUseTablet";
            this.cbTabletPCWhenUseTablet.Size = new System.Drawing.Size(450, 29);
            this.cbTabletPCWhenUseTablet.TabIndex = 141;
            this.cbTabletPCWhenUseTablet.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label67.Location = new System.Drawing.Point(28, 100);
            this.label67.Name = "label67";
            this.label67.TabIndex = 142;
            this.label67.Text = "使用多个窗口";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(30, 140);
            this.label68.Name = "label68";
            this.label68.TabIndex = 143;
            this.label68.Text = "贴靠窗口";
            // 
            // pbMutitaskingStickWindow
            // 
            this.pbMutitaskingStickWindow.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbMutitaskingStickWindow.Location = new System.Drawing.Point(32, 168);
            this.pbMutitaskingStickWindow.Name = "pbMutitaskingStickWindow";
            this.pbMutitaskingStickWindow.Size = new System.Drawing.Size(44, 21);
            this.pbMutitaskingStickWindow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMutitaskingStickWindow.TabIndex = 144;
            this.pbMutitaskingStickWindow.TabStop = false;
            this.pbMutitaskingStickWindow.Tag = "false";
            this.pbMutitaskingStickWindow.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbMutitaskingStickWindow.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblMutitaskingStickWindow
            // 
            this.lblMutitaskingStickWindow.AutoSize = true;
            this.lblMutitaskingStickWindow.Location = new System.Drawing.Point(82, 168);
            this.lblMutitaskingStickWindow.Name = "lblMutitaskingStickWindow";
            this.lblMutitaskingStickWindow.TabIndex = 145;
            this.lblMutitaskingStickWindow.Text = "关";
            // 
            // pbMutiStickWindowAutoChangeSize
            // 
            this.pbMutiStickWindowAutoChangeSize.Image = global::SystemSetting.Properties.Resources.CheckBoxUnChecked;
            this.pbMutiStickWindowAutoChangeSize.Location = new System.Drawing.Point(32, 205);
            this.pbMutiStickWindowAutoChangeSize.Name = "pbMutiStickWindowAutoChangeSize";
            this.pbMutiStickWindowAutoChangeSize.Size = new System.Drawing.Size(20, 20);
            this.pbMutiStickWindowAutoChangeSize.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMutiStickWindowAutoChangeSize.TabIndex = 146;
            this.pbMutiStickWindowAutoChangeSize.TabStop = false;
            this.pbMutiStickWindowAutoChangeSize.Tag = "false";
            this.pbMutiStickWindowAutoChangeSize.Visible = false;
            this.pbMutiStickWindowAutoChangeSize.VisibleChanged += new System.EventHandler(this.pbPictureBoxCheckBox_VisibleChanged);
            this.pbMutiStickWindowAutoChangeSize.Click += new System.EventHandler(this.pbMiddleContentCheckedUnChecked_Click);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(56, 205);
            this.label69.Name = "label69";
            this.label69.TabIndex = 147;
            this.label69.Text = "贴靠窗口时自动调整窗口的大小，填满可用空间";
            // 
            // pbMutiShowStickContent
            // 
            this.pbMutiShowStickContent.Image = global::SystemSetting.Properties.Resources.CheckBoxUnChecked;
            this.pbMutiShowStickContent.Location = new System.Drawing.Point(32, 240);
            this.pbMutiShowStickContent.Name = "pbMutiShowStickContent";
            this.pbMutiShowStickContent.Size = new System.Drawing.Size(20, 20);
            this.pbMutiShowStickContent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMutiShowStickContent.TabIndex = 148;
            this.pbMutiShowStickContent.TabStop = false;
            this.pbMutiShowStickContent.Tag = "false";
            this.pbMutiShowStickContent.Visible = false;
            this.pbMutiShowStickContent.VisibleChanged += new System.EventHandler(this.pbPictureBoxCheckBox_VisibleChanged);
            this.pbMutiShowStickContent.Click += new System.EventHandler(this.pbMiddleContentCheckedUnChecked_Click);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(56, 240);
            this.label70.Name = "label70";
            this.label70.TabIndex = 149;
            this.label70.Text = "当我贴靠某个窗口时，显示能够在它旁边贴靠的内容";
            // 
            // pbMutiChangeAdjoinStickWindow
            // 
            this.pbMutiChangeAdjoinStickWindow.Image = global::SystemSetting.Properties.Resources.CheckBoxUnChecked;
            this.pbMutiChangeAdjoinStickWindow.Location = new System.Drawing.Point(32, 275);
            this.pbMutiChangeAdjoinStickWindow.Name = "pbMutiChangeAdjoinStickWindow";
            this.pbMutiChangeAdjoinStickWindow.Size = new System.Drawing.Size(20, 20);
            this.pbMutiChangeAdjoinStickWindow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMutiChangeAdjoinStickWindow.TabIndex = 150;
            this.pbMutiChangeAdjoinStickWindow.TabStop = false;
            this.pbMutiChangeAdjoinStickWindow.Tag = "false";
            this.pbMutiChangeAdjoinStickWindow.Visible = false;
            this.pbMutiChangeAdjoinStickWindow.VisibleChanged += new System.EventHandler(this.pbPictureBoxCheckBox_VisibleChanged);
            this.pbMutiChangeAdjoinStickWindow.Click += new System.EventHandler(this.pbMiddleContentCheckedUnChecked_Click);
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(56, 275);
            this.label71.Name = "label71";
            this.label71.TabIndex = 151;
            this.label71.Text = "当我调整某个贴靠窗口的大小时，也调整任何相邻贴靠窗口的大小";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label72.Location = new System.Drawing.Point(28, 310);
            this.label72.Name = "label72";
            this.label72.TabIndex = 152;
            this.label72.Text = "时间线";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(30, 350);
            this.label73.Name = "label73";
            this.label73.TabIndex = 153;
            this.label73.Text = "在时间线中显示建议";
            // 
            // pbMutiTimelineShowAdvise
            // 
            this.pbMutiTimelineShowAdvise.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbMutiTimelineShowAdvise.Location = new System.Drawing.Point(32, 378);
            this.pbMutiTimelineShowAdvise.Name = "pbMutiTimelineShowAdvise";
            this.pbMutiTimelineShowAdvise.Size = new System.Drawing.Size(44, 21);
            this.pbMutiTimelineShowAdvise.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbMutiTimelineShowAdvise.TabIndex = 154;
            this.pbMutiTimelineShowAdvise.TabStop = false;
            this.pbMutiTimelineShowAdvise.Tag = "false";
            this.pbMutiTimelineShowAdvise.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbMutiTimelineShowAdvise.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblMutiTimelineShowAdvise
            // 
            this.lblMutiTimelineShowAdvise.AutoSize = true;
            this.lblMutiTimelineShowAdvise.Location = new System.Drawing.Point(82, 378);
            this.lblMutiTimelineShowAdvise.Name = "lblMutiTimelineShowAdvise";
            this.lblMutiTimelineShowAdvise.TabIndex = 155;
            this.lblMutiTimelineShowAdvise.Text = "关";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label74.Location = new System.Drawing.Point(28, 415);
            this.label74.Name = "label74";
            this.label74.TabIndex = 156;
            this.label74.Text = "Alt + Tab";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(30, 455);
            this.label75.Name = "label75";
            this.label75.TabIndex = 157;
            this.label75.Text = "按 Alt + Tab 将显示";
            // 
            // cbMutiAltTabShow
            // 
            this.cbMutiAltTabShow.BackColor = System.Drawing.Color.White;
            this.cbMutiAltTabShow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMutiAltTabShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMutiAltTabShow.FormattingEnabled = true;
            this.cbMutiAltTabShow.Items.AddRange(new object[] {
            "打开的窗口和所有选项卡",
            "打开的窗口和最近的 5 个选项卡",
            "打开的窗口和最近的 3 个选项卡",
            "仅打开的窗口"});
            this.cbMutiAltTabShow.Location = new System.Drawing.Point(34, 482);
            this.cbMutiAltTabShow.Name = "cbMutiAltTabShow";
            this.cbMutiAltTabShow.Size = new System.Drawing.Size(450, 29);
            this.cbMutiAltTabShow.TabIndex = 158;
            this.cbMutiAltTabShow.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label76.Location = new System.Drawing.Point(28, 530);
            this.label76.Name = "label76";
            this.label76.TabIndex = 159;
            this.label76.Text = "虚拟桌面";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(30, 570);
            this.label77.Name = "label77";
            this.label77.TabIndex = 160;
            this.label77.Text = "在任务栏上，显示打开的窗口";
            // 
            // cbMutiShowWindowTaskbar
            // 
            this.cbMutiShowWindowTaskbar.BackColor = System.Drawing.Color.White;
            this.cbMutiShowWindowTaskbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMutiShowWindowTaskbar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMutiShowWindowTaskbar.FormattingEnabled = true;
            this.cbMutiShowWindowTaskbar.Items.AddRange(new object[] {
            "仅限我正在使用的桌面",
            "所有桌面"});
            this.cbMutiShowWindowTaskbar.Location = new System.Drawing.Point(34, 597);
            this.cbMutiShowWindowTaskbar.Name = "cbMutiShowWindowTaskbar";
            this.cbMutiShowWindowTaskbar.Size = new System.Drawing.Size(450, 29);
            this.cbMutiShowWindowTaskbar.TabIndex = 161;
            this.cbMutiShowWindowTaskbar.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(30, 645);
            this.label78.Name = "label78";
            this.label78.TabIndex = 162;
            this.label78.Text = "按 Alt+Tab 组合键显示打开的窗口";
            // 
            // cbMutiAltTabShowWindow
            // 
            this.cbMutiAltTabShowWindow.BackColor = System.Drawing.Color.White;
            this.cbMutiAltTabShowWindow.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbMutiAltTabShowWindow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbMutiAltTabShowWindow.FormattingEnabled = true;
            this.cbMutiAltTabShowWindow.Items.AddRange(new object[] {
            "仅限我正在使用的桌面",
            "所有桌面"});
            this.cbMutiAltTabShowWindow.Location = new System.Drawing.Point(34, 672);
            this.cbMutiAltTabShowWindow.Name = "cbMutiAltTabShowWindow";
            this.cbMutiAltTabShowWindow.Size = new System.Drawing.Size(450, 29);
            this.cbMutiAltTabShowWindow.TabIndex = 163;
            this.cbMutiAltTabShowWindow.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(30, 100);
            this.label79.Name = "label79";
            this.label79.TabIndex = 164;
            this.label79.Text = "当你同意时，部分 Windows 和 Android 设备可以投影到这台电脑";
            // 
            // cbProjectionAgree
            // 
            this.cbProjectionAgree.BackColor = System.Drawing.Color.White;
            this.cbProjectionAgree.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProjectionAgree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbProjectionAgree.FormattingEnabled = true;
            this.cbProjectionAgree.Items.AddRange(new object[] {
            "始终关闭",
            "所有位置都可用",
            "在安全网络中的任何位置都可用"});
            this.cbProjectionAgree.Location = new System.Drawing.Point(34, 127);
            this.cbProjectionAgree.Name = "cbProjectionAgree";
            this.cbProjectionAgree.Size = new System.Drawing.Size(450, 29);
            this.cbProjectionAgree.TabIndex = 165;
            this.cbProjectionAgree.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(30, 175);
            this.label80.Name = "label80";
            this.label80.TabIndex = 166;
            this.label80.Text = "要求投影到这台电脑";
            // 
            // cbProjectionRequire
            // 
            this.cbProjectionRequire.BackColor = System.Drawing.Color.White;
            this.cbProjectionRequire.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProjectionRequire.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbProjectionRequire.FormattingEnabled = true;
            this.cbProjectionRequire.Items.AddRange(new object[] {
            "仅第一次",
            "每次请求连接时"});
            this.cbProjectionRequire.Location = new System.Drawing.Point(34, 202);
            this.cbProjectionRequire.Name = "cbProjectionRequire";
            this.cbProjectionRequire.Size = new System.Drawing.Size(450, 29);
            this.cbProjectionRequire.TabIndex = 167;
            this.cbProjectionRequire.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(30, 250);
            this.label81.Name = "label81";
            this.label81.TabIndex = 168;
            this.label81.Text = "需要 PIN 才能进行配对";
            // 
            // cbProjectionNeedPIN
            // 
            this.cbProjectionNeedPIN.BackColor = System.Drawing.Color.White;
            this.cbProjectionNeedPIN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbProjectionNeedPIN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbProjectionNeedPIN.FormattingEnabled = true;
            this.cbProjectionNeedPIN.Items.AddRange(new object[] {
            "从不",
            "第一次",
            "始终"});
            this.cbProjectionNeedPIN.Location = new System.Drawing.Point(34, 277);
            this.cbProjectionNeedPIN.Name = "cbProjectionNeedPIN";
            this.cbProjectionNeedPIN.Size = new System.Drawing.Size(450, 29);
            this.cbProjectionNeedPIN.TabIndex = 169;
            this.cbProjectionNeedPIN.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(30, 325);
            this.label82.Name = "label82";
            this.label82.TabIndex = 170;
            this.label82.Text = "仅当此电脑接通电源时，才能发现此电脑以进行投影";
            // 
            // pbProjectionWhenPower
            // 
            this.pbProjectionWhenPower.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbProjectionWhenPower.Location = new System.Drawing.Point(32, 353);
            this.pbProjectionWhenPower.Name = "pbProjectionWhenPower";
            this.pbProjectionWhenPower.Size = new System.Drawing.Size(44, 21);
            this.pbProjectionWhenPower.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbProjectionWhenPower.TabIndex = 171;
            this.pbProjectionWhenPower.TabStop = false;
            this.pbProjectionWhenPower.Tag = "false";
            this.pbProjectionWhenPower.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbProjectionWhenPower.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblProjectionWhenPower
            // 
            this.lblProjectionWhenPower.AutoSize = true;
            this.lblProjectionWhenPower.Location = new System.Drawing.Point(82, 353);
            this.lblProjectionWhenPower.Name = "lblProjectionWhenPower";
            this.lblProjectionWhenPower.TabIndex = 172;
            this.lblProjectionWhenPower.Text = "关";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label83.Location = new System.Drawing.Point(28, 100);
            this.label83.Name = "label83";
            this.label83.TabIndex = 173;
            this.label83.Text = "跨设备共享";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(30, 140);
            this.label84.Name = "label84";
            this.label84.TabIndex = 174;
            this.label84.Text = "允许其他设备（包括链接的手机和平板电脑）上的应用打开并给此设备上的应用发送消息，反之亦然";
            // 
            // pbShareAcrossDevice
            // 
            this.pbShareAcrossDevice.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbShareAcrossDevice.Location = new System.Drawing.Point(32, 168);
            this.pbShareAcrossDevice.Name = "pbShareAcrossDevice";
            this.pbShareAcrossDevice.Size = new System.Drawing.Size(44, 21);
            this.pbShareAcrossDevice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbShareAcrossDevice.TabIndex = 175;
            this.pbShareAcrossDevice.TabStop = false;
            this.pbShareAcrossDevice.Tag = "false";
            this.pbShareAcrossDevice.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbShareAcrossDevice.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblShareAcrossDevice
            // 
            this.lblShareAcrossDevice.AutoSize = true;
            this.lblShareAcrossDevice.Location = new System.Drawing.Point(82, 168);
            this.lblShareAcrossDevice.Name = "lblShareAcrossDevice";
            this.lblShareAcrossDevice.TabIndex = 176;
            this.lblShareAcrossDevice.Text = "关";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(30, 205);
            this.label85.Name = "label85";
            this.label85.TabIndex = 177;
            this.label85.Text = "我可以从以下项目共享或接收";
            // 
            // cbShareFromWhere
            // 
            this.cbShareFromWhere.BackColor = System.Drawing.Color.White;
            this.cbShareFromWhere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbShareFromWhere.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbShareFromWhere.FormattingEnabled = true;
            this.cbShareFromWhere.Items.AddRange(new object[] {
            "仅我的设备",
            "附近的任何人"});
            this.cbShareFromWhere.Location = new System.Drawing.Point(34, 232);
            this.cbShareFromWhere.Name = "cbShareFromWhere";
            this.cbShareFromWhere.Size = new System.Drawing.Size(450, 29);
            this.cbShareFromWhere.TabIndex = 178;
            this.cbShareFromWhere.SelectedIndexChanged += new System.EventHandler(this.cbSystemsComBox_SelectedIndexChanged);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label86.Location = new System.Drawing.Point(28, 100);
            this.label86.Name = "label86";
            this.label86.TabIndex = 179;
            this.label86.Text = "剪贴板历史记录";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(30, 140);
            this.label87.Name = "label87";
            this.label87.TabIndex = 180;
            this.label87.Text = "保存多个项目以供以后使用。按 Windows 徽标键 + V 以查看历史记录并粘贴其中的内容。";
            // 
            // pbClipboardHistory
            // 
            this.pbClipboardHistory.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbClipboardHistory.Location = new System.Drawing.Point(32, 168);
            this.pbClipboardHistory.Name = "pbClipboardHistory";
            this.pbClipboardHistory.Size = new System.Drawing.Size(44, 21);
            this.pbClipboardHistory.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbClipboardHistory.TabIndex = 181;
            this.pbClipboardHistory.TabStop = false;
            this.pbClipboardHistory.Tag = "false";
            this.pbClipboardHistory.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbClipboardHistory.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblClilbloardHistory
            // 
            this.lblClilbloardHistory.AutoSize = true;
            this.lblClilbloardHistory.Location = new System.Drawing.Point(82, 168);
            this.lblClilbloardHistory.Name = "lblClilbloardHistory";
            this.lblClilbloardHistory.TabIndex = 182;
            this.lblClilbloardHistory.Text = "关";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label88.Location = new System.Drawing.Point(28, 205);
            this.label88.Name = "label88";
            this.label88.TabIndex = 183;
            this.label88.Text = "跨设备同步";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(30, 245);
            this.label89.Name = "label89";
            this.label89.TabIndex = 184;
            this.label89.Text = "在其他设备上粘贴文本。";
            // 
            // pbClipboardAcrossDevice
            // 
            this.pbClipboardAcrossDevice.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbClipboardAcrossDevice.Location = new System.Drawing.Point(32, 273);
            this.pbClipboardAcrossDevice.Name = "pbClipboardAcrossDevice";
            this.pbClipboardAcrossDevice.Size = new System.Drawing.Size(44, 21);
            this.pbClipboardAcrossDevice.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbClipboardAcrossDevice.TabIndex = 185;
            this.pbClipboardAcrossDevice.TabStop = false;
            this.pbClipboardAcrossDevice.Tag = "false";
            this.pbClipboardAcrossDevice.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbClipboardAcrossDevice.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblClilbloardAcrossDevice
            // 
            this.lblClilbloardAcrossDevice.AutoSize = true;
            this.lblClilbloardAcrossDevice.Location = new System.Drawing.Point(82, 273);
            this.lblClilbloardAcrossDevice.Name = "lblClilbloardAcrossDevice";
            this.lblClilbloardAcrossDevice.TabIndex = 186;
            this.lblClilbloardAcrossDevice.Text = "关";
            // 
            // pbClipboardAutoSync
            // 
            this.pbClipboardAutoSync.Image = global::SystemSetting.Properties.Resources.CheckBoxUnChecked;
            this.pbClipboardAutoSync.Location = new System.Drawing.Point(32, 310);
            this.pbClipboardAutoSync.Name = "pbClipboardAutoSync";
            this.pbClipboardAutoSync.Size = new System.Drawing.Size(20, 20);
            this.pbClipboardAutoSync.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbClipboardAutoSync.TabIndex = 187;
            this.pbClipboardAutoSync.TabStop = false;
            this.pbClipboardAutoSync.Tag = "false";
            this.pbClipboardAutoSync.Visible = false;
            this.pbClipboardAutoSync.VisibleChanged += new System.EventHandler(this.pbPictureBoxCheckBox_VisibleChanged);
            this.pbClipboardAutoSync.Click += new System.EventHandler(this.pbMiddleContentCheckedUnChecked_Click);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(56, 310);
            this.label90.Name = "label90";
            this.label90.TabIndex = 188;
            this.label90.Text = "自动同步复制的文本";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label91.Location = new System.Drawing.Point(28, 345);
            this.label91.Name = "label91";
            this.label91.TabIndex = 189;
            this.label91.Text = "清除剪贴板数据";
            // 
            // btnClipboardClearData
            // 
            this.btnClipboardClearData.Location = new System.Drawing.Point(34, 385);
            this.btnClipboardClearData.Name = "btnClipboardClearData";
            this.btnClipboardClearData.Size = new System.Drawing.Size(140, 32);
            this.btnClipboardClearData.TabIndex = 190;
            this.btnClipboardClearData.Text = "清除";
            this.btnClipboardClearData.UseVisualStyleBackColor = true;
            this.btnClipboardClearData.Click += new System.EventHandler(this.btnMiddleContentButtonClicked_Click);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(30, 100);
            this.label92.Name = "label92";
            this.label92.TabIndex = 191;
            this.label92.Text = "启用远程桌面";
            // 
            // pbRemoteDesktopEnable
            // 
            this.pbRemoteDesktopEnable.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbRemoteDesktopEnable.Location = new System.Drawing.Point(32, 128);
            this.pbRemoteDesktopEnable.Name = "pbRemoteDesktopEnable";
            this.pbRemoteDesktopEnable.Size = new System.Drawing.Size(44, 21);
            this.pbRemoteDesktopEnable.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbRemoteDesktopEnable.TabIndex = 192;
            this.pbRemoteDesktopEnable.TabStop = false;
            this.pbRemoteDesktopEnable.Tag = "false";
            this.pbRemoteDesktopEnable.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbRemoteDesktopEnable.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblRemoteDesktopEnable
            // 
            this.lblRemoteDesktopEnable.AutoSize = true;
            this.lblRemoteDesktopEnable.Location = new System.Drawing.Point(82, 128);
            this.lblRemoteDesktopEnable.Name = "lblRemoteDesktopEnable";
            this.lblRemoteDesktopEnable.TabIndex = 193;
            this.lblRemoteDesktopEnable.Text = "关";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label93.Location = new System.Drawing.Point(28, 100);
            this.label93.Name = "label93";
            this.label93.TabIndex = 194;
            this.label93.Text = "设备规格";
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(30, 140);
            this.label94.Name = "label94";
            this.label94.TabIndex = 195;
            this.label94.Text = "设备名称";
            // 
            // lblComputerName
            // 
            this.lblComputerName.AutoSize = true;
            this.lblComputerName.Location = new System.Drawing.Point(160, 140);
            this.lblComputerName.Name = "lblComputerName";
            this.lblComputerName.TabIndex = 196;
            this.lblComputerName.Text = "Windows10";
            // 
            // btnDeviceInfoCopy
            // 
            this.btnDeviceInfoCopy.Location = new System.Drawing.Point(34, 180);
            this.btnDeviceInfoCopy.Name = "btnDeviceInfoCopy";
            this.btnDeviceInfoCopy.Size = new System.Drawing.Size(140, 32);
            this.btnDeviceInfoCopy.TabIndex = 197;
            this.btnDeviceInfoCopy.Text = "复制";
            this.btnDeviceInfoCopy.UseVisualStyleBackColor = true;
            this.btnDeviceInfoCopy.Click += new System.EventHandler(this.btnMiddleContentButtonClicked_Click);
            // 
            // btnRenameThiscomputer
            // 
            this.btnRenameThiscomputer.Location = new System.Drawing.Point(34, 230);
            this.btnRenameThiscomputer.Name = "btnRenameThiscomputer";
            this.btnRenameThiscomputer.Size = new System.Drawing.Size(140, 32);
            this.btnRenameThiscomputer.TabIndex = 198;
            this.btnRenameThiscomputer.Text = "重命名这台电脑";
            this.btnRenameThiscomputer.UseVisualStyleBackColor = true;
            this.btnRenameThiscomputer.Click += new System.EventHandler(this.btnRenameThiscomputer_Click);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label95.Location = new System.Drawing.Point(28, 280);
            this.label95.Name = "label95";
            this.label95.TabIndex = 199;
            this.label95.Text = "Windows 规格";
            // 
            // btnWindowsInfoCopy
            // 
            this.btnWindowsInfoCopy.Location = new System.Drawing.Point(34, 320);
            this.btnWindowsInfoCopy.Name = "btnWindowsInfoCopy";
            this.btnWindowsInfoCopy.Size = new System.Drawing.Size(140, 32);
            this.btnWindowsInfoCopy.TabIndex = 200;
            this.btnWindowsInfoCopy.Text = "复制";
            this.btnWindowsInfoCopy.UseVisualStyleBackColor = true;
            this.btnWindowsInfoCopy.Click += new System.EventHandler(this.btnMiddleContentButtonClicked_Click);
            // 
            // llMicrosoftService
            // 
            this.llMicrosoftService.AutoSize = true;
            this.llMicrosoftService.Location = new System.Drawing.Point(30, 370);
            this.llMicrosoftService.Name = "llMicrosoftService";
            this.llMicrosoftService.TabIndex = 201;
            this.llMicrosoftService.TabStop = true;
            this.llMicrosoftService.Text = "阅读适用于我们服务的 Microsoft 服务协议";
            this.llMicrosoftService.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llMicrosoftService_LinkClicked);
            // 
            // llPravicyShow
            // 
            this.llPravicyShow.AutoSize = true;
            this.llPravicyShow.Location = new System.Drawing.Point(30, 405);
            this.llPravicyShow.Name = "llPravicyShow";
            this.llPravicyShow.TabIndex = 202;
            this.llPravicyShow.TabStop = true;
            this.llPravicyShow.Text = "阅读 Microsoft 隐私声明";
            this.llPravicyShow.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llPravicyShow_LinkClicked);
            // 
            // Systems
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1440, 860);
            this.ControlBox = false;
            this.Controls.Add(this.pContent);
            this.Controls.Add(this.pLeft);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Systems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "系统";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Systems_FormClosing);
            this.Load += new System.EventHandler(this.Personalize_Load);
            this.Shown += new System.EventHandler(this.Personalize_Shown);
            this.pLeft.ResumeLayout(false);
            this.pLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFocusToAssistant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPowerAndSleep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBattery)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbTabletPC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMultitasking)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbToThisComputer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbExperienceSharing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClipboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRemoteDesktop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAbout)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pMiddleContent.ResumeLayout(false);
            this.pRight.ResumeLayout(false);
            this.pMenuBox.ResumeLayout(false);
            this.pMenuBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaximumBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimizeBox)).EndInit();
            this.pScreen.ResumeLayout(false);
            this.pScreen.PerformLayout();
            this.pSound.ResumeLayout(false);
            this.pSound.PerformLayout();
            this.pNotificationAction.ResumeLayout(false);
            this.pNotificationAction.PerformLayout();
            this.pFocusToAssistant.ResumeLayout(false);
            this.pFocusToAssistant.PerformLayout();
            this.pPowerAndSleep.ResumeLayout(false);
            this.pPowerAndSleep.PerformLayout();
            this.pBattery.ResumeLayout(false);
            this.pBattery.PerformLayout();
            this.pStorage.ResumeLayout(false);
            this.pStorage.PerformLayout();
            this.pTabletPC.ResumeLayout(false);
            this.pTabletPC.PerformLayout();
            this.pMultitasking.ResumeLayout(false);
            this.pMultitasking.PerformLayout();
            this.pToThisComputer.ResumeLayout(false);
            this.pToThisComputer.PerformLayout();
            this.pExperienceSharing.ResumeLayout(false);
            this.pExperienceSharing.PerformLayout();
            this.pClipboard.ResumeLayout(false);
            this.pClipboard.PerformLayout();
            this.pRemoteDesktop.ResumeLayout(false);
            this.pRemoteDesktop.PerformLayout();
            this.pAbout.ResumeLayout(false);
            this.pAbout.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNightMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGetNotification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLockscreenShowNotification)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLockscreenShowVoIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAllowNotificationPlaySound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUpdatedShowWelcome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUseWindowsGetAdvise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationAutoPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationGit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationExplorer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationKeyboard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotificationKeyWifi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFocusAssistantStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFocusTimeQuartum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFocusToScreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFocusGaming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFocusFullscreen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFocusMisscontent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryPowersaveMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBatteryReduceScreenBright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStorageSense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMutitaskingStickWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMutiStickWindowAutoChangeSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMutiShowStickContent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMutiChangeAdjoinStickWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMutiTimelineShowAdvise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProjectionWhenPower)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbShareAcrossDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClipboardHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClipboardAcrossDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbClipboardAutoSync)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRemoteDesktopEnable)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
