/*
 * Edits the standard answers of a program fill-in question as a two-level tree. Each top-level
 * node in avtAnswer is one blank whose added cell holds an integer weight, and its children are
 * alternative answer strings, each with a match mode cell. The list panel and the edit panel take
 * turns being visible. The create and edit buttons load lsvSubAnswer as a working copy, the
 * sub-answer buttons change that copy, and OK writes it back into the tree through SaveAddAnswer
 * or SaveEditAnswer, chosen by the "ADD"/"EDIT" tag on the OK button. GetAnswerXML and
 * SetAnswerXML turn the tree into compressed XML and back, and the status bar shows the selected
 * blank's weight against the total.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using DevComponents.AdvTree;

namespace BriraVia.Edit
{
    public partial class ProgramFullAttribute : UserControl
    {
        // The list item being overwritten by "修改子答案", or null when a new answer is added.
        private ListViewItem editingSubAnswer;

        public ProgramFullAttribute()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Removes every blank and selects the first mode, "包含", so tscbModel.Text is not empty
        /// when a sub-answer is added. SetAnswerXML appends groups without clearing, so call this
        /// first to avoid keeping old blanks.
        /// </summary>
        public void InitializeAttribute()
        {
            avtAnswer.Nodes.Clear();
            tscbModel.SelectedIndex = 0;
        }
        /// <summary>
        /// Only shows or hides the checkbox; GetAnswerXML still writes its Checked state either
        /// way.
        /// </summary>
        public bool HideMarkSet
        {
            set
            {
                cbHideMark.Visible = value;
            }
        }

        /// <summary>
        /// Builds one AnswerGroup element per top-level node, in tree order, with its weight as
        /// Proportion. Under it goes one SubAnswer element per child, with the answer as text and
        /// the mode as Model. For example, two blanks weighted 2 and 1 give two AnswerGroup
        /// elements with Proportion "2" and "1".
        /// </summary>
        public string GetAnswerXML()
        {
            try
            {
                string hideMark = "false";

                if(cbHideMark.Checked)
                {
                    hideMark = "true";
                }

                XmlDocument xmlDoc = new XmlDocument();
                // HideMark is written as the literal "true" or "false" so that bool.Parse in
                // SetAnswerXML can read it back.
                xmlDoc.LoadXml("<ProgramAnswer HideMark=\"" + hideMark + "\"></ProgramAnswer>");
                foreach (Node node in avtAnswer.Nodes)
                {
                    XmlNode xmlNodeAnswer = xmlDoc.CreateNode(XmlNodeType.Element, "AnswerGroup", "");

                    XmlAttribute dxa = xmlDoc.CreateAttribute("Proportion");
                    // Cells.Add in the load and save paths puts the weight after the node's own
                    // text cell, so Cells[1] is the weight for groups and the mode for
                    // sub-answers.
                    dxa.Value = node.Cells[1].Text;//比例
                    xmlNodeAnswer.Attributes.Append(dxa);

                    foreach (Node cNode in node.Nodes)
                    {
                        XmlNode xmlSubNodeAnswer = xmlDoc.CreateNode(XmlNodeType.Element, "SubAnswer", "");
                        // InnerText escapes characters such as < and &, so answers containing code
                        // survive the round trip.
                        xmlSubNodeAnswer.InnerText = cNode.Text;

                        dxa = xmlDoc.CreateAttribute("Model");
                        dxa.Value = cNode.Cells[1].Text;
                        xmlSubNodeAnswer.Attributes.Append(dxa);

                        xmlNodeAnswer.AppendChild(xmlSubNodeAnswer);
                    }
                    xmlDoc.SelectSingleNode("ProgramAnswer").AppendChild(xmlNodeAnswer);
                }
                // The whole document is serialized and compressed; SetAnswerXML reverses this with
                // DeCompressString before parsing.
                return Encryption.Compress.ZipComress.CompressString(xmlDoc.InnerXml);
            }
            catch (Exception ex)
            { throw ex; }
        }
        public void NodeExpandAll()
        {
            avtAnswer.ExpandAll();
        }
        /// <summary>
        /// 设置答案
        /// </summary>
        /// <param name="xml"></param>
        public void SetAnswerXML(string xml)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With no resolver, external entities or DTDs referenced by the loaded text are
                // not fetched.
                xmlDoc.XmlResolver = null;
                string strXML = Encryption.Compress.ZipComress.DeCompressString(xml);
       
                xmlDoc.LoadXml(strXML);

                XmlNode xmlNodePA = xmlDoc.SelectSingleNode("ProgramAnswer");

                // When the HideMark attribute is absent the box is left unchecked. When it is
                // present, bool.Parse accepts only "true" or "false" in any letter case and throws
                // on anything else.
                if (xmlNodePA.Attributes["HideMark"] == null)
                {
                    cbHideMark.Checked = false;
                }
                else
                {
                    cbHideMark.Checked = bool.Parse(xmlNodePA.Attributes["HideMark"].Value);
                }

                foreach (XmlNode xnAnswer in xmlDoc.SelectSingleNode("ProgramAnswer").ChildNodes)
                {
                    // 答案组
                    Node newAnswerNode = new Node();
                    // This placeholder title is replaced by "空n" when ReferAnswerListIndexTitle
                    // runs after the loop.
                    newAnswerNode.Text = "newNode";
                    newAnswerNode.ImageIndex = 0;

                    // 比例
                    Cell newCell = new Cell();
                    // Proportion is read without a check, so a group lacking it throws, and the
                    // exception is rethrown to the caller.
                    newCell.Text = xnAnswer.Attributes["Proportion"].Value;
                    newAnswerNode.Cells.Add(newCell);

                    // Each group gets its own child column headers, content 350 wide and mode 150
                    // wide.
                    DevComponents.AdvTree.ColumnHeader columnHeader = new DevComponents.AdvTree.ColumnHeader("答案内容");
                    columnHeader.Width.Absolute = 350;
                    newAnswerNode.NodesColumns.Add(columnHeader);

                    columnHeader = new DevComponents.AdvTree.ColumnHeader("匹配模式");
                    columnHeader.Width.Absolute = 150;
                    newAnswerNode.NodesColumns.Add(columnHeader);//添加表头

                    foreach (XmlNode xmlCNode in xnAnswer.ChildNodes)
                    {
                        Node cNode = new Node();
                        cNode.Text = xmlCNode.InnerText;
                        cNode.ImageIndex = 1;

                        cNode.NodesColumnsHeaderVisible = true;

                        Cell cCell = new Cell();
                        // A SubAnswer with no attributes falls back to the "包含" mode; any
                        // attribute present is read as Model.
                        if (xmlCNode.Attributes.Count > 0)
                        {
                            cCell.Text = xmlCNode.Attributes["Model"].Value;
                        }
                        else
                        {
                            cCell.Text = "包含";
                        }
                        cNode.Cells.Add(cCell);

                        newAnswerNode.Nodes.Add(cNode);
                    }


                    avtAnswer.Nodes.Add(newAnswerNode);
                }

                // Titles follow the group's position, then the status bar is refreshed for the
                // current selection.
                ReferAnswerListIndexTitle();
                ReferAnswerProportion();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Counts blanks only, meaning top-level groups; sub-answers are not included.
        /// </summary>
        public int GetFillCount()
        {
            return avtAnswer.Nodes.Count;
        }

        /// <summary>
        /// 获取总比例
        /// </summary>
        /// <returns></returns>
        private int GetAnswerProportionCount()
        {
            // Sums the weight cell of every group with int.Parse, so text that is not an integer
            // throws FormatException. For example, weights 2, 1 and 1 total 4.
            int PropoetionCount = 0;
            foreach (Node itemNode in avtAnswer.Nodes)
            {
                PropoetionCount += int.Parse(itemNode.Cells[1].Text);
            }
            return PropoetionCount;
        }

        /// <summary>
        /// 计算所选答案的比例
        /// </summary>
        private Node AnswerScaleNode(Node node)
        {
            // Climbs parents until it reaches a root, so a selected sub-answer resolves to its
            // group and no selection gives null.
            if(node==null)
            {
                return null;
            }

            if(node.Parent==null)
            {
                return node;
            }
            return AnswerScaleNode(node.Parent);
        }



        private void ReferAnswerProportion()
        {
            //计算比例
            int AnswerCount = GetAnswerProportionCount();
            // With the selected blank weighted 2 out of a total of 4, the labels show "0.50" and
            // "2/4".
            Node scaleNode = AnswerScaleNode(avtAnswer.SelectedNode);
            int ProportionCount=0;
            if(scaleNode==null)
            {
                // Without a selection the total is forced to 0, which routes to the "0.00" and
                // "0/0" branch. The same branch handles a zero total and avoids dividing by zero.
                AnswerCount = 0;
            }
            else
            {
                ProportionCount = int.Parse(scaleNode.Cells[1].Text);
            }

            if (AnswerCount > 0)
            {                
                tslProportion.Text =((float)ProportionCount/ (float)AnswerCount).ToString("0.00");
                tslProportionCount.Text = ProportionCount.ToString() + "/" + AnswerCount.ToString();
            }
            else
            {
                tslProportion.Text = "0.00";
                tslProportionCount.Text = "0/0";
            }
        }

        private bool CheckSubAnswer()
        {
            // Spaces are stripped before both the empty test and the duplicate test, so "a + b"
            // and "a+b" count as the same answer. Tabs and other whitespace are kept.
            string strAnswer = txtSubAnswer.Text.Replace(" ", "");
            if (strAnswer.Equals(""))
            {
                MessageBox.Show("答案内容不能为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }

            // The duplicate scan skips only the answer being overwritten, if any.
            foreach (ListViewItem lviItem in lsvSubAnswer.Items)
            {
                // Skipping editingSubAnswer lets an item be saved again with its own text without
                // being reported as a duplicate of itself.
                if (lviItem != editingSubAnswer && lviItem.Text.Replace(" ", "").Equals(strAnswer))
                {
                    MessageBox.Show("多个可用的标准答案在同一个空当中不能重复", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
            }

            return true;
        }

        private void SaveSubAnswer()
        {
            // The tag is set to "ADD" or "EDIT" by the two buttons that open the edit panel.
            if (tsbOKSubAnswer.Tag.ToString().Equals("ADD"))
            {
                SaveAddAnswer();
            }
            else
            {
                SaveEditAnswer();
            }

            // The list panel returns after either save, even when the working list was empty.
            pnlList.Visible = true;
            pnlEdit.Visible = false;
        }

        private void SaveAddAnswer()
        {
            // 答案组
            Node newAnswerNode = new Node();
            newAnswerNode.Text = "newNode";
            newAnswerNode.Selectable = true;
            newAnswerNode.ImageIndex = 0;

            // 比例
            Cell newCell=new Cell() ;
            // New blanks start with weight 1, so the total weight rises by 1.
            newCell.Text = "1";
            newAnswerNode.Cells.Add(newCell);

            foreach (ListViewItem lviItem in lsvSubAnswer.Items)
            {
                Node newNode = new Node();
                newNode.ImageIndex = 1;
                newNode.Text = lviItem.Text;

                newCell = new Cell();
                newCell.Text = lviItem.SubItems[1].Text;
                newNode.Cells.Add(newCell);


                newAnswerNode.Nodes.Add(newNode);
            }

            // The group is appended at the end and then numbered, so it gets "空N" where N is the
            // new count.
            avtAnswer.Nodes.Add(newAnswerNode);
            ReferAnswerListIndexTitle();
            newAnswerNode.Expand();
        }

        private void SaveEditAnswer()
        {
            // Editing through a sub-answer resolves to its group. The group keeps its title and
            // weight, and only its children are replaced by the working list.
            Node editNode=avtAnswer.SelectedNode;
            if(editNode.Parent!=null)
            {
                editNode = editNode.Parent;
            }
            editNode.Nodes.Clear();
           
            Cell newCell=new Cell();
            
            foreach (ListViewItem lviItem in lsvSubAnswer.Items)
            {
                Node newNode = new Node();
                newNode.ImageIndex = 1;
                newNode.Text = lviItem.Text;

                newCell = new Cell();
                newCell.Text = lviItem.SubItems[1].Text;
                newNode.Cells.Add(newCell);

                editNode.Nodes.Add(newNode);
            }
            editNode.Expand();
        }

        private void ReferAnswerListIndexTitle()
        {
            foreach (Node itemNode in avtAnswer.Nodes)
            {
                // Renumbering from Index keeps titles consecutive after a deletion, e.g. removing
                // "空2" of three turns "空3" into "空2".
                avtAnswer.Nodes[itemNode.Index].Text = "空" + (itemNode.Index + 1).ToString();
            }
        }

        #region 事件
        private void tsbCreateAnswer_Click(object sender, EventArgs e)
        {
            pnlEdit.Visible = true;
            pnlList.Visible = false;

            txtSubAnswer.Text = "";
            lsvSubAnswer.Items.Clear();
            // An empty working list tells SaveSubAnswer to create a new group rather than
            // overwrite one.
            tsbOKSubAnswer.Tag = "ADD";
        }

        private void tsbEditAnswer_Click(object sender, EventArgs e)
        {
            if (avtAnswer.SelectedNode != null)
            {
                txtSubAnswer.Text = "";
                lsvSubAnswer.Items.Clear();
                // Copies the selected group's children into the working list, text and mode, so OK
                // can rebuild them.
                tsbOKSubAnswer.Tag = "EDIT";

                Node editNode= avtAnswer.SelectedNode;
                if(editNode.Parent!=null)
                {
                    editNode = editNode.Parent;
                }

                foreach (Node cNode in editNode.Nodes)
                {
                    ListViewItem newLvi = new ListViewItem();
                    newLvi.Text = cNode.Text;
                    newLvi.SubItems.Add(cNode.Cells[1].Text);

                    lsvSubAnswer.Items.Add(newLvi);
                }

                pnlEdit.Visible = true;
                pnlList.Visible = false;
            }
            else
            {
                MessageBox.Show("请选择需要修改的答案", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbDeleteAnswer_Click(object sender, EventArgs e)
        {
            if (avtAnswer.SelectedNodes.Count > 0)
            {
                DialogResult dlgResult = MessageBox.Show("确认要删除这一个空的所有答案吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dlgResult == DialogResult.OK)
                {
                    if (avtAnswer.SelectedNode != null)
                    {
                        if (avtAnswer.SelectedNode.Parent != null)
                        {
                            // Removing a group drops all of its sub-answers, and the remaining
                            // groups are then renumbered.
                            avtAnswer.Nodes.Remove(avtAnswer.SelectedNode.Parent);
                        }
                        else
                        {
                            avtAnswer.Nodes.Remove(avtAnswer.SelectedNode);
                        }

                        ReferAnswerListIndexTitle();
                    }
                }
            }
            else
            {
                MessageBox.Show("请选择需要删除的一组答案", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbConver_Click(object sender, EventArgs e)
        {
            // Wraps the selected text in ※ marks, or inserts a single ※ at the caret when nothing
            // is selected. For example, selecting "sum" yields "※sum※".
            string strSelectText = txtSubAnswer.SelectedText;

            if (string.IsNullOrEmpty(strSelectText))
            {
                txtSubAnswer.SelectedText = "※";
            }
            else
            {
                txtSubAnswer.SelectedText = string.Format("※{0}※", strSelectText);
            }
        }

        private void tsbEditScale_Click(object sender, EventArgs e)
        {
            if (avtAnswer.SelectedNodes.Count > 0)
            {
                // The dialog allows weights from 1 to 100, starting at 1. The chosen value goes to
                // the group of each selected node, so selecting a group and one of its children
                // sets the same group twice.
                InputTagValue.IntegerValueForm ivForm = new InputTagValue.IntegerValueForm();
                ivForm.MaxValue = 100;
                ivForm.MinValue = 1;
                ivForm.Value = 1;
                if (ivForm.ShowDialog() == DialogResult.OK)
                {
                    foreach (Node selectNode in avtAnswer.SelectedNodes)
                    {
                        if (selectNode.Parent != null)
                        {
                            selectNode.Parent.Cells[1].Text = ivForm.Value.ToString();
                        }
                        else
                        {
                            avtAnswer.Nodes[selectNode.Index].Cells[1].Text = ivForm.Value.ToString();
                        }
                    }

                    ReferAnswerProportion();
                }
            }
            else
            {
                MessageBox.Show("请选择需要修改分数比例的答案", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void avtAnswer_SelectedIndexChanged(object sender, EventArgs e)
        {
            ReferAnswerProportion();
        }

        private void tsbAddSubAnswer_Click(object sender, EventArgs e)
        {
            if (CheckSubAnswer())
            {
                // The raw text is stored with its spaces, together with the mode currently chosen.
                lsvSubAnswer.Items.Add(txtSubAnswer.Text).SubItems.Add(tscbModel.Text);
                txtSubAnswer.Text = "";
            }
        }

        private void tsbEditSubAnswer_Click(object sender, EventArgs e)
        {
            if (lsvSubAnswer.Items.Count > 0)
            {
                if (lsvSubAnswer.SelectedItems.Count > 0)
                {
                    // editingSubAnswer is set only while CheckSubAnswer runs and is cleared before
                    // the outcome is used, so later add checks compare against every item.
                    editingSubAnswer = lsvSubAnswer.SelectedItems[0];
                    bool valid = CheckSubAnswer();
                    editingSubAnswer = null;
                    if (valid)
                    {
                        lsvSubAnswer.SelectedItems[0].Text = txtSubAnswer.Text;
                        lsvSubAnswer.SelectedItems[0].SubItems[1].Text = tscbModel.Text;

                        txtSubAnswer.Text = "";
                    }
                }
                else
                {
                    MessageBox.Show("请选择一项需要修改的答案", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                MessageBox.Show("列表中没有可用的标准答案，无法修改", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void tsbOKSubAnswer_Click(object sender, EventArgs e)
        {
            SaveSubAnswer();
        }

        private void tsbCancelSubAnswer_Click(object sender, EventArgs e)
        {
            pnlList.Visible = true;
            pnlEdit.Visible = false;
        }

        private void lsvSubAnswer_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lsvSubAnswer.Items.Count > 0)
            {
                if (lsvSubAnswer.SelectedItems.Count > 0)
                {
                    // Loads the clicked item into the text box and mode box, so the edit button
                    // starts from that item's values.
                    txtSubAnswer.Text = lsvSubAnswer.SelectedItems[0].Text;
                    tscbModel.Text = lsvSubAnswer.SelectedItems[0].SubItems[1].Text;
                }
            }
        }

        private void tsbDeleteSubAnswer_Click(object sender, EventArgs e)
        {
            if (lsvSubAnswer.SelectedItems.Count > 0)
            {
                // Only the working list changes here; the tree is updated when OK is pressed.
                lsvSubAnswer.Items.Remove(lsvSubAnswer.SelectedItems[0]);
            }
        }
        #endregion

        private void avtAnswer_Click(object sender, EventArgs e)
        {
            // Clicking anywhere in the tree refreshes the weight labels for the new selection.
            ReferAnswerProportion();
        }
    }
}
