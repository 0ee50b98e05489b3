/*
 * Shows read-only question text in an always-on-top window fixed at the top-left of the screen
 * while another program is operated. Finishing or cancelling is returned through DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace BriraVia.InputTagValue
{
    /// <summary>
    /// 操作虚拟设置程序时显示的试题内容：设置完成后按“完成”读回设置
    /// </summary>
    public class TopicForm : OfficeForm
    {
        private RichTextBox rtbTopic;
        private ButtonX btnOK;
        private ButtonX btnCancel;

        public TopicForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 试题内容RTF
        /// </summary>
        public string TopicRTF
        {
            get { return rtbTopic.Rtf; }
            set
            {
                // Null or empty clears the box; text that begins with an RTF header is loaded as
                // RTF, and any other text as plain text.
                if (string.IsNullOrEmpty(value)) rtbTopic.Clear();
                else if (value.StartsWith("{\\rtf")) rtbTopic.Rtf = value;
                else rtbTopic.Text = value;
            }
        }

        private void InitializeComponent()
        {
            rtbTopic = new RichTextBox();
            btnOK = new ButtonX();
            btnCancel = new ButtonX();
            SuspendLayout();
            // rtbTopic
            rtbTopic.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            rtbTopic.BackColor = Color.White;
            rtbTopic.Location = new Point(12, 12);
            rtbTopic.Size = new Size(376, 196);
            rtbTopic.Name = "rtbTopic";
            rtbTopic.ReadOnly = true;
            rtbTopic.TabStop = false;
            // btnOK
            btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnOK.DialogResult = DialogResult.OK;
            btnOK.Location = new Point(222, 218);
            btnOK.Size = new Size(80, 28);
            btnOK.Name = "btnOK";
            btnOK.TabIndex = 0;
            btnOK.Text = "完成";
            // btnCancel
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(308, 218);
            btnCancel.Size = new Size(80, 28);
            btnCancel.Name = "btnCancel";
            btnCancel.TabIndex = 1;
            btnCancel.Text = "取消";
            // TopicForm
            CancelButton = btnCancel;
            ClientSize = new Size(400, 258);
            Controls.Add(rtbTopic);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Font = new Font("微软雅黑", 9F);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "TopicForm";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Location = new Point(0, 0);
            Text = "试题内容（在设置程序中完成操作后按“完成”）";
            TopMost = true;
            ResumeLayout(false);
        }
    }
}
