/*
 * Builds a grading code from the structure of HTML pages. LoadHTMLStruct passes each .html/.htm
 * file in a folder to an HtmlProgram. Its NavigateCompleted event supplies an XmlDocument that
 * becomes a tag tree. Clicking a tag lists its attributes together with the tag's tree path.
 * Checked attributes are copied into lvwSelectedProperty with a default proportion of 1. That list
 * is the state that GetGridCode serializes, SetGridCode rebuilds and ReferProportion totals for
 * the proportion labels.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Xml;
using BriraVia.InputTagValue;
using ProgramGrid.HtmlLanguage;
namespace BriraVia.Edit
{
    public partial class Html : UserControl
    {
        /// <summary>
        /// Created and subscribed once in the constructor, so every structure loaded later through
        /// LoadHTMLStruct reaches m_htmlObj_NavigateCompleted.
        /// </summary>
        private HtmlProgram m_htmlObj;
        public Html()
        {
            InitializeComponent();
            m_htmlObj = new HtmlProgram();
            m_htmlObj.NavigateCompleted += new EventHandler(m_htmlObj_NavigateCompleted);
        }

        /// <summary>
        /// 评分代码
        /// </summary>
        public string GridCode
        {
            get
            {
                // Rebuilt from lvwSelectedProperty on every read, so it always reflects the list
                // as currently shown.
                return GetGridCode();
            }
            set
            {
                // Replaces the selected list; malformed input is reported in a message box rather
                // than thrown to the caller.
                SetGridCode(value);
            }
        }

        /// <summary>
        /// 清空列表和评分代码
        /// </summary>
        public void ClearInfo()
        {
            // Unlike ClearStruct this also empties the attribute list; the proportion labels are
            // left as they were.
            tvwDocument.Nodes.Clear();
            lvwAttribute.Items.Clear();
            lvwSelectedProperty.Items.Clear();
            eppPointList.Text = "";
        }
        
        /// <summary>
        /// 清除网页结构和已选考点
        /// </summary>
        public void ClearStruct()
        {
            // Keeps lvwAttribute's rows, so attributes of the last clicked tag remain visible.
            tvwDocument.Nodes.Clear();
            lvwSelectedProperty.Items.Clear();
            eppPointList.Text = "";
        }

        /// <summary>
        /// 载入Html结构
        /// </summary>
        /// <param name="Path">文件夹路径</param>
        public void LoadHTMLStruct(string Path)
        {
            // GetFiles() without arguments reads only the top level of the folder; the tree is not
            // cleared here, so each loaded page adds further root nodes.
            System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(Path);
            foreach (System.IO.FileInfo fInfo in dirInfo.GetFiles())
            {
                // Lower-casing the extension lets ".HTM" or ".Html" match as well.
                string fileEx = fInfo.Extension.ToLower();
                if (fileEx == ".html" || fileEx == ".htm")
                {
                    m_htmlObj.NavigateResource(fInfo.FullName, fInfo.Name);
                }
            }
        }
        /// <summary>
        /// 添加Tree节点
        /// </summary>
        /// <param name="xn">当前xml节点</param>
        /// <param name="tn">父树节点</param>
        private void AddTreeNode(XmlNode xn,TreeNode tn)
        {
            // Recurses depth-first; "#text" children are skipped so only markup nodes appear, and
            // each node's Tag keeps its attribute collection for tvwDocument_NodeMouseClick.
            foreach (XmlNode xnSec in xn.ChildNodes)
            {
                if (xnSec.Name.ToLower().Trim() == "#text")
                {
                    continue;
                }

                TreeNode tnSec = new TreeNode();
                tnSec.Text = "<" + xnSec.Name + ">";
                tnSec.Tag = xnSec.Attributes;
                tn.Nodes.Add(tnSec);
                AddTreeNode(xnSec, tnSec);
            }
        }

        /// <summary>
        /// 获取评分代码
        /// </summary>
        /// <returns>评分代码</returns>
        private string GetGridCode()
        {
            // Each row becomes <SCode AttName=.. AttValue=.. Point=.. SourceProportion=..> under a
            // single GridCode root, and SetGridCode reads exactly these four attributes back.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml("<GridCode></GridCode>");
            foreach (ListViewItem item in lvwSelectedProperty.Items)
            {
                XmlNode node = xmlDoc.CreateNode(XmlNodeType.Element, "SCode", "");
                // ToolTipText holds the XML fragment made in tsbSetAnswer_ButtonClick; it is
                // stored as element text, so it is escaped rather than nested. SubItems 1–3 are
                // value, path and proportion, in column order.
                node.InnerText = item.ToolTipText.ToString();
                XmlAttribute xmlAttr = xmlDoc.CreateAttribute("AttName");
                xmlAttr.Value = item.Text;
                node.Attributes.Append(xmlAttr);
                xmlAttr = xmlDoc.CreateAttribute("AttValue");
                xmlAttr.Value = item.SubItems[1].Text;
                node.Attributes.Append(xmlAttr);
                xmlAttr = xmlDoc.CreateAttribute("Point");
                xmlAttr.Value = item.SubItems[2].Text;
                node.Attributes.Append(xmlAttr);
                xmlAttr = xmlDoc.CreateAttribute("SourceProportion");
                xmlAttr.Value = item.SubItems[3].Text;
                node.Attributes.Append(xmlAttr);
                xmlDoc.SelectSingleNode("GridCode").AppendChild(node);
            }
            return xmlDoc.InnerXml;
        }

        /// <summary>
        /// 设置评分代码
        /// </summary>
        /// <param name="gridCode">评分代码</param>
        private void SetGridCode(string gridCode)
        {
            try
            {
                // Cleared first so an empty or failing code never leaves old rows; an empty string
                // stops here without parsing.
                lvwSelectedProperty.Items.Clear();
                if (gridCode.Equals(""))
                {

                    return;
                }
                XmlDocument xmlDoc = new XmlDocument();
                // A null resolver stops the parser from fetching external resources named in the
                // code.
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(gridCode);
                // Every SCode child must carry all four attributes; a missing one throws, the
                // message box is shown, and rows added before it stay in the list.
                foreach (XmlNode node in xmlDoc.SelectSingleNode("GridCode").ChildNodes)
                {
                    ListViewItem item = new ListViewItem();
                    // Tag and ToolTipText both receive the fragment text, and GetGridCode writes
                    // ToolTipText back, so a load then save keeps it unchanged.
                    item.Tag = node.InnerText;
                    item.ToolTipText = node.InnerText;
                    item.Text = node.Attributes["AttName"].Value;
                    item.SubItems.Add(node.Attributes["AttValue"].Value);
                    item.SubItems.Add(node.Attributes["Point"].Value);
                    item.SubItems.Add(node.Attributes["SourceProportion"].Value);
                    lvwSelectedProperty.Items.Add(item);
                }
                ReferProportion();
            }
            catch (Exception ex)
            {
                MessageBox.Show("载入评分代码错误\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 计算当前属性比例
        /// </summary>
        private void ReferProportion()
        {
            // Sums column 3 as integers; int.Parse throws on non-integer text, which is only
            // caught when the call comes through SetGridCode.
            int totalPoint = 0;
            foreach (ListViewItem selItem in lvwSelectedProperty.Items)
            {
                totalPoint += int.Parse(selItem.SubItems[3].Text);
            }
            // An empty list or an all-zero total leaves both labels unchanged and avoids a
            // division by zero.
            if (totalPoint == 0)
            {
                return;
            }
            if (lvwSelectedProperty.SelectedItems.Count > 0)
            {
                // Example: proportions 1, 2 and 3 give a total of 6; with the "2" row selected
                // this shows "比例计算：2/6" and 0.33. With no selection nothing is updated.
                tslProportionCount.Text = "比例计算：" + lvwSelectedProperty.SelectedItems[0].SubItems[3].Text + "/" + totalPoint;
                tslPropertyScale.Text = (float.Parse(lvwSelectedProperty.SelectedItems[0].SubItems[3].Text) / totalPoint).ToString("0.00");
            }
        }

        /// <summary>
        /// 完成网页结构分析
        /// </summary>
        /// <param name="sender">XmlDocument</param>
        /// <param name="e">空事件</param>
        private void m_htmlObj_NavigateCompleted(object sender, EventArgs e)
        {
            // The sender is the parsed page; each top-level child becomes a new root, appended
            // after roots from earlier pages.
            XmlDocument xmlHTMLStruct = (XmlDocument)sender;
            foreach (XmlNode xn in xmlHTMLStruct.ChildNodes)
            {
                TreeNode tn = new TreeNode();
                tn.Text = "<" + xn.Name + ">";
                tn.Tag = xn.Attributes;
                tvwDocument.Nodes.Add(tn);
                AddTreeNode(xn, tn);
            }
        }
        /// <summary>
        /// 选择树状目录
        /// </summary>
        /// <param name="sender">treeView</param>
        /// <param name="e">空事件</param>
        private void tvwDocument_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // FullPath joins the texts of the ancestor nodes with the tree's path separator, such
            // as "<html>\<body>\<div>". This path is later part of the duplicate test.
            string parentStr = e.Node.FullPath;
            lvwAttribute.Items.Clear();
            XmlAttributeCollection xmlAttrs = (XmlAttributeCollection)e.Node.Tag;
            // Attributes is null for non-element nodes, so such tags show an empty list.
            if (xmlAttrs != null)
            {
                foreach (XmlAttribute xmlAttr in xmlAttrs)
                {
                    ListViewItem item = new ListViewItem(xmlAttr.Name);
                    item.SubItems.Add(xmlAttr.Value);
                    item.SubItems.Add(parentStr);
                    lvwAttribute.Items.Add(item);
                }
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender">工具栏按钮</param>
        /// <param name="e">空事件</param>
        private void tsbSelectAllProperty_Click(object sender, EventArgs e)
        {
            // Checks every row, not only the selected ones.
            foreach (ListViewItem item in lvwAttribute.Items)
            {
                item.Checked = true;
            }
        }

        /// <summary>
        /// 反选
        /// </summary>
        /// <param name="sender">工具栏按钮</param>
        /// <param name="e">空事件</param>
        private void tsbBackSelectProperty_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvwAttribute.Items)
            {
                item.Checked = !item.Checked;
            }
        }

        /// <summary>
        /// 选择“手动添加”
        /// </summary>
        /// <param name="sender">工具栏按钮</param>
        /// <param name="e">空事件</param>
        private void tsmiSetAnswerHandWord_Click(object sender, EventArgs e)
        {
            // The Tag switches between "0" (manual) and "1" (auto), as set in the designer.
            // Attribute edits compare it to tsmiSetAnswerAuto.Tag to decide whether to re-add
            // checked rows at once.
            tsbSetAnswer.Text = "考察勾选属性(手动)";
            tsbSetAnswer.Tag = tsmiSetAnswerHandWord.Tag;
        }

        /// <summary>
        /// 选择“自动添加”
        /// </summary>
        /// <param name="sender">工具栏按钮</param>
        /// <param name="e">空事件</param>
        private void tsmiSetAnswerAuto_Click(object sender, EventArgs e)
        {
            tsbSetAnswer.Text = "考察勾选属性(自动)";
            tsbSetAnswer.Tag = tsmiSetAnswerAuto.Tag;
        }

        /// <summary>
        /// 属性已修改
        /// </summary>
        /// <param name="sender">ListViewEx</param>
        /// <param name="e">属性状态</param>
        private void lvwAttribute_ItemChecked(object sender, ItemCheckedEventArgs e)
        {

        }

        /// <summary>
        /// 考察勾选属性
        /// </summary>
        /// <param name="sender">工具栏按钮</param>
        /// <param name="e">空事件</param>
        private void tsbSetAnswer_ButtonClick(object sender, EventArgs e)
        {
            // An attribute counts as already chosen only if name, value and path all match. The
            // inner loop also sees rows added earlier in this same pass, so identical checked rows
            // are added once.
            foreach (ListViewItem item in lvwAttribute.CheckedItems)
            {
                bool haved = false;
                foreach (ListViewItem hadItem in lvwSelectedProperty.Items)
                {                    
                    //属性值不相同认为是不同的属性;如果属性名相同但属性值不同认为是新属性
                    if (item.SubItems[2].Text.Equals(hadItem.SubItems[2].Text) &&
                        hadItem.SubItems[0].Text.Equals(item.SubItems[0].Text) && 
                        item.SubItems[1].Text.Equals(hadItem.SubItems[1].Text))
                    
                    {
                        haved = true;
                        break;
                    }
                }
                if (!haved)
                {
                    // Builds a one-element fragment named after the attribute; for example
                    // class="x" at path P becomes <class value="x" path="P" />, which is kept as
                    // the row's tooltip and later as its SCode text.
                    XmlDocument xmlDoc = new XmlDocument();
                    XmlNode xn = xmlDoc.CreateNode(XmlNodeType.Element, item.Text, null);
                    XmlAttribute xmlAttr2 = xmlDoc.CreateAttribute("value");
                    xmlAttr2.Value = item.SubItems[1].Text;
                    xn.Attributes.Append(xmlAttr2);
                    xmlAttr2 = xmlDoc.CreateAttribute("path");
                    xmlAttr2.Value = item.SubItems[2].Text;
                    xn.Attributes.Append(xmlAttr2);
                    xmlDoc.AppendChild(xn);
                    ListViewItem attrItem = new ListViewItem();
                    attrItem.ToolTipText = xmlDoc.OuterXml;
                    attrItem.Text = item.Text;
                    attrItem.SubItems.Add(item.SubItems[1].Text);
                    attrItem.SubItems.Add(item.SubItems[2].Text);
                    // New entries start with proportion 1, so equal shares apply until
                    // tsbPropertyScale_Click changes them.
                    attrItem.SubItems.Add("1");
                    lvwSelectedProperty.Items.Add(attrItem);
                }
            }
            ReferProportion();
        }

        private void tsbSASProperty_Click(object sender, EventArgs e)
        {
            // Acts on the chosen list; checking rows here enables the delete and scale buttons
            // through lvwSelectedProperty_ItemChecked.
            foreach (ListViewItem item in lvwSelectedProperty.Items)
            {
                item.Checked = true;
            }
        }

        private void tsbBSSPorperty_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvwSelectedProperty.Items)
            {
                item.Checked = !item.Checked;
            }
        }

        private void tsbDelAnswer_Click(object sender, EventArgs e)
        {
            // Button2 makes Cancel the default, so pressing Enter does not delete anything.
            if (MessageBox.Show("确认要删除所有已勾选的考点吗？", "提示", MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2)
                == DialogResult.OK)
            {
                foreach (ListViewItem item in lvwSelectedProperty.CheckedItems)
                {
                    lvwSelectedProperty.Items.Remove(item);
                }
            }
        }

        private void tsbPropertyScale_Click(object sender, EventArgs e)
        {
            // The integer entered, from 1 to 1000 and starting at 1, is applied to every checked
            // row; the labels are then recomputed from the new total.
            IntegerValueForm ivf = new IntegerValueForm();
            ivf.MaxValue = 1000;
            ivf.MinValue = 1;
            ivf.Value = 1;
            if (ivf.ShowDialog() == DialogResult.OK)
            {
                foreach (ListViewItem item in lvwSelectedProperty.CheckedItems)
                {
                    lvwSelectedProperty.Items[item.Index].SubItems[3].Text = ivf.Value.ToString();
                }
                ReferProportion();
            }
        }

        private void lvwSelectedProperty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // True only when exactly one row is selected, which is the only case ReferProportion
            // reports on.
            if (lvwSelectedProperty.SelectedItems.Count > 0 && lvwSelectedProperty.SelectedItems.Count == 1)
            {
                ReferProportion();
            }
        }

        private void lvwAttribute_ItemActivate(object sender, EventArgs e)
        {
            // Editing changes only the displayed value of the selected row. In auto mode the
            // checked rows are re-added at once, and because the value now differs, a checked
            // edited row becomes a new entry.
            if (lvwAttribute.SelectedItems.Count == 0)
            {
                return;
            }
            InputValueForm ivf = new InputValueForm();
            ivf.Value = lvwAttribute.SelectedItems[0].SubItems[1].Text;
            if (ivf.ShowDialog() == DialogResult.OK)
            {
                lvwAttribute.SelectedItems[0].SubItems[1].Text = ivf.Value;
                if (tsbSetAnswer.Tag.Equals(tsmiSetAnswerAuto.Tag))
                {
                    tsbSetAnswer_ButtonClick(tsbSetAnswer, new EventArgs());
                }
            }
        }

        private void tsbEditPath_Click(object sender, EventArgs e)
        {
            if (lvwAttribute.Items.Count == 0)
            {
                return;
            }
            // The dialog is prefilled with the first row's path, and the result overwrites the
            // path of every row, so all attributes of the tag move together.
            InputValueForm ivf = new InputValueForm();
            ivf.Value = lvwAttribute.Items[0].SubItems[2].Text;
            if (ivf.ShowDialog() == DialogResult.OK)
            {
                foreach( ListViewItem item in lvwAttribute.Items)
                {
                    item.SubItems[2].Text = ivf.Value;
                }
                if (tsbSetAnswer.Tag.Equals(tsmiSetAnswerAuto.Tag))
                {
                    tsbSetAnswer_ButtonClick(tsbSetAnswer, new EventArgs());
                }
            }
        }

        private void lvwSelectedProperty_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            ToolStripButton DropAnswerItem = tsbDelAnswer;
            ToolStripButton ScaleAnswerItem = tsbPropertyScale;
            // Delete and scale stay enabled only while at least one chosen row is checked.
            bool enabled = lvwSelectedProperty.CheckedItems.Count > 0;
            DropAnswerItem.Enabled = enabled;
            ScaleAnswerItem.Enabled = enabled;
        }
    }
}
