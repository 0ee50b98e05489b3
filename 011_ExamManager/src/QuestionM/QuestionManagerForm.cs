/*
 * Hosts a question-bank window that pairs the class tree qtClass with the question list
 * qlQuestion. The constructor gives both controls the same connection and login data.
 * biSelectType_Click picks a subject and question type, fills the tree and enables the controls,
 * and every later action reads the m_ fields it stores. Tree selection changes and the list's
 * reload request both go through ReloadQuestion, which narrows the list by login rank. Child
 * windows are opened through ShowChild, which always disposes them; edits always reload
 * afterwards, imports only on OK.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using Question;

namespace ExamManager.QuestionM
{
    /// <summary>
    /// 试题库管理：左侧分类树，右侧试题列表，回应试题列表的新建、修改、导入、导出事件
    /// </summary>
    public partial class QuestionManagerForm : DevComponents.DotNetBar.Metro.MetroForm
    {
        /// <summary>
        /// The next five fields hold the choice made in biSelectType_Click and are copied into
        /// every child window and title; m_GroupName starts empty, so a title built before any
        /// selection shows only the bare brackets.
        /// </summary>
        private QuestionGroupType m_QuestionGroupType;
        private QuestionType m_QuestionType;
        private short m_CustomQuestionGroup;
        private string m_GroupName = "";
        private bool m_IsAdmin;

        public QuestionManagerForm()
        {
            InitializeComponent();
            // Admin is decided only by the login ID equalling AdminID; the same flag then gates
            // dragging and the admin-only behaviour of both controls.
            m_IsAdmin = Program._ULSInfo.ID.Equals(TeacherManager.UserLoginManager.AdminID);
            // 分类树和试题列表使用相同的连接和当前教师
            qtClass.ExamDataConnectionString = Program._Confige.QuesConnString;
            qtClass.CurrentTeacher = Program._ULSInfo.ID;
            qtClass.AdminUser = m_IsAdmin;
            qtClass.NodeCanDrag = m_IsAdmin;
            // The tree's bottom area is shown for admins, or for other users whose authorization
            // content marks CI_QuesClassDelete with Authorize "1".
            qtClass.bottomShow = m_IsAdmin || Authorized("Purview/CustomItem/CI_QuesClassDelete");
            qlQuestion.ExamDataConnectionString = Program._Confige.QuesConnString;
            qlQuestion.ExamInfoConnectionString = Program._Confige.InfoConnString;
            qlQuestion.LoginerIsAdmin = m_IsAdmin;
            qlQuestion.AdminUser = m_IsAdmin;
            qlQuestion.NodeCanDrag = m_IsAdmin;
            qlQuestion.EnsureCopy = true;
            qlQuestion.CurrentUser = Program._ULSInfo.Name;
            qlQuestion.CurrentTeacherInfo = Program._ULSInfo;
            qlQuestion.CurrentTeacher = Program._ULSInfo.ID;
            // These two fill calls come last, after the connection strings and user properties
            // above have been assigned.
            qlQuestion.FillTeahcer();
            qlQuestion.FillDifficulty();
        }

        /// <summary>
        /// 授权信息中指定节点的Authorize是否为1
        /// </summary>
        private static bool Authorized(string path)
        {
            // The login's Content is parsed as XML on every call; a missing node, a missing
            // Authorize attribute or content that is not XML throws and lands in the catch, so any
            // failure reads as not authorized. Only an exact "1" after trimming counts, so " 1 "
            // passes while "true" does not.
            try
            {
                XmlDocument xd = new XmlDocument();
                xd.LoadXml(Program._ULSInfo.Content);
                return "1".Equals(xd.SelectSingleNode(path).Attributes["Authorize"].Value.Trim());
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 选择科目和题型，重新加载分类树
        /// </summary>
        private void biSelectType_Click(object sender, EventArgs e)
        {
            QuestionTypeSelectForm typeSelect = new QuestionTypeSelectForm();
            // Cancelling the dialog leaves the previous subject, tree contents and enabled state
            // untouched.
            if (typeSelect.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                m_QuestionGroupType = typeSelect.SelectedQuestionGroupType;
                m_QuestionType = typeSelect.SelectedQuestionType;
                m_CustomQuestionGroup = typeSelect.CustomQuestionGroup;
                m_GroupName = typeSelect.GroupName;
                this.Text = "试题库管理 - " + m_GroupName + " - " + typeSelect.QuestionName;

                // The tree is cleared before the custom group is set and the base classes are
                // refilled, so classes from an earlier subject do not remain.
                qtClass.ClearClass();
                qtClass.CustomQuestionGroup = m_CustomQuestionGroup;
                qtClass.FullBaseClass(m_QuestionGroupType);

                qlQuestion.SelectedQuestionGroup = m_QuestionGroupType;
                qlQuestion.CustomQuesionGroup = m_CustomQuestionGroup;
                qlQuestion.SelectedQuestionType = m_QuestionType;
                // The list starts with no class selected, false with an empty ID, until the user
                // picks a node in the tree.
                qlQuestion.SetSelectedClass(false, Guid.Empty);
                // Controls are enabled only after every step above succeeds; an exception leaves
                // them as they were, though the m_ fields and title may already hold the new
                // choice.
                qtClass.Enabled = qlQuestion.Enabled = biQuestionType.Enabled = biNewPaper.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载分类失败，原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 按用户级别和SeeAllQuestion授权加载所选分类的试题
        /// </summary>
        private void ReloadQuestion()
        {
            try
            {
                // Rank 1 or the SeeAllQuestion grant loads the class unfiltered, rank 2 adds the
                // group ID, and any other rank adds both group ID and user name; because ||
                // short-circuits, Authorized is evaluated only when the rank is not 1.
                if (Program._ULSInfo.Rank == 1 || Authorized("Purview/ExamManager/SeeAllQuestion"))
                {
                    qlQuestion.SetSelectedClass(qtClass.IsSelected, qtClass.SelectedID);
                }
                else if (Program._ULSInfo.Rank == 2)
                {
                    qlQuestion.SetSelectedClass(qtClass.IsSelected, qtClass.SelectedID, Program._ULSInfo.GroupID);
                }
                else
                {
                    qlQuestion.SetSelectedClass(qtClass.IsSelected, qtClass.SelectedID, Program._ULSInfo.GroupID, Program._ULSInfo.Name);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("加载试题失败，原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void qtClass_AfterSelected(object sender, TreeViewEventArgs e)
        {
            ReloadQuestion();
        }

        private void qlQuestion_ReloadQuestionList(object sender, EventArgs e)
        {
            ReloadQuestion();
        }

        /// <summary>
        /// 打开子窗口（prepare在显示前运行），打不开的原因告诉用户
        /// </summary>
        private DialogResult ShowChild(Form child, Action prepare)
        {
            // Running prepare inside the try gives its exceptions the same message and Cancel
            // result as a failing ShowDialog; the finally disposes child in every case, so callers
            // must not touch it after this returns.
            try
            {
                if (prepare != null) prepare();
                return child.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show("打开失败，原因：" + ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return DialogResult.Cancel;
            }
            finally
            {
                child.Dispose();
            }
        }

        /// <summary>
        /// 打开试题编辑窗口，关闭后刷新列表
        /// </summary>
        private void ShowQuestionEdit(QuestionEditForm qef)
        {
            qef.QuestionEDIT.SelectedQuestionGroupType = m_QuestionGroupType;
            qef.QuestionEDIT.CustomQuestionGroup = m_CustomQuestionGroup;
            qef.QuestionEDIT.SelectedQuestionType = m_QuestionType;
            qef.QuestionEDIT.ClassID = qtClass.SelectedID;
            qef.FormTitle = " [" + m_GroupName + "]";
            // Initialize runs before the dialog shows; LoadQuetion runs only in edit state, so a
            // new question opens empty.
            ShowChild(qef, () =>
            {
                qef.Initialize();
                if (qef.QuestionEDIT.EditState == BriraVia.BriraViaEditState.BKYQCES_EDIT)
                {
                    qef.QuestionEDIT.LoadQuetion();
                }
            });
            // The list reloads whatever the dialog returned, including after a failed open.
            ReloadQuestion();
        }

        private void qlQuestion_CreateQuestion(object sender, EventArgs e)
        {
            QuestionEditForm qef = new QuestionEditForm();
            qef.QuestionEDIT.EditState = BriraVia.BriraViaEditState.BKYQCES_ADD;
            qef.Text = "新建试题" + " [" + m_GroupName + "]";
            ShowQuestionEdit(qef);
        }

        private void qlQuestion_EditQuestion(object sender, BriraVia.EditQuestionEventArgs e)
        {
            QuestionEditForm qef = new QuestionEditForm();
            qef.QuestionEDIT.EditState = BriraVia.BriraViaEditState.BKYQCES_EDIT;
            // The list, position and ID come straight from the list's edit event.
            qef.QuestionEDIT.ShowQuestionList = e.QuestionList;
            qef.QuestionEDIT.QuestionLocation = e.QuestionLocation;
            qef.QuestionEDIT.QuestionID = e.QuestionID;
            qef.QuestionNumber = e.QuestionNumber;
            qef.Text = "编辑试题 - " + e.QuestionNumber + " [" + m_GroupName + "]";
            ShowQuestionEdit(qef);
        }

        private void qlQuestion_ImportQuestion(object sender, EventArgs e)
        {
            ImportQuestionForm iqf = new ImportQuestionForm();
            iqf.SelectedQuestionGroupType = m_QuestionGroupType;
            iqf.SelectedQuestionType = m_QuestionType;
            iqf.SelectedCustomQuestionGroup = m_CustomQuestionGroup;
            iqf.SelectedQuestionClassID = qtClass.SelectedID;
            // Reload happens only on OK; a failed open makes ShowChild return Cancel, which skips
            // it.
            if (ShowChild(iqf, null) == DialogResult.OK) ReloadQuestion();
        }

        private void qlQuestion_ImportQuestionFromKnow(object sender, EventArgs e)
        {
            ImportQuestionFormKnow iqf = new ImportQuestionFormKnow();
            iqf.SelectedQuestionGroupType = m_QuestionGroupType;
            iqf.SelectedQuestionType = m_QuestionType;
            iqf.SelectedCustomQuestionGroup = m_CustomQuestionGroup;
            iqf.SelectedQuestionClassID = qtClass.SelectedID;
            // Unlike the plain import, this dialog also receives the tree's NodeTV.
            iqf.NodeTV = qtClass.NodeTV;
            if (ShowChild(iqf, null) == DialogResult.OK) ReloadQuestion();
        }

        private void qlQuestion_ExportQuestion(object sender, EventArgs e)
        {
            qlQuestion.ExportQuestionList(Program._ULSInfo.Name, m_GroupName);
        }

        private void qlQuestion_ExportSelectNodeQuestion(object sender, EventArgs e)
        {
            // Same export as above, narrowed to the class selected in the tree.
            qlQuestion.ExportQuestionList(Program._ULSInfo.Name, m_GroupName, qtClass.SelectedID);
        }

        private void qlQuestion_ExportSelectQuestionKaoDian(object sender, EventArgs e)
        {
            BriraVia.InputTagValue.QuestionScoreForm qsf = new BriraVia.InputTagValue.QuestionScoreForm();
            // The export runs only when the score dialog returns OK, with the score converted to
            // float.
            if (qsf.ShowDialog() == DialogResult.OK)
            {
                qlQuestion.ExportQuestionKaoDianList((float)qsf.QuestionScore, qsf.useQuestionScore, qsf.savePath);
            }
        }

        /// <summary>
        /// 当前科目的题型管理
        /// </summary>
        private void biQuestionType_Click(object sender, EventArgs e)
        {
            QuestionTypeFrm qtf = new QuestionTypeFrm();
            // Custom subjects pass their custom group number and built-in subjects pass the enum's
            // integer value; for example a custom group of 12 sends 12, not the value of
            // QGT_CUSTOM.
            qtf.Group = m_QuestionGroupType == QuestionGroupType.QGT_CUSTOM ? m_CustomQuestionGroup : (int)m_QuestionGroupType;
            qtf.FormText = m_GroupName;
            ShowChild(qtf, null);
        }

        /// <summary>
        /// 在所选分类下新建试卷
        /// </summary>
        private void biNewPaper_Click(object sender, EventArgs e)
        {
            PaperEditForm pef = new PaperEditForm();
            pef.PaperEDIT.EditState = BriraVia.BriraViaEditState.BKYQCES_ADD;
            pef.PaperEDIT.SelectedQuestionGroupType = m_QuestionGroupType;
            pef.PaperEDIT.CustomQuestionGroup = m_CustomQuestionGroup;
            pef.PaperEDIT.ClassID = qtClass.SelectedID;
            pef.FormTitle = " [" + m_GroupName + "]";
            pef.Text = "新建试卷" + pef.FormTitle;
            // pef.Initialize is passed as prepare, so it runs inside ShowChild's try just before
            // the dialog opens and its failures are reported there.
            ShowChild(pef, pef.Initialize);
        }

        private void biExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
