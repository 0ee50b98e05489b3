/*
 * Keeps a six-section network settings page and stores its values in the static ProgValue record
 * between runs. On load, defaults are set first, then the saved XML overrides them unless
 * Program.isRetry is set, and only then are the values pushed into the controls under
 * pMiddleContent, so the controls show the merged result. Switches, check boxes, radio pictures,
 * combo boxes, text boxes and one-shot buttons each pass their new state to a matching
 * ProgValue.SetStatic call. Save and read both use reflection over ProgValue's public static
 * fields and StrutValue's public fields, so the two depend on the same field order.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace SystemSetting
{
    /// <summary>
    /// 网络和 Internet: six sections (状态, 以太网, 拨号, VPN, 飞行模式, 代理). Every change goes into
    /// ProgValue; the whole record is written to Program.NetworkInternetXmlFileName on each section
    /// switch and on closing. 数据使用量, 网络重置 and 添加 VPN 连接 open their dialogs.
    /// </summary>
    public partial class NetworkInternet : Form
    {
        /// <summary>
        /// Zero-based section index taken from the clicked icon's Tag. For example, Tag "3" gives 2
        /// and leaves only pDialNumber visible.
        /// </summary>
        private int clickIndex;
        /// <summary>
        /// Scratch reference to the picture box that raised the current event. Every handler
        /// overwrites it, so it carries nothing from one event to the next.
        /// </summary>
        private PictureBox currentPB;
        private Button currentBtn;
        private ComboBox currentCB;
        /// <summary>
        /// Result of the search for the label that mirrors a switch. An empty array means the
        /// switch has no label and only its image changes.
        /// </summary>
        private Control[] controlBoxArr;
        /// <summary>
        /// The state read from a Tag before it is flipped. In the click handlers the new state is
        /// therefore its negation.
        /// </summary>
        private bool switchStatus;

        /// <summary>
        /// This field and the ones below are working storage for the XML save and read. Each method
        /// assigns them before use, so no value passes from a save to a read through them.
        /// </summary>
        private XmlNode ParentNode;
        private FieldInfo[] myFieldInfo;
        private Type myType;
        private XmlNode subNode;
        private FieldInfo[] mySub;
        private XmlAttribute att;
        /// <summary>
        /// Typed as object so that each StrutValue field set through reflection lands in this one
        /// instance, which is then stored back into the ProgValue field in one step.
        /// </summary>
        private object tempo;

        public NetworkInternet()
        {
            InitializeComponent();
        }

        private void pbReturn_MouseHover(object sender, EventArgs e)
        {
            pbReturn.Image = Properties.Resources.returnhover;
        }

        private void pbReturn_MouseLeave(object sender, EventArgs e)
        {
            pbReturn.Image = Properties.Resources.Return;
        }

        private void NetworkInternet_Shown(object sender, EventArgs e)
        {
            // Runs once the form has first appeared. It fixes the height at 860 and makes the 状态
            // panel the starting section.
            this.Height = 860;
            this.pStatus.Visible = true;
        }

        private void NetworkInternet_Load(object sender, EventArgs e)
        {
            // Defaults first, then the saved file (skipped on RETRY), then into the controls.
            ProgValue.SetInitValue();
            if (!Program.isRetry)
            {
                ReadNetworkInternetXML();
            }
            // This must come after the read, or the controls would show the defaults instead of
            // the saved values.
            ProgValue.SetCtrlValue(this.pMiddleContent);
            // Draws the 公用/专用 radio images from the value just loaded, since no control holds that
            // setting itself.
            ShowNetworkProfile();
            // The VPN label shows the value recorded for tbVPNConnectionName, not the live text of
            // that box.
            this.lblVPNName.Text = ProgValue.GetProgValueByName("tbVPNConnectionName").PropValue;
        }

        private void pbLeftIcon_Click(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            // Tags "1" to "6"; exactly one section stays visible.
            clickIndex = int.Parse(currentPB.Tag.ToString()) - 1;
            // All six flags start false and only the clicked index becomes true. A Tag outside "1"
            // to "6" gives an index outside the array, which throws.
            bool[] flagArr = new bool[6];
            flagArr[clickIndex] = true;
            this.pStatus.Visible = flagArr[0];
            this.pEthernet.Visible = flagArr[1];
            this.pDialNumber.Visible = flagArr[2];
            this.pVPN.Visible = flagArr[3];
            this.pFlightMode.Visible = flagArr[4];
            this.pAgent.Visible = flagArr[5];

            // Saving here writes every change made so far in any section, not only the one being
            // left.
            NetworkInternetSaveXML();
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
            // From Normal the window maximizes, and from any other state it returns to Normal. The
            // icon is then picked from the resulting state.
            this.WindowState = ((this.WindowState == FormWindowState.Normal) ? FormWindowState.Maximized : FormWindowState.Normal);
            this.pbMaximumBox.Image = (this.WindowState == FormWindowState.Normal) ? Properties.Resources.MaximumBox2 : Properties.Resources.MaximumBox1;
        }

        private void pbControlBox_MouseHover(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = BorderStyle.Fixed3D;
        }

        private void pbControlBox_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).BorderStyle = BorderStyle.None;
        }

        private void pbMiddleContentSwitch_Click(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            // Tag must read "True" or "False". After the first click it holds a boxed bool, whose
            // ToString gives the same text, so bool.Parse keeps working.
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            currentPB.Tag = !switchStatus;
            // The image and label show the new state, which is the negation of the value just
            // read.
            currentPB.Image = !switchStatus ? Properties.Resources.SwitchButtonOpen : Properties.Resources.SwitchButtonClose;
            // pbX is shown as 开/关 in lblX.
            controlBoxArr = pMiddleContent.Controls.Find(currentPB.Name.Replace("pb", "lbl"), true);
            if (controlBoxArr.Length != 0)
            {
                ((Label)controlBoxArr[0]).Text = !switchStatus ? "开" : "关";
            }
            // Called after the Tag is flipped, so the control passed in already carries its new
            // state.
            ProgValue.SetStaticPictureBoxValue(currentPB);
        }

        /// <summary>
        /// Redraws from the Tag without changing it, so a switch whose Tag was set while its panel
        /// was hidden shows the right image and label once the panel becomes visible.
        /// </summary>
        private void pbMiddleContentSwitch_VisibleChanged(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            currentPB.Image = switchStatus ? Properties.Resources.SwitchButtonOpen : Properties.Resources.SwitchButtonClose;
            controlBoxArr = pMiddleContent.Controls.Find(currentPB.Name.Replace("pb", "lbl"), true);
            if (controlBoxArr.Length != 0)
            {
                ((Label)controlBoxArr[0]).Text = switchStatus ? "开" : "关";
            }
        }

        private void pbMiddleContentCheckedUnChecked_Click(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            currentPB.Tag = !switchStatus;
            // The same flip as for a switch, but with check-box images and no companion label.
            currentPB.Image = !switchStatus ? Properties.Resources.CheckBoxChecked_Blue : Properties.Resources.CheckBoxUnChecked;
            ProgValue.SetStaticCheckBoxValue(currentPB);
        }

        private void pbPictureBoxCheckBox_VisibleChanged(object sender, EventArgs e)
        {
            // Like the switch redraw, this only reads the Tag. It keeps the image in step with
            // values loaded into hidden panels.
            currentPB = (PictureBox)sender;
            switchStatus = bool.Parse(currentPB.Tag.ToString());
            currentPB.Image = switchStatus ? Properties.Resources.CheckBoxChecked_Blue : Properties.Resources.CheckBoxUnChecked;
        }

        /// <summary>
        /// 公用 and 专用 are the one setting pbNetworkPublicDedicate; the clicked one's Tag is its text.
        /// </summary>
        private void pbNetworkProfile_Click(object sender, EventArgs e)
        {
            currentPB = (PictureBox)sender;
            // The stored value is a copy of the clicked Tag, so ShowNetworkProfile can find it
            // again by comparing it with each Tag.
            ProgValue.SetStaticLabelValue("pbNetworkPublicDedicate", currentPB.Tag.ToString());
            ShowNetworkProfile();
        }

        private void ShowNetworkProfile()
        {
            // One radio is drawn checked when the stored value equals one of the two Tags. Any
            // other value, such as an empty default, leaves both unchecked.
            string profile = ProgValue.GetProgValueByName("pbNetworkPublicDedicate").PropValue;
            pbNetworkPublic.Image = profile == pbNetworkPublic.Tag.ToString() ? Properties.Resources.RadioButtonChecked_Blue : Properties.Resources.RadioButtonUnChecked;
            pbNetworkDedicate.Image = profile == pbNetworkDedicate.Tag.ToString() ? Properties.Resources.RadioButtonChecked_Blue : Properties.Resources.RadioButtonUnChecked;
        }

        private void cbMiddleContentComBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            currentCB = (ComboBox)sender;
            // A cleared selection reports index -1. Skipping it keeps the last real choice in
            // ProgValue.
            if (currentCB.SelectedIndex == -1)
            {
                return;
            }
            ProgValue.SetStaticComboBoxValue(currentCB);
        }

        private void tbMiddleContentTextBox_TextChanged(object sender, EventArgs e)
        {
            // Every text change is recorded at once, so the saved value is whatever the box held
            // after the last edit.
            ProgValue.SetStaticTextBoxValue((TextBox)sender);
        }

        private void btnMiddleContentButtonClicked_Click(object sender, EventArgs e)
        {
            currentBtn = (Button)sender;
            // One-shot: marked and disabled before it is recorded.
            currentBtn.Tag = true;
            currentBtn.Enabled = false;
            ProgValue.SetStaticButtonValue(currentBtn);
        }

        private void llDataUsage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The dialog is modal and its result is not read.
            new DataUsageFrm().ShowDialog();
        }

        private void llNetworkReset_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // NetworkReset reads the file again when it loads, so the changes so far are written first.
            NetworkInternetSaveXML();
            new NetworkReset().ShowDialog();
        }

        private void llAddVPN_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AddVPN addVPN = new AddVPN();
            // The dialog receives this form's current size before it is shown.
            addVPN.FormHeight = this.Height;
            addVPN.FormWidth = this.Width;
            // Only an OK result updates the label. The name is not written into ProgValue here.
            if (addVPN.ShowDialog() == DialogResult.OK)
            {
                this.lblVPNName.Text = addVPN.VPNName;
            }
        }

        /// <summary>
        /// Writes &lt;Root&gt; with one element per ProgValue field and one attribute per StrutValue field.
        /// </summary>
        private void NetworkInternetSaveXML()
        {
            XmlDocument xmlDoc = new XmlDocument();
            ParentNode = xmlDoc.CreateNode(XmlNodeType.Element, "Root", null);
            xmlDoc.AppendChild(ParentNode);
            myType = typeof(ProgValue);
            // The public static fields of ProgValue. Each must hold a StrutValue, because the cast
            // below throws for any other type.
            myFieldInfo = myType.GetFields(BindingFlags.Public | BindingFlags.Static);
            for (int i = 0; i < myFieldInfo.Length; i++)
            {
                subNode = xmlDoc.CreateNode(XmlNodeType.Element, myFieldInfo[i].Name, null);
                // Attributes are written in the order GetFields returns, and the read maps the
                // same order to its field indexes.
                mySub = typeof(StrutValue).GetFields();
                for (int subi = 0; subi < mySub.Length; subi++)
                {
                    att = xmlDoc.CreateAttribute(mySub[subi].Name);
                    // For a static field, FieldInfo.GetValue ignores its object argument, so
                    // passing this acts the same as passing null.
                    object value = mySub[subi].GetValue((StrutValue)myFieldInfo[i].GetValue(this));
                    // A null field is written as an empty attribute instead of being left out.
                    att.Value = value != null ? value.ToString() : "";
                    subNode.Attributes.Append(att);
                }
                ParentNode.AppendChild(subNode);
            }
            // The document is rebuilt from scratch on each save and replaces the whole file.
            xmlDoc.Save(Program.NetworkInternetXmlFileName);
        }

        private void ReadNetworkInternetXML()
        {
            XmlDocument xmlDoc = new XmlDocument();
            // When there is no file yet, the defaults from SetInitValue stay in place.
            if (!File.Exists(Program.NetworkInternetXmlFileName))
            {
                return;
            }
            xmlDoc.Load(Program.NetworkInternetXmlFileName);
            ParentNode = xmlDoc.SelectSingleNode("Root");
            myType = typeof(ProgValue);
            myFieldInfo = myType.GetFields(BindingFlags.Public | BindingFlags.Static);
            for (int i = 0; i < myFieldInfo.Length; i++)
            {
                // A field with no element in the file keeps its current value, so the file may
                // hold fewer elements than ProgValue has fields.
                subNode = ParentNode.SelectSingleNode(myFieldInfo[i].Name);
                if (subNode != null)
                {
                    mySub = typeof(StrutValue).GetFields();
                    tempo = (StrutValue)myFieldInfo[i].GetValue(this);
                    for (int subi = 0; subi < mySub.Length; subi++)
                    {
                        // Attributes are found by name, so their order inside an element does not
                        // matter. Only the field index decides how the text is parsed.
                        att = subNode.Attributes[mySub[subi].Name];
                        // Fields 5 and 6 are ints and 7 a bool (StructIndex).
                        switch (subi)
                        {
                            case 5:
                            case 6:
                                // These two attributes must hold plain integer text for int.Parse.
                                mySub[subi].SetValue(tempo, int.Parse(att.Value));
                                break;
                            case 7:
                                mySub[subi].SetValue(tempo, bool.Parse(att.Value));
                                break;
                            default:
                                mySub[subi].SetValue(tempo, att.Value);
                                break;
                        }
                    }
                    // The filled instance is written back to the ProgValue field in one step,
                    // after all of its fields are set.
                    myFieldInfo[i].SetValue(this, tempo);
                }
            }
        }

        private void NetworkInternet_FormClosing(object sender, FormClosingEventArgs e)
        {
            NetworkInternetSaveXML();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
