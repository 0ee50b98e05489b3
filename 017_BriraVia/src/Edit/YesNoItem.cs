/*
 * User control with two radio buttons for a correct or wrong answer.
 */
using System.Windows.Forms;

namespace BriraVia.Edit
{
    public partial class YesNoItem : UserControl
    {
        public YesNoItem()
        {
            InitializeComponent();
        }
    }
}
