/*
 * Shows a borderless settings page with a reset button and description text, using picture boxes
 * as its minimize, maximize and close buttons. On load it may fill the public static fields of
 * ProgValue from an XML file through reflection, then hands the content panel to
 * ProgValue.SetCtrlValue. Control events pass their new values back through ProgValue's static
 * setters. Unhandled exceptions in the app domain are appended to a log file beside the
 * executable. The form closes by setting DialogResult, from either the close box or the return
 * arrow.
 */
namespace SystemSetting
{
    using Microsoft.Win32;

    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;

    public class NetworkReset : Form
    {
        private int clickIndex;          // 当前点击下标
        private PictureBox currentPB;    // 当前pbPictureBox
        private Button currentBtn;       // 当前按钮
        private ComboBox currentCB;      // 当前ComboBox
        private Control[] controlBoxArr; // 右上角3个按钮集合
        private bool switchStatus;       // Switch开关状态
        private Point currentPoint;      // 滚动条到达的当前Y点
        private int comBoxSelectIndex;   // 记录comBox选中的Index

        /// <summary>
        /// Working state for ReadPersonalizeXML's reflection loop, kept as fields and overwritten
        /// on each pass.
        /// </summary>
        private XmlNode ParentNode;
        private FieldInfo[] myFieldInfo;
        private Type myType;
        private XmlNode subNode;
        private FieldInfo[] mySub;
        private XmlAttribute att;

        /// <summary>
        /// Holds the value being filled as an object, so each FieldInfo.SetValue call changes this
        /// one instance before it is written back to the static field.
        /// </summary>
        private object tempo;

        public NetworkReset()
        {
            InitializeComponent();
            // The handler is added for the whole app domain, so each NetworkReset instance created
            // adds one more subscription.
            AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionEventHandler;
        }

        private static void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs args)
        {
            try
            {
                // Thread aborts are not logged. If logging fails, for example because the
                // exception object is not an Exception, the empty catch swallows the error.
                if (!(args.ExceptionObject is ThreadAbortException))
                {
                    Exception e = args.ExceptionObject as Exception;

                    // 记录错误信息
                    LogErrorRecords(System.Windows.Forms.Application.StartupPath + "\\ErrorNetworkReset.log", e.Message + "\r\n" + e.Source + "\r\n" + e.StackTrace);
                }
            }
            catch { }
        }

        // 错误记录
        private static void LogErrorRecords(string fileName, string content)
        {
            // Each entry starts with the local time, and WriteLine adds a further line break,
            // which leaves a blank line between entries.
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";
            string filePath = fileName;
            StreamWriter sw;
            // CreateText starts a new file and AppendText adds to an existing one. Either way the
            // writer is closed after a single line is written.
            if (!File.Exists(filePath))
            {
                sw = File.CreateText(filePath);
            }
            else
            {
                sw = File.AppendText(filePath);
            }
            sw.WriteLine(content);
            sw.Close();
        }

        private void pbReturn_MouseHover(object sender, EventArgs e)
        {
            pbReturn.Image = Properties.Resources.returnhover;
        }

        private void pbReturn_MouseLeave(object sender, EventArgs e)
        {
            pbReturn.Image = Properties.Resources.Return;
        }

        private void Personalize_Shown(object sender, EventArgs e)
        {
            this.Height = 860;
            // pStatus starts hidden in the designer, as in DataUsageFrm.
            pStatus.Visible = true;
        }

        private void Personalize_Load(object sender, EventArgs e)
        {
            // On a retry the XML is not read again, so ProgValue keeps the values it already holds
            // before they are pushed to the controls.
            if (!Program.isRetry)
            {
                ReadPersonalizeXML();
            }
            ProgValue.SetCtrlValue(pLeftContent);
        }

