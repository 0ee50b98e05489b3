/*
 * Reuses the top-level class dialog for a sub-class by retitling it and showing the inherited
 * parent label, whose text is set through the write-only ParentName.
 */
namespace BriraVia.Classification
{
    /// <summary>
    /// 在所选分类下新建子分类
    /// </summary>
    public class CreateSubForm : CreateParentForm
    {
        public CreateSubForm()
        {
            Name = "CreateSubForm";
            Text = "新建子分类";
            lblParent.Visible = true;
        }

        /// <summary>
        /// 父分类名称
        /// </summary>
        public string ParentName
        {
            set { lblParent.Text = "父分类：" + value; }
        }
    }
}
