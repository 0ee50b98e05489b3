using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace win7displaysetting
{
    /// <summary>
    /// The Personalization window. Its sections hold the ProgValue settings that are not on the
    /// display page; the file is written on every section switch, after the display page closes
    /// and on closing.
    /// </summary>
    public partial class MainForm : Form
    {
        private XmlNode ParentNode;
        private FieldInfo[] myFieldInfo;
        private XmlNode subNode;
        private FieldInfo[] mySub;
        private XmlAttribute att;
        private object tempo;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Defaults first, then the saved file (not on a retry), then the controls.
            ProgValue.SetValue();
            if (!Program.isRetry)
            {
                ReadDisplayXML();
            }
            ProgValue.SetCtrlValue(this);
        }

        /// <summary>
        /// The left links carry Tag 1..6: themes, desktop icons, desktop background, window
        /// colour, sounds, screen saver.
        /// </summary>
        private void llblSection_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int clickIndex = int.Parse(((LinkLabel)sender).Tag.ToString()) - 1;
            Panel[] sections = { pTheame, pDesktopIcon, pDesktopBackground, pWindowColor, pAudio, pScreenSaver };
            for (int i = 0; i < sections.Length; i++)
            {
                sections[i].Visible = (i == clickIndex);
            }
            SaveDisplayXML();
        }

        private void llblDisplay_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DisplayForm displayForm = new DisplayForm();
            displayForm.ShowDialog();
            SaveDisplayXML();
        }

        private void lsvTheame_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lsvTheame.SelectedItems.Count != 0)
            {
                lblTheameName.Text = lsvTheame.SelectedItems[0].Text;
            }
        }

        private void lsvWindowColor_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lsvWindowColor.SelectedItems.Count != 0)
            {
                lblWindowColorINMF.Text = lsvWindowColor.SelectedItems[0].Text;
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveDisplayXML();
        }

        /// <summary>
        /// Takes this window's control values into ProgValue, then rewrites the whole file: root
        /// Root, one element per ProgValue field named after it, one attribute per struVal field.
        /// </summary>
        private void SaveDisplayXML()
        {
            ProgValue.SetStaticValue(this);
            XmlDocument doc = new XmlDocument();
            ParentNode = doc.CreateNode(XmlNodeType.Element, "Root", null);
            doc.AppendChild(ParentNode);
            myFieldInfo = typeof(ProgValue).GetFields(BindingFlags.Public | BindingFlags.Static);
            mySub = typeof(ProgValue.struVal).GetFields();
            for (int i = 0; i < myFieldInfo.Length; i++)
            {
                subNode = doc.CreateNode(XmlNodeType.Element, myFieldInfo[i].Name, null);
                for (int j = 0; j < mySub.Length; j++)
                {
                    att = doc.CreateAttribute(mySub[j].Name);
                    object value = mySub[j].GetValue(myFieldInfo[i].GetValue(null));
                    att.Value = (value != null) ? value.ToString() : "";
                    subNode.Attributes.Append(att);
                }
                ParentNode.AppendChild(subNode);
            }
            doc.Save(Program.XmlFileName);
        }

        private void ReadDisplayXML()
        {
            if (!File.Exists(Program.XmlFileName))
            {
                return;
            }
            XmlDocument doc = new XmlDocument();
            doc.Load(Program.XmlFileName);
            ParentNode = doc.SelectSingleNode("Root");
            myFieldInfo = typeof(ProgValue).GetFields(BindingFlags.Public | BindingFlags.Static);
            mySub = typeof(ProgValue.struVal).GetFields();
            for (int i = 0; i < myFieldInfo.Length; i++)
            {
                subNode = ParentNode.SelectSingleNode(myFieldInfo[i].Name);
                if (subNode != null)
                {
                    // struVal is a value type: fill the boxed copy, then store it back.
                    tempo = myFieldInfo[i].GetValue(null);
                    for (int j = 0; j < mySub.Length; j++)
                    {
                        att = subNode.Attributes[mySub[j].Name];
                        mySub[j].SetValue(tempo, att.Value);
                    }
                    myFieldInfo[i].SetValue(null, tempo);
                }
            }
        }
    }
}
