/*
 * A dialog for entering free, possibly multi-line text, read and written through Value. OK closes
 * it only when the virtual CheckValue agrees, which subclasses override to validate; Cancel closes
 * it through the form's CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BriraVia.InputTagValue
{
    /// <summary>
    /// 输入一段文本（可多行，如主要代码）
    /// </summary>
    public class InputValueForm : OfficeForm
    {
        protected TextBoxX txtValue;
        protected ButtonX btnOK;
        private ButtonX btnCancel;

        public InputValueForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 输入的值
        /// </summary>
        public string Value
        {
            get { return txtValue.Text; }
            set { txtValue.Text = value; }
        }

        /// <summary>
        /// The base accepts any text, including an empty one.
        /// </summary>
        protected virtual bool CheckValue()
        {
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (CheckValue())
            {
                // Setting DialogResult is what closes the modal dialog; when the check fails, the
                // form stays open with the text intact.
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// AcceptButton is left null so that Enter adds a new line in the text box instead of
        /// confirming.
        /// </summary>
        private void InitializeComponent()
        {
            txtValue = new TextBoxX();
            btnOK = new ButtonX();
            btnCancel = new ButtonX();
            SuspendLayout();
            // txtValue
            txtValue.Multiline = true;
            txtValue.AcceptsReturn = true;
            txtValue.ScrollBars = ScrollBars.Both;
            txtValue.Font = new Font("宋体", 10.5F);
            txtValue.Location = new Point(12, 12);
            txtValue.Size = new Size(456, 180);
            txtValue.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtValue.Name = "txtValue";
            txtValue.TabIndex = 0;
            // btnOK
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.Location = new Point(302, 204);
            btnOK.Size = new Size(80, 28);
            btnOK.Name = "btnOK";
            btnOK.TabIndex = 1;
            btnOK.Text = "确定";
            btnOK.Click += new EventHandler(btnOK_Click);
            // btnCancel
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(388, 204);
            btnCancel.Size = new Size(80, 28);
            btnCancel.Name = "btnCancel";
            btnCancel.TabIndex = 2;
            btnCancel.Text = "取消";
            // InputValueForm
            AcceptButton = null;
            CancelButton = btnCancel;
            ClientSize = new Size(480, 244);
            Controls.Add(txtValue);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Font = new Font("微软雅黑", 9F);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "InputValueForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "输入";
            ResumeLayout(false);
        }
    }
}
