/*
 * Shows a data-usage settings page and passes its controls to the unshown ProgValue helper, while
 * logging unhandled exceptions to a file. Load hands the whole status panel to
 * ProgValue.SetCtrlValue before the form is drawn. Shown then selects the first network entry,
 * which fires the selection handler and forwards the combo box to ProgValue, and only after that
 * reveals the panel. Button clicks, switch clicks and combo changes each update their control
 * first and then hand it to a matching ProgValue setter. The return and close images both set
 * DialogResult to Cancel.
 */
using System;
using System.IO;
using System.Xml;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;

namespace SystemSetting
{
    public partial class DataUsageFrm : Form
    {
        #region 全局变量
        private PictureBox currentPB = null;
        private ComboBox currentCB = null;
        private Control[] controlBoxArr;
        private bool switchStatus;
        private Point currentPoint;
        private int comBoxSelectIndex = -1;

        private XmlNode ParentNode;               //Xml的父节点
        private FieldInfo[] myFieldInfo;          //属性类组Field
        private Type myType;                  //属性类组对象类型
        private XmlNode subNode;                  //Xml的子节点
        private FieldInfo[] mySub;                //属性类组Field
        private XmlAttribute att;
        private object tempo;
        #endregion

        public DataUsageFrm()
        {
            InitializeComponent();
            //订阅应用程序未处理异常事件
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(UnhandledExceptionEventHandler);
        }

        #region 应用程序事件处理
        /// <summary>
        /// 捕获未处理异常事件处理程序
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="args">异常</param>
        private static void UnhandledExceptionEventHandler(object sender, UnhandledExceptionEventArgs args)
        {
            try
            {
                // Thread aborts are deliberately left out of the error log.
                if (!(args.ExceptionObject is ThreadAbortException))
                {
                    // If the exception object is not an Exception, ex is null and ex.Message
                    // throws; the empty catch swallows that, so nothing is logged.
                    Exception ex = args.ExceptionObject as Exception;
                    //记录错误日志
                    LogErrorRecords(Application.StartupPath + "\\ErrorDatausage.log", ex.Message + "\r\n" + ex.Source + "\r\n" + ex.StackTrace);
                }
            }
            catch { }
        }

        private static void LogErrorRecords(string fileName, string content)
        {
            // Each entry is the current time, a line break, the message text and one more line
            // break; WriteLine then adds a further newline, leaving a blank line between entries.
            content = DateTime.Now.ToString() + "\r\n" + content + "\r\n";
            string DirectoryPath = fileName;
            StreamWriter streamWrite;
            // The log grows across runs because an existing file is appended to rather than
            // overwritten.
            if (!File.Exists(DirectoryPath))
            {
                streamWrite = File.CreateText(DirectoryPath);
            }
            else
            {
                streamWrite = File.AppendText(DirectoryPath);
            }
            streamWrite.WriteLine(content);
            streamWrite.Close();
        }
        #endregion
        #region 退出

        private void pbReturn_MouseHover(object sender, EventArgs e)
        {
            pbReturn.Image = global::SystemSetting.Properties.Resources.returnhover;
        }

        private void pbReturn_MouseLeave(object sender, EventArgs e)
        {
            pbReturn.Image = global::SystemSetting.Properties.Resources.Return;
        }

        /// <summary>
        /// Shown fires after Load, so SetCtrlValue has already run when the first network is
        /// selected here. If the index is already 0, assigning 0 raises no SelectedIndexChanged.
        /// </summary>
        private void Personalize_Shown(object sender, EventArgs e)
        {
            this.Height = 860;
            cbNetworkSelect.SelectedIndex = 0;
            // pStatus starts hidden in the designer and is revealed only once the height and
            // selection are set.
            pStatus.Visible = true;
        }
        #endregion

        #region 系统设置列表

        private void Personalize_Load(object sender, EventArgs e)
        {
            ProgValue.SetCtrlValue(pStatus);
        }

        #endregion
        #region 框体控制

        private void pbCloseBox_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void pbMinimizeBox_Click(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
        }

        private void pbMaximumBox_Click(object sender, EventArgs e)
        {
            WindowState = WindowState == FormWindowState.Normal ? FormWindowState.Maximized : FormWindowState.Normal;
            // The image is chosen after the state flips: back in Normal it shows MaximumBox2, and
            // once Maximized it shows MaximumBox1.
            pbMaximumBox.Image = WindowState == FormWindowState.Normal ? global::SystemSetting.Properties.Resources.MaximumBox2 : global::SystemSetting.Properties.Resources.MaximumBox1;
        }
        #endregion
        #region 左侧选项开关

        private void pbLeftContentSwitch_Click(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            // Tag must hold text that bool.Parse accepts; the flipped value is stored back as a
            // bool, whose ToString ("True"/"False") parses on the next click.
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            currentPB.Tag = !switchStatus;
            currentPB.Image = !switchStatus ? global::SystemSetting.Properties.Resources.SwitchButtonOpen : global::SystemSetting.Properties.Resources.SwitchButtonClose;

            // The status label is found by name, e.g. a picture box "pbWifi" maps to "lblWifi";
            // every "pb" in the name is replaced.
            string currentStatusName = currentPB.Name.Replace("pb", "lbl");
            // The search covers nested panels, and only the first match is updated; with no match,
            // the label step is skipped.
            controlBoxArr = pStatus.Controls.Find(currentStatusName, true);
            if (controlBoxArr.Length != 0)
            {
                ((Label)controlBoxArr[0]).Text = !switchStatus ? "开" : "关";
            }

            ProgValue.SetStaticPictureBoxValue(currentPB);
        }
        #endregion
        #region 帮助信息框控制
        private void pbControlBox_MouseHover(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = BorderStyle.Fixed3D;
        }

        private void pbControlBox_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = BorderStyle.None;
        }

        private void pbRadioButtonChecked_Click(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            switchStatus = bool.Parse(currentPB.Tag.ToString());

            // The checked image is applied only when Tag parses as false; the Tag itself is not
            // changed here.
            currentPB.Image = !switchStatus ? global::SystemSetting.Properties.Resources.RadioButtonChecked_Blue : currentPB.Image;
        }
        #endregion
        #region 个性化设置界面

        private void btnContentButtonClicked_Click(object sender, EventArgs e)
        {
            Button currentBtn = (Button)sender;
            // 重置使用率统计信息 acts once: it is marked and disabled before it is recorded.
            currentBtn.Tag = true;
            currentBtn.Enabled = false;
            ProgValue.SetStaticButtonValue(currentBtn);
        }

        private void cbPersonalizeComBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentCB = (ComboBox)sender;
            // A cleared selection (-1) is ignored, so ProgValue only receives a real choice.
            if (currentCB.SelectedIndex == -1)
            {
                return;
            }

            ProgValue.SetStaticComboBoxValue(currentCB);
        }
        #endregion


        private void PBGrey_MouseHover(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = global::SystemSetting.Properties.Resources.HomeGrey;
        }

        private void PBGrey_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).Image = global::SystemSetting.Properties.Resources.HomeWhite;
        }
    }
}
