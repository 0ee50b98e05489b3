/*
 * Builds the behaviour of the borderless settings window: four picture boxes on the left choose
 * which of four pages inside pMiddleContent is visible, and the controls on those pages keep their
 * state in Tag or Text and report each change to ProgValue. Every public static StrutValue field
 * of ProgValue is written to an XML file on each page switch and on closing, and read back during
 * Load before the controls are filled from ProgValue. The top panel also hosts a tab strip whose
 * new tabs open web pages and get site icons from a background thread, which shares a lock-guarded
 * cache and queue with the UI thread. Unhandled exceptions in the app domain are appended to a log
 * file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Data;
using System.Xml;
using System.IO;
using System.Diagnostics;

namespace SystemSetting
{
    public partial class Home : Form
    {
        #region 变量
        /// <summary>
        /// 记录出点击了哪个连接。
        /// </summary>
        private int clickIndex=0;
        /// <summary>
        /// 当前pb
        /// </summary>
        private PictureBox currentPB;
        /// <summary>
        /// 当前btn
        /// </summary>
        private Button currentBtn;
        /// <summary>
        /// 当前cb
        /// </summary>
        private ComboBox currentCB;
        /// <summary>
        /// 控件集合
        /// </summary>
        private Control[] controlBoxArr;
        /// <summary>
        /// 存储开关
        /// </summary>
        private bool switchStatus;

        /// <summary>
        /// 父节点
        /// </summary>
        private XmlNode ParentNode;
        /// <summary>
        /// 父节点的属性memberInfo数组
        /// </summary>
        private FieldInfo[] myFieldInfo;
        /// <summary>
        /// 父节点的属性的类型
        /// </summary>
        private Type myType;
        /// <summary>
        /// 子节点
        /// </summary>
        private XmlNode subNode;
        /// <summary>
        /// 子节点的属性memberInfo数组
        /// </summary>
        private FieldInfo[] mySub;
        /// <summary>
        /// 节点的属性
        /// </summary>
        private XmlAttribute att;
        /// <summary>
        /// StruckValue类型的临时变量
        /// </summary>
        private Object tempo;
        /// <summary>
        /// 顶部选项卡条
        /// </summary>
        private Edge.TabControl.EdgeTabControl tabControl;
        /// <summary>
        /// 下一个新建选项卡要打开的网址序号
        /// </summary>
        private int urlIndex;
        /// <summary>
        /// 新建选项卡时依次打开的网址
        /// </summary>
        private string[] urls = new string[] { "http://www.baidu.com", "http://www.bing.com", "http://www.csdn.net", "http://www.cnblogs.com" };
        #endregion

        public Home()
        {
            // The log handler is attached only after InitializeComponent returns, so an exception
            // thrown while building the controls is not seen by it.
            InitializeComponent();
            //未处理的异常写入日志
            AppDomain.CurrentDomain.UnhandledException += UnhandledExceptionEventHandler;
        }

        /// <summary>
        /// 未处理异常的处理方法，把异常信息记录到日志文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        private static void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs args)
        {
            // The whole body sits in a catch-all so that a failure while logging, for example an
            // unwritable startup folder, never raises a new exception from inside the handler.
            try
            {
                // Thread aborts are skipped, so only other failures reach the log.
                if (!(args.ExceptionObject is System.Threading.ThreadAbortException))
                {
                    // ExceptionObject is typed as object; if it is not an Exception, ex is null,
                    // the next line throws, and the empty catch drops the entry.
                    Exception ex = args.ExceptionObject as Exception;
                    // The log file sits beside the executable, and each entry holds the message,
                    // the source and the stack trace on separate lines.
                    LogErrorRecords(Application.StartupPath + "\\ErrorTimeLanguage.log", ex.Message + "\r\n" + ex.Source + "\r\n" + ex.StackTrace);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 把内容加上时间追加写入日志文件，文件不存在时新建
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="content"></param>
        private static void LogErrorRecords(string fileName, string content)
        {
            // Each entry starts with the current local time on its own line; WriteLine adds one
            // more line break, so entries end with a blank line.
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";
            // Appends when the file exists and creates it otherwise; either way writing starts at
            // the end of the file.
            StreamWriter writer = File.Exists(fileName) ? File.AppendText(fileName) : File.CreateText(fileName);
            writer.WriteLine(content);
            // Closing flushes the text and releases the file so the next entry can open it again.
            writer.Close();
        }

        #region 自定义事件部分
        #region 私有变量
        //当前trackbar控件
        private TrackBar currentTB;
        #endregion

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbReturn_MouseHover(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 鼠标离开图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbReturn_MouseLeave(object sender, EventArgs e)
        {
        }

        #region 时间和语言界面
        /// <summary>
        /// Shown runs after Load, so the controls have already been filled from ProgValue when this
        /// reads them.
        /// </summary>
        private void TimeLanguage_Shown(object sender, EventArgs e)
        {
            // The form has no border, so this height equals the designed client height of 860.
            this.Height = 860;
            //刷新成当前状态
            this.pDateAndTime.Visible = true;
            // Shows the time at the moment the window appears, as year年month月day日, then
            // hour:minute on a 24-hour clock.
            this.lblCurrentDateTime.Text = System.DateTime.Now.ToString("yyyy年MM月dd日, HH:mm");

            try
            {
                // The slider position is taken from the label text; for example, text 13 puts the
                // slider at 13.
                this.tbVoiceSpeed.Value = int.Parse(this.lblVoiceSpeed.Text);
            }
            catch
            {
                // Reached when the text is not a number or lies outside the slider's 0 to 20
                // range, because the TrackBar.Value setter throws for out-of-range values; 10 is
                // the designed default.
                this.tbVoiceSpeed.Value = 10;
            }
        }
        /// <summary>
        /// Order matters: defaults are set first, the XML file may then overwrite them, and only
        /// afterwards are the controls filled, so the controls show the remembered values.
        /// </summary>
        private void TimeLanguage_Load(object sender, EventArgs e)
        {
            //把之前存储在xml文件里的值赋进内存
            ProgValue.SetInitValue();
            //优先使用记忆值
            if (!Program.isRetry)
            { 
                //将记忆的值写入结构体
                ReadPersonalizeXML();
            }
            //写入界面
            ProgValue.SetCtrlValue(this.pMiddleContent);

            //顶部添加选项卡条
            tabControl = new Edge.TabControl.EdgeTabControl();
            // The tab strip is created here rather than in InitializeComponent and added to pTop,
            // the 118-pixel band above the settings area.
            this.pTop.Controls.Add((Control)tabControl);
            tabControl.Dock = DockStyle.Fill;
            // These handlers only append one line per tab event to tbxEvents, which the designer
            // leaves invisible; each line names the event, the page index and the tab caption.
            tabControl.BeforeTabRemoved += (s, ea) =>
            {
                tbxEvents.AppendText("\r\nBeforeTabRemoved, " + ea.TabPageIndex.ToString() + ", " + ea.TabPage.TabBar.Text);
            };
            tabControl.TabDeselected += (s, ea) =>
            {
                tbxEvents.AppendText("\r\nTabDeselected, " + ea.TabPageIndex.ToString() + ", " + ea.TabPage.TabBar.Text);
            };
            tabControl.TabSelected += (s, ea) =>
            {
                tbxEvents.AppendText("\r\nTabSelected, " + ea.TabPageIndex.ToString() + ", " + ea.TabPage.TabBar.Text);
            };
            tabControl.SelectedIndexChanged += (s, ea) =>
            {
                tbxEvents.AppendText("\r\nSelectedIndexChanged, " + tabControl.SelectedIndex.ToString());
            };
            // A click on the new-tab button builds a browser page through newBrowserTabPage and
            // hands it to the strip.
            tabControl.TabNewClicked += (s, ea) =>
            {
                tbxEvents.AppendText("\r\nTabNewClicked");
                tabControl.Add(newBrowserTabPage(), true);
            };
        }

        /// <summary>
        /// Each left icon's Tag holds its page number from 1 to 4; subtracting one gives the index
        /// into floorArray, so a Tag that is outside that range or not a number throws.
        /// </summary>
        private void pbLeftIcon_Click(object sender, EventArgs e)
        {
            //获取当前控件
            currentPB = (PictureBox)sender;
            //记录当前选中第几个图片
            clickIndex = int.Parse(currentPB.Tag.ToString()) - 1;
            //数据一一对应，将该存储布局的相应内容展现
            bool[] floorArray = new bool[4];
            // Only the chosen entry is true, so exactly one of the four pages stays visible; for
            // pbLanguage, Tag 3 gives index 2 and only pLanguage is shown.
            floorArray[clickIndex] = true;
            this.pDateAndTime.Visible = floorArray[0];
            this.pRegion.Visible = floorArray[1];
            this.pLanguage.Visible = floorArray[2];
            this.pVoice.Visible = floorArray[3];
            // Each page switch also writes all ProgValue values to the XML file.
            TimeLanguageSaveXML();
        }
        private void pbCloseBox_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which saves the XML once more.
            this.Close();
        }

        private void pbMinimizeBox_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void pbMaximumBox_Click(object sender, EventArgs e)
        {
            // The form has no border or control box, so these picture boxes act as the caption
            // buttons; this toggles between normal and maximized.
            this.WindowState = this.WindowState == FormWindowState.Normal ? FormWindowState.Maximized : FormWindowState.Normal;
            // MaximumBox2 is shown in the normal state and MaximumBox1 when maximized, matching
            // the designer's initial image.
            this.pbMaximumBox.Image = this.WindowState == FormWindowState.Normal ? SystemSetting.Properties.Resources.MaximumBox2 : SystemSetting.Properties.Resources.MaximumBox1;
        }
        #region 自定义控件部分方法

        /// <summary>
        /// 自定义控件开关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbMiddleContentSwitch_Click(object sender, EventArgs e)
        {
            //获取当前控件
            currentPB = (PictureBox)sender;
            //获取存储开关状态的变量
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            //修改开关状态
            currentPB.Tag = !switchStatus;
            //更改样式
            currentPB.Image = !switchStatus ? SystemSetting.Properties.Resources.SwitchButtonOpen : SystemSetting.Properties.Resources.SwitchButtonClose;

            //根据开关状态的变换显示不同的字体
            string lableName = currentPB.Name.Replace("pb", "lbl");
            // The matching label is found by name, so pbTimeAutoSync becomes lblTimeAutoSync;
            // Replace changes every pb in the name, and Find searches all nested panels of
            // pMiddleContent.
            controlBoxArr = pMiddleContent.Controls.Find(lableName, true);
            // A switch without a matching label is still toggled and only the text update is
            // skipped; the Tag now holds a bool rather than the designer's string, and bool.Parse
            // still reads it on the next click because True and False parse regardless of case.
            if (controlBoxArr.Length != 0)
            {
                (controlBoxArr[0] as Label).Text = !switchStatus ? "开" : "关";
            }
            //与主体更改保持一致，确认不同开关对应的开启事件
            switch (currentPB.Name)
            {
                // switchStatus still holds the state before the click, so turning automatic time
                // off (old value true) enables the manual change button, and turning it on
                // disables the button again.
                case "pbTimeAutoSync":
                    this.btnChangeDateTime.Enabled = switchStatus;
                    break;
                // Likewise, turning the automatic time zone off enables the time zone list, and
                // turning it on disables the list.
                case "pbTimeRegionSync":
                    this.cbTimeRegion.Enabled = switchStatus;
                    break;
                // Other switches, such as pbDaylightSavetime, only change their own image, label
                // and reported value.
                default:
                    break;
            }
            //单独提取出来方便复用
            ProgValue.SetStaticPictureBoxValue(currentPB);
        }

        /// <summary>
        /// 鼠标放到控件上，为控件添加选中效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbControlBox_MouseHover(object sender, EventArgs e)
        {
            (sender as PictureBox).BorderStyle = BorderStyle.Fixed3D;
        }

        /// <summary>
        /// 鼠标离开，取消鼠标离开的效果
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbControlBox_MouseLeave(object sender, EventArgs e)
        {
            (sender as PictureBox).BorderStyle = BorderStyle.None;
        }

        /// <summary>
        /// 自定义控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbMiddleContentCheckedUnChecked_Click(object sender, EventArgs e)
        {
            //获取当前控件
            currentPB = (PictureBox)sender;
            //获取存储开关状态的变量
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            //修改开关状态
            currentPB.Tag = !switchStatus;
            //更改样式
            currentPB.Image = !switchStatus ? SystemSetting.Properties.Resources.CheckBoxChecked_Blue : SystemSetting.Properties.Resources.CheckBoxUnChecked;
            //单独提取出来方便复用
            ProgValue.SetStaticCheckBoxValue(currentPB);
        }

        /// <summary>
        /// 保存修改到xml文件里
        /// </summary>
        private void TimeLanguageSaveXML()
        {
            // A new document is built each time and saved over the file, so anything in the old
            // file that is not a ProgValue field is lost.
            XmlDocument Doc = new XmlDocument();
            //创建最外层的根结点，并将其添加到对象Doc的节点集合中  
            this.ParentNode = Doc.CreateNode(XmlNodeType.Element, "Root", null);
            // Root is the only top-level node, and ReadPersonalizeXML looks it up by this name.
            Doc.AppendChild(this.ParentNode);

            myType = typeof(ProgValue);
            // Only public static fields are taken, and each is cast to StrutValue below, so a
            // field of another type in ProgValue would throw InvalidCastException here.
            myFieldInfo = myType.GetFields(BindingFlags.Public | BindingFlags.Static);//获取ProgValue结构体所有类型为StrutValue的属性组成一个数组

            for (int i = 0; i < myFieldInfo.Length; i++)//遍历该数组
            {
                // Each field becomes an element under Root that is named after the field.
                subNode = Doc.CreateNode(XmlNodeType.Element, myFieldInfo[i].Name, null);//根据数组中属性创建节点
                // The StrutValue member list is the same on every pass, and each of its members
                // becomes one attribute.
                mySub = typeof(StrutValue).GetFields();//获取StruckValue结构体的成员
                for (int j = 0; j < mySub.Length; j++)//遍历一个节点中的属性赋予
                {
                    att = Doc.CreateAttribute(mySub[j].Name);
                    // The instance argument is ignored for static fields; a null member is written
                    // as an empty string, so a null string comes back as empty text after a
                    // reload.
                    att.Value = (mySub[j].GetValue((StrutValue)myFieldInfo[i].GetValue(this)) != null) ? mySub[j].GetValue((StrutValue)myFieldInfo[i].GetValue(this)).ToString() : "";//将name和key的属性值赋值给属性
                    subNode.Attributes.Append(att);//把属性添加到该节点
                }
                this.ParentNode.AppendChild(subNode);
            }
            // Overwrites the file named by Program.EdgeXmlFileName; an I/O failure here propagates
            // to the caller, such as the page switch or the closing handler.
            Doc.Save(Program.EdgeXmlFileName);
        }

        /// <summary>
        /// 从xml文件里读取值
        /// </summary>
        private void ReadPersonalizeXML()
        {
            XmlDocument Doc = new XmlDocument();
            // External resources referenced by the file are not resolved while loading.
            Doc.XmlResolver = null;

            // 检查文件是否存在
            if (!File.Exists(Program.EdgeXmlFileName))
            {
                // With no file, the values from ProgValue.SetInitValue stay in place.
                return; // 如果文件不存在，直接返回
            }
            //读取该文件里的数据
            Doc.Load(Program.EdgeXmlFileName);
            //读取最外层的根结点
            this.ParentNode = Doc.SelectSingleNode("Root");
            // The same field lists as in TimeLanguageSaveXML are used, so reader and writer agree
            // on element and attribute names; if the file has no Root element, ParentNode is null
            // and the lookup below throws.
            myType = typeof(ProgValue);
            myFieldInfo = myType.GetFields(BindingFlags.Public | BindingFlags.Static);//获取ProgValue结构体所有类型为StrutValue的属性组成一个数组
            for (int i = 0; i < myFieldInfo.Length; i++)//遍历该数组
            {
                // A field with no element in the file keeps its current value, which lets a file
                // that lacks some fields still load.
                subNode = ParentNode.SelectSingleNode(myFieldInfo[i].Name);//根据数组中属性名获取节点
                if (subNode != null)//考虑节点不存在的情况 
                {
                    mySub = typeof(StrutValue).GetFields();//获取StruckValue结构体的成员
                    // tempo holds the field's value as an object; FieldInfo.SetValue changes that
                    // object, and if StrutValue is a value type, this boxed copy is the only place
                    // the changes persist until it is stored back.
                    tempo = (StrutValue)myFieldInfo[i].GetValue(this); //获取当前属性值
                    for (int j = 0; j < mySub.Length; j++)//遍历一个节点中的属性赋予
                    {
                        // Every member must be present as an attribute; a missing one leaves att
                        // null, and the Value access throws.
                        att = subNode.Attributes[mySub[j].Name.ToString()];
                        // The conversion is chosen by position, not by declared type: members 5
                        // and 6 are parsed as int and member 7 as bool, so this relies on
                        // GetFields returning StrutValue's members in that order.
                        switch (j)
                        {
                            //int类型赋值
                            case 5:
                            case 6:
                                // int.Parse throws on empty text, so an int member saved as empty
                                // would stop the load here.
                                mySub[j].SetValue(tempo, int.Parse(att.Value.ToString()));
                                break;
                            //bool类型赋值
                            case 7:
                                // bool.Parse accepts True or False in any case, which matches what
                                // ToString wrote.
                                mySub[j].SetValue(tempo, Boolean.Parse(att.Value.ToString()));
                                break;
                            //string类型赋值
                            default:
                                // All other members are taken as strings unchanged.
                                mySub[j].SetValue(tempo, att.Value.ToString());
                                break;
                        }
                    }
                    // Writes the updated object back into the static field; the instance argument
                    // is again ignored.
                    myFieldInfo[i].SetValue(this, tempo);//把StrutValue型转化为obj型赋值给下标i属性
                }
            }
        }
        #endregion

        #region 自定义控件响应方法
        /// <summary>
        /// 调整trackbar改变lbl显示的方法
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbMiddleContentTraceBarScrolling_Scroll(object sender, EventArgs e)
        {
            currentTB = (TrackBar)sender;
            string currentValuse = currentTB.Value.ToString();
            // tbVoiceSpeed becomes lblVoiceSpeed; every tb in the name is replaced.
            string currentTBName = currentTB.Name.Replace("tb", "lbl");
            //找控件集合中需要
            controlBoxArr = pMiddleContent.Controls.Find(currentTBName, true);
            // With no matching label, only the display is skipped and the value is still passed
            // on.
            if (controlBoxArr.Length != 0)
            {
                (controlBoxArr[0] as Label).Text = currentValuse;
            }
            // The value is passed as text keyed by the label name, so moving the slider to 13
            // sends lblVoiceSpeed and 13.
            ProgValue.SetStaticLabelValue(currentTBName, currentValuse);
        }
        /// <summary>
        /// 按钮点击后记录点击状态并禁用该按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnMiddleContentButtonClicked_Click(object sender, EventArgs e)
        {
            currentBtn = (Button)sender;
            // Tag true records that the button was pressed, and disabling the button blocks
            // further clicks until other code enables it again.
            currentBtn.Tag = true;
            currentBtn.Enabled = false;
            // ProgValue receives the button after Tag and Enabled are set, so it sees the pressed
            // state.
            ProgValue.SetStaticButtonValue(currentBtn);
        }
        /// <summary>
        /// 下拉框选中项改变时保存选中值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbMiddleContentComBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentCB = (ComboBox)sender;
            // SelectedIndex is -1 when the selection is cleared, and that case is not reported to
            // ProgValue.
            if (currentCB.SelectedIndex == -1)
            {
                return;
            }
            ProgValue.SetStaticComboBoxValue(currentCB);
        }
        /// <summary>
        /// 自定义控件（CheckBox）初始化显示背景色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbPictureBoxCheckBox_VisibleChanged(object sender, EventArgs e)
        {
            //获取当前控件
            currentPB = (PictureBox)sender;
            //获取存储开关状态的变量
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            //根据开关状态，修改图片背景
            currentPB.Image = switchStatus ? SystemSetting.Properties.Resources.CheckBoxChecked_Blue : SystemSetting.Properties.Resources.CheckBoxUnChecked;
        }
        /// <summary>
        /// 自定义控件（Switch）初始化自定义控件（含开关状态和提示信息）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pbMiddleContentSwitch_VisibleChanged(object sender, EventArgs e)
        {
            //获取当前控件
            currentPB = (PictureBox)sender;
            //获取存储开关状态的变量
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            //根据开关状态，修改图片背景
            currentPB.Image = switchStatus ? SystemSetting.Properties.Resources.SwitchButtonOpen : SystemSetting.Properties.Resources.SwitchButtonClose;

            //根据开关状态的变换显示不同的字体
            string lableName = currentPB.Name.Replace("pb", "lbl");
            // Runs on every visibility change, so the image and label are rebuilt from Tag
            // whenever the switch appears, even if Tag changed while it was not visible.
            controlBoxArr = pMiddleContent.Controls.Find(lableName, true);
            // The label follows the same 开 and 关 mapping as the click handler.
            if (controlBoxArr.Length != 0)
            {
                (controlBoxArr[0] as Label).Text = (switchStatus) ? "开" : "关";
            }
        }
        #endregion 自定义控件响应方法

        #endregion 时间和语言界面


        #region 区域界面


        private void llChangeDataFormat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        #endregion 区域界面

        #region 语言界面
        private void pbKeyboard_Click(object sender, EventArgs e)
        {

        }
        #endregion 语言界面

        /// <summary>
        /// Saving on close keeps the file in step with any change made after the last page switch.
        /// </summary>
        private void TimeLanguage_FormClosing(object sender, FormClosingEventArgs e)
        {
            TimeLanguageSaveXML();
        }


        #region 添加一些控件进行调试
        /// <summary>
        /// 调试用画面，不是设置里面的画面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="ea"></param>

        private void Form1_Load(object sender, EventArgs ea)
        {
            // Builds the same tab strip and event logging as the second half of TimeLanguage_Load.
            tabControl = new Edge.TabControl.EdgeTabControl();
            this.pTop.Controls.Add((Control)tabControl);
            tabControl.Dock = DockStyle.Fill;
            tabControl.BeforeTabRemoved += (s, e) =>
            {
                tbxEvents.AppendText("\r\nBeforeTabRemoved, " + e.TabPageIndex.ToString() + ", " + e.TabPage.TabBar.Text);
            };
            tabControl.TabDeselected += (s, e) =>
            {
                tbxEvents.AppendText("\r\nTabDeselected, " + e.TabPageIndex.ToString() + ", " + e.TabPage.TabBar.Text);
            };
            tabControl.TabSelected += (s, e) =>
            {
                tbxEvents.AppendText("\r\nTabSelected, " + e.TabPageIndex.ToString() + ", " + e.TabPage.TabBar.Text);
            };
            tabControl.SelectedIndexChanged += (s, e) =>
            {
                tbxEvents.AppendText("\r\nSelectedIndexChanged, " + tabControl.SelectedIndex.ToString());
            };
            tabControl.TabNewClicked += (s, e) =>
            {
                tbxEvents.AppendText("\r\nTabNewClicked");
                tabControl.Add(newBrowserTabPage(), true);
            };
        }

        /// <summary>
        /// Each page holds one docked WebBrowser, and RefreshIcons relies on it being the page's
        /// first control.
        /// </summary>
        private Edge.TabControl.EdgeTabControl.EdgeTabPage newBrowserTabPage()
        {
            Edge.TabControl.EdgeTabControl.EdgeTabPage ep = new Edge.TabControl.EdgeTabControl.EdgeTabPage();
            System.Windows.Forms.WebBrowser wb = new System.Windows.Forms.WebBrowser();
            // The page shows as loading until its DocumentCompleted handler clears the flag.
            ep.Loading = true;
            // Script error dialogs from visited pages are suppressed.
            wb.ScriptErrorsSuppressed = true;
            // urlIndex cycles through the four entries of urls: the fifth tab has urlIndex 4, and
            // 4 % 4 selects the first entry again.
            wb.Navigate(urls[urlIndex % urls.Length]);
            wb.Dock = System.Windows.Forms.DockStyle.Fill;
            // The browser's Tag points back to its page, so the shared completion handler can find
            // which tab to update.
            wb.Tag = ep;
            ep.Controls.Add(wb);
            wb.DocumentCompleted += (s, e) =>
            {
                Edge.TabControl.EdgeTabControl.EdgeTabPage tpg = (Edge.TabControl.EdgeTabControl.EdgeTabPage)((System.Windows.Forms.WebBrowser)s).Tag;
                tpg.Loading = false;
                // The tab caption becomes the page title once loading completes.
                tpg.TabBar.Text = ((System.Windows.Forms.WebBrowser)s).DocumentTitle;
                tpg.TabBar.Icon = FaviconGet(System.Text.RegularExpressions.Regex.Replace(((System.Windows.Forms.WebBrowser)s).Url.AbsoluteUri, @"(?<=\:\/\/[^\/]+)(?:\/.*)?$", "/favicon.ico"));
            };
            // Incremented after navigation so the next page gets the next address.
            urlIndex++;

            return ep;
        }

        private void btnAdd_Click(object sender, EventArgs ea)
        {
        }

        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            // Removes every tab from the strip.
            tabControl.RemoveAll();
        }

        private void btnReadOnly_Click(object sender, EventArgs e)
        {

        }

        private void btnInsert_Click(object sender, EventArgs ea)
        {

        }

        private void btnRemove_Click(object sender, EventArgs e)
        {

        }

        private void btnSelect_Click(object sender, EventArgs e)
        {

        }

        private void btnLoading_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region Favicon图标
        /// <summary>
        /// 刷新滚动条的各个Tab项的图标。
        /// </summary>
        private void RefreshIcons()
        {
            System.Diagnostics.Trace.WriteLine("RefreshIcons");
            // Walks the tabs from last to first; i is decremented before use, so indexes run from
            // TabCount - 1 down to 0.
            int i = tabControl.TabCount;
            while (i > 0)
            {
                i--;
                // A page without controls has no browser, so its icon is cleared.
                if (tabControl[i].Controls.Count == 0)
                {
                    tabControl[i].TabBar.Icon = null;
                }
                else
                {
                    // GetFromDictionary only reads the cache and never queues a download, so this
                    // refresh, which FaviconSub itself triggers, cannot start another download
                    // round.
                    tabControl[i].TabBar.Icon = FaviconGet(System.Text.RegularExpressions.Regex.Replace(((System.Windows.Forms.WebBrowser)tabControl[i].Controls[0]).Url.AbsoluteUri, @"(?<=\:\/\/[^\/]+)(?:\/.*)?$", "/favicon.ico"), FaviconGetOptions.GetFromDictionary);
                }
            }
        }

        /// <summary>
        /// GetFromDictionary reads only the cache, GetFromWebIfNecessary also queues a download
        /// when the cache has no image, and GetFromWeb always queues one.
        /// </summary>
        public enum FaviconGetOptions : byte { GetFromDictionary = 0, GetFromWebIfNecessary = 1, GetFromWeb = 2 }

        /// <summary>
        /// 获取图标
        /// </summary>
        /// <param name="url"></param>
        /// <param name="options"></param>
        /// <returns></returns>
        public Image FaviconGet(string url, FaviconGetOptions options = FaviconGetOptions.GetFromWebIfNecessary)
        {
            System.Diagnostics.Trace.WriteLine("favicon = " + url);
            // A null or empty URL returns null without touching the cache.
            if (string.IsNullOrEmpty(url)) { return null; }
            Bitmap rlt = null;
            // The lock guards both the cache and the task list, which FaviconSub also changes from
            // its own thread.
            System.Threading.Monitor.Enter(FaviconLock);
            if (!FaviconDictionary.TryGetValue(url, out rlt))
            {
                // TryGetValue leaves rlt null on a miss; the cache can also hold null for a URL
                // whose download failed, and the default option treats that as a miss and retries.
                rlt = null;
            }
            if (options == FaviconGetOptions.GetFromWeb || (options == FaviconGetOptions.GetFromWebIfNecessary && rlt == null))
            {
                // A URL already queued or being downloaded is not added again, because FaviconSub
                // removes it only after its download ends.
                if (!FaviconTaskList.Contains(url))
                {
                    FaviconTaskList.Add(url);
                    // A single worker drains the queue; a new one starts only when none exists or
                    // the previous one has finished.
                    if (FaviconThread == null || (!FaviconThread.IsAlive))
                    {
                        FaviconThread = new System.Threading.Thread(FaviconSub);
                        // The worker is a background thread, so it does not keep the process alive
                        // after the window closes.
                        FaviconThread.IsBackground = true;
                        FaviconThread.Start();
                    }
                }
            }
            System.Threading.Monitor.Exit(FaviconLock);
            // The caller gets the cached image or null at once and never waits for the download.
            return rlt;
        }

        /// <summary>
        /// Worker thread running FaviconSub, replaced once it has ended.
        /// </summary>
        System.Threading.Thread FaviconThread;
        private object FaviconLock = new object();
        /// <summary>
        /// Cache from icon URL to an image of at most 16 by 16 pixels; a value may be null after a
        /// failed download.
        /// </summary>
        private Dictionary<string, Bitmap> FaviconDictionary = new Dictionary<string, Bitmap>();
        /// <summary>
        /// Pending URLs; the head is the one being downloaded.
        /// </summary>
        private List<string> FaviconTaskList = new List<string>();
        /// <summary>
        /// Set by the WebClient callbacks and polled by the worker to learn that the current
        /// download has ended.
        /// </summary>
        private bool Favicon_Downloaded;
        /// <summary>
        /// Bytes of the current download, or null when it failed or was cancelled.
        /// </summary>
        private byte[] Favicon_Data;

        /// <summary>
        /// 获取图标的线程的方法。
        /// 使用WebClient.DownloadDataAsync方法，获取Favicon。
        /// https://docs.microsoft.com/en-us/dotnet/api/system.net.webclient.downloaddataasync
        /// https://docs.microsoft.com/zh-cn/dotnet/api/system.net.webclient.downloaddataasync
        /// </summary>
        private void FaviconSub()
        {
            while (true)
            {
                string url = null;
                Bitmap favicon = null;
                System.Threading.Monitor.Enter(FaviconLock);
                // The head is read but not removed, so FaviconGet's duplicate check still sees it
                // while it downloads.
                if (FaviconTaskList.Count > 0) { url = FaviconTaskList[0]; }
                System.Threading.Monitor.Exit(FaviconLock);
                // An empty queue ends the loop and then the thread.
                if (string.IsNullOrEmpty(url)) { break; }
                // A fresh WebClient serves each URL, and its completion and progress events report
                // through the shared fields.
                System.Net.WebClient webClient = new System.Net.WebClient();
                webClient.DownloadDataCompleted += Favicon_DownloadDataCompleted;
                webClient.DownloadProgressChanged += Favicon_DownloadProgressChanged;
                // Both shared fields are reset before the download starts, so the wait below
                // cannot see the previous URL's result.
                Favicon_Downloaded = false;
                Favicon_Data = null;
                System.IO.Stream stream;
                try
                {
                    // Starts the download and returns at once; the result arrives through
                    // Favicon_DownloadDataCompleted.
                    webClient.DownloadDataAsync(new Uri(url));
                }
                catch (Exception ex)
                {
                    System.Diagnostics.Trace.WriteLine("Err: WebClient.DownloadDataAsync, " + ex.Message);
                    // If starting fails, for example on a malformed URL, the flag is set here so
                    // the wait below ends at once with no data.
                    Favicon_Downloaded = true;
                    Favicon_Data = null;
                }
                do
                {
                    // Polls every 200 ms until a callback or the catch above sets
                    // Favicon_Downloaded.
                    System.Threading.Thread.Sleep(200);
                } while (!Favicon_Downloaded);
                // The handlers are detached so this WebClient no longer writes the shared fields.
                webClient.DownloadDataCompleted -= Favicon_DownloadDataCompleted;
                webClient.DownloadProgressChanged -= Favicon_DownloadProgressChanged;
                if (Favicon_Data != null)
                {
                    stream = new System.IO.MemoryStream(Favicon_Data);
                    //icon test
                    try
                    {
                        // First tries the data as an icon, asking for its 16 by 16 image.
                        favicon = new Icon(stream, new Size(16, 16)).ToBitmap();
                    }
                    catch (Exception ex)
                    {
                        System.Diagnostics.Trace.WriteLine("Err: Icon to bitmap error1, " + ex.Message);
                        favicon = null;
                    }
                    if (favicon == null)
                    {
                        //bitmap test
                        try
                        {
                            // Falls back to reading the data as an ordinary bitmap.
                            favicon = new Bitmap(stream);
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Trace.WriteLine("Err: Icon to bitmap error2, " + ex.Message);
                            favicon = null;
                        }
                    }
                    // Not disposed: a Bitmap read from the stream needs it open for the image's lifetime.
                    stream = null;
                }
                // Only images larger than 16 in both directions are scaled: a 32 by 32 icon
                // becomes 16 by 16, while 32 by 16 or 16 by 16 is kept as is.
                if (favicon != null && favicon.Width > 16 && favicon.Height > 16)
                {
                    Bitmap newfavicon = new Bitmap(16, 16);
                    Graphics gs = Graphics.FromImage(newfavicon);
                    gs.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
                    // Draws the whole source image into the 16 by 16 target with high-quality
                    // interpolation.
                    gs.DrawImage(favicon, new Rectangle(0, 0, 16, 16), new Rectangle(0, 0, favicon.Width, favicon.Height), System.Drawing.GraphicsUnit.Pixel);
                    gs.Dispose();
                    // The large original is released once the copy is made.
                    favicon.Dispose();
                    favicon = newfavicon;
                }
                System.Threading.Monitor.Enter(FaviconLock);
                // The URL leaves the queue only now, after its result is known.
                FaviconTaskList.Remove(url);
                if (FaviconDictionary.ContainsKey(url))
                {
                    // An existing entry is replaced only by a real image, so a failed retry does
                    // not erase an icon already cached.
                    if (favicon != null) { FaviconDictionary[url] = favicon; }
                }
                else
                {
                    // A new URL is added even when favicon is null, which marks it as tried.
                    FaviconDictionary.Add(url, favicon);
                }
                System.Threading.Monitor.Exit(FaviconLock);
            }
            // After the queue is empty, the tab icons are refreshed on the UI thread; Invoke
            // blocks this worker until RefreshIcons returns.
            this.Invoke(new Action(RefreshIcons));
        }




        private void Favicon_DownloadDataCompleted(object sender, System.Net.DownloadDataCompletedEventArgs e)
        {
            // A cancelled or failed download leaves Favicon_Data null.
            if ((!e.Cancelled) && (e.Error == null))
            {
                Favicon_Data = e.Result;
            }
            // The flag is set in every case, so the worker's wait always ends.
            Favicon_Downloaded = true;
        }
        private void Favicon_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            // Cancels when the announced size exceeds 100 KiB (102400 bytes); when the size is
            // unknown, TotalBytesToReceive is -1 and no limit applies, and CancelAsync then raises
            // the completion event with Cancelled set.
            if (e.TotalBytesToReceive > 100 * 1024)
            {
                System.Diagnostics.Trace.WriteLine("Err: 图标文件长度超限，已取消下载。");
                ((System.Net.WebClient)sender).CancelAsync();
            }
        }

        #endregion
        #endregion
    }
}
