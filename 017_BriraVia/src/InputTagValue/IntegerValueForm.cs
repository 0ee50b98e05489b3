/*
 * A fixed-size dialog for choosing one integer between MinValue and MaxValue. Both bounds are
 * stored in the IntegerInput control, and setting either one refreshes the range label. Both
 * buttons close the dialog through their DialogResult, and Enter confirms.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;

namespace BriraVia.InputTagValue
{
    /// <summary>
    /// 在 MinValue 与 MaxValue 之间输入一个整数
    /// </summary>
    public class IntegerValueForm : OfficeForm
    {
        private IntegerInput iiValue;
        private LabelX lblRange;
        private ButtonX btnOK;
        private ButtonX btnCancel;

        public IntegerValueForm()
        {
            InitializeComponent();
        }

        public int MinValue
        {
            get { return iiValue.MinValue; }
            set { iiValue.MinValue = value; ShowRange(); }
        }

        public int MaxValue
        {
            get { return iiValue.MaxValue; }
            set { iiValue.MaxValue = value; ShowRange(); }
        }

        public int Value
        {
            get { return iiValue.Value; }
            set { iiValue.Value = value; }
        }

        private void ShowRange()
        {
            // The label reads the bounds back from the control, so with MinValue 1 and MaxValue 10
            // it shows （1 ~ 10）.
            lblRange.Text = string.Format("（{0} ~ {1}）", iiValue.MinValue, iiValue.MaxValue);
        }

        private void InitializeComponent()
        {
            iiValue = new IntegerInput();
            lblRange = new LabelX();
            btnOK = new ButtonX();
            btnCancel = new ButtonX();
            SuspendLayout();
            // iiValue
            iiValue.Location = new Point(16, 16);
            iiValue.Size = new Size(120, 23);
            iiValue.Name = "iiValue";
            iiValue.TabIndex = 0;
            // lblRange
            lblRange.Location = new Point(144, 16);
            lblRange.Size = new Size(130, 23);
            lblRange.Name = "lblRange";
            // btnOK
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(108, 56);
            btnOK.Size = new Size(80, 28);
            btnOK.Name = "btnOK";
            btnOK.TabIndex = 1;
            btnOK.Text = "确定";
            // btnCancel
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(194, 56);
            btnCancel.Size = new Size(80, 28);
            btnCancel.Name = "btnCancel";
            btnCancel.TabIndex = 2;
            btnCancel.Text = "取消";
            // IntegerValueForm
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(290, 96);
            Controls.Add(iiValue);
            Controls.Add(lblRange);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Font = new Font("微软雅黑", 9F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "IntegerValueForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "输入数值";
            ResumeLayout(false);
        }
    }
}
