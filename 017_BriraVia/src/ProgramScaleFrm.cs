/*
 * Dialog that collects three whole-number scoring weights (run result, compile, code), each
 * limited to 0–100, plus a flag for applying them to every programming question. The caller shows
 * it modally and then reads the weights and the flag from the public properties. Both buttons
 * close the form through their DialogResult, so there are no click handlers. The inputs start at
 * 2, 3 and 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.Metro;
using DevComponents.Editors;

namespace BriraVia
{
    /// <summary>
    /// 程序设计题评分各项比例：结果、编译、代码，应用于选中的试题
    /// </summary>
    public class ProgramScaleFrm : MetroForm
    {
        private IntegerInput iiResult;
        private IntegerInput iiCompile;
        private IntegerInput iiCode;
        private CheckBoxX chkAllPro;
        private ButtonX btnOK;
        private ButtonX btnCancel;

        public ProgramScaleFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each value is read live from its input control. These properties do not check
        /// DialogResult, so the caller must check it before using them.
        /// </summary>
        public int ProResult { get { return iiResult.Value; } }
        public int ProCompile { get { return iiCompile.Value; } }
        public int ProCode { get { return iiCode.Value; } }

        /// <summary>
        /// 应用于全部程序设计题（否则只应用于选中的试题）
        /// </summary>
        public bool isAllPro { get { return chkAllPro.Checked; } }

        /// <summary>
        /// Builds one row: a label at x 16 and an input at x 110, with the label 3 px lower so the
        /// text lines up. Both are added to the form and only the input is returned. For example,
        /// top 48 puts the label at y 51. Rows are spaced 32 px apart.
        /// </summary>
        private IntegerInput AddScale(string text, int top, int value)
        {
            Label lbl = new Label();
            lbl.Text = text;
            lbl.Location = new Point(16, top + 3);
            lbl.Size = new Size(90, 20);
            IntegerInput ii = new IntegerInput();
            ii.MinValue = 0;
            ii.MaxValue = 100;
            ii.Value = value;
            ii.Location = new Point(110, top);
            ii.Size = new Size(100, 23);
            Controls.Add(lbl);
            Controls.Add(ii);
            return ii;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            iiResult = AddScale("运行结果：", 16, 2);
            iiCompile = AddScale("编译：", 48, 3);
            iiCode = AddScale("程序代码：", 80, 1);
            chkAllPro = new CheckBoxX();
            chkAllPro.Location = new Point(110, 112);
            chkAllPro.Size = new Size(160, 23);
            chkAllPro.Text = "全部程序设计题";
            chkAllPro.Name = "chkAllPro";
            btnOK = new ButtonX();
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(104, 148);
            btnOK.Size = new Size(80, 28);
            btnOK.Name = "btnOK";
            btnOK.Text = "确定";
            btnCancel = new ButtonX();
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(190, 148);
            btnCancel.Size = new Size(80, 28);
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "取消";
            Controls.Add(chkAllPro);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 188);
            Font = new Font("微软雅黑", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ProgramScaleFrm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "评分各项比例";
            ResumeLayout(false);
        }
    }
}
