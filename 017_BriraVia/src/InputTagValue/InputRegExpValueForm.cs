/*
 * Subclasses the text-input dialog so that OK is accepted only when the trimmed text parses as a
 * .NET regular expression. Otherwise the parser's message is shown and the dialog stays open.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace BriraVia.InputTagValue
{
    /// <summary>
    /// 输入一个正则表达式：确定时要求表达式能被解析
    /// </summary>
    public class InputRegExpValueForm : InputValueForm
    {
        public InputRegExpValueForm()
        {
            txtValue.Multiline = false;
            Name = "InputRegExpValueForm";
        }

        protected override bool CheckValue()
        {
            try
            {
                new Regex(txtValue.Text.Trim());
                return true;
            }
            catch (ArgumentException ex)
            {
                MessageBox.Show("正则表达式不正确\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning false leaves DialogResult unset, so the user can correct the text in
                // place.
                return false;
            }
        }
    }
}
