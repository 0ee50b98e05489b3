/*
 * Dialog for editing one paper-composition rule through the hosted PaperQuestion control ppqRule,
 * which is public so callers read and fill it directly. When the form is shown it loads the
 * available-question counts for the current login. OK closes the dialog only after
 * ppqRule.CheckInfo accepts the input. CountQuestions and RuleListItem are static, so other forms
 * reuse the same permission-based counting and rule-row layout.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using BriraVia;
using Question;
using Solution;

namespace ExamManager.PlanM
{
    /// <summary>
    /// 组卷规则编辑：在分类节点下设定题量、分数、难度和考察类型
    /// </summary>
    public partial class PaperQuestionRuleForm : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// Defaults to true, so a form whose PaperRuleStyle is never assigned counts as creating a
        /// rule but keeps the designer caption.
        /// </summary>
        private bool _PaperRuleStyle = true;

        public PaperQuestionRuleForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// true 为新建规则，false 为修改列表中的规则
        /// </summary>
        public bool PaperRuleStyle
        {
            get { return _PaperRuleStyle; }
            set
            {
                _PaperRuleStyle = value;
                // The caption changes only when the property is assigned.
                this.Text = value ? "新建组卷规则" : "修改组卷规则";
            }
        }

        private void PaperQuestionRuleForm_Shown(object sender, EventArgs e)
        {
            // Counting runs on Shown rather than in the constructor, so the control has been
            // created and set up by the caller before counts are loaded.
            CountQuestions(ppqRule);
        }

        /// <summary>
        /// 按登录者的权限统计可用试题：管理员和可见全部试题者统计全部，否则二级按院系、三级按专业和本人
        /// </summary>
        internal static void CountQuestions(PaperQuestion ppq)
        {
            // Rank 1 sees every question without reading the permission XML. Other ranks get full
            // visibility only if their Content XML has Purview/ExamManager/SeeAllQuestion with an
            // Authorize value of "1" after trimming.
            bool seeAll = Program._ULSInfo.Rank == 1;
            if (!seeAll)
            {
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(Program._ULSInfo.Content);
                XmlNode node = xd.SelectSingleNode("Purview/ExamManager/SeeAllQuestion");
                seeAll = node != null && "1".Equals(node.Attributes["Authorize"].Value.Trim());
            }
            // Without full visibility, rank 2 counts by GroupID alone and every other rank counts
            // by GroupID plus the login name.
            if (seeAll)
                ppq.GetQuestionCount();
            else if (Program._ULSInfo.Rank == 2)
                ppq.GetQuestionFMCount(Program._ULSInfo.GroupID);
            else
                ppq.GetQuestionMCount(Program._ULSInfo.GroupID, Program._ULSInfo.Name);
        }

        /// <summary>
        /// 规则列表中的一行：题型、科目、节点、试题数、每题分数、布卢姆主类、子类、难度、考察类型，Tag 为规则
        /// </summary>
        internal static ListViewItem RuleListItem(PaperRule pr, bool bIsRootClass, string sClassName)
        {
            string group = QuestionTypeManager.GetQuestionGroupName(pr.qgType);
            string type = QuestionTypeManager.GetQuestionTypeName(pr.qType);
            // For custom subjects the group column comes from the CustomSubjectInfo looked up by
            // cqgType. The type column is replaced only for CustomProgram questions.
            if (pr.qgType == QuestionGroupType.QGT_CUSTOM)
            {
                CustomSubjectInfo csi = new CustomSubjectInfo();
                CustomSubject.GetCustomSubjectInfo(Program._Confige.InfoConnString, pr.cqgType, ref csi);
                group = csi.CSI_Name;
                if (pr.qType == QuestionType.CustomProgram) type = csi.CSI_Show;
            }
            ListViewItem lvi = new ListViewItem(type);
            lvi.SubItems.Add(group);
            // A rule on the root class with no class name is labelled as a free node instead of
            // leaving the cell empty.
            lvi.SubItems.Add(bIsRootClass && string.IsNullOrEmpty(sClassName) ? "[自由节点]" : sClassName);
            lvi.SubItems.Add(pr.qCount.ToString());
            // The score always shows two decimals; for example, 2.5 becomes "2.50".
            lvi.SubItems.Add(pr.qScore.ToString("0.00"));
            lvi.SubItems.Add(pr.BloomMain.ToString());
            lvi.SubItems.Add(pr.BloomSub.ToString());
            lvi.SubItems.Add(QuestionManager.GetDifficultyCoefficientText(pr.qDiff));
            lvi.SubItems.Add(QuestionTypeManager.GetQuestionContentName(pr.qct));
            // The rule object rides on Tag so handlers can get it back from a selected row.
            lvi.Tag = pr;
            return lvi;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // If CheckInfo rejects the input the dialog stays open. Assigning DialogResult is what
            // closes a modal form.
            if (ppqRule.CheckInfo())
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
