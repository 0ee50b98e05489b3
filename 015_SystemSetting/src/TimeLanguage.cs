/*
 * Runs the time-and-language settings form. The left icons choose which of four docked panels is
 * shown, and each middle control (switch and check pictures, combo boxes, buttons, the trackbar)
 * passes its new state to the static ProgValue class. That state goes through an XML file both
 * ways. On load, ReadPersonalizeXML fills ProgValue's public static StrutValue fields by
 * reflection before ProgValue applies them to pMiddleContent. TimeLanguageSaveXML writes them back
 * on every left-icon click and when the form closes. Switch and check pictures keep their on/off
 * state in Tag, and their paired labels are found by swapping the name prefix.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Threading;

namespace SystemSetting
{
    public partial class TimeLanguage : Form
    {
        /// <summary>
        /// Scratch fields that the event handlers overwrite on every call; none of them holds state
        /// between events.
        /// </summary>
        private int clickIndex;
        private PictureBox currentPB;
        private Button currentBtn;
        private ComboBox currentCB;
        private Control[] controlBoxArr;
        private Boolean switchStatus;

        /// <summary>
        /// Reused by both TimeLanguageSaveXML and ReadPersonalizeXML while they walk ProgValue's
        /// fields.
        /// </summary>
        private XmlNode ParentNode;
        FieldInfo[] myFieldInfo;
        Type myType;
        XmlNode subNode;
        FieldInfo[] mySub;
        XmlAttribute att;
        private object tempo;
        private TrackBar currentTB;
        public TimeLanguage()
        {
            InitializeComponent();
            // Each form instance adds its own subscription of the same static handler.
            System.AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionEventHandler);
        }
        private static void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs args)
        {
            try
            {
                // ThreadAbortException is skipped. Any other object that is not an Exception
                // leaves e null, and the empty catch swallows the resulting error, so nothing is
                // logged.
                if (!(args.ExceptionObject is ThreadAbortException))
                {
                    Exception e = args.ExceptionObject as Exception;
                    LogErrorRecords(Application.StartupPath + "\\ErrorTimeLanguage.log", e.Message + "\r\n" + e.Source + "\r\n" + e.StackTrace);
                }
            }
            catch { ;}
        }
        private static void LogErrorRecords(string fileName, string content)
        {
            // The entry is the timestamp, the message, source and stack trace, then a blank line,
            // because WriteLine adds a second line break.
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";

            string path = fileName;
            StreamWriter sw;
            if (File.Exists(path))
            {
                sw = File.AppendText(path);
            }
            else
            {
                sw = File.CreateText(path);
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

        private void TimeLanguage_Shown(object sender, EventArgs e)
        {
            this.Height = 860;
            this.pDateAndTime.Visible = true;

            this.lblCurrentDateTime.Text = DateTime.Now.ToString("yyyy年MM月dd日, HH:mm");

            try
            {
                // Value only accepts 0 to 20, the trackbar range. A label text that is not a
                // number, or is out of range, throws, and the catch resets the trackbar to the
                // midpoint 10.
                this.tbVoiceSpeed.Value = int.Parse(this.lblVoiceSpeed.Text);
            }
            catch
            {
                this.tbVoiceSpeed.Value = 10;
            }

        }

        private void TimeLanguage_Load(object sender, EventArgs e)
        {
            ProgValue.SetInitValue();

            // The file is read between SetInitValue and SetCtrlValue, so the controls receive the
            // loaded values. When Program.isRetry is set, the file is not read.
            if (!Program.isRetry)
            {
                ReadPersonalizeXML();
            }

            ProgValue.SetCtrlValue(this.pMiddleContent);
        }

        private void pbLeftIcon_Click(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            // Tags "1" to "4" map to indexes 0 to 3. For example, pbRegion's Tag "2" gives index
            // 1, so only pRegion is visible. A tag outside 1 to 4 throws IndexOutOfRangeException.
            clickIndex = int.Parse(currentPB.Tag.ToString()) - 1;
            bool[] flagArr = new bool[4];
            flagArr[clickIndex] = true;
            this.pDateAndTime.Visible = flagArr[0];
            this.pRegion.Visible = flagArr[1];
            this.pLanguage.Visible = flagArr[2];
            this.pVoice.Visible = flagArr[3];

            // The settings file is rewritten on every panel switch, not only on close.
            TimeLanguageSaveXML();
        }

        private void pbCloseBox_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pbMinimizeBox_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void pbMaximumBox_Click(object sender, EventArgs e)
        {
            this.WindowState = ((this.WindowState == FormWindowState.Normal) ? FormWindowState.Maximized : FormWindowState.Normal);
            // The image is chosen after the state change, so it shows the state just entered.
            this.pbMaximumBox.Image = (this.WindowState == FormWindowState.Normal) ? Properties.Resources.MaximumBox2 : Properties.Resources.MaximumBox1;
        }

        private void pbMiddleContentSwitch_Click(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            // Tag starts as the designer string "true" or "false" and later holds a bool.
            // bool.Parse accepts both forms, including "True" and "False".
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            currentPB.Tag = !switchStatus;
            // switchStatus holds the old state, so the image and label show its opposite.
            currentPB.Image = (!switchStatus) ? Properties.Resources.SwitchButtonOpen : Properties.Resources.SwitchButtonClose;

            // Replace swaps every "pb", for example pbTimeAutoSync becomes lblTimeAutoSync. A
            // switch with no matching label is left without text.
            string labelName = currentPB.Name.Replace("pb", "lbl");
            controlBoxArr = this.pMiddleContent.Controls.Find(labelName, true);
            if (controlBoxArr.Length != 0)
            {
                ((Label)controlBoxArr[0]).Text = !switchStatus ? "开" : "关";
            }
            switch (currentPB.Name)
            {
                case "pbTimeAutoSync":
                    // Uses the old state: turning automatic time off (old true) enables the manual
                    // change button, and turning it back on disables it.
                    this.btnChangeDateTime.Enabled = switchStatus;
                    break;
                case "pbTimeRegionSync":
                    this.cbTimeRegion.Enabled = switchStatus;
                    break;
                default:
                    break;
            }

            ProgValue.SetStaticPictureBoxValue(currentPB);
        }

        private void pbControlBox_MouseHover(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = BorderStyle.Fixed3D;
        }

        private void pbControlBox_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = BorderStyle.None;
        }

        private void pbMiddleContentCheckedUnChecked_Click(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            // Same Tag toggle as the switches, but it shows checkbox images and has no paired
            // label.
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            currentPB.Tag = !switchStatus;
            currentPB.Image = !switchStatus ? Properties.Resources.CheckBoxChecked_Blue : Properties.Resources.CheckBoxUnChecked;

            ProgValue.SetStaticCheckBoxValue(currentPB);
        }

        private void TimeLanguageSaveXML()
        {
            XmlDocument doc = new XmlDocument();
            ParentNode = doc.CreateNode(XmlNodeType.Element, "Root", null);
            doc.AppendChild(ParentNode);
            // 反射获得类型
            myType = typeof(ProgValue);

            // 只考虑公有字段
            myFieldInfo = myType.GetFields(BindingFlags.Public | BindingFlags.Static);
            // Writes one element per public static ProgValue field, named after the field. Each
            // element gets one attribute per public StrutValue field, and null values are written
            // as "". Every such field must be a StrutValue, or the cast throws.
            for (int i = 0; i < myFieldInfo.Length; i++)
            {

                //创建几点存储实例信息
                subNode = doc.CreateNode(XmlNodeType.Element, myFieldInfo[i].Name, null);

                //得到结构体中的每个结点
                mySub = typeof(StrutValue).GetFields();
                for (int j = 0; j < mySub.Length; j++)
                {

                    //获得属性
                    att = doc.CreateAttribute(mySub[j].Name);

                    //获得属性值
                    att.Value = (mySub[j].GetValue((StrutValue)myFieldInfo[i].GetValue(this)) != null) ? mySub[j].GetValue((StrutValue)myFieldInfo[i].GetValue(this)).ToString() : "";

                    //附加属性
                    subNode.Attributes.Append(att);
                }

                //根节点添加子节点
                ParentNode.AppendChild(subNode);
            }
            //保存到文件中
            doc.Save(Program.TimeLanguageXmlFileName);

        }

        /// <summary> 
        /// 解析xml文件的方法 
        /// </summary> 
        private void ReadPersonalizeXML()
        {
            //创建一个类对象 
            XmlDocument doc = new XmlDocument();
            // With no settings file, ProgValue keeps the values from SetInitValue.
            if (!File.Exists(Program.TimeLanguageXmlFileName))
            {
                return;
            }
            //加载文件 
            doc.Load(Program.TimeLanguageXmlFileName);
            //获取该xml文件下名为Root的根节点 
            ParentNode = doc.SelectSingleNode("Root");

            // 反射获得类型
            myType = typeof(ProgValue);

            // 只考虑公有静态字段
            myFieldInfo = myType.GetFields(BindingFlags.Public | BindingFlags.Static);
            for (int i = 0; i < myFieldInfo.Length; i++)
            {
                //得到每个节点
                subNode = ParentNode.SelectSingleNode(myFieldInfo[i].Name);

                // Fields with no element in the file keep their current values.
                if (subNode != null)
                {
                    //得到结构体中的每个字段
                    mySub = typeof(StrutValue).GetFields();
                    //获得字段的值

                    tempo = ((StrutValue)myFieldInfo[i].GetValue(this));
                    for (int j = 0; j < mySub.Length; j++)
                    {

                        //获得子节点属性
                        att = subNode.Attributes[mySub[j].Name.ToString()];

                        // The parse type depends on each field's position in the array GetFields
                        // returns. Positions 5 and 6 are parsed as int, 7 as bool, and the rest
                        // are kept as strings. Reordering StrutValue's fields changes which
                        // attributes are parsed. A missing attribute or unparsable text throws out
                        // of Load.
                        switch (j)
                        {
                            case 5: case 6:

                                //赋值  
                                mySub[j].SetValue(tempo, int.Parse(att.Value.ToString()));

                                break;
                            case 7:
                                mySub[j].SetValue(tempo, bool.Parse(att.Value.ToString()));
                                break;
                            default:
                                mySub[j].SetValue(tempo, att.Value.ToString());
                                break;
                        }
                    }

                    //装箱到字段上
                    myFieldInfo[i].SetValue(this, tempo);
                }


            }
        }

        private void tbMiddleContentTraceBarScrolling_Scroll(object sender, EventArgs e)
        {
            currentTB = (TrackBar)sender;

            string valueText = currentTB.Value.ToString();
            // Follows the same naming rule as the switches: tbVoiceSpeed updates lblVoiceSpeed.
            string currentLblName = currentTB.Name.Replace("tb", "lbl");
            controlBoxArr = this.pMiddleContent.Controls.Find(currentLblName, true);
            if (controlBoxArr.Length != 0)
            {
                ((Label)controlBoxArr[0]).Text = valueText;
            }

            ProgValue.SetStaticLabelValue(currentLblName, valueText);
        }

        private void btnMiddleContentButtonClicked_Click(object sender, EventArgs e)
        {
            currentBtn = (Button)sender;

            // The button is marked as used and disabled before ProgValue records it.
            currentBtn.Tag = true;
            currentBtn.Enabled = false;

            ProgValue.SetStaticButtonValue(currentBtn);
        }

        private void cbMiddleContentComBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentCB = (ComboBox)sender;
            // SelectedIndex is -1 when the selection is cleared; that change is not passed to
            // ProgValue.
            if (currentCB.SelectedIndex == -1)
            {
                return;
            }

            ProgValue.SetStaticComboBoxValue(currentCB);
        }

        private void pbPictureBoxCheckBox_VisibleChanged(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            // Draws the stored state without toggling it. It runs whenever visibility changes, for
            // example when a panel is shown.
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            currentPB.Image = switchStatus ? Properties.Resources.CheckBoxChecked_Blue : Properties.Resources.CheckBoxUnChecked;
        }

        private void pbMiddleContentSwitch_VisibleChanged(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            // Unlike the click handler, this shows Tag as it is, so the image and label match the
            // stored state.
            currentPB.Image = switchStatus ? Properties.Resources.SwitchButtonOpen : Properties.Resources.SwitchButtonClose;

            string labelName = currentPB.Name.Replace("pb", "lbl");
            controlBoxArr = this.pMiddleContent.Controls.Find(labelName, true);
            if (controlBoxArr.Length != 0)
            {
                ((Label)controlBoxArr[0]).Text = switchStatus ? "开" : "关";
            }
        }

        private void llChangeDataFormat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataFormat df = new DataFormat();
            this.Visible = false;
            // This form is made visible again when the dialog closes, whatever it returns.
            if (df.ShowDialog() == DialogResult.OK)
            {
                this.Visible = true;
            }
            else
            {
                this.Visible = true;
            }
        }

        private void pbKeyboard_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            // The form stays hidden while the keyboard dialog is modal and comes back whatever the
            // result.
            LanguageKeyboard lk = new LanguageKeyboard();
            if (lk.ShowDialog() == DialogResult.OK)
            {
                this.Visible = true;
            }
            else
            {
                this.Visible = true;
            }
        }

        private void TimeLanguage_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves on every close, including closes started from pbCloseBox.
            TimeLanguageSaveXML();
        }
    }
}
