/*
 * Backs an editor panel for the grading settings of a programming question, kept across three
 * tabs: how the run-result and code-check parts share the score, which result lines are compared
 * and with what weight and numeric precision, and which loop, condition, main-code and
 * regular-expression checks apply with their weights. GetGridXML reads every control into a
 * ProgramPwCheckFormat and has PwProgram turn it into XML. SetGridXML parses such XML back into
 * the controls. The toolbar handlers edit the weights and child nodes, and the Refer* methods
 * recompute the "share/total" labels from the same sums GetGridXML stores. Set
 * SelectQuestionGroupType and call InitializeAttribute before SetGridXML, because the loop-type
 * choices it matches against are created there.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NPOI.XSSF.UserModel;//ECxel2007
using NPOI.HSSF.UserModel;//Excel2003
using ProgramGrid;

using DataAccessLayer;
using System.Collections.Generic;
using Question;

namespace BriraVia.Edit
{
    public partial class ProgramAttriPwbute : UserControl
    {
        /// <summary>
        /// Raised by the "generate exam file" menu item; the host subscribes and does the export,
        /// since this control only signals the request.
        /// </summary>
        public delegate void ExportExamFileEventHandler();
        public event ExportExamFileEventHandler ExportExamFileEvent;
        /// <summary>
        /// Raised by the "select source file to test grade" menu item, again leaving the actual
        /// work to the subscriber.
        /// </summary>
        public delegate void GridQuestionSelectFileEventHandler();
        public event GridQuestionSelectFileEventHandler GridQuestionSelectFileEvent;
        Question.QuestionGroupType _SelectQuestionGroupType;
        /// <summary>
        /// Write-only; the value is read only by InitLoopCode to decide which specific loop types
        /// can be offered.
        /// </summary>
        public Question.QuestionGroupType SelectQuestionGroupType
        {
            set { _SelectQuestionGroupType = value; }
        }

        public ProgramAttriPwbute()
        {
            InitializeComponent();

            // Selecting the first check style up front means GetGridXML never casts an index of -1
            // into ResultCheckStyle. The combo items must stay in the same order as that enum,
            // because both directions convert by index.
            this.tscbResultStyle.SelectedIndex = 0;
        }

        /// <summary>
        /// 获取参考答案
        /// </summary>
        public string SimpleCode
        {
            // Returns the editor's current reference code text, the same value GetGridXML stores
            // as ExampleCode.
            get
            {
                return this.leCode.LanguageCode;
            }
        }

        /// <summary>
        /// 初始化配置项数据
        /// </summary>
        public void InitializeAttribute()
        {
            // Rebuilds the specific loop choices for the current question group type, so
            // SelectQuestionGroupType must already be set.
            this.InitLoopCode();

            // Both score parts go back to weight 1. Their checked state is left as it was.
            this.lvwGridItem.Items[0].SubItems[1].Text = "1";
            this.lvwGridItem.Items[1].SubItems[1].Text = "1";

            // Clearing the result rows here matters because SetGridXML only appends rows and never
            // clears the list itself.
            this.lvwResult.Items.Clear();
            this.txtResultFileName.Text = "";
            this.tscbResultStyle.SelectedIndex = 0;

            this.leCode.LanguageCode = "";
            // All four top-level code checks start unchecked; their scale cells keep whatever text
            // they had.
            this.nodeLoopCode.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.nodeConditionCode.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.nodeMainCode.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.nodeRegExpCode.CheckState = System.Windows.Forms.CheckState.Unchecked;

            // Only user-added main-code and regular-expression children are removed; the loop
            // sub-nodes are rebuilt by InitLoopCode above.
            this.nodeMainCode.Nodes.Clear();
            this.nodeRegExpCode.Nodes.Clear();
        }

        /// <summary>
        /// 获取参数设置值
        /// </summary>
        public string GetGridXML()
        {
            ProgramPwCheckFormat tempFormat = new ProgramPwCheckFormat();

            // Item 0 is the run-result part and item 1 the code-check part. Each weight is parsed
            // back from the list text, so a non-integer there makes int.Parse throw.
            tempFormat.ProgramResult.Check = this.lvwGridItem.Items[0].Checked;
            tempFormat.ProgramResult.Scale = int.Parse(this.lvwGridItem.Items[0].SubItems[1].Text);
            tempFormat.ProgramCode.Check = this.lvwGridItem.Items[1].Checked;
            tempFormat.ProgramCode.Scale = int.Parse(this.lvwGridItem.Items[1].SubItems[1].Text);
            // The stored total counts only checked parts; for example, weights 1 and 3 with just
            // the second checked give 3.
            tempFormat.ProportionCount = this.GetGridItemProportionCount();

            //结果配置
            tempFormat.ResultFormat.CheckStyle = (ResultCheckStyle)this.tscbResultStyle.SelectedIndex;
            // The result total adds every row's weight, whether or not the check style uses
            // weights.
            tempFormat.ResultFormat.ProportionCount = this.GetResultProportionCount();
            tempFormat.ResultFormat.ResultFileName = this.txtResultFileName.Text;
            // The two radio-style boxes reduce to one style string: the shell choice wins when
            // checked, otherwise file output is stored.
            if (this.cbResultShell.Checked)
            {
                tempFormat.ResultFormat.ResultFileStyle = CodeResultStyle.CRS_PWSHELL.ToString();
            }
            else
            {
                tempFormat.ResultFormat.ResultFileStyle = CodeResultStyle.CRS_PWFILE.ToString();
            }
            // Each list row becomes one ResultRow in list order. Columns 0 to 3 hold row number,
            // content, weight and precision, and each number is parsed with int.Parse.
            tempFormat.ResultFormat.Row = new List<ResultRow>();
            foreach (ListViewItem item in this.lvwResult.Items)
            {
                ResultRow tempRow = new ResultRow();
                tempRow.RowNumber = int.Parse(item.Text);
                tempRow.Content = item.SubItems[1].Text;
                tempRow.Scale = int.Parse(item.SubItems[2].Text);
                tempRow.NumberPrecision = int.Parse(item.SubItems[3].Text);
                tempFormat.ResultFormat.Row.Add(tempRow);
            }

            //程序代码配置
            tempFormat.CodeFormat.ProportionCount = this.GetCodeProportionCount();
            // The Check flags come from the tree nodes' Checked state, while the weights come from
            // the scale cells LoopCodeScale and ConditionCodeScale.
            tempFormat.CodeFormat.ConditionCode.Check = this.nodeConditionCode.Checked;
            tempFormat.CodeFormat.ConditionCode.Scale = int.Parse(this.ConditionCodeScale.Text);
            tempFormat.CodeFormat.LoopCode.Check = this.nodeLoopCode.Checked;
            tempFormat.CodeFormat.LoopCode.Scale = int.Parse(this.LoopCodeScale.Text);
            // For main code and regular expressions only the parent's checked state is stored as a
            // flag; the children are written out below with their own weights.
            tempFormat.CodeFormat.MainCode = this.nodeMainCode.Checked;
            tempFormat.CodeFormat.RegExpCode = this.nodeRegExpCode.Checked;
            // When the percentage box does not parse as an integer, 40 is stored in its place.
            int intProportion = 40;
            try { intProportion = int.Parse(this.tsbGridCode.Text); }
            catch { intProportion = 40; }
            tempFormat.CodeFormat.CodePercent = intProportion;
            tempFormat.CodeFormat.ExampleCode = this.leCode.LanguageCode;
            // With "any loop type" chosen a single marker string is stored. Otherwise each checked
            // specific child adds its TagString.
            if (this.nodeAllLoopCode.Checked)
            {
                tempFormat.CodeFormat.LoopStyle = CodeLoopStyle.CLF_LOOP_ALL.ToString();
            }
            else
            {
                foreach (DevComponents.AdvTree.Node tempNode in this.nodeSpecifyLoopCode.Nodes)
                {
                    if (tempNode.CheckState == System.Windows.Forms.CheckState.Checked)
                    {
                        // Each match is put in front, followed by "|", so for-then-while both
                        // checked yields the while tag, "|", the for tag, "|", then whatever
                        // LoopStyle held before. SetGridXML splits on "|" and matches pieces by
                        // tag, so the order does not matter there.
                        tempFormat.CodeFormat.LoopStyle = tempNode.TagString + "|" + tempFormat.CodeFormat.LoopStyle;
                    }
                }
            }
            // Every child is written, whether or not its checkbox is ticked. Cells[1] is the
            // weight cell that is added when a child is created.
            tempFormat.CodeFormat.MainStyle = new List<CheckStyle>();
            foreach (DevComponents.AdvTree.Node tempNode in this.nodeMainCode.Nodes)
            {
                CheckStyle tempStyle = new CheckStyle();
                tempStyle.Check = tempNode.Checked;
                tempStyle.Code = tempNode.Text;
                tempStyle.Scale = int.Parse(tempNode.Cells[1].Text);
                tempFormat.CodeFormat.MainStyle.Add(tempStyle);
            }
            // Regular-expression children are written the same way as main-code children: text,
            // checkbox state and weight.
            tempFormat.CodeFormat.RegExpStyle = new List<CheckStyle>();
            foreach (DevComponents.AdvTree.Node tempNode in this.nodeRegExpCode.Nodes)
            {
                CheckStyle tempStyle = new CheckStyle();
                tempStyle.Check = tempNode.Checked;
                tempStyle.Code = tempNode.Text;
                tempStyle.Scale = int.Parse(tempNode.Cells[1].Text);
                tempFormat.CodeFormat.RegExpStyle.Add(tempStyle);
            }

            // The finished format is given to PwProgram, which produces the XML text.
            ProgramGrid.Pw.PwProgram tempProgram = new ProgramGrid.Pw.PwProgram();
            tempProgram.ProgramPwFormat = tempFormat;
            string strXML = "";
            // The XML comes back through the out argument.
            tempProgram.BuilderProgramFormatXML(out strXML);
            return strXML;
        }

        /// <summary>
        /// 设置参数配置值
        /// </summary>
        public void SetGridXML(string gridXML)
        {
            // PwProgram parses the XML into ProgramPwFormat, and every control below is filled
            // from that object.
            ProgramGrid.Pw.PwProgram tempProgram = new ProgramGrid.Pw.PwProgram();
            tempProgram.BuilderProgramFormat(gridXML);

            // Same item order as GetGridXML: row 0 holds the run result and row 1 the code check.
            this.lvwGridItem.Items[0].Checked = tempProgram.ProgramPwFormat.ProgramResult.Check;
            this.lvwGridItem.Items[0].SubItems[1].Text = tempProgram.ProgramPwFormat.ProgramResult.Scale.ToString();
            this.lvwGridItem.Items[1].Checked = tempProgram.ProgramPwFormat.ProgramCode.Check;
            this.lvwGridItem.Items[1].SubItems[1].Text = tempProgram.ProgramPwFormat.ProgramCode.Scale.ToString();

            //结果配置
            this.tscbResultStyle.SelectedIndex = (int)tempProgram.ProgramPwFormat.ResultFormat.CheckStyle;
            // A style string equal to the shell marker checks the shell option; any other value
            // checks the file option.
            this.txtResultFileName.Text = tempProgram.ProgramPwFormat.ResultFormat.ResultFileName;
            if (tempProgram.ProgramPwFormat.ResultFormat.ResultFileStyle.Equals(CodeResultStyle.CRS_PWSHELL.ToString()))
            {
                this.cbResultShell.Checked = true;
            }
            else
            {
                this.cbResultFile.Checked = true;
            }
            // Rows are appended to whatever lvwResult already holds, which is why
            // InitializeAttribute should clear it first.
            foreach (ResultRow tempRow in tempProgram.ProgramPwFormat.ResultFormat.Row)
            {
                ListViewItem item = new ListViewItem();
                item.Text = tempRow.RowNumber.ToString();
                item.SubItems.Add(tempRow.Content);
                item.SubItems.Add(tempRow.Scale.ToString());
                item.SubItems.Add(tempRow.NumberPrecision.ToString());
                this.lvwResult.Items.Add(item);
            }

            //程序代码配置
            this.nodeConditionCode.Checked = tempProgram.ProgramPwFormat.CodeFormat.ConditionCode.Check;
            // The weights are written back as plain integer text, the form that GetGridXML and the
            // proportion sums later parse.
            this.ConditionCodeScale.Text = tempProgram.ProgramPwFormat.CodeFormat.ConditionCode.Scale.ToString();
            this.nodeLoopCode.Checked = tempProgram.ProgramPwFormat.CodeFormat.LoopCode.Check;
            this.LoopCodeScale.Text = tempProgram.ProgramPwFormat.CodeFormat.LoopCode.Scale.ToString();
            // The reference code goes back into the editor, so SimpleCode returns it right after
            // loading.
            this.leCode.LanguageCode = tempProgram.ProgramPwFormat.CodeFormat.ExampleCode;
            this.tsbGridCode.Text = tempProgram.ProgramPwFormat.CodeFormat.CodePercent.ToString();
            // A non-marker LoopStyle is split on "|". Each piece checks the specific child whose
            // TagString equals it, and empty pieces from the trailing separator match nothing.
            // Only children that InitLoopCode created can be matched.
            if (tempProgram.ProgramPwFormat.CodeFormat.LoopStyle.Equals(CodeLoopStyle.CLF_LOOP_ALL.ToString()))
            {
                this.nodeAllLoopCode.Checked = true;
            }
            else
            {
                // Checking the "specific type" radio node here does not re-enable its children;
                // that happens in the click handler.
                this.nodeSpecifyLoopCode.Checked = true;
                foreach (string tempLoop in tempProgram.ProgramPwFormat.CodeFormat.LoopStyle.Split('|'))
                {
                    foreach (DevComponents.AdvTree.Node tempNode in this.nodeSpecifyLoopCode.Nodes)
                    {
                        if (tempLoop.Equals(tempNode.TagString))
                        {
                            this.nodeSpecifyLoopCode.Nodes[tempNode.Index].CheckState = System.Windows.Forms.CheckState.Checked;
                        }
                    }
                }
            }
            this.nodeMainCode.Checked = tempProgram.ProgramPwFormat.CodeFormat.MainCode;
            // Existing children are removed before the stored ones are rebuilt, so loading twice
            // does not duplicate them. Each rebuilt child gets a weight cell at Cells[1], matching
            // what GetGridXML reads.
            this.nodeMainCode.Nodes.Clear();
            if (tempProgram.ProgramPwFormat.CodeFormat.MainStyle != null)
            {
                foreach (CheckStyle tempStyle in tempProgram.ProgramPwFormat.CodeFormat.MainStyle)
                {
                    DevComponents.AdvTree.Node tempNode = new DevComponents.AdvTree.Node();
                    tempNode.Text = tempStyle.Code;
                    tempNode.Cells.Add(new DevComponents.AdvTree.Cell(tempStyle.Scale.ToString()));
                    this.nodeMainCode.Nodes.Add(tempNode);
                }
                this.nodeMainCode.Expand();
            }
            // The regular-expression branch mirrors the main-code branch, including the skip when
            // the list is null.
            this.nodeRegExpCode.Checked = tempProgram.ProgramPwFormat.CodeFormat.RegExpCode;
            this.nodeRegExpCode.Nodes.Clear();
            if (tempProgram.ProgramPwFormat.CodeFormat.RegExpStyle != null)
            {
                foreach (CheckStyle tempStyle in tempProgram.ProgramPwFormat.CodeFormat.RegExpStyle)
                {
                    DevComponents.AdvTree.Node tempNode = new DevComponents.AdvTree.Node();
                    tempNode.Text = tempStyle.Code;
                    tempNode.Cells.Add(new DevComponents.AdvTree.Cell(tempStyle.Scale.ToString()));
                    this.nodeRegExpCode.Nodes.Add(tempNode);
                }
                this.nodeRegExpCode.Expand();
            }
        }

        private bool IsNumeric(string value)
        {
            try
            {
                // double.Parse accepts surrounding white space, a sign and a decimal part, so both
                // integers and decimals count as numeric.
                double i = double.Parse(value);
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// 初始化可选循环代码
        /// </summary>
        private void InitLoopCode()
        {
            // Earlier choices are discarded, so calling this again never duplicates loop types.
            this.nodeSpecifyLoopCode.Nodes.Clear();
            // Only the Python group type gets for and while choices; any other type leaves the
            // specific list empty.
            if (_SelectQuestionGroupType == Question.QuestionGroupType.QGT_PYTHON)
            {
                this.AddNewLoopNode("for...:...循环", CodeLoopStyle.CLF_FOR.ToString(), this.nodeSpecifyLoopCode);
                this.AddNewLoopNode("while...:...循环", CodeLoopStyle.CLF_WHILE.ToString(), this.nodeSpecifyLoopCode);
            }

            // New children are enabled only while "use a specific loop type" is checked, matching
            // what the click handler does later.
            foreach (DevComponents.AdvTree.Node tempNode in this.nodeSpecifyLoopCode.Nodes)
            {
                tempNode.Enabled = this.nodeSpecifyLoopCode.Checked;
            }
        }

        private void AddNewLoopNode(string text, string tagString, DevComponents.AdvTree.Node Parent)
        {
            // The TagString is what GetGridXML writes and what SetGridXML matches, so it must stay
            // unique among siblings.
            DevComponents.AdvTree.Node tempNode = new DevComponents.AdvTree.Node();
            tempNode.Text = text;
            tempNode.CheckBoxVisible = true;
            tempNode.TagString = tagString;
            Parent.Nodes.Add(tempNode);
        }

        /// <summary>
        /// 获取程序运行结果及代码正确性分数比例合计
        /// </summary>
        private int GetGridItemProportionCount()
        {
            // Only checked parts count; an unchecked part's weight is ignored, not stored as zero.
            int proportionCount = 0;
            foreach (ListViewItem item in this.lvwGridItem.Items)
            {
                if (item.Checked)
                {
                    proportionCount += int.Parse(item.SubItems[1].Text);
                }
            }
            return proportionCount;
        }

        /// <summary>
        /// 获取结果内容分数比例合计
        /// </summary>
        private int GetResultProportionCount()
        {
            // Every result row counts, since rows carry no checkbox.
            int proportionCount = 0;
            foreach (ListViewItem item in this.lvwResult.Items)
            {
                proportionCount += int.Parse(item.SubItems[2].Text);
            }
            return proportionCount;
        }

        /// <summary>
        /// 获取代码检查分数比例合计
        /// </summary>
        private int GetCodeProportionCount()
        {
            // Sums weights over the whole tree, so the code total follows what the toolbar label
            // shows.
            int proportionCount = 0;
            foreach (DevComponents.AdvTree.Node node in this.avtCode.Nodes)
            {
                // Checked top-level nodes other than main code and regular expression contribute
                // their Cells[1] weight; those two parents have no weight cell of their own.
                proportionCount += (node.Checked && !(node.Name.Equals(this.nodeMainCode.Name) || node.Name.Equals(this.nodeRegExpCode.Name))) ? int.Parse(node.Cells[1].Text) : 0;
            }
            // Children count whenever their parent is checked, whatever their own checkbox says.
            // For example, loop checked with weight 2, condition unchecked, and main code checked
            // with children 1 and 3 gives 2+1+3=6.
            if (this.nodeMainCode.Checked)
            {
                foreach (DevComponents.AdvTree.Node node in this.nodeMainCode.Nodes)
                {
                    proportionCount += int.Parse(node.Cells[1].Text);
                }
            }
            if (this.nodeRegExpCode.Checked)
            {
                foreach (DevComponents.AdvTree.Node node in this.nodeRegExpCode.Nodes)
                {
                    proportionCount += int.Parse(node.Cells[1].Text);
                }
            }
            return proportionCount;
        }

        /// <summary>
        /// 更新比例
        /// </summary>
        private void ReferProportion()
        {
            // Refreshes all three tabs' share labels in turn.
            this.ReferGridItemProportion();
            this.ReferResultProportion();
            this.ReferCodeProportion();
        }

        /// <summary>
        /// 更新程序运行结果及代码正确性评分比例
        /// </summary>
        private void ReferGridItemProportion()
        {
            // For example, both parts checked with weight 1 and the first selected gives "1/2" and
            // 0.50.
            int ProportionCount = this.GetGridItemProportionCount();
            if (ProportionCount > 0)
            {
                // With a positive total but nothing selected, the labels keep their previous text.
                if (this.lvwGridItem.SelectedItems.Count > 0)
                {
                    this.tslGridItemProportionCount.Text = this.lvwGridItem.SelectedItems[0].SubItems[1].Text + "/" + ProportionCount.ToString();
                    this.tslGridItemProportion.Text = (float.Parse(this.lvwGridItem.SelectedItems[0].SubItems[1].Text) / ProportionCount).ToString("0.00");
                }
            }
            else
            {
                // A total of zero would divide by zero, so the labels are reset instead.
                this.tslGridItemProportionCount.Text = "0/0";
                this.tslGridItemProportion.Text = "0.00";
            }
        }

        /// <summary>
        /// 重设结果内容分数比例
        /// </summary>
        private void ReferResultProportion()
        {
            // Same pattern as the score-part labels, using the weight column (index 2) of the
            // selected result row.
            int ProportionCount = this.GetResultProportionCount();
            if (ProportionCount > 0)
            {
                if (this.lvwResult.SelectedItems.Count > 0)
                {
                    this.tslResultProportionCount.Text = this.lvwResult.SelectedItems[0].SubItems[2].Text + "/" + ProportionCount.ToString();
                    this.tslResultProportion.Text = (float.Parse(this.lvwResult.SelectedItems[0].SubItems[2].Text) / ProportionCount).ToString("0.00");
                }
            }
            else
            {
                this.tslResultProportionCount.Text = "0/0";
                this.tslResultProportion.Text = "0.00";
            }
        }

        /// <summary>
        /// 重设代码检查分数比例
        /// </summary>
        private void ReferCodeProportion()
        {
            // Expects avtCode to have a selected node, since the root lookup below follows it
            // upward.
            int ProportionCount = this.GetCodeProportionCount();
            // Climbing to the top-level ancestor decides which weight applies. Any node under the
            // loop branch, such as "any loop type", shows the loop weight.
            DevComponents.AdvTree.Node scaleNode = this.CodeScaleNode(this.avtCode.SelectedNode);
            // Stays "0" when the selection has no weight of its own, such as the main-code or
            // regular-expression parent node itself.
            string scale = "0";
            if (scaleNode.Name.Equals(this.nodeLoopCode.Name))
            {
                scale = this.LoopCodeScale.Text;
            }
            else if (scaleNode.Name.Equals(this.nodeConditionCode.Name))
            {
                scale = this.ConditionCodeScale.Text;
            }
            else if (scaleNode.Name.Equals(this.nodeMainCode.Name))
            {
                // A selected child carries its own weight cell. The parent has only its text cell,
                // so the count check leaves the scale at 0.
                if (this.avtCode.SelectedNode.Cells.Count > 1)
                {
                    scale = this.avtCode.SelectedNode.Cells[1].Text;
                }
            }
            else if (scaleNode.Name.Equals(this.nodeRegExpCode.Name))
            {
                if (this.avtCode.SelectedNode.Cells.Count > 1)
                {
                    scale = this.avtCode.SelectedNode.Cells[1].Text;
                }
            }
            else
            {
                // For any other root the scale text ends up as "0".
                int tempScale = 0;
                if (scaleNode.Name.Equals(this.nodeMainCode.Name))
                {
                    foreach (DevComponents.AdvTree.Node node in scaleNode.Nodes)
                    {
                        tempScale += int.Parse(node.Cells[1].Text);
                    }
                }
                scale = tempScale.ToString();
            }
            // For example, a selected main-code child with weight 3 out of a total of 6 shows
            // "3/6" and 0.50.
            if (ProportionCount > 0)
            {
                this.tslCodeProportionCount.Text = scale + "/" + ProportionCount.ToString();
                this.tslCodeProportion.Text = (float.Parse(scale) / ProportionCount).ToString("0.00");
            }
            else
            {
                this.tslCodeProportionCount.Text = "0/0";
                this.tslCodeProportion.Text = "0.00";
            }
        }

        private DevComponents.AdvTree.Node CodeScaleNode(DevComponents.AdvTree.Node node)
        {
            // Recurses until it reaches a node with no parent, the top level of avtCode. A node
            // already at the top is returned as is.
            if (node.Parent == null)
            {
                return node;
            }
            else
            {
                return this.CodeScaleNode(node.Parent);
            }
        }

        /// <summary>
        /// 导入结果文件
        /// </summary>
        private void InportResult()
        {
            // The filter allows any file, because the expected program output can have any
            // extension.
            this.ofdFile.Title = "导入结果文件";
            this.ofdFile.Filter = "所有文件(*.*)|*.*";
            this.ofdFile.FileName = "";
            if (this.ofdFile.ShowDialog() == DialogResult.OK)
            {
                // Only the part after the last backslash is kept, so the stored result file name
                // has no directory.
                this.txtResultFileName.Text = this.ofdFile.FileName.Substring(this.ofdFile.FileName.LastIndexOf("\\") + 1);
                this.lvwResult.Items.Clear();
                // Each line, read with the system default encoding, becomes one row; loading
                // replaces all earlier rows.
                using (StreamReader reader = new StreamReader(this.ofdFile.FileName, Encoding.Default))
                {
                    string strLine;
                    while ((strLine = reader.ReadLine()) != null)
                    {
                        ListViewItem item = new ListViewItem();
                        // Row numbers count from 1 in file order, since each row is numbered
                        // before it is added.
                        item.Text = (this.lvwResult.Items.Count + 1).ToString();
                        item.SubItems.Add(strLine);
                        // Each imported row starts with weight 1 and precision 0.
                        item.SubItems.Add("1");
                        item.SubItems.Add("0");
                        this.lvwResult.Items.Add(item);
                    }
                    reader.Close();
                }
            }
        }

        #region 控件初始化事件处理

        #region 程序运行结果
        private void tsbGridItemScale_Click(object sender, EventArgs e)
        {
            // Does nothing without a selection. The dialog allows weights 1 to 100, so no score
            // part can be set to zero here.
            if (this.lvwGridItem.SelectedItems.Count > 0)
            {
                BriraVia.InputTagValue.IntegerValueForm frm = new InputTagValue.IntegerValueForm();
                frm.MaxValue = 100;
                frm.MinValue = 1;
                frm.Value = 1;
                if (frm.ShowDialog().Equals(DialogResult.OK))
                {
                    foreach (ListViewItem item in this.lvwGridItem.SelectedItems)
                    {
                        // Every selected part gets the same new weight, and the labels are then
                        // recomputed.
                        this.lvwGridItem.Items[item.Index].SubItems[1].Text = frm.Value.ToString();
                    }
                    this.ReferGridItemProportion();
                }
            }
        }
        #endregion

        #region 程序代码
        #region 程序代码配置
        private void tsbResultScale_Click(object sender, EventArgs e)
        {
            // Same flow as the score-part weights, but it writes the weight column (index 2) of
            // each selected result row.
            if (this.lvwResult.SelectedItems.Count > 0)
            {
                BriraVia.InputTagValue.IntegerValueForm frm = new InputTagValue.IntegerValueForm();
                frm.MaxValue = 100;
                frm.MinValue = 1;
                frm.Value = 1;
                if (frm.ShowDialog().Equals(DialogResult.OK))
                {
                    foreach (ListViewItem item in this.lvwResult.SelectedItems)
                    {
                        this.lvwResult.Items[item.Index].SubItems[2].Text = frm.Value.ToString();
                    }
                    this.ReferResultProportion();
                }
            }
        }

        private void tsbResultPrecision_Click(object sender, EventArgs e)
        {
            // Precision may be 0 to 100, and the dialog starts at 2.
            BriraVia.InputTagValue.IntegerValueForm frm = new InputTagValue.IntegerValueForm();
            frm.MaxValue = 100;
            frm.MinValue = 0;
            frm.Value = 2;
            if (frm.ShowDialog().Equals(DialogResult.OK))
            {
                foreach (ListViewItem item in this.lvwResult.SelectedItems)
                {
                    // Only rows whose content parses as a number take the new precision; other rows
                    // keep theirs. The dialog opens even with nothing selected, and in that case
                    // nothing changes.
                    if (this.IsNumeric(item.SubItems[1].Text))
                    {
                        this.lvwResult.Items[item.Index].SubItems[3].Text = frm.Value.ToString();
                    }
                }
            }
        }

        private void lvwResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputes only when a row is selected, so deselecting keeps the last shown share.
            if (this.lvwResult.SelectedItems.Count > 0)
            {
                this.ReferResultProportion();
            }
        }
        #endregion

        #region 代码使用规范
        private void tsbCodeScale_Click(object sender, EventArgs e)
        {
            // Only nodes with a weight cell qualify: the loop and condition parents, and main-code
            // or regular-expression children.
            if (this.avtCode.SelectedNode != null && this.avtCode.SelectedNode.Cells.Count > 1)
            {
                BriraVia.InputTagValue.IntegerValueForm frm = new InputTagValue.IntegerValueForm();
                frm.MaxValue = 100;
                frm.MinValue = 1;
                frm.Value = 1;
                if (frm.ShowDialog().Equals(DialogResult.OK))
                {
                    // The loop and condition parents are matched by their fixed designer names.
                    // Their weight lives in the named cells, which GetGridXML reads directly.
                    switch (this.avtCode.SelectedNode.Name)
                    {
                        case "nodeLoopCode":
                            this.LoopCodeScale.Text = frm.Value.ToString();
                            break;

                        case "nodeConditionCode":
                            this.ConditionCodeScale.Text = frm.Value.ToString();
                            break;

                        // Other qualifying nodes are accepted only when their parent is main code
                        // or regular expression, and then their own Cells[1] is rewritten.
                        default:
                            if (this.avtCode.SelectedNode.Parent.Name.Equals(this.nodeMainCode.Name)
                                || this.avtCode.SelectedNode.Parent.Name.Equals(this.nodeRegExpCode.Name))
                            {
                                this.avtCode.SelectedNode.Cells[1].Text = frm.Value.ToString();
                            }
                            break;
                    }
                    this.ReferCodeProportion();
                }
            }
        }
        #endregion

        #region 程序输出结果
        private void tsbInportResult_Click(object sender, EventArgs e)
        {
            this.InportResult();
        }
        #endregion

        #endregion

        #endregion

        #region 程序运行结果
        private void lvwGridItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lvwGridItem.SelectedItems.Count > 0)
            {
                this.ReferGridItemProportion();
            }
        }
        #endregion

        #region 程序代码点击事件处理
        private void avtCode_NodeClick(object sender, DevComponents.AdvTree.TreeNodeMouseEventArgs e)
        {
            // The share label is refreshed before the enabling logic runs, using the node that was
            // just clicked.
            this.ReferCodeProportion();
            switch (this.avtCode.SelectedNode.Name)
            {
                case "nodeLoopCode":
                    // Both radio choices follow the loop node's checkbox. The specific types are
                    // enabled only when the loop node is enabled and "specific type" is chosen,
                    // and disabled otherwise.
                    this.nodeSpecifyLoopCode.Enabled = this.nodeAllLoopCode.Enabled = this.nodeLoopCode.Checked;
                    foreach (DevComponents.AdvTree.Node tempNode in this.nodeSpecifyLoopCode.Nodes)
                    {
                        tempNode.Enabled = this.nodeSpecifyLoopCode.Enabled ? this.nodeSpecifyLoopCode.Checked : this.nodeSpecifyLoopCode.Enabled;
                    }
                    break;

                case "nodeAllLoopCode":
                case "nodeSpecifyLoopCode":
                    // Keeps the two radio nodes exclusive: "any type" is checked exactly when
                    // "specific type" is not, and the specific children follow that choice.
                    this.nodeAllLoopCode.Checked = !this.nodeSpecifyLoopCode.Checked;
                    foreach (DevComponents.AdvTree.Node tempNode in this.nodeSpecifyLoopCode.Nodes)
                    {
                        tempNode.Enabled = this.nodeSpecifyLoopCode.Checked;
                    }
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region 主要代码工具条事件处理
        private void tsbMainCode_Click(object sender, EventArgs e)
        {
            // Needs a selection to tell which branch gets the new item.
            if (this.avtCode.SelectedNode == null)
            {
                return;
            }
            // A selection anywhere under the regular-expression branch adds a pattern there; any
            // other selection adds to main code.
            if (this.CodeScaleNode(this.avtCode.SelectedNode).Name.Equals(this.nodeRegExpCode.Name))
            {
                BriraVia.InputTagValue.InputRegExpValueForm frm = new InputTagValue.InputRegExpValueForm();
                frm.Text = "添加正则表达式";
                frm.Value = "";
                if (frm.ShowDialog().Equals(DialogResult.OK))
                {
                    DevComponents.AdvTree.Node tempNode = new DevComponents.AdvTree.Node();
                    // The pattern is trimmed and starts with weight 1 in Cells[1], which
                    // GetGridXML and the proportion sums parse.
                    tempNode.Text = frm.Value.Trim();
                    tempNode.Cells.Add(new DevComponents.AdvTree.Cell("1"));
                    this.nodeRegExpCode.Nodes.Add(tempNode);
                    this.nodeRegExpCode.Expand();
                }
            }
            else
            {
                BriraVia.InputTagValue.InputValueForm frm = new InputTagValue.InputValueForm();
                frm.Text = "添加主要代码";
                frm.Value = "";
                if (frm.ShowDialog().Equals(DialogResult.OK))
                {
                    DevComponents.AdvTree.Node tempNode = new DevComponents.AdvTree.Node();
                    // Line breaks are stored as the full-width bar "｜" so multi-line code fits in
                    // one node's text; editing turns them back into line breaks.
                    tempNode.Text = frm.Value.Replace("\r\n", "｜");
                    tempNode.Cells.Add(new DevComponents.AdvTree.Cell("1"));
                    this.nodeMainCode.Nodes.Add(tempNode);
                    this.nodeMainCode.Expand();
                }
            }
        }

        private void tsbEditMainCode_Click(object sender, EventArgs e)
        {
            try
            {
                // Only direct children of the main-code or regular-expression node can be edited.
                // With nothing selected the null access throws, and the catch shows that message.
                DevComponents.AdvTree.Node node = this.avtCode.SelectedNode.Parent;
                if (node == null) { throw new Exception("请选择准备编辑的代码项"); }
                if (!(node.Name.Equals(this.nodeMainCode.Name) || node.Name.Equals(this.nodeRegExpCode.Name)))
                { throw new Exception("请选择准备编辑的代码项"); }
                if (node.Name.Equals(this.nodeRegExpCode.Name))
                {
                    BriraVia.InputTagValue.InputRegExpValueForm frm = new InputTagValue.InputRegExpValueForm();
                    frm.Text = "编辑正则表达式";
                    frm.Value = this.avtCode.SelectedNode.Text.Trim();
                    if (frm.ShowDialog().Equals(DialogResult.OK))
                    {
                        this.avtCode.SelectedNode.Text = frm.Value;
                    }
                }
                else
                {
                    BriraVia.InputTagValue.InputValueForm frm = new InputTagValue.InputValueForm();
                    frm.Text = "编辑主要代码";
                    // The full-width bars are expanded back to line breaks for the dialog, and the
                    // same conversion is applied again on save.
                    frm.Value = this.avtCode.SelectedNode.Text.Replace("｜", "\r\n");
                    if (frm.ShowDialog().Equals(DialogResult.OK))
                    {
                        // Converted back so the node text stays on one line.
                        string value = frm.Value.Replace("\r\n", "｜");
                        this.avtCode.SelectedNode.Text = value;
                    }
                }
            }
            catch (Exception ex)
            {
                // Each rejection is shown as a red toast for three seconds instead of a dialog.
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, global::BriraVia.Properties.Resources.ToastTip, 3000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }

        private void tsbDelMainCode_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same selection rule as editing, so a top-level node or loop option
                // cannot be deleted.
                DevComponents.AdvTree.Node node = this.avtCode.SelectedNode.Parent;
                if (node == null) { throw new Exception("请选择准备删除的代码项"); }
                if (!(node.Name.Equals(this.nodeMainCode.Name) || node.Name.Equals(this.nodeRegExpCode.Name)))
                { throw new Exception("请选择准备删除的代码项"); }
                // The node is removed only after the user confirms; its weight then drops out of
                // the next total.
                if (MessageBox.Show("确认要删除所选代码项？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question).Equals(DialogResult.OK))
                {
                    if (node.Name.Equals(this.nodeRegExpCode.Name))
                    {
                        this.nodeRegExpCode.Nodes.Remove(this.avtCode.SelectedNode);
                    }
                    else
                    {
                        this.nodeMainCode.Nodes.Remove(this.avtCode.SelectedNode);
                    }
                }
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, global::BriraVia.Properties.Resources.ToastTip, 3000, DevComponents.DotNetBar.eToastGlowColor.Red, DevComponents.DotNetBar.eToastPosition.MiddleCenter);
            }
        }
        #endregion

        private void biSelectFileGrid_Click(object sender, EventArgs e)
        {
            // With no subscriber, the click does nothing.
            if (this.GridQuestionSelectFileEvent != null)
            {
                this.GridQuestionSelectFileEvent();
            }
        }

        private void biExportExamFile_Click(object sender, EventArgs e)
        {
            // Raises the export request only when the host has subscribed.
            if (this.ExportExamFileEvent != null)
            {
                this.ExportExamFileEvent();
            }
        }

        private void biExportResultFile_Click(object sender, EventArgs e)
        {
        }

    }
}