        private void pbCloseBox_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modally shown form closes it; pbReturn's Click is wired
            // here too.
            this.DialogResult = DialogResult.OK;
        }

        private void pbMinimizeBox_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void pbMaximumBox_Click(object sender, EventArgs e)
        {
            // The maximize image is swapped along with the state, so it shows what the next click
            // will do.
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
                pbMaximumBox.Image = Properties.Resources.MaximumBox1;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
                pbMaximumBox.Image = Properties.Resources.MaximumBox2;
            }
        }

        private void pbControlBox_MouseHover(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = BorderStyle.Fixed3D;
        }

        private void pbControlBox_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = BorderStyle.None;
        }

        private void ReadPersonalizeXML()
        {
            XmlDocument xmlDoc = new XmlDocument();
            // A missing file leaves every ProgValue field unchanged.
            if (File.Exists(Program.NetworkInternetXmlFileName))
            {
                xmlDoc.Load(Program.NetworkInternetXmlFileName);

                ParentNode = xmlDoc.SelectSingleNode("Root");
                myType = typeof(ProgValue);
                // Only public static fields are read. The instance passed to GetValue and SetValue
                // is ignored for static fields.
                myFieldInfo = myType.GetFields(System.Reflection.BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < myFieldInfo.Length; i++)
                {
                    // Each field is matched to the child of Root that has the same name; fields
                    // with no such element are skipped.
                    subNode = ParentNode.SelectSingleNode(myFieldInfo[i].Name);
                    if (subNode != null)
                    {
                        mySub = typeof(StrutValue).GetFields();
                        tempo = (StrutValue)myFieldInfo[i].GetValue(this);
                        for (int m = 0; m < mySub.Length; m++)
                        {
                            // Each StrutValue field is read from the attribute of the same name. A
                            // missing attribute makes att null and throws, and a value that does
                            // not parse throws as well.
                            att = subNode.Attributes[mySub[m].Name.ToString()];
                            // The conversion depends on the field's position in the array
                            // GetFields returned: positions 5 and 6 are parsed as int, 7 as bool,
                            // and every other position is stored as a string.
                            switch (m)
                            {
                                case 5:
                                case 6:
                                    mySub[m].SetValue(tempo, int.Parse(att.Value.ToString()));
                                    break;
                                case 7:
                                    mySub[m].SetValue(tempo, bool.Parse(att.Value.ToString()));
                                    break;
                                default:
                                    mySub[m].SetValue(tempo, att.Value.ToString());
                                    break;
                            }
                        }
                        myFieldInfo[i].SetValue(this, tempo);
                    }
                }
            }
        }

        private void Personalize_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void cbPersonalizeComBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentCB = (ComboBox)sender;
            // SelectedIndex is -1 when nothing is selected, for example after the items are
            // cleared, so there is no value to store.
            if(currentCB.SelectedIndex == -1)
            {
                return;
            }
            ProgValue.SetStaticComboBoxValue(currentCB);
        }

        private void pbPictureBoxRadioButton_VisibleChanged(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
        }

        private void pbPictureBoxCheckBox_VisibleChanged(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            // The image is set from the state in Tag: "True" shows the checked image and "False"
            // the unchecked one. A null or non-boolean Tag throws here.
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            currentPB.Image = switchStatus ? Properties.Resources.CheckBoxChecked_Blue : Properties.Resources.CheckBoxUnChecked;
        }

        private void pbPictureBoxSwitch_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void btnContentButtonClicked_Click(object sender, EventArgs e)
        {
            currentBtn = (Button)sender;
            // The button acts only once: it is marked true and disabled before its state is passed
            // to ProgValue.
            currentBtn.Tag = true;
            currentBtn.Enabled = false;
            ProgValue.SetStaticButtonValue(currentBtn);
        }

        private void PBGrey_MouseHover(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = Properties.Resources.HomeGrey;
        }

        private void linklblHowToEditSet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens a fixed web address with the system's default handler.
            System.Diagnostics.Process.Start("https://go.microsoft.com/fwlink/?linkid=858495");
        }

        private void PBGrey_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = Properties.Resources.HomeWhite;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it is not null, and only on an explicit Dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pContent fills the form, with pRight docked 294 pixels wide on the right and
        /// pLeftContent filling the rest. pStatus sits inside pLeftContent and starts hidden. The
        /// form has no border or control box, so the picture boxes in pMenuBox act as its caption
        /// buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkReset));
            this.label1 = new System.Windows.Forms.Label();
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
            this.pLeftContent = new System.Windows.Forms.Panel();
            this.pStatus = new System.Windows.Forms.Panel();
            this.btnNetworkReset = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lblBackground = new System.Windows.Forms.Label();
            this.pbReturn = new System.Windows.Forms.PictureBox();
            this.pContent = new System.Windows.Forms.Panel();
            this.pRight.SuspendLayout();
            this.pMenuBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaximumBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimizeBox)).BeginInit();
            this.pHelpFeedback.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPutFeedback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGetHelp)).BeginInit();
            this.pLeftContent.SuspendLayout();
            this.pStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReturn)).BeginInit();
            this.pContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(56, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "设置";
            // 
            // pRight
            // 
            this.pRight.Controls.Add(this.pMenuBox);
            this.pRight.Controls.Add(this.pHelpFeedback);
            this.pRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pRight.Location = new System.Drawing.Point(1146, 0);
            this.pRight.Name = "pRight";
            this.pRight.Size = new System.Drawing.Size(294, 920);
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
            this.pHelpFeedback.Location = new System.Drawing.Point(72, 57);
            this.pHelpFeedback.Name = "pHelpFeedback";
            this.pHelpFeedback.Size = new System.Drawing.Size(134, 135);
            this.pHelpFeedback.TabIndex = 2;
            // 
            // pbPutFeedback
            // 
            this.pbPutFeedback.Image = ((System.Drawing.Image)(resources.GetObject("pbPutFeedback.Image")));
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
            // pLeftContent
            // 
            this.pLeftContent.AutoScroll = true;
            this.pLeftContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pLeftContent.Controls.Add(this.pStatus);
            this.pLeftContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pLeftContent.Location = new System.Drawing.Point(0, 0);
            this.pLeftContent.Name = "pLeftContent";
            this.pLeftContent.Size = new System.Drawing.Size(1146, 920);
            this.pLeftContent.TabIndex = 2;
            // 
            // pStatus
            // 
            this.pStatus.AutoScroll = true;
            this.pStatus.Controls.Add(this.btnNetworkReset);
            this.pStatus.Controls.Add(this.label5);
            this.pStatus.Controls.Add(this.pictureBox5);
            this.pStatus.Controls.Add(this.label1);
            this.pStatus.Controls.Add(this.label14);
            this.pStatus.Controls.Add(this.lblBackground);
            this.pStatus.Controls.Add(this.pbReturn);
            this.pStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pStatus.Location = new System.Drawing.Point(0, 0);
            this.pStatus.Name = "pStatus";
            this.pStatus.Size = new System.Drawing.Size(1146, 920);
            this.pStatus.TabIndex = 0;
            this.pStatus.Visible = false;
            // 
            // btnNetworkReset
            // 
            this.btnNetworkReset.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNetworkReset.Location = new System.Drawing.Point(43, 257);
            this.btnNetworkReset.Name = "btnNetworkReset";
            this.btnNetworkReset.Size = new System.Drawing.Size(105, 33);
            this.btnNetworkReset.TabIndex = 26;
            this.btnNetworkReset.Text = "立即重置";
            this.btnNetworkReset.UseVisualStyleBackColor = true;
            this.btnNetworkReset.Click += new System.EventHandler(this.btnContentButtonClicked_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(38, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 27);
            this.label5.TabIndex = 23;
            this.label5.Text = "网络重置";
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = global::SystemSetting.Properties.Resources.HomeWhite;
            this.pictureBox5.Location = new System.Drawing.Point(28, 51);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(48, 48);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 20;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.MouseLeave += new System.EventHandler(this.PBGrey_MouseLeave);
            this.pictureBox5.MouseHover += new System.EventHandler(this.PBGrey_MouseHover);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(39, 172);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(457, 60);
            this.label14.TabIndex = 10;
            this.label14.Text = "这将删除所有网络适配器然后重新安装它们，并将其他网络组件设回为原\r\n始设置。你随后可能需要重新安装其他网络软件(如 VPN 客户端软件或虚\r\n拟交换机)。";
            // 
            // lblBackground
            // 
            this.lblBackground.AutoSize = true;
            this.lblBackground.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblBackground.Location = new System.Drawing.Point(82, 56);
            this.lblBackground.Name = "lblBackground";
            this.lblBackground.Size = new System.Drawing.Size(133, 38);
            this.lblBackground.TabIndex = 1;
            this.lblBackground.Text = "网络重置";
            // 
            // pbReturn
            // 
            this.pbReturn.Image = global::SystemSetting.Properties.Resources.returnWhite;
            this.pbReturn.Location = new System.Drawing.Point(1, 1);
            this.pbReturn.Name = "pbReturn";
            this.pbReturn.Size = new System.Drawing.Size(46, 30);
            this.pbReturn.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbReturn.TabIndex = 0;
            this.pbReturn.TabStop = false;
            this.pbReturn.Click += new System.EventHandler(this.pbCloseBox_Click);
            this.pbReturn.MouseLeave += new System.EventHandler(this.pbReturn_MouseLeave);
            this.pbReturn.MouseHover += new System.EventHandler(this.pbReturn_MouseHover);
            // 
            // pContent
            // 
            this.pContent.AutoScroll = true;
            this.pContent.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pContent.Controls.Add(this.pLeftContent);
            this.pContent.Controls.Add(this.pRight);
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.Location = new System.Drawing.Point(0, 0);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(1440, 920);
            this.pContent.TabIndex = 10;
            // 
            // NetworkReset
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1440, 920);
            this.ControlBox = false;
            this.Controls.Add(this.pContent);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "NetworkReset";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Personalize_FormClosing);
            this.Load += new System.EventHandler(this.Personalize_Load);
            this.Shown += new System.EventHandler(this.Personalize_Shown);
            this.pRight.ResumeLayout(false);
            this.pMenuBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCloseBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaximumBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMinimizeBox)).EndInit();
            this.pHelpFeedback.ResumeLayout(false);
            this.pHelpFeedback.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPutFeedback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGetHelp)).EndInit();
            this.pLeftContent.ResumeLayout(false);
            this.pStatus.ResumeLayout(false);
            this.pStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbReturn)).EndInit();
            this.pContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private IContainer components;

        private Panel pRight;
        private PictureBox pbReturn;
        private Label label1;
        private Panel pStatus;
        private Label lblBackground;
        private Panel pHelpFeedback;
        private LinkLabel linkLabel7;
        private LinkLabel linkLabel8;
        private PictureBox pbGetHelp;
        private PictureBox pbPutFeedback;
        private Panel pMenuBox;
        private PictureBox pbMinimizeBox;
        private PictureBox pbCloseBox;
        private PictureBox pbMaximumBox;
        private Panel pContent;
        /// <summary>
        /// Public because Personalize_Load passes it to ProgValue.SetCtrlValue.
        /// </summary>
        public Panel pLeftContent;
        private Label label14;
        private PictureBox pictureBox5;
        private Label label5;
        private Button btnNetworkReset;

    }
}
