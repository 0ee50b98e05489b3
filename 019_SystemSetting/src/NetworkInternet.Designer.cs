namespace SystemSetting
{
    partial class NetworkInternet
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel pLeft;
        private System.Windows.Forms.PictureBox pbReturn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pbStatus;
        private System.Windows.Forms.PictureBox pbEthernet;
        private System.Windows.Forms.PictureBox pbDialNumber;
        private System.Windows.Forms.PictureBox pbVPN;
        private System.Windows.Forms.PictureBox pbFlightModeIcon;
        private System.Windows.Forms.PictureBox pbAgent;
        private System.Windows.Forms.Panel pContent;
        public System.Windows.Forms.Panel pMiddleContent;
        private System.Windows.Forms.Panel pRight;
        private System.Windows.Forms.Panel pMenuBox;
        private System.Windows.Forms.PictureBox pbCloseBox;
        private System.Windows.Forms.PictureBox pbMaximumBox;
        private System.Windows.Forms.PictureBox pbMinimizeBox;
        private System.Windows.Forms.Panel pStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel pEthernet;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel pDialNumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel pVPN;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel pFlightMode;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel pAgent;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.LinkLabel llDataUsage;
        private System.Windows.Forms.LinkLabel llNetworkReset;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox pbNetworkPublic;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pbNetworkDedicate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.PictureBox pbNetworkByFlow;
        private System.Windows.Forms.Label lblNetworkByFlow;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbNetworkIPSetting;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.PictureBox pbNetworkIPv4;
        private System.Windows.Forms.Label lblNetworkIPv4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbNetworkIPv4Address;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbNetworkIPv4SubnetPrexLength;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tbNetworkIPv4Gateway;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tbNetworkIPv4PreferDNS;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tbNetworkIPv4AlternateDNS;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.PictureBox pbNetworkIPv6;
        private System.Windows.Forms.Label lblNetworkIPv6;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tbNetworkIPv6Address;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tbNetworkIPv6SubnetPrexLength;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tbNetworkIPv6Gateway;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tbNetworkIPv6PreferDNS;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox tbNetworkIPv6AlternateDNS;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button btnNetworkAttributionCopy;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.LinkLabel llAddVPN;
        private System.Windows.Forms.Label lblVPNName;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.PictureBox pbAllowsVPNConnect;
        private System.Windows.Forms.Label lblAllowsVPNConnect;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.PictureBox pbVPNConnectRoaming;
        private System.Windows.Forms.Label lblVPNConnectRoaming;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.PictureBox pbFlightMode;
        private System.Windows.Forms.Label lblFlightMode;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.PictureBox pbAutoDetecSet;
        private System.Windows.Forms.Label lblAutoDetecSet;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.PictureBox pbUsingSetupScripts;
        private System.Windows.Forms.Label lblUsingSetupScripts;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox tbScriptAddress;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.PictureBox pbUseAgentServer;
        private System.Windows.Forms.Label lblUseAgentServer;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox tbProxyAddress;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox tbProxyPort;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tbProxyExceptList;
        private System.Windows.Forms.PictureBox pbNotUseProxyForLocal;
        private System.Windows.Forms.Label label45;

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
            this.pbStatus = new System.Windows.Forms.PictureBox();
            this.pbEthernet = new System.Windows.Forms.PictureBox();
            this.pbDialNumber = new System.Windows.Forms.PictureBox();
            this.pbVPN = new System.Windows.Forms.PictureBox();
            this.pbFlightModeIcon = new System.Windows.Forms.PictureBox();
            this.pbAgent = new System.Windows.Forms.PictureBox();
            this.pContent = new System.Windows.Forms.Panel();
            this.pMiddleContent = new System.Windows.Forms.Panel();
            this.pRight = new System.Windows.Forms.Panel();
            this.pMenuBox = new System.Windows.Forms.Panel();
            this.pbCloseBox = new System.Windows.Forms.PictureBox();
            this.pbMaximumBox = new System.Windows.Forms.PictureBox();
            this.pbMinimizeBox = new System.Windows.Forms.PictureBox();
            this.pStatus = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.pEthernet = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.pDialNumber = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.pVPN = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.pFlightMode = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.pAgent = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.llDataUsage = new System.Windows.Forms.LinkLabel();
            this.llNetworkReset = new System.Windows.Forms.LinkLabel();
            this.label11 = new System.Windows.Forms.Label();
            this.pbNetworkPublic = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.pbNetworkDedicate = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pbNetworkByFlow = new System.Windows.Forms.PictureBox();
            this.lblNetworkByFlow = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cbNetworkIPSetting = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.pbNetworkIPv4 = new System.Windows.Forms.PictureBox();
            this.lblNetworkIPv4 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tbNetworkIPv4Address = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbNetworkIPv4SubnetPrexLength = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbNetworkIPv4Gateway = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbNetworkIPv4PreferDNS = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.tbNetworkIPv4AlternateDNS = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.pbNetworkIPv6 = new System.Windows.Forms.PictureBox();
            this.lblNetworkIPv6 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tbNetworkIPv6Address = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.tbNetworkIPv6SubnetPrexLength = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tbNetworkIPv6Gateway = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbNetworkIPv6PreferDNS = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.tbNetworkIPv6AlternateDNS = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.btnNetworkAttributionCopy = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.llAddVPN = new System.Windows.Forms.LinkLabel();
            this.lblVPNName = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.pbAllowsVPNConnect = new System.Windows.Forms.PictureBox();
            this.lblAllowsVPNConnect = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.pbVPNConnectRoaming = new System.Windows.Forms.PictureBox();
            this.lblVPNConnectRoaming = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.pbFlightMode = new System.Windows.Forms.PictureBox();
            this.lblFlightMode = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.pbAutoDetecSet = new System.Windows.Forms.PictureBox();
            this.lblAutoDetecSet = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.pbUsingSetupScripts = new System.Windows.Forms.PictureBox();
            this.lblUsingSetupScripts = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.tbScriptAddress = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.pbUseAgentServer = new System.Windows.Forms.PictureBox();
            this.lblUseAgentServer = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.tbProxyAddress = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tbProxyPort = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tbProxyExceptList = new System.Windows.Forms.TextBox();
            this.pbNotUseProxyForLocal = new System.Windows.Forms.PictureBox();
            this.label45 = new System.Windows.Forms.Label();
            this.pLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEthernet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVPN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFlightModeIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAgent)).BeginInit();
            this.pContent.SuspendLayout();
            this.pMiddleContent.SuspendLayout();
            this.pRight.SuspendLayout();
            this.pMenuBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaximumBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimizeBox)).BeginInit();
            this.pStatus.SuspendLayout();
            this.pEthernet.SuspendLayout();
            this.pDialNumber.SuspendLayout();
            this.pVPN.SuspendLayout();
            this.pFlightMode.SuspendLayout();
            this.pAgent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNetworkPublic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNetworkDedicate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNetworkByFlow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNetworkIPv4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNetworkIPv6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAllowsVPNConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVPNConnectRoaming)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFlightMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutoDetecSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUsingSetupScripts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUseAgentServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotUseProxyForLocal)).BeginInit();
            this.SuspendLayout();
            // 
            // pLeft
            // 
            this.pLeft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pLeft.Controls.Add(this.pbReturn);
            this.pLeft.Controls.Add(this.label1);
            this.pLeft.Controls.Add(this.label2);
            this.pLeft.Controls.Add(this.pbStatus);
            this.pLeft.Controls.Add(this.pbEthernet);
            this.pLeft.Controls.Add(this.pbDialNumber);
            this.pLeft.Controls.Add(this.pbVPN);
            this.pLeft.Controls.Add(this.pbFlightModeIcon);
            this.pLeft.Controls.Add(this.pbAgent);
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
            this.label2.Text = "网络和 Internet";
            // 
            // pbStatus
            // 
            this.pbStatus.Image = global::SystemSetting.Properties.Resources.Icon1Status2;
            this.pbStatus.Location = new System.Drawing.Point(10, 140);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(301, 31);
            this.pbStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStatus.TabIndex = 3;
            this.pbStatus.TabStop = false;
            this.pbStatus.Tag = "1";
            this.pbStatus.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbEthernet
            // 
            this.pbEthernet.Image = global::SystemSetting.Properties.Resources.Icon2Ethernet;
            this.pbEthernet.Location = new System.Drawing.Point(10, 186);
            this.pbEthernet.Name = "pbEthernet";
            this.pbEthernet.Size = new System.Drawing.Size(301, 31);
            this.pbEthernet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbEthernet.TabIndex = 4;
            this.pbEthernet.TabStop = false;
            this.pbEthernet.Tag = "2";
            this.pbEthernet.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbDialNumber
            // 
            this.pbDialNumber.Image = global::SystemSetting.Properties.Resources.Icon3DialNumber;
            this.pbDialNumber.Location = new System.Drawing.Point(10, 232);
            this.pbDialNumber.Name = "pbDialNumber";
            this.pbDialNumber.Size = new System.Drawing.Size(301, 31);
            this.pbDialNumber.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbDialNumber.TabIndex = 5;
            this.pbDialNumber.TabStop = false;
            this.pbDialNumber.Tag = "3";
            this.pbDialNumber.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbVPN
            // 
            this.pbVPN.Image = global::SystemSetting.Properties.Resources.Icon4VPN;
            this.pbVPN.Location = new System.Drawing.Point(10, 278);
            this.pbVPN.Name = "pbVPN";
            this.pbVPN.Size = new System.Drawing.Size(301, 31);
            this.pbVPN.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVPN.TabIndex = 6;
            this.pbVPN.TabStop = false;
            this.pbVPN.Tag = "4";
            this.pbVPN.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbFlightModeIcon
            // 
            this.pbFlightModeIcon.Image = global::SystemSetting.Properties.Resources.Icon5FlightMode;
            this.pbFlightModeIcon.Location = new System.Drawing.Point(10, 324);
            this.pbFlightModeIcon.Name = "pbFlightModeIcon";
            this.pbFlightModeIcon.Size = new System.Drawing.Size(301, 31);
            this.pbFlightModeIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFlightModeIcon.TabIndex = 7;
            this.pbFlightModeIcon.TabStop = false;
            this.pbFlightModeIcon.Tag = "5";
            this.pbFlightModeIcon.Click += new System.EventHandler(this.pbLeftIcon_Click);
            // 
            // pbAgent
            // 
            this.pbAgent.Image = global::SystemSetting.Properties.Resources.Icon6Agent;
            this.pbAgent.Location = new System.Drawing.Point(10, 370);
            this.pbAgent.Name = "pbAgent";
            this.pbAgent.Size = new System.Drawing.Size(301, 31);
            this.pbAgent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAgent.TabIndex = 8;
            this.pbAgent.TabStop = false;
            this.pbAgent.Tag = "6";
            this.pbAgent.Click += new System.EventHandler(this.pbLeftIcon_Click);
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
            this.pMiddleContent.Controls.Add(this.pStatus);
            this.pMiddleContent.Controls.Add(this.pEthernet);
            this.pMiddleContent.Controls.Add(this.pDialNumber);
            this.pMiddleContent.Controls.Add(this.pVPN);
            this.pMiddleContent.Controls.Add(this.pFlightMode);
            this.pMiddleContent.Controls.Add(this.pAgent);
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
            this.pbCloseBox.TabIndex = 9;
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
            this.pbMaximumBox.TabIndex = 10;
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
            this.pbMinimizeBox.TabIndex = 11;
            this.pbMinimizeBox.TabStop = false;
            this.pbMinimizeBox.Click += new System.EventHandler(this.pbMinimizeBox_Click);
            this.pbMinimizeBox.MouseLeave += new System.EventHandler(this.pbControlBox_MouseLeave);
            this.pbMinimizeBox.MouseHover += new System.EventHandler(this.pbControlBox_MouseHover);
            // 
            // pStatus
            // 
            this.pStatus.AutoScroll = true;
            this.pStatus.Controls.Add(this.label3);
            this.pStatus.Controls.Add(this.label9);
            this.pStatus.Controls.Add(this.label10);
            this.pStatus.Controls.Add(this.llDataUsage);
            this.pStatus.Controls.Add(this.llNetworkReset);
            this.pStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pStatus.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pStatus.Location = new System.Drawing.Point(0, 0);
            this.pStatus.Name = "pStatus";
            this.pStatus.Size = new System.Drawing.Size(833, 860);
            this.pStatus.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(22, 40);
            this.label3.Name = "label3";
            this.label3.TabIndex = 12;
            this.label3.Text = "状态";
            // 
            // pEthernet
            // 
            this.pEthernet.AutoScroll = true;
            this.pEthernet.Controls.Add(this.label4);
            this.pEthernet.Controls.Add(this.label11);
            this.pEthernet.Controls.Add(this.pbNetworkPublic);
            this.pEthernet.Controls.Add(this.label12);
            this.pEthernet.Controls.Add(this.pbNetworkDedicate);
            this.pEthernet.Controls.Add(this.label13);
            this.pEthernet.Controls.Add(this.label14);
            this.pEthernet.Controls.Add(this.label15);
            this.pEthernet.Controls.Add(this.pbNetworkByFlow);
            this.pEthernet.Controls.Add(this.lblNetworkByFlow);
            this.pEthernet.Controls.Add(this.label16);
            this.pEthernet.Controls.Add(this.label17);
            this.pEthernet.Controls.Add(this.cbNetworkIPSetting);
            this.pEthernet.Controls.Add(this.label18);
            this.pEthernet.Controls.Add(this.pbNetworkIPv4);
            this.pEthernet.Controls.Add(this.lblNetworkIPv4);
            this.pEthernet.Controls.Add(this.label19);
            this.pEthernet.Controls.Add(this.tbNetworkIPv4Address);
            this.pEthernet.Controls.Add(this.label20);
            this.pEthernet.Controls.Add(this.tbNetworkIPv4SubnetPrexLength);
            this.pEthernet.Controls.Add(this.label21);
            this.pEthernet.Controls.Add(this.tbNetworkIPv4Gateway);
            this.pEthernet.Controls.Add(this.label22);
            this.pEthernet.Controls.Add(this.tbNetworkIPv4PreferDNS);
            this.pEthernet.Controls.Add(this.label23);
            this.pEthernet.Controls.Add(this.tbNetworkIPv4AlternateDNS);
            this.pEthernet.Controls.Add(this.label24);
            this.pEthernet.Controls.Add(this.pbNetworkIPv6);
            this.pEthernet.Controls.Add(this.lblNetworkIPv6);
            this.pEthernet.Controls.Add(this.label25);
            this.pEthernet.Controls.Add(this.tbNetworkIPv6Address);
            this.pEthernet.Controls.Add(this.label26);
            this.pEthernet.Controls.Add(this.tbNetworkIPv6SubnetPrexLength);
            this.pEthernet.Controls.Add(this.label27);
            this.pEthernet.Controls.Add(this.tbNetworkIPv6Gateway);
            this.pEthernet.Controls.Add(this.label28);
            this.pEthernet.Controls.Add(this.tbNetworkIPv6PreferDNS);
            this.pEthernet.Controls.Add(this.label29);
            this.pEthernet.Controls.Add(this.tbNetworkIPv6AlternateDNS);
            this.pEthernet.Controls.Add(this.label30);
            this.pEthernet.Controls.Add(this.btnNetworkAttributionCopy);
            this.pEthernet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pEthernet.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pEthernet.Location = new System.Drawing.Point(0, 0);
            this.pEthernet.Name = "pEthernet";
            this.pEthernet.Size = new System.Drawing.Size(833, 860);
            this.pEthernet.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(22, 40);
            this.label4.Name = "label4";
            this.label4.TabIndex = 13;
            this.label4.Text = "以太网";
            // 
            // pDialNumber
            // 
            this.pDialNumber.AutoScroll = true;
            this.pDialNumber.Controls.Add(this.label5);
            this.pDialNumber.Controls.Add(this.label31);
            this.pDialNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDialNumber.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pDialNumber.Location = new System.Drawing.Point(0, 0);
            this.pDialNumber.Name = "pDialNumber";
            this.pDialNumber.Size = new System.Drawing.Size(833, 860);
            this.pDialNumber.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(22, 40);
            this.label5.Name = "label5";
            this.label5.TabIndex = 14;
            this.label5.Text = "拨号";
            // 
            // pVPN
            // 
            this.pVPN.AutoScroll = true;
            this.pVPN.Controls.Add(this.label6);
            this.pVPN.Controls.Add(this.llAddVPN);
            this.pVPN.Controls.Add(this.lblVPNName);
            this.pVPN.Controls.Add(this.label32);
            this.pVPN.Controls.Add(this.label33);
            this.pVPN.Controls.Add(this.pbAllowsVPNConnect);
            this.pVPN.Controls.Add(this.lblAllowsVPNConnect);
            this.pVPN.Controls.Add(this.label34);
            this.pVPN.Controls.Add(this.pbVPNConnectRoaming);
            this.pVPN.Controls.Add(this.lblVPNConnectRoaming);
            this.pVPN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pVPN.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pVPN.Location = new System.Drawing.Point(0, 0);
            this.pVPN.Name = "pVPN";
            this.pVPN.Size = new System.Drawing.Size(833, 860);
            this.pVPN.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(22, 40);
            this.label6.Name = "label6";
            this.label6.TabIndex = 15;
            this.label6.Text = "VPN";
            // 
            // pFlightMode
            // 
            this.pFlightMode.AutoScroll = true;
            this.pFlightMode.Controls.Add(this.label7);
            this.pFlightMode.Controls.Add(this.label35);
            this.pFlightMode.Controls.Add(this.pbFlightMode);
            this.pFlightMode.Controls.Add(this.lblFlightMode);
            this.pFlightMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFlightMode.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pFlightMode.Location = new System.Drawing.Point(0, 0);
            this.pFlightMode.Name = "pFlightMode";
            this.pFlightMode.Size = new System.Drawing.Size(833, 860);
            this.pFlightMode.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(22, 40);
            this.label7.Name = "label7";
            this.label7.TabIndex = 16;
            this.label7.Text = "飞行模式";
            // 
            // pAgent
            // 
            this.pAgent.AutoScroll = true;
            this.pAgent.Controls.Add(this.label8);
            this.pAgent.Controls.Add(this.label36);
            this.pAgent.Controls.Add(this.label37);
            this.pAgent.Controls.Add(this.pbAutoDetecSet);
            this.pAgent.Controls.Add(this.lblAutoDetecSet);
            this.pAgent.Controls.Add(this.label38);
            this.pAgent.Controls.Add(this.pbUsingSetupScripts);
            this.pAgent.Controls.Add(this.lblUsingSetupScripts);
            this.pAgent.Controls.Add(this.label39);
            this.pAgent.Controls.Add(this.tbScriptAddress);
            this.pAgent.Controls.Add(this.label40);
            this.pAgent.Controls.Add(this.label41);
            this.pAgent.Controls.Add(this.pbUseAgentServer);
            this.pAgent.Controls.Add(this.lblUseAgentServer);
            this.pAgent.Controls.Add(this.label42);
            this.pAgent.Controls.Add(this.tbProxyAddress);
            this.pAgent.Controls.Add(this.label43);
            this.pAgent.Controls.Add(this.tbProxyPort);
            this.pAgent.Controls.Add(this.label44);
            this.pAgent.Controls.Add(this.tbProxyExceptList);
            this.pAgent.Controls.Add(this.pbNotUseProxyForLocal);
            this.pAgent.Controls.Add(this.label45);
            this.pAgent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pAgent.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pAgent.Location = new System.Drawing.Point(0, 0);
            this.pAgent.Name = "pAgent";
            this.pAgent.Size = new System.Drawing.Size(833, 860);
            this.pAgent.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(22, 40);
            this.label8.Name = "label8";
            this.label8.TabIndex = 17;
            this.label8.Text = "代理";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(28, 100);
            this.label9.Name = "label9";
            this.label9.TabIndex = 18;
            this.label9.Text = "网络状态";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(30, 140);
            this.label10.Name = "label10";
            this.label10.TabIndex = 19;
            this.label10.Text = "你已连接到 Internet";
            // 
            // llDataUsage
            // 
            this.llDataUsage.AutoSize = true;
            this.llDataUsage.Location = new System.Drawing.Point(30, 180);
            this.llDataUsage.Name = "llDataUsage";
            this.llDataUsage.TabIndex = 20;
            this.llDataUsage.TabStop = true;
            this.llDataUsage.Text = "数据使用量";
            this.llDataUsage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llDataUsage_LinkClicked);
            // 
            // llNetworkReset
            // 
            this.llNetworkReset.AutoSize = true;
            this.llNetworkReset.Location = new System.Drawing.Point(30, 215);
            this.llNetworkReset.Name = "llNetworkReset";
            this.llNetworkReset.TabIndex = 21;
            this.llNetworkReset.TabStop = true;
            this.llNetworkReset.Text = "网络重置";
            this.llNetworkReset.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llNetworkReset_LinkClicked);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(28, 100);
            this.label11.Name = "label11";
            this.label11.TabIndex = 22;
            this.label11.Text = "网络配置文件";
            // 
            // pbNetworkPublic
            // 
            this.pbNetworkPublic.Image = global::SystemSetting.Properties.Resources.RadioButtonUnChecked;
            this.pbNetworkPublic.Location = new System.Drawing.Point(32, 140);
            this.pbNetworkPublic.Name = "pbNetworkPublic";
            this.pbNetworkPublic.Size = new System.Drawing.Size(20, 20);
            this.pbNetworkPublic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNetworkPublic.TabIndex = 23;
            this.pbNetworkPublic.TabStop = false;
            this.pbNetworkPublic.Tag = "公用";
            this.pbNetworkPublic.Click += new System.EventHandler(this.pbNetworkProfile_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(56, 140);
            this.label12.Name = "label12";
            this.label12.TabIndex = 24;
            this.label12.Text = "公用：你的电脑对网络上的其他设备隐藏";
            // 
            // pbNetworkDedicate
            // 
            this.pbNetworkDedicate.Image = global::SystemSetting.Properties.Resources.RadioButtonUnChecked;
            this.pbNetworkDedicate.Location = new System.Drawing.Point(32, 175);
            this.pbNetworkDedicate.Name = "pbNetworkDedicate";
            this.pbNetworkDedicate.Size = new System.Drawing.Size(20, 20);
            this.pbNetworkDedicate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNetworkDedicate.TabIndex = 25;
            this.pbNetworkDedicate.TabStop = false;
            this.pbNetworkDedicate.Tag = "专用";
            this.pbNetworkDedicate.Click += new System.EventHandler(this.pbNetworkProfile_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(56, 175);
            this.label13.Name = "label13";
            this.label13.TabIndex = 26;
            this.label13.Text = "专用：用于受信任的网络，例如家庭或工作网络";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(28, 210);
            this.label14.Name = "label14";
            this.label14.TabIndex = 27;
            this.label14.Text = "按流量计费的连接";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(30, 250);
            this.label15.Name = "label15";
            this.label15.TabIndex = 28;
            this.label15.Text = "设为按流量计费的连接";
            // 
            // pbNetworkByFlow
            // 
            this.pbNetworkByFlow.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbNetworkByFlow.Location = new System.Drawing.Point(32, 278);
            this.pbNetworkByFlow.Name = "pbNetworkByFlow";
            this.pbNetworkByFlow.Size = new System.Drawing.Size(44, 21);
            this.pbNetworkByFlow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNetworkByFlow.TabIndex = 29;
            this.pbNetworkByFlow.TabStop = false;
            this.pbNetworkByFlow.Tag = "false";
            this.pbNetworkByFlow.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbNetworkByFlow.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblNetworkByFlow
            // 
            this.lblNetworkByFlow.AutoSize = true;
            this.lblNetworkByFlow.Location = new System.Drawing.Point(82, 278);
            this.lblNetworkByFlow.Name = "lblNetworkByFlow";
            this.lblNetworkByFlow.TabIndex = 30;
            this.lblNetworkByFlow.Text = "关";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.Location = new System.Drawing.Point(28, 315);
            this.label16.Name = "label16";
            this.label16.TabIndex = 31;
            this.label16.Text = "IP 设置";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(30, 355);
            this.label17.Name = "label17";
            this.label17.TabIndex = 32;
            this.label17.Text = "编辑 IP 设置";
            // 
            // cbNetworkIPSetting
            // 
            this.cbNetworkIPSetting.BackColor = System.Drawing.Color.White;
            this.cbNetworkIPSetting.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNetworkIPSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbNetworkIPSetting.FormattingEnabled = true;
            this.cbNetworkIPSetting.Items.AddRange(new object[] {
            "自动(DHCP)",
            "手动"});
            this.cbNetworkIPSetting.Location = new System.Drawing.Point(34, 382);
            this.cbNetworkIPSetting.Name = "cbNetworkIPSetting";
            this.cbNetworkIPSetting.Size = new System.Drawing.Size(450, 29);
            this.cbNetworkIPSetting.TabIndex = 33;
            this.cbNetworkIPSetting.SelectedIndexChanged += new System.EventHandler(this.cbMiddleContentComBox_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(30, 430);
            this.label18.Name = "label18";
            this.label18.TabIndex = 34;
            this.label18.Text = "IPv4";
            // 
            // pbNetworkIPv4
            // 
            this.pbNetworkIPv4.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbNetworkIPv4.Location = new System.Drawing.Point(32, 458);
            this.pbNetworkIPv4.Name = "pbNetworkIPv4";
            this.pbNetworkIPv4.Size = new System.Drawing.Size(44, 21);
            this.pbNetworkIPv4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNetworkIPv4.TabIndex = 35;
            this.pbNetworkIPv4.TabStop = false;
            this.pbNetworkIPv4.Tag = "false";
            this.pbNetworkIPv4.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbNetworkIPv4.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblNetworkIPv4
            // 
            this.lblNetworkIPv4.AutoSize = true;
            this.lblNetworkIPv4.Location = new System.Drawing.Point(82, 458);
            this.lblNetworkIPv4.Name = "lblNetworkIPv4";
            this.lblNetworkIPv4.TabIndex = 36;
            this.lblNetworkIPv4.Text = "关";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(30, 495);
            this.label19.Name = "label19";
            this.label19.TabIndex = 37;
            this.label19.Text = "IP 地址";
            // 
            // tbNetworkIPv4Address
            // 
            this.tbNetworkIPv4Address.Location = new System.Drawing.Point(34, 522);
            this.tbNetworkIPv4Address.Name = "tbNetworkIPv4Address";
            this.tbNetworkIPv4Address.Size = new System.Drawing.Size(340, 26);
            this.tbNetworkIPv4Address.TabIndex = 38;
            this.tbNetworkIPv4Address.TextChanged += new System.EventHandler(this.tbMiddleContentTextBox_TextChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(30, 565);
            this.label20.Name = "label20";
            this.label20.TabIndex = 39;
            this.label20.Text = "子网前缀长度";
            // 
            // tbNetworkIPv4SubnetPrexLength
            // 
            this.tbNetworkIPv4SubnetPrexLength.Location = new System.Drawing.Point(34, 592);
            this.tbNetworkIPv4SubnetPrexLength.Name = "tbNetworkIPv4SubnetPrexLength";
            this.tbNetworkIPv4SubnetPrexLength.Size = new System.Drawing.Size(340, 26);
            this.tbNetworkIPv4SubnetPrexLength.TabIndex = 40;
            this.tbNetworkIPv4SubnetPrexLength.TextChanged += new System.EventHandler(this.tbMiddleContentTextBox_TextChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(30, 635);
            this.label21.Name = "label21";
            this.label21.TabIndex = 41;
            this.label21.Text = "网关";
            // 
            // tbNetworkIPv4Gateway
            // 
            this.tbNetworkIPv4Gateway.Location = new System.Drawing.Point(34, 662);
            this.tbNetworkIPv4Gateway.Name = "tbNetworkIPv4Gateway";
            this.tbNetworkIPv4Gateway.Size = new System.Drawing.Size(340, 26);
            this.tbNetworkIPv4Gateway.TabIndex = 42;
            this.tbNetworkIPv4Gateway.TextChanged += new System.EventHandler(this.tbMiddleContentTextBox_TextChanged);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(30, 705);
            this.label22.Name = "label22";
            this.label22.TabIndex = 43;
            this.label22.Text = "首选 DNS";
            // 
            // tbNetworkIPv4PreferDNS
            // 
            this.tbNetworkIPv4PreferDNS.Location = new System.Drawing.Point(34, 732);
            this.tbNetworkIPv4PreferDNS.Name = "tbNetworkIPv4PreferDNS";
            this.tbNetworkIPv4PreferDNS.Size = new System.Drawing.Size(340, 26);
            this.tbNetworkIPv4PreferDNS.TabIndex = 44;
            this.tbNetworkIPv4PreferDNS.TextChanged += new System.EventHandler(this.tbMiddleContentTextBox_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(30, 775);
            this.label23.Name = "label23";
            this.label23.TabIndex = 45;
            this.label23.Text = "备用 DNS";
            // 
            // tbNetworkIPv4AlternateDNS
            // 
            this.tbNetworkIPv4AlternateDNS.Location = new System.Drawing.Point(34, 802);
            this.tbNetworkIPv4AlternateDNS.Name = "tbNetworkIPv4AlternateDNS";
            this.tbNetworkIPv4AlternateDNS.Size = new System.Drawing.Size(340, 26);
            this.tbNetworkIPv4AlternateDNS.TabIndex = 46;
            this.tbNetworkIPv4AlternateDNS.TextChanged += new System.EventHandler(this.tbMiddleContentTextBox_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(30, 845);
            this.label24.Name = "label24";
            this.label24.TabIndex = 47;
            this.label24.Text = "IPv6";
            // 
            // pbNetworkIPv6
            // 
            this.pbNetworkIPv6.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbNetworkIPv6.Location = new System.Drawing.Point(32, 873);
            this.pbNetworkIPv6.Name = "pbNetworkIPv6";
            this.pbNetworkIPv6.Size = new System.Drawing.Size(44, 21);
            this.pbNetworkIPv6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNetworkIPv6.TabIndex = 48;
            this.pbNetworkIPv6.TabStop = false;
            this.pbNetworkIPv6.Tag = "false";
            this.pbNetworkIPv6.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbNetworkIPv6.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblNetworkIPv6
            // 
            this.lblNetworkIPv6.AutoSize = true;
            this.lblNetworkIPv6.Location = new System.Drawing.Point(82, 873);
            this.lblNetworkIPv6.Name = "lblNetworkIPv6";
            this.lblNetworkIPv6.TabIndex = 49;
            this.lblNetworkIPv6.Text = "关";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(30, 910);
            this.label25.Name = "label25";
            this.label25.TabIndex = 50;
            this.label25.Text = "IP 地址";
            // 
            // tbNetworkIPv6Address
            // 
            this.tbNetworkIPv6Address.Location = new System.Drawing.Point(34, 937);
            this.tbNetworkIPv6Address.Name = "tbNetworkIPv6Address";
            this.tbNetworkIPv6Address.Size = new System.Drawing.Size(340, 26);
            this.tbNetworkIPv6Address.TabIndex = 51;
            this.tbNetworkIPv6Address.TextChanged += new System.EventHandler(this.tbMiddleContentTextBox_TextChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(30, 980);
            this.label26.Name = "label26";
            this.label26.TabIndex = 52;
            this.label26.Text = "子网前缀长度";
            // 
            // tbNetworkIPv6SubnetPrexLength
            // 
            this.tbNetworkIPv6SubnetPrexLength.Location = new System.Drawing.Point(34, 1007);
            this.tbNetworkIPv6SubnetPrexLength.Name = "tbNetworkIPv6SubnetPrexLength";
            this.tbNetworkIPv6SubnetPrexLength.Size = new System.Drawing.Size(340, 26);
            this.tbNetworkIPv6SubnetPrexLength.TabIndex = 53;
            this.tbNetworkIPv6SubnetPrexLength.TextChanged += new System.EventHandler(this.tbMiddleContentTextBox_TextChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(30, 1050);
            this.label27.Name = "label27";
            this.label27.TabIndex = 54;
            this.label27.Text = "网关";
            // 
            // tbNetworkIPv6Gateway
            // 
            this.tbNetworkIPv6Gateway.Location = new System.Drawing.Point(34, 1077);
            this.tbNetworkIPv6Gateway.Name = "tbNetworkIPv6Gateway";
            this.tbNetworkIPv6Gateway.Size = new System.Drawing.Size(340, 26);
            this.tbNetworkIPv6Gateway.TabIndex = 55;
            this.tbNetworkIPv6Gateway.TextChanged += new System.EventHandler(this.tbMiddleContentTextBox_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(30, 1120);
            this.label28.Name = "label28";
            this.label28.TabIndex = 56;
            this.label28.Text = "首选 DNS";
            // 
            // tbNetworkIPv6PreferDNS
            // 
            this.tbNetworkIPv6PreferDNS.Location = new System.Drawing.Point(34, 1147);
            this.tbNetworkIPv6PreferDNS.Name = "tbNetworkIPv6PreferDNS";
            this.tbNetworkIPv6PreferDNS.Size = new System.Drawing.Size(340, 26);
            this.tbNetworkIPv6PreferDNS.TabIndex = 57;
            this.tbNetworkIPv6PreferDNS.TextChanged += new System.EventHandler(this.tbMiddleContentTextBox_TextChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(30, 1190);
            this.label29.Name = "label29";
            this.label29.TabIndex = 58;
            this.label29.Text = "备用 DNS";
            // 
            // tbNetworkIPv6AlternateDNS
            // 
            this.tbNetworkIPv6AlternateDNS.Location = new System.Drawing.Point(34, 1217);
            this.tbNetworkIPv6AlternateDNS.Name = "tbNetworkIPv6AlternateDNS";
            this.tbNetworkIPv6AlternateDNS.Size = new System.Drawing.Size(340, 26);
            this.tbNetworkIPv6AlternateDNS.TabIndex = 59;
            this.tbNetworkIPv6AlternateDNS.TextChanged += new System.EventHandler(this.tbMiddleContentTextBox_TextChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(28, 1260);
            this.label30.Name = "label30";
            this.label30.TabIndex = 60;
            this.label30.Text = "属性";
            // 
            // btnNetworkAttributionCopy
            // 
            this.btnNetworkAttributionCopy.Location = new System.Drawing.Point(34, 1300);
            this.btnNetworkAttributionCopy.Name = "btnNetworkAttributionCopy";
            this.btnNetworkAttributionCopy.Size = new System.Drawing.Size(140, 32);
            this.btnNetworkAttributionCopy.TabIndex = 61;
            this.btnNetworkAttributionCopy.Text = "复制";
            this.btnNetworkAttributionCopy.UseVisualStyleBackColor = true;
            this.btnNetworkAttributionCopy.Click += new System.EventHandler(this.btnMiddleContentButtonClicked_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(30, 100);
            this.label31.Name = "label31";
            this.label31.TabIndex = 62;
            this.label31.Text = "设置新连接";
            // 
            // llAddVPN
            // 
            this.llAddVPN.AutoSize = true;
            this.llAddVPN.Location = new System.Drawing.Point(30, 100);
            this.llAddVPN.Name = "llAddVPN";
            this.llAddVPN.TabIndex = 63;
            this.llAddVPN.TabStop = true;
            this.llAddVPN.Text = "添加 VPN 连接";
            this.llAddVPN.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llAddVPN_LinkClicked);
            // 
            // lblVPNName
            // 
            this.lblVPNName.AutoSize = true;
            this.lblVPNName.Location = new System.Drawing.Point(30, 135);
            this.lblVPNName.Name = "lblVPNName";
            this.lblVPNName.TabIndex = 64;
            this.lblVPNName.Text = "";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(28, 175);
            this.label32.Name = "label32";
            this.label32.TabIndex = 65;
            this.label32.Text = "高级选项";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(30, 215);
            this.label33.Name = "label33";
            this.label33.TabIndex = 66;
            this.label33.Text = "允许通过按流量计费的网络进行 VPN 连接";
            // 
            // pbAllowsVPNConnect
            // 
            this.pbAllowsVPNConnect.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbAllowsVPNConnect.Location = new System.Drawing.Point(32, 243);
            this.pbAllowsVPNConnect.Name = "pbAllowsVPNConnect";
            this.pbAllowsVPNConnect.Size = new System.Drawing.Size(44, 21);
            this.pbAllowsVPNConnect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAllowsVPNConnect.TabIndex = 67;
            this.pbAllowsVPNConnect.TabStop = false;
            this.pbAllowsVPNConnect.Tag = "false";
            this.pbAllowsVPNConnect.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbAllowsVPNConnect.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblAllowsVPNConnect
            // 
            this.lblAllowsVPNConnect.AutoSize = true;
            this.lblAllowsVPNConnect.Location = new System.Drawing.Point(82, 243);
            this.lblAllowsVPNConnect.Name = "lblAllowsVPNConnect";
            this.lblAllowsVPNConnect.TabIndex = 68;
            this.lblAllowsVPNConnect.Text = "关";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(30, 280);
            this.label34.Name = "label34";
            this.label34.TabIndex = 69;
            this.label34.Text = "允许漫游时进行 VPN 连接";
            // 
            // pbVPNConnectRoaming
            // 
            this.pbVPNConnectRoaming.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbVPNConnectRoaming.Location = new System.Drawing.Point(32, 308);
            this.pbVPNConnectRoaming.Name = "pbVPNConnectRoaming";
            this.pbVPNConnectRoaming.Size = new System.Drawing.Size(44, 21);
            this.pbVPNConnectRoaming.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVPNConnectRoaming.TabIndex = 70;
            this.pbVPNConnectRoaming.TabStop = false;
            this.pbVPNConnectRoaming.Tag = "false";
            this.pbVPNConnectRoaming.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbVPNConnectRoaming.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblVPNConnectRoaming
            // 
            this.lblVPNConnectRoaming.AutoSize = true;
            this.lblVPNConnectRoaming.Location = new System.Drawing.Point(82, 308);
            this.lblVPNConnectRoaming.Name = "lblVPNConnectRoaming";
            this.lblVPNConnectRoaming.TabIndex = 71;
            this.lblVPNConnectRoaming.Text = "关";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(30, 100);
            this.label35.Name = "label35";
            this.label35.TabIndex = 72;
            this.label35.Text = "启用此模式可停止所有无线通信，例如 Wi-Fi、手机网络和蓝牙";
            // 
            // pbFlightMode
            // 
            this.pbFlightMode.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbFlightMode.Location = new System.Drawing.Point(32, 128);
            this.pbFlightMode.Name = "pbFlightMode";
            this.pbFlightMode.Size = new System.Drawing.Size(44, 21);
            this.pbFlightMode.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbFlightMode.TabIndex = 73;
            this.pbFlightMode.TabStop = false;
            this.pbFlightMode.Tag = "false";
            this.pbFlightMode.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbFlightMode.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblFlightMode
            // 
            this.lblFlightMode.AutoSize = true;
            this.lblFlightMode.Location = new System.Drawing.Point(82, 128);
            this.lblFlightMode.Name = "lblFlightMode";
            this.lblFlightMode.TabIndex = 74;
            this.lblFlightMode.Text = "关";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label36.Location = new System.Drawing.Point(28, 100);
            this.label36.Name = "label36";
            this.label36.TabIndex = 75;
            this.label36.Text = "自动设置代理";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(30, 140);
            this.label37.Name = "label37";
            this.label37.TabIndex = 76;
            this.label37.Text = "自动检测设置";
            // 
            // pbAutoDetecSet
            // 
            this.pbAutoDetecSet.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbAutoDetecSet.Location = new System.Drawing.Point(32, 168);
            this.pbAutoDetecSet.Name = "pbAutoDetecSet";
            this.pbAutoDetecSet.Size = new System.Drawing.Size(44, 21);
            this.pbAutoDetecSet.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAutoDetecSet.TabIndex = 77;
            this.pbAutoDetecSet.TabStop = false;
            this.pbAutoDetecSet.Tag = "false";
            this.pbAutoDetecSet.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbAutoDetecSet.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblAutoDetecSet
            // 
            this.lblAutoDetecSet.AutoSize = true;
            this.lblAutoDetecSet.Location = new System.Drawing.Point(82, 168);
            this.lblAutoDetecSet.Name = "lblAutoDetecSet";
            this.lblAutoDetecSet.TabIndex = 78;
            this.lblAutoDetecSet.Text = "关";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(30, 205);
            this.label38.Name = "label38";
            this.label38.TabIndex = 79;
            this.label38.Text = "使用设置脚本";
            // 
            // pbUsingSetupScripts
            // 
            this.pbUsingSetupScripts.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbUsingSetupScripts.Location = new System.Drawing.Point(32, 233);
            this.pbUsingSetupScripts.Name = "pbUsingSetupScripts";
            this.pbUsingSetupScripts.Size = new System.Drawing.Size(44, 21);
            this.pbUsingSetupScripts.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUsingSetupScripts.TabIndex = 80;
            this.pbUsingSetupScripts.TabStop = false;
            this.pbUsingSetupScripts.Tag = "false";
            this.pbUsingSetupScripts.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbUsingSetupScripts.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblUsingSetupScripts
            // 
            this.lblUsingSetupScripts.AutoSize = true;
            this.lblUsingSetupScripts.Location = new System.Drawing.Point(82, 233);
            this.lblUsingSetupScripts.Name = "lblUsingSetupScripts";
            this.lblUsingSetupScripts.TabIndex = 81;
            this.lblUsingSetupScripts.Text = "关";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(30, 270);
            this.label39.Name = "label39";
            this.label39.TabIndex = 82;
            this.label39.Text = "脚本地址";
            // 
            // tbScriptAddress
            // 
            this.tbScriptAddress.Location = new System.Drawing.Point(34, 297);
            this.tbScriptAddress.Name = "tbScriptAddress";
            this.tbScriptAddress.Size = new System.Drawing.Size(340, 26);
            this.tbScriptAddress.TabIndex = 83;
            this.tbScriptAddress.TextChanged += new System.EventHandler(this.tbMiddleContentTextBox_TextChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.Location = new System.Drawing.Point(28, 340);
            this.label40.Name = "label40";
            this.label40.TabIndex = 84;
            this.label40.Text = "手动设置代理";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(30, 380);
            this.label41.Name = "label41";
            this.label41.TabIndex = 85;
            this.label41.Text = "使用代理服务器";
            // 
            // pbUseAgentServer
            // 
            this.pbUseAgentServer.Image = global::SystemSetting.Properties.Resources.SwitchButtonClose;
            this.pbUseAgentServer.Location = new System.Drawing.Point(32, 408);
            this.pbUseAgentServer.Name = "pbUseAgentServer";
            this.pbUseAgentServer.Size = new System.Drawing.Size(44, 21);
            this.pbUseAgentServer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbUseAgentServer.TabIndex = 86;
            this.pbUseAgentServer.TabStop = false;
            this.pbUseAgentServer.Tag = "false";
            this.pbUseAgentServer.VisibleChanged += new System.EventHandler(this.pbMiddleContentSwitch_VisibleChanged);
            this.pbUseAgentServer.Click += new System.EventHandler(this.pbMiddleContentSwitch_Click);
            // 
            // lblUseAgentServer
            // 
            this.lblUseAgentServer.AutoSize = true;
            this.lblUseAgentServer.Location = new System.Drawing.Point(82, 408);
            this.lblUseAgentServer.Name = "lblUseAgentServer";
            this.lblUseAgentServer.TabIndex = 87;
            this.lblUseAgentServer.Text = "关";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(30, 445);
            this.label42.Name = "label42";
            this.label42.TabIndex = 88;
            this.label42.Text = "地址";
            // 
            // tbProxyAddress
            // 
            this.tbProxyAddress.Location = new System.Drawing.Point(34, 472);
            this.tbProxyAddress.Name = "tbProxyAddress";
            this.tbProxyAddress.Size = new System.Drawing.Size(340, 26);
            this.tbProxyAddress.TabIndex = 89;
            this.tbProxyAddress.TextChanged += new System.EventHandler(this.tbMiddleContentTextBox_TextChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(30, 515);
            this.label43.Name = "label43";
            this.label43.TabIndex = 90;
            this.label43.Text = "端口";
            // 
            // tbProxyPort
            // 
            this.tbProxyPort.Location = new System.Drawing.Point(34, 542);
            this.tbProxyPort.Name = "tbProxyPort";
            this.tbProxyPort.Size = new System.Drawing.Size(340, 26);
            this.tbProxyPort.TabIndex = 91;
            this.tbProxyPort.TextChanged += new System.EventHandler(this.tbMiddleContentTextBox_TextChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(30, 585);
            this.label44.Name = "label44";
            this.label44.TabIndex = 92;
            this.label44.Text = "请勿对以下列条目开头的地址使用代理服务器。若有多个条目，请使用英文分号(;)来分隔。";
            // 
            // tbProxyExceptList
            // 
            this.tbProxyExceptList.Location = new System.Drawing.Point(34, 612);
            this.tbProxyExceptList.Name = "tbProxyExceptList";
            this.tbProxyExceptList.Size = new System.Drawing.Size(340, 26);
            this.tbProxyExceptList.TabIndex = 93;
            this.tbProxyExceptList.TextChanged += new System.EventHandler(this.tbMiddleContentTextBox_TextChanged);
            // 
            // pbNotUseProxyForLocal
            // 
            this.pbNotUseProxyForLocal.Image = global::SystemSetting.Properties.Resources.CheckBoxUnChecked;
            this.pbNotUseProxyForLocal.Location = new System.Drawing.Point(32, 655);
            this.pbNotUseProxyForLocal.Name = "pbNotUseProxyForLocal";
            this.pbNotUseProxyForLocal.Size = new System.Drawing.Size(20, 20);
            this.pbNotUseProxyForLocal.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbNotUseProxyForLocal.TabIndex = 94;
            this.pbNotUseProxyForLocal.TabStop = false;
            this.pbNotUseProxyForLocal.Tag = "false";
            this.pbNotUseProxyForLocal.Visible = false;
            this.pbNotUseProxyForLocal.VisibleChanged += new System.EventHandler(this.pbPictureBoxCheckBox_VisibleChanged);
            this.pbNotUseProxyForLocal.Click += new System.EventHandler(this.pbMiddleContentCheckedUnChecked_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(56, 655);
            this.label45.Name = "label45";
            this.label45.TabIndex = 95;
            this.label45.Text = "请勿将代理服务器用于本地(Intranet)地址";
            // 
            // NetworkInternet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1440, 860);
            this.ControlBox = false;
            this.Controls.Add(this.pContent);
            this.Controls.Add(this.pLeft);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NetworkInternet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "网络和 Internet";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NetworkInternet_FormClosing);
            this.Load += new System.EventHandler(this.NetworkInternet_Load);
            this.Shown += new System.EventHandler(this.NetworkInternet_Shown);
            this.pLeft.ResumeLayout(false);
            this.pLeft.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEthernet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVPN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFlightModeIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAgent)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pMiddleContent.ResumeLayout(false);
            this.pRight.ResumeLayout(false);
            this.pMenuBox.ResumeLayout(false);
            this.pMenuBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaximumBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimizeBox)).EndInit();
            this.pStatus.ResumeLayout(false);
            this.pStatus.PerformLayout();
            this.pEthernet.ResumeLayout(false);
            this.pEthernet.PerformLayout();
            this.pDialNumber.ResumeLayout(false);
            this.pDialNumber.PerformLayout();
            this.pVPN.ResumeLayout(false);
            this.pVPN.PerformLayout();
            this.pFlightMode.ResumeLayout(false);
            this.pFlightMode.PerformLayout();
            this.pAgent.ResumeLayout(false);
            this.pAgent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbNetworkPublic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNetworkDedicate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNetworkByFlow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNetworkIPv4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNetworkIPv6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAllowsVPNConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVPNConnectRoaming)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFlightMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAutoDetecSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUsingSetupScripts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUseAgentServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbNotUseProxyForLocal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
