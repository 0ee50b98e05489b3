/*
 * Dialog that edits the heading names a PaperQuestionTypeName value holds for each question type,
 * using a two-column grid. Assigning EditPaperQuestionTypeName builds one row per TypeNameItems
 * entry and reads each field by reflection. OK writes the edited cells back into the same fields,
 * and the caller reads the result from the same property.
 */
using System;
using System.Windows.Forms;
using Solution;

namespace ExamManager.PlanM
{
    /// <summary>
    /// 修改卷面上各题型显示的名称
    /// </summary>
    public partial class PaperQuestionTypeNameForm : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// 可改名的题型，按 PaperQuestionTypeName 的字段
        /// </summary>
        private static readonly string[,] TypeNameItems =
        {
            { "RadioName", "客观选择题" }, { "CheckName", "客观多选题" }, { "FillName", "客观填空题" }, { "YesNoName", "客观判断题" },
            { "WindowsFileName", "Windows文件操作" }, { "WindowsDisplayName", "Windows桌面" }, { "WindowsLocalConnectionName", "Windows网络属性" },
            { "WindowsTaskBarName", "Windows任务栏" }, { "WindowsPrintSettingName", "Windows打印机" }, { "WindowsIMEName", "Windows输入法" },
            { "TypingName", "键盘输入" }, { "CTypingName", "C/C++输入" }, { "CETypingName", "WebPage输入" }, { "OutLookName", "OutLook" },
            { "IEName", "IE" }, { "WordOperctiveName", "Word操作题" }, { "ExcelOperctiveName", "Excel操作题" },
            { "PPTOperctiveName", "PowerPoint操作题" }, { "AccessOperctiveName", "Access操作题" },
        };

        private PaperQuestionTypeName m_TypeName;

        public PaperQuestionTypeNameForm()
        {
            InitializeComponent();
        }

        public PaperQuestionTypeName EditPaperQuestionTypeName
        {
            get { return m_TypeName; }
            set
            {
                m_TypeName = value;
                dgvTypeName.Rows.Clear();
                // Column 0 holds the fixed type label and column 1 holds the current field value.
                // The field name is kept in the row Tag so OK can map the row back to its field.
                for (int i = 0; i < TypeNameItems.GetLength(0); i++)
                {
                    int row = dgvTypeName.Rows.Add(TypeNameItems[i, 1], typeof(PaperQuestionTypeName).GetField(TypeNameItems[i, 0]).GetValue(value));
                    dgvTypeName.Rows[row].Tag = TypeNameItems[i, 0];
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // EndEdit commits a cell that is still being typed into, so its text is not lost.
            dgvTypeName.EndEdit();
            // The value is boxed once so every SetValue writes into the same object. If
            // PaperQuestionTypeName is a value type, passing m_TypeName itself would box a new
            // copy on each call and the edits would be lost.
            object boxed = m_TypeName;
            foreach (DataGridViewRow row in dgvTypeName.Rows)
            {
                // Convert.ToString turns a null cell into an empty string, and surrounding spaces
                // are trimmed before the value is stored.
                typeof(PaperQuestionTypeName).GetField(row.Tag.ToString()).SetValue(boxed, Convert.ToString(row.Cells[1].Value).Trim());
            }
            m_TypeName = (PaperQuestionTypeName)boxed;
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
