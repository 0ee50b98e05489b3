/*
 * Edits one input group through a text box, a score, a Shell or File input type and two whitespace
 * checkboxes. SetInput fills these controls from a SingleInputFormat, and GetInput reads them back
 * into a new one. Focus entering or leaving the control raises SelectedInput or UnselectedInput
 * with the control itself, so a host can track which group is active.
 */
using System;
using System.Windows.Forms;
using ProgramGrid;

namespace BriraVia.Edit
{
    /// <summary>
    /// 批量输入
    /// </summary>
    public partial class PywInput : UserControl
    {
        public event SelectedHandler SelectedInput;
        public event SelectedHandler UnselectedInput;

        public PywInput()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public SingleInputFormat GetInput()
        {
            var inputformat = new SingleInputFormat();

            // If neither radio button is checked, inputType keeps whatever default
            // SingleInputFormat gives it.
            if (rbShell.Checked)
                inputformat.inputType = PywInputType.Shell;
            else if (rbFile.Checked)
                inputformat.inputType = PywInputType.File;

            inputformat.Score = iiScore.Value;
            // Leading and trailing whitespace is trimmed away, so "  ls " is stored as "ls".
            inputformat.inputContent = InputContent.Text.Trim();

            // The checkboxes sit under the "不忽略" label, so a checked box stores true for the
            // matching notIgnore flag.
            inputformat.notIgnoreMidScpace = cbIgnoreMidSpace.Checked;
            inputformat.notIgnoreSideScpace = cbIgnoreSideSpace.Checked;

            return inputformat;
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="input"></param>
        public void SetInput(SingleInputFormat input)
        {
            // A score of zero or below falls back to 10. For example, a Score of 0 shows 10 and a
            // Score of 5 shows 5.
            iiScore.Value = 10;

            if (input.Score>0)
            {
                iiScore.Value = input.Score;
            }

            InputContent.Text = input.inputContent;
            
            // Any type other than File, including Shell, selects the Shell button.
            if (input.inputType.Equals(PywInputType.Shell))
                rbShell.Checked = true;
            else if (input.inputType.Equals(PywInputType.File))
                rbFile.Checked = true;
            else
                rbShell.Checked = true;

            cbIgnoreMidSpace.Checked = input.notIgnoreMidScpace;
            cbIgnoreSideSpace.Checked = input.notIgnoreSideScpace;

            // The "{0}" placeholder is replaced on the first call. After that the label has no
            // placeholder, so later calls keep the first number.
            lblSort.Text = string.Format(lblSort.Text, input.Num);
        }

        /// <summary>
        /// 判断当前面板的输入内容是否为空
        /// </summary>
        /// <returns></returns>
        public bool selectedPanelInput()
        {
            // Returns true when the text is empty or only whitespace.
            return string.IsNullOrEmpty(InputContent.Text.Trim());
        }


        /// <summary>
        /// 控件加载时触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomAnswer_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        ///  控件获得焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomAnswer_Enter(object sender, EventArgs e)
        {
            // The null check skips raising the event when nothing has subscribed.
            if (SelectedInput != null)
            {
                SelectedInput(this);
            }
        }

        /// <summary>
        /// 控件失去焦点事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CustomAnswer_Leave(object sender, EventArgs e)
        {
            if (UnselectedInput != null)
            {
                UnselectedInput(this);
            }

        }
    }
}
