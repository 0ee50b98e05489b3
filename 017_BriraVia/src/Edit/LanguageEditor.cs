/*
 * A code editor control: a single fill-docked, multiline, monospaced text box that accepts Enter
 * and Tab, read and written through LanguageCode.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BriraVia.Edit
{
    /// <summary>
    /// 程序代码编辑器：等宽字体、可输入制表符的多行文本
    /// </summary>
    public class LanguageEditor : UserControl
    {
        private TextBox txtCode;

        public LanguageEditor()
        {
            txtCode = new TextBox();
            txtCode.Multiline = true;
            txtCode.AcceptsReturn = true;
            txtCode.AcceptsTab = true;
            txtCode.WordWrap = false;
            txtCode.ScrollBars = ScrollBars.Both;
            txtCode.Font = new Font(FontFamily.GenericMonospace, 10.5F);
            txtCode.Dock = DockStyle.Fill;
            txtCode.Name = "txtCode";
            Controls.Add(txtCode);
            Name = "LanguageEditor";
        }

        /// <summary>
        /// 编辑器中的代码
        /// </summary>
        public string LanguageCode
        {
            get { return txtCode.Text; }
            // Null is stored as empty, so the getter never returns null.
            set { txtCode.Text = value ?? ""; }
        }

        /// <summary>
        /// 清空代码
        /// </summary>
        public override void ResetText()
        {
            // Clears only the code box; the base implementation is not called.
            txtCode.Clear();
        }
    }
}
