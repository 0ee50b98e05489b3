/*
 * Extends the Python program-question scoring editor with a bottom panel that holds a reference
 * program and a list of test inputs. GetGridXML takes the base editor's XML, parses it with
 * PwProgram, replaces RightAnswer and InputList from the panel, and serialises it again.
 * SetGridXML first lets the base load the XML, then parses the same XML a second time to fill the
 * panel. Each input is a PywInput control stacked in pnlInputs and numbered as it is added. The
 * input clicked last is kept so the delete button can remove it, and the constructor must create
 * these controls before any other method uses them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ProgramGrid;

namespace BriraVia.Edit
{
    /// <summary>
    /// Python 程序题（PTA 方式评分）的参数：Python 程序题的评分参数，另加参考程序和若干组测试输入
    /// （运行参考程序与考生程序，比较每组输入的输出）。
    /// </summary>
    public class ProgramPwPTAAttribute : ProgramAttriPwbute
    {
        private Panel pnlPTA;
        private ToolStrip tsPTA;
        private ToolStripButton tsbAddInput;
        private ToolStripButton tsbDeleteInput;
        private SplitContainer scPTA;
        private LanguageEditor leRightAnswer;
        private Panel pnlInputs;
        /// <summary>
        /// Set by an input's SelectedInput event and reset to null after a delete; while it is null
        /// the delete button stays disabled.
        /// </summary>
        private PywInput selectedInput;

        public ProgramPwPTAAttribute()
        {
            InitializePTA();
        }

        /// <summary>
        /// 恢复编辑框体默认值
        /// </summary>
        public new void InitializeAttribute()
        {
            base.InitializeAttribute();
            leRightAnswer.LanguageCode = "";
            // Clearing the controls also restarts numbering, so the next input added is numbered
            // 1.
            pnlInputs.Controls.Clear();
        }

        /// <summary>
        /// 获取编辑界面的数据
        /// </summary>
        public new string GetGridXML()
        {
            ProgramGrid.Pw.PwProgram program = new ProgramGrid.Pw.PwProgram();
            program.BuilderProgramFormat(base.GetGridXML());
            ProgramPwCheckFormat format = program.ProgramPwFormat;
            format.InputFormat.RightAnswer = leRightAnswer.LanguageCode;
            // A fresh list replaces whatever the parsed XML held, so inputs deleted in the panel
            // are not written back.
            format.InputFormat.InputList = new List<SingleInputFormat>();
            // Controls are brought to the front as they are added, so the last control is the first input.
            for (int i = pnlInputs.Controls.Count - 1; i >= 0; i--)
            {
                // With inputs A, B and C added in that order, Controls holds [C, B, A], so this
                // backward loop writes A, B, C.
                format.InputFormat.InputList.Add(((PywInput)pnlInputs.Controls[i]).GetInput());
            }
            program.ProgramPwFormat = format;
            string xml;
            program.BuilderProgramFormatXML(out xml);
            return xml;
        }

        /// <summary>
        /// 编辑框显示数据
        /// </summary>
        public new void SetGridXML(string gridXML)
        {
            base.SetGridXML(gridXML);
            ProgramGrid.Pw.PwProgram program = new ProgramGrid.Pw.PwProgram();
            program.BuilderProgramFormat(gridXML);
            // A missing reference program shows as an empty editor instead of keeping the previous
            // text.
            leRightAnswer.LanguageCode = program.ProgramPwFormat.InputFormat.RightAnswer ?? "";
            pnlInputs.Controls.Clear();
            // A null list leaves the panel empty after the Clear above.
            if (program.ProgramPwFormat.InputFormat.InputList != null)
            {
                foreach (SingleInputFormat input in program.ProgramPwFormat.InputFormat.InputList)
                {
                    AddInput(input);
                }
            }
        }

        private void AddInput(SingleInputFormat input)
        {
            PywInput item = new PywInput();
            // Num is set from the current control count, so with two inputs already present the
            // new one gets 3.
            input.Num = pnlInputs.Controls.Count + 1;
            item.SetInput(input);
            item.Dock = DockStyle.Top;
            // Selecting an input makes it the target of the delete button.
            item.SelectedInput += (s) => { selectedInput = (PywInput)s; tsbDeleteInput.Enabled = true; };
            pnlInputs.Controls.Add(item);
            // BringToFront moves the new control to index 0 of Controls, which is why GetGridXML
            // reads the collection from the end.
            item.BringToFront();
        }

        private void tsbAddInput_Click(object sender, EventArgs e)
        {
            SingleInputFormat input = new SingleInputFormat();
            // Toolbar-added inputs start as the Shell type, with every other field at its default.
            input.inputType = PywInputType.Shell;
            AddInput(input);
        }

        private void tsbDeleteInput_Click(object sender, EventArgs e)
        {
            // A click with nothing selected does nothing; after a removal the reference is
            // dropped, so the same control cannot be removed twice.
            if (selectedInput != null)
            {
                pnlInputs.Controls.Remove(selectedInput);
                selectedInput = null;
                tsbDeleteInput.Enabled = false;
            }
        }

        private void InitializePTA()
        {
            pnlPTA = new Panel();
            tsPTA = new ToolStrip();
            tsbAddInput = new ToolStripButton();
            tsbDeleteInput = new ToolStripButton();
            scPTA = new SplitContainer();
            leRightAnswer = new LanguageEditor();
            pnlInputs = new Panel();
            // tsbAddInput
            tsbAddInput.Image = Properties.Resources.新建;
            tsbAddInput.Text = "添加测试输入";
            tsbAddInput.Click += new EventHandler(tsbAddInput_Click);
            // tsbDeleteInput
            tsbDeleteInput.Image = Properties.Resources.删除;
            tsbDeleteInput.Text = "删除测试输入";
            tsbDeleteInput.Enabled = false;
            tsbDeleteInput.Click += new EventHandler(tsbDeleteInput_Click);
            // tsPTA
            tsPTA.Items.AddRange(new ToolStripItem[] { new ToolStripLabel("参考程序与测试输入（PTA评分）"), new ToolStripSeparator(), tsbAddInput, tsbDeleteInput });
            // leRightAnswer
            leRightAnswer.Dock = DockStyle.Fill;
            leRightAnswer.Name = "leRightAnswer";
            // pnlInputs
            pnlInputs.AutoScroll = true;
            pnlInputs.Dock = DockStyle.Fill;
            pnlInputs.Name = "pnlInputs";
            // scPTA
            scPTA.Dock = DockStyle.Fill;
            scPTA.Panel1.Controls.Add(leRightAnswer);
            scPTA.Panel2.Controls.Add(pnlInputs);
            // pnlPTA
            pnlPTA.Dock = DockStyle.Bottom;
            pnlPTA.Height = 260;
            pnlPTA.Controls.Add(scPTA);
            // scPTA is added before tsPTA, and WinForms docks the later-added control first, so
            // the toolbar takes the top edge and the split container fills the rest of the
            // 260-pixel panel.
            pnlPTA.Controls.Add(tsPTA);
            Controls.Add(pnlPTA);
            Name = "ProgramPwPTAAttribute";
        }
    }
}
