/*
 * Shows one blank as a number label beside a rich text box that holds its answer as RTF.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BriraVia.Edit
{
    public partial class FillItem : UserControl
    {
        /// <summary>
        /// The setters keep copies here, while the getters read the controls.
        /// </summary>
        private string FillNumber = "空 1";
        private string FillContent = "";
        public string AnswerNumber
        {
            get { return lblNum.Text; }
            set { FillNumber = value; lblNum.Text = value; }
        }
        public string AnswerContent
        {
            get { return rtbContent.Rtf; }
            set { FillContent = value; rtbContent.Rtf = value; }
        }
        public FillItem()
        {
            InitializeComponent();
        }
        private void DefaultSetting()
        {
            // Resets the box to an empty RTF paragraph and sets its font to 宋体 at 10.5 pt.
            rtbContent.Rtf = @"{\rtf1\ansi\ansicpg936\deff0\deflang1033\deflangfe2052{\fonttbl{\f0\fmodern\fprq6\fcharset134 \'cb\'ce\'cc\'e5;}}" + @"\viewkind4\uc1\pard\lang2052\f0\fs21\par}";
            rtbContent.Font = new Font("宋体", 10.5f);
        }
    }
}
