/*
 * Shows a subject's question statistics as a header plus one StatisticsBar row per question style.
 * AddStatBar creates each row, docks it under the header and grows the control's height to fit it.
 * When a row's delete link is confirmed, the row's event reaches sb_ClearQuestion. That method
 * raises ClearSubjectQuestion with the row's stem-type and question-type codes, then updates the
 * header and every row with the reduced total.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace BriraVia
{
    /// <summary>
    /// 自定义的统计试题控件
    /// 当用户在TreeView中选择某一科目的时候，载入该控件显示该科目下的基本统计情况
    /// </summary>
    public partial class Statistics : UserControl
    {
        /// <summary>
        /// The two ints are the QGT and QT values of the row whose delete link was confirmed.
        /// </summary>
        public delegate void ClearSubjectQuestionHandler(int qgt, int qt);
        /// <summary>
        /// 当用户触发 删除所有 样式的试题时发生的事件。在主窗口中监听
        /// </summary>
        public event ClearSubjectQuestionHandler ClearSubjectQuestion;

        /// <summary>
        /// 构造函数
        /// </summary>
        public Statistics()
        {
            // 调用自动生成的 InitializeComponent 方法的函数
            InitializeComponent();
        }

        /// <summary>
        /// 当前科目的名字
        /// </summary>
        public string SubjectName
        {
            // This is a write-only property: it only updates the header label, so callers cannot
            // read the value back.
            set { this.lblSubjectName.Text = value; }
        }

        /// <summary>
        /// 当前科目总试题数量
        /// </summary>
        public int QuestionCount
        {
            set { this.lblQuestionCount.Text = string.Format("本科目共有试题：{0}", value); }
        }

        /// <summary>
        /// 添加一个统计项
        /// </summary>
        /// <param name="typeName">统计项的显示的名称</param>
        /// <param name="allCount">该科目下该类型的所有试题数量</param>
        /// <param name="Count">当前筛选条件下显示的该类型试题数量</param>
        /// <param name="qgt">题干的类别</param>
        /// <param name="qtype">试题类别</param>
        public void AddStatBar(string typeName, int allCount, int Count, int qgt, int qtype)
        {
            // Each call adds a new row, so calling it twice with the same codes shows two rows.
            StatisticsBar sb = new StatisticsBar();
            sb.TypeName = typeName;
            sb.SetQuestionCount(allCount, Count);
            sb.Dock = DockStyle.Top;
            sb.QGT = qgt;
            sb.QT = qtype;
            sb.ClearQuestion += new StatisticsBar.ClearQuestionHandler(sb_ClearQuestion);
            this.Controls.Add(sb);
            // Docked controls are laid out from the back of the z-order forward, so bringing the
            // new row to the front places it below the header panel and any earlier rows.
            sb.BringToFront();

            // The control starts at its designer height, and each added row adds its own height to
            // that.
            this.Height += sb.Height;
        }

        /// <summary>
        /// 刷新填充试题显示数量条
        /// </summary>
        /// <param name="newAllCount"></param>
        public void ReferStatBar(int newAllCount)
        {
            // The header panel is also in this collection, so only exact StatisticsBar instances
            // are updated.
            foreach (Control c in this.Controls)
            {
                if (c.GetType().Equals(typeof(StatisticsBar)))
                {
                    StatisticsBar sb = (StatisticsBar)c;
                    // Each row keeps its current filtered count and gets the new total as its
                    // maximum.
                    sb.SetQuestionCount(newAllCount, sb.Count);
                }
            }
        }



        /// <summary>
        /// 用户确认删除一种样式的试题后处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="qgt"></param>
        /// <param name="qt"></param>
        private void sb_ClearQuestion(object sender, int qgt, int qt)
        {
            // If no listener is attached, nothing is deleted and the display stays unchanged.
            if (this.ClearSubjectQuestion != null)
            {
                this.ClearSubjectQuestion(qgt, qt);
                StatisticsBar ss = (StatisticsBar)sender;
                // For example, if the row's total is 50 and its filtered count is 12, the new
                // total is 38. The row becomes (38, 0), the other rows get a maximum of 38, and
                // the header shows 38.
                int newCount = ss.AllCount - ss.Count;
                ss.SetQuestionCount(newCount, 0);
                this.ReferStatBar(newCount);
                this.QuestionCount = newCount;
            }
        }
    }
}
