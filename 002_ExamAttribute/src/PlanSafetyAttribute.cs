/*
 * A settings panel for security options. Each flag reads and writes a checkbox directly. Two
 * program-name lists, a close list and an allowed list, are held in list views. They are exchanged
 * with callers as small XML strings: `GetSoftListXML` rebuilds the string from the list view on
 * every read, and `SetSoftListXML` replaces the list view's contents from a string. The add and
 * delete buttons edit the list views in place, so the next property read reflects them.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace ExamAttribute
{
    /// <summary>
    /// 安全设置：共享、USB、任务栏与程序黑白名单
    /// </summary>
    public partial class PlanSafetyAttribute : UserControl
    {
        public PlanSafetyAttribute()
        {
            InitializeComponent();
        }

        #region 安全相关属性
        /// <summary>
        /// The checkbox is the only storage, so a value set here appears on screen at once, and
        /// user clicks show up on the next read.
        /// </summary>
        public bool CloseShare
        {
            get { return cbCloseShare.Checked; }
            set { cbCloseShare.Checked = value; }
        }
        public bool CloseUSB
        {
            get { return cbCloseUSB.Checked; }
            set { cbCloseUSB.Checked = value; }
        }
        public bool HideRenWuLan
        {
            get { return cbHideRenWuLan.Checked; }
            set { cbHideRenWuLan.Checked = value; }
        }
        public bool ShowStuInfo
        {
            get { return cbShowStuInfo.Checked; }
            set { cbShowStuInfo.Checked = value; }
        }
        public bool ChangeSaveFileContent
        {
            get { return cbChangeSaveFile.Checked; }
            set { cbChangeSaveFile.Checked = value; }
        }
        public bool TickSaveFileContent
        {
            get { return cbTickSaveFile.Checked; }
            set { cbTickSaveFile.Checked = value; }
        }
        /// <summary>
        /// 启用关闭程序列表
        /// </summary>
        public bool CloseSoft
        {
            get { return cbCloseSoft.Checked; }
            set { cbCloseSoft.Checked = value; }
        }
        /// <summary>
        /// 关闭程序列表 &lt;CloseSoftList&gt;&lt;Soft Name="..." /&gt;&lt;/CloseSoftList&gt;
        /// </summary>
        public string CloseSoftList
        {
            // An empty list yields `<CloseSoftList></CloseSoftList>`, and two items "a" and "b"
            // yield `<CloseSoftList><Soft Name="a" /><Soft Name="b" /></CloseSoftList>`.
            get { return GetSoftListXML("CloseSoftList", lvCloseSoft); }
            set { SetSoftListXML("CloseSoftList", lvCloseSoft, value); }
        }
        /// <summary>
        /// 启用允许程序列表
        /// </summary>
        public bool OKSoft
        {
            get { return cbOKSoft.Checked; }
            set { cbOKSoft.Checked = value; }
        }
        /// <summary>
        /// 允许程序列表 &lt;OKSoftList&gt;&lt;Soft Name="..." /&gt;&lt;/OKSoftList&gt;
        /// </summary>
        public string OKSoftList
        {
            get { return GetSoftListXML("OKSoftList", lvOKSoft); }
            set { SetSoftListXML("OKSoftList", lvOKSoft, value); }
        }
        #endregion

        /// <summary>
        /// `root` is spliced into markup as the tag name, so it must be a valid XML name.
        /// `SetAttribute` escapes whatever text the item holds.
        /// </summary>
        private string GetSoftListXML(string root, ListView lv)
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml("<" + root + "></" + root + ">");
            foreach (ListViewItem item in lv.Items)
            {
                XmlElement soft = xmldoc.CreateElement("Soft");
                soft.SetAttribute("Name", item.Text);
                xmldoc.DocumentElement.AppendChild(soft);
            }
            return xmldoc.InnerXml;
        }

        private void SetSoftListXML(string root, ListView lv, string xml)
        {
            // Clearing comes before the empty check, so a null or empty string leaves the list
            // empty rather than unchanged.
            lv.Items.Clear();
            if (string.IsNullOrEmpty(xml)) return;
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml(xml);
            // The document element must be named `root`, or `SelectSingleNode` finds nothing.
            // Every child must carry a `Name` attribute. Items keep document order, and duplicates
            // are not filtered here, unlike in `AddSoft`.
            foreach (XmlNode xn in xmldoc.SelectSingleNode(root).ChildNodes)
            {
                lv.Items.Add(xn.Attributes["Name"].Value);
            }
        }

        private void AddSoft(TextBox tb, ListView lv)
        {
            // Entering "Notepad.exe" when "notepad.exe" is listed returns early. The text box is
            // cleared only when an item is actually added.
            string name = tb.Text.Trim();
            if (name.Equals("")) return;
            foreach (ListViewItem item in lv.Items)
            {
                if (item.Text.Equals(name, StringComparison.OrdinalIgnoreCase)) return;
            }
            lv.Items.Add(name);
            tb.Text = "";
        }

        private void btnAddCloseSoft_Click(object sender, EventArgs e)
        {
            AddSoft(tbCloseSoft, lvCloseSoft);
        }

        private void btnDelCloseSoft_Click(object sender, EventArgs e)
        {
            // Only the first selected row is removed. With nothing selected the click does
            // nothing.
            if (lvCloseSoft.SelectedItems.Count > 0) lvCloseSoft.Items.Remove(lvCloseSoft.SelectedItems[0]);
        }

        private void btnAddOKSoft_Click(object sender, EventArgs e)
        {
            AddSoft(tbOKSoft, lvOKSoft);
        }

        private void btnDelOKSoft_Click(object sender, EventArgs e)
        {
            // This works the same way as the close-list delete, but on the allowed list.
            if (lvOKSoft.SelectedItems.Count > 0) lvOKSoft.Items.Remove(lvOKSoft.SelectedItems[0]);
        }
    }
}
