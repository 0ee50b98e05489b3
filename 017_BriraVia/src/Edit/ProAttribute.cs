/*
 * Edits the grading settings of a programming question and converts them to and from the XML
 * string that ProgramGrid.CPP.CPP builds and parses. Three areas feed one CPPCheckFormat. The
 * first is the weights of the result, compile and code-check parts in lvwGridItem. The second is
 * the expected output rows in lvwResult. The third is the code checks in the avtCode tree,
 * together with the example code and the scoring text. GetGridXML reads every control into the
 * format, and SetGridXML writes a parsed format back into the controls. Call order matters: set
 * SelectQuestionGroupType, then InitializeAttribute, then SetGridXML, because loading matches loop
 * tags against children built for the current type and appends result rows without clearing.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using ProgramGrid;
using Question;
using BriraVia.InputTagValue;

namespace BriraVia.Edit
{
    /// <summary>
    /// 程序题参数编辑控件
    /// </summary>
    public partial class ProAttribute : UserControl
    {
        public ProAttribute()
        {
            this.InitializeComponent();

            // Picks the first check style so that the combo has a selection from the start, and
            // the cast in GetGridXML starts from a listed entry rather than -1.
            this.tscbResultStyle.SelectedIndex = 0;
        }

        #region 变量
        
        /// <summary>
        /// Question type that decides which loop kinds InitLoopCode offers and whether
        /// tsbInportResult_Click reads a .dbf table or a plain text file. It can only be set from
        /// outside, so assign it before InitializeAttribute.
        /// </summary>
        private QuestionGroupType _SelectQuestionGroupType;
        
        /// <summary>
        /// 当前编辑题干类型
        /// </summary>
        public QuestionGroupType SelectQuestionGroupType { set => this._SelectQuestionGroupType = value; }

        // 评分函数部分注入点的标记
        string InjectTag = "%INJECTLOCATION%";

        #endregion

        #region 公开函数

        /// <summary>
        /// 恢复编辑框体默认值
        /// </summary>
        public void InitializeAttribute()
        {
            // Runs first so the specific-loop children exist, tagged for the current question
            // type, before a later SetGridXML tries to check them.
            this.InitLoopCode();

            //评分部分
            this.lvwGridItem.Items[0].SubItems[1].Text = "2";
            // Default weights are 2 for row 0 (program result, set on the line above), 3 for row 1
            // (compiled) and 1 for row 2 (code check). The rows' check boxes are left as they are.
            this.lvwGridItem.Items[1].SubItems[1].Text = "3";
            this.lvwGridItem.Items[2].SubItems[1].Text = "1";

            //结果文件
            this.lvwResult.Items.Clear();
            this.txtResultFileName.Text = "";
            this.tscbResultStyle.SelectedIndex = 0;

            //代码分数
            this.leCode.LanguageCode = "";
            // Unchecking the three scored code nodes drops them from GetCodeProportionCount until
            // the user checks them again.
            this.nodeLoopCode.CheckState = CheckState.Unchecked;
            this.nodeBranchesCode.CheckState = CheckState.Unchecked;
            this.nodeConditionCode.CheckState = CheckState.Unchecked;

            //主要代码
            this.nodeMainCode.CheckState = CheckState.Unchecked;
            // Main-code and regular-expression entries are removed entirely, so their weights
            // leave the code total as well.
            this.nodeMainCode.Nodes.Clear();

            //正则表达式
            this.nodeRegExpCode.CheckState = CheckState.Unchecked;
            this.nodeRegExpCode.Nodes.Clear();
        }

        /// <summary>
        /// 获取编辑界面的数据
        /// </summary>
        /// <returns></returns>
        public string GetGridXML()
        {
            // Every weight cell is read with int.Parse, which throws FormatException on text that
            // is not a whole number. These cells normally only receive values written by this
            // class.
            CPPCheckFormat gridForamt = new CPPCheckFormat();

            //评分比例
            gridForamt.ProgramResult.Check = this.lvwGridItem.Items[0].Checked;
            gridForamt.ProgramResult.Scale = int.Parse(this.lvwGridItem.Items[0].SubItems[1].Text);
            gridForamt.ProgramCompiler.Check = this.lvwGridItem.Items[1].Checked;
            gridForamt.ProgramCompiler.Scale = int.Parse(this.lvwGridItem.Items[1].SubItems[1].Text);
            gridForamt.ProgramCode.Check = this.lvwGridItem.Items[2].Checked;
            gridForamt.ProgramCode.Scale = int.Parse(this.lvwGridItem.Items[2].SubItems[1].Text);
            // Total of the checked parts only. With all three checked and weights 2, 3 and 1 it is
            // 6; unchecking the compile row makes it 3.
            gridForamt.ProportionCount = this.GetGridItemProportionCount();

            //程序运行的结果
            gridForamt.ResultFormat.CheckStyle = (ResultCheckStyle)this.tscbResultStyle.SelectedIndex;
            // The combo index was cast straight to ResultCheckStyle on the line above, so the four
            // combo entries must stay in the enum's order. This total sums the weight of every
            // result row, since rows have no check box.
            gridForamt.ResultFormat.ProportionCount = this.GetResultProportionCount();
            gridForamt.ResultFormat.ResultFileName = this.txtResultFileName.Text;
            // A fresh list, so each call describes only the rows now in lvwResult.
            gridForamt.ResultFormat.Row = new System.Collections.Generic.List<ResultRow>();

            // Columns are read by position: 0 row number, 1 expected content, 2 weight, 3 numeric
            // precision. This matches what the import methods and SetGridXML create.
            foreach (ListViewItem item in this.lvwResult.Items)
            {
                ResultRow result = new ResultRow();
                result.RowNumber = int.Parse(item.Text);
                result.Content = item.SubItems[1].Text;
                result.Scale = int.Parse(item.SubItems[2].Text);
                result.NumberPrecision = int.Parse(item.SubItems[3].Text);

                gridForamt.ResultFormat.Row.Add(result);
            }

            //程序代码
            gridForamt.CodeFormat.ProportionCount = this.GetCodeProportionCount();
            // The code total was stored just before this. Each of the three scored nodes
            // contributes its check state and the number in its second cell, which the designer
            // gives only to these three top-level nodes.
            gridForamt.CodeFormat.BranchesCode.Check = this.nodeBranchesCode.Checked;
            gridForamt.CodeFormat.BranchesCode.Scale = int.Parse(this.BranchesCodeScale.Text);
            gridForamt.CodeFormat.ConditionCode.Check = this.nodeConditionCode.Checked;
            gridForamt.CodeFormat.ConditionCode.Scale = int.Parse(this.ConditionCodeScale.Text);
            gridForamt.CodeFormat.LoopCode.Check = this.nodeLoopCode.Checked;
            gridForamt.CodeFormat.LoopCode.Scale = int.Parse(this.LoopCodeScale.Text);
            // Main code and regular expressions store only an on/off flag here; their entries and
            // weights go into MainStyle and RegExpStyle below.
            gridForamt.CodeFormat.MainCode = this.nodeMainCode.Checked;
            gridForamt.CodeFormat.RegExpCode = this.nodeRegExpCode.Checked;
            // Starts at 40 so that an empty or non-numeric box still saves 40, because the failed
            // parse falls into the empty catch. The box accepts at most three characters.
            int percent = 40;
            try
            {
                percent = int.Parse(this.tsbGridCode.Text);
            }
            catch
            {

            }
            gridForamt.CodeFormat.CodePercent = percent;
            gridForamt.CodeFormat.ExampleCode = this.leCode.LanguageCode;

            // With the all-types option checked, the fixed CLF_LOOP_ALL name is saved. Otherwise
            // each checked child's tag is placed in front of what LoopStyle already holds,
            // followed by '|'. If LoopStyle starts null or empty and the for and while children
            // are checked, the result is "CLF_WHILE|CLF_FOR|". SetGridXML splits on '|', so the
            // order and the trailing empty piece do not matter.
            if (this.nodeAllLoopCode.Checked == true)
            {
                gridForamt.CodeFormat.LoopStyle = CodeLoopStyle.CLF_LOOP_ALL.ToString();
            }
            else
            {
                foreach (Node node in this.nodeSpecifyLoopCode.Nodes)
                {
                    if (node.CheckState == CheckState.Checked)
                    {
                        gridForamt.CodeFormat.LoopStyle = node.TagString + "|" + gridForamt.CodeFormat.LoopStyle;
                    }
                }
            }

            gridForamt.CodeFormat.MainStyle = new System.Collections.Generic.List<CheckStyle>();
            foreach (Node node in this.nodeMainCode.Nodes)
            {
                CheckStyle style = new CheckStyle();
                style.Check = node.Checked;
                style.Code = node.Text;
                style.Scale = int.Parse(node.Cells[1].Text);

                gridForamt.CodeFormat.MainStyle.Add(style);
            }

            // Same layout as the main-code entries, with the regular expression text as Code.
            gridForamt.CodeFormat.RegExpStyle = new System.Collections.Generic.List<CheckStyle>();
            foreach (Node node in this.nodeRegExpCode.Nodes)
            {
                CheckStyle style = new CheckStyle();
                style.Check = node.Checked;
                style.Code = node.Text;
                style.Scale = int.Parse(node.Cells[1].Text);

                gridForamt.CodeFormat.RegExpStyle.Add(style);
            }

            // The scoring text is taken verbatim from the rich text box's plain Text.
            gridForamt.ResultFunction = this.rtbScoreDetail.Text;

            // 开启结果检测时需要检查注入点是否存在
            if (gridForamt.ProgramResult.Check == true && gridForamt.ResultFunction.IndexOf(InjectTag) == -1)
            {
                // Only a warning: the XML is still built and returned when the result part is
                // checked but the scoring text lacks the injection tag.
                MessageBox.Show("检测结果时须录入评分函数部分", "数据不完整提示");
            }

            ProgramGrid.CPP.CPP cpp = new ProgramGrid.CPP.CPP();
            cpp.ProgramFormat = gridForamt;
            string str = "";
            // The builder fills str through the out parameter, and that string is what this method
            // returns.
            cpp.BuilderProgramFormatXML(out str);

            return str;
        }

        /// <summary>
        /// 编辑框显示数据
        /// </summary>
        /// <param name="gridXML">列表数据</param>
        public void SetGridXML(string gridXML)
        {
            // A new parser per call, so nothing carries over between loads; the controls keep the
            // state, not this object.
            ProgramGrid.CPP.CPP cpp = new ProgramGrid.CPP.CPP();
            cpp.BuilderProgramFormat(gridXML);

            // Rows 0 to 2 of lvwGridItem map to result, compiler and code, the same order
            // GetGridXML reads them in.
            this.lvwGridItem.Items[0].Checked = cpp.ProgramFormat.ProgramResult.Check;
            this.lvwGridItem.Items[0].SubItems[1].Text = cpp.ProgramFormat.ProgramResult.Scale.ToString();
            this.lvwGridItem.Items[1].Checked = cpp.ProgramFormat.ProgramCompiler.Check;
            this.lvwGridItem.Items[1].SubItems[1].Text = cpp.ProgramFormat.ProgramCompiler.Scale.ToString();
            this.lvwGridItem.Items[2].Checked = cpp.ProgramFormat.ProgramCode.Check;
            this.lvwGridItem.Items[2].SubItems[1].Text = cpp.ProgramFormat.ProgramCode.Scale.ToString();

            // The stored enum value becomes the combo index. It must fit the four items, because
            // setting SelectedIndex above 3 throws.
            this.tscbResultStyle.SelectedIndex = (int)cpp.ProgramFormat.ResultFormat.CheckStyle;
            this.txtResultFileName.Text = cpp.ProgramFormat.ResultFormat.ResultFileName;
            // Rows are appended to whatever lvwResult already holds, so the list must be cleared
            // first, as InitializeAttribute does.
            foreach (ResultRow row in cpp.ProgramFormat.ResultFormat.Row)
            {
                ListViewItem item = new ListViewItem();
                item.Text = row.RowNumber.ToString();
                item.SubItems.Add(row.Content);
                item.SubItems.Add(row.Scale.ToString());
                item.SubItems.Add(row.NumberPrecision.ToString());
                this.lvwResult.Items.Add(item);
            }

            this.nodeBranchesCode.Checked = cpp.ProgramFormat.CodeFormat.BranchesCode.Check;
            this.BranchesCodeScale.Text = cpp.ProgramFormat.CodeFormat.BranchesCode.Scale.ToString();
            this.nodeConditionCode.Checked = cpp.ProgramFormat.CodeFormat.ConditionCode.Check;
            this.ConditionCodeScale.Text = cpp.ProgramFormat.CodeFormat.ConditionCode.Scale.ToString();
            this.nodeLoopCode.Checked = cpp.ProgramFormat.CodeFormat.LoopCode.Check;
            this.LoopCodeScale.Text = cpp.ProgramFormat.CodeFormat.LoopCode.Scale.ToString();
            this.leCode.LanguageCode = cpp.ProgramFormat.CodeFormat.ExampleCode;
            // A stored 0 never stays, because TsbGridCode_TextChanged turns "0" into "40".
            this.tsbGridCode.Text = cpp.ProgramFormat.CodeFormat.CodePercent.ToString();
            // Either the all-types option is checked, or the specific option is checked and each
            // piece of the stored list is matched against the children's tags. Pieces with no
            // matching child are skipped, such as the empty one after the last '|'.
            if (cpp.ProgramFormat.CodeFormat.LoopStyle.Equals(CodeLoopStyle.CLF_LOOP_ALL.ToString()))
            {
                this.nodeAllLoopCode.Checked = true;
            }
            else
            {
                this.nodeSpecifyLoopCode.Checked = true;

                string[] Codes = cpp.ProgramFormat.CodeFormat.LoopStyle.Split(new char[] { '|' });
                foreach (string Code in Codes)
                {
                    foreach (Node node in this.nodeSpecifyLoopCode.Nodes)
                    {
                        if (Code.Equals(node.TagString))
                        {
                            // Nodes[node.Index] is the node being visited, so this simply checks
                            // that child.
                            this.nodeSpecifyLoopCode.Nodes[node.Index].CheckState = CheckState.Checked;
                        }
                    }
                }
            }

            this.nodeMainCode.Checked = cpp.ProgramFormat.CodeFormat.MainCode;
            // Old entries are removed first so that a load never mixes entries from two questions.
            // If MainStyle is null, the branch stays empty.
            this.nodeMainCode.Nodes.Clear();

            if (cpp.ProgramFormat.CodeFormat.MainStyle != null)
            {
                foreach (CheckStyle style in cpp.ProgramFormat.CodeFormat.MainStyle)
                {
                    Node node = new Node();
                    node.Text = style.Code;
                    // The weight goes into a new cell after the node's own cell, the position that
                    // GetGridXML and the proportion code read as Cells[1].
                    node.Cells.Add(new Cell(style.Scale.ToString()));
                    this.nodeMainCode.Nodes.Add(node);
                }

                this.nodeMainCode.Expand();
            }

            // Rebuilt the same way as the main-code entries, from RegExpStyle.
            this.nodeRegExpCode.Checked = cpp.ProgramFormat.CodeFormat.RegExpCode;
            this.nodeRegExpCode.Nodes.Clear();

            if (cpp.ProgramFormat.CodeFormat.RegExpStyle != null)
            {
                foreach (CheckStyle style in cpp.ProgramFormat.CodeFormat.RegExpStyle)
                {
                    Node node = new Node();
                    node.Text = style.Code;
                    node.Cells.Add(new Cell(style.Scale.ToString()));
                    this.nodeRegExpCode.Nodes.Add(node);
                }

                this.nodeRegExpCode.Expand();
            }

            // Restores the scoring text, including any injection tag it holds.
            this.rtbScoreDetail.Text = cpp.ProgramFormat.ResultFunction;
        }

        #endregion

        #region 私有函数

        /// <summary>
        /// 判断字符串是否为整数
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool IsNumeric(string value)
        {
            // True only when int.Parse accepts the text. "12" and "-3" give true, while "1.5", ""
            // and values past the int range give false because Parse throws.
            try
            {
                int p = int.Parse(value);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 加载循环类型
        /// </summary>
        private void InitLoopCode()
        {
            // Children are cleared before adding, so calling this again for another question type
            // never leaves the previous set behind.
            this.nodeSpecifyLoopCode.Nodes.Clear();
            switch (this._SelectQuestionGroupType)
            {
                // C and C++ share the same three loop kinds. The tag, not the display text, is
                // what is saved and matched on load.
                case QuestionGroupType.QGT_C:
                case QuestionGroupType.QGT_CPLUS:
                    this.AddNewLoopNode("for 循环", CodeLoopStyle.CLF_FOR.ToString(), this.nodeSpecifyLoopCode);
                    this.AddNewLoopNode("while 循环", CodeLoopStyle.CLF_WHILE.ToString(), this.nodeSpecifyLoopCode);
                    this.AddNewLoopNode("do...while 循环", CodeLoopStyle.CLF_DO_WHILE.ToString(), this.nodeSpecifyLoopCode);
                    break;
                // Visual Basic 6 adds a for-each kind. Any other question type gets no specific
                // children, so choosing the specific option offers nothing to tick.
                case QuestionGroupType.QGT_VISUALBASIC6:
                    this.AddNewLoopNode("For...Next 循环", CodeLoopStyle.CLF_FOR.ToString(), this.nodeSpecifyLoopCode);
                    this.AddNewLoopNode("Do...Loop 循环", CodeLoopStyle.CLF_DO_WHILE.ToString(), this.nodeSpecifyLoopCode);
                    this.AddNewLoopNode("While...Wend 循环", CodeLoopStyle.CLF_WHILE.ToString(), this.nodeSpecifyLoopCode);
                    this.AddNewLoopNode("For Each...Next 循环", CodeLoopStyle.CLF_FOR_EACH.ToString(), this.nodeSpecifyLoopCode);
                    break;
            }
            // Children stay disabled unless the specific option is checked, the same rule
            // avtCode_NodeClick applies when the options are toggled.
            foreach (Node node in this.nodeSpecifyLoopCode.Nodes)
            {
                node.Enabled = this.nodeSpecifyLoopCode.Checked;
            }
        }
        /// <summary>
        /// Adds one loop choice with a visible check box. TagString carries the CodeLoopStyle name
        /// used in the saved loop string.
        /// </summary>
        private void AddNewLoopNode(string text, string tagString, Node Parent)
        {
            Node node = new Node();
            node.Text = text;
            node.CheckBoxVisible = true;
            node.TagString = tagString;
            Parent.Nodes.Add(node);
        }

        /// <summary>
        /// 评分部分分数比例总计
        /// </summary>
        /// <returns></returns>
        private int GetGridItemProportionCount()
        {
            // Unchecked parts add nothing, so the displayed share is relative to the parts that
            // will be graded.
            int count = 0;
            foreach (ListViewItem item in this.lvwGridItem.Items)
            {
                if (item.Checked == true)
                {
                    count += int.Parse(item.SubItems[1].Text);
                }
            }
            return count;
        }

        /// <summary>
        /// 运行结果比例总计
        /// </summary>
        /// <returns></returns>
        private int GetResultProportionCount()
        {
            // Every row counts. Freshly imported rows weigh 1 each, so n imported lines give a
            // total of n.
            int count = 0;
            foreach (ListViewItem item in this.lvwResult.Items)
            {
                count += int.Parse(item.SubItems[2].Text);
            }
            return count;
        }
        
        /// <summary>
        /// 代码评分比例总计
        /// </summary>
        /// <returns></returns>
        private int GetCodeProportionCount()
        {
            // Checked top-level nodes add their second cell. Main code and regular expressions are
            // skipped here because those top-level nodes have no second cell; their children are
            // added below instead.
            int count = 0;
            foreach (Node node in this.avtCode.Nodes)
            {
                if (node.Checked == true && !node.Name.Equals(this.nodeMainCode.Name) && !node.Name.Equals(this.nodeRegExpCode.Name))
                {
                    count += int.Parse(node.Cells[1].Text);
                }
            }
            // A checked parent adds all its children's weights, whatever each child's own check
            // state. For example, loop 1 and condition 1 checked, plus main code checked with
            // children weighing 2 and 3, gives 7.
            if (this.nodeMainCode.Checked == true)
            {
                foreach (Node node in this.nodeMainCode.Nodes)
                {
                    count += int.Parse(node.Cells[1].Text);
                }
            }
            if (this.nodeRegExpCode.Checked == true)
            {
                foreach (Node node in this.nodeRegExpCode.Nodes)
                {
                    count += int.Parse(node.Cells[1].Text);
                }
            }
            return count;
        }

        #region 参数比例计算

        /// <summary>
        /// 重新计算参数所占比例
        /// </summary>
        private void ReferProportion()
        {
            // Refreshes the share labels of all three tabs, one after another.
            this.ReferGridItemProportion();
            this.ReferResultProportion();
            this.ReferCodeProportion();
        }

        /// <summary>
        /// 重新计算程序评分部分所占比例
        /// </summary>
        private void ReferGridItemProportion()
        {
            // For example, the compile row selected with weight 3 and a checked total of 6 shows
            // "3/6" and "0.50". With a positive total and no selection, the labels keep their
            // previous text.
            int count = this.GetGridItemProportionCount();
            if (count > 0)
            {
                if (this.lvwGridItem.SelectedItems.Count > 0)
                {
                    this.tslGridItemProportionCount.Text = this.lvwGridItem.SelectedItems[0].SubItems[1].Text + "/" + count.ToString();
                    this.tslGridItemProportion.Text = (float.Parse(this.lvwGridItem.SelectedItems[0].SubItems[1].Text) / count).ToString("0.00");
                }
            }
            else
            {
                this.tslGridItemProportionCount.Text = "0/0";
                this.tslGridItemProportion.Text = "0.00";
            }
        }
        /// <summary>
        /// 重新计算程序运行结果所占比例
        /// </summary>
        private void ReferResultProportion()
        {
            // For example, four rows of weight 1 with one selected show "1/4" and "0.25". A zero
            // total, as with no rows, resets both labels.
            int count = this.GetResultProportionCount();
            if (count > 0)
            {
                if (this.lvwResult.SelectedItems.Count > 0)
                {
                    this.tslResultProportionCount.Text = this.lvwResult.SelectedItems[0].SubItems[2].Text + "/" + count.ToString();
                    this.tslResultProportion.Text = (float.Parse(this.lvwResult.SelectedItems[0].SubItems[2].Text) / count).ToString("0.00");
                }
            }
            else
            {
                this.tslResultProportionCount.Text = "0/0";
                this.tslResultProportion.Text = "0.00";
            }
        }
        /// <summary>
        /// 重新计算程序代码评分比例
        /// </summary>
        private void ReferCodeProportion()
        {
            int count = this.GetCodeProportionCount();
            // The selected node is walked up to its top-level node, and that node decides where
            // the selected weight is read from.
            Node node = this.CodeScaleNode(this.avtCode.SelectedNode);
            string selectScore;
            // Loop, condition and branch subtrees use their top node's weight, so clicking a loop
            // option still shows the loop weight.
            if (node.Name.Equals(this.nodeLoopCode.Name))
            {
                selectScore = this.LoopCodeScale.Text;
            }
            else if (node.Name.Equals(this.nodeConditionCode.Name))
            {
                selectScore = this.ConditionCodeScale.Text;
            }
            else if (node.Name.Equals(this.nodeBranchesCode.Name))
            {
                selectScore = this.BranchesCodeScale.Text;
            }
            else if (node.Name.Equals(this.nodeMainCode.Name))
            {
                // Under main code the selected node's own weight is shown. Selecting the main-code
                // node itself, which has no second cell, shows 0.
                if (this.avtCode.SelectedNode.Cells.Count > 1)
                {
                    selectScore = this.avtCode.SelectedNode.Cells[1].Text;
                }
                else
                {
                    selectScore = "0";
                }
            }
            else if (node.Name.Equals(this.nodeRegExpCode.Name))
            {
                if (this.avtCode.SelectedNode.Cells.Count > 1)
                {
                    selectScore = this.avtCode.SelectedNode.Cells[1].Text;
                }
                else
                {
                    selectScore = "0";
                }
            }
            else
            {
                selectScore = "0";
            }
            // For example, a main-code child of weight 2 with a total of 7 shows "2/7" and "0.29".
            // When the total is 0 both labels reset, so the label never shows a division by zero.
            if (count > 0)
            {
                this.tslCodeProportionCount.Text = selectScore + "/" + count.ToString();
                this.tslCodeProportion.Text = (float.Parse(selectScore) / count).ToString("0.00");
            }
            else
            {
                this.tslCodeProportionCount.Text = "0/0";
                this.tslCodeProportion.Text = "0.00";
            }
        }

        /// <summary>
        /// 代码父节点
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private Node CodeScaleNode(Node node)
        {
            // Recurses through Parent until it reaches a node without one, a top-level node of
            // avtCode. A top-level node returns itself.
            if (node.Parent == null)
            {
                return node;
            }
            else
            {
                return CodeScaleNode(node.Parent);
            }
        }

        #endregion

        #region 导入文件结果

        /// <summary>
        /// 导入通用文件结果
        /// </summary>
        private void InportResult()
        {
            this.ofdFile.Title = "导入结果文件";
            this.ofdFile.Filter = "所有文件(*.*)|*.*";
            // Clearing FileName opens the dialog with an empty name field.
            this.ofdFile.FileName = "";

            if (this.ofdFile.ShowDialog() == DialogResult.OK)
            {
                // Keeps the part after the last backslash, so "C:\out\res.txt" gives "res.txt". A
                // name without a backslash gives LastIndexOf -1, so Substring(0) keeps it whole.
                this.txtResultFileName.Text = this.ofdFile.FileName.Substring(this.ofdFile.FileName.LastIndexOf("\\") + 1);
                // Old rows are cleared only after OK, so cancelling keeps the previous rows and
                // file name.
                this.lvwResult.Items.Clear();
                // Decoded with Encoding.Default unless the file starts with a byte order mark,
                // which StreamReader detects on its own.
                using (StreamReader sr = new StreamReader(this.ofdFile.FileName, System.Text.Encoding.Default))
                {
                    string info;
                    while ((info = sr.ReadLine()) != null)
                    {
                        ListViewItem item = new ListViewItem();
                        // Row numbers count up from 1 in file order. Every line, empty ones too,
                        // becomes a row weighing 1 with precision 0.
                        item.Text = (this.lvwResult.Items.Count + 1).ToString();
                        item.SubItems.Add(info);
                        item.SubItems.Add("1");
                        item.SubItems.Add("0");
                        this.lvwResult.Items.Add(item);
                    }
                    sr.Close();
                }
            }
        }

        /// <summary>
        /// 导入VF数据文件结果
        /// </summary>
        private void InportResultVF()
        {
            // Unlike the text import, the file name box is emptied before the dialog, so
            // cancelling leaves it blank.
            this.txtResultFileName.Text = "";
            this.ofdFile.Title = "导入VF表结果文件";
            this.ofdFile.Filter = "表文件(*.dbf)|*.dbf";
            this.ofdFile.FileName = "";

            if (this.ofdFile.ShowDialog() == DialogResult.OK)
            {
                this.txtResultFileName.Text = this.ofdFile.FileName.Substring(this.ofdFile.FileName.LastIndexOf("\\") + 1);
                // The folder becomes the data location, and the file name, extension included,
                // becomes the table name in the SELECT. For "D:\data\score.dbf" that is folder
                // "D:\data" and "SELECT * FROM score.dbf".
                string fileUrl = this.ofdFile.FileName.Substring(0, this.ofdFile.FileName.LastIndexOf("\\"));
                this.lvwResult.Items.Clear();

                DataTable dt = new DataTable();

                // dt is filled through the ref parameter by the VFProgram helper.
                VFProgram.Command.FileData.OpenFileRecordset(fileUrl, "SELECT * FROM " + this.txtResultFileName.Text, ref dt);

                foreach (DataRow dtRow in dt.Rows)
                {
                    // Each record becomes one line of column values, each followed by '|': values
                    // "Li" and 90 give "Li|90|". DBNull fields turn into empty text, leaving just
                    // the bar.
                    StringBuilder requiredFieldContent = new StringBuilder();
                    foreach (DataColumn dcFileld in dt.Columns)
                    {
                        requiredFieldContent.Append(dtRow[dcFileld].ToString());
                        requiredFieldContent.Append("|");
                    }

                    ListViewItem item = new ListViewItem();
                    item.Text = (this.lvwResult.Items.Count + 1).ToString();
                    item.SubItems.Add(requiredFieldContent.ToString());
                    item.SubItems.Add("1");
                    item.SubItems.Add("0");
                    this.lvwResult.Items.Add(item);
                }
            }
        }
        
        #endregion

        #region 事件

        /// <summary>
        /// 修改评分部分所占比例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbGridItemScale_Click(object sender, EventArgs e)
        {
            // Does nothing without a selection. The dialog is given the range 1 to 100 and starts
            // at 1. On OK the same value goes to every selected row, then only this tab's labels
            // are refreshed.
            if (this.lvwGridItem.SelectedItems.Count > 0)
            {
                IntegerValueForm form = new IntegerValueForm();
                form.MaxValue = 100;
                form.MinValue = 1;
                form.Value = 1;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    foreach (ListViewItem item in this.lvwGridItem.SelectedItems)
                    {
                        // Items[item.Index] is the same item, so this writes its weight column.
                        this.lvwGridItem.Items[item.Index].SubItems[1].Text = form.Value.ToString();
                    }

                    this.ReferGridItemProportion();
                }
            }
        }
        /// <summary>
        /// 修改结果所占比例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbResultScale_Click(object sender, EventArgs e)
        {
            // Same pattern for result rows, writing the weight into column 2 of each selected row.
            if (this.lvwResult.SelectedItems.Count > 0)
            {
                IntegerValueForm form = new IntegerValueForm();
                form.MaxValue = 100;
                form.MinValue = 1;
                form.Value = 1;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    foreach (ListViewItem item in this.lvwResult.SelectedItems)
                    {
                        this.lvwResult.Items[item.Index].SubItems[2].Text = form.Value.ToString();
                    }

                    this.ReferResultProportion();
                }
            }
        }
        /// <summary>
        /// 修改结果精度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbResultPrecision_Click(object sender, EventArgs e)
        {
            // There is no selection check here: with nothing selected the dialog still opens but
            // no row changes. Precision is given the range 0 to 100 and starts at 2.
            IntegerValueForm form = new IntegerValueForm();
            form.MaxValue = 100;
            form.MinValue = 0;
            form.Value = 2;
            if (form.ShowDialog() == DialogResult.OK)
            {
                foreach (ListViewItem item in this.lvwResult.SelectedItems)
                {
                    // Only rows whose content parses as a number take the new precision. Other rows
                    // keep the value they already have, which is 0 for imported rows.
                    if (double.TryParse(item.SubItems[1].Text, out double number) == true)
                    {
                        this.lvwResult.Items[item.Index].SubItems[3].Text = form.Value.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// 修改程序代码评分比例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbCodeScale_Click(object sender, EventArgs e)
        {
            //当前选中的节点
            if (this.avtCode.SelectedNode != null &&
                this.avtCode.SelectedNode.Cells.Count > 1)
            {
                // Reached only when the selected node has a weight cell: the loop, condition and
                // branch nodes, or a main-code or regular-expression child.
                IntegerValueForm form = new IntegerValueForm();
                form.MaxValue = 100;
                form.MinValue = 1;
                form.Value = 1;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    string selName = this.avtCode.SelectedNode.Name;
                    // Designer-made nodes are found by their Name. Children added in this class
                    // get no Name and fall to the default branch.
                    switch (selName)
                    {
                        case "nodeLoopCode":
                            this.LoopCodeScale.Text = form.Value.ToString();
                            break;
                        case "nodeConditionCode":
                            this.ConditionCodeScale.Text = form.Value.ToString();
                            break;
                        case "nodeBranchesCode":
                            this.BranchesCodeScale.Text = form.Value.ToString();
                            break;
                        default:
                            // Both parent checks write the same second cell of the selected child.
                            if (this.avtCode.SelectedNode.Parent.Name.Equals(this.nodeMainCode.Name))
                            {
                                this.avtCode.SelectedNode.Cells[1].Text = form.Value.ToString();
                            }
                            else if (this.avtCode.SelectedNode.Parent.Name.Equals(this.nodeRegExpCode.Name))
                            {
                                this.avtCode.SelectedNode.Cells[1].Text = form.Value.ToString();
                            }
                            break;
                    }
                    // Only the code labels are refreshed, since the result and grid-item labels do
                    // not depend on these weights.
                    this.ReferCodeProportion();
                }
            }
        }
        /// <summary>
        /// 导入结果文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbInportResult_Click(object sender, EventArgs e)
        {
            // Visual FoxPro 6 and 9 questions take a .dbf table as the result. Every other type
            // reads a plain text file line by line.
            if (this._SelectQuestionGroupType == QuestionGroupType.QGT_VISUALFOXPRO6 ||
                this._SelectQuestionGroupType == QuestionGroupType.QGT_VISUALFOXPRO9)
            {
                this.InportResultVF();
            }
            else
            {
                this.InportResult();
            }
        }

        /// <summary>
        /// 评分部分参数指向值变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvwGridItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when a selection is cleared. The guard keeps the
            // last shown share instead of recomputing without a row.
            if (this.lvwGridItem.SelectedItems.Count > 0)
            {
                this.ReferGridItemProportion();
            }
        }

        /// <summary>
        /// 运行结果指向值变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lvwResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same guard as for the grid items, so clearing the selection leaves the result labels
            // unchanged.
            if (this.lvwResult.SelectedItems.Count > 0)
            {
                this.ReferResultProportion();
            }
        }

        /// <summary>
        /// 代码参数指向值变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void avtCode_NodeClick(object sender, TreeNodeMouseEventArgs e)
        {
            // The share labels are refreshed before the enable states below change.
            this.ReferCodeProportion();

            switch (this.avtCode.SelectedNode.Name)
            {
                case "nodeLoopCode":
                    // Both loop options follow the loop node's check state. Children are then
                    // enabled only when the options are enabled and the specific option is
                    // checked. For example, an unchecked loop node disables everything beneath it,
                    // and a checked loop with all-types chosen leaves the children disabled.
                    this.nodeSpecifyLoopCode.Enabled = this.nodeAllLoopCode.Enabled = this.nodeLoopCode.Checked;
                    foreach (Node node in this.nodeSpecifyLoopCode.Nodes)
                    {
                        node.Enabled = this.nodeSpecifyLoopCode.Enabled ? this.nodeSpecifyLoopCode.Checked : this.nodeSpecifyLoopCode.Enabled;
                    }
                    break;
                case "nodeAllLoopCode":
                case "nodeSpecifyLoopCode":
                    // Keeps the two options opposite: checking the specific option unchecks
                    // all-types, and unchecking it checks all-types again.
                    this.nodeAllLoopCode.Checked = !this.nodeSpecifyLoopCode.Checked;
                    foreach (Node node in this.nodeSpecifyLoopCode.Nodes)
                    {
                        node.Enabled = this.nodeSpecifyLoopCode.Checked;
                    }
                    break;
                case "nodeFunctionCode":
                    break;
            }
        }

        /// <summary>
        /// 添加主要代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbMainCode_Click(object sender, EventArgs e)
        {
            // Without a selection nothing is added, since the target list is chosen from the
            // selection.
            if (this.avtCode.SelectedNode == null)
            {
                return;
            }
            // A selection anywhere under the regular-expression node adds a regular expression. A
            // selection in any other subtree, even the loop options, adds main code.
            if (this.CodeScaleNode(this.avtCode.SelectedNode).Name.Equals(nodeRegExpCode.Name))
            {
                // 正则表达式
                InputRegExpValueForm form = new InputRegExpValueForm();
                form.Text = "添加正则表达式";
                form.Value = "";
                if (form.ShowDialog() == DialogResult.OK)
                {
                    Node add = new Node();
                    // Stored trimmed, with a starting weight of 1.
                    add.Text = form.Value.Trim();
                    add.Cells.Add(new Cell("1"));
                    this.nodeRegExpCode.Nodes.Add(add);
                    this.nodeRegExpCode.Expand();
                }
            }
            else
            {
                InputValueForm form = new InputValueForm();
                form.Text = "添加主要代码";
                form.Value = "";
                if (form.ShowDialog() == DialogResult.OK)
                {
                    Node add = new Node();
                    // Line breaks become the full-width bar '｜' so that multi-line code fits in
                    // one tree node; tsbEditMainCode_Click turns them back for editing.
                    add.Text = form.Value.Replace("\r\n", "｜");
                    add.Cells.Add(new Cell("1"));
                    this.nodeMainCode.Nodes.Add(add);
                    this.nodeMainCode.Expand();
                }
            }
        }

        /// <summary>
        /// 编辑主要代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEditMainCode_Click(object sender, EventArgs e)
        {
            // Errors are reported by throwing into the catch below, which shows the message as a
            // toast. A null selection also ends up there, through the exception raised by reading
            // Parent.
            try
            {
                Node parent = this.avtCode.SelectedNode.Parent;
                if (parent == null)
                {
                    throw new Exception("请选择准备编辑的代码项");
                }
                else
                {
                    // Only entries directly under main code or regular expressions can be edited.
                    // Top-level nodes have no parent and were already turned away above.
                    if (!parent.Name.Equals(this.nodeMainCode.Name) &&
                        !parent.Name.Equals(this.nodeRegExpCode.Name))
                    {
                        throw new Exception("请选择准备编辑的代码项");
                    }
                    else
                    {
                        if (parent.Name.Equals(this.nodeRegExpCode.Name))
                        {
                            // 正则表达式
                            InputRegExpValueForm form = new InputRegExpValueForm();
                            form.Text = "编辑正则表达式";
                            // The regular expression is shown trimmed and saved exactly as the
                            // dialog returns it, without the '｜' conversion used for code.
                            form.Value = this.avtCode.SelectedNode.Text.Trim();
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                this.avtCode.SelectedNode.Text = form.Value;
                            }
                        }
                        else
                        {
                            InputValueForm form = new InputValueForm();
                            form.Text = "编辑主要代码";
                            // Bars turn back into line breaks for the dialog and are replaced
                            // again on OK, so the stored text stays on one line.
                            form.Value = this.avtCode.SelectedNode.Text.Replace("｜", "\r\n");
                            if (form.ShowDialog() == DialogResult.OK)
                            {
                                string value = form.Value.Replace("\r\n", "｜");
                                this.avtCode.SelectedNode.Text = value;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Shows the message for 3000 ms in the middle of this control.
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, BriraVia.Properties.Resources.ToastTip, 3000, eToastGlowColor.Red, eToastPosition.MiddleCenter);
            }
        }

        /// <summary>
        /// 删除主要代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbDelMainCode_Click(object sender, EventArgs e)
        {
            try
            {
                // Same checks as editing: a null selection or a node outside the two entry lists
                // ends in the toast below.
                Node parent = this.avtCode.SelectedNode.Parent;


                if (parent == null)
                {
                    throw new Exception("请选择准备删除的代码项");
                }
                else
                {
                    if (!parent.Name.Equals(this.nodeMainCode.Name) &&
                        !parent.Name.Equals(this.nodeRegExpCode.Name))
                    {
                        throw new Exception("请选择准备删除的代码项");
                    }
                    else
                    {
                        // Removal happens only after OK is chosen in the confirmation box.
                        if (MessageBox.Show("确认要删除所选代码项？", "提示", MessageBoxButtons.OKCancel,
                            MessageBoxIcon.Question) == DialogResult.OK)
                        {
                            // The entry is removed from whichever list holds it, which is the
                            // parent found above.
                            if (parent.Name.Equals(this.nodeRegExpCode.Name))
                            {
                                // 正则表达式
                                this.nodeRegExpCode.Nodes.Remove(this.avtCode.SelectedNode);
                            }
                            else
                            {
                                this.nodeMainCode.Nodes.Remove(this.avtCode.SelectedNode);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DevComponents.DotNetBar.ToastNotification.Show(this, ex.Message, BriraVia.Properties.Resources.ToastTip, 3000, eToastGlowColor.Red, eToastPosition.MiddleCenter);
            }
        }

        /// <summary>
        /// 作用：插入学生代码注入文本
        /// 当前评分函数如果没有注入学生代码的位置会导致程序找不到入口导致无法编译
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void biInjectLocation_Click(object sender, EventArgs e)
        {
            // Replaces the current selection in the scoring text with the tag, or inserts it at
            // the caret when nothing is selected. GetGridXML looks for this exact tag when the
            // result part is checked.
            rtbScoreDetail.SelectedText = InjectTag;
        }
        #endregion

        /// <summary>
        /// 当代码正确率改变时，如果为0则将其改为40
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TsbGridCode_TextChanged(object sender, EventArgs e)
        {
            // Only the exact text "0" is replaced. Assigning "40" raises TextChanged once more,
            // which finds "40" and stops.
            if ("0".Equals(this.tsbGridCode.Text))
            {
                this.tsbGridCode.Text = "40";
            }
        }
        #endregion

    }
}
