/*
 * Builds, edits, saves, imports and exports the rule set of one solution's PaperPolicy, which is
 * the list of rules used to assemble an exam paper. A rule comes from one of two sources. The
 * first is a double-click on a class node in the qtClass tree. The second is the free panel
 * ppqRule followed by btnInsertRule; both need a subject and question type picked first. Both
 * routes end in InsertPaperRule, which adds a list row whose Tag holds the PaperRule and then
 * calls ReferPaperInfo to refresh the totals and the button states. The caller sets SolutionID,
 * PaperPolicy, PaperCount and SolutionName before showing the form, because InitUI only runs on
 * Shown. Saving turns the Tag rules and m_PaperQuestionTypeName into XML through Paper, and the
 * exit buttons return OK only if a save succeeded while the form was open.
 */
namespace ExamManager.PlanM
{
    using BriraVia;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using ExamManager;
    using ExamManager.Properties;
    using ExamManager.QuestionM;
    using Solution;
    using Question;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Management;
    using System.Windows.Forms;
    using System.Xml;

    public partial class PaperConfigeForm : OfficeForm
    {
        /// <summary>
        /// Number of papers the caller reports for this policy; a value above zero switches InitUI
        /// into a view-and-export-only layout.
        /// </summary>
        private int _PaperCount;
        /// <summary>
        /// Solution the policy belongs to; it is passed to CreatePaperRule only when a policy with
        /// an empty ID is saved for the first time.
        /// </summary>
        private Guid _SolutionID;
        /// <summary>
        /// Policy being edited. Its ID decides between create and update on save, and its PaperRule
        /// string holds the rule XML that is read on load or import and rewritten on save.
        /// </summary>
        private PaperPolicy _PaperPolicy;
        /// <summary>
        /// Display names per question type that are written into the rule XML on save and export.
        /// They are built from defaults in the constructor and replaced by the names stored in the
        /// XML whenever rules are loaded or imported.
        /// </summary>
        private PaperQuestionTypeName m_PaperQuestionTypeName;
        /// <summary>
        /// Question type, group and custom group from the last subject selection; btnInsertRule and
        /// the tree double-click copy them into each new PaperRule.
        /// </summary>
        private QuestionType m_QuestionType;
        private short m_CustomQuestionGroup;
        private QuestionGroupType m_QuestionGroupType;
        /// <summary>
        /// Becomes true after a successful save and is reset on Shown; the exit handlers turn it
        /// into DialogResult OK versus Cancel.
        /// </summary>
        private bool m_IsEditPaperPolicy;
        /// <summary>
        /// Group name shown for the last subject selection.
        /// </summary>
        private string currentGroup;
        private IContainer components;
        private ExpandableSplitter exeSplitte;
        private ButtonX btnInsertRule;
        private ButtonX btnSelectSubject;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private OpenFileDialog oFDlg;
        private QuestionTree qtClass;
        private PaperQuestion ppqRule;
        private SaveFileDialog sFDlg;
        private ButtonItem biClear;
        private ButtonItem biDelete;
        private ButtonItem biExit;
        private ButtonItem biExport;
        private ButtonItem biExportGrid;
        private ButtonItem biImport;
        private ButtonItem biRename;
        private ButtonItem biSave;
        private Bar bar1;
        private Bar bar2;
        private ListViewEx lvwRule;
        private LabelItem lblPaperScore;
        private LabelItem lblQuestionCount;
        private LabelItem lblQuestionTypeCount;
        private LabelItem tsslGroup;
        private LabelItem tsslType;
        private LabelItem labelItem1;
        private PanelEx pnlLeft;
        private PanelEx pnlRight;
        private Panel panel1;
        private DevComponents.DotNetBar.Metro.MetroToolbar metroToolbar1;
        private SuperTabControl superLeftTab;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem tbiClass;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem tbiFree;

        /// <summary>
        /// The rule panel gets its question database connection before any count query runs. The
        /// default type names are built here so that a new policy has names to save, even though
        /// InitUI may replace them later.
        /// </summary>
        public PaperConfigeForm()
        {
            this.InitializeComponent();
            this.ppqRule.ExamDataConnectionString = Program._Confige.QuesConnString;
            this.InitPaperQuestionTypeName();
        }

        /// <summary>
        /// Has a setter only and is read in InitUI, so it must be set before the form is shown to
        /// take effect.
        /// </summary>
        public int PaperCount
        {
            set { _PaperCount = value; }
        }

        public Guid SolutionID
        {
            get { return _SolutionID; }
            set { _SolutionID = value; }
        }

        public PaperPolicy PaperPolicy
        {
            get { return _PaperPolicy; }
            set { _PaperPolicy = value; }
        }

        /// <summary>
        /// Prepends to the current caption instead of replacing it; for example "方案A" gives "方案A -
        /// 组卷规则", and a second assignment would prepend again.
        /// </summary>
        public string SolutionName
        {
            set { this.Text = value + " - " + this.Text; }
        }


        /// <summary>
        /// Builds the default display name for every question type. The Office operation types join
        /// the group name with the QT_OFFICE_OPERCTIVE type name, which keeps them apart from each other.
        /// </summary>
        private void InitPaperQuestionTypeName()
        {
            this.m_PaperQuestionTypeName.AccessOperctiveName = QuestionTypeManager.GetQuestionGroupName (QuestionGroupType.QGT_OFFICE_ACCESS)
                + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_OFFICE_OPERCTIVE);

