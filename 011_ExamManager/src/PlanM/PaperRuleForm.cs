/*
 * Builds the paper-composition rules for one solution and turns them into papers. The user picks a
 * subject in cboQuestionGroup, which fills cboQuestionType through the Load*QuestionType helpers.
 * Choosing a type loads the class tree, and double-clicking a tree node, or btnInsertRule_Click
 * with the hidden ppqRule, adds a PaperRule row to lvwRule whose Tag holds the rule. Every change
 * to the rows goes through ReferPaperInfo, which recomputes the totals and toggles import and
 * export. Save, export and paper creation read the rows back into a list and serialize it with
 * m_PaperQuestionTypeName through Paper.BuidlerPaperRuleXML, while loading and import parse that
 * XML back into rows. Callers set SolutionID and PaperPolicy before showing the form, because the
 * Shown handler reads them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Data.SqlClient;
using System.Data.OleDb;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Metro;
using ExamManager.QuestionM;
using Question;
using Solution;
using DorleTra;
using TeacherManager;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ExamManager.PlanM
{
    public partial class PaperRuleForm : DevComponents.DotNetBar.Metro.MetroForm
    {
        private int _PaperCount = 0;
        /// <summary>
        /// Solution that the rules and papers belong to. CreatePaperRule and every paper-creation
        /// call in btnCreate_Click receive it; it stays Guid.Empty until a caller assigns
        /// SolutionID.
        /// </summary>
        private Guid _SolutionID = Guid.Empty;
        /// <summary>
        /// Policy being edited. Its ID decides between create and update on save, and whether
        /// InitUI loads stored rules. Its PaperRule field holds the rule XML, which save, create
        /// and import rewrite.
        /// </summary>
        private PaperPolicy _PaperPolicy;

        /// <summary>
        /// Set from the type combo or the selection dialog. It is copied into each new rule's qType
        /// and drives the class tree and the rule dialogs.
        /// </summary>
        private QuestionType m_QuestionType;//题型
        /// <summary>
        /// The type-combo handler sets this to the custom subject's CSI_Index, or resets it to 0
        /// for a built-in subject, so an index from an earlier custom choice never carries over to
        /// a built-in subject.
        /// </summary>
        private Int16 m_CustomQuestionGroup = 0;//若为自定义科目选择中的下标
        /// <summary>
        /// Becomes QGT_CUSTOM when a custom subject is picked. ShowSelectedSubject then looks up
        /// the subject name through m_CustomQuestionGroup instead of QuestionTypeManager.
        /// </summary>
        private QuestionGroupType m_QuestionGroupType;//科目
        /// <summary>
        /// Filled with defaults in the constructor and replaced by the names parsed from stored or
        /// imported rule XML. It is written back into the XML on save, on export and when papers
        /// are created, and tsbRename_Click can edit it in between.
        /// </summary>
        private PaperQuestionTypeName m_PaperQuestionTypeName;//默认卷面题型名称
        /// <summary>
        /// Read only by biExit_Click, where it chooses between OK and Cancel as the dialog result.
        /// </summary>
        private bool m_IsEditPaperPolicy = false;
        /// <summary>
        /// Raised with no arguments at the end of btnCreate_Click so an owner can reload its
        /// solution view. When no handler is attached the field is null and the call is skipped.
        /// </summary>
        public SolutionRefreshedHandler SolutionRefreshed;
        /// <summary>
        /// InitializeComponent must run first because it creates ppqRule. The hidden rule control
        /// then gets the question-bank connection string, and the default type names are filled
        /// before any rule XML is loaded.
        /// </summary>
        public PaperRuleForm()
        {
            InitializeComponent();
            ppqRule.ExamDataConnectionString = Program._Confige.QuesConnString;

            InitPaperQuestionTypeName();
        }
        /// <summary>
        /// 试卷份数
        /// </summary>
        public int PaperCount
        {
            set { _PaperCount = value; }
        }
        /// <summary>
        /// 当前的解决方案ID
        /// </summary>
        public Guid SolutionID
        {
            // Read by the save and create handlers. Set it before the user can save or create, or
            // new rows go under Guid.Empty.
            get { return _SolutionID; }
            set { _SolutionID = value; }
        }
        /// <summary>
        /// 当前组卷规则的预设值
        /// </summary>
        public PaperPolicy PaperPolicy
        {
            // InitUI reads this when the form is first shown, so assign it before showing. Save,
            // import and create all modify the policy held in _PaperPolicy, and callers read the
            // result back through this getter.
            get { return _PaperPolicy; }
            set { _PaperPolicy = value; }
        }
        /// <summary>
        /// 当前解决方案名称
        /// </summary>
        public string SolutionName
        {
            // Prefixes the current title. With the designer title in place, setting "Math" gives
            // "Math - " followed by that title. Each set adds another prefix, so setting it twice
            // stacks two names.
            set { this.Text = value + " - " + this.Text; }
        }
        /// <summary>
        /// 初始化试卷所使用的题型名称
        /// </summary>
        private void InitPaperQuestionTypeName()
        {
            // The four Office operative names join the subject name with the generic operative
            // type name, so Word, Excel, PowerPoint and Access each get a distinct label. All
            // other entries are the plain type names from QuestionTypeManager.
            m_PaperQuestionTypeName.AccessOperctiveName = QuestionTypeManager.GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_ACCESS) + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_OFFICE_OPERCTIVE);
            m_PaperQuestionTypeName.CETypingName = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CE_TYPING);
            m_PaperQuestionTypeName.CheckName = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CHECK);
            m_PaperQuestionTypeName.CTypingName = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_TYPING);
            m_PaperQuestionTypeName.ExcelOperctiveName = QuestionTypeManager.GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_EXCEL) + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_OFFICE_OPERCTIVE);
            m_PaperQuestionTypeName.FillName = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_FILL);
            m_PaperQuestionTypeName.IEName = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_INTERNET_EXPLORER);
            m_PaperQuestionTypeName.OutLookName = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_OUTLOOK);
            m_PaperQuestionTypeName.PPTOperctiveName = QuestionTypeManager.GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_POWERPOINT) + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_OFFICE_OPERCTIVE);
            m_PaperQuestionTypeName.RadioName = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_RADIO);
            m_PaperQuestionTypeName.TypingName = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_TYPING);
            m_PaperQuestionTypeName.WindowsDisplayName = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_DISPLAY_SETTING);
            m_PaperQuestionTypeName.WindowsFileName = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_FILE);
            m_PaperQuestionTypeName.WindowsIMEName = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_IME_SETTING);
            m_PaperQuestionTypeName.WindowsLocalConnectionName = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_LOCAL_CONNECTION);
            m_PaperQuestionTypeName.WindowsPrintSettingName = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_PRINTER_SETTING);
            m_PaperQuestionTypeName.WindowsTaskBarName = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_TASK_BAR);
            m_PaperQuestionTypeName.WordOperctiveName = QuestionTypeManager.GetQuestionGroupName(QuestionGroupType.QGT_OFFICE_WORD) + QuestionTypeManager.GetQuestionTypeName(QuestionType.QT_OFFICE_OPERCTIVE);
            m_PaperQuestionTypeName.YesNoName = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_YESNO);
        }
        /// <summary>
        /// Used for rules rebuilt from XML, whether from the stored policy or an imported file. It
        /// works out the class label itself and then hands the rule to the list overload with
        /// int.MaxValue as the found count.
        /// </summary>
        private void InsertPaperRule(Solution.PaperRule pr)
        {
            bool bIsRootClass = false;
            /////自由节点检测
            QuestionClassification qClass = new QuestionClassification(Program._Confige.QuesConnString);
            string sClassName = "[自由节点]";
            // The all-nines GUID marks a rule that is not tied to a class node. Such rules skip
            // the name lookup and keep the bracketed default label.
            if (pr.ClassID.Equals(new Guid("99999999-9999-9999-9999-999999999999")))
            {
                bIsRootClass = true;
            }
            else
            {
                // For any other class ID the name is fetched by reference into sClassName, which
                // holds the default label beforehand.
                qClass.GetClassName(pr.ClassID, ref sClassName);
            }
            InsertPaperRule(ref pr, bIsRootClass, sClassName, int.MaxValue);
        }

        /// <summary>
        /// 把规则加入规则列表（题量已由规则控件的 CheckInfo 检查过；已保存或导入的规则传 int.MaxValue）
        /// </summary>
        private void InsertPaperRule(ref Solution.PaperRule pr, bool bIsRootClass, string sClassName, int nFindCount)
        {
            // The row's columns and Tag come from PaperQuestionRuleForm.RuleListItem.
            // ReferPaperInfo, lvwRule_DoubleClick, save, export and create all read those column
            // positions or the Tag, so the row layout must stay in step with them.
            this.lvwRule.Items.Add(PaperQuestionRuleForm.RuleListItem(pr, bIsRootClass, sClassName));
            // Totals and the import and export button states are refreshed after every single
            // insert, not once per batch.
            this.ReferPaperInfo();
        }
        private void InitUI()
        {
            // A non-empty ID means the policy already exists, so its stored rule XML is parsed and
            // each rule becomes a row. Those inserts also set the import and export buttons
            // through ReferPaperInfo.
            if (!_PaperPolicy.ID.Equals(Guid.Empty))
            {
                Paper pp = new Paper(Program._Confige.InfoConnString);
                List<Solution.PaperRule> lstRule = new List<Solution.PaperRule>();
                // BuidlerPaperRule also replaces m_PaperQuestionTypeName with the names kept in
                // the XML, so the constructor defaults no longer apply once a stored policy is
                // loaded.
                pp.BuidlerPaperRule(ref _PaperPolicy.PaperRule, out lstRule, out m_PaperQuestionTypeName);
                foreach (Solution.PaperRule prItem in lstRule)
                {
                    this.InsertPaperRule(prItem);
                }
            }
            else
            {
                // A new policy has no stored rules. With the list empty here, import is enabled
                // and export disabled, which is the same state ReferPaperInfo would set.
                if (lvwRule.Items.Count > 0)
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
        /// 刷新最终批量制卷的总分及总题数
        /// </summary>
        private void ReferPaperInfo()
        {
            int nQuestionCount = 0;
            float nTotalScore = 0;
            // Sums over every row. Subitem 3 holds the question count and subitem 4 the
            // per-question score, the positions lvwRule_DoubleClick writes. Example: rows of 10 ×
            // 2.50 and 5 × 1.00 give 15 questions, 2 types and a total of 30. A row whose count
            // text is not an integer makes int.Parse throw.
            foreach (ListViewItem lvi in lvwRule.Items)
            {
                nQuestionCount += int.Parse(lvi.SubItems[3].Text);
                // The score is accumulated as a float, so fractional scores can carry small float
                // error. The display below rounds the total to one decimal.
                nTotalScore += float.Parse(lvi.SubItems[3].Text) * float.Parse(lvi.SubItems[4].Text);
            }
            tsslQuestionCount.Text = string.Format("试题数：<b>{0}</b> ", nQuestionCount.ToString());
            tsslQuestionTypeCount.Text = string.Format("题型数：<b>{0}</b> ", lvwRule.Items.Count.ToString());
            // Rounds to one place with halves away from zero. A float total of 12.25 converts to
            // decimal 12.25 and shows as 12.3.
            tsslPaperScore.Text = string.Format("卷面总分：<b>{0}</b> ", Math.Round((decimal)nTotalScore, 1, MidpointRounding.AwayFromZero).ToString());

            // Import is allowed only into an empty list and export only from a non-empty one, so
            // the two buttons always take opposite states.
            if (lvwRule.Items.Count > 0)
            {
                biExport.Enabled = true;
                biImport.Enabled = false;
            }
            else
            {
                biExport.Enabled = false;
                biImport.Enabled = true;
            }
        }
        private void btnSelectSubject_Click(object sender, EventArgs e)
        {
            // Picks subject and type through a modal selection dialog. On OK the group, type and
            // custom index are replaced together, and then the status bar and class tree are
            // refreshed.
            QuestionTypeSelectForm qTypeForm = new QuestionTypeSelectForm();
            if (qTypeForm.ShowDialog() == DialogResult.OK)
            {
                m_QuestionGroupType = qTypeForm.SelectedQuestionGroupType;
                m_QuestionType = qTypeForm.SelectedQuestionType;
                m_CustomQuestionGroup = qTypeForm.CustomQuestionGroup;
                ShowSelectedSubject();
            }
        }

        /// <summary>
        /// 显示选定的科目和题型，并按科目加载分类树
        /// </summary>
        private void ShowSelectedSubject()
        {
            // A custom subject needs a database lookup by index for its name. A built-in subject
            // takes both names straight from QuestionTypeManager.
            string strGroup = "";
            string strType = "";
            if (m_QuestionGroupType.Equals(QuestionGroupType.QGT_CUSTOM))
            {
                Question.CustomSubjectInfo csInfo;
                csInfo = new Question.CustomSubjectInfo();
                Question.CustomSubject.GetCustomSubjectInfo(Program._Confige.InfoConnString, m_CustomQuestionGroup, ref csInfo);
                strGroup = csInfo.CSI_Name;
                // CustomProgram is shown with the subject's own display text CSI_Show, the same
                // text LoadCustomQuestionType uses to label that entry.
                if (m_QuestionType.Equals(QuestionType.CustomProgram))
                {
                    strType = csInfo.CSI_Show;
                }
                else
                {
                    strType = Question.QuestionTypeManager.GetQuestionTypeName(m_QuestionType);
                }
                tsslGroup.Text = "科目：" + strGroup;
                tsslType.Text = "题型：" + strType;
            }
            else
            {
                strGroup = Question.QuestionTypeManager.GetQuestionGroupName(m_QuestionGroupType);
                strType = Question.QuestionTypeManager.GetQuestionTypeName(m_QuestionType);
                tsslGroup.Text = "科目：" + strGroup;
                tsslType.Text = "题型：" + strType;
            }

            // The tree is cleared and reconfigured on every selection. FullBaseClass runs last,
            // after the connection, custom index, current user and admin flag have been assigned.
            // Node dragging and expert editing are turned off.
            qtClass.ClearClass();
            qtClass.ExamDataConnectionString = Program._Confige.QuesConnString;
            qtClass.CustomQuestionGroup = m_CustomQuestionGroup;
            qtClass.ShowExpertEdit = false;
            qtClass.NodeCanDrag = false;
            qtClass.CurrentTeacher = Program._ULSInfo.ID;
            // Admin status is a plain comparison of the logged-in user's ID with
            // UserLoginManager.AdminID.
            qtClass.AdminUser = Program._ULSInfo.ID.Equals(UserLoginManager.AdminID);
            qtClass.FullBaseClass(m_QuestionGroupType);
        }
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Same steps as biSave_Click. It collects each row's Tag in list order, serializes
            // them with the current type names, marks the policy started, and then creates or
            // updates it.
            try
            {
                List<Solution.PaperRule> lstPaperRule = new List<Solution.PaperRule>();
                foreach (ListViewItem lvi in lvwRule.Items)
                {
                    lstPaperRule.Add((Solution.PaperRule)lvi.Tag);
                }
                Paper pp = new Paper(Program._Confige.InfoConnString);
                _PaperPolicy.PaperRule = pp.BuidlerPaperRuleXML(ref lstPaperRule, ref m_PaperQuestionTypeName);
                _PaperPolicy.IsStarted = 1;
                if (_PaperPolicy.ID.Equals(Guid.Empty))
                {
                    // A fresh ID is assigned before CreatePaperRule, so after a successful create
                    // the next save takes the update branch.
                    _PaperPolicy.ID = Guid.NewGuid();
                    pp.CreatePaperRule(_SolutionID, ref _PaperPolicy);
                }
                else
                {
                    pp.UpdatePaperRule(ref _PaperPolicy);
                }

                MessageBox.Show("当前组卷规则保存成功", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("存储组卷规则失败\r\n" + ex.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // Same behaviour as biDelete_Click. The highlighted row takes priority, and checked
            // rows are deleted only when nothing is highlighted.
            if (lvwRule.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("确认要删除所选规则吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (ListViewItem lviItem in lvwRule.SelectedItems)
                    {
                        lvwRule.Items.Remove(lviItem);
                        this.ReferPaperInfo();
                    }
                }
            }
            else
            {
                if (lvwRule.CheckedItems.Count > 0)
                {
                    if (MessageBox.Show("确认要删除复选框选中的规则吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                    {
                        foreach (ListViewItem lviItem in lvwRule.CheckedItems)
                        {
                            lvwRule.Items.Remove(lviItem);
                            this.ReferPaperInfo();
                        }
                    }
                }
            }
        }
        private void tsbClear_Click(object sender, EventArgs e)
        {
            // Same as biClear_Click. An empty list skips the confirmation prompt entirely.
            if (lvwRule.Items.Count > 0)
            {
                if (MessageBox.Show("确认要清除规则吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    lvwRule.Items.Clear();
                    this.ReferPaperInfo();
                }
            }
        }
        private void tsbRename_Click(object sender, EventArgs e)
        {
            // Edits the paper-level type names in a dialog seeded with the current set. Only OK
            // replaces them, and the new names reach the XML on the next save, export or create.
            PaperQuestionTypeNameForm ptnForm = new PaperQuestionTypeNameForm();
            ptnForm.EditPaperQuestionTypeName = m_PaperQuestionTypeName;
            if (ptnForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                m_PaperQuestionTypeName = ptnForm.EditPaperQuestionTypeName;
            }
        }
        private void btnInsertRule_Click(object sender, EventArgs e)
        {
            // Builds a rule from the hidden ppqRule once CheckInfo passes. The class ID is
            // Paper.NullClassIDValue, and the row is inserted as root with an empty class name, so
            // the rule is not bound to a tree node.
            if (ppqRule.CheckInfo())
            {
                Solution.PaperRule pr;
                pr = new Solution.PaperRule();
                pr.BloomMain = ppqRule.BloomMain;
                pr.BloomSub = ppqRule.BloomSubClass;  
                pr.ClassID = new Guid(Paper.NullClassIDValue);
                pr.qCount = ppqRule.QuestionCount;
                pr.qgType = m_QuestionGroupType;
                pr.cqgType = m_CustomQuestionGroup;
                pr.qScore = ppqRule.QuestionScore;
                pr.qType = m_QuestionType;
                pr.qDiff = ppqRule.Difficulty;
                // The content-type selection is an int on the control. It is narrowed to Int16
                // before the enum cast, and lvwRule_DoubleClick casts the other way when a rule is
                // edited.
                pr.qct = (QuestionContentType)(Int16)ppqRule.SelectQuestionContentType;
                InsertPaperRule(ref pr, true, "", ppqRule.QuestionFindCount);
            }
        }
        /// <summary>
        /// Double-clicking a class node opens the rule dialog preset with that node and the current
        /// subject, type and custom index. On OK a rule bound to the node is inserted.
        /// </summary>
        private void qtClass_ClassNodeMouseDoubleClick(object sneder, Guid selectID)
        {
            PaperQuestionRuleForm ppqForm;
            ppqForm = new PaperQuestionRuleForm();

            ppqForm.ppqRule.ExamDataConnectionString = Program._Confige.QuesConnString;
            ppqForm.ppqRule.SelectClassID = selectID;
            ppqForm.ppqRule.SelectQuestionGroup = m_QuestionGroupType;
            ppqForm.ppqRule.SelectQuestionType = m_QuestionType;
            ppqForm.ppqRule.CustomQuestionGorup = m_CustomQuestionGroup;
            if (ppqForm.ShowDialog() == DialogResult.OK)
            {
                Solution.PaperRule pr;
                pr = new Solution.PaperRule();

                pr.BloomMain = ppqForm.ppqRule.BloomMain;
                pr.BloomSub = ppqForm.ppqRule.BloomSubClass;
                pr.qCount = ppqForm.ppqRule.QuestionCount;
                pr.qgType = m_QuestionGroupType;
                pr.cqgType = m_CustomQuestionGroup;
                pr.qScore = ppqForm.ppqRule.QuestionScore;
                pr.qType = m_QuestionType;
                pr.qDiff = ppqForm.ppqRule.Difficulty;
                pr.ClassID = selectID;
                pr.qct = (QuestionContentType)(Int16)ppqForm.ppqRule.SelectQuestionContentType;
                // The class label is the sender's selected node text. The sender must be a
                // TreeView with a selected node; otherwise the cast or the Text access throws.
                InsertPaperRule(ref pr, false, ((TreeView)sneder).SelectedNode.Text, ppqForm.ppqRule.QuestionFindCount);
            }
        }
        /// <summary>
        /// 导入组卷规则文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbImport_Click(object sender, EventArgs e)
        {
            // Same as biImport_Click. Rules are imported only into an empty list, and only when
            // the chosen file exists.
            string strFileName = "";
            oFDlg.Title = "请选择组卷规则文件";
            oFDlg.Filter = "组卷规则文件(*.Rul)|*.Rul";
            if (lvwRule.Items.Count > 0)
            {
                return;
            }
            if (oFDlg.ShowDialog() == DialogResult.OK)
            {
                strFileName = oFDlg.FileName;
            }
            if (File.Exists(strFileName))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                try
                {
                    xmlDoc.Load(strFileName);
                    _PaperPolicy.PaperRule = xmlDoc.InnerXml;
                    Paper pp = new Paper(Program._Confige.InfoConnString);
                    List<Solution.PaperRule> lstRule = new List<Solution.PaperRule>();
                    pp.BuidlerPaperRule(ref _PaperPolicy.PaperRule, out lstRule, out m_PaperQuestionTypeName);
                    foreach (Solution.PaperRule prItem in lstRule)
                    {
                        this.InsertPaperRule(prItem);
                    }
                    ReferPaperInfo();
                }
                catch (Exception exErr)
                {
                    MessageBox.Show(exErr.Message, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }
        /// <summary>
        /// 导出组卷规则文件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbExport_Click(object sender, EventArgs e)
        {
            // Same as biExport_Click. It writes the XML built from the current rows to the chosen
            // .Rul file.
            string strFileName = "";
            sFDlg.Title = "保存组卷规则文件";
            sFDlg.Filter = "组卷规则文件(*.Rul)|*.Rul";
            if (lvwRule.Items.Count < 1)
            {
                return;
            }
            if (sFDlg.ShowDialog() == DialogResult.OK)
            {
                strFileName = sFDlg.FileName;
                List<Solution.PaperRule> lstPaperRule = new List<Solution.PaperRule>();
                foreach (ListViewItem lvi in lvwRule.Items)
                {
                    lstPaperRule.Add((Solution.PaperRule)lvi.Tag);
                }
                Paper pp = new Paper(Program._Confige.InfoConnString);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(pp.BuidlerPaperRuleXML(ref lstPaperRule, ref m_PaperQuestionTypeName));
                xmlDoc.Save(strFileName);
                MessageBox.Show("组卷方案导出完毕", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// 加载针对科目的类别信息
        /// </summary>
        private void LoadQuestionGroup()
        {
            // Rebuilds the subject combo from scratch on each call.
            cboQuestionGroup.Items.Clear();
            bool bPassed = false;
            ServerRockey3 rk = new ServerRockey3(Program._Confige.InfoConnString);
            // CheckTimeLine reports through the ref flag, which is inverted on the next line.
            // After the inversion, true means CheckTimeLine left the flag false, and that triggers
            // the error message and ExitThread.
            rk.CheckTimeLine(ref bPassed, 5);
            bPassed = !bPassed;
            if (bPassed)
            {
                MessageBox.Show("远程服务器软件锁关联失败，请检查软件锁状态。程序将终止运行", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Application.ExitThread();
            }
            string strXML = "";
            string strPurSub = "";
            // GetVS fills strXML with the subject list. It has an slList root whose children carry
            // a "no" attribute holding a QuestionGroupType name.
            rk.GetVS(ref strXML);
            if (!Program._ULSInfo.ID.Equals(UserLoginManager.AdminID))
            {
                XmlDocument xmlPurviewDoc = new XmlDocument();
                xmlPurviewDoc.LoadXml(Program._ULSInfo.Content);
                // For other users, subject rights are one text of tokens such as <QGT_OFFICE_WORD>.
                // A subject is offered only if its enum name appears inside angle brackets. This
                // throws NullReferenceException if Purview/Subject is missing.
                strPurSub = xmlPurviewDoc.SelectSingleNode(@"Purview/Subject").InnerText;
            }
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(strXML);
            // Enum.Parse throws ArgumentException for a name that is not in QuestionGroupType.
            // Nothing catches it here, so one unknown entry stops the load.
            foreach (XmlNode xnChile in xmlDoc.SelectSingleNode(@"slList").ChildNodes)
            {
                Question.QuestionGroupType nGroupType = (Question.QuestionGroupType)Enum.Parse(typeof(Question.QuestionGroupType), xnChile.Attributes[@"no"].Value);
                // Admins see every subject. Other users see a built-in subject only if its token
                // appears in their rights text. QGT_CUSTOM always passes this test, and its custom
                // subjects are filtered one by one below. Example: rights "<QGT_OFFICE_WORD><3>"
                // give Word plus the custom subject with index 3.
                if (Program._ULSInfo.ID.Equals(UserLoginManager.AdminID) || (strPurSub.IndexOf("<" + nGroupType.ToString() + ">") >= 0) || nGroupType == Question.QuestionGroupType.QGT_CUSTOM)
                {
                    if (nGroupType == Question.QuestionGroupType.QGT_CUSTOM)//自定义科目
                    {
                        List<Question.CustomSubjectInfo> lstCustomSubjectInfo = new List<Question.CustomSubjectInfo>();
                        // The number of child nodes under the custom entry is passed to the lookup
                        // along with the connection string.
                        Question.CustomSubject.GetHasCustomSubjectList(Program._Confige.InfoConnString, ref lstCustomSubjectInfo, xnChile.ChildNodes.Count);
                        foreach (Question.CustomSubjectInfo csi in lstCustomSubjectInfo)
                        {
                            if (!Program._ULSInfo.ID.Equals(UserLoginManager.AdminID) && strPurSub.IndexOf("<" + csi.CSI_Index + ">") < 0)
                            {//增加帐号科目过滤
                                continue;
                            }
                            DevComponents.Editors.ComboItem ci = new DevComponents.Editors.ComboItem();
                            ci.Text = csi.CSI_Name;
                            // Custom entries carry the whole CustomSubjectInfo as their Tag, and
                            // built-in entries carry the enum value. LoadQuestionType and the type
                            // handler tell the two apart by testing the Tag's type.
                            ci.Tag = csi;
                            cboQuestionGroup.Items.Add(ci);
                        }
                    }
                    else
                    {
                        string strTitle = QuestionTypeManager.GetQuestionGroupName(nGroupType);
                        DevComponents.Editors.ComboItem ci = new DevComponents.Editors.ComboItem();
                        ci.Text = strTitle;
                        ci.Tag = nGroupType;
                        cboQuestionGroup.Items.Add(ci);
                    }
                }
            }
        }
        /// <summary>
        /// Creates papers from the rules now in the list rather than the stored policy. The list is
        /// first serialized into _PaperPolicy.PaperRule, and then the creation call is chosen by
        /// the user's rank and rights.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            if (lvwRule.Items.Count > 0)
            {
                List<Solution.PaperRule> lstPaperRule = new List<Solution.PaperRule>();
                foreach (ListViewItem lvi in lvwRule.Items)
                {
                    lstPaperRule.Add((Solution.PaperRule)lvi.Tag);
                }
                Paper pp = new Paper(Program._Confige.InfoConnString);
                _PaperPolicy.PaperRule = pp.BuidlerPaperRuleXML(ref lstPaperRule, ref m_PaperQuestionTypeName);
                _PaperPolicy.IsStarted = 1;
                int nCount = 1;
                try 
                {
                    // Text that int.Parse rejects, such as a blank or letters, falls back to one
                    // paper. Text typed into the combo is used even though the drop-down offers
                    // only 1 to 10.
                    nCount = int.Parse(cbPaperCount.Text);
                }
                catch 
                {
                    nCount = 1;
                }

                Solution.Paper sp = new Paper(Program._Confige.InfoConnString, Program._Confige.QuesConnString);
                XmlDocument xmldoc = new XmlDocument();
                // Full creation is for the admin account at rank 1 with no group. Ranks 2 and 3
                // use full creation only when their SeeAllQuestion Authorize attribute is "1";
                // otherwise rank 2 uses the group-scoped CreateFMPaper and rank 3 the
                // group-and-name-scoped CreateMPaper. Any other combination creates nothing, yet
                // SolutionRefreshed is still raised.
                if (Program._ULSInfo.ID.Equals(UserLoginManager.AdminID) && Program._ULSInfo.Rank == 1 && Program._ULSInfo.GroupID.Equals(Guid.Empty))
                {
                    sp.CreatePaper(_SolutionID, _PaperPolicy, nCount);
                }
                else if (Program._ULSInfo.Rank == 2)
                {
                    xmldoc.LoadXml(Program._ULSInfo.Content);
                    // A missing Purview/ExamManager/SeeAllQuestion node or Authorize attribute
                    // throws here, and this handler has no catch.
                    string vs = xmldoc.SelectSingleNode(@"Purview/ExamManager/SeeAllQuestion").Attributes[@"Authorize"].Value.Trim();
                    if ("1".Equals(vs))
                    {
                        sp.CreatePaper(_SolutionID, _PaperPolicy, nCount);
                    }
                    else
                    {
                        sp.CreateFMPaper(_SolutionID, _PaperPolicy, nCount, Program._ULSInfo.GroupID);
                    }
                }
                else if (Program._ULSInfo.Rank == 3)	//中级教师
                {
                    xmldoc.LoadXml(Program._ULSInfo.Content);
                    string vs = xmldoc.SelectSingleNode(@"Purview/ExamManager/SeeAllQuestion").Attributes[@"Authorize"].Value.Trim();
                    if ("1".Equals(vs))
                    {
                        sp.CreatePaper(_SolutionID, _PaperPolicy, nCount);
                    }
                    else
                    {
                        sp.CreateMPaper(_SolutionID, _PaperPolicy, nCount, Program._ULSInfo.GroupID, Program._ULSInfo.Name);
                    }
                }
                if (SolutionRefreshed != null) { SolutionRefreshed(); }
            }
            else
            {
                MessageBox.Show("试卷规则为空，请重试！");
            }

        }
        /// <summary>
        /// Signature of SolutionRefreshed: no arguments and no result.
        /// </summary>
        public delegate void SolutionRefreshedHandler();

        /// <summary>
        /// Loading waits for Shown so that PaperPolicy and SolutionID, set by the caller after
        /// construction, are in place. The order is stored rules first, then the subject combo with
        /// its license check, then the paper-count choices.
        /// </summary>
        private void PaperRuleForm_Shown(object sender, EventArgs e)
        {
            InitUI();
            LoadQuestionGroup();
            //试卷份数加载
            cbPaperCount.Items.Clear();
            // Offers 1 to 10 papers and preselects the first entry, "1".
            for (int i = 1; i < 11; i++)
            {
                cbPaperCount.Items.Add(i.ToString());
            }
            cbPaperCount.SelectedIndex = 0;

            // Each drop-down may use the full height of the primary screen's working area, so long
            // subject and type lists need less scrolling.
            Rectangle rece = Screen.PrimaryScreen.WorkingArea;
            cboQuestionGroup.DropDownHeight = rece.Height;
            cboQuestionType.DropDownHeight = rece.Height;
        }

        #region 初始化科目数据
        private void cboQuestionGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Picking a subject rebuilds the type list. The tree and status bar stay reset until a
            // type is chosen.
            LoadQuestionType();
        }

        /// <summary>
        /// 按选中的科目加载题型：除按科目另列者外先列基础题型，再列科目的题型，其他科目列出题型配置中的题型
        /// </summary>
        private void LoadQuestionType()
        {
            // InitStatus runs first, so a subject change with no type chosen yet leaves the tree
            // disabled and both status labels at their "none" text.
            InitStatus();
            cboQuestionType.Items.Clear();
            DevComponents.Editors.ComboItem ci = (DevComponents.Editors.ComboItem)cboQuestionGroup.SelectedItem;
            if (ci == null) return;
            // A custom subject always gets the six base types followed by the custom list, whose
            // last entry is labelled with the subject's CSI_Show.
            if (ci.Tag is Question.CustomSubjectInfo)
            {
                LoadBaseQuestionType();
                LoadCustomQuestionType(((Question.CustomSubjectInfo)ci.Tag).CSI_Show);
                return;
            }
            Question.QuestionGroupType qgt = (Question.QuestionGroupType)ci.Tag;
            // The first switch decides the base types. The listed subjects skip the six-entry base
            // list, and some of them add the four-entry single list later instead; every other
            // subject starts with it. Example: Word yields the six base types plus one operative
            // type prefixed with "Word", seven entries in all.
            switch (qgt)
            {
                case Question.QuestionGroupType.QGT_OFFICELEVELTWO:
                case Question.QuestionGroupType.QGT_WPSOFFICE:
                case Question.QuestionGroupType.QGT_WPSOFFICEHLEVEL:
                case Question.QuestionGroupType.QGT_WINDOWS10:
                case Question.QuestionGroupType.QGT_PRESTARTERS:
                case Question.QuestionGroupType.QGT_NEWHORIZONENG:
                case Question.QuestionGroupType.QGT_INTERPRETATION:
                case Question.QuestionGroupType.SciencePhysicsChemistryBiology:
                case Question.QuestionGroupType.ArtsPoliticsHistoryGeology:
                    break;
                default:
                    LoadBaseQuestionType();
                    break;
            }
            // The second switch appends the subject's own types. Any subject not listed asks the
            // question bank for its type numbers and lists those after the base types.
            switch (qgt)
            {
                case Question.QuestionGroupType.QGT_OFFICE_WORD: LoadOfficeQuestionType("Word"); break;
                case Question.QuestionGroupType.QGT_OFFICE_EXCEL: LoadOfficeQuestionType("Excel"); break;
                case Question.QuestionGroupType.QGT_OFFICE_POWERPOINT: LoadOfficeQuestionType("PowerPoint"); break;
                case Question.QuestionGroupType.QGT_OFFICE_ACCESS: LoadOfficeQuestionType("Access"); break;
                case Question.QuestionGroupType.QGT_FRONTPAGE:
                case Question.QuestionGroupType.QGT_DREAMWEAVER: LoadHTMLQuestionType(""); break;
                case Question.QuestionGroupType.QGT_WINDOWS_OPERCTIVE: LoadWindowsQuestionType("Windows"); break;
                case Question.QuestionGroupType.QGT_WINDOWS10: LoadSingleBaseQuestionType(); LoadWindows10QuestionType(""); break;
                case Question.QuestionGroupType.QGT_NET_OPERCTIVE: LoadNetQuestionType("Internet"); break;
                case Question.QuestionGroupType.TypingCheck: LoadTypingQuestionType(""); LoadFUHEQuestionType(""); break;
                case Question.QuestionGroupType.QGT_OFFICELEVELTWO: LoadSingleBaseQuestionType(); LoadOfficeLevelTwoQuestionType(""); break;
                case Question.QuestionGroupType.QGT_WPSOFFICE:
                case Question.QuestionGroupType.QGT_WPSOFFICEHLEVEL: LoadSingleBaseQuestionType(); LoadWPSOfficeQuestionType(""); break;
                case Question.QuestionGroupType.QGT_C:
                case Question.QuestionGroupType.QGT_CPLUS: LoadProgramCPPQuestionType(""); LoadFUHEQuestionType(""); break;
                case Question.QuestionGroupType.QGT_PYTHON: LoadProgramPwQuestionType(""); break;
                case Question.QuestionGroupType.QGT_JAVA: LoadProgramQuestionType(""); LoadFUHEQuestionType(""); break;
                case Question.QuestionGroupType.QGT_VISUALBASIC6: LoadProgramQuestionType(""); LoadProgramFormQuestionType(""); LoadFUHEQuestionType(""); break;
                case Question.QuestionGroupType.QGT_VISUALBASIC_NET: LoadVBNETQuestionType(""); LoadFUHEQuestionType(""); break;
                case Question.QuestionGroupType.QGT_MSSQL: LoadMSSQLQuestionType(""); break;
                case Question.QuestionGroupType.QGT_VISUALFOXPRO6:
                case Question.QuestionGroupType.QGT_VISUALFOXPRO9: LoadVFProgramQuestionType(""); break;
                case Question.QuestionGroupType.QGT_PRESTARTERS: LoadPrestartersQuestionType(); break;
                case Question.QuestionGroupType.QGT_NEWHORIZONENG: LoadNewHorizonEngQuestionType(); break;
                case Question.QuestionGroupType.QGT_INTERPRETATION: LoadInterpretationQuestionType(""); break;
                case Question.QuestionGroupType.SciencePhysicsChemistryBiology: LoadScienceQuestionType(""); break;
                case Question.QuestionGroupType.ArtsPoliticsHistoryGeology: LoadArtsQuestionType(""); break;
                case Question.QuestionGroupType.QGT_ENGLEVELONE:
                case Question.QuestionGroupType.QGT_ENGLEVELTWO:
                case Question.QuestionGroupType.QGT_ENGLEVELTHREE:
                case Question.QuestionGroupType.QGT_ENGLEVELFOUR:
                case Question.QuestionGroupType.QGT_ENGLEVELFIVE:
                case Question.QuestionGroupType.QGT_ENGLEVELSIX:
                case Question.QuestionGroupType.QGT_ENGLISTH: LoadEnglishQuestionType(""); break;
                default:
                    List<short> qtList = new List<short>();
                    // QuestionTypeGetAll fills qtList with Int16 type numbers for the subject, and
                    // LoadAutoQuestionType casts them straight to QuestionType.
                    new Question.QuestionManager(Program._Confige.QuesConnString).QuestionTypeGetAll((int)qgt, ref qtList);
                    LoadAutoQuestionType(qtList);
                    break;
            }
        }

        /// <summary>
        /// 选定题型后显示科目和题型并加载分类树
        /// </summary>
        private void cboQuestionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Returns early unless both combos have a selection.
            DevComponents.Editors.ComboItem group = (DevComponents.Editors.ComboItem)cboQuestionGroup.SelectedItem;
            DevComponents.Editors.ComboItem type = (DevComponents.Editors.ComboItem)cboQuestionType.SelectedItem;
            if (group == null || type == null) return;
            // The Tag's type decides the subject kind. A CustomSubjectInfo means QGT_CUSTOM with
            // its index, and an enum value means a built-in subject with index 0.
            if (group.Tag is Question.CustomSubjectInfo)
            {
                m_QuestionGroupType = Question.QuestionGroupType.QGT_CUSTOM;
                m_CustomQuestionGroup = ((Question.CustomSubjectInfo)group.Tag).CSI_Index;
            }
            else
            {
                m_QuestionGroupType = (Question.QuestionGroupType)group.Tag;
                m_CustomQuestionGroup = 0;
            }
            // Every Load method tags its entries with QuestionType values, so this cast holds for
            // any entry in the type combo.
            m_QuestionType = (Question.QuestionType)type.Tag;
            ShowSelectedSubject();
            // The tree is enabled only after ShowSelectedSubject has refilled it for this subject
            // and type.
            qtClass.Enabled = true;
            // 自由出题：不限分类节点
            ppqRule.SelectClassID = new Guid(Paper.NullClassIDValue);
            ppqRule.SelectQuestionGroup = m_QuestionGroupType;
            ppqRule.SelectQuestionType = m_QuestionType;
            ppqRule.CustomQuestionGorup = m_CustomQuestionGroup;
            // The hidden ppqRule gets the same subject, type and custom index as the tree before
            // it is passed to PaperQuestionRuleForm.CountQuestions.
            PaperQuestionRuleForm.CountQuestions(ppqRule);
        }

        private void InitStatus()
        {
            // Disabling the class tree means no rule can be added by double-click until a type is
            // chosen again. Both status labels are reset as well.
            qtClass.Enabled = false;
            tsslGroup.Text = "科目：无";
            tsslType.Text = "题型：无";
        }

        /// <summary>
        /// 应用程序题
        /// </summary>
        private void LoadProgramPwQuestionType(string name)
        {
            // name is prefixed to the four Python types but not to QT_CUSTOM_OPERCTIVE.
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROGRAMING);
            ci.Tag = Question.QuestionType.QT_PROGRAMING;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PY_ERROR);
            ci.Tag = Question.QuestionType.QT_PY_ERROR;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PY_FILL);
            ci.Tag = Question.QuestionType.QT_PY_FILL;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PY_APPLY);
            ci.Tag = Question.QuestionType.QT_PY_APPLY;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE);
            ci.Tag = Question.QuestionType.QT_CUSTOM_OPERCTIVE;
            cboQuestionType.Items.Add(ci);
        }

        /// <summary>
        /// 基础题型
        /// </summary>
        private void LoadBaseQuestionType()
        {
            // Six entries in this order: QT_RADIO, QT_CHECK, QT_FILL, QT_YESNO, ExtendOne and
            // QT_C_ANALYZE. LoadQuestionType places them ahead of the subject's own types.
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_RADIO);
            ci.Tag = Question.QuestionType.QT_RADIO;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CHECK);
            ci.Tag = Question.QuestionType.QT_CHECK;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_FILL);
            ci.Tag = Question.QuestionType.QT_FILL;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_YESNO);
            ci.Tag = Question.QuestionType.QT_YESNO;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ExtendOne);
            ci.Tag = Question.QuestionType.ExtendOne;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_ANALYZE);
            ci.Tag = Question.QuestionType.QT_C_ANALYZE;
            cboQuestionType.Items.Add(ci);
        }

        /// <summary>
        /// 基础题型
        /// </summary>
        private void LoadSingleBaseQuestionType()
        {
            // Same as LoadBaseQuestionType, without ExtendOne and QT_C_ANALYZE.
            DevComponents.Editors.ComboItem ci;
            // Used by the Windows 10, Office level-two and WPS subjects in place of the six-entry
            // base list.
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_RADIO);
            ci.Tag = Question.QuestionType.QT_RADIO;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CHECK);
            ci.Tag = Question.QuestionType.QT_CHECK;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_FILL);
            ci.Tag = Question.QuestionType.QT_FILL;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_YESNO);
            ci.Tag = Question.QuestionType.QT_YESNO;
            cboQuestionType.Items.Add(ci);
        }
        /// <summary>
        /// office操作题
        /// </summary>
        private void LoadOfficeQuestionType(string name)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // One entry. The subject name passed in ("Word", "Excel", "PowerPoint" or "Access"
            // from LoadQuestionType) prefixes the operative type name, and all four subjects tag
            // it QT_OFFICE_OPERCTIVE.
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_OFFICE_OPERCTIVE);
            ci.Tag = Question.QuestionType.QT_OFFICE_OPERCTIVE;
            cboQuestionType.Items.Add(ci);
        }
        /// <summary>
        /// office操作题
        /// </summary>
        private void LoadOfficeOpQuestionType(string name)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // Same types as LoadOfficeLevelTwoQuestionType plus QT_ACCESS_OPERCTIVE, and without
            // QT_CUSTOM_OPERCTIVE.
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WORD_OPERCTIVE);
            ci.Tag = Question.QuestionType.QT_WORD_OPERCTIVE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_EXCEL_OPERCTIVE);
            ci.Tag = Question.QuestionType.QT_EXCEL_OPERCTIVE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PPT_OPERCTIVE);
            ci.Tag = Question.QuestionType.QT_PPT_OPERCTIVE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_ACCESS_OPERCTIVE);
            ci.Tag = Question.QuestionType.QT_ACCESS_OPERCTIVE;
            cboQuestionType.Items.Add(ci);
        }
        /// <summary>
        /// Office二级考试操作题
        /// </summary>
        private void LoadOfficeLevelTwoQuestionType(string name)
        {
            // LoadQuestionType passes an empty name, so the texts are the bare type names. The
            // list follows the four single base types.
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WORD_OPERCTIVE);
            ci.Tag = Question.QuestionType.QT_WORD_OPERCTIVE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_EXCEL_OPERCTIVE);
            ci.Tag = Question.QuestionType.QT_EXCEL_OPERCTIVE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PPT_OPERCTIVE);
            ci.Tag = Question.QuestionType.QT_PPT_OPERCTIVE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            // QT_CUSTOM_OPERCTIVE is added without the subject prefix, as in the other lists that end with it.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE);
            ci.Tag = Question.QuestionType.QT_CUSTOM_OPERCTIVE;
            cboQuestionType.Items.Add(ci);
        }
        /// <summary>
        /// WPS操作题
        /// </summary>
        private void LoadWPSOfficeQuestionType(string name)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // Three WPS types followed by the unprefixed custom operative type. QGT_WPSOFFICE and
            // QGT_WPSOFFICEHLEVEL share this list.
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WPSWORD);
            ci.Tag = Question.QuestionType.QT_WPSWORD;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WPSEXCEL);
            ci.Tag = Question.QuestionType.QT_WPSEXCEL;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WPSPPT);
            ci.Tag = Question.QuestionType.QT_WPSPPT;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE);
            ci.Tag = Question.QuestionType.QT_CUSTOM_OPERCTIVE;
            cboQuestionType.Items.Add(ci);
        }

        /// <summary>
        /// 系统操作
        /// </summary>
        /// <param name="name"></param>
        private void LoadWindowsQuestionType(string name)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // Seven system-operation types, each prefixed with the name argument. LoadQuestionType
            // passes "Windows", so every entry reads "Windows" followed by the type name.
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_FILE);
            ci.Tag = Question.QuestionType.QT_WINDOWS_FILE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_DISPLAY_SETTING);
            ci.Tag = Question.QuestionType.QT_WINDOWS_DISPLAY_SETTING;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_TASK_BAR);
            ci.Tag = Question.QuestionType.QT_WINDOWS_TASK_BAR;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_IME_SETTING);
            ci.Tag = Question.QuestionType.QT_WINDOWS_IME_SETTING;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_AREA_LANGUAGE);
            ci.Tag = Question.QuestionType.QT_WINDOWS_AREA_LANGUAGE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_PRINTER_SETTING);
            ci.Tag = Question.QuestionType.QT_WINDOWS_PRINTER_SETTING;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_PROGRAM_FUNCTION);
            ci.Tag = Question.QuestionType.QT_WINDOWS_PROGRAM_FUNCTION;
            cboQuestionType.Items.Add(ci);
        }

        /// <summary>
        /// Windows 10 操作
        /// </summary>
        /// <param name="name"></param>
        private void LoadWindows10QuestionType(string name)
        {
            // Called with an empty prefix, after the four single base types.
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // QT_WINDOWS_FILE appears in both Windows lists. The rest of this list belongs to Windows
            // 10 only.
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_FILE);
            ci.Tag = Question.QuestionType.QT_WINDOWS_FILE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_SYSTEM);
            ci.Tag = Question.QuestionType.QT_WIN_SYSTEM;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_UPDATESECURITY);
            ci.Tag = Question.QuestionType.QT_WIN_UPDATESECURITY;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_DEVICE);
            ci.Tag = Question.QuestionType.QT_WIN_DEVICE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_NETWORK);
            ci.Tag = Question.QuestionType.QT_WIN_NETWORK;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_PERSONALIZE);
            ci.Tag = Question.QuestionType.QT_WIN_PERSONALIZE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_APPLICATION);
            ci.Tag = Question.QuestionType.QT_WIN_APPLICATION;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_TIMELANGUAGE);
            ci.Tag = Question.QuestionType.QT_WIN_TIMELANGUAGE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_EASYTOUSE);
            ci.Tag = Question.QuestionType.QT_WIN_EASYTOUSE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = name + QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WIN_PRIVACY);
            ci.Tag = Question.QuestionType.QT_WIN_PRIVACY;
            cboQuestionType.Items.Add(ci);
        }

        /// <summary>
        /// 网络应用
        /// </summary>
        /// <param name="name"></param>
        private void LoadNetQuestionType(string name)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // The texts are the bare type names of the four network types, listed after the six
            // base types.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_WINDOWS_LOCAL_CONNECTION);
            ci.Tag = Question.QuestionType.QT_WINDOWS_LOCAL_CONNECTION;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_INTERNET_EXPLORER);
            ci.Tag = Question.QuestionType.QT_INTERNET_EXPLORER;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_OUTLOOK);
            ci.Tag = Question.QuestionType.QT_OUTLOOK;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_IE_WEB_OPERATION);
            ci.Tag = Question.QuestionType.QT_IE_WEB_OPERATION;
            cboQuestionType.Items.Add(ci);
        }
        /// <summary>
        /// VB.Net模块化编程
        /// </summary>
        /// <param name="name"></param>
        private void LoadVBNETQuestionType(string name)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // Five VB.NET types. LoadQuestionType follows them with the composite pair from
            // LoadFUHEQuestionType.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_PROCEDURE);
            ci.Tag = Question.QuestionType.QT_VBNET_PROCEDURE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_FILL);
            ci.Tag = Question.QuestionType.QT_VBNET_FILL;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_ERROR);
            ci.Tag = Question.QuestionType.QT_VBNET_ERROR;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_APPLY);
            ci.Tag = Question.QuestionType.QT_VBNET_APPLY;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_VBNET_FORM_LAYOUT);
            ci.Tag = Question.QuestionType.QT_VBNET_FORM_LAYOUT;
            cboQuestionType.Items.Add(ci);
        }
        /// <summary>
        /// 操作题
        /// </summary>
        /// <param name="qtList"></param>
        private void LoadAutoQuestionType(List<Int16> qtList)
        {
            // Adds one entry per type number, in the given order. An empty list adds nothing and
            // leaves only the base types already added. The cast does not check the number, so a
            // value with no named QuestionType member still becomes an entry.
            DevComponents.Editors.ComboItem ci = null;
            foreach (Int16 qtItem in qtList)
            {
                ci = new DevComponents.Editors.ComboItem();
                ci.Text = QuestionTypeManager.GetQuestionTypeName((QuestionType)qtItem);
                ci.Tag = (QuestionType)qtItem;
                this.cboQuestionType.Items.Add(ci);
            }
        }
        /// <summary>
        /// 易考打字题
        /// </summary>
        /// <param name="name"></param>
        private void LoadTypingQuestionType(string name)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // The three typing types. The TypingCheck subject gets these after the base types and
            // before the composite pair.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_TYPING);
            ci.Tag = Question.QuestionType.QT_TYPING;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_TYPING);
            ci.Tag = Question.QuestionType.QT_C_TYPING;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CE_TYPING);
            ci.Tag = Question.QuestionType.QT_CE_TYPING;
            cboQuestionType.Items.Add(ci);
        }
        /// <summary>
        /// 复合题
        /// </summary>
        /// <param name="name"></param>
        private void LoadFUHEQuestionType(string name)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // Appended after the programming lists and the typing list: QT_C_FUHETI, then
            // QT_CUSTOM_OPERCTIVE.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_FUHETI);
            ci.Tag = Question.QuestionType.QT_C_FUHETI;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE);
            ci.Tag = Question.QuestionType.QT_CUSTOM_OPERCTIVE;
            cboQuestionType.Items.Add(ci);
        }
        private void LoadProgramQuestionType(string name)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // Java and VB6 list: procedure, fill, error and apply types, then the custom operative
            // type. VB6 follows it with the form-layout entry and the composite pair.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE);
            ci.Tag = Question.QuestionType.QT_PROCEDURE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_FILL);
            ci.Tag = Question.QuestionType.QT_PROCEDURE_FILL;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_ERROR);
            ci.Tag = Question.QuestionType.QT_PROCEDURE_ERROR;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CPLUS_APPLY);
            ci.Tag = Question.QuestionType.QT_CPLUS_APPLY;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE);
            ci.Tag = Question.QuestionType.QT_CUSTOM_OPERCTIVE;
            cboQuestionType.Items.Add(ci);
        }
        private void LoadProgramCPPQuestionType(string name)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // The same as LoadProgramQuestionType with QT_CPPPROCEDURE inserted second. Both C and
            // C++ use it.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE);
            ci.Tag = Question.QuestionType.QT_PROCEDURE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CPPPROCEDURE);
            ci.Tag = Question.QuestionType.QT_CPPPROCEDURE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_FILL);
            ci.Tag = Question.QuestionType.QT_PROCEDURE_FILL;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_ERROR);
            ci.Tag = Question.QuestionType.QT_PROCEDURE_ERROR;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CPLUS_APPLY);
            ci.Tag = Question.QuestionType.QT_CPLUS_APPLY;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE);
            ci.Tag = Question.QuestionType.QT_CUSTOM_OPERCTIVE;
            cboQuestionType.Items.Add(ci);
        }
        private void LoadProgramFormQuestionType(string name)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // VB6 only. The form-layout type is added between the program list and the composite
            // pair.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_FORM_LAYOUT);
            ci.Tag = Question.QuestionType.QT_PROCEDURE_FORM_LAYOUT;
            cboQuestionType.Items.Add(ci);
        }
        private void LoadVFProgramQuestionType(string name)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // Visual FoxPro 6 and 9 share this single apply entry, which follows the base types.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_PROCEDURE_APPLY);
            ci.Tag = Question.QuestionType.QT_PROCEDURE_APPLY;
            cboQuestionType.Items.Add(ci);
        }
        private void LoadMSSQLQuestionType(string name)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // MSSQL gets the six base types followed by this single apply entry.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_MSSQL_APPLY);
            ci.Tag = Question.QuestionType.QT_MSSQL_APPLY;
            cboQuestionType.Items.Add(ci);
        }

        /// <summary>
        /// 培训班英语：（新起步1-6级）
        /// </summary>
        private void LoadPrestartersQuestionType()
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // Seven entries with no base types ahead of them, because QGT_PRESTARTERS is in the
            // first switch's skip list.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PRestartersOperation);
            ci.Tag = Question.QuestionType.PRestartersOperation;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_LISTEN);
            ci.Tag = Question.QuestionType.QT_E_LISTEN;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_READCHOOSE);
            ci.Tag = Question.QuestionType.QT_E_READCHOOSE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.DbStoryTheme);
            ci.Tag = Question.QuestionType.DbStoryTheme;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PlayWithLanguageTheme);
            ci.Tag = Question.QuestionType.PlayWithLanguageTheme;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.MyBooksTheme);
            ci.Tag = Question.QuestionType.MyBooksTheme;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_WRITING);
            ci.Tag = Question.QuestionType.QT_E_WRITING;
            cboQuestionType.Items.Add(ci);
        }
        /// <summary>
        /// 培训班英语：（新视野1-6级）
        /// </summary>
        private void LoadNewHorizonEngQuestionType()
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // Also skips the base types. It shares the listening, reading-choice and writing types
            // with the Prestarters list.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_LISTEN);
            ci.Tag = Question.QuestionType.QT_E_LISTEN;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_READCHOOSE);
            ci.Tag = Question.QuestionType.QT_E_READCHOOSE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FamilyTheme);
            ci.Tag = Question.QuestionType.FamilyTheme;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_CLOZE);
            ci.Tag = Question.QuestionType.QT_E_CLOZE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_KSYD);
            ci.Tag = Question.QuestionType.QT_E_KSYD;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_PHRASETRANSTOENG);
            ci.Tag = Question.QuestionType.QT_E_PHRASETRANSTOENG;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_WRITING);
            ci.Tag = Question.QuestionType.QT_E_WRITING;
            cboQuestionType.Items.Add(ci);
        }

        private void LoadEnglishQuestionType(string name)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // Shared by all the English level subjects and QGT_ENGLISTH, after the six base types.
            // It has eleven entries, ending with Application.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillBlanks);
            ci.Tag = Question.QuestionType.FillBlanks;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_XCTK);
            ci.Tag = Question.QuestionType.QT_E_XCTK;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_WORDS);
            ci.Tag = Question.QuestionType.QT_E_WORDS;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillAllBlanks);
            ci.Tag = Question.QuestionType.FillAllBlanks;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillInTheBlank);
            ci.Tag = Question.QuestionType.FillInTheBlank;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.WordChoice);
            ci.Tag = Question.QuestionType.WordChoice;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_FUHETI);
            ci.Tag = Question.QuestionType.QT_C_FUHETI;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ComponentParagraph);
            ci.Tag = Question.QuestionType.ComponentParagraph;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_CLOZE);
            ci.Tag = Question.QuestionType.QT_E_CLOZE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_READCOMPREHENSION);
            ci.Tag = Question.QuestionType.QT_E_READCOMPREHENSION;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.Application);
            ci.Tag = Question.QuestionType.Application;
            cboQuestionType.Items.Add(ci);
        }

        /// <summary>
        /// 口译题型
        /// </summary>
        /// <param name="name"></param>
        private void LoadInterpretationQuestionType(string name)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // Only two entries, because QGT_INTERPRETATION skips the base types.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_BI_INSIDECLASS);
            ci.Tag = Question.QuestionType.QT_BI_INSIDECLASS;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_BI_OUTSIDECLASS);
            ci.Tag = Question.QuestionType.QT_BI_OUTSIDECLASS;
            cboQuestionType.Items.Add(ci);
        }

        /// <summary>
        /// HTML题型
        /// </summary>
        /// <param name="name"></param>
        private void LoadHTMLQuestionType(string name)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // Shared by FrontPage and Dreamweaver, following the six base types.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_HTML_OPERCTIVE);
            ci.Tag = Question.QuestionType.QT_HTML_OPERCTIVE;
            cboQuestionType.Items.Add(ci);
        }

        private void LoadCustomQuestionType(string show)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // Seventeen entries for custom subjects, appended after the base list. The show
            // argument labels the last one.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.BankerListenBasic);
            ci.Tag = Question.QuestionType.BankerListenBasic;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillBlanks);
            ci.Tag = Question.QuestionType.FillBlanks;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_XCTK);
            ci.Tag = Question.QuestionType.QT_E_XCTK;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillInTheBlank);
            ci.Tag = Question.QuestionType.FillInTheBlank;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_WORDS);
            ci.Tag = Question.QuestionType.QT_E_WORDS;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.FillAllBlanks);
            ci.Tag = Question.QuestionType.FillAllBlanks;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.WordChoice);
            ci.Tag = Question.QuestionType.WordChoice;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_E_CLOZE);
            ci.Tag = Question.QuestionType.QT_E_CLOZE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_FUHETI);
            ci.Tag = Question.QuestionType.QT_C_FUHETI;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.Application);
            ci.Tag = Question.QuestionType.Application;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.AnalysisOperation);
            ci.Tag = Question.QuestionType.AnalysisOperation;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_C_VIDEO);
            ci.Tag = Question.QuestionType.QT_C_VIDEO;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.PretreatmentOperation);
            ci.Tag = Question.QuestionType.PretreatmentOperation;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.CreatedOperation);
            ci.Tag = Question.QuestionType.CreatedOperation;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.DesignOperation);
            ci.Tag = Question.QuestionType.DesignOperation;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.QT_CUSTOM_OPERCTIVE);
            ci.Tag = Question.QuestionType.QT_CUSTOM_OPERCTIVE;
            cboQuestionType.Items.Add(ci);
            ci = new DevComponents.Editors.ComboItem();
            // The last entry is labelled with the custom subject's own text but tagged
            // CustomProgram. btnSelectSubject_Click uses the same pairing when it shows
            // CSI_Show.
            ci.Text = show;
            ci.Tag = Question.QuestionType.CustomProgram;
            cboQuestionType.Items.Add(ci);
        }

        /// <summary>
        /// 理科题型
        /// </summary>
        /// <param name="show"></param>
        private void LoadScienceQuestionType(string show)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // The science subject gets seven entries and no base types.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.SciencePhysics);
            ci.Tag = Question.QuestionType.SciencePhysics;
            cboQuestionType.Items.Add(ci);
            // The only list that sets a selection. The first science entry becomes the selected
            // type as soon as it is added, before the rest are appended.
            cboQuestionType.SelectedItem = ci;
            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ScienceChemistry);
            ci.Tag = Question.QuestionType.ScienceChemistry;
            cboQuestionType.Items.Add(ci);

            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ScienceBiology);
            ci.Tag = Question.QuestionType.ScienceBiology;
            cboQuestionType.Items.Add(ci);

            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.SciencePhysicsChemistryBiology);
            ci.Tag = Question.QuestionType.SciencePhysicsChemistryBiology;
            cboQuestionType.Items.Add(ci);

            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ScienceMathsPhysicsChemistry);
            ci.Tag = Question.QuestionType.ScienceMathsPhysicsChemistry;
            cboQuestionType.Items.Add(ci);

            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ScienceMathsPhysicsChemistryBiology);
            ci.Tag = Question.QuestionType.ScienceMathsPhysicsChemistryBiology;
            cboQuestionType.Items.Add(ci);

            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ScienceMathsPhysicsChemistryBiologyEvaluation);
            ci.Tag = Question.QuestionType.ScienceMathsPhysicsChemistryBiologyEvaluation;
            cboQuestionType.Items.Add(ci);
        }

        /// <summary>
        /// 文科题型
        /// </summary>
        /// <param name="show"></param>
        private void LoadArtsQuestionType(string show)
        {
            DevComponents.Editors.ComboItem ci;
            ci = new DevComponents.Editors.ComboItem();
            // Six entries and no base types, because ArtsPoliticsHistoryGeology is in the first
            // switch's skip list. Unlike the science list, nothing is preselected.
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ScienceChemistry);
            ci.Tag = Question.QuestionType.ScienceChemistry;
            cboQuestionType.Items.Add(ci);

            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ScienceBiology);
            ci.Tag = Question.QuestionType.ScienceBiology;
            cboQuestionType.Items.Add(ci);

            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ArtsPoliticsHistoryGeology);
            ci.Tag = Question.QuestionType.ArtsPoliticsHistoryGeology;
            cboQuestionType.Items.Add(ci);

            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.SciencePhysicsChemistryBiology);
            ci.Tag = Question.QuestionType.SciencePhysicsChemistryBiology;
            cboQuestionType.Items.Add(ci);

            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ArtsChineseMathsEngPoliticsHistoryGeology);
            ci.Tag = Question.QuestionType.ArtsChineseMathsEngPoliticsHistoryGeology;
            cboQuestionType.Items.Add(ci);

            ci = new DevComponents.Editors.ComboItem();
            ci.Text = QuestionTypeManager.GetQuestionTypeName(Question.QuestionType.ArtsChineseMathsEngPoliticsHistoryGeologyNew);
            ci.Tag = Question.QuestionType.ArtsChineseMathsEngPoliticsHistoryGeologyNew;
            cboQuestionType.Items.Add(ci);
        }
        #endregion

        #region 试卷力度
        private void biExit_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a form shown modally closes it. The result is OK only when
            // m_IsEditPaperPolicy is true.
            if (m_IsEditPaperPolicy)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
        #endregion

        private void biDelete_Click(object sender, EventArgs e)
        {
            // MultiSelect is off in the designer, so at most one row is highlighted. Checked rows
            // are a second way to delete several rows at once, used only when no row is
            // highlighted. Totals are refreshed after each removal.
            if (lvwRule.SelectedItems.Count > 0)
            {
                if (MessageBox.Show("确认要删除所选规则吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    foreach (ListViewItem lviItem in lvwRule.SelectedItems)
                    {
                        lvwRule.Items.Remove(lviItem);
                        this.ReferPaperInfo();
                    }
                }
            }
            else
            {
                if (lvwRule.CheckedItems.Count > 0)
                {
                    if (MessageBox.Show("确认要删除复选框选中的规则吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                    {
                        foreach (ListViewItem lviItem in lvwRule.CheckedItems)
                        {
                            lvwRule.Items.Remove(lviItem);
                            this.ReferPaperInfo();
                        }
                    }
                }
            }
        }

        private void biClear_Click(object sender, EventArgs e)
        {
            // Clears all rows after confirmation. ReferPaperInfo then shows zero totals and
            // enables import again.
            if (lvwRule.Items.Count > 0)
            {
                if (MessageBox.Show("确认要清除规则吗？", "提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                {
                    lvwRule.Items.Clear();
                    this.ReferPaperInfo();
                }
            }
        }

        private void biImport_Click(object sender, EventArgs e)
        {
            // Rules are imported only into an empty list. The import button is already disabled
            // otherwise, and this early return applies the same rule.
            string strFileName = "";
            oFDlg.Title = "请选择组卷规则文件";
            oFDlg.Filter = "组卷规则文件(*.Rul)|*.Rul";
            if (lvwRule.Items.Count > 0)
            {
                return;
            }
            if (oFDlg.ShowDialog() == DialogResult.OK)
            {
                strFileName = oFDlg.FileName;
            }
            // A cancelled dialog leaves the name empty, and File.Exists returns false for an empty
            // string, so nothing happens.
            if (File.Exists(strFileName))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With XmlResolver set to null, the document resolves no external references while
                // loading.
                xmlDoc.XmlResolver = null;
                try
                {
                    xmlDoc.Load(strFileName);
                    // The file's XML replaces the policy's rule text at once, before any save. It
                    // is then parsed like stored rules, including the type names.
                    _PaperPolicy.PaperRule = xmlDoc.InnerXml;
                    Paper pp = new Paper(Program._Confige.InfoConnString);
                    List<Solution.PaperRule> lstRule = new List<Solution.PaperRule>();
                    pp.BuidlerPaperRule(ref _PaperPolicy.PaperRule, out lstRule, out m_PaperQuestionTypeName);
                    foreach (Solution.PaperRule prItem in lstRule)
                    {
                        this.InsertPaperRule(prItem);
                    }
                    // Called again after the loop so the totals and buttons are refreshed even
                    // when the file holds no rules.
                    ReferPaperInfo();
                }
                catch (Exception exErr)
                {
                    // Any load or parse error is shown as a message. Rows inserted before the
                    // error stay in the list.
                    MessageBox.Show(exErr.Message, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                }
            }
        }

        private void biExport_Click(object sender, EventArgs e)
        {
            // Export needs at least one row. The file receives the same XML that a save would
            // store.
            string strFileName = "";
            sFDlg.Title = "保存组卷规则文件";
            sFDlg.Filter = "组卷规则文件(*.Rul)|*.Rul";
            if (lvwRule.Items.Count < 1)
            {
                return;
            }
            if (sFDlg.ShowDialog() == DialogResult.OK)
            {
                strFileName = sFDlg.FileName;
                List<Solution.PaperRule> lstPaperRule = new List<Solution.PaperRule>();
                foreach (ListViewItem lvi in lvwRule.Items)
                {
                    lstPaperRule.Add((Solution.PaperRule)lvi.Tag);
                }
                Paper pp = new Paper(Program._Confige.InfoConnString);
                XmlDocument xmlDoc = new XmlDocument();
                // Because the built string goes through LoadXml before Save, it must be
                // well-formed XML. There is no catch here, so a parse or write error leaves the
                // handler.
                xmlDoc.LoadXml(pp.BuidlerPaperRuleXML(ref lstPaperRule, ref m_PaperQuestionTypeName));
                xmlDoc.Save(strFileName);
                MessageBox.Show("组卷方案导出完毕", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

        private void biSave_Click(object sender, EventArgs e)
        {
            // The list is the source of the saved rules. Rows are read back from their Tags in
            // display order, so the saved rule order follows the list order.
            try
            {
                List<Solution.PaperRule> lstPaperRule = new List<Solution.PaperRule>();
                foreach (ListViewItem lvi in lvwRule.Items)
                {
                    lstPaperRule.Add((Solution.PaperRule)lvi.Tag);
                }
                Paper pp = new Paper(Program._Confige.InfoConnString);
                _PaperPolicy.PaperRule = pp.BuidlerPaperRuleXML(ref lstPaperRule, ref m_PaperQuestionTypeName);
                // IsStarted is set to 1 on every save, on both the create and the update path.
                _PaperPolicy.IsStarted = 1;
                if (_PaperPolicy.ID.Equals(Guid.Empty))
                {
                    // The new ID is assigned before the create call, so later saves update the
                    // same policy.
                    _PaperPolicy.ID = Guid.NewGuid();
                    pp.CreatePaperRule(_SolutionID, ref _PaperPolicy);
                }
                else
                {
                    pp.UpdatePaperRule(ref _PaperPolicy);
                }

                MessageBox.Show("当前组卷规则保存成功", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("存储组卷规则失败\r\n" + ex.Message, "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        private void lvwRule_DoubleClick(object sender, EventArgs e)
        {
            // Edits the first selected rule in the rule dialog. Class, subject, type and custom
            // index are passed in as fixed values; only count, score, difficulty and content type
            // are read back on OK.
            if (lvwRule.SelectedItems.Count >= 1)
            {
                Solution.PaperRule pr;
                pr = new Solution.PaperRule();
                pr = (Solution.PaperRule)lvwRule.SelectedItems[0].Tag;

                PaperQuestionRuleForm pform = new PaperQuestionRuleForm();
                pform.ppqRule.ExamDataConnectionString = Program._Confige.QuesConnString;
                pform.PaperRuleStyle = false;
                pform.ppqRule.SelectClassID = pr.ClassID;
                pform.ppqRule.SelectQuestionGroup = pr.qgType;
                pform.ppqRule.SelectQuestionType = pr.qType;
                pform.ppqRule.CustomQuestionGorup = pr.cqgType;
                pform.ppqRule.QuestionCount = pr.qCount;
                pform.ppqRule.rStyle = false;
                pform.ppqRule.Difficulty = pr.qDiff;
                pform.ppqRule.QuestionScore = pr.qScore;
                pform.ppqRule.SelectQuestionContentType = (int)pr.qct;
                if (pform.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    pr.qCount = pform.ppqRule.QuestionCount;
                    pr.qScore = pform.ppqRule.QuestionScore;
                    pr.qDiff = pform.ppqRule.Difficulty;
                    pr.qct = (QuestionContentType)(Int16)pform.ppqRule.SelectQuestionContentType;
                    // Only the four edited columns are rewritten, at the same indices
                    // ReferPaperInfo reads. The score is shown with two decimals: 2.5 becomes
                    // "2.50", which float.Parse reads back as 2.5.
                    this.lvwRule.SelectedItems[0].SubItems[3].Text = pr.qCount.ToString();
                    this.lvwRule.SelectedItems[0].SubItems[4].Text = pr.qScore.ToString("0.00");
                    this.lvwRule.SelectedItems[0].SubItems[7].Text = QuestionManager.GetDifficultyCoefficientText(pr.qDiff);
                    this.lvwRule.SelectedItems[0].SubItems[8].Text = QuestionTypeManager.GetQuestionContentName(pr.qct);
                    // The edited rule is stored back in the Tag, which save, export and create
                    // read.
                    this.lvwRule.SelectedItems[0].Tag = pr;
                    this.ReferPaperInfo();
                }
            }
        }
    }
}
