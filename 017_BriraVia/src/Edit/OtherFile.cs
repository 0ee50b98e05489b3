/*
 * A question-file control based on PaperFile. It records the current question type for the base
 * class and makes additions select folders by returning false from AddFileOnly. InitializeFunction
 * rebuilds the add-file dropdown, giving one item per file category, and each item calls AddFile
 * with its category and label.
 */
using System.Windows.Forms;
using Question;

namespace BriraVia.Edit
{
    /// <summary>
    /// 试题文件控件：与试卷文件控件相同，按题型添加考试、结果和其它素材文件（夹）
    /// </summary>
    public class OtherFile : PaperFile
    {
        public OtherFile()
        {
            Name = "OtherFile";
        }

        /// <summary>
        /// 当前编辑的题型
        /// </summary>
        public QuestionType SelectedQuestionType
        {
            set { _SelectedQuestionType = value; }
        }

        /// <summary>
        /// 文件夹类试题（Windows文件操作、VB、VF、SQL Server等）添加时选择文件夹
        /// </summary>
        protected override bool AddFileOnly
        {
            get { return false; }
        }

        /// <summary>
        /// 按当前题型重建“添加文件”菜单
        /// </summary>
        public void InitializeFunction()
        {
            OpenSelectFileFolder();
            // Clearing first keeps repeated calls from duplicating the menu items.
            tsbAddFile.DropDownItems.Clear();
            AddMenu(FileCategory.FC_EXAMFILE, "考试文件");
            AddMenu(FileCategory.FC_RESULTFILE, "结果文件");
            AddMenu(FileCategory.FC_OTHERFILE, "其他文件");
            // Separates the exam, result and other categories from the media categories.
            tsbAddFile.DropDownItems.Add(new ToolStripSeparator());
            AddMenu(FileCategory.FC_IMAGEFILE, "图像文件");
            AddMenu(FileCategory.FC_DEMOIMAGE, "示例文件");
            AddMenu(FileCategory.FC_AUDIOFILE, "音频文件");
            AddMenu(FileCategory.FC_VIDEOFILE, "视频文件");
        }

        private void AddMenu(FileCategory fc, string typeName)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(typeName);
            // The lambda captures this call's fc and typeName, so each item keeps its own
            // category.
            item.Click += (s, e) => AddFile(fc, typeName);
            tsbAddFile.DropDownItems.Add(item);
        }
    }
}