            this.m_PaperQuestionTypeName.CETypingName = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CE_TYPING);
             this.m_PaperQuestionTypeName.CheckName = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_CHECK);
             this.m_PaperQuestionTypeName.CTypingName = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_C_TYPING);
             this.m_PaperQuestionTypeName.ExcelOperctiveName = QuestionTypeManager.GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_EXCEL)
                 + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_OFFICE_OPERCTIVE);

             this.m_PaperQuestionTypeName.FillName = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_FILL);
             this.m_PaperQuestionTypeName.IEName = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_INTERNET_EXPLORER);
             this.m_PaperQuestionTypeName.OutLookName = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_OUTLOOK);
             this.m_PaperQuestionTypeName.PPTOperctiveName = QuestionTypeManager.GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_POWERPOINT)
                 + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_OFFICE_OPERCTIVE);

             this.m_PaperQuestionTypeName.RadioName = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_RADIO);
             this.m_PaperQuestionTypeName.TypingName = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_TYPING);
             this.m_PaperQuestionTypeName.WindowsDisplayName = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_DISPLAY_SETTING);
             this.m_PaperQuestionTypeName.WindowsFileName = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_FILE);
             this.m_PaperQuestionTypeName.WindowsIMEName = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_IME_SETTING);
             this.m_PaperQuestionTypeName.WindowsLocalConnectionName = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_LOCAL_CONNECTION);
             this.m_PaperQuestionTypeName.WindowsPrintSettingName = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_PRINTER_SETTING);
             this.m_PaperQuestionTypeName.WindowsTaskBarName = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_WINDOWS_TASK_BAR);
             this.m_PaperQuestionTypeName.WordOperctiveName = QuestionTypeManager.GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_WORD)
                 + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_OFFICE_OPERCTIVE);

             this.m_PaperQuestionTypeName.YesNoName = QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_YESNO);
        }

        /// <summary>
        /// Adds a rule that was loaded from stored or imported XML. It works out the tree label and
        /// source flag that a freshly built rule would carry.
        /// </summary>
        private void InsertPaperRule(PaperRule pr)
        {
            bool qfs = false;
            QuestionClassification qc = new QuestionClassification(Program._Confige.QuesConnString);
            // Label shown in the node column when the rule is not tied to a class.
            string cname = "[自由节点]";

            // A rule whose ClassID equals this fixed GUID is treated as a free rule: no class name
            // lookup is done, and the class tab is hidden when it is inserted.
            if (pr.ClassID.Equals(new Guid("99999999-9999-9999-9999-999999999999")))
            {
                qfs = true;
            }
            else
            {
                // For class-bound rules, cname is replaced with the class name from the question
                // database; if nothing is written back, the free-node label stays.
                qc.GetClassName(pr.ClassID, ref cname);
            }

            // int.MaxValue is passed as the found count because loaded rules are not re-checked
            // against the question bank.
            this.InsertPaperRule(ref pr, qfs, cname, int.MaxValue);

        }

        /// <summary>
        /// 把规则加入规则列表（题量已由规则控件的 CheckInfo 检查过；已保存或导入的规则传 int.MaxValue）
        /// </summary>
        private void InsertPaperRule(ref PaperRule pr, bool bIsRootClass, string sClassName, int nFindCount)
        {
            // The row layout comes from PaperQuestionRuleForm.RuleListItem. ReferPaperInfo, the
            // edit handler and the CSV export all read its sub-items by position, so that layout
            // must follow the column order set in InitializeComponent.
            this.lvwRule.Items.Add(PaperQuestionRuleForm.RuleListItem(pr, bIsRootClass, sClassName));
            // 一套规则只能全部按节点或全部自由出题
            if (bIsRootClass) tbiClass.Visible = false; else tbiFree.Visible = false;
            // Refreshes totals and re-enables or disables import/export after every insert,
            // including each one during a bulk load.
            this.ReferPaperInfo();
        }

        /// <summary>
        /// Runs once per showing, from the Shown handler. It loads any saved rules and then sets
        /// the layout and toolbar states from PaperCount and the list contents.
        /// </summary>
        private void InitUI()
        {
            // The left tabs stay disabled until a subject is chosen in btnSelectSubject_Click, so
            // no rule can be added without a group and type.
            this.superLeftTab.Enabled = false;

            // Only a policy that already has an ID carries stored rule XML. BuidlerPaperRule
            // parses it into rules and also replaces m_PaperQuestionTypeName with the names saved
            // alongside them.
            if (!_PaperPolicy.ID.Equals(Guid.Empty))
            {
                Paper pm = new Paper(Program._Confige.InfoConnString);
                List<PaperRule> tpr = new List<PaperRule>();
                pm.BuidlerPaperRule(ref _PaperPolicy.PaperRule, out tpr, out m_PaperQuestionTypeName);

                foreach (PaperRule item in tpr)
                {
                    this.InsertPaperRule(item);
                }
            }

            // With papers already counted for this policy, the rule sources and every editing
            // button are hidden, leaving export as the only action.
            if (_PaperCount > 0)
            {
                this.exeSplitte.Visible = false;
                this.pnlLeft.Visible = false;

                biSave.Visible=false;
                biDelete.Visible=false;
                biRename.Visible=false;
                biClear.Visible=false;

                biImport.Enabled = false;
                biExport.Enabled = true;
            }
            else
            {
                // Import is allowed only into an empty list; the same rule is applied by
                // ReferPaperInfo and checked again in tsbImport_Click.
                if (this.lvwRule.Items.Count > 0)
                {
                    biImport.Enabled = false;
                    biExport.Enabled = true;
                }
                else
                {
                    biImport.Enabled = true;
                    biExport.Enabled = false;
                }

            }


        }

        /// <summary>
        /// Recomputes the status bar from the list rows alone. Sub-item 3 is the question count and
        /// sub-item 4 the score per question. Sub-item 3 must parse as an int and sub-item 4 as a
        /// float, or int.Parse or float.Parse throws.
        /// </summary>
        private void ReferPaperInfo()
        {

            int questioncount = 0;
            float paperscore = 0;
            foreach (ListViewItem lvi in this.lvwRule.Items)
            {
                questioncount += int.Parse(lvi.SubItems[3].Text);
                // Score per rule is count × per-question score; for example rows of 10 × 2 and 7 ×
                // 1.75 give 22 questions and 32.25 points.
                paperscore += int.Parse(lvi.SubItems[3].Text) * float.Parse(lvi.SubItems[4].Text);
            }
            lblQuestionCount.Text = string.Format("试题总数：<b>{0}</b> ", questioncount.ToString());
            lblQuestionTypeCount.Text = string.Format("题型总数：<b>{0}</b> ", this.lvwRule.Items.Count.ToString());
            // Rounds to one decimal with AwayFromZero, so a total of 12.25 is shown as 12.3
            // instead of the banker's-rounding 12.2.
            lblPaperScore.Text = string.Format("卷面总分：<b>{0}</b> ", Math.Round((decimal)paperscore, 1, MidpointRounding.AwayFromZero).ToString());
            // Import and export are mutually exclusive. Exporting needs at least one rule, and
            // importing needs an empty list because imported rules are appended.
            if (this.lvwRule.Items.Count > 0)
            {
                biExport.Enabled = true;
                biImport.Enabled = false;
            }
            else
            {
                biExport.Enabled = false;
                biImport.Enabled = true;
            }

            // Both source tabs are shown again once the list is empty. InsertPaperRule hides the
            // tab of the other rule source.
            if (this.lvwRule.Items.Count == 0)
            {
                tbiClass.Visible = tbiFree.Visible = true;
            }


        }

        /************
         * 窗体事件
         * 
         **************/


        private void PaperConfigeForm_Shown(object sender, EventArgs e)
        {
            // Loading happens here rather than in the constructor so that the properties the
            // caller sets after construction are already in place.
            this.InitUI();

            // Each showing starts as unsaved, so closing without a save returns Cancel.
            this.m_IsEditPaperPolicy = false;
        }

        /// <summary>
        /// 选择题型
        /// </summary>
        private void btnSelectSubject_Click(object sender, EventArgs e)
        {
            QuestionTypeSelectForm qtsf = new QuestionTypeSelectForm();

            if (qtsf.ShowDialog() == DialogResult.OK)
            {
                m_QuestionGroupType = qtsf.SelectedQuestionGroupType;
                m_QuestionType = qtsf.SelectedQuestionType;
                m_CustomQuestionGroup = qtsf.CustomQuestionGroup;

                string tgroup = "";
                string ttype = "";

                // Custom subjects take their display name from CustomSubjectInfo, read from the
                // info database by custom group number; built-in groups use QuestionTypeManager
                // names.
                if (m_QuestionGroupType.Equals(QuestionGroupType.QGT_CUSTOM))
                {
                    CustomSubjectInfo csi = default(CustomSubjectInfo);
                    CustomSubject.GetCustomSubjectInfo(Program._Confige.InfoConnString, m_CustomQuestionGroup, ref csi);
                    currentGroup = tgroup = csi.CSI_Name;
                    if (m_QuestionType.Equals("自定义主观题"))
                    {
                        ttype = csi.CSI_Show;
                    }
                    else
                    {
                        ttype = QuestionTypeManager.GetQuestionTypeName(m_QuestionType);
                    }
                    this.tsslGroup.Text = string.Format("科目：<b>{0}</b> ", tgroup);
                    this.tsslType.Text = string.Format("题型：<b>{0}</b> ", ttype);
                }
                else
                {
                    currentGroup = tgroup = QuestionTypeManager.GetQuestionGroupName(m_QuestionGroupType);
                    ttype = QuestionTypeManager.GetQuestionTypeName(m_QuestionType);
                    this.tsslGroup.Text = string.Format("科目：<b>{0}</b> ", tgroup);
                    this.tsslType.Text = string.Format("题型：<b>{0}</b> ", ttype);
                }

                // The class tab is visible only while the list is empty or holds class-bound
                // rules. The tree is cleared and refilled for the selected group, and node
                // dragging and expert editing are turned off, so it serves only as a picker.
                if (tbiClass.Visible == true)
                {
                    superLeftTab.Enabled = true;

                    qtClass.ClearClass();
                    //分类出题
                    qtClass.ExamDataConnectionString = Program._Confige.QuesConnString;
                    qtClass.CustomQuestionGroup = m_CustomQuestionGroup;
                    qtClass.CurrentTeacher = Program._ULSInfo.ID;
                    // Admin mode in the tree is granted only when the logged-in user's ID equals
                    // the admin ID.
                    qtClass.AdminUser = (Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID));

                    qtClass.NodeCanDrag = false;
                    qtClass.ShowExpertEdit = false;

                    qtClass.OpenAllButton = false;

                    qtClass.FullBaseClass(qtsf.SelectedQuestionGroupType);

                }

                // The free panel is set up with the free class ID and the current selection. The
                // count query it then runs depends on the user's rank and permissions.
                if (tbiFree.Visible == true)
                {
                    superLeftTab.Enabled = true;
                    //自由出题
                    ppqRule.ExamDataConnectionString = Program._Confige.QuesConnString;
                    ppqRule.SelectClassID = new Guid(Paper.NullClassIDValue);
                    ppqRule.SelectQuestionGroup = m_QuestionGroupType;
                    ppqRule.SelectQuestionType = m_QuestionType;
                    ppqRule.CustomQuestionGorup = m_CustomQuestionGroup;

                    System.Xml.XmlDocument xd = new XmlDocument();

                    // The admin user with rank 1 and an empty group ID gets the count over all
                    // questions, and the handler ends there.
                    if (Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID) && Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty))
                    {
                        ppqRule.GetQuestionCount();
                        return;
                    }
                    // Ranks 2 and 3 read the SeeAllQuestion Authorize attribute from the
                    // permission XML in Content; the node and attribute must exist, or the lookup
                    // throws. A value of "1" counts all questions. Otherwise rank 2 counts only
                    // its group's questions and rank 3 only those of its group and user name. Any
                    // other rank gets no count query.
                    if (Program._ULSInfo.Rank == 2)
                    {
                        xd.LoadXml(Program._ULSInfo.Content);
                        string a = xd.SelectSingleNode("Purview/ExamManager/SeeAllQuestion").Attributes["Authorize"].Value.Trim();
                        if ("1".Equals(a))
                        {
                            ppqRule.GetQuestionCount();
                        }
                        else
                        {
                            //自出题只能看到自己的试题
                            ppqRule.GetQuestionFMCount(Program._ULSInfo.GroupID);
                        }
                        return;
                    }
                    if (Program._ULSInfo.Rank == 3)
                    {
                        xd.LoadXml(Program._ULSInfo.Content);
                        string a = xd.SelectSingleNode("Purview/ExamManager/SeeAllQuestion").Attributes["Authorize"].Value.Trim();
                        if ("1".Equals(a))
                        {
                            ppqRule.GetQuestionCount();
                        }
                        else
                        {
                            //自出题只能看到自己的试题
                            ppqRule.GetQuestionMCount(Program._ULSInfo.GroupID, Program._ULSInfo.Name);
                        }
                    }


                }

            }
        }

        /// <summary>
        /// Saves the listed rules in list order to the policy. A policy with an empty ID receives a
        /// new GUID and is created under _SolutionID; any other policy is updated in place.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            try
            {
                List<PaperRule> ps = new List<PaperRule>();
                foreach (ListViewItem item in this.lvwRule.Items)
                {
                    ps.Add((PaperRule)item.Tag);
                }

                Paper pm = new Paper(Program._Confige.InfoConnString);
                // The rules come from each row's Tag, so edits made in lvwRule_DoubleClick must be
                // written back to Tag before this runs.
                _PaperPolicy.PaperRule = pm.BuidlerPaperRuleXML(ref ps, ref m_PaperQuestionTypeName);
                // Every save marks the policy as started by setting IsStarted to 1.
                _PaperPolicy.IsStarted = 1;
                if (_PaperPolicy.ID.Equals(System.Guid.Empty))
                {
                    _PaperPolicy.ID = System.Guid.NewGuid();
                    pm.CreatePaperRule(_SolutionID, ref _PaperPolicy);

                }
                else
                {
                    pm.UpdatePaperRule(ref _PaperPolicy);
                }
                // Set only after create or update returns without throwing, so exit reports OK
                // only for a save that got through.
                this.m_IsEditPaperPolicy = true;

                MessageBox.Show("组卷规则已经保存成功", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("存储组卷规则失败\r\n" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Removes the selected rule after confirmation. Because MultiSelect is off, the selection
        /// holds at most one item. ReferPaperInfo then re-enables import and shows both source tabs
        /// again when the list becomes empty.
        /// </summary>
        private void tsbDelete_Click(object sender, EventArgs e)
        {


            if (this.lvwRule.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("确认要删除所选规则吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {

                    foreach (ListViewItem item in this.lvwRule.SelectedItems)
                    {
                        this.lvwRule.Items.Remove(item);
                        this.ReferPaperInfo();
                    }
                }
            }
        }

         /// <summary>
         /// Empties the list after confirmation. The ReferPaperInfo call resets totals to zero,
         /// re-enables import and restores both source tabs.
         /// </summary>
         private void tsbClear_Click(object sender, EventArgs e)
        {

            if (this.lvwRule.Items.Count > 0)
            {
                if ( MessageBox.Show("确认要清除规则吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    this.lvwRule.Items.Clear();
                    this.ReferPaperInfo();
                }

            }

        }


        /// <summary>
        /// Lets the user edit the type display names that are written into the XML on save and
        /// export; the edited set is kept only on OK. The matching toolbar item is hidden by the
        /// designer.
        /// </summary>
        private void tsbRename_Click(object sender, EventArgs e)
        {

            PaperQuestionTypeNameForm ptn = new PaperQuestionTypeNameForm();
            ptn.EditPaperQuestionTypeName = m_PaperQuestionTypeName;
            if ( ptn.ShowDialog()== DialogResult.OK)
            {
                m_PaperQuestionTypeName = ptn.EditPaperQuestionTypeName;
            }


        }

        /// <summary>
        /// When the form is shown modally, setting DialogResult closes it. OK tells the caller that
        /// the policy was saved during this showing.
        /// </summary>
        private void tsbExit_Click(object sender, EventArgs e)
        {
            if (m_IsEditPaperPolicy)
            {
                this.DialogResult = DialogResult.OK;
                return;
            }
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Adds a rule from the free panel only after ppqRule.CheckInfo passes. The rule takes its
        /// group and type from the last subject selection, its class ID from
        /// Paper.NullClassIDValue, and its count, score, difficulty, Bloom classes and content type
        /// from the panel.
        /// </summary>
        private void btnInsertRule_Click(object sender, EventArgs e)
        {
            //在此添加自由出题模式
            if (ppqRule.CheckInfo())
            {
                PaperRule pr = new PaperRule();

                pr.BloomMain = ppqRule.BloomMain;
                pr.BloomSub = ppqRule.BloomSubClass;
                pr.ClassID = new Guid(Paper.NullClassIDValue);
                pr.qCount = ppqRule.QuestionCount;
                pr.qgType = m_QuestionGroupType;
                pr.cqgType = m_CustomQuestionGroup;
                pr.qScore = ppqRule.QuestionScore;
                pr.qType = m_QuestionType;
                pr.qDiff = ppqRule.Difficulty;
                pr.qct = (QuestionContentType)((short)ppqRule.SelectQuestionContentType);

                // true marks the rule as free, so InsertPaperRule hides the class tab; the node
                // column gets an empty name.
                this.InsertPaperRule(ref pr, true, "", ppqRule.QuestionFindCount);
            }
        }


        /// <summary>
        /// Opens the rule dialog for the class node that was double-clicked, set to the current
        /// subject selection, and builds a class-bound rule from its values on OK.
        /// </summary>
        void qtClass_ClassNodeMouseDoubleClick(object sneder, Guid selectID)
        {
            PaperQuestionRuleForm psrf = new PaperQuestionRuleForm();
            psrf.ppqRule.ExamDataConnectionString = Program._Confige.QuesConnString;
            psrf.ppqRule.SelectClassID = selectID;
            psrf.ppqRule.SelectQuestionGroup = m_QuestionGroupType;
            psrf.ppqRule.SelectQuestionType = m_QuestionType;
            psrf.ppqRule.CustomQuestionGorup = m_CustomQuestionGroup;


            if (psrf.ShowDialog() == DialogResult.OK)
            {
                PaperRule pr = new PaperRule();
                pr.BloomMain = psrf.ppqRule.BloomMain;
                pr.BloomSub = psrf.ppqRule.BloomSubClass;
                pr.qCount = psrf.ppqRule.QuestionCount;
                pr.qgType = m_QuestionGroupType;
                pr.cqgType = m_CustomQuestionGroup;
                pr.qScore = psrf.ppqRule.QuestionScore;
                pr.qType = m_QuestionType;
                pr.qDiff = psrf.ppqRule.Difficulty;

                pr.ClassID = selectID;
                pr.qct = (QuestionContentType)((short)psrf.ppqRule.SelectQuestionContentType);

                // The sender must be a TreeView with a selected node, because that node's text
                // becomes the node column; false hides the free tab.
                this.InsertPaperRule(ref pr, false, ((TreeView)sneder).SelectedNode.Text, psrf.ppqRule.QuestionFindCount);
            }

        }

        /// <summary>
        /// Replaces the empty list with the rules read from a .Rul XML file. This does nothing when
        /// the list already has rows or when the dialog is cancelled: fileName stays empty, and
        /// File.Exists returns false for an empty path.
        /// </summary>
        private void tsbImport_Click(object sender, EventArgs e)
        {
            string fileName = "";
            oFDlg.Title = "请选择组卷规则文件";
            oFDlg.Filter = "组卷规则文件(*.Rul)|*.Rul";

            if ( this.lvwRule.Items.Count > 0)
            {
                return;
            }

            if (oFDlg.ShowDialog() == DialogResult.OK)
            {
                fileName = oFDlg.FileName;
            }

            if (File.Exists(fileName))
            {
                XmlDocument xd = new XmlDocument();
                // With no resolver, XmlDocument does not fetch external resources such as DTDs
                // named in the file.
                xd.XmlResolver = null;
                try
                {
                    xd.Load(fileName);
                    // The file's XML becomes the policy's rule string, and the type names stored
                    // in the file replace the current ones. Nothing reaches the database until a
                    // save.
                    _PaperPolicy.PaperRule =  xd.InnerXml;

                    Paper pm = new Paper(Program._Confige.InfoConnString);
                    List<PaperRule> tpr = new List<PaperRule>();
                    pm.BuidlerPaperRule(ref _PaperPolicy.PaperRule, out tpr, out m_PaperQuestionTypeName);

                    foreach (PaperRule item in tpr)
                    {
                        this.InsertPaperRule(item);
                    }

                    // Also refreshes the labels and buttons when the file yields no rules, because
                    // InsertPaperRule, which refreshes them otherwise, is never called in that
                    // case.
                    this.ReferPaperInfo();
                }
                catch (Exception Ex)
                {
                    // Any load or parse failure is shown as a message, and the rules inserted
                    // before the failure stay in the list.
                    MessageBox.Show(Ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }

        }

        /// <summary>
        /// Writes the listed rules and the current type names to a .Rul file in the same XML form
        /// that save stores and import reads. It does nothing for an empty list.
        /// </summary>
        private void tsbExport_Click(object sender, EventArgs e)
        {
            string fileName = "";
            sFDlg.Title = "保存组卷规则文件";
            sFDlg.Filter = "组卷规则文件(*.Rul)|*.Rul";


            if (this.lvwRule.Items.Count < 1)
            {
                return;
            }


            if (sFDlg.ShowDialog() == DialogResult.OK)
            {
                fileName = sFDlg.FileName;

                List<PaperRule> ps = new List<PaperRule>();
                foreach (ListViewItem item in this.lvwRule.Items)
                {
                    ps.Add((PaperRule)item.Tag);
                }

                Paper pm = new Paper(Program._Confige.InfoConnString);
                XmlDocument xd = new XmlDocument();
                // The XML string is parsed before saving, so a string that is not well-formed
                // throws here instead of being written out.
                xd.LoadXml(pm.BuidlerPaperRuleXML(ref ps, ref m_PaperQuestionTypeName));

                xd.Save(fileName);


                MessageBox.Show("组卷方案导出完毕", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        #region 新加菜单触发事件


        /// <summary>
        /// Same save path as tsbSave_Click, but it reports through a toast: 3 seconds on success
        /// and 6 seconds on failure.
        /// </summary>
        private void biSave_Click(object sender, EventArgs e)
        {
            try
            {
                List<PaperRule> ps = new List<PaperRule>();
                foreach (ListViewItem item in this.lvwRule.Items)
                {
                    ps.Add((PaperRule)item.Tag);
                }

                Paper pm = new Paper(Program._Confige.InfoConnString);
                _PaperPolicy.PaperRule = pm.BuidlerPaperRuleXML(ref ps, ref m_PaperQuestionTypeName);
                _PaperPolicy.IsStarted = 1;
                if (_PaperPolicy.ID.Equals(System.Guid.Empty))
                {
                    _PaperPolicy.ID = System.Guid.NewGuid();
                    pm.CreatePaperRule(_SolutionID, ref _PaperPolicy);
                }
                else
                {
                    pm.UpdatePaperRule(ref _PaperPolicy);
                }
                this.m_IsEditPaperPolicy = true;

                ToastNotification.Show(this, "组卷规则已经保存成功!",
                    global::ExamManager.Properties.Resources.ToastTip, 3000, eToastGlowColor.Green, eToastPosition.BottomCenter);
            }
            catch (Exception ex)
            {
                ToastNotification.Show(this, "存储组卷规则失败\r\n" + ex.Message,
                    global::ExamManager.Properties.Resources.ToastTip, 6000, eToastGlowColor.Red, eToastPosition.BottomCenter);
            }
        }

        private void biDelete_Click(object sender, EventArgs e)
        {
            tsbDelete_Click(sender, e);
        }

        private void biClear_Click(object sender, EventArgs e)
        {
            tsbClear_Click(sender, e);
        }

        private void biImport_Click(object sender, EventArgs e)
        {
            tsbImport_Click(sender, e);
        }

        /// <summary>
        /// Same export as tsbExport_Click, with a toast in place of the message box.
        /// </summary>
        private void biExport_Click(object sender, EventArgs e)
        {
            string fileName = "";
            sFDlg.Title = "保存组卷规则文件";
            sFDlg.Filter = "组卷规则文件(*.Rul)|*.Rul";

            if (this.lvwRule.Items.Count < 1)
            {
                return;
            }

            if (sFDlg.ShowDialog() == DialogResult.OK)
            {
                fileName = sFDlg.FileName;

                List<PaperRule> ps = new List<PaperRule>();
                foreach (ListViewItem item in this.lvwRule.Items)
                {
                    ps.Add((PaperRule)item.Tag);
                }

                Paper pm = new Paper(Program._Confige.InfoConnString);
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(pm.BuidlerPaperRuleXML(ref ps, ref m_PaperQuestionTypeName));

                xd.Save(fileName);

                ToastNotification.Show(this, "组卷规则导出完毕!",
                    global::ExamManager.Properties.Resources.ToastTip, 3000, eToastGlowColor.Green, eToastPosition.BottomCenter);
            }
        }

        private void biExit_Click(object sender, EventArgs e)
        {
            tsbExit_Click(sender, e);
        }

        private void biRename_Click(object sender, EventArgs e)
        {

            tsbRename_Click(sender, e);
        }


        /// <summary>
        /// Edits the first selected rule in PaperQuestionRuleForm, opened with the rule's values
        /// and the class, group and type fixed. Only count, score, difficulty and content type are
        /// read back from it.
        /// </summary>
        private void lvwRule_DoubleClick(object sender, EventArgs e)
        {
            if (this.lvwRule.SelectedItems.Count >= 1)
            {
                PaperRule pr;
                pr = (PaperRule)this.lvwRule.SelectedItems[0].Tag;

                PaperQuestionRuleForm psrf = new PaperQuestionRuleForm();
                psrf.ppqRule.ExamDataConnectionString = Program._Confige.QuesConnString;
                psrf.PaperRuleStyle = false;
                psrf.ppqRule.SelectClassID = pr.ClassID;
                psrf.ppqRule.SelectQuestionGroup = pr.qgType;
                psrf.ppqRule.SelectQuestionType = pr.qType;
                psrf.ppqRule.CustomQuestionGorup = pr.cqgType;
                psrf.ppqRule.QuestionCount = pr.qCount;
                psrf.ppqRule.rStyle = false;
                psrf.ppqRule.Difficulty = pr.qDiff;
                psrf.ppqRule.QuestionScore = pr.qScore;
                psrf.ppqRule.SelectQuestionContentType = (int)pr.qct;

                if (psrf.ShowDialog() == DialogResult.OK)
                {
                    pr.qCount = psrf.ppqRule.QuestionCount;
                    pr.qScore = psrf.ppqRule.QuestionScore;
                    pr.qDiff = psrf.ppqRule.Difficulty;
                    pr.qct = (QuestionContentType)((short)psrf.ppqRule.SelectQuestionContentType);
                    // The visible cells are updated to match the rule: count in column 3, score in
                    // column 4 with two decimals (1.5 shows as "1.50"), difficulty text in column
                    // 7 and content type in column 8.
                    this.lvwRule.SelectedItems[0].SubItems[3].Text = pr.qCount.ToString();
                    this.lvwRule.SelectedItems[0].SubItems[4].Text = pr.qScore.ToString("0.00");
                    //修改难度系数值为难度系数文本
                    this.lvwRule.SelectedItems[0].SubItems[7].Text = QuestionManager.GetDifficultyCoefficientText( pr.qDiff);
                    //考察类型
                    this.lvwRule.SelectedItems[0].SubItems[8].Text = QuestionTypeManager.GetQuestionContentName(pr.qct);

                    // Tag is reassigned so that save and export, which read rules from Tag, carry
                    // the edited values.
                    this.lvwRule.SelectedItems[0].Tag = pr;

                    // Totals are recomputed from the edited count and score cells.
                    ReferPaperInfo();

                }
            }


        }

        #endregion

        /// <summary>
        /// Exports the visible rule table as CSV in the system default ANSI encoding.
        /// FileMode.Create overwrites an existing file.
        /// </summary>
        private void BiExportGrid_Click(object sender, EventArgs e)
        {
            sFDlg.Title = "保存组卷规则文件表格";
            sFDlg.Filter = "组卷规则表格文件(*.csv)|*.csv";


            if (this.lvwRule.Items.Count < 1)
            {
                return;
            }

            if ( sFDlg.ShowDialog() == DialogResult.OK)
            {
               StreamWriter objWriter = new StreamWriter(new FileStream(sFDlg.FileName, FileMode.Create, FileAccess.Write), System.Text.Encoding.Default);

                objWriter.Flush();
                objWriter.BaseStream.Seek(0, SeekOrigin.Begin);

                // The header has seven fields because the two Bloom columns, sub-items 5 and 6,
                // are left out of every row below.
                objWriter.WriteLine("题型,科目,节点,试题数,每题分数,难度,考察类型");

                try
                {
                string strRow = "";
                foreach (ListViewItem item in this.lvwRule.Items)
                {
                    strRow = "";
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        // Indices 5 and 6 are the Bloom main and sub class columns, which the
                        // designer gives zero width.
                        if (i != 5 && i != 6)
                        {
                            strRow += item.SubItems[i].Text + ","; 
                        }
                    }
                    objWriter.WriteLine(strRow);
                }

                }
                catch (Exception)
                {

                }
                finally
                {
                    // The finally block flushes and closes the writer even if writing a row
                    // throws, which releases the file.
                    objWriter.Flush();
                    objWriter.Close();
                }

                ToastNotification.Show(this, "组卷规则表格导出完毕!",
             global::ExamManager.Properties.Resources.ToastTip, 3000, eToastGlowColor.Green, eToastPosition.BottomCenter);
            
            }
             
        }


        #region 设计器代码
        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a left panel with the subject button above the class tree and
        /// free-rule tabs, a splitter, the rule list with its totals bar, the toolbar and the
        /// selection status bar. columnHeader5 is added before columnHeader4, so the question count
        /// sits at sub-item 3 and the per-question score at sub-item 4, which is what
        /// ReferPaperInfo and the edit handler read. The free panel starts with difficulty 0.6 and
        /// score 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlLeft = new DevComponents.DotNetBar.PanelEx();
            this.superLeftTab = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.qtClass = new BriraVia.QuestionTree();
            this.tbiClass = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.btnInsertRule = new DevComponents.DotNetBar.ButtonX();
            this.ppqRule = new BriraVia.PaperQuestion();
            this.tbiFree = new DevComponents.DotNetBar.SuperTabItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSelectSubject = new DevComponents.DotNetBar.ButtonX();
            this.exeSplitte = new DevComponents.DotNetBar.ExpandableSplitter();
            this.pnlRight = new DevComponents.DotNetBar.PanelEx();
            this.lvwRule = new DevComponents.DotNetBar.Controls.ListViewEx();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.lblPaperScore = new DevComponents.DotNetBar.LabelItem();
            this.lblQuestionTypeCount = new DevComponents.DotNetBar.LabelItem();
            this.lblQuestionCount = new DevComponents.DotNetBar.LabelItem();
            this.oFDlg = new System.Windows.Forms.OpenFileDialog();
            this.sFDlg = new System.Windows.Forms.SaveFileDialog();
            this.metroToolbar1 = new DevComponents.DotNetBar.Metro.MetroToolbar();
            this.biSave = new DevComponents.DotNetBar.ButtonItem();
            this.biDelete = new DevComponents.DotNetBar.ButtonItem();
            this.biClear = new DevComponents.DotNetBar.ButtonItem();
            this.biRename = new DevComponents.DotNetBar.ButtonItem();
            this.biImport = new DevComponents.DotNetBar.ButtonItem();
            this.biExport = new DevComponents.DotNetBar.ButtonItem();
            this.biExit = new DevComponents.DotNetBar.ButtonItem();
            this.bar1 = new DevComponents.DotNetBar.Bar();
            this.labelItem1 = new DevComponents.DotNetBar.LabelItem();
            this.tsslGroup = new DevComponents.DotNetBar.LabelItem();
            this.tsslType = new DevComponents.DotNetBar.LabelItem();
            this.biExportGrid = new DevComponents.DotNetBar.ButtonItem();
            this.pnlLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superLeftTab)).BeginInit();
            this.superLeftTab.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.superTabControlPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlLeft
            // 
            this.pnlLeft.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlLeft.Controls.Add(this.superLeftTab);
            this.pnlLeft.Controls.Add(this.panel1);
            this.pnlLeft.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 28);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(295, 539);
            this.pnlLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlLeft.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlLeft.Style.GradientAngle = 90;
            this.pnlLeft.TabIndex = 0;
            // 
            // superLeftTab
            // 
            this.superLeftTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.superLeftTab.ControlBox.CloseBox.Name = "";
            this.superLeftTab.ControlBox.MenuBox.Name = "";
            this.superLeftTab.ControlBox.Name = "";
            this.superLeftTab.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superLeftTab.ControlBox.MenuBox,
            this.superLeftTab.ControlBox.CloseBox});
            this.superLeftTab.Controls.Add(this.superTabControlPanel1);
            this.superLeftTab.Controls.Add(this.superTabControlPanel2);
            this.superLeftTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superLeftTab.ForeColor = System.Drawing.Color.Black;
            this.superLeftTab.Location = new System.Drawing.Point(0, 49);
            this.superLeftTab.Name = "superLeftTab";
            this.superLeftTab.ReorderTabsEnabled = true;
            this.superLeftTab.SelectedTabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold);
            this.superLeftTab.SelectedTabIndex = 0;
            this.superLeftTab.Size = new System.Drawing.Size(295, 490);
            this.superLeftTab.TabFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superLeftTab.TabIndex = 2;
            this.superLeftTab.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tbiClass,
            this.tbiFree});
            this.superLeftTab.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.qtClass);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(295, 449);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.tbiClass;
            //
            // qtClass
            //
            this.qtClass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.qtClass.CurrentTeacher = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.qtClass.CustomQuestionGroup = ((short)(0));
            this.qtClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.qtClass.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.qtClass.ForeColor = System.Drawing.Color.Black;
            this.qtClass.Location = new System.Drawing.Point(0, 0);
            this.qtClass.Name = "qtClass";
            this.qtClass.SelectedQuestionGroup = Question.QuestionGroupType.QGT_OFFICE_WORD;
            this.qtClass.ShowToolbox = false;
            this.qtClass.Size = new System.Drawing.Size(295, 449);
            this.qtClass.TabIndex = 1;
            this.qtClass.ClassNodeMouseDoubleClick += new BriraVia.ClassNodeMouseDoubleClickHadler(this.qtClass_ClassNodeMouseDoubleClick);
            //
            // tbiClass
            //
            this.tbiClass.AttachedControl = this.superTabControlPanel1;
            this.tbiClass.GlobalItem = false;
            this.tbiClass.Name = "tbiClass";
            this.tbiClass.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Green;
            this.tbiClass.Text = "分类出题";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.btnInsertRule);
            this.superTabControlPanel2.Controls.Add(this.ppqRule);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 41);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(295, 447);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.tbiFree;
            // 
            // btnInsertRule
            // 
            this.btnInsertRule.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnInsertRule.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnInsertRule.Location = new System.Drawing.Point(196, 266);
            this.btnInsertRule.Name = "btnInsertRule";
            this.btnInsertRule.Size = new System.Drawing.Size(75, 23);
            this.btnInsertRule.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnInsertRule.TabIndex = 1;
            this.btnInsertRule.Text = "确认";
            this.btnInsertRule.Click += new System.EventHandler(this.btnInsertRule_Click);
            //
            // ppqRule
            //
            this.ppqRule.BackColor = System.Drawing.Color.Transparent;
            this.ppqRule.Difficulty = 0.6F;
            this.ppqRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppqRule.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ppqRule.ForeColor = System.Drawing.Color.Black;
            this.ppqRule.Location = new System.Drawing.Point(0, 0);
            this.ppqRule.Name = "ppqRule";
            this.ppqRule.QuestionCount = 0;
            this.ppqRule.QuestionScore = 1F;
            this.ppqRule.SelectQuestionContentType = 0;
            this.ppqRule.Size = new System.Drawing.Size(295, 447);
            this.ppqRule.TabIndex = 0;
            // 
            // tbiFree
            // 
            this.tbiFree.AttachedControl = this.superTabControlPanel2;
            this.tbiFree.GlobalItem = false;
            this.tbiFree.Name = "tbiFree";
            this.tbiFree.PredefinedColor = DevComponents.DotNetBar.eTabItemColor.Blue;
            this.tbiFree.Text = "自由出题";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(204)))), ((int)(((byte)(204)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnSelectSubject);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.ForeColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(295, 49);
            this.panel1.TabIndex = 0;
            //
            // btnSelectSubject
            //
            this.btnSelectSubject.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSelectSubject.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectSubject.Location = new System.Drawing.Point(3, 5);
            this.btnSelectSubject.Margin = new System.Windows.Forms.Padding(0);
            this.btnSelectSubject.Name = "btnSelectSubject";
            this.btnSelectSubject.Size = new System.Drawing.Size(288, 37);
            this.btnSelectSubject.TabIndex = 3;
            this.btnSelectSubject.Text = "请点击此处选择一种需要参与组卷的题型";
            this.btnSelectSubject.Tooltip = "请点击此处选择一种需要参与组卷的科目";
            this.btnSelectSubject.Click += new System.EventHandler(this.btnSelectSubject_Click);
            // 
            // exeSplitte
            // 
            this.exeSplitte.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.exeSplitte.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.exeSplitte.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exeSplitte.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.exeSplitte.ExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.exeSplitte.ExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exeSplitte.ExpandLineColor = System.Drawing.Color.Black;
            this.exeSplitte.ExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exeSplitte.ForeColor = System.Drawing.Color.Black;
            this.exeSplitte.GripDarkColor = System.Drawing.Color.Black;
            this.exeSplitte.GripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exeSplitte.GripLightColor = System.Drawing.Color.White;
            this.exeSplitte.GripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.exeSplitte.HotBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.exeSplitte.HotBackColor2 = System.Drawing.Color.Empty;
            this.exeSplitte.HotBackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.exeSplitte.HotBackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.exeSplitte.HotExpandFillColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.exeSplitte.HotExpandFillColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exeSplitte.HotExpandLineColor = System.Drawing.Color.Black;
            this.exeSplitte.HotExpandLineColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.exeSplitte.HotGripDarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.exeSplitte.HotGripDarkColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.exeSplitte.HotGripLightColor = System.Drawing.Color.White;
            this.exeSplitte.HotGripLightColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.exeSplitte.Location = new System.Drawing.Point(295, 28);
            this.exeSplitte.Name = "exeSplitte";
            this.exeSplitte.Size = new System.Drawing.Size(3, 539);
            this.exeSplitte.Style = DevComponents.DotNetBar.eSplitterStyle.Office2007;
            this.exeSplitte.TabIndex = 1;
            this.exeSplitte.TabStop = false;
            // 
            // pnlRight
            // 
            this.pnlRight.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlRight.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pnlRight.Controls.Add(this.lvwRule);
            this.pnlRight.Controls.Add(this.bar2);
            this.pnlRight.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRight.Location = new System.Drawing.Point(298, 28);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(815, 539);
            this.pnlRight.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlRight.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.pnlRight.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlRight.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlRight.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlRight.Style.GradientAngle = 90;
            this.pnlRight.TabIndex = 2;
            //
            // lvwRule
            //
            this.lvwRule.BackColor = System.Drawing.Color.White;
            this.lvwRule.Border.Class = "ListViewBorder";
            this.lvwRule.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lvwRule.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader5,
            this.columnHeader4,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.lvwRule.DisabledBackColor = System.Drawing.Color.Empty;
            this.lvwRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwRule.ForeColor = System.Drawing.Color.Black;
            this.lvwRule.FullRowSelect = true;
            this.lvwRule.GridLines = true;
            this.lvwRule.HideSelection = false;
            this.lvwRule.Location = new System.Drawing.Point(0, 0);
            this.lvwRule.MultiSelect = false;
            this.lvwRule.Name = "lvwRule";
            this.lvwRule.Size = new System.Drawing.Size(815, 517);
            this.lvwRule.TabIndex = 1;
            this.lvwRule.UseCompatibleStateImageBehavior = false;
            this.lvwRule.View = System.Windows.Forms.View.Details;
            this.lvwRule.DoubleClick += new System.EventHandler(this.lvwRule_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "题型";
            this.columnHeader1.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "科目";
            this.columnHeader2.Width = 120;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "节点";
            this.columnHeader3.Width = 120;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "试题数";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "每题分数";
            this.columnHeader4.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "布卢姆主类";
            this.columnHeader6.Width = 0;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "布卢姆子类";
            this.columnHeader7.Width = 0;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "难度";
            this.columnHeader8.Width = 80;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "考察类型";
            this.columnHeader9.Width = 120;
            // 
            // bar2
            // 
            this.bar2.AntiAlias = true;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar2.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bar2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bar2.IsMaximized = false;
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblPaperScore,
            this.lblQuestionTypeCount,
            this.lblQuestionCount});
            this.bar2.Location = new System.Drawing.Point(0, 517);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(815, 22);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 2;
            this.bar2.TabStop = false;
            //
            // lblPaperScore
            //
            this.lblPaperScore.Name = "lblPaperScore";
            this.lblPaperScore.Text = "卷面总分：<b>0</b> ";
            this.lblPaperScore.TextLineAlignment = System.Drawing.StringAlignment.Near;
            //
            // lblQuestionTypeCount
            //
            this.lblQuestionTypeCount.Name = "lblQuestionTypeCount";
            this.lblQuestionTypeCount.Text = "题型总数：<b>0</b> ";
            this.lblQuestionTypeCount.TextLineAlignment = System.Drawing.StringAlignment.Near;
            //
            // lblQuestionCount
            //
            this.lblQuestionCount.Name = "lblQuestionCount";
            this.lblQuestionCount.Text = "试题总数：<b>0</b> ";
            this.lblQuestionCount.TextLineAlignment = System.Drawing.StringAlignment.Near;
            //
            // metroToolbar1
            //
            this.metroToolbar1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.metroToolbar1.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.metroToolbar1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.metroToolbar1.ContainerControlProcessDialogKey = true;
            this.metroToolbar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.metroToolbar1.DragDropSupport = true;
            this.metroToolbar1.ExpandButtonVisible = false;
            this.metroToolbar1.Font = new System.Drawing.Font("Segoe UI", 10.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.metroToolbar1.ForeColor = System.Drawing.Color.Black;
            this.metroToolbar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biSave,
            this.biDelete,
            this.biClear,
            this.biRename,
            this.biImport,
            this.biExport,
            this.biExportGrid,
            this.biExit});
            this.metroToolbar1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            this.metroToolbar1.Location = new System.Drawing.Point(0, 0);
            this.metroToolbar1.Name = "metroToolbar1";
            this.metroToolbar1.Size = new System.Drawing.Size(1113, 28);
            this.metroToolbar1.TabIndex = 9;
            this.metroToolbar1.Text = "metroToolbar1";
            //
            // biSave
            //
            this.biSave.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biSave.Name = "biSave";
            this.biSave.Symbol = "\uF0C7";
            this.biSave.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biSave.SymbolSize = 15F;
            this.biSave.Text = "保存";
            this.biSave.Tooltip = "保存组卷规则";
            this.biSave.Click += new System.EventHandler(this.biSave_Click);
            //
            // biDelete
            //
            this.biDelete.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biDelete.Name = "biDelete";
            this.biDelete.Symbol = "\uF00D";
            this.biDelete.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biDelete.SymbolSize = 15F;
            this.biDelete.Text = "删除";
            this.biDelete.Tooltip = "删除规则";
            this.biDelete.Click += new System.EventHandler(this.biDelete_Click);
            //
            // biClear
            //
            this.biClear.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biClear.Name = "biClear";
            this.biClear.Symbol = "\uF014";
            this.biClear.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biClear.SymbolSize = 15F;
            this.biClear.Text = "清空";
            this.biClear.Tooltip = "清空规则";
            this.biClear.Click += new System.EventHandler(this.biClear_Click);
            //
            // biRename
            //
            this.biRename.Name = "biRename";
            this.biRename.SymbolSize = 15F;
            this.biRename.Text = "题型重命名";
            this.biRename.Visible = false;
            this.biRename.Click += new System.EventHandler(this.biRename_Click);
            //
            // biImport
            //
            this.biImport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biImport.Name = "biImport";
            this.biImport.Symbol = "\uF122";
            this.biImport.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biImport.SymbolSize = 15F;
            this.biImport.Text = "导入";
            this.biImport.Tooltip = "导入规则";
            this.biImport.Click += new System.EventHandler(this.biImport_Click);
            //
            // biExport
            //
            this.biExport.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExport.Name = "biExport";
            this.biExport.Symbol = "\uF064";
            this.biExport.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExport.SymbolSize = 15F;
            this.biExport.Text = "导出";
            this.biExport.Tooltip = "导出规则";
            this.biExport.Click += new System.EventHandler(this.biExport_Click);
            //
            // biExit
            //
            this.biExit.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExit.Name = "biExit";
            this.biExit.Symbol = "58678";
            this.biExit.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExit.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.biExit.SymbolSize = 15F;
            this.biExit.Text = "返回";
            this.biExit.Tooltip = "返回";
            this.biExit.Click += new System.EventHandler(this.biExit_Click);
            //
            // bar1
            //
            this.bar1.AntiAlias = true;
            this.bar1.BackColor = System.Drawing.Color.White;
            this.bar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bar1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bar1.IsMaximized = false;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.labelItem1,
            this.tsslGroup,
            this.tsslType});
            this.bar1.Location = new System.Drawing.Point(0, 567);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1113, 24);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 2;
            this.bar1.TabStop = false;
            this.bar1.Text = "bar1";
            //
            // labelItem1
            //
            this.labelItem1.Name = "labelItem1";
            this.labelItem1.Text = "当前选中：";
            //
            // tsslGroup
            //
            this.tsslGroup.Name = "tsslGroup";
            this.tsslGroup.Text = "科目：<b>无</b> ";
            //
            // tsslType
            //
            this.tsslType.Name = "tsslType";
            this.tsslType.Text = "题型：<b>无</b> ";
            // 
            // biExportGrid
            // 
            this.biExportGrid.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.biExportGrid.Name = "biExportGrid";
            this.biExportGrid.Symbol = "\uF00A";
            this.biExportGrid.SymbolColor = System.Drawing.Color.DarkBlue;
            this.biExportGrid.SymbolSize = 13F;
            this.biExportGrid.Text = "导出表格";
            this.biExportGrid.Click += new System.EventHandler(this.BiExportGrid_Click);
            //
            // PaperConfigeForm
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1113, 591);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.exeSplitte);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.metroToolbar1);
            this.Controls.Add(this.bar1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.MinimizeBox = false;
            this.Name = "PaperConfigeForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "组卷规则";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Shown += new System.EventHandler(this.PaperConfigeForm_Shown);
            this.pnlLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superLeftTab)).EndInit();
            this.superLeftTab.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
