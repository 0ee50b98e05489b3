/*
 * Shows one row of statistics: a style name, a progress bar of filtered count against total, a
 * percentage, and a delete link. The counts are stored only in the progress bar, and Count and
 * AllCount read them back from it. The delete link asks the user to confirm, then raises
 * ClearQuestion with the row and its QGT/QT codes.
 */
using System.Windows.Forms;

namespace BriraVia
{
    /// <summary>
    /// 自定义的统计试题控件中的某一条
    /// </summary>
    public partial class StatisticsBar : UserControl
    {
        /// <summary>
        /// The sender is the row itself, so a handler can read its Count and AllCount.
        /// </summary>
        public delegate void ClearQuestionHandler(object sender, int qgt, int qt);
        public event ClearQuestionHandler ClearQuestion;


        /// <summary>
        /// 构造函数
        /// </summary>
        public StatisticsBar()
        {
            // 调用自动生成的 InitializeComponent 方法的函数
            InitializeComponent();
        }

        /// <summary>
        /// 显示统计试题类型的名字
        /// </summary>
        public string TypeName
        {
            set { this.lblTypeName.Text = value; }
        }

        /// <summary>
        /// 当前筛选条件下符合统计条件的试题数量
        /// </summary>
        public int Count
        {
            // This reads the progress bar value, which is the count last passed to
            // SetQuestionCount.
            get { return this.pbCount.Value; }
        }

        /// <summary>
        /// 根据该科目下该样式的试题数量为上限的全部试题数量
        /// </summary>
        public int AllCount
        {
            get { return this.pbCount.Maximum; }
        }

        /// <summary>
        /// 题干的类别
        /// </summary>
        public int QGT{get; set;}

        /// <summary>
        /// 试题类别
        /// </summary>
        public int QT { get; set; }

        /// <summary>
        /// 设置显示的统计信息
        /// </summary>
        /// <param name="allCount">该科目下该类型的所有试题数量</param>
        /// <param name="Count">当前筛选条件下显示的该类型试题数量</param>
        public void SetQuestionCount(int allCount, int Count)
        {            
            // Maximum is set before Value so the new value is checked against the new upper bound.
            this.pbCount.Maximum = allCount;
            this.pbCount.Value = Count;
            float percent = 0.00f;
            // A zero total would make the division meaningless, so the percentage stays 0.00.
            if (allCount > 0)
            {
                // For example, 3 of 8 gives 37.5, which is shown as "37.50".
                percent = ((float)Count / (float)allCount) * 100;
            }
            this.lblCount.Text = string.Format("试题数：{0} 道 比例 {1}%", Count, percent.ToString(@"0.00"));
        }

        /// <summary>
        /// 当用户点击 删除所有 样式的试题时触发的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lklClear_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The default button is Cancel, so pressing Enter does not delete anything.
            if (MessageBox.Show("确认要删除本科目下所有 " + this.lblTypeName.Text + " 试题吗？\r\n\r\n删除后无法恢复，请慎重选择",
                "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question, 
                MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                if (this.ClearQuestion != null)
                {
                    // The row's own counts are not changed here; any update is left to the
                    // handler.
                    this.ClearQuestion(this, this.QGT, this.QT);
                }
            }
        }
    }
}
