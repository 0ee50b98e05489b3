/*
 * Lets an operator set three kinds of exam-client restriction: IP address ranges, machine names
 * and MAC addresses. Each kind has a block list and an allow list, both shown in ListViews, and an
 * on/off switch that enables or disables that kind's input panel. The public properties are how
 * other code reads and writes the settings: the bool properties read or write the switches, and
 * the string properties turn a list into XML on get and rebuild the list from XML on set, through
 * paired Get…XML/Set…XML helpers. The buttons add, delete, clear, import and export entries;
 * imports read .txt files with one entry per line, in the same format the exports write. The IP
 * add and import paths both call CompareIP so that each stored range starts at its lower address.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace ExamAttribute
{
    public partial class PlanNetAttribute : UserControl
    {

        #region 无需删除的代码
        /// <summary>
        /// Builds the controls, turns all three restrictions off, then selects the IP tab. Choosing
        /// stiNetWork here overrides the designer's SelectedTabIndex of 2, which is the MAC tab,
        /// because the tabs are added in the order IP, machine name, MAC.
        /// </summary>
        public PlanNetAttribute()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because it writes to switches and panels that
            // only exist once that call has created them.
            DefaultAttributeValue();
            //默认打开
            stcNetWork.SelectedTab = stiNetWork;
        }

        /// <summary>
        /// 启用IP限制
        /// </summary>
        public bool NetNoList 
        {
            get
            {
                // Reads the switch, not pnlList.Enabled; the two are kept in step by
                // sbNetNoList_ValueChanged.
                return this.sbNetIPList.Value;
            }
            set
            {
                // Writes through the switch so that its ValueChanged handler can enable or disable
                // pnlList to match.
                this.sbNetIPList.Value = value;
            }
        }

        /// <summary>
        /// 禁止IP列表
        /// </summary>
        public string NoList
        {
            get
            {
                // The list is serialised afresh on every read, so the string always reflects the
                // current rows; nothing is cached.
                return GetNoListXML();
            }
            set
            {
                // Replaces the rows rather than merging, because the setter clears the list first.
                // Malformed XML or a missing NoIPList root throws out of this setter, since the IP
                // setters have no try/catch.
                SetNoListXML(value);
            }     
        }

        /// <summary>
        /// 允许IP列表
        /// </summary>
        public string YesList
        {
            get
            {
                // Built on each read from lvwYesIPList, in the same way as NoList.
                return GetYesListXML();
            }
            set
            {
                // Replaces the allow rows; it throws on bad input in the same way as NoList.
                this.SetYesListXML(value);
            }
        }

        /// <summary>
        /// 启用HOST限制
        /// </summary>
        public bool HostNoList 
        {
            get
            {
                return this.sbHostLimit.Value;
            }
            set
            {
                // Goes through sbHostLimit, whose handler sets pHost.Enabled.
                this.sbHostLimit.Value = value;
            }
        }

        /// <summary>
        /// 禁止HOST列表
        /// </summary>
        public string NoHostList
        {
            get
            {
                return this.GetNoHostListXML();
            }
            set
            {
                // Unlike the IP setters, any error during the load is swallowed. The list is then
                // left holding whatever rows were added before the failure.
                this.SetNoHostListXML(value);
            }
        }

        /// <summary>
        /// 允许HOST列表
        /// </summary>
        public string YesHostList
        {
            get
            {
                return this.GetYesHostListXML();
            }
            set
            {
                // Replaces lvYesHostList in the same way; errors are swallowed.
                this.SetYesHostListXML(value);
            }
        }

        /// <summary>
        /// 启用Mac限制
        /// </summary>
        public bool MacNoList
        {
            get
            {
                return this.sbMacLimit.Value;
            }
            set
            {
                // Goes through sbMacLimit, whose handler sets pMac.Enabled.
                this.sbMacLimit.Value = value;
            }
        }

        /// <summary>
        /// 禁止Mac列表
        /// </summary>
        public string NoMacList
        {
            get
            {
                return this.GetNoMacListXML();
            }
            set
            {
                // Replaces lvMacNoList; errors during the load are swallowed.
                this.SetNoMacListXML(value);
            }
        }

        /// <summary>
        /// 允许Mac列表
        /// </summary>
        public string YesMacList
        {
            get
            {
                return this.GetYesMacListXML();
            }
            set
            {
                // Replaces lvMacYesList; errors during the load are swallowed.
                this.SetYesMacListXML(value);
            }
        }


        /// <summary>
        /// 禁止IP列表
        /// </summary>
        /// <returns></returns>
        private string GetNoListXML()
        {
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml("<NoIPList></NoIPList>");
            foreach (ListViewItem item in lvwNoIPList.Items)
            {
                XmlNode newnode = xmldoc.CreateNode(XmlNodeType.Element, "IP", "");

                XmlAttribute newAttr = xmldoc.CreateAttribute("StartIP");
                newAttr.Value = item.Text;
                newnode.Attributes.Append(newAttr);

                newAttr = xmldoc.CreateAttribute("EndIP");
                // SubItems[1] is the end address. Every row added by this control has it, since
                // adding, importing and SetNoListXML each add exactly one subitem.
                newAttr.Value = item.SubItems[1].Text;
                newnode.Attributes.Append(newAttr);

                // The root is looked up by name on each pass; it is the document element loaded
                // above.
                xmldoc.SelectSingleNode("NoIPList").AppendChild(newnode);
            }

            // The serialised text is passed through formatXML, which turns any &lt; and &gt; in it
            // into angle brackets before the string is returned.
            return formatXML(xmldoc.InnerXml);
        }

        /// <summary>
        /// 允许IP列表
        /// </summary>
        /// <returns></returns>
        private string GetYesListXML()
        {
            // Same steps as GetNoListXML, run over lvwYesIPList with YesIPList as the root. The
            // element and attribute names are the same, so only the root name tells the two lists
            // apart.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml("<YesIPList></YesIPList>");
            foreach (ListViewItem item in lvwYesIPList.Items)
            {
                XmlNode newnode = xmldoc.CreateNode(XmlNodeType.Element, "IP", "");

                XmlAttribute newAttr = xmldoc.CreateAttribute("StartIP");
                newAttr.Value = item.Text;
                newnode.Attributes.Append(newAttr);

                newAttr = xmldoc.CreateAttribute("EndIP");
                newAttr.Value = item.SubItems[1].Text;
                newnode.Attributes.Append(newAttr);

                xmldoc.SelectSingleNode("YesIPList").AppendChild(newnode);
            }

            return formatXML(xmldoc.InnerXml);
        }
               
        /// <summary>
        /// 禁止IP列表
        /// </summary>
        /// <param name="NoListXml"></param>
        private void SetNoListXML(string NoListXml)
        {           
            // Clearing first means a null or empty string leaves the list empty rather than
            // keeping the old rows.
            lvwNoIPList.Items.Clear();
            if (!string.IsNullOrEmpty(NoListXml))
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(NoListXml);
                // Only children of a NoIPList root are read. A document with a different root
                // makes SelectSingleNode return null, and the ChildNodes access then throws.
                XmlNodeList xnl = xmldoc.SelectSingleNode("NoIPList").ChildNodes;
                foreach (XmlNode xn in xnl)
                {
                    ListViewItem Item = new ListViewItem();
                    // Every child needs both StartIP and EndIP. If one is missing, the indexer
                    // returns null and reading Value throws, leaving only the rows added up to
                    // that point.
                    Item.Text = xn.Attributes["StartIP"].Value;
                    // The range is not checked again with CompareIP, so a row keeps whatever order
                    // the XML gives it.
                    Item.SubItems.Add(xn.Attributes["EndIP"].Value);
                    lvwNoIPList.Items.Add(Item);

                }                
            }
            
        }

        /// <summary>
        /// 允许IP列表
        /// </summary>
        /// <param name="YesListXml"></param>
        private void SetYesListXML(string YesListXml)
        {
            lvwYesIPList.Items.Clear();
            // This condition is the same test as string.IsNullOrEmpty in SetNoListXML, written out
            // in full.
            if (YesListXml != null && !YesListXml.Equals(""))
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.LoadXml(YesListXml);
                // Expects a YesIPList root. The IP element shape is the same as in the block list,
                // so a string produced by NoList loads here only if its root is renamed.
                XmlNodeList xnl = xmldoc.SelectSingleNode("YesIPList").ChildNodes;

                foreach (XmlNode xn in xnl)
                {
                    ListViewItem Item = new ListViewItem();
                    Item.Text = xn.Attributes["StartIP"].Value;
                    Item.SubItems.Add(xn.Attributes["EndIP"].Value);
                    lvwYesIPList.Items.Add(Item);

                }

            }
            
        }

        /// <summary>
        /// 禁止HOST列表
        /// </summary>
        /// <returns></returns>
        private string GetNoHostListXML()
        {
            // Writes one Host element with a HostName attribute for each row of lvNoHostList,
            // under a NoHostList root. Only item.Text is used, because host rows have no subitems.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml("<NoHostList></NoHostList>");
            foreach (ListViewItem item in lvNoHostList.Items)
            {
                XmlNode newnode = xmldoc.CreateNode(XmlNodeType.Element, "Host", "");

                XmlAttribute newAttr = xmldoc.CreateAttribute("HostName");
                newAttr.Value = item.Text;
                newnode.Attributes.Append(newAttr);

                xmldoc.SelectSingleNode("NoHostList").AppendChild(newnode);
            }

            return formatXML(xmldoc.InnerXml);
        }

        /// <summary>
        /// 允许HOST列表
        /// </summary>
        /// <returns></returns>
        private string GetYesHostListXML()
        {
            // Same shape as GetNoHostListXML, with YesHostList as the root and the rows taken from
            // lvYesHostList.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml("<YesHostList></YesHostList>");
            foreach (ListViewItem item in lvYesHostList.Items)
            {
                XmlNode newnode = xmldoc.CreateNode(XmlNodeType.Element, "Host", "");

                XmlAttribute newAttr = xmldoc.CreateAttribute("HostName");
                newAttr.Value = item.Text;
                newnode.Attributes.Append(newAttr);

                xmldoc.SelectSingleNode("YesHostList").AppendChild(newnode);
            }

            return formatXML(xmldoc.InnerXml);
        }

        /// <summary>
        /// 禁止HOST列表
        /// </summary>
        /// <param name="NoListXml"></param>
        private void SetNoHostListXML(string NoListXml)
        {
            // The list is cleared before the try block, so a failed load leaves it empty or partly
            // filled and never holding the earlier rows.
            lvNoHostList.Items.Clear();
            try
            {
                if (!string.IsNullOrEmpty(NoListXml))
                {
                    // Escaped angle brackets are turned back into markup before parsing, so a list
                    // handed over as &lt;NoHostList&gt;... still loads. The IP setters skip this
                    // step and need unescaped XML.
                    NoListXml = formatXML(NoListXml);
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.LoadXml(NoListXml);
                    // A root other than NoHostList makes this lookup return null. The resulting
                    // exception is caught below, and the list stays empty.
                    XmlNodeList xnl = xmldoc.SelectSingleNode("NoHostList").ChildNodes;
                    foreach (XmlNode xn in xnl)
                    {
                        ListViewItem Item = new ListViewItem();
                        // A Host element without a HostName attribute throws here. The catch then
                        // stops the loop, keeping only the rows before it.
                        Item.Text = xn.Attributes["HostName"].Value;
                        lvNoHostList.Items.Add(Item);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 允许HOST列表
        /// </summary>
        /// <param name="YesListXml"></param>
        private void SetYesHostListXML(string YesListXml)
        {
            // Cleared before parsing, for the same reason as in SetNoHostListXML.
            lvYesHostList.Items.Clear();
            try
            {
                if (!string.IsNullOrEmpty(YesListXml))
                {
                    // Unescapes &lt; and &gt; before parsing, as the block-list setter does.
                    YesListXml = formatXML(YesListXml);
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.LoadXml(YesListXml);
                    // Only a YesHostList root is accepted; any other root ends the load through
                    // the catch.
                    XmlNodeList xnl = xmldoc.SelectSingleNode("YesHostList").ChildNodes;
                    foreach (XmlNode xn in xnl)
                    {
                        ListViewItem Item = new ListViewItem();
                        Item.Text = xn.Attributes["HostName"].Value;
                        lvYesHostList.Items.Add(Item);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 禁止MAC列表
        /// </summary>
        /// <returns></returns>
        private string GetNoMacListXML()
        {
            // Writes one Mac element with a MacName attribute per row, under a NoMacList root. The
            // allow list uses the same element and attribute names with a YesMacList root.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml("<NoMacList></NoMacList>");
            foreach (ListViewItem item in lvMacNoList.Items)
            {
                XmlNode newnode = xmldoc.CreateNode(XmlNodeType.Element, "Mac", "");

                XmlAttribute newAttr = xmldoc.CreateAttribute("MacName");
                newAttr.Value = item.Text;
                newnode.Attributes.Append(newAttr);

                xmldoc.SelectSingleNode("NoMacList").AppendChild(newnode);
            }

            return formatXML(xmldoc.InnerXml);
        }

        /// <summary>
        /// 允许MAC列表
        /// </summary>
        /// <returns></returns>
        private string GetYesMacListXML()
        {
            // Same shape as GetNoMacListXML, built from lvMacYesList.
            XmlDocument xmldoc = new XmlDocument();
            xmldoc.LoadXml("<YesMacList></YesMacList>");
            foreach (ListViewItem item in lvMacYesList.Items)
            {
                XmlNode newnode = xmldoc.CreateNode(XmlNodeType.Element, "Mac", "");

                XmlAttribute newAttr = xmldoc.CreateAttribute("MacName");
                newAttr.Value = item.Text;
                newnode.Attributes.Append(newAttr);

                xmldoc.SelectSingleNode("YesMacList").AppendChild(newnode);
            }

            return formatXML(xmldoc.InnerXml);
        }

        /// <summary>
        /// 禁止MAC列表
        /// </summary>
        /// <param name="NoListXml"></param>
        private void SetNoMacListXML(string NoListXml)
        {
            // Cleared first, so a null, empty or unparsable string leaves the list empty.
            lvMacNoList.Items.Clear();
            try
            {
                if (!string.IsNullOrEmpty(NoListXml))
                {
                    // Unescapes &lt; and &gt; so an escaped list string still parses.
                    NoListXml = formatXML(NoListXml);
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.LoadXml(NoListXml);
                    // A root other than NoMacList, or a Mac element without MacName, throws. The
                    // catch swallows it, keeping only the rows added before the failure.
                    XmlNodeList xnl = xmldoc.SelectSingleNode("NoMacList").ChildNodes;
                    foreach (XmlNode xn in xnl)
                    {
                        ListViewItem Item = new ListViewItem();
                        Item.Text = xn.Attributes["MacName"].Value;
                        lvMacNoList.Items.Add(Item);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 允许MAC列表
        /// </summary>
        /// <param name="YesListXml"></param>
        private void SetYesMacListXML(string YesListXml)
        {
            // Cleared first, as in the other setters.
            lvMacYesList.Items.Clear();
            try
            {
                if (!string.IsNullOrEmpty(YesListXml))
                {
                    // This is the same unescaping step used by the other host and MAC setters.
                    // Without it, an entity-escaped list would fail to parse and, through the
                    // catch, leave the list empty.
                    YesListXml = formatXML(YesListXml);
                    XmlDocument xmldoc = new XmlDocument();
                    xmldoc.LoadXml(YesListXml);
                    XmlNodeList xnl = xmldoc.SelectSingleNode("YesMacList").ChildNodes;
                    foreach (XmlNode xn in xnl)
                    {
                        ListViewItem Item = new ListViewItem();
                        Item.Text = xn.Attributes["MacName"].Value;
                        lvMacYesList.Items.Add(Item);
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 默认属性值
        /// </summary>
        private void DefaultAttributeValue()
        {
            //网络限制控制
            sbNetIPList.Value = false;
            // The panel is disabled directly as well as through the switch, so it starts out
            // disabled even if setting Value raises no ValueChanged.
            pnlList.Enabled = false;
            //机器名称限制控制
            sbHostLimit.Value = false;
            // pHost is already disabled in the designer; this line repeats that state in code next
            // to its switch.
            pHost.Enabled = false;
            //MAC控制
            sbMacLimit.Value = false;
            // pMac is likewise disabled in the designer and set again here.
            pMac.Enabled = false;
        }

        /// <summary>
        /// 格式化XML
        /// </summary>
        /// <param name="para"></param>
        /// <returns></returns>
        private string formatXML(string para)
        {
            // Only &lt; and &gt; are replaced; every other entity is left as it is. Example:
            // "&lt;NoMacList&gt;&lt;/NoMacList&gt;" becomes "<NoMacList></NoMacList>".
            para = para.Replace("&lt;", "<");
            para = para.Replace("&gt;", ">");
            return para;
        }

        //绑定添加单条禁用IP段
        private void btnInsertCloseSoft_Click(object sender, EventArgs e)
        {
            // Holds the start address while it is swapped with the end address below.
            string checkStr = "";
            // An unset start box stops the add and moves the cursor there, so no half-filled range
            // is stored.
            if (ipStart.Value == null)
            {
                ipStart.Focus();
                return;
            }
            if (ipEnd.Value == null)
            {
                ipEnd.Focus();
                return;
            }
            ////交换的情况IP地址格式 x.x.x.x
            if (CompareIP(ipStart.Value, ipEnd.Value))
            {
                checkStr = ipStart.Value;
                ipStart.Value = ipEnd.Value;
                ipEnd.Value = checkStr;
            }
            ListViewItem Item = new ListViewItem();
            Item.Text = ipStart.Value;
            Item.SubItems.Add(ipEnd.Value);
            // There is no duplicate check, so the same range can be added more than once.
            lvwNoIPList.Items.Add(Item);
            // Both boxes are emptied after the add, so a second click stops at the null check
            // until a new range is typed.
            ipStart.Value = null;
            ipEnd.Value = null;
            ipStart.Focus();
        }

        //绑定删除单条禁用IP段
        private void btnDeleteCloseSoft_Click(object sender, EventArgs e)
        {
            // MultiSelect is off in the designer, so SelectedItems[0] is the only selected row.
            // With nothing selected, the click does nothing.
            if (lvwNoIPList.SelectedItems.Count > 0)
            {
                lvwNoIPList.Items.Remove(lvwNoIPList.SelectedItems[0]);
            }
        }

        //绑定清空禁用列表
        private void btnClearCloseSoft_Click(object sender, EventArgs e)
        {
            // The prompt appears only when the list has rows. Button2 makes Cancel the default
            // button, so pressing Enter does not clear the list.
            if (lvwNoIPList.Items.Count > 0 && MessageBox.Show("确认删除所有的禁用IP吗?\r\n添加不易，建议导出留存", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                lvwNoIPList.Items.Clear();
            }
        }

        //绑定添加单条允许IP段
        private void btnYesIpAdd_Click(object sender, EventArgs e)
        {
            // Same steps as btnInsertCloseSoft_Click, but the range goes to lvwYesIPList. Both
            // lists share the ipStart and ipEnd inputs.
            string checkStr = "";
            if (ipStart.Value == null)
            {
                ipStart.Focus();
                return;
            }
            if (ipEnd.Value == null)
            {
                ipEnd.Focus();
                return;
            }
            ////交换的情况IP地址格式 x.x.x.x
            if (CompareIP(ipStart.Value, ipEnd.Value))
            {
                checkStr = ipStart.Value;
                ipStart.Value = ipEnd.Value;
                ipEnd.Value = checkStr;
            }
            ListViewItem Item = new ListViewItem();
            Item.Text = ipStart.Value;
            Item.SubItems.Add(ipEnd.Value);
            lvwYesIPList.Items.Add(Item);
            ipStart.Value = null;
            ipEnd.Value = null;
            ipStart.Focus();
        }

        //IP大小比
        private bool CompareIP(string startIP, string endIP)
        {

            // Each address needs at least four dot-separated parts. Fewer parts make IP1[i] or
            // IP2[i] throw IndexOutOfRangeException below, and any parts after the fourth are
            // ignored.
            string[] IP1 = startIP.Split('.');
            string[] IP2 = endIP.Split('.');

            string StartIP = "";
            string Endip = "";
            for (int i = 0; i < 4; i++)
            {
                StartIP += IP1[i].PadLeft(3, '0');
                Endip += IP2[i].PadLeft(3, '0');
            }

            // Returns true only when the start address is strictly above the end address. Equal
            // addresses return false, so callers do not swap them.
            if (string.Compare(StartIP, Endip) > 0)
            {
                return true;
            }
            return false;
        }

        //绑定删除单条允许IP段
        private void btnYesIpDel_Click(object sender, EventArgs e)
        {
            if (lvwYesIPList.SelectedItems.Count > 0)
            {
                lvwYesIPList.Items.Remove(lvwYesIPList.SelectedItems[0]);
            }
        }

        //绑定清空允许列表
        private void btnYesIpClear_Click(object sender, EventArgs e)
        {
            if (lvwYesIPList.Items.Count > 0 && MessageBox.Show("确认删除所有的允许IP吗?\r\n添加不易，建议导出留存", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                lvwYesIPList.Items.Clear();
            }
        }

        /// <summary>
        /// Reads a .txt file into the block list, one range per line in the form start-end.
        /// </summary>
        private void btnimport_Click(object sender, EventArgs e)
        {
            // Any exception, such as an unreadable file or an address with fewer than four parts
            // reaching CompareIP, ends the import silently. Rows added before the failure stay in
            // the list.
            try
            {
                string checkStr = "";
                OpenFileDialog openDialog = new OpenFileDialog();
                openDialog.Filter = "(IP区间列表)|*.txt";
                openDialog.Title = "导入禁止考试IP区间列表";
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    using (StreamReader sr = new StreamReader(openDialog.FileName))
                    {
                        string txt;
                        while ((txt = sr.ReadLine()) != null)
                        {
                            // Blank and whitespace-only lines are skipped, which includes the
                            // trailing empty line that the export leaves.
                            if (!txt.Trim().Equals(""))
                            {
                                string[] tempStr = txt.Replace(" ", "").Split('-');

                                if (tempStr.Length >= 2)
                                {
                                    //交换的情况IP地址格式 x.x.x.x
                                    if (CompareIP(tempStr[0], tempStr[1]))
                                    {
                                        // Same low-to-high swap as the add buttons, applied to the
                                        // split strings instead of the input boxes. Any parts
                                        // after the second are ignored.
                                        checkStr = tempStr[0];
                                        tempStr[0] = tempStr[1];
                                        tempStr[1] = checkStr;
                                    }
                                    ListViewItem Item = new ListViewItem();
                                    Item.Text = tempStr[0];
                                    Item.SubItems.Add(tempStr[1]);
                                    // Imported ranges are not checked against existing rows, so
                                    // importing the same file twice doubles every range.
                                    lvwNoIPList.Items.Add(Item);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {

            }           
        }

        //绑定导出禁止IP列表
        private void btnExport_Click(object sender, EventArgs e)
        {
            // An empty list shows a message and returns before any file dialog opens.
            if (lvwNoIPList.Items.Count <= 0)
            {
                MessageBox.Show("禁止考试IP区间列表中没有内容");
                return;
            }
            string expStr = "";
            for (int i = 0; i < lvwNoIPList.Items.Count; i++)
            {
                // Each row becomes "start-end" followed by CRLF, which is the line format the
                // import buttons parse.
                expStr += lvwNoIPList.Items[i].Text + "-" + lvwNoIPList.Items[i].SubItems[1].Text + "\r\n";
            }
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "(禁止考试IP区间列表)|*.txt";
            saveDialog.Title = "导出禁止考试IP区间列表";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // The false argument replaces any existing file of that name. The host and MAC
                // exports pass true instead and append.
                using (StreamWriter sw = new StreamWriter(saveDialog.FileName, false, Encoding.Default))
                {
                    // WriteLine adds one more line break after the last row's CRLF. The result is
                    // a blank final line, which import skips.
                    sw.WriteLine(expStr);
                }
            }
        }

        //绑定导入允许IP段列表
        private void btnImportIP_Click(object sender, EventArgs e)
        {
            // Same parsing, swapping and error handling as btnimport_Click, with the rows going to
            // lvwYesIPList.
            try
            {
                string checkStr = "";
                OpenFileDialog openDialog = new OpenFileDialog();
                openDialog.Filter = "(IP区间列表)|*.txt";
                openDialog.Title = "导入允许考试IP区间列表";
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    using (StreamReader sr = new StreamReader(openDialog.FileName))
                    {
                        string txt;
                        while ((txt = sr.ReadLine()) != null)
                        {
                            if (!txt.Trim().Equals(""))
                            {
                                string[] tempStr = txt.Replace(" ", "").Split('-');

                                if (tempStr.Length >= 2)
                                {
                                    //交换的情况IP地址格式 x.x.x.x
                                    if (CompareIP(tempStr[0], tempStr[1]))
                                    {
                                        checkStr = tempStr[0];
                                        tempStr[0] = tempStr[1];
                                        tempStr[1] = checkStr;
                                    }
                                    ListViewItem Item = new ListViewItem();
                                    Item.Text = tempStr[0];
                                    Item.SubItems.Add(tempStr[1]);
                                    lvwYesIPList.Items.Add(Item);
                                }
                            }
                        }
                    }
                }
            }
            catch
            {

            }            
        }

        //绑定导出允许IP列表
        private void btnExportIP_Click(object sender, EventArgs e)
        {
            // Same output as btnExport_Click, built from lvwYesIPList; an existing file is
            // overwritten.
            if (lvwYesIPList.Items.Count <= 0)
            {
                MessageBox.Show("允许考试IP区间列表中没有内容");
                return;
            }
            string expStr = "";
            for (int i = 0; i < lvwYesIPList.Items.Count; i++)
            {
                expStr += lvwYesIPList.Items[i].Text + "-" + lvwYesIPList.Items[i].SubItems[1].Text + "\r\n";
            }
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "(允许考试IP区间列表)|*.txt";
            saveDialog.Title = "导出允许考试IP区间列表";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                using (StreamWriter sw = new StreamWriter(saveDialog.FileName, false, Encoding.Default))
                {
                    sw.WriteLine(expStr);
                }
            }
        }

        /// <summary>
        /// 启用IP控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbNetNoList_ValueChanged(object sender, EventArgs e)
        {
            // The designer wires sbNetIPList's ValueChanged to this handler. It sets the whole IP
            // panel, inputs and both lists included, to the switch's state.
            pnlList.Enabled = sbNetIPList.Value;
        }

        /// <summary>
        /// Whether host is already listed under its whole name, case aside. FindItemWithText's
        /// short form matches by prefix, and its long form throws on an empty list.
        /// </summary>
        private static bool HostListed(ListView list, string host)
        {
            // Checking the count first avoids the throw that the long form gives on an empty list.
            // The arguments mean: do not search subitems, start at row 0, and match the whole text
            // rather than a prefix.
            return list.Items.Count > 0 && list.FindItemWithText(host, false, 0, false) != null;
        }

        /// <summary>
        /// 添加禁止机器名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btAddNoHost_Click(object sender, EventArgs e)
        {
            // Only null or empty text is rejected. The name is added exactly as typed, without
            // trimming, so a name made only of spaces is accepted.
            if (string.IsNullOrEmpty(tbHostName.Text))
            {
                tbHostName.Focus();
                return;
            }
            //阻止添加重复HOST
            if (!HostListed(lvNoHostList, tbHostName.Text))
            {
                ListViewItem Item = new ListViewItem();
                Item.Text = tbHostName.Text;
                lvNoHostList.Items.Add(Item);
            } 
            // Focus returns to the box whether or not the name was added. The text is left in
            // place, so the same name can be added to the other list straight away.
            tbHostName.Focus();
        }

        /// <summary>
        /// 添加允许机器名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btAddYesHost_Click(object sender, EventArgs e)
        {
            // Shares tbHostName with the block list. The duplicate check looks only at
            // lvYesHostList, so one name can appear in both lists.
            if (string.IsNullOrEmpty(tbHostName.Text))
            {
                tbHostName.Focus();
                return;
            }
            //阻止添加重复HOST
            if (!HostListed(lvYesHostList, tbHostName.Text))
            {
                ListViewItem Item = new ListViewItem();
                Item.Text = tbHostName.Text;
                lvYesHostList.Items.Add(Item);
            }
            tbHostName.Focus();
        }

        /// <summary>
        /// 删除禁止机器名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btDelNoHost_Click(object sender, EventArgs e)
        {
            // Removes at most one row, the single selection that MultiSelect = false allows.
            if (lvNoHostList.SelectedItems.Count > 0)
            {
                lvNoHostList.Items.Remove(lvNoHostList.SelectedItems[0]);
            }
        }

        /// <summary>
        /// 删除允许机器名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btDelYesHost_Click(object sender, EventArgs e)
        {
            // Removes at most one row, as in btDelNoHost_Click.
            if (lvYesHostList.SelectedItems.Count > 0)
            {
                lvYesHostList.Items.Remove(lvYesHostList.SelectedItems[0]);
            }
        }

        /// <summary>
        /// 清空禁止列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btClearNoHost_Click(object sender, EventArgs e)
        {
            // The confirmation runs only when the list is non-empty, and Cancel is the default
            // button.
            if (lvNoHostList.Items.Count > 0 && MessageBox.Show("确认删除左侧列表中所有的禁用主机名吗?\r\n添加不易，建议导出留存", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                lvNoHostList.Items.Clear();
            }
        }

        /// <summary>
        /// 清空允许列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btClearYesHost_Click(object sender, EventArgs e)
        {
            // Same guard as btClearNoHost_Click, applied to the allow list.
            if (lvYesHostList.Items.Count > 0 && MessageBox.Show("确认删除右侧列表中所有的允许主机名吗?\r\n添加不易，建议导出留存", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                lvYesHostList.Items.Clear();
            }
        }

        /// <summary>
        /// 导入禁止机器名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btImportNoHost_Click(object sender, EventArgs e)
        {
            // No CompareIP call is made here, so failures come from the dialog or the file read;
            // they are swallowed and rows already added remain.
            try
            {
                OpenFileDialog openDialog = new OpenFileDialog();
                openDialog.Filter = "(主机名列表)|*.txt";
                openDialog.Title = "导入禁止考试主机名列表";
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    using (StreamReader sr = new StreamReader(openDialog.FileName))
                    {
                        string txt;
                        while ((txt = sr.ReadLine()) != null)
                        {
                            //阻止添加重复HOST
                            if (!txt.Trim().Equals("") && !HostListed(lvNoHostList, txt))
                            {
                                ListViewItem Item = new ListViewItem();
                                // The raw line is stored untrimmed. The duplicate test also uses
                                // the raw line, so it catches repeats within the same file as well
                                // as rows already in the list.
                                Item.Text = txt;
                                lvNoHostList.Items.Add(Item);
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 导出禁止机器名列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btExportNoHost_Click(object sender, EventArgs e)
        {
            if (lvNoHostList.Items.Count <= 0)
            {
                MessageBox.Show("禁止考试机器名列表中没有内容");
                return;
            }
            string expStr = "";
            for (int i = 0; i < lvNoHostList.Items.Count; i++)
            {
                // One name per line, ending in CRLF; this is the format btImportNoHost_Click reads
                // back.
                expStr += lvNoHostList.Items[i].Text + "\r\n";
            }
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "(禁止考试机器名列表)|*.txt";
            saveDialog.Title = "导出禁止考试机器名列表";
            // Suggests a default file name; the filter adds the .txt extension.
            saveDialog.FileName = "禁止考试机器名列表";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // The true argument appends, so choosing an existing file adds these names after
                // its current contents. A later import then skips the repeated names through
                // HostListed.
                using (StreamWriter sw = new StreamWriter(saveDialog.FileName, true, Encoding.Default))
                {
                    sw.WriteLine(expStr);
                }
            }
        }

        /// <summary>
        /// 导入允许机器名
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btImportYesHost_Click(object sender, EventArgs e)
        {
            // Same line handling as btImportNoHost_Click, with duplicates checked only against
            // lvYesHostList.
            try
            {
                OpenFileDialog openDialog = new OpenFileDialog();
                openDialog.Filter = "(主机名列表)|*.txt";
                openDialog.Title = "导入允许考试机器名列表";
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    using (StreamReader sr = new StreamReader(openDialog.FileName))
                    {
                        string txt;
                        while ((txt = sr.ReadLine()) != null)
                        {
                            //阻止添加重复HOST
                            if (!txt.Trim().Equals("") && !HostListed(lvYesHostList, txt))
                            {
                                ListViewItem Item = new ListViewItem();
                                Item.Text = txt;
                                lvYesHostList.Items.Add(Item);
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 导出允许机器名列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btExportYesHost_Click(object sender, EventArgs e)
        {
            // Same output as btExportNoHost_Click, built from lvYesHostList.
            if (lvYesHostList.Items.Count <= 0)
            {
                MessageBox.Show("允许考试机器名列表中没有内容");
                return;
            }
            string expStr = "";
            for (int i = 0; i < lvYesHostList.Items.Count; i++)
            {
                expStr += lvYesHostList.Items[i].Text + "\r\n";
            }
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "(允许考试机器名列表)|*.txt";
            saveDialog.Title = "导出允许考试机器名列表";
            saveDialog.FileName = "允许考试机器名列表";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // Appends to an existing file rather than replacing it, as the block-list export
                // does.
                using (StreamWriter sw = new StreamWriter(saveDialog.FileName, true, Encoding.Default))
                {
                    sw.WriteLine(expStr);
                }
            }
        }

        /// <summary>
        /// 启用机器名控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbHostLimit_ValueChanged(object sender, EventArgs e)
        {
            // Keeps pHost, including tbHostName and both host lists, enabled only while the switch
            // is on.
            pHost.Enabled = sbHostLimit.Value;
        }

        /// <summary>
        /// 启用Mac地址控制
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sbMacLimit_ValueChanged(object sender, EventArgs e)
        {
            // Keeps pMac, including tbMac and both MAC lists, enabled only while the switch is on.
            pMac.Enabled = sbMacLimit.Value;
        }

        #endregion

        #region Mac地址管理


        /// <summary>
        /// 添加禁止Mac
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btAddNoMac_Click(object sender, EventArgs e)
        {
            // tbMac accepts at most 17 characters (its MaxLength in the designer). The text is not
            // checked against a MAC format, so anything non-empty is accepted.
            if (string.IsNullOrEmpty(tbMac.Text))
            {
                tbMac.Focus();
                return;
            }
            //阻止添加重复Mac
            if (lvMacNoList.FindItemWithText(tbMac.Text) == null)
            {
                // Reached only when the single-argument FindItemWithText found no row. That
                // overload, unlike HostListed, is the short form that the note on HostListed says
                // matches by prefix.
                ListViewItem Item = new ListViewItem();
                Item.Text = tbMac.Text;
                lvMacNoList.Items.Add(Item);
            }
            // Focus returns to tbMac and its text stays, so the same address can then be added to
            // the allow list.
            tbMac.Focus();
        }

        /// <summary>
        /// 移除禁止Mac
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btDelNoMac_Click(object sender, EventArgs e)
        {
            // Removes the single selected row, if there is one.
            if (lvMacNoList.SelectedItems.Count > 0)
            {
                lvMacNoList.Items.Remove(lvMacNoList.SelectedItems[0]);
            }
        }

        /// <summary>
        /// 清空禁止Mac地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btClearNoMac_Click(object sender, EventArgs e)
        {
            // The confirmation shows only when there are rows, and Cancel is the default button.
            if (lvMacNoList.Items.Count > 0 && MessageBox.Show("确认删除左侧列表中所有的禁止Mac地址吗?\r\n添加不易，建议导出留存", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                lvMacNoList.Items.Clear();
            }
        }

        /// <summary>
        /// 导入禁止Mac地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btImportNoMac_Click(object sender, EventArgs e)
        {
            // Any failure while choosing or reading the file is swallowed, and the rows read
            // before it remain.
            try
            {
                OpenFileDialog openDialog = new OpenFileDialog();
                openDialog.Filter = "(Mac地址列表)|*.txt";
                openDialog.Title = "导入禁止考试的Mac地址列表";
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    using (StreamReader sr = new StreamReader(openDialog.FileName))
                    {
                        string txt;
                        while ((txt = sr.ReadLine()) != null)
                        {
                            //阻止添加重复Mac
                            if (!txt.Trim().Equals("") && lvMacNoList.FindItemWithText(txt) == null)
                            {
                                // The line is stored as read, without trimming or format checks.
                                // Later lines of the same file are checked against it through
                                // FindItemWithText.
                                ListViewItem Item = new ListViewItem();
                                Item.Text = txt;
                                lvMacNoList.Items.Add(Item);
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 导出禁止Mac地址列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btExportNoMac_Click(object sender, EventArgs e)
        {
            // An empty list shows a message and opens no dialog.
            if (lvMacNoList.Items.Count <= 0)
            {
                MessageBox.Show("禁止考试Mac地址列表中没有内容");
                return;
            }
            string expStr = "";
            for (int i = 0; i < lvMacNoList.Items.Count; i++)
            {
                expStr += lvMacNoList.Items[i].Text + "\r\n";
            }
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "(禁止考试Mac地址列表)|*.txt";
            saveDialog.Title = "导出禁止考试Mac地址列表";
            saveDialog.FileName = "禁止考试Mac地址列表";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // Appends to an existing file; the content is one address per line followed by an
                // extra blank line.
                using (StreamWriter sw = new StreamWriter(saveDialog.FileName, true, Encoding.Default))
                {
                    sw.WriteLine(expStr);
                }
            }
        }

        /// <summary>
        /// 添加允许Mac
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btAddYesMac_Click(object sender, EventArgs e)
        {
            // Shares tbMac with the block list; only null or empty text is refused.
            if (string.IsNullOrEmpty(tbMac.Text))
            {
                tbMac.Focus();
                return;
            }
            //阻止添加重复Mac
            if (lvMacYesList.FindItemWithText(tbMac.Text) == null)
            {
                // Added only when FindItemWithText finds no matching row in lvMacYesList. The
                // block list is not checked, so an address can be in both lists.
                ListViewItem Item = new ListViewItem();
                Item.Text = tbMac.Text;
                lvMacYesList.Items.Add(Item);
            }
            
            tbMac.Focus();
        }
       
        /// <summary>
        /// 移除允许Mac地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btDelYesMac_Click(object sender, EventArgs e)
        {
            // Removes the single selected row, if there is one.
            if (lvMacYesList.SelectedItems.Count > 0)
            {
                lvMacYesList.Items.Remove(lvMacYesList.SelectedItems[0]);
            }
        }

        /// <summary>
        /// 清空允许Mac地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btClearYesMac_Click(object sender, EventArgs e)
        {
            // Same guard and Cancel default as btClearNoMac_Click, applied to the allow list.
            if (lvMacYesList.Items.Count > 0 && MessageBox.Show("确认删除右侧列表中所有的允许Mac地址吗?\r\n添加不易，建议导出留存", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                lvMacYesList.Items.Clear();
            }
        }

        /// <summary>
        /// 导入允许Mac地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btImportYesMac_Click(object sender, EventArgs e)
        {
            // Same reading, skipping and error handling as btImportNoMac_Click, into lvMacYesList.
            try
            {
                OpenFileDialog openDialog = new OpenFileDialog();
                openDialog.Filter = "(Mac地址列表)|*.txt";
                openDialog.Title = "导入允许考试的Mac地址列表";
                if (openDialog.ShowDialog() == DialogResult.OK)
                {
                    using (StreamReader sr = new StreamReader(openDialog.FileName))
                    {
                        string txt;
                        while ((txt = sr.ReadLine()) != null)
                        {
                            //阻止添加重复Mac
                            if (!txt.Trim().Equals("") && lvMacYesList.FindItemWithText(txt) == null)
                            {
                                // The raw line is stored; a line that matches an existing row
                                // through FindItemWithText is skipped.
                                ListViewItem Item = new ListViewItem();
                                Item.Text = txt;
                                lvMacYesList.Items.Add(Item);
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// 导出允许Mac地址
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btExportYesMac_Click(object sender, EventArgs e)
        {
            // Same steps as btExportNoMac_Click, built from lvMacYesList.
            if (lvMacYesList.Items.Count <= 0)
            {
                MessageBox.Show("允许考试Mac地址列表中没有内容");
                return;
            }
            string expStr = "";
            for (int i = 0; i < lvMacYesList.Items.Count; i++)
            {
                expStr += lvMacYesList.Items[i].Text + "\r\n";
            }
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Filter = "(允许考试Mac地址列表)|*.txt";
            saveDialog.Title = "导出允许考试Mac地址列表";
            saveDialog.FileName = "允许考试Mac地址列表";
            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // The true argument appends to an existing file instead of overwriting it.
                using (StreamWriter sw = new StreamWriter(saveDialog.FileName, true, Encoding.Default))
                {
                    sw.WriteLine(expStr);
                }
            }
        }
        

        #endregion

    }
}
